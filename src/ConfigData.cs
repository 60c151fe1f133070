/*
 * Saves and restores a meter configuration as a binary file through the main form. The layout is
 * an int32 flag, the seven reading labels as length-prefixed strings, and then the header, ID and
 * config byte blocks, in that order. Writing and reading must keep this exact order and the fixed
 * block sizes, because nothing in the file marks where one block ends. check_config_lastused_type
 * walks the same layout in the last-used config file to compare two ID bytes against a model and
 * SFT value.
 */
using System.Windows.Forms;
using System.IO;

namespace MeterView_XL
{
    public class ConfigData
    {
        public enum ACCESS_RW
        {
            ACC_RW, ACC_RO, ACC_WO
        }

        public MVXL_Main MainForm;
        public short ConfigItemsRead;

        public ConfigData( MVXL_Main locClass)
        {
            MainForm = locClass;
        }

        //------------------------------
        // Write config file
        public bool write_config_data(string locFileName)
        {
            int index;
            bool retVal = true;
            int mvFlag;

            mvFlag = 1246;          // Valid file description
            // File.Open runs before the try, so a failure to create the file throws to the caller
            // instead of returning false. FileMode.Create overwrites an existing file.
            BinaryWriter bw = new BinaryWriter(File.Open(locFileName, FileMode.Create));

            try
            {
                // Write flag for file version
                bw.Write(mvFlag);
                
                // write the reading labels saved in MeterView
                for (index = 0; index < LastUsedDataDef.READING_COUNT; index++)
                    bw.Write(MainForm.LastUseData.LastData.ReadingLabels[index]);
                
                // The byte arrays are written raw with no length prefix. The reader takes back
                // exactly MVXL_HDR_SIZE, IDDATA_BLOCK_SIZE and CONFIG_SIZE bytes, so each array
                // must be that long or the later blocks shift.
                bw.Write(MainForm.ScrnSup.MeterViewHeader);
                bw.Write(MainForm.ScrnSup.MeterID);
                bw.Write(MainForm.ScrnSup.MeterConfig);
            }
            catch
            {
                // Any exception during writing, not only an IO error, ends in false. The file may
                // then hold only part of the data.
                retVal = false;
            }
            finally
            {
                bw.Close();
            }

            return retVal;
        }

        //------------------------------
        // Read config file
        public bool read_config_data(string locFileName)
       {
            int index;
            bool rtnVal = false;

            // A missing file returns false and leaves nothing on the main form changed.
            if ( File.Exists(locFileName) )
            {
                BinaryReader br = new BinaryReader(File.Open(locFileName, FileMode.Open));
                
                try
                {
                    // Skip file version flag
                    br.ReadInt32();

                    // Each value is stored as soon as it is read. A failure partway through
                    // therefore leaves the earlier labels or blocks already replaced, and the
                    // method still returns false.
                    for (index = 0; index < LastUsedDataDef.READING_COUNT; index++)
                        MainForm.LastUseData.LastData.ReadingLabels[index] = br.ReadString();
                    MainForm.ScrnSup.MeterViewHeader = br.ReadBytes(ScreenSupport.MVXL_HDR_SIZE);
                    MainForm.ScrnSup.MeterID = br.ReadBytes(ScreenSupport.IDDATA_BLOCK_SIZE);
                    MainForm.ScrnSup.MeterConfig = br.ReadBytes(ScreenSupport.CONFIG_SIZE);
                    br.Close();
                    rtnVal = true;
                }
                catch
                {
                    if (br != null)
                        br.Close();
                    rtnVal = false;
                }
                finally
                {
                    if (br != null)
                        br.Close();
                }
            }
           
            return rtnVal;
        }

        public bool check_config_lastused_type(byte locModel, byte locSFT)
        {
            int index;
            bool rtnVal = false;
            // The file name comes from the saved last-used data and is looked for in the Meter
            // Data folder under the program's start folder.
            string fileName = Application.StartupPath + "\\Meter Data\\" + MainForm.LastUseData.LastData.LastUsedConfig;
            byte[] idBlock = new byte[ScreenSupport.MVXL_HDR_SIZE];

            if (File.Exists(fileName))
            {
                BinaryReader br = new BinaryReader(File.Open(fileName, FileMode.Open));
                
                try
                {
                    br.ReadInt32();
                    // The labels are read only to move past them, and fileName is reused to hold
                    // each one.
                    for (index = 0; index < LastUsedDataDef.READING_COUNT; index++)
                        fileName = br.ReadString();
                    // The header block is skipped the same way, and then idBlock takes the ID
                    // block.
                    idBlock = br.ReadBytes(ScreenSupport.MVXL_HDR_SIZE);
                    idBlock = br.ReadBytes(ScreenSupport.IDDATA_BLOCK_SIZE);

                    br.Close();
                    // If the file ends early, ReadBytes returns a shorter array, indexing byte 2
                    // or 3 throws, and the catch turns that into false. The result is true only
                    // when ID byte 2 equals locModel and byte 3 equals locSFT.
                    if (idBlock[2] == locModel && idBlock[3] == locSFT)
                        rtnVal = true;
                }
                catch
                {
                    if (br != null)
                        br.Close();
                    rtnVal = false;
                }
                finally
                {
                    if (br != null)
                        br.Close();
                }
            }

            return rtnVal;
        }
    }
}
