/*
 * Holds the raw byte images exchanged with a meter (identity, configuration, poll, log and
 * manual-mode buffers) and exposes typed properties that read and write fixed byte offsets inside
 * them. Offsets that differ between meter families live in the PLD_ and CFD_ fields, which
 * change_meter_map rewrites for the 124/125 or 133 layout. Values kept in base units pass through
 * conv_from_base and conv_to_base. Those two read the per-source scaling records that
 * init_scale_source copies from the configuration, so it must run after configuration is loaded.
 * The string arrays pair numeric codes with labels for selection lists, and get_disp_value turns a
 * display label into formatted text.
 */
using System;
using System.Linq;
using System.Text;
using MeterView_XL;

namespace MeterView_XL
{
	/// <summary>
	/// Every multi-byte accessor goes through BitConverter or Buffer.BlockCopy, so values are read
	/// and written in the host's byte order. No accessor checks its offset against the buffer
	/// length, so an offset past the end shows up as an exception from those calls, not as a wrong
	/// value.
	/// </summary>
	public class ScreenSupport
	{
    	public const string MeterClass = "AnalogMeter";
    	/// <summary>
    	/// Sixty blocks of CONFIG_BLOCK_SIZE bytes make 960 bytes, the same number as CF_EMPTY,
    	/// which is therefore the first byte past that span inside the 970-byte MeterConfig.
    	/// </summary>
    	public const int MAX_CONFIG_BLOCKS = 60;
		public const int CONFIG_BLOCK_SIZE = 16;
    	/// <summary>
    	/// Pages124 pages of this size cover 18 × 48 = 864 bytes, and Pages133 pages cover 16 × 48
    	/// = 768 bytes; change_meter_map stores one of the two counts in PagesInMeter.
    	/// </summary>
    	public const int CONFIG_PAGE_SIZE = 48;
    	public const int Pages124 = 18;
    	public const int Pages133 = 16;
    	public const int MAN_MODE_CMD_SIZE = 11;
    	public const int IDDATA_BLOCK_SIZE = 20;
    	/// <summary>
    	/// MeterPoll is allocated at this size, twice POLL_PAGE_SIZE. Any PLD_ offset plus the
    	/// width of the value read there has to fit inside these 128 bytes, or BitConverter and
    	/// indexing throw.
    	/// </summary>
    	public const int POLL_SIZE = 128;
    	public const int POLL_PAGE_SIZE = 64;
    	public const int MVXL_HDR_SIZE = 256;
    	public const int LOG_PAGE_SIZE = 48;
    	public const int LOG_SIZE = 64;
        /// <summary>
        /// A float read or written at 960 covers bytes 960 to 963, still inside the 970-byte
        /// MeterConfig. Fields set to this value can therefore be accessed without an index
        /// exception.
        /// </summary>
        public const int CF_EMPTY = 960;
    	/// <summary>
    	/// Length of MeterConfig.
    	/// </summary>
    	public const int CONFIG_SIZE = 970;
    
    	// ModelInfo values
    	public struct ModelInfo
    	{
        	/// <summary>
        	/// The supBG argument is stored in supportsBarGraph and PLModel in PLModelString. Every
        	/// table entry below passes "" for PLModel, which set_PL_model replaces later.
        	/// </summary>
        	public ModelInfo(string modelString, bool supportsTotalizer, bool FtInOnly, bool supBG, string PLModel)
        	{
            	this.modelString = modelString;
            	this.supportsTotalizer = supportsTotalizer;
            	this.FtInOnly = FtInOnly;
            	this.supportsBarGraph = supBG;
            	this.PLModelString = PLModel;
        	}
        	public string modelString;
        	public bool supportsTotalizer;
        	public bool FtInOnly;
        	public bool supportsBarGraph;
        	/// <summary>
        	/// PLModelString is the only field that later code changes. The model lookups compare
        	/// it by exact, case-sensitive string equality.
        	/// </summary>
        	public string PLModelString;
    	} ;

    	// scaling source
    	public struct ScalingSource
    	{
        	/// <summary>
        	/// One record per value source, filled by init_scale_source. conv_from_base,
        	/// conv_to_base and get_units pass these unit bytes, the custom factor and the custom
        	/// units text on to MeterUnits.
        	/// </summary>
        	public byte CurrentUnits;
        	public byte CurrentDisplayUnits;
        	public byte CurrentRateTimeUnits;
        	public float CurrentCustomFact;
        	public byte CurrentDP;
        	public double HighLimit;
        	public double LowLimit;
        	public string CustomUnits;
    	} ;

   		/// <summary>
   		/// Set only by change_meter_map, to 18 for 124/125 and 16 for 133. Any other meter number
   		/// leaves it unchanged, so before the first matching call it is 0.
   		/// </summary>
   		public int PagesInMeter;
    	/// <summary>
    	/// get_disp_value calls meter_to_DT on this object for time and date labels, and get_units
    	/// reads UseFtInMeter from it. It must be non-null before either runs; the constructor is
    	/// the only place that sets it.
    	/// </summary>
    	public MVXL_Main MainForm;

    	const int TBD = 0;
  
    	/// <summary>
    	/// Each buffer is allocated once at a fixed size and indexed directly by the accessors. If
    	/// one of these public arrays is replaced with a shorter array, accessors at high offsets
    	/// throw.
    	/// </summary>
    	public byte[] MeterViewHeader = new byte[MVXL_HDR_SIZE];
    	/// <summary>
    	/// Read by the ID_ properties. Byte 2 holds the model in its low five bits, byte 3 the
    	/// family number, bytes 4 to 7 the version text, bytes 8 to 15 the system tag, and bit 0 of
    	/// byte 16 the lock flag.
    	/// </summary>
    	public byte[] MeterID = new byte[IDDATA_BLOCK_SIZE];
    	/// <summary>
    	/// Some CF_ properties use fixed offsets and others the CFD_ map. The same property can
    	/// therefore land on different bytes after change_meter_map switches layouts, while the
    	/// fixed ones stay put.
    	/// </summary>
    	public byte[] MeterConfig = new byte[CONFIG_SIZE];
    	/// <summary>
    	/// Polling and Manual Mode
    	/// </summary>
    	public byte[] MeterPoll = new byte[POLL_SIZE];
    	/// <summary>
    	/// Read through the LG_ properties at offsets that change_meter_map does not touch: the
    	/// new-entry flag at 2, year at 3, seconds at 4 to 7 and log flags at 8 and 9. The rate
    	/// float is at 10, the total and grand total doubles at 14 and 22, and the four output
    	/// alarm bytes at 30 to 33.
    	/// </summary>
    	public byte[] MeterLog = new byte[LOG_SIZE];
    	/// <summary>
    	/// Sixteen bytes. change_meter_map clears it, and the MM_ properties use bytes 2 to 5, one
    	/// per output.
    	/// </summary>
    	public byte[] ManualMode = new byte[16];
    
    	/// <summary>
    	/// PLD_ values index MeterPoll, and CFD_ values index MeterConfig. The initial values equal
    	/// the 124/125 layout, where rate offset and gain have no place and sit at CF_EMPTY.
    	/// </summary>
    	int PLD_PV1 = 4;
    	int PLD_PV2 = 8;
    	int PLD_Tot = 12;
    	int PLD_GTot = 20;
    	int PLD_Min = 28;
    	int PLD_Max = 32;
    	int PLD_PV1Pct = 36;
    	int PLD_PV2Pct = 40;
    	int PLD_mAIn = 44;
    	int PLD_mAOut = 48;
    	int PLD_mAOutState = 960;
    	int PLD_OC1 = 52;
    	int PLD_OC2 = 53;
    	int PLD_Rly1 = 54;
    	int PLD_Rly2 = 55;
    	/// <summary>
    	/// The stopwatch and the four output timers are 4-byte unsigned counts read with
    	/// BitConverter.ToUInt32, which is why their offsets are 4 apart.
    	/// </summary>
    	int PLD_StopWatch = 68;
    	int PLD_OC1Timer = 72;
    	int PLD_OC2Timer = 76;
    	int PLD_Rly1Timer = 80;
    	int PLD_Rly2Timer = 84;
    
    	/// <summary>
    	/// The relay cycle and run-time offsets are identical in both layouts; each branch of
    	/// change_meter_map writes 90, 94, 98 and 102.
    	/// </summary>
    	int PLD_Rly1Cycles = 90;
    	int PLD_Rly1RunTime = 94;
    	int PLD_Rly2Cycles = 98;
    	int PLD_Rly2RunTime = 102;
    
    	/// <summary>
    	/// PLD_Year, PLD_Seconds and PLD_Freq are assigned only in the 133 branch of
    	/// change_meter_map, with the same values as here. The 124/125 branch leaves them as they
    	/// were.
    	/// </summary>
    	int PLD_Year = 0x03;
    	int PLD_Seconds = 0x04;
    	int PLD_Freq = 0x28;
    
    	/// <summary>
    	/// CFD_ fields are byte offsets into MeterConfig for the CF_ properties that follow the
    	/// meter layout. In this layout the unit bytes are spaced out, and the 133 layout packs
    	/// them one apart.
    	/// </summary>
    	int CFD_ScaleRVU = 0x04;
    	int CFD_ScaleRTU = 0x06;
    	int CFD_DispRVU = 0x08;
    	int CFD_DispRTU = 0x0c;
    	int CFD_DispTot = 0x0a;
    	int CFD_DispGTot = 0x0b;
    	int CFD_TopDisp = 0x0e;
    	int CFD_BotDisp = 0x0f;
    	int CFD_TagSecs = 0x10;
    	int CFD_UnitSecs = 0x11;
    	int CFD_TotPW = 0x18;
    	int CFD_GTotPW = 0x1c;
    	/// <summary>
    	/// CF_Cutoff reads a float at this offset and converts it through the PV1 scaling record on
    	/// both get and set.
    	/// </summary>
    	int CFD_Cutoff = 0x2a0;
    	int CFD_UF1 = 0x2ac;
    	int CFD_UF2 = 0x2ad;
    	int CFD_UF3 = 0x2ae;
    	int CFD_UDI = 0x2af;
    	int CFD_PV1CustU = 0x30;
    	int CFD_TotCustU = 0x40;
    	int CFD_GTotCustU = 0x48;
    	int CFD_PV1CustUF = 0x50;
    	int CFD_TotCustUF = 0x58;
    	int CFD_GTotCustUF = 0x5c;
    	int CFD_PV1DP = 0x60;
    	int CFD_TotDP = 0x62;
    	int CFD_GTotDP = 0x63;
    	int CFD_RateOffset = CF_EMPTY;
    	int CFD_RateGain = CF_EMPTY;
    	int CFD_PV1Func = 0x66;
    	int CFD_PV2Func = 0x67;
    	int CFD_DACMode = 0x6f;
    	int CFD_DACUnder = 0x270;
    	int CFD_DACOver = 0x271;
    	int CFD_ScaleCount = 0x68;
    	int CFD_Rly1SampMode = 0x272;
    	int CFD_Rly2SampMode = 0x273;
    	int CFD_OC1PulseMode = 0x274;
    	int CFD_OC2PulseMode = 0x275;
    	int CFD_Rly1Mode = 0x276;
    	int CFD_Rly2Mode = 0x277;
    	/// <summary>
    	/// Pulse factors are 4-byte floats spaced 4 apart. The PV2 pair between them, at 0x280 and
    	/// 0x284, uses fixed offsets in CF_PV2OC1PulseFact and CF_PV2OC2PulseFact and does not move
    	/// with the layout.
    	/// </summary>
    	int CFD_PV1OC1Fact = 0x278;
    	int CFD_PV1OC2Fact = 0x27c;
    	int CFD_TotOC1Fact = 0x288;
    	int CFD_TotOC2Fact = 0x28c;
    	int CFD_GTotOC1Fact = 0x290;
    	int CFD_GTotOC2Fact = 0x294;
    	int CFD_TestOC1Fact = 0x298;
    	int CFD_TestOC2Fact = 0x29c;
    	int CFD_OC1AlarmMode = 0x2a4;
    	int CFD_OC2AlarmMode = 0x2a5;
    	int CFD_Rly1AlarmMode = 0x2a6;
    	int CFD_Rly2AlarmMode = 0x2a7;
    	int CFD_OC1AlarmFlags = 0x2a8;
    	int CFD_OC2AlarmFlags = 0x2a9;
    	int CFD_Rly1AlarmFlags = 0x2aa;
    	int CFD_Rly2AlarmFlags = 0x2ab;
    	/// <summary>
    	/// Set and reset points sit 8 bytes apart because they are doubles. Their CF_ properties
    	/// convert them through the record chosen by OC1Src, OC2Src, Rly1Src or Rly2Src.
    	/// </summary>
    	int CFD_OC1SetPoint = 0x2b0;
    	int CFD_OC2SetPoint = 0x2b8;
    	int CFD_Rly1SetPoint = 0x2c0;
    	int CFD_Rly2SetPoint = 0x2c8;
    	int CFD_OC1ResetPoint = 0x2d0;
    	int CFD_OC2ResetPoint = 0x2d8;
    	int CFD_Rly1ResetPoint = 0x2e0;
    	int CFD_Rly2ResetPoint = 0x2e8;
    	/// <summary>
    	/// Sample counts are doubles as well, converted through Samp1Src and Samp2Src.
    	/// </summary>
    	int CFD_Rly1SampCount = 0x2f0;
    	int CFD_Rly2SampCount = 0x2f8;
    	/// <summary>
    	/// Timer-off, timer-on, delay-off, delay-on and sample-time values are 4-byte unsigned
    	/// integers, one per output, spaced 4 apart.
    	/// </summary>
    	int CFD_OC1TOff = 0x310;
    	int CFD_OC2TOff = 0x314;
    	int CFD_Rly1TOff = 0x318;
    	int CFD_Rly2TOff = 0x31c;
    	int CFD_OC1TOn = 0x320;
    	int CFD_OC2TOn = 0x324;
    	int CFD_Rly1TOn = 0x328;
    	int CFD_Rly2TOn = 0x32c;
    	int CFD_OC1DOff = 0x330;
    	int CFD_OC2DOff = 0x334;
    	int CFD_Rly1DOff = 0x338;
    	int CFD_Rly2DOff = 0x33c;
    	int CFD_OC1DOn = 0x340;
    	int CFD_OC2DOn = 0x344;
    	int CFD_Rly1DOn = 0x348;
    	int CFD_Rly2DOn = 0x34c;
    	int CFD_Rly1SampTime = 0x350;
    	int CFD_Rly2SampTime = 0x354;
    	int CFD_DacDisp1 = 0x360;
    	int CFD_DacDisp2 = 0x364;
    	int CFD_DacIn1 = 0x368;
    	int CFD_DacIn2 = 0x36c;
    	/// <summary>
    	/// Batch values are doubles converted through BatchSrc, and CFD_BatchAD is a 4-byte
    	/// unsigned integer.
    	/// </summary>
    	int CFD_Rly1BatchPreset = 0x300;
    	int CFD_Rly2BatchSetpoint = 0x308;
    	int CFD_BatchPresetMax = 0x370;
    	int CFD_BatchAD = 0x358;
    	/// <summary>
    	/// Each alarm message is 8 bytes of UTF-8 text, and the four messages follow one another 8
    	/// bytes apart.
    	/// </summary>
    	int CFD_OC1AlarmMess = 0x380;
    	int CFD_OC2AlarmMess = 0x388;
    	int CFD_Rly1AlarmMess = 0x390;
    	int CFD_Rly2AlarmMess = 0x398;
    	/// <summary>
    	/// Bar-graph offset and gain are floats, and the mode is a single byte.
    	/// </summary>
    	int CFD_BGOffset = 0x3a0;
    	int CFD_BGGain = 0x3a4;
    	int CFD_BGMode = 0x3a8;
    
   		/// <summary>
   		/// Indexed by model number within a family, with index 0 as the UNKNOWN entry. The three
   		/// booleans are, in order, supportsTotalizer, FtInOnly and supportsBarGraph. set_PL_model
   		/// and the lookups address entries by position, so reordering a table changes which model a
   		/// stored name refers to.
   		/// </summary>
   		public ModelInfo[] Model_SFT124 = {
        	new ModelInfo("UNKNOWN", false, false, false, ""),
        	new ModelInfo("PD6602", false, false, false, ""),
        	new ModelInfo("PD6603", false, true, true, ""),
        	new ModelInfo("PD6604", false, false, true, ""),
        	new ModelInfo("PD6606", false, false, false, ""),
        	new ModelInfo("PD6607", false, true, true, ""),
        	new ModelInfo("PD6608", false, false, true, ""),
        	new ModelInfo("PD6622", true, false, false, ""),
        	new ModelInfo("PD6624", true, false, true, ""),
        	new ModelInfo("PD6626", true, false, false, ""),
        	new ModelInfo("PD6628", true, false, true, ""),
        	new ModelInfo("DEMO PD6603", false, true, true, ""),
        	new ModelInfo("DEMO PD6604", false, false, true, ""),
        	new ModelInfo("DEMO PD6624", true, false, true, "")
    	};

    	/// <summary>
    	/// The 125 family table: eight named models after UNKNOWN, read by set_PL_model and the
    	/// lookups with the same positional rules.
    	/// </summary>
    	public ModelInfo[] Model_SFT125 = {
        	new ModelInfo("UNKNOWN", false, false, false, ""),
        	new ModelInfo("PD6X03", false, true, true, ""),
        	new ModelInfo("PD6X04", false, false, true, ""),
        	new ModelInfo("PD6X07", false, false, true, ""),
        	new ModelInfo("PD6X08", false, false, true, ""),
        	new ModelInfo("PD6X24", true, false, true, ""),
        	new ModelInfo("PD6X28", true, false, true, ""),
        	new ModelInfo("DEMO PD6X03", false, true, false, ""),
        	new ModelInfo("DEMO PD6X24", true, false, true, "")
    	};

    	/// <summary>
    	/// The 133 family table. It is the shortest, with four entries, so indexes above 3 throw in
    	/// set_PL_model and get_PL_model_name.
    	/// </summary>
    	public ModelInfo[] Model_SFT133 = {
        	new ModelInfo("UNKNOWN", false, false, false, ""),
        	new ModelInfo("PD6X34", true, false, true, ""),
        	new ModelInfo("PD6X38", true, false, true, ""),
        	new ModelInfo("DEMO PD6X34", true, false, true, "")
    	};

    	// interface data
    	string[] DPFormat = {"#0", "#0.0", "#0.00", "#0.000", "#0.0000", "#0.00000", "#0.000000"};
    
    	// the top and bottom display menu lists are in index order, not to be changed
    	public string[] TopDispRate = { "0|RATE", "1|RATE+U", "2|TOTAL", "3|TOTAL+U", "4|GTOTAL", "5|TAG",
        	                        "6|UNITS", "7|PRESET", "8|STOPWATCH", "9|TIMER OC1", "10|TIMER OC2", "11|TIMER RELAY1", "12|TIMER RELAY2",
            	                    "13|MIN", "14|MAX", "15|MIN MAX", "16|OFF" };
    
    	/// <summary>
    	/// Matches TopDispRate through code 15 and then adds clock and date entries. get_disp_value
    	/// shows "16|TIME 12H" through its " 12H" test as hh.mm, "17|TIME 24H" as HH.mm, and
    	/// "18|DATE" as MM/dd.
    	/// </summary>
    	public string[] TopPulseDispRate = { "0|RATE", "1|RATE+U", "2|TOTAL", "3|TOTAL+U", "4|GTOTAL", "5|TAG",
                                  		"6|UNITS", "7|PRESET", "8|STOPWATCH", "9|TIMER OC1", "10|TIMER OC2", "11|TIMER RELAY1", "12|TIMER RELAY2",
                                  		"13|MIN", "14|MAX", "15|MIN MAX", "16|TIME 12H", "17|TIME 24H", "18|DATE" };

    	/// <summary>
    	/// Traced through get_disp_value, "0|PV", "1|PV+UNIT" and "4|PV+U+TAG" show PL_PV1, because
    	/// the PV test comes before TAG and UNIT. "5|TAG" shows CF_Tag, and "15|UNITS" shows
    	/// PV1Units.
    	/// </summary>
    	public string[] TopDispOnePV = { "0|PV", "1|PV+UNIT", "2|PV+TAG", "3|TAG+UNIT", "4|PV+U+TAG", "5|TAG",
            	                     "6|STOPWATCH", "7|TIMER OC1", "8|TIMER OC2", "9|TIMER RELAY1", "10|TIMER RELAY2",
                	                 "11|MIN", "12|MAX", "13|MIN MAX", "14|OFF", "15|UNITS" };

    	/// <summary>
    	/// Traced through get_disp_value, "6|PV1+PV2" shows PL_PV2, because the PV2 test comes
    	/// first. "8|TAG+UNIT" shows the tag, and "19|MIN MAX" shows only PL_Min.
    	/// </summary>
    	public string[] TopDispTwoPV = { "0|PV1", "1|PV1+UNIT", "2|PV1+TAG", "3|PV1+U+T", "4|TAG", "5|PV2", "6|PV1+PV2", "7|UNITS", "8|TAG+UNIT",
        	                         "9|PV2+UNIT", "10|PV2+TAG", "11|PV2+U+T", "12|STOPWATCH", "13|TIMER OC1", "14|TIMER OC2", "15|TIMER RELAY1", "16|TIMER RELAY2",
            	                     "17|MIN", "18|MAX", "19|MIN MAX", "20|OFF" };

    	/// <summary>
    	/// Thirty slots, more than the longest top list here (TopDispTwoPV has 21 entries).
    	/// </summary>
    	public byte[] TopDispMap = new byte[30];
    
    	/// <summary>
    	/// Traced through get_disp_value, "2|TOT+TAG" shows the total, because TOT is tested before
    	/// TAG. "12|R UNITS" and "15|UNITS" show PV1Units, "13|T UNITS" shows TotalUnits, and
    	/// "29|mA IN" shows PL_mAIn with three decimals.
    	/// </summary>
    	public string[] BotDispRate = { "0|TOTAL", "1|TOTAL+U", "2|TOT+TAG", "3|T+U+RU", "4|GTOTAL", "5|GT+UNITS", "6|GT+TAG", "7|GT+U+RU", "8|RATE", "9|RATE+TU", "10|RATE+U", "11|RATE+TAG", "12|R UNITS",
        	                        "13|T UNITS", "14|TAG", "15|UNITS", "16|PRESET", "17|STOPWATCH", "18|TIMER OC1", "19|TIMER OC2", "20|TIMER RELAY1", "21|TIMER RELAY2", "22|MIN", "23|MAX", "24|MIN MAX", "25|TAG+RU", "26|TAG+TU",
            	                    "27|OFF", "28|R PCT", "29|mA IN", "30|mA OUT" };

    	/// <summary>
    	/// Pulse variant. "29|FREQ IN" shows PL_FreqIn with no decimals, "31|TIME-12H" shows
    	/// hh.mm.ss, "33|DATE-YMD" shows yyyy.MM.dd and "34|DATE-MDY" shows MM/dd/yy, all from
    	/// MainForm.meter_to_DT.
    	/// </summary>
    	public string[] BotPulseDispRate = { "0|TOTAL", "1|TOTAL+U", "2|TOT+TAG", "3|T+U+RU", "4|GTOTAL", "5|GT+UNITS", "6|GT+TAG", "7|GT+U+RU", "8|RATE", "9|RATE+TU", "10|RATE+U", "11|RATE+TAG", "12|R UNITS",
                                        "13|T UNITS", "14|TAG", "15|UNITS", "16|PRESET", "17|STOPWATCH", "18|TIMER OC1", "19|TIMER OC2", "20|TIMER RELAY1", "21|TIMER RELAY2", "22|MIN", "23|MAX", "24|MIN MAX", "25|TAG+RU", "26|TAG+TU",
                                        "27|OFF", "28|R PCT", "29|FREQ IN", "30|mA OUT", "31|TIME-12H", "32|TIME-24H", "33|DATE-YMD", "34|DATE-MDY" };

    	/// <summary>
    	/// In get_disp_value, "16|PV PCT" misses the PV test because it contains PCT, and reaches
    	/// the percent test. It shows PL_PV1_Percent with PV1's decimal places.
    	/// </summary>
    	public string[] BotDispOnePV = { "0|UNITS", "1|PV", "2|PV+UNIT", "3|PV+TAG", "4|TAG+UNIT", "5|PV+U+TAG", "6|TAG", "7|STOPWATCH", "8|TIMER OC1", "9|TIMER OC2", "10|TIMER RELAY1", "11|TIMER RELAY2",
            	                         "12|MIN", "13|MAX", "14|MIN MAX", "15|OFF", "16|PV PCT", "17|mA IN", "18|mA OUT" };

    	/// <summary>
    	/// Traced through get_disp_value, "1|PV1+PV2" shows PL_PV2, and "22|PV2 PCT" shows
    	/// PL_PV2_Percent with CF_PV2DP decimals.
    	/// </summary>
    	public string[] BotDispTwoPV = { "0|PV2", "1|PV1+PV2", "2|UNITS", "3|TAG+UNIT", "4|PV2+UNIT", "5|PV2+TAG", "6|PV2+U+T", "7|STOPWATCH", "8|TIMER OC1", "9|TIMER OC2", "10|TIMER RELAY1", "11|TIMER RELAY2",
            	                         "12|MIN", "13|MAX", "14|MIN MAX", "15|OFF", "16|PV1", "17|PV1+UNIT", "18|PV1+TAG", "19|PV1+U+T", "20|TAG", "21|PV1 PCT", "22|PV2 PCT", "23|mA IN", "24|mA OUT" };

    	/// <summary>
    	/// Forty slots, more than the 35 entries of the longest bottom list, BotPulseDispRate.
    	/// </summary>
    	public byte[] BotDispMap = new byte[40];
    
    	/// <summary>
    	/// The codes skip numbers: maOutRate's second entry carries code 3 and its third carries
    	/// code 4. A position in one of these lists therefore cannot stand in for its code.
    	/// </summary>
    	public string[] maOutRate = {"0|RATE", "3|RETRANS", "4|DISABLE"};
    	public string[] maOutTotal = {"0|RATE", "2|TOTAL", "3|RETRANS", "4|DISABLE"};
    	public string[] maOutPV1 = {"0|PV1", "3|RETRANS", "4|DISABLE"};
    	public string[] maOutDual = {"0|PV1", "1|PV2", "3|RETRANS", "4|DISABLE"};
       	public string[] maOutPulse = {"0|RATE", "1|TOTAL", "2|DISABLE"};
    	/// <summary>
    	/// Six slots, more than the four entries of the longest mA output list.
    	/// </summary>
    	public byte[] maOutMap =new byte[6];

    	/// <summary>
    	/// Bar-graph choices per meter kind. Rate and PV lists skip codes the same way the mA lists
    	/// do, while BGPulse numbers 0 to 2 without gaps.
    	/// </summary>
    	public string[] BGRate = {"0|OFF", "3|RATE"};
    	public string[] BGTotal = {"0|OFF", "1|RATE PCT", "3|RATE", "5|TOTAL"};
    	public string[] BGPulse = {"0|OFF", "1|RATE", "2|TOTAL"};
    	public string[] BGPV1 = {"0|OFF", "1|PV PCT", "3|PV"};
    	public string[] BGPV2 = {"0|OFF", "1|PV1 PCT", "2|PV2 PCT", "3|PV1", "4|PV2"};
    	/// <summary>
    	/// Eight slots, more than BGPV2's five entries.
    	/// </summary>
    	public byte[] BGMap = new byte[8];
    
    	public string[] UnitsFamilyTotal = { "5|vol rate"};
    
    	public string[] UnitsFamilyFtIn = { "1|height"};

    	/// <summary>
    	/// The full units-family list for process-value meters; UnitsFamilyTotal and
    	/// UnitsFamilyFtIn offer a single family each, with codes 5 and 1.
    	/// </summary>
    	public string[] UnitsFamilyPV = { "0|volume", "1|height", "2|temp", "3|pressure", "4|weight", "5|vol rate", "6|custom"};
    	public byte[] UFMap = new byte[8];
    	public byte[] UFMap2 = new byte[8];

    	/// <summary>
    	/// HeightNoCustUnits drops "6|CUSTOM", HeightFtInOnly keeps only code 2, and HeightRHTUnits
    	/// keeps codes 0 and 4, each with the same code as in this full list.
    	/// </summary>
    	public string[] HeightUnits = { "0|INCH", "1|FEET", "2|FT-IN", "3|YARD", "4|CM", "5|M", "6|CUSTOM"};
    	public string[] HeightNoCustUnits = { "0|INCH", "1|FEET", "2|FT-IN", "3|YARD", "4|CM", "5|M"};
    	public string[] HeightFtInOnly = { "2|FT-IN" };
    	public string[] HeightRHTUnits = { "0|INCH", "4|CM"};

    	/// <summary>
    	/// Selection codes 0 to 5, read and written as CF_FtInFractionSel.
    	/// </summary>
    	public string[] FtInFracSel = { "0|FT-IN", "1|FT-IN/*", "2|FT-IN/16", "3|FT-IN/8", "4|FT-IN/4", "5|FT-IN/2"};

    	/// <summary>
    	/// Divisors paired with FtInFracSel by position: selection 2 pairs with 16.0, selection 5
    	/// with 2.0 and selection 0 with 1.0.
    	/// </summary>
    	public double[] FtInFractions = {1.0, 32.0, 16.0, 8.0, 4.0, 2.0};

    	/// <summary>
    	/// The longest units list, with 14 entries and the custom choice last at code 13.
    	/// </summary>
    	public string[] VolumeUnits = { "0|GAL", "1|L", "2|IGAL", "3|M3", "4|BBL", "5|BUSH", "6|cuYD", "7|cuFt", "8|cuIn", "9|LiBBL", "10|BBBL", "11|HECtL", "12|AF", "13|CUSTOM"};
   
    	public string[] TempUnits = { "0|`F", "1|`C", "2|K", "3|`Ra"};
    
    	/// <summary>
    	/// Thirteen entries, the custom choice last at code 12.
    	/// </summary>
    	public string[] PressureUnits = { "0|PSI", "1|InHg", "2|InH2O", "3|mmHg", "4|kg/CM2", "5|kg/M2", "6|mBar", "7|Bar", "8|Pa", "9|hPa", "10|kPa", "11|MPa", "12|CUSTOM"};
    
    	public string[] WeightUnits = { "0|gm", "1|kg", "2|tonne", "3|oz", "4|lb", "5|ton", "6|CUSTOM" };

    	/// <summary>
    	/// Sixteen slots each, more than any units list here (VolumeUnits has 14 entries).
    	/// </summary>
    	public byte[] DispUnitsMap = new byte[16];
    	public byte[] DispUnitsMap2 = new byte[16];
    	public byte[] ScaleUnitsMap = new byte[16];
    	public byte[] ScaleUnitsMap2 = new byte[16];
    	public byte[] TotalUnitsMap = new byte[16];
    	public byte[] GTotalUnitsMap = new byte[16];

    	/// <summary>
    	/// Four rate-time units; the rate-time maps below have six slots.
    	/// </summary>
    	public string[] RateTimeUnits = { "0|sec", "1|min", "2|hour", "3|day"};
    	public byte[] DispVolRateMap = new byte[6];
    	public byte[] DispVolRateMap2 = new byte[6];
    	public byte[] ScaleVolRateMap = new byte[6];
    	public byte[] ScaleVolRateMap2 = new byte[6];

    	public byte[] KFactUnitsMap = new byte[16];

    	/// <summary>
    	/// FunctionPV2H keeps codes 0 and 3 and drops 1 and 2, so its second entry carries code 3.
    	/// </summary>
    	public string[] FunctionRate = { "0|linear", "1|square root", "2|exponential", "3|round horz tank"};
    	public string[] FunctionPV1 = { "0|linear", "1|square root", "2|exponential" };
    	public string[] FunctionPV2H = { "0|linear", "3|round horz tank"	};
    	public string[] FunctionPV2 = { "0|linear"};
    	/// <summary>
    	/// Six slots, more than FunctionRate's four entries.
    	/// </summary>
    	public byte[] PV1FuncMap = new byte[6];
    	public byte[] PV2FuncMap = new byte[6];

    /// <summary>
    /// Output type choices. POutTypePV has no "4|total reset", so its fifth entry is code 5.
    /// </summary>
    public string[] POutTypePulse = {"0|disable", "1|pulse", "2|alarm", "3|timer", "4|total reset", "5|stopwatch", "6|manual", ""};
    public string[] POutTypeRate = {"0|disable", "1|pulse", "2|alarm", "3|timer", "4|total reset", "5|stopwatch", ""};
    public string[] POutTypePV = {"0|disable", "1|pulse", "2|alarm", "3|timer", "5|stopwatch", ""};
    /// <summary>
    /// Working slots, one more than POutTypePulse's eight entries, trailing empty string included.
    /// </summary>
    public string[] POutType = new string[9]; 
    public byte[] POutTypeMap = new byte[9];

    /// <summary>
    /// The same function carries different codes in different lists. Total is 3 in POutFuncRate and
    /// 2 in POutFuncPulse, and quad is 5 in one and 4 in the other, so a code must be read with the
    /// list it came from.
    /// </summary>
    public string[] POutFuncRate = {"1|rate", "3|total", "4|grand total", "5|quad", "6|test", ""};
    public string[] POutFuncPulse = {"1|rate", "2|total", "3|grand total", "4|quad", "5|retran", "6|test", ""};
    public string[] POutFuncPV1 = {"1|PV1", "5|quad", "6|test", ""};
    public string[] POutFuncPV2 = {"1|PV1", "2|PV2", "5|quad", "6|test", ""};
    public string[] POutFuncOff = {"0|disable"};
    public string[] POutFuncType = new string[8];
    /// <summary>
    /// Single-purpose lists whose codes 7 to 12 follow on from the function codes above.
    /// </summary>
    public string[] POutFuncAlarm = {"7|alarm",""};
    public string[] POutFuncTimer = {"8|single shot", "9|timer continuous",""};
    public string[] POutFuncTReset = {"10|total reset", ""};
    public string[] POutFuncStopW = {"11|stopwatch",""};
    public string[] POutFuncManual = {"12|manual", ""};
    public byte[] POut1FuncMap = new byte[8];
    public byte[] POut2FuncMap = new byte[8];

    /// <summary>
    /// The off choice is code 5 for ordinary alarms and code 6 in the pulse variant.
    /// </summary>
    public string[] POutAlarmOff = {"5|off", ""};
    public string[] POutAlarmOffPulse = {"6|disable", ""};
    public string[] POutAlarmRate = {"0|rate", "2|total", "3|grand total", "4|digital input", ""};
    public string[] POutAlarmPV1 = {"0|PV1", "4|digital input", ""};
    public string[] POutAlarmPV2 = {"0|PV1", "1|PV2", "4|digital input", ""};
    /// <summary>
    /// The pulse alarm list numbers 0 to 5 without gaps and adds clock and interval sources, while
    /// the rate list skips code 1.
    /// </summary>
    public string[] POutAlarmPulse = {"0|rate", "1|total", "2|grand total", "3|digital input", "4|clock", "5|interval", ""};
    public string[] POutAlarmType = new string[8];
    public byte[] POut1AlarmMap = new byte[8];
    public byte[] POut2AlarmMap = new byte[8];

    /// <summary>
    /// Relay type choices. The 2NB variants are the same lists without "5|batch".
    /// </summary>
    public string[] ROutTypeRate = {"0|disable", "1|alarm", "3|sample", "4|timer", "5|batch", "6|stopwatch", "" };
    public string[] ROutTypeRate2NB = {"0|disable", "1|alarm", "3|sample", "4|timer", "6|stopwatch", ""};
    public string[] ROutTypePulse = {"0|disable", "1|alarm", "3|sample", "4|timer", "5|batch", "6|stopwatch", "7|manual", ""};
    public string[] ROutTypePulse2NB = {"0|disable", "1|alarm", "3|sample", "4|timer", "6|stopwatch", "7|manual", ""};
    /// <summary>
    /// For PV meters code 2 is pump control, and there is no sample or batch entry.
    /// </summary>
    public string[] ROutTypePV = {"0|disable", "1|alarm", "2|pump control", "4|timer", "6|stopwatch", ""};
    public string[] ROutType = new string[9]; 
    public byte[] ROut1TypeMap = new byte[9];
    public byte[] ROut2TypeMap = new byte[9];

    /// <summary>
    /// Pulse variants renumber the relay functions: sample is 4 here and 2 in ROutFuncPulseSample,
    /// the timer pair 5 and 6 against 3 and 4, batch 7 against 5, and stopwatch 8 against 6.
    /// </summary>
    public string[] ROutFuncOff = {"0|disable"};
    public string[] ROutFuncAlarm = {"1|alarm", ""};
    public string[] ROutFuncPump1 = {"2|pump on/off", "3|pump alternation", ""};
    public string[] ROutFuncPump2 = {"2|pump on/off", ""};
    public string[] ROutFuncSample = {"4|sample",""};
    public string[] ROutFuncTimer = {"5|single shot", "6|timer continuous", ""};
    public string[] ROutFuncBatch = {"7|batch", ""};
    public string[] ROutFuncStopW = {"8|stopwatch", ""};
    public string[] ROutFuncPulseSample = {"2|sample", ""};
    public string[] ROutFuncPulseTimer = {"3|single shot", "4|timer continuous", ""};
    public string[] ROutFuncPulseBatch = {"5|batch", ""};
    public string[] ROutFuncPulseStopW = {"6|stopwatch", ""};
    public string[] ROutFuncPulseManual = {"7|manual", ""};
    public byte[] ROut1FuncMap = new byte[8];
    public byte[] ROut2FuncMap = new byte[8];

    /// <summary>
    /// Relay alarm sources match the pulse-output ones code for code.
    /// </summary>
    public string[] ROutAlarmRate = {"0|rate", "2|total", "3|grand total", "4|digital input", ""};
    public string[] ROutAlarmPV1 = {"0|PV1", "4|digital input", ""};
    public string[] ROutAlarmPV2 = {"0|PV1", "1|PV2", "4|digital input", ""};
    /// <summary>
    /// Pump sources: one PV for single-value meters, PV1 or PV2 for dual meters.
    /// </summary>
    public string[] ROutPumpPV = {"0|PV", ""};
    public string[] ROutPumpPV2 = {"0|PV1", "1|PV2", ""};
    public string[] POutAltPumpPV = {"0|PV1", ""};
    public string[] POutAltPumpPV2 = {"0|PV1", "1|PV2", ""};
    public string[] ROutAlarmPulse = {"0|rate", "1|total", "2|grand total", "3|digital input", "4|clock", "5|interval", ""};
    public string[] ROutAlarmOffPulse = {"6|disable", ""};
    public string[] ROutAlarmOff = {"5|off"};
    public string[] ROutAlarmType = new string[8];
    /// <summary>
    /// Working slots of four entries each for the pump choices.
    /// </summary>
    public string[] ROutPumpType = new string[4];
    public string[] ROutAltPumpType = new string[4];
    /// <summary>
    /// Sample sources: off is code 5, then total and grand total.
    /// </summary>
    public string[] ROutSampleType = {"5|off", "2|total", "3|grand total", ""};
    public byte[] ROut1AlarmMap = new byte[8];
    public byte[] ROut2AlarmMap = new byte[8];

    public byte[] ResetActionMap = {0x80, 0xc0, 0x40, 0x00};

    /// <summary>
    /// The code is the multiplier written into the top two bits of a total display-units byte.
    /// Shifting right by 6 gives the index into TotalXDiv and LabelX, for example 64 &gt;&gt; 6 =
    /// 1, which selects divisor 100 and label "h".
    /// </summary>
    public string[] TotalX = {"0|1", "64|100 h", "128|1000 K", "192|1.0E6 M", ""};
    public byte[] TotalXMap = new byte[8];
    public byte[] GTotalXMap = new byte[8];
    /// <summary>
    /// Divisors used by get_disp_value, indexed by the display-units byte shifted right by 6. For
    /// example, 192 &gt;&gt; 6 = 3 selects 1000000.0.
    /// </summary>
    public double[] TotalXDiv = {1.0, 100.0, 1000.0, 1000000.0};

    public string[] InputPulse = {"0|active", "1|NPN", "2|PNP", "3|reed", "4|coil", "5|acitve high", "6|NPN high", "7|NPN strong", "8|PNP high", ""};
    public string[] InputmA = {"0|4-20 mA"};
    /// <summary>
    /// Ten slots, one more than InputPulse's nine entries, trailing empty string included.
    /// </summary>
    public byte[] InputMap = new byte[10];

    /// <summary>
    /// Backlight choices as plain labels without codes; BL124 offers only the last two choices of
    /// BL133.
    /// </summary>
    public string[] BL133 = {"10 seconds", "30 seconds", "1 minute", "2 minute", "5 minute", "10 minute", "always on", "off"};
    public string[] BL124 = {"always on", "off"};

    /// <summary>
    /// The full key-function list, with codes 0 to 71 in order and no gaps.
    /// </summary>
    public string[] UserFuncKeysAll = {"0|disabled", "1|reset", "2|reset min max", "3|reset total", "4|reset gtotal", "5|reset total gtotal",
        "6|display", "7|display PV", "8|display PV1", "9|display PV2", "10|display rate", "11|display total", "12|display gtotal",
        "13|display percent PV", "14|display percent PV1", "15|display percent PV2", "16|display percent rate", "17|display units", "18|display tag", "19|display min",
        "20|display max", "21|display min max", "22|display current in", "23|display current out", "24|shortcut relay info.", "25|shortcut output control",
        "26|shortcut timer OC1", "27|shortcut timer OC2", "28|shortcut timer RLY1", "29|shortcut timer RLY2", "30|timer start all",
        "31|timer stop all", "32|timer start stop all", "33|timer OC1 start", "34|timer OC1 stop", "35|timer OC1 start stop", "36|timer OC2 start",
        "37|timer OC2 stop", "38|timer OC2 start stop", "39|timer RLY1 start", "40|timer RLY1 stop", "41|timer RLY1 start stop", "42|timer RLY2 start",
        "43|timer RLY2 stop", "44|timer RLY2 start stop", "45|batch start", "46|batch stop", "47|batch start stop", "48|batch preset",
        "49|acknowledge alarm", "50|alarm setpoint", "51|alarm setpoint OC1", "52|alarm setpoint OC2", "53|alarm setpoint RLY1", "54|alarm setpoint RLY2",
        "55|stopwatch start", "56|stopwatch stop", "57|stopwatch start stop", "58|tare", "59|tare PV1", "60|tare PV2", "61|tare reset",
        "62|hold all outputs", "63|hold unhold all outputs", "64|hold OC outputs", "65|hold unhold OC outputs", "66|hold relay outputs", "67|hold unhold relay outputs",
        "68|hold mA output", "69|hold unhold mA output", "70|demo all in one", "71|demo start stop"};

    /// <summary>
    /// The rate subset keeps the same codes as UserFuncKeysAll and drops the PV displays (7 to 9,
    /// 13 to 15) and the tare functions (58 to 61).
    /// </summary>
    public string[] UserFuncKeysRate = {"0|disabled", "1|reset", "2|reset min max", "3|reset total", "4|reset gtotal", "5|reset total gtotal",
        "6|display", "10|display rate", "11|display total", "12|display gtotal", "16|display percent rate", "17|display units", "18|display tag",
        "19|display min", "20|display max", "21|display min max", "22|display current in", "23|display current out", "24|shortcut relay info.",
        "25|shortcut output control", "26|shortcut timer OC1", "27|shortcut timer OC2", "28|shortcut timer RLY1", "29|shortcut timer RLY2",
        "30|timer start all", "31|timer stop all", "32|timer start stop all", "33|timer OC1 start", "34|timer OC1 stop", "35|timer OC1 start stop",
        "36|timer OC2 start", "37|timer OC2 stop", "38|timer OC2 start stop", "39|timer RLY1 start", "40|timer RLY1 stop", "41|timer RLY1 start stop",
        "42|timer RLY2 start", "43|timer RLY2 stop", "44|timer RLY2 start stop", "45|batch start", "46|batch stop", "47|batch start stop",
        "48|batch preset", "49|acknowledge alarm", "50|alarm setpoint", "51|alarm setpoint OC1", "52|alarm setpoint OC2", "53|alarm setpoint RLY1",
        "54|alarm setpoint RLY2", "55|stopwatch start", "56|stopwatch stop", "57|stopwatch start stop",
        "62|hold all outputs", "63|hold unhold all outputs", "64|hold OC outputs", "65|hold unhold OC outputs", "66|hold relay outputs", "67|hold unhold relay outputs",
        "68|hold mA output", "69|hold unhold mA output", "70|demo all in one", "71|demo start stop"};

    /// <summary>
    /// The single-PV subset drops the total resets (3 to 5), the rate and total displays, PV2
    /// entries and "60|tare PV2", and keeps the codes of UserFuncKeysAll.
    /// </summary>
    public string[] UserFuncKeysPV1 = {"0|disabled", "1|reset", "2|reset min max",
        "6|display", "7|display PV", "8|display PV1", "13|display percent PV", "14|display percent PV1", "17|display units", "18|display tag",
        "19|display min", "20|display max", "21|display min max", "22|display current in", "23|display current out", "24|shortcut relay info.",
        "25|shortcut output control", "26|shortcut timer OC1", "27|shortcut timer OC2", "28|shortcut timer RLY1",
        "29|shortcut timer RLY2", "30|timer start all", "31|timer stop all", "32|timer start stop all", "33|timer OC1 start", "34|timer OC1 stop",
        "35|timer OC1 start stop", "36|timer OC2 start", "37|timer OC2 stop", "38|timer OC2 start stop", "39|timer RLY1 start", "40|timer RLY1 stop",
        "41|timer RLY1 start stop", "42|timer RLY2 start", "43|timer RLY2 stop", "44|timer RLY2 start stop", "45|batch start", "46|batch stop",
        "47|batch start stop", "48|batch preset", "49|acknowledge alarm", "50|alarm setpoint", "51|alarm setpoint OC1", "52|alarm setpoint OC2",
        "53|alarm setpoint RLY1", "54|alarm setpoint RLY2", "55|stopwatch start", "56|stopwatch stop", "57|stopwatch start stop",
        "58|tare", "59|tare PV1", "61|tare reset",
        "62|hold all outputs", "63|hold unhold all outputs", "64|hold OC outputs", "65|hold unhold OC outputs", "66|hold relay outputs", "67|hold unhold relay outputs",
        "68|hold mA output", "69|hold unhold mA output", "70|demo all in one", "71|demo start stop" };

    /// <summary>
    /// The dual-PV subset adds the PV2 display, percent and tare entries back, still with the codes
    /// of UserFuncKeysAll.
    /// </summary>
    public string[] UserFuncKeysPV2 = {"0|disabled", "1|reset", "2|reset min max",
        "6|display", "7|display PV", "8|display PV1", "9|display PV2", "13|display percent PV", "14|display percent PV1", "15|display percent PV2",
        "17|display units", "18|display tag", "19|display min", "20|display max", "21|display min max", "22|display current in", "23|display current out",
        "24|shortcut relay info." ,"25|shortcut output control", "26|shortcut timer OC1", "27|shortcut timer OC2", "28|shortcut timer RLY1",
        "29|shortcut timer RLY2", "30|timer start all", "31|timer stop all", "32|timer start stop all", "33|timer OC1 start", "34|timer OC1 stop",
        "35|timer OC1 start stop", "36|timer OC2 start", "37|timer OC2 stop", "38|timer OC2 start stop", "39|timer RLY1 start", "40|timer RLY1 stop",
        "41|timer RLY1 start stop", "42|timer RLY2 start", "43|timer RLY2 stop", "44|timer RLY2 start stop", "45|batch start", "46|batch stop",
        "47|batch start stop", "48|batch preset", "49|acknowledge alarm", "50|alarm setpoint", "51|alarm setpoint OC1", "52|alarm setpoint OC2",
        "53|alarm setpoint RLY1", "54|alarm setpoint RLY2", "55|stopwatch start", "56|stopwatch stop", "57|stopwatch start stop",
        "58|tare", "59|tare PV1", "60|tare PV2", "61|tare reset",
        "62|hold all outputs", "63|hold unhold all outputs", "64|hold OC outputs", "65|hold unhold OC outputs", "66|hold relay outputs", "67|hold unhold relay outputs",
        "68|hold mA output", "69|hold unhold mA output", "70|demo all in one", "71|demo start stop"};

    /// <summary>
    /// Uses its own numbering from 0 to 138, so a code means something else here than in the other
    /// key lists. For example, 7 is "display rate" here and "display PV" in UserFuncKeysAll.
    /// </summary>
    public string[] UserFuncKeysPulse = {"0|disabled", "1|reset", "2|reset min max", "3|reset total", "4|reset gtotal", "5|reset total gtotal",
        "6|display", "7|display rate", "8|display total", "9|display gtotal", "10|display total prev", "11|display gtotal prev", "12|display percent rate", "13|display units", "14|display tag",
        "15|display min", "16|display max", "17|display min max", "18|display frequency in", "19|display current out", "20|shortcut relay info.",
        "21|timer start all", "22|timer stop all", "23|timer start stop all", "24|timer OC1 start", "25|timer OC1 stop", "26|timer OC1 start stop",
        "27|timer OC2 start", "28|timer OC2 stop", "29|timer OC2 start stop", "30|timer RLY1 start", "31|timer RLY1 stop", "32|timer RLY1 start stop",
        "33|timer RLY2 start", "34|timer RLY2 stop", "35|timer RLY2 start stop", "36|shortcut timer OC1", "37|shortcut timer OC2",
        "38|shortcut timer RLY1", "39|shortcut timer RLY2", "40|batch start", "41|batch stop", "42|batch start stop", "43|batch preset", "44|flow reverse",
        "45|flow forward", "46|acknowledge all alarms", "47|all alarm setpoint", "48|acknowledge alarm OC1", "49|alarm setpoint OC1",
        "50|acknowledge alarm OC2", "51|alarm setpoint OC2", "52|acknowledge alarm RLY1", "53|alarm setpoint RLY1", "54|acknowledge alarm RLY2", "55|alarm setpoint RLY2",
        "56|stopwatch start", "57|stopwatch stop", "58|stopwatch start stop", "59|datalog interval start", "60|datalog interval stop", "61|datalog interval start stop", "62|datalog manual", "63|datalog erase",
        "64|datalog shortcut view all", "65|datalog shortcut view hourly", "66|datalog shortcut view daily", "67|datalog shortcut view interval",
        "68|datalog shortcut view day time", "69|datalog shortcut view manual", "70|datalog shortcut view event all", "71|datalog shortcut view event total reset",
        "72|datalog shortcut view event GT reset", "73|datalog shortcut view event T_GT reset", "74|datalog shortcut view event OC1",
        "75|datalog shortcut view event OC2", "76|datalog shortcut view event OC12", "77|datalog shortcut view event Rly1",
        "78|datalog shortcut view event Rly2", "79|datalog shortcut view event Rly12", "80|datalog shortcut view event powerup",
        "81|datalog shortcut view event hold unh", "82|datalog shortcut view", "83|datalog shortcut setup", "84|datalog shortcut erase",
        "85|hold all outputs", "86|hold/unhold all outputs", "87|hold momentary OC outputs", "88|hold start stop OC outputs", "89|hold momentary relay outputs",
        "90|hold start stop relay outputs", "91|hold momentary mA output", "92|hold start stop mA output",
        "93|control auto all", "94|control OC 1 auto", "95|control OC 1 on", "96|control OC 1 off", "97|control OC 1 toggle", "98|control OC 1 on momentary", "99|control OC 1 off momentary",
        "100|control OC 2 auto", "101|control OC 2 on", "102|control OC 2 off", "103|control OC 2 toggle", "104|control OC 2 on momentary", "105|control OC 2 off momentary",
        "106|control OC 1 2 auto", "107|control OC 1 2 on", "108|control OC 1 2 off", "109|control OC 1 2 toggle", "110|control OC 1 2 alternate",
        "111|control OC 1 2 on momentary", "112|control OC 1 2 off momentary", "113|control OC 1 2 alternate momentary",
        "114|control Rly 1 auto", "115|control Rly 1 on", "116|control Rly 1 off", "117|control Rly 1 toggle", "118|control Rly 1 on momentary", "119|control Rly 1 off momentary",
        "120|control Rly 2 auto", "121|control Rly 2 on", "122|control Rly 2 off", "123|control Rly 2 toggle", "124|control Rly 2 on momentary", "125|control Rly 2 off momentary",
        "126|control Rly 1 2 auto", "127|control Rly 1 2 on", "128|control Rly 1 2 off", "129|control Rly 1 2 toggle", "130|control Rly 1 2 alternate",
        "131|control Rly 1 2 on momentary", "132|control Rly 1 2 off momentary", "133|control Rly 1 2 alternate momentary",
        "134|shortcut output control", "135|battery RS485 on", "136|battery RS485 on off", "137|demo all in one", "138|demo start stop"};
    /// <summary>
    /// 140 slots, more than the 139 entries of UserFuncKeysPulse.
    /// </summary>
    public byte[] UserFuncMap = new byte[140];
    
    /// <summary>
    /// Plain labels without codes, so their position is their only identity.
    /// </summary>
    public string[] BGTotalSel = { "Off", "Rate Percent", "Rate", "Total" };
    public string[] BGSinglePVSel = { "Off", "PV Percent", "PV" };
    public string[] BGDualPVSel = { "Off", "PV1 Percent", "PV2 Percent", "PV1", "PV2" };

    // log status values
    public string[] LogStatus = { "Interval Start", "Interval", "Time of Day", "Daily", "Hourly", "Manually",
        "Total Reset", "GTotal Reset", "OC1", "OC2", "Rly1", "Rly2", "Hold", "Unhold", "Powerup", "Set RTC"};

    // alarm flags
    public byte[] AlarmFlags = { 0x80, 0x40, 0xc0, 0x10, 0x08, 0x04, 0x02, 0x00};

    // scaling source
    // sources are PV1, PV2, Total, GTotal, no source
    public ScalingSource[] SS = new ScalingSource[5];

    /// <summary>
    /// Labels paired with TotalXDiv by position: index 2 gives "k" with divisor 1000, and index 0
    /// gives no label with divisor 1.
    /// </summary>
    public string[] LabelX = {"", "h", "k", "M"};

    public byte[] OC_DP = { 0x00, 0x00, 0x01, 0x02, 0x03, 0x00, 0x00, 0x00};

    /// <summary>
    /// Default to the Total record. CF_Rly1SampCount and CF_Rly2SampCount convert through
    /// SS[Samp1Src] and SS[Samp2Src], and the batch properties through SS[BatchSrc]. Each value
    /// must stay within 0 to 4, the length of SS.
    /// </summary>
    public byte Samp1Src = Toti;
    public byte Samp2Src = Toti;
    public byte BatchSrc = Toti;
    public byte RHTSrc = 1;

    // sources are PV1, PV2, Total, GTotal, no source
         			        public const int PV1i= 0;
        			        /// <summary>
        			        /// These indexes name the five SS records filled by init_scale_source;
        			        /// PV1i is 0, and NoSrci, the last, is 4.
        			        /// </summary>
        			        public const int PV2i= 1;
        			        public const int Toti= 2;
        			        public const int GToti=3;
        			        public const int NoSrci=4;
      
        			        /// <summary>
        			        /// Copied into the HighLimit and LowLimit fields of each SS record. The
        			        /// PV records get these limits and the total records get the TOTAL_
        			        /// pair.
        			        /// </summary>
        			        public const double PV_HIGH_LIMIT = 99999999.0;
        			        public const double PV_LOW_LIMIT = 0.0;
        			        public const double TOTAL_HIGH_LIMIT = 999999999.0;
        			        public const double TOTAL_LOW_LIMIT = 0.0;
        			        public string TotalLabelX;
        			        public string GTotalLabelX;
        			        /// <summary>
        			        /// Default 0, the PV1 record. The set- and reset-point properties read
        			        /// these on every access, so changing a source changes how the same
        			        /// stored double converts.
        			        /// </summary>
        			        public byte OC1Src;
        			        public byte OC2Src;
        			        public byte Rly1Src;
        			        public byte Rly2Src;
        			        public byte mADispSrc;
        			        public byte cutoffSrc;

	/// <summary>
	/// Byte positions in MeterConfig. RS485_BATTERY_INTERVAL_INDEX is where CF_GetBatTimeInterval
	/// and CF_SetBatTimeInterval start, with minutes and seconds in the next two bytes.
	/// </summary>
	public const int LOG_INTERVAL = 768;
	public const int LOG_DAYTIME = 771;
	public const int TOTAL_RESET_INDEX = 672;
	public const int OUT_CLOCK_INDEX = 784;
	public const int OUT_INTERVAL_INDEX = 832;
	public const int RS485_BATTERY_INTERVAL_INDEX = 756;
	/// <summary>
	/// Start of the PV1 input-point floats. The display points follow at 0xf0 (240), 128 bytes
	/// later, which leaves room for 32 floats. PV2 inputs start at 368, and their display points
	/// are at 0x1f0 (496), again 128 bytes on.
	/// </summary>
	public const int PV1_SCALE = 112;
	public const int PV2_SCALE = 368;
	/// <summary>
	/// The scale tables by their base offsets, as init_scale takes them.
	/// </summary>
	public enum REG
	{
		/// <summary>
		/// Enum members share the scale base offsets, so casting REG.SCALE to int gives 112 and
		/// REG.SCALE2 gives 368.
		/// </summary>
		SCALE = PV1_SCALE,
		SCALE2 = PV2_SCALE
	}


    /// <summary>
    /// Only stores the form. The buffers start zeroed, and the layout fields hold the 124/125
    /// values until change_meter_map runs.
    /// </summary>
    public ScreenSupport(MVXL_Main locClass)
    {
        MainForm = locClass;
	}

	/// <summary>
	/// Selects the offset map and page count for meter 124, 125 or 133; any other number only
	/// clears ManualMode. The 133 branch leaves PLD_PV2, PLD_PV2Pct and PLD_mAIn as the previous
	/// call or the initializers left them, which on a fresh object are the 124/125 values.
	/// </summary>
	public void change_meter_map(int whichMeter)
	{
		// Clearing before anything else means manual-mode bytes from a previous meter never carry
		// over to the next one, whatever its family. A float zero is then written into bytes 6 to
		// 9.
		Array.Clear(ManualMode, 0, ManualMode.Length);
	    Buffer.BlockCopy(BitConverter.GetBytes((float)0.0), 0, ManualMode, 6, 4);

		// 124 and 125 share one layout. Every PLD_ and CFD_ field except PLD_Year, PLD_Seconds and
		// PLD_Freq is reset here, so switching back from a 133 restores the original map.
		if(whichMeter == 124 || whichMeter == 125)
		{
			PLD_PV1 =  4;
			PLD_PV2 =  8;
			PLD_Tot = 12;
			PLD_GTot = 20;
			PLD_Min = 28;
			PLD_Max = 32;
			PLD_PV1Pct = 36;
			PLD_PV2Pct = 40;
			PLD_mAIn = 44;
			PLD_mAOut = 48;
			PLD_mAOutState = 960;
			PLD_OC1 = 52;
			PLD_OC2 = 53;
			PLD_Rly1 = 54;
			PLD_Rly2 = 55;
			PLD_StopWatch = 68;
			PLD_OC1Timer = 72;
			PLD_OC2Timer = 76;
			PLD_Rly1Timer = 80;
			PLD_Rly2Timer = 84;
			// rly1CycleCounter @90
			PLD_Rly1Cycles = 90;
			// rly1RunTime @94
			PLD_Rly1RunTime = 94;
			// rly2CycleCounter @98
			PLD_Rly2Cycles = 98;
			// rly2RunTime @102
			PLD_Rly2RunTime = 102;

			CFD_ScaleRVU = 0x04;
			CFD_ScaleRTU = 0x06;
			CFD_DispRVU = 0x08;
			CFD_DispRTU = 0x0c;
			CFD_DispTot = 0x0a;
			CFD_DispGTot = 0x0b;
			CFD_TopDisp = 0x0e;
			CFD_BotDisp = 0x0f;
			CFD_TagSecs = 0x10;
			CFD_UnitSecs = 0x11;
			CFD_TotPW = 0x18;
			CFD_GTotPW = 0x1c;
			// In this layout the cutoff float sits at byte 672 (0x2a0).
			CFD_Cutoff = 0x2a0;
			CFD_UF1 = 0x2ac;
			CFD_UF2 = 0x2ad;
			CFD_UF3 = 0x2ae;
			CFD_UDI = 0x2af;
			CFD_PV1CustU = 0x30;
			CFD_TotCustU = 0x40;
			CFD_GTotCustU = 0x48;
			CFD_PV1CustUF = 0x50;
			CFD_TotCustUF = 0x58;
			CFD_GTotCustUF = 0x5c;
			CFD_PV1DP = 0x60;
			CFD_TotDP = 0x62;
			CFD_GTotDP = 0x63;
  			// Both fields map to the same four bytes, 960 to 963, so in this layout a write
  			// through CF_PulseOffset changes what CF_PulseGain reads.
  			CFD_RateOffset = CF_EMPTY;
  			CFD_RateGain = CF_EMPTY;
			CFD_PV1Func = 0x66;
			CFD_PV2Func = 0x67;
			CFD_DACMode = 0x6f;
			CFD_DACUnder = 0x270;
			CFD_DACOver = 0x271;
			CFD_ScaleCount = 0x68;
			CFD_Rly1SampMode = 0x272;
			CFD_Rly2SampMode = 0x273;
			CFD_OC1PulseMode = 0x274;
			CFD_OC2PulseMode = 0x275;
			CFD_Rly1Mode = 0x276;
			CFD_Rly2Mode = 0x277;
			CFD_PV1OC1Fact = 0x278;
			CFD_PV1OC2Fact = 0x27c;
			CFD_TotOC1Fact = 0x288;
			CFD_TotOC2Fact = 0x28c;
			CFD_GTotOC1Fact = 0x290;
			CFD_GTotOC2Fact = 0x294;
			CFD_TestOC1Fact = 0x298;
			CFD_TestOC2Fact = 0x29c;
			CFD_OC1AlarmMode = 0x2a4;
			CFD_OC2AlarmMode = 0x2a5;
			CFD_Rly1AlarmMode = 0x2a6;
			CFD_Rly2AlarmMode = 0x2a7;
			CFD_OC1AlarmFlags = 0x2a8;
			CFD_OC2AlarmFlags = 0x2a9;
			CFD_Rly1AlarmFlags = 0x2aa;
			CFD_Rly2AlarmFlags = 0x2ab;
			CFD_OC1SetPoint = 0x2b0;
			CFD_OC2SetPoint = 0x2b8;
			CFD_Rly1SetPoint = 0x2c0;
			CFD_Rly2SetPoint = 0x2c8;
			CFD_OC1ResetPoint = 0x2d0;
			CFD_OC2ResetPoint = 0x2d8;
			CFD_Rly1ResetPoint = 0x2e0;
			CFD_Rly2ResetPoint = 0x2e8;
			CFD_Rly1SampCount = 0x2f0;
			CFD_Rly2SampCount = 0x2f8;
			CFD_OC1TOff = 0x310;
			CFD_OC2TOff = 0x314;
			CFD_Rly1TOff = 0x318;
			CFD_Rly2TOff = 0x31c;
			CFD_OC1TOn = 0x320;
			CFD_OC2TOn = 0x324;
			CFD_Rly1TOn = 0x328;
			CFD_Rly2TOn = 0x32c;
			CFD_OC1DOff = 0x330;
			CFD_OC2DOff = 0x334;
			CFD_Rly1DOff = 0x338;
			CFD_Rly2DOff = 0x33c;
			CFD_OC1DOn = 0x340;
			CFD_OC2DOn = 0x344;
			CFD_Rly1DOn = 0x348;
			CFD_Rly2DOn = 0x34c;
			CFD_Rly1SampTime = 0x350;
			CFD_Rly2SampTime = 0x354;
			CFD_DacDisp1 = 0x360;
			CFD_DacDisp2 = 0x364;
			CFD_DacIn1 = 0x368;
			CFD_DacIn2 = 0x36c;
			CFD_Rly1BatchPreset = 0x300;
			CFD_Rly2BatchSetpoint = 0x308;
			CFD_BatchPresetMax = 0x370;
			CFD_BatchAD = 0x358;
			CFD_OC1AlarmMess = 0x380;
			CFD_OC2AlarmMess = 0x388;
			CFD_Rly1AlarmMess = 0x390;
			CFD_Rly2AlarmMess = 0x398;
			CFD_BGOffset = 0x3a0;
			CFD_BGGain = 0x3a4;
			CFD_BGMode = 0x3a8;

			// 124 and 125 both use 18 pages.
			PagesInMeter = Pages124;
		}

		// In this layout year and seconds take poll bytes 3 to 7, so PV1 starts at 8, and the
		// totals and timers shift down accordingly.
		if(whichMeter == 133)
		{
			PLD_Year = 0x03;
			PLD_Seconds = 0x04;
			PLD_PV1 = 0x08;
			PLD_Tot = 0x0c;
			PLD_GTot = 0x14;
			PLD_Min = 0x1c;
			PLD_Max = 0x20;
			PLD_PV1Pct = 0x24;
			PLD_Freq = 0x28;
			PLD_mAOut = 0x2c;
			PLD_mAOutState = 0x30;
			PLD_OC1 = 0x31;
			PLD_OC2 = 0x32;
			PLD_Rly1 = 0x33;
			PLD_Rly2 = 0x34;
			PLD_StopWatch = 0x44;
			PLD_OC1Timer = 0x48;
			PLD_OC2Timer = 0x4c;
			PLD_Rly1Timer = 80;
			PLD_Rly2Timer = 84;

			// Same relay counter offsets as the 124/125 branch.
			PLD_Rly1Cycles = 90;
			PLD_Rly1RunTime = 94;
			PLD_Rly2Cycles = 98;
			PLD_Rly2RunTime = 102;

			CFD_ScaleRVU = 0x04;
			CFD_ScaleRTU = 0x05;
			CFD_DispRVU = 0x06;
			CFD_DispRTU = 0x07;
			CFD_DispTot = 0x08;
			CFD_DispGTot = 0x09;
			CFD_TopDisp = 0x10;
			CFD_BotDisp = 0x11;
			CFD_TagSecs = 0x12;
			CFD_UnitSecs = 0x13;
			CFD_TotPW = 0x30;
			CFD_GTotPW = 0x34;
			// Cutoff moves from 0x2a0 to 0x18 here, and the three user function bytes and the
			// digital input byte to 0x1c to 0x1f.
			CFD_Cutoff = 0x18;
			CFD_UF1 = 0x1c;
			CFD_UF2 = 0x1d;
			CFD_UF3 = 0x1e;
			CFD_UDI = 0x1f;
			CFD_PV1CustU = 0x38;
			CFD_TotCustU = 0x40;
			CFD_GTotCustU = 0x48;
			CFD_PV1CustUF = 0x50;
			CFD_TotCustUF = 0x54;
			CFD_GTotCustUF = 0x58;
			CFD_PV1DP = 0x5c;
			CFD_TotDP = 0x5d;
			CFD_GTotDP = 0x5e;
			// Here the PV function bytes are parked at CF_EMPTY, while rate offset and gain get
			// real places at 0x64 and 0x68, the reverse of the 124/125 layout.
			CFD_PV1Func = CF_EMPTY;
			CFD_PV2Func = CF_EMPTY;
			CFD_RateOffset = 0x64;
			CFD_RateGain = 0x68;
			CFD_DACMode = 0x6c;
			CFD_DACUnder = 0x6d;
			CFD_DACOver = 0x6e;
			CFD_ScaleCount = 0x6f;
			// Decimal and hex literals are mixed. 370 to 375 are 0x172 to 0x177, so the six mode
			// bytes run on without a gap up to the pulse factors at 0x178.
			CFD_Rly1SampMode = 370;
			CFD_Rly2SampMode = 371;
			CFD_OC1PulseMode = 372;
			CFD_OC2PulseMode = 373;
			CFD_Rly1Mode = 374;
			CFD_Rly2Mode = 375;
			CFD_PV1OC1Fact = 0x178;
			// 380 is 0x17c, 400 is 0x190, 410 is 0x19a and 415 is 0x19f, so each run of fields
			// below stays contiguous.
			CFD_PV1OC2Fact = 380;
			CFD_TotOC1Fact = 0x180;
			CFD_TotOC2Fact = 0x184;
			CFD_GTotOC1Fact = 0x188;
			CFD_GTotOC2Fact = 0x18c;
			CFD_TestOC1Fact = 400;
			CFD_TestOC2Fact = 0x194;
			CFD_OC1AlarmMode = 0x198;
			CFD_OC2AlarmMode = 0x199;
			CFD_Rly1AlarmMode = 410;
			CFD_Rly2AlarmMode = 0x19b;
			CFD_OC1AlarmFlags = 0x19c;
			CFD_OC2AlarmFlags = 0x19d;
			CFD_Rly1AlarmFlags = 0x19e;
			CFD_Rly2AlarmFlags = 415;
			CFD_OC1SetPoint = 0x1a0;
			CFD_OC2SetPoint = 0x1a8;
			CFD_Rly1SetPoint = 0x1b0;
			// 440 is 0x1b8, keeping the 8-byte spacing of the set-point doubles.
			CFD_Rly2SetPoint = 440;
			CFD_OC1ResetPoint = 0x1c0;
			CFD_OC2ResetPoint = 0x1c8;
			CFD_Rly1ResetPoint = 0x1d0;
			CFD_Rly2ResetPoint = 0x1d8;
			CFD_Rly1SampCount = 0x1e0;
			CFD_Rly2SampCount = 0x1e8;
			CFD_OC1TOff = 0x1f0;
			// 500 is 0x1f4, 520 is 0x208 and 540 is 0x21c, keeping the timer and delay integers 4
			// bytes apart.
			CFD_OC2TOff = 500;
			CFD_Rly1TOff = 0x1F8;
			CFD_Rly2TOff = 0x1fc;
			CFD_OC1TOn = 0x200;
			CFD_OC2TOn = 0x204;
			CFD_Rly1TOn = 520;
			CFD_Rly2TOn = 0x20c;
			CFD_OC1DOff = 0x210;
			CFD_OC2DOff = 0x214;
			CFD_Rly1DOff = 0x218;
			CFD_Rly2DOff = 540;
			CFD_OC1DOn = 0x220;
			CFD_OC2DOn = 0x224;
			CFD_Rly1DOn = 0x228;
			CFD_Rly2DOn = 0x22c;
			CFD_Rly1SampTime = 0x230;
			CFD_Rly2SampTime = 0x234;
			CFD_DacDisp1 = 0x240;
			// 580 is 0x244 and 600 is 0x258; 660, further down, is 0x294.
			CFD_DacDisp2 = 580;
			CFD_DacIn1 = 0x248;
			CFD_DacIn2 = 0x24c;
			CFD_Rly1BatchPreset = 0x250;
			CFD_Rly2BatchSetpoint = 600;
			CFD_BatchPresetMax = 0x260;
			CFD_BatchAD = 0x268;
			CFD_OC1AlarmMess = 0x270;
			CFD_OC2AlarmMess = 0x278;
			CFD_Rly1AlarmMess = 0x280;
			CFD_Rly2AlarmMess = 0x288;
			CFD_BGOffset = 0x290;
			CFD_BGGain = 660;
			CFD_BGMode = 0x298;
			// The 133 layout uses 16 pages.
			PagesInMeter = Pages133;
		}
	}

	/// <summary>
	/// Blanks the PL model string of every entry in all three tables. Afterwards
	/// get_PDC_model_name("") returns "UNKNOWN" with family 124 and model 0, because the 124 table
	/// is searched first and its entry 0 matches.
	/// </summary>
	public void init_PL_model()
	{
    	for (int i = 0; i < Model_SFT124.Length; i++)
    	{
        	// Assigning through the array index changes the stored struct itself. Copying the
        	// element into a local first would change only the copy.
        	Model_SFT124[i].PLModelString = "";
    	}

    	for (int i = 0; i < Model_SFT125.Length; i++)
    	{
        	Model_SFT125[i].PLModelString = "";
    	}

    	for (int i = 0; i < Model_SFT133.Length; i++)
    	{
        	Model_SFT133[i].PLModelString = "";
    	}
	}

	/// <summary>
	/// modelRef has the form family.index; for example "125.3" sets Model_SFT125[3].PLModelString.
	/// A string that does not split into exactly two parts is ignored. An index past the table end
	/// throws IndexOutOfRangeException, and a family other than 124, 125 or 133 changes nothing.
	/// </summary>
	public void set_PL_model(string modelRef, string PLModel)
	{
    	string[] modelDef = modelRef.Split('.');

    	if (modelDef.Length != 2)
        	return;

    	// The index is parsed before the family is checked. "999.abc" therefore throws
    	// FormatException even though family 999 would have been ignored.
    	int modelNum = Int32.Parse(modelDef[1]);
    	string sftModel = modelDef[0];

    	switch (sftModel)
    	{
        	case "124":
            	Model_SFT124[modelNum].PLModelString = PLModel;
            	break;

        	case "125":
            	Model_SFT125[modelNum].PLModelString = PLModel;
            	break;

        	case "133":
            	Model_SFT133[modelNum].PLModelString = PLModel;
            	break;
    	}
	}

	/// <summary>
	/// Reverse lookup by PL model name. Searches 124, then 125, then 133, and returns the
	/// modelString of the first entry whose PLModelString matches, with family and index in the out
	/// parameters. If two families share a name, the 124 entry wins. No match returns "" with both
	/// outs 0.
	/// </summary>
	public string get_PDC_model_name(string PLName, out byte locSFT, out byte locModel)
	{
    	locSFT = 0;
    	locModel = 0;
    	for (byte i = 0; i < Model_SFT124.Length; i++)
    	{
        	if (Model_SFT124[i].PLModelString == PLName)
        	{
            	locSFT = 124;
            	locModel = i;
            	return Model_SFT124[i].modelString;
        	}
    	}
    	for (byte i = 0; i < Model_SFT125.Length; i++)
    	{
        	if (Model_SFT125[i].PLModelString == PLName)
        	{
            	locSFT = 125;
            	locModel = i;
            	return Model_SFT125[i].modelString;
        	}
    	}
    	for (byte i = 0; i < Model_SFT133.Length; i++)
    	{
        	if (Model_SFT133[i].PLModelString == PLName)
        	{
            	locSFT = 133;
            	locModel = i;
            	return Model_SFT133[i].modelString;
        	}
    	}
    	return "";
	}

	/// <summary>
	/// Searches only the named family. 255 means no match or an unknown family. Byte loop counters
	/// are enough because the largest table has 14 entries.
	/// </summary>
	public byte get_model_by_name(byte locSFT, string PLName)
	{
    	if (locSFT == 124)
    	{
        	for (byte i = 0; i < Model_SFT124.Length; i++)
            	if (Model_SFT124[i].PLModelString == PLName)
                	return i;
    	}
    	if (locSFT == 125)
    	{
        	for (byte i = 0; i < Model_SFT125.Length; i++)
            	if (Model_SFT125[i].PLModelString == PLName)
                	return i;
    	}
    	if (locSFT == 133)
    	{
        	for (byte i = 0; i < Model_SFT133.Length; i++)
            	if (Model_SFT133[i].PLModelString == PLName)
                	return i;
    	}

    	return 255;
	}

	/// <summary>
	/// An unknown family returns "". A model index past the end of the chosen table throws
	/// IndexOutOfRangeException.
	/// </summary>
	public string get_PL_model_name(byte locSFT, byte locModel)
	{
    	switch (locSFT)
    	{
        	case 124:
            	return Model_SFT124[locModel].PLModelString;
        	case 125:
            	return Model_SFT125[locModel].PLModelString;
        	case 133:
            	return Model_SFT133[locModel].PLModelString;
    	}
    	return "";
	}

	/// <summary>
	/// The getter keeps only the low five bits of byte 2 (0 to 31), but the setter stores the whole
	/// byte, so writing 0x25 reads back as 5.
	/// </summary>
	public byte ID_Model
	{
    	get { return (byte)(MeterID[2] & 0x1f); }
    	set { MeterID[2] = value; }
	}

	public byte ID_SFT
	{
    	get { return MeterID[3]; }
    	set { MeterID[3] = value; }
	}

	/// <summary>
	/// Decodes bytes 4 to 7 as UTF-8 and inserts a dot after the first character, so the bytes of
	/// "1234" give "1.234".
	/// </summary>
	public string ID_Version
	{
    	get { return Encoding.UTF8.GetString(MeterID, 4, 4).Insert(1,"."); }
	}

	/// <summary>
	/// Only trailing spaces are trimmed; NUL padding in the eight bytes stays in the string.
	/// </summary>
	public string ID_SysTag
	{
    	get { return Encoding.UTF8.GetString(MeterID, 8, 8).TrimEnd(' '); }
	}

	/// <summary>
	/// The setter changes only bit 0 of byte 16 and leaves the other bits alone.
	/// </summary>
	public bool ID_Permlock
	{
    	get { return Convert.ToBoolean(MeterID[16] & 0x1); }
    	set {
            	if (value)
                	MeterID[16] |= 0x1;
            	else
                	MeterID[16] &= (0xfe);
        	}
	}

	/// <summary>
	/// A count outside 0 to 6 returns "". number.ToString("") falls back to the general format, so
	/// the value prints without fixed decimals instead of throwing.
	/// </summary>
	public string get_DP_format(int locDP)
	{
    	if (locDP >= 0 && locDP <= 6)
        	return DPFormat[locDP];
    	return "";
	}

	/// <summary>
	/// Polling and manual mode stuff
	/// </summary>
	public byte PL_Year
	{
    	get { return MeterPoll[PLD_Year]; }
    	set { MeterPoll[PLD_Year] = value;  }
	}

	/// <summary>
	/// A 4-byte unsigned count at PLD_Seconds, read and written in host byte order.
	/// </summary>
	public uint PL_Seconds
	{
    	get { return BitConverter.ToUInt32(MeterPoll, PLD_Seconds); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_Seconds, 4); }
	}

	/// <summary>
	/// The BASE_ getters return the stored value as is. The PL_ getters below read the same bytes
	/// and convert them through the SS records.
	/// </summary>
	public float BASE_PV1
	{
    	get { return BitConverter.ToSingle(MeterPoll, PLD_PV1); }
	}

	public float BASE_PV2
	{
    	get { return BitConverter.ToSingle(MeterPoll, PLD_PV2); }
	}

	public double BASE_Total
	{
    	get { return BitConverter.ToDouble(MeterPoll, PLD_Tot); }
	}

	/// <summary>
	/// Depends on SS[PV1i] having been filled. Before init_scale_source runs, every record field is
	/// zero, and the conversion is asked for units 0 with a custom factor of 0.
	/// </summary>
	public float PL_PV1
	{
    	get { return (float)conv_from_base(BitConverter.ToSingle(MeterPoll, PLD_PV1), PV1i); }
	}

	public float PL_PV2
	{
    	get { return (float)conv_from_base(BitConverter.ToSingle(MeterPoll, PLD_PV2), PV2i); }
	}

	/// <summary>
	/// Totals are doubles, 8 bytes wide, converted through the Total record; the grand total uses
	/// the GTotal record.
	/// </summary>
	public double PL_Total
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterPoll, PLD_Tot), Toti); }
	}

	public double PL_GTotal
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterPoll, PLD_GTot), GToti); }
	}

	/// <summary>
	/// Min and Max are converted with the PV1 record.
	/// </summary>
	public float PL_Min
	{
    	get { return (float)conv_from_base(BitConverter.ToSingle(MeterPoll, PLD_Min), PV1i); }
	}

	public float PL_Max
	{
    	get { return (float)conv_from_base(BitConverter.ToSingle(MeterPoll, PLD_Max), PV1i); }
	}

	/// <summary>
	/// Percent, frequency and mA values are returned without unit conversion.
	/// </summary>
	public float PL_PV1_Percent
	{
    	get { return BitConverter.ToSingle(MeterPoll, PLD_PV1Pct); }
	}

	public float PL_PV2_Percent
	{
    	get { return BitConverter.ToSingle(MeterPoll, PLD_PV2Pct); }
	}

	public float PL_FreqIn
	{
    	get { return BitConverter.ToSingle(MeterPoll, PLD_Freq); }
	}

	public float PL_mAIn
	{
    	get { return BitConverter.ToSingle(MeterPoll, PLD_mAIn); }
	}

	public float PL_mAOut
	{
    	get { return BitConverter.ToSingle(MeterPoll, PLD_mAOut); }
	}

	public byte PL_mAOutState
	{
    	get { return MeterPoll[PLD_mAOutState]; }
	}

	/// <summary>
	/// Returns the whole status byte; PL_OC1 reads and writes only bit 0 of the same byte.
	/// </summary>
	public byte PL_OC1Bits
	{
    	get { return MeterPoll[PLD_OC1]; }
    	set { MeterPoll[PLD_OC1] = value; }
	}

	public byte PL_OC2Bits
	{
    	get { return MeterPoll[PLD_OC2]; }
    	set { MeterPoll[PLD_OC2] = value; }
	}

	public byte PL_Rly1Bits
	{
    	get { return MeterPoll[PLD_Rly1]; }
    	set { MeterPoll[PLD_Rly1] = value; }
	}

	public byte PL_Rly2Bits
	{
    	get { return MeterPoll[PLD_Rly2]; }
    	set { MeterPoll[PLD_Rly2] = value; }
	}

	#region base status bits

	/// <summary>
	/// The getter returns "On" when bit 0 is set. The setter sets the bit only for exactly "On"
	/// (case-sensitive) and clears it for any other string, null included, leaving the other seven
	/// bits as they were.
	/// </summary>
	public string PL_OC1
	{
    	get
    	{
        	if (!Convert.ToBoolean(MeterPoll[PLD_OC1] & (1)))
            	return "Off";
        	return "On";
    	}
    	set
    	{
        	if (value == "On")
            	MeterPoll[PLD_OC1] |= 0x01;
        	else
            	MeterPoll[PLD_OC1] &= 0xfe;
    	}
	}

	/// <summary>
	/// Same bit-0 rule as PL_OC1, applied to the OC2 status byte.
	/// </summary>
	public string PL_OC2
	{
    	get
    	{
        	if (!Convert.ToBoolean(MeterPoll[PLD_OC2] & (1)))
            	return "Off";
        	return "On";
    	}
    	set
    	{
        	if (value == "On")
            	MeterPoll[PLD_OC2] |= 0x01;
        	else
            	MeterPoll[PLD_OC2] &= 0xfe;
    	}
	}

	/// <summary>
	/// Same bit-0 rule as PL_OC1, applied to the relay status bytes; PL_Relay2 below follows it
	/// too.
	/// </summary>
	public string PL_Relay1
	{
    	get
    	{
        	if (!Convert.ToBoolean(MeterPoll[PLD_Rly1] & (1)))
            	return "Off";
        	return "On";
    	}
    	set
    	{
        	if (value == "On")
            	MeterPoll[PLD_Rly1] |= 0x01;
        	else
            	MeterPoll[PLD_Rly1] &= 0xfe;
    	}
	}

	public string PL_Relay2
	{
    	get
    	{
        	if (!Convert.ToBoolean(MeterPoll[PLD_Rly2] & (1)))
            	return "Off";
        	return "On";
    	}
    	set
    	{
        	if (value == "On")
            	MeterPoll[PLD_Rly2] |= 0x01;
        	else
            	MeterPoll[PLD_Rly2] &= 0xfe;
    	}
	} 
	
	#endregion
	
	/// <summary>
	/// The stopwatch and timers are raw 4-byte counts; get_disp_value prints them with plain
	/// ToString and no formatting.
	/// </summary>
	public uint PL_Stopwatch
	{
    	get  { return BitConverter.ToUInt32(MeterPoll, PLD_StopWatch); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_StopWatch, 4); }
	}
	
	public uint PL_OC1Timer
	{
    	get  { return BitConverter.ToUInt32(MeterPoll, PLD_OC1Timer); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_OC1Timer, 4); }
	}

	public uint PL_OC2Timer
	{
    	get  { return BitConverter.ToUInt32(MeterPoll, PLD_OC2Timer); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_OC2Timer, 4); }
	}

	public uint PL_Rly1Timer
	{
    	get { return BitConverter.ToUInt32(MeterPoll, PLD_Rly1Timer); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_Rly1Timer, 4); }
	}

	public uint PL_Rly2Timer
	{
    	get { return BitConverter.ToUInt32(MeterPoll, PLD_Rly2Timer); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_Rly2Timer, 4); }
	}

	/// <summary>
	/// The cycle and run-time counters sit at the same offsets in both layouts.
	/// </summary>
	public uint PL_Rly1Cycles
	{
    	get { return BitConverter.ToUInt32(MeterPoll, PLD_Rly1Cycles); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_Rly1Cycles, 4);  }
	}

	public uint PL_Rly1Runtime
	{
    	get { return BitConverter.ToUInt32(MeterPoll, PLD_Rly1RunTime); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_Rly1RunTime, 4); }
	}

	public uint PL_Rly2Cycles
	{
    	get { return BitConverter.ToUInt32(MeterPoll, PLD_Rly2Cycles); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_Rly2Cycles, 4);  }
	}

	public uint PL_Rly2Runtime
	{
    	get { return BitConverter.ToUInt32(MeterPoll, PLD_Rly2RunTime);}
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, PLD_Rly2RunTime, 4); }
	}

	/// <summary>
	/// True when bit 0 of log byte 2 is set.
	/// </summary>
	public bool LG_NewLogEntry
	{
    	get { return Convert.ToBoolean(MeterLog[2] & 1); }
	}

	public byte LG_Year
	{
    	get { return MeterLog[3]; }
	}

	public uint LG_Seconds
	{
    	get { return BitConverter.ToUInt32(MeterLog, 4); }
	}

	/// <summary>
	/// Raw 16-bit flags at log bytes 8 and 9; no bit is decoded here.
	/// </summary>
	public ushort LG_LogFlags
	{
    	get { return BitConverter.ToUInt16(MeterLog, 8); }
	}

	/// <summary>
	/// The logged rate is converted with the PV1 record, like PL_PV1.
	/// </summary>
	public float LG_Rate
	{
    	get { return (float)conv_from_base(BitConverter.ToSingle(MeterLog, 10), PV1i); }
	}

	/// <summary>
	/// The log doubles start at 14 and 22. They are not 8-byte aligned, which BitConverter accepts
	/// at any offset.
	/// </summary>
	public double LG_Total
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterLog, 14), Toti); }
	}

	public double LG_GTotal
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterLog, 22), GToti); }
	}

	#region Alarm Status

	/// <summary>
	/// The alarm state is bit 1 (0x02) of log byte 30. The setter clears it with 0xfd, so the other
	/// bits, which LG_OC1Flags returns whole, are kept.
	/// </summary>
	public string LG_OC1Alarm
	{
    	get
    	{
        	if (!Convert.ToBoolean(MeterLog[30] & 2))
            	return "Off";
        	return "On";
    	}
    	set
    	{
        	if (value == "On")
            	MeterLog[30] |= 0x02;
        	else
            	MeterLog[30] &= 0xfd;
    	}
	}

	public byte LG_OC1Flags
	{
    	get
    	{
        	return MeterLog[30];
    	}
	}

	/// <summary>
	/// Same bit-1 rule, in log byte 31; the relay versions below use bytes 32 and 33.
	/// </summary>
	public string LG_OC2Alarm
	{
    	get
    	{
        	if (!Convert.ToBoolean(MeterLog[31] & 2))
            	return "Off";
        	return "On";
    	}
    	set
    	{
        	if (value == "On")
            	MeterLog[31] |= 0x02;
        	else
            	MeterLog[31] &= 0xfd;
    	}
	}

	public byte LG_OC2Flags
	{
    	get
    	{
        	return MeterLog[31];
    	}
	}

		public string LG_Rly1Alarm
	{
    	get
    	{
        	if (!Convert.ToBoolean(MeterLog[32] & 2))
            	return "Off";
        	return "On";
    	}
    	set
    	{
        	if (value == "On")
            	MeterLog[32] |= 0x02;
        	else
            	MeterLog[32] &= 0xfd;
    	}
	}

	public byte LG_Rly1Flags
	{
    	get
    	{
        	return MeterLog[32];
    	}
	}

		public string LG_Rly2Alarm
	{
    	get
    	{
        	if (!Convert.ToBoolean(MeterLog[33] & 2))
            	return "Off";
        	return "On";
    	}
    	set
    	{
        	if (value == "On")
            	MeterLog[33] |= 0x02;
        	else
            	MeterLog[33] &= 0xfd;
    	}
	}

	public byte LG_Rly2Flags
	{
    	get
    	{
        	return MeterLog[33];
    	}
	}

	#endregion

	/// <summary>
	/// Bytes 2 to 5 of ManualMode hold OC1, OC2, relay 1 and relay 2 in that order;
	/// change_meter_map zeroes them.
	/// </summary>
	public byte MM_OC1ManCtrl
	{
    	get { return ManualMode[2]; }
    	set { ManualMode[2] = value; }
	}

	public byte MM_OC2ManCtrl
	{
    	get { return ManualMode[3]; }
    	set { ManualMode[3] = value; }
	}

	public byte MM_Rly1ManCtrl
	{
    	get { return ManualMode[4]; }
    	set { ManualMode[4] = value; }
	}

	public byte MM_Rly2ManCtrl
	{
    	get { return ManualMode[5]; }
    	set { ManualMode[5] = value; }
	}

	/// <summary>
	/// Turns a display-list label into the text shown for it, taking the first substring test that
	/// matches. Values come from the PL_ getters and CF_ settings, so init_scale_source and a
	/// filled poll buffer must come first. Times and dates come from MainForm.meter_to_DT, and
	/// PRESET prints the batch preset with PV1's decimal places. topLine stays "" unless a total is
	/// split.
	/// </summary>
	public string get_disp_value(string strIn, int maxChar, bool specLines, out string topLine)
	{
    	string retStr = "";
    	// Out parameters must be assigned on every path, and setting it here covers every label
    	// that is not a total.
    	topLine = "";

    	// The order of these tests matters because the labels overlap. "PV2" is tested before
    	// "PV", and neither takes a "PCT" label, which the percent tests below show. "GTOT" and
    	// "GT+" come before "TOT" and "T+", since "GT+U+RU" also contains "T+".
    	// "T UNIT" comes before "UNIT", and "YMD" and "MDY" come before "DATE". Moving a test
    	// changes which value a label shows.
    	if (strIn.Contains("PV2") && !strIn.Contains("PCT"))
        	retStr = (PL_PV2).ToString(get_DP_format(CF_PV2DP));
    	else if (strIn.Contains("RATE") || (strIn.Contains("PV") && !strIn.Contains("PCT")))
        	retStr = (PL_PV1).ToString(get_DP_format(CF_PV1DP));
    	else if (strIn.Contains("GTOT") || strIn.Contains("GT+"))
    	{
        	// The top two bits of the display-units byte pick the divisor. For example 0x82 >> 6 =
        	// 2 selects TotalXDiv[2] = 1000, so a grand total of 2500000 is formatted as 2500.
        	double dTemp;

        	// With commas on, "N" plus the decimal count groups digits by the current culture;
        	// 1234567.5 with one decimal becomes "1,234,567.5" in a culture that uses commas and
        	// dots. The digit counting below skips only ',' and '.'.
        	if (CF_CommaEnable)
        	{
            	dTemp = PL_GTotal / TotalXDiv[CF_GTotalDispUnits>>6];
            	retStr = dTemp.ToString("N" + CF_GTotalDP.ToString());
        	}
        	else
        	{
            	dTemp = PL_GTotal / TotalXDiv[CF_GTotalDispUnits>>6];
            	retStr = dTemp.ToString(get_DP_format(CF_GTotalDP));
        	}

        	// Keeps the last eight digits for the main line and moves what comes before them to
        	// topLine; separators do not count. For "123456789.50" the eighth digit from the right
        	// is the '4' at index 3, so topLine is "123" and the returned text is "456789.50".
        	if (specLines)
        	{
            	if (retStr.Length > 8)
            	{
                	int index;
                	int chars = 8;

                	// The loop stops with index on the eighth digit from the right, or runs out at
                	// -1 when the string has fewer than eight digits.
                	for (index = (retStr.Length - 1); index > -1; index--)
                	{
                    	if (retStr[index] != ',' && retStr[index] != '.')
                        	chars--;

                    	if (chars == 0)
                        	break;
                	}

                	// Index 0 means exactly eight digits, and -1 means fewer, as in "1,234.567",
                	// which is longer than 8 characters but has only 7 digits. Both leave the text
                	// unsplit.
                	if (index > 0)
                	{
                    	if (index < retStr.Length)
                        	topLine = retStr.Substring(0, index);
                    	else
                        	topLine = "";

                    	retStr = retStr.Substring(index);
                	}
            	}
        	}
        	else
        	{
            	// The same walk, counting maxChar digits, but the leading part is dropped instead
            	// of returned. With maxChar 6, "1234567.89" stops on the '4' at index 3 and
            	// becomes "4567.89".
            	if (retStr.Length > maxChar)
            	{
                	int index;
                	int chars = maxChar;

                	for (index = (retStr.Length - 1); index > -1; index--)
                	{
                    	if (retStr[index] != ',' && retStr[index] != '.')
                        	chars--;

                    	if (chars == 0)
                        	break;
                	}

                	if (index > 0)
                    	retStr = retStr.Substring(index);
            	}
        	}
    	}
    	else if (strIn.Contains("TOT") || strIn.Contains("T+"))
    	{
        	// The total takes the same path as the grand total, using the total's display-units
        	// byte, CF_TotalDP and PL_Total.
        	double dTemp;

        	if (CF_CommaEnable)
        	{
            	dTemp = PL_Total / TotalXDiv[CF_TotalDispUnits>>6];
            	retStr = dTemp.ToString("N" + CF_TotalDP.ToString());
        	}
        	else
        	{
            	dTemp = PL_Total / TotalXDiv[CF_TotalDispUnits>>6];
            	retStr = dTemp.ToString(get_DP_format(CF_TotalDP));
        	}

        	if (specLines)
        	{
            	if (retStr.Length > 8)
            	{
                	int index;
                	int chars = 8;

                	for (index = (retStr.Length - 1); index > -1; index--)
                	{
                    	if (retStr[index] != ',' && retStr[index] != '.')
                        	chars--;

                    	if (chars == 0)
                        	break;
                	}

                	if (index > 0)
                	{
                    	if (index < retStr.Length)
                        	topLine = retStr.Substring(0, index);
                    	else
                        	topLine = "";

                    	retStr = retStr.Substring(index);
                	}
            	}
        	}
        	else
        	{
            	if (retStr.Length > maxChar)
            	{
                	int index;
                	int chars = maxChar;

                	for (index = (retStr.Length - 1); index > -1; index--)
                	{
                    	if (retStr[index] != ',' && retStr[index] != '.')
                        	chars--;

                    	if (chars == 0)
                        	break;
                    	}

                	if (index > 0)
                    	retStr = retStr.Substring(index);
            	}
        	}
    	}
    	else if (strIn.Contains("TAG"))
        	retStr = CF_Tag;
    	else if (strIn.Contains("T UNIT"))
        	retStr = TotalUnits;
    	else if (strIn.Contains("UNIT"))
        	retStr = PV1Units;
    	else if (strIn.Contains("PRESET"))
        	retStr = (CF_Rly1BatchPreset).ToString(get_DP_format(CF_PV1DP));
    	else if (strIn.Contains("STOPWATCH"))
        	retStr = (PL_Stopwatch).ToString();
    	else if (strIn.Contains("TIMER OC1"))
        	retStr = (PL_OC1Timer).ToString();
    	else if (strIn.Contains("TIMER OC2"))
        	retStr = (PL_OC2Timer).ToString(); 
    	else if (strIn.Contains("TIMER RELAY1"))
        	retStr = (PL_Rly1Timer).ToString(); 
    	else if (strIn.Contains("TIMER RELAY2"))
        	retStr = (PL_Rly2Timer).ToString();
    	else if (strIn.Contains("MIN"))
        	retStr = (PL_Min).ToString(get_DP_format(CF_PV1DP));
    	else if (strIn.Contains("MAX"))
        	retStr = (PL_Max).ToString(get_DP_format(CF_PV1DP));
    	else if (strIn.Contains("R PCT") || strIn.Contains("PV PCT") || strIn.Contains("PV1 PCT"))
        	retStr = (PL_PV1_Percent).ToString(get_DP_format(CF_PV1DP));
    	else if (strIn.Contains("PV2 PCT"))
        	retStr = (PL_PV2_Percent).ToString(get_DP_format(CF_PV2DP));
    	else if (strIn.Contains("mA IN"))
        	retStr = (PL_mAIn).ToString(get_DP_format(3));
    	else if (strIn.Contains("mA OUT"))
        	retStr = (PL_mAOut).ToString(get_DP_format(3));
    	else if (strIn.Contains("FREQ"))
        	retStr = (PL_FreqIn).ToString("#0");
    	else if (strIn.Contains(" 12H"))
        	retStr = (MainForm.meter_to_DT()).ToString("hh.mm");
    	else if (strIn.Contains(" 24H"))
        	retStr = (MainForm.meter_to_DT()).ToString("HH.mm");
    	else if (strIn.Contains("-12H"))
        	retStr = (MainForm.meter_to_DT()).ToString("hh.mm.ss");
    	else if (strIn.Contains("-24H"))
        	retStr = (MainForm.meter_to_DT()).ToString("HH.mm.ss");
    	else if (strIn.Contains("MDY"))
        	retStr = (MainForm.meter_to_DT()).ToString("MM/dd/yy");
    	else if (strIn.Contains("YMD"))
        	retStr = (MainForm.meter_to_DT()).ToString("yyyy.MM.dd");
    	else if (strIn.Contains("DATE"))
        	retStr = (MainForm.meter_to_DT()).ToString("MM/dd");
    	else
        	retStr = "";

    	// A label that passes none of the tests, such as "16|OFF", reaches the final else and
    	// returns an empty string.
    	return retStr;
	}

	/// <summary>
	/// Copies the current configuration into the five SS records that every converting accessor
	/// reads. The records are copies and do not follow MeterConfig, so call this after MeterID and
	/// MeterConfig are loaded. Call it again after any change to units, decimal places, custom
	/// factor or custom units text.
	/// </summary>
	public void init_scale_source()
	{
    	// For product Beltara the PV1 units type is set to 5 instead of being read from config
    	// byte 2.
    	if (ID_SFT != (byte)MeterIO.Product.Beltara)
        	SS[PV1i].CurrentUnits = CF_PV1UnitsType;
    	else
        	SS[PV1i].CurrentUnits = 5;
    	SS[PV1i].CurrentDP = CF_PV1DP;
    	SS[PV1i].CurrentDisplayUnits = CF_PV1DispUnits;
    	SS[PV1i].CurrentRateTimeUnits = CF_PV1DispRateTimeUnits;
    	SS[PV1i].CurrentCustomFact = CF_PV1FactorCustomUnits;
    	SS[PV1i].HighLimit = PV_HIGH_LIMIT;
    	SS[PV1i].LowLimit = PV_LOW_LIMIT;
    	SS[PV1i].CustomUnits = CF_PV1CustomUnits;

    	SS[PV2i].CurrentUnits = CF_PV2UnitsType;
    	SS[PV2i].CurrentDP = CF_PV2DP;
    	SS[PV2i].CurrentDisplayUnits = CF_PV2DispUnits;
    	SS[PV2i].CurrentRateTimeUnits = CF_PV2DispRateTimeUnits;
    	SS[PV2i].CurrentCustomFact = CF_PV2FactorCustomUnits;
    	SS[PV2i].HighLimit = PV_HIGH_LIMIT;
    	SS[PV2i].LowLimit = PV_LOW_LIMIT;
    	SS[PV2i].CustomUnits = CF_PV2CustomUnits;

    	// Totals use units type 0 and no rate-time unit. Only the low six bits of the
    	// display-units byte are the unit, because the top two bits hold the display divisor code
    	// that get_disp_value reads.
    	SS[Toti].CurrentUnits = 0;
    	SS[Toti].CurrentDP = CF_TotalDP;
    	SS[Toti].CurrentDisplayUnits = (byte)(CF_TotalDispUnits & 0x3f);
    	SS[Toti].CurrentRateTimeUnits = 0;
    	SS[Toti].CurrentCustomFact = CF_TotalFactorCustomUnits;
    	SS[Toti].HighLimit = TOTAL_HIGH_LIMIT;
    	SS[Toti].LowLimit = TOTAL_LOW_LIMIT;
    	SS[Toti].CustomUnits = CF_TotalCustomUnits;

    	SS[GToti].CurrentUnits = 0;
    	SS[GToti].CurrentDP = CF_GTotalDP;
    	SS[GToti].CurrentDisplayUnits = (byte)(CF_GTotalDispUnits & 0x3f);
    	SS[GToti].CurrentRateTimeUnits = 0;
    	SS[GToti].CurrentCustomFact = CF_GTotalFactorCustomUnits;
    	SS[GToti].HighLimit = TOTAL_HIGH_LIMIT;
    	SS[GToti].LowLimit = TOTAL_LOW_LIMIT;
    	SS[GToti].CustomUnits = CF_GTotalCustomUnits;

    	// All zero apart from the PV limits, so conversions through this record pass units 0,
    	// custom factor 0 and no custom text to MeterUnits.
    	SS[NoSrci].CurrentUnits = 0;
    	SS[NoSrci].CurrentDP = 0;
    	SS[NoSrci].CurrentDisplayUnits = 0;
    	SS[NoSrci].CurrentRateTimeUnits = 0;
    	SS[NoSrci].CurrentCustomFact = 0;
    	SS[NoSrci].HighLimit = PV_HIGH_LIMIT;
    	SS[NoSrci].LowLimit = PV_LOW_LIMIT;
    	SS[NoSrci].CustomUnits = "";
	}

	/// <summary>
	/// source indexes SS directly, and any value above NoSrci (4) throws IndexOutOfRangeException.
	/// The result is only as current as the last init_scale_source call.
	/// </summary>
	public double conv_from_base(double value, byte source)
	{
    	return MeterUnits.ConvertFromBase(value, SS[source].CurrentUnits,
        	SS[source].CurrentDisplayUnits, SS[source].CurrentRateTimeUnits, SS[source].CurrentCustomFact);
	}

	/// <summary>
	/// The inverse direction with the same record fields. Every converting setter calls this before
	/// storing, so the buffer always holds base-unit values.
	/// </summary>
	public double conv_to_base(double value, byte source)
	{
    	return MeterUnits.ConvertToBase(value, SS[source].CurrentUnits, SS[source].CurrentDisplayUnits,
        	SS[source].CurrentRateTimeUnits, SS[source].CurrentCustomFact);
	}

	/// <summary>
	/// A feet-and-inches meter labels PV1 "FT" without consulting MeterUnits; every other source
	/// gets its text from the SS record.
	/// </summary>
	public string get_units(byte source)
	{
    	if (MainForm.UseFtInMeter == true && source == PV1i)
        	return "FT";

    	return MeterUnits.UnitsString(SS[source].CurrentUnits, SS[source].CurrentDisplayUnits,
        	SS[source].CurrentRateTimeUnits, SS[source].CustomUnits);
	}

	/// <summary>
	/// Config bytes 0 and 1 read as one ushort; the boolean properties below address single bits in
	/// these same two bytes, and on a little-endian host byte 0 is the low half.
	/// </summary>
	public ushort CF_MeterFlags
	{
    	get { return BitConverter.ToUInt16(MeterConfig, 0); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0, 2); }
	}

	/// <summary>
	/// Reads the configuration directly, not the SS record, so it reflects a change to MeterConfig
	/// at once; get_units only does so after init_scale_source.
	/// </summary>
	public string PV1Units
	{
    	get { return MeterUnits.UnitsString(CF_PV1UnitsType, CF_PV1DispUnits,
        	                              CF_PV1DispRateTimeUnits, CF_PV1CustomUnits); }
	}

	public string PV2Units
	{
    	get { return MeterUnits.UnitsString(CF_PV2UnitsType, CF_PV2DispUnits,
        	                              CF_PV2DispRateTimeUnits, CF_PV2CustomUnits); }
	}

	/// <summary>
	/// Uses the scale-units and scale rate-time bytes instead of the display ones, with the same
	/// type byte and custom text.
	/// </summary>
	public string PV1ScaleUnits
	{
    	get { return MeterUnits.UnitsString(CF_PV1UnitsType, CF_PV1ScaleUnits,
        	                              CF_PV1ScaleRateTimeUnits, CF_PV1CustomUnits); }
	}

	public string PV2ScaleUnits
	{
    	get { return MeterUnits.UnitsString(CF_PV2UnitsType, CF_PV2ScaleUnits,
        	                              CF_PV2ScaleRateTimeUnits, CF_PV2CustomUnits); }
	}

	/// <summary>
	/// Masks off the divisor bits, so display-units bytes 0x03 and 0xC3 both name unit 3.
	/// </summary>
	public string TotalUnits
	{
    	get { return MeterUnits.UnitsString(0, (byte)(CF_TotalDispUnits & 0x3f), 0, CF_TotalCustomUnits); }
	}

	public string GTotalUnits
	{
    	get { return MeterUnits.UnitsString(0, (byte)(CF_GTotalDispUnits & 0x3f), 0, CF_GTotalCustomUnits); }
	}

	/// <summary>
	/// The bit-property pattern used throughout: OR the mask in to set it, and AND with its
	/// complement to clear it, so the other bits of the byte are kept. For a byte, 0xfe is the
	/// complement of 0x01.
	/// </summary>
	public bool CF_ScaleOverride
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & (0x01)); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x01;
        	else
            	MeterConfig[0] &= (0xfe);
    	}
	}

	public bool CF_SensorPowerEnable
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & (0x02)); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x02;
        	else
            	MeterConfig[0] &= 0xfd;
    	}
	}

	public byte CF_PulseInType
	{
    	get { return MeterConfig[14]; }
    	set { MeterConfig[14] = value; }
	}

	public byte CF_PulseInFilter
	{
    	get { return MeterConfig[15]; }
    	set { MeterConfig[15] = value; }
	}

	/// <summary>
	/// The low and high gates are signed 16-bit values at fixed offsets 0x14 and 0x16, written 2
	/// bytes each.
	/// </summary>
	public short CF_PulseLowGate
	{
    	get { return BitConverter.ToInt16(MeterConfig, 0x14); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0x14, 2); }
	}

	public short CF_PulseHighGate
	{
    	get { return BitConverter.ToInt16(MeterConfig, 0x16); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0x16, 2); }
	}

	/// <summary>
	/// The K factor uses a fixed offset, while offset and gain below follow the layout through
	/// CFD_RateOffset and CFD_RateGain, which in the 133 layout are 0x64 and 0x68.
	/// </summary>
	public float CF_PulseKFactor
	{
    	get { return BitConverter.ToSingle(MeterConfig, 0x60); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0x60, 4); }
	}

	public float CF_PulseOffset
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_RateOffset); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_RateOffset, 4); }
	}

	public float CF_PulseGain
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_RateGain); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_RateGain, 4); }
	}

	/// <summary>
	/// The Modbus bytes use fixed offsets that change_meter_map does not move.
	/// </summary>
	public byte CF_ModbusSlaveID
	{
    	get { return MeterConfig[0x2c0]; }
    	set { MeterConfig[0x2c0] = value; }
	}

	public byte CF_ModbusParity
	{
    	get { return MeterConfig[0x2c1]; }
    	set { MeterConfig[0x2c1] = value; }
	}

	public byte CF_ModbusDelay
	{
    	get { return MeterConfig[0x2c2]; }
    	set { MeterConfig[0x2c2] = value; }
	}

	public byte CF_ModbusBaud
	{
    	get { return MeterConfig[0x2c3]; }
    	set { MeterConfig[0x2c3] = value; }
	}

	/// <summary>
	/// Thirty-two bytes of UTF-8. The setter copies exactly 32 bytes, so the value must encode to
	/// at least 32 bytes or Buffer.BlockCopy throws ArgumentException, and bytes past the
	/// thirty-second are dropped. The getter trims trailing spaces, so space padding round-trips.
	/// </summary>
	public string CF_ModbusTag
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, 0x2d0, 0x20).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 0x2d0, 0x20); }
	}

	public byte CF_BatDispOption
	{
    	get { return MeterConfig[0x2f0]; }
    	set { MeterConfig[0x2f0] = value; }
	}

	public byte CF_BatBackLightOption
	{
    	get { return MeterConfig[0x2f1]; }
    	set { MeterConfig[0x2f1] = value; }
	}

	public byte CF_BatRS485Option
	{
    	get { return MeterConfig[0x2f2]; }
    	set { MeterConfig[0x2f2] = value; }
	}

	/// <summary>
	/// Bit 0 of byte 0x2f3; CF_BatIndicator reads and writes the same bit.
	/// </summary>
	public bool CF_BatLowIndicator
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2f3] & 1); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2f3] |= 0x01;
        	else
            	MeterConfig[0x2f3] &= 0xfe;
    	}
	}

	/// <summary>
	/// Hours, minutes and seconds occupy three consecutive bytes starting at
	/// RS485_BATTERY_INTERVAL_INDEX (756).
	/// </summary>
	public void CF_GetBatTimeInterval(out byte hh, out byte mm, out byte ss)
	{
    	hh = MeterConfig[RS485_BATTERY_INTERVAL_INDEX];
    	mm = MeterConfig[757];
    	ss = MeterConfig[758];
	}

	public void CF_SetBatTimeInterval(byte hh, byte mm, byte ss)
	{
    	MeterConfig[RS485_BATTERY_INTERVAL_INDEX] = hh;
    	MeterConfig[757] = mm;
    	MeterConfig[758] = ss;
	}

	/// <summary>
	/// Bytes 0x2fe and 0x2ff as one ushort. The single-bit properties below address those bytes
	/// separately, so the two views always agree.
	/// </summary>
	public ushort CF_logFlags
	{
    	get { return BitConverter.ToUInt16(MeterConfig, 0x2fe); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0x2fe, 2); }
	}

	/// <summary>
	/// Bit 0 of byte 0x2fe. CF_LogInterval is bit 1 of the same byte, CF_SLDaily bit 3, CF_SLHourly
	/// bit 4, and the two total-reset events bits 6 and 7.
	/// </summary>
	public bool CF_StopFull
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2fe] & (0x01)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2fe] |= 0x01;
        	else
            	MeterConfig[0x2fe] &= 0xfe;
    	}
	}

	public bool CF_LogInterval
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2fe] & (0x02)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2fe] |= 0x02;
        	else
            	MeterConfig[0x2fe] &= 0xfd;
    	}
	}

	public bool CF_BatIndicator
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2f3] & 1); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2f3] |= 0x01;
        	else
            	MeterConfig[0x2f3] &= 0xfe;
    	}
	}

	public bool CF_SLDaily
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2fe] & (0x08)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2fe] |= 0x08;
        	else
            	MeterConfig[0x2fe] &= 0xf7;
    	}
	}

	public bool CF_SLHourly
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2fe] & (0x10)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2fe] |= 0x10;
        	else
            	MeterConfig[0x2fe] &= 0xef;
    	}
	}

	public bool CF_ELTotalReset
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2fe] & (0x40)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2fe] |= 0x40;
        	else
            	MeterConfig[0x2fe] &= 0xbf;
    	}
	}

	public bool CF_ELGTotalReset
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2fe] & (0x80)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2fe] |= 0x80;
        	else
            	MeterConfig[0x2fe] &= 0x7f;
    	}
	}

	/// <summary>
	/// The event bits in byte 0x2ff form the high byte of CF_logFlags on a little-endian host.
	/// CF_ELOC1 appears there as 0x0100 and CF_ELHold as 0x2000.
	/// </summary>
	public bool CF_ELOC1
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2ff] & (0x01)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2ff] |= 0x01;
        	else
            	MeterConfig[0x2ff] &= 0xfe;
    	}
	}

	public bool CF_ELOC2
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2ff] & (0x02)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2ff] |= 0x02;
        	else
            	MeterConfig[0x2ff] &= 0xfd;
    	}
	}

	public bool CF_ELRelay1
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2ff] & (0x04)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2ff] |= 0x04;
        	else
            	MeterConfig[0x2ff] &= 251;
    	}
	}

	public bool CF_ELRelay2
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2ff] & (0x08)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2ff] |= 0x08;
        	else
            	MeterConfig[0x2ff] &= 0xf7;
    	}
	}

	public bool CF_ELHold
	{
    	get { return Convert.ToBoolean(MeterConfig[0x2ff] & (0x20)); }
    	set
    	{
        	if (value)
            	MeterConfig[0x2ff] |= 0x20;
        	else
            	MeterConfig[0x2ff] &= 0xdf;
    	}
	}

	/// <summary>
	/// Formats three bytes from index as hh:mm:ss, each padded to two digits, so bytes 8, 5 and 30
	/// give "08:05:30".
	/// </summary>
	public string CF_GetTime(int index)
	{
    	return MeterConfig[index].ToString("D2") + ":" + MeterConfig[index + 1].ToString("D2") + ":" + MeterConfig[index + 2].ToString("D2");
	}

	/// <summary>
	/// Needs at least three colon-separated fields. Fewer throw IndexOutOfRangeException, and a
	/// field that is not a number from 0 to 255 makes Byte.Parse throw. "08:05:30" stores 8, 5 and
	/// 30.
	/// </summary>
	public void CF_SetTime(string time, int index)
	{
    	string[] timeFields = time.Split(':');
    	MeterConfig[index] = Byte.Parse(timeFields[0]);
    	MeterConfig[index + 1] = Byte.Parse(timeFields[1]);
    	MeterConfig[index + 2] = Byte.Parse(timeFields[2]);
	}

	/// <summary>
	/// The day byte comes first and is returned raw, followed by hours and minutes formatted as
	/// hh:mm.
	/// </summary>
	public void CF_GetDayTime(int index, out byte day, out string time)
	{
    	day = MeterConfig[index];
    	time = MeterConfig[index + 1].ToString("D2") + ":" + MeterConfig[index + 2].ToString("D2");
	}

	/// <summary>
	/// The time string needs at least two fields, and any fields after the second are ignored.
	/// </summary>
	public void CF_SetDayTime(byte day, string time, int index)
	{
    	MeterConfig[index] = day;
    	string[] timeFields = time.Split(':');
    	MeterConfig[index + 1] = Byte.Parse(timeFields[0]);
    	MeterConfig[index + 2] = Byte.Parse(timeFields[1]);
	}

	public bool CF_TotalEnable
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & 0x01); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x01;
        	else
            	MeterConfig[0] &= 0xfe;
    	}           
	}

	public bool CF_DualScaleEnable
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & 0x02); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x02;
        	else
            	MeterConfig[0] &= 0xfd;
    	}
	}

	public bool CF_TotalResetEnable
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & 0x04); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x04;
        	else
            	MeterConfig[0] &= 0xfb;
    	}
	}

	public bool CF_GTotalResetEnable
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & 0x08); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x08;
        	else
            	MeterConfig[0] &= 0xf7;
    	}
	}

	public bool CF_CutoffEnable
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & 0x10); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x10;
        	else
            	MeterConfig[0] &= 0xef;
    	}
	}

	public bool CF_UserHintEnable
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & 0x20); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x20;
        	else
            	MeterConfig[0] &= 0xdf;
    	}
	}

	public bool CF_BacklightEnable
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & 0x40); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x40;
        	else
            	MeterConfig[0] &= 0xbf;
    	}
	}

	public bool CF_CommaEnable
	{
    	get { return Convert.ToBoolean(MeterConfig[0] & 0x80); }
    	set
    	{
        	if (value)
            	MeterConfig[0] |= 0x80;
        	else
            	MeterConfig[0] &= 0x7f;
    	}
	}

	/// <summary>
	/// Bits of config byte 1: 0x01 and 0x02 for the extended totals, 0x10 for the touch delay, and
	/// 0x20, 0x40 and 0x80 for the three batch options below.
	/// </summary>
	public bool CF_ExtendedTotal
	{
    	get { return Convert.ToBoolean(MeterConfig[1] & 0x01); }
    	set
    	{
        	if (value)
            	MeterConfig[1] |= 0x01;
        	else
            	MeterConfig[1] &= 0xfe;
    	}
	}

	public bool CF_ExtendedGTotal
	{
    	get { return Convert.ToBoolean(MeterConfig[1] & 0x02); }
    	set
    	{
        	if (value)
            	MeterConfig[1] |= 0x02;
        	else
            	MeterConfig[1] &= 0xfd;
    	}
	}

	public bool CF_SafeTouchDelay
	{
    	get { return Convert.ToBoolean(MeterConfig[1] & 0x10); }
    	set
    	{
        	if (value)
            	MeterConfig[1] |= 0x10;
        	else
            	MeterConfig[1] &= 0xef;
    	}
	}

	public bool CF_BatchModeAuto
	{
    	get { return Convert.ToBoolean(MeterConfig[1] & 0x20); }
    	set
    	{
        	if (value)
            	MeterConfig[1] |= 0x20;
        	else
            	MeterConfig[1] &= 0xdf;
    	}
	}

	public bool CF_BatchModeCountDown
	{
    	get { return Convert.ToBoolean(MeterConfig[1] & 0x40); }
    	set
    	{
        	if (value)
            	MeterConfig[1] |= 0x40;
        	else
            	MeterConfig[1] &= 0xbf;
    	}
	}

	public bool CF_BatchModeRly2Preclose
	{
    	get { return Convert.ToBoolean(MeterConfig[1] & 0x80); }
    	set
    	{
        	if (value)
            	MeterConfig[1] |= 0x80;
        	else
            	MeterConfig[1] &= 0x7f;
    	}
	}

	public byte CF_PV1UnitsType
	{
    	get { return MeterConfig[2]; }
    	set { MeterConfig[2] = value; }
	}

	public byte CF_PV2UnitsType
	{
    	get { return MeterConfig[3]; }
    	set { MeterConfig[3] = value; }
	}

	/// <summary>
	/// PV1's scale-units byte follows the layout, while the PV2 counterpart uses fixed byte 5.
	/// </summary>
	public byte CF_PV1ScaleUnits
	{
    	get { return MeterConfig[CFD_ScaleRVU]; }
    	set { MeterConfig[CFD_ScaleRVU] = value; }
	}

	public byte CF_PV2ScaleUnits
	{
    	get { return MeterConfig[5]; }
    	set { MeterConfig[5] = value; }
	}

	public byte CF_PV1ScaleRateTimeUnits
	{
    	get { return MeterConfig[CFD_ScaleRTU]; }
    	set { MeterConfig[CFD_ScaleRTU] = value; }
	}

	public byte CF_PV2ScaleRateTimeUnits
	{
    	get { return MeterConfig[7]; }
    	set { MeterConfig[7] = value; }
	}

	public byte CF_PV1DispUnits
	{
    	get { return MeterConfig[CFD_DispRVU]; }
    	set { MeterConfig[CFD_DispRVU] = value; }
	}

	public byte CF_PV2DispUnits
	{
    	get { return MeterConfig[9]; }
    	set { MeterConfig[9] = value; }
	}

	/// <summary>
	/// Packed byte: the low six bits are the unit and the top two the divisor code from TotalX. For
	/// example 0x43 is unit 3 with divisor code 1, which gives divisor 100.
	/// </summary>
	public byte CF_TotalDispUnits
	{
    	get { return MeterConfig[CFD_DispTot]; }
    	set { MeterConfig[CFD_DispTot] = value; }
	}

	public byte CF_GTotalDispUnits
	{
    	get { return MeterConfig[CFD_DispGTot]; }
    	set { MeterConfig[CFD_DispGTot] = value; }
	}

	public byte CF_PV1DispRateTimeUnits
	{
    	get { return MeterConfig[CFD_DispRTU]; }
    	set { MeterConfig[CFD_DispRTU] = value; }
	}

	public byte CF_PV2DispRateTimeUnits
	{
    	get { return MeterConfig[13]; }
    	set { MeterConfig[13] = value; }
	}

	/// <summary>
	/// The top and bottom display selections are single bytes that follow the layout.
	/// </summary>
	public byte CF_TopDispSelect
	{
    	get { return MeterConfig[CFD_TopDisp]; }
    	set { MeterConfig[CFD_TopDisp] = value; }
	}

	public byte CF_BottomDispSelect
	{
    	get { return MeterConfig[CFD_BotDisp]; }
    	set { MeterConfig[CFD_BotDisp] = value; }
	}

	public byte CF_TagDisplaySec
	{
    	get { return MeterConfig[CFD_TagSecs]; }
    	set { MeterConfig[CFD_TagSecs] = value; }
	}

	public byte CF_UnitsDisplaySec
	{
    	get { return MeterConfig[CFD_UnitSecs]; }
    	set { MeterConfig[CFD_UnitSecs] = value; }
	}

	/// <summary>
	/// Config byte 18.
	/// </summary>
	public byte CF_RhtUnits
	{
    	get { return MeterConfig[18]; }
    	set { MeterConfig[18] = value; }
	}

	/// <summary>
	/// The passwords are 4-byte unsigned integers stored as is, without conversion.
	/// </summary>
	public uint CF_TotalPassword
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_TotPW); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_TotPW, 4); }
	}

	public uint CF_GTotalPassword
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_GTotPW); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_GTotPW, 4); }
	}

	/// <summary>
	/// Eight bytes of UTF-8 at 0x20. The setter copies exactly eight bytes, so a value that encodes
	/// to fewer throws ArgumentException, and extra bytes are cut. The getter trims trailing spaces
	/// only.
	/// </summary>
	public string CF_Tag
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, 0x20, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 0x20, 8); }
	}

	public string CF_SysTag
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, 0x28, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 0x28, 8); }
	}

	/// <summary>
	/// PV1's text follows the layout, while PV2's custom units below sit at fixed 0x38. The same
	/// 8-byte copy rule as CF_Tag applies.
	/// </summary>
	public string CF_PV1CustomUnits
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, CFD_PV1CustU, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, CFD_PV1CustU, 8); }
	}

	public string CF_PV2CustomUnits
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, 0x38, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 0x38, 8); }
	}

	public string CF_TotalCustomUnits
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, CFD_TotCustU, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, CFD_TotCustU, 8); }
	}

	public string CF_GTotalCustomUnits
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, CFD_GTotCustU, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, CFD_GTotCustU, 8); }
	}

	/// <summary>
	/// The custom-unit factors are floats. init_scale_source copies them into each record's
	/// CurrentCustomFact.
	/// </summary>
	public float CF_PV1FactorCustomUnits
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_PV1CustUF); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_PV1CustUF, 4); }
	}

	public float CF_PV2FactorCustomUnits
	{
    	get { return BitConverter.ToSingle(MeterConfig, 0x54); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0x54, 4); }
	}

	public float CF_TotalFactorCustomUnits
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_TotCustUF); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_TotCustUF, 4); }
	}

	public float CF_GTotalFactorCustomUnits
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_GTotCustUF); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_GTotCustUF, 4); }
	}

	/// <summary>
	/// Decimal-place bytes feed get_DP_format, where any value above 6 yields an empty format
	/// string.
	/// </summary>
	public byte CF_PV1DP
	{
    	get { return MeterConfig[CFD_PV1DP]; }
    	set { MeterConfig[CFD_PV1DP] = value; }
	}

	public byte CF_PV2DP
	{
    	get { return MeterConfig[0x61]; }
    	set { MeterConfig[0x61] = value; }
	}

	public byte CF_TotalDP
	{
    	get { return MeterConfig[CFD_TotDP]; }
    	set { MeterConfig[CFD_TotDP] = value; }
	}

	public byte CF_GTotalDP
	{
    	get { return MeterConfig[CFD_GTotDP]; }
    	set { MeterConfig[CFD_GTotDP] = value; }
	}

	public byte CF_PV1Function
	{
    	get { return MeterConfig[CFD_PV1Func]; }
    	set { MeterConfig[CFD_PV1Func] = value; }
	}

	public byte CF_PV2Function
	{
    	get { return MeterConfig[CFD_PV2Func]; }
    	set { MeterConfig[CFD_PV2Func] = value; }
	}

	/// <summary>
	/// The PV1 count follows the layout, while PV2's is at fixed 0x69.
	/// </summary>
	public byte CF_PV1ScaleCount
	{
    	get { return MeterConfig[CFD_ScaleCount]; }
    	set { MeterConfig[CFD_ScaleCount] = value; }
	}

	public byte CF_PV2ScaleCount
	{
    	get { return MeterConfig[0x69]; }
    	set { MeterConfig[0x69] = value; }
	}

	/// <summary>
	/// A float at 0x6a, which is not 4-byte aligned; BitConverter reads it from any offset.
	/// </summary>
	public float CF_PV1Exponent
	{
    	get { return BitConverter.ToSingle(MeterConfig, 0x6a); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0x6a, 4); }
	}

	public byte CF_PV2Source
	{
    	get { return MeterConfig[110]; }
    	set { MeterConfig[110] = value; }
	}

	public byte CF_DacMode
	{
    	get { return MeterConfig[CFD_DACMode]; }
    	set { MeterConfig[CFD_DACMode] = value; }
	}

	/// <summary>
	/// Returns the stored input value with no unit conversion.
	/// </summary>
	public float CF_ScalePV1In(byte locIndex)
	{
        return BitConverter.ToSingle(MeterConfig, PV1_SCALE + (locIndex * 4));
	}

	public float CF_ScalePV1Disp(byte locIndex)
	{
    	return BitConverter.ToSingle(MeterConfig, 0xf0 + (locIndex * 4));
	}
	/// <summary>
	/// Input is returned raw, and display is converted from base with PV1's type, scale units,
	/// scale rate-time units and custom factor; the result is always true. For index 3 the input is
	/// read at byte 124 and the display at byte 252.
	/// </summary>
	public bool CF_ScaleGetPV1(byte locIndex, out float input, out float display)
	{
        input = BitConverter.ToSingle(MeterConfig, PV1_SCALE + (locIndex * 4));
    	display = (float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, 0xf0 + (locIndex * 4)),
        	CF_PV1UnitsType, CF_PV1ScaleUnits, CF_PV1ScaleRateTimeUnits,CF_PV1FactorCustomUnits);
    	return true;
	}

	public void CF_ScaleSetInputPV1(float input, byte locIndex)
	{
        Buffer.BlockCopy(BitConverter.GetBytes(input), 0, MeterConfig, PV1_SCALE + (locIndex * 4), 4);
	}

	/// <summary>
	/// Converts the display value to base units before storing it. CF_ScaleSetDispPV1Base below
	/// stores its value as given.
	/// </summary>
	public void CF_ScaleSetDisplayPV1(float display, byte locIndex)
	{
    	Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(display, CF_PV1UnitsType,
        	CF_PV1ScaleUnits, CF_PV1ScaleRateTimeUnits, CF_PV1FactorCustomUnits)), 0, MeterConfig, 0xf0 + (locIndex * 4), 4);
	}

	public void CF_ScaleSetDispPV1Base(float display, byte locIndex)
	{
    	Buffer.BlockCopy(BitConverter.GetBytes(display), 0, MeterConfig, 0xf0 + (locIndex * 4), 4);
	}

	public float CF_ScalePV2In(byte locIndex)
	{
        return BitConverter.ToSingle(MeterConfig, PV2_SCALE + (locIndex * 4));
	}

	/// <summary>
	/// Reads the PV2 input table but converts the value with PV1's unit settings, whereas
	/// CF_ScalePV2In returns the same bytes raw.
	/// </summary>
	public float CF_ScalePV2S1In(byte locIndex)
	{
        return (float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, PV2_SCALE + (locIndex * 4)),
        	CF_PV1UnitsType, CF_PV1ScaleUnits, CF_PV1ScaleRateTimeUnits,CF_PV1FactorCustomUnits);
	}

	/// <summary>
	/// Reads the PV2 display table and converts with PV1's unit settings, whereas CF_ScaleGetPV2
	/// converts the same bytes with PV2's settings.
	/// </summary>
	public float CF_ScalePV2Disp(byte locIndex)
	{
    	return (float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, 0x1f0 + (locIndex * 4)),
        	CF_PV1UnitsType, CF_PV1ScaleUnits, CF_PV1ScaleRateTimeUnits,CF_PV1FactorCustomUnits);
	}

	/// <summary>
	/// Like CF_ScaleGetPV1, but reads the PV2 tables at 368 and 496 and converts the display value
	/// with PV2's settings.
	/// </summary>
	public bool CF_ScaleGetPV2(byte locIndex, out float input, out float display)
	{
        input = BitConverter.ToSingle(MeterConfig, PV2_SCALE + (locIndex * 4));
    	display = (float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, 0x1f0 + (locIndex * 4)),
        	CF_PV2UnitsType, CF_PV2ScaleUnits, CF_PV2ScaleRateTimeUnits, CF_PV2FactorCustomUnits);
    	return true;
	}

	public void CF_ScaleSetInputPV2(float input, byte locIndex)
	{
        Buffer.BlockCopy(BitConverter.GetBytes(input), 0, MeterConfig, PV2_SCALE + (locIndex * 4), 4);
	}

	/// <summary>
	/// The inverse of CF_ScalePV2S1In: converts to base with PV1's settings and stores the result
	/// in the PV2 input table.
	/// </summary>
	public void CF_ScaleSetInputPV2S1(float input, byte locIndex)
	{
        Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(input, CF_PV1UnitsType,
        	CF_PV1ScaleUnits, CF_PV1ScaleRateTimeUnits, CF_PV1FactorCustomUnits)),
        	0, MeterConfig, PV2_SCALE + (locIndex * 4), 4);
	}

	public void CF_ScaleSetDisplayPV2(float display, byte locIndex)
	{
    	Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(display, CF_PV2UnitsType,
        	CF_PV2ScaleUnits, CF_PV2ScaleRateTimeUnits, CF_PV2FactorCustomUnits)), 0, MeterConfig, 0x1f0 + (locIndex * 4), 4);
	}

	public void CF_ScaleSetDispPV2Base(float display, byte locIndex)
	{
    	Buffer.BlockCopy(BitConverter.GetBytes(display), 0, MeterConfig, 0x1f0 + (locIndex * 4), 4);
	}

	public byte CF_DacUnderrange
	{
    	get { return MeterConfig[CFD_DACUnder]; }
    	set { MeterConfig[CFD_DACUnder] = value; }
	}

	public byte CF_DacOverrange
	{
    	get { return MeterConfig[CFD_DACOver]; }
    	set { MeterConfig[CFD_DACOver] = value; }
	}

	public byte CF_Rly1SampleMode
	{
    	get { return MeterConfig[CFD_Rly1SampMode]; }
    	set { MeterConfig[CFD_Rly1SampMode] = value; }
	}

	public byte CF_Rly2SampleMode
	{
    	get { return MeterConfig[CFD_Rly2SampMode]; }
    	set { MeterConfig[CFD_Rly2SampMode] = value; }
	}

	public byte CF_OC1PulseMode
	{
    	get { return MeterConfig[CFD_OC1PulseMode]; }
    	set { MeterConfig[CFD_OC1PulseMode] = value; }
	}

	public byte CF_OC2PulseMode
	{
    	get { return MeterConfig[CFD_OC2PulseMode]; }
    	set { MeterConfig[CFD_OC2PulseMode] = value; }
	}

	public byte CF_Rly1Mode
	{
    	get { return MeterConfig[CFD_Rly1Mode]; }
    	set { MeterConfig[CFD_Rly1Mode] = value; }
	}

	public byte CF_Rly2Mode
	{
    	get { return MeterConfig[CFD_Rly2Mode]; }
    	set { MeterConfig[CFD_Rly2Mode] = value; }
	}

	public float CF_PV1OC1PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_PV1OC1Fact); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_PV1OC1Fact, 4); }
	}

	public float CF_PV1OC2PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_PV1OC2Fact); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_PV1OC2Fact, 4); }
	}

	public float CF_PV2OC1PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, 0x280); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0x280, 4); }
	}

	public float CF_PV2OC2PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, 0x284); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0x284, 4); }
	}

	public float CF_TotalOC1PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_TotOC1Fact); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_TotOC1Fact, 4); }
	}

	public float CF_TotalOC2PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_TotOC2Fact); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_TotOC2Fact, 4); }
	}

	public float CF_GTotalOC1PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_GTotOC1Fact); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_GTotOC1Fact, 4); }
	}

	public float CF_GTotalOC2PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_GTotOC2Fact); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_GTotOC2Fact, 4); }
	}

	public float CF_TestOC1PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_TestOC1Fact); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_TestOC1Fact, 4); }
	}

	public float CF_TestOC2PulseFact
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_TestOC2Fact); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_TestOC2Fact, 4); }
	}

	/// <summary>
	/// Stored in base units at the layout's cutoff offset and converted through the PV1 record on
	/// both get and set.
	/// </summary>
	public float CF_Cutoff
	{
    	get { return (float)conv_from_base(BitConverter.ToSingle(MeterConfig, CFD_Cutoff), PV1i); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes((float)conv_to_base(value, PV1i)), 0, MeterConfig, CFD_Cutoff, 4); }
	}

	public byte CF_OC1AlarmMode
	{
    	get { return MeterConfig[CFD_OC1AlarmMode]; }
    	set { MeterConfig[CFD_OC1AlarmMode] = value; }
	}

	public byte CF_OC2AlarmMode
	{
    	get { return MeterConfig[CFD_OC2AlarmMode]; }
    	set { MeterConfig[CFD_OC2AlarmMode] = value; }
	}

	public byte CF_Rly1AlarmMode
	{
    	get { return MeterConfig[CFD_Rly1AlarmMode]; }
    	set { MeterConfig[CFD_Rly1AlarmMode] = value; }
	}

	public byte CF_Rly2AlarmMode
	{
    	get { return MeterConfig[CFD_Rly2AlarmMode]; }
    	set { MeterConfig[CFD_Rly2AlarmMode] = value; }
	}

	public byte CF_OC1AlarmFlags
	{
    	get { return MeterConfig[CFD_OC1AlarmFlags]; }
    	set { MeterConfig[CFD_OC1AlarmFlags] = value; }
	}

	public byte CF_OC2AlarmFlags
	{
    	get { return MeterConfig[CFD_OC2AlarmFlags]; }
    	set { MeterConfig[CFD_OC2AlarmFlags] = value; }
	}

	public byte CF_Rly1AlarmFlags
	{
    	get { return MeterConfig[CFD_Rly1AlarmFlags]; }
    	set { MeterConfig[CFD_Rly1AlarmFlags] = value; }
	}

	public byte CF_Rly2AlarmFlags
	{
    	get { return MeterConfig[CFD_Rly2AlarmFlags]; }
    	set { MeterConfig[CFD_Rly2AlarmFlags] = value; }
	}

	/// <summary>
	/// The top two flag bits hold the mode: 0x80 for auto, 0x40 for manual and 0xc0 for both. Each
	/// mode setter clears both bits with 0x3f and then sets its own, so true for one mode replaces
	/// the other. For example flags 0x90 with Man set to true become 0x50.
	/// </summary>
	public bool CF_OC1AlarmAuto
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC1AlarmFlags] & (0x80)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC1AlarmFlags] = (byte)(MeterConfig[CFD_OC1AlarmFlags] & 0x3f | (0x80));
        	else
            	MeterConfig[CFD_OC1AlarmFlags] = (byte)(MeterConfig[CFD_OC1AlarmFlags] & 0x3f | (0x40));
    	}
	}

	/// <summary>
	/// Setting false selects auto (0x80), so no setter here leaves both mode bits clear.
	/// </summary>
	public bool CF_OC1AlarmMan
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC1AlarmFlags] & (0x40)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC1AlarmFlags] = (byte)(MeterConfig[CFD_OC1AlarmFlags] & 0x3f | (0x40));
        	else
            	MeterConfig[CFD_OC1AlarmFlags] = (byte)(MeterConfig[CFD_OC1AlarmFlags] & 0x3f | (0x80));
    	}
	}

	/// <summary>
	/// The getter tests 0xc0, so it is true in auto, manual or both; only a cleared pair reads
	/// false.
	/// </summary>
	public bool CF_OC1AlarmAutoMan
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC1AlarmFlags] & (0xc0)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC1AlarmFlags] = (byte)(MeterConfig[CFD_OC1AlarmFlags] & 0x3f | (0xc0));
        	else
            	MeterConfig[CFD_OC1AlarmFlags] = (byte)(MeterConfig[CFD_OC1AlarmFlags] & 0x3f | (0x80));
    	}
	}

	/// <summary>
	/// The low flag bits are independent: 0x10 failsafe, 0x08 red, 0x04 flash and 0x02 message.
	/// Each is set or cleared alone without touching the mode bits.
	/// </summary>
	public bool CF_OC1AlarmFailsafe
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC1AlarmFlags] & (0x10)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC1AlarmFlags] |= (0x10);
        	else
            	MeterConfig[CFD_OC1AlarmFlags] &= (0xef);
    	}
	}

	public bool CF_OC1AlarmRed
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC1AlarmFlags] & (0x08)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC1AlarmFlags] |= (0x08);
        	else
            	MeterConfig[CFD_OC1AlarmFlags] &= (0xf7);
    	}
	}

	public bool CF_OC1AlarmFlash
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC1AlarmFlags] & (0x04)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC1AlarmFlags] |= (0x04);
        	else
            	MeterConfig[CFD_OC1AlarmFlags] &= (0xfb);
    	}
	}

	public bool CF_OC1AlarmMessFlag
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC1AlarmFlags] & (0x02)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC1AlarmFlags] |= (0x02);
        	else
            	MeterConfig[CFD_OC1AlarmFlags] &= (0xfd);
    	}
	}

	/// <summary>
	/// The OC2 and relay flag bytes use the same bit layout and setter rules as OC1.
	/// </summary>
	public bool CF_OC2AlarmAuto
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC2AlarmFlags] & (0x80)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC2AlarmFlags] = (byte)(MeterConfig[CFD_OC2AlarmFlags] & 0x3f | (0x80));
        	else
            	MeterConfig[CFD_OC2AlarmFlags] = (byte)(MeterConfig[CFD_OC2AlarmFlags] & 0x3f | (0x40));
    	}
	}

	public bool CF_OC2AlarmMan
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC2AlarmFlags] & (0x40)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC2AlarmFlags] = (byte)(MeterConfig[CFD_OC2AlarmFlags] & 0x3f | (0x40));
        	else
            	MeterConfig[CFD_OC2AlarmFlags] = (byte)(MeterConfig[CFD_OC2AlarmFlags] & 0x3f | (0x80));
    	}
	}

	public bool CF_OC2AlarmAutoMan
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC2AlarmFlags] & (0xc0)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC2AlarmFlags] = (byte)(MeterConfig[CFD_OC2AlarmFlags] & 0x3f | (0xc0));
        	else
            	MeterConfig[CFD_OC2AlarmFlags] = (byte)(MeterConfig[CFD_OC2AlarmFlags] & 0x3f | (0x80));
    	}
	}

	public bool CF_OC2AlarmFailsafe
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC2AlarmFlags] & (0x10)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC2AlarmFlags] |= (0x10);
        	else
            	MeterConfig[CFD_OC2AlarmFlags] &= (0xef);
    	}
	}

	public bool CF_OC2AlarmRed
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC2AlarmFlags] & (0x08)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC2AlarmFlags] |= (0x08);
        	else
            	MeterConfig[CFD_OC2AlarmFlags] &= (0xf7);
    	}
	}

	public bool CF_OC2AlarmFlash
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC2AlarmFlags] & (0x04)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC2AlarmFlags] |= (0x04);
        	else
            	MeterConfig[CFD_OC2AlarmFlags] &= (0xfb);
    	}
	}

	public bool CF_OC2AlarmMessFlag
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_OC2AlarmFlags] & (0x02)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_OC2AlarmFlags] |= (0x02);
        	else
            	MeterConfig[CFD_OC2AlarmFlags] &= (0xfd);
    	}
	}

	public bool CF_Rly1AlarmAuto
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly1AlarmFlags] & (0x80)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly1AlarmFlags] = (byte)(MeterConfig[CFD_Rly1AlarmFlags] & 0x3f | (0x80));
        	else
            	MeterConfig[CFD_Rly1AlarmFlags] = (byte)(MeterConfig[CFD_Rly1AlarmFlags] & 0x3f | (0x40));
    	}
	}

	public bool CF_Rly1AlarmMan
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly1AlarmFlags] & (0x40)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly1AlarmFlags] = (byte)(MeterConfig[CFD_Rly1AlarmFlags] & 0x3f | (0x40));
        	else
            	MeterConfig[CFD_Rly1AlarmFlags] = (byte)(MeterConfig[CFD_Rly1AlarmFlags] & 0x3f | (0x80));
    	}
	}

	public bool CF_Rly1AlarmAutoMan
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly1AlarmFlags] & (0xc0)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly1AlarmFlags] = (byte)(MeterConfig[CFD_Rly1AlarmFlags] & 0x3f | (0xc0));
        	else
            	MeterConfig[CFD_Rly1AlarmFlags] = (byte)(MeterConfig[CFD_Rly1AlarmFlags] & 0x3f | (0x80));
    	}
	}

	public bool CF_Rly1AlarmFailsafe
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly1AlarmFlags] & (0x10)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly1AlarmFlags] |= (0x10);
        	else
            	MeterConfig[CFD_Rly1AlarmFlags] &= (0xef);
    	}
	}

	public bool CF_Rly1AlarmRed
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly1AlarmFlags] & (0x08)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly1AlarmFlags] |= (0x08);
        	else
            	MeterConfig[CFD_Rly1AlarmFlags] &= (0xf7);
    	}
	}

	public bool CF_Rly1AlarmFlash
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly1AlarmFlags] & (0x04)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly1AlarmFlags] |= (0x04);
        	else
            	MeterConfig[CFD_Rly1AlarmFlags] &= (0xfb);
    	}
	}

	public bool CF_Rly1AlarmMessFlag
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly1AlarmFlags] & (0x02)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly1AlarmFlags] |= (0x02);
        	else
            	MeterConfig[CFD_Rly1AlarmFlags] &= (0xfd);
    	}
	}

	public bool CF_Rly2AlarmAuto
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly2AlarmFlags] & (0x80)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly2AlarmFlags] = (byte)(MeterConfig[CFD_Rly2AlarmFlags] & 0x3f | (0x80));
        	else
            	MeterConfig[CFD_Rly2AlarmFlags] = (byte)(MeterConfig[CFD_Rly2AlarmFlags] & 0x3f | (0x40));
    	}
	}

	public bool CF_Rly2AlarmMan
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly2AlarmFlags] & (0x40)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly2AlarmFlags] = (byte)(MeterConfig[CFD_Rly2AlarmFlags] & 0x3f | (0x40));
        	else
            	MeterConfig[CFD_Rly2AlarmFlags] = (byte)(MeterConfig[CFD_Rly2AlarmFlags] & 0x3f | (0x80));
    	}
	}

	public bool CF_Rly2AlarmAutoMan
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly2AlarmFlags] & (0xc0)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly2AlarmFlags] = (byte)(MeterConfig[CFD_Rly2AlarmFlags] & 0x3f | (0xc0));
        	else
            	MeterConfig[CFD_Rly2AlarmFlags] = (byte)(MeterConfig[CFD_Rly2AlarmFlags] & 0x3f | (0x80));
    	}
	}

	public bool CF_Rly2AlarmFailsafe
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly2AlarmFlags] & (0x10)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly2AlarmFlags] |= (0x10);
        	else
            	MeterConfig[CFD_Rly2AlarmFlags] &= (0xef);
    	}
	}

	public bool CF_Rly2AlarmRed
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly2AlarmFlags] & (0x08)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly2AlarmFlags] |= (0x08);
        	else
            	MeterConfig[CFD_Rly2AlarmFlags] &= (0xf7);
    	}
	}

	public bool CF_Rly2AlarmFlash
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly2AlarmFlags] & (0x04)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly2AlarmFlags] |= (0x04);
        	else
            	MeterConfig[CFD_Rly2AlarmFlags] &= (0xfb);
    	}
	}

	public bool CF_Rly2AlarmMessFlag
	{
    	get { return Convert.ToBoolean(MeterConfig[CFD_Rly2AlarmFlags] & (0x02)); }
    	set
    	{
        	if (value)
            	MeterConfig[CFD_Rly2AlarmFlags] |= (0x02);
        	else
            	MeterConfig[CFD_Rly2AlarmFlags] &= (0xfd);
    	}
	}

	public byte CF_UserF1
	{
    	get { return MeterConfig[CFD_UF1]; }
    	set { MeterConfig[CFD_UF1] = value; }
	}

	public byte CF_UserF2
	{
    	get { return MeterConfig[CFD_UF2]; }
    	set { MeterConfig[CFD_UF2] = value; }
	}

	public byte CF_UserF3
	{
    	get { return MeterConfig[CFD_UF3]; }
    	set { MeterConfig[CFD_UF3] = value; }
	}

	public byte CF_UserDI
	{
    	get { return MeterConfig[CFD_UDI]; }
    	set { MeterConfig[CFD_UDI] = value; }
	}

	/// <summary>
	/// Stored as a base-unit double, and both getter and setter convert through SS[OC1Src]. If
	/// OC1Src or the records change between a write and a read, the same bytes come back as a
	/// different number.
	/// </summary>
	public double CF_OC1Setpoint
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_OC1SetPoint), OC1Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, OC1Src)), 0, MeterConfig, CFD_OC1SetPoint, 8); }
	}

	public double CF_OC2Setpoint
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_OC2SetPoint), OC2Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, OC2Src)), 0, MeterConfig, CFD_OC2SetPoint, 8); }
	}

	public double CF_Rly1Setpoint
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_Rly1SetPoint), Rly1Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Rly1Src)), 0, MeterConfig, CFD_Rly1SetPoint, 8); }
	}

	public double CF_Rly2Setpoint
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_Rly2SetPoint), Rly2Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Rly2Src)), 0, MeterConfig, CFD_Rly2SetPoint, 8); }
	}

	public double CF_OC1Resetpoint
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_OC1ResetPoint), OC1Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, OC1Src)), 0, MeterConfig, CFD_OC1ResetPoint, 8); }
	}

	public double CF_OC2Resetpoint
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_OC2ResetPoint), OC2Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, OC2Src)), 0, MeterConfig, CFD_OC2ResetPoint, 8); }
	}

	public double CF_Rly1Resetpoint
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_Rly1ResetPoint), Rly1Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Rly1Src)), 0, MeterConfig, CFD_Rly1ResetPoint, 8); }
	}

	public double CF_Rly2Resetpoint
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_Rly2ResetPoint), Rly2Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Rly2Src)), 0, MeterConfig, CFD_Rly2ResetPoint, 8); }
	}

	/// <summary>
	/// Sample counts convert through Samp1Src and Samp2Src, which default to the Total record.
	/// </summary>
	public double CF_Rly1SampCount
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_Rly1SampCount), Samp1Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Samp1Src)), 0, MeterConfig, CFD_Rly1SampCount, 8); }
	}

	public double CF_Rly2SampCount
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_Rly2SampCount), Samp2Src); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Samp2Src)), 0, MeterConfig, CFD_Rly2SampCount, 8); }
	}

	/// <summary>
	/// Both batch values and CF_BatchPresetMax convert through the one BatchSrc record.
	/// </summary>
	public double CF_Rly1BatchPreset
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_Rly1BatchPreset), BatchSrc); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, BatchSrc)), 0, MeterConfig, CFD_Rly1BatchPreset, 8); }
	}

	public double CF_Rly2BatchPreset
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_Rly2BatchSetpoint), BatchSrc); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, BatchSrc)), 0, MeterConfig, CFD_Rly2BatchSetpoint, 8); }
	}

	/// <summary>
	/// Timer, delay and sample-time values are raw 4-byte unsigned integers at layout offsets, with
	/// no unit conversion.
	/// </summary>
	public uint CF_OC1TimerOffSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_OC1TOff); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_OC1TOff, 4); }
	}

	public uint CF_OC2TimerOffSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_OC2TOff); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_OC2TOff, 4); }
	}

	public uint CF_Rly1TimerOffSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly1TOff); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly1TOff, 4); }
	}

	public uint CF_Rly2TimerOffSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly2TOff); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly2TOff, 4); }
	}

	public uint CF_OC1TimerOnSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_OC1TOn); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_OC1TOn, 4); }
	}

	public uint CF_OC2TimerOnSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_OC2TOn); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_OC2TOn, 4); }
	}

	public uint CF_Rly1TimerOnSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly1TOn); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly1TOn, 4); }
	}

	public uint CF_Rly2TimerOnSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly2TOn); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly2TOn, 4); }
	}

	public uint CF_OC1DelayOffSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_OC1DOff); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_OC1DOff, 4); }
	}

	public uint CF_OC2DelayOffSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_OC2DOff); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_OC2DOff, 4); }
	}

	public uint CF_Rly1DelayOffSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly1DOff); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly1DOff, 4); }
	}

	public uint CF_Rly2DelayOffSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly2DOff); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly2DOff, 4); }
	}

	public uint CF_OC1DelayOnSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_OC1DOn); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_OC1DOn, 4); }
	}

	public uint CF_OC2DelayOnSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_OC2DOn); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_OC2DOn, 4); }
	}

	public uint CF_Rly1DelayOnSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly1DOn); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly1DOn, 4); }
	}

	public uint CF_Rly2DelayOnSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly2DOn); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly2DOn, 4); }
	}

	public uint CF_Rly1SampleTimeSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly1SampTime); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly1SampTime, 4); }
	}

	public uint CF_Rly2SampleTimeSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_Rly2SampTime); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_Rly2SampTime, 4); }
	}

	public uint CF_BatchAutoDelaySec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, CFD_BatchAD); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_BatchAD, 4); }
	}

	/// <summary>
	/// The pump alternation time is at fixed 0x35c and does not move with the layout.
	/// </summary>
	public uint CF_PumpAltSec
	{
    	get { return BitConverter.ToUInt32(MeterConfig, 0x35c); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0x35c, 4); }
	}

	/// <summary>
	/// CF_DacMode also serves as the SS index here, so the DAC mode byte must be 0 to 4 for this
	/// conversion not to throw.
	/// </summary>
	public float CF_DACDisp1
	{
    	get { return (float)conv_from_base(BitConverter.ToSingle(MeterConfig, CFD_DacDisp1), CF_DacMode); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes((float)conv_to_base(value, CF_DacMode)), 0, MeterConfig, CFD_DacDisp1, 4);}
	}

	public float CF_DACDisp2
	{
    	get { return (float)conv_from_base(BitConverter.ToSingle(MeterConfig, CFD_DacDisp2), CF_DacMode); }
    	set {Buffer.BlockCopy(BitConverter.GetBytes((float)conv_to_base(value, CF_DacMode)), 0, MeterConfig, CFD_DacDisp2, 4); }
	}

	/// <summary>
	/// The output end points are raw floats stored at the CFD_DacIn offsets.
	/// </summary>
	public float CF_DACOut1
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_DacIn1); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_DacIn1, 4); }
	}

	public float CF_DACOut2
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_DacIn2); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_DacIn2, 4); }
	}

	public double CF_BatchPresetMax
	{
    	get { return conv_from_base(BitConverter.ToDouble(MeterConfig, CFD_BatchPresetMax), BatchSrc); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, BatchSrc)), 0, MeterConfig, CFD_BatchPresetMax, 8); }
	}

	/// <summary>
	/// Converted with units type 1, CF_RhtUnits and custom factor 0. The getter passes PV1's scale
	/// rate-time byte and the setter PV2's.
	/// </summary>
	public float CF_RhtDiam
	{
    	get { return (float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, 0x378), 1, CF_RhtUnits,
        	CF_PV1ScaleRateTimeUnits, 0); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(value, 1, CF_RhtUnits,
        	CF_PV2ScaleRateTimeUnits, 0)), 0, MeterConfig, 0x378, 4); }
	}

	/// <summary>
	/// The stored base value without conversion; CF_RhtLenBase below does the same for the length.
	/// </summary>
	public float CF_RhtDiamBase
	{
    	get { return BitConverter.ToSingle(MeterConfig, 0x378); }
	}

	public float CF_RhtLen
	{
    	get { return (float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, 0x37c), 1, CF_RhtUnits,
        	CF_PV1ScaleRateTimeUnits, 0); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(value, 1, CF_RhtUnits,
        	CF_PV2ScaleRateTimeUnits, 0)), 0, MeterConfig, 0x37c, 4); }
	}

	public float CF_RhtLenBase
	{
    	get { return BitConverter.ToSingle(MeterConfig, 0x37c); }
	}

	/// <summary>
	/// Eight bytes of UTF-8 at layout offsets, with the same exact-length copy rule as CF_Tag.
	/// </summary>
	public string CF_OC1AlarmMessage
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, CFD_OC1AlarmMess, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, CFD_OC1AlarmMess, 8); }
	}

	public string CF_OC2AlarmMessage
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, CFD_OC2AlarmMess, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, CFD_OC2AlarmMess, 8); }
	}

	public string CF_Rly1AlarmMessage
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, CFD_Rly1AlarmMess, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, CFD_Rly1AlarmMess, 8); }
	}

	public string CF_Rly2AlarmMessage
	{
    	get { return Encoding.UTF8.GetString(MeterConfig, CFD_Rly2AlarmMess, 8).TrimEnd(' '); }
    	set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, CFD_Rly2AlarmMess, 8); }
	}

	/// <summary>
	/// Offset and gain are raw floats, and the mode a single byte, all at layout offsets.
	/// </summary>
	public float CF_BargraphOffset
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_BGOffset); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_BGOffset, 4); }
	}

	public float CF_BargraphGain
	{
    	get { return BitConverter.ToSingle(MeterConfig, CFD_BGGain); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, CFD_BGGain, 4); }
	}

	public byte CF_BargraphMode
	{
    	get { return MeterConfig[CFD_BGMode]; }
    	set { MeterConfig[CFD_BGMode] = value; }
	}

	/// <summary>
	/// Fixed byte 937, holding a selection code from 0 to 5 that matches the positions of
	/// FtInFracSel and FtInFractions.
	/// </summary>
	public byte CF_FtInFractionSel
	{
    	get { return MeterConfig[937]; }
    	set { MeterConfig[937] = value; }
	}

	/// <summary>
	/// A 16-bit value at bytes 938 and 939, stored without scaling.
	/// </summary>
	public ushort CF_FilterTenthPercent
	{
    	get { return BitConverter.ToUInt16(MeterConfig, 938); }
    	set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 938, 2); }
	}

	/// <summary>
	/// Fixed byte 940, the last configuration byte this class addresses by a literal offset.
	/// </summary>
	public byte CF_FilterSelection
	{
    	get { return MeterConfig[940]; }
    	set { MeterConfig[940] = value; }
	}
}
}
