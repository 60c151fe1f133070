/*
 * Keeps the relay and digital-input parts of the main form in step with the meter configuration
 * held in ScrnSup, and resets command flags and button images. fix_relay_out_screen picks one
 * relay's set of controls and finds the relay type, either from the stored mode through a product
 * table or from the type combo. It then adjusts relay 2's type list around "batch", fills the
 * function and alarm combos, and hides every panel before showing and placing only those the type
 * needs. It reports whether relay 2 was tied to or reset by relay 1. fix_digin_state locks the
 * digital input while any output uses the alarm mode tied to it. The public methods clear a flag
 * and reload that button's image from embedded resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;


namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        #region Private Local Fn
        /// <summary>
        /// Checks four outputs: OC1 and OC2 in pulse mode 7, and relay 1 and relay 2 in mode 1,
        /// each against an alarm mode. If any one matches, the digital input is forced to 0 and its
        /// combo is locked on entry 0, which is relabelled. Item 0 is renamed in place, so the
        /// combo must already hold at least one item.
        /// </summary>
        private void fix_digin_state()
        {
            //if alarm is assigned, we must make digin off for S>123

            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
            {
                // The alarm mode that claims the input is 4 on every product except Beltara, where
                // it is 3 (the branch below). For example, CF_OC2PulseMode 7 with CF_OC2AlarmMode
                // 4 is enough to lock the combo.
                if (
                    ((ScrnSup.CF_OC1PulseMode == 7 && ScrnSup.CF_OC1AlarmMode == 4)
                    || (ScrnSup.CF_OC2PulseMode == 7 && ScrnSup.CF_OC2AlarmMode == 4)
                    || (ScrnSup.CF_Rly1Mode == 1 && ScrnSup.CF_Rly1AlarmMode == 4)
                    || (ScrnSup.CF_Rly2Mode == 1 && ScrnSup.CF_Rly2AlarmMode == 4))
                    ) // closing count
                {
                    ScrnSup.CF_UserDI = 0; // DigIn to disable
                    cboDigInput.SelectedIndex = 0; // DigIn to disable
                    cboDigInput.Items[0] = "disable (alarm input)";
                    cboDigInput.Enabled = false;
                }
                else
                {
                    // Unlocking restores the label and enables the combo but does not change
                    // CF_UserDI or the selection, so the forced 0 stays until the user picks
                    // another entry.
                    cboDigInput.Items[0] = "disable";
                    cboDigInput.Enabled = true;
                }
            }
            else //SP133
            {
                if (
                    ((ScrnSup.CF_OC1PulseMode == 7 && ScrnSup.CF_OC1AlarmMode == 3)
                    || (ScrnSup.CF_OC2PulseMode == 7 && ScrnSup.CF_OC2AlarmMode == 3)
                    || (ScrnSup.CF_Rly1Mode == 1 && ScrnSup.CF_Rly1AlarmMode == 3)
                    || (ScrnSup.CF_Rly2Mode == 1 && ScrnSup.CF_Rly2AlarmMode == 3))
                    ) // closing count
                {
                    ScrnSup.CF_UserDI = 0; // DigIn to disable
                    cboDigInput.SelectedIndex = 0; // DigIn to disable
                    cboDigInput.Items[0] = "disable (alarm input)";
                    cboDigInput.Enabled = false;
                }
                else
                {
                    cboDigInput.Items[0] = "disable";
                    cboDigInput.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets up one relay's screen. whichRly true selects relay 1's controls and false selects
        /// relay 2's. With findType true the type, function and alarm selections are derived from
        /// relayMode and alarmMode and written into the combos. With findType false the type is
        /// read from the combo the user changed. Returns true when relay 2's alarm selection was
        /// copied from relay 1, or when relay 2's "batch" choice was dropped and its mode reset to
        /// 0.
        /// </summary>
        private bool fix_relay_out_screen(byte relayMode, byte alarmMode, bool whichRly, bool findType)
        {
            System.Windows.Forms.TextBox rlySetpoint;
            // rlyPreset, rlyPresetMax, rlyMaxPresetLabel and rlyPumpStartPan are assigned only in
            // the relay 1 branch, so they stay null when whichRly is false. rlyPreclose is
            // assigned only for relay 2.
            System.Windows.Forms.TextBox rlyResetpoint = null;
            System.Windows.Forms.TextBox rlyPreset = null;
            System.Windows.Forms.TextBox rlyPreclose = null;
            System.Windows.Forms.TextBox rlyPresetMax = null;
            System.Windows.Forms.ComboBox rlyMod;
            System.Windows.Forms.ComboBox rlyFunc;
            System.Windows.Forms.ComboBox rlyAlarm;
            System.Windows.Forms.Label rlyLabel;
            System.Windows.Forms.Label rlyResetMPLabel;
            System.Windows.Forms.Label rlyAltMPLabel;
            System.Windows.Forms.Label rlyFuncCodeLabel;
            System.Windows.Forms.Label rlySetpointPumpLabel;
            System.Windows.Forms.Label rlyPresetLabel;
            System.Windows.Forms.Label rlyMaxPresetLabel = null;
            System.Windows.Forms.Panel rlyAlarmPan;
            System.Windows.Forms.Panel rlyAlarmFlagsPan;
            System.Windows.Forms.Panel rlyTimerPan;
            System.Windows.Forms.Panel rlyResetActPreset;
            System.Windows.Forms.Panel rlyDelayPan;
            System.Windows.Forms.Panel rlyBatchPan;
            System.Windows.Forms.Panel rlySamplePan;
            System.Windows.Forms.Panel rlyPumpCtrlPan;
            System.Windows.Forms.Panel rlyTypeClock;
            System.Windows.Forms.Panel rlyTypeInterval;
            System.Windows.Forms.Panel rlyTypeManual;
            System.Windows.Forms.Label rlySampleUnit;
            System.Windows.Forms.TextBox rlySampleCount;
            System.Windows.Forms.Label lblBatchFunc;
            System.Windows.Forms.Label lblPumpFunc;
            System.Windows.Forms.Panel rlyPumpStartPan = null;
            System.Windows.Forms.Panel rlyBatchCountPan;

            byte relayType = 0;
            byte altOutType = 5; //safety
            byte relaySrc = 0;
            // Becomes the return value; it is set only by the relay 2 batch reset and by the
            // shared-alarm copies below.
            bool sharedRelay = false;

            // Binds the local names to one relay's controls so the rest of the method can work on
            // either relay with the same code.
            if (whichRly == true)
            {
                #region  Relay 1
                rlyMod = cboROutType1; // The relay output of the ModType
                rlyFunc = cboROutFunction1;
                rlyAlarm = cboROutAlarm1;
                rlyLabel = lblROutFunction1;
                rlyAlarmPan = panRly1Alarm;
                rlyResetActPreset = panRly1ResetAction;
                rlyResetMPLabel = lblROutSet1;
                rlyAltMPLabel = lblROutReset1;
                rlyFuncCodeLabel = lblROutResetU1;
                rlySetpointPumpLabel = lblROutSetU1;
                rlySetpoint = txtROutSet1;
                rlyResetpoint = txtROutReset1;
                rlyDelayPan = panRly1Delay;
                rlyAlarmFlagsPan = panRly1AlarmFlags;
                rlyTimerPan = panRly1Timer;
                rlySamplePan = panRly1Sample;
                rlySampleCount = txtRly1SampleCount;
                rlySampleUnit = lblRly1SCU;
                rlyPumpCtrlPan = panRly1PumpCtrl;
                rlyBatchPan = panRly1Batch;
                rlyPresetLabel = lblPresetU1;
                rlyMaxPresetLabel = lblMaxPresetU1;
                rlyPreset = txtRlyPreset1;
                rlyPresetMax = txtRlyMaxPreset1;

                lblBatchFunc = lblBatchFunc1;
                rlyBatchCountPan = panBatchCount1;
                lblPumpFunc = lblPumpFunc1;
                rlyPumpStartPan = panPumpAltTime1;
                rlyTypeClock = panRly1Clock;
                rlyTypeInterval = panRly1Interval;
                rlyTypeManual = panRly1Manual;
                #endregion // Relay 1
            }
            else
            {
                #region  Relay 2
                rlyMod = cboROutType2; // The relay output of the ModType
                rlyFunc = cboROutFunction2;
                rlyAlarm = cboROutAlarm2;
                rlyLabel = lblROutFunction2;
                rlyAlarmPan = panRly2Alarm;
                rlyResetActPreset = panRly2ResetAction;
                rlyResetMPLabel = lblROutSet2;
                rlyAltMPLabel = lblROutReset2;
                rlyFuncCodeLabel = lblROutResetU2;
                rlySetpointPumpLabel = lblROutSetU2;
                rlySetpoint = txtROutSet2;
                rlyResetpoint = txtROutReset2;
                rlyDelayPan = panRly2Delay;
                rlyAlarmFlagsPan = panRly2AlarmFlags;
                rlyTimerPan = panRly2Timer;
                rlySamplePan = panRly2Sample;
                rlySampleCount = txtRly2SampleCount;
                rlySampleUnit = lblRly2SCU;
                rlyPumpCtrlPan = panRly2PumpCtrl;
                rlyBatchPan = panRly2Batch;

                rlyPresetLabel = lblPresetU2;
                rlyPreclose = txtRlyPreclose2;

                lblBatchFunc = lblBatchFunc2;
                rlyBatchCountPan = panBatchCount2;
                lblPumpFunc = lblPumpFunc2;
                rlyTypeClock = panRly2Clock;
                rlyTypeInterval = panRly2Interval;
                rlyTypeManual = panRly2Manual;
                #endregion // Relay 2
            }

            if (findType == true)
            {
                // relayMode indexes a product-specific table (RelayMode133 for Beltara,
                // RelayMode124 otherwise) to give the relay type, so it must lie within that
                // table's bounds.
                if (this.ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
                                                {
                                                    relayType = RelayMode133[relayMode];
                                                }
                                                else
                                                {
                                                    relayType = RelayMode124[relayMode];
                                                } //relay type is set by relay mode

                // Each relay has its own type map; cbo_selects gets the shared ROutType list, that
                // map, the combo and the derived type.
                if (whichRly == true)
                {
                    cbo_selects(this.ScrnSup.ROutType, this.ScrnSup.ROut1TypeMap, rlyMod, relayType);
                }
                else
                {
                    cbo_selects(this.ScrnSup.ROutType, this.ScrnSup.ROut2TypeMap, rlyMod, relayType);
                }
            }
            else
            {
                // The user's choice wins here: the type is the map entry at the combo's selected
                // index, so the combo must have a valid selection (-1 would index out of range).
                if (whichRly == true) relayType = ScrnSup.ROut1TypeMap[rlyMod.SelectedIndex];
                else relayType = ScrnSup.ROut2TypeMap[rlyMod.SelectedIndex];
            }

            string bufstr;

            // Relay 2's type list follows relay 1: while relay 1's type is 5 (batch), relay 2's
            // list is reloaded from ROutTypePulse or ROutTypeRate if it has no "batch" entry. Once
            // relay 1 leaves batch, relay 2's list is reloaded from the ROutType...2NB lists.
            if (whichRly == true)
            {
                // Relay 2's current text is saved before its list is reloaded so the same entry
                // can be reselected by text; FindStringExact returns -1 if the text is gone, which
                // clears the selection.
                bufstr = cboROutType2.Text;
                if (relayType == 5 && cboROutType2.FindStringExact("batch") == -1)
                {
                    if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
                        cbo_selects(ScrnSup.ROutTypePulse, ScrnSup.ROut2TypeMap, cboROutType2, 0);
                    else
                        cbo_selects(ScrnSup.ROutTypeRate, ScrnSup.ROut2TypeMap, cboROutType2, 0);
                    cboROutType2.SelectedIndex = cboROutType2.FindStringExact(bufstr);
                }
                else if (relayType != 5 && cboROutType2.FindStringExact("batch") != -1)
                {
                    // If relay 2 itself was on "batch", it is moved to "disable", its stored mode
                    // is zeroed and the change is reported to the caller through sharedRelay.
                    if (cboROutType2.Text == "batch")
                    {
                        bufstr = "disable";
                        ScrnSup.CF_Rly2Mode = 0; // if user has chosen batch, OC2 becomes disabled.
                        sharedRelay = true;
                    }
                    if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
                        cbo_selects(ScrnSup.ROutTypePulse2NB, ScrnSup.ROut2TypeMap, cboROutType2, 0);
                    else
                        cbo_selects(ScrnSup.ROutTypeRate2NB, ScrnSup.ROut2TypeMap, cboROutType2, 0);
                    cboROutType2.SelectedIndex = cboROutType2.FindStringExact(bufstr);
                }
            }
            else // with Relay 2
            {
                // When relay 2 is being set up and relay 1 is not batch, a "batch" entry left in
                // relay 2's list is removed. If relay 2 was on batch, relayType is forced to 0 so
                // the switch below takes the off path for it.
                bufstr = cboROutType2.Text;
                if (cboROutType1.Text != "batch" && cboROutType2.FindStringExact("batch") != -1)
                {
                    if (cboROutType2.Text == "batch")
                    {
                        relayType = 0;
                        bufstr = "disable";
                        ScrnSup.CF_Rly2Mode = 0; // if user has chosen batch, OC2 becomes disabled.
                    }

                    if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
                        cbo_selects(ScrnSup.ROutTypePulse2NB, ScrnSup.ROut2TypeMap,
                            rlyMod, relayType);
                    else
                        cbo_selects(ScrnSup.ROutTypeRate2NB, ScrnSup.ROut2TypeMap,
                            rlyMod, relayType);
                    cboROutType2.SelectedIndex = cboROutType2.FindStringExact(bufstr);
                }
            }


            byte relayFunc;
            // Initial function selection from the off list; every switch case below overwrites
            // relayFunc again.
            relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncOff, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);


            // The initial alarm list depends on product and alarm mode: non-Beltara mode 5 and
            // Beltara mode 6 select the off lists; any other mode selects the ROutAlarmType list.
            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && alarmMode == 5)
            {
                altOutType = cbo_selects_wrapper(ScrnSup.ROutAlarmOff, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, 5, whichRly); //TotalPulse
            }
            else if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && alarmMode == 6)
            {
                altOutType = cbo_selects_wrapper(ScrnSup.ROutAlarmOffPulse, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, 6, whichRly); //TotalPulse
            }
            else
            {
                altOutType = cbo_selects_wrapper(ScrnSup.ROutAlarmType, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, alarmMode, whichRly);
            }

            #region screen type - specific Pan and Text display
            // top label			
            rlyFunc.Visible = false;
            // Everything this method can show is hidden first, so each case below only has to turn
            // on its own controls; without this, panels from the previous relay type would stay
            // visible.
            rlyAlarm.Visible = false;
            rlyAlarm.Enabled = true;


            // Normal panel content
            rlyLabel.Visible = false;
            rlyAltMPLabel.Visible = false;
            rlyFuncCodeLabel.Visible = false;
            rlyResetpoint.Visible = false;
            rlyAlarmPan.Visible = false;
            rlyDelayPan.Visible = false;
            rlyAlarmFlagsPan.Visible = false;
            rlyTimerPan.Visible = false;
            rlyPumpCtrlPan.Visible = false;
            rlyResetActPreset.Visible = false;
            rlySamplePan.Visible = false;
            rlyBatchPan.Visible = false;
            rlyBatchCountPan.Visible = false;
            lblBatchFunc.Visible = false;
            lblPumpFunc.Visible = false;

            // rlyPumpStartPan exists only for relay 1, so it is touched only when whichRly is
            // true.
            if (whichRly == true)
            { rlyPumpStartPan.Visible = false; }

            rlyTypeClock.Visible = false;
            rlyTypeInterval.Visible = false;
            rlyTypeManual.Visible = false;

            // extra info

            if (whichRly == true)
            {
                // The batch warning belongs to relay 1 only and is shown exactly when its type is
                // 5.
                if (relayType == 5) { txtBatchWarnning1.Visible = true; }
                else { txtBatchWarnning1.Visible = false; }
            }


            // what kind of relay we have?
            switch (relayType)
            {
                // Off type: function and alarm combos get the off lists; the alarm list is
                // ROutAlarmOffPulse on Beltara and ROutAlarmOff otherwise, with value 0 selected.
                case 0: // off

                    relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncOff, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    altOutType = cbo_selects_wrapper(ScrnSup.ROutAlarmOff, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, 0, whichRly);
                    if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
                    { altOutType = cbo_selects_wrapper(ScrnSup.ROutAlarmOff, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, 0, whichRly); }
                    else
                    { altOutType = cbo_selects_wrapper(ScrnSup.ROutAlarmOffPulse, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, 0, whichRly); }
                    break;

                // Alarm type: the alarm combo's value chooses the layout, with thresholds shifted
                // by one on Beltara. Non-Beltara: below 4 is setpoint alarms and 4 is pulsed.
                // Beltara: below 3 is setpoint alarms, 3 is pulsed, 4 is clock and 5 is interval.
                // Other values show only the alarm combo.
                case 1: // alarm path

                    relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncAlarm, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    altOutType = cbo_selects_wrapper(ScrnSup.ROutAlarmType, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, alarmMode, whichRly);
                    rlyLabel.Text = "alarm function";
                    rlyLabel.Visible = true;

                    // pan for alarm etc
                    rlyAlarm.Top = (int)(66d * HeightFactor);
                    // Positions are design coordinates scaled by the form's factors and truncated
                    // by the int cast; with WidthFactor 1.25, 279 becomes 348.75 and then 348.
                    rlyAlarm.Left = (int)(279d * WidthFactor);
                    rlyAlarm.Visible = true;

                    // && binds tighter than ||, so this reads as (non-Beltara and altOutType < 4)
                    // or (Beltara and altOutType < 3).
                    if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && altOutType < 4 || ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && altOutType < 3)
                    {
                        rlyDelayPan.Top = (int)(256d * HeightFactor);
                        rlyDelayPan.Left = (int)(290d * WidthFactor);
                        rlyDelayPan.Visible = true;

                        rlyResetActPreset.Top = (int)(099d * HeightFactor);
                        rlyResetActPreset.Left = (int)(290d * WidthFactor);
                        rlyResetActPreset.Visible = true;

                        rlyAlarmPan.Top = (int)(155d * HeightFactor);
                        rlyAlarmPan.Left = (int)(290d * WidthFactor);
                        rlyAlarmPan.Visible = true;

                        rlyAlarmFlagsPan.Top = (int)(375d * HeightFactor);
                        rlyAlarmFlagsPan.Left = (int)(290d * WidthFactor);
                        rlyAlarmFlagsPan.Visible = true;

                        rlyResetMPLabel.Text = "set point";
                        rlyAltMPLabel.Text = "reset point";

                        // Only the lowest alarm types also use a reset point: 0 and 1 on
                        // non-Beltara, only 0 on Beltara. For the rest, the reset point fields
                        // stay hidden.
                        if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && altOutType < 2 || ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && altOutType < 1) //less than
                        {
                            rlyAltMPLabel.Visible = true;
                            rlyResetpoint.Visible = true;
                            rlyFuncCodeLabel.Visible = true;
                        }

                        // The alarm combo's text gives the measurement source, which is stored per
                        // relay and then used for the unit labels next to both point fields.
                        relaySrc = get_source_from_name(rlyAlarm.Text);
                        if (whichRly == true)
                        {
                            this.ScrnSup.Rly1Src = relaySrc;

                            // Stored setpoints are written back with the decimal format formatDP
                            // derives from the target text box.
                            rlySetpoint.Text = ScrnSup.CF_Rly1Setpoint.ToString(formatDP(rlySetpoint));
                            rlyResetpoint.Text = ScrnSup.CF_Rly1Resetpoint.ToString(formatDP(rlyResetpoint));
                            // On non-Beltara, relay 1 function 3 with relay 2 in mode 2 makes
                            // relay 2 follow relay 1. The alarm index is copied across and relay
                            // 2's stored alarm mode is read from its own map, so both alarm combos
                            // must list matching entries at the same indices.
                            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && relayFunc == 3 // Shared rly
                                && ScrnSup.CF_Rly2Mode == 2) //and undisabled OC2
                            {
                                cboROutAlarm2.SelectedIndex = cboROutAlarm1.SelectedIndex;
                                this.ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];
                                sharedRelay = true;
                            }
                        }
                        else
                        {
                            this.ScrnSup.Rly2Src = relaySrc;

                            rlySetpoint.Text = ScrnSup.CF_Rly2Setpoint.ToString(formatDP(rlySetpoint));
                            rlyResetpoint.Text = ScrnSup.CF_Rly2Resetpoint.ToString(formatDP(rlyResetpoint));
                        }

                        rlySetpointPumpLabel.Text = ScrnSup.get_units(relaySrc);
                        rlyFuncCodeLabel.Text = ScrnSup.get_units(relaySrc);
                    }

                    else if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && altOutType == 4 || ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && altOutType == 3)
                    {
                        // Pulsed Output
                        rlyResetActPreset.Top = (int)(099d * HeightFactor);
                        rlyResetActPreset.Left = (int)(290d * WidthFactor);
                        rlyResetActPreset.Visible = true;

                        rlyDelayPan.Top = (int)(256d * HeightFactor);
                        rlyDelayPan.Left = (int)(290d * WidthFactor);
                        rlyDelayPan.Visible = true;

                        rlyAlarmFlagsPan.Top = (int)(375d * HeightFactor);
                        rlyAlarmFlagsPan.Left = (int)(290d * WidthFactor);
                        rlyAlarmFlagsPan.Visible = true;
                    }
                    else if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && altOutType == 4)
                    {
                        // Clock Output

                        rlyTypeClock.Top = (int)(100d * HeightFactor);
                        rlyTypeClock.Left = (int)(93d * WidthFactor);
                        rlyTypeClock.Visible = true;

                        rlyAlarmFlagsPan.Top = (int)(375d * HeightFactor);
                        rlyAlarmFlagsPan.Left = (int)(290d * WidthFactor);
                        rlyAlarmFlagsPan.Visible = true;
                    }
                    else if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && altOutType == 5)
                    {
                        // Interval Output

                        rlyTypeInterval.Top = (int)(100d * HeightFactor);
                        rlyTypeInterval.Left = (int)(290d * WidthFactor);
                        rlyTypeInterval.Visible = true;

                        rlyAlarmFlagsPan.Top = (int)(375d * HeightFactor);
                        rlyAlarmFlagsPan.Left = (int)(290d * WidthFactor);
                        rlyAlarmFlagsPan.Visible = true;
                    }

                    break; // alarm


                // Pump type: relay 2 uses its own pump function list. While relay 1 is in mode 3,
                // relay 2's alarm combo is disabled, its function combo is forced to entry 0, and
                // CF_Rly2Mode is taken from ROut2FuncMap[0].
                case 2: // pump path 
                        //setup mode

                    if (whichRly == true)
                    { relayFunc = cbo_selects(ScrnSup.ROutFuncPump1, ScrnSup.ROut1FuncMap, rlyFunc, relayMode); }
                    else
                    {
                        relayFunc = cbo_selects(ScrnSup.ROutFuncPump2, ScrnSup.ROut2FuncMap, rlyFunc, relayMode);
                        if (ScrnSup.CF_Rly1Mode == 3)
                        {
                            rlyAlarm.Enabled = false;
                            cboROutFunction2.SelectedIndex = 0;
                            ScrnSup.CF_Rly2Mode = ScrnSup.ROut2FuncMap[0];
                        }
                        else
                            rlyAlarm.Enabled = true;
                    }

                    // A function value of 0 is handled as 2, so it takes the setup branch below.
                    if (relayFunc == 0) { relayFunc = 2; } //OffPump

                    rlyLabel.Text = "source";
                    rlyLabel.Visible = true;

                    // The pump function combo is placed and shown only for relay 1; relay 2's
                    // stays hidden.
                    if (whichRly == true)
                    {
                        lblPumpFunc.Visible = true;
                        rlyFunc.Top = (int)(121d * HeightFactor);
                        rlyFunc.Left = (int)(28d * WidthFactor);
                        rlyFunc.Visible = true;
                    }

                    rlyAlarm.Top = (int)(66d * HeightFactor);
                    rlyAlarm.Left = (int)(279d * WidthFactor);
                    rlyAlarm.Visible = true;

                    rlyResetMPLabel.Text = "pump on";
                    rlyAltMPLabel.Text = "pump off";

                    // Setup pump: the ROutPumpType list is used, and while relay 1 is in mode 3,
                    // relay 2's alarm selection and stored mode are copied from relay 1 and become
                    // altOutType.
                    if (relayFunc == 2) //setup
                    {
                        altOutType = cbo_selects_wrapper(ScrnSup.ROutPumpType, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, alarmMode, whichRly);
                        if (whichRly == false && ScrnSup.CF_Rly1Mode == 3 && relayFunc == 2)
                        {
                            cboROutAlarm2.SelectedIndex = cboROutAlarm1.SelectedIndex;
                            this.ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];
                            altOutType = ScrnSup.CF_Rly2AlarmMode;
                        }
                    }
                    else if (relayFunc == 3) //alternating pump
                    {
                        altOutType = cbo_selects_wrapper(ScrnSup.ROutAltPumpType, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, alarmMode, whichRly);
                        rlyPumpStartPan.Visible = true;

                        if (ScrnSup.CF_Rly2Mode == 2)//share-toggle
                        {
                            cboROutAlarm2.SelectedIndex = cboROutAlarm1.SelectedIndex;
                            this.ScrnSup.CF_Rly2AlarmMode = ScrnSup.ROut2AlarmMap[cboROutAlarm2.SelectedIndex];
                            sharedRelay = true;
                        }
                    }
                    else
                    {
                        altOutType = cbo_selects_wrapper(ScrnSup.ROutAlarmOff, ScrnSup.ROut1AlarmMap, ScrnSup.ROut2AlarmMap, rlyAlarm, alarmMode, whichRly);
                    }


                    // Pump types 0 and 1 use on/off points: the delay and alarm panels and the
                    // reset point fields are shown, and the stored points are filled in.
                    if (altOutType < 2)
                    {
                        rlyDelayPan.Visible = true;
                        rlyDelayPan.Top = (int)(256d * HeightFactor);
                        rlyDelayPan.Left = (int)(290d * WidthFactor);

                        rlyAlarmPan.Top = (int)(099d * HeightFactor);
                        rlyAlarmPan.Left = (int)(290d * WidthFactor);
                        rlyAlarmPan.Visible = true;

                        rlyAltMPLabel.Visible = true;
                        rlyResetpoint.Visible = true;
                        rlyFuncCodeLabel.Visible = true;

                        relaySrc = get_source_from_name(rlyAlarm.Text);
                        if (whichRly == true)
                        {
                            this.ScrnSup.Rly1Src = relaySrc;

                            rlySetpoint.Text = ScrnSup.CF_Rly1Setpoint.ToString(formatDP(rlySetpoint));
                            rlyResetpoint.Text = ScrnSup.CF_Rly1Resetpoint.ToString(formatDP(rlyResetpoint));
                        }
                        else
                        {
                            this.ScrnSup.Rly2Src = relaySrc;

                            rlySetpoint.Text = ScrnSup.CF_Rly2Setpoint.ToString(formatDP(rlySetpoint));
                            rlyResetpoint.Text = ScrnSup.CF_Rly2Resetpoint.ToString(formatDP(rlyResetpoint));
                        }

                        // Unlike the alarm path, the unit labels here come from get_source on each
                        // text box rather than from relaySrc.
                        rlySetpointPumpLabel.Text = ScrnSup.get_units(get_source(rlySetpoint));
                        rlyFuncCodeLabel.Text = ScrnSup.get_units(get_source(rlyResetpoint));
                    }


                    break; // pump

                // Sample type: the function list depends on product, the alarm mode is turned off
                // through set_alaram_mode_off, and the sample panel is shown.
                case 3: // sample
                        //change by screen
                    if (this.ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
                    {
                        relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncSample, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    }
                    else
                    {
                        relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncPulseSample, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    }
                    set_alaram_mode_off(whichRly, false);
                    rlySamplePan.Top = (int)(45d * HeightFactor);
                    rlySamplePan.Left = (int)(277d * WidthFactor);
                    rlySamplePan.Visible = true;

                    if (whichRly == true)
                    {
                        // The sample source is the sample-mode index plus 2, so index 0 gives
                        // source 2 and index 3 gives 5; the unit label follows that source.
                        ScrnSup.Samp1Src = (byte)(cboRly1SampleMode.SelectedIndex + 2);
                        rlySampleCount.Text = ScrnSup.CF_Rly1SampCount.ToString(formatDP(rlySampleCount));
                        rlySampleUnit.Text = ScrnSup.get_units(ScrnSup.Samp1Src);
                    }
                    else
                    {
                        ScrnSup.Samp2Src = (byte)(cboRly2SampleMode.SelectedIndex + 2);
                        rlySampleCount.Text = ScrnSup.CF_Rly2SampCount.ToString(formatDP(rlySampleCount));
                        rlySampleUnit.Text = ScrnSup.get_units(ScrnSup.Samp2Src);
                    }
                    break;

                // Timer type: product-specific function list, alarm turned off, and the timer
                // panel shown under a "timer function" label.
                case 4: // timer
                        // change by screen
                    if (this.ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
                    {
                        relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncTimer, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    }
                    else
                    {
                        relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncPulseTimer, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    }

                    set_alaram_mode_off(whichRly, false);
                    // For relay 2 the stored alarm mode is set to 5 directly, on top of the
                    // set_alaram_mode_off call above.
                    if (whichRly == false) this.ScrnSup.CF_Rly2AlarmMode = 5; // TotalPulse

                    rlyLabel.Text = "timer function";
                    rlyLabel.Visible = true;
                    rlyFunc.Top = (int)(66d * HeightFactor);
                    rlyFunc.Left = (int)(279d * WidthFactor);
                    rlyFunc.Visible = true;

                    rlyTimerPan.Visible = true;
                    rlyTimerPan.Top = (int)(099d * HeightFactor);
                    rlyTimerPan.Left = (int)(290d * WidthFactor);

                    break;

                // Batch type: product-specific function list, alarm turned off, batch count and
                // batch panels shown.
                case 5: // batch

                    if (this.ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
                    {
                        relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncBatch, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    }
                    else
                    {
                        relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncPulseBatch, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    }

                    set_alaram_mode_off(whichRly, false);
                    lblBatchFunc.Visible = true;
                    rlyBatchCountPan.Top = (int)(137d * HeightFactor);
                    rlyBatchCountPan.Left = (int)(28d * WidthFactor);
                    rlyBatchCountPan.Visible = true;
                    //batch specific
                    rlyBatchPan.Top = (int)(135d * HeightFactor);
                    rlyBatchPan.Left = (int)(310d * WidthFactor);
                    rlyBatchPan.Visible = true;


                    // Batch always uses source 2 for either relay. Relay 1's delay panel sits
                    // lower (288) and labels both preset and max preset. Relay 2's sits at 192 and
                    // labels only the preclose value.
                    if (whichRly == true)
                    {
                        ScrnSup.Rly1Src = 2; //MapTot
                        rlyDelayPan.Visible = true;
                        rlyDelayPan.Top = (int)(288d * HeightFactor);
                        rlyDelayPan.Left = (int)(310d * WidthFactor);

                        rlyPresetLabel.Text = ScrnSup.get_units(get_source(rlyPreset));
                        rlyMaxPresetLabel.Text = ScrnSup.get_units(get_source(rlyPresetMax));
                    }
                    else
                    {
                        ScrnSup.Rly2Src = 2; // MapTot
                        rlyDelayPan.Visible = true;
                        rlyDelayPan.Top = (int)(192d * HeightFactor);
                        rlyDelayPan.Left = (int)(310d * WidthFactor);

                        rlyPresetLabel.Text = ScrnSup.get_units(get_source(rlyPreclose));
                    }
                    break;

                // Type 6 only selects a product-specific function list and turns the alarm off; no
                // panel is shown for it.
                case 6:
                        // change by screen
                    if (this.ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
                    {
                        relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncStopW, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    }
                    else
                    {
                        relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncPulseStopW, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    }

                    set_alaram_mode_off(whichRly, false);
                    break;

                // Manual type shows the manual panel; the on and off radio buttons mirror bit 0 of
                // the relay's bits, so a value of 3 checks "on" and 2 checks "off". Types above 7
                // match no case and leave every panel hidden.
                case 7: // user can select manual pulse relay output
                    relayFunc = cbo_selects_wrapper(ScrnSup.ROutFuncPulseManual, ScrnSup.ROut1FuncMap, ScrnSup.ROut2FuncMap, rlyFunc, relayMode, whichRly);
                    set_alaram_mode_off(whichRly, false);
                    rlyTypeManual.Visible = true;
                    rlyTypeManual.Top = (int)(104d * HeightFactor);
                    rlyTypeManual.Left = (int)(52d * WidthFactor);

                    if (whichRly == true)
                    {
                        radROutManOn1.Checked = Convert.ToBoolean(ScrnSup.PL_Rly1Bits & 1);
                        radROutManOff1.Checked = !(Convert.ToBoolean(ScrnSup.PL_Rly1Bits & 1));
                    }
                    else
                    {
                        radROutManOn2.Checked = Convert.ToBoolean(ScrnSup.PL_Rly2Bits & 1);
                        radROutManOff2.Checked = !(Convert.ToBoolean(ScrnSup.PL_Rly2Bits & 1));
                    }

                    break;
            }

            #endregion

            // With findType true, the function and alarm values worked out above are written back
            // as combo selections through each relay's maps.
            if (findType == true)
            {
                if (whichRly == true)
                {
                    rlyFunc.SelectedIndex = find_cbo_value(ScrnSup.ROut1FuncMap, relayFunc);
                    rlyAlarm.SelectedIndex = find_cbo_value(ScrnSup.ROut1AlarmMap, altOutType);
                }
                else
                {
                    rlyFunc.SelectedIndex = find_cbo_value(ScrnSup.ROut2FuncMap, relayFunc);
                    rlyAlarm.SelectedIndex = find_cbo_value(ScrnSup.ROut2AlarmMap, altOutType);
                }
            }
            else
            {
                // With findType false, relay 2's alarm combo is re-enabled unless relay 1's
                // function maps to 3; this step never disables it.
                if (ScrnSup.ROut1FuncMap[cboROutFunction1.SelectedIndex] != 3)
                {
                    cboROutAlarm2.Enabled = true;
                }
            }

            return sharedRelay;
        }

        // total out multiply
        private int get_total_multiply(int locworki, bool ioFlag)
        {
            // With ioFlag true the index is looked up in TotalMultiplyValues and must be within
            // its bounds. Otherwise 0, 2, 3 and 6 map to 0, 1, 2 and 3; any other value, such as
            // 4, falls back to 0.
            int v = 0;
            if (ioFlag == true)
                v = TotalMultiplyValues[locworki];
            else
            {
                switch (locworki)
                {
                    case 0: v = 0; break;
                    case 2: v = 1; break;
                    case 3: v = 2; break;
                    case 6: v = 3; break;
                }
            }
            return v;
        }

        #endregion

        #region Public Fn

        /// <summary>
        /// The initial total text box and its set button are enabled or disabled together.
        /// </summary>
        public void enabble_initial_Total(bool locEnb)
        {
            txtInitialTotal.Enabled = locEnb;
            picInitTotalSet.Enabled = locEnb;
        } // end enabble_initial_Total

        /// <summary>
        /// Same pairing for the initial grand total text box and its set button.
        /// </summary>
        public void enabble_initial_GTotal(bool locEnb)
        {
            txtInitialGTotal.Enabled = locEnb;
            picInitGTotalSet.Enabled = locEnb;
        } // end enabble_initial_GTotal

        /// <summary>
        /// Clears the pending reset command and puts the normal reset image back on all four reset
        /// buttons. Images come from resources in the entry assembly, so each name must match an
        /// embedded resource exactly.
        /// </summary>
        public void clear_main_reset()
        {
            MainResetCmd = false;
            picResetTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            picResetGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            picResetMax.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
            picResetMin.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
        }

        /// <summary>
        /// Clears the password-change flag and restores the change image on the three password
        /// buttons.
        /// </summary>
        public void clear_PW_image()
        {
            PWChangeFlag = false;
            picPWMain.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeImage.png"));
            picPWTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeImage.png"));
            picPWGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeImage.png"));
        }

        // clear R1 flag
        public void clear_R1_flag()
        {
            // Clearing the flag and restoring the button image go together so the button matches
            // the flag.
            ClearR1Flag = false;
            picClearR1.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ClearRelayImage.png"));
        }


        public void clear_mtime_flag()
        {
            // The set-time button returns to its normal image together with the flag.
            SetMeterTimeFlag = false; // clear flag in memory
            picSetMeterTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetMeterTimeNorm.png"));
        }

        public void clear_init_total()
        {
            // Clears the initial-total request and restores its set button image.
            SetTotalInitFlag = false; // Clear flag in memory
            picInitTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetTotalImage.png"));
        }

        public void clear_init_Gtotal()
        {
            // Clears the initial grand total request and restores its set button image.
            SetGTotalInitFlag = false; // Clear flag in memory
            picInitGTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetGTotalImage.png"));
        }

        public void clear_send_flag()
        {
            // One flag covers two buttons: both the apply and send images are restored when it
            // clears.
            ApplyClickFlag = false; // Clear flag in memory
            picApply.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendImage.png"));
            picSendLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SendLRImage.png"));
        }

        #endregion
    }
}
