/*
 * Rebuilds the meter configuration screen for one operating mode and keeps the ScrnSup
 * configuration fields in step with it. A pulse-product meter (ID_SFT equal to Beltara) takes the
 * first branch. Otherwise the first checked radio among radTotalEnable, radDualScaleDisable and
 * radDualScaleEnable picks the branch. Each branch fills the combo boxes through cbo_selects or
 * cbo_units_select and usually writes the returned value back into the matching CF_ field. It then
 * copies that mode's output tables into the shared POut/ROut arrays and refreshes the reading
 * labels and layout. A common tail, run whatever branch matched or if none did, sets the rate time
 * bases and rebuilds the PV1, pulse-output and relay-output panels from the values stored above.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace MeterView_XL
{
	public partial class MVXL_Main:System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes no arguments and returns nothing; all input comes from ScrnSup, the form's radio
		/// buttons and the form flags ModelChangedFlag and UseFtInMeter, and all output goes to
		/// form controls and ScrnSup fields. Safe to call again after a mode change because the
		/// lists it rebuilds are cleared first.
		/// </summary>
		public void rate_PV_select()
		{
			System.Byte index;
			System.Byte locMultiplier;
			
			index = 0;
			index = ScrnSup.MeterConfig[index];
			// The product check is tested before any radio button, so on this product the Total
			// and dual-scale radios have no effect on which branch runs.
			if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
			{
				panDualScale.Enabled = false;
				// Exactly one of the K-factor and scale panels ends up enabled, and the matching
				// radio button is checked, so the screen shows whichever scaling method the stored
				// override flag selects.
				if (ScrnSup.CF_ScaleOverride == true)
				{
					radSelKFact.Checked = false;
					radSelScale.Checked = true;
                    panKFact.Enabled  = false;
                    panScale3.Enabled = true;
				}
				else
				{
					radSelKFact.Checked = true;
					radSelScale.Checked = false;
                    panKFact.Enabled  = true;
                    panScale3.Enabled = false;
				}
				
				picTTOD.Visible = true;
				picGTTOD.Visible = true;
				
				// Only this branch leaves the input type selectable and keeps the returned value;
				// the other branches force index 0 and disable the combo.
				ScrnSup.CF_PulseInType = cbo_selects(ScrnSup.InputPulse, ScrnSup.InputMap, cboInputType, ScrnSup.CF_PulseInType);
				cboInputType.Enabled = true;
				
				lblRateDisp.Text = "Rate";
				ScrnSup.CF_TopDispSelect = cbo_selects(ScrnSup.TopPulseDispRate, ScrnSup.TopDispMap, cboUpperDisp, ScrnSup.CF_TopDispSelect);
				ScrnSup.CF_BottomDispSelect = cbo_selects(ScrnSup.BotPulseDispRate, ScrnSup.BotDispMap, cboLowerDisp, ScrnSup.CF_BottomDispSelect);

				// Clearing before AddRange keeps repeated calls from stacking items; this product
				// gets the BL133 list while every other branch loads BL124.
				cboBackLight.Items.Clear(); 
				cboBackLight.Items.AddRange(ScrnSup.BL133);

                // Values below 3 are copied into mADispSrc and the 4-20 mA output is enabled;
                // anything else stores 4 and disables it. For example CF_DacMode 1 gives mADispSrc
                // 1, while 3 or 7 gives 4.
                ScrnSup.CF_DacMode = cbo_selects(ScrnSup.maOutPulse, ScrnSup.maOutMap, cbomAOutSource, ScrnSup.CF_DacMode);
				if (ScrnSup.CF_DacMode < 3)
				{
					ScrnSup.mADispSrc = ScrnSup.CF_DacMode;
					enable_420out(true);
				}
				else
				{
					ScrnSup.mADispSrc = 4;
					enable_420out(false);
				}
				
				ScrnSup.CF_BargraphMode = cbo_selects(ScrnSup.BGPulse, ScrnSup.BGMap, cboBGSource, ScrnSup.CF_BargraphMode);
				
				// Setting 5 first means the value handed to cbo_selects is always 5, whatever was
				// stored; the returned value then replaces it.
				ScrnSup.CF_PV1UnitsType = 5;
				ScrnSup.CF_PV1UnitsType = cbo_selects(ScrnSup.UnitsFamilyTotal, ScrnSup.UFMap, cboUnitsFamily, 
				                                      ScrnSup.CF_PV1UnitsType); 
				ScrnSup.CF_PV1ScaleUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap, 
				                                            cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				ScrnSup.CF_PV1DispUnits = cbo_selects(ScrnSup.VolumeUnits, ScrnSup.DispUnitsMap, 
				                                      cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
				// The returned value is discarded, so this only positions cboKFactUnit; it must
				// run before the K-factor text below, which reads cboKFactUnit.SelectedIndex.
				cbo_selects(ScrnSup.VolumeUnits, ScrnSup.KFactUnitsMap, cboKFactUnit, ScrnSup.CF_PV1ScaleUnits);
				
				// Only the low six unit bits are passed, and the result is discarded, so
				// CF_TotalDispUnits is not changed here; its top two bits are rewritten by the
				// multiplier step below.
				cbo_selects(ScrnSup.VolumeUnits, ScrnSup.TotalUnitsMap, cboDispTotalUnits, 
				            (System.Byte) (ScrnSup.CF_TotalDispUnits & 0x3F));
				cbo_selects(ScrnSup.VolumeUnits, ScrnSup.GTotalUnitsMap, cboDispGTotalUnits, 
				            (System.Byte) (ScrnSup.CF_GTotalDispUnits & 0x3F));
				
				ScrnSup.CF_PV2Function = cbo_selects(ScrnSup.FunctionPV2H, ScrnSup.PV2FuncMap, cboPV2ScaleFunc, ScrnSup.CF_PV2Function);
				ScrnSup.CF_PV1Function = cbo_selects(ScrnSup.FunctionPV1, ScrnSup.PV1FuncMap, cboScaleFunc, ScrnSup.CF_PV1Function);
				
				// Keeps the low six unit bits and ORs in the chosen multiplier. For example, 0x47
				// with multiplier 0x80 becomes 0x07 | 0x80 = 0x87.
				locMultiplier = cbo_selects(ScrnSup.TotalX, ScrnSup.TotalXMap, cboTotalX, (System.Byte) (ScrnSup.CF_TotalDispUnits & 0xC0));
				// Reads cboTotalX.SelectedIndex, so it must follow the cbo_selects call that
				// positions cboTotalX.
				ScrnSup.TotalLabelX = ScrnSup.LabelX[cboTotalX.SelectedIndex];
				ScrnSup.CF_TotalDispUnits = (System.Byte) ((ScrnSup.CF_TotalDispUnits & 0x3F) | locMultiplier);
				
				// Same merge for the grand total: for example 0x05 with a returned multiplier of
				// 0x40 becomes 0x05 | 0x40 = 0x45.
				locMultiplier = cbo_selects(ScrnSup.TotalX, ScrnSup.GTotalXMap, cboGTotalX, (System.Byte) (ScrnSup.CF_GTotalDispUnits & 0xC0));
				ScrnSup.GTotalLabelX = ScrnSup.LabelX[cboGTotalX.SelectedIndex];
				ScrnSup.CF_GTotalDispUnits = (System.Byte) ((ScrnSup.CF_GTotalDispUnits & 0x3F) | locMultiplier);
				
				// All four user keys share UserFuncMap, but each branch offers a different list
				// (Pulse, Rate, PV1 or PV2 variants).
				ScrnSup.CF_UserF1 = cbo_selects(ScrnSup.UserFuncKeysPulse, ScrnSup.UserFuncMap, cboFkey1, ScrnSup.CF_UserF1);
				ScrnSup.CF_UserF2 = cbo_selects(ScrnSup.UserFuncKeysPulse, ScrnSup.UserFuncMap, cboFkey2, ScrnSup.CF_UserF2);
				ScrnSup.CF_UserF3 = cbo_selects(ScrnSup.UserFuncKeysPulse, ScrnSup.UserFuncMap, cboFkey3, ScrnSup.CF_UserF3);
				ScrnSup.CF_UserDI = cbo_selects(ScrnSup.UserFuncKeysPulse, ScrnSup.UserFuncMap, cboDigInput, ScrnSup.CF_UserDI);
				
				// These loops load the mode's tables into the shared arrays before the common tail
				// calls fix_pulse_out_screen and fix_relay_out_screen. Each loop runs to the
				// source length only, so any destination entries past that length keep their
				// earlier contents.
				for (index = 0; index < ScrnSup.POutTypePulse.Length; index++)
				{
					ScrnSup.POutType[index] = ScrnSup.POutTypePulse[index];
				}
				for (index = 0; index < ScrnSup.POutFuncPulse.Length; index++)
				{
					ScrnSup.POutFuncType[index] = ScrnSup.POutFuncPulse[index];
				}
				for (index = 0; index < ScrnSup.POutAlarmPulse.Length; index++)
				{
					ScrnSup.POutAlarmType[index] = ScrnSup.POutAlarmPulse[index];
				}
				for (index = 0; index < ScrnSup.ROutTypePulse.Length; index++)
				{
					ScrnSup.ROutType[index] = ScrnSup.ROutTypePulse[index];
				}
				for (index = 0; index < ScrnSup.ROutAlarmPulse.Length; index++)
				{
					ScrnSup.ROutAlarmType[index] = ScrnSup.ROutAlarmPulse[index];
				}
				// The pump tables are the same PV ones in the Beltara, Total and single-PV
				// branches; only the dual-scale branch switches to the PV2 tables.
				for (index = 0; index < ScrnSup.ROutPumpPV.Length; index++)
				{
					ScrnSup.ROutPumpType[index] = ScrnSup.ROutPumpPV[index];
				}
				for (index = 0; index < ScrnSup.POutAltPumpPV.Length; index++)
				{
					ScrnSup.ROutAltPumpType[index] = ScrnSup.POutAltPumpPV[index];
				}
										
				lblScaleTB.Visible = true;
				cboScaleTimeBase.Visible = true;
				
				// Labels are replaced only once after a model change; clearing the flag lets later
				// calls leave whatever labels LastData holds.
				if (ModelChangedFlag == true)
				{
					LastUseData.LastData.ReadingLabels = new string[7] {"flow readings", "flow rate", "flow total", "grand total", "max", "min", ""};
					ModelChangedFlag = false;
				}
				
				// Called after the labels are set so the layout is built from the current
				// ReadingLabels.
				update_readings_layout();
				
				fix_custom();
				// Converts the stored K-factor using unit family 5 and the unit just positioned in
				// cboKFactUnit. The format gives at least one and at most six decimals, so 3 shows
				// as "3.0" and 12.5 as "12.5".
				txtKFactor.Text = MeterUnits.ConvertToBase(ScrnSup.CF_PulseKFactor, 
				                                           5, (System.Byte)cboKFactUnit.SelectedIndex, 0, 1.0f).ToString("0.0#####");
				txtLowGate.Text = ScrnSup.CF_PulseLowGate.ToString();
				txtHighGate.Text = ScrnSup.CF_PulseHighGate.ToString();
				
				// NoClockUpdate stays true while the output clocks, log time and RS-485 interval
				// picker are written, and is cleared at the end of this branch.
				NoClockUpdate = true;
				set_output_clocks();
				set_log_time();

				chkBatInd.Checked = ScrnSup.CF_BatIndicator;
				
				// All three radios are cleared first so only one ends up checked.
				radRS485Disable.Checked = false;
				radRS485Always.Checked = false;
				radRS485Interval.Checked = false;
				switch (ScrnSup.CF_BatRS485Option)
				{
					// default shares the 0x00 case, so any unknown option value such as 0x05 shows
					// as Disable.
					default:
					case 0x00:
						radRS485Disable.Checked = true;
						break;
					case 0x01:
						radRS485Always.Checked = true;
						break;
					case 0x02:
						radRS485Interval.Checked = true;
						break;
				} //end of switch
				
				// The interval picker is enabled only when the Interval option is selected.
				dtpRS485Interval.Enabled = radRS485Interval.Checked;
				dtpRS485Interval.Text = ScrnSup.CF_GetTime(ScreenSupport.RS485_BATTERY_INTERVAL_INDEX);   
				
				chkSensorPwr.Checked = ScrnSup.CF_SensorPowerEnable;
				NoClockUpdate = false;
			}
			else if (radTotalEnable.Checked == true)
			{
				panDualScale.Enabled = false;

                // Index 0 is forced and the cbo_selects result is discarded, so CF_PulseInType
                // keeps its stored value in this mode.
                cboInputType.SelectedIndex = 0;
                panScale3.Enabled = true;
				cbo_selects(ScrnSup.InputmA, ScrnSup.InputMap, cboInputType, 0);
				cboInputType.Enabled = false;
				
				picTTOD.Visible = false;
				picGTTOD.Visible = false;
				
				lblRateDisp.Text = "Rate";
				ScrnSup.CF_TopDispSelect = cbo_selects(ScrnSup.TopDispRate, ScrnSup.TopDispMap, cboUpperDisp, ScrnSup.CF_TopDispSelect);
				ScrnSup.CF_BottomDispSelect = cbo_selects(ScrnSup.BotDispRate, ScrnSup.BotDispMap, cboLowerDisp, ScrnSup.CF_BottomDispSelect);

				cboBackLight.Items.Clear();
				cboBackLight.Items.AddRange(ScrnSup.BL124);

				ScrnSup.CF_DacMode = cbo_selects(ScrnSup.maOutTotal, ScrnSup.maOutMap, cbomAOutSource, ScrnSup.CF_DacMode);
				if (ScrnSup.CF_DacMode < 3)
				{
					ScrnSup.mADispSrc = ScrnSup.CF_DacMode;
					enable_420out(true);
				}
				else
				{
					ScrnSup.mADispSrc = 4;
					enable_420out(false);
				}

				ScrnSup.CF_BargraphMode = cbo_selects(ScrnSup.BGTotal, ScrnSup.BGMap, cboBGSource, ScrnSup.CF_BargraphMode);
				
				// Unlike the Beltara branch, the family value passed in is the stored one, not 5.
				index = cbo_selects(ScrnSup.UnitsFamilyTotal, ScrnSup.UFMap, cboUnitsFamily, ScrnSup.CF_PV1UnitsType); 
				// index is not used!, also units are always Volume in Total, so set it
				ScrnSup.CF_PV1UnitsType = 5;
				
				// CF_PV1UnitsType must already be 5 here because both unit lookups are keyed by
				// it.
				ScrnSup.CF_PV1DispUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap, 
				                                           cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
				ScrnSup.CF_PV1ScaleUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap, 
				                                            cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				cbo_selects(ScrnSup.VolumeUnits, ScrnSup.TotalUnitsMap, cboDispTotalUnits, 
				            (System.Byte) (ScrnSup.CF_TotalDispUnits & 0x3F));
				cbo_selects(ScrnSup.VolumeUnits, ScrnSup.GTotalUnitsMap, cboDispGTotalUnits, 
				            (System.Byte) (ScrnSup.CF_GTotalDispUnits & 0x3F));
				ScrnSup.CF_PV2Function = cbo_selects(ScrnSup.FunctionPV2H, ScrnSup.PV2FuncMap, cboPV2ScaleFunc, ScrnSup.CF_PV2Function);
				ScrnSup.CF_PV1Function = cbo_selects(ScrnSup.FunctionPV1, ScrnSup.PV1FuncMap, cboScaleFunc, ScrnSup.CF_PV1Function);
				locMultiplier = cbo_selects(ScrnSup.TotalX, ScrnSup.TotalXMap, cboTotalX, (System.Byte) (ScrnSup.CF_TotalDispUnits & 0xC0));
				ScrnSup.TotalLabelX = ScrnSup.LabelX[cboTotalX.SelectedIndex];
				ScrnSup.CF_TotalDispUnits = (System.Byte) ((ScrnSup.CF_TotalDispUnits & 0x3F) | locMultiplier);
				locMultiplier = cbo_selects(ScrnSup.TotalX, ScrnSup.GTotalXMap, cboGTotalX, (System.Byte) (ScrnSup.CF_GTotalDispUnits & 0xC0));
				ScrnSup.GTotalLabelX = ScrnSup.LabelX[cboGTotalX.SelectedIndex];
				ScrnSup.CF_GTotalDispUnits = (System.Byte) ((ScrnSup.CF_GTotalDispUnits & 0x3F) | locMultiplier);
				ScrnSup.CF_UserF1 = cbo_selects(ScrnSup.UserFuncKeysRate, ScrnSup.UserFuncMap, cboFkey1, ScrnSup.CF_UserF1);
				ScrnSup.CF_UserF2 = cbo_selects(ScrnSup.UserFuncKeysRate, ScrnSup.UserFuncMap, cboFkey2, ScrnSup.CF_UserF2);
				ScrnSup.CF_UserF3 = cbo_selects(ScrnSup.UserFuncKeysRate, ScrnSup.UserFuncMap, cboFkey3, ScrnSup.CF_UserF3);
				ScrnSup.CF_UserDI = cbo_selects(ScrnSup.UserFuncKeysRate, ScrnSup.UserFuncMap, cboDigInput, ScrnSup.CF_UserDI);
				
				// Same copy pattern as the pulse branch, using the Rate tables for outputs and
				// alarms.
				for (index = 0; index < ScrnSup.POutTypeRate.Length; index++)
				{
					ScrnSup.POutType[index] = ScrnSup.POutTypeRate[index];
				}
				for (index = 0; index < ScrnSup.POutFuncRate.Length; index++)
				{
					ScrnSup.POutFuncType[index] = ScrnSup.POutFuncRate[index];
				}
				for (index = 0; index < ScrnSup.POutAlarmRate.Length; index++)
				{
					ScrnSup.POutAlarmType[index] = ScrnSup.POutAlarmRate[index];
				}
				for (index = 0; index < ScrnSup.ROutTypeRate.Length; index++)
				{
					ScrnSup.ROutType[index] = ScrnSup.ROutTypeRate[index];
				}
				for (index = 0; index < ScrnSup.ROutAlarmRate.Length; index++)
				{
					ScrnSup.ROutAlarmType[index] = ScrnSup.ROutAlarmRate[index];
				}
				for (index = 0; index < ScrnSup.ROutPumpPV.Length; index++)
				{
					ScrnSup.ROutPumpType[index] = ScrnSup.ROutPumpPV[index];
				}
				for (index = 0; index < ScrnSup.POutAltPumpPV.Length; index++)
				{
					ScrnSup.ROutAltPumpType[index] = ScrnSup.POutAltPumpPV[index];
				}
				
				lblScaleTB.Visible = true;
				cboScaleTimeBase.Visible = true;

				if (ModelChangedFlag == true)
				{
					LastUseData.LastData.ReadingLabels = new string[7] {"flow readings", "flow rate", "flow total", "grand total", "max", "min", ""};
					ModelChangedFlag = false;
				}
				
				update_readings_layout();
				
				fix_custom();
			}
			else if (radDualScaleDisable.Checked == true)
			{
				// Both PV branches enable the dual-scale panel; the pulse and Total branches
				// disable it.
				panDualScale.Enabled = true;

                cboInputType.SelectedIndex = 0;
                panScale3.Enabled = true;
				cbo_selects(ScrnSup.InputmA, ScrnSup.InputMap, cboInputType, 0);
				cboInputType.Enabled = false;
				
				picTTOD.Visible = false;
				picGTTOD.Visible = false;
				
				// The rate label reads "PV" in this mode and "PV1" in the dual-scale mode.
				lblRateDisp.Text = "PV";
				ScrnSup.CF_TopDispSelect = cbo_selects(ScrnSup.TopDispOnePV, ScrnSup.TopDispMap, cboUpperDisp, ScrnSup.CF_TopDispSelect);
				ScrnSup.CF_BottomDispSelect = cbo_selects(ScrnSup.BotDispOnePV, ScrnSup.BotDispMap, cboLowerDisp, ScrnSup.CF_BottomDispSelect);

				cboBackLight.Items.Clear();
				cboBackLight.Items.AddRange(ScrnSup.BL124);
				
				ScrnSup.CF_DacMode = cbo_selects(ScrnSup.maOutPV1, ScrnSup.maOutMap, cbomAOutSource, ScrnSup.CF_DacMode);

				if (ScrnSup.CF_DacMode < 3)
				{
					ScrnSup.mADispSrc = ScrnSup.CF_DacMode;
					enable_420out(true);
				}
				else
				{
					ScrnSup.mADispSrc = 4;
					enable_420out(false);
				}
				
				ScrnSup.CF_BargraphMode = cbo_selects(ScrnSup.BGPV1, ScrnSup.BGMap, cboBGSource, ScrnSup.CF_BargraphMode);
				
				// With UseFtInMeter set, the family and display units are fixed instead of taken
				// from the combos, and the family result is discarded.
				if (UseFtInMeter == false)
				{
					ScrnSup.CF_PV1UnitsType = cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap, cboUnitsFamily, ScrnSup.CF_PV1UnitsType); 
					ScrnSup.CF_PV1DispUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap, 
					                                           cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
					ScrnSup.CF_PV1ScaleUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap, 
					                                            cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				}
				else
				{
					cbo_selects(ScrnSup.UnitsFamilyFtIn, ScrnSup.UFMap, cboUnitsFamily, ScrnSup.CF_PV1UnitsType); 
					ScrnSup.CF_PV1UnitsType = 1;      // Distance
					ScrnSup.CF_PV1DispUnits = 2;      // ft 
					
					// In feet-and-inches mode cboDispRateUnits, through DispUnitsMap, holds the
					// fraction selection instead of display units, and its result is stored in
					// CF_FtInFractionSel.
					ScrnSup.CF_FtInFractionSel = cbo_selects(ScrnSup.FtInFracSel, ScrnSup.DispUnitsMap, 
					                                         cboDispRateUnits,
					                                         ScrnSup.CF_FtInFractionSel);
					
					// Scale units are limited to the HeightFtInOnly list in this mode.
					ScrnSup.CF_PV1ScaleUnits = cbo_selects(ScrnSup.HeightFtInOnly, ScrnSup.ScaleUnitsMap,
					                                       cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				}
				
				ScrnSup.CF_PV2Function = cbo_selects(ScrnSup.FunctionPV2H, ScrnSup.PV2FuncMap, cboPV2ScaleFunc, ScrnSup.CF_PV2Function);
				ScrnSup.CF_PV1Function = cbo_selects(ScrnSup.FunctionPV1, ScrnSup.PV1FuncMap, cboScaleFunc, ScrnSup.CF_PV1Function);
				ScrnSup.CF_UserF1 = cbo_selects(ScrnSup.UserFuncKeysPV1, ScrnSup.UserFuncMap, cboFkey1, ScrnSup.CF_UserF1);
				ScrnSup.CF_UserF2 = cbo_selects(ScrnSup.UserFuncKeysPV1, ScrnSup.UserFuncMap, cboFkey2, ScrnSup.CF_UserF2);
				ScrnSup.CF_UserF3 = cbo_selects(ScrnSup.UserFuncKeysPV1, ScrnSup.UserFuncMap, cboFkey3, ScrnSup.CF_UserF3);
				ScrnSup.CF_UserDI = cbo_selects(ScrnSup.UserFuncKeysPV1, ScrnSup.UserFuncMap, cboDigInput, ScrnSup.CF_UserDI);
				for (index = 0; index < ScrnSup.POutTypePV.Length; index++)
				{
					ScrnSup.POutType[index] = ScrnSup.POutTypePV[index];
				}
				for (index = 0; index < ScrnSup.POutFuncPV1.Length; index++)
				{
					ScrnSup.POutFuncType[index] = ScrnSup.POutFuncPV1[index];
				}
				for (index = 0; index < ScrnSup.POutAlarmPV1.Length; index++)
				{
					ScrnSup.POutAlarmType[index] = ScrnSup.POutAlarmPV1[index];
				}
				for (index = 0; index < ScrnSup.ROutTypePV.Length; index++)
				{
					ScrnSup.ROutType[index] = ScrnSup.ROutTypePV[index];
				}
				for (index = 0; index < ScrnSup.ROutAlarmPV1.Length; index++)
				{
					ScrnSup.ROutAlarmType[index] = ScrnSup.ROutAlarmPV1[index];
				}
				for (index = 0; index < ScrnSup.ROutPumpPV.Length; index++)
				{
					ScrnSup.ROutPumpType[index] = ScrnSup.ROutPumpPV[index];
				}
				for (index = 0; index < ScrnSup.POutAltPumpPV.Length; index++)
				{
					ScrnSup.ROutAltPumpType[index] = ScrnSup.POutAltPumpPV[index];
				}

				// In the PV modes the scale time-base controls are shown only for the TPH_RATE
				// units type; the pulse and Total branches always show them.
				if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.TPH_RATE)
				{
					lblScaleTB.Visible = true;
					cboScaleTimeBase.Visible = true;
				}
				else
				{
					lblScaleTB.Visible = false;
					cboScaleTimeBase.Visible = false;
				}
				
				if (ModelChangedFlag == true)
				{
					// PV-mode labels leave the total slot empty; the dual-scale branch fills it
					// with "PV2".
					LastUseData.LastData.ReadingLabels = new string[7] {"readings", "PV1", "", "PV1 percent", "max", "min", ""};
					ModelChangedFlag = false;
				}
				
				update_readings_layout();
				
				fix_custom();
			}
			else if (radDualScaleEnable.Checked == true)
			{
				panDualScale.Enabled = true;

                cboInputType.SelectedIndex = 0;
                panScale3.Enabled = true;
				cbo_selects(ScrnSup.InputmA, ScrnSup.InputMap, cboInputType, 0);
				cboInputType.Enabled = false;
				
				picTTOD.Visible = false;
				picGTTOD.Visible = false;
				
				lblRateDisp.Text = "PV1";
				ScrnSup.CF_TopDispSelect = cbo_selects(ScrnSup.TopDispTwoPV, ScrnSup.TopDispMap, cboUpperDisp, ScrnSup.CF_TopDispSelect);
				ScrnSup.CF_BottomDispSelect = cbo_selects(ScrnSup.BotDispTwoPV, ScrnSup.BotDispMap, cboLowerDisp, ScrnSup.CF_BottomDispSelect);

				cboBackLight.Items.Clear();
				cboBackLight.Items.AddRange(ScrnSup.BL124);
				
				ScrnSup.CF_DacMode = cbo_selects(ScrnSup.maOutDual, ScrnSup.maOutMap, cbomAOutSource, ScrnSup.CF_DacMode);
				if (ScrnSup.CF_DacMode < 3)
				{
					ScrnSup.mADispSrc = ScrnSup.CF_DacMode;
					enable_420out(true);
				}
				else
				{
					ScrnSup.mADispSrc = 4;
					enable_420out(false);
				}
				
				ScrnSup.CF_BargraphMode = cbo_selects(ScrnSup.BGPV2, ScrnSup.BGMap, cboBGSource, ScrnSup.CF_BargraphMode);
				
				if (UseFtInMeter == false)
				{
					ScrnSup.CF_PV1UnitsType = cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap, cboUnitsFamily, ScrnSup.CF_PV1UnitsType); 
					ScrnSup.CF_PV1DispUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap, 
					                                           cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
					ScrnSup.CF_PV1ScaleUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap, 
					                                            cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				}
				else
				{
					cbo_selects(ScrnSup.UnitsFamilyFtIn, ScrnSup.UFMap, cboUnitsFamily, ScrnSup.CF_PV1UnitsType); 
					ScrnSup.CF_PV1UnitsType = 1;      // Distance
					ScrnSup.CF_PV1DispUnits = 2;      // ft 
					
					ScrnSup.CF_FtInFractionSel = cbo_selects(ScrnSup.FtInFracSel, ScrnSup.DispUnitsMap, 
					                                         cboDispRateUnits,
					                                         ScrnSup.CF_FtInFractionSel);
					
					ScrnSup.CF_PV1ScaleUnits = cbo_selects(ScrnSup.HeightFtInOnly, ScrnSup.ScaleUnitsMap,
					                                       cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
				}

				// PV2 units are set only in this branch, using the second set of maps and the PV2
				// combos.
				ScrnSup.CF_PV2UnitsType = cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap2, cboPV2UnitsFamily, ScrnSup.CF_PV2UnitsType);
				ScrnSup.CF_PV2DispUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.DispUnitsMap2, 
				                                           cboDispPV2Units, ScrnSup.CF_PV2DispUnits);
				ScrnSup.CF_PV2ScaleUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, 
				                                            cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
				ScrnSup.CF_PV1Function = cbo_selects(ScrnSup.FunctionPV1, ScrnSup.PV1FuncMap, cboScaleFunc, ScrnSup.CF_PV1Function);
				ScrnSup.CF_PV2Function = cbo_selects(ScrnSup.FunctionPV2H, ScrnSup.PV2FuncMap, cboPV2ScaleFunc, ScrnSup.CF_PV2Function);
				ScrnSup.CF_UserF1 = cbo_selects(ScrnSup.UserFuncKeysPV2, ScrnSup.UserFuncMap, cboFkey1, ScrnSup.CF_UserF1);
				ScrnSup.CF_UserF2 = cbo_selects(ScrnSup.UserFuncKeysPV2, ScrnSup.UserFuncMap, cboFkey2, ScrnSup.CF_UserF2);
				ScrnSup.CF_UserF3 = cbo_selects(ScrnSup.UserFuncKeysPV2, ScrnSup.UserFuncMap, cboFkey3, ScrnSup.CF_UserF3);
				ScrnSup.CF_UserDI = cbo_selects(ScrnSup.UserFuncKeysPV2, ScrnSup.UserFuncMap, cboDigInput, ScrnSup.CF_UserDI);
				
				for (index = 0; index < ScrnSup.POutTypePV.Length; index++)
				{
					ScrnSup.POutType[index] = ScrnSup.POutTypePV[index];
				}
				for (index = 0; index < ScrnSup.POutFuncPV2.Length; index++)
				{
					ScrnSup.POutFuncType[index] = ScrnSup.POutFuncPV2[index];
				}
				for (index = 0; index < ScrnSup.POutAlarmPV2.Length; index++)
				{
					ScrnSup.POutAlarmType[index] = ScrnSup.POutAlarmPV2[index];
				}
				for (index = 0; index < ScrnSup.ROutTypePV.Length; index++)
				{
					ScrnSup.ROutType[index] = ScrnSup.ROutTypePV[index];
				}
				for (index = 0; index < ScrnSup.ROutAlarmPV2.Length; index++)
				{
					ScrnSup.ROutAlarmType[index] = ScrnSup.ROutAlarmPV2[index];
				}
				for (index = 0; index < ScrnSup.ROutPumpPV2.Length; index++)
				{
					ScrnSup.ROutPumpType[index] = ScrnSup.ROutPumpPV2[index];
				}
				for (index = 0; index < ScrnSup.POutAltPumpPV2.Length; index++)
				{
					ScrnSup.ROutAltPumpType[index] = ScrnSup.POutAltPumpPV2[index];
				}
				
				if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.TPH_RATE)
				{
					lblScaleTB.Visible = true;
					cboScaleTimeBase.Visible = true;
				}
				else
				{
					lblScaleTB.Visible = false;
					cboScaleTimeBase.Visible = false;
				}
				
				if (ModelChangedFlag == true)
				{
					LastUseData.LastData.ReadingLabels = new string[7] {"readings", "PV1", "PV2", "PV1 percent", "max", "min", ""};
					ModelChangedFlag = false;
				}
				
				update_readings_layout();
				
				fix_custom();

				// Called last in this branch, after fix_custom, and only when dual scaling is
				// enabled.
				set_PV2_panel();
			}
			
			// The tail runs for every branch and also when no branch matched. PV1 display and
			// scale time units are stored before set_time_base(true) is called.
			ScrnSup.CF_PV1DispRateTimeUnits = cbo_selects(ScrnSup.RateTimeUnits, ScrnSup.DispVolRateMap, cboDispRateTime, ScrnSup.CF_PV1DispRateTimeUnits);
			ScrnSup.CF_PV1ScaleRateTimeUnits = cbo_selects(ScrnSup.RateTimeUnits, ScrnSup.ScaleVolRateMap, cboScaleTimeBase, ScrnSup.CF_PV1ScaleRateTimeUnits);
			set_time_base(true);
			
			// PV2 time units are refreshed even in the single-PV modes, before
			// set_time_base(false).
			ScrnSup.CF_PV2DispRateTimeUnits = cbo_selects(ScrnSup.RateTimeUnits, ScrnSup.DispVolRateMap2, cboDispPV2Time, ScrnSup.CF_PV2DispRateTimeUnits);
			ScrnSup.CF_PV2ScaleRateTimeUnits = cbo_selects(ScrnSup.RateTimeUnits, ScrnSup.ScaleVolRateMap2, cboPV2ScaleTimeBase, ScrnSup.CF_PV2ScaleRateTimeUnits);
			set_time_base(false);
			
			//see if there are existing global alarms and outputs for this mode, reinit panels if found
			set_PV1_panel();
			
			// The first flag is true for OC1 and false for OC2; both calls pass true as the second
			// flag, with each output's stored pulse and alarm modes.
			fix_pulse_out_screen(ScrnSup.CF_OC1PulseMode, ScrnSup.CF_OC1AlarmMode, true, true);
			fix_pulse_out_screen(ScrnSup.CF_OC2PulseMode, ScrnSup.CF_OC2AlarmMode, false, true);
			
			// Same pattern for the relays: true for relay 1, false for relay 2, each with its
			// stored mode and alarm mode.
			fix_relay_out_screen(ScrnSup.CF_Rly1Mode, ScrnSup.CF_Rly1AlarmMode, true, true);
			fix_relay_out_screen(ScrnSup.CF_Rly2Mode, ScrnSup.CF_Rly2AlarmMode, false, true);
		}
	} //end of class MVXL_Main
} //end of namespace MeterView_XL
