/*
 * Fills the PV2 scaling panel and the logging and output clock controls from the configuration
 * values held in ScrnSup. set_PV2_panel picks a mode from CF_PV2Function: a free scale grid when
 * it is zero, or a tank view when it is not. In tank mode it settles CF_RhtUnits and the unit
 * combos first, then calls set_RHT_scale and fix_scale_labels, which read those values.
 * set_log_time and set_output_clocks walk ScrnSup's packed day/time records three slots apart and
 * turn day 9 into an unchecked, disabled entry.
 */
namespace MeterView_XL
{
    using System.Windows.Forms;

    public partial class MVXL_Main : Form
    {
        private void set_PV2_panel()
        {
            // Beltara products leave every PV2 control as it is.
            if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
            {
                return;
            }
            if (ScrnSup.CF_PV2Function == 0)
            {
                if (ScrnSup.CF_PV2Source == 0)
                {
                    ScrnSup.CF_PV2ScaleUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
                    cboPV2UnitsFamily.Visible = true;
                    cboPV2UnitsFamily.Enabled = true;
                    cboPV2ScaleUnits.Enabled = true;
                    init_scale(ScreenSupport.PV2_SCALE);
                }
                else
                {
                    ScrnSup.CF_PV2ScaleUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
                    cboPV2UnitsFamily.Enabled = true;
                    cboPV2ScaleUnits.Enabled = true;
                    init_scale(ScreenSupport.PV2_SCALE);
                }
                // Positions are design pixels times the form's scale factors, so the panel stays
                // in place on resized layouts.
                panPV2Grid.Top = (int)(229.0 * HeightFactor);
                panPV2Grid.Left = (int)(14.0 * WidthFactor);
                panPV2Grid.Visible = true;
                panPV2RHT.Visible = false;
                panPV2RHT.Tag = false;
                dgvPV2Scale.Enabled = true;
                panPV2ScalePoints.Visible = true;
                lblPV2ScaleUnits.Text = "scale unit";
                lblPV2UnitsFamily.Text = "PV2 unit family";
                cboPV2FamDum.Visible = false;
                cboPV2UnitsFamily.Visible = true;
            }
            else
            {
                // Tank mode: the real family combo is cleared and hidden, and cboPV2FamDum stands
                // in for it with index 0 for gallons and 1 for litres.
                ScrnSup.CF_PV2UnitsType = 0;
                cboPV2UnitsFamily.SelectedIndex = 0;
                panPV2RHT.Top = (int)(267.0 * HeightFactor);
                panPV2RHT.Left = (int)(14.0 * WidthFactor);
                panPV2RHT.Visible = true;
                panPV2RHT.Tag = true;
                panPV2UnitName.Tag = false;
                cboPV2UnitsFamily.Visible = false;
                cboPV2FamDum.Top = (int)(130.0 * HeightFactor);
                cboPV2FamDum.Left = (int)(190.0 * WidthFactor);
                cboPV2FamDum.Visible = true;
                // Source 0 (mA input): the tank unit comes from the HeightRHTUnits list and
                // CF_RhtUnits mirrors it. Display units use family 0.
                if (ScrnSup.CF_PV2Source == 0)
                {
                    ScrnSup.CF_PV2ScaleUnits = cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
                    ScrnSup.CF_RhtUnits = ScrnSup.CF_PV2ScaleUnits;
                    ScrnSup.CF_PV2DispUnits = cbo_units_select(0, ScrnSup.DispUnitsMap2, cboDispPV2Units, ScrnSup.CF_PV2DispUnits);
                    // Only a unit value of exactly 0 selects gallons here. set_RHT_scale resets
                    // this later using the rule that units below 4 mean gallons.
                    if (ScrnSup.CF_RhtUnits == 0)
                    {
                        cboPV2FamDum.SelectedIndex = 0;
                    }
                    else
                    {
                        cboPV2FamDum.SelectedIndex = 1;
                    }
                    cboPV2ScaleUnits.Enabled = true;
                }
                else if (((ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT) || (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.PRESSURE)) || (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.NO_UNITS))
                {
                    ScrnSup.CF_PV2UnitsType = cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap2, cboPV2UnitsFamily, ScrnSup.CF_PV2UnitsType);
                    ScrnSup.CF_PV2DispUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.DispUnitsMap2, cboDispPV2Units, ScrnSup.CF_PV2DispUnits);
                    ScrnSup.CF_PV2ScaleUnits = ScrnSup.CF_PV1ScaleUnits;
                    if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.PRESSURE)
                    {
                        cboPV2ScaleUnits.Enabled = false;
                        // Pressure units are grouped by index. Below 3 maps to tank unit 0
                        // (gallons), 3 to 11 to unit 4 (litres), and 12 or more lets the user
                        // choose. For example, PV1 scale unit 5 gives CF_RhtUnits 4 and dummy
                        // index 1, before cbo_selects below settles the final value.
                        if (ScrnSup.CF_PV1ScaleUnits < 3)
                        {
                            ScrnSup.CF_RhtUnits = 0;
                            cboPV2FamDum.SelectedIndex = 0;
                        }
                        else if (ScrnSup.CF_PV1ScaleUnits < 12)
                        {
                            ScrnSup.CF_RhtUnits = 4;
                            cboPV2FamDum.SelectedIndex = 1;
                        }
                        else
                        {
                            cboPV2ScaleUnits.Enabled = true;
                        }
                        ScrnSup.CF_RhtUnits = cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_RhtUnits);
                    }
                    else if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.NO_UNITS)
                    {
                        ScrnSup.CF_RhtUnits = cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_RhtUnits);
                        cboPV2ScaleUnits.Enabled = true;
                    }
                    else
                    {
                        cboPV2ScaleUnits.Enabled = false;
                        // Height scale unit 6 leaves the tank unit to the user. Any other height
                        // unit is derived from PV1.
                        if (ScrnSup.CF_PV1ScaleUnits == 6)
                        {
                            ScrnSup.CF_RhtUnits = cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_RhtUnits);
                            cboPV2ScaleUnits.Enabled = true;
                        }
                        else
                        {
                            ScrnSup.CF_RhtUnits = ScrnSup.CF_PV2ScaleUnits;
                            ScrnSup.CF_PV2ScaleUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
                            if (ScrnSup.CF_RhtUnits < 4)
                            {
                                cboPV2FamDum.SelectedIndex = 0;
                            }
                            else
                            {
                                cboPV2FamDum.SelectedIndex = 1;
                            }
                        }
                    }
                    // The two PV2 input points in column 1 take the display values from column 2
                    // of the PV1 scale grid, rows 0 and 1.
                    dgvPV2Scale[1, 0].Value = dgvScaleData[2, 0].Value;
                    dgvPV2Scale[1, 1].Value = dgvScaleData[2, 1].Value;
                }
                else
                {
                    // Any other PV1 family: PV2 copies PV1's family and scale unit, and the scale
                    // combo is locked.
                    ScrnSup.CF_PV2UnitsType = ScrnSup.CF_PV1UnitsType;
                    ScrnSup.CF_PV2UnitsType = cbo_selects(ScrnSup.UnitsFamilyPV, ScrnSup.UFMap2, cboPV2UnitsFamily, ScrnSup.CF_PV2UnitsType);
                    ScrnSup.CF_PV2ScaleUnits = ScrnSup.CF_PV1ScaleUnits;
                    ScrnSup.CF_PV2ScaleUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits, ScrnSup.CF_PV2ScaleUnits);
                    cboPV2ScaleUnits.Enabled = false;
                }
                // These must run after CF_RhtUnits is final, because both branch on it.
                set_RHT_scale();
                fix_scale_labels();
                panPV2Grid.Visible = false;
                cboPV2UnitsFamily.Enabled = false;
                panPV2RHT.Visible = true;
                panPV2RHT.Tag = true;
                panPV2ScalePoints.Visible = false;
                dgvPV2Scale.Enabled = false;
                lblPV2ScaleUnits.Text = "tank unit";
                lblPV2UnitsFamily.Text = "volume unit";
            }
        }

        /// <summary>
        /// Shows the tank dimensions and the computed capacity. It also forces the dummy family
        /// combo to match CF_RhtUnits.
        /// </summary>
        private void set_RHT_scale()
        {
            txtRHTDiameter.Text = ScrnSup.CF_RhtDiam.ToString("#0.00");
            txtRHTLength.Text = ScrnSup.CF_RhtLen.ToString("#0.00");
            // The divisors that follow are the cubic inches in one US gallon and in one litre, so
            // TankCapacity is taken to be in cubic inches here. For example, 2310 becomes 10 GAL.
            RHTTankCapacity();
            if (ScrnSup.CF_RhtUnits < 4)
            {
                TankCapacity = TankCapacity / 231f;
                lblCapUnits.Text = "GAL";
                cboPV2FamDum.SelectedIndex = 0;
            }
            else
            {
                TankCapacity = TankCapacity / 61.023743f;
                lblCapUnits.Text = "L";
                cboPV2FamDum.SelectedIndex = 1;
            }
            // The "#.###" format drops trailing zeros and shows at most three decimals.
            txtRHTCapacity.Text = TankCapacity.ToString("#.###");
            dgvPV2Scale.Enabled = false;
        }

        /// <summary>
        /// Sets the grid headers: column 1 for the input units, column 2 for the displayed units.
        /// </summary>
        private void fix_scale_labels()
        {
            // Tank headers apply when the function is non-zero and either the source is 0 or PV1
            // is height, pressure or unitless. Every other case shows PV2's own scale unit name.
            if (((((ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT) || (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.PRESSURE)) || (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.NO_UNITS)) && ((ScrnSup.CF_PV2Source != 0) && (ScrnSup.CF_PV2Function != 0))) || ((ScrnSup.CF_PV2Function != 0) && (ScrnSup.CF_PV2Source == 0)))
            {
                if (ScrnSup.CF_RhtUnits < 4)
                {
                    dgvPV2Scale.Columns[2].HeaderText = "Display Gal";
                }
                else
                {
                    dgvPV2Scale.Columns[2].HeaderText = "Display L";
                }
            }
            else
            {
                dgvPV2Scale.Columns[2].HeaderText = "Display " + ScrnSup.PV2ScaleUnits;
            }
            // A non-zero source means PV2 reads PV1's scaled value, so input is in PV1 units.
            // Otherwise the input is the analog mA signal.
            if (ScrnSup.CF_PV2Source != 0)
            {
                dgvPV2Scale.Columns[1].HeaderText = "Input " + ScrnSup.PV1ScaleUnits;
            }
            else
            {
                dgvPV2Scale.Columns[1].HeaderText = "Input mA";
            }
        }

        /// <summary>
        /// Loads the four scheduled log times, the interval setting and the event-log flags into
        /// the log page controls.
        /// </summary>
        private void set_log_time()
        {
            string locTime;
            byte locIndex;
            byte locDay;
            int index = ScreenSupport.LOG_DAYTIME;
            // Each record takes three slots, starting at LOG_DAYTIME. The day number is used
            // directly as the combo index.
            for (locIndex = 0; locIndex < 4; locIndex = (byte)(locIndex + 1))
            {
                ScrnSup.CF_GetDayTime(index, out locDay, out locTime);
                cboLogSetTime[locIndex].SelectedIndex = locDay;
                dtpLogSetTime[locIndex].Text = locTime;
                // Day 9 marks an unused entry: its checkbox is cleared and its controls disabled.
                if (locDay == 9)
                {
                    enable_one_log_time(false, locIndex);
                    chkLogSetTime[locIndex].Checked = false;
                }
                else
                {
                    enable_one_log_time(true, locIndex);
                    chkLogSetTime[locIndex].Checked = true;
                }
                index += 3;
            }
            enable_interval_mode(ScrnSup.CF_LogInterval);
            dtpLogInterval.Text = ScrnSup.CF_GetTime(ScreenSupport.LOG_INTERVAL);
            // The two radio buttons are set explicitly as opposites, so exactly one of them is
            // checked.
            if (ScrnSup.CF_StopFull)
            {
                radLogContinuous.Checked = false;
                radLogStopFull.Checked = true;
            }
            else
            {
                radLogContinuous.Checked = true;
                radLogStopFull.Checked = false;
            }
            chkELTotReset.Checked = ScrnSup.CF_ELTotalReset;
            chkELGTotReset.Checked = ScrnSup.CF_ELGTotalReset;
            chkELOC1.Checked = ScrnSup.CF_ELOC1;
            chkELOC2.Checked = ScrnSup.CF_ELOC2;
            chkELRelay1.Checked = ScrnSup.CF_ELRelay1;
            chkELRelay2.Checked = ScrnSup.CF_ELRelay2;
            chkELHoldUnhold.Checked = ScrnSup.CF_ELHold;
            chkSLHourly.Checked = ScrnSup.CF_SLHourly;
            chkSLDaily.Checked = ScrnSup.CF_SLDaily;
        }

        /// <summary>
        /// Loads 24 output clock entries and 4 interval times. The cboOutputClock, dtpOutputClock
        /// and chkOutputClock arrays must hold at least 24 items.
        /// </summary>
        private void set_output_clocks()
        {
            int locClock;
            byte locIndex;
            string locTime;
            byte locDay;
            int index = ScreenSupport.OUT_CLOCK_INDEX;
            // Entries 0 to 15 start at OUT_CLOCK_INDEX, three slots each, and set the day through
            // set_cbo_index rather than SelectedIndex.
            for (locIndex = 0; locIndex < 0x10; locIndex = (byte)(locIndex + 1))
            {
                ScrnSup.CF_GetDayTime(index, out locDay, out locTime);
                set_cbo_index(cboOutputClock[locIndex], locDay);
                dtpOutputClock[locIndex].Text = locTime;
                if (locDay == 9)
                {
                    chkOutputClock[locIndex].Checked = false;
                    cboOutputClock[locIndex].Enabled = false;
                    dtpOutputClock[locIndex].Enabled = false;
                }
                else
                {
                    chkOutputClock[locIndex].Checked = true;
                    cboOutputClock[locIndex].Enabled = true;
                    dtpOutputClock[locIndex].Enabled = true;
                }
                index += 3;
            }
            // Four interval times, also three slots apart, from OUT_INTERVAL_INDEX.
            index = ScreenSupport.OUT_INTERVAL_INDEX;
            for (locIndex = 0; locIndex < 4; locIndex = (byte)(locIndex + 1))
            {
                dtpOutputInterval[locIndex].Text = ScrnSup.CF_GetTime(index);
                index += 3;
            }
            index = ScreenSupport.TOTAL_RESET_INDEX;
            // Entries 16 to 23 come from TOTAL_RESET_INDEX and assign the day straight to
            // SelectedIndex. As above, day 9 disables the entry.
            for (locClock = 0x10; locClock < 0x18; locClock++)
            {
                ScrnSup.CF_GetDayTime(index, out locDay, out locTime);
                cboOutputClock[locClock].SelectedIndex = locDay;
                dtpOutputClock[locClock].Text = locTime;
                if (locDay == 9)
                {
                    chkOutputClock[locClock].Checked = false;
                    cboOutputClock[locClock].Enabled = false;
                    dtpOutputClock[locClock].Enabled = false;
                }
                else
                {
                    chkOutputClock[locClock].Checked = true;
                    cboOutputClock[locClock].Enabled = true;
                    dtpOutputClock[locClock].Enabled = true;
                }
                index += 3;
            }
            // Each output's off-delay, in the order OC1, OC2, relay 1, relay 2, is shown in both
            // the clock and the interval duration boxes.
            txtClockDuration[0].Text = ScrnSup.CF_OC1DelayOffSec.ToString();
            txtClockDuration[1].Text = ScrnSup.CF_OC2DelayOffSec.ToString();
            txtClockDuration[2].Text = ScrnSup.CF_Rly1DelayOffSec.ToString();
            txtClockDuration[3].Text = ScrnSup.CF_Rly2DelayOffSec.ToString();
            txtIntervalDuration[0].Text = ScrnSup.CF_OC1DelayOffSec.ToString();
            txtIntervalDuration[1].Text = ScrnSup.CF_OC2DelayOffSec.ToString();
            txtIntervalDuration[2].Text = ScrnSup.CF_Rly1DelayOffSec.ToString();
            txtIntervalDuration[3].Text = ScrnSup.CF_Rly2DelayOffSec.ToString();
        }
    }
}
