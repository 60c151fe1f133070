/*
 * Copies the operator's edits from the form's text boxes and grid cells into the ScrnSup
 * configuration fields, parsing each one only when its entry check returns 0. It also builds the
 * factory-use model checkboxes for the detected product and provides combo-box index helpers. It
 * includes feet-inches text conversion for height scales and a refresh of unit-dependent labels.
 * Which fields are gathered depends on product (Beltara or not), alarm mode and PV2 source, all
 * read from ScrnSup. NoEnteryMesg is held true for the whole gathering pass.
 */
using System;
using System.Windows.Forms;

namespace MeterView_XL
{
    public partial class MVXL_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each block calls handle_text_entry or handle_numeric_entry and writes the field only on
        /// a 0 result, so a rejected box leaves its ScrnSup value unchanged. Blocks are independent
        /// except where a later block overwrites a field an earlier one set.
        /// </summary>
        private void update_data_togo()
        {
            // Set for the whole pass and cleared as the method's last step, so every entry check
            // below runs while it is true.
            NoEnteryMesg = true;
            if (handle_text_entry(this.txtDispRateName) == 0) {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(this.txtDispRateName);
            }
            // Runs after the rate-name block, so with CUSTOM scale units an accepted unit name
            // overwrites CF_PV1CustomUnits. It is then copied back into the rate-name box so both
            // boxes show the same padded text.
            if (this.cboScaleUnits.Text == "CUSTOM" && handle_text_entry(this.txtUnitName) == 0) {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(this.txtUnitName);
                this.txtDispRateName.Text = ScrnSup.CF_PV1CustomUnits;
            }
            if (handle_text_entry(this.txtDispTotalName) == 0) {
                ScrnSup.CF_TotalCustomUnits = pad_text_to_meter(this.txtDispTotalName);
            }
            if (handle_text_entry(this.txtDispGTotalName) == 0) {
                ScrnSup.CF_GTotalCustomUnits = pad_text_to_meter(this.txtDispGTotalName);
            }
            if (handle_numeric_entry(this.txtDispRateConvFactor) == 0) {
                // The factor is typed in the currently shown scale units and converted with the
                // PV1 units type and scale units before being stored as a float.
                ScrnSup.CF_PV1FactorCustomUnits = (float)MeterUnits.ConvertFromBase(double.Parse(this.txtDispRateConvFactor.Text), ScrnSup.CF_PV1UnitsType, ScrnSup.CF_PV1ScaleUnits);
            }
            if (handle_numeric_entry(this.txtDispTotalConvFactor) == 0) {
                ScrnSup.CF_TotalFactorCustomUnits = float.Parse(this.txtDispTotalConvFactor.Text);
            }
            if (handle_numeric_entry(this.txtDispGTotalConvFactor) == 0) {
                ScrnSup.CF_GTotalFactorCustomUnits = float.Parse(this.txtDispGTotalConvFactor.Text);
            }
            if (handle_numeric_entry(this.txtPOutCount1) == 0) {
                // The same helper handles both pulse outputs; the flag is true for the first count
                // box and false for the second.
                set_OC_factor(float.Parse(this.txtPOutCount1.Text), true);
            }
            if (handle_numeric_entry(this.txtPOutCount2) == 0) {
                set_OC_factor(float.Parse(this.txtPOutCount2.Text), false);
            }
            if (handle_numeric_entry(this.txtPOutSet1) == 0) {
                ScrnSup.CF_OC1Setpoint = double.Parse(this.txtPOutSet1.Text);
            }
            if (handle_numeric_entry(this.txtPOutSet2) == 0) {
                ScrnSup.CF_OC2Setpoint = double.Parse(this.txtPOutSet2.Text);
            }
            if (handle_numeric_entry(this.txtPOutReset1) == 0) {
                ScrnSup.CF_OC1Resetpoint = double.Parse(this.txtPOutReset1.Text);
            }
            if (handle_numeric_entry(this.txtPOutReset2) == 0) {
                ScrnSup.CF_OC2Resetpoint = double.Parse(this.txtPOutReset2.Text);
            }
            if (handle_numeric_entry(this.txtmAOutDisp1) == 0) {
                ScrnSup.CF_DACDisp1 = float.Parse(this.txtmAOutDisp1.Text);
            }
            if (handle_numeric_entry(this.txtmAOutOutput1) == 0) {
                ScrnSup.CF_DACOut1 = float.Parse(this.txtmAOutOutput1.Text);
            }
            if (handle_numeric_entry(this.txtmAOutDisp2) == 0) {
                ScrnSup.CF_DACDisp2 = float.Parse(this.txtmAOutDisp2.Text);
            }
            if (handle_numeric_entry(this.txtmAOutOutput2) == 0) {
                ScrnSup.CF_DACOut2 = float.Parse(this.txtmAOutOutput2.Text);
            }
            if (handle_numeric_entry(this.txtCutoff) == 0) {
                ScrnSup.CF_Cutoff = float.Parse(this.txtCutoff.Text);
            }
            if (handle_numeric_entry(this.txtBypass) == 0) {
                // The filter is stored in tenths of a percent, so 2.5 becomes 25. Any finer
                // fraction is rounded to the nearest tenth.
                ScrnSup.CF_FilterTenthPercent = (ushort)Math.Round(float.Parse(this.txtBypass.Text) * 10d);
            }
            if (handle_text_entry(this.txtTopCustTag) == 0) {
                ScrnSup.CF_Tag = pad_text_to_meter(this.txtTopCustTag);
            }
            // Neither scale box's text is stored here. An accepted entry in either box calls
            // calc_BG_settings, so it runs twice when both are accepted.
            if (handle_numeric_entry(this.txtBGScale0) == 0) {
                calc_BG_settings();
            }
            if (handle_numeric_entry(this.txtBGScale100) == 0) {
                calc_BG_settings();
            }
            if (handle_numeric_entry(this.txtPOutOnDelay1) == 0) {
                ScrnSup.CF_OC1DelayOnSec = uint.Parse(this.txtPOutOnDelay1.Text);
            }
            // The off-delay field has three possible sources. On Beltara, alarm mode 4 reads the
            // clock-duration box and mode 5 the interval-duration box; every other case uses the
            // ordinary off-delay box. Index 0 of both box arrays belongs to pulse output 1.
            if (ScrnSup.CF_OC1AlarmMode == 4 & ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                if (handle_numeric_entry(this.txtClockDuration[0]) == 0) {
                    ScrnSup.CF_OC1DelayOffSec = uint.Parse(this.txtClockDuration[0].Text);
                }
            }
            else if (ScrnSup.CF_OC1AlarmMode == 5 & ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                if (handle_numeric_entry(this.txtIntervalDuration[0]) == 0) {
                    ScrnSup.CF_OC1DelayOffSec = uint.Parse(this.txtIntervalDuration[0].Text);
                }
            }
            else {
                if (handle_numeric_entry(this.txtPOutOffDelay1) == 0) {
                    ScrnSup.CF_OC1DelayOffSec = uint.Parse(this.txtPOutOffDelay1.Text);
                }
            }
            if (handle_numeric_entry(this.txtPOutOnDelay2) == 0) {
                ScrnSup.CF_OC2DelayOnSec = uint.Parse(this.txtPOutOnDelay2.Text);
            }
            // Same three-way choice for pulse output 2, using index 1 of the duration box arrays.
            if (ScrnSup.CF_OC2AlarmMode == 4 & ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                if (handle_numeric_entry(this.txtClockDuration[1]) == 0) {
                    ScrnSup.CF_OC2DelayOffSec = uint.Parse(this.txtClockDuration[1].Text);
                }
            }
            else if (ScrnSup.CF_OC2AlarmMode == 5 & ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                if (handle_numeric_entry(this.txtIntervalDuration[1]) == 0) {
                    ScrnSup.CF_OC2DelayOffSec = uint.Parse(this.txtIntervalDuration[1].Text);
                }
            }
            else {
                if (handle_numeric_entry(this.txtPOutOffDelay2) == 0) {
                    ScrnSup.CF_OC2DelayOffSec = uint.Parse(this.txtPOutOffDelay2.Text);
                }
            }
            if (handle_text_entry(this.txtPOutMessage1) == 0) {
                ScrnSup.CF_OC1AlarmMessage = pad_text_to_meter(this.txtPOutMessage1);
            }
            if (handle_text_entry(this.txtPOutMessage2) == 0) {
                ScrnSup.CF_OC2AlarmMessage = pad_text_to_meter(this.txtPOutMessage2);
            }
            if (handle_text_entry(this.txtROutMessage1) == 0) {
                ScrnSup.CF_Rly1AlarmMessage = pad_text_to_meter(this.txtROutMessage1);
            }
            if (handle_text_entry(this.txtROutMessage2) == 0) {
                ScrnSup.CF_Rly2AlarmMessage = pad_text_to_meter(this.txtROutMessage2);
            }
            if (handle_numeric_entry(this.txtROutAltTime1) == 0) {
                ScrnSup.CF_PumpAltSec = uint.Parse(this.txtROutAltTime1.Text);
            }
            if (handle_numeric_entry(this.txtPOutTimerOn1) == 0) {
                ScrnSup.CF_OC1TimerOnSec = uint.Parse(this.txtPOutTimerOn1.Text);
            }
            if (handle_numeric_entry(this.txtPOutTimerOff1) == 0) {
                ScrnSup.CF_OC1TimerOffSec = uint.Parse(this.txtPOutTimerOff1.Text);
            }
            if (handle_numeric_entry(this.txtPOutTimerOn2) == 0) {
                ScrnSup.CF_OC2TimerOnSec = uint.Parse(this.txtPOutTimerOn2.Text);
            }
            if (handle_numeric_entry(this.txtPOutTimerOff2) == 0) {
                ScrnSup.CF_OC2TimerOffSec = uint.Parse(this.txtPOutTimerOff2.Text);
            }
            if (handle_numeric_entry(this.txtROutSet1) == 0) {
                ScrnSup.CF_Rly1Setpoint = double.Parse(this.txtROutSet1.Text);
            }
            if (handle_numeric_entry(this.txtROutReset1) == 0) {
                ScrnSup.CF_Rly1Resetpoint = double.Parse(this.txtROutReset1.Text);
            }
            if (handle_numeric_entry(this.txtROutSet2) == 0) {
                ScrnSup.CF_Rly2Setpoint = double.Parse(this.txtROutSet2.Text);
            }
            if (handle_numeric_entry(this.txtROutReset2) == 0) {
                ScrnSup.CF_Rly2Resetpoint = double.Parse(this.txtROutReset2.Text);
            }
            if (handle_numeric_entry(this.txtROutOnDelay1) == 0) {
                ScrnSup.CF_Rly1DelayOnSec = uint.Parse(this.txtROutOnDelay1.Text);
            }
            // Relay 1 uses index 2 of the duration box arrays, with the same mode 4 and mode 5
            // rules on Beltara.
            if (ScrnSup.CF_Rly1AlarmMode == 4 & ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                if (handle_numeric_entry(this.txtClockDuration[2]) == 0) {
                    ScrnSup.CF_Rly1DelayOffSec = uint.Parse(this.txtClockDuration[2].Text);
                }
            }
            else if (ScrnSup.CF_Rly1AlarmMode == 5 & ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                if (handle_numeric_entry(this.txtIntervalDuration[2]) == 0) {
                    ScrnSup.CF_Rly1DelayOffSec = uint.Parse(this.txtIntervalDuration[2].Text);
                }
            }
            else {
                if (handle_numeric_entry(this.txtROutOffDelay1) == 0) {
                    ScrnSup.CF_Rly1DelayOffSec = uint.Parse(this.txtROutOffDelay1.Text);
                }
            }
            if (handle_numeric_entry(this.txtROutOnDelay2) == 0) {
                ScrnSup.CF_Rly2DelayOnSec = uint.Parse(this.txtROutOnDelay2.Text);
            }
            // Relay 2 uses index 3, the last of the four duration slots.
            if (ScrnSup.CF_Rly2AlarmMode == 4 & ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                if (handle_numeric_entry(this.txtClockDuration[3]) == 0) {
                    ScrnSup.CF_Rly2DelayOffSec = uint.Parse(this.txtClockDuration[3].Text);
                }
            }
            else if (ScrnSup.CF_Rly2AlarmMode == 5 & ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                if (handle_numeric_entry(this.txtIntervalDuration[3]) == 0) {
                    ScrnSup.CF_Rly2DelayOffSec = uint.Parse(this.txtIntervalDuration[3].Text);
                }
            }
            else {
                if (handle_numeric_entry(this.txtROutOffDelay2) == 0) {
                    ScrnSup.CF_Rly2DelayOffSec = uint.Parse(this.txtROutOffDelay2.Text);
                }
            }
            if (handle_numeric_entry(this.txtRly1SampleCount) == 0) {
                ScrnSup.CF_Rly1SampCount = float.Parse(this.txtRly1SampleCount.Text);
            }
            if (handle_numeric_entry(this.txtRly2SampleCount) == 0) {
                ScrnSup.CF_Rly2SampCount = float.Parse(this.txtRly2SampleCount.Text);
            }
            if (handle_numeric_entry(this.txtRly1SampleTime) == 0) {
                ScrnSup.CF_Rly1SampleTimeSec = uint.Parse(this.txtRly1SampleTime.Text);
            }
            if (handle_numeric_entry(this.txtRly2SampleTime) == 0) {
                ScrnSup.CF_Rly2SampleTimeSec = uint.Parse(this.txtRly2SampleTime.Text);
            }
            if (handle_numeric_entry(this.txtROutTimerOn1) == 0) {
                ScrnSup.CF_Rly1TimerOnSec = uint.Parse(this.txtROutTimerOn1.Text);
            }
            if (handle_numeric_entry(this.txtROutTimerOn2) == 0) {
                ScrnSup.CF_Rly2TimerOnSec = uint.Parse(this.txtROutTimerOn2.Text);
            }
            if (handle_numeric_entry(this.txtROutTimerOff1) == 0) {
                ScrnSup.CF_Rly1TimerOffSec = uint.Parse(this.txtROutTimerOff1.Text);
            }
            if (handle_numeric_entry(this.txtROutTimerOff2) == 0) {
                ScrnSup.CF_Rly2TimerOffSec = uint.Parse(this.txtROutTimerOff2.Text);
            }
            if (handle_numeric_entry(this.txtRlyPreset1) == 0) {
                ScrnSup.CF_Rly1BatchPreset = double.Parse(this.txtRlyPreset1.Text);
            }
            if (handle_numeric_entry(this.txtRlyMaxPreset1) == 0) {
                ScrnSup.CF_BatchPresetMax = double.Parse(this.txtRlyMaxPreset1.Text);
            }
            if (handle_numeric_entry(this.txtRlyPreclose2) == 0) {
                ScrnSup.CF_Rly2BatchPreset = double.Parse(this.txtRlyPreclose2.Text);
            }
            if (handle_numeric_entry(this.txtBatchDelay1) == 0) {
                ScrnSup.CF_BatchAutoDelaySec = uint.Parse(this.txtBatchDelay1.Text);
            }
            if (handle_text_entry(this.txtSystemTag) == 0) {
                ScrnSup.CF_SysTag = pad_text_to_meter(this.txtSystemTag);
            }
            int lrow;
            int lcol;
            // currentTextBox is non-null only while a scale-table cell is being edited. Its row
            // gives the scale point, and column 1 selects the input value instead of the displayed
            // value.
            if (currentTextBox != null) {
                lrow = this.dgvScaleData.CurrentCell.RowIndex;
                lcol = this.dgvScaleData.CurrentCell.ColumnIndex;
                // The Name is reassigned just before handle_numeric_entry is called on this box.
                // It depends on column 1 versus any other column and, in column 1, on whether the
                // product is Beltara.
                if (lcol == 1) {
                    if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
                        this.currentTextBox.Name = "currentTextBox";
                    } else {
                        this.currentTextBox.Name = "currentTextBox133";
                    }
                } else {
                    this.currentTextBox.Name = "dgvPV1TextBox";
                }
                if (handle_numeric_entry(this.currentTextBox) == 0) {
                    if (lcol == 1) {
                        ScrnSup.CF_ScaleSetInputPV1(float.Parse(this.currentTextBox.Text), (byte)lrow);
                    } else {
                        // For PV1 height with scale units 2, the cell holds feet-inches text. For
                        // example, "5-6" is converted to 66 and stored through the base-unit
                        // setter instead of being parsed as a plain number.
                        if ((ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT & ScrnSup.CF_PV1ScaleUnits == 2)) {
                            ScrnSup.CF_ScaleSetDispPV1Base(ftin_text_to_float(this.currentTextBox.Text), (byte)lrow);
                        } else {
                            ScrnSup.CF_ScaleSetDisplayPV1(float.Parse(this.currentTextBox.Text), (byte)lrow);
                        }
                    }
                }
            }
            // Non-Beltara products gather PV2, exponent and tank dimension settings; Beltara
            // gathers pulse gates, K factor and Modbus settings instead.
            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
                if (handle_text_entry(this.txtDispPV2Name) == 0) {
                    ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(this.txtDispPV2Name);
                }
                if (handle_numeric_entry(this.txtPV2DispRateConvFactor) == 0) {
                    ScrnSup.CF_PV2FactorCustomUnits = (float)MeterUnits.ConvertFromBase(double.Parse(this.txtPV2DispRateConvFactor.Text), ScrnSup.CF_PV2UnitsType, ScrnSup.CF_PV2ScaleUnits);
                }
                // Checked after the PV2 display-name block, so with CUSTOM PV2 units the unit-name
                // box wins and is copied back to the display-name box.
                if (this.cboPV2ScaleUnits.Text == "CUSTOM" && handle_text_entry(this.txtPV2UnitName) == 0) {
                    ScrnSup.CF_PV2CustomUnits = pad_text_to_meter(this.txtPV2UnitName);
                    this.txtDispPV2Name.Text = ScrnSup.CF_PV2CustomUnits;
                }
                if (handle_numeric_entry(this.txtScaleExpo) == 0) {
                    ScrnSup.CF_PV1Exponent = float.Parse(this.txtScaleExpo.Text);
                }
                if (handle_numeric_entry(this.txtRHTDiameter) == 0) {
                    ScrnSup.CF_RhtDiam = float.Parse(this.txtRHTDiameter.Text);
                }
                if (handle_numeric_entry(this.txtRHTLength) == 0) {
                    ScrnSup.CF_RhtLen = float.Parse(this.txtRHTLength.Text);
                }
                if (currentPV2TextBox != null) {
                    lrow = this.dgvPV2Scale.CurrentCell.RowIndex;
                    lcol = this.dgvPV2Scale.CurrentCell.ColumnIndex;
                    // In column 1 the box name and the setter depend on CF_PV2Source: source 0
                    // uses the plain PV2 input setter.
                    if (lcol == 1) {
                        if (ScrnSup.CF_PV2Source == 0) {
                            this.currentPV2TextBox.Name = "currentPV2TextBox";
                        } else {
                            this.currentPV2TextBox.Name = "currentPV2S1TextBox";
                        }
                    } else {
                        this.currentPV2TextBox.Name = "dgvPV2TextBox";
                    }
                    if (handle_numeric_entry(this.currentPV2TextBox) == 0) {
                        if (lcol == 1) {
                            // With a nonzero PV2 source, column-1 values are read in PV1 terms.
                            // That means feet-inches text when PV1 is height in scale units 2,
                            // otherwise a plain number.
                            if (ScrnSup.CF_PV2Source == 0) {
                                ScrnSup.CF_ScaleSetInputPV2(float.Parse(this.currentPV2TextBox.Text), (byte)lrow);
                            } else {
                                if ((ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT & ScrnSup.CF_PV1ScaleUnits == 2)) {
                                    ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(this.currentPV2TextBox.Text), (byte)lrow);
                                } else {
                                    ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(this.currentPV2TextBox.Text), (byte)lrow);
                                }
                            }
                        } else {
                            // Display column: feet-inches text is used when PV2 itself is height
                            // in scale units 2, mirroring the PV1 grid.
                            if ((ScrnSup.CF_PV2UnitsType == (byte)MeterIO.Units.HEIGHT & ScrnSup.CF_PV2ScaleUnits == 2)) {
                                ScrnSup.CF_ScaleSetDispPV2Base(ftin_text_to_float(this.currentPV2TextBox.Text), (byte)lrow);
                            } else {
                                ScrnSup.CF_ScaleSetDisplayPV2(float.Parse(this.currentPV2TextBox.Text), (byte)lrow);
                            }
                        }
                    }
                }
            } else {
                // The high gate is kept at least one above the low gate, and the box is rewritten
                // to match. For example, with low 10 and high 8, high becomes 11. Because the low
                // gate is handled first, the high-gate check below sees the corrected text.
                if (handle_numeric_entry(this.txtLowGate) == 0) {
                    ScrnSup.CF_PulseLowGate = short.Parse(this.txtLowGate.Text);
                    if (ScrnSup.CF_PulseHighGate < ScrnSup.CF_PulseLowGate + 1) {
                        ScrnSup.CF_PulseHighGate = (short)(ScrnSup.CF_PulseLowGate + 1);
                        this.txtHighGate.Text = ScrnSup.CF_PulseHighGate.ToString();
                    }
                }
                // A typed high gate is clamped the same way, so an entry of 5 with low gate 10 is
                // stored and shown as 11.
                if (handle_numeric_entry(this.txtHighGate) == 0) {
                    ScrnSup.CF_PulseHighGate = short.Parse(this.txtHighGate.Text);
                    if (ScrnSup.CF_PulseHighGate < ScrnSup.CF_PulseLowGate + 1) {
                        ScrnSup.CF_PulseHighGate = (short)(ScrnSup.CF_PulseLowGate + 1);
                        this.txtHighGate.Text = ScrnSup.CF_PulseHighGate.ToString();
                    }
                }
                if (handle_numeric_entry(this.txtKFactor) == 0) {
                    // The K factor is converted from the unit chosen in cboKFactUnit, passing
                    // units type 5, so the stored value does not depend on which unit the operator
                    // typed in.
                    ScrnSup.CF_PulseKFactor = (float)MeterUnits.ConvertFromBase(double.Parse(this.txtKFactor.Text), 5, (byte)this.cboKFactUnit.SelectedIndex);
                }
                if (handle_text_entry(this.txtModbusTag) == 0) {
                    ScrnSup.CF_ModbusTag = pad_text_to_meter(this.txtModbusTag);
                }
                if (handle_numeric_entry(this.txtXmitDelay) == 0) {
                    // byte.Parse accepts only 0 to 255, so a larger delay throws OverflowException
                    // instead of being stored.
                    ScrnSup.CF_ModbusDelay = byte.Parse(this.txtXmitDelay.Text);
                }
            }
            NoEnteryMesg = false;
        }

        #region "Factory Use Used By Main"

        /// <summary>
        /// Rebuilds the factory-use checkbox column for products 124, 125 and 133, with one
        /// checkbox per model string. For any other ID nothing is created and ModelCount keeps its
        /// previous value.
        /// </summary>
        public void factory_use_setup() {
            int lcopy;
            // Boxes from an earlier call are disposed first, using the ModelCount set by that
            // call, before the array slots are refilled.
            if (MModels[0] != null)
            {
                for (lcopy = 0; lcopy < ModelCount; lcopy++)
                { MModels[lcopy].Dispose(); }
            }
            // Positions are kept in unscaled units and scaled only when each box is placed. For
            // example, the third box sits at (80 + 50) * HeightFactor.
            float vertLoc = 80;
            float horzLoc = 15;

            switch (ScrnSup.ID_SFT) {
                case 124:
                    lblSFT.Text = "SFT124";
                    ModelCount = ScrnSup.Model_SFT124.Length;
                    for (lcopy = 0; lcopy < ScrnSup.Model_SFT124.Length; lcopy++)
                    {
                        MModels[lcopy] = new CheckBox();
                        MModels[lcopy].Name = "chk" + ScrnSup.Model_SFT124[lcopy].modelString;
                        MModels[lcopy].Text = ScrnSup.Model_SFT124[lcopy].modelString;
                        // Tag stores the model's array index. AutoCheck is off, so a click does
                        // not toggle the box by itself, and the check state is left to
                        // MModels_Click.
                        MModels[lcopy].Tag = lcopy;
                        MModels[lcopy].AutoCheck = false;
                        MModels[lcopy].Height = (int)(25d * HeightFactor);
                        MModels[lcopy].Width = (int)(130d * WidthFactor);
                        MModels[lcopy].ForeColor = System.Drawing.Color.FromArgb(0,82,186);
                        MModels[lcopy].Font = new System.Drawing.Font("Microsoft Sans Serif",7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                        MModels[lcopy].Location = new System.Drawing.Point((int)(horzLoc * WidthFactor), (int)(vertLoc * HeightFactor));
                        MModels[lcopy].Click += new System.EventHandler(MModels_Click);
                        this.panFactoryUseOnly.Controls.Add(MModels[lcopy]);
                        vertLoc += 25;
                    }
                    // The power-option panel and chkMMod are shown only for product 133; both are
                    // hidden for 124 and 125.
                    panPowerOption.Visible = false;
                    chkMMod.Visible = false;
                    break;
                case 125:
                    lblSFT.Text = "SFT125";
                    ModelCount = ScrnSup.Model_SFT125.Length;
                    for (lcopy = 0; lcopy < ScrnSup.Model_SFT125.Length; lcopy++)
                    {
                        MModels[lcopy] = new CheckBox();
                        MModels[lcopy].Name = "chk" + ScrnSup.Model_SFT125[lcopy].modelString;
                        MModels[lcopy].Text = ScrnSup.Model_SFT125[lcopy].modelString;
                        MModels[lcopy].Tag = lcopy;
                        MModels[lcopy].AutoCheck = false;
                        MModels[lcopy].Height = (int)(25d * HeightFactor);
                        MModels[lcopy].Width = (int)(130d * WidthFactor);
                        MModels[lcopy].ForeColor = System.Drawing.Color.FromArgb(0, 82, 186);
                        MModels[lcopy].Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                        MModels[lcopy].Location = new System.Drawing.Point((int)(horzLoc * WidthFactor), (int)(vertLoc * HeightFactor));
                        MModels[lcopy].Click += new System.EventHandler(MModels_Click);
                        this.panFactoryUseOnly.Controls.Add(MModels[lcopy]);
                        vertLoc += 25;
                    }
                    panPowerOption.Visible = false;
                    chkMMod.Visible = false;
                    break;
                case 133:
                    lblSFT.Text = "SFT133";
                    ModelCount = ScrnSup.Model_SFT133.Length;
                    for (lcopy = 0; lcopy < ScrnSup.Model_SFT133.Length; lcopy++)
                    {
                        MModels[lcopy] = new CheckBox();
                        MModels[lcopy].Name = "chk" + ScrnSup.Model_SFT133[lcopy].modelString;
                        MModels[lcopy].Text = ScrnSup.Model_SFT133[lcopy].modelString;
                        MModels[lcopy].Tag = lcopy;
                        MModels[lcopy].AutoCheck = false;
                        MModels[lcopy].Height = (int)(25d * HeightFactor);
                        MModels[lcopy].Width = (int)(130d * WidthFactor);
                        MModels[lcopy].ForeColor = System.Drawing.Color.FromArgb(0, 82, 186);
                        MModels[lcopy].Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                        MModels[lcopy].Location = new System.Drawing.Point((int)(horzLoc * WidthFactor), (int)(vertLoc * HeightFactor));
                        MModels[lcopy].Click += new System.EventHandler(MModels_Click);
                        this.panFactoryUseOnly.Controls.Add(MModels[lcopy]);
                        vertLoc += 25;
                    }
                    panPowerOption.Visible = true;
                    chkMMod.Visible = true;
                    break;
            }
        }

        #endregion

        #region "Other Help"

        /// <summary>
        /// Returns the first position in locMap that holds locTarget. A 255 entry ends the search
        /// and gives 0, as does a miss within 100 entries, so a 0 result cannot tell a match at
        /// index 0 from no match. The map must reach a match or a 255 entry before its own end.
        /// </summary>
        private byte find_cbo_value(byte[] locMap, byte locTarget)
        {
            for (byte lIndex = 0; lIndex < 100; lIndex++) {
                if (locMap[lIndex] == locTarget) {
                    return lIndex;
                } else if (locMap[lIndex] == 255) {
                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Unlike find_cbo_value, the scan is bounded by the array length and has no end marker. An
        /// absent value still returns 0.
        /// </summary>
        private int find_cbo_from_map(byte[] locMap, byte locValue)
        {
            for (int lIndex = 0; lIndex < locMap.Length; lIndex++)
            {
                if (locValue == locMap[lIndex])
                    return lIndex;

            }
            return 0;

        }

        /// <summary>
        /// Setting SelectedIndex outside the item range throws ArgumentOutOfRangeException. Then
        /// the first item is selected, or nothing (-1) when the list is empty. For example, index 7
        /// on a five-item list selects item 0.
        /// </summary>
        public void set_cbo_index(System.Windows.Forms.ComboBox tstControl, int cboIndex)
        {
            try {
                tstControl.SelectedIndex = cboIndex;
            } catch (Exception ex) {
                if (tstControl.Items.Count != 0) {
                    tstControl.SelectedIndex = 0;
                } else {
                    tstControl.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Same fallback as the overload above, but reports whether the requested index was applied
        /// (true) or the fallback was used (false).
        /// </summary>
        public bool set_cbo_index(System.Windows.Forms.ComboBox tstControl, int cboIndex, bool noMessage)
        {
            try {
                tstControl.SelectedIndex = cboIndex;
                return true;
            } catch (Exception ex) {
                if (tstControl.Items.Count != 0) {
                    tstControl.SelectedIndex = 0;
                } else {
                    tstControl.SelectedIndex = -1;
                }
                return false;
            }
        }

        /// <summary>
        /// Parses "feet-inches" text into total inches: "5-6" gives 66 and "5" gives 60. Text with
        /// more than one dash returns 0.
        /// </summary>
        public float ftin_text_to_float(string inStr)
        {
            string[] ftinParts = inStr.Split('-');
            if ((ftinParts.Length == 1)) {
                return (float.Parse(ftinParts[0]) * 12);
            } else if ((ftinParts.Length == 2)) {
                return ((float.Parse(ftinParts[0]) * 12) + float.Parse(ftinParts[1]));
            } else {
                return 0;
            }
        }

        /// <summary>
        /// Inverse of ftin_text_to_float. Whole feet come from truncating the value divided by 12,
        /// and the leftover inches are truncated too. For example, 66.9 gives 5 feet and 6 inches,
        /// so the result is "5-6".
        /// </summary>
        public string ftin_double_to_text(double inValue)
        {
            double lValue = inValue;
            string returnValue;
            lValue = Math.Truncate(lValue / 12);
            returnValue = lValue.ToString("#0");

            lValue = Math.Truncate((inValue - (lValue * 12)));
            returnValue = returnValue + "-" + lValue.ToString("#0");
            return returnValue;
        }

        /// <summary>
        /// Refreshes every unit-dependent part of the screen from ScrnSup. It redraws both pulse
        /// outputs and both relays with their current modes, the mA display values, cutoff,
        /// bar-graph settings and custom-factor label.
        /// </summary>
        public void update_units()
        {
            fix_pulse_out_screen(ScrnSup.CF_OC1PulseMode, ScrnSup.CF_OC1AlarmMode, true, true);
            fix_pulse_out_screen(ScrnSup.CF_OC2PulseMode, ScrnSup.CF_OC2AlarmMode, false, true);
            fix_relay_out_screen(ScrnSup.CF_Rly1Mode, ScrnSup.CF_Rly1AlarmMode, true, true);
            fix_relay_out_screen(ScrnSup.CF_Rly2Mode, ScrnSup.CF_Rly2AlarmMode, false, true);
            // The mA display values and their unit labels are rewritten only when CF_DacMode is
            // below 3; otherwise those boxes keep their current text.
            if ((ScrnSup.CF_DacMode < 3)) {
                txtmAOutDisp1.Text = ScrnSup.CF_DACDisp1.ToString();
                lblmAOutDispU1.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
                txtmAOutDisp2.Text = ScrnSup.CF_DACDisp2.ToString();
                lblmAOutDispU2.Text = ScrnSup.get_units(ScrnSup.mADispSrc);
            }
            // Cutoff is formatted with the decimal places that formatDP gives for its box, and its
            // unit label comes from the cutoff source.
            txtCutoff.Text = ScrnSup.CF_Cutoff.ToString(formatDP(txtCutoff));
            lblCutoffU.Text = ScrnSup.get_units(ScrnSup.cutoffSrc);
            fill_BG_settings();
            fix_custom_fact_label();
        }
        #endregion
    }
}
