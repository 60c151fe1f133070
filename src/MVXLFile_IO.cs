/*
 * Handles the text files around the meter: scale files of input and display point pairs, the
 * private-label definitions file, and append-only meter, debug and comm logs. The definitions file
 * fills MVXL_APP_ID and the main form's private-label model list. Scale data goes out through
 * write_scale_data, which takes each row from the main form. It comes back through read_scale_data
 * into the Input, Display and Points fields, which a caller reads afterward. Debug and comm
 * logging only happen while CommLogFlag is set, and that flag starts from the saved application
 * settings.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using MeterView_XL.Properties;

namespace MeterView_XL
{
    public class TEMP_SCALE
    {
        public int pv2Source;
        public int function;
        public int points;
        public string family;
        public string units;
        public string timebase;
        /// <summary>
        /// The backing array is static, so all TEMP_SCALE instances share one 32-element array, and
        /// the setter replaces it for every one of them.
        /// </summary>
        static float[] _input = new float[32];
        public static float[] input
        {
            get { return _input; }
            set { _input = value; }
        }
    }

    public class MVXLFileIO
    {
        /// <summary>
        /// Input and Display are filled by read_scale_data, one entry per point from index 0 to
        /// Points-1. A file with more than 32 points runs past these arrays, and that
        /// IndexOutOfRangeException is not caught there.
        /// </summary>
        public float[] Input = new float[32];
        public float[] Display = new float[32];
        public bool CommLogFlag;
        public string CommLogText;
        public MVXL_Main MainForm;
        public int PV2Source;
         public int Function;
        /// <summary>
        /// Points holds the count parsed from the last scale file read, even when that read then
        /// fails the format check.
        /// </summary>
        public int Points;
        public int Family;
        public int Units;
        public int Timebase;
        public MVXLFileIO(MVXL_Main locClass)
        {
            MainForm = locClass;
            // The setting is read once, at construction. Changing it later only affects this
            // instance if CommLogFlag is assigned directly.
            CommLogFlag = Settings.Default.CommLogFlag;
        }

        //-----------------------------------------------------------------------
        // Open and save secondary scale file

        public bool write_scale_data(string locFileName, string PV2Source, string scaleFunc,
                                    int numPoints, string unitsFamily, string scaleUnits,
                                    string scaleTimeBase, bool whichPV)
        {
            bool retValue = false;
            int index;
            TextWriter tw = null;
            string textToOut;

            textToOut = "MeterView XL,";
            // whichPV chooses the primary scale, labelled Totalizer or Process by the meter mode,
            // over the dual scale. read_scale_data checks this header word on load.
            if (whichPV)
            {
                if (MainForm.UseTotalizer)
                    textToOut += "Totalizer Scale Data\r\n";
                else
                    textToOut += "Process Scale Data\r\n";
            }
            else
                textToOut += "Dual Scale Data\r\n";

            // For numPoints 3 this line reads "Points count,3", which read_scale_data finds by its
            // "Points" field.
            textToOut += "Points count," + numPoints.ToString() + "\r\n";
            textToOut += "\r\n\n";           // output leading index for zero index

            // Row -1 comes before the numbered rows. read_scale_data skips past the first line
            // whose first field contains "Pt" and then parses the next Points lines, so this
            // leading row must be the line it stops on for the points to line up.
            textToOut += MainForm.get_scale_data(-1, whichPV);

            for(index=0;index<numPoints;index++)
                textToOut += MainForm.get_scale_data(index, whichPV);

            // write the file
            try
            {
                // Only IOException is caught, and it gives a false result.
                tw = new StreamWriter(locFileName, false);  // false - do not append; create new
				tw.WriteLine(textToOut);
                retValue = true;
            }
            catch (IOException io)
            {
                // The error text is kept only in this local and is not passed back to the caller.
                textToOut = io.Message.ToString();
            }
            finally
            {
                if (tw != null)
                    tw.Close();
            }

            return retValue;
        }

        //-----------------------------------
        public string read_scale_data(string locFileName, bool whichPV)
        {
            // Returns "Ok", one of three wrong-type messages, or "Bad scale file format".
            // badFormat starts true and only a full run of Points rows clears it, so any early
            // exit falls through to the bad-format result.
            bool badFormat = true;
            int index;
            string textIn;
            string[] fileStrings;
            TextReader tr = null;

            try
            {
                // Open the file
                tr = new StreamReader(locFileName);
                // An empty file reads as null and is treated as an empty header. On the dual path
                // that gives the wrong-type message.
                textIn = tr.ReadLine() ?? "";            // "MeterView XL,Process Scale Data"
                if (whichPV)
                {
                    // On the PV path a header containing "Totalizer" marks a totalizer scale. A
                    // header with neither "Totalizer" nor "Process" passes with no type check.
                    if (textIn.Contains("Totalizer"))
                    {
                        if(!MainForm.UseTotalizer)
                            return "Wrong meter type, this scale is for a totalizer";
                    }
                    else if (textIn.Contains("Process"))
                    {
                        if (MainForm.UseTotalizer)
                            return "Wrong meter type, this scale is for a process meter";
                    }
                }
                else
                {
                    if(!textIn.Contains("Dual"))
                        return "Wrong meter type, this scale is NOT for a dual scale meter";
                }

                // get_scale_line scans at most ten lines for a first field containing "Points" and
                // returns the text after the first comma, which is "3" in the example. An empty
                // result skips parsing and reports bad format.
                textIn = get_scale_line("Points", tr);       // "Points count,3"
                if (textIn != "")
                {
                    // A failed int.Parse or float.Parse throws FormatException, not IOException,
                    // so it passes out of this method to the caller.
                    Points = int.Parse(textIn);
                    // This consumes the first line whose first field contains "Pt" without storing
                    // its values, and parsing starts on the line after it.
                    textIn = get_scale_line("Pt", tr);
                    if (textIn != "")
                    {
                        for (index = 0; index < Points; index++)
                        {
                            textIn = tr.ReadLine();          // "Pt:#,input,display"
                            fileStrings = (textIn ?? "").Split(',');
                            // A row without exactly three comma fields, or the end of the file, stops
                            // the loop early. Index then stays below Points, and the file is reported
                            // as bad format.
                            if (fileStrings.Length != 3)
                                break;

                            // Field 0 is the point label and is not used. Field 1 goes to Input
                            // and field 2 to Display.
                            Input[index] = float.Parse(fileStrings[1]);
                            Display[index] = float.Parse(fileStrings[2]);
                        }

                        // Example: Points 3 and three good rows leave index at 3, so badFormat
                        // clears. A break at the second row leaves index at 1, and the file is
                        // reported as bad format.
                        if (index == Points)
                            badFormat = false;
                    }
                }
            }
            catch (IOException io)
            {
                // An IO error leaves badFormat true, so the caller sees the bad-format message and
                // not this text.
                textIn = io.Message;
            }
            finally
            {
                if(tr != null)
                    tr.Close();
            }

            if (badFormat)
                return "Bad scale file format";

            return "Ok";
        }

        //---------------------------------------------------------------------
        // Open and save Application ID and Meter Type file

        public bool read_app_ID()
        {
            // Returns true once the whole file has been parsed. A missing file or folder raises an
            // IOException subtype and gives false, and any values already set stay in place.
            bool retValue = false;
            bool PL_meter = false;
            int index,aboutIndex;
            string[] file_lines,file_strings;
            TextReader tr = null;
            string appStartPath = Application.StartupPath;

            try
            {
                // Open the file
                tr = new StreamReader(appStartPath + "\\MVXLPrivateLabel\\MVXLDefinitions.txt");
                // Splitting on CR and LF separately turns each CRLF into a line plus an empty
                // entry, and the empty entries are skipped below.
                file_lines = tr.ReadToEnd().Split(new char[] { '\x0D', '\x0A' });     // 0x0D = CR, 0x0A = LF
                for (index = 0; index < file_lines.Length; index++)
                {
                    if (file_lines[index] != "" && !file_lines[index].StartsWith("//"))
                    {
                        // Only the text between the first and second colon is taken as the value,
                        // so anything after a second colon is dropped.
                        file_strings = file_lines[index].Split(new char[] { ':' });

                        // This check runs before the switch, so the MeterType line itself is not
                        // passed on, and the EndMeterType test keeps the closing line out. Every
                        // other line in between goes to set_PL_model as a name and value pair.
                        if (PL_meter)
                        {
                            if (file_strings[0] != "EndMeterType")
                                MainForm.ScrnSup.set_PL_model(file_strings[0], file_strings[1]);
                        }

                        switch (file_strings[0])
                        {
                            case "AppName":
                                MVXL_APP_ID.AppName = file_strings[1];
                                break;
                            case "CoName":
                                MVXL_APP_ID.CoName = file_strings[1];
                                break;
                            case "CoAddress":
                                MVXL_APP_ID.CoAddress = file_strings[1];
                                break;
                            case "WebSite":
                                MVXL_APP_ID.WebSite = file_strings[1];
                                break;
                            case "LogoFile":
                                MVXL_APP_ID.LogoFile = file_strings[1];
                                break;
                            case "IconFile":
                                MVXL_APP_ID.IconFile = file_strings[1];
                                break;
                            case "BannerColor":
                                MVXL_APP_ID.BanColor = file_strings[1];
                                break;
                            case "MeterImage":
                                MVXL_APP_ID.MeterImage = file_strings[1];
                                break;
                            case "MeterType":
                                // The private-label model list is reset each time a MeterType
                                // block starts.
                                MainForm.ScrnSup.init_PL_model();
                                PL_meter = true;
                                break;
                            case "EndMeterType":
                                PL_meter = false;
                                break;
                            case "About":
                                MVXL_APP_ID.AboutText = "";
                                // Collects every following non-empty line until one containing
                                // EndAbout, and ends each with a newline. If there is no EndAbout,
                                // the rest of the file becomes the About text.
                                aboutIndex = index + 1;
                                while (aboutIndex < file_lines.Length)
                                {
                                    if (file_lines[aboutIndex] != "")
                                    {
                                        if (file_lines[aboutIndex].Contains("EndAbout"))
                                            break;

                                        MVXL_APP_ID.AboutText += file_lines[aboutIndex] + Environment.NewLine;
                                    }
                                    aboutIndex++;
                                }
                                // index now points at the EndAbout line or past the end. The for
                                // loop's increment then moves to the line after it, so the About
                                // text is never parsed as keys.
                                index = aboutIndex;
                                break;
                        }
                    }
                }
                retValue = true;
            }
            catch (IOException io)
            {
                string textToOut = io.Message;
            }
            finally
            {
                if(tr != null)
                    tr.Close();
            }
            return retValue;
        }

        //--------------------------------------------------------------------
        // Internal support routines

        private string get_scale_line( string match, TextReader locStream)
        {
            // Reads forward from the stream's current position, so each call consumes every line
            // it inspects, including the matched one. Returns field 1 of the first line whose
            // field 0 contains match, or an empty string after ten lines or at the end of the
            // file. A matched line with no comma throws IndexOutOfRangeException.
            string[] fileStrings;
            int index;

            // Look in first 10 lines. Past the end of the file the match is not found.
            for (index = 0; index < 10; index++)
            {
                fileStrings = (locStream.ReadLine() ?? "").Split(',');
                if (fileStrings[0].Contains(match))
                    return fileStrings[1];
            }

            return "";
        }

        //*******************************************************************

        public bool write_meter_log(string locFileName, string textToGo)
        {
            // Appends textToGo as one line and creates the file if needed. An IO error shows a
            // message box and returns false.
            bool retCode = false;
            TextWriter tw = null;

            try
            {
                // Open the file
                tw = new StreamWriter(locFileName, true);
                tw.WriteLine(textToGo);
                retCode = true;
            }
            catch (IOException ioe)
            {
                MessageBox.Show("Meter Log file error\r\n" + ioe.Message, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if(tw != null)
                    tw.Close();
            }
            return retCode;
        }

        //*******************************************************************

        public void write_dbglog(string textToGo, string locFile)
        {
            TextWriter tw = null;

            // Does nothing unless CommLogFlag is set. The file is locFile plus .txt in the
            // program's start folder.
            if ( CommLogFlag )
            {
                string fileName = Application.StartupPath + "\\" + locFile + ".txt";

                try
                {
                    // Splits on CR and removes LF afterward. For example, "A", CRLF, "B", CRLF
                    // gives the lines "A", "B" and a final empty one, and each is written with the
                    // "Text: time --" prefix.
                    string[] lines = textToGo.Split('\x0D');
                    tw = new StreamWriter(fileName, true);
                    for (int index = 0; index < lines.Length; index++)
                    {
                        // fileName is reused as the output line once the writer is open.
                        fileName = "Text: " + DateTime.Now.ToString("hh:mm:ss") + " -- " + lines[index].Replace("\x0A", "");
                        tw.WriteLine(fileName);
                    }
                }
                catch (IOException)
                {
                    // IO errors are dropped without any message.
                    return;
                }
                finally
                {
                    if (tw != null)
                        tw.Close();
                }
            }
        }

        //*******************************************************************

        public void write_debuglog(string textToGo)
        {
            TextWriter tw = null;

            if (CommLogFlag)
            {
                // Uses the same line handling as write_dbglog, but always writes to DbgLog.txt and
                // not to a dated file.
                string fileName = Application.StartupPath + "\\DbgLog.txt";

                try
                {
                    string[] lines = textToGo.Split('\x0D');
                    tw = new StreamWriter(fileName, true);
                    for (int index = 0; index < lines.Length; index++)
                    {
                        fileName = "Text: " + DateTime.Now.ToString("hh:mm:ss") + " -- " + lines[index].Replace("\x0A", "");
                        tw.WriteLine(fileName);
                    }
                }
                catch (IOException)
                {
                    return;
                }
                finally
                {
                    if (tw != null)
                        tw.Close();
                }
            }
        }

        //*******************************************************************

        public void write_debuglog(string locHeader, byte[] dataToGo, UInt16 locCount)
        {
            ushort index;
            TextWriter tw = null;

            if (CommLogFlag)
            {
                // One file per day, named with the month, the day and a two-digit year.
                string fileName = Application.StartupPath + "\\DbgLog " + DateTime.Now.ToString("MMddyy") + ".txt";

                try
                {
                    tw = new StreamWriter(fileName, true);
                    fileName = locHeader + " -- " + DateTime.Now.ToString("hh:mm:ss") + " -- ";

                    // locCount must not exceed dataToGo.Length, or indexing throws an exception
                    // that the IOException handler does not catch.
                    for (index = 0; index < locCount; index++)
                    {
                        fileName += dataToGo[index].ToString("X2") + " ";

                        // A line is written after every 32 bytes, at index 31, 63 and so on. For
                        // locCount 40, the first line holds the header, the time and 32 bytes, and
                        // the second holds the other 8 with no prefix.
                        if ((index & 0x001F) == 0x1F)
                        {
                            tw.WriteLine(fileName);
                            fileName = "";
                        }
                    }

                    // Writes the remainder. With locCount 0 this is the header and time on their
                    // own.
                    if (fileName.Length > 0)
                        tw.WriteLine(fileName);
                }
                catch (IOException)
                {
                    return;
                }
                finally
                {
                    if (tw != null)
                        tw.Close();
                }
            }
        }

        //*******************************************************************

        public void write_debuglog(byte[] dataToGo, UInt16 locCount)
        {
            ushort index;
            TextWriter tw = null;

            if (CommLogFlag)
            {
                string fileName = Application.StartupPath + "\\DbgLog " + DateTime.Now.ToString("MMddyy") + ".txt";

                try
                {
                    tw = new StreamWriter(fileName, true);
                    fileName = DateTime.Now.ToString("hh:mm:ss") + " -- ";

                    for (index = 0; index < locCount; index++)
                    {
                        fileName += dataToGo[index].ToString("X2") + " ";

                        // Lines break every 16 bytes here, at index 15, 31 and so on. For 20 bytes
                        // the output is the time plus 16 bytes, then a line of 4.
                        if ((index & 0x000F) == 0x0F)
                        {
                            tw.WriteLine(fileName);
                            fileName = "";
                        }
                    }

                    if (fileName.Length > 0)
                        tw.WriteLine(fileName);
                }
                catch (IOException)
                {
                    return;
                }
                finally
                {
                    if (tw != null)
                        tw.Close();
                }
            }
        }

        //*******************************************************************

        public void write_commlog(string textToGo)
        {
            TextWriter tw = null;

            if (CommLogFlag)
            {
                // Comm log text lines are written without a timestamp, unlike the debug text logs.
                string fileName = Application.StartupPath + "\\CommLog " + DateTime.Now.ToString("MMddyy") + ".txt";

                try
                {
                    string[] lines = textToGo.Split('\x0D');
                    tw = new StreamWriter(fileName, true);
                    for (int index = 0; index < lines.Length; index++)
                    {
                        fileName = lines[index].Replace("\x0A", "");
                        tw.WriteLine(fileName);
                    }
                }
                catch (IOException)
                {
                    return;
                }
                finally
                {
                    if (tw != null)
                        tw.Close();
                }
            }
        }

        //*******************************************************************

        public void write_commlog(string locHeader, byte[] dataToGo, UInt16 locCount)
        {
            ushort index;
            TextWriter tw = null;

            if (CommLogFlag)
            {
                // Same layout as the matching DbgLog overload, written to the dated CommLog file
                // instead.
                string fileName = Application.StartupPath + "\\CommLog " + DateTime.Now.ToString("MMddyy") + ".txt";

                try
                {
                    tw = new StreamWriter(fileName, true);
                    fileName = locHeader + " -- " + DateTime.Now.ToString("hh:mm:ss") + " -- ";

                    for (index = 0; index < locCount; index++)
                    {
                        fileName += dataToGo[index].ToString("X2") + " ";

                        if ((index & 0x001F) == 0x1F)
                        {
                            tw.WriteLine(fileName);
                            fileName = "";
                        }
                    }

                    if (fileName.Length > 0)
                        tw.WriteLine(fileName);
                }
                catch (IOException)
                {
                    return;
                }
                finally
                {
                    if (tw != null)
                        tw.Close();
                }
            }
        }

        //*******************************************************************

        public void write_commlog(byte[] dataToGo, UInt16 locCount)
        {
            ushort index;
            TextWriter tw = null;

            if (CommLogFlag)
            {
                // Same 16-byte line layout as the matching DbgLog overload, written to the dated
                // CommLog file.
                string fileName = Application.StartupPath + "\\CommLog " + DateTime.Now.ToString("MMddyy") + ".txt";

                try
                {
                    tw = new StreamWriter(fileName, true);
                    fileName = DateTime.Now.ToString("hh:mm:ss") + " -- ";

                    for (index = 0; index < locCount; index++)
                    {
                        fileName += dataToGo[index].ToString("X2") + " ";

                        if ((index & 0x000F) == 0x0F)
                        {
                            tw.WriteLine(fileName);
                            fileName = "";
                        }
                    }

                    if (fileName.Length > 0)
                        tw.WriteLine(fileName);
                }
                catch (IOException)
                {
                    return;
                }
                finally
                {
                    if (tw != null)
                        tw.Close();
                }
            }
        }
    }
}
