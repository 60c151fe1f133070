/*
 * Fills the main form's configuration controls from the meter settings held in ScrnSup and adapts
 * the screen layout to the connected meter. update_config_info copies each CF_ value into text
 * boxes, radio buttons, check boxes and combo boxes, then calls customize_total and customize_PV2
 * to show or hide option groups. Every layout change goes through set_control_state, which applies
 * a run of DispCtrlSets.ScreenControl entries to controls found by name, scaling positions by
 * WidthFactor and HeightFactor. load_meter_details picks those runs from the model name suffix,
 * and load_meter_image places the meter picture and value panel according to ScrnSup.ID_SFT. The
 * shared state is ScrnSup, UseTotalizer and the two scale factors, which these methods read but do
 * not set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.IO.Ports;


namespace MeterView_XL
{
    public partial class MVXL_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the configuration currently held in ScrnSup into the controls on every settings
        /// page. It pushes values one way only, from ScrnSup to the screen. Several steps depend on
        /// earlier ones: the totalizer and dual-scale radio buttons must be set before
        /// customize_total and customize_PV2 read them. update_units and fix_scale_labels run last,
        /// after every field has been filled.
        /// </summary>
        public void update_config_info()
        {

            // Runs first so the scale sources are prepared before init_scale and the combo
            // selections below use them.
            ScrnSup.init_scale_source();

            // For a Beltara product the totalizer is forced on and dual scale forced off, whatever
            // the stored CF_TotalEnable and CF_DualScaleEnable say. The PV2 combo boxes are also
            // skipped further down.
            if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
            {
                UseTotalizer = true;
                radTotalEnable.Checked = true;
                radTotalDisable.Checked = false;
                radDualScaleEnable.Checked = false;
                radDualScaleDisable.Checked = true;
                customize_total();
                customize_PV2();
            }
            else
            {
                // When UseTotalizer is false, the stored enable flag is ignored and the display
                // always shows the totalizer as disabled.
                if (UseTotalizer)
                {
                    radTotalEnable.Checked = ScrnSup.CF_TotalEnable;
                    radTotalDisable.Checked = !ScrnSup.CF_TotalEnable;
                }
                else
                {
                    radTotalEnable.Checked = false;
                    radTotalDisable.Checked = true;
                }
                // Called only after the radio buttons are set, because customize_total chooses
                // between the OP_TOTAL_ON and OP_TOTAL_OFF control sets from
                // radTotalEnable.Checked.
                customize_total();
                radDualScaleEnable.Checked = ScrnSup.CF_DualScaleEnable;
                radDualScaleDisable.Checked = !ScrnSup.CF_DualScaleEnable;
                customize_PV2();
            }
            txtPOutCount1.Text = "0";
            txtPOutCount2.Text = "0";

            init_scale(ScreenSupport.PV1_SCALE);
            init_scale(ScreenSupport.PV2_SCALE);
            rate_PV_select();
            set_cbo_index(cboScaleTimeBase, ScrnSup.CF_PV1ScaleRateTimeUnits);
            // Combo index is the stored point count minus two, so the first entry stands for two
            // points. For example, a CF_PV1ScaleCount of 5 selects index 3.
            set_cbo_index(cboNumPoints, ScrnSup.CF_PV1ScaleCount - 2);
            // The function combo's order differs from the stored function code, so
            // find_cbo_from_map converts the code to an index through PV1FuncMap before it is
            // selected.
            set_cbo_index(cboScaleFunc, find_cbo_from_map(ScrnSup.PV1FuncMap, ScrnSup.CF_PV1Function));
            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
            {
                set_cbo_index(cboPV2ScaleTimeBase, ScrnSup.CF_PV2ScaleRateTimeUnits);
                set_cbo_index(cboPV2NumPoints, ScrnSup.CF_PV2ScaleCount - 2);
                set_cbo_index(cboPV2Source, ScrnSup.CF_PV2Source);
                set_cbo_index(cboPV2ScaleFunc, find_cbo_from_map(ScrnSup.PV2FuncMap, ScrnSup.CF_PV2Function));
                // Function code 3 on PV2 also needs RHTTankCapacity to run, so its extra fields
                // are prepared.
                if (ScrnSup.CF_PV2Function == 3) { RHTTankCapacity(); }
            }
            txtScaleExpo.Text = ScrnSup.CF_PV1Exponent.ToString(formatDP(txtScaleExpo));
            txtRHTDiameter.Text = ScrnSup.CF_RhtDiam.ToString(formatDP(txtRHTDiameter));
            txtRHTLength.Text = ScrnSup.CF_RhtLen.ToString(formatDP(txtRHTLength));
            radCommasOn.Checked = ScrnSup.CF_CommaEnable;
            radCommasOff.Checked = !ScrnSup.CF_CommaEnable;

            txtTopCustTag.Text = ScrnSup.CF_Tag;
            // Both display-time combos store seconds offset by two. For example, a
            // CF_TagDisplaySec of 4 selects index 2.
            set_cbo_index(cboTopTT1, ScrnSup.CF_TagDisplaySec - 2);
            set_cbo_index(cboTopTT2, ScrnSup.CF_UnitsDisplaySec - 2);
            set_cbo_index(cboDispRateTime, ScrnSup.CF_PV1DispRateTimeUnits);
            txtDispRateName.Text = ScrnSup.PV1Units;
            txtDispTotalName.Text = ScrnSup.TotalUnits;
            txtDispGTotalName.Text = ScrnSup.GTotalUnits;
            set_cbo_index(cboRateDP, ScrnSup.CF_PV1DP);
            set_cbo_index(cboPV2DP, ScrnSup.CF_PV2DP);
            set_cbo_index(cboTotalDP, ScrnSup.CF_TotalDP);
            set_cbo_index(cboGTotalDP, ScrnSup.CF_GTotalDP);
            txtDispRateName.Text = ScrnSup.CF_PV1CustomUnits;
            txtUnitName.Text = ScrnSup.CF_PV1CustomUnits;
            txtDispPV2Name.Text = ScrnSup.CF_PV2CustomUnits;
            txtPV2UnitName.Text = ScrnSup.CF_PV2CustomUnits;
            txtDispTotalName.Text = ScrnSup.CF_TotalCustomUnits;
            txtDispGTotalName.Text = ScrnSup.CF_GTotalCustomUnits;
            // The PV1 custom-units factor is converted to base units before display and narrowed
            // to float. It is then formatted with the text box's own decimal places.
            txtDispRateConvFactor.Text = ((float)MeterUnits.ConvertToBase(ScrnSup.CF_PV1FactorCustomUnits,
                ScrnSup.CF_PV1UnitsType, ScrnSup.CF_PV1ScaleUnits)).ToString(formatDP(txtDispRateConvFactor));
            // Each conversion-factor text is cut to the MaxLength recorded in ValueLimits for that
            // control's name. The cut is a plain truncation, not rounding. For example, "1.234567"
            // with a MaxLength of 6 becomes "1.2345".
            if (txtDispRateConvFactor.Text.Length > ValueLimits.Limits[get_limit_index(txtDispRateConvFactor.Name)].MaxLength)
            {
                txtDispRateConvFactor.Text = txtDispRateConvFactor.Text.Substring(0, ValueLimits.Limits[get_limit_index(txtDispRateConvFactor.Name)].MaxLength);
            }
            txtPV2DispRateConvFactor.Text = ((float)MeterUnits.ConvertToBase(ScrnSup.CF_PV2FactorCustomUnits,
                ScrnSup.CF_PV2UnitsType, ScrnSup.CF_PV2ScaleUnits)).ToString(formatDP(txtPV2DispRateConvFactor));
            if (txtPV2DispRateConvFactor.Text.Length > ValueLimits.Limits[get_limit_index(txtPV2DispRateConvFactor.Name)].MaxLength)
            {
                txtPV2DispRateConvFactor.Text = txtPV2DispRateConvFactor.Text.Substring(0, ValueLimits.Limits[get_limit_index(txtPV2DispRateConvFactor.Name)].MaxLength);
            }
            txtDispTotalConvFactor.Text = ScrnSup.CF_TotalFactorCustomUnits.ToString(formatDP(txtDispTotalConvFactor));
            if (txtDispTotalConvFactor.Text.Length > ValueLimits.Limits[get_limit_index(txtDispTotalConvFactor.Name)].MaxLength)
            {
                txtDispTotalConvFactor.Text = txtDispTotalConvFactor.Text.Substring(0, ValueLimits.Limits[get_limit_index(txtDispTotalConvFactor.Name)].MaxLength);
            }
            txtDispGTotalConvFactor.Text = ScrnSup.CF_GTotalFactorCustomUnits.ToString(formatDP(txtDispGTotalConvFactor));
            if (txtDispGTotalConvFactor.Text.Length > ValueLimits.Limits[get_limit_index(txtDispGTotalConvFactor.Name)].MaxLength)
            {
                txtDispGTotalConvFactor.Text = txtDispGTotalConvFactor.Text.Substring(0, ValueLimits.Limits[get_limit_index(txtDispGTotalConvFactor.Name)].MaxLength);
            }
            lblDispTotalCustUnits.Text = ScrnSup.TotalUnits;
            lblDispGTotalCustUnits.Text = ScrnSup.GTotalUnits;
            fix_custom_fact_label();
            // When the total uses custom units, the label beside its factor follows the rate
            // units. That means the custom rate name if the rate is also CUSTOM, otherwise the
            // chosen rate unit text.
            if (cboDispTotalUnits.Text == "CUSTOM")
            {
                enable_DispTotalUnits(true);
                if (cboDispRateUnits.Text == "CUSTOM") lblDispTotalCustUnits.Text = txtDispRateName.Text;
                else lblDispTotalCustUnits.Text = cboDispRateUnits.Text;
            }
            if (cboDispGTotalUnits.Text == "CUSTOM")
            {
                enable_DispGTotalUnits(true);
                if (cboDispRateUnits.Text == "CUSTOM") lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                else lblDispGTotalCustUnits.Text = cboDispRateUnits.Text;
            }
            chkSafeTouch.Checked = ScrnSup.CF_SafeTouchDelay;
            chkSafeTouch2.Checked = ScrnSup.CF_SafeTouchDelay;
            // Scale-end text boxes are enabled only when the bar graph source maps to a value of
            // at least 3, or at least 1 on a Beltara product. This reads cboBGSource as it stands
            // when the method runs, because fill_BG_settings is called only afterwards.
            if ((ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && ScrnSup.BGMap[cboBGSource.SelectedIndex] < 3)
                || (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && ScrnSup.BGMap[cboBGSource.SelectedIndex] < 1))
            {
                txtBGScale0.Enabled = false;
                txtBGScale100.Enabled = false;
            }
            else
            {
                txtBGScale0.Enabled = true;
                txtBGScale100.Enabled = true;
            }
            fill_BG_settings();
            // Backlight combos differ by product. Non-Beltara meters use index 0 for on and 1 for
            // off. Beltara uses index 7 for off and otherwise shows the stored battery backlight
            // option, plus a separate LCD on-time combo.
            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
            {
                if (!ScrnSup.CF_BacklightEnable) cboBackLight.SelectedIndex = 1;
                else cboBackLight.SelectedIndex = 0;
            }
            else
            {
                if (!ScrnSup.CF_BacklightEnable) cboBackLight.SelectedIndex = 7;
                else set_cbo_index(cboBackLight, ScrnSup.CF_BatBackLightOption);
                set_cbo_index(cboLCDOnTime, ScrnSup.CF_BatDispOption);
            }
            // Only the top three bits of the alarm flag byte (mask 0xE0) go to ResetActionMap to
            // find the reset-action combo entry. For example, flags 0x65 give 0x60.
            set_cbo_index(cboPOutResetAction1, find_cbo_value(ScrnSup.ResetActionMap, (byte)(ScrnSup.CF_OC1AlarmFlags & 0xE0)));
            set_cbo_index(cboPOutResetAction2, find_cbo_value(ScrnSup.ResetActionMap, (byte)(ScrnSup.CF_OC2AlarmFlags & 0xE0)));
            txtPOutSet1.Text = ScrnSup.CF_OC1Setpoint.ToString(formatDP(txtPOutSet1));
            txtPOutReset1.Text = ScrnSup.CF_OC1Resetpoint.ToString(formatDP(txtPOutReset1));
            txtPOutSet2.Text = ScrnSup.CF_OC2Setpoint.ToString(formatDP(txtPOutSet2));
            txtPOutReset2.Text = ScrnSup.CF_OC2Resetpoint.ToString(formatDP(txtPOutReset2));
            txtPOutOnDelay1.Text = ScrnSup.CF_OC1DelayOnSec.ToString();
            txtPOutOffDelay1.Text = ScrnSup.CF_OC1DelayOffSec.ToString();
            txtPOutOnDelay2.Text = ScrnSup.CF_OC2DelayOnSec.ToString();
            txtPOutOffDelay2.Text = ScrnSup.CF_OC2DelayOffSec.ToString();
            // Timer, delay and sample-time values are shown with plain ToString. The set/reset
            // points and sample counts use the control's decimal-place format instead.
            txtPOutTimerOn1.Text = (ScrnSup.CF_OC1TimerOnSec).ToString();
            txtPOutTimerOff1.Text = (ScrnSup.CF_OC1TimerOffSec).ToString();
            txtPOutTimerOn2.Text = (ScrnSup.CF_OC2TimerOnSec).ToString();
            txtPOutTimerOff2.Text = (ScrnSup.CF_OC2TimerOffSec).ToString();
            txtPOutMessage1.Text = ScrnSup.CF_OC1AlarmMessage;
            txtPOutMessage2.Text = ScrnSup.CF_OC2AlarmMessage;
            chkPOutADRed1.Checked = ScrnSup.CF_OC1AlarmRed;
            chkPOutADRed2.Checked = ScrnSup.CF_OC2AlarmRed;
            chkPOutADFlash1.Checked = ScrnSup.CF_OC1AlarmFlash;
            chkPOutADFlash2.Checked = ScrnSup.CF_OC2AlarmFlash;
            chkPOutMessage1.Checked = ScrnSup.CF_OC1AlarmMessFlag;
            chkPOutMessage2.Checked = ScrnSup.CF_OC2AlarmMessFlag;
            chkPOutFailSafe1.Checked = ScrnSup.CF_OC1AlarmFailsafe;
            chkPOutFailSafe2.Checked = ScrnSup.CF_OC2AlarmFailsafe;

            set_cbo_index(cboRly1SampleMode, ScrnSup.CF_Rly1SampleMode);
            set_cbo_index(cboRly2SampleMode, ScrnSup.CF_Rly2SampleMode);
            txtRly1SampleCount.Text = ScrnSup.CF_Rly1SampCount.ToString(formatDP(txtRly1SampleCount));
            txtRly2SampleCount.Text = ScrnSup.CF_Rly2SampCount.ToString(formatDP(txtRly2SampleCount));
            txtRly1SampleTime.Text = ScrnSup.CF_Rly1SampleTimeSec.ToString();
            txtRly2SampleTime.Text = ScrnSup.CF_Rly2SampleTimeSec.ToString();
            txtROutTimerOn1.Text = (ScrnSup.CF_Rly1TimerOnSec).ToString();
            txtROutTimerOff1.Text = (ScrnSup.CF_Rly1TimerOffSec).ToString();
            txtROutTimerOn2.Text = (ScrnSup.CF_Rly2TimerOnSec).ToString();
            txtROutTimerOff2.Text = (ScrnSup.CF_Rly2TimerOffSec).ToString();
            set_cbo_index(cboROutResetAction1, find_cbo_value(ScrnSup.ResetActionMap, (byte)(ScrnSup.CF_Rly1AlarmFlags & 0xE0)));
            set_cbo_index(cboROutResetAction2, find_cbo_value(ScrnSup.ResetActionMap, (byte)(ScrnSup.CF_Rly2AlarmFlags & 0xE0)));
            txtROutSet1.Text = ScrnSup.CF_Rly1Setpoint.ToString(formatDP(txtROutSet1));
            txtROutReset1.Text = ScrnSup.CF_Rly1Resetpoint.ToString(formatDP(txtROutReset1));
            txtROutSet2.Text = ScrnSup.CF_Rly2Setpoint.ToString(formatDP(txtROutSet2));
            txtROutReset2.Text = ScrnSup.CF_Rly2Resetpoint.ToString(formatDP(txtROutReset2));
            txtROutOnDelay1.Text = ScrnSup.CF_Rly1DelayOnSec.ToString();
            txtROutOffDelay1.Text = ScrnSup.CF_Rly1DelayOffSec.ToString();
            txtROutOnDelay2.Text = ScrnSup.CF_Rly2DelayOnSec.ToString();
            txtROutOffDelay2.Text = ScrnSup.CF_Rly2DelayOffSec.ToString();
            txtROutAltTime1.Text = ScrnSup.CF_PumpAltSec.ToString();
            txtROutMessage1.Text = ScrnSup.CF_Rly1AlarmMessage;
            txtROutMessage2.Text = ScrnSup.CF_Rly2AlarmMessage;
            chkROutFailsafe1.Checked = ScrnSup.CF_Rly1AlarmFailsafe;
            chkROutFailsafe2.Checked = ScrnSup.CF_Rly2AlarmFailsafe;
            chkROutADRed1.Checked = ScrnSup.CF_Rly1AlarmRed;
            chkROutADRed2.Checked = ScrnSup.CF_Rly2AlarmRed;
            chkROutADFlash1.Checked = ScrnSup.CF_Rly1AlarmFlash;
            chkROutADFlash2.Checked = ScrnSup.CF_Rly2AlarmFlash;
            chkROutMessage1.Checked = ScrnSup.CF_Rly1AlarmMessFlag;
            chkROutMessage2.Checked = ScrnSup.CF_Rly2AlarmMessFlag;

            radRlyBatchAuto1.Checked = ScrnSup.CF_BatchModeAuto;
            radRlyBatchManual1.Checked = !ScrnSup.CF_BatchModeAuto;
            radRlyBatchUp1.Checked = !ScrnSup.CF_BatchModeCountDown;
            radRlyBatchDown1.Checked = ScrnSup.CF_BatchModeCountDown;
            radRlyBatchPreclose2.Checked = ScrnSup.CF_BatchModeRly2Preclose;
            radRlyBatchPreset2.Checked = !ScrnSup.CF_BatchModeRly2Preclose;
            txtRlyPreset1.Text = ScrnSup.CF_Rly1BatchPreset.ToString(formatDP(txtRlyPreset1));
            txtRlyMaxPreset1.Text = ScrnSup.CF_BatchPresetMax.ToString(formatDP(txtRlyMaxPreset1));
            txtRlyPreclose2.Text = ScrnSup.CF_Rly2BatchPreset.ToString(formatDP(txtRlyPreclose2));
            txtBatchDelay1.Text = ScrnSup.CF_BatchAutoDelaySec.ToString();

            set_cbo_index(cbomAUnderrange, ScrnSup.CF_DacUnderrange);
            // A stored overrange of 0 selects index 0, and any other value is shifted down by
            // three. For example, 4 selects index 1, so the combo has no entries for 1 to 3.
            set_cbo_index(cbomAOverrange, (ScrnSup.CF_DacOverrange == 0) ? 0 : ScrnSup.CF_DacOverrange - 3);
            // The display-value fields and their unit labels are refreshed only when CF_DacMode is
            // below 3. Otherwise they keep whatever they last showed, while the output fields
            // below are always filled.
            if (ScrnSup.CF_DacMode < 3)
            {
                txtmAOutDisp1.Text = ScrnSup.CF_DACDisp1.ToString();
                lblmAOutDispU1.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
                txtmAOutDisp2.Text = ScrnSup.CF_DACDisp2.ToString();
                lblmAOutDispU2.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
            }
            txtmAOutOutput1.Text = ScrnSup.CF_DACOut1.ToString(formatDP(txtmAOutOutput1));
            txtmAOutOutput2.Text = ScrnSup.CF_DACOut2.ToString(formatDP(txtmAOutOutput2));

            chkTotalResetEnb.Checked = ScrnSup.CF_TotalResetEnable;
            if (ScrnSup.CF_TotalResetEnable) chkResetTotal.Enabled = true;
            else chkResetTotal.Enabled = false;
            radCutoffEnb.Checked = ScrnSup.CF_CutoffEnable;
            radCutoffDis.Checked = !ScrnSup.CF_CutoffEnable;
            set_cbo_index(cboFilter, ScrnSup.CF_FilterSelection);
            // The filter bypass is stored in tenths of a percent and shown as a percent. For
            // example, 25 becomes 2.5 before formatting.
            txtBypass.Text = ((float)ScrnSup.CF_FilterTenthPercent / 10).ToString(formatDP(txtBypass));
            txtCutoff.Text = ScrnSup.CF_Cutoff.ToString(formatDP(txtCutoff));
            lblCutoffU.Text = ScrnSup.get_units(ScrnSup.cutoffSrc);
            // The limit combos use index 1 for the extended total and 0 for the normal one.
            set_cbo_index(cboTotalLimit, ScrnSup.CF_ExtendedTotal ? 1 : 0);
            set_cbo_index(cboGTotalLimit, ScrnSup.CF_ExtendedGTotal ? 1 : 0);
            // While Permlock is set, the grand-total reset controls are left exactly as they are.
            // When Permlock is clear, the non-resettable option is offered only if grand-total
            // reset is disabled.
            if (!Permlock)
            {
                radGTotalResetEnb.Checked = ScrnSup.CF_GTotalResetEnable;
                radGTotalResetDis.Checked = !ScrnSup.CF_GTotalResetEnable;
                if (!ScrnSup.CF_GTotalResetEnable)
                {
                    radNonResetGT.Enabled = true;
                    chkResetGT.Enabled = false;
                }
                else
                {
                    radNonResetGT.Enabled = false;
                    chkResetGT.Enabled = true;
                }
            }

            // The password labels show only whether a password is set. A stored value of 0 means
            // unlocked, and any other value means locked.
            if (ScrnSup.CF_TotalPassword == 0) { lblTotalPWAD.Text = "unlocked"; }
            else { lblTotalPWAD.Text = "locked"; }
            if (ScrnSup.CF_GTotalPassword == 0) { lblGTotalPWAD.Text = "unlocked"; }
            else { lblGTotalPWAD.Text = "locked"; }

            txtSystemTag.Text = ScrnSup.CF_SysTag;
            txtModbusTag.Text = ScrnSup.CF_ModbusTag;
            set_cbo_index(cboBaudRate, ScrnSup.CF_ModbusBaud);
            set_cbo_index(cboParity, ScrnSup.CF_ModbusParity);
            txtXmitDelay.Text = ScrnSup.CF_ModbusDelay.ToString();
            // Slave ID combo index is the ID minus one, so ID 1 selects the first entry.
            set_cbo_index(cboSlaveID, ScrnSup.CF_ModbusSlaveID - 1);

            update_units();
            fix_scale_labels();
        }

        /// <summary>
        /// Applies cntlSize consecutive entries of DispCtrlSets.ScreenControl, starting at
        /// cntlIndex, to the form's controls. For example, index 10 with size 4 applies entries 10
        /// to 13. Each entry names a control, looked up in all nested containers, and its prefix
        /// decides the cast. Each name must therefore resolve to at least one control of the
        /// matching type. Names with any other prefix are passed over. It returns true in every
        /// case.
        /// </summary>
        private bool set_control_state(int cntlIndex, int cntlSize)
        {
            string controlName = "";
            Control[] item = new Control[2];
            for (int i = cntlIndex; i < cntlIndex + cntlSize; i++)
            {
                // When the same name appears in more than one call, the most recent call's enable,
                // visibility and position win.
                controlName = DispCtrlSets.ScreenControl[i].DDControl;
                item = Controls.Find(controlName, true);
                if (controlName.StartsWith("txt"))
                {
                    TextBox txtBox = (TextBox)item[0];
                    txtBox.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                    txtBox.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                    // A negative DDRelX, DDRelY or DDHeight means that property is left unchanged.
                    // Non-negative values are design units scaled by the form's factors and
                    // truncated to int. For example, DDRelX 100 with WidthFactor 1.25 gives Left
                    // 125.
                    if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                    {
                        txtBox.Left = (int)(DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                    {
                        txtBox.Top = (int)(DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                    {
                        txtBox.Height = (int)(DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                    }
                }
                else if (controlName.StartsWith("lbl"))
                {
                    Label lblLabel = (Label)item[0];
                    lblLabel.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                    lblLabel.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                    if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                    {
                        lblLabel.Left = (int)(DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                    {
                        lblLabel.Top = (int)(DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                    {
                        lblLabel.Height = (int)(DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                    }
                    // Only labels take text from the entry, and an empty DDText keeps the label's
                    // current text.
                    if (DispCtrlSets.ScreenControl[i].DDText.Length > 0)
                    {
                        lblLabel.Text = DispCtrlSets.ScreenControl[i].DDText;
                    }
                }
                else if (controlName.StartsWith("cbo"))
                {
                    ComboBox cboBox = (ComboBox)item[0];
                    cboBox.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                    cboBox.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                    if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                    {
                        cboBox.Left = (int)(DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                    {
                        cboBox.Top = (int)(DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                    {
                        cboBox.Height = (int)(DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                    }
                }
                else if (controlName.StartsWith("chk"))
                {
                    CheckBox chkBox = (CheckBox)item[0];
                    chkBox.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                    chkBox.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                    if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                    {
                        chkBox.Left = (int)(DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                    {
                        chkBox.Top = (int)(DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                    {
                        chkBox.Height = (int)(DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                    }
                }
                else if (controlName.StartsWith("rad"))
                {
                    RadioButton radBtn = (RadioButton)item[0];
                    radBtn.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                    radBtn.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                    if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                    {
                        radBtn.Left = (int)(DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                    {
                        radBtn.Top = (int)(DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                    {
                        radBtn.Height = (int)(DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                    }
                }
                else if (controlName.StartsWith("pan"))
                {
                    Panel panBox = (Panel)item[0];
                    panBox.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                    panBox.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                    if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                    {
                        panBox.Left = (int)(DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                    {
                        panBox.Top = (int)(DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                    {
                        panBox.Height = (int)(DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                    }
                    // A panel may have a border panel named with "Bdr" appended. If one exists, it
                    // follows the panel's visibility and is placed 3 pixels above and to the left
                    // of it, so it frames the moved panel.
                    controlName += "Bdr";
                    item = Controls.Find(controlName, true);
                    if (item.Length > 0)
                    {
                        Panel panBdr = (Panel)item[0];
                        panBdr.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                        panBdr.Location = new Point(panBox.Left - 3, panBox.Top - 3);
                    }
                }
                else if (controlName.StartsWith("pic"))
                {
                    PictureBox picBox = (PictureBox)item[0];
                    picBox.Enabled = DispCtrlSets.ScreenControl[i].DDEnable;
                    picBox.Visible = DispCtrlSets.ScreenControl[i].DDVisible;
                    if (DispCtrlSets.ScreenControl[i].DDRelX >= 0)
                    {
                        picBox.Left = (int)(DispCtrlSets.ScreenControl[i].DDRelX * WidthFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDRelY >= 0)
                    {
                        picBox.Top = (int)(DispCtrlSets.ScreenControl[i].DDRelY * HeightFactor);
                    }
                    if (DispCtrlSets.ScreenControl[i].DDHeight >= 0)
                    {
                        picBox.Height = (int)(DispCtrlSets.ScreenControl[i].DDHeight * HeightFactor);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Shapes the configuration screens for the meter model reported by ScrnSup. It first
        /// restores a default layout: input total hidden, dual-scale panel visible near the top,
        /// generic PV labels, and K-factor label hidden. The switch then applies the base, bar
        /// graph and total control sets for the matched suffix. A suffix that matches no case keeps
        /// only these defaults and applies no control sets.
        /// </summary>
        private void load_meter_details(string locType)
        {
            byte PV1Precision;
            byte PV2Precision;

            // The model name must be at least five characters long. Character 3 is passed on for
            // the picture, and everything from four places after "PD" on chooses the layout, as
            // in load_default_config. For "PD6622" and "DEMO PD6622", "22" is used.
            PDCModelName = ScrnSup.get_PDC_model_name(locType, out PV1Precision, out PV2Precision);
            // The single character at index 3 of the model name is handed to load_meter_image.
            load_meter_image(PDCModelName.Substring(3, 1));

            panInputTotal.Visible = false;
            panDualScale.Top = (int)(95 * HeightFactor);
            panDualScale.Visible = true;
            cboRateDP.Enabled = true;
            lblLabel2.Text = "PV1 label";
            lblLabel3.Text = "PV2 label";
            lblLabel4.Text = "PV1 percent";
            lblKFactLabel.Visible = false;

            // Each group calls set_control_state in the same order: base screen, then bar graph
            // options, then total options. A later set's entries override earlier ones for any
            // control they share. For example, "PD6634" yields "34" and gets the pulse base
            // screen, with the dual-scale panel hidden.
            switch (PDCModelName.Substring(PDCModelName.IndexOf("PD") + 4))
            {
                case "02":
                case "06":
                    set_control_state(DispSets.MT_PROC, DispSets.BASE_SCRN_SIZE);
                    set_control_state(DispSets.OP_BG_OFF, DispSets.BG_OPTIONS_SIZE);
                    set_control_state(DispSets.OP_TOTAL_OFF, DispSets.RATE_OPTIONS_SIZE);
                    break;
                case "03":
                    set_control_state(DispSets.MT_PROC, DispSets.BASE_SCRN_SIZE);
                    set_control_state(DispSets.OP_BG_ON, DispSets.BG_OPTIONS_SIZE);
                    set_control_state(DispSets.OP_TOTAL_OFF, DispSets.RATE_OPTIONS_SIZE);
                    cboRateDP.Enabled = false;
                    break;
                case "07":
                    set_control_state(DispSets.MT_PROC, DispSets.BASE_SCRN_SIZE);
                    set_control_state(DispSets.OP_BG_ON, DispSets.BG_OPTIONS_SIZE);
                    set_control_state(DispSets.OP_TOTAL_OFF, DispSets.RATE_OPTIONS_SIZE);
                    break;
                case "04":
                case "08":
                    set_control_state(DispSets.MT_PROC, DispSets.BASE_SCRN_SIZE);
                    set_control_state(DispSets.OP_BG_ON, DispSets.BG_OPTIONS_SIZE);
                    set_control_state(DispSets.OP_TOTAL_OFF, DispSets.RATE_OPTIONS_SIZE);
                    break;
                case "22":
                case "26":
                    set_control_state(DispSets.MT_RATE, DispSets.BASE_SCRN_SIZE);
                    set_control_state(DispSets.OP_BG_OFF, DispSets.BG_OPTIONS_SIZE);
                    set_control_state(DispSets.OP_TOTAL_ON, DispSets.RATE_OPTIONS_SIZE);
                    // Suffixes with a total show the input-total panel and push the dual-scale
                    // panel down to 168 design units, so the two panels do not overlap.
                    panInputTotal.Visible = true;
                    panDualScale.Top = (int)(168 * HeightFactor);
                    lblLabel2.Text = "reading label";
                    lblLabel3.Text = "total label";
                    lblLabel4.Text = "GT label";
                    break;
                case "24":
                case "28":
                    set_control_state(DispSets.MT_RATE, DispSets.BASE_SCRN_SIZE);
                    set_control_state(DispSets.OP_BG_ON, DispSets.BG_OPTIONS_SIZE);
                    set_control_state(DispSets.OP_TOTAL_ON, DispSets.RATE_OPTIONS_SIZE);
                    panInputTotal.Visible = true;
                    panDualScale.Top = (int)(168 * HeightFactor);
                    lblLabel2.Text = "reading label";
                    lblLabel3.Text = "total label";
                    lblLabel4.Text = "GT label";
                    break;
                case "34":
                case "38":
                    set_control_state(DispSets.MT_PULSE, DispSets.BASE_SCRN_SIZE);
                    set_control_state(DispSets.OP_BG_ON, DispSets.BG_OPTIONS_SIZE);
                    set_control_state(DispSets.OP_TOTAL_ON, DispSets.RATE_OPTIONS_SIZE);
                    panDualScale.Visible = false;
                    // Pulse models refill cboInputType from the pulse input list and its map
                    // before it is enabled.
                    cbo_selects(ScrnSup.InputPulse, ScrnSup.InputMap, cboInputType, 0);
                    cboInputType.Enabled = true;
                    lblLabel2.Text = "reading label";
                    lblLabel3.Text = "total label";
                    lblLabel4.Text = "GT label";
                    lblKFactLabel.Visible = true;
                    break;
            }

            // For ID_SFT 124 the safe-touch panel and its border are hidden after the layout sets
            // run, so no control set can show them again.
            if (ScrnSup.ID_SFT == 124)
            {
                panSafeTBut.Visible = false;
                panSafeTButBdr.Visible = false;
            }

        }

        /// <summary>
        /// Chooses the PV1-only or PV1-and-PV2 process option set from the dual-scale radio button.
        /// Its result therefore depends on that button being set first, as update_config_info does.
        /// </summary>
        private void customize_PV2()
        {
            if (radDualScaleEnable.Checked)
            {
                set_control_state(DispSets.OP_PROC_PV1_PV2, DispSets.PROC_OPTIONS_SIZE);
            }
            else
            {
                set_control_state(DispSets.OP_PROC_PV1, DispSets.PROC_OPTIONS_SIZE);
            }
        }

        /// <summary>
        /// Switches the total option controls on or off from radTotalEnable. When UseTotalizer is
        /// false it changes nothing, leaving whatever set the model layout applied.
        /// </summary>
        private void customize_total()
        {
            if (UseTotalizer)
            {
                if (radTotalEnable.Checked)
                {
                    set_control_state(DispSets.OP_TOTAL_ON, DispSets.RATE_OPTIONS_SIZE);
                }
                else
                {
                    set_control_state(DispSets.OP_TOTAL_OFF, DispSets.RATE_OPTIONS_SIZE);
                }
            }
        }

        /// <summary>
        /// Places the meter picture and the value panel for the product in ScrnSup.ID_SFT, then
        /// loads the matching image from the MVXLPrivateLabel folder under the startup path. ID 124
        /// and any unlisted ID share one layout.
        /// </summary>
        public void load_meter_image(string locType)
        {
            switch (ScrnSup.ID_SFT)
            {
                case 124:
                default:
                    picMeter.Top = (int)(130 * HeightFactor);
                    picMeter.Left = (int)(550 * WidthFactor);
                    // The value panel is placed relative to picMeter, so picMeter's position must
                    // be set first. For example, with HeightFactor 1.5 the picture top is 195 and
                    // the panel top is 195 + 102 = 297.
                    panMeterValues.Top = picMeter.Top + (int)(68 * HeightFactor);
                    panMeterValues.Left = picMeter.Left + (int)(112 * WidthFactor);
                    panMeterValues.Height = (int)(153 * HeightFactor);
                    panMeterValues.Width = (int)(283 * WidthFactor);
                    panMeterValues.Visible = true;
                    panBarGraph.Left = (int)(241 * WidthFactor);
                    picMeter.Load(Application.StartupPath + "\\MVXLPrivateLabel\\" + "PD6604_panel.png");
                    break;
                case 125:
                case 133:
                    picMeter.Top = (int)(100 * HeightFactor);
                    picMeter.Left = (int)(660 * WidthFactor);
                    panMeterValues.Top = picMeter.Top + (int)(108 * HeightFactor);
                    panMeterValues.Left = picMeter.Left + (int)(62 * WidthFactor);
                    panMeterValues.Height = (int)(145 * HeightFactor);
                    panMeterValues.Width = (int)(274 * WidthFactor);
                    panMeterValues.Visible = true;
                    panBarGraph.Left = (int)(236 * WidthFactor);
                    picMeter.Load(Application.StartupPath + "\\MVXLPrivateLabel\\" + "PD6800_meter.png");
                    break;
            }
            // Both display boxes are cleared after the layout change.
            txtTopDisplay.Text = "";
            txtBottomDisplay.Text = "";
        }

    }
}
