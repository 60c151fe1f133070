/*
 * Holds one flat table of per-control display settings, laid out as fixed-size blocks whose first
 * index and length are given by the constants here. Each setting is a DispDetails: a control name,
 * enable and visible flags, an X/Y position, a height and label text. Indexes 0 to 77 hold three
 * whole-screen blocks of 26 entries starting at MT_PROC, MT_RATE and MT_PULSE. Indexes 78 to 105
 * hold option blocks in on/off pairs, and a row named "done" closes the table at 106. The
 * constants and the array order must agree, because nothing in a row records which block it
 * belongs to.
 */
namespace MeterView_XL
{
    /// <summary>
    /// One row of the ScreenControl table: the control it names and the state and place to give it.
    /// Every property is get-only and set only by the constructor, so a value cannot change once
    /// built. A default(DispDetails), such as an unfilled array slot, has null strings, false flags
    /// and zeros rather than the -1 the table uses.
    /// </summary>
    public struct DispDetails
    {
        /// <summary>
        /// Control name as a string. The same name recurs once per block, so it is not unique
        /// across the table.
        /// </summary>
        public string DDControl { get; }
        /// <summary>
        /// In every ScreenControl entry DDEnable and DDVisible hold the same value, both true or
        /// both false.
        /// </summary>
        public bool DDEnable { get; }
        public bool DDVisible { get; }
        /// <summary>
        /// Either -1 or a non-negative pair with DDRelY; any entry with X of -1 also has Y of -1.
        /// For example, radSelScale4 is at 1050, 111 in the whole-screen blocks and at 1052, 30 in
        /// the PV1 and PV2 option block.
        /// </summary>
        public int DDRelX { get; }
        public int DDRelY { get; }
        /// <summary>
        /// Every entry in ScreenControl sets the height to -1.
        /// </summary>
        public int DDHeight { get; }
        /// <summary>
        /// Only lblScale and lblScale4 entries carry text ("scale PV1", "scale PV2" or "scale
        /// input"); every other entry uses "".
        /// </summary>
        public string DDText { get; }

        /// <summary>
        /// Arguments are positional in property order: name, enable, visible, X, Y, height, text.
        /// </summary>
        public DispDetails(string locControl, bool locEnable, bool locVisible, int locX, int locY, int locHeight, string locText)
        {
            DDControl = locControl;
            DDEnable = locEnable;
            DDVisible = locVisible;
            DDRelX = locX;
            DDRelY = locY;
            DDHeight = locHeight;
            DDText = locText;
        }
    }

    /// <summary>
    /// ScreenControl is an instance field, so each new DispSets builds its own array of 107
    /// entries. The constants and the MVar enum are shared by all instances.
    /// </summary>
    public class DispSets
    {
        /// <summary>
        /// Whole-screen region of 3 blocks of 26, indexes 0 to 77. Each block lists the same
        /// controls in the same order, so one offset picks the same control in every screen: offset
        /// 23 is cboBackLight at 23, 49 and 75.
        /// </summary>
        public const int BASE_SCRN_START = 0;
        public const int BASE_SCRN_SIZE = 26;
        public const int BASE_SCREEN_COUNT = 3;

        /// <summary>
        /// Starts at 78, right after the 3 × 26 whole-screen entries. It is a literal, so it does
        /// not move if BASE_SCRN_SIZE or BASE_SCREEN_COUNT changes. Two blocks of 5 fill 78 to 87.
        /// </summary>
        public const int PROC_OPTIONS_START = 78;
        public const int PROC_OPTIONS_SIZE = 5;
        public const int PROC_OPTIONS_COUNT = 2;

        /// <summary>
        /// 88 = 78 + 2 × 5, again written as a literal. Two blocks of 8 fill 88 to 103.
        /// </summary>
        public const int RATE_OPTIONS_START = 88;
        public const int RATE_OPTIONS_SIZE = 8;
        public const int RATE_OPTIONS_COUNT = 2;

        /// <summary>
        /// Derived as 88 + 8 × 2 = 104. The two one-entry blocks are panDispBG shown at 104 and
        /// hidden at 105.
        /// </summary>
        public const int BG_OPTIONS_START = RATE_OPTIONS_START + RATE_OPTIONS_SIZE * 2;
        public const int BG_OPTIONS_SIZE = 1;
        public const int BG_OPTIONS_COUNT = 2;

        /// <summary>
        /// Whole-screen block starts: MT_PROC 0, MT_RATE 0 + 26 = 26, MT_PULSE 26 + 26 = 52.
        /// </summary>
        public const int MT_PROC = 0;
        public const int MT_RATE = BASE_SCRN_START + BASE_SCRN_SIZE;
        public const int MT_PULSE = MT_RATE + BASE_SCRN_SIZE;
        /// <summary>
        /// In the PV1 block at 78, lblScale reads "scale input" and panScale4, radSelScale4,
        /// lblScale4 and panDispPV2 are off. In the PV1_PV2 block at 83, panScale4 and lblScale4
        /// come on at 799, 66 and 791, 12. There lblScale4 reads "scale PV2", lblScale reads "scale
        /// PV1" and panDispPV2 shows at 597, 78.
        /// </summary>
        public const int OP_PROC_PV1 = PROC_OPTIONS_START;
        public const int OP_PROC_PV1_PV2 = PROC_OPTIONS_START + PROC_OPTIONS_SIZE;
        /// <summary>
        /// OP_TOTAL_ON (88) turns on panDispTotal through lblPV2ScaleTB, and OP_TOTAL_OFF (96)
        /// turns the same entries off, except lblRateDisp, which is on in both blocks.
        /// </summary>
        public const int OP_TOTAL_ON = RATE_OPTIONS_START;
        public const int OP_TOTAL_OFF = RATE_OPTIONS_START + RATE_OPTIONS_SIZE;

        /// <summary>
        /// OP_BG_ON is 104 and OP_BG_OFF is 104 + 1 = 105; each covers only panDispBG.
        /// </summary>
        public const int OP_BG_ON = BG_OPTIONS_START;
        public const int OP_BG_OFF = OP_BG_ON + BG_OPTIONS_SIZE;

        /// <summary>
        /// Does nothing itself; the ScreenControl field initializer runs before this body.
        /// </summary>
        public DispSets() { }
        /// <summary>
        /// Each member is a distinct power of two, so members can be combined with | and tested
        /// with &amp;. For example, PV | Rate | Total = 1 + 4 + 8 = 13. No [Flags] attribute is
        /// applied, so ToString on a combined value gives the number, "13".
        /// </summary>
        public enum MVar
        {
            PV = 1,
            PV2 = 2,
            Rate = 4,
            Total = 8,
            FtIn = 16,
            BarGph = 32,
            Pulse = 64,
        }  // end of enum MVar

        /// <summary>
        /// Rows are read by position, so their order is the layout: inserting or removing a row
        /// shifts every later block away from its constant. The second whole-screen block differs
        /// from the first only in lblScale's text. The third block hides lblScaleFunc,
        /// cboScaleFunc, panBypass and panSafeTBut, and shows every entry the first two hide except
        /// the three Scale4 ones. It also moves lblUnitsFamily and cboUnitsFamily to 14, 47 and 19,
        /// 72, where the scale-function pair sits in the other screens, and moves cboBackLight from
        /// 50, 46 to 111, 46.
        /// </summary>
        public DispDetails[] ScreenControl = new DispDetails[] { 
            new DispDetails("panInput",                 true,  true,  -1,  -1,  -1,    "" ),      //0
            new DispDetails("lblScale",                 true,  true,  -1,  -1,  -1,    "scale PV1" ),
            new DispDetails("panScale4",                false, false, 841, 146,  -1,    "" ),
            new DispDetails("radSelScale4",             false, false, 1050,111,  -1,    "" ),
            new DispDetails("lblScale4",                false, false, 800, 90,  -1,    "" ),       
            new DispDetails("radSelScale",              false, false, -1,   -1,  -1,    "" ),
            new DispDetails("panKFact",                 false, false, -1,   -1,  -1,    "" ),
            new DispDetails("radSelKFact",              false, false, -1,   -1,  -1,    "" ),
            new DispDetails("lblKFact",                 false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panLogTimeSetup",          false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panSerialSettings",        false, false, -1,   -1,  -1,    "" ),//0-10
            new DispDetails("panMainLogState",          true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("panSetTime",               false, false, -1,   -1,  -1,    "" ),
            new DispDetails("lblScaleFunc",             true,  true,  14,    47,  -1,    "" ),
            new DispDetails("cboScaleFunc",             true,  true,  19,    72,  -1,    "" ),
            new DispDetails("lblUnitsFamily",           true,  true, 183,    47,  -1,    "" ),
            new DispDetails("cboUnitsFamily",           true,  true, 187,    72,  -1,    "" ),
            new DispDetails("panGateSettings",          false, false, -1,   -1,  -1,    "" ),
            new DispDetails("panBypass",                true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("panMeterTime",             false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("picManCtrl",               false, false, -1,   -1,  -1,    "" ),       //20
            new DispDetails("panLCDSleep",              false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("lblBackLight",             false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("cboBackLight",             true,  true,  50,    46,  -1,    "" ),       
            new DispDetails("panBattery",               false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panSafeTBut",              true,  true,  428,   78,  -1,    "" ),
            new DispDetails("panInput",                 true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("lblScale",                 true,  true,  -1,   -1,  -1,    "scale input" ),
            new DispDetails("panScale4",                false, false, 841, 146,  -1,    "" ),
            new DispDetails("radSelScale4",             false, false, 1050,111,  -1,    "" ),
            new DispDetails("lblScale4",                false, false, 800, 90,  -1,    "" ),
            new DispDetails("radSelScale",              false, false, -1,   -1,  -1,    "" ),
            new DispDetails("panKFact",                 false, false, -1,   -1,  -1,    "" ),
            new DispDetails("radSelKFact",              false, false, -1,   -1,  -1,    "" ),
            new DispDetails("lblKFact",                 false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panLogTimeSetup",          false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panSerialSettings",        false, false, -1,   -1,  -1,    "" ),
            new DispDetails("panMainLogState",          true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("panSetTime",               false, false, -1,   -1,  -1,    "" ),
            new DispDetails("lblScaleFunc",             true,  true,  14,    47,  -1,    "" ),
            new DispDetails("cboScaleFunc",             true,  true,  19,    72,  -1,    "" ),
            new DispDetails("lblUnitsFamily",           true,  true, 183,    47,  -1,    "" ),
            new DispDetails("cboUnitsFamily",           true,  true, 187,    72,  -1,    "" ),
            new DispDetails("panGateSettings",          false, false, -1,   -1,  -1,    "" ),
            new DispDetails("panBypass",                true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("panMeterTime",             false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("picManCtrl",               false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panLCDSleep",              false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("lblBackLight",             false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("cboBackLight",             true,  true,  50,    46,  -1,    "" ),       
            new DispDetails("panBattery",               false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panSafeTBut",              true,  true,  428,  78,  -1,    "" ),
            new DispDetails("panInput",                 true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("lblScale",                 true,  true,  -1,   -1,  -1,    "scale input" ),
            new DispDetails("panScale4",                false, false, 841, 146,  -1,    "" ),
            new DispDetails("radSelScale4",             false, false, 1050,111,  -1,    "" ),
            new DispDetails("lblScale4",                false, false, 800, 90,  -1,    "" ),       
            new DispDetails("radSelScale",              true,  true,  676, 30,  -1,    "" ),
            new DispDetails("panKFact",                 true,  true,  799, 66,  -1,    "" ),
            new DispDetails("radSelKFact",              true,  true,  1052, 30,  -1,   "" ),
            new DispDetails("lblKFact",                 true,  true,  791,  12,  -1,   "" ),       
            new DispDetails("panLogTimeSetup",          true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("panSerialSettings",        true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("panMainLogState",          true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("panSetTime",               true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("lblScaleFunc",             false, false, 14,    47,  -1,    "" ),
            new DispDetails("cboScaleFunc",             false, false, 19,    72,  -1,    "" ),
            new DispDetails("lblUnitsFamily",           true,  true,  14,    47,  -1,    "" ),
            new DispDetails("cboUnitsFamily",           true,  true,  19,    72,  -1,    "" ),
            new DispDetails("panGateSettings",          true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("panBypass",                false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panMeterTime",             true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("picManCtrl",               true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("panLCDSleep",              true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("lblBackLight",             true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("cboBackLight",             true,  true, 111,    46,  -1,    "" ),       
            new DispDetails("panBattery",               true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("panSafeTBut",              false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panScale4",                false, false, 841, 146,  -1,    "" ),
            new DispDetails("radSelScale4",             false, false, 1050,111,  -1,    "" ),
            new DispDetails("lblScale4",                false, false, 800, 90,  -1,    "scale PV1" ),
            new DispDetails("lblScale",                 true,  true,  -1,   -1,  -1,    "scale input" ),
            new DispDetails("panDispPV2",               false, false, -1,   -1,  -1,    "" ),
            new DispDetails("panScale4",                true,  true,  799, 66,  -1,    "" ),
            new DispDetails("radSelScale4",             false, false, 1052,30,   -1,    "" ),
            new DispDetails("lblScale4",                true,  true,  791, 12,  -1,    "scale PV2" ),
            new DispDetails("lblScale",                 true,  true,  -1,   -1,  -1,    "scale PV1" ),
            new DispDetails("panDispPV2",               true,  true,  597, 78,  -1,    "" ),
            new DispDetails("panDispTotal",             true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("panDispGrandTotal",        true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("panTotalReset",            true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("panTotalResetBut",         true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("panTotalPW",               true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("lblRateDisp",              true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("cboPV2ScaleTimeBase",      true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("lblPV2ScaleTB",            true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("panDispTotal",             false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panDispGrandTotal",        false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panTotalReset",            false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panTotalResetBut",         false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panTotalPW",               false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("lblRateDisp",              true,  true,  -1,   -1,  -1,    "" ),       
            new DispDetails("cboPV2ScaleTimeBase",      false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("lblPV2ScaleTB",            false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("panDispBG",                true,  true,  -1,   -1,  -1,    "" ),
            new DispDetails("panDispBG",                false, false, -1,   -1,  -1,    "" ),       
            new DispDetails("done",                     true,  true,  -1,   -1,  -1,    "" ),       
        };
    }
}
