/*
 * Validates and formats what the user types into the meter configuration form, and lays out the
 * pulse output (open collector) screen for either of two outputs. Each text field is matched by
 * its control name, through get_limit_index, to a ValueLimits entry. That entry supplies the
 * field's maximum length, its limits, its screen type and its signal source. The signal source
 * picks the decimal-point format through formatDP, which get_source mirrors when the numeric
 * source is needed. Pulse output factors move between form units and stored CF_ fields through
 * set_OC_factor and get_OC_factor. fix_pulse_out_screen hides every output panel, then shows and
 * positions the ones that match the chosen output type.
 */
using System;
using System.Windows.Forms;
using UsbLibrary;
using System.IO.Ports;
using Microsoft.Win32;


namespace MeterView_XL
{
public partial class MVXL_Main : System.Windows.Forms.Form
{
    /// <summary>
    /// Builds the number format string for a control's value. It finds the control's ValueLimits
    /// entry by name and turns its SigSrc into a decimal-point index. It then passes that index to
    /// ScrnSup.get_DP_format. A control with no limit entry uses index 0.
    /// </summary>
    public string formatDP(Control locControl) { 
        int locindex = get_limit_index(locControl.Name);
        int locDPIndex;
        if (locindex >= 0) {
            // SigSrc has two forms: a source name of three or more characters, or a short string
            // that holds the decimal-point index itself.
            if (ValueLimits.Limits[locindex].SigSrc.Length >= 3) {
                switch (ValueLimits.Limits[locindex].SigSrc){
                // These sources read CurrentDP from the ScrnSup.SS entry that the matching ScrnSup
                // index field points to, so the result follows whatever source that field
                // currently selects.
                case "OC1Src": locDPIndex = ScrnSup.SS[ScrnSup.OC1Src].CurrentDP; break;
                case "OC2Src": locDPIndex = ScrnSup.SS[ScrnSup.OC2Src].CurrentDP; break;
                case "Rly1Src": locDPIndex = ScrnSup.SS[ScrnSup.Rly1Src].CurrentDP; break;
                case "Rly2Src": locDPIndex = ScrnSup.SS[ScrnSup.Rly2Src].CurrentDP; break;
                case "RHTSrc": locDPIndex = ScrnSup.SS[ScrnSup.RHTSrc].CurrentDP; break;
                case "Samp1Src": locDPIndex = ScrnSup.SS[ScrnSup.Samp1Src].CurrentDP; break;
                case "Samp2Src": locDPIndex = ScrnSup.SS[ScrnSup.Samp2Src].CurrentDP; break;
                case "mADispSrc": locDPIndex = ScrnSup.SS[ScrnSup.mADispSrc].CurrentDP; break;
                case "cutoffSrc": locDPIndex = ScrnSup.SS[ScrnSup.cutoffSrc].CurrentDP; break;
                // Process values and totals take their decimal places from the stored CF_ settings
                // rather than the SS table; BatchLimit shares the total's setting because a batch
                // limit is compared against the total.
                case "PV1Src": locDPIndex = ScrnSup.CF_PV1DP; break;
                case "PV2Src": locDPIndex = ScrnSup.CF_PV2DP; break;
                case "TotalSrc": locDPIndex = ScrnSup.CF_TotalDP; break;
                case "BatchLimit": locDPIndex = ScrnSup.CF_TotalDP; break;
                case "GTotalSrc": locDPIndex = ScrnSup.CF_GTotalDP; break;
                // An unrecognised long name falls back to index 0 rather than failing.
                default: locDPIndex = 0; break;
                }
            } else {
                // A one- or two-character SigSrc such as "2" is used directly as the index; it
                // must be digits, since Int32.Parse throws FormatException otherwise.
                locDPIndex = System.Int32.Parse(ValueLimits.Limits[locindex].SigSrc);
            }
        } else {
            locDPIndex = 0;
        }
        return ScrnSup.get_DP_format(locDPIndex);
    }
    /// <summary>
    /// Maps a control's SigSrc to the numeric source it refers to. Names backed by the SS table
    /// return the current value of the matching ScrnSup index field. The process value and total
    /// names return the fixed codes 0 to 3.
    /// </summary>
    public byte get_source(Control locControl) {
        int locIndex = get_limit_index(locControl.Name);
        byte retSource;
        
        if (locIndex >= 0) {
            switch (ValueLimits.Limits[locIndex].SigSrc){
            case "OC1Src": retSource = ScrnSup.OC1Src; break;
            case "OC2Src": retSource = ScrnSup.OC2Src; break;
            case "Rly1Src": retSource = ScrnSup.Rly1Src; break;
            case "Rly2Src": retSource = ScrnSup.Rly2Src; break;
            case "Samp1Src": retSource = ScrnSup.Samp1Src; break;
            case "Samp2Src": retSource = ScrnSup.Samp2Src; break;
            case "RHTSrc": retSource = ScrnSup.RHTSrc; break;
            case "mADispSrc" : retSource = ScrnSup.mADispSrc; break;
            case "cutoffSrc": retSource = ScrnSup.cutoffSrc; break;
            // The fixed codes 0 to 3 (PV1, PV2, total, grand total) use the same numbering as
            // get_source_from_name; BatchLimit deliberately reports the total's code.
            case "PV1Src": retSource = 0; break;
            case "PV2Src": retSource = 1; break;
            case "TotalSrc": retSource = 2; break;
            case "BatchLimit": retSource = 2; break;
            case "GTotalSrc": retSource = 3; break;
            // Code 4 means "no source" and is also returned when the control has no limit entry.
            default: retSource = 4; break;
            }
        } else {
            retSource = 4;
        }
        return retSource;
    }
    /// <summary>
    /// Fits a control's text to the meter field width from its limit entry: shorter text is padded
    /// with trailing spaces and longer text is cut. For example, with MaxLength 6, "AB" becomes "AB
    /// " and "ABCDEFGH" becomes "ABCDEF". A control with no limit entry gets its text back
    /// unchanged.
    /// </summary>
    public string pad_text_to_meter(Control locControl) {
        int locIndex;
        int locDiffLength;
        string tstStr = locControl.Text;

        locIndex = get_limit_index(locControl.Name);
        if (locIndex < 0) {
            return tstStr;
        }
        locDiffLength = ValueLimits.Limits[locIndex].MaxLength - tstStr.Length;
        if (locDiffLength > 0) {
            tstStr = tstStr.PadRight(ValueLimits.Limits[locIndex].MaxLength);
        } else if (locDiffLength < 0) {
            tstStr = tstStr.Substring(0, ValueLimits.Limits[locIndex].MaxLength);
        }
        return tstStr;
    }
    /// <summary>
    /// Checks one keystroke for a free-text meter field, or finishes the entry when called with the
    /// default Enter character. It returns 1 to accept the key, 0 when Enter has cleaned up the
    /// field, and -1 to reject the key or when the control has no limit entry.
    /// </summary>
    public int handle_text_entry(TextBox locControl, char locChar = '\r') {
        int locIndex;
        int i;
        string tstStr = locControl.Name;

        locIndex = get_limit_index(locControl.Name);
        if (locIndex < 0) {
            return -1;
        }
        // Decimal point and backspace are always accepted, before the length check, so a full
        // field can still be corrected.
        if ((locChar == '.') || (locChar == '\b')) {
            return 1;
        }
        // On Enter the text is rebuilt keeping only the characters the meter can show, so pasted
        // or otherwise unchecked input is filtered out.
        if (locChar == '\r') {
            tstStr = "";
            for (i = 0; i < locControl.Text.Length; ++i) {
                // The original character is kept, not the value valid_text_char maps it to, so
                // lowercase letters stay as typed.
                if (valid_text_char((byte)locControl.Text[i]) != 255) {
                    tstStr += locControl.Text[i];
                }
            }
            locControl.Text = tstStr;
            return 0;
        }
        // The new character is refused once the text already holds MaxLength characters; for
        // example, with MaxLength 8, an eighth character is accepted but a ninth is not.
        if (locControl.Text.Length > ValueLimits.Limits[locIndex].MaxLength - 1) {
            System.Windows.Forms.MessageBox.Show("Enterd value has too many characters, Please re-enter", "Error", MessageBoxButtons.OK);
            return -1;
        }
        // The character is cast to byte before the lookup, so only its low eight bits are tested.
        if (valid_text_char((byte)locChar) == 255) {
            System.Windows.Forms.MessageBox.Show("Invalid meter character, Please re-enter", "Error", MessageBoxButtons.OK);
            return -1;
        }
        return 1;
    }
    /// <summary>
    /// Checks a keystroke for a numeric field, or, on Enter, parses the whole text and clamps it to
    /// the field's limits. It returns 1 for an accepted key and 0 for a finished or clamped entry.
    /// It returns -1 for a rejected key or no limit entry, and -1 or -2 for a parse failure
    /// depending on the screen type. Message boxes can be silenced with NoEnteryMesg, but every
    /// failure on Enter is still written to the debug log.
    /// </summary>
    public int handle_numeric_entry(TextBox locControl, char locChar = '\r')
    {
        string locName = locControl.Name;
        int locIndex;
        int locTstInt;
        int locSelLength = locControl.SelectionLength;
        float ftmpMax, ftmpMin, ftmpV;
        double locTstDouble;
        double locMLLimit;
        double locLLimit;
        bool feetInch = false;

        locIndex = get_limit_index(locControl.Name);
        if (locIndex < 0) {
            return -1;
        }
        // Feet-and-inch entry applies only when the limit entry allows it and the matching process
        // value is a height shown in scale-unit setting 2; for PV2 it also depends on
        // CF_PV2Source.
        if (ValueLimits.Limits[locIndex].UseFeetInch) {
            if (locName.Contains("PV1") && ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1ScaleUnits == 2) {
                feetInch = true;
            } else if (locName.Contains("PV2") && ScrnSup.CF_PV2UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV2ScaleUnits == 2 && ScrnSup.CF_PV2Source == 0) {
                feetInch = true;
            } else if (locName.Contains("PV2S1") && ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1ScaleUnits == 2 && ScrnSup.CF_PV2Source == 1) {
                feetInch = true;
            }
        }
        // A first '.' and backspace pass before the length check, so a full field can still be
        // edited. A second '.' goes on to the checks below, which refuse it.
        if ((locChar == '.') && (!check_DP_already_in(locControl.Text))) {
            return 1;
        }
        if (locChar == '\b') {
            return 1;
        }
        if (locChar != '\r') {
            // The selected text is subtracted because typing replaces it. For example, with
            // MaxLength 5, text "12345" and two characters selected, 5 - 2 = 3 is not over 4, so
            // the key is accepted.
            if (locControl.Text.Length - locSelLength > ValueLimits.Limits[locIndex].MaxLength - 1) {
                System.Windows.Forms.MessageBox.Show("Enterd value has too many characters, Please re-enter", "Error", MessageBoxButtons.OK);
                return -1;
            }
            if (valid_numeric_char(locChar) == 255) {
                System.Windows.Forms.MessageBox.Show("Invalid numeric character, Please re-enter", "Error", MessageBoxButtons.OK);
                return -1;
            }
            if ((locChar == '-') && ((locControl.Text.Length != 0) && (!feetInch))) {
                System.Windows.Forms.MessageBox.Show("Invalid numeric character, Please re-enter", "Error", MessageBoxButtons.OK);
                return -1;
            }
            if ((locChar == '-') && (locControl.Text.Contains("-"))) {
                System.Windows.Forms.MessageBox.Show("Invalid numeric character, Please re-enter", "Error", MessageBoxButtons.OK);
                return -1;
            }
            if ((locChar == '.') && (check_DP_already_in(locControl.Text))) {
                System.Windows.Forms.MessageBox.Show("Invalid numeric character, Please re-enter", "Error", MessageBoxButtons.OK);
                return -1;
            }
            return 1;
        }
        // get_limit returns the field's upper limit in the first out parameter and its lower limit
        // in the second; both are used below for clamping and for replacement text.
        get_limit(locControl, out locMLLimit, out locLLimit);
        // ScreenType selects how the text is parsed: double, float, int, or "none" (parse check
        // only). Any other type is accepted without checks.
        switch (ValueLimits.Limits[locIndex].ScreenType) {
        case "double":
            // A parse failure resets the text to the lower limit; this branch returns -2, while
            // the float and int branches return -1 for the same failure.
            if (!double.TryParse(locControl.Text, out locTstDouble)) {
                locControl.Text = locLLimit.ToString(formatDP(locControl));
                if (!NoEnteryMesg) {
                    System.Windows.Forms.MessageBox.Show("Enterd value has format error, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value format error");
                return -2;
            }
            // An out-of-range value is replaced by the nearest limit, and the method returns 0,
            // the same as a valid entry, so callers cannot tell a clamp from success by the return
            // value alone.
            if (locTstDouble > locMLLimit) {
                locControl.Text = locMLLimit.ToString(formatDP(locControl));
                if (!NoEnteryMesg) { 
                    System.Windows.Forms.MessageBox.Show("Enterd value is over limit, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value is over limit");
                return 0;
            }
            if (locTstDouble < locLLimit) {
                locControl.Text = locLLimit.ToString(formatDP(locControl));
                if (!NoEnteryMesg) {
                    System.Windows.Forms.MessageBox.Show("Enterd value is under limit, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value is under limit");
                return 0;
            }
            // A valid value is written back in the field's decimal format, so for example "5" may
            // be shown with the field's configured decimal places.
            locControl.Text = locTstDouble.ToString(formatDP(locControl));
            break;
        case "float":
            // Limits are narrowed to float so the comparisons use the same precision as the parsed
            // value.
            ftmpMax = (float)locMLLimit;
            ftmpMin = (float)locLLimit;
            if (!float.TryParse(locControl.Text, out ftmpV)) {
                locControl.Text = ftmpMin.ToString(formatDP(locControl));
                if (!NoEnteryMesg) {
                    System.Windows.Forms.MessageBox.Show("Enterd value has format error, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value format error");
                return -1;
            }
            if (ftmpV > ftmpMax) {
                locControl.Text = ftmpMax.ToString(formatDP(locControl));
                if (!NoEnteryMesg) {
                    System.Windows.Forms.MessageBox.Show("Enterd value is over limit, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value is over limit");
                return 0;
            }
            if (ftmpV < ftmpMin) {
                locControl.Text = ftmpMin.ToString(formatDP(locControl));
                if (!NoEnteryMesg) {
                    System.Windows.Forms.MessageBox.Show("Enterd value is under limit, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value is under limit");
                return 0;
            }
            locControl.Text = ftmpV.ToString(formatDP(locControl));
            // Formatting can add characters. For example, if the formatted text is seven
            // characters and MaxLength is 5, only the first five are kept.
            if (locControl.Text.Length > ValueLimits.Limits[locIndex].MaxLength) {
                locControl.Text = locControl.Text.Substring(0, ValueLimits.Limits[locIndex].MaxLength);
            }
            break;
        // The int limits stay doubles, so the comparison is done in double.
        case "int":
            if (!int.TryParse(locControl.Text, out locTstInt)) {
                locControl.Text = locLLimit.ToString(formatDP(locControl));
                if (!NoEnteryMesg) {
                    System.Windows.Forms.MessageBox.Show("Enterd value has format error, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value format error");
                return -1;
            }
            if (locTstInt > locMLLimit) {
                // Clamped int values are written with plain ToString, without the decimal format
                // used by the other types.
                locControl.Text = locMLLimit.ToString();
                if (!NoEnteryMesg) {
                    System.Windows.Forms.MessageBox.Show("Enterd value is over limit, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value is over limit");
                return 0;
            }
            if (locTstInt < locLLimit) {
                locControl.Text = locLLimit.ToString();
                if (!NoEnteryMesg) {
                    System.Windows.Forms.MessageBox.Show("Enterd value is under limit, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value is under limit");
                return 0;
            }
            // An accepted int leaves the typed text exactly as entered.
            break;
        // "none" only confirms that the text parses as a double and never changes the text.
        case "none":
            if (double.TryParse(locControl.Text, out locTstDouble))
            {
                return 0;
            }
            else
            {
                if (!NoEnteryMesg) { 
                    System.Windows.Forms.MessageBox.Show("Enterd value has format error, Please re-enter", "Error", MessageBoxButtons.OK);
                }
                GPFileIO.write_debuglog(locName + " Enterd value format error");
                return -1;
            }
        default:
            break;
        }
        
        return 0;
    }
    /// <summary>
    /// Reports whether the text already contains a decimal point; an empty string returns false.
    /// </summary>
    private bool check_DP_already_in(string locStr) {
        int i;

        for (i = 0; i < locStr.Length; ++i) {
            if (locStr[i] == '.') {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Returns the character itself for digits, '.' and '-', and 255 as a rejection marker for
    /// anything else. Callers compare the result against 255.
    /// </summary>
    private char valid_numeric_char(char locChar) {
        if ((locChar == '.') || (locChar == '-')) {
            return locChar;
        }
        if ((locChar >= '0') && (locChar <= '9')) {
            return locChar;
        }
        return (char)255;
    }
    /// <summary>
    /// Returns the byte the meter uses for a character, or 255 if the meter cannot show it. Digits
    /// and uppercase letters pass unchanged.
    /// </summary>
    private byte valid_text_char(byte locChar) {
        if ((locChar >= '0') && (locChar <= '9')) {
            return locChar;
        }
        if ((locChar >= 'A') && (locChar <= 'Z')) {
            return locChar;
        }
        if ((locChar >= 'a') && (locChar <= 'z')) {
            // Lowercase letters are mapped through the LowerCaseChar table, indexed 0 for 'a'
            // through 25 for 'z'.
            return (byte)LowerCaseChar[locChar - 'a'];
        }
        if (locChar == '@') {
            return (byte)'@';
        }
        // Any remaining character is accepted only if it appears in SpecChar.
        for (int i = 0; i < SpecChar.Length; ++i) {
            if (locChar == SpecChar[i]) {
                return (byte)SpecChar[i];
            }
        }
        return 255;
    }
    /// <summary>
    /// Stores a pulse output factor entered on the form into the CF_ field for output 1 (whichOC
    /// true) or output 2. The field is chosen by the text of that output's function combo box. If
    /// none of the tested words appears, nothing is stored.
    /// </summary>
    private void set_OC_factor(float factor, bool whichOC) {
        if (whichOC) {
            // Rate and PV1 share the PV1 factor field, which is converted from base units before
            // storing.
            if (cboPOutFunction1.Text.Contains("rate") || cboPOutFunction1.Text.Contains("PV1")) { 
                ScrnSup.CF_PV1OC1PulseFact = (float)ScrnSup.conv_from_base(factor, ScreenSupport.PV1i);
            } else if (cboPOutFunction1.Text.Contains("PV2")) {
                ScrnSup.CF_PV2OC1PulseFact = (float)ScrnSup.conv_from_base(factor, ScreenSupport.PV2i);
            } else if (cboPOutFunction1.Text.Contains("grand total")) {
                // Total factors are divided by the base-unit size of one display unit. For
                // example, if conv_to_base(1, ...) gives 10, an entered factor of 5 is stored as
                // 0.5.
                ScrnSup.CF_GTotalOC1PulseFact = (float)(factor / ScrnSup.conv_to_base(1, ScreenSupport.GToti));
            } else if (cboPOutFunction1.Text.Contains("total")) {
                ScrnSup.CF_TotalOC1PulseFact = (float)(factor / ScrnSup.conv_to_base(1, ScreenSupport.Toti));
            } else if (cboPOutFunction1.Text.Contains("test")) {
                // The test factor has no units and is stored as entered.
                ScrnSup.CF_TestOC1PulseFact = factor;
            }
        } else {
            if (cboPOutFunction2.Text.Contains("rate") || cboPOutFunction2.Text.Contains("PV1")) { 
                ScrnSup.CF_PV1OC2PulseFact = (float)ScrnSup.conv_from_base(factor, ScreenSupport.PV1i);
            } else if (cboPOutFunction2.Text.Contains("PV2")) {
                ScrnSup.CF_PV2OC2PulseFact = (float)ScrnSup.conv_from_base(factor, ScreenSupport.PV2i);
            } else if (cboPOutFunction2.Text.Contains("grand total")) {
                ScrnSup.CF_GTotalOC2PulseFact = (float)(factor / ScrnSup.conv_to_base(1, ScreenSupport.GToti));
            } else if (cboPOutFunction2.Text.Contains("total")) {
                ScrnSup.CF_TotalOC2PulseFact = (float)(factor / ScrnSup.conv_to_base(1, ScreenSupport.Toti));
            } else if (cboPOutFunction2.Text.Contains("test")) {
                ScrnSup.CF_TestOC2PulseFact = factor;
            }
        }
    }
    /// <summary>
    /// Mirrors set_OC_factor: it reads the stored factor for the output's current function and
    /// converts it back to form units. The same order of function tests applies.
    /// </summary>
    private float get_OC_factor(bool whichOC)
    {
        if (whichOC) {
            if (cboPOutFunction1.Text.Contains("rate") || cboPOutFunction1.Text.Contains("PV1")) { 
                return (float)ScrnSup.conv_to_base((double)ScrnSup.CF_PV1OC1PulseFact, ScreenSupport.PV1i);
            } else if (cboPOutFunction1.Text.Contains("PV2")) {
                return (float)ScrnSup.conv_to_base((double)ScrnSup.CF_PV2OC1PulseFact, ScreenSupport.PV2i);
            } else if (cboPOutFunction1.Text.Contains("grand total")) {
                return (float)(ScrnSup.CF_GTotalOC1PulseFact / ScrnSup.conv_from_base(1, ScreenSupport.GToti));
            } else if (cboPOutFunction1.Text.Contains("total")) {
                return (float)(ScrnSup.CF_TotalOC1PulseFact / ScrnSup.conv_from_base(1, ScreenSupport.Toti));
            } else if (cboPOutFunction1.Text.Contains("test")) {
                return ScrnSup.CF_TestOC1PulseFact;
            }
        } else {
            if (cboPOutFunction2.Text.Contains("rate") || cboPOutFunction2.Text.Contains("PV1")) { 
                return (float)ScrnSup.conv_to_base((double)ScrnSup.CF_PV1OC2PulseFact, ScreenSupport.PV1i);
            } else if (cboPOutFunction2.Text.Contains("PV2")) {
                return (float)ScrnSup.conv_to_base((double)ScrnSup.CF_PV2OC2PulseFact, ScreenSupport.PV2i);
            } else if (cboPOutFunction2.Text.Contains("grand total")) {
                return (float)(ScrnSup.CF_GTotalOC2PulseFact / ScrnSup.conv_from_base(1, ScreenSupport.GToti));
            } else if (cboPOutFunction2.Text.Contains("total")) {
                return (float)(ScrnSup.CF_TotalOC2PulseFact / ScrnSup.conv_from_base(1, ScreenSupport.Toti));
            } else if (cboPOutFunction2.Text.Contains("test")) {
                return ScrnSup.CF_TestOC2PulseFact;
            }
        }
        // 0 is returned when the function text matches none of the tested words.
        return 0f;
    }
    /// <summary>
    /// Calls cbo_selects with locMap1 for output 1 (which true) or locMap2 for output 2, so callers
    /// can handle both outputs with one call.
    /// </summary>
    public byte cbo_selects_wrapper(string[] locList, 
                      byte[] locMap1,
                      byte[] locMap2,
                      ComboBox locControl,
                      byte locValue, bool which)
    {
        if (which) {
            return cbo_selects(locList, locMap1, locControl, locValue);
        } else {
            return cbo_selects(locList, locMap2, locControl, locValue);
        }
    }
    /// <summary>
    /// Writes the alarm-off mode code to the chosen output: open collector when OCorRly is true,
    /// relay otherwise, and output 1 when which is true. The code is 5, or 6 on the Beltara
    /// product, which matches the alarm-off tests in fix_pulse_out_screen.
    /// </summary>
    private void set_alaram_mode_off(bool which, bool OCorRly) {
        byte loc_alarm_off = 5;
        if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
            loc_alarm_off = 6;
        }
        if (OCorRly) {
            if (which) {
                ScrnSup.CF_OC1AlarmMode = loc_alarm_off;
            } else {
                ScrnSup.CF_OC2AlarmMode = loc_alarm_off;
            }
        } else {
            if (which) {
                ScrnSup.CF_Rly1AlarmMode = loc_alarm_off;
            } else {
                ScrnSup.CF_Rly2AlarmMode = loc_alarm_off;
            }
        }
    }
    /// <summary>
    /// Turns an alarm combo box name into a source code: 0 for PV, PV1 or rate, 1 for PV2, 2 for
    /// total and 3 for grand total. Unlisted names also give 0.
    /// </summary>
    private byte get_source_from_name(string srcName)
    {
        byte source = 0;
        switch (srcName) {
        case "PV":
        case "PV1":
        case "rate": source = 0; break;
        case "PV2": source = 1; break;
        case "total" : source = 2; break;
        case "grand total": source = 3; break;
        }
        return source;
    }
    /// <summary>
    /// Sets up the pulse output screen for one output from a device pulse mode and alarm mode. With
    /// findType true it also selects the type, function and alarm combo boxes to match those modes.
    /// With findType false it keeps the type the user has selected. It can change OC1Src or OC2Src,
    /// the alarm mode and the displayed factor and setpoints. The return value is always false.
    /// </summary>
    private bool fix_pulse_out_screen(byte pulseMode, byte alarmMode, bool whichOC, bool findType) {
        ComboBox cboType, cboFunc, cboAlarm;
        TextBox txtFact, txtSetpoint, txtResetpoint, txtOffDelay;
        Label lblFunc, lblCountF, lblCountU, lblReset, lblResetU, lblSetU,
              lblDelay, lblOffDelay, lblOffDelayU;
        Panel panCountF, panResetAct, panAlarm, panDelay, panFlags, panTimer, panTOn, panTOff,
              panClock, panInterval, panManual;
        byte pulse_mode_index = 0;
        byte locSource;
        byte locFuncIndex;
        byte locAlarmIndex;
        bool ret_value = false;

        // The same local names point to output 1's controls or output 2's, so the rest of the
        // method serves both outputs.
        if (whichOC) {
            cboType = cboPOutType1;
            cboFunc = cboPOutFunction1;
            cboAlarm = cboPOutAlarm1;
            lblFunc = lblPOutFunction1;
            panCountF = panOC1CountFactor;
            txtFact = txtPOutCount1;
            lblCountF = lblPOutCount1;
            lblCountU = lblOC1CountU;
            panResetAct = panPOut1ResetAction;
            lblReset = lblPOutReset1;
            lblResetU = lblPOutResetU1;
            txtSetpoint = txtPOutSet1;
            lblSetU = lblPOutSetU1;
            txtResetpoint = txtPOutReset1;
            panDelay = panOC1Delay;
            panFlags = panOC1AlarmFlags;
            panAlarm = panOC1Alarm;
            lblDelay = lblPOutOnDelay1;
            lblOffDelay = lblPOutOffDelay1;
            txtOffDelay = txtPOutOffDelay1;
            lblOffDelayU = lblPOutOffDelayU1;
            panTimer = panOC1Timer;
            panTOn = panOC1OnTimer;
            panTOff = panOC1OffTimer;
            panClock = panOC1Clock;
            panInterval = panOC1Interval;
            panManual = panOC1Manual;
        } else {
            cboType = cboPOutType2;
            cboFunc = cboPOutFunction2;
            cboAlarm = cboPOutAlarm2;
            lblFunc = lblPOutFunction2;
            panCountF = panOC2CountFactor;
            txtFact = txtPOutCount2;
            lblCountF = lblPOutCount2;
            lblCountU = lblOC2CountU;
            panResetAct = panPOut2ResetAction;
            lblReset = lblPOutReset2;
            lblResetU = lblPOutResetU2;
            txtSetpoint = txtPOutSet2;
            lblSetU = lblPOutSetU2;
            txtResetpoint = txtPOutReset2;
            panDelay = panOC2Delay;
            panFlags = panOC2AlarmFlags;
            panAlarm = panOC2Alarm;
            lblDelay = lblPOutOnDelay2;
            lblOffDelay = lblPOutOffDelay2;
            txtOffDelay = txtPOutOffDelay2;
            lblOffDelayU = lblPOutOffDelayU2;
            panTimer = panOC2Timer;
            panTOn = panOC2OnTimer;
            panTOff = panOC2OffTimer;
            panClock = panOC2Clock;
            panInterval = panOC2Interval;
            panManual = panOC2Manual;
        }
        
        // The device's pulse mode is translated through the product's table, then normalised by
        // cbo_selects, and the type combo box is set to match.
        if (findType) {
            if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara) {
                pulse_mode_index = PulseMode133[pulseMode];
            } else {
                pulse_mode_index = PulseMode124[pulseMode];
            }
            pulse_mode_index = cbo_selects(ScrnSup.POutType, ScrnSup.POutTypeMap,
                                           cboType, pulse_mode_index);
            cboType.SelectedIndex = find_cbo_value(ScrnSup.POutTypeMap, pulse_mode_index);
        } else {
            // Without findType the mode comes from the type combo box, so its SelectedIndex must
            // already be valid for POutTypeMap.
            pulse_mode_index = ScrnSup.POutTypeMap[cboType.SelectedIndex];
        }

        // These first function and alarm selections are kept only if the switch below does not
        // replace them. For example, an unmatched pulse type leaves them as set here.
        locFuncIndex = cbo_selects_wrapper(ScrnSup.POutFuncType, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap,
                                           cboFunc, pulseMode, whichOC);
        // An alarm mode equal to the product's off code (5, or 6 on Beltara) fills the alarm list
        // with the off choices; any other mode uses the normal alarm list.
        if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && alarmMode == 5) {
            locAlarmIndex = cbo_selects_wrapper(ScrnSup.POutAlarmOff, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap,
                                            cboAlarm, 5, whichOC);
        } else if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && alarmMode == 6) {
            locAlarmIndex = cbo_selects_wrapper(ScrnSup.POutAlarmOffPulse, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap,
                                            cboAlarm, 6, whichOC);
        } else {
            locAlarmIndex = cbo_selects_wrapper(ScrnSup.POutAlarmType, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap,
                                            cboAlarm, alarmMode, whichOC);
        }
        
        // first to hide all of the modules
        cboFunc.Visible = false;
        cboAlarm.Visible = false;
        lblFunc.Visible = false;
        panResetAct.Visible = false;
        lblReset.Visible = false;
        lblResetU.Visible = false;
        txtResetpoint.Visible = false;
        panCountF.Visible = false;
        lblCountU.Visible = false;
        panAlarm.Visible = false; 
        panDelay.Visible = false;
        panFlags.Visible = false;
        panTimer.Visible = false;
        lblOffDelay.Visible = false;
        txtOffDelay.Visible = false;
        lblOffDelayU.Visible = false;
        panClock.Visible = false;
        panInterval.Visible = false;
        panManual.Visible = false;
        panTimer.Visible = false;
        panTOn.Visible = false;
        panTOff.Visible = false;

        // Each case refills the function list for its type and shows only its own panels. An
        // unmatched index leaves everything hidden.
        switch (pulse_mode_index) {
        case 0: // Off
            // Off uses the off lists for both function and alarm, with alarm value 0.
            locFuncIndex = cbo_selects_wrapper(ScrnSup.POutFuncOff, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap,
                                               cboFunc, pulseMode, whichOC);
            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
                locAlarmIndex = cbo_selects_wrapper(ScrnSup.POutAlarmOff, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap,
                                                cboAlarm, 0, whichOC);
            } else {
                locAlarmIndex = cbo_selects_wrapper(ScrnSup.POutAlarmOffPulse, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap,
                                                cboAlarm, 0, whichOC);
            }
            break;
        case 1: // pulse
            locFuncIndex = cbo_selects_wrapper(ScrnSup.POutFuncType, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap,
                                               cboFunc, pulseMode, whichOC);
            lblFunc.Text = "pulse function";
            // so that cboFunc will be show up
            lblFunc.Visible = true;
            // Positions are design coordinates multiplied by HeightFactor and WidthFactor so they
            // follow the form's scaling.
            cboFunc.Top = (int)(66 * HeightFactor);
            cboFunc.Left = (int)(279 * WidthFactor);
            cboFunc.Visible = true;
            // A plain pulse output has no alarm, so the alarm mode is set to the off code.
            set_alaram_mode_off(whichOC, true);
            
            // Quad and retran have no count factor, so the source and factor panel are left
            // unchanged for them.
            if (cboFunc.Text != "quad" && cboFunc.Text != "retran") {
                if (whichOC) {
                    // The source is set before the factor text is formatted, because formatDP
                    // reads the SS entry for OC1Src or OC2Src when the field's limit entry names
                    // those sources.
                    ScrnSup.OC1Src = ScrnSup.OC_DP[locFuncIndex];
                } else {
                    ScrnSup.OC2Src = ScrnSup.OC_DP[locFuncIndex];
                }
                panCountF.Top = (int)(99 * HeightFactor);
                panCountF.Left = (int)(290 * WidthFactor);
                panCountF.Visible = true;
                // The label is chosen by exact text first, then by contained words, so "total" and
                // "grand total" both get "k-factor".
                if (cboFunc.Text == "rate") {
                    lblCountF.Text = "factor";
                } else if (cboFunc.Text.Contains("total")) {
                    lblCountF.Text = "k-factor";
                } else if (cboFunc.Text.Contains("PV")) {
                    lblCountF.Text = cboFunc.Text + " factor";
                } else {
                    lblCountF.Text = cboFunc.Text + " count";
                }
                // The stored factor is converted back to form units by get_OC_factor and shown in
                // the field's decimal format.
                txtFact.Text = get_OC_factor(whichOC).ToString(formatDP(txtFact));

                if (cboFunc.Text == "test") {
                    lblCountU.Visible = true;
                    lblCountU.Text = "Hz";
                } else if (cboFunc.Text == "PV2") {
                    lblCountU.Visible = true;
                    lblCountU.Text = ScrnSup.PV2Units;
                } else if (cboFunc.Text == "rate" || cboFunc.Text == "PV1") {
                    lblCountU.Visible = true;
                    lblCountU.Text = ScrnSup.PV1Units;
                } else if (cboFunc.Text == "total") {
                    lblCountU.Visible = true;
                    lblCountU.Text = "pulses/" + ScrnSup.TotalUnits;
                } else if (cboFunc.Text == "grand total") {
                    lblCountU.Visible = true;
                    lblCountU.Text = "pulses/" + ScrnSup.GTotalUnits;
                }
            }
            break;
        case 2: // alarm pulse
            locFuncIndex = cbo_selects_wrapper(ScrnSup.POutFuncAlarm, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap,
                                               cboFunc, pulseMode, whichOC);
            // Alarm pulse uses the device alarm mode directly and does not reset it to off.
            locAlarmIndex = cbo_selects_wrapper(ScrnSup.POutAlarmType, ScrnSup.POut1AlarmMap, ScrnSup.POut2AlarmMap,
                                                cboAlarm, alarmMode, whichOC);
            lblFunc.Text = "alarm function";
            lblFunc.Visible = true;
            cboAlarm.Top = (int)(66 * HeightFactor);
            cboAlarm.Left = (int)(279 * WidthFactor);
            cboAlarm.Visible = true;

            panFlags.Top = (int)(370 * HeightFactor);
            panFlags.Left = (int)(290 * WidthFactor);
            panFlags.Visible = true;
            
            lblDelay.Text = "on delay";
            lblOffDelay.Visible = true;
            txtOffDelay.Visible = true;
            lblOffDelayU.Visible = true;
            // Since && binds tighter than ||, each product is tested against its own threshold:
            // alarm indexes below 4 on most products, or below 3 on Beltara, use setpoint alarms
            // with the alarm, delay and reset action panels.
            if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && locAlarmIndex < 4 || ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && locAlarmIndex < 3) {
                panAlarm.Top = (int)(155 * HeightFactor);
                panAlarm.Left = (int)(290 * WidthFactor);
                panAlarm.Visible = true;
                panDelay.Top = (int)(260 * HeightFactor);
                panDelay.Left = (int)(290 * WidthFactor);
                panDelay.Visible = true;
                panResetAct.Top = (int)(99 * HeightFactor);
                panResetAct.Left = (int)(290 * WidthFactor);
                panResetAct.Visible = true;
                // Only the lower indexes (below 2, or below 1 on Beltara) also show the reset
                // point. For example, index 1 on a non-Beltara product shows it, but index 3 does
                // not.
                if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && locAlarmIndex < 2 || ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && locAlarmIndex < 1) {
                    lblReset.Visible = true;
                    txtResetpoint.Visible = true;
                    lblResetU.Visible = true;
                }
                // The alarm's source comes from its combo box name and is set before the setpoints
                // are formatted, so their decimal places and units follow that source.
                locSource = get_source_from_name(cboAlarm.Text);
                if (whichOC) {
                    ScrnSup.OC1Src = locSource;
                    txtSetpoint.Text = ScrnSup.CF_OC1Setpoint.ToString(formatDP(txtSetpoint));
                    txtResetpoint.Text = ScrnSup.CF_OC1Resetpoint.ToString(formatDP(txtResetpoint));
                } else {
                    ScrnSup.OC2Src = locSource;
                    txtSetpoint.Text = ScrnSup.CF_OC2Setpoint.ToString(formatDP(txtSetpoint));
                    txtResetpoint.Text = ScrnSup.CF_OC2Resetpoint.ToString(formatDP(txtResetpoint));
                }
                lblSetU.Text = ScrnSup.get_units(locSource);
                lblResetU.Text = ScrnSup.get_units(locSource);
            } else if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara && locAlarmIndex == 4 || ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && locAlarmIndex == 3) {
                panDelay.Visible = true;
                panDelay.Top = (int)(210 * HeightFactor);
                panDelay.Left = (int)(290 * WidthFactor);
                panResetAct.Top = (int)(99 * HeightFactor);
                panResetAct.Left = (int)(290 * WidthFactor);
                panResetAct.Visible = true;
            } else if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && locAlarmIndex == 4) {
                panClock.Top = (int)(100 * HeightFactor);
                panClock.Left = (int)(93 * WidthFactor);
                panClock.Visible = true;
            } else if (ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara && locAlarmIndex == 5) {
                panInterval.Top = (int)(100 * HeightFactor);
                panInterval.Left = (int)(290 * WidthFactor);
                panInterval.Visible = true;
            }
            break;
        case 3: // timer pulse
            locFuncIndex = cbo_selects_wrapper(ScrnSup.POutFuncTimer, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap,
                                               cboFunc, pulseMode, whichOC);
            // Timer pulse shows the function combo box and the timer panel with both its on-time
            // and off-time sub-panels.
            set_alaram_mode_off(whichOC, true);
            lblFunc.Text = "timer function";
            // so that cboFunc will be show up
            lblFunc.Visible = true;
            cboFunc.Top = (int)(66 * HeightFactor);
            cboFunc.Left = (int)(279 * WidthFactor);
            cboFunc.Visible = true;
            panTimer.Top = (int)(99 * HeightFactor);
            panTimer.Left = (int)(290 * WidthFactor);
            panTimer.Visible = true;
            panTOn.Visible = true;
            panTOn.Top = (int)(56 * HeightFactor);
            panTOff.Visible = true;
            break;
        case 4: // timer out pulse
            // Timer out shows only the on-time sub-panel, at the top of a timer panel moved left,
            // and keeps the function combo box hidden.
            locFuncIndex = cbo_selects_wrapper(ScrnSup.POutFuncTReset, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap,
                                               cboFunc, pulseMode, whichOC);
            set_alaram_mode_off(whichOC, true);
            panTimer.Top = (int)(99 * HeightFactor);
            panTimer.Left = (int)(39 * WidthFactor);
            panTimer.Visible = true;
            panTOn.Visible = true;
            panTOn.Top = (int)(1 * HeightFactor);
            break;
        case 5: // stop watch pulse
            // Stopwatch shows no extra panel; only the function list is refilled and the alarm is
            // turned off.
            locFuncIndex = cbo_selects_wrapper(ScrnSup.POutFuncStopW, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap,
                                               cboFunc, pulseMode, whichOC);
            set_alaram_mode_off(whichOC, true);
            break;
        case 6: // manual pulse
            locFuncIndex = cbo_selects_wrapper(ScrnSup.POutFuncManual, ScrnSup.POut1FuncMap, ScrnSup.POut2FuncMap,
                                               cboFunc, pulseMode, whichOC);
            set_alaram_mode_off(whichOC, true);
            panManual.Top = (int)(104 * HeightFactor);
            panManual.Left = (int)(52 * WidthFactor);
            panManual.Visible = true;
            if (whichOC) {
                // Bit 0 of the output's state bits sets the manual on/off radio buttons, so
                // exactly one of the pair is checked.
                radPOutManOn1.Checked = Convert.ToBoolean((ScrnSup.PL_OC1Bits & 0x01));
                radPOutManOff1.Checked = !(Convert.ToBoolean((ScrnSup.PL_OC1Bits & 0x01)));
            } else {
                radPOutManOn2.Checked = Convert.ToBoolean((ScrnSup.PL_OC2Bits & 0x01));
                radPOutManOff2.Checked = !(Convert.ToBoolean((ScrnSup.PL_OC2Bits & 0x01)));
            }
            break;
        }
        // Selections are applied only when loading from the device; otherwise the user's current
        // function and alarm choices stay as they are.
        if (findType) {
            if (whichOC) {
                cboFunc.SelectedIndex = find_cbo_value(ScrnSup.POut1FuncMap, locFuncIndex);
                cboAlarm.SelectedIndex = find_cbo_value(ScrnSup.POut1AlarmMap, locAlarmIndex);
            } else {
                cboFunc.SelectedIndex = find_cbo_value(ScrnSup.POut2FuncMap, locFuncIndex);
                cboAlarm.SelectedIndex = find_cbo_value(ScrnSup.POut2AlarmMap, locAlarmIndex);
            }
        }
        // ret_value is never changed after it is declared, so callers always receive false.
        return ret_value;
    }
}
}
