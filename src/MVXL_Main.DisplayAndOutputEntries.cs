/*
 * Copies values the user types or picks on the display, pulse output, analog output, logging and
 * backlight controls into the ScrnSup configuration fields (the CF_ members). It also routes the
 * log download and the apply-to-meter actions through ShowStatus prompts and the HID command
 * queues. Every text box uses the same pattern: KeyPress hands each character to handle_text_entry
 * or handle_numeric_entry, and Leave calls the same helper with '\r' so that leaving the field
 * commits it like Enter. Prompted actions finish in later calls: append_log for the log file and
 * finish_apply_meter and finish_scale_select for the other prompts.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        /// <summary>
        /// Result of the entry helper: 0 means the entry is complete, so the padded text is stored
        /// and the key is swallowed. A positive result returns without setting Handled, so the key
        /// reaches the text box. A negative result swallows the key. The PV2 name is also mirrored
        /// into txtPV2UnitName. The scale source, custom-factor label and units are refreshed after
        /// the CF field is stored, so any of them that reads it sees the new name.
        /// </summary>
        private void txtPV2DispRateName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_text_entry(txtDispPV2Name, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_PV2CustomUnits = this.pad_text_to_meter(txtDispPV2Name);
                txtPV2UnitName.Text = ScrnSup.CF_PV2CustomUnits;
                ScrnSup.init_scale_source();
                fix_custom_fact_label();
                update_units();
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Passing '\r' makes tabbing or clicking away commit the field just as pressing Enter
        /// does. Nothing is stored unless the helper returns 0.
        /// </summary>
        private void txtPV2DispRateName_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtDispPV2Name, '\r') == 0)
            {
                ScrnSup.CF_PV2CustomUnits = this.pad_text_to_meter(txtDispPV2Name);
                txtPV2UnitName.Text = ScrnSup.CF_PV2CustomUnits;
                ScrnSup.init_scale_source();
                fix_custom_fact_label();
                update_units();
            }
        }

        /// <summary>
        /// Same commit pattern as the PV2 name. The total name is not mirrored to a second text box
        /// and does not refresh the custom-factor label.
        /// </summary>
        private void txtDispTotalName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_text_entry(txtDispTotalName, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_TotalCustomUnits = this.pad_text_to_meter(txtDispTotalName);
                ScrnSup.init_scale_source();
                update_units();
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Commits the total name on focus loss by simulating Enter.
        /// </summary>
        private void txtDispTotalName_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtDispTotalName, '\r') == 0)
            {
                ScrnSup.CF_TotalCustomUnits = this.pad_text_to_meter(txtDispTotalName);
                ScrnSup.init_scale_source();
                update_units();
            }
        }

        /// <summary>
        /// Grand-total counterpart of the total name handler, with the same return-code handling
        /// and the same refresh steps.
        /// </summary>
        private void txtDispGTotalName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_text_entry(txtDispGTotalName, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_GTotalCustomUnits = this.pad_text_to_meter(txtDispGTotalName);
                ScrnSup.init_scale_source();
                update_units();
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Commits the grand-total name on focus loss by simulating Enter.
        /// </summary>
        private void txtDispGTotalName_Leave(object sender, EventArgs e)
        {
            if (handle_text_entry(txtDispGTotalName, '\r') == 0)
            {
                ScrnSup.CF_GTotalCustomUnits = this.pad_text_to_meter(txtDispGTotalName);
                ScrnSup.init_scale_source();
                update_units();
            }
        }

        /// <summary>
        /// The typed rate factor is parsed as a double and passed through
        /// MeterUnits.ConvertFromBase with PV1's units type and scale units and the fixed arguments
        /// 0 and 1.0. The result is narrowed to float before storage, so the stored factor is the
        /// converted value, not the text as typed.
        /// </summary>
        private void txtDispRateConvFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtDispRateConvFactor, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_PV1FactorCustomUnits = (float)MeterUnits.ConvertFromBase(double.Parse(txtDispRateConvFactor.Text), ScrnSup.CF_PV1UnitsType, ScrnSup.CF_PV1ScaleUnits, 0, 1.0);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same conversion as the KeyPress path, run when focus leaves the field.
        /// </summary>
        private void txtDispRateConvFactor_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtDispRateConvFactor, '\r') == 0)
            {
                ScrnSup.CF_PV1FactorCustomUnits = (float)MeterUnits.ConvertFromBase(double.Parse(txtDispRateConvFactor.Text), ScrnSup.CF_PV1UnitsType, ScrnSup.CF_PV1ScaleUnits, 0, 1.0);
            }
        }

        /// <summary>
        /// PV2 version of the rate-factor conversion, using CF_PV2UnitsType and CF_PV2ScaleUnits in
        /// place of the PV1 fields.
        /// </summary>
        private void txtPV2DispRateConvFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtPV2DispRateConvFactor, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_PV2FactorCustomUnits = (float)MeterUnits.ConvertFromBase(double.Parse(txtPV2DispRateConvFactor.Text), ScrnSup.CF_PV2UnitsType, ScrnSup.CF_PV2ScaleUnits, 0, 1.0);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtPV2DispRateConvFactor_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtPV2DispRateConvFactor, '\r') == 0)
            {
                ScrnSup.CF_PV2FactorCustomUnits = (float)MeterUnits.ConvertFromBase(double.Parse(txtPV2DispRateConvFactor.Text), ScrnSup.CF_PV2UnitsType, ScrnSup.CF_PV2ScaleUnits, 0, 1.0);
            }
        }

        /// <summary>
        /// Unlike the rate factors, the total factor is stored exactly as parsed by float.Parse,
        /// with no unit conversion.
        /// </summary>
        private void txtDispTotalConvFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtDispTotalConvFactor, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_TotalFactorCustomUnits = float.Parse(txtDispTotalConvFactor.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtDispTotalConvFactor_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtDispTotalConvFactor, '\r') == 0)
            {
                ScrnSup.CF_TotalFactorCustomUnits = float.Parse(txtDispTotalConvFactor.Text);
            }
        }

        /// <summary>
        /// The grand-total factor is likewise stored as parsed, with no unit conversion.
        /// </summary>
        private void txtDispGTotalConvFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtDispGTotalConvFactor, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_GTotalFactorCustomUnits = float.Parse(txtDispGTotalConvFactor.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtDispGTotalConvFactor_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtDispGTotalConvFactor, '\r') == 0)
            {
                ScrnSup.CF_GTotalFactorCustomUnits = float.Parse(txtDispGTotalConvFactor.Text);
            }
        }

        /// <summary>
        /// The list position itself is the stored byte, so the order of items in cboUpperDisp
        /// defines the value that ends up in CF_TopDispSelect.
        /// </summary>
        private void cboUpperDisp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_TopDispSelect = (byte)cboUpperDisp.SelectedIndex;
        }

        /// <summary>
        /// Same index-as-value rule as the upper display: the order of items in cboLowerDisp
        /// defines CF_BottomDispSelect.
        /// </summary>
        private void cboLowerDisp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_BottomDispSelect = (byte)cboLowerDisp.SelectedIndex;
        }

        private void cboBotTT1_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cboBotTT2_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void txtDispCustTag_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtDispCustTag_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The type, function and alarm combo boxes of output 1 all run this same body. The type
        /// box's own selection is not read here. The function and alarm indices are translated
        /// through POut1FuncMap and POut1AlarmMap, and the screen is redrawn with true as the third
        /// argument. The mapped modes are then stored, and fix_digin_state runs last, after both
        /// modes are stored.
        /// </summary>
        private void cboPOutType1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fix_pulse_out_screen(ScrnSup.POut1FuncMap[this.cboPOutFunction1.SelectedIndex], ScrnSup.POut1AlarmMap[this.cboPOutAlarm1.SelectedIndex], true, false);
            ScrnSup.CF_OC1PulseMode = ScrnSup.POut1FuncMap[this.cboPOutFunction1.SelectedIndex];
            ScrnSup.CF_OC1AlarmMode = ScrnSup.POut1AlarmMap[this.cboPOutAlarm1.SelectedIndex];
            fix_digin_state();
        }

        /// <summary>
        /// Output 2 version: it uses the POut2 maps, passes false as the third argument to
        /// fix_pulse_out_screen, and stores the CF_OC2 modes.
        /// </summary>
        private void cboPOutType2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fix_pulse_out_screen(ScrnSup.POut2FuncMap[this.cboPOutFunction2.SelectedIndex], ScrnSup.POut2AlarmMap[this.cboPOutAlarm2.SelectedIndex], false, false);
            ScrnSup.CF_OC2PulseMode = ScrnSup.POut2FuncMap[this.cboPOutFunction2.SelectedIndex];
            ScrnSup.CF_OC2AlarmMode = ScrnSup.POut2AlarmMap[this.cboPOutAlarm2.SelectedIndex];
            fix_digin_state();
        }

        /// <summary>
        /// Identical to the output 1 type handler, so changing the function recomputes both the
        /// pulse mode and the alarm mode.
        /// </summary>
        private void cboPOutFunction1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fix_pulse_out_screen(ScrnSup.POut1FuncMap[this.cboPOutFunction1.SelectedIndex], ScrnSup.POut1AlarmMap[this.cboPOutAlarm1.SelectedIndex], true, false);
            ScrnSup.CF_OC1PulseMode = ScrnSup.POut1FuncMap[this.cboPOutFunction1.SelectedIndex];
            ScrnSup.CF_OC1AlarmMode = ScrnSup.POut1AlarmMap[this.cboPOutAlarm1.SelectedIndex];
            fix_digin_state();
        }

        private void cboPOutFunction2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fix_pulse_out_screen(ScrnSup.POut2FuncMap[this.cboPOutFunction2.SelectedIndex], ScrnSup.POut2AlarmMap[this.cboPOutAlarm2.SelectedIndex], false, false);
            ScrnSup.CF_OC2PulseMode = ScrnSup.POut2FuncMap[this.cboPOutFunction2.SelectedIndex];
            ScrnSup.CF_OC2AlarmMode = ScrnSup.POut2AlarmMap[this.cboPOutAlarm2.SelectedIndex];
            fix_digin_state();
        }

        /// <summary>
        /// Identical to the output 1 type handler, so changing the alarm recomputes both modes.
        /// </summary>
        private void cboPOutAlarm1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fix_pulse_out_screen(ScrnSup.POut1FuncMap[this.cboPOutFunction1.SelectedIndex], ScrnSup.POut1AlarmMap[this.cboPOutAlarm1.SelectedIndex], true, false);
            ScrnSup.CF_OC1PulseMode = ScrnSup.POut1FuncMap[this.cboPOutFunction1.SelectedIndex];
            ScrnSup.CF_OC1AlarmMode = ScrnSup.POut1AlarmMap[this.cboPOutAlarm1.SelectedIndex];
            fix_digin_state();
        }

        private void cboPOutAlarm2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fix_pulse_out_screen(ScrnSup.POut2FuncMap[this.cboPOutFunction2.SelectedIndex], ScrnSup.POut2AlarmMap[this.cboPOutAlarm2.SelectedIndex], false, false);
            ScrnSup.CF_OC2PulseMode = ScrnSup.POut2FuncMap[this.cboPOutFunction2.SelectedIndex];
            ScrnSup.CF_OC2AlarmMode = ScrnSup.POut2AlarmMap[this.cboPOutAlarm2.SelectedIndex];
            fix_digin_state();
        }

        /// <summary>
        /// The committed count goes to set_OC_factor rather than directly to a CF field. The true
        /// flag selects output 1 and the false flag in the txtPOutCount2 handlers selects output 2.
        /// </summary>
        private void txtPOutCount1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtPOutCount1, e.KeyChar);
            if (ret == 0)
            {
                set_OC_factor(float.Parse(txtPOutCount1.Text), true);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtPOutCount1_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtPOutCount1, '\r') == 0)
            {
                set_OC_factor(float.Parse(txtPOutCount1.Text), true);
            }
        }

        private void txtPOutCount2_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtPOutCount2, e.KeyChar);
            if (ret == 0)
            {
                set_OC_factor(float.Parse(txtPOutCount2.Text), false);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtPOutCount2_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtPOutCount2, '\r') == 0)
            {
                set_OC_factor(float.Parse(txtPOutCount2.Text), false);
            }
        }

        /// <summary>
        /// Setpoints and resetpoints are kept as double, unlike most other numeric fields here,
        /// which are parsed as float.
        /// </summary>
        private void txtPOutSet1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtPOutSet1, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_OC1Setpoint = double.Parse(txtPOutSet1.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtPOutSet1_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtPOutSet1, '\r') == 0)
            {
                ScrnSup.CF_OC1Setpoint = double.Parse(txtPOutSet1.Text);
            }
        }

        private void txtPOutSet2_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtPOutSet2, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_OC2Setpoint = double.Parse(txtPOutSet2.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtPOutSet2_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtPOutSet2, '\r') == 0)
            {
                ScrnSup.CF_OC2Setpoint = double.Parse(txtPOutSet2.Text);
            }
        }

        private void txtPOutReset1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtPOutReset1, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_OC1Resetpoint = double.Parse(txtPOutReset1.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtPOutReset1_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtPOutReset1, '\r') == 0)
            {
                ScrnSup.CF_OC1Resetpoint = double.Parse(txtPOutReset1.Text);
            }
        }

        private void txtPOutReset2_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtPOutReset2, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_OC2Resetpoint = double.Parse(txtPOutReset2.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtPOutReset2_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtPOutReset2, '\r') == 0)
            {
                ScrnSup.CF_OC2Resetpoint = double.Parse(txtPOutReset2.Text);
            }
        }

        /// <summary>
        /// maOutMap turns the list position into a DAC mode. Modes below 3 also become the analog
        /// display source. Both display text boxes are re-run through handle_numeric_entry with
        /// '\r', and their results are ignored, so CF_DACDisp1 and CF_DACDisp2 are not updated
        /// here. Their unit labels then follow get_units for that source. Any mode of 3 or more
        /// sets mADispSrc to 4, blanks the unit labels and disables the 4-20 controls, so mADispSrc
        /// is never set to 3 by this method.
        /// </summary>
        private void cbomAOutSource_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_DacMode = ScrnSup.maOutMap[this.cbomAOutSource.SelectedIndex];
            if (ScrnSup.CF_DacMode < 3)
            {
                ScrnSup.mADispSrc = ScrnSup.CF_DacMode;
                handle_numeric_entry(txtmAOutDisp1, '\r');
                handle_numeric_entry(txtmAOutDisp2, '\r');
                lblmAOutDispU1.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
                lblmAOutDispU2.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
                enable_420out(true);
                return;
            }
            ScrnSup.mADispSrc = 4;
            lblmAOutDispU1.Text = "";
            lblmAOutDispU2.Text = "";
            enable_420out(false);
        }

        /// <summary>
        /// The two display points and the two output points of the analog output each commit a
        /// float through the shared return-code pattern.
        /// </summary>
        private void txtmAOutDisp1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtmAOutDisp1, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_DACDisp1 = float.Parse(txtmAOutDisp1.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtmAOutDisp1_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtmAOutDisp1, '\r') == 0)
            {
                ScrnSup.CF_DACDisp1 = float.Parse(txtmAOutDisp1.Text);
            }
        }

        private void txtmAOutOutput1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtmAOutOutput1, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_DACOut1 = float.Parse(txtmAOutOutput1.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtmAOutOutput1_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtmAOutOutput1, '\r') == 0)
            {
                ScrnSup.CF_DACOut1 = float.Parse(txtmAOutOutput1.Text);
            }
        }

        private void txtmAOutDisp2_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtmAOutDisp2, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_DACDisp2 = float.Parse(txtmAOutDisp2.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtmAOutDisp2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtmAOutDisp2_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtmAOutDisp2, '\r') == 0)
            {
                ScrnSup.CF_DACDisp2 = float.Parse(txtmAOutDisp2.Text);
            }
        }

        private void txtmAOutOutput2_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtmAOutOutput2, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_DACOut2 = float.Parse(txtmAOutOutput2.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtmAOutOutput2_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtmAOutOutput2, '\r') == 0)
            {
                ScrnSup.CF_DACOut2 = float.Parse(txtmAOutOutput2.Text);
            }
        }

        /// <summary>
        /// The date and time pickers both rebuild the whole label from both values. It shows the
        /// full month name, a two-digit day and a four-digit year, four spaces, then the 24-hour
        /// time with seconds.
        /// </summary>
        private void dtpMeterDate_ValueChanged(object sender, EventArgs e)
        {
            lblSetTime.Text = "set time: " + dtpMeterDate.Value.ToString("MMMM dd, yyyy    ") + dtpMeterTime.Value.ToString("HH:mm:ss");
        }

        private void dtpMeterTime_ValueChanged(object sender, EventArgs e)
        {
            lblSetTime.Text = "set time: " + dtpMeterDate.Value.ToString("MMMM dd, yyyy    ") + dtpMeterTime.Value.ToString("HH:mm:ss");
        }

        private void cboLogStopWrap_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void butLogStartStop_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The picker's text is handed to CF_SetTime unparsed, with LOG_INTERVAL choosing which
        /// time setting it fills.
        /// </summary>
        private void dtpLogInterval_ValueChanged(object sender, EventArgs e)
        {
            ScrnSup.CF_SetTime(dtpLogInterval.Text, ScreenSupport.LOG_INTERVAL);
        }

        /// <summary>
        /// Shows the pressed image while the dialog is open and restores the normal image on every
        /// exit path. OverwritePrompt is off because an existing file is handled by the separate
        /// append prompt. The previous name is saved in LastLogFileName before being replaced, so
        /// append_log can restore it if the user does not append.
        /// </summary>
        private void picLogDownload_Click(object sender, EventArgs e)
        {
            picLogDownload.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DLoadClick.png"));
            if (CommServ.MeterConnected)
            {
                SaveFileDialog.Title = "Select log file save name";
                SaveFileDialog.InitialDirectory = Application.StartupPath + "\\Log Data";
                SaveFileDialog.Filter = "Log File (*.csv)|*.csv";
                SaveFileDialog.FileName = "";
                SaveFileDialog.OverwritePrompt = false;
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    LastLogFileName = LogFileName;
                    LogFileName = SaveFileDialog.FileName;
                    picLogDownload.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DLoadNorm.png"));
                    // An existing file returns here without queuing anything. The download
                    // continues only when the AppendLog prompt's answer reaches append_log.
                    if (File.Exists(LogFileName))
                    {
                        ShowStatus.show_status("AppendLog", "Do you want to append to existing file?", "Confirm", "Cancel/Append");
                        return;
                    }
                    // A new file starts at sequence 1 with RestartLog set to 1. The download then
                    // goes through the password pre-check command, with PreChkFlag marking it as a
                    // log operation.
                    LogSequence = 1;
                    RestartLog = 1;
                    LogCommand = 48;
                    PreChkFlag = TRY_PW_FUNCTIONS.TPW_LOG;
                    cmd_queue(HID_CMD_LIST.HCL_PRECHK_PW);
                    return;
                }
                picLogDownload.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DLoadNorm.png"));
                ShowStatus.show_status("No log file name selected", "Error", 3);
                return;
            }
            picLogDownload.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DLoadNorm.png"));
            ShowStatus.show_status("Meter is not connected", "Error", 15);
        }

        /// <summary>
        /// Only the exact string "Append" continues the download. It queues the same pre-check as a
        /// new file, but with RestartLog 0 and LogSequence left untouched. Any other answer puts
        /// back the file name that was current before picLogDownload_Click changed it.
        /// </summary>
        public void append_log(string locRes)
        {
            if (locRes == "Append")
            {
                RestartLog = 0;
                LogCommand = 48;
                PreChkFlag = TRY_PW_FUNCTIONS.TPW_LOG;
                cmd_queue(HID_CMD_LIST.HCL_PRECHK_PW);
                return;
            }
            LogFileName = LastLogFileName;
        }

        /// <summary>
        /// Commits the cutoff as a float through the shared return-code pattern.
        /// </summary>
        private void txtCutoff_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ret = handle_numeric_entry(txtCutoff, e.KeyChar);
            if (ret == 0)
            {
                ScrnSup.CF_Cutoff = float.Parse(txtCutoff.Text);
                e.Handled = true;
                return;
            }
            if (ret >= 0)
            {
                return;
            }
            e.Handled = true;
        }

        private void txtCutoff_Leave(object sender, EventArgs e)
        {
            if (handle_numeric_entry(txtCutoff, '\r') == 0)
            {
                ScrnSup.CF_Cutoff = float.Parse(txtCutoff.Text);
            }
        }

        /// <summary>
        /// Products other than Beltara have an on/off list: index 1 turns the backlight off and any
        /// other index turns it on. On Beltara, index 7 means off and also resets
        /// CF_BatBackLightOption to 0. Any other index enables the backlight and stores the index
        /// as the option. For example, index 3 gives enabled with option 3.
        /// </summary>
        private void cboBackLight_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
            {
                if (cboBackLight.SelectedIndex == 1)
                {
                    ScrnSup.CF_BacklightEnable = false;
                    return;
                }
                ScrnSup.CF_BacklightEnable = (true);
                return;
            }
            if (cboBackLight.SelectedIndex == 7)
            {
                ScrnSup.CF_BacklightEnable = false;
                ScrnSup.CF_BatBackLightOption = 0;
                return;
            }
            ScrnSup.CF_BacklightEnable = (true);
            ScrnSup.CF_BatBackLightOption = (byte)cboBackLight.SelectedIndex;
        }

        /// <summary>
        /// The list position is stored directly as the battery display option.
        /// </summary>
        private void cboLCDOnTime_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_BatDispOption = (byte)cboLCDOnTime.SelectedIndex;
        }

        private void chkBatterySymbol_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the transmit-delay box with the given text as is. Its own KeyPress and Leave
        /// handlers are not run by this assignment.
        /// </summary>
        public void set_xmit_delay(string locDelay)
        {
            txtXmitDelay.Text = locDelay;
        }

        /// <summary>
        /// Sets the parity combo box by index. WinForms raises SelectionChangeCommitted only for
        /// user changes, so no such handler runs for this assignment.
        /// </summary>
        public void set_parity(int locParity)
        {
            cboParity.SelectedIndex = locParity;
        }

        public void set_baudrate(int locBaud)
        {
            cboBaudRate.SelectedIndex = locBaud;
        }

        public void set_slaveID(int locID)
        {
            cboSlaveID.SelectedIndex = locID;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ShowStatus.show_status("test 2 /W button test add more char, For multi line disp?", "TEST", 2);
        }

        /// <summary>
        /// Keeps the form's current position in MainFormTop and MainFormLeft every time the form
        /// moves.
        /// </summary>
        private void MVXL_Main_LocationChanged(object sender, EventArgs e)
        {
            MainFormTop = Top;
            MainFormLeft = Left;
        }

        /// <summary>
        /// Clears ConnectClickFlag and puts back the default connect image.
        /// </summary>
        public void clear_connect_image()
        {
            ConnectClickFlag = false;
            picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ConnectImage.png"));
        }

        /// <summary>
        /// Switching to K-factor input clears CF_ScaleOverride and swaps which panel is enabled.
        /// When the K-factor unit is "CUSTOM", the three display unit boxes are locked; any other
        /// unit unlocks them.
        /// </summary>
        private void radSelKFact_Click(object sender, EventArgs e)
        {
            ScrnSup.CF_ScaleOverride = false;
            radSelKFact.Checked = true;
            radSelScale.Checked = false;
            panKFact.Enabled = (true);
            panScale3.Enabled = false;
            if (cboKFactUnit.Text == "CUSTOM")
            {
                cboDispRateUnits.Enabled = false;
                cboDispTotalUnits.Enabled = false;
                cboDispGTotalUnits.Enabled = false;
                return;
            }
            cboDispRateUnits.Enabled = (true);
            cboDispTotalUnits.Enabled = (true);
            cboDispGTotalUnits.Enabled = (true);
        }

        /// <summary>
        /// Clicking scale only raises the SelScale warning. The switch itself happens in
        /// finish_scale_select once the answer arrives.
        /// </summary>
        private void radSelScale_Click(object sender, EventArgs e)
        {
            ShowStatus.show_status("SelScale", "Scaling the meter will disable all K-factor input programming. Are you sure you wish to proceed?", "Warning", "OK/Cancel");
        }

        /// <summary>
        /// A result of 1 mirrors radSelKFact_Click for the scale side: it sets the override,
        /// enables panScale3 and checks cboScaleUnits for "CUSTOM". Any other result only re-checks
        /// the K-factor radio button, leaving CF_ScaleOverride and both panels as they were.
        /// </summary>
        public void finish_scale_select(int result)
        {
            if (result == 1)
            {
                ScrnSup.CF_ScaleOverride = true;
                radSelKFact.Checked = false;
                radSelScale.Checked = true;
                panKFact.Enabled = false;
                panScale3.Enabled = (true);
                if (cboScaleUnits.Text == "CUSTOM")
                {
                    cboDispRateUnits.Enabled = false;
                    cboDispTotalUnits.Enabled = false;
                    cboDispGTotalUnits.Enabled = false;
                    return;
                }
                cboDispRateUnits.Enabled = (true);
                cboDispTotalUnits.Enabled = (true);
                cboDispGTotalUnits.Enabled = (true);
                return;
            }
            else
            {
                radSelKFact.Checked = (true);
            }
        }

        /// <summary>
        /// The outgoing data is gathered by update_data_togo before the Apply_Meter prompt is
        /// shown. ApplyClickFlag keeps the pressed image in place, because MouseLeave skips its
        /// reset while the flag is set. The answer is handled in finish_apply_meter.
        /// </summary>
        private void picApply_Click(object sender, EventArgs e)
        {
            if (CommServ.MeterConnected)
            {
                update_data_togo();
                ApplyClickFlag = true;
                picApply.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendClick.png"));
                ShowStatus.show_status("Apply_Meter", "Would you like to write configuration to the meter?", "Write to Meter", "Cancel/OK");
                return;
            }
            ShowStatus.show_status("Meter is not connected", "Error", 15);
        }

        private void picApply_MouseEnter(object sender, EventArgs e)
        {
            picApply.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendHover.png"));
        }

        /// <summary>
        /// Restores the idle image only when no apply is pending. picSendLR shares the same
        /// ApplyClickFlag.
        /// </summary>
        private void picApply_MouseLeave(object sender, EventArgs e)
        {
            if (!ApplyClickFlag)
            {
                picApply.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendImage.png"));
            }
        }

        /// <summary>
        /// A second send button with its own images. It gathers the same data and raises the same
        /// Apply_Meter prompt as picApply.
        /// </summary>
        private void picSendLR_Click(object sender, EventArgs e)
        {
            if (CommServ.MeterConnected)
            {
                update_data_togo();
                ApplyClickFlag = true;
                picSendLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendLRClick.png"));
                ShowStatus.show_status("Apply_Meter", "Would you like to write configuration to the meter?", "Write to Meter", "Cancel/OK");
                return;
            }
            ShowStatus.show_status("Meter is not connected", "Error", 15);
        }

        private void picSendLR_MouseEnter(object sender, EventArgs e)
        {
            picSendLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendLRHover.png"));
        }

        private void picSendLR_MouseLeave(object sender, EventArgs e)
        {
            if (!this.ApplyClickFlag)
            {
                picSendLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendLRImage.png"));
            }
        }

        /// <summary>
        /// Fills ManualMode slots 2 to 5 for pulse outputs 1 and 2 and relay outputs 1 and 2. Each
        /// slot is 1 when its type box does not read exactly "manual". In manual it is 3 when the
        /// On radio button is checked and 2 otherwise. For example, pulse output 2 in manual with
        /// On unchecked gives ManualMode[3] = 2.
        /// </summary>
        private void set_manual_ctrl()
        {
            ScrnSup.ManualMode[2] = 1;
            if (cboPOutType1.Text == "manual")
            {
                if (radPOutManOn1.Checked)
                {
                    ScrnSup.ManualMode[2] = 3;
                }
                else
                {
                    ScrnSup.ManualMode[2] = 2;
                }
            }
            ScrnSup.ManualMode[3] = 1;
            if (cboPOutType2.Text == "manual")
            {
                if (radPOutManOn2.Checked)
                {
                    ScrnSup.ManualMode[3] = 3;
                }
                else
                {
                    ScrnSup.ManualMode[3] = 2;
                }
            }
            ScrnSup.ManualMode[4] = 1;
            if (cboROutType1.Text == "manual")
            {
                if (radROutManOn1.Checked)
                {
                    ScrnSup.ManualMode[4] = 3;
                }
                else
                {
                    ScrnSup.ManualMode[4] = 2;
                }
            }
            ScrnSup.ManualMode[5] = 1;
            if (cboROutType2.Text == "manual")
            {
                if (radROutManOn2.Checked)
                {
                    ScrnSup.ManualMode[5] = 3;
                    return;
                }
                ScrnSup.ManualMode[5] = 2;
            }
        }

        /// <summary>
        /// When the user confirms, the commands go in a fixed order: write config, save config,
        /// then on Beltara the manual control command, then the NR reset-GT command if SendNewNRGT
        /// is set. ManualMode is filled before its command is queued. With a main password set, the
        /// commands go to PW_queue and the password prompt is raised; otherwise they go straight to
        /// cmd_queue. This branch does not clear ApplyClickFlag. A declined prompt clears the send
        /// flag only when an apply click is pending.
        /// </summary>
        public void finish_apply_meter(bool applyFlag)
        {
            if (applyFlag)
            {
                if (MainPWSet)
                {
                    PW_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                    PW_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                    if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
                    {
                        set_manual_ctrl();
                        PW_queue(HID_CMD_LIST.HCL_MANUAL_CTRL);
                    }
                    if (SendNewNRGT)
                    {
                        PW_queue(HID_CMD_LIST.HCL_NRRESETGT_SET);
                    }
                    ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");
                    return;
                }
                cmd_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                cmd_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
                {
                    set_manual_ctrl();
                    cmd_queue(HID_CMD_LIST.HCL_MANUAL_CTRL);
                }
                if (SendNewNRGT)
                {
                    cmd_queue(HID_CMD_LIST.HCL_NRRESETGT_SET);
                    return;
                }
            }
            else if (ApplyClickFlag)
            {
                clear_send_flag();
            }
        }

        /// <summary>
        /// Stores the time-base index first, because init_scale for PV1 and the label refresh run
        /// after it.
        /// </summary>
        private void cboScaleTimeBase_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PV1ScaleRateTimeUnits = (byte)cboScaleTimeBase.SelectedIndex;
            init_scale(ScreenSupport.PV1_SCALE);
            fix_custom_fact_label();
        }

        private void cboPV2ScaleTimeBase_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
    }
}
