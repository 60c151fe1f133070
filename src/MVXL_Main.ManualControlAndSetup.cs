/*
 * Handles the form's events for the PC logging setup, manual output control, relay information,
 * reset, setup and factory-use panels, and several meter configuration fields. Text boxes share
 * one pattern: each keypress goes to handle_numeric_entry or handle_text_entry, a zero result
 * commits the parsed value into a ScrnSup configuration field, and Leave repeats that commit by
 * feeding a carriage return. Manual control choices are packed into ScrnSup.ManualMode by
 * set_MC_from_main and sent as a queued command, which goes through a password prompt when
 * MainPWSet is true. Confirmed actions set a flag and open a ShowStatus prompt, and public finish_
 * methods take the answer as a Boolean to complete them. Picture buttons swap embedded bitmap
 * resources on hover and click, and flags such as ReadMeterFlag or ClearR1Flag keep the clicked
 * image until the action ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Text;

namespace MeterView_XL
{
    public partial class MVXL_Main : System.Windows.Forms.Form
    {       
        /// <summary>
        /// Saves the logging setup into LastUseData and the live fields, then hides the setup
        /// panel. The flag word is rebuilt from zero, so an unchecked box always clears its bit.
        /// </summary>
        private void butLogSetSave_Click(object sender, EventArgs e)
        {
            LastUseData.LastData.PCLogFile = PCLogFile;
            // The interval is kept as picker text for the saved settings and as a number for the
            // live value.
            LastUseData.LastData.PCLogInterval = dtpPCLogInterval.Text;
            // The live interval is ten times the picker's value in seconds. For example, a picker
            // that converts to 30 seconds gives PCLogInterval 300.
            PCLogInterval = (dtp_string_to_seconds(dtpPCLogInterval.Text) * 10);
            // The old bit set is kept so that a change can be detected after the rebuild.
            int oldFlags = PCLogFlags;
            PCLogFlags = 0;
            // Each checkbox owns one bit: rate 1, total 2, grand total 4, max/min 8, output/relay
            // state 0x10, relay run time 0x20. With only rate and max/min checked, the flags
            // become 1 | 8 = 9.
            if (chkLogRate.Checked)
                PCLogFlags |= 1;
            if (chkLogTotal.Checked)
                PCLogFlags |= 2;
            if (chkLogGTotal.Checked)
                PCLogFlags |= 4;
            if (chkLogMaxMin.Checked)
                PCLogFlags |= 8;
            if (chkLogOCRLState.Checked)
                PCLogFlags |= 0x10;
            if (chkLogRLRunTime.Checked)
                PCLogFlags |= 0x20;
            LastUseData.LastData.PCLogFlags = PCLogFlags;
            // A new column header is requested only when the set of logged fields has changed.
            // Saving the same selection again keeps the current header.
            if (oldFlags != PCLogFlags)
                NewPCLogHeader = true;
            panPCLogSetup.Visible = false;
        }

        /// <summary>
        /// Makes the On/Off pair for the first P output act as a toggle. Clicking an unchecked On
        /// checks it and clears Off. Clicking it while it is checked flips the pair back to Off, so
        /// each click reverses the state. The other seven On/Off click handlers follow the same
        /// scheme for their own pair.
        /// </summary>
        private void radPOutManOn1_Click(object sender, EventArgs e)
        {
            if (radPOutManOn1.Checked == false)
            {
                radPOutManOn1.Checked = true;
                radPOutManOff1.Checked = false;
            }
            else
            {
                radPOutManOn1.Checked = false;
                radPOutManOff1.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of the On handler: an unchecked Off becomes checked and clears On, and an already
        /// checked Off hands the check back to On.
        /// </summary>
        private void radPOutManOff1_Click(object sender, EventArgs e)
        {
            if (radPOutManOff1.Checked == false)
            {
                radPOutManOn1.Checked = false;
                radPOutManOff1.Checked = true;
            }
            else
            {
                radPOutManOn1.Checked = true;
                radPOutManOff1.Checked = false;
            }
        }

        /// <summary>
        /// Same toggle scheme for the second P output's On/Off pair.
        /// </summary>
        private void radPOutManOn2_Click(object sender, EventArgs e)
        {
            if (radPOutManOn2.Checked == false)
            {
                radPOutManOn2.Checked = true;
                radPOutManOff2.Checked = false;
            }
            else
            {
                radPOutManOn2.Checked = false;
                radPOutManOff2.Checked = true;
            }
        }

        private void radPOutManOff2_Click(object sender, EventArgs e)
        {
            if (radPOutManOff2.Checked == false)
            {
                radPOutManOn2.Checked = false;
                radPOutManOff2.Checked = true;
            }
            else
            {
                radPOutManOn2.Checked = true;
                radPOutManOff2.Checked = false;
            }
        }

        /// <summary>
        /// Same toggle scheme for the first R output's On/Off pair.
        /// </summary>
        private void radROutManOn1_Click(object sender, EventArgs e)
        {
            if (radROutManOn1.Checked == false)
            {
                radROutManOn1.Checked = true;
                radROutManOff1.Checked = false;
            }
            else
            {
                radROutManOn1.Checked = false;
                radROutManOff1.Checked = true;
            }
        }

        private void radROutManOff1_Click(object sender, EventArgs e)
        {
            if (radROutManOff1.Checked == false)
            {
                radROutManOn1.Checked = false;
                radROutManOff1.Checked = true;
            }
            else
            {
                radROutManOn1.Checked = true;
                radROutManOff1.Checked = false;
            }
        }

        private void radROutManOn2_Click(object sender, EventArgs e)
        {
            if (radROutManOn2.Checked == false)
            {
                radROutManOn2.Checked = true;
                radROutManOff2.Checked = false;
            }
            else
            {
                radROutManOn2.Checked = false;
                radROutManOff2.Checked = true;
            }
        }

        /// <summary>
        /// Each hover change builds a new Bitmap from the embedded resource stream named by the
        /// full manifest path. A mistyped name would make GetManifestResourceStream return null,
        /// and the Bitmap constructor would fail.
        /// </summary>
        private void picManCtrl_MouseEnter(object sender, EventArgs e)
        {
            this.picManCtrl.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.manualctrlhover.png"));
        }

        private void picManCtrl_MouseLeave(object sender, EventArgs e)
        {
            this.picManCtrl.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.manualctrlImage.png"));
        }

        /// <summary>
        /// Opens the manual control panel. If none of the three OC1 choices is checked, the panel
        /// has never been set up, so a programmatic click on Auto All gives every output a defined
        /// default before the user sees it.
        /// </summary>
        private void picManCtrl_Click(object sender, EventArgs e)
        {
            panManualCtrl.Visible = true;
            if (radMCOC1Auto.Checked == false && radMCOC1On.Checked == false && radMCOC1Off.Checked == false)
                this.butMCAutoAll.PerformClick();
            this.picManCtrl.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.manualctrlImage.png"));
        }

        /// <summary>
        /// Puts every output and the mA output back in Auto, and sets the mA value to zero in both
        /// the text box and MainMCmAValue so the two stay in step.
        /// </summary>
        private void butMCAutoAll_Click(object sender, EventArgs e)
        {
            radMCOC1Auto.Checked = true;
            radMCOC2Auto.Checked = true;
            radMCRly1Auto.Checked = true;
            radMCRly2Auto.Checked = true;
            radMCmAAuto.Checked = true;
            txtMCmAValue.Text = "0.0";
            MainMCmAValue = 0F;
        }

        /// <summary>
        /// Packs the panel's choices into ScrnSup.ManualMode, one code byte per output: 1 for Auto,
        /// 2 for Off, and 3 otherwise (On). Index 2 is OC1, 3 is OC2, 4 is relay 1, 5 is relay 2
        /// and 10 is the mA mode. The mA value's four float bytes go at byte offsets 6 to 9.
        /// Callers clear the array first, so any index not written stays zero.
        /// </summary>
        private void set_MC_from_main()
        {
            if(radMCOC1Auto.Checked == true)
                ScrnSup.ManualMode[2] = 1;
            else if(radMCOC1Off.Checked == true)
                ScrnSup.ManualMode[2] = 2;
            else 
                ScrnSup.ManualMode[2] = 3;

            if(radMCOC2Auto.Checked == true)
                ScrnSup.ManualMode[3] = 1;
            else if(radMCOC2Off.Checked == true)
                ScrnSup.ManualMode[3] = 2;
            else 
                ScrnSup.ManualMode[3] = 3;

            if(radMCRly1Auto.Checked == true)
                ScrnSup.ManualMode[4] = 1;
            else
                if(radMCRly1Off.Checked == true)
                    ScrnSup.ManualMode[4] = 2;
                else 
                    ScrnSup.ManualMode[4] = 3;

            if(radMCRly2Auto.Checked == true)
                ScrnSup.ManualMode[5] = 1;
            else
                if(radMCRly2Off.Checked == true)
                    ScrnSup.ManualMode[5] = 2;
                else 
                    ScrnSup.ManualMode[5] = 3;

            // Only the mode byte differs between the two branches (1 for Auto, 2 otherwise).
            // MainMCmAValue is copied in both cases, so the value bytes always hold the current
            // entry, even in Auto.
            if(radMCmAAuto.Checked == true)
            {
                ScrnSup.ManualMode[10] = 1;
                // BitConverter uses the machine's byte order, so the float is stored in that
                // order. A value of 4.0F fills offsets 6 to 9 with its four IEEE single bytes.
                Buffer.BlockCopy(BitConverter.GetBytes(MainMCmAValue),0,ScrnSup.ManualMode,6,4);
            }
            else
            {
                ScrnSup.ManualMode[10] = 2;
                Buffer.BlockCopy(BitConverter.GetBytes(MainMCmAValue),0,ScrnSup.ManualMode,6,4);
            }
        }

        /// <summary>
        /// Sends the manual control settings to the meter. The array is zeroed before it is filled
        /// so no stale codes from an earlier apply remain.
        /// </summary>
        private void butMCApply_Click(object sender, EventArgs e)
        {
            Array.Clear(ScrnSup.ManualMode,0,ScrnSup.ManualMode.Length);
            set_MC_from_main();
            // With a main password set, the command is held in the password queue and the user is
            // prompted. Otherwise it goes straight to the command queue.
            if (MainPWSet)
            {
                PW_queue(HID_CMD_LIST.HCL_MANUAL_CTRL);
                ShowStatus.show_status("TryMainPassW","Enter Main password","Password","Cancel/OK");
            }
            else
                cmd_queue(HID_CMD_LIST.HCL_MANUAL_CTRL);
        }

        private void butMCClose_Click(object sender, EventArgs e)
        {
            panManualCtrl.Visible = false;
        }

        /// <summary>
        /// Edits the mA value. A result of 0 from handle_numeric_entry means the entry was
        /// committed, so the text is parsed into MainMCmAValue and the key is consumed. A negative
        /// result only consumes the key. Any other result lets the key reach the box.
        /// </summary>
        private void txtMCmAValue_KeyPress (Object sender, KeyPressEventArgs e)
        {
            int res = handle_numeric_entry(txtMCmAValue,e.KeyChar);
            if(res == 0)
            {
                MainMCmAValue = float.Parse(txtMCmAValue.Text);
                e.Handled = true;
            }
            else if(res < 0)
            {
                e.Handled = true;
            }
            // Auto is linked to the stored value, not to the text being typed: a committed value
            // above zero clears Auto, and zero or below checks it. Committing 4.0 clears Auto, and
            // committing 0 checks it again.
            if(MainMCmAValue > 0F)
                radMCmAAuto.Checked = false;
            else
                radMCmAAuto.Checked = true;
            return;
        }

        /// <summary>
        /// Passing character 13 makes handle_numeric_entry treat leaving the box like pressing
        /// Enter, so a value typed without Enter is still committed.
        /// </summary>
        private void txtMCmAValue_Leave(Object sender, EventArgs e)
        {
            if(handle_numeric_entry(txtMCmAValue,(char) 13) == 0)
            {
                MainMCmAValue = float.Parse(txtMCmAValue.Text);
            }
            if(MainMCmAValue > 0F)
                radMCmAAuto.Checked = false;
            else
                radMCmAAuto.Checked = true;
            return;
        }

        /// <summary>
        /// Commits the Modbus tag through pad_text_to_meter, so the stored tag is the padded form
        /// and not the raw text. The result codes are handled as in the mA entry.
        /// </summary>
        private void txtModbusTag_KeyPress (Object sender, KeyPressEventArgs e)
        {
            int res = handle_text_entry(txtModbusTag,e.KeyChar);
            if(res == 0)
            {
                ScrnSup.CF_ModbusTag = pad_text_to_meter(txtModbusTag);
                e.Handled = true;
            }
            else if(res < 0)
            {
                e.Handled = true;
            }
            return;
        }

        /// <summary>
        /// Leaving the box commits the tag as an Enter key would.
        /// </summary>
        private void txtModbusTag_Leave(Object sender, EventArgs e)
        {
            if(handle_text_entry(txtModbusTag,(char) 13) == 0)
            {
                ScrnSup.CF_ModbusTag = pad_text_to_meter(txtModbusTag);
            }
        }

        /// <summary>
        /// Same toggle scheme for the second R output's On/Off pair.
        /// </summary>
        private void radROutManOff2_Click(object sender, EventArgs e)
        {
            if (radROutManOff2.Checked == false)
            {
                radROutManOn2.Checked = false;
                radROutManOff2.Checked = true;
            }
            else
            {
                radROutManOn2.Checked = true;
                radROutManOff2.Checked = false;
            }
        }

        /// <summary>
        /// Stops PC logging and saves the stopped state to LastUseData. The field selection panel
        /// is enabled again so the logged fields can be changed, and the Start button takes the
        /// Stop button's text color.
        /// </summary>
        private void butStopLog_Click (object sender, EventArgs e)
        {
            PCLogStart = false;
            LastUseData.LastData.PCLogStart = PCLogStart;
            panPCLogFields.Enabled = true;
            butStartLog.ForeColor = butStopLog.ForeColor;
            lblLogMode.Text = "inactive";
        }

        /// <summary>
        /// Shows the grand total reset time-of-day panel and puts the picture back to its normal
        /// image, since the hover image would otherwise stay while the panel is open.
        /// </summary>
        private void picGTTOD_Click (object sender, EventArgs e)
        {
            panGTResetTOD.Visible = true;
            this.picGTTOD.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.TimeDayNorm.png"));
        }

        private void picGTTOD_MouseEnter(object sender, EventArgs e)
        {
            this.picGTTOD.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.TimeDayHover.png"));
        }

        /// <summary>
        /// Mirrors the checkbox straight into the configuration field on each click.
        /// </summary>
        private void chkSensorPwr_Click(object sender, EventArgs e)
        {
            ScrnSup.CF_SensorPowerEnable = chkSensorPwr.Checked;
        }

        private void butLogClose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Slave IDs start at 1, so list index 0 maps to ID 1 and index 246 to 247. ChangeSerial
        /// marks the serial settings as changed.
        /// </summary>
        private void cboSlaveID_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_ModbusSlaveID = (byte)(cboSlaveID.SelectedIndex+1);
            ChangeSerial = true;
        }

        private void picGTTOD_MouseLeave(object sender, EventArgs e)
        {
            this.picGTTOD.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.TimeDayNorm.png"));
        }

        /// <summary>
        /// Only hides the total reset time-of-day panel. Its values are not written here.
        /// </summary>
        private void butSetTResetTOD_Click(object sender, EventArgs e)
        {
            panTResetTOD.Visible = false;
        }

        private void butSetGTResetTOD_Click(object sender, EventArgs e)
        {
            panGTResetTOD.Visible = false;
        }

        /// <summary>
        /// Commits the pulse low gate, then keeps the high gate at least one above it. With the
        /// high gate at 40, committing a low gate of 50 raises the high gate to 51 and shows 51 in
        /// its box.
        /// </summary>
        private void txtLowGate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int res = handle_numeric_entry(txtLowGate,e.KeyChar);
            if(res == 0)
            {
                ScrnSup.CF_PulseLowGate = Int16.Parse(txtLowGate.Text);
                e.Handled = true;
                if(ScrnSup.CF_PulseHighGate < ScrnSup.CF_PulseLowGate+1)
                {
                    ScrnSup.CF_PulseHighGate = (Int16)(ScrnSup.CF_PulseLowGate+1);
                    txtHighGate.Text = ScrnSup.CF_PulseHighGate.ToString();
                }                
            }
            else if(res < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same commit and high-gate check when focus leaves the box, with character 13 standing in
        /// for Enter.
        /// </summary>
        private void txtLowGate_Leave(object sender, EventArgs e)
        {
            if(handle_numeric_entry(txtLowGate,(char) 13) == 0)
            {
                ScrnSup.CF_PulseLowGate = Int16.Parse(txtLowGate.Text);
                if(ScrnSup.CF_PulseHighGate < ScrnSup.CF_PulseLowGate+1)
                {
                    ScrnSup.CF_PulseHighGate = (Int16)(ScrnSup.CF_PulseLowGate+1);
                    txtHighGate.Text = ScrnSup.CF_PulseHighGate.ToString();
                }
            }
        }

        /// <summary>
        /// Commits the pulse high gate but does not allow it below low gate + 1. With the low gate
        /// at 50, entering 45 is replaced by 51 in both the field and the box.
        /// </summary>
        private void txtHighGate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int res = handle_numeric_entry(txtHighGate,e.KeyChar);
            if(res == 0)
            {
                ScrnSup.CF_PulseHighGate = Int16.Parse(txtHighGate.Text);
                e.Handled = true;
                if(ScrnSup.CF_PulseHighGate < ScrnSup.CF_PulseLowGate+1)
                {
                    ScrnSup.CF_PulseHighGate = (Int16)(ScrnSup.CF_PulseLowGate+1);
                    txtHighGate.Text = ScrnSup.CF_PulseHighGate.ToString();
                }                
            }
            else if(res < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same commit and clamp when focus leaves the high gate box.
        /// </summary>
        private void txtHighGate_Leave(object sender, EventArgs e)
        {
            if(handle_numeric_entry(txtHighGate,(char) 13) == 0)
            {
                ScrnSup.CF_PulseHighGate = Int16.Parse(txtHighGate.Text);
                if(ScrnSup.CF_PulseHighGate < ScrnSup.CF_PulseLowGate+1)
                {
                    ScrnSup.CF_PulseHighGate = (Int16)(ScrnSup.CF_PulseLowGate+1);
                    txtHighGate.Text = ScrnSup.CF_PulseHighGate.ToString();
                }
            }
        }

        /// <summary>
        /// Shared handler for the output interval pickers. Each picker's Tag holds its array index.
        /// Every output has a slot three positions apart, starting at OUT_INTERVAL_INDEX, so index
        /// 2 writes slot OUT_INTERVAL_INDEX + 6. While NoClockUpdate is true, value changes are
        /// ignored so that filling the pickers from code does not write back into the
        /// configuration.
        /// </summary>
        private void dtpOutputInterval_ValueChanged(object sender, EventArgs e)
        {
            if(NoClockUpdate == false)
            {
                int index = (int)(((DateTimePicker)sender).Tag);
                ScrnSup.CF_SetTime(dtpOutputInterval[index].Text,(ScreenSupport.OUT_INTERVAL_INDEX+(3*index)));
            }
        }

        /// <summary>
        /// Shared handler for the four clock duration boxes. The Tag index picks the target: 0 OC1,
        /// 1 OC2, 2 relay 1, 3 relay 2, each stored as an unsigned seconds value. Any other index
        /// commits nothing, but the key is still handled as usual.
        /// </summary>
        private void txtClockDuration_KeyPress(Object sender, KeyPressEventArgs e)
        {
            int index = (int)(((TextBox)sender).Tag);
            int res = handle_numeric_entry(txtClockDuration[index],e.KeyChar);
            if(res == 0)
            {
                switch (index)
                {
                    case 0 :
                        ScrnSup.CF_OC1DelayOffSec = UInt32.Parse(txtClockDuration[index].Text);
                        break;
                    case 1 :
                        ScrnSup.CF_OC2DelayOffSec = UInt32.Parse(txtClockDuration[index].Text);
                        break;
                    case 2 :
                        ScrnSup.CF_Rly1DelayOffSec = UInt32.Parse(txtClockDuration[index].Text);
                        break;
                    case 3 :
                        ScrnSup.CF_Rly2DelayOffSec = UInt32.Parse(txtClockDuration[index].Text);
                        break;                    
                }
                e.Handled = true;
            }
            else if(res < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave version of the clock duration commit, using character 13 as Enter and the same
        /// index-to-field mapping.
        /// </summary>
        private void txtClockDuration_Leave(Object sender, EventArgs e)
        {
            int index = (int)(((TextBox)sender).Tag);
            if(handle_numeric_entry(txtClockDuration[index],(char) 13) == 0)
            {
                switch (index)
                {
                    case 0 :
                        ScrnSup.CF_OC1DelayOffSec = UInt32.Parse(txtClockDuration[index].Text);
                        break;
                    case 1 :
                        ScrnSup.CF_OC2DelayOffSec = UInt32.Parse(txtClockDuration[index].Text);
                        break;
                    case 2 :
                        ScrnSup.CF_Rly1DelayOffSec = UInt32.Parse(txtClockDuration[index].Text);
                        break;
                    case 3 :
                        ScrnSup.CF_Rly2DelayOffSec = UInt32.Parse(txtClockDuration[index].Text);
                        break;                    
                }
            }            
        }

        /// <summary>
        /// Shared handler for the four interval duration boxes. It writes to the same four
        /// DelayOffSec fields as the clock duration boxes, by the same Tag index, so whichever box
        /// was committed last sets the value.
        /// </summary>
        private void txtIntervalDuration_KeyPress(Object sender, KeyPressEventArgs e)
        {
            int index = (int)(((TextBox)sender).Tag);
            int res = handle_numeric_entry(txtIntervalDuration[index],e.KeyChar);
            if(res == 0)
            {
                switch (index)
                {
                    case 0 :
                        ScrnSup.CF_OC1DelayOffSec = UInt32.Parse(txtIntervalDuration[index].Text);
                        break;
                    case 1 :
                        ScrnSup.CF_OC2DelayOffSec = UInt32.Parse(txtIntervalDuration[index].Text);
                        break;
                    case 2 :
                        ScrnSup.CF_Rly1DelayOffSec = UInt32.Parse(txtIntervalDuration[index].Text);
                        break;
                    case 3 :
                        ScrnSup.CF_Rly2DelayOffSec = UInt32.Parse(txtIntervalDuration[index].Text);
                        break;                    
                }
                e.Handled = true;
            }
            else if(res < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave version of the interval duration commit, with the same index mapping.
        /// </summary>
        private void txtIntervalDuration_Leave(Object sender, EventArgs e)
        {
            int index = (int)(((TextBox)sender).Tag);
            if(handle_numeric_entry(txtIntervalDuration[index],(char) 13) == 0)
            {
                switch (index)
                {
                    case 0 :
                        ScrnSup.CF_OC1DelayOffSec = UInt32.Parse(txtIntervalDuration[index].Text);
                        break;
                    case 1 :
                        ScrnSup.CF_OC2DelayOffSec = UInt32.Parse(txtIntervalDuration[index].Text);
                        break;
                    case 2 :
                        ScrnSup.CF_Rly1DelayOffSec = UInt32.Parse(txtIntervalDuration[index].Text);
                        break;
                    case 3 :
                        ScrnSup.CF_Rly2DelayOffSec = UInt32.Parse(txtIntervalDuration[index].Text);
                        break;                    
                }
            }            
        }

        /// <summary>
        /// Commits the PV2 custom unit name in its padded form and copies that padded text to the
        /// display name box, so both boxes show what is stored.
        /// </summary>
        private void txtPV2UnitName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int res = handle_text_entry(txtPV2UnitName,e.KeyChar);
            if(res == 0)
            {
                ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(txtPV2UnitName);
                txtDispPV2Name.Text = ScrnSup.CF_PV2CustomUnits;
                e.Handled = true;
            }
            else if(res < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave version of the PV2 unit name commit. It also updates the display name box.
        /// </summary>
        private void txtPV2UnitName_Leave(object sender, System.EventArgs e)
        {
            if(handle_text_entry(txtPV2UnitName,(char) 13) == 0)
            {
                ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(txtPV2UnitName);
                txtDispPV2Name.Text = ScrnSup.CF_PV2CustomUnits;
            }
        }

        /// <summary>
        /// The list index is stored directly as the rate time unit code. The scale source is then
        /// re-initialised and the units refreshed, in that order, so both see the new code.
        /// </summary>
        private void cboDispPV2Time_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PV2DispRateTimeUnits = (byte)cboDispPV2Time.SelectedIndex;
            ScrnSup.init_scale_source();
            update_units();
        }

        /// <summary>
        /// Commits the system tag in the padded form from pad_text_to_meter. The result codes are
        /// handled as in the other text entries.
        /// </summary>
        private void txtSystemTag_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int res = handle_text_entry(txtSystemTag,e.KeyChar);
            if(res == 0)
            {
                ScrnSup.CF_SysTag = pad_text_to_meter(txtSystemTag);
                e.Handled = true;
            }
            else if(res < 0)
            {
                e.Handled = true;
            }
            return;
        }

        /// <summary>
        /// Leave version of the system tag commit.
        /// </summary>
        private void txtSystemTag_Leave(object sender, EventArgs e)
        {
            if(handle_text_entry(txtSystemTag,(char)13) == 0)
            {
                ScrnSup.CF_SysTag = pad_text_to_meter(txtSystemTag);
            }
            return;
        }

        /// <summary>
        /// The hover image is shown only while no reset command is pending.
        /// </summary>
        private void picResetMin_MouseEnter(object sender, EventArgs e)
        {
            if (MainResetCmd == false)
            {
                this.picResetMin.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetHover.png"));
            }
        }

        /// <summary>
        /// Starts a relay information reset. ClearR1Flag blocks a second prompt while one is open
        /// and keeps the clicked image, since the hover handlers do nothing while it is set. The
        /// answer arrives through finish_relay_info_reset.
        /// </summary>
        private void picClearR1_Click(object sender, EventArgs e)
        {
            if (ClearR1Flag == false)
            {
                ClearR1Flag = true;
                picClearR1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ClearRelayClick.png"));
                ShowStatus.show_status("RelayInfoReset","Are you sure you want to clear the relays information?","Reset relay information","Cancel/OK");
            }
        }

        private void picClearR1_MouseEnter(object sender, EventArgs e)
        {
            if (ClearR1Flag == false)
            {
                this.picClearR1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ClearRelayHover.png"));
            }
        }

        private void picClearR1_MouseLeave(object sender, EventArgs e)
        {
            if (ClearR1Flag == false)
            {
                this.picClearR1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ClearRelayImage.png"));
            }
        }

        /// <summary>
        /// Completes the relay information prompt. On yes, the reset command is queued, through the
        /// password prompt if a main password is set. On no, an active ClearR1Flag is cleared
        /// through clear_R1_flag. On yes the flag is not cleared here.
        /// </summary>
        public void finish_relay_info_reset(Boolean resetFlag)
        {            
            if(resetFlag) 
            {
                if (MainPWSet)
                {
                    PW_queue(HID_CMD_LIST.HCL_RESET_RELAY_INFO);
                    ShowStatus.show_status("TryMainPassW","Enter main password","Password","No/Yes");
                }
                else
                    cmd_queue(HID_CMD_LIST.HCL_RESET_RELAY_INFO); 
            }
            else if(ClearR1Flag)
                clear_R1_flag();
        }

        /// <summary>
        /// Places the relay info panel at a design position of 120 by 375 scaled by the form's size
        /// factors. With both factors at 1.5 this gives Top 180 and Left 562, because the cast
        /// drops the fraction of 562.5.
        /// </summary>
        private void picRelayInfo_Click(object sender, EventArgs e)
        {
            panRelayInfo.Top = (int)(120D * HeightFactor);
            panRelayInfo.Left = (int)(375D * WidthFactor);
            panRelayInfo.Enabled = true;
            panRelayInfo.Visible = true;
            panRelayInfo.BringToFront();
            this.picRelayInfo.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RelayInfoClick.png"));
            panRelayInfo.Visible = true;
        }

        private void picRelayInfo_MouseEnter(object sender, EventArgs e)
        {
            this.picRelayInfo.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RelayInfoHover.png"));
        }

        private void picRelayInfo_MouseLeave(object sender, EventArgs e)
        {
            this.picRelayInfo.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RelayInfoImage.png"));
        }

        /// <summary>
        /// Closes the label editor without saving. Every edit field from row 1 up to
        /// MainReadingListSize - 1 is reloaded from the saved reading labels. Row 0 is not touched.
        /// </summary>
        private void butCancelEdit_Click(object sender, EventArgs e)
        {
            panReadingLabelEdit.Visible = false;
            panReadingLabelEdit.Enabled = false;
            for(int row = 1;row < MainReadingListSize; row++)
            {
                LabelEditField[row].Text = LastUseData.LastData.ReadingLabels[row];
            }
        }
        
        /// <summary>
        /// Shows the reset panel at the same scaled position as the relay info panel and brings it
        /// to the front.
        /// </summary>
        private void picMainReset_Click(object sender, EventArgs e)
        {
            this.picMainReset.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetClick.png"));
            panMainReset.Top = (int)(120D * HeightFactor);
            panMainReset.Left = (int)(375D * WidthFactor);
            panMainReset.Visible = true;
            panMainReset.Enabled = true;
            panMainReset.BringToFront();
        }

        private void picMainReset_MouseEnter(object sender, EventArgs e)
        {
            this.picMainReset.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetHover.png"));
        }

        /// <summary>
        /// While MainResetClick is true, the picture keeps its current image instead of going back
        /// to the normal one.
        /// </summary>
        private void picMainReset_MouseLeave(object sender, EventArgs e)
        {
            if(MainResetClick == false)
                this.picMainReset.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
        }

        /// <summary>
        /// The list starts at code 2, so index 0 stores 2 and index 3 stores 5.
        /// </summary>
        private void cboTopTT2_SelectionChangeCommitted (object sender, EventArgs e)
        {
            ScrnSup.CF_UnitsDisplaySec = (byte)(cboTopTT2.SelectedIndex+2);
        }

        /// <summary>
        /// Enabling totals turns dual scale off first. PerformClick runs radDualScaleDisable_Click,
        /// so its PV2 and rate updates happen too. The dual scale panel is then locked, and the
        /// dependent displays and labels are refreshed.
        /// </summary>
        private void radTotalEnable_Click (object sender, EventArgs e)
        {
            radTotalEnable.Checked = true;
            radTotalDisable.Checked = false;
            ScrnSup.CF_TotalEnable = true;
            if (radDualScaleEnable.Checked) 
                radDualScaleDisable.PerformClick();
            panDualScale.Enabled = false;
            customize_total();
            rate_PV_select();
            fix_custom_fact_label();
        }

        /// <summary>
        /// Disabling totals unlocks dual scale without changing its setting. It refreshes the same
        /// displays, and also the unit family, which the enable path does not do.
        /// </summary>
        private void radTotalDisable_Click(object sender, EventArgs e)
        {
            radTotalEnable.Checked = false;
            radTotalDisable.Checked = true;
            ScrnSup.CF_TotalEnable = false;
            panDualScale.Enabled = true;
            customize_total();
            rate_PV_select();
            fix_unit_family();
            fix_custom_fact_label();
        }

        /// <summary>
        /// Sets dual scale on, then rebuilds the PV2 controls and the rate/PV selection to match.
        /// </summary>
        private void radDualScaleEnable_Click(object sender, EventArgs e)
        {
            radDualScaleEnable.Checked = true;
            radDualScaleDisable.Checked = false;
            ScrnSup.CF_DualScaleEnable = true;
            customize_PV2();
            rate_PV_select();
        }

        /// <summary>
        /// Sets dual scale off, then rebuilds the PV2 controls and the rate/PV selection to match.
        /// </summary>
        private void radDualScaleDisable_Click(object sender, EventArgs e)
        {
            radDualScaleEnable.Checked = false;
            radDualScaleDisable.Checked = true;
            ScrnSup.CF_DualScaleEnable = false;
            customize_PV2();
            rate_PV_select();
        }

        private void picPOutTStart1_Click(object sender, EventArgs e)
        {
        }

        private void picPOutTStart2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the configuration only when a meter is connected. ReadMeterFlag keeps the clicked
        /// image on mouse leave. The input screen is turned on before the get-config command is
        /// queued, so it is showing while the read runs.
        /// </summary>
        private void picReadMeter_Click(object sender, EventArgs e)
        {
            if(CommServ.MeterConnected)
            {
                ReadMeterFlag = true; 
                this.picReadMeter.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadMeterClick.png"));
                turn_on_InputScreen();
                cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
                ShowStatus.show_status("Reading meter configuration, please wait","Reading Meter",0);
            }
            else
            {
                ShowStatus.show_status("Meter is not connected","Error",15);
            }
        }

        private void picReadMeter_MouseEnter(object sender, EventArgs e)
        {
            this.picReadMeter.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadMeterHover.png"));
        }

        /// <summary>
        /// Goes back to the normal image only when no meter read is in progress.
        /// </summary>
        private void picReadMeter_MouseLeave(object sender, EventArgs e)
        {
            if(ReadMeterFlag == false)
            {
                this.picReadMeter.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadMeterNorm.png"));
            }
        }

        /// <summary>
        /// Opens the reading label editor at a scaled position of 125 by 337. It is brought to the
        /// front both before and after being shown and placed.
        /// </summary>
        private void picMainEdit_Click(object sender, EventArgs e)
        {
            this.picMainEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EditClick.png"));
            panReadingLabelEdit.BringToFront();
            panReadingLabelEdit.Top = (int)(125D * HeightFactor);
            panReadingLabelEdit.Left = (int)(337D * WidthFactor);
            panReadingLabelEdit.Visible = true;
            panReadingLabelEdit.Enabled = true;
            panReadingLabelEdit.BringToFront();
        }

        private void picMainEdit_MouseEnter(object sender, EventArgs e)
        {
            this.picMainEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EditHover.png"));
        }

        private void picMainEdit_MouseLeave(object sender, EventArgs e)
        {
            this.picMainEdit.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EditImage.png"));
        }

        /// <summary>
        /// Before showing the log setup panel, relabels the first three field checkboxes. For the
        /// enumerated product, or when totals are enabled, they mean rate, total and grand total.
        /// Otherwise the same boxes, and so the same flag bits 1, 2 and 4, stand for PV1, PV2 and
        /// PV1 percent.
        /// </summary>
        private void picSetup_Click(object sender, EventArgs e)
        {
            this.picSetup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetupNorm.png"));
            if(ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
            {
                chkLogRate.Text = "Rate";
                chkLogTotal.Text = "Total";
                chkLogGTotal.Text = "grand total";
            }
            else if(ScrnSup.CF_TotalEnable == true)
            {
                chkLogRate.Text = "Rate";
                chkLogTotal.Text = "Total";
                chkLogGTotal.Text = "grand total";
            }
            else
            {
                chkLogRate.Text = "PV1";
                chkLogTotal.Text = "PV2";
                chkLogGTotal.Text = "PV1 percent";
            }
            panPCLogSetup.Visible = true;
            panPCLogSetup.BringToFront();
            panPCLogSetup.Top = (int)(125D * HeightFactor);
            panPCLogSetup.Left = (int)(337D * WidthFactor);
        }

        private void picSetup_MouseEnter(object sender, EventArgs e)
        {
            this.picSetup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetupHover.png"));
        }

        private void picSetup_MouseLeave(object sender, EventArgs e)
        {
            this.picSetup.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetupNorm.png"));
        }

        /// <summary>
        /// Factory-use access needs a connected meter. On success, FactUseOnlyFlag keeps the
        /// clicked image while the password prompt is open. With no meter, the flag is cleared, the
        /// normal image is restored and an error is shown.
        /// </summary>
        private void picFactUseOnly_Click(object sender, EventArgs e)
        {
            if(CommServ.MeterConnected)
            {
                FactUseOnlyFlag = true; 
                ShowStatus.show_status("TryFactUsePassW","Enter factory use password","Factory use password","Cancel/OK");
            }
            else
            {
                FactUseOnlyFlag = false; 
                picFactUseOnly.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RedNorm.png"));
                ShowStatus.show_status("Meter is not connected","Error",15);
            }
        }

        private void picFactUseOnly_MouseEnter(object sender, EventArgs e)
        {
            this.picFactUseOnly.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RedHover.png"));
        }

        /// <summary>
        /// Keeps the current image while a factory-use password prompt is pending.
        /// </summary>
        private void picFactUseOnly_MouseLeave(object sender, EventArgs e)
        {
            if(FactUseOnlyFlag == false)
            {
                this.picFactUseOnly.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RedNorm.png"));
            }
        }

        /// <summary>
        /// Completes the factory-use prompt. On a true answer the factory panel is prepared and
        /// shown. In either case the flag is cleared and the normal image restored, so the
        /// picture's hover behaviour starts again.
        /// </summary>
        public void finish_fact_use_only (Boolean factUseFlag)
        {
            if(factUseFlag)
            {
                factory_use_setup();
                panFactoryUseOnly.Visible = true;
                panFactoryUseOnly.BringToFront();
            }
            FactUseOnlyFlag = false; 
            this.picFactUseOnly.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RedNorm.png"));
        }

        /// <summary>
        /// Loads the PC clock into the meter date and time pickers. The label joins a full month
        /// name, two-digit day and four-digit year with the 24-hour time from the time picker.
        /// </summary>
        private void picGetPCTime_Click(object sender, EventArgs e)
        {
            dtpMeterDate.Value = System.DateTime.Now;
            dtpMeterTime.Value = System.DateTime.Now; 
            lblSetTime.Text = "set time: " + dtpMeterDate.Value.ToString("MMMM dd, yyyy    ") + dtpMeterTime.Value.ToString("HH:mm:ss"); 
            this.picGetPCTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadPCTimeClick.png"));
        }
    }
}
