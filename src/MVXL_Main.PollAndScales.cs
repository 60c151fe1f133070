/*
 * Copies the latest polled values held in ScrnSup onto the form's display emulation, reading
 * labels, analog and relay labels and bar graph. It also manages the bar graph scaling, the
 * scale-point grids and the unit combo boxes. update_poll_info is the refresh path and ends by
 * calling Update_bar_graph. calc_BG_settings turns the 0% and 100% text boxes into an offset and
 * gain in ScrnSup, and fill_BG_settings does the reverse, so they must stay matched. init_scale
 * rebuilds the grids that get_scale_data turns into CSV lines. cbo_selects fills unit combos from
 * "code|label" lists, which force_custom and fix_custom use to switch each channel between listed
 * and custom units.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Drawing;

namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        /// <summary>
        /// Fills every display label from ScrnSup's polled values. The top display switches to the
        /// feet-inch-fraction panel only when PV1 is a height in scale units code 2; otherwise the
        /// upper and lower combo selections decide what each line shows.
        /// </summary>
        public void update_poll_info()
        {
            int numChannels;
            double numreal;
            byte pos;
            string topLineText;

            numChannels = ScrnSup.MeterConfig.Length;

            // Top display, vertical alignment
            //
            if ((ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT) && (ScrnSup.CF_PV1ScaleUnits == 2)) {
                txtTopDisplay.Visible = false;
                panTopFeet.Visible = true;
                // Panel positions are multiplied by WidthFactor and HeightFactor, the same as the
                // other panels this code places.
                panTopFeet.Location = new System.Drawing.Point((int)(1 * WidthFactor), (int)(5 * HeightFactor));

                double tempDisplay;
                double tempTruncated;
                double tempInch;

                try {
                    // Input in inches
                    //
                    tempInch = ScrnSup.BASE_PV1;
                    // topLineText holds only the sign here. It is reused as the out text of
                    // get_disp_value below, after the sign has been written.
                    topLineText = "";
                    // The value is split into feet, inches and a fraction using its magnitude, and
                    // the sign is carried only on the feet text.
                    if (tempInch < 0) {
                        tempInch = Math.Abs(tempInch);
                        topLineText = '-'.ToString();
                    }

                    // Whole feet, capped at 999 from 12000 inches up. Example: -40.3 inches
                    // becomes 40.3 with sign "-", and 40.3 / 12 truncates to 3, so the feet box
                    // shows "-3".
                    tempTruncated = Math.Truncate(tempInch / 12);
                    if (tempTruncated > 999) {
                        txtFeet.Text = topLineText + "999";
                    }
                    else {
                        txtFeet.Text = topLineText + tempTruncated.ToString("#0");
                    }

                    // Removes the whole feet, leaving 0 to under 12 inches: 40.3 - 36 = 4.3, so
                    // inches shows 4 and about 0.3 stays as the fraction remainder.
                    tempInch = tempInch - (tempTruncated * 12);
                    tempTruncated = Math.Truncate(tempInch);
                    txtInch.Text = tempTruncated.ToString("#0");

                    tempDisplay = tempInch - tempTruncated;
                    // The fraction denominator comes from the FtInFractions table at the
                    // configured selection; selection 1 is replaced below by a choice made from
                    // the value itself.
                    FtInFract = ScrnSup.FtInFractions[ScrnSup.CF_FtInFractionSel];

                    // Dividing by (1 / x) is multiplying by x, so each pass counts how many 1/x
                    // steps fit in the remainder. Table entries 2, 3 and 4 are tried in turn, and
                    // the first one giving an odd count is used. If none do, the loop ends at pos
                    // 5 and entry 5 is used.
                    if (ScrnSup.CF_FtInFractionSel == 1) { // Automatic
                        for (pos = 2; pos < 5; pos++) {
                            tempTruncated = Math.Truncate(tempDisplay / (1 / ScrnSup.FtInFractions[pos]));
                            if ((tempTruncated % 2) != 0) {
                                break;
                            }
                        }
                        FtInFract = ScrnSup.FtInFractions[pos];
                    }

                    // The numerator is rounded down, not to the nearest step: with a denominator
                    // of 16 and a remainder of 0.3, 0.3 * 16 = 4.8 gives 4, shown as 4/16.
                    tempTruncated = Math.Truncate(tempDisplay / (1 / FtInFract));
                    // A denominator of 1 means whole inches only, so the fraction labels and the
                    // dash between them are hidden.
                    if (FtInFract == 1) {
                        lblNumerator.Visible = false;
                        lblDenominator.Visible = false;
                        panDash.Visible = false;
                    }
                    else {
                        lblNumerator.Visible = true;
                        lblDenominator.Visible = true;
                        panDash.Visible = true;
                        lblNumerator.Text = tempTruncated.ToString("#0");
                        lblDenominator.Text = FtInFract.ToString("#0");
                    }

                    // This overwrites topLineText; the sign is already in txtFeet.
                    txtBottomDisplay.Text = ScrnSup.get_disp_value(
                        cboLowerDisp.Text, 8, false, out topLineText);

                } catch (Exception e1) {
                    // A failure stops the feet panel update part way. The message goes into
                    // topLineText and the method carries on with the reading labels.
                    topLineText = e1.Message;
                }
            }
            else {
                txtTopDisplay.Visible = true;
                panTopFeet.Visible = false;

                // When both lines show the same total, one call supplies both: the bottom gets the
                // returned text and the top gets the rightmost seven characters of the out text. A
                // 10-character out text "1234567890" shows "4567890".
                if ((cboUpperDisp.Text == "TOTAL") && (cboLowerDisp.Text == "TOTAL")) {
                    txtBottomDisplay.Text = ScrnSup.get_disp_value(cboUpperDisp.Text, 8, true, out topLineText);
                    if (topLineText.Length > 7) {
                        txtTopDisplay.Text = topLineText.Substring(topLineText.Length - 7);
                    }
                    else {
                        txtTopDisplay.Text = topLineText;
                    }
                }
                else if ((cboUpperDisp.Text == "GTOTAL") && (cboLowerDisp.Text == "GTOTAL")) {
                    txtBottomDisplay.Text = ScrnSup.get_disp_value(cboUpperDisp.Text, 8, true, out topLineText);
                    if (topLineText.Length > 7) {
                        txtTopDisplay.Text = topLineText.Substring(topLineText.Length - 7);
                    }
                    else {
                        txtTopDisplay.Text = topLineText;
                    }
                }
                else if (cboUpperDisp.Text == "UNITS") {
                    if (cboLowerDisp.Text == "TOTAL") {
                        txtTopDisplay.Text = ScrnSup.TotalUnits;
                    }
                    else if (cboLowerDisp.Text == "GTOTAL") {
                        txtTopDisplay.Text = ScrnSup.GTotalUnits;
                    }
                    else {
                        txtTopDisplay.Text = ScrnSup.PV1Units;
                    }
                    txtBottomDisplay.Text = ScrnSup.get_disp_value(cboLowerDisp.Text, 8, false, out topLineText);
                }
                else if (cboLowerDisp.Text == "UNITS") {
                    if (cboUpperDisp.Text == "TOTAL") {
                        txtBottomDisplay.Text = ScrnSup.TotalUnits;
                    }
                    else if (cboUpperDisp.Text == "GTOTAL") {
                        txtBottomDisplay.Text = ScrnSup.GTotalUnits;
                    }
                    else {
                        txtBottomDisplay.Text = ScrnSup.PV1Units;
                    }
                    txtTopDisplay.Text = ScrnSup.get_disp_value(cboUpperDisp.Text, 5, false, out topLineText);
                }
                else {
                    // Both lines show values, 5 wide on top and 8 wide on the bottom. The out text
                    // from both calls is not used.
                    txtTopDisplay.Text = ScrnSup.get_disp_value(cboUpperDisp.Text, 5, false, out topLineText);
                    txtBottomDisplay.Text = ScrnSup.get_disp_value(cboLowerDisp.Text, 8, false, out topLineText);
                }
            }

            // With totals enabled, rows 2 and 3 show the total and grand total. Each is divided by
            // a TotalXDiv entry chosen by its display-units value shifted right six bits, and
            // TotalLabelX or GTotalLabelX is placed before the units.
            if (radTotalEnable.Checked) {
                reading_values[1].Text = ScrnSup.PL_PV1.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + " " +
                                         ScrnSup.PV1Units;
                // The "N" format adds group separators with the configured decimal count; N2 turns
                // 12345.678 into 12,345.68 under a culture that uses commas.
                if (ScrnSup.CF_CommaEnable) {
                    numreal = ScrnSup.PL_Total / ScrnSup.TotalXDiv[ScrnSup.CF_TotalDispUnits >> 6];
                    reading_values[2].Text = numreal.ToString("N" + ScrnSup.CF_TotalDP.ToString()) + " " +
                                             ScrnSup.TotalLabelX + ScrnSup.TotalUnits;
                    numreal = ScrnSup.PL_GTotal / ScrnSup.TotalXDiv[ScrnSup.CF_GTotalDispUnits >> 6];
                    reading_values[3].Text = numreal.ToString("N" + ScrnSup.CF_GTotalDP.ToString()) + " " +
                                             ScrnSup.GTotalLabelX + ScrnSup.GTotalUnits;
                }
                else {
                    numreal = ScrnSup.PL_Total / ScrnSup.TotalXDiv[ScrnSup.CF_TotalDispUnits >> 6];
                    reading_values[2].Text = numreal.ToString(ScrnSup.get_DP_format(ScrnSup.CF_TotalDP)) + " " +
                                             ScrnSup.TotalLabelX + ScrnSup.TotalUnits;
                    numreal = ScrnSup.PL_GTotal / ScrnSup.TotalXDiv[ScrnSup.CF_GTotalDispUnits >> 6];
                    reading_values[3].Text = numreal.ToString(ScrnSup.get_DP_format(ScrnSup.CF_GTotalDP)) + " " +
                                             ScrnSup.GTotalLabelX + ScrnSup.GTotalUnits;
                }
            }
            else {
                // Without totals, the rows show PV1, PV2 and PV1 as a percent. The percent uses
                // PV1's decimal places.
                reading_values[1].Text = ScrnSup.PL_PV1.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + " " +
                                         ScrnSup.get_units(0);
                reading_values[2].Text = ScrnSup.PL_PV2.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV2DP)) + " " +
                                         ScrnSup.PV2Units;
                reading_values[3].Text = ScrnSup.PL_PV1_Percent.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) +
                                         " %";
            }
            // Max and min use PV1's decimal places and PV1's units from get_units(0).
            reading_values[4].Text = ScrnSup.PL_Max.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + " " +
                                     ScrnSup.get_units(0);
            reading_values[5].Text = ScrnSup.PL_Min.ToString(ScrnSup.get_DP_format(ScrnSup.CF_PV1DP)) + " " +
                                     ScrnSup.get_units(0);

            // Only the Beltara shows the pulse K-factor, converted to base units for the selected
            // K-factor unit.
            if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                numreal = MeterUnits.ConvertToBase(ScrnSup.CF_PulseKFactor, 5, (byte)cboKFactUnit.SelectedIndex, 0, 1.0F);
                // The format keeps at least one and up to six decimals: 12.5 shows "12.5" and 3
                // shows "3.0".
                reading_values[6].Text = numreal.ToString("0.0#####");
            }

            // The Beltara's input is a pulse frequency, so it shows Hz instead of mA.
            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
                lblMAIn.Text = ScrnSup.PL_mAIn.ToString(ScrnSup.get_DP_format(3)) + " mA";
            }
            else {
                lblMAIn.Text = ScrnSup.PL_FreqIn.ToString("#0") + " Hz";
            }

            // The output current label always shows mA, with get_DP_format(3) as on the mA input
            // label.
            lblMAOut.Text = ScrnSup.PL_mAOut.ToString(ScrnSup.get_DP_format(3)) + " mA";

            Update_bar_graph();

            lblOpenCollect_1.Text = ScrnSup.PL_OC1;
            lblOpenCollect_2.Text = ScrnSup.PL_OC2;
            lblRelay_1.Text = ScrnSup.PL_Relay1;
            lblRelay_2.Text = ScrnSup.PL_Relay2;

            // The runtime count is divided by 3600 and shown with one decimal, so 5400 shows
            // "1.5".
            lblRunTimeR1.Text = ((double)ScrnSup.PL_Rly1Runtime / 3600).ToString("#0.0");
            lblCyclesR1.Text = ScrnSup.PL_Rly1Cycles.ToString();
            lblRunTimeR2.Text = ((double)ScrnSup.PL_Rly2Runtime / 3600).ToString("#0.0");
            lblCyclesR2.Text = ScrnSup.PL_Rly2Cycles.ToString();

            if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                // Only the Beltara shows a meter clock, decoded by meter_to_DT.
                DateTime tempDT = meter_to_DT();
                lblTimeIn.Text = tempDT.ToString("MMM dd, yyyy HH:mm:ss");
            }

            read_MC_from_poll();
        }

        private void read_MC_from_poll()
        {
            byte tempVal = ScrnSup.PL_OC1Bits;
        }

        /// <summary>
        /// The polled year is an offset from 2000. The time is built as midnight at the start of
        /// that year plus PL_Seconds, so 86400 seconds lands one day after the year's start.
        /// </summary>
        public DateTime meter_to_DT()
        {
            DateTime tempDT;

            tempDT = DateTime.Parse((ScrnSup.PL_Year + 2000).ToString() + "-01-01 00:00:00");
            tempDT = tempDT.AddSeconds(ScrnSup.PL_Seconds);
            return tempDT;
        }

        /// <summary>
        /// Draws the bar graph as a percent of full scale and does nothing when no source is
        /// selected. The label shows "ovr" above 100. The bar height is the percent of panBGMax's
        /// height, and Top is set so the bar grows up from the bottom.
        /// </summary>
        private void Update_bar_graph()
        {
            float cur_value;
            float bg_value = 0;

            if (cboBGSource.SelectedIndex == -1)
            {
                return;
            }

            switch (cboBGSource.Text)
            {
                case "OFF":
                    bg_value = 0;
                    break;

                // Percent sources arrive from the poll already as percents, so no offset or gain
                // is applied.
                case "RATE PCT":
                case "PV1 PCT":
                case "PV PCT":
                    bg_value = ScrnSup.PL_PV1_Percent;
                    break;

                case "PV2 PCT":
                    bg_value = ScrnSup.PL_PV2_Percent;
                    break;

                case "RATE":
                    // RATE on the Beltara uses the separate pulse offset and gain, which
                    // calc_BG_settings fills for that case.
                    if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara)
                    {
                        // Digital
                        //
                        bg_value = (ScrnSup.BASE_PV1 - ScrnSup.CF_BargraphOffset) * ScrnSup.CF_BargraphGain;
                    }
                    else
                    {
                        // Pulse
                        //
                        bg_value = (ScrnSup.BASE_PV1 - ScrnSup.CF_PulseOffset) * ScrnSup.CF_PulseGain;
                    }
                    break;

                case "PV":
                case "PV1":
                    // Scaled sources use (value - offset) * gain, with the offset and gain set by
                    // calc_BG_settings. With 0% = 20 and 100% = 70, the gain is 100 / 50 = 2, so a
                    // value of 45 gives 50%.
                    bg_value = (ScrnSup.BASE_PV1 - ScrnSup.CF_BargraphOffset) * ScrnSup.CF_BargraphGain;
                    break;

                case "PV2":
                    bg_value = (ScrnSup.BASE_PV2 - ScrnSup.CF_BargraphOffset) * ScrnSup.CF_BargraphGain;
                    break;

                case "TOTAL":
                    // The total goes through the same scaling and is cast down to float at the
                    // end.
                    bg_value = (float)((ScrnSup.BASE_Total - ScrnSup.CF_BargraphOffset) * ScrnSup.CF_BargraphGain);
                    break;

                // An unrecognised source leaves bg_value at 0, which draws an empty bar showing
                // "0%".
                default:
                    break;
            }

            if (bg_value > 100.0)
            {
                lblBGValue.Text = "ovr";
            }
            else
            {
                lblBGValue.Text = bg_value.ToString("#0") + '%';
            }

            // Example: 45% with a 200-pixel panBGMax gives a 90-pixel bar with Top = 110.
            bg_value /= 100.0F;
            cur_value = (bg_value * panBGMax.Height);

            panBGValue.Height = (int)Math.Round(cur_value, 0);
            panBGValue.Top = panBGMax.Height - panBGValue.Height;

            panBarGraph.Visible = true;
            panBGValue.Visible = true;
        }

        /// <summary>
        /// Converts the two scale text boxes to base units and stores offset = 0% point and gain =
        /// 100 / (100% point - 0% point). Source code 2 is the total, 1 is PV2, and every other
        /// source, RATE and PV1 included, converts as 0. Non-numeric text makes double.Parse throw,
        /// and equal entries give an infinite gain.
        /// </summary>
        private void calc_BG_settings()
        {
            double c0 = 0;
            double c100 = 0;
            byte source = 0;

            if (cboBGSource.Text == "TOTAL")
            {
                source = 2;
            }
            else if (cboBGSource.Text == "PV2")
            {
                source = 1;
            }

            c100 = ScrnSup.conv_to_base(double.Parse(txtBGScale100.Text), source);
            c0 = ScrnSup.conv_to_base(double.Parse(txtBGScale0.Text), source);

            // Beltara RATE writes the pulse offset and gain, the pair that Update_bar_graph reads
            // for that case. Every other source writes the shared bargraph pair.
            if ((cboBGSource.Text == "RATE") && (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara))
            {
                ScrnSup.CF_PulseOffset = (float)c0;
                ScrnSup.CF_PulseGain = (float)(100 / (c100 - c0));
            }
            else
            {
                ScrnSup.CF_BargraphOffset = (float)c0;
                ScrnSup.CF_BargraphGain = (float)(100 / (c100 - c0));
            }
        }

        /// <summary>
        /// Inverse of calc_BG_settings: the 0% point is the offset and the 100% point is 100 / gain
        /// + offset, converted back from base units. With offset 20 and gain 2, the boxes get 20
        /// and 70. Percent and OFF sources just show zeros and leave the config alone.
        /// </summary>
        private void fill_BG_settings()
        {
            double c0 = 0;
            double c100 = 0;
            byte source = 0;

            if ((cboBGSource.Text.Contains("PCT")) || (cboBGSource.Text == "OFF"))
            {
                txtBGScale0.Text = "0";
                txtBGScale100.Text = "0";
                return;
            }

            if (cboBGSource.Text == "TOTAL")
            {
                source = 2;
            }
            else if (cboBGSource.Text == "PV2")
            {
                source = 1;
            }

            // The pair is chosen by the same rule as in calc_BG_settings, so a value written there
            // reads back here.
            if ((cboBGSource.Text == "RATE") && (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara))
            {
                c0 = ScrnSup.CF_PulseOffset;
                c100 = (100 / ScrnSup.CF_PulseGain) + c0;
            }
            else
            {
                c0 = ScrnSup.CF_BargraphOffset;
                c100 = (100 / ScrnSup.CF_BargraphGain) + c0;
            }

            txtBGScale0.Text = ScrnSup.conv_from_base(c0, source).ToString(formatDP(txtBGScale0));
            txtBGScale100.Text = ScrnSup.conv_from_base(c100, source).ToString(formatDP(txtBGScale100));
        }

        /// <summary>
        /// Applies the horizontal-cylinder segment formula r²·acos((r-h)/r) - (r-h)·sqrt(2rh - h²)
        /// with the fill height h set to the full diameter. acos(-1) = π and the root term is 0, so
        /// the result is length * π * r². Diameter 2 and length 10 give about 31.42. The result is
        /// also stored in TankCapacity.
        /// </summary>
        private float RHTTankCapacity()
        {
            float rhtRadius;
            float A, B;
            float rhtDiameter = ScrnSup.CF_RhtDiamBase;

            rhtRadius = rhtDiameter / 2;
            A = (rhtRadius - rhtDiameter) / rhtRadius;
            A = (float)Math.Acos(A);
            A *= (rhtRadius * rhtRadius);
            B = (2 * rhtRadius * rhtDiameter) - (rhtDiameter * rhtDiameter);
            B = (float)Math.Sqrt(B);
            B *= (rhtRadius - rhtDiameter);
            TankCapacity = ScrnSup.CF_RhtLenBase * (A - B);
            return TankCapacity;
        }

        /// <summary>
        /// Reloads a scale grid from the meter config. It returns false only for the second scale
        /// on the Beltara; any other whichScale returns true and changes nothing.
        /// </summary>
        public bool init_scale(int whichScale)
        {
            string dispText;
            String inValue;
            byte locIndex;
            float tempInpx, tempDispx;

            // DataLoadFlag is true while a grid is cleared and refilled and is reset once at the
            // end. The Beltara return for the second scale happens before it is set.
            if (whichScale == (int)ScreenSupport.REG.SCALE) {
                DataLoadFlag = true;
                dgvScaleData.Rows.Clear();

                if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
                    dgvScaleData.Columns[1].HeaderText = "Input mA";
                }
                else {
                    dgvScaleData.Columns[1].HeaderText = "Input Hz";
                }
                dgvScaleData.Columns[2].HeaderText = "Display " + ScrnSup.PV1ScaleUnits;

                // One row per configured point: the point number counting from 1, the input and
                // the display value. A height in feet-inches shows the display as feet-inch text
                // from CF_ScalePV1Disp instead of the float.
                for (locIndex = 0; locIndex < ScrnSup.CF_PV1ScaleCount; locIndex++) {
                    ScrnSup.CF_ScaleGetPV1(locIndex, out tempInpx, out tempDispx);
                    if ((ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT) && (ScrnSup.CF_PV1ScaleUnits == 2)) {
                        dispText = ftin_double_to_text(ScrnSup.CF_ScalePV1Disp(locIndex));
                    }
                    else {
                        dispText = tempDispx.ToString();
                    }

                    // mA inputs use get_DP_format(3). Beltara Hz inputs use the float's default
                    // text.
                    if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
                        dgvScaleData.Rows.Add((locIndex + 1), tempInpx.ToString(ScrnSup.get_DP_format(3)), dispText);
                    }
                    else {
                        dgvScaleData.Rows.Add((locIndex + 1), tempInpx.ToString(), dispText);
                    }
                }
            }
            else if (whichScale == (int)ScreenSupport.REG.SCALE2) {
                if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                    return false;
                }

                DataLoadFlag = true;
                dgvPV2Scale.Rows.Clear();
                dgvPV2Scale.Columns[1].HeaderText = "Input";
                fix_scale_labels();

                for (locIndex = 0; locIndex < ScrnSup.CF_PV2ScaleCount; locIndex++) {
                    ScrnSup.CF_ScaleGetPV2(locIndex, out tempInpx, out tempDispx);
                    // PV2 source 0 shows its own input value. Any other source shows the input in
                    // PV1's terms: feet-inch text when PV1 is a height in scale units 2, or else
                    // CF_ScalePV2S1In.
                    if (ScrnSup.CF_PV2Source == 0) {
                        inValue = tempInpx.ToString(ScrnSup.get_DP_format(3));
                    }
                    else {
                        if ((ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT) && (ScrnSup.CF_PV1ScaleUnits == 2)) {
                            inValue = ftin_double_to_text(ScrnSup.CF_ScalePV2In(locIndex));
                        }
                        else {
                            inValue = ScrnSup.CF_ScalePV2S1In(locIndex).ToString();
                        }
                    }

                    // The PV2 display column uses feet-inch text under the same height and scale
                    // units 2 test, applied to PV2's own settings.
                    if ((ScrnSup.CF_PV2UnitsType == (byte)MeterIO.Units.HEIGHT) && (ScrnSup.CF_PV2ScaleUnits == 2)) {
                        dispText = ftin_double_to_text(ScrnSup.CF_ScalePV2Disp(locIndex));
                    }
                    else {
                        dispText = tempDispx.ToString();
                    }

                    dgvPV2Scale.Rows.Add(locIndex + 1, inValue, dispText);
                }
            }

            DataLoadFlag = false;
            return true;
        }

        /// <summary>
        /// Builds one CSV line from a scale grid; whichScale true reads the PV1 grid. A negative
        /// index gives the header line, with "Display\n(" rejoined so the header stays on one line.
        /// Row 0 with cells "4.000" and "12" gives "1,4.000,12\r\n".
        /// </summary>
        public string get_scale_data(int locIndex, bool whichScale)
        {
            string reportText = "";
            string dispHeader;

            if (locIndex < 0) {
                reportText = "Pt,";
                if (whichScale) {
                    reportText = reportText + dgvScaleData.Columns[1].HeaderText + ",";
                    dispHeader = dgvScaleData.Columns[2].HeaderText;
                }
                else {
                    reportText = reportText + dgvPV2Scale.Columns[1].HeaderText + ",";
                    dispHeader = dgvPV2Scale.Columns[2].HeaderText;
                }

                if (dispHeader.Contains("Display\n(")) {
                    dispHeader = dispHeader.Replace("Display\n(", "Display (");
                }
                reportText = reportText + dispHeader + "\r\n";
            }
            else {
                reportText = (locIndex + 1).ToString() + ',';
                if (whichScale) {
                    reportText = reportText + dgvScaleData.Rows[locIndex].Cells[1].Value.ToString() + ',';
                    reportText = reportText + dgvScaleData.Rows[locIndex].Cells[2].Value.ToString() + "\r\n";
                }
                else {
                    reportText = reportText + dgvPV2Scale.Rows[locIndex].Cells[1].Value.ToString() + ',';
                    reportText = reportText + dgvPV2Scale.Rows[locIndex].Cells[2].Value.ToString() + "\r\n";
                }

            }

            return reportText;
        }

        /// <summary>
        /// Picks the label list for a unit family and fills the combo through cbo_selects. TPH_RATE
        /// shares the volume list, and height drops the custom choice when UseFtInMeter is set.
        /// NO_UNITS returns NO_UNITS without touching the combo, and an unlisted family returns 0
        /// and leaves the combo as it was.
        /// </summary>
        private byte cbo_units_select(byte unitsType, byte[] locMap, ComboBox locControl, byte inValue)
        {
            byte result = 0;

            switch (unitsType) {
                case (byte)MeterIO.Units.VOLUME:
                    result = cbo_selects(ScrnSup.VolumeUnits, locMap, locControl, inValue);
                    break;

                case (byte)MeterIO.Units.HEIGHT:
                    if (!UseFtInMeter) {
                        result = cbo_selects(ScrnSup.HeightUnits, locMap, locControl, inValue);
                    }
                    else {
                        result = cbo_selects(ScrnSup.HeightNoCustUnits, locMap, locControl, inValue);
                    }
                    break;

                case (byte)MeterIO.Units.TEMP:
                    result = cbo_selects(ScrnSup.TempUnits, locMap, locControl, inValue);
                    break;

                case (byte)MeterIO.Units.PRESSURE:
                    result = cbo_selects(ScrnSup.PressureUnits, locMap, locControl, inValue);
                    break;

                case (byte)MeterIO.Units.WEIGHT:
                    result = cbo_selects(ScrnSup.WeightUnits, locMap, locControl, inValue);
                    break;

                case (byte)MeterIO.Units.TPH_RATE:
                    result = cbo_selects(ScrnSup.VolumeUnits, locMap, locControl, inValue);
                    break;

                case (byte)MeterIO.Units.NO_UNITS:
                    result = (byte)MeterIO.Units.NO_UNITS;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Each entry is "code|label", and filling stops at the first empty entry. The map gets
        /// each entry's code at the same index, with 255 one past the last filled entry, so locMap
        /// needs one more slot than the entries used.
        /// </summary>
        private byte cbo_selects(string[] locList, byte[] locMap, ComboBox locControl, byte locValue)
        {
            int ii;
            byte locResult;
            byte locCode = 0;
            byte savedValue = locValue;

            locControl.Items.Clear();
            locControl.SelectedIndex = -1;

            for (ii = 0; ii < locList.Length; ii++)
            {
                if (locList[ii].Length == 0) {
                    break;
                }
                locCode = Byte.Parse(locList[ii].Substring(0, locList[ii].IndexOf("|")));
                locMap[ii] = locCode;
                locMap[ii + 1] = 255;

                locControl.Items.Add(locList[ii].Substring(locList[ii].IndexOf("|") + 1));
                // If several entries share the requested code, the last one stays selected.
                if (locValue == locCode) {
                    set_cbo_index(locControl, ii);
                }
            }

            // No match selects the first item and returns 0, not that item's code. Example:
            // entries "3|Gal", "7|Lit" and "" with value 7 give map 3, 7, 255, index 1 and result
            // 7. With value 9, index 0 is selected and 0 is returned.
            if (locControl.SelectedIndex == -1) {
                locResult = 0;
                set_cbo_index(locControl, 0);
            }
            else {
                locResult = savedValue;
            }

            return locResult;
        }

        /// <summary>
        /// Builds the custom display-rate label for each channel whose display units are CUSTOM. A
        /// "rate" family shows scale units / time base, custom scale units show the two typed
        /// names, and otherwise the typed rate name is shown over the listed scale unit. The name
        /// box is only shown here, never hidden.
        /// </summary>
        private void fix_custom_fact_label()
        {
            if (cboDispRateUnits.Text == "CUSTOM") {
                if (cboUnitsFamily.Text.Contains("rate")) {
                    lblDispRateCustUnits.Text = cboScaleUnits.Text + " / " + cboScaleTimeBase.Text;
                }
                else if (cboScaleUnits.Text == "CUSTOM") {
                    lblDispRateCustUnits.Text = txtDispRateName.Text + "/" + txtUnitName.Text;
                }
                else {
                    lblDispRateCustUnits.Text = txtDispRateName.Text + "/" + cboScaleUnits.Text;
                }
            }

            if ((cboScaleUnits.Text != "CUSTOM") && (cboDispRateUnits.Text == "CUSTOM")) {
                txtDispRateName.Visible = true;
                lblDispRateName.Visible = true;
            }

            if (cboDispPV2Units.Text == "CUSTOM") {
                if (cboPV2UnitsFamily.Text.Contains("rate")) {
                    lblPV2DispRateCustUnits.Text = cboPV2ScaleUnits.Text + " / " + cboDispPV2Time.Text;
                }
                else if (cboPV2ScaleUnits.Text == "CUSTOM") {
                    lblPV2DispRateCustUnits.Text = txtDispPV2Name.Text + "/" + txtPV2UnitName.Text;
                }
                else {
                    lblPV2DispRateCustUnits.Text = txtDispPV2Name.Text + "/" + cboPV2ScaleUnits.Text;
                }
            }

            if ((cboPV2ScaleUnits.Text != "CUSTOM") && (cboDispPV2Units.Text == "CUSTOM")) {
                txtDispPV2Name.Visible = true;
                lblDispPV2Name.Visible = true;
            }
        }

        /// <summary>
        /// A NO_UNITS family forces custom from the family, locking the scale combo on CUSTOM.
        /// CUSTOM scale units force custom without the lock, and anything else restores the listed
        /// units. Display units are enabled or disabled only for channels that are not custom,
        /// because force_custom has already set those combos. The total and grand total are always
        /// checked.
        /// </summary>
        private void fix_custom()
        {
            bool isCustomPV1 = false;
            bool isCustomPV2 = false;

            if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.NO_UNITS) {
                isCustomPV1 = true;
                force_custom(true, true, true);
            }
            else {
                if (cboScaleUnits.Text == "CUSTOM") {
                    isCustomPV1 = true;
                    force_custom(true, false, true);
                }
                else {
                    force_custom(true, false, false);
                }
            }

            if (ScrnSup.CF_PV2UnitsType == (byte)MeterIO.Units.NO_UNITS) {
                isCustomPV2 = true;
                force_custom(false, true, true);
            }
            else {
                if (cboPV2ScaleUnits.Text == "CUSTOM") {
                    isCustomPV2 = true;
                    force_custom(false, false, true);
                }
                else {
                    force_custom(false, false, false);
                }
            }

            if (!isCustomPV1) {
                if (cboDispRateUnits.Text == "CUSTOM") {
                    enable_DispRateUnits(true);
                }
                else {
                    enable_DispRateUnits(false);
                }
            }

            if (!isCustomPV2) {
                if (cboDispPV2Units.Text == "CUSTOM") {
                    enable_DispPV2Units(true);
                }
                else {
                    enable_DispPV2Units(false);
                }
            }

            if (cboDispTotalUnits.Text == "CUSTOM") {
                enable_DispTotalUnits(true);
            }
            else {
                enable_DispTotalUnits(false);
            }

            if (cboDispGTotalUnits.Text == "CUSTOM") {
                enable_DispGTotalUnits(true);
            }
            else {
                enable_DispGTotalUnits(false);
            }
        }

        /// <summary>
        /// whichChan true is PV1 and false is PV2. Enabling custom resets the custom factor to 1.0
        /// and reduces the display combo to a disabled CUSTOM entry. With fromFamily set, it also
        /// zeroes both unit codes and locks the scale combo on CUSTOM. Disabling refills the combos
        /// from the family lists and writes back the unit codes they return.
        /// </summary>
        private void force_custom(bool whichChan, bool fromFamily, bool locEnable)
        {
            if (whichChan) {
                // PV1
                if (locEnable) {
                    if (fromFamily) {
                        ScrnSup.CF_PV1DispUnits = 0;
                        ScrnSup.CF_PV1ScaleUnits = 0;
                        cboScaleUnits.Items.Clear();
                        cboScaleUnits.Items.Add("CUSTOM");
                        cboScaleUnits.SelectedIndex = 0;
                        cboScaleUnits.Enabled = false;
                    }
                    else {
                        cboScaleUnits.Enabled = true;
                    }

                    ScrnSup.CF_PV1FactorCustomUnits = 1.0F;
                    // Display rate is always calculated by the ME, we don't have to convert
                    //
                    cboDispRateUnits.Items.Clear();
                    cboDispRateUnits.Items.Add("CUSTOM");
                    cboDispRateUnits.SelectedIndex = 0;
                }
                else {
                    // In feet-inch mode the display combo lists the fraction choices instead of
                    // rate units, and the scale combo lists only feet-inch units. The results go
                    // to CF_FtInFractionSel and CF_PV1ScaleUnits, while CF_PV1DispUnits is left
                    // unchanged.
                    if (!UseFtInMeter) {
                        ScrnSup.CF_PV1DispUnits = cbo_units_select(ScrnSup.CF_PV1UnitsType, ScrnSup.DispUnitsMap,
                            cboDispRateUnits, ScrnSup.CF_PV1DispUnits);
                    }
                    else {
                        ScrnSup.CF_FtInFractionSel = cbo_selects(ScrnSup.FtInFracSel, ScrnSup.DispUnitsMap,
                            cboDispRateUnits, ScrnSup.CF_FtInFractionSel);
                        ScrnSup.CF_PV1ScaleUnits = cbo_selects(ScrnSup.HeightFtInOnly, ScrnSup.ScaleUnitsMap,
                            cboScaleUnits, ScrnSup.CF_PV1ScaleUnits);
                    }
                    cboScaleUnits.Enabled = true;
                }

                // The unit name panel's visibility and Tag both follow locEnable, and the display
                // combo is disabled exactly when custom is on.
                panUnitName.Visible = locEnable;
                panUnitName.Tag = locEnable;
                cboDispRateUnits.Enabled = !locEnable;
                txtDispRateName.Visible = locEnable;
                lblDispRateName.Visible = locEnable;
            }
            else {
                // PV2
                if (locEnable) {
                    if (fromFamily) {
                        ScrnSup.CF_PV2DispUnits = 0;
                        ScrnSup.CF_PV2ScaleUnits = 0;
                        cboPV2ScaleUnits.Items.Clear();
                        cboPV2ScaleUnits.Items.Add("CUSTOM");
                        cboPV2ScaleUnits.SelectedIndex = 0;
                        cboPV2ScaleUnits.Enabled = false;
                    }
                    else {
                        cboPV2ScaleUnits.Enabled = true;
                    }
                    // Display rate is always calculated by the ME, we don't have to convert
                    //
                    cboDispPV2Units.Items.Clear();
                    cboDispPV2Units.Items.Add("CUSTOM");
                    cboDispPV2Units.SelectedIndex = 0;
                    ScrnSup.CF_PV2FactorCustomUnits = 1.0F;
                }
                else {
                    ScrnSup.CF_PV2DispUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.DispUnitsMap2,
                        cboDispPV2Units, ScrnSup.CF_PV2DispUnits);
                    // In normal entry the PV2 scale combo follows the unit family. Otherwise it
                    // lists RHT height units, and the chosen code is stored in CF_RhtUnits instead
                    // of CF_PV2ScaleUnits.
                    if (ScrnSup.CF_PV2Function == (byte)INIT.PV2_Entry.ENTRY_NORMAL) {
                        ScrnSup.CF_PV2ScaleUnits = cbo_units_select(ScrnSup.CF_PV2UnitsType, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits,
                            ScrnSup.CF_PV2ScaleUnits);
                    }
                    else {
                        ScrnSup.CF_RhtUnits = cbo_selects(ScrnSup.HeightRHTUnits, ScrnSup.ScaleUnitsMap2, cboPV2ScaleUnits,
                            ScrnSup.CF_RhtUnits);
                    }
                    cboPV2ScaleUnits.Enabled = true;
                }

                panPV2UnitName.Visible = locEnable;
                panPV2UnitName.Tag = locEnable;
                cboDispPV2Units.Enabled = !locEnable;
                txtDispPV2Name.Visible = locEnable;
                lblDispPV2Name.Visible = locEnable;
            }
        }

        /// <summary>
        /// whichPV true is PV1. On the Beltara, PV1's time-base controls always show and the family
        /// is locked; otherwise they show only for TPH_RATE. PV2 on the Beltara is left as it is.
        /// </summary>
        private void set_time_base(bool whichPV)
        {
            byte unitsType;

            if (whichPV) {
                if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                    lblTimeSlash.Visible = true;
                    cboDispRateTime.Visible = true;
                    lblScaleTB.Visible = true;
                    cboScaleTimeBase.Visible = true;
                    cboUnitsFamily.Enabled = false;
                }
                else {
                    unitsType = ScrnSup.CF_PV1UnitsType;
                    if (unitsType == (byte)MeterIO.Units.TPH_RATE) {
                        lblTimeSlash.Visible = true;
                        cboDispRateTime.Visible = true;
                        lblScaleTB.Visible = true;
                        cboScaleTimeBase.Visible = true;
                        cboUnitsFamily.Enabled = true;
                    }
                    else {
                        lblTimeSlash.Visible = false;
                        cboDispRateTime.Visible = false;
                        lblScaleTB.Visible = false;
                        cboScaleTimeBase.Visible = false;
                        cboUnitsFamily.Enabled = true;
                    }
                }
            }
            else {
                // For PV2 only the display time base and its slash are toggled; no scale time-base
                // control is shown or hidden.
                if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
                    unitsType = ScrnSup.CF_PV2UnitsType;
                    if (unitsType == (byte)MeterIO.Units.TPH_RATE) {
                        lblTimeSlash2.Visible = true;
                        cboDispPV2Time.Visible = true;
                    }
                    else {
                        lblTimeSlash2.Visible = false;
                        cboDispPV2Time.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The expo and scale-point panels share one position, and only one is visible. Low-flow
        /// cutoff uses exactly two points: a larger count is cut to 2 before init_scale reloads the
        /// grid, because init_scale loops over CF_PV1ScaleCount. The points panel is then disabled
        /// so the points can't be edited.
        /// </summary>
        private void set_PV1_panel()
        {
            if (ScrnSup.CF_PV1Function == (byte)INIT.PV1_Entry.ENTRY_EXPO) {
                // Expo
                //
                panScaleExpo.Top = (int)(165 * HeightFactor);
                panScaleExpo.Left = (int)(190 * WidthFactor);
                panScaleExpo.Visible = true;
                panScalePoints.Visible = false;
            }
            else {
                // Linear or Low-flow cutoff
                //
                panScalePoints.Top = (int)(165 * HeightFactor);
                panScalePoints.Left = (int)(190 * WidthFactor);
                panScalePoints.Visible = true;
                panScaleExpo.Visible = false;

                if (ScrnSup.CF_PV1Function == (byte)INIT.PV1_Entry.ENTRY_CUTOFF) {
                    // 2 points for low-flow cutoff
                    //
                    if (ScrnSup.CF_PV1ScaleCount > 2) {
                        ScrnSup.CF_PV1ScaleCount = 2;
                        cboNumPoints.SelectedIndex = 0;
                        init_scale((int)ScreenSupport.REG.SCALE);
                    }
                    panScalePoints.Enabled = false;
                }
                else {
                    panScalePoints.Enabled = true;
                }
            }
        }

    }
}
