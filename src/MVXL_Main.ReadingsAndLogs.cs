/*
 * Builds the log-schedule and readings controls at runtime and keeps them in step with the
 * connected meter's identity, the saved labels in LastUseData and the meter's log data.
 * update_ID_info reads the SFT number and model from ScrnSup and sets the feature flags. It then
 * rebuilds the meter-type combo box and calls update_readings_layout and blank_meter_readings,
 * which index the control arrays that create_main_readings_fields fills. update_PC_log and
 * update_log append CSV text through GPFileIO; update_log decodes fixed-size blocks from
 * LogBuffer. load_default_config reloads the last used configuration or picks a default file from
 * the model string, then records its choice in LastUseData.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using UsbLibrary;


namespace MeterView_XL
{
    public partial class MVXL_Main : System.Windows.Forms.Form
    {
        #region methods

        /// <summary>
        /// Builds four schedule rows, each with a check box, a day combo box, a 24-hour time picker
        /// and a caption label. Every control gets Tag = i so the shared event handlers can tell
        /// which row fired.
        /// </summary>
        private void create_log_times()
        {
            //
            //  Create dynamic controls for select log days and times
            //
            int i;
            int group;
            // Positions are kept in unscaled design units and multiplied by WidthFactor or
            // HeightFactor only when a Location is set; for example, ypos 77 with HeightFactor 1.2
            // gives a top of 92 pixels.
            float xpos = 50;
            float ypos = 77;

            group = 0;
            // Four schedule rows, each 55 units below the last: 77, 132, 187 and 242 before
            // scaling. Since group only changes after i = 3, all four rows are added to the panel.
            for (i = 0; i < 4; i++)
            {
                chkLogSetTime[i] = new CheckBox();
                // For i from 0 to 3, (i & 3) equals i, so the rows are named 0 to 3.
                chkLogSetTime[i].Name = "chkLogTime" + (i & 3).ToString();
                chkLogSetTime[i].AutoSize = true;
                // With AutoCheck off, clicking does not toggle the box by itself; Checked changes
                // only when code sets it, so the click handler decides the state.
                chkLogSetTime[i].AutoCheck = false;
                chkLogSetTime[i].Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
                chkLogSetTime[i].Location = new Point((int)(xpos * WidthFactor), (int)(ypos * HeightFactor));
                chkLogSetTime[i].Size = new Size((int)(130 * WidthFactor), (int)(25 * HeightFactor));
                chkLogSetTime[i].Tag = i;
                chkLogSetTime[i].Visible = true;
                chkLogSetTime[i].Checked = false;
                chkLogSetTime[i].Click += chkLogSetTime_Click;

                cboLogSetTime[i] = new ComboBox();
                cboLogSetTime[i].Name = "cboLogDay" + (i & 3).ToString();
                cboLogSetTime[i].Tag = i;
                cboLogSetTime[i].Visible = true;
                cboLogSetTime[i].ForeColor = Color.FromArgb(0, 82, 186);
                cboLogSetTime[i].Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
                cboLogSetTime[i].Size = new Size((int)(128 * WidthFactor), (int)(28 * HeightFactor));
                cboLogSetTime[i].Location = new Point((int)(xpos * WidthFactor), (int)((ypos + 20) * HeightFactor));
                // There are ten entries. Indexes 0 to 6 are the weekdays from Sunday, 7 is every
                // day, 8 is week days and 9 is disable, so SelectedIndex is a position in this
                // list.
                cboLogSetTime[i].Items.AddRange(new object[] { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Every day", "Week day", "Disable" });
                cboLogSetTime[i].SelectionChangeCommitted += cboLogSetTime_SelectionChangeCommitted;

                dtpLogSetTime[i] = new DateTimePicker();
                dtpLogSetTime[i].Name = "dtpLogTime" + (i & 3).ToString();
                dtpLogSetTime[i].Tag = i;
                dtpLogSetTime[i].Visible = true;
                // The custom HH:mm format together with ShowUpDown gives a spinner for 24-hour
                // hours and minutes with no calendar drop-down.
                dtpLogSetTime[i].CustomFormat = "HH:mm";
                dtpLogSetTime[i].Format = DateTimePickerFormat.Custom;
                dtpLogSetTime[i].ShowUpDown = true;
                dtpLogSetTime[i].Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
                dtpLogSetTime[i].Size = new Size((int)(75 * WidthFactor), (int)(27 * HeightFactor));
                // The time picker sits 137 units to the right of the day combo and on the same
                // line, 20 units below the check box.
                dtpLogSetTime[i].Location = new Point((int)((xpos + 137) * WidthFactor), (int)((ypos + 20) * HeightFactor));
                dtpLogSetTime[i].ValueChanged += dtpLogSetTime_ValueChanged;

                lblLogSetTime[i] = new Label();
                lblLogSetTime[i].Name = "lblLogTime" + (i & 3).ToString();
                lblLogSetTime[i].Tag = i;
                lblLogSetTime[i].Visible = true;
                lblLogSetTime[i].Text = "HH:mm";
                lblLogSetTime[i].Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
                lblLogSetTime[i].ForeColor = Color.FromArgb(0, 82, 186);
                lblLogSetTime[i].AutoSize = true;
                lblLogSetTime[i].Location = new Point((int)((xpos + 217) * WidthFactor), (int)((ypos + 27) * HeightFactor));

                if (group == 0)
                {
                    panLogTimeSetup.Controls.Add(chkLogSetTime[i]);
                    panLogTimeSetup.Controls.Add(cboLogSetTime[i]);
                    panLogTimeSetup.Controls.Add(dtpLogSetTime[i]);
                    panLogTimeSetup.Controls.Add(lblLogSetTime[i]);
                }
                ypos += 55;
                // The ypos reset to 38 and the group increment only matter for a fifth or later
                // row, so within this four-pass loop they change nothing already placed.
                if ((i & 3) == 3)
                {
                    group += 1;
                    ypos = 38;
                }
            }
        }

        /// <summary>
        /// Creates READING_COUNT editable label boxes in panReadingLabelEdit and READING_COUNT
        /// caption labels in panReadings. Value labels are created only for indexes 1 and up, so
        /// row 0 acts as a heading with no value. Later code indexes slot 6, so the arrays need at
        /// least seven entries.
        /// </summary>
        private void create_main_readings_fields()
        {
            int i;

            float xpos;
            float ypos;

            //
            // edits to allow user input
            //
            xpos = 127f;
            ypos = 45f;
            // The edit boxes are stacked 25 units apart starting at 45, giving 45, 70, 95 and so
            // on before scaling.
            for (i = 0; i < LastUsedDataDef.READING_COUNT; i++)
            {
                LabelEditField[i] = new TextBox();
                LabelEditField[i].Name = "LabelEditField";
                LabelEditField[i].Text = LastUseData.LastData.ReadingLabels[i];
                LabelEditField[i].Tag = i;
                LabelEditField[i].Height = (int)(22d * HeightFactor);
                LabelEditField[i].Width = (int)(119d * WidthFactor);
                LabelEditField[i].Location = new Point((int)(xpos * WidthFactor), (int)(ypos * HeightFactor));
                // Both handlers are shared by every edit box and can use Tag to find which reading
                // label is being edited.
                LabelEditField[i].KeyPress += txtLabelEditField_KeyPress;
                LabelEditField[i].Leave += txtLabelEditField_Leave;
                panReadingLabelEdit.Controls.Add(LabelEditField[i]);
                ypos += 25;
            }

            //
            // labels with changeable text
            //
            xpos = 0;
            ypos = 4;
            for (i = 0; i < LastUsedDataDef.READING_COUNT; i++)
            {
                reading_labels[i] = new Label();
                reading_labels[i].Visible = true;
                reading_labels[i].Text = LastUseData.LastData.ReadingLabels[i];
                reading_labels[i].Tag = i;
                reading_labels[i].AutoSize = true;
                // Row 0 is drawn as a blue 12-point heading; the other captions are black
                // 10-point.
                if (i == 0)
                {
                    reading_labels[i].ForeColor = Color.FromArgb(0, 82, 186);
                    reading_labels[i].Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else
                {
                    reading_labels[i].ForeColor = Color.FromArgb(0, 0, 0);
                    reading_labels[i].Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                reading_labels[i].Location = new Point((int)(xpos * WidthFactor), (int)(ypos * HeightFactor));
                panReadings.Controls.Add(reading_labels[i]);
                // reading_values[0] is never created, which is why the loops in
                // update_readings_layout and blank_meter_readings start at 1.
                if (i > 0)
                {
                    reading_values[i] = new Label();
                    reading_values[i].Visible = true;
                    reading_values[i].Text = "-";
                    reading_values[i].Tag = i;
                    reading_values[i].AutoSize = false;
                    reading_values[i].Height = (int)(22d * HeightFactor);
                    reading_values[i].Width = (int)(230d * WidthFactor);
                    reading_values[i].ForeColor = Color.FromArgb(0, 82, 186);
                    reading_values[i].Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    // The value label sits 150 units right of its caption on the same row. These
                    // tops are only initial, because update_readings_layout re-stacks the visible
                    // rows.
                    reading_values[i].Location = new Point((int)((xpos + 150) * WidthFactor), (int)(ypos * HeightFactor));
                    panReadings.Controls.Add(reading_values[i]);
                }
                ypos += 25;
            }

            //
            // default unused reading value
            //
            reading_values[6].Visible = false;
        }

        /// <summary>
        /// Shows either six or seven reading rows. It then re-stacks rows 1 and up from 40 units in
        /// steps of 25, skipping any row whose saved label is empty so hidden rows leave no gap.
        /// For example, if label 2 is empty and labels 1 and 3 are set, row 1 goes to 40 and row 3
        /// to 65.
        /// </summary>
        public void update_readings_layout()
        {
            int i;
            float ypos;

            // MainReadingListSize also bounds the loop in blank_meter_readings, so it must be set
            // here before that method runs.
            MainReadingListSize = 6;
            // Slot 6 is hidden first. For a Beltara meter only its edit box and the K-factor label
            // are re-shown here, and its caption and value reappear through the loop below only if
            // label 6 is not empty.
            LabelEditField[6].Visible = false;
            reading_labels[6].Visible = false;
            reading_values[6].Visible = false;
            lblKFactLabel.Visible = false;
            if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)                         // 7 readings
            {
                MainReadingListSize = 7;
                LabelEditField[6].Visible = true;
                lblKFactLabel.Visible = true;
            }

            // Row 0 is updated unconditionally and keeps its fixed position above the stacked
            // rows.
            LabelEditField[0].Text = LastUseData.LastData.ReadingLabels[0];
            reading_labels[0].Text = LastUseData.LastData.ReadingLabels[0];

            ypos = 40;
            for (i = 1; i < MainReadingListSize; i++)
            {
                LabelEditField[i].Text = LastUseData.LastData.ReadingLabels[i];
                // An empty label hides both the caption and the value, and ypos does not advance,
                // so the next non-empty row moves up into the gap.
                if (LastUseData.LastData.ReadingLabels[i].Length > 0)
                {
                    reading_labels[i].Text = LastUseData.LastData.ReadingLabels[i];
                    reading_labels[i].Top = (int)(ypos * HeightFactor);
                    reading_labels[i].Visible = true;
                    reading_values[i].Top = (int)(ypos * HeightFactor);
                    reading_values[i].Visible = true;
                    ypos += 25;
                }
                else
                {
                    reading_labels[i].Visible = false;
                    reading_values[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Copies the saved reset-enable flags to the check boxes, and each reset picture is
        /// enabled to match its box. The total and grand-total flags are used directly as booleans,
        /// while the max and min flags count as on only when equal to 1; any other value leaves the
        /// box unchecked.
        /// </summary>
        public void restore_last_used()
        {
            //
            //  Restore last used display settings
            //
            chkResetTotal.Checked = LastUseData.LastData.TotalResetEnable;
            picResetTotal.Enabled = LastUseData.LastData.TotalResetEnable;

            chkResetGT.Checked = LastUseData.LastData.GTotalResetEnable;
            picResetGTotal.Enabled = LastUseData.LastData.GTotalResetEnable;

            chkResetMax.Checked = LastUseData.LastData.MaxResetEnable == 1 ? true : false;
            picResetMax.Enabled = chkResetMax.Checked;

            chkResetMin.Checked = LastUseData.LastData.MinResetEnable == 1 ? true : false;
            picResetMin.Enabled = chkResetMin.Checked;

        }

        public void update_ID_info()
        {
            //
            // Use function to update form controls and map strings
            //  of other functions
            //
            int meter_mask;

            // Each known SFT number picks its model table, indexed by ID_Model, to set the
            // totalizer, bar-graph and feet-and-inches flags. It also sets the bit in meter_mask
            // that chooses which model family is listed below. In the default case Permlock is
            // left unchanged and all three families are listed.
            switch (ScrnSup.ID_SFT)
            {
                case 124:
                    meter_mask = 1;
                    UseTotalizer = ScrnSup.Model_SFT124[ScrnSup.ID_Model].supportsTotalizer;
                    UseBarGraph = ScrnSup.Model_SFT124[ScrnSup.ID_Model].supportsBarGraph;
                    UseFtInMeter = ScrnSup.Model_SFT124[ScrnSup.ID_Model].FtInOnly;
                    Permlock = ScrnSup.ID_Permlock;
                    txtSFTNumber.Text = "SFT" + ScrnSup.ID_SFT;
                    txtFWVersion.Text = ScrnSup.ID_Version;
                    break;
                case 125:
                    meter_mask = 2;
                    UseTotalizer = ScrnSup.Model_SFT125[ScrnSup.ID_Model].supportsTotalizer;
                    UseBarGraph = ScrnSup.Model_SFT125[ScrnSup.ID_Model].supportsBarGraph;
                    UseFtInMeter = ScrnSup.Model_SFT125[ScrnSup.ID_Model].FtInOnly;
                    Permlock = ScrnSup.ID_Permlock;
                    txtSFTNumber.Text = "SFT" + ScrnSup.ID_SFT;
                    txtFWVersion.Text = ScrnSup.ID_Version;
                    break;
                case 133:
                    meter_mask = 4;
                    UseTotalizer = ScrnSup.Model_SFT133[ScrnSup.ID_Model].supportsTotalizer;
                    UseBarGraph = ScrnSup.Model_SFT133[ScrnSup.ID_Model].supportsBarGraph;
                    UseFtInMeter = ScrnSup.Model_SFT133[ScrnSup.ID_Model].FtInOnly;
                    Permlock = ScrnSup.ID_Permlock;
                    txtSFTNumber.Text = "SFT" + ScrnSup.ID_SFT;
                    txtFWVersion.Text = ScrnSup.ID_Version;
                    // Only SFT 133 also sets the manual open-collector and relay modes here.
                    ManualOCMode = MANUAL_MODE;
                    ManualRlyMode = 7;
                    break;
                default:
                    meter_mask = 7;
                    UseTotalizer = false;
                    UseBarGraph = false;
                    UseFtInMeter = false;
                    txtSFTNumber.Text = "";
                    txtFWVersion.Text = "";
                    break;
            }

            // The order matters: the meter map changes first, then the layout sets
            // MainReadingListSize, and only then does blank_meter_readings loop up to that size.
            ScrnSup.change_meter_map(ScrnSup.ID_SFT);
            update_readings_layout();
            blank_meter_readings();
            // Without a connected meter every family is listed, whatever ID_SFT says.
            if (CommServ.MeterConnected == false)
                meter_mask = 7;

            // The handler is detached while the list is cleared and refilled, so these
            // programmatic changes do not fire cboMeterType_SelectedIndexChanged; it is reattached
            // once a selection is settled.
            cboMeterType.SelectedIndexChanged -= cboMeterType_SelectedIndexChanged;
            cboMeterType.Items.Clear();
            cboMeterType.SelectedIndex = -1;
            if ((meter_mask & 1) > 0)
            {
                // Each family loop starts at 1, so entry 0 of a model table is never listed, and
                // it skips entries with an empty PLModelString. The matching model is selected at
                // Items.Count - 1, its position in the combined list; for example, with three
                // SFT124 names added first, the second SFT125 name lands at index 4.
                for (int mod = 1; mod < ScrnSup.Model_SFT124.Length; mod++)
                {
                    if (ScrnSup.Model_SFT124[mod].PLModelString.Length > 0)
                    {
                        cboMeterType.Items.Add(ScrnSup.Model_SFT124[mod].PLModelString);
                        if (ScrnSup.ID_SFT == 124)
                        {
                            if (ScrnSup.ID_Model == mod)
                                cboMeterType.SelectedIndex = (cboMeterType.Items.Count - 1);
                        }
                    }
                }
            }
            if ((meter_mask & 2) > 0)
            {
                for (int mod = 1; mod < ScrnSup.Model_SFT125.Length; mod++)
                {
                    if (ScrnSup.Model_SFT125[mod].PLModelString.Length > 0)
                    {

                        cboMeterType.Items.Add(ScrnSup.Model_SFT125[mod].PLModelString);
                        if (ScrnSup.ID_SFT == 125)
                        {
                            if (ScrnSup.ID_Model == mod)
                                cboMeterType.SelectedIndex = (cboMeterType.Items.Count - 1);
                        }
                    }
                }
            }
            if ((meter_mask & 4) > 0)
            {
                for (int mod = 1; mod < ScrnSup.Model_SFT133.Length; mod++)
                {
                    if (ScrnSup.Model_SFT133[mod].PLModelString.Length > 0)
                    {
                        cboMeterType.Items.Add(ScrnSup.Model_SFT133[mod].PLModelString);

                        if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
                        {
                            if (ScrnSup.ID_Model == mod)
                                cboMeterType.SelectedIndex = (cboMeterType.Items.Count - 1);
                        }
                    }
                }
            }

            // When no listed model matched the current ID, the first entry is selected.
            if (cboMeterType.SelectedIndex == -1)
                cboMeterType.SelectedIndex = 0;

            cboMeterType.SelectedIndexChanged += cboMeterType_SelectedIndexChanged;

            // PLModelName comes from the combo text after selection, so the fallback to entry 0
            // also decides which details load_meter_details reads.
            PLModelName = cboMeterType.Text;
            load_meter_details(PLModelName);
            lblModelNumber.Text = PLModelName;

            // A permanently locked meter forces the grand total to non-resettable and disables its
            // reset controls. panGTResetEnable ends disabled even though it is enabled a few lines
            // earlier, and CF_GTotalResetEnable is cleared as well.
            if (Permlock)
            {
                radGTotalResetEnb.Checked = false;
                radGTotalResetDis.Checked = true;
                panGTResetEnable.Enabled = true;
                radNonResetGT.Checked = true;
                radNonResetGT.Enabled = false;
                ScrnSup.CF_GTotalResetEnable = false;
                panGTResetEnable.Enabled = false;
                chkResetGT.Enabled = false;
                chkResetGT.Checked = false;
                picResetGTotal.Enabled = false;
            }
            else
                panGTResetEnable.Enabled = true;

        }

        /// <summary>
        /// Appends one CSV row of live values to PCLogFile, after writing a header first if
        /// NewPCLogHeader is set. In PCLogFlags, bits 1, 2 and 4 choose three value columns, and
        /// bits 8, 16 and 32 add max/min, the output states and the relay counters. The header and
        /// the row use the same Beltara-or-totalizer test, so their columns line up.
        /// </summary>
        private void update_PC_log()
        {
            string msg;

            lblLogMode.ForeColor = Color.Green;

            if (NewPCLogHeader == true)
            {
                // The flag is cleared before writing, so the header goes out once until something
                // sets it again.
                NewPCLogHeader = false;
                msg = "Date & Time";
                if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
                {
                    // For a Beltara meter the header always uses the totalizer column names, even
                    // when CF_TotalEnable is off; the row-building test below matches this.
                    if ((PCLogFlags & 1) != 0)
                        msg += ",rate,units";
                    if ((PCLogFlags & 2) != 0)
                        msg += ",total,units";
                    if ((PCLogFlags & 4) != 0)
                        msg += ",grand total,units";
                }
                else if (ScrnSup.CF_TotalEnable == true)
                {
                    if ((PCLogFlags & 1) != 0)
                        msg += ",rate,units";
                    if ((PCLogFlags & 2) != 0)
                        msg += ",total,units";
                    if ((PCLogFlags & 4) != 0)
                        msg += ",grand total,units";
                }
                else
                {
                    if ((PCLogFlags & 1) != 0)
                        msg += ",PV1,units";
                    if ((PCLogFlags & 2) != 0)
                        msg += ",PV2,units";
                    if ((PCLogFlags & 4) != 0)
                        msg += ",PV1 percent,units";
                }

                if ((PCLogFlags & 8) != 0)
                        msg += ",Max, Min";
                if ((PCLogFlags & 16) != 0)
                    msg += ",OC1,OC2,Rly1,Rly2";
                if ((PCLogFlags & 32) != 0)
                    msg += ",Rly1 cycles,Rly1 runtime,Rly2 cycles,Rly2 runtime";
                msg += "\r\n";
                GPFileIO.write_meter_log(PCLogFile, msg);
            }

            // Every row starts with the local time, with the month first and a 24-hour clock.
            msg = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
            if ((PCLogFlags & 1) != 0)
            {
                msg += "," + ScrnSup.PL_PV1.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + "," + ScrnSup.PV1Units;
            }
            if (ScrnSup.CF_TotalEnable == true || ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
            {
                if ((PCLogFlags & 2) != 0)
                {
                    // The bits of CF_TotalDispUnits from bit 6 upward select the divisor in
                    // TotalXDiv; for example, 0x40 selects index 1. TotalLabelX is then written in
                    // front of the unit text.
                    msg += "," + (ScrnSup.PL_Total / ScrnSup.TotalXDiv[ScrnSup.CF_TotalDispUnits >> 6]).ToString(ScrnSup.get_DP_format(ScrnSup.CF_TotalDP)) + "," + ScrnSup.TotalLabelX + ScrnSup.TotalUnits;
                }
                if ((PCLogFlags & 4) != 0)
                {
                    msg += "," + (ScrnSup.PL_GTotal / ScrnSup.TotalXDiv[ScrnSup.CF_GTotalDispUnits >> 6]).ToString(ScrnSup.get_DP_format(ScrnSup.CF_GTotalDP)) + "," + ScrnSup.GTotalLabelX + ScrnSup.GTotalUnits;
                }
            }
            else
            {
                if ((PCLogFlags & 2) != 0)
                {
                    msg += "," + ScrnSup.PL_PV2.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV2DP)) + "," + ScrnSup.PV2Units;
                }
                if ((PCLogFlags & 4) != 0)
                {
                    // PV1 percent is always written with format 2 and a literal % unit, whatever
                    // the configured decimal places.
                    msg += "," + ScrnSup.PL_PV1_Percent.ToString(ScrnSup.get_DP_format(2)) + ",%";
                }
            }

            if ((PCLogFlags & 8) != 0)
                msg += "," + ScrnSup.PL_Max.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + "," + ScrnSup.PL_Min.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP));
            if ((PCLogFlags & 16) != 0)
                msg += "," + ScrnSup.PL_OC1 + "," + ScrnSup.PL_OC2 + "," + ScrnSup.PL_Relay1 + "," + ScrnSup.PL_Relay2;
            if ((PCLogFlags & 32) != 0)
            {
                // Relay runtime is divided by 3600 and written with one decimal place; for
                // example, 5400 is written as 1.5.
                msg += "," + ScrnSup.PL_Rly1Cycles.ToString() + "," + ((double)ScrnSup.PL_Rly1Runtime / 3600).ToString("#0.0");
                msg += "," + ScrnSup.PL_Rly2Cycles.ToString() + "," + ((double)ScrnSup.PL_Rly2Runtime / 3600).ToString("#0.0");
            }

            GPFileIO.write_meter_log(PCLogFile, msg);
        }

        /// <summary>
        /// Turns the downloaded LogBuffer into CSV rows in LogFileName. Each block is LOG_BLOC_SIZE
        /// bytes, and a zero at byte 2 ends the scan. Byte 3 is the year minus 2000 and bytes 4 to
        /// 7 are seconds from that year's start. Bytes 8 and 9 hold status flags, 10 a float PV1,
        /// 14 and 22 doubles for the total and grand total, and 30 to 33 the output-state bytes.
        /// One row is written for each set status bit, so one block can produce up to 16 rows.
        /// </summary>
        private void update_log()
        {
            string csv_string;

            int i;
            int j;
            int blockOffset;

            DateTime reading_time;
            DateTime log_start_time = DateTime.Now;

            csv_string = "";
            if (RestartLog == 1)
            {
                //
                // Header strings
                //
                csv_string = "Meter Model," + PLModelName + ",";
                csv_string += "Firmware Version," + ScrnSup.ID_Version + ",";
                csv_string += MVXL_APP_ID.AppName + " Version," + AssmVersionStr + ",";
                csv_string += "Download Time," + DateTime.Now.ToString("MMMM dd yyyy  h:mm tt") + "\r\n";
                csv_string += "Date,Time,Sequence #,Source,Rate,Rate Units,Total,Total Units,Grand Total,Grand Total Units,OC1,OC2,Relay1,Relay2\r\n";
                GPFileIO.write_meter_log(LogFileName, csv_string);
            }
            // RestartLog is cleared on every call, so later calls append rows without repeating
            // the header.
            RestartLog = 0;

            UInt16 bitNum;
            UInt16 statusFlags;

            blockOffset = 0;
            for (i = 0; i < CommServ.LogBlockCount; i++)
            {
                if (LogBuffer[blockOffset + 2] == 0)
                    break;
                bitNum = 1;
                statusFlags = BitConverter.ToUInt16(LogBuffer, blockOffset + 8);
                for (j = 0; j < 16; j++)
                {
                    if ((bitNum & statusFlags) != 0)
                    {
                        reading_time = DateTime.Parse((LogBuffer[blockOffset + 3] + 2000).ToString() + "-01-01 00:00:00");
                        // For example, 90061 seconds moves the time one day, one hour, one minute
                        // and one second past the start of the year.
                        reading_time = reading_time.AddSeconds(BitConverter.ToUInt32(LogBuffer, blockOffset + 4));
                        // Every row from the first block shares one time, which becomes
                        // log_start_time. Any later block stamped with exactly that time writes no
                        // rows at all, because its first set bit hits the break.
                        if (blockOffset == 0)
                            log_start_time = reading_time;
                        else
                        {
                            // This break leaves only the bit loop. The block loop carries on, and
                            // LogSequence and blockOffset still advance.
                            if (reading_time == log_start_time)
                                break;
                        }

                        csv_string = reading_time.ToString("MMM/dd/yyyy,");
                        csv_string += reading_time.ToString("HH:mm:ss,");
                        // ScrnSup.LogStatus[j] names the source for status bit j, so one block
                        // with bits 0 and 3 set gives two rows with different source text but the
                        // same values.
                        csv_string += LogSequence.ToString() + "," + ScrnSup.LogStatus[j] + ",";
                        // The stored values are converted from base units with conv_from_base, and
                        // the totals are then scaled by the same TotalXDiv selection used in
                        // update_PC_log.
                        csv_string += ScrnSup.conv_from_base(BitConverter.ToSingle(LogBuffer, blockOffset + 10), ScreenSupport.PV1i).ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + "," + ScrnSup.PV1Units + ",";
                        csv_string += (ScrnSup.conv_from_base(BitConverter.ToDouble(LogBuffer, blockOffset + 14), ScreenSupport.Toti) / ScrnSup.TotalXDiv[ScrnSup.CF_TotalDispUnits >> 6]).ToString(ScrnSup.get_DP_format(ScrnSup.CF_TotalDP)) + "," + ScrnSup.TotalLabelX + ScrnSup.TotalUnits + ",";
                        csv_string += (ScrnSup.conv_from_base(BitConverter.ToDouble(LogBuffer, blockOffset + 22), ScreenSupport.GToti) / ScrnSup.TotalXDiv[ScrnSup.CF_GTotalDispUnits >> 6]).ToString(ScrnSup.get_DP_format(ScrnSup.CF_GTotalDP)) + "," + ScrnSup.GTotalLabelX + ScrnSup.GTotalUnits + ",";

                        // Only the low four bits of each output byte are used, as an index into a
                        // table of state names, which limits each index to 0 to 15.
                        csv_string += Outputstate1[LogBuffer[blockOffset + 30] & 0x0f] + ",";
                        csv_string += Outputstate2[LogBuffer[blockOffset + 31] & 0x0f] + ",";
                        csv_string += Outputstate[LogBuffer[blockOffset + 32] & 0x0f] + ",";
                        csv_string += Outputstate[LogBuffer[blockOffset + 33] & 0x0f];

                        GPFileIO.write_meter_log(LogFileName, csv_string);
                    }
                    bitNum = (UInt16)(bitNum << 1);
                }
                // LogSequence counts blocks, not rows, so rows from one block share a sequence
                // number. As a field, it keeps counting across calls.
                LogSequence += 1;
                blockOffset += LOG_BLOC_SIZE;
            }

            // The progress bar and the completion message are shown even when no block was
            // written.
            ShowStatus.update_PB(2072);
            ShowStatus.show_status("Log download complete", "Log", 5);
        }

        /// <summary>
        /// Loads a configuration from the Meter Data folder under the program's start path. Unless
        /// forceDefault is set, a last-used file whose stored type matches the current model and
        /// SFT is reloaded. Otherwise a default file is chosen from two characters of the PDC model
        /// name.
        /// </summary>
        private void load_default_config(bool forceDefault)
        {
            string configFile;
            bool typeNotDefined = false;

            // This early return leaves LastUseData untouched and skips update_config_info; only
            // update_ID_info runs.
            if (ConfigFileIO.check_config_lastused_type(ScrnSup.ID_Model, ScrnSup.ID_SFT) && forceDefault == false)
            {
                ConfigFileIO.read_config_data(Application.StartupPath + "\\Meter Data\\" + LastUseData.LastData.LastUsedConfig);
                update_ID_info();
                ShowStatus.show_status(LastUseData.LastData.LastUsedConfig + " configuration file has been loaded", "File Loaded", 5);
                return;
            }
            //
            // read default configuration
            //
            byte rlys;
            byte ocs;
            string PLModelString = ScrnSup.get_PDC_model_name(cboMeterType.Text, out rlys, out ocs);
            // The two characters start four places after "PD". If "PD" is at index 3, characters 7
            // and 8 are taken; if "PD" is absent, IndexOf gives -1 and the characters at index 3
            // are used.
            configFile = PLModelString.Substring(PLModelString.IndexOf("PD") + 4, 2);
            // Within each SFT, pairs of codes share one default file, and unmatched codes get the
            // generic file with typeNotDefined set. For any other SFT number configFile stays the
            // bare two-character code, so the read below fails and the generic file is used.
            switch (ScrnSup.ID_SFT)
            {
                case 124:
                    switch (configFile)
                    {
                        case "02":
                        case "06":
                            configFile = "_MeterDefault_6602.mve";
                            break;

                        case "04":
                        case "08":
                            configFile = "_MeterDefault_6604.mve";
                            break;

                        case "22":
                        case "26":
                            configFile = "_MeterDefault_6622.mve";
                            break;

                        case "24":
                        case "28":
                            configFile = "_MeterDefault_6624.mve";
                            break;

                        case "03":
                        case "07":
                            configFile = "_MeterDefault_6603.mve";
                            break;

                        default:
                            typeNotDefined = true;
                            configFile = "_MeterDefault.mve";
                            break;
                    }
                    break;

                case 125:
                    switch (configFile)
                    {
                        case "04":
                        case "08":
                            configFile = "_MeterDefault_6X04.mve";
                            break;

                        case "24":
                        case "28":
                            configFile = "_MeterDefault_6X24.mve";
                            break;

                        case "03":
                        case "07":
                            configFile = "_MeterDefault_6X03.mve";
                            break;

                        default:
                            typeNotDefined = true;
                            configFile = "_MeterDefault.mve";
                            break;
                    }
                    break;

                case 133:
                    if (configFile == "34" || configFile == "38")
                        configFile = "_MeterDefault_6X34.mve";
                    else
                    {
                        typeNotDefined = true;
                        configFile = "_MeterDefault.mve";
                    }
                    break;
            }

            // ID_Model is saved and put back after a successful model-specific read, so the
            // current model survives loading its default. After the generic fallback read it is
            // left as that read leaves it.
            byte oldIDModel = ScrnSup.ID_Model;

            // typeNotDefined is not set on this fallback path, so the status text reports the
            // generic file as a normal default load. The second read's result is not checked.
            if (!ConfigFileIO.read_config_data(Application.StartupPath + "\\Meter Data\\" + configFile))
            {
                configFile = "_MeterDefault.mve";
                ConfigFileIO.read_config_data(Application.StartupPath + "\\Meter Data\\" + configFile);
            }
            else
            {
                ScrnSup.ID_Model = oldIDModel;
            }

            // update_ID_info rebuilds the meter-type list first, so the cboMeterType.Text saved
            // below reflects the rebuilt selection.
            update_ID_info();
            update_config_info();

            if (typeNotDefined)
            {
                ShowStatus.show_status("Meter type NOT defined. Loading generic default " + configFile, "File Loaded", 5);
            }
            else
            {
                ShowStatus.show_status(configFile + " default configuration file has been loaded", "File Loaded", 5);
            }

            //
            // update last used file
            //
            LastUseData.LastData.MeterType = cboMeterType.Text;
            LastUseData.LastData.LastUsedConfig = configFile;
            LastUseData.write_LastUsed_data();
        }

        /// <summary>
        /// After a meter read, true shows the main screen and queues a poll command and then a
        /// config command. False falls back to load_default_config, which may reload the last used
        /// file.
        /// </summary>
        public void finish_read_meter(bool locReadMeter)
        {
            if (locReadMeter)
            {
                turn_on_MainScreen();
                cmd_queue(HID_CMD_LIST.HCL_GET_POLL);
                cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
            }
            else
                load_default_config(false);
        }
        /// <summary>
        /// Only true has any effect; it forces the default file, bypassing the last-used check.
        /// </summary>
        public void finish_read_meter_2(bool locReadMeter)
        {
            if (locReadMeter) { 
                load_default_config(true);
            }
        }


        /// <summary>
        /// Clears the main display, the value labels and the status labels to "-" and hides the
        /// top-feet and bar-graph panels, then calls all_screens_off. The value loop starts at 1
        /// because slot 0 has no value label, and it stops at MainReadingListSize, so it must
        /// follow update_readings_layout.
        /// </summary>
        public void blank_meter_readings()
        {
            panTopFeet.Visible = false;
            txtTopDisplay.Text = "";
            txtBottomDisplay.Text = "";
            panBarGraph.Visible = false;

            lblModelNumber.Text = "-";
            for (int i = 1; i < MainReadingListSize; i++)
                reading_values[i].Text = "-";

            lblMAIn.Text = "-";
            lblMAOut.Text = "-";
            lblOpenCollect_1.Text = "-";
            lblOpenCollect_2.Text = "-";
            lblRelay_1.Text = "-";
            lblRelay_2.Text = "-";
            lblRunTimeR1.Text = "-";
            lblCyclesR1.Text = "-";
            lblRunTimeR2.Text = "-";
            lblCyclesR2.Text = "-";
            lblPasswordState.Text = "-";
            all_screens_off();
        }

        #endregion methods
    }

}
