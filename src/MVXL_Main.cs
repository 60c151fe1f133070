/*
 * Holds the state of the main MVXL_Main window, a Windows Forms form. It declares instances of
 * helper types, password and total values, queue indexes, log constants, click and status flags,
 * and every control the form shows. Nothing runs here; only fields and constants are declared.
 * Apart from the constants, only SkipCmdMessage has an initializer. As a result, at construction
 * every bool field is false, every number is zero, and every field of a framework reference type
 * (strings, controls, dialogs, fonts) is null until something assigns it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace MeterView_XL
{
    //***************************************************
    public partial class MVXL_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// As a public const, its value is written into each piece of code that reads it when that
        /// code is compiled, not looked up at run time. Changing it therefore takes effect only
        /// after every assembly that reads it is rebuilt.
        /// </summary>
        public const bool USE_NRGT_TEST = false;
        /// <summary>
        /// A private byte constant, so it can be compared with the byte fields ManualOCMode and
        /// ManualRlyMode without a cast. Its value, 12, lies inside the byte range of 0 to 255.
        /// </summary>
        private const byte MANUAL_MODE = 12;
        
        //===============================
        //*** CLASSES *** CLASSES *** CLASSES *** CLASSES *** CLASSES *** CLASSES
        //===============================

        public SerialSupport SerialComm;             // Instantiation of SerialSupport Class
        public MVXLLastUse LastUseData;				//Instance Class MVXXL Init File 
        public MVXLFileIO GPFileIO;					//Instance Class for file access
        public ConfigData ConfigFileIO;              // Instance Class for Config Data file
        public frmStatus ShowStatus;                 // Instance Class for Status Window
        public ScreenSupport ScrnSup;               // Instance Class for Screen Support functions                   

        public PrintDefs PrintSup;                 // Instance Class for user info for printing if Printer defs are not available
        public DispSets DispCtrlSets;              // Instance Class for Display control settings
        public ParamLimits ValueLimits;            // Instance Class for limit checking of peameter settings
        public CommService CommServ;                // Init Comm Service instance
        public About frmAbout;                      // About window instance

        //========================
        // Constant or DataDefinition Variables - Set Once or is a defined for use as a constant value set at startup
        //========================
        public Bitmap Imagestobmp;
        public string LogFileName;
        public string TryPassword;								//should be private
        // Log Data Dump file used for diagnostic purposes
        public string CommLogText;

        //===============================
        // Application Version Define for Info Screen only the about screen
        // Name info is hard coded when defining the Constants for info on the Form
        //===============================
        public const string AppVersion = "V1.01";
        /// <summary>
        /// Like AppVersion, this is a public const string that is copied into the code that reads
        /// it when that code is compiled. Any reader must be rebuilt to see a changed text.
        /// </summary>
        public const string AppCopyRight = "Copyright 2018";

        //===============================
        // Window Status Variables - Type Flags
        //===============================
        public bool LoadClickFlag;
        public bool SaveClickFlag;
        public bool PrintClickFlag;
        public bool ApplyClickFlag;
        public bool ConnectClickFlag;
        public bool LogDLClickFlag;
        public bool FacDefsClickFlag;
        public bool BSaveClickFlag;  //3.24
        public bool BLoadClickFlag;
        public bool EraseLogClickFlag;
        public bool ConnectButClickFlag;
        public bool ImportClickFlag;
        public bool ExportClickFlag;
        public bool ReadClickFlag;
        public bool AboutClickFlag;
        public bool Import2ClickFlag;
        public bool Export2ClickFlag;

        public bool MainResetClick;
        public bool MainResetCmd;

        public bool NewPCLogHeader;

        //some of these do not belong to the process of DL of files and would be a part of FileDL family
        public bool SetMeterTimeFlag;
        public bool GetPCTimeFlag;
        public bool FactUseOnlyFlag;
        public bool PWChangeFlag;
        public bool MainSetupFlag;
        public bool ChangeSerial;
        public bool ReadMeterFlag;
        public bool SetTotalInitFlag;
        public bool SetGTotalInitFlag;
        public bool ClearR1Flag;
        public bool PCLogStart;
        public bool UpdatePCLog;

        //Special Case Screen Block Default Values for Output Modules (Still needed for Model Defs)
        // PDCModelName *** Hardware components Type Model of the PDC-820L or PDC-100L
        //
        public string PDCModelName;
        public string PLModelName;
        public string TGTPWFlag;
        public string PCLogFile;
        public string LastLogFileName;

        public bool UseTotalizer;
        public bool UseBarGraph;
        public bool UsePulse;
        public bool UseFtInMeter;
        public bool UseFtInDispCalc;
        public bool UseFtInScaleCalc;
        public bool ModelChangedFlag;

        /// <summary>
        /// A double holds binary fractions exactly, so a sixteenth (0.0625) is stored without error
        /// while a tenth is not. Equality tests on fractions derived from division should allow for
        /// rounding.
        /// </summary>
        public double FtInFract;                      // Holds converted ft fraction value

        //================
        //Special Case Flags
        //================
        public int MeterPollTime;
        public int PCLogFlags;
        public int PCLogInterval;
        public int PCLogTime;
        public int LogSequence;

        public int SerialHB;

        //========================
        //Password Variables and Functions
        //========================
        public bool MainPWSet;     // global flag (fix var name conflict)
        /// <summary>
        /// Password values are unsigned 32-bit, so each ranges from 0 to 4,294,967,295 and can
        /// never be negative. In an unchecked context, 0u minus 1 wraps to 4,294,967,295 instead of
        /// going below zero.
        /// </summary>
        private uint CurrentPW;
        private uint NewPW;
        private uint TGTPW;
        private uint TempPW;
        /// <summary>
        /// As a uint this can count up to 4,294,967,295. Read as seconds, that is about 136 years
        /// before it wraps back to 0.
        /// </summary>
        private uint MainSeconds;
        /// <summary>
        /// This is a signed int, unlike the uint fields around it, so it can hold any year value
        /// without wrapping. It starts at 0.
        /// </summary>
        private int MainYear;
        /// <summary>
        /// A double keeps about 15 to 17 significant decimal digits. Whole values are exact up to
        /// 2^53 (9,007,199,254,740,992). Beyond that, neighbouring whole numbers can no longer be
        /// told apart, so a very large total loses its lowest digits.
        /// </summary>
        private double InitTotal;
        private double InitGTotal;

        /// <summary>
        /// A private const int of 20, fixed at compile time and unchangeable at run time. If it is
        /// used as an array length, the valid indexes run from 0 to 19, so an index that reaches 20
        /// has to be wrapped or refused before it is used.
        /// </summary>
        private const int CMD_QUEUE_SIZE=20;
        /// <summary>
        /// Both comm queue indexes are ints that start at 0 when the form is built, so In and Out
        /// begin equal.
        /// </summary>
        private int CommQueueIn;
        private int CommQueueOut;

        /// <summary>
        /// These password queue indexes also start at 0 together, just like the comm queue pair
        /// above.
        /// </summary>
        private int PWQueueIn;
        private int PWQueueOut;

        private int QueueDelay;         // used to hold off commands while processing current

        private PROC_QUEUE_STATES QueueState;
        public int DisconnectClickCount ;

        //*****************************************
        private byte RestartLog;
        /// <summary>
        /// Both log fields are bytes, so each can hold only 0 to 255. Assigning an int to either
        /// needs an explicit cast. In an unchecked context that cast keeps only the low 8 bits, so
        /// 256 becomes 0.
        /// </summary>
        private byte LogCommand;

        private TRY_PW_FUNCTIONS PreChkFlag;

        public bool CloseApp;
        public bool TimerIsRunning;
        public bool FormIsClosing;
        public bool HoldforPWEntry;

        public bool CommFlag;
        public bool DisconnectFlag;
        public bool MenuPassWordIsSet;     // Flag for main Password set
        public bool PWState;
        public bool PWNeedRestore;
        public bool MeterAutoDetect;

        public int WFCmdState;
        /// <summary>
        /// This is an int rather than a bool, so it can hold more than the two states a flag
        /// allows. It starts at 0.
        /// </summary>
        public int FirstReadFlag;
        public bool StartupFlag;
        public bool Permlock;
        public bool SendNewNRGT;
        public bool ChangeMeterType;
        
        public bool ConfigFailed;

        public int CommandValue;
        public int PasswordIndex;
        public int ModelSel;
        public int PowerMode;
        public int MonitorWaitCount;
        public int FirmwareVersion;

        public string CommandName;
        public string RegID;
        public string SaveR316Name;
        public string ConfigSource;
        public string SaveR316Value;

        public bool ContinueR316;
        /// <summary>
        /// The explicit false matches the default for bool, so it leaves the value unchanged at
        /// construction. Field initializers like this one run before any constructor body does.
        /// </summary>
        public bool SkipCmdMessage = false;
        public bool NoClockUpdate; 

        //====================================
        //Log Dump functions Variables
        //=====================================
        public const int LOG_BLOC_SIZE = 36;
        /// <summary>
        /// Together with LOG_BLOC_SIZE of 36, this caps a full log at 36 × 2122 = 76,392 units of
        /// whatever a block holds. The product fits easily within the int limit of 2,147,483,647.
        /// </summary>
        public const int LOG_MAX_BLOCKS = 2122; //182 data points(15Minutes to = 48hrs) 
        public int LogBlockCount;
        /// <summary>
        /// Both manual mode fields are bytes, the same type as MANUAL_MODE, so a direct comparison
        /// with that constant needs no conversion. Each starts at 0, which is not equal to
        /// MANUAL_MODE's 12.
        /// </summary>
        private byte ManualOCMode;
        private byte ManualRlyMode;
        // 3.42
        public ushort ctest;

        #region ControlFunctions

        public string          AssmVersionStr;
        /// <summary>
        /// An unsigned 64-bit value, ranging from 0 to 18,446,744,073,709,551,615. It starts at 0,
        /// while AssmVersionStr starts null.
        /// </summary>
        public ulong VersionULong;

        /// <summary>
        /// TextBox is a class, so this field stores a reference to a control rather than a copy of
        /// one. Text written through it appears on the same control the form shows.
        /// </summary>
        private TextBox currentTextBox;   // 2015232
        private TextBox currentPV2TextBox;   // 2015311

        /// <summary>
        /// A float keeps about 7 significant digits, so 12.345678 is stored as roughly 12.34568,
        /// and decimal fractions such as 0.1 are not exact.
        /// </summary>
        private float MainMCmAValue;
        /// <summary>
        /// IContainer is the System.ComponentModel interface for grouping components so they can be
        /// disposed together. It is null until a container is assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panBottomStrip;
        private System.Windows.Forms.Panel panTabs;
        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.PictureBox picImage5;
        private System.Windows.Forms.Label lblCOName;
        private System.Windows.Forms.Panel panIntroInfo;
        /// <summary>
        /// When no item is selected, a ComboBox reports SelectedIndex as -1 and SelectedItem as
        /// null. Code that reads a selection must handle that case before indexing a list with it.
        /// </summary>
        private System.Windows.Forms.ComboBox cboMeterType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// This control is public, so other types can write to it. Windows Forms controls may only
        /// be touched on the thread that created them. A caller on another thread must go through
        /// Invoke or BeginInvoke, or the framework raises an InvalidOperationException when it
        /// checks cross-thread calls.
        /// </summary>
        public System.Windows.Forms.TextBox txtPortStatus;
        private System.Windows.Forms.Panel panMainScreen;
        private System.Windows.Forms.TextBox txtTopDisplay;
        private System.Windows.Forms.TextBox txtBottomDisplay;
        private System.Windows.Forms.Label lblModelNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTimeIn;
        private System.Windows.Forms.Label lblPasswordState;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblMAIn;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panKFactScreen;
        private System.Windows.Forms.PictureBox picMSOn;
        private System.Windows.Forms.PictureBox picSystemOn;
        private System.Windows.Forms.PictureBox picAdvanceOn;
        private System.Windows.Forms.PictureBox picRelayOn;
        private System.Windows.Forms.PictureBox pic420mAOn;
        private System.Windows.Forms.PictureBox picPulseOutOn;
        private System.Windows.Forms.PictureBox picDisplayOn;
        private System.Windows.Forms.PictureBox picKFactOn;
        private System.Windows.Forms.Panel panDisplayScreen;
        private System.Windows.Forms.Panel panPulseOutScreen;
        private System.Windows.Forms.Panel pan420mAScreen;
        private System.Windows.Forms.Panel panAdvanceScreen;
        private System.Windows.Forms.Panel panSystemScreen;
        /// <summary>
        /// A PictureBox cannot take keyboard focus. When one is used as a clickable button, its
        /// Click event fires from the mouse only, and it cannot be reached with Tab or Enter.
        /// </summary>
        private System.Windows.Forms.PictureBox picLoad;
        private System.Windows.Forms.PictureBox picDisconnect;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PictureBox picPrint;
        private System.Windows.Forms.PictureBox picApply;
        private System.Windows.Forms.PictureBox picMeter;
        private System.Windows.Forms.Panel panMeterValues;
        private System.Windows.Forms.PictureBox picEdit;
        private System.Windows.Forms.Label lblPwrStat;
        private System.Windows.Forms.Label lblPulseStat;
        private System.Windows.Forms.Label lblLogStat;
        private System.Windows.Forms.PictureBox picPwrStat;
        private System.Windows.Forms.PictureBox picPulseStat;
        private System.Windows.Forms.PictureBox picClockStat;
        private System.Windows.Forms.PictureBox picLogStat;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panInput;
        private System.Windows.Forms.ComboBox cboInputType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panScale3;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cboNumPoints;
        private System.Windows.Forms.Label lblNumPoints;
        /// <summary>
        /// With AutoCheck on, which is the default, radio buttons that share a parent control
        /// exclude each other: checking one clears the others in the same container. This is why
        /// separate option sets need separate parent panels.
        /// </summary>
        private System.Windows.Forms.RadioButton radSelKFact;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.Label lblKFact;
        private System.Windows.Forms.ComboBox cboScaleUnits;
        private System.Windows.Forms.Label lblScaleUnits;
        private System.Windows.Forms.Panel panKFact;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cboKFactUnit;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblKFactUnits;
        private System.Windows.Forms.TextBox txtKFactor;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox picImport;
        private System.Windows.Forms.PictureBox picExport;
        private System.Windows.Forms.RadioButton radSelScale;
        /// <summary>
        /// In a DataGridView, a cell that has never been filled reports Value as null. Each cell's
        /// value must be checked for null and parsed before any numeric use.
        /// </summary>
        private DataGridView dgvScaleData;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panDispUpper;
        private System.Windows.Forms.ComboBox cboUpperDisp;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panDispLower;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panDispRate;
        private System.Windows.Forms.ComboBox cboDispRateTime;
        private System.Windows.Forms.Label lblRateDisp;
        private System.Windows.Forms.Panel panDispGrandTotal;
        private System.Windows.Forms.Label panDispGTotal;
        private System.Windows.Forms.Panel panDispTotal;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cboDispRateUnits;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblDispGTotalCustUnits;
        private System.Windows.Forms.TextBox txtDispGTotalConvFactor;
        private System.Windows.Forms.Label lblDispGTotalConvFactor;
        private System.Windows.Forms.TextBox txtDispGTotalName;
        private System.Windows.Forms.Label lblDispGTotalName;
        private System.Windows.Forms.ComboBox cboDispGTotalUnits;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lblDispTotalCustUnits;
        private System.Windows.Forms.TextBox txtDispTotalConvFactor;
        private System.Windows.Forms.Label lblDispTotalConvFactor;
        private System.Windows.Forms.TextBox txtDispTotalName;
        private System.Windows.Forms.Label lblDispTotalName;
        private System.Windows.Forms.ComboBox cboDispTotalUnits;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lblDispRateCustUnits;
        private System.Windows.Forms.TextBox txtDispRateConvFactor;
        private System.Windows.Forms.Label lblDispRateConvFactor;
        private System.Windows.Forms.TextBox txtDispRateName;
        private System.Windows.Forms.Label lblDispRateName;
        private System.Windows.Forms.Panel panDispBG;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cboLowerDisp;
        private System.Windows.Forms.Panel panPOut1;
        private System.Windows.Forms.Label lblPOutFunction1;
        private System.Windows.Forms.ComboBox cboPOutType1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox cboPOutAlarm1;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox txtPOutOffDelay1;
        private System.Windows.Forms.Label lblPOutOffDelay1;
        private System.Windows.Forms.TextBox txtPOutOnDelay1;
        private System.Windows.Forms.Label lblPOutOnDelay1;
        private System.Windows.Forms.TextBox txtPOutReset1;
        private System.Windows.Forms.Label lblPOutReset1;
        private System.Windows.Forms.TextBox txtPOutSet1;
        private System.Windows.Forms.Label lblPOutSet1;
        private System.Windows.Forms.ComboBox cboPOutFunction1;
        private System.Windows.Forms.TextBox txtPOutCount1;
        private System.Windows.Forms.Label lblPOutCount1;
        private System.Windows.Forms.Label lblPOutOffDelayU1;
        private System.Windows.Forms.Label lblPOutOnDelayU1;
        private System.Windows.Forms.Panel panPOut2;
        private System.Windows.Forms.TextBox txtPOutCount2;
        private System.Windows.Forms.Label lblPOutCount2;
        private System.Windows.Forms.TextBox txtPOutReset2;
        private System.Windows.Forms.Label lblPOutReset2;
        private System.Windows.Forms.TextBox txtPOutSet2;
        private System.Windows.Forms.Label lblPOutSet2;
        private System.Windows.Forms.ComboBox cboPOutFunction2;
        private System.Windows.Forms.Label lblPOutFunction2;
        private System.Windows.Forms.ComboBox cboPOutType2;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.ComboBox cboPOutAlarm2;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Panel panmAOut;
        private System.Windows.Forms.TextBox txtmAOutOutput2;
        private System.Windows.Forms.Label lblmAOutOutput2;
        private System.Windows.Forms.TextBox txtmAOutDisp2;
        private System.Windows.Forms.Label lblmAOutDisp2;
        private System.Windows.Forms.TextBox txtmAOutOutput1;
        private System.Windows.Forms.Label lblmAOutOutput1;
        private System.Windows.Forms.TextBox txtmAOutDisp1;
        private System.Windows.Forms.Label lblmAOutDisp1;
        private System.Windows.Forms.ComboBox cbomAOutSource;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label lblmAOutOutput2mA;
        private System.Windows.Forms.Label lblmAOutOutput1mA;
        private System.Windows.Forms.Panel panLogTimeSetup;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Panel panSetTime;
        /// <summary>
        /// A DateTimePicker value must stay between its MinDate and MaxDate. Setting Value outside
        /// that range throws ArgumentOutOfRangeException, so a date read from elsewhere should be
        /// range-checked first.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpMeterDate;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label lblSetTime;
        private System.Windows.Forms.PictureBox picLogDownload;
        private System.Windows.Forms.Label lblLogTimeIntervalHHMM;
        private System.Windows.Forms.Panel panCutoff;
        private System.Windows.Forms.Label lblCutoffU;
        private System.Windows.Forms.TextBox txtCutoff;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Panel panTotalReset;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Panel panFactDefs;
        private System.Windows.Forms.PictureBox picFactDefs;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Panel panSerialSettings;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.ComboBox cboBaudRate;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.ComboBox cboParity;
        /// <summary>
        /// FileName holds the user's choice only when ShowDialog returns DialogResult.OK. On
        /// Cancel, the result is DialogResult.Cancel and no file was picked.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog LoadFileDialog;
        /// <summary>
        /// OverwritePrompt is true by default, so the dialog asks before letting the user choose an
        /// existing file. The dialog itself never writes the file.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can update controls
        /// directly without Invoke. Interval is in milliseconds, defaults to 100, and setting it
        /// below 1 throws ArgumentOutOfRangeException. The timer does nothing until Enabled is true
        /// or Start is called.
        /// </summary>
        private System.Windows.Forms.Timer tmrMonitorPoll;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox picConnection;
        private System.Windows.Forms.Label lblOpenCollect_2;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblOpenCollect_1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cboScaleTimeBase;
        private System.Windows.Forms.Label lblScaleTB;
        private System.Windows.Forms.TextBox txtScaleDummy;
        private System.Windows.Forms.Label lblMUpdate;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.Panel panFWVer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFWVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSFTNumber;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTimeSlash;
        private System.Windows.Forms.PictureBox picImage2;
        private System.Windows.Forms.PictureBox picImage1;
        private System.Windows.Forms.PictureBox picImage3;
        private System.Windows.Forms.PictureBox picImage7;
        private System.Windows.Forms.PictureBox picImage6;
        private System.Windows.Forms.PictureBox picImage4;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// A ToolTip keeps its text per control through SetToolTip. A single instance can serve
        /// every control on the form.
        /// </summary>
        private System.Windows.Forms.ToolTip ttpConfig;
        private System.Windows.Forms.PictureBox picLogErase;
        /// <summary>
        /// Like txtPortStatus, this control is public and can be written only from the UI thread
        /// that created it.
        /// </summary>
        public System.Windows.Forms.TextBox txtPacCount;
        private System.Windows.Forms.Label lblKFactSource;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblDispSource;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblPOSource;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblmASource;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lblAdvSource;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblSysSource;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Button butForceDefalts;
        public System.Windows.Forms.PictureBox picAbout;
        private System.Windows.Forms.PictureBox picRead;
        private System.Windows.Forms.Label lblRelay_2;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label lblRelay_1;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblLogMode;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label lblMAOut;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox picMainEdit;
        private System.Windows.Forms.PictureBox picSetup;
        private System.Windows.Forms.PictureBox picReadMeter;
        private System.Windows.Forms.Panel panInputTotal;
        private System.Windows.Forms.RadioButton radTotalDisable;
        private System.Windows.Forms.RadioButton radTotalEnable;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panDualScale;
        private System.Windows.Forms.RadioButton radDualScaleDisable;
        private System.Windows.Forms.RadioButton radDualScaleEnable;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox cboScaleFunc;
        private System.Windows.Forms.Label lblScaleFunc;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtTopCustTag;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ComboBox cboTopTT1;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ComboBox cboTopTT2;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radCommasOff;
        private System.Windows.Forms.RadioButton radCommasOn;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox cboRateDP;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.ComboBox cboGTotalDP;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox cboTotalDP;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtBGScale100;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox txtBGScale0;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.ComboBox cboBGSource;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Panel panBacklight;
        private System.Windows.Forms.PictureBox picBacklight;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label lblPOutResetU1;
        private System.Windows.Forms.Label lblPOutSetU1;
        private System.Windows.Forms.Label lblOC1CountU;
        private System.Windows.Forms.CheckBox chkPOutADFlash1;
        private System.Windows.Forms.CheckBox chkPOutADRed1;
        private System.Windows.Forms.CheckBox chkPOutFailSafe1;
        private System.Windows.Forms.TextBox txtPOutMessage1;
        private System.Windows.Forms.Label lblPOutMessage1;
        private System.Windows.Forms.CheckBox chkPOutMessage1;
        private System.Windows.Forms.Label lblPOutSetU2;
        private System.Windows.Forms.Label lblPOutResetU2;
        private System.Windows.Forms.TextBox txtPOutMessage2;
        private System.Windows.Forms.Label lblPOutMessage2;
        private System.Windows.Forms.CheckBox chkPOutMessage2;
        private System.Windows.Forms.CheckBox chkPOutADFlash2;
        private System.Windows.Forms.CheckBox chkPOutADRed2;
        private System.Windows.Forms.CheckBox chkPOutFailSafe2;
 
        private System.Windows.Forms.Label lblPOutOffDelayU2;
        private System.Windows.Forms.Label lblPOutOnDelayU2;
        private System.Windows.Forms.TextBox txtPOutOffDelay2;
        private System.Windows.Forms.Label lblPOutOffDelay2;
        private System.Windows.Forms.TextBox txtPOutOnDelay2;
        private System.Windows.Forms.Label lblPOutOnDelay2;
        private System.Windows.Forms.Panel panRelayOutScreen;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Panel panRelayOut2;
        private System.Windows.Forms.Label lblROutSetU2;
        private System.Windows.Forms.Label lblROutResetU2;
        private System.Windows.Forms.ComboBox cboROutResetAction2;
        private System.Windows.Forms.TextBox txtROutReset2;
        private System.Windows.Forms.Label lblROutReset2;
        private System.Windows.Forms.TextBox txtROutSet2;
        private System.Windows.Forms.Label lblROutSet2;
        private System.Windows.Forms.ComboBox cboROutFunction2;
        private System.Windows.Forms.Label lblROutFunction2;
        private System.Windows.Forms.ComboBox cboROutType2;
        private System.Windows.Forms.Label lblROutType2;
        private System.Windows.Forms.ComboBox cboROutAlarm2;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Panel panRelayOut1;
        private System.Windows.Forms.CheckBox chkROutFailsafe1;
        private System.Windows.Forms.RadioButton radROutPCOn1;
        private System.Windows.Forms.RadioButton radROutPCAlt1;
        private System.Windows.Forms.Label lblROutPumpC1;
        private System.Windows.Forms.TextBox txtROutMessage1;
        private System.Windows.Forms.Label lblROutMessage1;
        private System.Windows.Forms.CheckBox chkROutMessage1;
        private System.Windows.Forms.ComboBox cboROutResetAction1;
        private System.Windows.Forms.Label lblROutResetU1;
        private System.Windows.Forms.Label lblROutSetU1;
        private System.Windows.Forms.TextBox txtROutReset1;
        private System.Windows.Forms.Label lblROutReset1;
        private System.Windows.Forms.TextBox txtROutSet1;
        private System.Windows.Forms.Label lblROutSet1;
        private System.Windows.Forms.ComboBox cboROutFunction1;
        private System.Windows.Forms.Label lblROutFunction1;
        private System.Windows.Forms.ComboBox cboROutType1;
        private System.Windows.Forms.Label lblROutType1;
        private System.Windows.Forms.ComboBox cboROutAlarm1;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.Label lblROutAltTimeSec1;
        private System.Windows.Forms.TextBox txtROutAltTime1;
        private System.Windows.Forms.Label lblROutAltTime1;
        private System.Windows.Forms.CheckBox chkROutFailsafe2;
        private System.Windows.Forms.TextBox txtROutMessage2;
        private System.Windows.Forms.RadioButton radROutPCAlt2;
        private System.Windows.Forms.RadioButton radROutPCOn2;
        private System.Windows.Forms.Label lblROutMessage2;
        private System.Windows.Forms.Label lblROutPumpC2;
        private System.Windows.Forms.CheckBox chkROutMessage2;
        private System.Windows.Forms.Panel panmALimits;
        private System.Windows.Forms.ComboBox cbomAUnderrange;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label lblmAUnderrange;
        private System.Windows.Forms.Label lblmAOverrange;
        private System.Windows.Forms.ComboBox cbomAOverrange;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox txtBypass;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox cboFilter;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox txtInitialTotal;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox txtInitialGTotal;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.ComboBox cboGTotalLimit;
        private System.Windows.Forms.CheckBox chkInitTotalEnable;
        private System.Windows.Forms.ComboBox cboTotalLimit;
        private System.Windows.Forms.Panel panGTResetEnable;
        private System.Windows.Forms.RadioButton radGTotalResetDis;
        private System.Windows.Forms.RadioButton radGTotalResetEnb;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radCutoffDis;
        private System.Windows.Forms.RadioButton radCutoffEnb;
        private System.Windows.Forms.Panel panPassword;
        private System.Windows.Forms.PictureBox picPWMain;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Panel panFuncKey;
        private System.Windows.Forms.ComboBox cboFkey2;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.ComboBox cboFkey1;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label125;

        //3.25
        private System.Windows.Forms.PictureBox picPWGTotal;
        private System.Windows.Forms.PictureBox picPWTotal;
        private System.Windows.Forms.Label lblGTotalPWAD;
        private System.Windows.Forms.Label lblMainPWAD;
        private System.Windows.Forms.Label lblTotalPWAD;

        //TANK_CONFIG3
        private System.Windows.Forms.ComboBox cboDigInput;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.ComboBox cboFkey3;
        private System.Windows.Forms.Label label119;

        private System.Windows.Forms.Panel panFactUseOnly;
        private System.Windows.Forms.PictureBox picFactUseOnly;
        private System.Windows.Forms.Label label121;

        private System.Windows.Forms.PictureBox picSetMeterTime;
        private System.Windows.Forms.PictureBox picGetPCTime;

        //3.7
        private System.Windows.Forms.Panel panBattery;
        private System.Windows.Forms.PictureBox picPOutTStart2;
        private System.Windows.Forms.PictureBox picPOutTStart1;

        private System.Windows.Forms.RadioButton radSelScale4;
        private System.Windows.Forms.Panel panScale4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cboPV2ScaleFunc;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cboPV2ScaleUnits;
        private System.Windows.Forms.ComboBox cboPV2ScaleTimeBase;
        private System.Windows.Forms.Label lblPV2ScaleUnits;
        private System.Windows.Forms.Label lblPV2ScaleTB;
        private System.Windows.Forms.PictureBox picExport2;
        private System.Windows.Forms.ComboBox cboPV2NumPoints;
        private System.Windows.Forms.PictureBox picImport2;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label lblScale4;
        private System.Windows.Forms.Panel panMainLogState;
        private DataGridView dgvPV2Scale;
        /// <summary>
        /// A DataGridViewTextBoxColumn edits its cells as text. Its MaxInputLength defaults to
        /// 32767 characters, so typed values arrive as strings and must be converted before use as
        /// numbers.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.PictureBox picTest;

        //3.34
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboUnitsFamily;
        private System.Windows.Forms.Label lblUnitsFamily;
        private System.Windows.Forms.Label lblOC2CountU;
        private System.Windows.Forms.Panel panOC1Alarm;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtPOutTimerOff1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtPOutTimerOn1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panOC2Alarm;
        private System.Windows.Forms.Panel panOC1Timer;
        private System.Windows.Forms.TextBox txtPOutTimerOn2;
        private System.Windows.Forms.TextBox txtPOutTimerOff2;
        private System.Windows.Forms.Panel panOC2Delay;
        private System.Windows.Forms.Panel panOC1Delay;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Panel panOC1AlarmFlags;
        private System.Windows.Forms.Panel panOC2AlarmFlags;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Panel panRly2Alarm;
        private System.Windows.Forms.Panel panRly1Alarm;
        private System.Windows.Forms.Panel panRly1Delay;
        private System.Windows.Forms.TextBox txtROutOffDelay1;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox txtROutOnDelay1;
        private System.Windows.Forms.Panel panRly2Delay;
        private System.Windows.Forms.TextBox txtROutOffDelay2;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox txtROutOnDelay2;
        private System.Windows.Forms.Panel panRly1PumpCtrl;
        private System.Windows.Forms.Panel panRly1Timer;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.TextBox txtROutTimerOn1;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TextBox txtROutTimerOff1;
        private System.Windows.Forms.Panel panRly2Timer;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.TextBox txtROutTimerOn2;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.TextBox txtROutTimerOff2;
        private System.Windows.Forms.Panel panRly2PumpCtrl;
        private System.Windows.Forms.Panel panRly1AlarmFlags;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Panel panRly2AlarmFlags;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Panel panOC2CountFactor;
        private System.Windows.Forms.Panel panOC1CountFactor;
        private System.Windows.Forms.Panel panRly2Sample;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.TextBox txtRly2SampleTime;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.TextBox txtRly2SampleCount;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.ComboBox cboRly2SampleMode;
        private System.Windows.Forms.Panel panRly1Sample;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.TextBox txtRly1SampleTime;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox txtRly1SampleCount;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.ComboBox cboRly1SampleMode;
        private System.Windows.Forms.Panel panRly1Batch;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radRlyBatchDown1;
        private System.Windows.Forms.RadioButton radRlyBatchUp1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radRlyBatchManual1;
        private System.Windows.Forms.RadioButton radRlyBatchAuto1;
        private System.Windows.Forms.Panel panRly2Batch;
        private System.Windows.Forms.Label lblMaxPresetU1;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.TextBox txtRlyMaxPreset1;
        private System.Windows.Forms.Label lblPresetU1;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.TextBox txtRlyPreset1;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.TextBox txtBatchDelay1;
        private System.Windows.Forms.Label lblPresetU2;
        private System.Windows.Forms.Label lblRlyPreclose2;
        private System.Windows.Forms.TextBox txtRlyPreclose2;
        private System.Windows.Forms.Panel panBatchCount2;
        private System.Windows.Forms.RadioButton radRlyBatchPreset2;
        private System.Windows.Forms.RadioButton radRlyBatchPreclose2;
        private System.Windows.Forms.Label lblPumpFunc2;
        private System.Windows.Forms.Label lblPumpFunc1;
        private System.Windows.Forms.Panel panPumpAltTime1;
        private System.Windows.Forms.ComboBox cboPV2Source;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Panel panScalePoints;
        private System.Windows.Forms.Panel panScaleExpo;
        private System.Windows.Forms.TextBox txtScaleExpo;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Panel panPV2ScalePoints;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Panel panPV2RHT;
        private System.Windows.Forms.TextBox txtRHTLength;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.TextBox txtRHTDiameter;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Panel panDispPV2;
        private System.Windows.Forms.ComboBox cboPV2DP;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.ComboBox cboDispPV2Units;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.Panel panTagUnitTime;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.Label lblmAOutDispU2;
        private System.Windows.Forms.Label lblmAOutDispU1;
        private System.Windows.Forms.Panel panRly1ResetAction;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panRly2ResetAction;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panPOut2ResetAction;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox cboPOutResetAction2;
        private System.Windows.Forms.Panel panPOut1ResetAction;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cboPOutResetAction1;
        private System.Windows.Forms.CheckBox chkROutADRed2;
        private System.Windows.Forms.CheckBox chkROutADFlash2;
        private System.Windows.Forms.CheckBox chkROutADRed1;
        private System.Windows.Forms.CheckBox chkROutADFlash1;
        private System.Windows.Forms.CheckBox chkInitGTotalEnable;

        //2015124
        private System.Windows.Forms.Panel panReadingLabelEdit;
        private System.Windows.Forms.Button butSaveEdit;
        private System.Windows.Forms.Button butCancelEdit;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label lblLabel2;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.Label lblLabel4;
        private System.Windows.Forms.Label lblLabel3;
        private System.Windows.Forms.Label lblKFactLabel;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.Label label190;

        // 20150205
        private System.Windows.Forms.Panel panReadings;
        private System.Windows.Forms.Panel panMainReset;
        private System.Windows.Forms.Button butResetClose;
        private System.Windows.Forms.CheckBox chkResetMin;
        private System.Windows.Forms.CheckBox chkResetMax;
        private System.Windows.Forms.CheckBox chkResetGT;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkResetTotal;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Panel panBarGraph;
        private System.Windows.Forms.Label lblBGValue;
        private System.Windows.Forms.Panel panBGMax;
        private System.Windows.Forms.Panel panBGValue;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;

        //2015209 - Main Screen Replace Current text box with ComboBox
        private System.Windows.Forms.ComboBox cboGTotalX;
        private System.Windows.Forms.ComboBox cboTotalX;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox picMainReset;
        private System.Windows.Forms.PictureBox picResetMin;
        private System.Windows.Forms.PictureBox picResetMax;
        private System.Windows.Forms.PictureBox picResetGTotal;
        private System.Windows.Forms.PictureBox picResetTotal;
        private System.Windows.Forms.PictureBox picRelayInfo;
        private System.Windows.Forms.PictureBox picInitGTotalSet;
        private System.Windows.Forms.PictureBox picInitTotalSet;

        private System.Windows.Forms.PictureBox picSendLR;
        private System.Windows.Forms.PictureBox picReadLR;

        //R1R2 Batch Status Window Controls
        private System.Windows.Forms.Panel panRelayInfo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblRunTimeR2;
        private System.Windows.Forms.Label lblCyclesR1;
        private System.Windows.Forms.Label lblRunTimeR1;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox picClearR1;
        private System.Windows.Forms.Label lblCyclesR2;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button butCloseRelayInfo;

        //grid control
        private DataGridViewTextBoxColumn Pt;
        /// <summary>
        /// These three columns are DataGridViewTextBoxColumn objects too. Their cells take typed
        /// text, so numeric input has to be parsed and may fail on text that is not a number.
        /// </summary>
        private DataGridViewTextBoxColumn Input;
        private DataGridViewTextBoxColumn Display;

        //2015310
        private System.Windows.Forms.ComboBox cboPV2UnitsFamily;
        private System.Windows.Forms.Label lblPV2UnitsFamily;
        private System.Windows.Forms.Panel panFactoryUseOnly;
        private System.Windows.Forms.Label label54;

        // 20150410
        private System.Windows.Forms.Label lblSFT;
        private Button butSaveModel;
        private Button butCancelModel;
        private CheckBox chkMHART;
        private CheckBox chkMPL;
        private Panel panTopFeet;
        private TextBox txtFeet;
        private Label label209;
        private Label label208;
        private TextBox txtInch;
        private Label lblNumerator;
        private Label lblDenominator;
        private Panel panDash;
        private Panel panel21;
        private Panel panPV2UnitName;
        private Label label207;
        private TextBox txtPV2UnitName;
        private Panel panUnitName;
        private TextBox txtUnitName;
        private Label label210;
        private Label lblPV2DispRateCustUnits;
        private TextBox txtPV2DispRateConvFactor;
        private Label lblPV2DispRateConvFactor;
        private TextBox txtDispPV2Name;
        private Label lblDispPV2Name;
        private Label lblTimeSlash2;
        private ComboBox cboDispPV2Time;
        // END 20150410

        // 20150430
        private TextBox txtSystemTag;
        /// <summary>
        /// A PrintDocument prints by raising BeginPrint, then PrintPage once per page, then
        /// EndPrint. A PrintPage handler draws through e.Graphics and sets e.HasMorePages to true
        /// to ask for another page; if it is left false, printing stops after that page.
        /// </summary>
        private System.Drawing.Printing.PrintDocument pDoc;
        private System.Windows.Forms.Label label211;

        // v1.0.6
        private System.Windows.Forms.Panel panBatchCount1;
        private System.Windows.Forms.Label lblBatchFunc1;
        private System.Windows.Forms.Label lblBatchFunc2;

        // 20150520
        private System.Windows.Forms.Panel panTotalPW;
        private System.Windows.Forms.Panel panTotalResetBut;

        // 20150828
        private System.Windows.Forms.Panel panPV2Grid;

        // 20150928
        private System.Windows.Forms.Label lblCapUnits;
        private System.Windows.Forms.TextBox txtRHTCapacity;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label lblRly2SCU;
        private System.Windows.Forms.Label lblRly1SCU;
        private System.Windows.Forms.ComboBox cboPV2FamDum;
        /// <summary>
        /// Like dtpMeterDate, this picker rejects any Value outside its MinDate and MaxDate with
        /// ArgumentOutOfRangeException.
        /// </summary>
        private DateTimePicker dtpLogInterval;
        private DateTimePicker dtpMeterTime;
        private Panel panRly1Clock;
        private Label label17;
        private Panel panRly2Clock;
        private Label label64;
        private Panel panOC2Clock;
        private Label label122;
        private Panel panOC1Clock;
        private Label label106;
        private Panel panOC2Interval;
        private Label label158;
        private Panel panOC1Interval;
        private Label label137;
        private Panel panRly2Interval;
        private Label label183;
        private Panel panRly1Interval;
        private Label label161;
        private Panel panGateSettings;
        private Label label212;
        private TextBox txtHighGate;
        private Label label213;
        private Label label188;
        private TextBox txtLowGate;
        private Label label187;
        private Panel panBypass;
        private Panel panMeterTime;

        // final  20151702
        public int MainFormTop;
        public int MainFormLeft;
        public int MainFormWidth;
        public int MainFormHeight;
        public int TopMainScreen;
        /// <summary>
        /// Both factors are floats that start at 0, so any size multiplied by them comes out as 0
        /// until they are assigned.
        /// </summary>
        public float HeightFactor;
        public float WidthFactor;

        public bool DataLoadFlag;        // sets flag for control DL vs changes after DL

        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.CheckBox chkMMod;
        private System.Windows.Forms.Panel panPowerOption;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chkBatPwr;
        private System.Windows.Forms.CheckBox chkLoopBat;
        private System.Windows.Forms.CheckBox chkLoopPwr;
        private System.Windows.Forms.CheckBox chkDCPwr;
        private Label label124;
        private RadioButton radRS485Interval;
        private RadioButton radRS485Always;
        private CheckBox chkSafeTouch;
        private CheckBox chkBatInd;
        private DateTimePicker dtpRS485Interval;
        private Label label215;
        private CheckBox chkTimeInterval;
        private Label label216;
        private RadioButton radLogStopFull;
        private RadioButton radLogContinuous;
        private PictureBox picSchedule;
        private PictureBox picEventLog;
        private Panel panEventLog;
        private CheckBox chkELRelay2;
        private CheckBox chkELRelay1;
        private CheckBox chkELOC2;
        private CheckBox chkELOC1;
        private CheckBox chkELHoldUnhold;
        private Button butELClose;
        private CheckBox chkELGTotReset;
        private CheckBox chkELTotReset;
        private Label label217;
        private Panel panLogSchedule;
        private Button butSLClose;
        private CheckBox chkSLDaily;
        private CheckBox chkSLHourly;
        private Label label218;
        private CheckBox chkTotalResetEnb;
        private PictureBox picTTOD;
        private PictureBox picGTTOD;
        private Panel panTResetTOD;
        private Label label219;
        private Button butSetTResetTOD;
        private Panel panGTResetTOD;
        private Button butSetGTResetTOD;
        private Label label220;
        private Label label223;
        private ComboBox cboLCDOnTime;
        private Label label222;
        private ComboBox cboBackLight;
        private Label lblBackLight;
        private ComboBox cboSlaveID;
        private Label label224;
        private CheckBox chkSensorPwr;
        private Panel panPCLogSetup;
        private CheckBox chkLogRLRunTime;
        private CheckBox chkLogOCRLState;
        private CheckBox chkLogMaxMin;
        private CheckBox chkLogGTotal;
        private CheckBox chkLogTotal;
        private CheckBox chkLogRate;
        private Label label226;
        private DateTimePicker dtpPCLogInterval;
        private Label label225;
        private Button butLogSetSave;
        /// <summary>
        /// These four controls are internal rather than private, so any code in the same assembly
        /// can reach them, but code outside the assembly cannot.
        /// </summary>
        internal Button butSaveAs;
        internal TextBox txtPCLogFileName;
        internal Button butStopLog;
        internal Button butStartLog;
        private Label label59;
        private Panel panPCLogFields;
        private Button butLogSetCancel;
        private RadioButton radNonResetGT;
        private Label label227;
        private Label label228;
        private Label label230;
        private Label label229;
        private Label label239;
        private Label label240;
        private Label label235;
        private Label label236;
        private Label label237;
        private Label label238;
        private Label label233;
        private Label label234;
        private Label label241;
        private Label label242;
        private Label label231;
        private Label label232;
        private Panel panOC1Manual;
        private RadioButton radPOutManOff1;
        private RadioButton radPOutManOn1;
        private Panel panOC2Manual;
        private RadioButton radPOutManOff2;
        private RadioButton radPOutManOn2;
        private Panel panRly2Manual;
        private RadioButton radROutManOff2;
        private RadioButton radROutManOn2;
        private Panel panRly1Manual;
        private RadioButton radROutManOff1;
        private RadioButton radROutManOn1;
        private Panel panOC2Timer;
        private Panel panOC2OffTimer;
        private Label label247;
        private Label label248;
        private Panel panOC2OnTimer;
        private Label label249;
        private Label label250;
        private Panel panOC1OffTimer;
        private Panel panOC1OnTimer;
        private PictureBox picManCtrl;
        private Panel panManualCtrl;
        private Button butMCClose;
        private Label label244;
        private Label label243;
        private Label label108;
        private Label label105;
        private Label label80;
        private Label label50;
        private Panel panel13;
        private RadioButton radMCRly2Auto;
        private RadioButton radMCRly2Off;
        private RadioButton radMCRly2On;
        private Panel panel6;
        private RadioButton radMCRly1Auto;
        private RadioButton radMCRly1Off;
        private RadioButton radMCRly1On;
        private Panel panel4;
        private RadioButton radMCOC2Auto;
        private RadioButton radMCOC2Off;
        private RadioButton radMCOC2On;
        private Panel panel2;
        private RadioButton radMCOC1Auto;
        private RadioButton radMCOC1Off;
        private RadioButton radMCOC1On;
        private Label label253;
        private Label label252;
        private Label label251;
        private Label label246;
        private Label label245;
        private Button butMCApply;
        private Button butMCAutoAll;
        private RadioButton radMCmAAuto;
        private Label label254;
        private TextBox txtMCmAValue;
        private Label label149;
        private TextBox txtXmitDelay;
        private Label label153;
        private TextBox txtModbusTag;
        private Label label255;
        private Panel panLCDSleep;
        private Panel panSafeTBut;
        private Label label221;
        private CheckBox chkSafeTouch2;
        private Panel panel14;
        private RadioButton radRS485Disable;
        private TextBox txtBatchWarnning1;
        // END v1.0.6

        private const bool IN_FLAG = false;
        /// <summary>
        /// Since IN_FLAG is false and OUT_FLAG is true, a bool equal to one is always unequal to
        /// the other. There is no third value.
        /// </summary>
        private const bool OUT_FLAG = true;

        public string KFactInValue;
        /// <summary>
        /// Font families taken from a PrivateFontCollection depend on the collection, so it must
        /// stay alive and undisposed while any Font built from it is still being used for drawing.
        /// </summary>
        private System.Drawing.Text.PrivateFontCollection SSFont;
        /// <summary>
        /// A Font holds a GDI+ handle that is freed by Dispose. Replacing this reference without
        /// disposing the old font leaves that handle held until finalization.
        /// </summary>
        private Font locFont;
        public int MainReadingListSize;
        /// <summary>
        /// Like MainMCmAValue, this is a float with about 7 significant digits. A capacity of
        /// 123456.78 is stored as roughly 123456.8.
        /// </summary>
        private float TankCapacity;

        public CustPanel2 panInputBdr;
        public CustPanel2 panKFactBdr;
        public CustPanel2 panScale3Bdr;
        public CustPanel2 panScale4Bdr;
        public CustPanel2 panDispRateBdr;
        public CustPanel2 panDispPV2Bdr;
        public CustPanel2 panDispTotalBdr;
        public CustPanel2 panDispGrandTotalBdr;
        public CustPanel2 panDispBGBdr;
        public CustPanel2 panDispUpperBdr;
        public CustPanel2 panTagUnitTimeBdr;
        public CustPanel2 panDispLowerBdr;
        public CustPanel2 panPOut1Bdr;
        public CustPanel2 panPOut2Bdr;
        public CustPanel2 panRelayOut1Bdr;
        public CustPanel2 panRelayOut2Bdr;
        public CustPanel2 panmAOutBdr;
        public CustPanel2 panmALimitsBdr;
        public CustPanel2 panSetTimeBdr;
        public CustPanel2 panFuncKeyBdr;
        public CustPanel2 panLogTimeSetupBdr;
        public CustPanel2 panCutoffBdr;
        public CustPanel2 panTotalResetBdr;
        public CustPanel2 panBacklightBdr;
        public CustPanel2 panBatteryBdr;
        public CustPanel2 panFactDefsBdr;
        public CustPanel2 panFactUseOnlyBdr;
        public CustPanel2 panPasswordBdr;
        public CustPanel2 panSerialSettingsBdr;
        public CustPanel2 panFWVerBdr;
        public CustPanel2 panSafeTButBdr;

        /// <summary>
        /// Two distinct byte constants, 0 and 1. A byte holding any other value matches neither.
        /// </summary>
        private const byte TOD_FLAG = 0;
        private const byte TEXT_FLAG = 1;
        private bool NoEnteryMesg;
        public int ModelCount;
        private int StartLine;
        private int LineCount;
        /// <summary>
        /// The array starts null, not empty. Reading Length or an element before an array is
        /// assigned throws NullReferenceException, and once assigned, valid indexes run from 0 to
        /// Length minus 1.
        /// </summary>
        private string[] parseStr;

        #endregion
    }



    //--------------------------------------
}   //End of Namespaces 
