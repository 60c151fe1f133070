/*
 * Builds the main form's screen and restores the PC logging setup from the last session.
 * screen_init loads embedded icons into the picture boxes, the segment font for the displays,
 * optional private-label images from a folder beside the program, the banner text and colour, and
 * the slave-ID list. It then calls create_output_clocks to build the clock and interval controls
 * in code. Every control built in code is sized and placed by multiplying design coordinates by
 * WidthFactor and HeightFactor, so both must hold their final values before screen_init runs.
 * fill_PC_log_setup reads LastUseData.LastData, uses dtp_string_to_seconds to turn the stored
 * interval text into seconds, and sets the check boxes from flag bits.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Drawing.Drawing2D;
using UsbLibrary;
using System.IO.Ports;

namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        //*******************************  SCREEN and PANEL Setup **********************************
        private void set_pl_image(PictureBox locControl, string imageName)
        {
            // Only the first file whose full path contains imageName is loaded. If nothing
            // matches, the picture box keeps whatever image it already had. Directory.GetFiles
            // throws if the folder does not exist.
            string directoryPath = Application.StartupPath + "\\MVXLPrivateLabel\\";
            // GetFiles returns full paths in no promised order, so when two files match, which one
            // loads depends on the file system. For example, imageName "PLImage1" matches both
            // PLImage1.png and PLImage10.png.
            foreach (string s in Directory.GetFiles(directoryPath))
            {
                // This is a substring test, so any file name that contains imageName anywhere also
                // matches.
                if (s.Contains(imageName))
                {
                    // Load reads the file at once. A matching file that is not a readable image
                    // throws, and nothing here catches it, so the exception goes up to the caller.
                    locControl.Load(s);
                    return;
                }
            }
        }

        /// <summary>
        /// The steps run in a fixed order, and only the banner colour has error handling. A missing
        /// embedded resource, font file or private-label folder throws and stops every step after
        /// it, including the generated clock controls.
        /// </summary>
        public void screen_init()
        {
            NumberFormat.NumberGroupSeparator = "";

            // Resource names must match exactly, as namespace.folder.file.
            // GetManifestResourceStream returns null for an unknown name, and new Bitmap(null)
            // then throws.
            picLoad.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.LoadImage.png"));
            picSave.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SaveImage.png"));
            picPrint.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PrintImage.png"));
            picApply.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendImage.png"));
            picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadImage.png"));
            picAbout.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.About.png"));
            picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ConnectImage.png"));
            picDisconnect.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisconnectImage.png"));
            picBacklight.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.BackLight.png"));
            picSendLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendLRImage.png"));
            picReadLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadLRImage.png"));
            picImport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportImage.png"));
            picExport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportImage.png"));
            // Each box gets its own Bitmap from a fresh stream even where the resource repeats, as
            // with these import and export pairs, so no two boxes share one image object.
            picImport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportImage.png"));
            picExport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportImage.png"));
            picLogDownload.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DLoadNorm.png"));
            picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EraseLogNorm.png"));
            picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.FResetNorm.png"));
            picFactUseOnly.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RedNorm.png"));
            picGetPCTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadPCTimeNorm.png"));
            picSetMeterTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetMeterTimeNorm.png"));
            picPWMain.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeImage.png"));
            picPWTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeImage.png"));
            picPWGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeImage.png"));
            picPOutTStart1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.StartTimerNorm.png"));
            picPOutTStart2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.StartTimerNorm.png"));
            picMainReset.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            picResetTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            picResetGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            picResetMax.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            picResetMin.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            picInitTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetTotalImage.png"));
            picInitGTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetGTotalImage.png"));
            picClearR1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ClearRelayImage.png"));
            picEventLog.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EventLogNorm.png"));
            picSchedule.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ScheduleNorm.png"));
            picTTOD.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.TimeDayNorm.png"));
            picGTTOD.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.TimeDayNorm.png"));
            picManCtrl.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.manualctrlImage.png"));
            picLogStat.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RedButton.png"));
            picClockStat.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetClockNorm.png"));
            picPulseStat.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RedButton.png"));
            picPwrStat.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RedButton.png"));
            picEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EditImage.png"));
            picMainEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EditImage.png"));
            picSetup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetupNorm.png"));
            picRelayInfo.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RelayInfoImage.png"));
            picReadMeter.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadMeterImage.png"));
            // SSFont is a field, not a local, because fonts made from its families rely on the
            // collection, so it must outlive the display fonts. AddFontFile throws if the file is
            // missing, and Families[0] is the first family the file adds.
            SSFont = new PrivateFontCollection();
            // The font file is looked up beside the program, whatever the working directory.
            SSFont.AddFontFile(Application.StartupPath + "\\LoopLeaderII_14-Segment.ttf");
            // locFont is reused for each size. Each assignment creates a new Font, and txtFeet and
            // txtInch share one object.
            locFont = new Font(SSFont.Families[0], 46, System.Drawing.FontStyle.Regular);
            // These sizes are in points and are not multiplied by WidthFactor or HeightFactor,
            // unlike the sizes of the controls built in create_output_clocks.
            txtTopDisplay.Font = locFont;
            locFont = new Font(SSFont.Families[0], 40, System.Drawing.FontStyle.Regular);
            txtFeet.Font = locFont;
            txtInch.Font = locFont;
            locFont = new Font(SSFont.Families[0], 8, System.Drawing.FontStyle.Regular);
            lblNumerator.Font = locFont;
            lblDenominator.Font = locFont;
            locFont = new Font(SSFont.Families[0], 26, System.Drawing.FontStyle.Regular);
            txtBottomDisplay.Font = locFont;
            set_pl_image(picImage1, "PLImage1");
            set_pl_image(picImage2, "PLImage2");
            set_pl_image(picImage3, "PLImage3");
            set_pl_image(picImage4, "PLImage4");
            set_pl_image(picImage5, "PLImage5");
            set_pl_image(picImage6, "PLImage6");
            set_pl_image(picImage7, "PLImage7");
            // String concatenation treats a null field as empty text, so the separators still
            // show, for example " | b | c" when CoName is null.
            lblCOName.Text = MVXL_APP_ID.CoName + " | " + MVXL_APP_ID.CoAddress + " | " + MVXL_APP_ID.WebSite;
            lblCOName.Visible = true;

            // These two panels are shown before set_panel and all_screens_off run, so any
            // visibility those methods set for the same panels wins.
            panIntroInfo.Visible = true;
            panHeader.Visible = true;
            set_panel();
            all_screens_off();

            // Clearing first leaves exactly one entry per slave ID, whatever the designer put in
            // the list.
            cboSlaveID.Items.Clear();
            // Lists slave IDs 1 to 247, so a combo index is always the ID minus one. For example,
            // index 0 holds "1" and index 246 holds "247".
            for (int i = 1; i <= SerialSupport.MAX_SLAVE_ID; i++)
            {
                cboSlaveID.Items.Add(i.ToString());
            }
            // Create check-box-controlled date-time pickers for output interval and clocks
            create_output_clocks();
            create_log_times();

            // BanColor is expected as "r,g,b", for example "0,82,186". Any parse failure is
            // swallowed: too few parts, non-numbers, or values outside 0 to 255. Both strips then
            // keep their designer colours.
            try
            {
                // int.Parse accepts spaces around the digits, so "0, 82, 186" works, and any parts
                // after the third are ignored. A null BanColor throws at Split and is swallowed as
                // well.
                string[] newLabelColor;
                newLabelColor = MVXL_APP_ID.BanColor.Split(',');
                // Both strips get the same three values. Any parse or range failure throws before
                // the first assignment, so neither colour changes.
                panHeader.BackColor = Color.FromArgb(int.Parse(newLabelColor[0]), int.Parse(newLabelColor[1]), int.Parse(newLabelColor[2]));
                panBottomStrip.BackColor = Color.FromArgb(int.Parse(newLabelColor[0]), int.Parse(newLabelColor[1]), int.Parse(newLabelColor[2]));
            }
            catch { }

            // 45 + 126 + 126 = 297, so the three columns exactly fill the grid at any WidthFactor.
            dgvScaleData.Width = (int)(297 * WidthFactor);
            // Each width is truncated on its own. For example, with WidthFactor 1.25 the grid gets
            // 371 and the columns get 56, 157 and 157.
            dgvScaleData.Columns[0].Width = (int)(45 * WidthFactor);
            dgvScaleData.Columns[1].Width = (int)(126 * WidthFactor);
            dgvScaleData.Columns[2].Width = (int)(126 * WidthFactor);

            // The second grid uses the same three-column layout and widths as dgvScaleData.
            dgvPV2Scale.Width = (int)(297 * WidthFactor);
            dgvPV2Scale.Columns[0].Width = (int)(45 * WidthFactor);
            dgvPV2Scale.Columns[1].Width = (int)(126 * WidthFactor);
            dgvPV2Scale.Columns[2].Width = (int)(126 * WidthFactor);

            ttpConfig.SetToolTip(dtpLogInterval, "Enter hours and minutes");

            picAbout.Focus();
            // A text box breaks lines only on \r\n, and only when it is multiline, so both
            // characters are needed for the second sentence to start on a new line.
            txtBatchWarnning1.Text = "CAUTION!\r\nFunction keys or digital input must be assigned to batch start/stop before sending configuration.";
        }

        // PC logging utilities
        public int dtp_string_to_seconds(string locSec)
        {
            string[] locSecUnits;
            int locSecVal = 0;

            // Expects an "HH:mm:ss" string. For example, "01:30:15" gives 1 * 3600 + 30 * 60 + 15
            // = 5415 seconds.
            locSecUnits = locSec.Split(':');
            if (locSecUnits.Length > 2)
            {
                locSecVal = int.Parse(locSecUnits[0]) * 3600;
            }
            if (locSecUnits.Length > 1)
            {
                locSecVal += int.Parse(locSecUnits[1]) * 60;
            }
            if (locSecUnits.Length > 0)
            {
                locSecVal += int.Parse(locSecUnits[2]);
            }
            return locSecVal;
        }

        private void fill_PC_log_setup()
        {
            // Restores the state saved in LastUseData.LastData, and the boxes and labels below are
            // set to match it.
            PCLogStart = LastUseData.LastData.PCLogStart;
            // The fixed date prefix only lets DateTime.Parse read the stored "HH:mm:ss" text. The
            // picker shows just the time of day.
            DateTime locDT = DateTime.Parse("2018-01-01 " + LastUseData.LastData.PCLogInterval);
            dtpPCLogInterval.Value = locDT;
            // Stored as ten times the seconds. For example, "00:01:30" gives 90 seconds, stored as
            // 900.
            PCLogInterval = dtp_string_to_seconds(LastUseData.LastData.PCLogInterval) * 10;
            PCLogFile = LastUseData.LastData.PCLogFile;
            txtPCLogFileName.Text = PCLogFile;

            // Bit layout of PCLogFlags: 0x01 rate, 0x02 total, 0x04 grand total, 0x08 max/min,
            // 0x10 output/relay state, 0x20 relay run time. Each box is cleared first, so an unset
            // bit always leaves it unchecked.
            PCLogFlags = LastUseData.LastData.PCLogFlags;
            chkLogRate.Checked = false;
            // Bits above 0x20 have no box here. They stay in PCLogFlags as loaded.
            if ((PCLogFlags & 0x01) != 0) chkLogRate.Checked = true;
            chkLogTotal.Checked = false;
            if ((PCLogFlags & 0x02) != 0) chkLogTotal.Checked = true;
            chkLogGTotal.Checked = false;
            if ((PCLogFlags & 0x04) != 0) chkLogGTotal.Checked = true;
            chkLogMaxMin.Checked = false;
            if ((PCLogFlags & 0x08) != 0) chkLogMaxMin.Checked = true;
            chkLogOCRLState.Checked = false;
            if ((PCLogFlags & 0x10) != 0) chkLogOCRLState.Checked = true;
            chkLogRLRunTime.Checked = false;
            if ((PCLogFlags & 0x20) != 0) chkLogRLRunTime.Checked = true;

            // While logging is active, the setup fields are disabled and PCLogTime restarts from
            // 0.
            if (PCLogStart)
            {
                panPCLogFields.Enabled = false;
                PCLogTime = 0;
                butStartLog.ForeColor = Color.Green;
                // The label shows the stored text as it is, for example "active, 00:01:30".
                lblLogMode.Text = "active, " + LastUseData.LastData.PCLogInterval;
            }
            else
            {
                // This branch only sets the label, so the panel's Enabled state and the button
                // colour keep whatever they already had.
                lblLogMode.Text = "inactive";
            }
        }
        // Output Clock and Interval dropdowns and labels
        private void create_output_clocks()
        {
            // Index order sets the group order. Groups 0 to 3 also get interval controls below.
            // Groups 4 and 5 only get clock rows.
            string[] locPrefix = new string[6] { "OC1", "OC2", "Rly1", "Rly2", "TTOD", "GTTOD" };
            int i;
            const float clockLeft = 20;
            // Before scaling, the row tops within a group are 45, 78, 111 and 144.
            float clockTop = 45f;
            int outputX = 0;

            // Create dtp clock controls
            for (i = 0; i < 24; i++)
            {
                // The four clock arrays must already have at least 24 slots, because this method
                // fills them but never creates them.
                chkOutputClock[i] = new CheckBox();
                // The name repeats the row number per group, for example chkOC1Clock0 and
                // chkOC2Clock0. The prefix keeps names apart.
                chkOutputClock[i].Name = "chk" + locPrefix[outputX] + "Clock" + (i & 3).ToString();
                chkOutputClock[i].AutoSize = true;
                // With AutoCheck off, clicking does not toggle the box by itself. Its Checked
                // state changes only when code sets it.
                chkOutputClock[i].AutoCheck = false;
                chkOutputClock[i].Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                // Before scaling, the x positions are 20 for the check box, 46 for the day list,
                // 183 for the time picker and 270 for the label. The check box and label sit 8 and
                // 7 below the row top so they line up with the taller lists and pickers. Each
                // value is multiplied by its factor and then truncated.
                chkOutputClock[i].Location = new Point((int)(clockLeft * WidthFactor), (int)((clockTop + 8) * HeightFactor));
                chkOutputClock[i].Size = new Size((int)(18 * WidthFactor), (int)(17 * HeightFactor));
                // Tag holds the global index 0 to 23, not the row within the group.
                chkOutputClock[i].Tag = i;
                chkOutputClock[i].Visible = true;
                chkOutputClock[i].Checked = false;
                // Because AutoCheck is off, chkOutputClock_Click has to set Checked itself for a
                // click to change the box.
                chkOutputClock[i].Click += new EventHandler(this.chkOutputClock_Click);

                cboOutputClock[i] = new ComboBox();
                cboOutputClock[i].Name = "cbo" + locPrefix[outputX] + "Clock" + (i & 3).ToString();
                cboOutputClock[i].Tag = i;
                cboOutputClock[i].Visible = true;
                cboOutputClock[i].ForeColor = Color.FromArgb(0, 82, 186);
                cboOutputClock[i].Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                cboOutputClock[i].Size = new Size((int)(128 * WidthFactor), (int)(24 * HeightFactor));
                cboOutputClock[i].Location = new Point((int)((clockLeft + 26) * WidthFactor), (int)(clockTop * HeightFactor));
                // Item order sets the index. Days 0 to 6 run Sunday to Saturday, then 7 every day,
                // 8 week day and 9 disable.
                cboOutputClock[i].Items.AddRange(new object[] { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Every day", "Week day", "Disable" });
                // SelectionChangeCommitted fires only when the user picks an item, not when code
                // sets SelectedIndex, so loading saved settings into the list does not run this
                // handler.
                cboOutputClock[i].SelectionChangeCommitted += new EventHandler(this.cboOutputClock_SelectionChangeCommitted);

                dtpOutputClock[i] = new DateTimePicker();
                dtpOutputClock[i].Name = "dtp" + locPrefix[outputX] + "Clock" + (i & 3).ToString();
                dtpOutputClock[i].Tag = i;
                dtpOutputClock[i].Visible = true;
                dtpOutputClock[i].CustomFormat = "HH:mm";
                dtpOutputClock[i].Format = DateTimePickerFormat.Custom;
                dtpOutputClock[i].ShowUpDown = true;
                dtpOutputClock[i].Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                dtpOutputClock[i].Size = new Size((int)(80 * WidthFactor), (int)(22 * HeightFactor));
                dtpOutputClock[i].Location = new Point((int)((clockLeft + 163) * WidthFactor), (int)(clockTop * HeightFactor));
                // Unlike the list's event, ValueChanged also fires when code sets Value, so
                // loading a time into the picker runs dtpOutputClock_ValueChanged.
                dtpOutputClock[i].ValueChanged += new EventHandler(this.dtpOutputClock_ValueChanged);

                lblOutputClock[i] = new Label();
                // Label names use the global index, lblOCRL0 to lblOCRL23, while the other
                // controls in the row use the row within the group.
                lblOutputClock[i].Name = "lblOCRL" + i.ToString();
                lblOutputClock[i].Text = "hh:mm";
                lblOutputClock[i].AutoSize = true;
                lblOutputClock[i].ForeColor = Color.FromArgb(0, 82, 186);
                lblOutputClock[i].Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                // The hh:mm label is placed only for groups 0 to 3. The total and grand total
                // reset panels get no label.
                lblOutputClock[i].Location = new Point((int)((clockLeft + 250) * WidthFactor), (int)((clockTop + 7) * HeightFactor));
                // outputX selects the panel, not i, so all four rows of a group go to one panel.
                switch (outputX)
                {
                    case 0:
                        panOC1Clock.Controls.Add(chkOutputClock[i]);
                        panOC1Clock.Controls.Add(cboOutputClock[i]);
                        panOC1Clock.Controls.Add(dtpOutputClock[i]);
                        panOC1Clock.Controls.Add(lblOutputClock[i]);
                        break;
                    case 1:
                        panOC2Clock.Controls.Add(chkOutputClock[i]);
                        panOC2Clock.Controls.Add(cboOutputClock[i]);
                        panOC2Clock.Controls.Add(dtpOutputClock[i]);
                        panOC2Clock.Controls.Add(lblOutputClock[i]);
                        break;
                    case 2:
                        panRly1Clock.Controls.Add(chkOutputClock[i]);
                        panRly1Clock.Controls.Add(cboOutputClock[i]);
                        panRly1Clock.Controls.Add(dtpOutputClock[i]);
                        panRly1Clock.Controls.Add(lblOutputClock[i]);
                        break;
                    case 3:
                        panRly2Clock.Controls.Add(chkOutputClock[i]);
                        panRly2Clock.Controls.Add(cboOutputClock[i]);
                        panRly2Clock.Controls.Add(dtpOutputClock[i]);
                        panRly2Clock.Controls.Add(lblOutputClock[i]);
                        break;
                    // Total and grand total reset panels get the check box, day and time only.
                    case 4:
                        panTResetTOD.Controls.Add(chkOutputClock[i]);
                        panTResetTOD.Controls.Add(cboOutputClock[i]);
                        panTResetTOD.Controls.Add(dtpOutputClock[i]);
                        break;
                    case 5:
                        panGTResetTOD.Controls.Add(chkOutputClock[i]);
                        panGTResetTOD.Controls.Add(cboOutputClock[i]);
                        panGTResetTOD.Controls.Add(dtpOutputClock[i]);
                        break;
                }
                // Bump top to next row
                clockTop += 33f;

                // skip to next column, check number within output of where we are
                if ((i & 3) == 3)
                {
                    // outputX moves on after i = 3, 7, 11, 15 and 19. After i = 23 it becomes 6,
                    // but the loop ends before locPrefix is read with it.
                    outputX++;
                    clockTop = 45f;
                }
            }

            // Create dtp interval controls
            const float intervalLeft = 4f;
            // intervalTop is never changed. Each output has its own panel, so all four pickers sit
            // at the same spot.
            float intervalTop = 26f;
            // Only the first four prefixes get interval controls: OC1, OC2, Rly1, Rly2.
            for (outputX = 0; outputX < 4; outputX++)
            {
                // dtpOutputInterval, lblOutputInterval, txtIntervalDuration and txtClockDuration
                // must each already have at least four slots.
                dtpOutputInterval[outputX] = new DateTimePicker();
                // Interval control names are numbered from 1, while the array index and Tag start
                // at 0.
                dtpOutputInterval[outputX].Name = "dtp" + locPrefix[outputX] + "Interval" + (outputX + 1).ToString();
                dtpOutputInterval[outputX].Tag = outputX;
                dtpOutputInterval[outputX].Visible = true;
                // A picker holds a DateTime, so with this format the longest interval it can show
                // is 23:59:59.
                dtpOutputInterval[outputX].CustomFormat = "HH:mm:ss";
                dtpOutputInterval[outputX].Format = DateTimePickerFormat.Custom;
                dtpOutputInterval[outputX].ShowUpDown = true;
                dtpOutputInterval[outputX].Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                dtpOutputInterval[outputX].Size = new Size((int)(114 * WidthFactor), (int)(27 * HeightFactor));
                dtpOutputInterval[outputX].Location = new Point((int)(intervalLeft * WidthFactor), (int)(intervalTop * HeightFactor));
                // As with the clock pickers, ValueChanged here also fires when code sets Value.
                dtpOutputInterval[outputX].ValueChanged += new EventHandler(this.dtpOutputInterval_ValueChanged);

                lblOutputInterval[outputX] = new Label();
                lblOutputInterval[outputX].Name = "lblIntOCRL" + outputX.ToString();
                lblOutputInterval[outputX].Text = "hh:mm:ss";
                lblOutputInterval[outputX].AutoSize = true;
                lblOutputInterval[outputX].ForeColor = Color.FromArgb(0, 82, 186);
                lblOutputInterval[outputX].Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                lblOutputInterval[outputX].Location = new Point((int)((intervalLeft + 120) * WidthFactor), (int)((intervalTop + 7) * HeightFactor));

                // KeyPress runs for each typed character and Leave runs when focus moves away. All
                // four boxes share both handlers, which tell them apart by Tag (0 to 3).
                txtIntervalDuration[outputX] = new TextBox();
                txtIntervalDuration[outputX].Name = "txtIntervalDuration" + (outputX + 1).ToString();
                txtIntervalDuration[outputX].Text = "";
                txtIntervalDuration[outputX].Tag = outputX;
                txtIntervalDuration[outputX].Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                txtIntervalDuration[outputX].ForeColor = Color.FromArgb(0, 82, 186);
                txtIntervalDuration[outputX].Size = new Size((int)(96 * WidthFactor), (int)(26 * HeightFactor));
                // The box is placed at a fixed y of 80, below the picker row at 26, and both
                // values are scaled by HeightFactor.
                txtIntervalDuration[outputX].Location = new Point((int)(intervalLeft * WidthFactor), (int)(80 * HeightFactor));
                txtIntervalDuration[outputX].KeyPress += new KeyPressEventHandler(txtIntervalDuration_KeyPress);
                txtIntervalDuration[outputX].Leave += new EventHandler(txtIntervalDuration_Leave);

                txtClockDuration[outputX] = new TextBox();
                // These boxes are named txtAlarmDuration1 to txtAlarmDuration4, numbered from 1
                // and not after their array, so any lookup by name has to use this form.
                txtClockDuration[outputX].Name = "txtAlarmDuration" + (outputX + 1).ToString();
                txtClockDuration[outputX].Text = "";
                txtClockDuration[outputX].Tag = outputX;
                txtClockDuration[outputX].Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                txtClockDuration[outputX].ForeColor = Color.FromArgb(0, 82, 186);
                txtClockDuration[outputX].Size = new Size((int)(69 * WidthFactor), (int)(26 * HeightFactor));
                // An x of 183 matches the time-picker column (20 + 163), and a y of 179 sits below
                // the last clock row at 144, so the box lines up under the clock pickers.
                txtClockDuration[outputX].Location = new Point((int)(183 * WidthFactor), (int)(179 * HeightFactor));
                txtClockDuration[outputX].KeyPress += new KeyPressEventHandler(txtClockDuration_KeyPress);
                txtClockDuration[outputX].Leave += new EventHandler(txtClockDuration_Leave);

                switch (outputX)
                {
                    case 0:
                        panOC1Interval.Controls.Add(dtpOutputInterval[outputX]);
                        panOC1Interval.Controls.Add(txtIntervalDuration[outputX]);
                        // The clock duration box goes on the clock panel, not on the interval
                        // panel.
                        panOC1Clock.Controls.Add(txtClockDuration[outputX]);
                        break;
                    case 1:
                        panOC2Interval.Controls.Add(dtpOutputInterval[outputX]);
                        panOC2Interval.Controls.Add(txtIntervalDuration[outputX]);
                        panOC2Clock.Controls.Add(txtClockDuration[outputX]);
                        break;
                    case 2:
                        panRly1Interval.Controls.Add(dtpOutputInterval[outputX]);
                        panRly1Interval.Controls.Add(txtIntervalDuration[outputX]);
                        panRly1Clock.Controls.Add(txtClockDuration[outputX]);
                        break;
                    case 3:
                        panRly2Interval.Controls.Add(dtpOutputInterval[outputX]);
                        panRly2Interval.Controls.Add(txtIntervalDuration[outputX]);
                        panRly2Clock.Controls.Add(txtClockDuration[outputX]);
                        break;
                }
            }
        }
    }
}
