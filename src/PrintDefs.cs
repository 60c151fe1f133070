/*
 * Defines one fixed table of rows that lays out the meter's settings under section headings. Each
 * row has columns for a sequencing directive, a caption, a control name, a units source, an
 * inclusion condition and a format token. The rows before the single "$endprint" row form the main
 * sequence. After it come named blocks, each opened by a row whose first column is the bare block
 * name and closed by a "$endsub" row. A "$subr Name" row in the main sequence refers to the block
 * opened by Name. No code here walks the rows or tests the conditions; the class only supplies the
 * data.
 */
namespace MeterView_XL
{
    /// <summary>
    /// Holds nothing but the PrintDetails row type and the printMacros table. Because printMacros
    /// is an instance field with an initializer, every new PrintDefs builds its own complete array.
    /// Two instances therefore never share rows, and replacing a slot in one leaves the other
    /// unchanged. The field is public and not readonly, so any holder of an instance can also swap
    /// in a whole different array.
    /// </summary>
    public class PrintDefs
    {
        /// <summary>
        /// One row of the table: six strings set once by the constructor and only read afterward.
        /// As a value type, an element read out of printMacros is a copy. The properties have no
        /// setters, so a row can change only by storing a whole new PrintDetails into its array
        /// slot. A default PrintDetails, such as each slot of a freshly allocated PrintDetails
        /// array, has all six properties null. Every row written in the table passes "" for its
        /// unused columns instead.
        /// </summary>
        public struct PrintDetails
        {
            /// <summary>
            /// Sequencing column, titled "switch name" in the table's header comment, and empty on
            /// ordinary rows. "$subr Name" refers to the block opened by a later row whose SeqCtrl
            /// is exactly Name. For example, "$subr RS485" matches the row "RS485", whose block
            /// runs through "$endsub RS485" and holds an LF0 row, the "-- RS485 --" heading and
            /// five settings. "$endprint" appears on one row and closes the main sequence. Some
            /// names sit on rows that also carry a caption and control: "OCMessage", "RMessage",
            /// "SkipRlyReset" and "SkipOCReset". No block in the table opens with these names.
            /// </summary>
            public string SeqCtrl
            {
                // Getter-only auto-property, so the constructor is the only place that can assign
                // it. The value read back is whatever was passed when the row was built, and the
                // same holds for the other five properties.
                get;
            }
            /// <summary>
            /// Caption for the row. Section headings are captions wrapped in "-- ... --", such as
            /// "-- Input --", and all but one have an empty ControlName. The exception is "-- meter
            /// log --", which names "LogSetup" and carries the SFT133 condition. Captions are empty
            /// on LF0 rows and on the "$subr", "$endsub", "$endprint" and block-opening rows. The
            /// same caption repeats across blocks: "relay 1 output type" is the first setting in
            /// R1Disable, R1Alarm, R1Pump, R1Timer and others. Each copy is separate text, so
            /// editing one leaves the rest as they were.
            /// </summary>
            public string Label
            {
                // Captions are not unique even inside one block. In OC1Pulse, "OC1 k-factor"
                // appears twice, once with cboPOutFunction1=total and once with
                // cboPOutFunction1=grand total. Only the Condition column tells those two rows
                // apart.
                get;
            }
            /// <summary>
            /// Name of the control whose value the row stands for, kept as a plain string, so
            /// nothing checks at compile time that such a control exists. Several rows can share
            /// one control. In OC1Pulse, four rows all name txtPOutCount1, with conditions
            /// cboPOutFunction1=rate, =total, =grand total and =test. Their captions are "OC1
            /// factor", "OC1 k-factor" twice and "OC1 test count", and the units are empty for rate
            /// but lblOC1CountU for the other three. Not every value follows the prefix style of
            /// the rest: "spec1", "LogSetup" and "OutputClock_TotR" also appear.
            /// </summary>
            public string ControlName
            {
                // Returns the stored string unchanged. A null given to the constructor comes back
                // as null, since nothing here replaces it with an empty string.
                get;
            }
            /// <summary>
            /// Units source for the row, mixing two kinds of value. One is the literal "sec", used
            /// on delays, on and off times, the alternation time, the batch delay and sample times.
            /// The other is a name beginning with "lbl", such as lblKFactUnits or lblROutSetU1.
            /// Nothing in the struct records which kind a given value is. Rows with no units,
            /// including every heading and LF0 row, hold "". In the main sequence, only the
            /// k-factor row in the input section has a units value.
            /// </summary>
            public string UnitsLabel
            {
                // Sample rows show both kinds side by side: in R1Sample, "relay 1 sample count"
                // uses lblRly1SCU while the next row, "relay 1 sample time", uses the literal
                // "sec".
                get;
            }
            /// <summary>
            /// Inclusion test text, in several forms. It may be empty, or "control=value", where
            /// the value may contain spaces, as in "cboPOutType1=total reset". It may be
            /// "control!=value", as in "cboROutAlarm1!=digital input". "panUnitName=_Visible" and
            /// "panPV2RHT!=_Visible" compare against the token _Visible. The table also holds a
            /// bare name, "panBarGraph", and the bare tokens "SFT133" and, once, "SFT125". Since
            /// "!=" contains "=", text split at its first "=" leaves "!" on the control name. In
            /// the Battery block, two "safe touch" rows for chkSafeTouch differ only here, one with
            /// SFT133 and one with SFT125.
            /// </summary>
            public string Condition
            {
                // A row can be gated by the very control it names. The "dual scale" row names
                // radDualScaleEnable and carries radDualScaleEnable=true, the same condition as
                // "$subr PV2Scale". Likewise, the PV2 RHT diameter and length rows test
                // panPV2RHT=_Visible, while "PV2 scale points" tests the opposite,
                // panPV2RHT!=_Visible.
                get;
            }
            /// <summary>
            /// Format token column, titled "specF" in the header comment. The only non-empty value
            /// in the table is "LF0", and every LF0 row leaves the other five columns empty. LF0
            /// rows stand between and inside sections of the main sequence, such as after "dual
            /// scale" in the input section. They are also the first row inside many blocks,
            /// including RS485, Battery, BarGraph, TotalSet, PV1Disp and PV1Scale. Blocks such as
            /// R1Alarm, R1Pump and OC1Pulse contain none.
            /// </summary>
            public string SpecFormat
            {
                get;
            }


            /// <summary>
            /// Copies its six arguments into the properties in the same order as the table columns:
            /// SeqCtrl, Label, ControlName, UnitsLabel, Condition, SpecFormat. All six are strings
            /// passed by position, so two swapped arguments still compile. A condition typed into
            /// the units slot, for instance, would simply be stored as a units value. No argument
            /// is checked, trimmed or defaulted, so each row keeps exactly the text written in the
            /// table.
            /// </summary>
            public PrintDetails(string sctrl, string label, string cntrlName, string units, string cond, string specF)
            {
                // The first argument lands in SeqCtrl, so a directive and its name travel as one
                // string, such as "$subr PV1Scale" with the space kept inside it. The block that
                // reference names opens with the row whose SeqCtrl is "PV1Scale".
                SeqCtrl = sctrl;
                // Headings also arrive through this slot. A row such as "-- mA Output --" is built
                // by this same constructor, with empty control, units and condition arguments.
                Label = label;
                // One row's control can be another row's test. In the PV1Scale block,
                // cboUnitsFamily is the control of "PV1 units family" and also appears in the
                // cboUnitsFamily=vol rate condition on "PV1 time base". The PV1Disp and RateDisp
                // time-base rows test that same control.
                ControlName = cntrlName;
                // Blocks reuse the same control and units pairs. In R1Pump, the "relay 1 pump on"
                // and "relay 1 pump off" rows name txtROutSet1 with lblROutSetU1 and txtROutReset1
                // with lblROutResetU1. These are the same pairs that R1Alarm uses for its set and
                // reset points.
                UnitsLabel = units;
                // Output-type runs in the main sequence pair each reference with one value of the
                // type control. For OC1, these are disable, pulse, alarm, timer, total reset and
                // manual. The reference name need not match the value: "$subr OC1Total" tests
                // "total reset", and "$subr R1Pump" tests "pump control". Stopwatch gets no block;
                // a direct "OC1 output type" row with cboPOutType1=stopwatch sits between the
                // OC1Total and OC1Manual references. OC2 and both relays follow the same pattern.
                Condition = cond;
                // None of the six assignments reads another property, so their order within the
                // constructor has no effect on the stored row.
                SpecFormat = specF;
            }
        }

        /// <summary>
        /// The whole table in array order, which is the only ordering the rows carry, since no row
        /// holds an index. Up to "$endprint", the main sequence runs under the Input, Display, Open
        /// Collector, Relay, mA Output and Advanced headings. It then covers the function keys,
        /// digital input and meter log rows, and the Battery and RS485 references. After it come
        /// the blocks, from RS485, Battery, BarGraph and TotalSet through PV1Scale and PV2Scale. A
        /// block is tied to its "$subr" row only by matching name text, so renaming one side means
        /// renaming the other.
        /// </summary>
        public PrintDetails[] printMacros = new PrintDetails[]
        {
            // switch name                              ctrl label                                              controlname units   condition           specF   
            new PrintDetails( "",                       "-- Input --",                                          "",     "",     "",                 "" ),
            new PrintDetails( "",                       "input",                                                "cboInputType",     "",     "",     "" ),
            new PrintDetails( "",                       "low gate",                                             "txtLowGate",       "",     "SFT133",   "" ),
            new PrintDetails( "",                       "high gate",                                            "txtHighGate",      "",     "SFT133",   "" ),
            new PrintDetails( "",                       "total",                                                "radTotalEnable",   "",     "",         "" ),
            new PrintDetails( "",                       "dual scale",                                           "radDualScaleEnable",   "",     "radDualScaleEnable=true",   "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",                 "LF0" ),
            new PrintDetails( "",                       "k-factor",                                             "txtKFactor",       "lblKFactUnits",    "SFT133",   "" ),
            new PrintDetails( "$subr PV1Scale",         "",                                                     "",     "",     "",    "" ),
            new PrintDetails( "$subr PV2Scale",         "",                                                     "",     "",     "radDualScaleEnable=true",    "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",                 "LF0" ),

            new PrintDetails( "",                       "-- Display --",                                        "",     "",     "",    "" ),
            new PrintDetails( "",                       "top display",                                          "cboUpperDisp", "",     "",     "" ),
            new PrintDetails( "",                       "lower display",                                        "cboLowerDisp", "",     "",     "" ),
            new PrintDetails( "",                       "custom tag",                                           "txtTopCustTag",    "",     "",     "" ),
            new PrintDetails( "",                       "tag time",                                             "cboTopTT1",        "",     "",     "" ),
            new PrintDetails( "",                       "units time",                                           "cboTopTT2",        "",     "",     "" ),
            new PrintDetails( "",                       "commas",                                               "radCommasOn",      "",     "",     "" ),
            new PrintDetails( "$subr PV1Disp",          "",                                                     "",     "",     "radTotalEnable=false",     "" ),
            new PrintDetails( "$subr RateDisp",         "",                                                     "",     "",     "radTotalEnable=true",      "" ),
            new PrintDetails( "$subr PV2Disp",          "",                                                     "",     "",     "radDualScaleEnable=true",  "" ),
            new PrintDetails( "$subr TotalDisp",        "",                                                     "",     "",     "radTotalEnable=true",      "" ),
            new PrintDetails( "$subr GTotalDisp",       "",                                                     "",     "",     "radTotalEnable=true",      "" ),
            new PrintDetails( "$subr BarGraph",           "",                                                     "",     "",     "panBarGraph",            "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",                 "LF0" ),
            new PrintDetails( "",                       "backlight",                                            "cboBackLight",     "",     "",                 "" ),
            new PrintDetails( "",                       "LCD",                                                  "cboLCDOnTime",     "",     "",                 "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",                 "LF0" ),

            new PrintDetails( "",                       "-- Open Collector --",                                 "",     "",     "",    "" ),
            new PrintDetails( "$subr OC1Disable",       "",                                                     "",     "",     "cboPOutType1=disable",     "" ),
            new PrintDetails( "$subr OC1Pulse",         "",                                                     "",     "",     "cboPOutType1=pulse",       "" ),
            new PrintDetails( "$subr OC1Alarm",         "",                                                     "",     "",     "cboPOutType1=alarm",       "" ),
            new PrintDetails( "$subr OC1Timer",         "",                                                     "",     "",     "cboPOutType1=timer",       "" ),
            new PrintDetails( "$subr OC1Total",         "",                                                     "",     "",     "cboPOutType1=total reset", "" ),
            new PrintDetails( "",                      "OC1 output type",                                       "cboPOutType1",     "",     "cboPOutType1=stopwatch",   "" ),
            new PrintDetails( "$subr OC1Manual",        "",                                                     "",     "",     "cboPOutType1=manual",      "" ),
            new PrintDetails( "OCMessage",              "OC1 message enable",                                   "chkPOutMessage1",  "",     "",    "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",                 "LF0" ),

            new PrintDetails( "$subr OC2Disable",       "",                                                     "",     "",     "cboPOutType2=disable",     "" ),
            new PrintDetails( "$subr OC2Pulse",         "",                                                     "",     "",     "cboPOutType2=pulse",       "" ),
            new PrintDetails( "$subr OC2Alarm",         "",                                                     "",     "",     "cboPOutType2=alarm",       "" ),
            new PrintDetails( "$subr OC2Timer",         "",                                                     "",     "",     "cboPOutType2=timer",       "" ),
            new PrintDetails( "$subr OC2Total",         "",                                                     "",     "",     "cboPOutType2=total reset", "" ),
            new PrintDetails( "",                      "OC2 output type",                                       "cboPOutType2",     "",     "cboPOutType2=stopwatch",   "" ),
            new PrintDetails( "$subr OC2Manual",        "",                                                     "",     "",     "cboPOutType2=manual",      "" ),
            new PrintDetails( "OCMessage",              "OC2 message enable",                                   "chkPOutMessage2",  "",     "",    "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",                 "LF0" ),

            new PrintDetails( "",                       "-- Relay --",                                          "",     "",     "",    "" ),
            new PrintDetails( "$subr R1Disable",        "",                                                     "",     "",     "cboROutType1=disable",     "" ),
            new PrintDetails( "$subr R1Alarm",          "",                                                     "",     "",     "cboROutType1=alarm",       "" ),
            new PrintDetails( "$subr R1Sample",         "",                                                     "",     "",     "cboROutType1=sample",      "" ),
            new PrintDetails( "$subr R1Pump",           "",                                                     "",     "",     "cboROutType1=pump control", "" ),
            new PrintDetails( "$subr R1Timer",          "",                                                     "",     "",     "cboROutType1=timer",        "" ),
            new PrintDetails( "$subr R1Batch",          "",                                                     "",     "",     "cboROutType1=batch",        "" ),
            new PrintDetails( "",                       "relay 1 output type",                                  "cboROutType1",     "",     "cboROutType1=stopwatch",    "" ),
            new PrintDetails( "$subr R1Manual",         "",                                                     "",     "",     "cboROutType1=manual",       "" ),
            new PrintDetails( "RMessage",              "relay 1 message enable",                               "chkROutMessage1",  "",     "",    "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",                 "LF0" ),

            new PrintDetails( "$subr R2Disable",        "",                                                     "",     "",     "cboROutType2=disable",     "" ),
            new PrintDetails( "$subr R2Alarm",          "",                                                     "",     "",     "cboROutType2=alarm",       "" ),
            new PrintDetails( "$subr R2Sample",         "",                                                     "",     "",     "cboROutType2=sample",      "" ),
            new PrintDetails( "$subr R2Pump",           "",                                                     "",     "",     "cboROutType2=pump control", "" ),
            new PrintDetails( "$subr R2Timer",          "",                                                     "",     "",     "cboROutType2=timer",        "" ),
            new PrintDetails( "$subr R2Batch",          "",                                                     "",     "",     "cboROutType2=batch",        "" ),
            new PrintDetails( "",                       "relay 2 output type",                                  "cboROutType2",     "",     "cboROutType2=stopwatch",    "" ),
            new PrintDetails( "$subr R2Manual",         "",                                                     "",     "",     "cboROutType2=manual",       "" ),
            new PrintDetails( "RMessage",              "relay 2 message enable",                               "chkROutMessage2",  "",     "",    "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",                 "LF0" ),

            new PrintDetails( "",                       "-- mA Output --",                                      "",     "",     "",    "" ),
            new PrintDetails( "",                       "analog output source",                                 "cbomAOutSource",   "",     "",     "" ),
            new PrintDetails( "",                       "analog output scale",                                  "spec1",            "",     "",     "" ),
            new PrintDetails( "",                       "analog output underrange",                             "cbomAUnderrange",  "",     "",     "" ),
            new PrintDetails( "",                       "analog output overrange",                              "cbomAOverrange",   "",     "",     "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",     "LF0" ),

            new PrintDetails( "",                       "-- Advanced --",                                       "",     "",     "",    "" ),
            new PrintDetails( "",                       "cutoff enable",                                        "radCutoffEnb",     "",     "",     "" ),
            new PrintDetails( "",                       "cutoff",                                               "txtCutoff",        "",     "",     "" ),
            new PrintDetails( "",                       "filter",                                               "cboFilter",     "",     "",     "" ),
            new PrintDetails( "",                       "bypass",                                               "txtbypass",     "",     "",     "" ),
            new PrintDetails( "$subr TotalSet",        "",                                                     "",     "",     "radTotalEnable=true",     "" ),
            new PrintDetails( "",                       "",                                                     "",     "",     "",     "LF0" ),

            new PrintDetails( "",                       "function key 1",                                       "cboFkey1",     "",     "",     "" ),
            new PrintDetails( "",                       "function key 2",                                       "cboFkey2",     "",     "",     "" ),
            new PrintDetails( "",                       "function key 3",                                       "cboFkey3",     "",     "",     "" ),
            new PrintDetails( "",                       "digital input",                                        "cboDigInput",     "",     "",     "" ),
            new PrintDetails( "",                       "-- meter log --",                                      "LogSetup", "",     "SFT133",    "" ),
            new PrintDetails( "$subr Battery",          "",                                 "",     "",     "",     "" ),
            new PrintDetails( "$subr RS485",            "",                                 "",     "",     "SFT133",     "" ),
            new PrintDetails( "$endprint",               "",                                 "",     "",     "",     "" ),

            new PrintDetails( "RS485",            "",                   "",     "",     "",     "" ),
            new PrintDetails( "",                       "",                            "",     "",     "",     "LF0" ),
            new PrintDetails( "",                       "-- RS485 --",                            "",     "",     "SFT133",     "" ),
            new PrintDetails( "",                       "Modbus tag",                   "txtModbusTag", "",     "",     "" ),
            new PrintDetails( "",                       "slave ID",                     "cboSlaveID",     "",     "",     "" ),
            new PrintDetails( "",                       "baud rate",                    "cboBaudRate",     "",     "",     "" ),
            new PrintDetails( "",                       "parity",                       "cboParity",     "",     "",     "" ),
            new PrintDetails( "",                       "transmit delay",               "txtXmitDelay",     "",     "",     "" ),
            new PrintDetails( "$endsub RS485",           "",               "",     "",     "",     "" ),
            new PrintDetails( "Battery",           "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "",                                 "",     "",     "",     "LF0" ),
            new PrintDetails( "",                       "-- battery --",                                 "",     "",     "SFT133",     "" ),
            new PrintDetails( "",                       "battery indicator",  "chkBatInd",    "",     "SFT133",     "" ),
            new PrintDetails( "",                       "safe touch",         "chkSafeTouch", "",     "SFT133",     "" ),
             new PrintDetails( "",                      "safe touch",         "chkSafeTouch", "",     "SFT125",     "" ),
           new PrintDetails( "",                        "sensor power",       "chkSensorPwr", "",     "SFT133",     "" ),
            new PrintDetails( "",                       "RS-485 on battery",  "radRS485Always","",    "SFT133",     "" ),
            new PrintDetails( "$endsub Battery",             "",                                 "",     "",     "",     "" ),
            new PrintDetails( "BarGraph",             "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "",                                 "",     "",     "",     "LF0" ),
            new PrintDetails( "",                       "bargraph source",                  "cboBGSource",     "",     "",     "" ),
            new PrintDetails( "",                       "bargraph 0%",                      "txtBGScale0",     "",     "",     "" ),
            new PrintDetails( "",                       "bargraph 100%",                    "txtBGScale100",     "",     "",     "" ),
            new PrintDetails( "$endsub BarGraph",             "",                                 "",     "",     "",     "" ),
            new PrintDetails( "TotalSet",             "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "",                                 "",     "",     "",     "LF0" ),
            new PrintDetails( "",                       "total reset enable",               "chkTotalResetEnb",     "",     "",     "" ),
            new PrintDetails( "",                       "total limit",                      "cboTotalLimit",     "",     "",     "" ),
            new PrintDetails( "",                       "total reset clock",                "OutputClock_TotR",     "",     "",     "" ),
            new PrintDetails( "",                       "grand total reset enable",         "radGTotalResetEnb",     "",     "",     "" ),
            new PrintDetails( "",                       "grand total limit",                "cboGTotalLimit",     "",     "",     "" ),
            new PrintDetails( "",                       "grand total reset clock",          "OutputClock_GTR",     "",     "",     "" ),
            new PrintDetails( "$endsub TotalSet",         "",                                 "",     "",     "",     "" ),

            new PrintDetails( "R1Disable",             "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 output type",              "cboROutType1",     "",     "",     "" ),
            new PrintDetails( "$endsub R1Disable",       "",                                 "",     "",     "",     "" ),

            new PrintDetails( "R2Disable",             "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 output type",              "cboROutType2",     "",     "",     "" ),
            new PrintDetails( "$endsub R2Disable",       "",                                 "",     "",     "",     "" ),

            new PrintDetails( "OC1AlarmClock",         "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 output type",                  "cboPOutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 source",                       "cboPOutAlarm1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 alarm clock",                  "OutputClock_OC1",     "",     "",     "" ),
            new PrintDetails( "$endsub OC1AlarmClock",   "",                                 "",     "",     "",     "" ),

            new PrintDetails( "OC2AlarmClock",         "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 output type",                  "cboPOutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 source",                       "cboPOutAlarm2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 alarm clock",                  "OutputClock_OC2",     "",     "",     "" ),
            new PrintDetails( "$endsub OC2AlarmClock",   "",                                 "",     "",     "",     "" ),

            new PrintDetails( "OC1AlarmInterval",       "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 output type",                  "cboPOutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 source",                       "cboPOutAlarm1",     "",     "",     "" ),
            new PrintDetails( "",                       "interval",                         "dtpOC1Interval1",     "",     "",     "" ),
            new PrintDetails( "",                       "interval duration",                "txtIntervalDuration1",     "",     "",     "" ),
            new PrintDetails( "$endsub OC1AlarmInterval", "",                               "",     "",     "",     "" ),

            new PrintDetails( "OC2AlarmInterval",        "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 output type",                  "cboPOutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 source",                       "cboPOutAlarm2",     "",     "",     "" ),
            new PrintDetails( "",                       "interval",                         "dtpOC2Interval2",     "",     "",     "" ),
            new PrintDetails( "",                       "interval duration",                "txtIntervalDuration2",     "",     "",     "" ),
            new PrintDetails( "$endsub OC2AlarmInterval", "",                               "",     "",     "",     "" ),

            new PrintDetails( "R1AlarmClock",          "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 output type",              "cboROutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 source",                   "cboROutAlarm1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 alarm clock",              "OutputClock_Rly1",     "",     "",     "" ),
            new PrintDetails( "$endsub R1AlarmClock",    "",                                 "",     "",     "",     "" ),

            new PrintDetails( "R2AlarmClock",          "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 output type",              "cboROutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 source",                   "cboROutAlarm2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 alarm clock",              "OutputClock_Rly2",     "",     "",     "" ),
            new PrintDetails( "$endsub R2AlarmClock",   "",                                 "",     "",     "",     "" ),

            new PrintDetails( "R1AlarmInterval",        "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 output type",              "cboROutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 source",                   "cboROutAlarm1",     "",     "",     "" ),
            new PrintDetails( "",                       "interval",                         "dtpRly1Interval3",     "",     "",     "" ),
            new PrintDetails( "",                       "duration",                         "txtIntervalDuration3",     "",     "",     "" ),
            new PrintDetails( "$endsub R1AlarmInterval",  "",                               "",     "",     "",     "" ),

            new PrintDetails( "R2AlarmInterval",        "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 output type",              "cboROutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 source",                   "cboROutAlarm2",     "",     "",     "" ),
            new PrintDetails( "",                       "interval",                         "dtpRly2Interval4",     "",     "",     "" ),
            new PrintDetails( "",                       "duration",                         "txtIntervalDuration4",     "",     "",     "" ),
            new PrintDetails( "$endsub R2AlarmInterval",  "",                               "",     "",     "",     "" ),

            new PrintDetails( "R1Alarm",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 output type",              "cboROutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 source",                   "cboROutAlarm1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 reset action",             "cboROutResetAction1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 set point",                "txtROutSet1",      "lblROutSetU1",     "cboROutAlarm1!=digital input",     "" ),
            new PrintDetails( "SkipRlyReset",           "relay 1 reset point",              "txtROutReset1",    "lblROutResetU1",   "cboROutAlarm1!=digital input",     "" ),

            new PrintDetails( "",                       "relay 1 on delay",                 "txtROutOnDelay1",  "sec",              "",     "" ),
            new PrintDetails( "",                       "relay 1 off delay",                "txtROutOffDelay1", "sec",              "",     "" ),

            new PrintDetails( "",                       "relay 1 fail safe",                "chkROutFailSafe1",      "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 red backlight",            "chkROutADRed1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 flash display",            "chkROutADFlash1",     "",     "",     "" ),
            new PrintDetails( "$endsub R1Alarm",         "",                                 "",     "",     "",     "" ),

            new PrintDetails( "R2Alarm",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 output type",              "cboROutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 source",                   "cboROutAlarm2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 reset action",             "cboROutResetAction2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 set point",                "txtROutSet2",      "lblROutSetU2",     "cboROutAlarm2!=digital input",     "" ),
            new PrintDetails( "SkipRlyReset",           "relay 2 reset point",              "txtROutReset2",    "lblROutResetU2",   "cboROutAlarm2!=digital input",     "" ),

            new PrintDetails( "",                       "relay 2 on delay",                 "txtROutOnDelay2",  "sec",              "",     "" ),
            new PrintDetails( "",                       "relay 2 off delay",                "txtROutOffDelay2", "sec",              "",     "" ),
            new PrintDetails( "",                       "relay 2 fail safe",                "chkROutFailSafe2",      "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 red backlight",            "chkROutADRed2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 flash display",            "chkROutADFlash2",     "",     "",     "" ),
            new PrintDetails( "$endsub R2Alarm",         "",                                 "",     "",     "",     "" ),

            new PrintDetails( "R1Pump",                "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 output type",              "cboROutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 pump function",            "cboROutFunction1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 pump alternation time",    "txtROutAltTime1",      "sec",  "cboROutFunction1=pump alternation",     "" ),
            new PrintDetails( "",                       "relay 1 pump source",              "cboROutAlarm1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 pump on",                  "txtROutSet1",      "lblROutSetU1",     "",     "" ),
            new PrintDetails( "",                       "relay 1 pump off",                 "txtROutReset1",    "lblROutResetU1",   "",     "" ),
            new PrintDetails( "",                       "relay 1 on delay",                 "txtROutOnDelay1",  "sec",              "",     "" ),
            new PrintDetails( "",                       "relay 1 off delay",                "txtROutOffDelay1", "sec",              "",     "" ),
            new PrintDetails( "$endsub R1Pump",          "",                               "",     "",     "",     "" ),

            new PrintDetails( "R2Pump",                "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 output type",              "cboROutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 pump source",              "cboROutAlarm2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 pump on",                  "txtROutSet2",      "lblROutSetU2",     "",     "" ),
            new PrintDetails( "",                       "relay 2 pump off",                 "txtROutReset2",    "lblROutResetU2",   "",     "" ),
            new PrintDetails( "",                       "relay 2 on delay",                 "txtROutOnDelay2",  "sec",              "",     "" ),
            new PrintDetails( "",                       "relay 2 off delay",                "txtROutOffDelay2", "sec",              "",     "" ),
            new PrintDetails( "$endsub R2Pump",         "",                               "",     "",     "",     "" ),

            new PrintDetails( "R1Timer",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 output type",              "cboROutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 timer function",           "cboROutFunction1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 off time",                 "txtROutTimerOff1",      "sec",     "",     "" ),
            new PrintDetails( "",                       "relay 1 on time",                  "txtROutTimerOn1",      "sec",     "",     "" ),
            new PrintDetails( "$endsub R1Timer",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "R2Timer",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 output type",              "cboROutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 timer function",           "cboROutFunction2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 off time",                 "txtROutTimerOff2",      "sec",     "",     "" ),
            new PrintDetails( "",                       "relay 2 on time",                  "txtROutTimerOn2",      "sec",     "",     "" ),
            new PrintDetails( "$endsub R2Timer",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "R1Sample",              "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 output type",              "cboROutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 sample mode",              "cboRly1SampleMode",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 sample count",             "txtRly1SampleCount",   "lblRly1SCU",     "",     "" ),
            new PrintDetails( "",                       "relay 1 sample time",              "txtRly1SampleTime",   "sec",     "",     "" ),
            new PrintDetails( "$endsub R1Sample",       "",                               "",     "",     "",     "" ),

            new PrintDetails( "R2Sample",              "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 output type",              "cboROutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 sample mode",              "cboRly2SampleMode",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 sample count",             "txtRly2SampleCount",   "lblRly2SCU",     "",     "" ),
            new PrintDetails( "",                       "relay 2 sample time",              "txtRly2SampleTime",   "sec",     "",     "" ),
            new PrintDetails( "$endsub R2Sample",       "",                               "",     "",     "",     "" ),

            new PrintDetails( "R1Batch",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 output type",              "cboROutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 batch mode",               "radRlyBatchAuto1",      "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 batch direction",          "radRlyBatchUp1",      "",     "",     "" ),
            new PrintDetails( "",                       "relay 1 batch preset",             "txtRlyPreset1",    "lblPresetU1",     "",     "" ),
            new PrintDetails( "",                       "relay 1 batch max preset",         "txtRlyMaxPreset1", "lblMaxPresetU1",     "",     "" ),
            new PrintDetails( "",                       "relay 1 batch delay",              "txtBatchDelay1",      "sec",     "",     "" ),
            new PrintDetails( "",                       "relay 1 on delay",                 "txtROutOnDelay1",     "sec",     "",     "" ),
            new PrintDetails( "",                       "relay 1 off delay",                "txtROutOffDelay1",    "sec",     "",     "" ),
            new PrintDetails( "$endsub R1Batch",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "R2Batch",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 output type",              "cboROutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 batch mode",               "radRlyBatchPreclose2",      "",     "",     "" ),
            new PrintDetails( "",                       "relay 2 batch preset",             "txtRlyPreclose2",    "lblPresetU2",     "",     "" ),
            new PrintDetails( "",                       "relay 2 on delay",                 "txtROutOnDelay2",     "sec",     "",     "" ),
            new PrintDetails( "",                       "relay 2 off delay",                "txtROutOffDelay2",    "sec",     "",     "" ),
            new PrintDetails( "$endsub R2Batch",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "R1Manual",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "Relay 1 manual type",              "cboROutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "Relay 1 manual control",           "radROutManOn1",      "",     "",     "" ),
            new PrintDetails( "$endsub R1Manual",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "R2Manual",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "Relay 2 manual type",              "cboROutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "Relay 2 manual control",           "radROutManOn2",      "",     "",     "" ),
            new PrintDetails( "$endsub R2Manual",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "OC1Disable",             "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 output type",                   "cboPOutType1",     "",     "",     "" ),
            new PrintDetails( "$endsub OC1Disable",       "",                                 "",     "",     "",     "" ),

            new PrintDetails( "OC2Disable",             "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 output type",                   "cboPOutType2",     "",     "",     "" ),
            new PrintDetails( "$endsub OC2Disable",       "",                                 "",     "",     "",     "" ),

            new PrintDetails( "OC1Pulse",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 output type",                  "cboPOutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 source",                       "cboPOutFunction1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 factor",                       "txtPOutCount1",     "",     "cboPOutFunction1=rate",     "" ),
            new PrintDetails( "",                       "OC1 k-factor",                     "txtPOutCount1",     "lblOC1CountU",     "cboPOutFunction1=total",     "" ),
            new PrintDetails( "",                       "OC1 k-factor",                     "txtPOutCount1",     "lblOC1CountU",     "cboPOutFunction1=grand total",     "" ),
            new PrintDetails( "",                       "OC1 test count",                   "txtPOutCount1",     "lblOC1CountU",     "cboPOutFunction1=test",     "" ),
            new PrintDetails( "$endsub OC1Pulse",       "",                               "",     "",     "",     "" ),

            new PrintDetails( "OC2Pulse",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 output type",                  "cboPOutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 source",                       "cboPOutFunction2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 factor",                       "txtPOutCount2",     "",     "cboPOutFunction2=rate",     "" ),
            new PrintDetails( "",                       "OC2 k-factor",                     "txtPOutCount2",     "lblOC2CountU",     "cboPOutFunction2=total",     "" ),
            new PrintDetails( "",                       "OC2 k-factor",                     "txtPOutCount2",     "lblOC2CountU",     "cboPOutFunction2=grand total",     "" ),
            new PrintDetails( "",                       "OC2 test count",                   "txtPOutCount2",     "lblOC2CountU",     "cboPOutFunction2=test",     "" ),
            new PrintDetails( "$endsub OC2Pulse",       "",                               "",     "",     "",     "" ),

            new PrintDetails( "OC1Alarm",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 output type",                  "cboPOutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 source",                       "cboPOutAlarm1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 reset action",                 "cboPOutResetAction1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 set point",                    "txtPOutSet1",      "lblPOutSetU1",   "cboPOutAlarm1!=digital input",     "" ),
            new PrintDetails( "SkipOCReset",            "OC1 reset point",                  "txtPOutReset1",    "lblPOutResetU1", "cboPOutAlarm1!=digital input",     "" ),
            new PrintDetails( "",                       "OC1 on delay",                     "txtPOutOnDelay1",  "sec",              "",     "" ),
            new PrintDetails( "",                       "OC1 off delay",                    "txtPOutOffDelay1", "sec",              "",     "" ),
            new PrintDetails( "",                       "OC1 fail safe",                    "chkPOutFailSafe1",      "",     "",     "" ),
            new PrintDetails( "",                       "OC1 red backlight",                "chkPOutADRed1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 flash display",                "chkPOutADFlash1",     "",     "",     "" ),
            new PrintDetails( "$endsub OC1Alarm",        "",                                 "",     "",     "",     "" ),

            new PrintDetails( "OC2Alarm",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 output type",                  "cboPOutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 source",                       "cboPOutAlarm2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 reset action",                 "cboPOutResetAction2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 set point",                    "txtPOutSet2",      "lblPOutSetU2",  "cboPOutAlarm2!=digital input",     "" ),
            new PrintDetails( "SkipOCReset",            "OC2 reset point",                  "txtPOutReset2",    "lblPOutResetU2", "cboPOutAlarm2!=digital input",     "" ),
            new PrintDetails( "",                       "OC2 on delay",                     "txtPOutOnDelay2",     "sec",     "",     "" ),
            new PrintDetails( "",                       "OC2 off delay",                    "txtPOutOffDelay2",    "sec",     "",     "" ),
            new PrintDetails( "",                       "OC2 fail safe",                    "chkPOutFailSafe2",      "",     "",     "" ),
            new PrintDetails( "",                       "OC2 red backlight",                "chkPOutADRed2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 flash display",                "chkPOutADFlash2",     "",     "",     "" ),
            new PrintDetails( "$endsub OC2Alarm",        "",                                 "",     "",     "",     "" ),

            new PrintDetails( "OC1Timer",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 output type",                  "cboPOutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 timer function",               "cboPOutFunction1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 off time",                     "txtPOutTimerOff1",      "sec",     "",     "" ),
            new PrintDetails( "",                       "OC1 on time",                      "txtPOutTimerOn1",      "sec",     "",     "" ),
            new PrintDetails( "$endsub OC1Timer",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "OC2Timer",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 output type",                  "cboPOutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 timer function",               "cboPOutFunction2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 off time",                     "txtPOutTimerOff2",      "sec",     "",     "" ),
            new PrintDetails( "",                       "OC2 on time",                      "txtPOutTimerOn2",      "sec",     "",     "" ),
            new PrintDetails( "$endsub OC2Timer",        "",                                 "",     "",     "",     "" ),

            new PrintDetails( "OC1Total",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 output type",                  "cboPOutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 on time",                      "txtPOutOnDelay1",      "sec",     "",     "" ),
            new PrintDetails( "$endsub OC1Total",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "OC2Total",               "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 output type",                  "cboPOutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 on time",                      "txtPOutOnDelay2",      "sec",     "",     "" ),
            new PrintDetails( "$endsub OC2Total",        "",                                 "",     "",     "",     "" ),

            new PrintDetails( "OC1Manual",              "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 manual type",                  "cboPOutType1",     "",     "",     "" ),
            new PrintDetails( "",                       "OC1 manual control",               "radPOutManOn1",     "",     "",     "" ),
            new PrintDetails( "$endsub OC1Manual",      "",                               "",     "",     "",     "" ),

            new PrintDetails( "OC2Manual",              "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 manual type",                  "cboPOutType2",     "",     "",     "" ),
            new PrintDetails( "",                       "OC2 manual control",               "radPOutManOn2",     "",     "",     "" ),
            new PrintDetails( "$endsub OC2Manual",      "",                               "",     "",     "",     "" ),

            new PrintDetails( "PV1Disp",                "",                                 "",     "",   "",   "" ),
            new PrintDetails( "",     "",                                 "", "",   "",   "LF0" ),
            new PrintDetails( "",                       "PV1 display units",                "cboDispRateUnits",     "",     "",     "" ),
            new PrintDetails( "",                       "PV1 time base",                    "cboDispRateTime",      "",  "cboUnitsFamily=vol rate",     "" ),
            new PrintDetails( "",                       "PV1 custom name",                  "txtDispRateName",      "",  "cboDispRateUnits=CUSTOM",     "" ),
            new PrintDetails( "",                       "PV1 conversion factor",            "txtDispRateConvFactor","",  "cboDispRateUnits=CUSTOM",     "" ),
            new PrintDetails( "",                       "PV1 decimal point",                "cboRateDP",            "",     "",     "" ),

            new PrintDetails( "$endsub PV1Disp",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "RateDisp",               "",                                 "",     "",   "",   "" ),
            new PrintDetails( "",     "",                                 "", "",   "",   "LF0" ),
            new PrintDetails( "",                       "Rate display units",               "cboDispRateUnits",     "",     "",     "" ),
            new PrintDetails( "",                       "Rate time base",                   "cboDispRateTime",      "","cboUnitsFamily=vol rate",   "" ),
            new PrintDetails( "",                       "Rate custom name",                 "txtDispRateName",      "",     "cboDispRateUnits=CUSTOM",      "" ),
            new PrintDetails( "",                       "Rate conversion factor",           "txtDispRateConvFactor","",     "cboDispRateUnits=CUSTOM",      "" ),
            new PrintDetails( "",                       "Rate decimal point",               "cboRateDP",            "",     "",     "" ),

            new PrintDetails( "$endsub RateDisp",       "",                               "",     "",     "",     "" ),

            new PrintDetails( "PV2Disp",                "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",     "",                                 "", "",   "",   "LF0" ),
            new PrintDetails( "",                       "PV2 display units",                "cboDispPV2Units",      "",   "",           "" ),
            new PrintDetails( "",                       "PV2 time base",                    "cboDispPV2Time",      "", "cboPV2UnitsFamily=vol rate",    "" ),
            new PrintDetails( "",                       "PV2 custom name",                  "txtDispPV2Name",       "",   "cboDispPV2Units=CUSTOM",     "" ),
            new PrintDetails( "",                       "PV2 conversion factor",            "txtDispPV2ConvFactor", "",   "cboDispPV2Units=CUSTOM",     "" ),
            new PrintDetails( "",                       "PV2 decimal point",                "cboPV2DP",             "",     "",     "" ),

            new PrintDetails( "$endsub PV2Disp",        "",                               "",     "",     "",     "" ),

            new PrintDetails( "TotalDisp",              "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",     "",                                 "", "",   "",   "LF0" ),
            new PrintDetails( "",                       "Total display units",              "cboDispTotalUnits",    "",     "",     "" ),
            new PrintDetails( "",                       "Total multiplier",                 "cboTotalX",            "",     "",     "" ),
            new PrintDetails( "",                       "Total custom name",                "txtDispTotalName",     "",     "cboDispTotalUnits=CUSTOM",     "" ),
            new PrintDetails( "",                       "Total conversion factor",          "txtDispTotalConvFactor","",    "cboDispTotalUnits=CUSTOM",     "" ),
            new PrintDetails( "",                       "Total decimal point",              "cboTotalDP",           "",     "",     "" ),

            new PrintDetails( "$endsub TotalDisp",      "",                               "",     "",     "",     "" ),

            new PrintDetails( "GTotalDisp",             "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",     "",                                 "", "",   "",   "LF0" ),
            new PrintDetails( "",                       "GTotal display units",             "cboDispGTotalUnits",    "",     "",     "" ),
            new PrintDetails( "",                       "GTotal multiplier",                "cboGTotalX",            "",     "",     "" ),
            new PrintDetails( "",                       "GTotal custom name",               "txtDispGTotalName",     "",     "cboDispGTotalUnits=CUSTOM",     "" ),
            new PrintDetails( "",                       "GTotal conversion factor",         "txtDispGTotalConvFactor","",    "cboDispGTotalUnits=CUSTOM",     "" ),
            new PrintDetails( "",                       "GTotal decimal point",             "cboGTotalDP",           "",     "",     "" ),

            new PrintDetails( "$endsub GTotalDisp",     "",                               "",     "",     "",     "" ),

            new PrintDetails( "PV1Scale",              "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",     "",                                 "", "",   "",   "LF0" ),
            new PrintDetails( "",                       "PV1 function",                     "cboScaleFunc",     "",     "",     "" ),
            new PrintDetails( "",                       "PV1 units family",                 "cboUnitsFamily",     "",     "",     "" ),
            new PrintDetails( "",                       "PV1 units",                        "cboScaleUnits",     "",     "",     "" ),
            new PrintDetails( "",                       "PV1 custom name",                  "txtUnitName",   "",     "panUnitName=_Visible",     "" ),
            new PrintDetails( "",                       "PV1 time base",                    "cboScaleTimeBase",     "",   "cboUnitsFamily=vol rate",     "" ),
            new PrintDetails( "",                       "PV1 scale points",                 "cboNumPoints",     "",     "",     "" ),
            new PrintDetails( "",                       "PV1 exponent",                     "txtScaleExpo",     "",     "cboScaleFunc=exponential",     "" ),
            new PrintDetails( "",                       "PV1 scale",                        "dgvScaleData",     "",     "",     "" ),

            new PrintDetails( "$endsub PV1",            "",                               "",     "",     "",     "" ),

            new PrintDetails( "PV2Scale",              "",                                 "",     "",     "",     "" ),
            new PrintDetails( "",     "",                                 "", "",   "",   "LF0" ),
            new PrintDetails( "",                       "PV2 function",                     "cboPV2ScaleFunc",     "",     "",     "" ),
            new PrintDetails( "",                       "PV2 source",                       "cboPV2Source",     "",     "",     "" ),
            new PrintDetails( "",                       "PV2 units family",                 "cboPV2UnitsFamily",     "",     "",     "" ),
            new PrintDetails( "",                       "PV2 units",                        "cboPV2ScaleUnits",     "",     "",     "" ),
            new PrintDetails( "",                       "PV2 custom name",                  "txtPV2UnitName",   "",     "panPV2UnitName=_Visible",     "" ),
            new PrintDetails( "",                       "PV2 scale points",                 "cboPV2NumPoints",     "",   "panPV2RHT!=_Visible",     "" ),
            new PrintDetails( "",                       "PV2 RHT diameter",                 "txtRHTDiameter",     "",     "panPV2RHT=_Visible",     "" ),
            new PrintDetails( "",                       "PV2 RHT length",                   "txtRHTLength",     "",     "panPV2RHT=_Visible",     "" ),
            new PrintDetails( "",                       "PV2 scale",                        "dgvPV2Scale",     "",     "",     "" ),

            new PrintDetails( "$endsub PV2",            "",                               "",     "",     "",     "" )

        };
    }
}
