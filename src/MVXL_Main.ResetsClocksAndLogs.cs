/*
 * Handles the main form's controls for resets, total initialization, output and log clocks, the
 * factory model panel, unit families and the logs. Most handlers copy a control's state into
 * ScrnSup configuration fields or LastUseData.LastData, or swap a picture box image loaded from an
 * embedded resource stream. The four reset pictures share the MainResetCmd flag: a click sets it
 * and shows a confirmation through ShowStatus.show_status with a tag such as "MainResetTotal", and
 * while it is set the hover images stay frozen. finish_init_value1 and finish_main_reset1 turn a
 * flag string into either a direct cmd_queue call or a password read recorded in TGTPWFlag.
 * finish_main_reset2 then checks TempPW and either queues the final command or holds it with
 * PW_queue and asks for a password. The clock and log-time handlers find their control and their
 * configuration offset from an integer stored in the sender's Tag, and they write nothing while
 * NoClockUpdate is set.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing;
using UsbLibrary;

namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        /// <summary>
        /// Restores the normal image only while SetGTotalInitFlag is clear, so whatever image is
        /// shown while a grand total initialization is pending stays when the pointer leaves.
        /// </summary>
        private void picInitGTotalSet_MouseLeave(object sender, EventArgs e)
        {
            if (!SetGTotalInitFlag)
            {
                // display normal SetGTotalImage picture
                picInitGTotalSet.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetGTotalImage.png"));
            }
        }

        /// <summary>
        /// Gated on MainResetCmd, the flag shared by all four reset pictures, so the ResetClick
        /// image set by picResetMin_Click stays while any reset is pending.
        /// </summary>
        private void picResetMin_MouseLeave(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                // display normal ResetImage picture
                this.picResetMin.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            }
        }

        private void picExport2_MouseLeave(object sender, EventArgs e)
        {
            if (!Export2ClickFlag)
            {
                // display normal ExportImage picture
                picExport2.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportImage.png"));
            }
        }

        /// <summary>
        /// Closing the reset panel puts back the normal picMainReset image and both hides and
        /// disables the panel, so its controls take no input while hidden.
        /// </summary>
        private void butResetClose_Click(object sender, EventArgs e)
        {
            // display normal ResetImage picture
            picMainReset.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            panMainReset.Visible = false;
            panMainReset.Enabled = false;
        }

        /// <summary>
        /// Keeps the saved TotalResetEnable setting and the picture's Enabled state matched to the
        /// box; a disabled picture box raises no Click, so picResetTotal_Click cannot start a reset
        /// while the box is clear.
        /// </summary>
        private void chkResetTotal_Click(object sender, EventArgs e)
        {
            if (chkResetTotal.Checked)
            {
                LastUseData.LastData.TotalResetEnable = true;
                this.picResetTotal.Enabled = true;
            }
            else
            {
                LastUseData.LastData.TotalResetEnable = false;
                this.picResetTotal.Enabled = false;
            }
        }

        /// <summary>
        /// Same pairing as chkResetTotal_Click, for the grand total setting and picResetGTotal.
        /// </summary>
        private void chkResetGT_Click(object sender, EventArgs e)
        {
            if (chkResetGT.Checked)
            {
                 LastUseData.LastData.GTotalResetEnable = true;
                this.picResetGTotal.Enabled = true;
            }
            else
            {
                LastUseData.LastData.GTotalResetEnable = false;
                this.picResetGTotal.Enabled = false;
            }
        }

        /// <summary>
        /// MaxResetEnable and MinResetEnable are stored as 1 or 0 rather than true or false, unlike
        /// the total and grand total settings.
        /// </summary>
        private void chkResetMax_Click(object sender, EventArgs e)
        {
            if (chkResetMax.Checked)
            {
                LastUseData.LastData.MaxResetEnable = 1;
                this.picResetMax.Enabled = true;
            }
            else
            {
                LastUseData.LastData.MaxResetEnable = 0;
                this.picResetMax.Enabled = false;
            }
        }

        private void chkResetMin_Click(object sender, EventArgs e)
        {
            if (chkResetMin.Checked)
            {
                LastUseData.LastData.MinResetEnable = 1;
                this.picResetMin.Enabled = true;
            }
            else
            {
                LastUseData.LastData.MinResetEnable = 0;
                this.picResetMin.Enabled = false;
            }
        }

        /// <summary>
        /// Checks "TotalG" before "Total" because any string containing "TotalG" also contains
        /// "Total"; with the order swapped, a grand total request would read the total password
        /// instead. A string containing neither clears whichever initialization flags are set.
        /// </summary>
        public void finish_init_value1(string initFlag)
        {
            if (initFlag.Contains("TotalG"))
            {
                // TGTPWFlag holds one of the four strings that finish_main_reset2 compares
                // exactly, so the later step can tell which command the password read was for.
                TGTPWFlag = "GTforInit";
                cmd_queue(HID_CMD_LIST.HCL_GET_GTPW);
            }
            else if (initFlag.Contains("Total"))
            {
                TGTPWFlag = "TforInit";
                cmd_queue(HID_CMD_LIST.HCL_GET_TOTPW);
            }
            else
            {
                if (SetTotalInitFlag)
                {
                    clear_init_total();
                }
                if (SetGTotalInitFlag)
                {
                    clear_init_Gtotal();
                }
            }
        }

        /// <summary>
        /// Tests run in order and the first match wins. "GTotal" comes before "Total" for the same
        /// reason as in finish_init_value1. For example, "MainResetGTotal" takes the first branch,
        /// "MainResetTotal" the second and "MainResetMax" the third. Any other string clears every
        /// pending init and reset flag.
        /// </summary>
        public void finish_main_reset1(string resetFlag)
        {
            if (resetFlag.Contains("GTotal"))
            {
                TGTPWFlag = "GTforReset";
                cmd_queue(HID_CMD_LIST.HCL_GET_GTPW);
            }
            else if (resetFlag.Contains("Total"))
            {
                TGTPWFlag = "TforReset";
                cmd_queue(HID_CMD_LIST.HCL_GET_TOTPW);
            }
            else if (resetFlag.Contains("Max"))
            {
                // Max and min resets need no password read, so the reset command is queued right
                // away and the pending reset state is cleared.
                cmd_queue(HID_CMD_LIST.HCL_RESET_MAX);
                clear_main_reset();
            }
            else if (resetFlag.Contains("Min"))
            {
                cmd_queue(HID_CMD_LIST.HCL_RESET_MIN);
                clear_main_reset();
            }
            else
            {
                if (SetTotalInitFlag)
                {
                    clear_init_total();
                }
                if (SetGTotalInitFlag)
                {
                    clear_init_Gtotal();
                }
                if (MainResetCmd)
                {
                    clear_main_reset();
                }
            }
        }

        /// <summary>
        /// Compares the whole flag string, so only "GTforReset", "TforReset", "GTforInit" and
        /// "TforInit" act; any other value does nothing. In each case a nonzero TempPW holds the
        /// command back with PW_queue and opens a password prompt, while zero queues the command
        /// directly.
        /// </summary>
        public void finish_main_reset2(string resetFlag)
        {
            if (resetFlag == "GTforReset")
            {
                // Grand total prompts use the tag "TryGTotalPassW" and total prompts use
                // "TryTotalPassW", for resets and initializations alike, so the prompt handler
                // tells them apart only by the command held in PW_queue.
                if(TempPW != 0)
                {
                    // save GTPW for later
                    PW_queue(HID_CMD_LIST.HCL_RESET_GTOT);
                    ShowStatus.show_status("TryGTotalPassW", "Enter grand total password", "Password", "Cancel/OK");
                }
                else
                {
                    // GTPW is 0 so just proceed
                    cmd_queue(HID_CMD_LIST.HCL_RESET_GTOT);
                }
            }
            else if (resetFlag == "TforReset")
            {
                if (TempPW != 0)
                {
                    // save TPW for later
                    PW_queue(HID_CMD_LIST.HCL_RESET_TOT);
                    ShowStatus.show_status("TryTotalPassW", "Enter total password", "Password", "Cancel/OK");
                }
                else
                {
                    // TPW is 0 so just proceed
                    cmd_queue(HID_CMD_LIST.HCL_RESET_TOT);
                }
            }
            else if (resetFlag == "GTforInit")
            {
                if (TempPW != 0)
                {
                    // save GTPW for later
                    PW_queue(HID_CMD_LIST.HCL_SET_GTOTAL);
                    ShowStatus.show_status("TryGTotalPassW", "Enter grand total password", "Password", "Cancel/OK");
                }
                else
                {
                    // GTPW is 0 so just proceed
                    cmd_queue(HID_CMD_LIST.HCL_SET_GTOTAL);
                }
            }
            else if (resetFlag == "TforInit")
            {
                if (TempPW != 0)
                {
                    // save TPW for later
                    PW_queue(HID_CMD_LIST.HCL_SET_TOTAL);
                    ShowStatus.show_status("TryTotalPassW", "Enter total password", "Password", "Cancel/OK");
                }
                else
                {
                    // TPW is 0 so just proceed
                    cmd_queue(HID_CMD_LIST.HCL_SET_TOTAL);
                }
            }
        }

 
        /// <summary>
        /// Refreshes the PV1 unit combos and then rebuilds the scale source, scale choices, both
        /// display panels and time base in a fixed sequence. Each cbo helper receives the combo and
        /// its current selection and returns the value stored back into ScrnSup.
        /// </summary>
        private void fix_unit_family()
        {
            // Without feet and inches, both combos are filled from the PV1 unit family; otherwise
            // the display combo uses the fraction selection list and the scale combo uses the
            // height-only list.
            if (!UseFtInMeter)
            {
                // Adjust diplay rate units
                ScrnSup.CF_PV1DispUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap, cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
                // Adjust the scale units
                ScrnSup.CF_PV1ScaleUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap, cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
            }
            else
            {
                    // Adjust diplay rate units
                    ScrnSup.CF_FtInFractionSel = cbo_selects(ScrnSup.FtInFracSel, ScrnSup.DispUnitsMap, cboDispRateUnits, ScrnSup.CF_FtInFractionSel);
                    // Adjust the scale units
                    ScrnSup.CF_PV1ScaleUnits = cbo_selects(ScrnSup.HeightFtInOnly, ScrnSup.ScaleUnitsMap, cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
            }

            // Adjust pv1 scale source
            ScrnSup.init_scale_source();
            // set the scale choice(s)
            init_scale(ScreenSupport.PV1_SCALE);
            // re-config the display panel
            set_PV1_panel();
            // set time base
            set_time_base(true);
            // re-config the display panel
            set_PV2_panel();
            // Set Unit Name entry based on source of unit family
            if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.NO_UNITS)
            {
                // Force custom on PV1
                force_custom(true, true, true);
            }
            else
            {
                // Allow PV1 custom or not 
                force_custom(true, false, false);
            }
            // Update use of SP values, spacers, capacity, etc
            update_units();
        }

        /// <summary>
        /// The index is mapped through UFMap, so the combo's order need not match the unit codes.
        /// </summary>
        private void cboUnitsFamily_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Get the selected unit family
            byte unitFamily = ScrnSup.UFMap[cboUnitsFamily.SelectedIndex];
            // When PV2 has a function and its source is 1, PV1 may only be HEIGHT, PRESSURE or
            // NO_UNITS. Any other family is refused before any configuration field changes.
            if ((ScrnSup.CF_PV2Function != 0) && (ScrnSup.CF_PV2Source == 1))
            {
                if ((unitFamily != (byte)MeterIO.Units.HEIGHT) && (unitFamily != (byte)MeterIO.Units.PRESSURE) && (unitFamily != (byte)MeterIO.Units.NO_UNITS))
                {
                    // No can do - throw error and replace selection
                    MessageBox.Show("Invalid entry - Unit family selection conflicts with PV2 settings.", "Error", MessageBoxButtons.OK);
                    // Selects the entry for the unit type still stored; setting SelectedIndex in
                    // code does not raise SelectionChangeCommitted, so this does not run the
                    // handler again.
                    cboUnitsFamily.SelectedIndex = find_cbo_from_map(ScrnSup.UFMap, ScrnSup.CF_PV1UnitsType);
                    return;
                }
            }
            // Set PV1 UT type to selection
            ScrnSup.CF_PV1UnitsType = unitFamily;
            fix_unit_family();
            // The rate name entry is shown only when the display units are CUSTOM and the scale
            // units are not; in any other case its visibility is left as it was.
            if (((cboScaleUnits.Text != "CUSTOM") && (cboDispRateUnits.Text == "CUSTOM")))
            {
                txtDispRateName.Visible = true;
                lblDispRateName.Visible = true;
            }
        }

        private void cboPV2UnitsFamily_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The PV2 path uses its own map, UFMap2, and calls set_time_base with false rather
            // than true, and it does not re-run the PV1 scale setup.
            ScrnSup.CF_PV2UnitsType = ScrnSup.UFMap2[cboPV2UnitsFamily.SelectedIndex];
            ScrnSup.init_scale_source();
            set_PV2_panel();
            set_time_base(false);
            if (ScrnSup.CF_PV2UnitsType == (byte)MeterIO.Units.NO_UNITS)
            {
                // Force custom on PV2
                force_custom(false, true, true);
            }
            else
            {
                // Allow PV2 custom or not 
                force_custom(false, false, false);
            }
            if (((cboPV2ScaleUnits.Text != "CUSTOM") && (cboDispPV2Units.Text == "CUSTOM")))
            {
                txtDispPV2Name.Visible = true;
                lblDispPV2Name.Visible = true;
            }
            update_units();
        }

        /// <summary>
        /// The stored value is the index plus 2, so index 0 gives 2 and index 3 gives 5.
        /// </summary>
        private void cboTopTT1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //update tagdisplaymode
            ScrnSup.CF_TagDisplaySec = (byte)(cboTopTT1.SelectedIndex + 2);
        }

        /// <summary>
        /// Copies each edit box into both the saved labels and the live labels before
        /// update_readings_layout runs, so the layout uses the new text. LabelEditField and
        /// reading_labels must each hold at least MainReadingListSize entries.
        /// </summary>
        private void butSaveEdit_Click(object sender, EventArgs e)
        {
            //Update reading labels from edit box
            for (int j = 0; j < MainReadingListSize; j++)
            {
                LastUseData.LastData.ReadingLabels[j] = LabelEditField[j].Text;
                reading_labels[j].Text = LabelEditField[j].Text;
            }
            //display using updated parameters
            update_readings_layout();
            panReadingLabelEdit.Visible = false;
            panReadingLabelEdit.Enabled = false;
        }
     
        /// <summary>
        /// These button versions show the same confirmation tags as the reset pictures but leave
        /// MainResetCmd and the picture images unchanged.
        /// </summary>
        private void butResetTotal_Click(object sender, EventArgs e)
        {
            if (CommServ.MeterConnected)
            {
                ShowStatus.show_status("MainResetTotal", "Would you like to reset total?", "Reset", "Cancel/OK");
            }
            else
            {
                // not connected
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void butResetGT_Click(object sender, EventArgs e)
        {
            if (CommServ.MeterConnected)
            {
                ShowStatus.show_status("MainResetGTotal", "Would you like to reset grand total?", "Reset", "Cancel/OK");
            }
            else
            {
                // not connected
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void butResetMax_Click(object sender, EventArgs e)
        {
            if (CommServ.MeterConnected)
            {
                ShowStatus.show_status("MainResetMax", "Would you like to reset Max value?", "Reset", "Cancel/OK");
            }
            else
            {
                // not connected
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void butResetMin_Click(object sender, EventArgs e)
        {
            if (CommServ.MeterConnected)
            {
                ShowStatus.show_status("MainResetMin", "Would you like to reset Min value?", "Reset", "Cancel/OK");
            }
            else
            {
                // not connected
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        /// <summary>
        /// Ignored while MainResetCmd is set, so only one of the four reset pictures can start a
        /// request at a time. The flag is set only when the meter is connected, and it is set
        /// before the pop up so the hover handlers keep the ResetClick image.
        /// </summary>
        private void picResetTotal_Click(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                if (CommServ.MeterConnected)
                {
                    MainResetCmd = true;
                    picResetTotal.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetClick.png"));
                    // show the initial pop up
                    ShowStatus.show_status("MainResetTotal", "Would you like to reset total?", "Reset", "Cancel/OK");
                }
                else
                {
                    // not connected
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }

            }
        }

        /// <summary>
        /// While a reset is pending the hover image is not applied, so the ResetClick image stays
        /// visible.
        /// </summary>
        private void picResetTotal_MouseEnter(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                // display highlighted ResetHover picture
                picResetTotal.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetHover.png"));
            }
        }

        private void picResetTotal_MouseLeave(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                // display normal ResetImage picture
                picResetTotal.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            }
        }

        /// <summary>
        /// Same sequence as picResetTotal_Click, with the grand total confirmation tag.
        /// </summary>
        private void picResetGTotal_Click(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                if (CommServ.MeterConnected)
                {
                    MainResetCmd = true;
                    picResetGTotal.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetClick.png"));
                    // show the initial pop up
                    ShowStatus.show_status("MainResetGTotal", "Would you like to reset grand total?", "Reset", "Cancel/OK");
                }
                else
                {
                    // not connected
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }
            }
        }

        private void picResetGTotal_MouseEnter(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                // display highlighted ResetHover picture
                picResetGTotal.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetHover.png"));
            }
        }

        private void picResetGTotal_MouseLeave(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                // display normal ResetImage picture
                picResetGTotal.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            }
        }

        /// <summary>
        /// Same sequence as picResetTotal_Click, with the max confirmation tag.
        /// </summary>
        private void picResetMax_Click(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                if (CommServ.MeterConnected)
                {
                    MainResetCmd = true;
                    picResetMax.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetClick.png"));
                    // show the initial pop up
                    ShowStatus.show_status("MainResetMax", "Would you like to reset Max value?", "Reset", "Cancel/OK");
                }
                else
                {
                    // not connected
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }
            }
        }

        private void picResetMax_MouseEnter(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                // display highlighted ResetHover picture
                picResetMax.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetHover.png"));
            }
        }

        private void picResetMax_MouseLeave(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                // display normal ResetImage picture
                picResetMax.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            }
        }

        /// <summary>
        /// Same sequence as picResetTotal_Click, with the min confirmation tag.
        /// </summary>
        private void picResetMin_Click(object sender, EventArgs e)
        {
            if (!MainResetCmd)
            {
                if (CommServ.MeterConnected)
                {
                    MainResetCmd = true;
                    picResetMin.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetClick.png"));
                    // show the initial pop up
                    ShowStatus.show_status("MainResetMin", "Would you like to reset Min value?", "Reset", "Cancel/OK");
                }
                else
                {
                    // not connected
                    ShowStatus.show_status("Meter is not connected", "Error", 15);
                }
            }
        }
     
        /// <summary>
        /// Disables and hides the relay info panel so its controls take no input while hidden.
        /// </summary>
        private void butCloseRelayInfo_Click(object sender, EventArgs e)
        {
            panRelayInfo.Enabled = false;
            panRelayInfo.Visible = false;
        }

        /// <summary>
        /// Hides the factory panel without touching ModelSel or PowerMode.
        /// </summary>
        private void butCancelModel_Click(object sender, EventArgs e)
        {
            this.panFactoryUseOnly.Visible = false;
        }

        /// <summary>
        /// Rebuilds the model bits and power mode from the factory panel. The power checks run in
        /// order, so a later checked box would overwrite an earlier one. The click handlers below
        /// keep at most one box checked, so DC or no box gives 0, battery gives 1, loop gives 2 and
        /// loop plus battery gives 3. ModelSel and PowerMode are updated even when the meter is not
        /// connected; in that case the panel stays open and nothing is sent.
        /// </summary>
        private void butSaveModel_Click(object sender, EventArgs e)
        {
            // 0x1F clears bits 5, 6 and 7 so they can be rebuilt from the PL, HART and model option
            // boxes. Example: low bits 0x05 with the PL and HART boxes checked gives 0xC5.
            ModelSel &= 0x1F;
            if (chkMPL.Checked == true)
            {
                ModelSel |= (1 << 7);
            }
            if (chkMHART.Checked == true)
            {
                ModelSel |= (1 << 6);
            }
            if (chkMMod.Checked == true)
            {
                ModelSel |= (1 << 5);
            }
            PowerMode = 0;
            if (chkBatPwr.Checked == true)
            {
                PowerMode = 1;
            }
            if (chkLoopPwr.Checked == true)
            {
                PowerMode = 2;
            }
            if (chkLoopBat.Checked == true)
            {
                PowerMode = 3;
            }
            if (CommServ.MeterConnected)
            {
                // Save Model info
                cmd_queue(HID_CMD_LIST.HCL_SEND_MODEL);
                this.panFactoryUseOnly.Visible = false;
            }
            else
            {
                // not connected
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        /// <summary>
        /// handle_text_entry's result decides the key's fate. With 0 the padded text is stored,
        /// mirrored into the rate name box and the key is consumed. With a negative value the key
        /// is only consumed. With a positive value the key goes on to the text box as usual.
        /// </summary>
        private void txtUnitName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_text_entry(txtUnitName, e.KeyChar);

            if (ret == 0)
            {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtUnitName);
                txtDispRateName.Text = ScrnSup.CF_PV1CustomUnits;
                e.Handled = true;
            }
            else if (ret < 0)
            {
                e.Handled = true;
            }
        }

        private void txtUnitName_Leave(object sender, EventArgs e)
        {

            // Passes a carriage return, the character KeyPress receives for Enter, so leaving the
            // box takes the same path as pressing Enter, minus the Handled flag.
            int ret = handle_text_entry(txtUnitName, '\r');

            if (ret == 0)
            {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtUnitName);
                txtDispRateName.Text = ScrnSup.CF_PV1CustomUnits;
            }
        }
 
        /// <summary>
        /// The Tag must hold a boxed int, or the cast throws. Indexes 0 to 15 address the output
        /// clock block and 16 or more address the total reset block, with each entry taking 3
        /// slots. For example, tag 4 writes at OUT_CLOCK_INDEX + 12 and tag 17 writes at
        /// TOTAL_RESET_INDEX + 3.
        /// </summary>
        private void chkOutputClock_Click(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            int i = (int)cb.Tag;
            int j = i;

            // get the correct indexes for the mux and offsets
            int constAddr = ScreenSupport.OUT_CLOCK_INDEX;

            if (i > 15)
            {
                j = i - 16;
                constAddr = ScreenSupport.TOTAL_RESET_INDEX;
            }

            // The check state is flipped here in code from the state read, and the combo and
            // picker are enabled to match.
            if (!chkOutputClock[i].Checked)
            {
                chkOutputClock[i].Checked = true;
                cboOutputClock[i].Enabled = true;
                dtpOutputClock[i].Enabled = true;
                ScrnSup.CF_SetDayTime((byte)cboOutputClock[i].SelectedIndex, dtpOutputClock[i].Text, constAddr + (j * 3));
            }
            else
            {
                chkOutputClock[i].Checked = false;
                cboOutputClock[i].Enabled = false;
                dtpOutputClock[i].Enabled = false;
                // Change back to None
                cboOutputClock[i].SelectedIndex = 9;
                ScrnSup.CF_SetDayTime((byte)cboOutputClock[i].SelectedIndex, dtpOutputClock[i].Text, constAddr + (j * 3));
            }
        }

        /// <summary>
        /// Uses the same Tag-to-offset mapping as chkOutputClock_Click, writing the day and time of
        /// the entry whose combo changed.
        /// </summary>
        private void cboOutputClock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            int i = (int)cb.Tag;
            int j = i;

            // get the correct indexes for the mux and offsets
            int constAddr = ScreenSupport.OUT_CLOCK_INDEX;
            if (i > 15)
            {
                j = i - 16;
                constAddr = ScreenSupport.TOTAL_RESET_INDEX;
            }


            ScrnSup.CF_SetDayTime((byte)cboOutputClock[i].SelectedIndex, dtpOutputClock[i].Text, constAddr + (j * 3));
        }

        /// <summary>
        /// Skipped while NoClockUpdate is set, so any ValueChanged raised during that time writes
        /// nothing to the configuration.
        /// </summary>
        private void dtpOutputClock_ValueChanged(object sender, EventArgs e)
        {
            if (NoClockUpdate == false)
            {
                DateTimePicker dtp = sender as DateTimePicker;
                int i = (int)dtp.Tag;
                int j = i;

                // get the correct indexes for the mux and offsets
                int constAddr = ScreenSupport.OUT_CLOCK_INDEX;
                if (i > 15)
                {
                    j = i - 16;
                    constAddr = ScreenSupport.TOTAL_RESET_INDEX;
                }

                ScrnSup.CF_SetDayTime((byte)cboOutputClock[i].SelectedIndex, dtpOutputClock[i].Text, constAddr + (j * 3));
            }
        }

        /// <summary>
        /// Log times use one block at LOG_DAYTIME with 3 slots per entry and no second range, so
        /// tag 2 writes at LOG_DAYTIME + 6. The write follows both branches, and when clearing, the
        /// combo is set to index 9 first so that value is what gets stored.
        /// </summary>
        private void chkLogSetTime_Click(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            int i = (int)cb.Tag;

            if (!chkLogSetTime[i].Checked)
            {
                chkLogSetTime[i].Checked = true;
                enable_one_log_time(true, (byte)i);
            }
            else
            {
                chkLogSetTime[i].Checked = false;
                enable_one_log_time(false, (byte)i);
                // Change back to None
                cboLogSetTime[i].SelectedIndex = 9;
            }

            ScrnSup.CF_SetDayTime((byte)cboLogSetTime[i].SelectedIndex, dtpLogSetTime[i].Text, ScreenSupport.LOG_DAYTIME + (i * 3));
        }

        /// <summary>
        /// Writes the same slot as chkLogSetTime_Click with the newly chosen day.
        /// </summary>
        private void cboLogSetTime_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            int i = (int)cb.Tag;

            ScrnSup.CF_SetDayTime((byte)cboLogSetTime[i].SelectedIndex, dtpLogSetTime[i].Text, ScreenSupport.LOG_DAYTIME + (i * 3));
        }

        /// <summary>
        /// Like dtpOutputClock_ValueChanged, this writes nothing while NoClockUpdate is set.
        /// </summary>
        private void dtpLogSetTime_ValueChanged(object sender, EventArgs e)
        {
            if (!NoClockUpdate)
            {
                DateTimePicker dtp = sender as DateTimePicker;
                int i = (int)dtp.Tag;

                ScrnSup.CF_SetDayTime((byte)cboLogSetTime[i].SelectedIndex, dtpLogSetTime[i].Text, ScreenSupport.LOG_DAYTIME + (i * 3));
            }
        }

        /// <summary>
        /// Flips the check state in code; the result is read later by butSaveModel_Click to set bit
        /// 6 of ModelSel.
        /// </summary>
        private void chkMHART_Click(object sender, EventArgs e)
        {
            if (!chkMHART.Checked)
            {
                chkMHART.Checked = true;
            }
            else
            {
                chkMHART.Checked = false;
            }
        }

        private void chkMMod_Click(object sender, EventArgs e)
        {
            if (!chkMMod.Checked)
            {
                chkMMod.Checked = true;
            }
            else
            {
                chkMMod.Checked = false;
            }
        }

        /// <summary>
        /// Checking one power box clears the other three, and clicking a checked box clears it, so
        /// at most one stays checked and possibly none.
        /// </summary>
        private void chkBatPwr_Click(object sender, EventArgs e)
        {
            if (!chkBatPwr.Checked)
            {
                chkBatPwr.Checked = true;
                chkDCPwr.Checked = false;
                chkLoopPwr.Checked = false;
                chkLoopBat.Checked = false;
            }
            else
            {
                chkBatPwr.Checked = false;
            }
        }

        private void chkDCPwr_Click(object sender, EventArgs e)
        {
            if (!chkDCPwr.Checked)
            {
                chkBatPwr.Checked = false;
                chkDCPwr.Checked = true;
                chkLoopPwr.Checked = false;
                chkLoopBat.Checked = false;
            }
            else
            {
                chkDCPwr.Checked = false;
            }

        }

        private void chkLoopPwr_Click(object sender, EventArgs e)
        {
            if (!chkLoopPwr.Checked)
            {
                chkBatPwr.Checked = false;
                chkDCPwr.Checked = false;
                chkLoopPwr.Checked = true;
                chkLoopBat.Checked = false;
            }
            else
            {
                chkLoopPwr.Checked = false;
            }
        }

        private void chkLoopBat_Click(object sender, EventArgs e)
        {
            if (!chkLoopBat.Checked)
            {
                chkBatPwr.Checked = false;
                chkDCPwr.Checked = false;
                chkLoopPwr.Checked = false;
                chkLoopBat.Checked = true;
            }
            else
            {
                chkLoopBat.Checked = false;
            }
        }

        /// <summary>
        /// Copies the box state straight into the configuration.
        /// </summary>
        private void chkBatInd_Click(object sender, EventArgs e)
        {
            ScrnSup.CF_BatIndicator = chkBatInd.Checked;
        }

        private void chkSafeTouch_Click(object sender, EventArgs e)
        {
            ScrnSup.CF_SafeTouchDelay = chkSafeTouch.Checked;
        }

        /// <summary>
        /// Both safe touch boxes write the same field, so whichever was clicked last decides the
        /// stored value.
        /// </summary>
        private void chkSafeTouch2_Click(object sender, EventArgs e)
        {
            ScrnSup.CF_SafeTouchDelay = chkSafeTouch2.Checked;
        }

        //Battery Control
        private void radRS485Disable_Click(object sender, EventArgs e)
        {
            // Options 0 and 1 disable the interval picker; only option 2, set by
            // radRS485Interval_Click, enables it.
            ScrnSup.CF_BatRS485Option = 0;
            dtpRS485Interval.Enabled = false;
        }

        private void radRS485Always_Click(object sender, EventArgs e)
        {
            ScrnSup.CF_BatRS485Option = 1;
            dtpRS485Interval.Enabled = false;
        }
        
        private void radRS485Interval_Click(object sender, EventArgs e)
        {
            // The time is written as soon as the option is chosen, so the stored interval matches
            // the picker even if the picker is never changed.
            ScrnSup.CF_BatRS485Option = 2;
            dtpRS485Interval.Enabled = true;
            //set the reference voltage time
            ScrnSup.CF_SetTime(dtpRS485Interval.Text, ScreenSupport.RS485_BATTERY_INTERVAL_INDEX);
        }

        private void dtpRS485Interval_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while NoClockUpdate is set, like the other clock pickers.
            if (!NoClockUpdate)
            {
                //set the reference voltage time
                ScrnSup.CF_SetTime(dtpRS485Interval.Text, ScreenSupport.RS485_BATTERY_INTERVAL_INDEX);
            }
        }

        //Event Logfile
        private void chkTimeInterval_Click(object sender, EventArgs e)
        {
            // Flips the box in code and keeps the interval mode controls and CF_LogInterval in
            // step with it.
            if (!chkTimeInterval.Checked)
            {
                chkTimeInterval.Checked = true;
                enable_interval_mode(true);
                ScrnSup.CF_LogInterval = true;
            }
            else
            {
                chkTimeInterval.Checked = false;
                enable_interval_mode(false);
                ScrnSup.CF_LogInterval = false;
            }
        }

        private void radLogContinuous_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the stop-full button's state, not the sender's, so CF_StopFull is true only
            // when stop-full is checked.
            ScrnSup.CF_StopFull = radLogStopFull.Checked;
        }

        private void radLogStopFull_Click(object sender, EventArgs e)
        {
            ScrnSup.CF_StopFull = radLogStopFull.Checked;
        }

        //Log Schedule
        private void picSchedule_Click(object sender, EventArgs e)
        {
            // Sets the normal image before opening the panel, replacing the hover image shown
            // while the pointer was over the picture.
            picSchedule.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ScheduleNorm.png"));
            panLogSchedule.Visible = true;
         }

        //Event Log
        private void picEventLog_Click(object sender, EventArgs e)
        {
            picEventLog.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EventLogNorm.png"));
            panEventLog.Visible = true;
        }

        private void butELClose_Click(object sender, EventArgs e)
        {
            // The 0xC03F mask keeps bits 0 to 5 and 14 to 15 and clears bits 6 to 13, which are
            // rebuilt from the boxes. For example, flags 0x0018 with total reset and hold/unhold
            // checked become 0x0018 | 0x0040 | 0x3000 = 0x3058.
            ushort tflags = (ushort)(ScrnSup.CF_logFlags & 0xC03F);

            if (chkELTotReset.Checked)
                tflags |= (1 << 6);
            if (chkELGTotReset.Checked)
                tflags |= (1 << 7);
            // Hold/unhold always sets bits 12 and 13 together.
            if (chkELHoldUnhold.Checked)
            {
                tflags |= (1 << 12);
                tflags |= (1 << 13);
            }
            if (chkELOC1.Checked)
                tflags |= (1 << 8);
            if (chkELOC2.Checked)
                tflags |= (1 << 9);
            if (chkELRelay1.Checked)
                tflags |= (1 << 10);
            if (chkELRelay2.Checked)
                tflags |= (1 << 11);

            ScrnSup.CF_logFlags = tflags;
            panEventLog.Visible = false;
            picEventLog.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EventLogNorm.png"));
        }

        private void picEventLog_MouseEnter(object sender, EventArgs e)
        {
            picEventLog.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EventLogHover.png"));
        }

        private void picEventLog_MouseLeave(object sender, EventArgs e)
        {
            picEventLog.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EventLogNorm.png"));
        }

        private void picSchedule_MouseEnter(object sender, EventArgs e)
        {
            picSchedule.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ScheduleHover.png"));
        }

        private void picSchedule_MouseLeave(object sender, EventArgs e)
        {
            picSchedule.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ScheduleNorm.png"));
        }

        private void butSLClose_Click(object sender, EventArgs e)
        {
            // The 0xFFE7 mask clears only bits 3 and 4, so this close and the event log close
            // change separate bits and keep each other's. For example, 0x3058 with only hourly
            // checked becomes 0x3040 | 0x0010 = 0x3050.
            ushort tflags = (ushort)(ScrnSup.CF_logFlags & 0xFFE7);

            if (chkSLDaily.Checked)
                tflags |= (1 << 3);
            if (chkSLHourly.Checked)
                tflags |= (1 << 4);

            ScrnSup.CF_logFlags = tflags;

            panLogSchedule.Visible = false;
            picSchedule.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ScheduleNorm.png"));
        }

        private void chkSLHourly_Click(object sender, EventArgs e)
        {
           
        }

        private void chkSLDaily_Click(object sender, EventArgs e)
        {

        }

        //Time of day for total auto reset
        private void picTTOD_Click(object sender, EventArgs e)
        {
            // Shows the time of day panel and puts back the normal image that the hover image had
            // replaced.
            panTResetTOD.Visible = true;
            picTTOD.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.TimeDayNorm.png"));
        }

        private void picTTOD_MouseEnter(object sender, EventArgs e)
        {
            picTTOD.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.TimeDayHover.png"));
        }

        private void picTTOD_MouseLeave(object sender, EventArgs e)
        {
            picTTOD.Image = new System.Drawing.Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.TimeDayNorm.png"));
        }

        //PC Log
        private void dtpPCLogInterval_ValueChanged(object sender, EventArgs e)
        {
            // Accepts the text only if it splits on ':' into three parts; "00:05:00" stays, while
            // "05:00" has two parts and is replaced by the saved PCLogInterval.
            if(dtpPCLogInterval.Text.Split(':').Length != 3)
            {
                dtpPCLogInterval.Text = LastUseData.LastData.PCLogInterval;
            }
        }

        /// <summary>
        /// Works only while the meter is connected. OverwritePrompt is off, so choosing an existing
        /// file raises no dialog warning; instead the "AppendPCLog" prompt asks about appending.
        /// LastLogFileName keeps the previous name so append_PC_log can restore it.
        /// </summary>
        private void butSaveAs_Click(object sender, EventArgs e)
        {
            if (CommServ.MeterConnected)
            {
                // display save dialog.
                SaveFileDialog.Title = "Select PC data log file save name";
                SaveFileDialog.InitialDirectory = Application.StartupPath + "\\Log Data";
                SaveFileDialog.Filter = "Log File (*.csv)|*.csv";
                SaveFileDialog.FileName = "";
                SaveFileDialog.OverwritePrompt = false;
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    LastLogFileName = PCLogFile;
                    PCLogFile = SaveFileDialog.FileName;
                    txtPCLogFileName.Text = PCLogFile;
                    if (File.Exists(PCLogFile))
                    {
                        // ask if they want to append
                        ShowStatus.show_status("AppendPCLog", "Do you want to append to existing file?", "Confirm", "Cancel/Append");
                    }
                    else
                    {
                        // add in some header info to csv file
                        String PCLogFileContents = "Name: ," + PCLogFile + "\r\n";
                        PCLogFileContents += "Meter Model:," + PLModelName + ",";
                        PCLogFileContents += MVXL_APP_ID.AppName + " Version," + AssmVersionStr + "\r\n";
                        PCLogFileContents += "Created:," + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "\r\n";
                        GPFileIO.write_meter_log(PCLogFile, PCLogFileContents);
                        NewPCLogHeader = true;
                    }
                }
                else
                {
                    // save dialog was not successful
                    ShowStatus.show_status("No log file name selected", "Error", 3);
                }
            }
            else
            {
                // not connected
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        /// <summary>
        /// With false, the previous file name saved by butSaveAs_Click is restored in both the
        /// field and the text box; with true, the new name stays.
        /// </summary>
        public void append_PC_log(bool append)
        {
            if (!append)
            {
                PCLogFile = LastLogFileName;
                txtPCLogFileName.Text = PCLogFile;
            }
        }

        private void butStartLog_Click(object sender, EventArgs e)
        {
            // The start state is saved to LastUseData as well as kept in the field, the setup
            // fields are locked, and PCLogTime is set back to 0.
            PCLogStart = true;
            LastUseData.LastData.PCLogStart = PCLogStart;
            panPCLogFields.Enabled = false;
            butStartLog.ForeColor = Color.Green;
            lblLogMode.Text = "active, " + LastUseData.LastData.PCLogInterval;
            PCLogTime = 0;
        }

        private void butLogSetCancel_Click(object sender, EventArgs e)
        {
            // Only hides the setup panel and changes no log settings.
            panPCLogSetup.Visible = false;
        }

    }
}
