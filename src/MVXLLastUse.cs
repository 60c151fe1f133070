/*
 * Keeps the program's last-used settings in LastUsedDataDef and stores them as XML in
 * MVXLLastUsedData.dat under the start folder. read_LastUsed_data loads that file. It falls back
 * to set_lastused_defaults when the file is missing, fails to parse, or has a poll time of 0, and
 * that method resets the values and writes them straight back. XmlSerializer stores the public
 * properties and the public ReadingLabels field, but not the READING_COUNT constant.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace MeterView_XL
{
    [Serializable]
    public class LastUsedDataDef
    {
        public const int READING_COUNT = 7;

        public bool TotalResetEnable
        { get; set; }

        public bool GTotalResetEnable
        { get; set; }

        public byte MinResetEnable
        { get; set; }

        public byte MaxResetEnable
        { get; set; }

        public string LastUsedConfig
        { get; set; }

        public string MeterType
        { get; set; }

        public int SlaveID
        { get; set; }

        public string COMPort
        { get; set; }

        public int PBaudRate
        { get; set; }

        public int PParity
        { get; set; }

        public UInt16 TransmitDelay
        { get; set; }

        public int PPortType
        { get; set; }

        public int PMeterPollTime
        { get; set; }


        public bool PCLogStart
        { get; set; }

        public string PCLogInterval
        { get; set; }

        public string PCLogFile
        { get; set; }

        public int PCLogFlags
        { get; set; }

        /// <summary>
        /// Holds READING_COUNT labels. ConfigData reads and writes exactly that many, at indexes 0
        /// to 6.
        /// </summary>
        public string[] ReadingLabels = new string[READING_COUNT];

        public int BUSlaveID
        { get; set; }

        public string BUCOMPort
        { get; set; }

        public int BUPBaudRate
        { get; set; }

        public int BUPParity
        { get; set; }

        public UInt16 BUTransmitDelay
        { get; set; }

        public int BUPPortType
        { get; set; }

        /// <summary>
        /// Resets the main connection, reset and logging values. The BU-prefixed properties are not
        /// touched here and keep their current values.
        /// </summary>
        public void set_defaults()
        {
            LastUsedConfig = "_MeterDefault.mve";
            MeterType = "UNKNOWN";
            COMPort = "COM1";
            SlaveID = 1;
            PBaudRate = 3;
            PParity = 2;
            TransmitDelay = 10;
            PPortType = 0;
            PMeterPollTime = 1;
            TotalResetEnable = false;
            GTotalResetEnable = false;
            MaxResetEnable = 0;
            MinResetEnable = 0;
            PCLogStart = false;
            PCLogInterval = "00:00:00";
            PCLogFile = "PCLogDefault";
            PCLogFlags = 0;
            // Seven empty labels, matching READING_COUNT.
            ReadingLabels = new string[] { "", "", "", "", "", "", "" };
        }
    }

    public class MVXLLastUse
    {
        public MVXL_Main MainForm;

        public LastUsedDataDef LastData;

        public MVXLLastUse(MVXL_Main locClass)
        {
            MainForm = locClass;
            LastData = new LastUsedDataDef();
        }

        public void write_LastUsed_data()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(LastUsedDataDef));
            // FileMode.Create replaces any existing file.
            FileStream outStream = new FileStream(Application.StartupPath + "\\MVXLLastUsedData.dat", FileMode.Create);

            serializer.Serialize(outStream, LastData);
            outStream.Close();
        }

        public void read_LastUsed_data()
        {
            if (!File.Exists(Application.StartupPath + "\\MVXLLastUsedData.dat"))
            {
                set_lastused_defaults();
            }
            else
            {
                try
                {
                    using (FileStream inStream = new FileStream(Application.StartupPath + "\\MVXLLastUsedData.dat", FileMode.Open))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(LastUsedDataDef));
                        // Deserialize builds a new object that replaces LastData. Any exception
                        // while opening or parsing leads to the defaults.
                        LastData = (LastUsedDataDef)serializer.Deserialize(inStream);
                    }
                }
                catch
                {
                    set_lastused_defaults();
                }
            }

            // Check to see if file is corrupted.
            if (LastData.PMeterPollTime == 0)
                set_lastused_defaults();
        }

        /// <summary>
        /// The values are reset first and then saved, so the file on disk is rewritten with the
        /// defaults.
        /// </summary>
        public void set_lastused_defaults()
        {
            LastData.set_defaults();
            write_LastUsed_data();
        }
    }
}
