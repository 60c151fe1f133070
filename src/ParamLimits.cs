/*
 * Holds a table of input rules, one ParamLimitsTable row per named field, kept in a single array
 * that ends with a row named "done". Each row pairs the name with two type strings, a
 * signal-source string, a high and a low limit, a maximum length and a feet-and-inch flag. Rows
 * are built once through the constructor and are read-only afterwards. Numeric rows give a range
 * and a length. Rows with an empty type leave both limits at 0 and set only MaxLength: 8, 20 or
 * 32, or 0 for "done".
 */
namespace MeterView_XL
{
    /// <summary>
    /// One row of the table. All eight properties are get-only and assigned once in the
    /// constructor. Because rows are class instances, they are shared by reference: every holder of
    /// a row sees the same values, and an array slot left unset holds null.
    /// </summary>
    public class ParamLimitsTable
    {
        /// <summary>
        /// Row key. No two rows in Limits share a name, and the final row is "done".
        /// </summary>
        public string Name { get; }
        /// <summary>
        /// Type tag as a string; the table uses "", "float", "double", "int", "none" and "dgvText".
        /// </summary>
        public string ScreenType { get; }
        /// <summary>
        /// Equal to ScreenType in every row except txtBypass, where ScreenType is "float" and
        /// SourceType is "U16". Code that reads one property where the other is meant behaves the
        /// same for every row except txtBypass.
        /// </summary>
        public string SourceType { get; }
        /// <summary>
        /// Always a string, not a number: either a digit ("0", "1", "3", "6" or "7") or a name such
        /// as "RHTSrc", "OC1Src", "Rly1Src", "Samp1Src", "BatchLimit", "TotalSrc" or "cutoffSrc".
        /// The closing "done" row uses "" instead.
        /// </summary>
        public string SigSrc { get; }
        /// <summary>
        /// Upper bound of the range. It is 0 together with LowLimit in the text rows and in the set
        /// and reset rows whose SigSrc is OC1Src, OC2Src, Rly1Src or Rly2Src. Examples: txtLowGate
        /// spans 1 to 99, txtHighGate 2 to 9999, and txtScaleExpo 0 to 1.9999999.
        /// </summary>
        public double HighLimit { get; }
        /// <summary>
        /// No row has LowLimit above HighLimit. Most rows use 0. currentTextBox, currentPV2TextBox
        /// and txtmAOutOutput1/2 use 1, while txtMCmAValue uses 0 with the same high of 23.
        /// </summary>
        public double LowLimit { get; }
        /// <summary>
        /// Character cap, set apart from the range. In some rows it matches the digit count of
        /// HighLimit (99 → 2, 9999 → 4, 199 → 3), but not in all. txtPOutTimerOn1 allows 359999
        /// with a cap of 8, and txtRly1SampleTime allows 9999 with 10, so one cannot be derived
        /// from the other.
        /// </summary>
        public int MaxLength { get; }
        /// <summary>
        /// True only for dgvPV1TextBox, dgvPV2TextBox and currentPV2S1TextBox, all of type
        /// "dgvText". currentTextBox133 is also "dgvText" but has false.
        /// </summary>
        public bool UseFeetInch { get; }

        /// <summary>
        /// Arguments are positional in property order, so the high limit comes before the low. The
        /// constructor checks nothing, so a new row with the two swapped is built with LowLimit
        /// above HighLimit and no error.
        /// </summary>
        public ParamLimitsTable(string name, string screenType, string sourceType, string sigSrc, double highLimit, double lowLimit, int maxLength, bool useFeetInch)
        {
            Name = name;
            ScreenType = screenType;
            SourceType = sourceType;
            SigSrc = sigSrc;
            HighLimit = highLimit;
            LowLimit = lowLimit;
            MaxLength = maxLength;
            UseFeetInch = useFeetInch;
        }

        /// <summary>
        /// Nested delegate type for a parameterless method that returns a byte; outside this class
        /// it is named ParamLimitsTable.getDP.
        /// </summary>
        public delegate byte getDP();
    }

    /// <summary>
    /// Limits is a public, non-readonly instance field. Each ParamLimits therefore gets its own
    /// array, and callers can replace the array or overwrite its slots, though not edit the rows
    /// themselves.
    /// </summary>
    public class ParamLimits
    {
        /// <summary>
        /// Rows are kept in table order with "done" last, carrying empty strings and zeros. Paired
        /// fields sit side by side and take their SigSrc by suffix: txtPOutSet1 and txtPOutReset1
        /// use OC1Src, the 2 rows use OC2Src, and relay rows use Rly1Src or Rly2Src. Float rows
        /// with SigSrc "6" share a high of 9999999, a low of 0 and a cap of 10, except
        /// txtPOutCount1/2, which use 999999.9 and 13.
        /// </summary>
        public ParamLimitsTable[] Limits = { 
            new ParamLimitsTable("LabelEditField",      "",         "",         "0", 0,             0,          20, false),
            new ParamLimitsTable("txtMCmAValue",        "float",    "float",    "3", 23,            0,          6,  false),
            new ParamLimitsTable("dgvPV1TextBox",       "dgvText",  "dgvText",  "0", 0d,            0d,         13, true),
            new ParamLimitsTable("dgvPV2TextBox",       "dgvText",  "dgvText",  "0", 0d,            0d,         13, true),
            new ParamLimitsTable("currentTextBox",      "float",    "float",    "3", 23,            1,          6,  false),
            new ParamLimitsTable("currentTextBox133",   "dgvText",  "dgvText",  "0", 0d,            0d,         13, false),
            new ParamLimitsTable("currentPV2TextBox",   "float",    "float",    "3", 23,            1,          6,  false),
            new ParamLimitsTable("currentPV2S1TextBox", "dgvText",  "dgvText",  "0", 0d,            0d,         13, true),
            new ParamLimitsTable("txtScaleExpo",        "float",    "float",    "7", 1.9999999,     0,          10, false),
            new ParamLimitsTable("txtRHTDiameter",      "float",    "float",    "RHTSrc", 999999,   0,          8,  false),
            new ParamLimitsTable("txtRHTLength",        "float",    "float",    "RHTSrc", 999999,   0,          8,  false),
            new ParamLimitsTable("txtKFactor",          "float",    "float",    "6", 9999999,       0,          10, false),
            new ParamLimitsTable("txtLowGate",          "int",      "int",      "0", 99,            1,          2,  false),
            new ParamLimitsTable("txtHighGate",         "int",      "int",      "0", 9999,          2,          4,  false),
            new ParamLimitsTable("txtTopCustTag",       "",         "",         "0", 0d,            0d,         8,  false),
            new ParamLimitsTable("txtBotCustTag",       "",         "",         "0", 0d,            0d,         8,  false),
            new ParamLimitsTable("txtDispRateName",     "",         "",         "0", 0d,            0d,         8,  false),
            new ParamLimitsTable("txtDispPV2Name",      "",         "",         "0", 0d,            0d,         8,  false),
            new ParamLimitsTable("txtUnitName",         "",         "",         "0", 0d,            0d,         8,  false),
            new ParamLimitsTable("txtPV2UnitName",      "",         "",         "0", 0d,            0d,         8,  false),
            new ParamLimitsTable("txtDispTotalName",    "",         "",         "0", 0d,            0d,         8,  false),
            new ParamLimitsTable("txtDispGTotalName",   "",         "",         "0", 0d,            0d,         8,  false),
            new ParamLimitsTable("txtDispRateConvFactor","float",   "float",    "6", 9999999,       0,          10, false),
            new ParamLimitsTable("txtPV2DispRateConvFactor","float","float",    "6", 9999999,       0,          10, false),
            new ParamLimitsTable("txtDispTotalConvFactor","float",  "float",    "6", 9999999,       0,          10, false),
            new ParamLimitsTable("txtDispGTotalConvFactor","float", "float",    "6", 9999999,       0,          10, false),
            new ParamLimitsTable("txtBGScale0",         "none",     "none",     "0", 100,           0,          10, false),
            new ParamLimitsTable("txtBGScale100",       "none",     "none",     "0", 10000,         0,          10, false),
            new ParamLimitsTable("txtPOutCount1",       "float",    "float",    "6", 999999.9,      0,          13, false),
            new ParamLimitsTable("txtPOutCount2",       "float",    "float",    "6", 999999.9,      0,          13, false),
            new ParamLimitsTable("txtPOutSet1",         "double",   "double",   "OC1Src", 0,        0,          8,  false),
            new ParamLimitsTable("txtPOutSet2",         "double",   "double",   "OC2Src", 0,        0,          8,  false),
            new ParamLimitsTable("txtPOutReset1",       "double",   "double",   "OC1Src", 0,        0,          8,  false),
            new ParamLimitsTable("txtPOutReset2",       "double",   "double",   "OC2Src", 0,        0,          8,  false),
            new ParamLimitsTable("txtPOutOnDelay1",     "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtPOutOffDelay1",    "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtPOutOnDelay2",     "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtPOutOffDelay2",    "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtPOutTimerOn1",     "int",      "int",      "0", 359999,        0,          8,  false),
            new ParamLimitsTable("txtPOutTimerOff1",    "int",      "int",      "0", 359999,        0,          8,  false),
            new ParamLimitsTable("txtPOutTimerOn2",     "int",      "int",      "0", 359999,        0,          8,  false),
            new ParamLimitsTable("txtPOutTimerOff2",    "int",      "int",      "0", 359999,        0,          8,  false),
            new ParamLimitsTable("txtPOutMessage1",     "",         "",         "0", 0d,            0,          8,  false),
            new ParamLimitsTable("txtPOutMessage2",     "",         "",         "0", 0d,            0,          8,  false),
            new ParamLimitsTable("txtPOutTotResetTime1","int",      "int",      "0", 359999,        0,          8,   false),
            new ParamLimitsTable("txtPOutTotResetTime2","int",      "int",      "0", 359999,        0,          8,   false),
            new ParamLimitsTable("txtROutSet1",         "double",   "double",   "Rly1Src", 0,       0,          10,  false),
            new ParamLimitsTable("txtROutSet2",         "double",   "double",   "Rly2Src", 0,       0,          10,  false),
            new ParamLimitsTable("txtROutReset1",       "double",   "double",   "Rly1Src", 0,       0,          10,  false),
            new ParamLimitsTable("txtROutReset2",       "double",   "double",   "Rly2Src", 0,       0,          10,  false),
            new ParamLimitsTable("txtRly1SampleCount",     "double", "double", "Samp1Src", 99999999,  0,          10,  false),
            new ParamLimitsTable("txtRly2SampleCount",     "double", "double", "Samp2Src", 99999999,  0,          10,  false),
            new ParamLimitsTable("txtRly1SampleTime",        "int",  "int",  "0", 9999,          0,          10,  false),
            new ParamLimitsTable("txtRly2SampleTime",        "int",  "int",  "0", 9999,          0,          10,  false),
            new ParamLimitsTable("txtROutOnDelay1",     "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtROutOffDelay1",    "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtROutOnDelay2",     "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtROutOffDelay2",    "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtROutTimerOn1",     "int",      "int",      "0", 359999,        0,          8,  false),
            new ParamLimitsTable("txtROutTimerOn2",     "int",      "int",      "0", 359999,        0,          8,  false),
            new ParamLimitsTable("txtROutTimerOff1",    "int",      "int",      "0", 359999,        0,          8,  false),
            new ParamLimitsTable("txtROutTimerOff2",    "int",      "int",      "0", 359999,        0,          8,  false),
            new ParamLimitsTable("txtROutAltTime1",     "int",      "int",      "0", 1000,          0,          10, false),
            new ParamLimitsTable("txtRlyPreset1",       "double",   "double",   "BatchLimit", 99999999,0,       10, false),
            new ParamLimitsTable("txtRlyPreclose2",     "double",   "double",   "BatchLimit", 99999999,0,       10, false),
            new ParamLimitsTable("txtRlyMaxPreset1",    "double",   "double",   "TotalSrc", 99999999,0,         10, false),
            new ParamLimitsTable("txtBatchDelay1",      "int",      "int",      "0", 359999,        0,          8,  false),      
            new ParamLimitsTable("txtROutMessage1",     "",         "",         "0", 0d,            0,          8,  false),
            new ParamLimitsTable("txtROutMessage2",     "",         "",         "0", 0d,            0,          8,  false),      
            new ParamLimitsTable("txtAlarmDuration1",   "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtAlarmDuration2",   "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtAlarmDuration3",   "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtAlarmDuration4",   "int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtIntervalDuration1","int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtIntervalDuration2","int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtIntervalDuration3","int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtIntervalDuration4","int",      "int",      "0", 9999,          0,          4,  false),
            new ParamLimitsTable("txtmAOutDisp1",       "none",     "none",     "0", 99999999,      0,          10, false),      
            new ParamLimitsTable("txtmAOutDisp2",       "none",     "none",     "0", 99999999,      0,          10, false),      
            new ParamLimitsTable("txtmAOutOutput1",     "float",    "float",    "3", 23,            1,          6,  false),
            new ParamLimitsTable("txtmAOutOutput2",     "float",    "float",    "3", 23,            1,          6,  false),
            new ParamLimitsTable("txtCutoff",           "float",    "float",    "cutoffSrc", 99999999, 0,        8,  false),
            new ParamLimitsTable("txtBypass",           "float",    "U16",      "1", 99.9,          0,          4,  false),
            new ParamLimitsTable("txtInitialTotal",     "none",     "none",     "0", 99999999,      0,          13, false),      
            new ParamLimitsTable("txtInitialGTotal",    "none",     "none",     "0", 99999999,      0,          13, false),      
            new ParamLimitsTable("txtSystemTag",        "",         "",         "0", 0d,            0,          8,  false),
            new ParamLimitsTable("txtXmitDelay",        "int",      "int",      "0", 199,           0,          3,  false),
            new ParamLimitsTable("txtModbusTag",        "",         "",         "0", 0d,            0,          32,  false),
            new ParamLimitsTable("txtSerModbusTag",     "",         "",         "0", 0d,            0,          32,  false),
            new ParamLimitsTable("txtSerXmitDelay",     "int",      "int",      "0", 199,           0,          3,  false),
            new ParamLimitsTable("done",                "",         "",         "", 0,              0,          0,  false)
        };
    }
}
