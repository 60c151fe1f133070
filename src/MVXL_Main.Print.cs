/*
 * Builds a plain-text report of the meter settings shown on this form and sends it to a printer,
 * and also holds the command, password and queue enums and the control-update delegate types used
 * elsewhere in the form. print_config walks the PrintSup.printMacros script table in order. For
 * each entry it tests an optional condition parsed by setup_condition, follows "$subr"/"$endsub"
 * jumps, and turns the named control's state into a tab-separated line. The finished text is split
 * into lines and stored in parseStr, LineCount and StartLine, which print_config must set before
 * calling pDoc.Print. pDoc_PrintPage then reads those fields one page at a time, advancing
 * StartLine and setting HasMorePages until the last line is reached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        #region Definitions
        public static readonly byte[] NULL_PW = new byte[4];   // null password

        // hid commands
        public enum HID_CMD_LIST
        {
            /// <summary>
            /// Members after the first take consecutive values, so inserting or reordering one
            /// shifts every later code; HCL_SERIAL_HB follows HCL_MANUAL_CTRL (27) and so has the
            /// value 28.
            /// </summary>
            HCL_STARTUP = 1,
            HCL_GET_ID,             // 2
            HCL_GET_POLL,           // 3
            HCL_GET_CONFIG,         // 4
            HCL_TEST_PW,            // 5
            HCL_CHANGE_PW,          // 6
            HCL_TRY_PW,             // 7
            HCL_WRITE_CONFIG,       // 8
            HCL_SAVE_CONFIG,        // 9
            HCL_SET_TOTAL,          // 10
            HCL_SET_GTOTAL,         // 11
            HCL_RESET_TOT,          // 12
            HCL_RESET_GTOT,         // 13
            HCL_RESET_MAX,          // 14
            HCL_RESET_MIN,          // 15
            HCL_RESET_RELAY_INFO,   // 16
            HCL_NRRESETGT_SET,      // 17
            HCL_NRRESETGT_CLEAR,    // 18
            HCL_SEND_MODEL,         // 19
            HCL_FACT_DEFS,          // 20
            HCL_PRECHK_PW,          // 21
            HCL_GET_TOTPW,          // 22
            HCL_GET_GTPW,           // 23
            HCL_READ_LOG,           // 24
            HCL_ERASE_LOG,          // 25
            HCL_SET_MTIME,          // 26
            HCL_MANUAL_CTRL,        // 27
            HCL_SERIAL_HB
        }

        // internal commands to determine what kind of password to try
        public enum TRY_PW_FUNCTIONS
        {
            /// <summary>
            /// Values run 0 to 3 in declaration order, with TPW_IDLE as the zero default.
            /// </summary>
            TPW_IDLE = 0,
            TPW_FACTDEFS,
            TPW_LOG,
            TPW_ERASE_LOG
        }

        private enum PROC_QUEUE_STATES
        {
            PQ_IDLE = 0,
            PQ_WF_RESPONSE,
            PQ_DELAY,        // used to delay the next command after a response is received
        }

        /// <summary>
        /// Delegate types pairing a target control with the value to apply to it: an enabled state,
        /// a selected index or a text.
        /// </summary>
        public delegate void SetEnableCallback(Control target, bool state);
        public delegate void SetSelectedIndexCallback(ComboBox target, int sIndex);
        public delegate void SetTextCallback(Control target, string text);
        #endregion

        #region print_config
        /// <summary>
        /// Builds the whole report into letter, then asks for a printer and prints it. Entries in
        /// PrintSup.printMacros are read as a small script: SeqCtrl carries directives and tags,
        /// Condition gates the entry, and Label, ControlName, UnitsLabel and SpecFormat give the
        /// three columns and the trailing blank lines.
        /// </summary>
        public void print_config()
        {
            string letter = "";           // output string
            string sectionStr;            // used to build a section into a string
            string strParse;
            string strControl;            // determines the display state of the object
            string strUnits;              // units defintion for the particular parameter

            int condint = 0;              // numeric value of the conditional
            int iSpace;                   // index used to determine how many line feeds are used
            bool condbool = false;        // Boolean value of the conditional
            bool not = false;             // Boolean not condition
            int i, j;
            int returnIndex = 0;          // used to hold the subroutine add return point
            Control[] matches = new Control[10];
            bool noPrint;
            string strCondition;

            bool enable = false;
            string condstr;
            int clockadjust = 0;

            // Header fields are separated by a tab so their values land at the first tab stop set
            // before printing; the date uses month/day/year with four-digit year.
            letter = "Meter Configuration" + "\t" + "Date: " + DateTime.Now.ToString("MM/dd/yyyy") + "\r\n";
            letter += cboMeterType.Text + "\t" + "Software ID: " + txtSFTNumber.Text + 
                        "  Revision: " + txtFWVersion.Text + "\r\n";
            letter += "System tag" + "\t" + txtSystemTag.Text + "\r\n";
            letter += "Printed by " + MVXL_APP_ID.AppName + "\t" + "Version " + AssmVersionStr + "\r\n";
            // A bare "\n" becomes its own empty line when the text is split on '\n' before
            // printing, giving a blank line under the header.
            letter += "\n";

            // process all controls in the PrintObject[] array
            for (i = 0; i < 1000; i++)
            {
                // Each entry starts with an empty section; any branch may set noPrint to drop the
                // entry entirely, including its label and line feeds.
                noPrint = false;
                sectionStr = "";

                strControl = PrintSup.printMacros[i].SeqCtrl;
                // "$endprint" ends the walk early; otherwise at most 1000 entries, indices 0 to
                // 999, are read.
                if (strControl == "$endprint")        // exit loop if $endprint encountered
                {
                    break;
                }

                // evaluate any conditions here
                strCondition = PrintSup.printMacros[i].Condition;
                // An empty Condition means the entry is always processed.
                if (strCondition.Length > 0)
                {
                    // && binds tighter than ||, so each tag pairs with its own product test: a
                    // "SFT133" entry is kept only on the Beltara product and a "SFT125" entry only
                    // when ID_SFT is 125.
                    if (strCondition == "SFT133" && ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara ||
                        strCondition == "SFT125" && ScrnSup.ID_SFT != 125)
                    {
                        continue;
                    }
                    // Splits "name=value" or "name!=value"; for example "radX!=true" returns
                    // "radX" with condbool true and not true, while a condition without '=' comes
                    // back unchanged.
                    strCondition = setup_condition(strCondition, out condint, out condbool, out condstr, out not);
                    // The search covers nested child controls. If no control has that name, the
                    // condition is ignored and the entry prints.
                    matches = this.Controls.Find(strCondition, true);
                    if (matches.Length > 0)
                    {
                        // The bar-graph panel condition always skips its entry when UseBarGraph is
                        // off, whatever the panel's Tag holds.
                        if (strCondition == "panDispBG" && !UseBarGraph)
                        {
                            continue;
                        }
                        // Panels are judged by their Tag holding a boolean, not by their Visible
                        // property, and only the "_Visible" value tests anything; any other value
                        // places no condition on a panel.
                        if (strCondition.StartsWith("pan"))
                        {
                            Panel pnl = (Panel)matches[0];
                            if (!not)
                            {
                                if (condstr == "_Visible" && pnl.Tag.Equals(false))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (condstr == "_Visible" && pnl.Tag.Equals(true))
                                {
                                    continue;
                                }
                            }
                        }
                        else if (strCondition.StartsWith("cbo"))
                        {
                            // The name prefix must match the control's real type, since the cast
                            // throws otherwise; the same holds for the rad and chk branches below.
                            ComboBox cbo = (ComboBox)matches[0];
                            // A "_Visible" test on a combo box checks Visible directly and ignores
                            // "!=".
                            if (condstr == "_Visible")
                            {
                                if (!cbo.Visible)
                                {
                                    continue;
                                }
                            }
                            else if (!not)
                            {
                                // For example "cboMode=clock" keeps the entry only while the combo
                                // text is exactly "clock", and "cboMode!=clock" keeps it only
                                // while it is not.
                                if (cbo.Text != condstr)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (cbo.Text == condstr)
                                {
                                    continue;
                                }
                            }
                            // These two SeqCtrl tags add a further skip whenever the combo text
                            // contains "total", after the equality test has already passed.
                            if (strControl == "SkipOCReset" && cbo.Text.Contains("total"))
                            {
                                continue;
                            }
                            if (strControl == "SkipRlyReset" && cbo.Text.Contains("total"))
                            {
                                continue;
                            }
                        }
                        else if (strCondition.StartsWith("rad"))
                        {
                            // Any value other than "true" leaves condbool false, so "radX=1"
                            // requires the button to be unchecked.
                            RadioButton rad = (RadioButton)matches[0];
                            if (!not)
                            {
                                if (rad.Checked != condbool)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (rad.Checked == condbool)
                                {
                                    continue;
                                }
                            }
                        }
                        else if (strCondition.StartsWith("chk"))
                        {
                            // Same rule as radio buttons: the entry is kept when Checked equals
                            // the value, or differs from it under "!=".
                            CheckBox chk = (CheckBox)matches[0];
                            if (!not)
                            {
                                if (chk.Checked != condbool)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (chk.Checked == condbool)
                                {
                                    continue;
                                }
                            }
                        }
                    }
                }

                // Script call and return: "$subr Name" jumps to the entry whose SeqCtrl is Name,
                // and "$endsub" comes back. Subroutines cannot nest, because returnIndex holds only one
                // return point.
                if (strControl.Contains("$subr"))
                {
                    // The four alarm calls are redirected to a "Clock" or "Interval" subroutine by
                    // the matching combo text; any other text keeps the base name, such as
                    // "R1Alarm".
                    if (strControl == "$subr R1Alarm")
                    {
                        if (cboROutAlarm1.Text == "clock")
                        {
                            strControl = "$subr R1AlarmClock";
                        }
                        else if (cboROutAlarm1.Text == "interval")
                        {
                            strControl = "$subr R1AlarmInterval";
                        }
                    }
                    else if (strControl == "$subr R2Alarm")
                    {
                        if (cboROutAlarm2.Text == "clock")
                        {
                            strControl = "$subr R2AlarmClock";
                        }
                        else if (cboROutAlarm2.Text == "interval")
                        {
                            strControl = "$subr R2AlarmInterval";
                        }
                    }
                    else if (strControl == "$subr OC1Alarm")
                    {
                        if (cboPOutAlarm1.Text == "clock")
                        {
                            strControl = "$subr OC1AlarmClock";
                        }
                        else if (cboPOutAlarm1.Text == "interval")
                        {
                            strControl = "$subr OC1AlarmInterval";
                        }
                    }
                    else if (strControl == "$subr OC2Alarm")
                    {
                        if (cboPOutAlarm2.Text == "clock")
                        {
                            strControl = "$subr OC2AlarmClock";
                        }
                        else if (cboPOutAlarm2.Text == "interval")
                        {
                            strControl = "$subr OC2AlarmInterval";
                        }
                    }

                    // Drops the five-character "$subr" and the space after it, so "$subr
                    // R1AlarmClock" becomes "R1AlarmClock".
                    strControl = strControl.Substring(6);   // trunc $subr
                    // search the table for the subroutine name
                    for (j = i; j < PrintSup.printMacros.Length; j++)
                    {
                        if (PrintSup.printMacros[j].SeqCtrl == strControl)
                        {
                            break;
                        }
                    }
                    // A name with no matching label leaves i unchanged, so the call is ignored and
                    // the walk continues with the next entry.
                    if (j < PrintSup.printMacros.Length)
                    {
                        // The loop's i++ runs next, so execution resumes at the entry after the
                        // label and the label entry itself prints nothing.
                        returnIndex = i;     // save the return address
                        i = j;               // jump to the subroutine
                    }
                }
                else if (strControl.Contains("$endsub"))
                {
                    // After i++, the walk resumes at the entry following the "$subr" call.
                    // returnIndex starts at 0, so an "$endsub" reached without a prior call
                    // resumes at entry 1.
                    i = returnIndex;       // return to the calling routine
                }
                else
                {
                    // Conditions were tested above, so a condition on a "$subr" entry can skip the
                    // whole call, while ordinary entries reach this branch.
                    strParse = PrintSup.printMacros[i].Label;
                    strControl = PrintSup.printMacros[i].ControlName;
                    strUnits = PrintSup.printMacros[i].UnitsLabel;

                    // An entry with all three fields empty skips this block and, unless
                    // suppressed, still adds a blank line plus any "LF" spacing.
                    if (strParse.Length > 0 || strControl.Length > 0 || strUnits.Length > 0)
                    {
                        // The label fills the first column; the tab moves the value to the first
                        // tab stop at 350.
                        sectionStr = strParse + "\t";
                        if (strControl.Length > 0)
                        {
                            // A name that matches no control is treated as a pseudo-control. Each
                            // pseudo-control name writes a fixed block built from known controls.
                            matches = this.Controls.Find(strControl, true);
                            if (matches.Length == 0)
                            {       // not responsible for a control but could be responsible to other
                                    // objects.  Currently display and log setups are handled here
                                if (strControl.StartsWith("spec1"))
                                {
                                    // Prints a two-row display/output table from the four
                                    // analog-output text boxes, after the label.
                                    sectionStr += "display\toutput\r\n";
                                    sectionStr += "\t" + txtmAOutDisp1.Text + "\t" + txtmAOutOutput1.Text + "\r\n";
                                    sectionStr += "\t" + txtmAOutDisp2.Text + "\t" + txtmAOutOutput2.Text;
                                }
                                else if (strControl.StartsWith("LogSetup"))
                                {
                                    // Replaces the label-and-tab start, so the log block opens
                                    // with a blank line and the label on its own line.
                                    sectionStr = "\r\n" + strParse + "\r\n";
                                    sectionStr += "log wrap" + "\t" + (radLogContinuous.Checked ? "on" : "off") + "\r\n";
                                    sectionStr += "log time" + "\r\n";
                                    sectionStr += "  log time 1" + "\t" + cboLogSetTime[0].Text + "\t" + dtpLogSetTime[0].Text + "\r\n";
                                    sectionStr += "  log time 2" + "\t" + cboLogSetTime[1].Text + "\t" + dtpLogSetTime[1].Text + "\r\n";
                                    sectionStr += "  log time 3" + "\t" + cboLogSetTime[2].Text + "\t" + dtpLogSetTime[2].Text + "\r\n";
                                    sectionStr += "  log time 4" + "\t" + cboLogSetTime[3].Text + "\t" + dtpLogSetTime[3].Text + "\r\n";

                                    sectionStr += "events" + "\r\n";
                                    sectionStr += "  total reset" + "\t" + (chkELTotReset.Checked ? "on" : "off") + "\r\n";
                                    sectionStr += "  grand total reset" + "\t" + (chkELGTotReset.Checked ? "on" : "off") + "\r\n";
                                    sectionStr += "  hold / unhold" + "\t" + (chkELHoldUnhold.Checked ? "on" : "off") + "\r\n";
                                    sectionStr += "  open copllector 1" + "\t" + (chkELOC1.Checked ? "on" : "off") + "\r\n";
                                    sectionStr += "  open copllector 2" + "\t" + (chkELOC2.Checked ? "on" : "off") + "\r\n";
                                    sectionStr += "  relay 1" + "\t" + (chkELRelay1.Checked ? "on" : "off") + "\r\n";
                                    sectionStr += "  relay 2" + "\t" + (chkELRelay2.Checked ? "on" : "off") + "\r\n";

                                    if (chkTimeInterval.Checked)
                                    {
                                        sectionStr += "log interval" + "\ton\t" + dtpLogInterval.Text + "   hh:mm\r\n";
                                    }
                                    else
                                    {
                                        sectionStr += "log interval\toff\r\n";
                                    }
                                    sectionStr += "schedule" + "\t";
                                    // The four combinations of the hourly and daily boxes give
                                    // "houly daily", "houly", "daily" or "none".
                                    if (chkSLHourly.Checked && chkSLDaily.Checked)
                                    {
                                        sectionStr += "houly" + "\t" + "daily" + "\r\n";
                                    }
                                    else if (chkSLHourly.Checked && !chkSLDaily.Checked)
                                    {
                                        sectionStr += "houly" + "\r\n";
                                    }
                                    else if (!chkSLHourly.Checked && chkSLDaily.Checked)
                                    {
                                        sectionStr += "daily" + "\r\n";
                                    }
                                    else
                                    {
                                        sectionStr += "none" + "\r\n";
                                    }
                                }
                                else if (strControl.Contains("OutputClock"))
                                {               // process the dynamic output clock controls 
                                    // The tag in the name picks a block of four entries in the
                                    // clock control arrays: OC1 0, OC2 4, Rly1 8, Rly2 12, TotR
                                    // 16, GTR 20. A name with none of these tags reuses the
                                    // clockadjust left by an earlier entry, or 0.
                                    enable = false;
                                    if (strControl.Contains("OC1"))
                                    {
                                        clockadjust = 0;
                                    }
                                    else if (strControl.Contains("OC2"))
                                    {
                                        clockadjust = 4;
                                    }
                                    else if (strControl.Contains("Rly1"))
                                    {
                                        clockadjust = 8;
                                    }
                                    else if (strControl.Contains("Rly2"))
                                    {
                                        clockadjust = 12;
                                    }
                                    else if (strControl.Contains("TotR"))
                                    {
                                        clockadjust = 16;
                                    }
                                    else if (strControl.Contains("GTR"))
                                    {
                                        clockadjust = 20;
                                    }

                                    sectionStr += "day" + "\t" + "time" + "\r\n";
                                    for (j = 0; j < 4; j++)
                                    {
                                        // Only checked clock slots are listed, each as day and
                                        // hh:mm time.
                                        if (chkOutputClock[j + clockadjust].Checked)
                                        {
                                            sectionStr += "\t" + cboOutputClock[j + clockadjust].Text +
                                                "\t" + dtpOutputClock[j + clockadjust].Text + "  hh:mm\r\n";
                                            enable = true;
                                        }
                                    }
                                    if (clockadjust < 16)
                                    {          // remote total and grand total reset clocks have no clock duration times
                                        // Shifting right by two maps blocks 0, 4, 8 and 12 to
                                        // duration boxes 0 to 3; for Rly2, 12 >> 2 gives index 3.
                                        sectionStr += "clock duratioin" + "\t" + txtClockDuration[clockadjust >> 2].Text + "  sec\r\n";
                                    }

                                    // With no clock slot checked, the whole entry, label included,
                                    // is left out of the report.
                                    if (!enable)
                                    {
                                        noPrint = true;
                                    }
                                }
                                else
                                {
                                    // An unrecognised pseudo-control name prints "??" after the
                                    // label.
                                    sectionStr = sectionStr + "??";
                                }
                            }
                            else
                            {
                                // The value column shows the control's text for combo boxes, date
                                // pickers and text boxes; radio buttons and check boxes are turned
                                // into words below.
                                if (strControl.StartsWith("cbo"))
                                {
                                    ComboBox cbo = (ComboBox)matches[0];
                                    sectionStr += cbo.Text;
                                }
                                else if (strControl.StartsWith("dtp"))
                                {
                                    DateTimePicker dtp = (DateTimePicker)matches[0];
                                    sectionStr += dtp.Text;
                                }
                                else if (strControl.StartsWith("txt"))
                                {
                                    TextBox txt = (TextBox)matches[0];
                                    sectionStr += txt.Text;
                                }
                                else if (strControl.StartsWith("rad"))
                                {
                                    RadioButton rad = (RadioButton)matches[0];
                                    // A few radio buttons map to their own word pairs; all others
                                    // fall through to enable/disable.
                                    if (rad.Name == "radRlyBatchAuto1")
                                    {
                                        if (rad.Checked)
                                        {
                                            sectionStr += "auto";
                                        }
                                        else
                                        {
                                            sectionStr += "manual";
                                        }
                                    }
                                    else if (rad.Name == "radRlyBatchUp1")
                                    {
                                        if (rad.Checked)
                                        {
                                            sectionStr += "up";
                                        }
                                        else
                                        {
                                            sectionStr += "down";
                                        }
                                    }
                                    else if (rad.Name == "radRlyBatchPreclose2")
                                    {
                                        if (rad.Checked)
                                        {
                                            sectionStr += "preclose";
                                        }
                                        else
                                        {
                                            sectionStr += "preset";
                                        }
                                    }
                                    else if (rad.Name == "radGTotalResetEnb")
                                    {
                                        // The non-resettable button wins over this one, giving
                                        // three outcomes from two buttons.
                                        if (radNonResetGT.Checked)
                                        {
                                            sectionStr = sectionStr + "non-resettable";
                                        }
                                        else if (rad.Checked)
                                        {
                                            sectionStr = sectionStr + "enable";
                                        }
                                        else
                                        {
                                            sectionStr = sectionStr + "disable";
                                        }
                                    }
                                    else if (rad.Name == "radRS485Always")
                                    {
                                        // If neither the always nor the interval button is
                                        // checked, nothing is written after the label.
                                        if (rad.Checked)
                                        {
                                            sectionStr += "always";
                                        }
                                        else if (radRS485Interval.Checked)
                                        {
                                            sectionStr = sectionStr + "interval " + dtpRS485Interval.Text + " hh:mm:ss";
                                        }
                                    }
                                    else if (rad.Name.Contains("radPOutManOn") || rad.Name.Contains("radROutManOn"))
                                    {
                                        if (rad.Checked)
                                        {
                                            sectionStr += "On";
                                        }
                                        else
                                        {
                                            sectionStr += "Off";
                                        }
                                    }
                                    else
                                    {           // standard enable / disable setting
                                        if (rad.Checked)
                                        {
                                            sectionStr = sectionStr + "enable";
                                        }
                                        else
                                        {
                                            sectionStr = sectionStr + "disable";
                                        }
                                    }
                                }
                                else if (strControl.StartsWith("chk"))
                                {
                                    CheckBox chk = (CheckBox)matches[0];
                                    // The wording depends on the product: on/off for Beltara,
                                    // delayed/normal for 125, and on any other product the line is
                                    // dropped.
                                    if (chk.Name == "chkSafeTouch")
                                    {
                                        if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
                                        {
                                            if (chk.Checked)
                                            {
                                                sectionStr = sectionStr + "on";
                                            }
                                            else
                                            {
                                                sectionStr = sectionStr + "off";
                                            }
                                        }
                                        else if (ScrnSup.ID_SFT == 125)
                                        {
                                            if (chk.Checked)
                                            {
                                                sectionStr = sectionStr + "delayed";
                                            }
                                            else
                                            {
                                                sectionStr = sectionStr + "normal";
                                            }
                                        }
                                        else
                                        {
                                            noPrint = true;
                                        }
                                    }
                                    else if (chk.Name == "chkBacklight" || chk.Name == "chkBatInd" || chk.Name == "chkSensorPwr")
                                    {
                                        if (chk.Checked)
                                        {
                                            sectionStr = sectionStr + "on";
                                        }
                                        else
                                        {
                                            sectionStr = sectionStr + "off";
                                        }
                                    }
                                    else
                                    {           // standard enable / disable setting
                                        if (chk.Checked)
                                        {
                                            sectionStr = sectionStr + "enable";
                                        }
                                        else
                                        {
                                            sectionStr = sectionStr + "disable";
                                        }
                                    }
                                }
                                else if (strControl.StartsWith("dgv"))
                                {
                                    // Each scale table prints its own point count of rows from
                                    // cell 1 (input) and cell 2 (display). A count of zero prints
                                    // only the heading row.
                                    sectionStr = sectionStr + "input" + "\t" + "display" + "\r\n";
                                    // Any grid name other than "dgvScaleData" uses the PV2 count
                                    // and the dgvPV2Scale grid.
                                    for (j = 0; j < (strControl == "dgvScaleData" ? ScrnSup.CF_PV1ScaleCount : ScrnSup.CF_PV2ScaleCount); j++)
                                    {
                                        // Rows are joined with "\r\n" before each row after the
                                        // first; the closing "\r\n" is added when the section is
                                        // appended.
                                        if (j > 0)
                                        {
                                            sectionStr = sectionStr + "\r\n";
                                        }
                                        if (strControl == "dgvScaleData")
                                        {
                                            // A null cell Value concatenates as an empty string,
                                            // leaving an empty column.
                                            sectionStr = sectionStr + "\t" + dgvScaleData.Rows[j].Cells[1].Value;
                                            sectionStr = sectionStr + "\t" + dgvScaleData.Rows[j].Cells[2].Value;
                                        }
                                        else
                                        {
                                            sectionStr = sectionStr + "\t" + dgvPV2Scale.Rows[j].Cells[1].Value;
                                            sectionStr = sectionStr + "\t" + dgvPV2Scale.Rows[j].Cells[2].Value;
                                        }
                                    }
                                }
                            }
                        }

                        if (strUnits.Length != 0)
                        {         // no control to display so print the units in the 3rd column
                            // If the units name matches a control, that control is cast to Label
                            // and its text is used; otherwise the name itself is printed
                            // literally, for example "gal".
                            matches = this.Controls.Find(strUnits, true);
                            if (matches.Length == 0)
                            {
                                sectionStr = sectionStr + "\t" + strUnits;
                            }
                            else
                            {
                                Label ul = (Label)matches[0];
                                sectionStr = sectionStr + "\t" + ul.Text;
                            }
                        }

                        // Output message entries add the matching message text as a further
                        // column, choosing message 1 when the label contains "OC1" and message 2
                        // otherwise.
                        if (PrintSup.printMacros[i].SeqCtrl == "OCMessage")
                        {
                            if (strParse.Contains("OC1"))
                            {
                                sectionStr = sectionStr + "\t" + txtPOutMessage1.Text;
                            }
                            else
                            {
                                sectionStr = sectionStr + "\t" + txtPOutMessage2.Text;
                            }
                        }

                        if (PrintSup.printMacros[i].SeqCtrl == "RMessage")
                        {
                            // "relay 1" in the label selects relay message 1; any other label
                            // selects message 2.
                            if (strParse.Contains("relay 1"))
                            {
                                sectionStr = sectionStr + "\t" + txtROutMessage1.Text;
                            }
                            else
                            {
                                sectionStr = sectionStr + "\t" + txtROutMessage2.Text;
                            }
                        }
                    }

                    // SpecFormat must start with "LF" followed by an integer; "LF2" adds two bare
                    // "\n", giving two blank lines after the split. Text that is not a number
                    // after the first two characters makes int.Parse throw.
                    strParse = PrintSup.printMacros[i].SpecFormat;
                    if (strParse.Contains("LF"))
                    {
                        iSpace = int.Parse(strParse.Substring(2));
                        for (j = 0; j < iSpace; j++)
                        {
                            sectionStr += "\n";
                        }
                    }
                    // Suppressed entries contribute nothing, so any line feeds added above are
                    // discarded with them.
                    if (noPrint == false)
                    {
                        sectionStr += "\r\n";
                        letter += sectionStr;
                    }
                }
            }

            // The report is fully built before the dialog opens; cancelling discards it and only
            // shows a status message.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                pDoc.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;

                // Splitting on '\n' leaves each '\r' at the end of its line. StartLine is reset so
                // paging begins at the first line.
                parseStr = letter.Split('\n');
                LineCount = parseStr.Length;
                StartLine = 0;

                // The first tab stop is 350 from the start of the text and three more follow 100
                // apart, matching the label/value/units/message columns.
                float[] tabstop = { 350, 100, 100, 100 };
                fmt.SetTabStops(0, tabstop);
                try
                {
                    // Print raises the page events for every page before returning, so the status
                    // message follows the last page.
                    pDoc.Print();
                    ShowStatus.show_status("printer Done", "Status", 3);
                }
                catch (System.Exception ex)
                {
                    // Any printing failure is rethrown with the original as the inner exception,
                    // and the done message is not shown.
                    throw new System.Exception("Exception Occured While Printing", ex);
                }
            }
            else
            {
                ShowStatus.show_status("No printer selected", "Error", 3);
            }
        }
        #endregion

        #region pDoc_PrintPage
        /// <summary>
        /// Draws one page of parseStr starting at StartLine and tells the print job whether another
        /// page follows. StartLine, LineCount and parseStr must have been set by print_config
        /// before printing begins.
        /// </summary>
        private void pDoc_PrintPage(object sender, PrintPageEventArgs ev)
        {
            int i;
            string printLetter = "";
            i = StartLine;
            // Takes at most PageSizeLines lines and stops early at the last line, LineCount - 1.
            while (i < StartLine + PageSizeLines)
            {
                printLetter += parseStr[i] + "\n";
                if (i == LineCount - 1)
                {
                    break;
                }
                i++;
            }
            // After a full page, i is the first line not yet printed; after the break it is the
            // last line, which was drawn. For example, with 120 lines and 50 per page, pages cover
            // 0-49, 50-99 and 100-119, leaving StartLine at 50, 100, then 119.
            StartLine = i;

            // Text is drawn 100 units in from the top-left corner (printer graphics default to
            // hundredths of an inch), in a rectangle the size of the printable area. fmt carries
            // the tab stops set in print_config. Font and brush are created anew for each page and
            // released once it is drawn.
            using (Font printFont = new Font("Times New Roman", 12))
            using (SolidBrush printBrush = new SolidBrush(Color.Black))
            {
                ev.Graphics.DrawString(printLetter, printFont,
                    printBrush,
                    new RectangleF(100, 100,
                        pDoc.DefaultPageSettings.PrintableArea.Width,
                        pDoc.DefaultPageSettings.PrintableArea.Height),
                        fmt);
            }

            // More pages are requested until StartLine rests on the last line index, which happens
            // only through the break above.
            if (StartLine != LineCount - 1)
            {
                ev.HasMorePages = true;
            }
            else
            {
                ev.HasMorePages = false;
            }

        }
        #endregion

        #region setup_condition
        // if not a condition will just return the inStr parameter.  

        private string setup_condition(string inStr, out int intCond, out bool blnCond, out string txtCond, out bool not)
        {
            // All out values are reset first, so a string without '=' returns them as 0, false,
            // empty and false.
            string nameStr = inStr;
            string evalstr;
            intCond = 0;
            blnCond = false;
            txtCond = "";
            not = false;
            if (nameStr.Length > 0 && nameStr.Contains("="))
            {
                // "!=" is tested first because it also contains "="; the split then happens at the
                // first "!=" or "=", so "a=b=c" gives name "a" and value "b=c".
                if (inStr.Contains("!="))
                {
                    nameStr = inStr.Substring(0, nameStr.IndexOf("!="));
                    evalstr = inStr.Substring(inStr.IndexOf("!=") + 2);
                    not = true;
                }
                else
                {
                    nameStr = inStr.Substring(0, nameStr.IndexOf("="));
                    evalstr = inStr.Substring(inStr.IndexOf("=") + 1);
                }
                // "true" and "false" set only blnCond and leave txtCond empty, so a combo-box
                // condition of "=true" compares the combo text with an empty string.
                switch (evalstr)
                {
                    case "true":
                        blnCond = true;
                        break;

                    case "false":
                        blnCond = false;
                        break;

                    default:
                        // A value that is not a number gives intCond 0, and the raw value is kept
                        // in txtCond; "_Visible" and "clock" arrive this way.
                        if (!int.TryParse(evalstr, out intCond))
                        {
                            intCond = 0;
                        }
                        txtCond = evalstr;
                        break;
                }
            }
            // Returns the control name part of the condition, which the caller looks up among the
            // form's controls.
            return nameStr;
        }
        #endregion
    }
}
