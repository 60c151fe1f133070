/*
 * Event handlers for the main form's configuration screens. Each one copies a user's edit from a
 * control into a matching ScrnSup CF_ field. Text boxes work in KeyPress/Leave pairs: KeyPress
 * sends the key to handle_numeric_entry or handle_text_entry and, on a 0 result, parses or pads
 * the text into the field. Leave repeats the check with a synthetic '\r', so an edit is also
 * stored when focus moves away. Combo boxes turn SelectedIndex into a device code through ScrnSup
 * lookup maps. Erase-log and non-resettable grand total are two-step: a click shows a No/Yes
 * prompt through ShowStatus.show_status, and a separate method acts on the answer later.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        /// <summary>
        /// The Modbus delay is committed only when focus leaves the box. Passing '\r' makes
        /// handle_numeric_entry treat the exit like an Enter key. On a 0 result the text goes into
        /// CF_ModbusDelay through byte.Parse, which only accepts whole numbers from 0 to 255.
        /// </summary>
        void txtXmitDelay_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtXmitDelay, '\r') == 0) 
            {
                ScrnSup.CF_ModbusDelay = byte.Parse(txtXmitDelay.Text);
            }
        }
        //*  New style erase log button bitmaps  *****
        private void picLogErase_Click(object sender, EventArgs e)
        {
            // While this flag is set, MouseLeave keeps the "click" image showing instead of the
            // normal one. The pressed look therefore lasts until erase_log clears the flag after
            // the user answers.
            EraseLogClickFlag = true;
            picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EraseLogClick.png"));
            // Nothing is erased here. The prompt only asks the question, and erase_log receives
            // the chosen answer as a string and does the rest.
            ShowStatus.show_status("EraseLog", "Are you sure you want to erase the log?", "Confirm", "No/Yes");
        }
        /// <summary>
        /// Completes the erase-log prompt. Only the exact, case-sensitive string "Yes" starts the
        /// erase, and any other answer just restores the button. Even a "Yes" does not erase
        /// directly: it queues a password pre-check command tagged with the erase-log function.
        /// </summary>
        public void erase_log(string locRes)
        {
            if (locRes == "Yes")
            {
                // PreChkFlag records which protected function the queued HCL_PRECHK_PW command is
                // for. It is set before cmd_queue so the flag is already in place when the command
                // is queued.
                PreChkFlag = TRY_PW_FUNCTIONS.TPW_ERASE_LOG;
                cmd_queue(HID_CMD_LIST.HCL_PRECHK_PW);
                
            }
            // The flag is cleared and the normal image restored for every answer. After this, the
            // hover and leave handlers control the button image again.
            EraseLogClickFlag = false;
            picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EraseLogNorm.png"));
        }
        /// <summary>
        /// Hover feedback for the erase-log picture button. A new Bitmap is built from the embedded
        /// resource on every entry.
        /// </summary>
        private void picLogErase_MouseEnter(object sender, EventArgs e)
        {
            picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EraseLogHover.png"));

        }

        private void picLogErase_MouseLeave(object sender, EventArgs e)
        {
            // While a confirmation is pending, the pressed image stays in place instead of
            // reverting to normal.
            if (!EraseLogClickFlag)
            {
                picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EraseLogNorm.png"));
            }
           
        }
        
        /// <summary>
        /// A click on the packet-count box resets its displayed text to "0". Only the text is
        /// changed here; no stored counter is touched.
        /// </summary>
        private void txtPacCount_Click(object sender, EventArgs e)
        {
            txtPacCount.Text = "0";
        }

        /// <summary>
        /// Deletes the saved last-used data file from the startup folder, if it exists, and then
        /// calls read_LastUsed_data. The read runs whether or not a file was deleted.
        /// </summary>
        private void butForceDefalts_Click(object sender, EventArgs e)
        {
            // Remove the LastUsedData.dat file and re-read it

            if (File.Exists(Application.StartupPath + "\\MVXLLastUsedData.dat"))
                File.Delete(Application.StartupPath + "\\MVXLLastUsedData.dat");
            LastUseData.read_LastUsed_data();
        }

        /// <summary>
        /// Shows the SerialComm window before calling init_serialcomm on it. The button then
        /// returns to its normal image rather than staying on the hover image.
        /// </summary>
        private void picEdit_Click(object sender, EventArgs e)
        {
            SerialComm.Show();
            SerialComm.init_serialcomm();

            picEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EditImage.png"));
        }

        /// <summary>
        /// Hover image for the edit button; MouseLeave below restores the normal image.
        /// </summary>
        private void picEdit_MouseEnter(object sender, EventArgs e)
        {
            picEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EditHover.png"));
        }

        private void picEdit_MouseLeave(object sender, EventArgs e)
        {
            picEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EditImage.png"));
        }

        //==To configuration panel================================================   
        private void radCommasOn_Click(object sender, EventArgs e)
        {
            // Both radio buttons are set explicitly in one step. This keeps the pair and
            // CF_CommaEnable in agreement whatever the controls did on their own.
            radCommasOn.Checked = true;
            radCommasOff.Checked = false;
            ScrnSup.CF_CommaEnable = true;
        }

        /// <summary>
        /// Mirror of radCommasOn_Click: the off button is checked, the on button cleared, and comma
        /// display disabled.
        /// </summary>
        private void radCommasOff_Click(object sender, EventArgs e)
        {
            radCommasOn.Checked = false;
            radCommasOff.Checked = true;
            ScrnSup.CF_CommaEnable = false;
        }

        /// <summary>
        /// Toggles total-reset permission from the state it reads. When the box reads unchecked,
        /// the handler checks it, enables CF_TotalResetEnable and allows chkResetTotal. Otherwise
        /// it turns everything off.
        /// </summary>
        private void chkTotalResetEnb_Click(object sender, EventArgs e)
        {
            if (!chkTotalResetEnb.Checked)
            {
                chkTotalResetEnb.Checked = true;
                ScrnSup.CF_TotalResetEnable = true;
                chkResetTotal.Enabled = true;
            }
            else
            {
                // Turning reset permission off also unchecks and disables chkResetTotal and
                // disables picResetTotal. No reset request can remain selected once resets are not
                // allowed. Turning it on re-enables only chkResetTotal, not picResetTotal.
                chkTotalResetEnb.Checked = false;
                ScrnSup.CF_TotalResetEnable = false;
                chkResetTotal.Enabled = false;
                chkResetTotal.Checked = false;
                picResetTotal.Enabled = false;
            }
        }

        /// <summary>
        /// Allowing grand-total reset rules out a non-resettable grand total. The non-resettable
        /// option is unchecked and disabled before CF_GTotalResetEnable is set.
        /// </summary>
        private void radGTotalResetEnb_Click(object sender, EventArgs e)
        {
            radNonResetGT.Checked = false;
            radNonResetGT.Enabled = false;
            ScrnSup.CF_GTotalResetEnable = true;
            chkResetGT.Enabled = true;
        }

        /// <summary>
        /// Disallowing grand-total reset makes the non-resettable option available again. It also
        /// clears and disables the reset checkbox and disables picResetGTotal, so no grand-total
        /// reset stays selected.
        /// </summary>
        private void radGTotalResetDis_Click(object sender, EventArgs e)
        {
            radNonResetGT.Enabled = true;
            ScrnSup.CF_GTotalResetEnable = false;
            chkResetGT.Enabled = false;
            chkResetGT.Checked = false;
            picResetGTotal.Enabled = false;
        } 

        /// <summary>
        /// Checking the non-resettable option is tentative. The radio is checked and
        /// panGTResetEnable disabled, but SendNewNRGT is not set until finish_non_reset_GT receives
        /// the answer. Unchecking needs no prompt and undoes everything at once.
        /// </summary>
        private void radNonResetGT_Click(object sender, EventArgs e)
        {
            if (!radNonResetGT.Checked)
            {
                radNonResetGT.Checked = true;
                panGTResetEnable.Enabled = false;

                // Prompt under the "NRGTSet" key with No/Yes buttons. The answer is handled later,
                // not in this handler.
                ShowStatus.show_status("NRGTSet", "Do you want to make the grand total non-resettable?" + "\r\n"
                        + "CAUTION!  If grand total is set as non - resettable, it can never be reset.", "Non-Resettable Grand Total", "No/Yes");
            }
            else
            {
                SendNewNRGT = false;
                radNonResetGT.Checked = false;
                panGTResetEnable.Enabled = true;
            }
        }
        /// <summary>
        /// Finishes the non-resettable prompt. Any string containing "Set" (case-sensitive) marks
        /// the new setting to be sent through SendNewNRGT. Any other string reverses the tentative
        /// check made in radNonResetGT_Click and re-enables panGTResetEnable.
        /// </summary>
        public void finish_non_reset_GT(string nrgtFlag)
        {
            if (nrgtFlag.Contains("Set"))
            {
                SendNewNRGT = true;
            }
            else
            {
                SendNewNRGT = false;
                radNonResetGT.Checked = false;
                panGTResetEnable.Enabled = true;
            }
            // Whichever way the user answers, the grand-total reset checkbox ends up unchecked and
            // disabled.
            chkResetGT.Enabled = false;
            chkResetGT.Checked = false;
        }

        /// <summary>
        /// Same paired-radio pattern as the comma buttons, applied to CF_CutoffEnable.
        /// </summary>
        private void radCutoffEnb_Click(object sender, EventArgs e)
        {
            radCutoffEnb.Checked = true;
            radCutoffDis.Checked = false;
            ScrnSup.CF_CutoffEnable = true;
        }

        private void radCutoffDis_Click(object sender, EventArgs e)
        {
            radCutoffEnb.Checked = false;
            radCutoffDis.Checked = true;
            ScrnSup.CF_CutoffEnable = false;
        }

        /// <summary>
        /// The list position is stored directly as the filter code. Filter entry N in the combo
        /// therefore becomes code N, so the list order must follow the code order.
        /// </summary>
        private void cboFilter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_FilterSelection = (byte)cboFilter.SelectedIndex;
        }

        private void txtBypass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared KeyPress pattern used throughout this form. A 0 result means the entry is
            // accepted and stored. A negative result swallows the key by setting e.Handled. A
            // positive result lets the key reach the text box normally.
            int errval = handle_numeric_entry(txtBypass, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                // Stored in tenths of a percent, rounded to the nearest tenth. Example: "12.5"
                // gives 125.
                ScrnSup.CF_FilterTenthPercent = (ushort)Math.Round(float.Parse(txtBypass.Text) * 10.0);
                // The committing key has already been acted on, so it is not passed on to the text
                // box.
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }

        /// <summary>
        /// Leaving the box commits a pending edit as if Enter were pressed. It uses the same
        /// tenths-of-a-percent rounding as the KeyPress path, so "7.46" becomes 75 either way.
        /// </summary>
        private void txtBypass_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtBypass, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                    ScrnSup.CF_FilterTenthPercent = (ushort)Math.Round(float.Parse(txtBypass.Text) * 10.0);
            }
        }

        private void cboFkey1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // UserFuncMap turns a list position into a function code. The same map serves F1, F2,
            // F3 and the digital input, so all four combos must list functions in the same order.
            ScrnSup.CF_UserF1 = ScrnSup.UserFuncMap[cboFkey1.SelectedIndex]; 
        }

        private void cboFkey2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_UserF2 = ScrnSup.UserFuncMap[cboFkey2.SelectedIndex]; 
        }

        private void cboFkey3_SelectionChangeCommitted(object sender, EventArgs e)
        { 
            ScrnSup.CF_UserF3 = ScrnSup.UserFuncMap[cboFkey3.SelectedIndex];
        }

        private void cboDigInput_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_UserDI = ScrnSup.UserFuncMap[cboDigInput.SelectedIndex];
        }

        private void txtTopCustTag_KeyPress(object sender, KeyPressEventArgs e)
        {   
            // Text fields follow the numeric pattern, but the value stored is the text after
            // pad_text_to_meter, not the raw box contents.
            int errval = handle_text_entry(txtTopCustTag, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_Tag = pad_text_to_meter(txtTopCustTag);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;

        }
        private void txtTopCustTag_Leave(object sender, EventArgs e)
        {   //* A real change gets caught by KeyPress handler. 
            //*  Here - if text still flagged as changed, reset and clear flag
            int errval = handle_text_entry(txtTopCustTag, '\r');
            // A pending text change is committed on exit with the same padding as the KeyPress
            // path.
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_Tag = pad_text_to_meter(txtTopCustTag);
            }
        }

        /// <summary>
        /// The bargraph 0% scale value is not written to a CF_ field here. An accepted entry makes
        /// calc_BG_settings recompute the bargraph settings instead.
        /// </summary>
        private void txtBGScale0_KeyPress(object sender, KeyPressEventArgs e)
        {
            int errval = handle_numeric_entry(txtBGScale0, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                calc_BG_settings();
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }        
        private void txtBGScale0_Leave(object sender, EventArgs e)
        {   //* A real change gets caught by KeyPress handler. 
            //*  Here - if text still flagged as changed, reset and clear flag
            int errval = handle_numeric_entry(txtBGScale0, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                calc_BG_settings();
            }
        }

        /// <summary>
        /// Same as the 0% box, for the 100% end of the bargraph scale.
        /// </summary>
        private void txtBGScale100_KeyPress(object sender, KeyPressEventArgs e)
        {
            int errval = handle_numeric_entry(txtBGScale100, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                calc_BG_settings();
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }        
        private void txtBGScale100_Leave(object sender, EventArgs e)
        {   //* A real change gets caught by KeyPress handler. 
            //*  Here - if text still flagged as changed, reset and clear flag
            int errval = handle_numeric_entry(txtBGScale100, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                calc_BG_settings();
            }
        }


        //***To PV1 Panel  **************
        private void cboScaleFunc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The PV1 function code is stored before set_PV1_panel runs, so the panel update sees
            // the new value already in place.
            ScrnSup.CF_PV1Function = ScrnSup.PV1FuncMap[cboScaleFunc.SelectedIndex];
            set_PV1_panel();
        }
        
        //***To PV2 Panel  **************
        private void cboPV2ScaleFunc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The new PV2 function is checked before it is committed. A nonzero function is
            // rejected when CF_PV2Source is 1 and PV1 units are anything other than HEIGHT,
            // PRESSURE or NO_UNITS. For example, source 1 with PV1 in HEIGHT is allowed, while
            // source 1 with any other unit type is refused.
            byte PV2FuncTrialVal = ScrnSup.PV2FuncMap[cboPV2ScaleFunc.SelectedIndex];
            if (PV2FuncTrialVal != 0 && ScrnSup.CF_PV2Source == 1 && ScrnSup.CF_PV1UnitsType != (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1UnitsType != (byte)MeterIO.Units.PRESSURE && ScrnSup.CF_PV1UnitsType!=(byte)MeterIO.Units.NO_UNITS )
            {
                MessageBox.Show("Invalid entry - Selection conflicts with PV1 settings.", "Error", MessageBoxButtons.OK);
                // On rejection, CF_PV2Function keeps its old value. The combo is moved back to the
                // list position that maps to that value, and the PV2 panel is not refreshed.
                cboPV2ScaleFunc.SelectedIndex = find_cbo_from_map(ScrnSup.PV2FuncMap, ScrnSup.CF_PV2Function);
                
            }
            else
            {
                ScrnSup.CF_PV2Function = PV2FuncTrialVal;
                set_PV2_panel();
            }
        }

        //******To Milliamp Panel...  *************
        private void cbomAUnderrange_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The underrange list position is stored directly as the code.
            ScrnSup.CF_DacUnderrange = (byte)cbomAUnderrange.SelectedIndex;
        }
        private void cbomAOverrange_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Overrange codes skip a range. List position 0 stays 0, and every later position is
            // shifted up by 3, so position 1 gives 4 and position 2 gives 5. Codes 1 to 3 can
            // never come from this list.
            int temp = cbomAOverrange.SelectedIndex;
            if (temp > 0)
                temp += 3;
            ScrnSup.CF_DacOverrange = (byte)temp;
        }

        //*******  To Pulse Output Screen  ***********
        private void txtPOutOnDelay1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 1 on-delay in whole seconds. uint.Parse accepts only non-negative whole
            // numbers within the uint range.
            int errval = handle_numeric_entry(txtPOutOnDelay1, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1DelayOnSec = uint.Parse(txtPOutOnDelay1.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutOnDelay1_Leave(object sender, EventArgs e)
        {
            // Commits a pending on-delay edit when focus leaves, using the same parse as KeyPress.
            int errval = handle_numeric_entry(txtPOutOnDelay1, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1DelayOnSec = uint.Parse(txtPOutOnDelay1.Text);
            }
        }

        private void txtPOutOffDelay1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 1 off-delay, stored the same way as the on-delay.
            int errval = handle_numeric_entry(txtPOutOffDelay1, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1DelayOffSec = uint.Parse(txtPOutOffDelay1.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutOffDelay1_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtPOutOffDelay1, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1DelayOffSec = uint.Parse(txtPOutOffDelay1.Text);
            }
        }
         
        private void txtPOutOnDelay2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 2 on-delay, a copy of the output 1 handlers with CF_OC2 fields.
            int errval = handle_numeric_entry(txtPOutOnDelay2, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2DelayOnSec = uint.Parse(txtPOutOnDelay2.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutOnDelay2_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtPOutOnDelay2, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2DelayOnSec = uint.Parse(txtPOutOnDelay2.Text);
            }
        }

        private void txtPOutOffDelay2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 2 off-delay, stored in CF_OC2DelayOffSec.
            int errval = handle_numeric_entry(txtPOutOffDelay2, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2DelayOffSec = uint.Parse(txtPOutOffDelay2.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutOffDelay2_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtPOutOffDelay2, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2DelayOffSec = uint.Parse(txtPOutOffDelay2.Text);
            }
        }

        private void txtPOutMessage1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 1 alarm message, stored after pad_text_to_meter.
            int errval = handle_text_entry(txtPOutMessage1, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1AlarmMessage = pad_text_to_meter(txtPOutMessage1);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutMessage1_Leave(object sender, EventArgs e)
        { 
            // Commits the output 1 message on exit, with the same padding.
            int errval = handle_text_entry(txtPOutMessage1, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1AlarmMessage = pad_text_to_meter(txtPOutMessage1);
            }
        }
        
        private void txtPOutMessage2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 2 alarm message, same pattern as output 1.
            int errval = handle_text_entry(txtPOutMessage2, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2AlarmMessage = pad_text_to_meter(txtPOutMessage2);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutMessage2_Leave(object sender, EventArgs e)
        {
            int errval = handle_text_entry(txtPOutMessage2, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2AlarmMessage = pad_text_to_meter(txtPOutMessage2);
            }
        }


        private void chkPOutADRed1_Click(object sender, EventArgs e)
        {
            // Toggle pattern used by every alarm checkbox below. The handler reads Checked, writes
            // the opposite to the box, and sets the matching CF_ flag to that same new value, so
            // the box and the flag always change together.
            if (chkPOutADRed1.Checked)
            {
                chkPOutADRed1.Checked = false;
                ScrnSup.CF_OC1AlarmRed = false;
            }
            else
            {
                chkPOutADRed1.Checked = true;
                ScrnSup.CF_OC1AlarmRed = true;
            }
        }
        private void chkPOutADRed2_Click(object sender, EventArgs e)
        {
            // Same toggle for output 2's red alarm flag.
            if (chkPOutADRed2.Checked)
            {
                chkPOutADRed2.Checked = false;
                ScrnSup.CF_OC2AlarmRed = false;
            }
            else
            {
                chkPOutADRed2.Checked = true;
                ScrnSup.CF_OC2AlarmRed = true;
            }
        }
        private void chkPOutADFlash1_Click(object sender, EventArgs e)
        {
            // Same toggle for output 1's flash flag.
            if (chkPOutADFlash1.Checked)
            {
                chkPOutADFlash1.Checked = false;
                ScrnSup.CF_OC1AlarmFlash = false;
            }
            else
            {
                chkPOutADFlash1.Checked = true;
                ScrnSup.CF_OC1AlarmFlash = true;
            }
        }
        private void chkPOutADFlash2_Click(object sender, EventArgs e)
        {
            // Same toggle for output 2's flash flag.
            if (chkPOutADFlash2.Checked)
            {
                chkPOutADFlash2.Checked = false;
                ScrnSup.CF_OC2AlarmFlash = false;
            }
            else
            {
                chkPOutADFlash2.Checked = true;
                ScrnSup.CF_OC2AlarmFlash = true;
            }
        }
        private void chkPOutFailSafe1_Click(object sender, EventArgs e)
        {
            // Same toggle for output 1's failsafe flag.
            if (chkPOutFailSafe1.Checked)
            {
                chkPOutFailSafe1.Checked = false;
                ScrnSup.CF_OC1AlarmFailsafe = false;
            }
            else
            {
                chkPOutFailSafe1.Checked = true;
                ScrnSup.CF_OC1AlarmFailsafe = true;
            }
        }
        private void chkPOutFailSafe2_Click(object sender, EventArgs e)
        {
            // Same toggle for output 2's failsafe flag.
            if (chkPOutFailSafe2.Checked)
            {
                chkPOutFailSafe2.Checked = false;
                ScrnSup.CF_OC2AlarmFailsafe = false;
            }
            else
            {
                chkPOutFailSafe2.Checked = true;
                ScrnSup.CF_OC2AlarmFailsafe = true;
            }
        }

        private void chkPOutMessage1_Click(object sender, EventArgs e)
        {
            // Same toggle for output 1's message-enable flag.
            if (chkPOutMessage1.Checked)
            {
                chkPOutMessage1.Checked = false;
                ScrnSup.CF_OC1AlarmMessFlag = false;
            }
            else
            {
                chkPOutMessage1.Checked = true;
                ScrnSup.CF_OC1AlarmMessFlag = true;
            }
        }
        private void chkPOutMessage2_Click(object sender, EventArgs e)
        {
            // Same toggle for output 2's message-enable flag.
            if (chkPOutMessage2.Checked)
            {
                chkPOutMessage2.Checked = false;
                ScrnSup.CF_OC2AlarmMessFlag = false;
            }
            else
            {
                chkPOutMessage2.Checked = true;
                ScrnSup.CF_OC2AlarmMessFlag = true;
            }
        }

        private void cboBGSource_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The mode comes from BGMap by list position. Whether the scale boxes can be edited
            // depends on the displayed item text: any entry whose text contains "PCT" or "OFF"
            // disables both boxes. Renaming list entries therefore changes this behavior.
            ScrnSup.CF_BargraphMode = ScrnSup.BGMap[cboBGSource.SelectedIndex];
            if (cboBGSource.Text.Contains("PCT") || cboBGSource.Text.Contains("OFF"))
            {
                txtBGScale0.Enabled = false;
                txtBGScale100.Enabled = false;
            }
            else
            {
                txtBGScale0.Enabled = true;
                txtBGScale100.Enabled = true;

            }
        }
        //*** For Relay Screen   ***********
        private void cboROutType1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Relay 1 changes go through fix_relay_out_screen first. The CF modes are then read
            // from the combos' SelectedIndex again, so any selection that call changed is what
            // gets stored. A true result means relay 2's screen must be rebuilt too, and the
            // digital input state is always refreshed last.
            bool revised_type1 = fix_relay_out_screen(ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex], ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex], true, false);
            ScrnSup.CF_Rly1Mode = ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex];
            ScrnSup.CF_Rly1AlarmMode = ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex];
            if (revised_type1 == true)
            {
                fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);                
            }
            fix_digin_state();
        }
        private void cboROutType2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Relay 2 changes never trigger a rebuild of relay 1. The fix_relay_out_screen result
            // is ignored here, but the CF values are still read after the call.
            fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
            ScrnSup.CF_Rly2Mode = ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex];
            ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];
            fix_digin_state();
        }
        private void cboROutFunction1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Identical flow to cboROutType1: fix relay 1, store its modes, rebuild relay 2 if
            // told to, then refresh the digital input.
            bool revised_type = fix_relay_out_screen(ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex], ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex], true, false);
            ScrnSup.CF_Rly1Mode = ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex];
            ScrnSup.CF_Rly1AlarmMode = ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex];
            if (revised_type == true)
            {
                fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
            }
            fix_digin_state();
        }
        private void cboROutFunction2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Identical flow to cboROutType2.
            fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
            ScrnSup.CF_Rly2Mode = ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex];
            ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];
            fix_digin_state();
        }
        private void cboROutAlarm1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Identical flow to cboROutType1.
            bool revised_type = fix_relay_out_screen(ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex], ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex], true, false);
            ScrnSup.CF_Rly1Mode = ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex];
            ScrnSup.CF_Rly1AlarmMode = ScrnSup.ROut1AlarmMap[cboROutAlarm1.SelectedIndex];
            if (revised_type == true)
            {
                fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
            }
            fix_digin_state();
        }
        private void cboROutAlarm2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Identical flow to cboROutType2.
            fix_relay_out_screen(ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex], false, false);
            ScrnSup.CF_Rly2Mode = ScrnSup.ROut2FuncMap[cboROutFunction2.SelectedIndex];
            ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];
            fix_digin_state();
        }

        private void cboROutResetAction1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Replaces the reset-action part of relay 1's alarm flags. The low five bits (mask
            // 0x1F) are kept and the mapped value is added on top. For example, flags 0xA3 keep
            // 0x03, and a mapped value of 0x40 gives 0x43. The byte cast drops anything above
            // 0xFF.
            ScrnSup.CF_Rly1AlarmFlags = (byte)((ScrnSup.CF_Rly1AlarmFlags & 0x1F) + ScrnSup.ResetActionMap[cboROutResetAction1.SelectedIndex]);
        }
        private void cboROutResetAction2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same merge for relay 2: the low five bits are kept and the mapped reset action is
            // added.
            ScrnSup.CF_Rly2AlarmFlags = (byte)((ScrnSup.CF_Rly2AlarmFlags & 0x1F) + ScrnSup.ResetActionMap[cboROutResetAction2.SelectedIndex]);
        }

        private void chkROutFailsafe1_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as the pulse-output checkboxes, for relay 1 failsafe.
            if (chkROutFailsafe1.Checked)
            {
                chkROutFailsafe1.Checked = false;
                ScrnSup.CF_Rly1AlarmFailsafe = false;
            }
            else
            {
                chkROutFailsafe1.Checked = true;
                ScrnSup.CF_Rly1AlarmFailsafe = true;
            }
        }
        private void chkROutFailsafe2_Click(object sender, EventArgs e)
        {
            // Relay 2 failsafe toggle.
            if (chkROutFailsafe2.Checked)
            {
                chkROutFailsafe2.Checked = false;
                ScrnSup.CF_Rly2AlarmFailsafe = false;
            }
            else
            {
                chkROutFailsafe2.Checked = true;
                ScrnSup.CF_Rly2AlarmFailsafe = true;
            }
        }
        private void chkROutMessage1_Click(object sender, EventArgs e)
        {
            // Relay 1 message-enable toggle.
            if (chkROutMessage1.Checked)
            {
                chkROutMessage1.Checked = false;
                ScrnSup.CF_Rly1AlarmMessFlag = false;
            }
            else
            {
                chkROutMessage1.Checked = true;
                ScrnSup.CF_Rly1AlarmMessFlag = true;
            }
        }
        private void chkROutMessage2_Click(object sender, EventArgs e)
        {
            // Relay 2 message-enable toggle.
            if (chkROutMessage2.Checked)
            {
                chkROutMessage2.Checked = false;
                ScrnSup.CF_Rly2AlarmMessFlag = false;
            }
            else
            {
                chkROutMessage2.Checked = true;
                ScrnSup.CF_Rly2AlarmMessFlag = true;
            }
        }

        private void txtROutMessage1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Relay 1 alarm message, stored after pad_text_to_meter.
            int errval = handle_text_entry(txtROutMessage1, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_Rly1AlarmMessage = pad_text_to_meter(txtROutMessage1);

                e.Handled = true;

            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtROutMessage1_Leave(object sender, EventArgs e)
        {   //* A real change gets caught by KeyPress handler. 
            //*  Here - if text still flagged as changed, reset and clear flag
            int errval = handle_text_entry(txtROutMessage1, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                // The same padding is applied when the message is committed on exit.
                ScrnSup.CF_Rly1AlarmMessage = pad_text_to_meter(txtROutMessage1);
            }
        }

        private void txtROutMessage2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Relay 2 alarm message, same pattern as relay 1.
            int errval = handle_text_entry(txtROutMessage2, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_Rly2AlarmMessage = pad_text_to_meter(txtROutMessage2);
                e.Handled = true;

            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtROutMessage2_Leave(object sender, EventArgs e)
        {   //* A real change gets caught by KeyPress handler. 
            //*  Here - if text still flagged as changed, reset and clear flag
            int errval = handle_text_entry(txtROutMessage2, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                // Commits relay 2's message on exit with the same padding.
                ScrnSup.CF_Rly2AlarmMessage = pad_text_to_meter(txtROutMessage2);
            }
        }


        private void txtROutAltTime1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The alternation time entered on the relay 1 screen is stored in the single
            // CF_PumpAltSec field as whole seconds.
            int errval = handle_numeric_entry(txtROutAltTime1, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_PumpAltSec = uint.Parse(txtROutAltTime1.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtROutAltTime1_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtROutAltTime1, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                // Commits a pending alternation-time edit on exit.
                ScrnSup.CF_PumpAltSec = uint.Parse(txtROutAltTime1.Text);
            }
        }

        
        //*  New labeling and links for pulse output screen
        private void label31_Click(object sender, EventArgs e)
        {

        }

        private void panPulseOutScreen_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtPOutTimerOn1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 1 timer on-time in whole seconds, using the same KeyPress/Leave commit
            // pattern.
            int errval = handle_numeric_entry(txtPOutTimerOn1, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1TimerOnSec = uint.Parse(txtPOutTimerOn1.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutTimerOn1_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtPOutTimerOn1, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1TimerOnSec = uint.Parse(txtPOutTimerOn1.Text);
            }
        }

        private void txtPOutTimerOff1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 1 timer off-time.
            int errval = handle_numeric_entry(txtPOutTimerOff1, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1TimerOffSec = uint.Parse(txtPOutTimerOff1.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutTimerOff1_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtPOutTimerOff1, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC1TimerOffSec = uint.Parse(txtPOutTimerOff1.Text);
            }
        }

        private void txtPOutTimerOn2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 2 timer on-time.
            int errval = handle_numeric_entry(txtPOutTimerOn2, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2TimerOnSec = uint.Parse(txtPOutTimerOn2.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutTimerOn2_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtPOutTimerOn2, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2TimerOnSec = uint.Parse(txtPOutTimerOn2.Text);
            }
        }

        private void txtPOutTimerOff2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Output 2 timer off-time.
            int errval = handle_numeric_entry(txtPOutTimerOff2, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2TimerOffSec = uint.Parse(txtPOutTimerOff2.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtPOutTimerOff2_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtPOutTimerOff2, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_OC2TimerOffSec = uint.Parse(txtPOutTimerOff2.Text);
            }
        }
        
        //*    Flow alt setpoints
        //*********
        private void txtROutSet1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Relay 1 setpoint, parsed as a double, so fractional values are kept.
            int errval = handle_numeric_entry(txtROutSet1, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_Rly1Setpoint = double.Parse(txtROutSet1.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtROutSet1_Leave(object sender, EventArgs e)
        {
            int errval = handle_numeric_entry(txtROutSet1, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_Rly1Setpoint = double.Parse(txtROutSet1.Text);
            }
        }

        private void txtROutReset1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Relay 1 reset point, parsed and stored on its own in the same way as the setpoint.
            int errval = handle_numeric_entry(txtROutReset1, e.KeyChar);
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_Rly1Resetpoint = double.Parse(txtROutReset1.Text);
                e.Handled = true;
            }
            else if (errval < 0)
                e.Handled = true;
        }
        private void txtROutReset1_Leave(object sender, EventArgs e)
        {
            // Commits a pending reset-point edit when focus leaves the box.
            int errval = handle_numeric_entry(txtROutReset1, '\r');
            if (errval == 0)  //Changes flagged OK
            {
                ScrnSup.CF_Rly1Resetpoint = double.Parse(txtROutReset1.Text);
            }
        }

    }
}
