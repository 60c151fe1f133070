namespace MeterView_XL
{
    partial class MVXL_Main
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panBottomStrip = new System.Windows.Forms.Panel();
            this.panTabs = new System.Windows.Forms.Panel();
            this.panHeader = new System.Windows.Forms.Panel();
            this.picImage5 = new System.Windows.Forms.PictureBox();
            this.lblCOName = new System.Windows.Forms.Label();
            this.panIntroInfo = new System.Windows.Forms.Panel();
            this.cboMeterType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPortStatus = new System.Windows.Forms.TextBox();
            this.panMainScreen = new System.Windows.Forms.Panel();
            this.txtTopDisplay = new System.Windows.Forms.TextBox();
            this.txtBottomDisplay = new System.Windows.Forms.TextBox();
            this.lblModelNumber = new System.Windows.Forms.Label();
            this.lblTimeIn = new System.Windows.Forms.Label();
            this.lblPasswordState = new System.Windows.Forms.Label();
            this.lblMAIn = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.panKFactScreen = new System.Windows.Forms.Panel();
            this.picMSOn = new System.Windows.Forms.PictureBox();
            this.picSystemOn = new System.Windows.Forms.PictureBox();
            this.picAdvanceOn = new System.Windows.Forms.PictureBox();
            this.picRelayOn = new System.Windows.Forms.PictureBox();
            this.pic420mAOn = new System.Windows.Forms.PictureBox();
            this.picPulseOutOn = new System.Windows.Forms.PictureBox();
            this.picDisplayOn = new System.Windows.Forms.PictureBox();
            this.picKFactOn = new System.Windows.Forms.PictureBox();
            this.panDisplayScreen = new System.Windows.Forms.Panel();
            this.panPulseOutScreen = new System.Windows.Forms.Panel();
            this.pan420mAScreen = new System.Windows.Forms.Panel();
            this.panAdvanceScreen = new System.Windows.Forms.Panel();
            this.panSystemScreen = new System.Windows.Forms.Panel();
            this.picLoad = new System.Windows.Forms.PictureBox();
            this.picDisconnect = new System.Windows.Forms.PictureBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.picPrint = new System.Windows.Forms.PictureBox();
            this.picApply = new System.Windows.Forms.PictureBox();
            this.picMeter = new System.Windows.Forms.PictureBox();
            this.panMeterValues = new System.Windows.Forms.Panel();
            this.picEdit = new System.Windows.Forms.PictureBox();
            this.lblPwrStat = new System.Windows.Forms.Label();
            this.lblPulseStat = new System.Windows.Forms.Label();
            this.lblLogStat = new System.Windows.Forms.Label();
            this.picPwrStat = new System.Windows.Forms.PictureBox();
            this.picPulseStat = new System.Windows.Forms.PictureBox();
            this.picClockStat = new System.Windows.Forms.PictureBox();
            this.picLogStat = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panInput = new System.Windows.Forms.Panel();
            this.cboInputType = new System.Windows.Forms.ComboBox();
            this.panScale3 = new System.Windows.Forms.Panel();
            this.cboNumPoints = new System.Windows.Forms.ComboBox();
            this.lblNumPoints = new System.Windows.Forms.Label();
            this.radSelKFact = new System.Windows.Forms.RadioButton();
            this.lblScale = new System.Windows.Forms.Label();
            this.lblKFact = new System.Windows.Forms.Label();
            this.cboScaleUnits = new System.Windows.Forms.ComboBox();
            this.lblScaleUnits = new System.Windows.Forms.Label();
            this.panKFact = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.cboKFactUnit = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblKFactUnits = new System.Windows.Forms.Label();
            this.txtKFactor = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.picImport = new System.Windows.Forms.PictureBox();
            this.picExport = new System.Windows.Forms.PictureBox();
            this.radSelScale = new System.Windows.Forms.RadioButton();
            this.dgvScaleData = new System.Windows.Forms.DataGridView();
            this.label38 = new System.Windows.Forms.Label();
            this.panDispUpper = new System.Windows.Forms.Panel();
            this.cboUpperDisp = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.panDispLower = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.panDispRate = new System.Windows.Forms.Panel();
            this.cboDispRateTime = new System.Windows.Forms.ComboBox();
            this.lblRateDisp = new System.Windows.Forms.Label();
            this.panDispGrandTotal = new System.Windows.Forms.Panel();
            this.panDispTotal = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.cboDispRateUnits = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.lblDispGTotalCustUnits = new System.Windows.Forms.Label();
            this.txtDispGTotalConvFactor = new System.Windows.Forms.TextBox();
            this.lblDispGTotalConvFactor = new System.Windows.Forms.Label();
            this.txtDispGTotalName = new System.Windows.Forms.TextBox();
            this.lblDispGTotalName = new System.Windows.Forms.Label();
            this.cboDispGTotalUnits = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.lblDispTotalCustUnits = new System.Windows.Forms.Label();
            this.txtDispTotalConvFactor = new System.Windows.Forms.TextBox();
            this.lblDispTotalConvFactor = new System.Windows.Forms.Label();
            this.txtDispTotalName = new System.Windows.Forms.TextBox();
            this.lblDispTotalName = new System.Windows.Forms.Label();
            this.cboDispTotalUnits = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.lblDispRateCustUnits = new System.Windows.Forms.Label();
            this.txtDispRateConvFactor = new System.Windows.Forms.TextBox();
            this.lblDispRateConvFactor = new System.Windows.Forms.Label();
            this.txtDispRateName = new System.Windows.Forms.TextBox();
            this.lblDispRateName = new System.Windows.Forms.Label();
            this.panDispBG = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.cboLowerDisp = new System.Windows.Forms.ComboBox();
            this.panPOut1 = new System.Windows.Forms.Panel();
            this.lblPOutFunction1 = new System.Windows.Forms.Label();
            this.cboPOutType1 = new System.Windows.Forms.ComboBox();
            this.cboPOutAlarm1 = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.txtPOutOffDelay1 = new System.Windows.Forms.TextBox();
            this.lblPOutOffDelay1 = new System.Windows.Forms.Label();
            this.txtPOutOnDelay1 = new System.Windows.Forms.TextBox();
            this.lblPOutOnDelay1 = new System.Windows.Forms.Label();
            this.txtPOutReset1 = new System.Windows.Forms.TextBox();
            this.lblPOutReset1 = new System.Windows.Forms.Label();
            this.txtPOutSet1 = new System.Windows.Forms.TextBox();
            this.lblPOutSet1 = new System.Windows.Forms.Label();
            this.cboPOutFunction1 = new System.Windows.Forms.ComboBox();
            this.txtPOutCount1 = new System.Windows.Forms.TextBox();
            this.lblPOutCount1 = new System.Windows.Forms.Label();
            this.lblPOutOffDelayU1 = new System.Windows.Forms.Label();
            this.lblPOutOnDelayU1 = new System.Windows.Forms.Label();
            this.panPOut2 = new System.Windows.Forms.Panel();
            this.txtPOutCount2 = new System.Windows.Forms.TextBox();
            this.lblPOutCount2 = new System.Windows.Forms.Label();
            this.txtPOutReset2 = new System.Windows.Forms.TextBox();
            this.lblPOutReset2 = new System.Windows.Forms.Label();
            this.txtPOutSet2 = new System.Windows.Forms.TextBox();
            this.lblPOutSet2 = new System.Windows.Forms.Label();
            this.cboPOutFunction2 = new System.Windows.Forms.ComboBox();
            this.lblPOutFunction2 = new System.Windows.Forms.Label();
            this.cboPOutType2 = new System.Windows.Forms.ComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.cboPOutAlarm2 = new System.Windows.Forms.ComboBox();
            this.label99 = new System.Windows.Forms.Label();
            this.panmAOut = new System.Windows.Forms.Panel();
            this.txtmAOutOutput2 = new System.Windows.Forms.TextBox();
            this.lblmAOutOutput2 = new System.Windows.Forms.Label();
            this.txtmAOutDisp2 = new System.Windows.Forms.TextBox();
            this.lblmAOutDisp2 = new System.Windows.Forms.Label();
            this.txtmAOutOutput1 = new System.Windows.Forms.TextBox();
            this.lblmAOutOutput1 = new System.Windows.Forms.Label();
            this.txtmAOutDisp1 = new System.Windows.Forms.TextBox();
            this.lblmAOutDisp1 = new System.Windows.Forms.Label();
            this.cbomAOutSource = new System.Windows.Forms.ComboBox();
            this.label117 = new System.Windows.Forms.Label();
            this.lblmAOutOutput2mA = new System.Windows.Forms.Label();
            this.lblmAOutOutput1mA = new System.Windows.Forms.Label();
            this.panLogTimeSetup = new System.Windows.Forms.Panel();
            this.label111 = new System.Windows.Forms.Label();
            this.panSetTime = new System.Windows.Forms.Panel();
            this.dtpMeterDate = new System.Windows.Forms.DateTimePicker();
            this.label112 = new System.Windows.Forms.Label();
            this.lblSetTime = new System.Windows.Forms.Label();
            this.picLogDownload = new System.Windows.Forms.PictureBox();
            this.lblLogTimeIntervalHHMM = new System.Windows.Forms.Label();
            this.panCutoff = new System.Windows.Forms.Panel();
            this.lblCutoffU = new System.Windows.Forms.Label();
            this.txtCutoff = new System.Windows.Forms.TextBox();
            this.panTotalReset = new System.Windows.Forms.Panel();
            this.panFactDefs = new System.Windows.Forms.Panel();
            this.picFactDefs = new System.Windows.Forms.PictureBox();
            this.panSerialSettings = new System.Windows.Forms.Panel();
            this.label155 = new System.Windows.Forms.Label();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.label166 = new System.Windows.Forms.Label();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.LoadFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tmrMonitorPoll = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.picConnection = new System.Windows.Forms.PictureBox();
            this.lblOpenCollect_2 = new System.Windows.Forms.Label();
            this.lblOpenCollect_1 = new System.Windows.Forms.Label();
            this.cboScaleTimeBase = new System.Windows.Forms.ComboBox();
            this.lblScaleTB = new System.Windows.Forms.Label();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.panFWVer = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFWVersion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSFTNumber = new System.Windows.Forms.TextBox();
            this.lblTimeSlash = new System.Windows.Forms.Label();
            this.picImage2 = new System.Windows.Forms.PictureBox();
            this.picImage1 = new System.Windows.Forms.PictureBox();
            this.picImage3 = new System.Windows.Forms.PictureBox();
            this.picImage7 = new System.Windows.Forms.PictureBox();
            this.picImage6 = new System.Windows.Forms.PictureBox();
            this.picImage4 = new System.Windows.Forms.PictureBox();
            this.ttpConfig = new System.Windows.Forms.ToolTip(this.components);
            this.picLogErase = new System.Windows.Forms.PictureBox();
            this.txtPacCount = new System.Windows.Forms.TextBox();
            this.butForceDefalts = new System.Windows.Forms.Button();
            this.picAbout = new System.Windows.Forms.PictureBox();
            this.picRead = new System.Windows.Forms.PictureBox();
            this.lblRelay_2 = new System.Windows.Forms.Label();
            this.lblRelay_1 = new System.Windows.Forms.Label();
            this.lblLogMode = new System.Windows.Forms.Label();
            this.lblMAOut = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.picMainEdit = new System.Windows.Forms.PictureBox();
            this.picSetup = new System.Windows.Forms.PictureBox();
            this.picReadMeter = new System.Windows.Forms.PictureBox();
            this.panInputTotal = new System.Windows.Forms.Panel();
            this.radTotalDisable = new System.Windows.Forms.RadioButton();
            this.radTotalEnable = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.panDualScale = new System.Windows.Forms.Panel();
            this.radDualScaleDisable = new System.Windows.Forms.RadioButton();
            this.radDualScaleEnable = new System.Windows.Forms.RadioButton();
            this.cboScaleFunc = new System.Windows.Forms.ComboBox();
            this.lblScaleFunc = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.txtTopCustTag = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.cboTopTT1 = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.cboTopTT2 = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radCommasOff = new System.Windows.Forms.RadioButton();
            this.radCommasOn = new System.Windows.Forms.RadioButton();
            this.label75 = new System.Windows.Forms.Label();
            this.cboRateDP = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.cboGTotalDP = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cboTotalDP = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtBGScale100 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtBGScale0 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.cboBGSource = new System.Windows.Forms.ComboBox();
            this.panBacklight = new System.Windows.Forms.Panel();
            this.picBacklight = new System.Windows.Forms.PictureBox();
            this.label163 = new System.Windows.Forms.Label();
            this.lblPOutResetU1 = new System.Windows.Forms.Label();
            this.lblPOutSetU1 = new System.Windows.Forms.Label();
            this.lblOC1CountU = new System.Windows.Forms.Label();
            this.chkPOutADFlash1 = new System.Windows.Forms.CheckBox();
            this.chkPOutADRed1 = new System.Windows.Forms.CheckBox();
            this.chkPOutFailSafe1 = new System.Windows.Forms.CheckBox();
            this.txtPOutMessage1 = new System.Windows.Forms.TextBox();
            this.lblPOutMessage1 = new System.Windows.Forms.Label();
            this.chkPOutMessage1 = new System.Windows.Forms.CheckBox();
            this.lblPOutSetU2 = new System.Windows.Forms.Label();
            this.lblPOutResetU2 = new System.Windows.Forms.Label();
            this.txtPOutMessage2 = new System.Windows.Forms.TextBox();
            this.lblPOutMessage2 = new System.Windows.Forms.Label();
            this.chkPOutMessage2 = new System.Windows.Forms.CheckBox();
            this.chkPOutADFlash2 = new System.Windows.Forms.CheckBox();
            this.chkPOutADRed2 = new System.Windows.Forms.CheckBox();
            this.chkPOutFailSafe2 = new System.Windows.Forms.CheckBox();
            this.lblPOutOffDelayU2 = new System.Windows.Forms.Label();
            this.lblPOutOnDelayU2 = new System.Windows.Forms.Label();
            this.txtPOutOffDelay2 = new System.Windows.Forms.TextBox();
            this.lblPOutOffDelay2 = new System.Windows.Forms.Label();
            this.txtPOutOnDelay2 = new System.Windows.Forms.TextBox();
            this.lblPOutOnDelay2 = new System.Windows.Forms.Label();
            this.panRelayOutScreen = new System.Windows.Forms.Panel();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.panRelayOut2 = new System.Windows.Forms.Panel();
            this.lblROutSetU2 = new System.Windows.Forms.Label();
            this.lblROutResetU2 = new System.Windows.Forms.Label();
            this.cboROutResetAction2 = new System.Windows.Forms.ComboBox();
            this.txtROutReset2 = new System.Windows.Forms.TextBox();
            this.lblROutReset2 = new System.Windows.Forms.Label();
            this.txtROutSet2 = new System.Windows.Forms.TextBox();
            this.lblROutSet2 = new System.Windows.Forms.Label();
            this.cboROutFunction2 = new System.Windows.Forms.ComboBox();
            this.lblROutFunction2 = new System.Windows.Forms.Label();
            this.cboROutType2 = new System.Windows.Forms.ComboBox();
            this.lblROutType2 = new System.Windows.Forms.Label();
            this.cboROutAlarm2 = new System.Windows.Forms.ComboBox();
            this.label107 = new System.Windows.Forms.Label();
            this.panRelayOut1 = new System.Windows.Forms.Panel();
            this.chkROutFailsafe1 = new System.Windows.Forms.CheckBox();
            this.txtROutMessage1 = new System.Windows.Forms.TextBox();
            this.lblROutMessage1 = new System.Windows.Forms.Label();
            this.chkROutMessage1 = new System.Windows.Forms.CheckBox();
            this.cboROutResetAction1 = new System.Windows.Forms.ComboBox();
            this.lblROutResetU1 = new System.Windows.Forms.Label();
            this.lblROutSetU1 = new System.Windows.Forms.Label();
            this.txtROutReset1 = new System.Windows.Forms.TextBox();
            this.lblROutReset1 = new System.Windows.Forms.Label();
            this.txtROutSet1 = new System.Windows.Forms.TextBox();
            this.lblROutSet1 = new System.Windows.Forms.Label();
            this.cboROutFunction1 = new System.Windows.Forms.ComboBox();
            this.lblROutFunction1 = new System.Windows.Forms.Label();
            this.cboROutType1 = new System.Windows.Forms.ComboBox();
            this.lblROutType1 = new System.Windows.Forms.Label();
            this.cboROutAlarm1 = new System.Windows.Forms.ComboBox();
            this.lblROutAltTimeSec1 = new System.Windows.Forms.Label();
            this.txtROutAltTime1 = new System.Windows.Forms.TextBox();
            this.lblROutAltTime1 = new System.Windows.Forms.Label();
            this.chkROutFailsafe2 = new System.Windows.Forms.CheckBox();
            this.txtROutMessage2 = new System.Windows.Forms.TextBox();
            this.lblROutMessage2 = new System.Windows.Forms.Label();
            this.chkROutMessage2 = new System.Windows.Forms.CheckBox();
            this.panmALimits = new System.Windows.Forms.Panel();
            this.cbomAUnderrange = new System.Windows.Forms.ComboBox();
            this.lblmAUnderrange = new System.Windows.Forms.Label();
            this.lblmAOverrange = new System.Windows.Forms.Label();
            this.cbomAOverrange = new System.Windows.Forms.ComboBox();
            this.label88 = new System.Windows.Forms.Label();
            this.txtBypass = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.cboFilter = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.txtInitialTotal = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.txtInitialGTotal = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.cboGTotalLimit = new System.Windows.Forms.ComboBox();
            this.chkInitTotalEnable = new System.Windows.Forms.CheckBox();
            this.cboTotalLimit = new System.Windows.Forms.ComboBox();
            this.panGTResetEnable = new System.Windows.Forms.Panel();
            this.radGTotalResetDis = new System.Windows.Forms.RadioButton();
            this.radGTotalResetEnb = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radCutoffDis = new System.Windows.Forms.RadioButton();
            this.radCutoffEnb = new System.Windows.Forms.RadioButton();
            this.panPassword = new System.Windows.Forms.Panel();
            this.picPWMain = new System.Windows.Forms.PictureBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.panFuncKey = new System.Windows.Forms.Panel();
            this.cboFkey2 = new System.Windows.Forms.ComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.cboFkey1 = new System.Windows.Forms.ComboBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.picPWGTotal = new System.Windows.Forms.PictureBox();
            this.picPWTotal = new System.Windows.Forms.PictureBox();
            this.lblGTotalPWAD = new System.Windows.Forms.Label();
            this.lblMainPWAD = new System.Windows.Forms.Label();
            this.lblTotalPWAD = new System.Windows.Forms.Label();
            this.cboDigInput = new System.Windows.Forms.ComboBox();
            this.label118 = new System.Windows.Forms.Label();
            this.cboFkey3 = new System.Windows.Forms.ComboBox();
            this.panFactUseOnly = new System.Windows.Forms.Panel();
            this.picFactUseOnly = new System.Windows.Forms.PictureBox();
            this.label121 = new System.Windows.Forms.Label();
            this.picSetMeterTime = new System.Windows.Forms.PictureBox();
            this.picGetPCTime = new System.Windows.Forms.PictureBox();
            this.panBattery = new System.Windows.Forms.Panel();
            this.picPOutTStart2 = new System.Windows.Forms.PictureBox();
            this.picPOutTStart1 = new System.Windows.Forms.PictureBox();
            this.radSelScale4 = new System.Windows.Forms.RadioButton();
            this.panScale4 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.cboPV2ScaleFunc = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cboPV2ScaleUnits = new System.Windows.Forms.ComboBox();
            this.cboPV2ScaleTimeBase = new System.Windows.Forms.ComboBox();
            this.lblPV2ScaleUnits = new System.Windows.Forms.Label();
            this.lblPV2ScaleTB = new System.Windows.Forms.Label();
            this.picExport2 = new System.Windows.Forms.PictureBox();
            this.cboPV2NumPoints = new System.Windows.Forms.ComboBox();
            this.picImport2 = new System.Windows.Forms.PictureBox();
            this.lblScale4 = new System.Windows.Forms.Label();
            this.panMainLogState = new System.Windows.Forms.Panel();
            this.dgvPV2Scale = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboUnitsFamily = new System.Windows.Forms.ComboBox();
            this.lblUnitsFamily = new System.Windows.Forms.Label();
            this.lblOC2CountU = new System.Windows.Forms.Label();
            this.panOC1Alarm = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtPOutTimerOff1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtPOutTimerOn1 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.panOC2Alarm = new System.Windows.Forms.Panel();
            this.panOC1Timer = new System.Windows.Forms.Panel();
            this.txtPOutTimerOn2 = new System.Windows.Forms.TextBox();
            this.txtPOutTimerOff2 = new System.Windows.Forms.TextBox();
            this.panOC2Delay = new System.Windows.Forms.Panel();
            this.panOC1Delay = new System.Windows.Forms.Panel();
            this.panOC1AlarmFlags = new System.Windows.Forms.Panel();
            this.panOC2AlarmFlags = new System.Windows.Forms.Panel();
            this.label113 = new System.Windows.Forms.Label();
            this.panRly2Alarm = new System.Windows.Forms.Panel();
            this.panRly1Alarm = new System.Windows.Forms.Panel();
            this.panRly1Delay = new System.Windows.Forms.Panel();
            this.txtROutOffDelay1 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.txtROutOnDelay1 = new System.Windows.Forms.TextBox();
            this.panRly2Delay = new System.Windows.Forms.Panel();
            this.txtROutOffDelay2 = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.txtROutOnDelay2 = new System.Windows.Forms.TextBox();
            this.panRly1PumpCtrl = new System.Windows.Forms.Panel();
            this.panRly1Timer = new System.Windows.Forms.Panel();
            this.label138 = new System.Windows.Forms.Label();
            this.txtROutTimerOn1 = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.txtROutTimerOff1 = new System.Windows.Forms.TextBox();
            this.panRly2Timer = new System.Windows.Forms.Panel();
            this.label142 = new System.Windows.Forms.Label();
            this.txtROutTimerOn2 = new System.Windows.Forms.TextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.txtROutTimerOff2 = new System.Windows.Forms.TextBox();
            this.panRly2PumpCtrl = new System.Windows.Forms.Panel();
            this.panRly1AlarmFlags = new System.Windows.Forms.Panel();
            this.panRly2AlarmFlags = new System.Windows.Forms.Panel();
            this.panOC2CountFactor = new System.Windows.Forms.Panel();
            this.panOC1CountFactor = new System.Windows.Forms.Panel();
            this.panRly2Sample = new System.Windows.Forms.Panel();
            this.label157 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.txtRly2SampleTime = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.txtRly2SampleCount = new System.Windows.Forms.TextBox();
            this.label165 = new System.Windows.Forms.Label();
            this.cboRly2SampleMode = new System.Windows.Forms.ComboBox();
            this.panRly1Sample = new System.Windows.Forms.Panel();
            this.label154 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.txtRly1SampleTime = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.txtRly1SampleCount = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.cboRly1SampleMode = new System.Windows.Forms.ComboBox();
            this.panRly1Batch = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radRlyBatchDown1 = new System.Windows.Forms.RadioButton();
            this.radRlyBatchUp1 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radRlyBatchManual1 = new System.Windows.Forms.RadioButton();
            this.radRlyBatchAuto1 = new System.Windows.Forms.RadioButton();
            this.panRly2Batch = new System.Windows.Forms.Panel();
            this.lblMaxPresetU1 = new System.Windows.Forms.Label();
            this.label173 = new System.Windows.Forms.Label();
            this.txtRlyMaxPreset1 = new System.Windows.Forms.TextBox();
            this.lblPresetU1 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.txtRlyPreset1 = new System.Windows.Forms.TextBox();
            this.label167 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.txtBatchDelay1 = new System.Windows.Forms.TextBox();
            this.lblPresetU2 = new System.Windows.Forms.Label();
            this.lblRlyPreclose2 = new System.Windows.Forms.Label();
            this.txtRlyPreclose2 = new System.Windows.Forms.TextBox();
            this.panBatchCount2 = new System.Windows.Forms.Panel();
            this.radRlyBatchPreset2 = new System.Windows.Forms.RadioButton();
            this.radRlyBatchPreclose2 = new System.Windows.Forms.RadioButton();
            this.lblPumpFunc2 = new System.Windows.Forms.Label();
            this.lblPumpFunc1 = new System.Windows.Forms.Label();
            this.panPumpAltTime1 = new System.Windows.Forms.Panel();
            this.cboPV2Source = new System.Windows.Forms.ComboBox();
            this.label169 = new System.Windows.Forms.Label();
            this.panScalePoints = new System.Windows.Forms.Panel();
            this.panScaleExpo = new System.Windows.Forms.Panel();
            this.txtScaleExpo = new System.Windows.Forms.TextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.panPV2ScalePoints = new System.Windows.Forms.Panel();
            this.label174 = new System.Windows.Forms.Label();
            this.panPV2RHT = new System.Windows.Forms.Panel();
            this.txtRHTLength = new System.Windows.Forms.TextBox();
            this.label178 = new System.Windows.Forms.Label();
            this.txtRHTDiameter = new System.Windows.Forms.TextBox();
            this.label177 = new System.Windows.Forms.Label();
            this.panDispPV2 = new System.Windows.Forms.Panel();
            this.cboPV2DP = new System.Windows.Forms.ComboBox();
            this.label179 = new System.Windows.Forms.Label();
            this.cboDispPV2Units = new System.Windows.Forms.ComboBox();
            this.panTagUnitTime = new System.Windows.Forms.Panel();
            this.lblmAOutDispU2 = new System.Windows.Forms.Label();
            this.lblmAOutDispU1 = new System.Windows.Forms.Label();
            this.panRly1ResetAction = new System.Windows.Forms.Panel();
            this.panRly2ResetAction = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.panPOut2ResetAction = new System.Windows.Forms.Panel();
            this.label77 = new System.Windows.Forms.Label();
            this.cboPOutResetAction2 = new System.Windows.Forms.ComboBox();
            this.panPOut1ResetAction = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.cboPOutResetAction1 = new System.Windows.Forms.ComboBox();
            this.chkROutADRed2 = new System.Windows.Forms.CheckBox();
            this.chkROutADFlash2 = new System.Windows.Forms.CheckBox();
            this.chkROutADRed1 = new System.Windows.Forms.CheckBox();
            this.chkROutADFlash1 = new System.Windows.Forms.CheckBox();
            this.chkInitGTotalEnable = new System.Windows.Forms.CheckBox();
            this.panReadingLabelEdit = new System.Windows.Forms.Panel();
            this.butSaveEdit = new System.Windows.Forms.Button();
            this.butCancelEdit = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label181 = new System.Windows.Forms.Label();
            this.lblLabel2 = new System.Windows.Forms.Label();
            this.label186 = new System.Windows.Forms.Label();
            this.lblLabel4 = new System.Windows.Forms.Label();
            this.lblLabel3 = new System.Windows.Forms.Label();
            this.lblKFactLabel = new System.Windows.Forms.Label();
            this.panReadings = new System.Windows.Forms.Panel();
            this.panMainReset = new System.Windows.Forms.Panel();
            this.butResetClose = new System.Windows.Forms.Button();
            this.chkResetMin = new System.Windows.Forms.CheckBox();
            this.chkResetMax = new System.Windows.Forms.CheckBox();
            this.chkResetGT = new System.Windows.Forms.CheckBox();
            this.chkResetTotal = new System.Windows.Forms.CheckBox();
            this.panBarGraph = new System.Windows.Forms.Panel();
            this.lblBGValue = new System.Windows.Forms.Label();
            this.panBGMax = new System.Windows.Forms.Panel();
            this.panBGValue = new System.Windows.Forms.Panel();
            this.cboGTotalX = new System.Windows.Forms.ComboBox();
            this.cboTotalX = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.picMainReset = new System.Windows.Forms.PictureBox();
            this.picResetMin = new System.Windows.Forms.PictureBox();
            this.picResetMax = new System.Windows.Forms.PictureBox();
            this.picResetGTotal = new System.Windows.Forms.PictureBox();
            this.picResetTotal = new System.Windows.Forms.PictureBox();
            this.picRelayInfo = new System.Windows.Forms.PictureBox();
            this.picInitGTotalSet = new System.Windows.Forms.PictureBox();
            this.picInitTotalSet = new System.Windows.Forms.PictureBox();
            this.picSendLR = new System.Windows.Forms.PictureBox();
            this.picReadLR = new System.Windows.Forms.PictureBox();
            this.panRelayInfo = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.lblRunTimeR2 = new System.Windows.Forms.Label();
            this.lblCyclesR1 = new System.Windows.Forms.Label();
            this.lblRunTimeR1 = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.picClearR1 = new System.Windows.Forms.PictureBox();
            this.lblCyclesR2 = new System.Windows.Forms.Label();
            this.butCloseRelayInfo = new System.Windows.Forms.Button();
            this.Pt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Input = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboPV2UnitsFamily = new System.Windows.Forms.ComboBox();
            this.lblPV2UnitsFamily = new System.Windows.Forms.Label();
            this.panFactoryUseOnly = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.lblSFT = new System.Windows.Forms.Label();
            this.butSaveModel = new System.Windows.Forms.Button();
            this.butCancelModel = new System.Windows.Forms.Button();
            this.chkMHART = new System.Windows.Forms.CheckBox();
            this.chkMPL = new System.Windows.Forms.CheckBox();
            this.panTopFeet = new System.Windows.Forms.Panel();
            this.txtFeet = new System.Windows.Forms.TextBox();
            this.label209 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.txtInch = new System.Windows.Forms.TextBox();
            this.lblNumerator = new System.Windows.Forms.Label();
            this.lblDenominator = new System.Windows.Forms.Label();
            this.panDash = new System.Windows.Forms.Panel();
            this.panPV2UnitName = new System.Windows.Forms.Panel();
            this.label207 = new System.Windows.Forms.Label();
            this.txtPV2UnitName = new System.Windows.Forms.TextBox();
            this.panUnitName = new System.Windows.Forms.Panel();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.label210 = new System.Windows.Forms.Label();
            this.lblPV2DispRateCustUnits = new System.Windows.Forms.Label();
            this.txtPV2DispRateConvFactor = new System.Windows.Forms.TextBox();
            this.lblPV2DispRateConvFactor = new System.Windows.Forms.Label();
            this.txtDispPV2Name = new System.Windows.Forms.TextBox();
            this.lblDispPV2Name = new System.Windows.Forms.Label();
            this.lblTimeSlash2 = new System.Windows.Forms.Label();
            this.cboDispPV2Time = new System.Windows.Forms.ComboBox();
            this.txtSystemTag = new System.Windows.Forms.TextBox();
            this.pDoc = new System.Drawing.Printing.PrintDocument();
            this.label211 = new System.Windows.Forms.Label();
            this.panBatchCount1 = new System.Windows.Forms.Panel();
            this.lblBatchFunc1 = new System.Windows.Forms.Label();
            this.lblBatchFunc2 = new System.Windows.Forms.Label();
            this.panTotalPW = new System.Windows.Forms.Panel();
            this.panTotalResetBut = new System.Windows.Forms.Panel();
            this.panPV2Grid = new System.Windows.Forms.Panel();
            this.lblCapUnits = new System.Windows.Forms.Label();
            this.txtRHTCapacity = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.lblRly2SCU = new System.Windows.Forms.Label();
            this.lblRly1SCU = new System.Windows.Forms.Label();
            this.cboPV2FamDum = new System.Windows.Forms.ComboBox();
            this.dtpLogInterval = new System.Windows.Forms.DateTimePicker();
            this.dtpMeterTime = new System.Windows.Forms.DateTimePicker();
            this.panRly1Clock = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.panRly2Clock = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.panOC2Clock = new System.Windows.Forms.Panel();
            this.label122 = new System.Windows.Forms.Label();
            this.panOC1Clock = new System.Windows.Forms.Panel();
            this.label106 = new System.Windows.Forms.Label();
            this.panOC2Interval = new System.Windows.Forms.Panel();
            this.label158 = new System.Windows.Forms.Label();
            this.panOC1Interval = new System.Windows.Forms.Panel();
            this.label137 = new System.Windows.Forms.Label();
            this.panRly2Interval = new System.Windows.Forms.Panel();
            this.label183 = new System.Windows.Forms.Label();
            this.panRly1Interval = new System.Windows.Forms.Panel();
            this.panGateSettings = new System.Windows.Forms.Panel();
            this.label212 = new System.Windows.Forms.Label();
            this.txtHighGate = new System.Windows.Forms.TextBox();
            this.label188 = new System.Windows.Forms.Label();
            this.txtLowGate = new System.Windows.Forms.TextBox();
            this.panBypass = new System.Windows.Forms.Panel();
            this.panMeterTime = new System.Windows.Forms.Panel();
            this.chkMMod = new System.Windows.Forms.CheckBox();
            this.panPowerOption = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.chkBatPwr = new System.Windows.Forms.CheckBox();
            this.chkLoopBat = new System.Windows.Forms.CheckBox();
            this.chkLoopPwr = new System.Windows.Forms.CheckBox();
            this.chkDCPwr = new System.Windows.Forms.CheckBox();
            this.label124 = new System.Windows.Forms.Label();
            this.radRS485Interval = new System.Windows.Forms.RadioButton();
            this.radRS485Always = new System.Windows.Forms.RadioButton();
            this.chkSafeTouch = new System.Windows.Forms.CheckBox();
            this.chkBatInd = new System.Windows.Forms.CheckBox();
            this.dtpRS485Interval = new System.Windows.Forms.DateTimePicker();
            this.chkTimeInterval = new System.Windows.Forms.CheckBox();
            this.label216 = new System.Windows.Forms.Label();
            this.radLogStopFull = new System.Windows.Forms.RadioButton();
            this.radLogContinuous = new System.Windows.Forms.RadioButton();
            this.picSchedule = new System.Windows.Forms.PictureBox();
            this.picEventLog = new System.Windows.Forms.PictureBox();
            this.panEventLog = new System.Windows.Forms.Panel();
            this.chkELRelay2 = new System.Windows.Forms.CheckBox();
            this.chkELRelay1 = new System.Windows.Forms.CheckBox();
            this.chkELOC2 = new System.Windows.Forms.CheckBox();
            this.chkELOC1 = new System.Windows.Forms.CheckBox();
            this.chkELHoldUnhold = new System.Windows.Forms.CheckBox();
            this.butELClose = new System.Windows.Forms.Button();
            this.chkELGTotReset = new System.Windows.Forms.CheckBox();
            this.chkELTotReset = new System.Windows.Forms.CheckBox();
            this.label217 = new System.Windows.Forms.Label();
            this.panLogSchedule = new System.Windows.Forms.Panel();
            this.butSLClose = new System.Windows.Forms.Button();
            this.chkSLDaily = new System.Windows.Forms.CheckBox();
            this.chkSLHourly = new System.Windows.Forms.CheckBox();
            this.label218 = new System.Windows.Forms.Label();
            this.chkTotalResetEnb = new System.Windows.Forms.CheckBox();
            this.picTTOD = new System.Windows.Forms.PictureBox();
            this.picGTTOD = new System.Windows.Forms.PictureBox();
            this.panTResetTOD = new System.Windows.Forms.Panel();
            this.label219 = new System.Windows.Forms.Label();
            this.butSetTResetTOD = new System.Windows.Forms.Button();
            this.panGTResetTOD = new System.Windows.Forms.Panel();
            this.butSetGTResetTOD = new System.Windows.Forms.Button();
            this.label220 = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            this.cboLCDOnTime = new System.Windows.Forms.ComboBox();
            this.label222 = new System.Windows.Forms.Label();
            this.cboBackLight = new System.Windows.Forms.ComboBox();
            this.lblBackLight = new System.Windows.Forms.Label();
            this.cboSlaveID = new System.Windows.Forms.ComboBox();
            this.label224 = new System.Windows.Forms.Label();
            this.chkSensorPwr = new System.Windows.Forms.CheckBox();
            this.panPCLogSetup = new System.Windows.Forms.Panel();
            this.chkLogRLRunTime = new System.Windows.Forms.CheckBox();
            this.chkLogOCRLState = new System.Windows.Forms.CheckBox();
            this.chkLogMaxMin = new System.Windows.Forms.CheckBox();
            this.chkLogGTotal = new System.Windows.Forms.CheckBox();
            this.chkLogTotal = new System.Windows.Forms.CheckBox();
            this.chkLogRate = new System.Windows.Forms.CheckBox();
            this.label226 = new System.Windows.Forms.Label();
            this.dtpPCLogInterval = new System.Windows.Forms.DateTimePicker();
            this.label225 = new System.Windows.Forms.Label();
            this.butLogSetSave = new System.Windows.Forms.Button();
            this.butSaveAs = new System.Windows.Forms.Button();
            this.txtPCLogFileName = new System.Windows.Forms.TextBox();
            this.butStopLog = new System.Windows.Forms.Button();
            this.butStartLog = new System.Windows.Forms.Button();
            this.panPCLogFields = new System.Windows.Forms.Panel();
            this.butLogSetCancel = new System.Windows.Forms.Button();
            this.radNonResetGT = new MeterView_XL.ManualCheckRadioButton();
            this.label241 = new System.Windows.Forms.Label();
            this.label242 = new System.Windows.Forms.Label();
            this.label231 = new System.Windows.Forms.Label();
            this.label232 = new System.Windows.Forms.Label();
            this.panOC1Manual = new System.Windows.Forms.Panel();
            this.radPOutManOff1 = new MeterView_XL.ManualCheckRadioButton();
            this.radPOutManOn1 = new MeterView_XL.ManualCheckRadioButton();
            this.panOC2Manual = new System.Windows.Forms.Panel();
            this.radPOutManOff2 = new MeterView_XL.ManualCheckRadioButton();
            this.radPOutManOn2 = new MeterView_XL.ManualCheckRadioButton();
            this.panRly2Manual = new System.Windows.Forms.Panel();
            this.radROutManOff2 = new MeterView_XL.ManualCheckRadioButton();
            this.radROutManOn2 = new MeterView_XL.ManualCheckRadioButton();
            this.panRly1Manual = new System.Windows.Forms.Panel();
            this.radROutManOff1 = new MeterView_XL.ManualCheckRadioButton();
            this.radROutManOn1 = new MeterView_XL.ManualCheckRadioButton();
            this.panOC2Timer = new System.Windows.Forms.Panel();
            this.panOC2OffTimer = new System.Windows.Forms.Panel();
            this.panOC2OnTimer = new System.Windows.Forms.Panel();
            this.label250 = new System.Windows.Forms.Label();
            this.panOC1OffTimer = new System.Windows.Forms.Panel();
            this.panOC1OnTimer = new System.Windows.Forms.Panel();
            this.picManCtrl = new System.Windows.Forms.PictureBox();
            this.panManualCtrl = new System.Windows.Forms.Panel();
            this.butMCClose = new System.Windows.Forms.Button();
            this.label108 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.radMCRly2Auto = new System.Windows.Forms.RadioButton();
            this.radMCRly2Off = new System.Windows.Forms.RadioButton();
            this.radMCRly2On = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radMCRly1Auto = new System.Windows.Forms.RadioButton();
            this.radMCRly1Off = new System.Windows.Forms.RadioButton();
            this.radMCRly1On = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radMCOC2Auto = new System.Windows.Forms.RadioButton();
            this.radMCOC2Off = new System.Windows.Forms.RadioButton();
            this.radMCOC2On = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radMCOC1Auto = new System.Windows.Forms.RadioButton();
            this.radMCOC1Off = new System.Windows.Forms.RadioButton();
            this.radMCOC1On = new System.Windows.Forms.RadioButton();
            this.butMCApply = new System.Windows.Forms.Button();
            this.butMCAutoAll = new System.Windows.Forms.Button();
            this.radMCmAAuto = new System.Windows.Forms.RadioButton();
            this.label254 = new System.Windows.Forms.Label();
            this.txtMCmAValue = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.txtXmitDelay = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.txtModbusTag = new System.Windows.Forms.TextBox();
            this.panLCDSleep = new System.Windows.Forms.Panel();
            this.panSafeTBut = new System.Windows.Forms.Panel();
            this.chkSafeTouch2 = new System.Windows.Forms.CheckBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.radRS485Disable = new System.Windows.Forms.RadioButton();
            this.txtBatchWarnning1 = new System.Windows.Forms.TextBox();
            this.panBottomStrip.SuspendLayout();
            this.panTabs.SuspendLayout();
            this.panHeader.SuspendLayout();
            this.panIntroInfo.SuspendLayout();
            this.panMainScreen.SuspendLayout();
            this.panKFactScreen.SuspendLayout();
            this.panDisplayScreen.SuspendLayout();
            this.panPulseOutScreen.SuspendLayout();
            this.pan420mAScreen.SuspendLayout();
            this.panAdvanceScreen.SuspendLayout();
            this.panSystemScreen.SuspendLayout();
            this.panMeterValues.SuspendLayout();
            this.panInput.SuspendLayout();
            this.panScale3.SuspendLayout();
            this.panKFact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScaleData)).BeginInit();
            this.panDispUpper.SuspendLayout();
            this.panDispLower.SuspendLayout();
            this.panDispRate.SuspendLayout();
            this.panDispGrandTotal.SuspendLayout();
            this.panDispTotal.SuspendLayout();
            this.panDispBG.SuspendLayout();
            this.panPOut1.SuspendLayout();
            this.panPOut2.SuspendLayout();
            this.panmAOut.SuspendLayout();
            this.panLogTimeSetup.SuspendLayout();
            this.panSetTime.SuspendLayout();
            this.panCutoff.SuspendLayout();
            this.panTotalReset.SuspendLayout();
            this.panFactDefs.SuspendLayout();
            this.panSerialSettings.SuspendLayout();
            this.panFWVer.SuspendLayout();
            this.panInputTotal.SuspendLayout();
            this.panDualScale.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panBacklight.SuspendLayout();
            this.panRelayOutScreen.SuspendLayout();
            this.panRelayOut2.SuspendLayout();
            this.panRelayOut1.SuspendLayout();
            this.panmALimits.SuspendLayout();
            this.panGTResetEnable.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panPassword.SuspendLayout();
            this.panFuncKey.SuspendLayout();
            this.panFactUseOnly.SuspendLayout();
            this.panBattery.SuspendLayout();
            this.panScale4.SuspendLayout();
            this.panMainLogState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPV2Scale)).BeginInit();
            this.panOC1Alarm.SuspendLayout();
            this.panOC2Alarm.SuspendLayout();
            this.panOC1Timer.SuspendLayout();
            this.panOC2Delay.SuspendLayout();
            this.panOC1Delay.SuspendLayout();
            this.panOC1AlarmFlags.SuspendLayout();
            this.panOC2AlarmFlags.SuspendLayout();
            this.panRly2Alarm.SuspendLayout();
            this.panRly1Alarm.SuspendLayout();
            this.panRly1Delay.SuspendLayout();
            this.panRly2Delay.SuspendLayout();
            this.panRly1PumpCtrl.SuspendLayout();
            this.panRly1Timer.SuspendLayout();
            this.panRly2Timer.SuspendLayout();
            this.panRly2PumpCtrl.SuspendLayout();
            this.panRly1AlarmFlags.SuspendLayout();
            this.panRly2AlarmFlags.SuspendLayout();
            this.panOC2CountFactor.SuspendLayout();
            this.panOC1CountFactor.SuspendLayout();
            this.panRly2Sample.SuspendLayout();
            this.panRly1Sample.SuspendLayout();
            this.panRly1Batch.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panRly2Batch.SuspendLayout();
            this.panBatchCount2.SuspendLayout();
            this.panPumpAltTime1.SuspendLayout();
            this.panScalePoints.SuspendLayout();
            this.panScaleExpo.SuspendLayout();
            this.panPV2ScalePoints.SuspendLayout();
            this.panPV2RHT.SuspendLayout();
            this.panDispPV2.SuspendLayout();
            this.panTagUnitTime.SuspendLayout();
            this.panRly1ResetAction.SuspendLayout();
            this.panRly2ResetAction.SuspendLayout();
            this.panPOut2ResetAction.SuspendLayout();
            this.panPOut1ResetAction.SuspendLayout();
            this.panReadingLabelEdit.SuspendLayout();
            this.panReadings.SuspendLayout();
            this.panMainReset.SuspendLayout();
            this.panBarGraph.SuspendLayout();
            this.panBGMax.SuspendLayout();
            this.panBGValue.SuspendLayout();
            this.panRelayInfo.SuspendLayout();
            this.panFactoryUseOnly.SuspendLayout();
            this.panTopFeet.SuspendLayout();
            this.panDash.SuspendLayout();
            this.panPV2UnitName.SuspendLayout();
            this.panUnitName.SuspendLayout();
            this.panBatchCount1.SuspendLayout();
            this.panTotalPW.SuspendLayout();
            this.panTotalResetBut.SuspendLayout();
            this.panPV2Grid.SuspendLayout();
            this.panRly1Clock.SuspendLayout();
            this.panRly2Clock.SuspendLayout();
            this.panOC2Clock.SuspendLayout();
            this.panOC1Clock.SuspendLayout();
            this.panOC2Interval.SuspendLayout();
            this.panOC1Interval.SuspendLayout();
            this.panRly2Interval.SuspendLayout();
            this.panRly1Interval.SuspendLayout();
            this.panGateSettings.SuspendLayout();
            this.panBypass.SuspendLayout();
            this.panMeterTime.SuspendLayout();
            this.panPowerOption.SuspendLayout();
            this.panEventLog.SuspendLayout();
            this.panLogSchedule.SuspendLayout();
            this.panTResetTOD.SuspendLayout();
            this.panGTResetTOD.SuspendLayout();
            this.panPCLogSetup.SuspendLayout();
            this.panPCLogFields.SuspendLayout();
            this.panOC1Manual.SuspendLayout();
            this.panOC2Manual.SuspendLayout();
            this.panRly2Manual.SuspendLayout();
            this.panRly1Manual.SuspendLayout();
            this.panOC2Timer.SuspendLayout();
            this.panOC2OffTimer.SuspendLayout();
            this.panOC2OnTimer.SuspendLayout();
            this.panOC1OffTimer.SuspendLayout();
            this.panOC1OnTimer.SuspendLayout();
            this.panManualCtrl.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panLCDSleep.SuspendLayout();
            this.panSafeTBut.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // picSendLR
            // 
            this.picSendLR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSendLR.Location = new System.Drawing.Point(975, 135);
            this.picSendLR.Name = "picSendLR";
            this.picSendLR.Size = new System.Drawing.Size(100, 78);
            this.picSendLR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSendLR.TabIndex = 0;
            this.picSendLR.TabStop = false;
            this.ttpConfig.SetToolTip(this.picSendLR, "Send the configuration to the meter");
            this.picSendLR.Click += new System.EventHandler(this.picSendLR_Click);
            this.picSendLR.MouseEnter += new System.EventHandler(this.picSendLR_MouseEnter);
            this.picSendLR.MouseLeave += new System.EventHandler(this.picSendLR_MouseLeave);
            // 
            // picReadLR
            // 
            this.picReadLR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picReadLR.Location = new System.Drawing.Point(1088, 135);
            this.picReadLR.Name = "picReadLR";
            this.picReadLR.Size = new System.Drawing.Size(100, 78);
            this.picReadLR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picReadLR.TabIndex = 1;
            this.picReadLR.TabStop = false;
            this.ttpConfig.SetToolTip(this.picReadLR, "Read the configuration from the meter");
            this.picReadLR.Click += new System.EventHandler(this.picReadLR_Click);
            this.picReadLR.MouseEnter += new System.EventHandler(this.picReadLR_MouseEnter);
            this.picReadLR.MouseLeave += new System.EventHandler(this.picReadLR_MouseLeave);
            // 
            // picImage5
            // 
            this.picImage5.Location = new System.Drawing.Point(966, 127);
            this.picImage5.Name = "picImage5";
            this.picImage5.Size = new System.Drawing.Size(230, 94);
            this.picImage5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage5.TabIndex = 2;
            this.picImage5.TabStop = false;
            // 
            // panMainScreen
            // 
            this.panMainScreen.Controls.Add(this.panManualCtrl);
            this.panMainScreen.Controls.Add(this.panRelayInfo);
            this.panMainScreen.Controls.Add(this.panMainReset);
            this.panMainScreen.Controls.Add(this.panReadingLabelEdit);
            this.panMainScreen.Controls.Add(this.panPCLogSetup);
            this.panMainScreen.Controls.Add(this.panReadings);
            this.panMainScreen.Controls.Add(this.picMainEdit);
            this.panMainScreen.Controls.Add(this.panTotalResetBut);
            this.panMainScreen.Controls.Add(this.picResetMax);
            this.panMainScreen.Controls.Add(this.picResetMin);
            this.panMainScreen.Controls.Add(this.picMainReset);
            this.panMainScreen.Controls.Add(this.picPwrStat);
            this.panMainScreen.Controls.Add(this.lblPwrStat);
            this.panMainScreen.Controls.Add(this.picPulseStat);
            this.panMainScreen.Controls.Add(this.lblPulseStat);
            this.panMainScreen.Controls.Add(this.picClockStat);
            this.panMainScreen.Controls.Add(this.picLogStat);
            this.panMainScreen.Controls.Add(this.lblLogStat);
            this.panMainScreen.Controls.Add(this.lblModelNumber);
            this.panMainScreen.Controls.Add(this.lblTimeIn);
            this.panMainScreen.Controls.Add(this.lblPasswordState);
            this.panMainScreen.Controls.Add(this.lblMAIn);
            this.panMainScreen.Controls.Add(this.lblMAOut);
            this.panMainScreen.Controls.Add(this.lblOpenCollect_1);
            this.panMainScreen.Controls.Add(this.lblOpenCollect_2);
            this.panMainScreen.Controls.Add(this.lblRelay_1);
            this.panMainScreen.Controls.Add(this.lblRelay_2);
            this.panMainScreen.Controls.Add(this.picReadMeter);
            this.panMainScreen.Controls.Add(this.picRelayInfo);
            this.panMainScreen.Controls.Add(this.picManCtrl);
            this.panMainScreen.Controls.Add(this.picEdit);
            this.panMainScreen.Controls.Add(this.panMainLogState);
            this.panMainScreen.Controls.Add(this.panMeterValues);
            this.panMainScreen.Controls.Add(this.picMeter);
            this.panMainScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panMainScreen.Location = new System.Drawing.Point(0, 223);
            this.panMainScreen.Name = "panMainScreen";
            this.panMainScreen.Size = new System.Drawing.Size(1200, 613);
            this.panMainScreen.TabIndex = 3;
            // 
            // panManualCtrl
            // 
            this.panManualCtrl.Controls.Add(this.label250);
            this.panManualCtrl.Controls.Add(this.label50);
            this.panManualCtrl.Controls.Add(this.panel2);
            this.panManualCtrl.Controls.Add(this.label80);
            this.panManualCtrl.Controls.Add(this.panel4);
            this.panManualCtrl.Controls.Add(this.label105);
            this.panManualCtrl.Controls.Add(this.panel6);
            this.panManualCtrl.Controls.Add(this.label108);
            this.panManualCtrl.Controls.Add(this.panel13);
            this.panManualCtrl.Controls.Add(this.label254);
            this.panManualCtrl.Controls.Add(this.radMCmAAuto);
            this.panManualCtrl.Controls.Add(this.txtMCmAValue);
            this.panManualCtrl.Controls.Add(this.butMCAutoAll);
            this.panManualCtrl.Controls.Add(this.butMCApply);
            this.panManualCtrl.Controls.Add(this.butMCClose);
            this.panManualCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.panManualCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panManualCtrl.Location = new System.Drawing.Point(330, 60);
            this.panManualCtrl.Name = "panManualCtrl";
            this.panManualCtrl.Size = new System.Drawing.Size(470, 250);
            this.panManualCtrl.TabIndex = 0;
            this.panManualCtrl.Visible = false;
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label250.Location = new System.Drawing.Point(15, 10);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(165, 16);
            this.label250.TabIndex = 0;
            this.label250.Text = "manual output control";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 46);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(25, 16);
            this.label50.TabIndex = 1;
            this.label50.Text = "OC1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radMCOC1Auto);
            this.panel2.Controls.Add(this.radMCOC1Off);
            this.panel2.Controls.Add(this.radMCOC1On);
            this.panel2.Location = new System.Drawing.Point(110, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 30);
            this.panel2.TabIndex = 2;
            // 
            // radMCOC1Auto
            // 
            this.radMCOC1Auto.AutoSize = true;
            this.radMCOC1Auto.Location = new System.Drawing.Point(0, 5);
            this.radMCOC1Auto.Name = "radMCOC1Auto";
            this.radMCOC1Auto.Size = new System.Drawing.Size(52, 20);
            this.radMCOC1Auto.TabIndex = 0;
            this.radMCOC1Auto.TabStop = true;
            this.radMCOC1Auto.Text = "auto";
            // 
            // radMCOC1Off
            // 
            this.radMCOC1Off.AutoSize = true;
            this.radMCOC1Off.Location = new System.Drawing.Point(90, 5);
            this.radMCOC1Off.Name = "radMCOC1Off";
            this.radMCOC1Off.Size = new System.Drawing.Size(45, 20);
            this.radMCOC1Off.TabIndex = 1;
            this.radMCOC1Off.TabStop = true;
            this.radMCOC1Off.Text = "off";
            // 
            // radMCOC1On
            // 
            this.radMCOC1On.AutoSize = true;
            this.radMCOC1On.Location = new System.Drawing.Point(180, 5);
            this.radMCOC1On.Name = "radMCOC1On";
            this.radMCOC1On.Size = new System.Drawing.Size(38, 20);
            this.radMCOC1On.TabIndex = 2;
            this.radMCOC1On.TabStop = true;
            this.radMCOC1On.Text = "on";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(15, 80);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(25, 16);
            this.label80.TabIndex = 3;
            this.label80.Text = "OC2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radMCOC2Auto);
            this.panel4.Controls.Add(this.radMCOC2Off);
            this.panel4.Controls.Add(this.radMCOC2On);
            this.panel4.Location = new System.Drawing.Point(110, 74);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(300, 30);
            this.panel4.TabIndex = 4;
            // 
            // radMCOC2Auto
            // 
            this.radMCOC2Auto.AutoSize = true;
            this.radMCOC2Auto.Location = new System.Drawing.Point(0, 5);
            this.radMCOC2Auto.Name = "radMCOC2Auto";
            this.radMCOC2Auto.Size = new System.Drawing.Size(52, 20);
            this.radMCOC2Auto.TabIndex = 0;
            this.radMCOC2Auto.TabStop = true;
            this.radMCOC2Auto.Text = "auto";
            // 
            // radMCOC2Off
            // 
            this.radMCOC2Off.AutoSize = true;
            this.radMCOC2Off.Location = new System.Drawing.Point(90, 5);
            this.radMCOC2Off.Name = "radMCOC2Off";
            this.radMCOC2Off.Size = new System.Drawing.Size(45, 20);
            this.radMCOC2Off.TabIndex = 1;
            this.radMCOC2Off.TabStop = true;
            this.radMCOC2Off.Text = "off";
            // 
            // radMCOC2On
            // 
            this.radMCOC2On.AutoSize = true;
            this.radMCOC2On.Location = new System.Drawing.Point(180, 5);
            this.radMCOC2On.Name = "radMCOC2On";
            this.radMCOC2On.Size = new System.Drawing.Size(38, 20);
            this.radMCOC2On.TabIndex = 2;
            this.radMCOC2On.TabStop = true;
            this.radMCOC2On.Text = "on";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(15, 114);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(53, 16);
            this.label105.TabIndex = 5;
            this.label105.Text = "relay 1";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radMCRly1Auto);
            this.panel6.Controls.Add(this.radMCRly1Off);
            this.panel6.Controls.Add(this.radMCRly1On);
            this.panel6.Location = new System.Drawing.Point(110, 108);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(300, 30);
            this.panel6.TabIndex = 6;
            // 
            // radMCRly1Auto
            // 
            this.radMCRly1Auto.AutoSize = true;
            this.radMCRly1Auto.Location = new System.Drawing.Point(0, 5);
            this.radMCRly1Auto.Name = "radMCRly1Auto";
            this.radMCRly1Auto.Size = new System.Drawing.Size(52, 20);
            this.radMCRly1Auto.TabIndex = 0;
            this.radMCRly1Auto.TabStop = true;
            this.radMCRly1Auto.Text = "auto";
            // 
            // radMCRly1Off
            // 
            this.radMCRly1Off.AutoSize = true;
            this.radMCRly1Off.Location = new System.Drawing.Point(90, 5);
            this.radMCRly1Off.Name = "radMCRly1Off";
            this.radMCRly1Off.Size = new System.Drawing.Size(45, 20);
            this.radMCRly1Off.TabIndex = 1;
            this.radMCRly1Off.TabStop = true;
            this.radMCRly1Off.Text = "off";
            // 
            // radMCRly1On
            // 
            this.radMCRly1On.AutoSize = true;
            this.radMCRly1On.Location = new System.Drawing.Point(180, 5);
            this.radMCRly1On.Name = "radMCRly1On";
            this.radMCRly1On.Size = new System.Drawing.Size(38, 20);
            this.radMCRly1On.TabIndex = 2;
            this.radMCRly1On.TabStop = true;
            this.radMCRly1On.Text = "on";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(15, 148);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(53, 16);
            this.label108.TabIndex = 7;
            this.label108.Text = "relay 2";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.radMCRly2Auto);
            this.panel13.Controls.Add(this.radMCRly2Off);
            this.panel13.Controls.Add(this.radMCRly2On);
            this.panel13.Location = new System.Drawing.Point(110, 142);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(300, 30);
            this.panel13.TabIndex = 8;
            // 
            // radMCRly2Auto
            // 
            this.radMCRly2Auto.AutoSize = true;
            this.radMCRly2Auto.Location = new System.Drawing.Point(0, 5);
            this.radMCRly2Auto.Name = "radMCRly2Auto";
            this.radMCRly2Auto.Size = new System.Drawing.Size(52, 20);
            this.radMCRly2Auto.TabIndex = 0;
            this.radMCRly2Auto.TabStop = true;
            this.radMCRly2Auto.Text = "auto";
            // 
            // radMCRly2Off
            // 
            this.radMCRly2Off.AutoSize = true;
            this.radMCRly2Off.Location = new System.Drawing.Point(90, 5);
            this.radMCRly2Off.Name = "radMCRly2Off";
            this.radMCRly2Off.Size = new System.Drawing.Size(45, 20);
            this.radMCRly2Off.TabIndex = 1;
            this.radMCRly2Off.TabStop = true;
            this.radMCRly2Off.Text = "off";
            // 
            // radMCRly2On
            // 
            this.radMCRly2On.AutoSize = true;
            this.radMCRly2On.Location = new System.Drawing.Point(180, 5);
            this.radMCRly2On.Name = "radMCRly2On";
            this.radMCRly2On.Size = new System.Drawing.Size(38, 20);
            this.radMCRly2On.TabIndex = 2;
            this.radMCRly2On.TabStop = true;
            this.radMCRly2On.Text = "on";
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Location = new System.Drawing.Point(15, 182);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(67, 16);
            this.label254.TabIndex = 9;
            this.label254.Text = "mA output";
            // 
            // radMCmAAuto
            // 
            this.radMCmAAuto.AutoSize = true;
            this.radMCmAAuto.Location = new System.Drawing.Point(110, 180);
            this.radMCmAAuto.Name = "radMCmAAuto";
            this.radMCmAAuto.Size = new System.Drawing.Size(52, 20);
            this.radMCmAAuto.TabIndex = 10;
            this.radMCmAAuto.TabStop = true;
            this.radMCmAAuto.Text = "auto";
            // 
            // txtMCmAValue
            // 
            this.txtMCmAValue.Location = new System.Drawing.Point(200, 179);
            this.txtMCmAValue.Name = "txtMCmAValue";
            this.txtMCmAValue.Size = new System.Drawing.Size(80, 22);
            this.txtMCmAValue.TabIndex = 11;
            this.ttpConfig.SetToolTip(this.txtMCmAValue, "Fixed mA value; 0 returns the output to auto");
            this.txtMCmAValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCmAValue_KeyPress);
            this.txtMCmAValue.Leave += new System.EventHandler(this.txtMCmAValue_Leave);
            // 
            // butMCAutoAll
            // 
            this.butMCAutoAll.Location = new System.Drawing.Point(15, 212);
            this.butMCAutoAll.Name = "butMCAutoAll";
            this.butMCAutoAll.Size = new System.Drawing.Size(100, 28);
            this.butMCAutoAll.TabIndex = 12;
            this.butMCAutoAll.Text = "all auto";
            this.butMCAutoAll.UseVisualStyleBackColor = true;
            this.butMCAutoAll.Click += new System.EventHandler(this.butMCAutoAll_Click);
            // 
            // butMCApply
            // 
            this.butMCApply.Location = new System.Drawing.Point(250, 212);
            this.butMCApply.Name = "butMCApply";
            this.butMCApply.Size = new System.Drawing.Size(95, 28);
            this.butMCApply.TabIndex = 13;
            this.butMCApply.Text = "apply";
            this.butMCApply.UseVisualStyleBackColor = true;
            this.butMCApply.Click += new System.EventHandler(this.butMCApply_Click);
            // 
            // butMCClose
            // 
            this.butMCClose.Location = new System.Drawing.Point(355, 212);
            this.butMCClose.Name = "butMCClose";
            this.butMCClose.Size = new System.Drawing.Size(95, 28);
            this.butMCClose.TabIndex = 14;
            this.butMCClose.Text = "close";
            this.butMCClose.UseVisualStyleBackColor = true;
            this.butMCClose.Click += new System.EventHandler(this.butMCClose_Click);
            // 
            // panRelayInfo
            // 
            this.panRelayInfo.Controls.Add(this.lblRunTimeR1);
            this.panRelayInfo.Controls.Add(this.lblCyclesR1);
            this.panRelayInfo.Controls.Add(this.lblRunTimeR2);
            this.panRelayInfo.Controls.Add(this.lblCyclesR2);
            this.panRelayInfo.Controls.Add(this.picClearR1);
            this.panRelayInfo.Controls.Add(this.butCloseRelayInfo);
            this.panRelayInfo.BackColor = System.Drawing.SystemColors.Control;
            this.panRelayInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRelayInfo.Location = new System.Drawing.Point(375, 120);
            this.panRelayInfo.Name = "panRelayInfo";
            this.panRelayInfo.Size = new System.Drawing.Size(300, 170);
            this.panRelayInfo.TabIndex = 1;
            this.panRelayInfo.Visible = false;
            // 
            // lblRunTimeR1
            // 
            this.lblRunTimeR1.AutoSize = true;
            this.lblRunTimeR1.Location = new System.Drawing.Point(20, 20);
            this.lblRunTimeR1.Name = "lblRunTimeR1";
            this.lblRunTimeR1.Size = new System.Drawing.Size(11, 16);
            this.lblRunTimeR1.TabIndex = 0;
            this.lblRunTimeR1.Text = "-";
            this.ttpConfig.SetToolTip(this.lblRunTimeR1, "Relay 1 run time (hours)");
            // 
            // lblCyclesR1
            // 
            this.lblCyclesR1.AutoSize = true;
            this.lblCyclesR1.Location = new System.Drawing.Point(160, 20);
            this.lblCyclesR1.Name = "lblCyclesR1";
            this.lblCyclesR1.Size = new System.Drawing.Size(11, 16);
            this.lblCyclesR1.TabIndex = 1;
            this.lblCyclesR1.Text = "-";
            this.ttpConfig.SetToolTip(this.lblCyclesR1, "Relay 1 cycles");
            // 
            // lblRunTimeR2
            // 
            this.lblRunTimeR2.AutoSize = true;
            this.lblRunTimeR2.Location = new System.Drawing.Point(20, 50);
            this.lblRunTimeR2.Name = "lblRunTimeR2";
            this.lblRunTimeR2.Size = new System.Drawing.Size(11, 16);
            this.lblRunTimeR2.TabIndex = 2;
            this.lblRunTimeR2.Text = "-";
            this.ttpConfig.SetToolTip(this.lblRunTimeR2, "Relay 2 run time (hours)");
            // 
            // lblCyclesR2
            // 
            this.lblCyclesR2.AutoSize = true;
            this.lblCyclesR2.Location = new System.Drawing.Point(160, 50);
            this.lblCyclesR2.Name = "lblCyclesR2";
            this.lblCyclesR2.Size = new System.Drawing.Size(11, 16);
            this.lblCyclesR2.TabIndex = 3;
            this.lblCyclesR2.Text = "-";
            this.ttpConfig.SetToolTip(this.lblCyclesR2, "Relay 2 cycles");
            // 
            // picClearR1
            // 
            this.picClearR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picClearR1.Location = new System.Drawing.Point(20, 85);
            this.picClearR1.Name = "picClearR1";
            this.picClearR1.Size = new System.Drawing.Size(90, 56);
            this.picClearR1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picClearR1.TabIndex = 4;
            this.picClearR1.TabStop = false;
            this.ttpConfig.SetToolTip(this.picClearR1, "Clear the relay run times and cycle counts");
            this.picClearR1.Click += new System.EventHandler(this.picClearR1_Click);
            this.picClearR1.MouseEnter += new System.EventHandler(this.picClearR1_MouseEnter);
            this.picClearR1.MouseLeave += new System.EventHandler(this.picClearR1_MouseLeave);
            // 
            // butCloseRelayInfo
            // 
            this.butCloseRelayInfo.Location = new System.Drawing.Point(190, 125);
            this.butCloseRelayInfo.Name = "butCloseRelayInfo";
            this.butCloseRelayInfo.Size = new System.Drawing.Size(95, 28);
            this.butCloseRelayInfo.TabIndex = 5;
            this.butCloseRelayInfo.Text = "close";
            this.butCloseRelayInfo.UseVisualStyleBackColor = true;
            this.butCloseRelayInfo.Click += new System.EventHandler(this.butCloseRelayInfo_Click);
            // 
            // panMainReset
            // 
            this.panMainReset.Controls.Add(this.chkResetTotal);
            this.panMainReset.Controls.Add(this.chkResetGT);
            this.panMainReset.Controls.Add(this.chkResetMax);
            this.panMainReset.Controls.Add(this.chkResetMin);
            this.panMainReset.Controls.Add(this.butResetClose);
            this.panMainReset.BackColor = System.Drawing.SystemColors.Control;
            this.panMainReset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMainReset.Location = new System.Drawing.Point(375, 120);
            this.panMainReset.Name = "panMainReset";
            this.panMainReset.Size = new System.Drawing.Size(270, 180);
            this.panMainReset.TabIndex = 2;
            this.panMainReset.Visible = false;
            // 
            // chkResetTotal
            // 
            this.chkResetTotal.AutoSize = true;
            this.chkResetTotal.Location = new System.Drawing.Point(15, 15);
            this.chkResetTotal.Name = "chkResetTotal";
            this.chkResetTotal.Size = new System.Drawing.Size(150, 20);
            this.chkResetTotal.TabIndex = 0;
            this.chkResetTotal.Text = "total reset button";
            this.chkResetTotal.Click += new System.EventHandler(this.chkResetTotal_Click);
            // 
            // chkResetGT
            // 
            this.chkResetGT.AutoSize = true;
            this.chkResetGT.Location = new System.Drawing.Point(15, 45);
            this.chkResetGT.Name = "chkResetGT";
            this.chkResetGT.Size = new System.Drawing.Size(192, 20);
            this.chkResetGT.TabIndex = 1;
            this.chkResetGT.Text = "grand total reset button";
            this.chkResetGT.Click += new System.EventHandler(this.chkResetGT_Click);
            // 
            // chkResetMax
            // 
            this.chkResetMax.AutoSize = true;
            this.chkResetMax.Location = new System.Drawing.Point(15, 75);
            this.chkResetMax.Name = "chkResetMax";
            this.chkResetMax.Size = new System.Drawing.Size(136, 20);
            this.chkResetMax.TabIndex = 2;
            this.chkResetMax.Text = "max reset button";
            this.chkResetMax.Click += new System.EventHandler(this.chkResetMax_Click);
            // 
            // chkResetMin
            // 
            this.chkResetMin.AutoSize = true;
            this.chkResetMin.Location = new System.Drawing.Point(15, 105);
            this.chkResetMin.Name = "chkResetMin";
            this.chkResetMin.Size = new System.Drawing.Size(136, 20);
            this.chkResetMin.TabIndex = 3;
            this.chkResetMin.Text = "min reset button";
            this.chkResetMin.Click += new System.EventHandler(this.chkResetMin_Click);
            // 
            // butResetClose
            // 
            this.butResetClose.Location = new System.Drawing.Point(160, 140);
            this.butResetClose.Name = "butResetClose";
            this.butResetClose.Size = new System.Drawing.Size(95, 28);
            this.butResetClose.TabIndex = 4;
            this.butResetClose.Text = "close";
            this.butResetClose.UseVisualStyleBackColor = true;
            this.butResetClose.Click += new System.EventHandler(this.butResetClose_Click);
            // 
            // panReadingLabelEdit
            // 
            this.panReadingLabelEdit.Controls.Add(this.label181);
            this.panReadingLabelEdit.Controls.Add(this.label43);
            this.panReadingLabelEdit.Controls.Add(this.lblLabel2);
            this.panReadingLabelEdit.Controls.Add(this.lblLabel3);
            this.panReadingLabelEdit.Controls.Add(this.lblLabel4);
            this.panReadingLabelEdit.Controls.Add(this.label186);
            this.panReadingLabelEdit.Controls.Add(this.label13);
            this.panReadingLabelEdit.Controls.Add(this.lblKFactLabel);
            this.panReadingLabelEdit.Controls.Add(this.butSaveEdit);
            this.panReadingLabelEdit.Controls.Add(this.butCancelEdit);
            this.panReadingLabelEdit.BackColor = System.Drawing.SystemColors.Control;
            this.panReadingLabelEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panReadingLabelEdit.Enabled = false;
            this.panReadingLabelEdit.Location = new System.Drawing.Point(337, 125);
            this.panReadingLabelEdit.Name = "panReadingLabelEdit";
            this.panReadingLabelEdit.Size = new System.Drawing.Size(270, 265);
            this.panReadingLabelEdit.TabIndex = 3;
            this.panReadingLabelEdit.Visible = false;
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label181.Location = new System.Drawing.Point(10, 12);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(111, 16);
            this.label181.TabIndex = 0;
            this.label181.Text = "reading labels";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 48);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 16);
            this.label43.TabIndex = 1;
            this.label43.Text = "heading";
            // 
            // lblLabel2
            // 
            this.lblLabel2.AutoSize = true;
            this.lblLabel2.Location = new System.Drawing.Point(10, 73);
            this.lblLabel2.Name = "lblLabel2";
            this.lblLabel2.Size = new System.Drawing.Size(67, 16);
            this.lblLabel2.TabIndex = 2;
            this.lblLabel2.Text = "PV1 label";
            // 
            // lblLabel3
            // 
            this.lblLabel3.AutoSize = true;
            this.lblLabel3.Location = new System.Drawing.Point(10, 98);
            this.lblLabel3.Name = "lblLabel3";
            this.lblLabel3.Size = new System.Drawing.Size(67, 16);
            this.lblLabel3.TabIndex = 3;
            this.lblLabel3.Text = "PV2 label";
            // 
            // lblLabel4
            // 
            this.lblLabel4.AutoSize = true;
            this.lblLabel4.Location = new System.Drawing.Point(10, 123);
            this.lblLabel4.Name = "lblLabel4";
            this.lblLabel4.Size = new System.Drawing.Size(81, 16);
            this.lblLabel4.TabIndex = 4;
            this.lblLabel4.Text = "PV1 percent";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(10, 148);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(67, 16);
            this.label186.TabIndex = 5;
            this.label186.Text = "max label";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 173);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 16);
            this.label13.TabIndex = 6;
            this.label13.Text = "min label";
            // 
            // lblKFactLabel
            // 
            this.lblKFactLabel.AutoSize = true;
            this.lblKFactLabel.Location = new System.Drawing.Point(10, 198);
            this.lblKFactLabel.Name = "lblKFactLabel";
            this.lblKFactLabel.Size = new System.Drawing.Size(102, 16);
            this.lblKFactLabel.TabIndex = 7;
            this.lblKFactLabel.Text = "k-factor label";
            this.lblKFactLabel.Visible = false;
            // 
            // butSaveEdit
            // 
            this.butSaveEdit.Location = new System.Drawing.Point(40, 228);
            this.butSaveEdit.Name = "butSaveEdit";
            this.butSaveEdit.Size = new System.Drawing.Size(90, 28);
            this.butSaveEdit.TabIndex = 8;
            this.butSaveEdit.Text = "save";
            this.butSaveEdit.UseVisualStyleBackColor = true;
            this.butSaveEdit.Click += new System.EventHandler(this.butSaveEdit_Click);
            // 
            // butCancelEdit
            // 
            this.butCancelEdit.Location = new System.Drawing.Point(140, 228);
            this.butCancelEdit.Name = "butCancelEdit";
            this.butCancelEdit.Size = new System.Drawing.Size(90, 28);
            this.butCancelEdit.TabIndex = 9;
            this.butCancelEdit.Text = "cancel";
            this.butCancelEdit.UseVisualStyleBackColor = true;
            this.butCancelEdit.Click += new System.EventHandler(this.butCancelEdit_Click);
            // 
            // panPCLogSetup
            // 
            this.panPCLogSetup.Controls.Add(this.label224);
            this.panPCLogSetup.Controls.Add(this.panPCLogFields);
            this.panPCLogSetup.Controls.Add(this.butStartLog);
            this.panPCLogSetup.Controls.Add(this.butStopLog);
            this.panPCLogSetup.Controls.Add(this.butLogSetSave);
            this.panPCLogSetup.Controls.Add(this.butLogSetCancel);
            this.panPCLogSetup.BackColor = System.Drawing.SystemColors.Control;
            this.panPCLogSetup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPCLogSetup.Location = new System.Drawing.Point(337, 125);
            this.panPCLogSetup.Name = "panPCLogSetup";
            this.panPCLogSetup.Size = new System.Drawing.Size(430, 320);
            this.panPCLogSetup.TabIndex = 4;
            this.panPCLogSetup.Visible = false;
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label224.Location = new System.Drawing.Point(10, 10);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(88, 16);
            this.label224.TabIndex = 0;
            this.label224.Text = "PC data log";
            // 
            // panPCLogFields
            // 
            this.panPCLogFields.Controls.Add(this.chkLogRate);
            this.panPCLogFields.Controls.Add(this.chkLogTotal);
            this.panPCLogFields.Controls.Add(this.chkLogGTotal);
            this.panPCLogFields.Controls.Add(this.chkLogMaxMin);
            this.panPCLogFields.Controls.Add(this.chkLogOCRLState);
            this.panPCLogFields.Controls.Add(this.chkLogRLRunTime);
            this.panPCLogFields.Controls.Add(this.label226);
            this.panPCLogFields.Controls.Add(this.dtpPCLogInterval);
            this.panPCLogFields.Controls.Add(this.label225);
            this.panPCLogFields.Controls.Add(this.txtPCLogFileName);
            this.panPCLogFields.Controls.Add(this.butSaveAs);
            this.panPCLogFields.Location = new System.Drawing.Point(5, 35);
            this.panPCLogFields.Name = "panPCLogFields";
            this.panPCLogFields.Size = new System.Drawing.Size(418, 235);
            this.panPCLogFields.TabIndex = 1;
            // 
            // chkLogRate
            // 
            this.chkLogRate.AutoSize = true;
            this.chkLogRate.Location = new System.Drawing.Point(10, 5);
            this.chkLogRate.Name = "chkLogRate";
            this.chkLogRate.Size = new System.Drawing.Size(52, 20);
            this.chkLogRate.TabIndex = 0;
            this.chkLogRate.Text = "rate";
            // 
            // chkLogTotal
            // 
            this.chkLogTotal.AutoSize = true;
            this.chkLogTotal.Location = new System.Drawing.Point(10, 30);
            this.chkLogTotal.Name = "chkLogTotal";
            this.chkLogTotal.Size = new System.Drawing.Size(59, 20);
            this.chkLogTotal.TabIndex = 1;
            this.chkLogTotal.Text = "total";
            // 
            // chkLogGTotal
            // 
            this.chkLogGTotal.AutoSize = true;
            this.chkLogGTotal.Location = new System.Drawing.Point(10, 55);
            this.chkLogGTotal.Name = "chkLogGTotal";
            this.chkLogGTotal.Size = new System.Drawing.Size(101, 20);
            this.chkLogGTotal.TabIndex = 2;
            this.chkLogGTotal.Text = "grand total";
            // 
            // chkLogMaxMin
            // 
            this.chkLogMaxMin.AutoSize = true;
            this.chkLogMaxMin.Location = new System.Drawing.Point(200, 5);
            this.chkLogMaxMin.Name = "chkLogMaxMin";
            this.chkLogMaxMin.Size = new System.Drawing.Size(87, 20);
            this.chkLogMaxMin.TabIndex = 3;
            this.chkLogMaxMin.Text = "max / min";
            // 
            // chkLogOCRLState
            // 
            this.chkLogOCRLState.AutoSize = true;
            this.chkLogOCRLState.Location = new System.Drawing.Point(200, 30);
            this.chkLogOCRLState.Name = "chkLogOCRLState";
            this.chkLogOCRLState.Size = new System.Drawing.Size(164, 20);
            this.chkLogOCRLState.TabIndex = 4;
            this.chkLogOCRLState.Text = "output / relay state";
            // 
            // chkLogRLRunTime
            // 
            this.chkLogRLRunTime.AutoSize = true;
            this.chkLogRLRunTime.Location = new System.Drawing.Point(200, 55);
            this.chkLogRLRunTime.Name = "chkLogRLRunTime";
            this.chkLogRLRunTime.Size = new System.Drawing.Size(122, 20);
            this.chkLogRLRunTime.TabIndex = 5;
            this.chkLogRLRunTime.Text = "relay run time";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(10, 97);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(165, 16);
            this.label226.TabIndex = 6;
            this.label226.Text = "log interval (hh:mm:ss)";
            // 
            // dtpPCLogInterval
            // 
            this.dtpPCLogInterval.CustomFormat = "HH:mm:ss";
            this.dtpPCLogInterval.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPCLogInterval.Location = new System.Drawing.Point(200, 94);
            this.dtpPCLogInterval.Name = "dtpPCLogInterval";
            this.dtpPCLogInterval.ShowUpDown = true;
            this.dtpPCLogInterval.Size = new System.Drawing.Size(110, 22);
            this.dtpPCLogInterval.TabIndex = 7;
            this.dtpPCLogInterval.ValueChanged += new System.EventHandler(this.dtpPCLogInterval_ValueChanged);
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Location = new System.Drawing.Point(10, 135);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(60, 16);
            this.label225.TabIndex = 8;
            this.label225.Text = "log file";
            // 
            // txtPCLogFileName
            // 
            this.txtPCLogFileName.Location = new System.Drawing.Point(10, 155);
            this.txtPCLogFileName.Name = "txtPCLogFileName";
            this.txtPCLogFileName.ReadOnly = true;
            this.txtPCLogFileName.Size = new System.Drawing.Size(395, 22);
            this.txtPCLogFileName.TabIndex = 9;
            // 
            // butSaveAs
            // 
            this.butSaveAs.Location = new System.Drawing.Point(310, 190);
            this.butSaveAs.Name = "butSaveAs";
            this.butSaveAs.Size = new System.Drawing.Size(95, 28);
            this.butSaveAs.TabIndex = 10;
            this.butSaveAs.Text = "browse...";
            this.butSaveAs.UseVisualStyleBackColor = true;
            this.butSaveAs.Click += new System.EventHandler(this.butSaveAs_Click);
            // 
            // butStartLog
            // 
            this.butStartLog.Location = new System.Drawing.Point(10, 280);
            this.butStartLog.Name = "butStartLog";
            this.butStartLog.Size = new System.Drawing.Size(95, 28);
            this.butStartLog.TabIndex = 2;
            this.butStartLog.Text = "start";
            this.butStartLog.UseVisualStyleBackColor = true;
            this.butStartLog.Click += new System.EventHandler(this.butStartLog_Click);
            // 
            // butStopLog
            // 
            this.butStopLog.Location = new System.Drawing.Point(110, 280);
            this.butStopLog.Name = "butStopLog";
            this.butStopLog.Size = new System.Drawing.Size(95, 28);
            this.butStopLog.TabIndex = 3;
            this.butStopLog.Text = "stop";
            this.butStopLog.UseVisualStyleBackColor = true;
            this.butStopLog.Click += new System.EventHandler(this.butStopLog_Click);
            // 
            // butLogSetSave
            // 
            this.butLogSetSave.Location = new System.Drawing.Point(220, 280);
            this.butLogSetSave.Name = "butLogSetSave";
            this.butLogSetSave.Size = new System.Drawing.Size(95, 28);
            this.butLogSetSave.TabIndex = 4;
            this.butLogSetSave.Text = "save";
            this.butLogSetSave.UseVisualStyleBackColor = true;
            this.butLogSetSave.Click += new System.EventHandler(this.butLogSetSave_Click);
            // 
            // butLogSetCancel
            // 
            this.butLogSetCancel.Location = new System.Drawing.Point(325, 280);
            this.butLogSetCancel.Name = "butLogSetCancel";
            this.butLogSetCancel.Size = new System.Drawing.Size(95, 28);
            this.butLogSetCancel.TabIndex = 5;
            this.butLogSetCancel.Text = "cancel";
            this.butLogSetCancel.UseVisualStyleBackColor = true;
            this.butLogSetCancel.Click += new System.EventHandler(this.butLogSetCancel_Click);
            // 
            // panReadings
            // 
            this.panReadings.Location = new System.Drawing.Point(15, 15);
            this.panReadings.Name = "panReadings";
            this.panReadings.Size = new System.Drawing.Size(400, 185);
            this.panReadings.TabIndex = 5;
            // 
            // picMainEdit
            // 
            this.picMainEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMainEdit.Location = new System.Drawing.Point(425, 15);
            this.picMainEdit.Name = "picMainEdit";
            this.picMainEdit.Size = new System.Drawing.Size(90, 56);
            this.picMainEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMainEdit.TabIndex = 6;
            this.picMainEdit.TabStop = false;
            this.ttpConfig.SetToolTip(this.picMainEdit, "Edit the reading labels");
            this.picMainEdit.Click += new System.EventHandler(this.picMainEdit_Click);
            this.picMainEdit.MouseEnter += new System.EventHandler(this.picMainEdit_MouseEnter);
            this.picMainEdit.MouseLeave += new System.EventHandler(this.picMainEdit_MouseLeave);
            // 
            // panTotalResetBut
            // 
            this.panTotalResetBut.Controls.Add(this.picResetTotal);
            this.panTotalResetBut.Controls.Add(this.picResetGTotal);
            this.panTotalResetBut.Location = new System.Drawing.Point(15, 210);
            this.panTotalResetBut.Name = "panTotalResetBut";
            this.panTotalResetBut.Size = new System.Drawing.Size(190, 56);
            this.panTotalResetBut.TabIndex = 7;
            // 
            // picResetTotal
            // 
            this.picResetTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picResetTotal.Location = new System.Drawing.Point(0, 0);
            this.picResetTotal.Name = "picResetTotal";
            this.picResetTotal.Size = new System.Drawing.Size(90, 56);
            this.picResetTotal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picResetTotal.TabIndex = 0;
            this.picResetTotal.TabStop = false;
            this.ttpConfig.SetToolTip(this.picResetTotal, "Reset the total");
            this.picResetTotal.Click += new System.EventHandler(this.picResetTotal_Click);
            this.picResetTotal.MouseEnter += new System.EventHandler(this.picResetTotal_MouseEnter);
            this.picResetTotal.MouseLeave += new System.EventHandler(this.picResetTotal_MouseLeave);
            // 
            // picResetGTotal
            // 
            this.picResetGTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picResetGTotal.Location = new System.Drawing.Point(100, 0);
            this.picResetGTotal.Name = "picResetGTotal";
            this.picResetGTotal.Size = new System.Drawing.Size(90, 56);
            this.picResetGTotal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picResetGTotal.TabIndex = 1;
            this.picResetGTotal.TabStop = false;
            this.ttpConfig.SetToolTip(this.picResetGTotal, "Reset the grand total");
            this.picResetGTotal.Click += new System.EventHandler(this.picResetGTotal_Click);
            this.picResetGTotal.MouseEnter += new System.EventHandler(this.picResetGTotal_MouseEnter);
            this.picResetGTotal.MouseLeave += new System.EventHandler(this.picResetGTotal_MouseLeave);
            // 
            // picResetMax
            // 
            this.picResetMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picResetMax.Location = new System.Drawing.Point(215, 210);
            this.picResetMax.Name = "picResetMax";
            this.picResetMax.Size = new System.Drawing.Size(90, 56);
            this.picResetMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picResetMax.TabIndex = 8;
            this.picResetMax.TabStop = false;
            this.ttpConfig.SetToolTip(this.picResetMax, "Reset the maximum");
            this.picResetMax.Click += new System.EventHandler(this.picResetMax_Click);
            this.picResetMax.MouseEnter += new System.EventHandler(this.picResetMax_MouseEnter);
            this.picResetMax.MouseLeave += new System.EventHandler(this.picResetMax_MouseLeave);
            // 
            // picResetMin
            // 
            this.picResetMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picResetMin.Location = new System.Drawing.Point(315, 210);
            this.picResetMin.Name = "picResetMin";
            this.picResetMin.Size = new System.Drawing.Size(90, 56);
            this.picResetMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picResetMin.TabIndex = 9;
            this.picResetMin.TabStop = false;
            this.ttpConfig.SetToolTip(this.picResetMin, "Reset the minimum");
            this.picResetMin.MouseEnter += new System.EventHandler(this.picResetMin_MouseEnter);
            this.picResetMin.MouseLeave += new System.EventHandler(this.picResetMin_MouseLeave);
            this.picResetMin.Click += new System.EventHandler(this.picResetMin_Click);
            // 
            // picMainReset
            // 
            this.picMainReset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMainReset.Location = new System.Drawing.Point(425, 210);
            this.picMainReset.Name = "picMainReset";
            this.picMainReset.Size = new System.Drawing.Size(90, 56);
            this.picMainReset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMainReset.TabIndex = 10;
            this.picMainReset.TabStop = false;
            this.ttpConfig.SetToolTip(this.picMainReset, "Choose which reset buttons are enabled");
            this.picMainReset.Click += new System.EventHandler(this.picMainReset_Click);
            this.picMainReset.MouseEnter += new System.EventHandler(this.picMainReset_MouseEnter);
            this.picMainReset.MouseLeave += new System.EventHandler(this.picMainReset_MouseLeave);
            // 
            // picPwrStat
            // 
            this.picPwrStat.Location = new System.Drawing.Point(15, 285);
            this.picPwrStat.Name = "picPwrStat";
            this.picPwrStat.Size = new System.Drawing.Size(24, 24);
            this.picPwrStat.TabIndex = 11;
            this.picPwrStat.TabStop = false;
            this.ttpConfig.SetToolTip(this.picPwrStat, "Power");
            // 
            // lblPwrStat
            // 
            this.lblPwrStat.AutoSize = true;
            this.lblPwrStat.Location = new System.Drawing.Point(43, 289);
            this.lblPwrStat.Name = "lblPwrStat";
            this.lblPwrStat.Size = new System.Drawing.Size(39, 16);
            this.lblPwrStat.TabIndex = 12;
            this.lblPwrStat.Text = "power";
            // 
            // picPulseStat
            // 
            this.picPulseStat.Location = new System.Drawing.Point(135, 285);
            this.picPulseStat.Name = "picPulseStat";
            this.picPulseStat.Size = new System.Drawing.Size(24, 24);
            this.picPulseStat.TabIndex = 13;
            this.picPulseStat.TabStop = false;
            this.ttpConfig.SetToolTip(this.picPulseStat, "Pulse input");
            // 
            // lblPulseStat
            // 
            this.lblPulseStat.AutoSize = true;
            this.lblPulseStat.Location = new System.Drawing.Point(163, 289);
            this.lblPulseStat.Name = "lblPulseStat";
            this.lblPulseStat.Size = new System.Drawing.Size(39, 16);
            this.lblPulseStat.TabIndex = 14;
            this.lblPulseStat.Text = "pulse";
            // 
            // picClockStat
            // 
            this.picClockStat.Location = new System.Drawing.Point(255, 285);
            this.picClockStat.Name = "picClockStat";
            this.picClockStat.Size = new System.Drawing.Size(24, 24);
            this.picClockStat.TabIndex = 15;
            this.picClockStat.TabStop = false;
            this.ttpConfig.SetToolTip(this.picClockStat, "Meter clock");
            // 
            // picLogStat
            // 
            this.picLogStat.Location = new System.Drawing.Point(375, 285);
            this.picLogStat.Name = "picLogStat";
            this.picLogStat.Size = new System.Drawing.Size(24, 24);
            this.picLogStat.TabIndex = 16;
            this.picLogStat.TabStop = false;
            this.ttpConfig.SetToolTip(this.picLogStat, "Meter data log");
            // 
            // lblLogStat
            // 
            this.lblLogStat.AutoSize = true;
            this.lblLogStat.Location = new System.Drawing.Point(403, 289);
            this.lblLogStat.Name = "lblLogStat";
            this.lblLogStat.Size = new System.Drawing.Size(25, 16);
            this.lblLogStat.TabIndex = 17;
            this.lblLogStat.Text = "log";
            // 
            // lblModelNumber
            // 
            this.lblModelNumber.AutoSize = true;
            this.lblModelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.lblModelNumber.Location = new System.Drawing.Point(15, 325);
            this.lblModelNumber.Name = "lblModelNumber";
            this.lblModelNumber.Size = new System.Drawing.Size(11, 16);
            this.lblModelNumber.TabIndex = 18;
            this.lblModelNumber.Text = "-";
            this.ttpConfig.SetToolTip(this.lblModelNumber, "Meter model");
            // 
            // lblTimeIn
            // 
            this.lblTimeIn.AutoSize = true;
            this.lblTimeIn.Location = new System.Drawing.Point(15, 350);
            this.lblTimeIn.Name = "lblTimeIn";
            this.lblTimeIn.Size = new System.Drawing.Size(11, 16);
            this.lblTimeIn.TabIndex = 19;
            this.lblTimeIn.Text = "-";
            this.ttpConfig.SetToolTip(this.lblTimeIn, "Meter date and time");
            // 
            // lblPasswordState
            // 
            this.lblPasswordState.AutoSize = true;
            this.lblPasswordState.Location = new System.Drawing.Point(15, 375);
            this.lblPasswordState.Name = "lblPasswordState";
            this.lblPasswordState.Size = new System.Drawing.Size(11, 16);
            this.lblPasswordState.TabIndex = 20;
            this.lblPasswordState.Text = "-";
            this.ttpConfig.SetToolTip(this.lblPasswordState, "Main password state");
            // 
            // lblMAIn
            // 
            this.lblMAIn.AutoSize = true;
            this.lblMAIn.Location = new System.Drawing.Point(15, 400);
            this.lblMAIn.Name = "lblMAIn";
            this.lblMAIn.Size = new System.Drawing.Size(11, 16);
            this.lblMAIn.TabIndex = 21;
            this.lblMAIn.Text = "-";
            this.ttpConfig.SetToolTip(this.lblMAIn, "Input signal");
            // 
            // lblMAOut
            // 
            this.lblMAOut.AutoSize = true;
            this.lblMAOut.Location = new System.Drawing.Point(215, 400);
            this.lblMAOut.Name = "lblMAOut";
            this.lblMAOut.Size = new System.Drawing.Size(11, 16);
            this.lblMAOut.TabIndex = 22;
            this.lblMAOut.Text = "-";
            this.ttpConfig.SetToolTip(this.lblMAOut, "4-20 mA output");
            // 
            // lblOpenCollect_1
            // 
            this.lblOpenCollect_1.AutoSize = true;
            this.lblOpenCollect_1.Location = new System.Drawing.Point(15, 430);
            this.lblOpenCollect_1.Name = "lblOpenCollect_1";
            this.lblOpenCollect_1.Size = new System.Drawing.Size(11, 16);
            this.lblOpenCollect_1.TabIndex = 23;
            this.lblOpenCollect_1.Text = "-";
            this.ttpConfig.SetToolTip(this.lblOpenCollect_1, "Open collector output 1");
            // 
            // lblOpenCollect_2
            // 
            this.lblOpenCollect_2.AutoSize = true;
            this.lblOpenCollect_2.Location = new System.Drawing.Point(135, 430);
            this.lblOpenCollect_2.Name = "lblOpenCollect_2";
            this.lblOpenCollect_2.Size = new System.Drawing.Size(11, 16);
            this.lblOpenCollect_2.TabIndex = 24;
            this.lblOpenCollect_2.Text = "-";
            this.ttpConfig.SetToolTip(this.lblOpenCollect_2, "Open collector output 2");
            // 
            // lblRelay_1
            // 
            this.lblRelay_1.AutoSize = true;
            this.lblRelay_1.Location = new System.Drawing.Point(255, 430);
            this.lblRelay_1.Name = "lblRelay_1";
            this.lblRelay_1.Size = new System.Drawing.Size(11, 16);
            this.lblRelay_1.TabIndex = 25;
            this.lblRelay_1.Text = "-";
            this.ttpConfig.SetToolTip(this.lblRelay_1, "Relay 1");
            // 
            // lblRelay_2
            // 
            this.lblRelay_2.AutoSize = true;
            this.lblRelay_2.Location = new System.Drawing.Point(375, 430);
            this.lblRelay_2.Name = "lblRelay_2";
            this.lblRelay_2.Size = new System.Drawing.Size(11, 16);
            this.lblRelay_2.TabIndex = 26;
            this.lblRelay_2.Text = "-";
            this.ttpConfig.SetToolTip(this.lblRelay_2, "Relay 2");
            // 
            // picReadMeter
            // 
            this.picReadMeter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picReadMeter.Location = new System.Drawing.Point(15, 470);
            this.picReadMeter.Name = "picReadMeter";
            this.picReadMeter.Size = new System.Drawing.Size(90, 56);
            this.picReadMeter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picReadMeter.TabIndex = 27;
            this.picReadMeter.TabStop = false;
            this.ttpConfig.SetToolTip(this.picReadMeter, "Read the meter configuration");
            this.picReadMeter.Click += new System.EventHandler(this.picReadMeter_Click);
            this.picReadMeter.MouseEnter += new System.EventHandler(this.picReadMeter_MouseEnter);
            this.picReadMeter.MouseLeave += new System.EventHandler(this.picReadMeter_MouseLeave);
            // 
            // picRelayInfo
            // 
            this.picRelayInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRelayInfo.Location = new System.Drawing.Point(115, 470);
            this.picRelayInfo.Name = "picRelayInfo";
            this.picRelayInfo.Size = new System.Drawing.Size(90, 56);
            this.picRelayInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRelayInfo.TabIndex = 28;
            this.picRelayInfo.TabStop = false;
            this.ttpConfig.SetToolTip(this.picRelayInfo, "Relay run times and cycle counts");
            this.picRelayInfo.Click += new System.EventHandler(this.picRelayInfo_Click);
            this.picRelayInfo.MouseEnter += new System.EventHandler(this.picRelayInfo_MouseEnter);
            this.picRelayInfo.MouseLeave += new System.EventHandler(this.picRelayInfo_MouseLeave);
            // 
            // picManCtrl
            // 
            this.picManCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picManCtrl.Location = new System.Drawing.Point(215, 470);
            this.picManCtrl.Name = "picManCtrl";
            this.picManCtrl.Size = new System.Drawing.Size(90, 56);
            this.picManCtrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picManCtrl.TabIndex = 29;
            this.picManCtrl.TabStop = false;
            this.ttpConfig.SetToolTip(this.picManCtrl, "Manual output control");
            this.picManCtrl.MouseEnter += new System.EventHandler(this.picManCtrl_MouseEnter);
            this.picManCtrl.MouseLeave += new System.EventHandler(this.picManCtrl_MouseLeave);
            this.picManCtrl.Click += new System.EventHandler(this.picManCtrl_Click);
            // 
            // picEdit
            // 
            this.picEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picEdit.Location = new System.Drawing.Point(315, 470);
            this.picEdit.Name = "picEdit";
            this.picEdit.Size = new System.Drawing.Size(90, 56);
            this.picEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEdit.TabIndex = 30;
            this.picEdit.TabStop = false;
            this.ttpConfig.SetToolTip(this.picEdit, "Serial communication settings");
            this.picEdit.Click += new System.EventHandler(this.picEdit_Click);
            this.picEdit.MouseEnter += new System.EventHandler(this.picEdit_MouseEnter);
            this.picEdit.MouseLeave += new System.EventHandler(this.picEdit_MouseLeave);
            // 
            // panMainLogState
            // 
            this.panMainLogState.Controls.Add(this.picSetup);
            this.panMainLogState.Controls.Add(this.lblLogMode);
            this.panMainLogState.Location = new System.Drawing.Point(15, 540);
            this.panMainLogState.Name = "panMainLogState";
            this.panMainLogState.Size = new System.Drawing.Size(500, 60);
            this.panMainLogState.TabIndex = 31;
            // 
            // picSetup
            // 
            this.picSetup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSetup.Location = new System.Drawing.Point(0, 2);
            this.picSetup.Name = "picSetup";
            this.picSetup.Size = new System.Drawing.Size(90, 56);
            this.picSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSetup.TabIndex = 0;
            this.picSetup.TabStop = false;
            this.ttpConfig.SetToolTip(this.picSetup, "PC data log setup");
            this.picSetup.Click += new System.EventHandler(this.picSetup_Click);
            this.picSetup.MouseEnter += new System.EventHandler(this.picSetup_MouseEnter);
            this.picSetup.MouseLeave += new System.EventHandler(this.picSetup_MouseLeave);
            // 
            // lblLogMode
            // 
            this.lblLogMode.AutoSize = true;
            this.lblLogMode.Location = new System.Drawing.Point(100, 22);
            this.lblLogMode.Name = "lblLogMode";
            this.lblLogMode.Size = new System.Drawing.Size(60, 16);
            this.lblLogMode.TabIndex = 1;
            this.lblLogMode.Text = "inactive";
            this.ttpConfig.SetToolTip(this.lblLogMode, "PC data log state");
            // 
            // panMeterValues
            // 
            this.panMeterValues.Controls.Add(this.panBarGraph);
            this.panMeterValues.Controls.Add(this.panTopFeet);
            this.panMeterValues.Controls.Add(this.txtTopDisplay);
            this.panMeterValues.Controls.Add(this.txtBottomDisplay);
            this.panMeterValues.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(215)))), ((int)(((byte)(200)))));
            this.panMeterValues.Location = new System.Drawing.Point(662, 198);
            this.panMeterValues.Name = "panMeterValues";
            this.panMeterValues.Size = new System.Drawing.Size(283, 153);
            this.panMeterValues.TabIndex = 32;
            // 
            // panBarGraph
            // 
            this.panBarGraph.Controls.Add(this.lblBGValue);
            this.panBarGraph.Controls.Add(this.panBGMax);
            this.panBarGraph.Location = new System.Drawing.Point(241, 4);
            this.panBarGraph.Name = "panBarGraph";
            this.panBarGraph.Size = new System.Drawing.Size(38, 145);
            this.panBarGraph.TabIndex = 0;
            // 
            // lblBGValue
            // 
            this.lblBGValue.AutoSize = true;
            this.lblBGValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBGValue.Location = new System.Drawing.Point(0, 126);
            this.lblBGValue.Name = "lblBGValue";
            this.lblBGValue.Size = new System.Drawing.Size(18, 16);
            this.lblBGValue.TabIndex = 0;
            this.lblBGValue.Text = "0%";
            // 
            // panBGMax
            // 
            this.panBGMax.Controls.Add(this.panBGValue);
            this.panBGMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panBGMax.Location = new System.Drawing.Point(9, 4);
            this.panBGMax.Name = "panBGMax";
            this.panBGMax.Size = new System.Drawing.Size(20, 118);
            this.panBGMax.TabIndex = 1;
            // 
            // panBGValue
            // 
            this.panBGValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.panBGValue.Location = new System.Drawing.Point(0, 58);
            this.panBGValue.Name = "panBGValue";
            this.panBGValue.Size = new System.Drawing.Size(18, 58);
            this.panBGValue.TabIndex = 0;
            // 
            // panTopFeet
            // 
            this.panTopFeet.Controls.Add(this.txtFeet);
            this.panTopFeet.Controls.Add(this.panDash);
            this.panTopFeet.Controls.Add(this.txtInch);
            this.panTopFeet.Controls.Add(this.lblNumerator);
            this.panTopFeet.Controls.Add(this.lblDenominator);
            this.panTopFeet.Location = new System.Drawing.Point(1, 5);
            this.panTopFeet.Name = "panTopFeet";
            this.panTopFeet.Size = new System.Drawing.Size(236, 80);
            this.panTopFeet.TabIndex = 1;
            this.panTopFeet.Visible = false;
            // 
            // txtFeet
            // 
            this.txtFeet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(215)))), ((int)(((byte)(200)))));
            this.txtFeet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFeet.Location = new System.Drawing.Point(0, 0);
            this.txtFeet.Name = "txtFeet";
            this.txtFeet.ReadOnly = true;
            this.txtFeet.Size = new System.Drawing.Size(100, 22);
            this.txtFeet.TabIndex = 0;
            this.txtFeet.TabStop = false;
            this.txtFeet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panDash
            // 
            this.panDash.BackColor = System.Drawing.Color.Black;
            this.panDash.Location = new System.Drawing.Point(104, 36);
            this.panDash.Name = "panDash";
            this.panDash.Size = new System.Drawing.Size(12, 4);
            this.panDash.TabIndex = 1;
            // 
            // txtInch
            // 
            this.txtInch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(215)))), ((int)(((byte)(200)))));
            this.txtInch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInch.Location = new System.Drawing.Point(120, 0);
            this.txtInch.Name = "txtInch";
            this.txtInch.ReadOnly = true;
            this.txtInch.Size = new System.Drawing.Size(70, 22);
            this.txtInch.TabIndex = 2;
            this.txtInch.TabStop = false;
            this.txtInch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNumerator
            // 
            this.lblNumerator.AutoSize = true;
            this.lblNumerator.Location = new System.Drawing.Point(194, 8);
            this.lblNumerator.Name = "lblNumerator";
            this.lblNumerator.Size = new System.Drawing.Size(11, 16);
            this.lblNumerator.TabIndex = 3;
            this.lblNumerator.Text = "1";
            // 
            // lblDenominator
            // 
            this.lblDenominator.AutoSize = true;
            this.lblDenominator.Location = new System.Drawing.Point(194, 44);
            this.lblDenominator.Name = "lblDenominator";
            this.lblDenominator.Size = new System.Drawing.Size(18, 16);
            this.lblDenominator.TabIndex = 4;
            this.lblDenominator.Text = "16";
            // 
            // txtTopDisplay
            // 
            this.txtTopDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(215)))), ((int)(((byte)(200)))));
            this.txtTopDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTopDisplay.Location = new System.Drawing.Point(4, 5);
            this.txtTopDisplay.Name = "txtTopDisplay";
            this.txtTopDisplay.ReadOnly = true;
            this.txtTopDisplay.Size = new System.Drawing.Size(232, 22);
            this.txtTopDisplay.TabIndex = 2;
            this.txtTopDisplay.TabStop = false;
            this.txtTopDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBottomDisplay
            // 
            this.txtBottomDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(215)))), ((int)(((byte)(200)))));
            this.txtBottomDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBottomDisplay.Location = new System.Drawing.Point(4, 95);
            this.txtBottomDisplay.Name = "txtBottomDisplay";
            this.txtBottomDisplay.ReadOnly = true;
            this.txtBottomDisplay.Size = new System.Drawing.Size(232, 22);
            this.txtBottomDisplay.TabIndex = 3;
            this.txtBottomDisplay.TabStop = false;
            this.txtBottomDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // picMeter
            // 
            this.picMeter.Location = new System.Drawing.Point(550, 130);
            this.picMeter.Name = "picMeter";
            this.picMeter.Size = new System.Drawing.Size(510, 400);
            this.picMeter.TabIndex = 33;
            this.picMeter.TabStop = false;
            // 
            // panKFactScreen
            // 
            this.panKFactScreen.Controls.Add(this.label21);
            this.panKFactScreen.Controls.Add(this.panInput);
            this.panKFactScreen.Controls.Add(this.lblScale);
            this.panKFactScreen.Controls.Add(this.radSelScale);
            this.panKFactScreen.Controls.Add(this.panScale3);
            this.panKFactScreen.Controls.Add(this.lblKFact);
            this.panKFactScreen.Controls.Add(this.radSelKFact);
            this.panKFactScreen.Controls.Add(this.panKFact);
            this.panKFactScreen.Controls.Add(this.lblScale4);
            this.panKFactScreen.Controls.Add(this.radSelScale4);
            this.panKFactScreen.Controls.Add(this.panScale4);
            this.panKFactScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panKFactScreen.Location = new System.Drawing.Point(0, 223);
            this.panKFactScreen.Name = "panKFactScreen";
            this.panKFactScreen.Size = new System.Drawing.Size(1200, 613);
            this.panKFactScreen.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label21.Location = new System.Drawing.Point(10, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(42, 16);
            this.label21.TabIndex = 0;
            this.label21.Text = "input";
            // 
            // panInput
            // 
            this.panInput.Controls.Add(this.label29);
            this.panInput.Controls.Add(this.cboInputType);
            this.panInput.Controls.Add(this.panInputTotal);
            this.panInput.Controls.Add(this.panDualScale);
            this.panInput.Controls.Add(this.panGateSettings);
            this.panInput.Location = new System.Drawing.Point(10, 66);
            this.panInput.Name = "panInput";
            this.panInput.Size = new System.Drawing.Size(262, 360);
            this.panInput.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(74, 16);
            this.label29.TabIndex = 0;
            this.label29.Text = "input type";
            // 
            // cboInputType
            // 
            this.cboInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputType.FormattingEnabled = true;
            this.cboInputType.Items.AddRange(new object[] {
            "4-20 mA"});
            this.cboInputType.Location = new System.Drawing.Point(10, 32);
            this.cboInputType.Name = "cboInputType";
            this.cboInputType.Size = new System.Drawing.Size(235, 24);
            this.cboInputType.TabIndex = 1;
            this.cboInputType.SelectionChangeCommitted += new System.EventHandler(this.cboInputType_SelectionChangeCommitted);
            // 
            // panInputTotal
            // 
            this.panInputTotal.Controls.Add(this.label19);
            this.panInputTotal.Controls.Add(this.radTotalEnable);
            this.panInputTotal.Controls.Add(this.radTotalDisable);
            this.panInputTotal.Location = new System.Drawing.Point(5, 95);
            this.panInputTotal.Name = "panInputTotal";
            this.panInputTotal.Size = new System.Drawing.Size(250, 68);
            this.panInputTotal.TabIndex = 2;
            this.panInputTotal.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "total";
            // 
            // radTotalEnable
            // 
            this.radTotalEnable.AutoSize = true;
            this.radTotalEnable.Location = new System.Drawing.Point(10, 30);
            this.radTotalEnable.Name = "radTotalEnable";
            this.radTotalEnable.Size = new System.Drawing.Size(66, 20);
            this.radTotalEnable.TabIndex = 1;
            this.radTotalEnable.TabStop = true;
            this.radTotalEnable.Text = "enable";
            this.radTotalEnable.Click += new System.EventHandler(this.radTotalEnable_Click);
            // 
            // radTotalDisable
            // 
            this.radTotalDisable.AutoSize = true;
            this.radTotalDisable.Location = new System.Drawing.Point(120, 30);
            this.radTotalDisable.Name = "radTotalDisable";
            this.radTotalDisable.Size = new System.Drawing.Size(73, 20);
            this.radTotalDisable.TabIndex = 2;
            this.radTotalDisable.TabStop = true;
            this.radTotalDisable.Text = "disable";
            this.radTotalDisable.Click += new System.EventHandler(this.radTotalDisable_Click);
            // 
            // panDualScale
            // 
            this.panDualScale.Controls.Add(this.label20);
            this.panDualScale.Controls.Add(this.radDualScaleEnable);
            this.panDualScale.Controls.Add(this.radDualScaleDisable);
            this.panDualScale.Location = new System.Drawing.Point(5, 168);
            this.panDualScale.Name = "panDualScale";
            this.panDualScale.Size = new System.Drawing.Size(250, 68);
            this.panDualScale.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "dual scale";
            // 
            // radDualScaleEnable
            // 
            this.radDualScaleEnable.AutoSize = true;
            this.radDualScaleEnable.Location = new System.Drawing.Point(10, 30);
            this.radDualScaleEnable.Name = "radDualScaleEnable";
            this.radDualScaleEnable.Size = new System.Drawing.Size(66, 20);
            this.radDualScaleEnable.TabIndex = 1;
            this.radDualScaleEnable.TabStop = true;
            this.radDualScaleEnable.Text = "enable";
            this.radDualScaleEnable.Click += new System.EventHandler(this.radDualScaleEnable_Click);
            // 
            // radDualScaleDisable
            // 
            this.radDualScaleDisable.AutoSize = true;
            this.radDualScaleDisable.Location = new System.Drawing.Point(120, 30);
            this.radDualScaleDisable.Name = "radDualScaleDisable";
            this.radDualScaleDisable.Size = new System.Drawing.Size(73, 20);
            this.radDualScaleDisable.TabIndex = 2;
            this.radDualScaleDisable.TabStop = true;
            this.radDualScaleDisable.Text = "disable";
            this.radDualScaleDisable.Click += new System.EventHandler(this.radDualScaleDisable_Click);
            // 
            // panGateSettings
            // 
            this.panGateSettings.Controls.Add(this.label188);
            this.panGateSettings.Controls.Add(this.txtLowGate);
            this.panGateSettings.Controls.Add(this.label212);
            this.panGateSettings.Controls.Add(this.txtHighGate);
            this.panGateSettings.Location = new System.Drawing.Point(5, 240);
            this.panGateSettings.Name = "panGateSettings";
            this.panGateSettings.Size = new System.Drawing.Size(250, 110);
            this.panGateSettings.TabIndex = 4;
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(5, 10);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(60, 16);
            this.label188.TabIndex = 0;
            this.label188.Text = "low gate";
            // 
            // txtLowGate
            // 
            this.txtLowGate.Location = new System.Drawing.Point(120, 7);
            this.txtLowGate.Name = "txtLowGate";
            this.txtLowGate.Size = new System.Drawing.Size(100, 22);
            this.txtLowGate.TabIndex = 1;
            this.txtLowGate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLowGate_KeyPress);
            this.txtLowGate.Leave += new System.EventHandler(this.txtLowGate_Leave);
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(5, 45);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(67, 16);
            this.label212.TabIndex = 2;
            this.label212.Text = "high gate";
            // 
            // txtHighGate
            // 
            this.txtHighGate.Location = new System.Drawing.Point(120, 42);
            this.txtHighGate.Name = "txtHighGate";
            this.txtHighGate.Size = new System.Drawing.Size(100, 22);
            this.txtHighGate.TabIndex = 3;
            this.txtHighGate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHighGate_KeyPress);
            this.txtHighGate.Leave += new System.EventHandler(this.txtHighGate_Leave);
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.lblScale.Location = new System.Drawing.Point(285, 12);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(88, 16);
            this.lblScale.TabIndex = 2;
            this.lblScale.Text = "scale input";
            // 
            // radSelScale
            // 
            this.radSelScale.AutoSize = true;
            this.radSelScale.Location = new System.Drawing.Point(676, 30);
            this.radSelScale.Name = "radSelScale";
            this.radSelScale.Size = new System.Drawing.Size(87, 20);
            this.radSelScale.TabIndex = 3;
            this.radSelScale.TabStop = true;
            this.radSelScale.Text = "use scale";
            this.radSelScale.Click += new System.EventHandler(this.radSelScale_Click);
            // 
            // panScale3
            // 
            this.panScale3.Controls.Add(this.lblScaleFunc);
            this.panScale3.Controls.Add(this.cboScaleFunc);
            this.panScale3.Controls.Add(this.lblUnitsFamily);
            this.panScale3.Controls.Add(this.cboUnitsFamily);
            this.panScale3.Controls.Add(this.lblScaleUnits);
            this.panScale3.Controls.Add(this.cboScaleUnits);
            this.panScale3.Controls.Add(this.lblScaleTB);
            this.panScale3.Controls.Add(this.cboScaleTimeBase);
            this.panScale3.Controls.Add(this.picImport);
            this.panScale3.Controls.Add(this.picExport);
            this.panScale3.Controls.Add(this.panScalePoints);
            this.panScale3.Controls.Add(this.panScaleExpo);
            this.panScale3.Location = new System.Drawing.Point(285, 66);
            this.panScale3.Name = "panScale3";
            this.panScale3.Size = new System.Drawing.Size(500, 537);
            this.panScale3.TabIndex = 4;
            // 
            // lblScaleFunc
            // 
            this.lblScaleFunc.AutoSize = true;
            this.lblScaleFunc.Location = new System.Drawing.Point(14, 47);
            this.lblScaleFunc.Name = "lblScaleFunc";
            this.lblScaleFunc.Size = new System.Drawing.Size(60, 16);
            this.lblScaleFunc.TabIndex = 0;
            this.lblScaleFunc.Text = "function";
            // 
            // cboScaleFunc
            // 
            this.cboScaleFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScaleFunc.FormattingEnabled = true;
            this.cboScaleFunc.Location = new System.Drawing.Point(19, 72);
            this.cboScaleFunc.Name = "cboScaleFunc";
            this.cboScaleFunc.Size = new System.Drawing.Size(150, 24);
            this.cboScaleFunc.TabIndex = 1;
            this.cboScaleFunc.SelectionChangeCommitted += new System.EventHandler(this.cboScaleFunc_SelectionChangeCommitted);
            // 
            // lblUnitsFamily
            // 
            this.lblUnitsFamily.AutoSize = true;
            this.lblUnitsFamily.Location = new System.Drawing.Point(183, 47);
            this.lblUnitsFamily.Name = "lblUnitsFamily";
            this.lblUnitsFamily.Size = new System.Drawing.Size(81, 16);
            this.lblUnitsFamily.TabIndex = 2;
            this.lblUnitsFamily.Text = "unit family";
            // 
            // cboUnitsFamily
            // 
            this.cboUnitsFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitsFamily.FormattingEnabled = true;
            this.cboUnitsFamily.Location = new System.Drawing.Point(187, 72);
            this.cboUnitsFamily.Name = "cboUnitsFamily";
            this.cboUnitsFamily.Size = new System.Drawing.Size(150, 24);
            this.cboUnitsFamily.TabIndex = 3;
            this.cboUnitsFamily.SelectionChangeCommitted += new System.EventHandler(this.cboUnitsFamily_SelectionChangeCommitted);
            // 
            // lblScaleUnits
            // 
            this.lblScaleUnits.AutoSize = true;
            this.lblScaleUnits.Location = new System.Drawing.Point(346, 47);
            this.lblScaleUnits.Name = "lblScaleUnits";
            this.lblScaleUnits.Size = new System.Drawing.Size(74, 16);
            this.lblScaleUnits.TabIndex = 4;
            this.lblScaleUnits.Text = "scale unit";
            // 
            // cboScaleUnits
            // 
            this.cboScaleUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScaleUnits.FormattingEnabled = true;
            this.cboScaleUnits.Location = new System.Drawing.Point(351, 72);
            this.cboScaleUnits.Name = "cboScaleUnits";
            this.cboScaleUnits.Size = new System.Drawing.Size(135, 24);
            this.cboScaleUnits.TabIndex = 5;
            this.cboScaleUnits.SelectionChangeCommitted += new System.EventHandler(this.cboScaleUnits_SelectionChangeCommitted);
            // 
            // lblScaleTB
            // 
            this.lblScaleTB.AutoSize = true;
            this.lblScaleTB.Location = new System.Drawing.Point(14, 110);
            this.lblScaleTB.Name = "lblScaleTB";
            this.lblScaleTB.Size = new System.Drawing.Size(67, 16);
            this.lblScaleTB.TabIndex = 6;
            this.lblScaleTB.Text = "time base";
            // 
            // cboScaleTimeBase
            // 
            this.cboScaleTimeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScaleTimeBase.FormattingEnabled = true;
            this.cboScaleTimeBase.Location = new System.Drawing.Point(19, 135);
            this.cboScaleTimeBase.Name = "cboScaleTimeBase";
            this.cboScaleTimeBase.Size = new System.Drawing.Size(150, 24);
            this.cboScaleTimeBase.TabIndex = 7;
            this.cboScaleTimeBase.SelectionChangeCommitted += new System.EventHandler(this.cboScaleTimeBase_SelectionChangeCommitted);
            // 
            // picImport
            // 
            this.picImport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImport.Location = new System.Drawing.Point(19, 180);
            this.picImport.Name = "picImport";
            this.picImport.Size = new System.Drawing.Size(70, 50);
            this.picImport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImport.TabIndex = 8;
            this.picImport.TabStop = false;
            this.ttpConfig.SetToolTip(this.picImport, "Import the scale from a file");
            this.picImport.Click += new System.EventHandler(this.picImport_Click);
            this.picImport.MouseEnter += new System.EventHandler(this.picImport_MouseEnter);
            this.picImport.MouseLeave += new System.EventHandler(this.picImport_MouseLeave);
            // 
            // picExport
            // 
            this.picExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picExport.Location = new System.Drawing.Point(99, 180);
            this.picExport.Name = "picExport";
            this.picExport.Size = new System.Drawing.Size(70, 50);
            this.picExport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picExport.TabIndex = 9;
            this.picExport.TabStop = false;
            this.ttpConfig.SetToolTip(this.picExport, "Export the scale to a file");
            this.picExport.Click += new System.EventHandler(this.picExport_Click);
            this.picExport.MouseEnter += new System.EventHandler(this.picExport_MouseEnter);
            this.picExport.MouseLeave += new System.EventHandler(this.picExport_MouseLeave);
            // 
            // panScalePoints
            // 
            this.panScalePoints.Controls.Add(this.lblNumPoints);
            this.panScalePoints.Controls.Add(this.cboNumPoints);
            this.panScalePoints.Controls.Add(this.dgvScaleData);
            this.panScalePoints.Location = new System.Drawing.Point(190, 165);
            this.panScalePoints.Name = "panScalePoints";
            this.panScalePoints.Size = new System.Drawing.Size(300, 362);
            this.panScalePoints.TabIndex = 10;
            // 
            // lblNumPoints
            // 
            this.lblNumPoints.AutoSize = true;
            this.lblNumPoints.Location = new System.Drawing.Point(0, 5);
            this.lblNumPoints.Name = "lblNumPoints";
            this.lblNumPoints.Size = new System.Drawing.Size(88, 16);
            this.lblNumPoints.TabIndex = 0;
            this.lblNumPoints.Text = "scale points";
            // 
            // cboNumPoints
            // 
            this.cboNumPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumPoints.FormattingEnabled = true;
            this.cboNumPoints.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.cboNumPoints.Location = new System.Drawing.Point(110, 2);
            this.cboNumPoints.Name = "cboNumPoints";
            this.cboNumPoints.Size = new System.Drawing.Size(80, 24);
            this.cboNumPoints.TabIndex = 1;
            this.cboNumPoints.SelectionChangeCommitted += new System.EventHandler(this.cboNumPoints_SelectionChangeCommitted);
            // 
            // dgvScaleData
            // 
            this.dgvScaleData.AllowUserToAddRows = false;
            this.dgvScaleData.AllowUserToDeleteRows = false;
            this.dgvScaleData.AllowUserToResizeRows = false;
            this.dgvScaleData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScaleData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pt,
            this.Input,
            this.Display});
            this.dgvScaleData.Location = new System.Drawing.Point(0, 35);
            this.dgvScaleData.Name = "dgvScaleData";
            this.dgvScaleData.RowHeadersVisible = false;
            this.dgvScaleData.Size = new System.Drawing.Size(297, 322);
            this.dgvScaleData.TabIndex = 2;
            this.dgvScaleData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvScaleData_EditingControlShowing);
            this.dgvScaleData.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScaleData_CellLeave);
            // 
            // Pt
            // 
            this.Pt.HeaderText = "Pt";
            this.Pt.Name = "Pt";
            this.Pt.ReadOnly = true;
            this.Pt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Pt.Width = 45;
            // 
            // Input
            // 
            this.Input.HeaderText = "Input";
            this.Input.Name = "Input";
            this.Input.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Input.Width = 126;
            // 
            // Display
            // 
            this.Display.HeaderText = "Display";
            this.Display.Name = "Display";
            this.Display.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Display.Width = 126;
            // 
            // panScaleExpo
            // 
            this.panScaleExpo.Controls.Add(this.label169);
            this.panScaleExpo.Controls.Add(this.txtScaleExpo);
            this.panScaleExpo.Location = new System.Drawing.Point(190, 165);
            this.panScaleExpo.Name = "panScaleExpo";
            this.panScaleExpo.Size = new System.Drawing.Size(250, 40);
            this.panScaleExpo.TabIndex = 11;
            this.panScaleExpo.Visible = false;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(0, 5);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(60, 16);
            this.label169.TabIndex = 0;
            this.label169.Text = "exponent";
            // 
            // txtScaleExpo
            // 
            this.txtScaleExpo.Location = new System.Drawing.Point(110, 2);
            this.txtScaleExpo.Name = "txtScaleExpo";
            this.txtScaleExpo.Size = new System.Drawing.Size(100, 22);
            this.txtScaleExpo.TabIndex = 1;
            this.txtScaleExpo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScaleExpo_KeyPress);
            this.txtScaleExpo.Leave += new System.EventHandler(this.txtScaleExpo_Leave);
            // 
            // lblKFact
            // 
            this.lblKFact.AutoSize = true;
            this.lblKFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKFact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.lblKFact.Location = new System.Drawing.Point(791, 12);
            this.lblKFact.Name = "lblKFact";
            this.lblKFact.Size = new System.Drawing.Size(65, 16);
            this.lblKFact.TabIndex = 5;
            this.lblKFact.Text = "k-factor";
            // 
            // radSelKFact
            // 
            this.radSelKFact.AutoSize = true;
            this.radSelKFact.Location = new System.Drawing.Point(1052, 30);
            this.radSelKFact.Name = "radSelKFact";
            this.radSelKFact.Size = new System.Drawing.Size(108, 20);
            this.radSelKFact.TabIndex = 6;
            this.radSelKFact.TabStop = true;
            this.radSelKFact.Text = "use k-factor";
            this.radSelKFact.Click += new System.EventHandler(this.radSelKFact_Click);
            // 
            // panKFact
            // 
            this.panKFact.Controls.Add(this.label25);
            this.panKFact.Controls.Add(this.txtKFactor);
            this.panKFact.Controls.Add(this.lblKFactUnits);
            this.panKFact.Controls.Add(this.label35);
            this.panKFact.Controls.Add(this.cboKFactUnit);
            this.panKFact.Location = new System.Drawing.Point(799, 66);
            this.panKFact.Name = "panKFact";
            this.panKFact.Size = new System.Drawing.Size(390, 135);
            this.panKFact.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 16);
            this.label25.TabIndex = 0;
            this.label25.Text = "k-factor";
            // 
            // txtKFactor
            // 
            this.txtKFactor.Location = new System.Drawing.Point(10, 32);
            this.txtKFactor.Name = "txtKFactor";
            this.txtKFactor.Size = new System.Drawing.Size(150, 22);
            this.txtKFactor.TabIndex = 1;
            this.txtKFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKFactor_KeyPress);
            this.txtKFactor.Leave += new System.EventHandler(this.txtKFactor_Leave);
            // 
            // lblKFactUnits
            // 
            this.lblKFactUnits.AutoSize = true;
            this.lblKFactUnits.Location = new System.Drawing.Point(168, 35);
            this.lblKFactUnits.Name = "lblKFactUnits";
            this.lblKFactUnits.Size = new System.Drawing.Size(88, 16);
            this.lblKFactUnits.TabIndex = 2;
            this.lblKFactUnits.Text = "pulses / GAL";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 70);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(95, 16);
            this.label35.TabIndex = 3;
            this.label35.Text = "k-factor unit";
            // 
            // cboKFactUnit
            // 
            this.cboKFactUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKFactUnit.FormattingEnabled = true;
            this.cboKFactUnit.Location = new System.Drawing.Point(10, 92);
            this.cboKFactUnit.Name = "cboKFactUnit";
            this.cboKFactUnit.Size = new System.Drawing.Size(150, 24);
            this.cboKFactUnit.TabIndex = 4;
            this.cboKFactUnit.SelectionChangeCommitted += new System.EventHandler(this.cboKFactUnit_SelectionChangeCommitted);
            // 
            // lblScale4
            // 
            this.lblScale4.AutoSize = true;
            this.lblScale4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScale4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.lblScale4.Location = new System.Drawing.Point(800, 90);
            this.lblScale4.Name = "lblScale4";
            this.lblScale4.Size = new System.Drawing.Size(73, 16);
            this.lblScale4.TabIndex = 8;
            this.lblScale4.Text = "scale PV2";
            this.lblScale4.Visible = false;
            // 
            // radSelScale4
            // 
            this.radSelScale4.AutoSize = true;
            this.radSelScale4.Location = new System.Drawing.Point(1050, 111);
            this.radSelScale4.Name = "radSelScale4";
            this.radSelScale4.Size = new System.Drawing.Size(115, 20);
            this.radSelScale4.TabIndex = 9;
            this.radSelScale4.TabStop = true;
            this.radSelScale4.Text = "use PV2 scale";
            this.radSelScale4.Visible = false;
            // 
            // panScale4
            // 
            this.panScale4.Controls.Add(this.label30);
            this.panScale4.Controls.Add(this.cboPV2ScaleFunc);
            this.panScale4.Controls.Add(this.label31);
            this.panScale4.Controls.Add(this.cboPV2Source);
            this.panScale4.Controls.Add(this.lblPV2ScaleUnits);
            this.panScale4.Controls.Add(this.cboPV2ScaleUnits);
            this.panScale4.Controls.Add(this.lblPV2UnitsFamily);
            this.panScale4.Controls.Add(this.cboPV2UnitsFamily);
            this.panScale4.Controls.Add(this.cboPV2FamDum);
            this.panScale4.Controls.Add(this.lblPV2ScaleTB);
            this.panScale4.Controls.Add(this.cboPV2ScaleTimeBase);
            this.panScale4.Controls.Add(this.panPV2ScalePoints);
            this.panScale4.Controls.Add(this.panPV2Grid);
            this.panScale4.Controls.Add(this.panPV2RHT);
            this.panScale4.Controls.Add(this.picImport2);
            this.panScale4.Controls.Add(this.picExport2);
            this.panScale4.Location = new System.Drawing.Point(799, 66);
            this.panScale4.Name = "panScale4";
            this.panScale4.Size = new System.Drawing.Size(390, 537);
            this.panScale4.TabIndex = 10;
            this.panScale4.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 16);
            this.label30.TabIndex = 0;
            this.label30.Text = "function";
            // 
            // cboPV2ScaleFunc
            // 
            this.cboPV2ScaleFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2ScaleFunc.FormattingEnabled = true;
            this.cboPV2ScaleFunc.Location = new System.Drawing.Point(19, 32);
            this.cboPV2ScaleFunc.Name = "cboPV2ScaleFunc";
            this.cboPV2ScaleFunc.Size = new System.Drawing.Size(160, 24);
            this.cboPV2ScaleFunc.TabIndex = 1;
            this.cboPV2ScaleFunc.SelectionChangeCommitted += new System.EventHandler(this.cboPV2ScaleFunc_SelectionChangeCommitted);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(200, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(46, 16);
            this.label31.TabIndex = 2;
            this.label31.Text = "source";
            this.label31.Click += new System.EventHandler(this.label31_Click);
            // 
            // cboPV2Source
            // 
            this.cboPV2Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2Source.FormattingEnabled = true;
            this.cboPV2Source.Items.AddRange(new object[] {
            "input",
            "PV1"});
            this.cboPV2Source.Location = new System.Drawing.Point(200, 32);
            this.cboPV2Source.Name = "cboPV2Source";
            this.cboPV2Source.Size = new System.Drawing.Size(160, 24);
            this.cboPV2Source.TabIndex = 3;
            this.cboPV2Source.SelectionChangeCommitted += new System.EventHandler(this.cboPV2Source_SelectionChangeCommitted);
            // 
            // lblPV2ScaleUnits
            // 
            this.lblPV2ScaleUnits.AutoSize = true;
            this.lblPV2ScaleUnits.Location = new System.Drawing.Point(14, 108);
            this.lblPV2ScaleUnits.Name = "lblPV2ScaleUnits";
            this.lblPV2ScaleUnits.Size = new System.Drawing.Size(74, 16);
            this.lblPV2ScaleUnits.TabIndex = 4;
            this.lblPV2ScaleUnits.Text = "scale unit";
            // 
            // cboPV2ScaleUnits
            // 
            this.cboPV2ScaleUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2ScaleUnits.FormattingEnabled = true;
            this.cboPV2ScaleUnits.Location = new System.Drawing.Point(19, 130);
            this.cboPV2ScaleUnits.Name = "cboPV2ScaleUnits";
            this.cboPV2ScaleUnits.Size = new System.Drawing.Size(160, 24);
            this.cboPV2ScaleUnits.TabIndex = 5;
            this.cboPV2ScaleUnits.SelectionChangeCommitted += new System.EventHandler(this.cboPV2ScaleUnits_SelectionChangeCommitted);
            // 
            // lblPV2UnitsFamily
            // 
            this.lblPV2UnitsFamily.AutoSize = true;
            this.lblPV2UnitsFamily.Location = new System.Drawing.Point(190, 108);
            this.lblPV2UnitsFamily.Name = "lblPV2UnitsFamily";
            this.lblPV2UnitsFamily.Size = new System.Drawing.Size(109, 16);
            this.lblPV2UnitsFamily.TabIndex = 6;
            this.lblPV2UnitsFamily.Text = "PV2 unit family";
            // 
            // cboPV2UnitsFamily
            // 
            this.cboPV2UnitsFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2UnitsFamily.FormattingEnabled = true;
            this.cboPV2UnitsFamily.Location = new System.Drawing.Point(190, 130);
            this.cboPV2UnitsFamily.Name = "cboPV2UnitsFamily";
            this.cboPV2UnitsFamily.Size = new System.Drawing.Size(160, 24);
            this.cboPV2UnitsFamily.TabIndex = 7;
            this.cboPV2UnitsFamily.SelectionChangeCommitted += new System.EventHandler(this.cboPV2UnitsFamily_SelectionChangeCommitted);
            // 
            // cboPV2FamDum
            // 
            this.cboPV2FamDum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2FamDum.FormattingEnabled = true;
            this.cboPV2FamDum.Items.AddRange(new object[] {
            "GAL",
            "L"});
            this.cboPV2FamDum.Location = new System.Drawing.Point(190, 130);
            this.cboPV2FamDum.Name = "cboPV2FamDum";
            this.cboPV2FamDum.Size = new System.Drawing.Size(160, 24);
            this.cboPV2FamDum.TabIndex = 8;
            this.cboPV2FamDum.Visible = false;
            // 
            // lblPV2ScaleTB
            // 
            this.lblPV2ScaleTB.AutoSize = true;
            this.lblPV2ScaleTB.Location = new System.Drawing.Point(14, 165);
            this.lblPV2ScaleTB.Name = "lblPV2ScaleTB";
            this.lblPV2ScaleTB.Size = new System.Drawing.Size(67, 16);
            this.lblPV2ScaleTB.TabIndex = 9;
            this.lblPV2ScaleTB.Text = "time base";
            // 
            // cboPV2ScaleTimeBase
            // 
            this.cboPV2ScaleTimeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2ScaleTimeBase.FormattingEnabled = true;
            this.cboPV2ScaleTimeBase.Location = new System.Drawing.Point(19, 187);
            this.cboPV2ScaleTimeBase.Name = "cboPV2ScaleTimeBase";
            this.cboPV2ScaleTimeBase.Size = new System.Drawing.Size(160, 24);
            this.cboPV2ScaleTimeBase.TabIndex = 10;
            this.cboPV2ScaleTimeBase.SelectionChangeCommitted += new System.EventHandler(this.cboPV2ScaleTimeBase_SelectionChangeCommitted);
            // 
            // panPV2ScalePoints
            // 
            this.panPV2ScalePoints.Controls.Add(this.label121);
            this.panPV2ScalePoints.Controls.Add(this.cboPV2NumPoints);
            this.panPV2ScalePoints.Location = new System.Drawing.Point(190, 165);
            this.panPV2ScalePoints.Name = "panPV2ScalePoints";
            this.panPV2ScalePoints.Size = new System.Drawing.Size(190, 50);
            this.panPV2ScalePoints.TabIndex = 11;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(0, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(88, 16);
            this.label121.TabIndex = 0;
            this.label121.Text = "scale points";
            // 
            // cboPV2NumPoints
            // 
            this.cboPV2NumPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2NumPoints.FormattingEnabled = true;
            this.cboPV2NumPoints.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.cboPV2NumPoints.Location = new System.Drawing.Point(0, 22);
            this.cboPV2NumPoints.Name = "cboPV2NumPoints";
            this.cboPV2NumPoints.Size = new System.Drawing.Size(80, 24);
            this.cboPV2NumPoints.TabIndex = 1;
            this.cboPV2NumPoints.SelectionChangeCommitted += new System.EventHandler(this.cboPV2NumPoints_SelectionChangeCommitted);
            // 
            // panPV2Grid
            // 
            this.panPV2Grid.Controls.Add(this.dgvPV2Scale);
            this.panPV2Grid.Location = new System.Drawing.Point(14, 229);
            this.panPV2Grid.Name = "panPV2Grid";
            this.panPV2Grid.Size = new System.Drawing.Size(310, 250);
            this.panPV2Grid.TabIndex = 12;
            // 
            // dgvPV2Scale
            // 
            this.dgvPV2Scale.AllowUserToAddRows = false;
            this.dgvPV2Scale.AllowUserToDeleteRows = false;
            this.dgvPV2Scale.AllowUserToResizeRows = false;
            this.dgvPV2Scale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPV2Scale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvPV2Scale.Location = new System.Drawing.Point(0, 0);
            this.dgvPV2Scale.Name = "dgvPV2Scale";
            this.dgvPV2Scale.RowHeadersVisible = false;
            this.dgvPV2Scale.Size = new System.Drawing.Size(297, 245);
            this.dgvPV2Scale.TabIndex = 0;
            this.dgvPV2Scale.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPV2Scale_EditingControlShowing);
            this.dgvPV2Scale.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPV2Scale_CellLeave);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Pt";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 45;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Input";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 126;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Display";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 126;
            // 
            // panPV2RHT
            // 
            this.panPV2RHT.Controls.Add(this.label178);
            this.panPV2RHT.Controls.Add(this.txtRHTDiameter);
            this.panPV2RHT.Controls.Add(this.label174);
            this.panPV2RHT.Controls.Add(this.txtRHTLength);
            this.panPV2RHT.Controls.Add(this.label211);
            this.panPV2RHT.Controls.Add(this.txtRHTCapacity);
            this.panPV2RHT.Controls.Add(this.lblCapUnits);
            this.panPV2RHT.Location = new System.Drawing.Point(14, 267);
            this.panPV2RHT.Name = "panPV2RHT";
            this.panPV2RHT.Size = new System.Drawing.Size(360, 110);
            this.panPV2RHT.TabIndex = 13;
            this.panPV2RHT.Tag = false;
            this.panPV2RHT.Visible = false;
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(0, 5);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(95, 16);
            this.label178.TabIndex = 0;
            this.label178.Text = "tank diameter";
            // 
            // txtRHTDiameter
            // 
            this.txtRHTDiameter.Location = new System.Drawing.Point(130, 2);
            this.txtRHTDiameter.Name = "txtRHTDiameter";
            this.txtRHTDiameter.Size = new System.Drawing.Size(100, 22);
            this.txtRHTDiameter.TabIndex = 1;
            this.txtRHTDiameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRHTDiameter_KeyPress);
            this.txtRHTDiameter.Leave += new System.EventHandler(this.txtRHTDiameter_Leave);
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(0, 40);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(81, 16);
            this.label174.TabIndex = 2;
            this.label174.Text = "tank length";
            // 
            // txtRHTLength
            // 
            this.txtRHTLength.Location = new System.Drawing.Point(130, 37);
            this.txtRHTLength.Name = "txtRHTLength";
            this.txtRHTLength.Size = new System.Drawing.Size(100, 22);
            this.txtRHTLength.TabIndex = 3;
            this.txtRHTLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRHTLength_KeyPress);
            this.txtRHTLength.Leave += new System.EventHandler(this.txtRHTLength_Leave);
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(0, 75);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(95, 16);
            this.label211.TabIndex = 4;
            this.label211.Text = "tank capacity";
            // 
            // txtRHTCapacity
            // 
            this.txtRHTCapacity.Location = new System.Drawing.Point(130, 72);
            this.txtRHTCapacity.Name = "txtRHTCapacity";
            this.txtRHTCapacity.ReadOnly = true;
            this.txtRHTCapacity.Size = new System.Drawing.Size(100, 22);
            this.txtRHTCapacity.TabIndex = 5;
            // 
            // lblCapUnits
            // 
            this.lblCapUnits.AutoSize = true;
            this.lblCapUnits.Location = new System.Drawing.Point(236, 75);
            this.lblCapUnits.Name = "lblCapUnits";
            this.lblCapUnits.Size = new System.Drawing.Size(25, 16);
            this.lblCapUnits.TabIndex = 6;
            this.lblCapUnits.Text = "GAL";
            // 
            // picImport2
            // 
            this.picImport2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImport2.Location = new System.Drawing.Point(19, 485);
            this.picImport2.Name = "picImport2";
            this.picImport2.Size = new System.Drawing.Size(70, 45);
            this.picImport2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImport2.TabIndex = 14;
            this.picImport2.TabStop = false;
            this.ttpConfig.SetToolTip(this.picImport2, "Import the PV2 scale from a file");
            this.picImport2.Click += new System.EventHandler(this.picImport2_Click);
            this.picImport2.MouseEnter += new System.EventHandler(this.picImport2_MouseEnter);
            this.picImport2.MouseLeave += new System.EventHandler(this.picImport2_MouseLeave);
            // 
            // picExport2
            // 
            this.picExport2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picExport2.Location = new System.Drawing.Point(99, 485);
            this.picExport2.Name = "picExport2";
            this.picExport2.Size = new System.Drawing.Size(70, 45);
            this.picExport2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picExport2.TabIndex = 15;
            this.picExport2.TabStop = false;
            this.ttpConfig.SetToolTip(this.picExport2, "Export the PV2 scale to a file");
            this.picExport2.Click += new System.EventHandler(this.picExport2_Click);
            this.picExport2.MouseEnter += new System.EventHandler(this.picExport2_MouseEnter);
            this.picExport2.MouseLeave += new System.EventHandler(this.picExport2_MouseLeave);
            // 
            // panDisplayScreen
            // 
            this.panDisplayScreen.Controls.Add(this.panDispUpper);
            this.panDisplayScreen.Controls.Add(this.panDispLower);
            this.panDisplayScreen.Controls.Add(this.panTagUnitTime);
            this.panDisplayScreen.Controls.Add(this.panel1);
            this.panDisplayScreen.Controls.Add(this.panBacklight);
            this.panDisplayScreen.Controls.Add(this.panDispRate);
            this.panDisplayScreen.Controls.Add(this.panDispTotal);
            this.panDisplayScreen.Controls.Add(this.panDispPV2);
            this.panDisplayScreen.Controls.Add(this.panDispGrandTotal);
            this.panDisplayScreen.Controls.Add(this.panDispBG);
            this.panDisplayScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panDisplayScreen.Location = new System.Drawing.Point(0, 223);
            this.panDisplayScreen.Name = "panDisplayScreen";
            this.panDisplayScreen.Size = new System.Drawing.Size(1200, 613);
            this.panDisplayScreen.TabIndex = 5;
            // 
            // panDispUpper
            // 
            this.panDispUpper.Controls.Add(this.label38);
            this.panDispUpper.Controls.Add(this.cboUpperDisp);
            this.panDispUpper.Controls.Add(this.label65);
            this.panDispUpper.Controls.Add(this.txtTopCustTag);
            this.panDispUpper.Location = new System.Drawing.Point(12, 20);
            this.panDispUpper.Name = "panDispUpper";
            this.panDispUpper.Size = new System.Drawing.Size(280, 110);
            this.panDispUpper.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 8);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(81, 16);
            this.label38.TabIndex = 0;
            this.label38.Text = "top display";
            // 
            // cboUpperDisp
            // 
            this.cboUpperDisp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUpperDisp.FormattingEnabled = true;
            this.cboUpperDisp.Location = new System.Drawing.Point(120, 5);
            this.cboUpperDisp.Name = "cboUpperDisp";
            this.cboUpperDisp.Size = new System.Drawing.Size(150, 24);
            this.cboUpperDisp.TabIndex = 1;
            this.cboUpperDisp.SelectionChangeCommitted += new System.EventHandler(this.cboUpperDisp_SelectionChangeCommitted);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 45);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(74, 16);
            this.label65.TabIndex = 2;
            this.label65.Text = "custom tag";
            // 
            // txtTopCustTag
            // 
            this.txtTopCustTag.Location = new System.Drawing.Point(120, 42);
            this.txtTopCustTag.Name = "txtTopCustTag";
            this.txtTopCustTag.Size = new System.Drawing.Size(150, 22);
            this.txtTopCustTag.TabIndex = 3;
            this.txtTopCustTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTopCustTag_KeyPress);
            this.txtTopCustTag.Leave += new System.EventHandler(this.txtTopCustTag_Leave);
            // 
            // panDispLower
            // 
            this.panDispLower.Controls.Add(this.label47);
            this.panDispLower.Controls.Add(this.cboLowerDisp);
            this.panDispLower.Location = new System.Drawing.Point(12, 145);
            this.panDispLower.Name = "panDispLower";
            this.panDispLower.Size = new System.Drawing.Size(280, 45);
            this.panDispLower.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 13);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(95, 16);
            this.label47.TabIndex = 0;
            this.label47.Text = "lower display";
            // 
            // cboLowerDisp
            // 
            this.cboLowerDisp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLowerDisp.FormattingEnabled = true;
            this.cboLowerDisp.Location = new System.Drawing.Point(120, 10);
            this.cboLowerDisp.Name = "cboLowerDisp";
            this.cboLowerDisp.Size = new System.Drawing.Size(150, 24);
            this.cboLowerDisp.TabIndex = 1;
            this.cboLowerDisp.SelectionChangeCommitted += new System.EventHandler(this.cboLowerDisp_SelectionChangeCommitted);
            // 
            // panTagUnitTime
            // 
            this.panTagUnitTime.Controls.Add(this.label72);
            this.panTagUnitTime.Controls.Add(this.cboTopTT1);
            this.panTagUnitTime.Controls.Add(this.label73);
            this.panTagUnitTime.Controls.Add(this.cboTopTT2);
            this.panTagUnitTime.Location = new System.Drawing.Point(12, 205);
            this.panTagUnitTime.Name = "panTagUnitTime";
            this.panTagUnitTime.Size = new System.Drawing.Size(280, 80);
            this.panTagUnitTime.TabIndex = 2;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 13);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(60, 16);
            this.label72.TabIndex = 0;
            this.label72.Text = "tag time";
            // 
            // cboTopTT1
            // 
            this.cboTopTT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTopTT1.FormattingEnabled = true;
            this.cboTopTT1.Items.AddRange(new object[] {
            "2 sec",
            "3 sec",
            "4 sec",
            "5 sec",
            "6 sec",
            "7 sec",
            "8 sec",
            "9 sec",
            "10 sec"});
            this.cboTopTT1.Location = new System.Drawing.Point(120, 10);
            this.cboTopTT1.Name = "cboTopTT1";
            this.cboTopTT1.Size = new System.Drawing.Size(150, 24);
            this.cboTopTT1.TabIndex = 1;
            this.cboTopTT1.SelectionChangeCommitted += new System.EventHandler(this.cboTopTT1_SelectionChangeCommitted);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(10, 48);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(74, 16);
            this.label73.TabIndex = 2;
            this.label73.Text = "units time";
            // 
            // cboTopTT2
            // 
            this.cboTopTT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTopTT2.FormattingEnabled = true;
            this.cboTopTT2.Items.AddRange(new object[] {
            "2 sec",
            "3 sec",
            "4 sec",
            "5 sec",
            "6 sec",
            "7 sec",
            "8 sec",
            "9 sec",
            "10 sec"});
            this.cboTopTT2.Location = new System.Drawing.Point(120, 45);
            this.cboTopTT2.Name = "cboTopTT2";
            this.cboTopTT2.Size = new System.Drawing.Size(150, 24);
            this.cboTopTT2.TabIndex = 3;
            this.cboTopTT2.SelectionChangeCommitted += new System.EventHandler(this.cboTopTT2_SelectionChangeCommitted);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label74);
            this.panel1.Controls.Add(this.radCommasOn);
            this.panel1.Controls.Add(this.radCommasOff);
            this.panel1.Location = new System.Drawing.Point(12, 300);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 32);
            this.panel1.TabIndex = 3;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(10, 8);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(46, 16);
            this.label74.TabIndex = 0;
            this.label74.Text = "commas";
            // 
            // radCommasOn
            // 
            this.radCommasOn.AutoSize = true;
            this.radCommasOn.Location = new System.Drawing.Point(120, 6);
            this.radCommasOn.Name = "radCommasOn";
            this.radCommasOn.Size = new System.Drawing.Size(38, 20);
            this.radCommasOn.TabIndex = 1;
            this.radCommasOn.TabStop = true;
            this.radCommasOn.Text = "on";
            this.radCommasOn.Click += new System.EventHandler(this.radCommasOn_Click);
            // 
            // radCommasOff
            // 
            this.radCommasOff.AutoSize = true;
            this.radCommasOff.Location = new System.Drawing.Point(190, 6);
            this.radCommasOff.Name = "radCommasOff";
            this.radCommasOff.Size = new System.Drawing.Size(45, 20);
            this.radCommasOff.TabIndex = 2;
            this.radCommasOff.TabStop = true;
            this.radCommasOff.Text = "off";
            this.radCommasOff.Click += new System.EventHandler(this.radCommasOff_Click);
            // 
            // panBacklight
            // 
            this.panBacklight.Controls.Add(this.picBacklight);
            this.panBacklight.Controls.Add(this.label222);
            this.panBacklight.Controls.Add(this.lblBackLight);
            this.panBacklight.Controls.Add(this.cboBackLight);
            this.panBacklight.Controls.Add(this.panLCDSleep);
            this.panBacklight.Location = new System.Drawing.Point(12, 350);
            this.panBacklight.Name = "panBacklight";
            this.panBacklight.Size = new System.Drawing.Size(280, 150);
            this.panBacklight.TabIndex = 4;
            // 
            // picBacklight
            // 
            this.picBacklight.Location = new System.Drawing.Point(10, 5);
            this.picBacklight.Name = "picBacklight";
            this.picBacklight.Size = new System.Drawing.Size(32, 32);
            this.picBacklight.TabIndex = 0;
            this.picBacklight.TabStop = false;
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label222.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label222.Location = new System.Drawing.Point(50, 13);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(73, 16);
            this.label222.TabIndex = 1;
            this.label222.Text = "backlight";
            // 
            // lblBackLight
            // 
            this.lblBackLight.AutoSize = true;
            this.lblBackLight.Location = new System.Drawing.Point(10, 49);
            this.lblBackLight.Name = "lblBackLight";
            this.lblBackLight.Size = new System.Drawing.Size(53, 16);
            this.lblBackLight.TabIndex = 2;
            this.lblBackLight.Text = "on time";
            // 
            // cboBackLight
            // 
            this.cboBackLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBackLight.FormattingEnabled = true;
            this.cboBackLight.Location = new System.Drawing.Point(111, 46);
            this.cboBackLight.Name = "cboBackLight";
            this.cboBackLight.Size = new System.Drawing.Size(150, 24);
            this.cboBackLight.TabIndex = 3;
            this.cboBackLight.SelectionChangeCommitted += new System.EventHandler(this.cboBackLight_SelectionChangeCommitted);
            // 
            // panLCDSleep
            // 
            this.panLCDSleep.Controls.Add(this.label223);
            this.panLCDSleep.Controls.Add(this.cboLCDOnTime);
            this.panLCDSleep.Location = new System.Drawing.Point(5, 85);
            this.panLCDSleep.Name = "panLCDSleep";
            this.panLCDSleep.Size = new System.Drawing.Size(270, 55);
            this.panLCDSleep.TabIndex = 4;
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Location = new System.Drawing.Point(5, 5);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(81, 16);
            this.label223.TabIndex = 0;
            this.label223.Text = "LCD on time";
            // 
            // cboLCDOnTime
            // 
            this.cboLCDOnTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLCDOnTime.FormattingEnabled = true;
            this.cboLCDOnTime.Items.AddRange(new object[] {
            "10 seconds",
            "30 seconds",
            "1 minute",
            "2 minute",
            "5 minute",
            "10 minute",
            "always on"});
            this.cboLCDOnTime.Location = new System.Drawing.Point(106, 2);
            this.cboLCDOnTime.Name = "cboLCDOnTime";
            this.cboLCDOnTime.Size = new System.Drawing.Size(150, 24);
            this.cboLCDOnTime.TabIndex = 1;
            this.cboLCDOnTime.SelectionChangeCommitted += new System.EventHandler(this.cboLCDOnTime_SelectionChangeCommitted);
            // 
            // panDispRate
            // 
            this.panDispRate.Controls.Add(this.lblRateDisp);
            this.panDispRate.Controls.Add(this.label39);
            this.panDispRate.Controls.Add(this.cboDispRateUnits);
            this.panDispRate.Controls.Add(this.lblTimeSlash);
            this.panDispRate.Controls.Add(this.cboDispRateTime);
            this.panDispRate.Controls.Add(this.label75);
            this.panDispRate.Controls.Add(this.cboRateDP);
            this.panDispRate.Controls.Add(this.panUnitName);
            this.panDispRate.Controls.Add(this.lblDispRateName);
            this.panDispRate.Controls.Add(this.txtDispRateName);
            this.panDispRate.Controls.Add(this.lblDispRateConvFactor);
            this.panDispRate.Controls.Add(this.txtDispRateConvFactor);
            this.panDispRate.Controls.Add(this.lblDispRateCustUnits);
            this.panDispRate.Location = new System.Drawing.Point(320, 78);
            this.panDispRate.Name = "panDispRate";
            this.panDispRate.Size = new System.Drawing.Size(265, 255);
            this.panDispRate.TabIndex = 5;
            // 
            // lblRateDisp
            // 
            this.lblRateDisp.AutoSize = true;
            this.lblRateDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRateDisp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.lblRateDisp.Location = new System.Drawing.Point(10, 8);
            this.lblRateDisp.Name = "lblRateDisp";
            this.lblRateDisp.Size = new System.Drawing.Size(34, 16);
            this.lblRateDisp.TabIndex = 0;
            this.lblRateDisp.Text = "rate";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 35);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(88, 16);
            this.label39.TabIndex = 1;
            this.label39.Text = "display unit";
            // 
            // cboDispRateUnits
            // 
            this.cboDispRateUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispRateUnits.FormattingEnabled = true;
            this.cboDispRateUnits.Location = new System.Drawing.Point(10, 55);
            this.cboDispRateUnits.Name = "cboDispRateUnits";
            this.cboDispRateUnits.Size = new System.Drawing.Size(115, 24);
            this.cboDispRateUnits.TabIndex = 2;
            this.cboDispRateUnits.SelectionChangeCommitted += new System.EventHandler(this.cboDispRateUnits_SelectionChangeCommitted);
            // 
            // lblTimeSlash
            // 
            this.lblTimeSlash.AutoSize = true;
            this.lblTimeSlash.Location = new System.Drawing.Point(130, 58);
            this.lblTimeSlash.Name = "lblTimeSlash";
            this.lblTimeSlash.Size = new System.Drawing.Size(11, 16);
            this.lblTimeSlash.TabIndex = 3;
            this.lblTimeSlash.Text = "/";
            // 
            // cboDispRateTime
            // 
            this.cboDispRateTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispRateTime.FormattingEnabled = true;
            this.cboDispRateTime.Location = new System.Drawing.Point(145, 55);
            this.cboDispRateTime.Name = "cboDispRateTime";
            this.cboDispRateTime.Size = new System.Drawing.Size(105, 24);
            this.cboDispRateTime.TabIndex = 4;
            this.cboDispRateTime.SelectionChangeCommitted += new System.EventHandler(this.cboDispRateTime_SelectionChangeCommitted);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(10, 93);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(95, 16);
            this.label75.TabIndex = 5;
            this.label75.Text = "decimal point";
            // 
            // cboRateDP
            // 
            this.cboRateDP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRateDP.FormattingEnabled = true;
            this.cboRateDP.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00",
            "0.000",
            "0.0000",
            "0.00000",
            "0.000000"});
            this.cboRateDP.Location = new System.Drawing.Point(130, 90);
            this.cboRateDP.Name = "cboRateDP";
            this.cboRateDP.Size = new System.Drawing.Size(120, 24);
            this.cboRateDP.TabIndex = 6;
            this.cboRateDP.SelectionChangeCommitted += new System.EventHandler(this.cboRateDP_SelectionChangeCommitted_1);
            // 
            // panUnitName
            // 
            this.panUnitName.Controls.Add(this.label207);
            this.panUnitName.Controls.Add(this.txtUnitName);
            this.panUnitName.Location = new System.Drawing.Point(5, 122);
            this.panUnitName.Name = "panUnitName";
            this.panUnitName.Size = new System.Drawing.Size(255, 30);
            this.panUnitName.TabIndex = 7;
            this.panUnitName.Tag = false;
            this.panUnitName.Visible = false;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(5, 6);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(67, 16);
            this.label207.TabIndex = 0;
            this.label207.Text = "unit name";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(125, 3);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(120, 22);
            this.txtUnitName.TabIndex = 1;
            this.txtUnitName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitName_KeyPress);
            this.txtUnitName.Leave += new System.EventHandler(this.txtUnitName_Leave);
            // 
            // lblDispRateName
            // 
            this.lblDispRateName.AutoSize = true;
            this.lblDispRateName.Location = new System.Drawing.Point(10, 165);
            this.lblDispRateName.Name = "lblDispRateName";
            this.lblDispRateName.Size = new System.Drawing.Size(81, 16);
            this.lblDispRateName.TabIndex = 8;
            this.lblDispRateName.Text = "custom name";
            this.lblDispRateName.Visible = false;
            // 
            // txtDispRateName
            // 
            this.txtDispRateName.Location = new System.Drawing.Point(130, 162);
            this.txtDispRateName.Name = "txtDispRateName";
            this.txtDispRateName.Size = new System.Drawing.Size(120, 22);
            this.txtDispRateName.TabIndex = 9;
            this.txtDispRateName.Visible = false;
            this.txtDispRateName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispRateName_KeyPress);
            this.txtDispRateName.Leave += new System.EventHandler(this.txtDispRateName_Leave);
            // 
            // lblDispRateConvFactor
            // 
            this.lblDispRateConvFactor.AutoSize = true;
            this.lblDispRateConvFactor.Location = new System.Drawing.Point(10, 200);
            this.lblDispRateConvFactor.Name = "lblDispRateConvFactor";
            this.lblDispRateConvFactor.Size = new System.Drawing.Size(123, 16);
            this.lblDispRateConvFactor.TabIndex = 10;
            this.lblDispRateConvFactor.Text = "conversion factor";
            this.lblDispRateConvFactor.Visible = false;
            // 
            // txtDispRateConvFactor
            // 
            this.txtDispRateConvFactor.Location = new System.Drawing.Point(130, 197);
            this.txtDispRateConvFactor.Name = "txtDispRateConvFactor";
            this.txtDispRateConvFactor.Size = new System.Drawing.Size(120, 22);
            this.txtDispRateConvFactor.TabIndex = 11;
            this.txtDispRateConvFactor.Visible = false;
            this.txtDispRateConvFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispRateConvFactor_KeyPress);
            this.txtDispRateConvFactor.Leave += new System.EventHandler(this.txtDispRateConvFactor_Leave);
            // 
            // lblDispRateCustUnits
            // 
            this.lblDispRateCustUnits.AutoSize = true;
            this.lblDispRateCustUnits.Location = new System.Drawing.Point(130, 225);
            this.lblDispRateCustUnits.Name = "lblDispRateCustUnits";
            this.lblDispRateCustUnits.Size = new System.Drawing.Size(39, 16);
            this.lblDispRateCustUnits.TabIndex = 12;
            this.lblDispRateCustUnits.Text = "units";
            this.lblDispRateCustUnits.Visible = false;
            // 
            // panDispTotal
            // 
            this.panDispTotal.Controls.Add(this.label62);
            this.panDispTotal.Controls.Add(this.label48);
            this.panDispTotal.Controls.Add(this.cboDispTotalUnits);
            this.panDispTotal.Controls.Add(this.cboTotalX);
            this.panDispTotal.Controls.Add(this.label66);
            this.panDispTotal.Controls.Add(this.cboTotalDP);
            this.panDispTotal.Controls.Add(this.lblDispTotalName);
            this.panDispTotal.Controls.Add(this.txtDispTotalName);
            this.panDispTotal.Controls.Add(this.lblDispTotalConvFactor);
            this.panDispTotal.Controls.Add(this.txtDispTotalConvFactor);
            this.panDispTotal.Controls.Add(this.lblDispTotalCustUnits);
            this.panDispTotal.Location = new System.Drawing.Point(597, 78);
            this.panDispTotal.Name = "panDispTotal";
            this.panDispTotal.Size = new System.Drawing.Size(265, 255);
            this.panDispTotal.TabIndex = 6;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label62.Location = new System.Drawing.Point(10, 8);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(42, 16);
            this.label62.TabIndex = 0;
            this.label62.Text = "total";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 35);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(88, 16);
            this.label48.TabIndex = 1;
            this.label48.Text = "display unit";
            // 
            // cboDispTotalUnits
            // 
            this.cboDispTotalUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispTotalUnits.FormattingEnabled = true;
            this.cboDispTotalUnits.Location = new System.Drawing.Point(10, 55);
            this.cboDispTotalUnits.Name = "cboDispTotalUnits";
            this.cboDispTotalUnits.Size = new System.Drawing.Size(115, 24);
            this.cboDispTotalUnits.TabIndex = 2;
            this.cboDispTotalUnits.SelectionChangeCommitted += new System.EventHandler(this.cboDispTotalUnits_SelectionChangeCommitted);
            // 
            // cboTotalX
            // 
            this.cboTotalX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTotalX.FormattingEnabled = true;
            this.cboTotalX.Location = new System.Drawing.Point(135, 55);
            this.cboTotalX.Name = "cboTotalX";
            this.cboTotalX.Size = new System.Drawing.Size(115, 24);
            this.cboTotalX.TabIndex = 3;
            this.ttpConfig.SetToolTip(this.cboTotalX, "Total multiplier");
            this.cboTotalX.SelectionChangeCommitted += new System.EventHandler(this.cboTotalX_SelectionChangeCommitted);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 93);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(95, 16);
            this.label66.TabIndex = 4;
            this.label66.Text = "decimal point";
            // 
            // cboTotalDP
            // 
            this.cboTotalDP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTotalDP.FormattingEnabled = true;
            this.cboTotalDP.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00",
            "0.000",
            "0.0000",
            "0.00000",
            "0.000000"});
            this.cboTotalDP.Location = new System.Drawing.Point(130, 90);
            this.cboTotalDP.Name = "cboTotalDP";
            this.cboTotalDP.Size = new System.Drawing.Size(120, 24);
            this.cboTotalDP.TabIndex = 5;
            this.cboTotalDP.SelectionChangeCommitted += new System.EventHandler(this.cboTotalDP_SelectionChangeCommitted_1);
            // 
            // lblDispTotalName
            // 
            this.lblDispTotalName.AutoSize = true;
            this.lblDispTotalName.Location = new System.Drawing.Point(10, 165);
            this.lblDispTotalName.Name = "lblDispTotalName";
            this.lblDispTotalName.Size = new System.Drawing.Size(81, 16);
            this.lblDispTotalName.TabIndex = 6;
            this.lblDispTotalName.Text = "custom name";
            this.lblDispTotalName.Visible = false;
            // 
            // txtDispTotalName
            // 
            this.txtDispTotalName.Location = new System.Drawing.Point(130, 162);
            this.txtDispTotalName.Name = "txtDispTotalName";
            this.txtDispTotalName.Size = new System.Drawing.Size(120, 22);
            this.txtDispTotalName.TabIndex = 7;
            this.txtDispTotalName.Visible = false;
            this.txtDispTotalName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispTotalName_KeyPress);
            this.txtDispTotalName.Leave += new System.EventHandler(this.txtDispTotalName_Leave);
            // 
            // lblDispTotalConvFactor
            // 
            this.lblDispTotalConvFactor.AutoSize = true;
            this.lblDispTotalConvFactor.Location = new System.Drawing.Point(10, 200);
            this.lblDispTotalConvFactor.Name = "lblDispTotalConvFactor";
            this.lblDispTotalConvFactor.Size = new System.Drawing.Size(123, 16);
            this.lblDispTotalConvFactor.TabIndex = 8;
            this.lblDispTotalConvFactor.Text = "conversion factor";
            this.lblDispTotalConvFactor.Visible = false;
            // 
            // txtDispTotalConvFactor
            // 
            this.txtDispTotalConvFactor.Location = new System.Drawing.Point(130, 197);
            this.txtDispTotalConvFactor.Name = "txtDispTotalConvFactor";
            this.txtDispTotalConvFactor.Size = new System.Drawing.Size(120, 22);
            this.txtDispTotalConvFactor.TabIndex = 9;
            this.txtDispTotalConvFactor.Visible = false;
            this.txtDispTotalConvFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispTotalConvFactor_KeyPress);
            this.txtDispTotalConvFactor.Leave += new System.EventHandler(this.txtDispTotalConvFactor_Leave);
            // 
            // lblDispTotalCustUnits
            // 
            this.lblDispTotalCustUnits.AutoSize = true;
            this.lblDispTotalCustUnits.Location = new System.Drawing.Point(130, 225);
            this.lblDispTotalCustUnits.Name = "lblDispTotalCustUnits";
            this.lblDispTotalCustUnits.Size = new System.Drawing.Size(39, 16);
            this.lblDispTotalCustUnits.TabIndex = 10;
            this.lblDispTotalCustUnits.Text = "units";
            this.lblDispTotalCustUnits.Visible = false;
            // 
            // panDispPV2
            // 
            this.panDispPV2.Controls.Add(this.label179);
            this.panDispPV2.Controls.Add(this.label177);
            this.panDispPV2.Controls.Add(this.cboDispPV2Units);
            this.panDispPV2.Controls.Add(this.lblTimeSlash2);
            this.panDispPV2.Controls.Add(this.cboDispPV2Time);
            this.panDispPV2.Controls.Add(this.label172);
            this.panDispPV2.Controls.Add(this.cboPV2DP);
            this.panDispPV2.Controls.Add(this.panPV2UnitName);
            this.panDispPV2.Controls.Add(this.lblDispPV2Name);
            this.panDispPV2.Controls.Add(this.txtDispPV2Name);
            this.panDispPV2.Controls.Add(this.lblPV2DispRateConvFactor);
            this.panDispPV2.Controls.Add(this.txtPV2DispRateConvFactor);
            this.panDispPV2.Controls.Add(this.lblPV2DispRateCustUnits);
            this.panDispPV2.Location = new System.Drawing.Point(880, 350);
            this.panDispPV2.Name = "panDispPV2";
            this.panDispPV2.Size = new System.Drawing.Size(265, 255);
            this.panDispPV2.TabIndex = 7;
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label179.Location = new System.Drawing.Point(10, 8);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(27, 16);
            this.label179.TabIndex = 0;
            this.label179.Text = "PV2";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(10, 35);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(88, 16);
            this.label177.TabIndex = 1;
            this.label177.Text = "display unit";
            // 
            // cboDispPV2Units
            // 
            this.cboDispPV2Units.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispPV2Units.FormattingEnabled = true;
            this.cboDispPV2Units.Location = new System.Drawing.Point(10, 55);
            this.cboDispPV2Units.Name = "cboDispPV2Units";
            this.cboDispPV2Units.Size = new System.Drawing.Size(115, 24);
            this.cboDispPV2Units.TabIndex = 2;
            this.cboDispPV2Units.SelectionChangeCommitted += new System.EventHandler(this.cboDispPV2Units_SelectionChangeCommitted);
            // 
            // lblTimeSlash2
            // 
            this.lblTimeSlash2.AutoSize = true;
            this.lblTimeSlash2.Location = new System.Drawing.Point(130, 58);
            this.lblTimeSlash2.Name = "lblTimeSlash2";
            this.lblTimeSlash2.Size = new System.Drawing.Size(11, 16);
            this.lblTimeSlash2.TabIndex = 3;
            this.lblTimeSlash2.Text = "/";
            // 
            // cboDispPV2Time
            // 
            this.cboDispPV2Time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispPV2Time.FormattingEnabled = true;
            this.cboDispPV2Time.Location = new System.Drawing.Point(145, 55);
            this.cboDispPV2Time.Name = "cboDispPV2Time";
            this.cboDispPV2Time.Size = new System.Drawing.Size(105, 24);
            this.cboDispPV2Time.TabIndex = 4;
            this.cboDispPV2Time.SelectionChangeCommitted += new System.EventHandler(this.cboDispPV2Time_SelectionChangeCommitted);
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(10, 93);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(95, 16);
            this.label172.TabIndex = 5;
            this.label172.Text = "decimal point";
            // 
            // cboPV2DP
            // 
            this.cboPV2DP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPV2DP.FormattingEnabled = true;
            this.cboPV2DP.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00",
            "0.000",
            "0.0000",
            "0.00000",
            "0.000000"});
            this.cboPV2DP.Location = new System.Drawing.Point(130, 90);
            this.cboPV2DP.Name = "cboPV2DP";
            this.cboPV2DP.Size = new System.Drawing.Size(120, 24);
            this.cboPV2DP.TabIndex = 6;
            this.cboPV2DP.SelectionChangeCommitted += new System.EventHandler(this.cboPV2DP_SelectionChangeCommitted);
            // 
            // panPV2UnitName
            // 
            this.panPV2UnitName.Controls.Add(this.label208);
            this.panPV2UnitName.Controls.Add(this.txtPV2UnitName);
            this.panPV2UnitName.Location = new System.Drawing.Point(5, 122);
            this.panPV2UnitName.Name = "panPV2UnitName";
            this.panPV2UnitName.Size = new System.Drawing.Size(255, 30);
            this.panPV2UnitName.TabIndex = 7;
            this.panPV2UnitName.Tag = false;
            this.panPV2UnitName.Visible = false;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(5, 6);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(67, 16);
            this.label208.TabIndex = 0;
            this.label208.Text = "unit name";
            // 
            // txtPV2UnitName
            // 
            this.txtPV2UnitName.Location = new System.Drawing.Point(125, 3);
            this.txtPV2UnitName.Name = "txtPV2UnitName";
            this.txtPV2UnitName.Size = new System.Drawing.Size(120, 22);
            this.txtPV2UnitName.TabIndex = 1;
            this.txtPV2UnitName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPV2UnitName_KeyPress);
            this.txtPV2UnitName.Leave += new System.EventHandler(this.txtPV2UnitName_Leave);
            // 
            // lblDispPV2Name
            // 
            this.lblDispPV2Name.AutoSize = true;
            this.lblDispPV2Name.Location = new System.Drawing.Point(10, 165);
            this.lblDispPV2Name.Name = "lblDispPV2Name";
            this.lblDispPV2Name.Size = new System.Drawing.Size(81, 16);
            this.lblDispPV2Name.TabIndex = 8;
            this.lblDispPV2Name.Text = "custom name";
            this.lblDispPV2Name.Visible = false;
            // 
            // txtDispPV2Name
            // 
            this.txtDispPV2Name.Location = new System.Drawing.Point(130, 162);
            this.txtDispPV2Name.Name = "txtDispPV2Name";
            this.txtDispPV2Name.Size = new System.Drawing.Size(120, 22);
            this.txtDispPV2Name.TabIndex = 9;
            this.txtDispPV2Name.Visible = false;
            this.txtDispPV2Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPV2DispRateName_KeyPress);
            this.txtDispPV2Name.Leave += new System.EventHandler(this.txtPV2DispRateName_Leave);
            // 
            // lblPV2DispRateConvFactor
            // 
            this.lblPV2DispRateConvFactor.AutoSize = true;
            this.lblPV2DispRateConvFactor.Location = new System.Drawing.Point(10, 200);
            this.lblPV2DispRateConvFactor.Name = "lblPV2DispRateConvFactor";
            this.lblPV2DispRateConvFactor.Size = new System.Drawing.Size(123, 16);
            this.lblPV2DispRateConvFactor.TabIndex = 10;
            this.lblPV2DispRateConvFactor.Text = "conversion factor";
            this.lblPV2DispRateConvFactor.Visible = false;
            // 
            // txtPV2DispRateConvFactor
            // 
            this.txtPV2DispRateConvFactor.Location = new System.Drawing.Point(130, 197);
            this.txtPV2DispRateConvFactor.Name = "txtPV2DispRateConvFactor";
            this.txtPV2DispRateConvFactor.Size = new System.Drawing.Size(120, 22);
            this.txtPV2DispRateConvFactor.TabIndex = 11;
            this.txtPV2DispRateConvFactor.Visible = false;
            this.txtPV2DispRateConvFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPV2DispRateConvFactor_KeyPress);
            this.txtPV2DispRateConvFactor.Leave += new System.EventHandler(this.txtPV2DispRateConvFactor_Leave);
            // 
            // lblPV2DispRateCustUnits
            // 
            this.lblPV2DispRateCustUnits.AutoSize = true;
            this.lblPV2DispRateCustUnits.Location = new System.Drawing.Point(130, 225);
            this.lblPV2DispRateCustUnits.Name = "lblPV2DispRateCustUnits";
            this.lblPV2DispRateCustUnits.Size = new System.Drawing.Size(39, 16);
            this.lblPV2DispRateCustUnits.TabIndex = 12;
            this.lblPV2DispRateCustUnits.Text = "units";
            this.lblPV2DispRateCustUnits.Visible = false;
            // 
            // panDispGrandTotal
            // 
            this.panDispGrandTotal.Controls.Add(this.label45);
            this.panDispGrandTotal.Controls.Add(this.label40);
            this.panDispGrandTotal.Controls.Add(this.cboDispGTotalUnits);
            this.panDispGrandTotal.Controls.Add(this.cboGTotalX);
            this.panDispGrandTotal.Controls.Add(this.label69);
            this.panDispGrandTotal.Controls.Add(this.cboGTotalDP);
            this.panDispGrandTotal.Controls.Add(this.lblDispGTotalName);
            this.panDispGrandTotal.Controls.Add(this.txtDispGTotalName);
            this.panDispGrandTotal.Controls.Add(this.lblDispGTotalConvFactor);
            this.panDispGrandTotal.Controls.Add(this.txtDispGTotalConvFactor);
            this.panDispGrandTotal.Controls.Add(this.lblDispGTotalCustUnits);
            this.panDispGrandTotal.Location = new System.Drawing.Point(880, 78);
            this.panDispGrandTotal.Name = "panDispGrandTotal";
            this.panDispGrandTotal.Size = new System.Drawing.Size(300, 255);
            this.panDispGrandTotal.TabIndex = 8;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label45.Location = new System.Drawing.Point(10, 8);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(88, 16);
            this.label45.TabIndex = 0;
            this.label45.Text = "grand total";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 35);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(88, 16);
            this.label40.TabIndex = 1;
            this.label40.Text = "display unit";
            // 
            // cboDispGTotalUnits
            // 
            this.cboDispGTotalUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDispGTotalUnits.FormattingEnabled = true;
            this.cboDispGTotalUnits.Location = new System.Drawing.Point(10, 55);
            this.cboDispGTotalUnits.Name = "cboDispGTotalUnits";
            this.cboDispGTotalUnits.Size = new System.Drawing.Size(130, 24);
            this.cboDispGTotalUnits.TabIndex = 2;
            this.cboDispGTotalUnits.SelectionChangeCommitted += new System.EventHandler(this.cboDispGTotalUnits_SelectionChangeCommitted);
            // 
            // cboGTotalX
            // 
            this.cboGTotalX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGTotalX.FormattingEnabled = true;
            this.cboGTotalX.Location = new System.Drawing.Point(150, 55);
            this.cboGTotalX.Name = "cboGTotalX";
            this.cboGTotalX.Size = new System.Drawing.Size(130, 24);
            this.cboGTotalX.TabIndex = 3;
            this.ttpConfig.SetToolTip(this.cboGTotalX, "Grand total multiplier");
            this.cboGTotalX.SelectionChangeCommitted += new System.EventHandler(this.cboGTotalX_SelectionChangeCommitted);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 93);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(95, 16);
            this.label69.TabIndex = 4;
            this.label69.Text = "decimal point";
            // 
            // cboGTotalDP
            // 
            this.cboGTotalDP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGTotalDP.FormattingEnabled = true;
            this.cboGTotalDP.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00",
            "0.000",
            "0.0000",
            "0.00000",
            "0.000000"});
            this.cboGTotalDP.Location = new System.Drawing.Point(150, 90);
            this.cboGTotalDP.Name = "cboGTotalDP";
            this.cboGTotalDP.Size = new System.Drawing.Size(130, 24);
            this.cboGTotalDP.TabIndex = 5;
            this.cboGTotalDP.SelectionChangeCommitted += new System.EventHandler(this.cboGTotalDP_SelectionChangeCommitted_1);
            // 
            // lblDispGTotalName
            // 
            this.lblDispGTotalName.AutoSize = true;
            this.lblDispGTotalName.Location = new System.Drawing.Point(10, 165);
            this.lblDispGTotalName.Name = "lblDispGTotalName";
            this.lblDispGTotalName.Size = new System.Drawing.Size(81, 16);
            this.lblDispGTotalName.TabIndex = 6;
            this.lblDispGTotalName.Text = "custom name";
            this.lblDispGTotalName.Visible = false;
            // 
            // txtDispGTotalName
            // 
            this.txtDispGTotalName.Location = new System.Drawing.Point(130, 162);
            this.txtDispGTotalName.Name = "txtDispGTotalName";
            this.txtDispGTotalName.Size = new System.Drawing.Size(120, 22);
            this.txtDispGTotalName.TabIndex = 7;
            this.txtDispGTotalName.Visible = false;
            this.txtDispGTotalName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispGTotalName_KeyPress);
            this.txtDispGTotalName.Leave += new System.EventHandler(this.txtDispGTotalName_Leave);
            // 
            // lblDispGTotalConvFactor
            // 
            this.lblDispGTotalConvFactor.AutoSize = true;
            this.lblDispGTotalConvFactor.Location = new System.Drawing.Point(10, 200);
            this.lblDispGTotalConvFactor.Name = "lblDispGTotalConvFactor";
            this.lblDispGTotalConvFactor.Size = new System.Drawing.Size(123, 16);
            this.lblDispGTotalConvFactor.TabIndex = 8;
            this.lblDispGTotalConvFactor.Text = "conversion factor";
            this.lblDispGTotalConvFactor.Visible = false;
            // 
            // txtDispGTotalConvFactor
            // 
            this.txtDispGTotalConvFactor.Location = new System.Drawing.Point(130, 197);
            this.txtDispGTotalConvFactor.Name = "txtDispGTotalConvFactor";
            this.txtDispGTotalConvFactor.Size = new System.Drawing.Size(120, 22);
            this.txtDispGTotalConvFactor.TabIndex = 9;
            this.txtDispGTotalConvFactor.Visible = false;
            this.txtDispGTotalConvFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispGTotalConvFactor_KeyPress);
            this.txtDispGTotalConvFactor.Leave += new System.EventHandler(this.txtDispGTotalConvFactor_Leave);
            // 
            // lblDispGTotalCustUnits
            // 
            this.lblDispGTotalCustUnits.AutoSize = true;
            this.lblDispGTotalCustUnits.Location = new System.Drawing.Point(130, 225);
            this.lblDispGTotalCustUnits.Name = "lblDispGTotalCustUnits";
            this.lblDispGTotalCustUnits.Size = new System.Drawing.Size(39, 16);
            this.lblDispGTotalCustUnits.TabIndex = 10;
            this.lblDispGTotalCustUnits.Text = "units";
            this.lblDispGTotalCustUnits.Visible = false;
            // 
            // panDispBG
            // 
            this.panDispBG.Controls.Add(this.label78);
            this.panDispBG.Controls.Add(this.cboBGSource);
            this.panDispBG.Controls.Add(this.label79);
            this.panDispBG.Controls.Add(this.txtBGScale0);
            this.panDispBG.Controls.Add(this.label67);
            this.panDispBG.Controls.Add(this.txtBGScale100);
            this.panDispBG.Location = new System.Drawing.Point(320, 350);
            this.panDispBG.Name = "panDispBG";
            this.panDispBG.Size = new System.Drawing.Size(265, 120);
            this.panDispBG.TabIndex = 9;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(10, 10);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(109, 16);
            this.label78.TabIndex = 0;
            this.label78.Text = "bargraph source";
            // 
            // cboBGSource
            // 
            this.cboBGSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBGSource.FormattingEnabled = true;
            this.cboBGSource.Location = new System.Drawing.Point(130, 7);
            this.cboBGSource.Name = "cboBGSource";
            this.cboBGSource.Size = new System.Drawing.Size(125, 24);
            this.cboBGSource.TabIndex = 1;
            this.cboBGSource.SelectionChangeCommitted += new System.EventHandler(this.cboBGSource_SelectionChangeCommitted);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(10, 47);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(81, 16);
            this.label79.TabIndex = 2;
            this.label79.Text = "bargraph 0%";
            // 
            // txtBGScale0
            // 
            this.txtBGScale0.Location = new System.Drawing.Point(130, 44);
            this.txtBGScale0.Name = "txtBGScale0";
            this.txtBGScale0.Size = new System.Drawing.Size(125, 22);
            this.txtBGScale0.TabIndex = 3;
            this.txtBGScale0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBGScale0_KeyPress);
            this.txtBGScale0.Leave += new System.EventHandler(this.txtBGScale0_Leave);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 84);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(95, 16);
            this.label67.TabIndex = 4;
            this.label67.Text = "bargraph 100%";
            // 
            // txtBGScale100
            // 
            this.txtBGScale100.Location = new System.Drawing.Point(130, 81);
            this.txtBGScale100.Name = "txtBGScale100";
            this.txtBGScale100.Size = new System.Drawing.Size(125, 22);
            this.txtBGScale100.TabIndex = 5;
            this.txtBGScale100.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBGScale100_KeyPress);
            this.txtBGScale100.Leave += new System.EventHandler(this.txtBGScale100_Leave);
            // 
            // panPulseOutScreen
            // 
            this.panPulseOutScreen.Controls.Add(this.panPOut1);
            this.panPulseOutScreen.Controls.Add(this.panPOut2);
            this.panPulseOutScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panPulseOutScreen.Location = new System.Drawing.Point(0, 223);
            this.panPulseOutScreen.Name = "panPulseOutScreen";
            this.panPulseOutScreen.Size = new System.Drawing.Size(1200, 613);
            this.panPulseOutScreen.TabIndex = 6;
            this.panPulseOutScreen.Paint += new System.Windows.Forms.PaintEventHandler(this.panPulseOutScreen_Paint);
            // 
            // panPOut1
            // 
            this.panPOut1.Controls.Add(this.label57);
            this.panPOut1.Controls.Add(this.label34);
            this.panPOut1.Controls.Add(this.cboPOutType1);
            this.panPOut1.Controls.Add(this.lblPOutFunction1);
            this.panPOut1.Controls.Add(this.cboPOutFunction1);
            this.panPOut1.Controls.Add(this.cboPOutAlarm1);
            this.panPOut1.Controls.Add(this.panOC1CountFactor);
            this.panPOut1.Controls.Add(this.panPOut1ResetAction);
            this.panPOut1.Controls.Add(this.panOC1Alarm);
            this.panPOut1.Controls.Add(this.panOC1Delay);
            this.panPOut1.Controls.Add(this.panOC1AlarmFlags);
            this.panPOut1.Controls.Add(this.panOC1Timer);
            this.panPOut1.Controls.Add(this.panOC1Clock);
            this.panPOut1.Controls.Add(this.panOC1Interval);
            this.panPOut1.Controls.Add(this.panOC1Manual);
            this.panPOut1.Location = new System.Drawing.Point(10, 10);
            this.panPOut1.Name = "panPOut1";
            this.panPOut1.Size = new System.Drawing.Size(585, 593);
            this.panPOut1.TabIndex = 0;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label57.Location = new System.Drawing.Point(10, 10);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(181, 16);
            this.label57.TabIndex = 0;
            this.label57.Text = "open collector output 1";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(28, 45);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(81, 16);
            this.label34.TabIndex = 1;
            this.label34.Text = "output type";
            // 
            // cboPOutType1
            // 
            this.cboPOutType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutType1.FormattingEnabled = true;
            this.cboPOutType1.Location = new System.Drawing.Point(28, 66);
            this.cboPOutType1.Name = "cboPOutType1";
            this.cboPOutType1.Size = new System.Drawing.Size(200, 24);
            this.cboPOutType1.TabIndex = 2;
            this.cboPOutType1.SelectionChangeCommitted += new System.EventHandler(this.cboPOutType1_SelectionChangeCommitted);
            // 
            // lblPOutFunction1
            // 
            this.lblPOutFunction1.AutoSize = true;
            this.lblPOutFunction1.Location = new System.Drawing.Point(279, 45);
            this.lblPOutFunction1.Name = "lblPOutFunction1";
            this.lblPOutFunction1.Size = new System.Drawing.Size(102, 16);
            this.lblPOutFunction1.TabIndex = 3;
            this.lblPOutFunction1.Text = "pulse function";
            this.lblPOutFunction1.Visible = false;
            // 
            // cboPOutFunction1
            // 
            this.cboPOutFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutFunction1.FormattingEnabled = true;
            this.cboPOutFunction1.Location = new System.Drawing.Point(279, 66);
            this.cboPOutFunction1.Name = "cboPOutFunction1";
            this.cboPOutFunction1.Size = new System.Drawing.Size(200, 24);
            this.cboPOutFunction1.TabIndex = 4;
            this.cboPOutFunction1.Visible = false;
            this.cboPOutFunction1.SelectionChangeCommitted += new System.EventHandler(this.cboPOutFunction1_SelectionChangeCommitted);
            // 
            // cboPOutAlarm1
            // 
            this.cboPOutAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutAlarm1.FormattingEnabled = true;
            this.cboPOutAlarm1.Location = new System.Drawing.Point(279, 66);
            this.cboPOutAlarm1.Name = "cboPOutAlarm1";
            this.cboPOutAlarm1.Size = new System.Drawing.Size(200, 24);
            this.cboPOutAlarm1.TabIndex = 5;
            this.cboPOutAlarm1.Visible = false;
            this.cboPOutAlarm1.SelectionChangeCommitted += new System.EventHandler(this.cboPOutAlarm1_SelectionChangeCommitted);
            // 
            // panOC1CountFactor
            // 
            this.panOC1CountFactor.Controls.Add(this.lblPOutCount1);
            this.panOC1CountFactor.Controls.Add(this.txtPOutCount1);
            this.panOC1CountFactor.Controls.Add(this.lblOC1CountU);
            this.panOC1CountFactor.Location = new System.Drawing.Point(290, 99);
            this.panOC1CountFactor.Name = "panOC1CountFactor";
            this.panOC1CountFactor.Size = new System.Drawing.Size(285, 50);
            this.panOC1CountFactor.TabIndex = 6;
            this.panOC1CountFactor.Visible = false;
            // 
            // lblPOutCount1
            // 
            this.lblPOutCount1.AutoSize = true;
            this.lblPOutCount1.Location = new System.Drawing.Point(0, 3);
            this.lblPOutCount1.Name = "lblPOutCount1";
            this.lblPOutCount1.Size = new System.Drawing.Size(46, 16);
            this.lblPOutCount1.TabIndex = 0;
            this.lblPOutCount1.Text = "factor";
            // 
            // txtPOutCount1
            // 
            this.txtPOutCount1.Location = new System.Drawing.Point(0, 22);
            this.txtPOutCount1.Name = "txtPOutCount1";
            this.txtPOutCount1.Size = new System.Drawing.Size(130, 22);
            this.txtPOutCount1.TabIndex = 1;
            this.txtPOutCount1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutCount1_KeyPress);
            this.txtPOutCount1.Leave += new System.EventHandler(this.txtPOutCount1_Leave);
            // 
            // lblOC1CountU
            // 
            this.lblOC1CountU.AutoSize = true;
            this.lblOC1CountU.Location = new System.Drawing.Point(135, 25);
            this.lblOC1CountU.Name = "lblOC1CountU";
            this.lblOC1CountU.Size = new System.Drawing.Size(18, 16);
            this.lblOC1CountU.TabIndex = 2;
            this.lblOC1CountU.Text = "Hz";
            // 
            // panPOut1ResetAction
            // 
            this.panPOut1ResetAction.Controls.Add(this.label77);
            this.panPOut1ResetAction.Controls.Add(this.cboPOutResetAction1);
            this.panPOut1ResetAction.Location = new System.Drawing.Point(290, 99);
            this.panPOut1ResetAction.Name = "panPOut1ResetAction";
            this.panPOut1ResetAction.Size = new System.Drawing.Size(285, 50);
            this.panPOut1ResetAction.TabIndex = 7;
            this.panPOut1ResetAction.Visible = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(0, 3);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(88, 16);
            this.label77.TabIndex = 0;
            this.label77.Text = "reset action";
            // 
            // cboPOutResetAction1
            // 
            this.cboPOutResetAction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutResetAction1.FormattingEnabled = true;
            this.cboPOutResetAction1.Items.AddRange(new object[] {
            "automatic",
            "automatic and manual",
            "manual",
            "none"});
            this.cboPOutResetAction1.Location = new System.Drawing.Point(0, 22);
            this.cboPOutResetAction1.Name = "cboPOutResetAction1";
            this.cboPOutResetAction1.Size = new System.Drawing.Size(200, 24);
            this.cboPOutResetAction1.TabIndex = 1;
            this.cboPOutResetAction1.SelectionChangeCommitted += new System.EventHandler(this.cboPOutResetAction1_SelectionChangeCommitted);
            // 
            // panOC1Alarm
            // 
            this.panOC1Alarm.Controls.Add(this.lblPOutSet1);
            this.panOC1Alarm.Controls.Add(this.txtPOutSet1);
            this.panOC1Alarm.Controls.Add(this.lblPOutSetU1);
            this.panOC1Alarm.Controls.Add(this.lblPOutReset1);
            this.panOC1Alarm.Controls.Add(this.txtPOutReset1);
            this.panOC1Alarm.Controls.Add(this.lblPOutResetU1);
            this.panOC1Alarm.Location = new System.Drawing.Point(290, 155);
            this.panOC1Alarm.Name = "panOC1Alarm";
            this.panOC1Alarm.Size = new System.Drawing.Size(285, 100);
            this.panOC1Alarm.TabIndex = 8;
            this.panOC1Alarm.Visible = false;
            // 
            // lblPOutSet1
            // 
            this.lblPOutSet1.AutoSize = true;
            this.lblPOutSet1.Location = new System.Drawing.Point(0, 3);
            this.lblPOutSet1.Name = "lblPOutSet1";
            this.lblPOutSet1.Size = new System.Drawing.Size(67, 16);
            this.lblPOutSet1.TabIndex = 0;
            this.lblPOutSet1.Text = "set point";
            // 
            // txtPOutSet1
            // 
            this.txtPOutSet1.Location = new System.Drawing.Point(0, 22);
            this.txtPOutSet1.Name = "txtPOutSet1";
            this.txtPOutSet1.Size = new System.Drawing.Size(130, 22);
            this.txtPOutSet1.TabIndex = 1;
            this.txtPOutSet1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutSet1_KeyPress);
            this.txtPOutSet1.Leave += new System.EventHandler(this.txtPOutSet1_Leave);
            // 
            // lblPOutSetU1
            // 
            this.lblPOutSetU1.AutoSize = true;
            this.lblPOutSetU1.Location = new System.Drawing.Point(135, 25);
            this.lblPOutSetU1.Name = "lblPOutSetU1";
            this.lblPOutSetU1.Size = new System.Drawing.Size(39, 16);
            this.lblPOutSetU1.TabIndex = 2;
            this.lblPOutSetU1.Text = "units";
            // 
            // lblPOutReset1
            // 
            this.lblPOutReset1.AutoSize = true;
            this.lblPOutReset1.Location = new System.Drawing.Point(0, 52);
            this.lblPOutReset1.Name = "lblPOutReset1";
            this.lblPOutReset1.Size = new System.Drawing.Size(81, 16);
            this.lblPOutReset1.TabIndex = 3;
            this.lblPOutReset1.Text = "reset point";
            // 
            // txtPOutReset1
            // 
            this.txtPOutReset1.Location = new System.Drawing.Point(0, 71);
            this.txtPOutReset1.Name = "txtPOutReset1";
            this.txtPOutReset1.Size = new System.Drawing.Size(130, 22);
            this.txtPOutReset1.TabIndex = 4;
            this.txtPOutReset1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutReset1_KeyPress);
            this.txtPOutReset1.Leave += new System.EventHandler(this.txtPOutReset1_Leave);
            // 
            // lblPOutResetU1
            // 
            this.lblPOutResetU1.AutoSize = true;
            this.lblPOutResetU1.Location = new System.Drawing.Point(135, 74);
            this.lblPOutResetU1.Name = "lblPOutResetU1";
            this.lblPOutResetU1.Size = new System.Drawing.Size(39, 16);
            this.lblPOutResetU1.TabIndex = 5;
            this.lblPOutResetU1.Text = "units";
            // 
            // panOC1Delay
            // 
            this.panOC1Delay.Controls.Add(this.lblPOutOnDelay1);
            this.panOC1Delay.Controls.Add(this.txtPOutOnDelay1);
            this.panOC1Delay.Controls.Add(this.lblPOutOnDelayU1);
            this.panOC1Delay.Controls.Add(this.lblPOutOffDelay1);
            this.panOC1Delay.Controls.Add(this.txtPOutOffDelay1);
            this.panOC1Delay.Controls.Add(this.lblPOutOffDelayU1);
            this.panOC1Delay.Location = new System.Drawing.Point(290, 260);
            this.panOC1Delay.Name = "panOC1Delay";
            this.panOC1Delay.Size = new System.Drawing.Size(285, 100);
            this.panOC1Delay.TabIndex = 9;
            this.panOC1Delay.Visible = false;
            // 
            // lblPOutOnDelay1
            // 
            this.lblPOutOnDelay1.AutoSize = true;
            this.lblPOutOnDelay1.Location = new System.Drawing.Point(0, 3);
            this.lblPOutOnDelay1.Name = "lblPOutOnDelay1";
            this.lblPOutOnDelay1.Size = new System.Drawing.Size(60, 16);
            this.lblPOutOnDelay1.TabIndex = 0;
            this.lblPOutOnDelay1.Text = "on delay";
            // 
            // txtPOutOnDelay1
            // 
            this.txtPOutOnDelay1.Location = new System.Drawing.Point(0, 22);
            this.txtPOutOnDelay1.Name = "txtPOutOnDelay1";
            this.txtPOutOnDelay1.Size = new System.Drawing.Size(100, 22);
            this.txtPOutOnDelay1.TabIndex = 1;
            this.txtPOutOnDelay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutOnDelay1_KeyPress);
            this.txtPOutOnDelay1.Leave += new System.EventHandler(this.txtPOutOnDelay1_Leave);
            // 
            // lblPOutOnDelayU1
            // 
            this.lblPOutOnDelayU1.AutoSize = true;
            this.lblPOutOnDelayU1.Location = new System.Drawing.Point(105, 25);
            this.lblPOutOnDelayU1.Name = "lblPOutOnDelayU1";
            this.lblPOutOnDelayU1.Size = new System.Drawing.Size(25, 16);
            this.lblPOutOnDelayU1.TabIndex = 2;
            this.lblPOutOnDelayU1.Text = "sec";
            // 
            // lblPOutOffDelay1
            // 
            this.lblPOutOffDelay1.AutoSize = true;
            this.lblPOutOffDelay1.Location = new System.Drawing.Point(0, 52);
            this.lblPOutOffDelay1.Name = "lblPOutOffDelay1";
            this.lblPOutOffDelay1.Size = new System.Drawing.Size(67, 16);
            this.lblPOutOffDelay1.TabIndex = 3;
            this.lblPOutOffDelay1.Text = "off delay";
            // 
            // txtPOutOffDelay1
            // 
            this.txtPOutOffDelay1.Location = new System.Drawing.Point(0, 71);
            this.txtPOutOffDelay1.Name = "txtPOutOffDelay1";
            this.txtPOutOffDelay1.Size = new System.Drawing.Size(100, 22);
            this.txtPOutOffDelay1.TabIndex = 4;
            this.txtPOutOffDelay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutOffDelay1_KeyPress);
            this.txtPOutOffDelay1.Leave += new System.EventHandler(this.txtPOutOffDelay1_Leave);
            // 
            // lblPOutOffDelayU1
            // 
            this.lblPOutOffDelayU1.AutoSize = true;
            this.lblPOutOffDelayU1.Location = new System.Drawing.Point(105, 74);
            this.lblPOutOffDelayU1.Name = "lblPOutOffDelayU1";
            this.lblPOutOffDelayU1.Size = new System.Drawing.Size(25, 16);
            this.lblPOutOffDelayU1.TabIndex = 5;
            this.lblPOutOffDelayU1.Text = "sec";
            // 
            // panOC1AlarmFlags
            // 
            this.panOC1AlarmFlags.Controls.Add(this.chkPOutFailSafe1);
            this.panOC1AlarmFlags.Controls.Add(this.chkPOutADRed1);
            this.panOC1AlarmFlags.Controls.Add(this.chkPOutADFlash1);
            this.panOC1AlarmFlags.Controls.Add(this.chkPOutMessage1);
            this.panOC1AlarmFlags.Controls.Add(this.lblPOutMessage1);
            this.panOC1AlarmFlags.Controls.Add(this.txtPOutMessage1);
            this.panOC1AlarmFlags.Location = new System.Drawing.Point(290, 370);
            this.panOC1AlarmFlags.Name = "panOC1AlarmFlags";
            this.panOC1AlarmFlags.Size = new System.Drawing.Size(285, 135);
            this.panOC1AlarmFlags.TabIndex = 10;
            this.panOC1AlarmFlags.Visible = false;
            // 
            // chkPOutFailSafe1
            // 
            this.chkPOutFailSafe1.AutoCheck = false;
            this.chkPOutFailSafe1.AutoSize = true;
            this.chkPOutFailSafe1.Location = new System.Drawing.Point(0, 3);
            this.chkPOutFailSafe1.Name = "chkPOutFailSafe1";
            this.chkPOutFailSafe1.Size = new System.Drawing.Size(87, 20);
            this.chkPOutFailSafe1.TabIndex = 0;
            this.chkPOutFailSafe1.Text = "fail safe";
            this.chkPOutFailSafe1.Click += new System.EventHandler(this.chkPOutFailSafe1_Click);
            // 
            // chkPOutADRed1
            // 
            this.chkPOutADRed1.AutoCheck = false;
            this.chkPOutADRed1.AutoSize = true;
            this.chkPOutADRed1.Location = new System.Drawing.Point(0, 28);
            this.chkPOutADRed1.Name = "chkPOutADRed1";
            this.chkPOutADRed1.Size = new System.Drawing.Size(115, 20);
            this.chkPOutADRed1.TabIndex = 1;
            this.chkPOutADRed1.Text = "red backlight";
            this.chkPOutADRed1.Click += new System.EventHandler(this.chkPOutADRed1_Click);
            // 
            // chkPOutADFlash1
            // 
            this.chkPOutADFlash1.AutoCheck = false;
            this.chkPOutADFlash1.AutoSize = true;
            this.chkPOutADFlash1.Location = new System.Drawing.Point(0, 53);
            this.chkPOutADFlash1.Name = "chkPOutADFlash1";
            this.chkPOutADFlash1.Size = new System.Drawing.Size(115, 20);
            this.chkPOutADFlash1.TabIndex = 2;
            this.chkPOutADFlash1.Text = "flash display";
            this.chkPOutADFlash1.Click += new System.EventHandler(this.chkPOutADFlash1_Click);
            // 
            // chkPOutMessage1
            // 
            this.chkPOutMessage1.AutoCheck = false;
            this.chkPOutMessage1.AutoSize = true;
            this.chkPOutMessage1.Location = new System.Drawing.Point(0, 78);
            this.chkPOutMessage1.Name = "chkPOutMessage1";
            this.chkPOutMessage1.Size = new System.Drawing.Size(73, 20);
            this.chkPOutMessage1.TabIndex = 3;
            this.chkPOutMessage1.Text = "message";
            this.chkPOutMessage1.Click += new System.EventHandler(this.chkPOutMessage1_Click);
            // 
            // lblPOutMessage1
            // 
            this.lblPOutMessage1.AutoSize = true;
            this.lblPOutMessage1.Location = new System.Drawing.Point(0, 108);
            this.lblPOutMessage1.Name = "lblPOutMessage1";
            this.lblPOutMessage1.Size = new System.Drawing.Size(88, 16);
            this.lblPOutMessage1.TabIndex = 4;
            this.lblPOutMessage1.Text = "message text";
            // 
            // txtPOutMessage1
            // 
            this.txtPOutMessage1.Location = new System.Drawing.Point(110, 105);
            this.txtPOutMessage1.Name = "txtPOutMessage1";
            this.txtPOutMessage1.Size = new System.Drawing.Size(130, 22);
            this.txtPOutMessage1.TabIndex = 5;
            this.txtPOutMessage1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutMessage1_KeyPress);
            this.txtPOutMessage1.Leave += new System.EventHandler(this.txtPOutMessage1_Leave);
            // 
            // panOC1Timer
            // 
            this.panOC1Timer.Controls.Add(this.panOC1OffTimer);
            this.panOC1Timer.Controls.Add(this.panOC1OnTimer);
            this.panOC1Timer.Controls.Add(this.picPOutTStart1);
            this.panOC1Timer.Location = new System.Drawing.Point(290, 99);
            this.panOC1Timer.Name = "panOC1Timer";
            this.panOC1Timer.Size = new System.Drawing.Size(285, 112);
            this.panOC1Timer.TabIndex = 11;
            this.panOC1Timer.Visible = false;
            // 
            // panOC1OffTimer
            // 
            this.panOC1OffTimer.Controls.Add(this.label26);
            this.panOC1OffTimer.Controls.Add(this.txtPOutTimerOff1);
            this.panOC1OffTimer.Location = new System.Drawing.Point(0, 0);
            this.panOC1OffTimer.Name = "panOC1OffTimer";
            this.panOC1OffTimer.Size = new System.Drawing.Size(170, 55);
            this.panOC1OffTimer.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(0, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(102, 16);
            this.label26.TabIndex = 0;
            this.label26.Text = "off time (sec)";
            // 
            // txtPOutTimerOff1
            // 
            this.txtPOutTimerOff1.Location = new System.Drawing.Point(0, 22);
            this.txtPOutTimerOff1.Name = "txtPOutTimerOff1";
            this.txtPOutTimerOff1.Size = new System.Drawing.Size(100, 22);
            this.txtPOutTimerOff1.TabIndex = 1;
            this.txtPOutTimerOff1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutTimerOff1_KeyPress);
            this.txtPOutTimerOff1.Leave += new System.EventHandler(this.txtPOutTimerOff1_Leave);
            // 
            // panOC1OnTimer
            // 
            this.panOC1OnTimer.Controls.Add(this.label32);
            this.panOC1OnTimer.Controls.Add(this.txtPOutTimerOn1);
            this.panOC1OnTimer.Location = new System.Drawing.Point(0, 56);
            this.panOC1OnTimer.Name = "panOC1OnTimer";
            this.panOC1OnTimer.Size = new System.Drawing.Size(170, 55);
            this.panOC1OnTimer.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(0, 3);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(95, 16);
            this.label32.TabIndex = 0;
            this.label32.Text = "on time (sec)";
            // 
            // txtPOutTimerOn1
            // 
            this.txtPOutTimerOn1.Location = new System.Drawing.Point(0, 22);
            this.txtPOutTimerOn1.Name = "txtPOutTimerOn1";
            this.txtPOutTimerOn1.Size = new System.Drawing.Size(100, 22);
            this.txtPOutTimerOn1.TabIndex = 1;
            this.txtPOutTimerOn1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutTimerOn1_KeyPress);
            this.txtPOutTimerOn1.Leave += new System.EventHandler(this.txtPOutTimerOn1_Leave);
            // 
            // picPOutTStart1
            // 
            this.picPOutTStart1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPOutTStart1.Location = new System.Drawing.Point(180, 28);
            this.picPOutTStart1.Name = "picPOutTStart1";
            this.picPOutTStart1.Size = new System.Drawing.Size(90, 56);
            this.picPOutTStart1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPOutTStart1.TabIndex = 2;
            this.picPOutTStart1.TabStop = false;
            this.ttpConfig.SetToolTip(this.picPOutTStart1, "Start the timer");
            this.picPOutTStart1.Click += new System.EventHandler(this.picPOutTStart1_Click);
            // 
            // panOC1Clock
            // 
            this.panOC1Clock.Controls.Add(this.label122);
            this.panOC1Clock.Controls.Add(this.label64);
            this.panOC1Clock.Location = new System.Drawing.Point(93, 100);
            this.panOC1Clock.Name = "panOC1Clock";
            this.panOC1Clock.Size = new System.Drawing.Size(330, 215);
            this.panOC1Clock.TabIndex = 12;
            this.panOC1Clock.Visible = false;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(20, 10);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(172, 16);
            this.label122.TabIndex = 0;
            this.label122.Text = "alarm clock (day, hh:mm)";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(20, 182);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(102, 16);
            this.label64.TabIndex = 1;
            this.label64.Text = "duration (sec)";
            // 
            // panOC1Interval
            // 
            this.panOC1Interval.Controls.Add(this.label158);
            this.panOC1Interval.Controls.Add(this.label106);
            this.panOC1Interval.Location = new System.Drawing.Point(290, 100);
            this.panOC1Interval.Name = "panOC1Interval";
            this.panOC1Interval.Size = new System.Drawing.Size(285, 115);
            this.panOC1Interval.TabIndex = 13;
            this.panOC1Interval.Visible = false;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(4, 5);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(137, 16);
            this.label158.TabIndex = 0;
            this.label158.Text = "interval (hh:mm:ss)";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(4, 60);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(102, 16);
            this.label106.TabIndex = 1;
            this.label106.Text = "duration (sec)";
            // 
            // panOC1Manual
            // 
            this.panOC1Manual.Controls.Add(this.label232);
            this.panOC1Manual.Controls.Add(this.radPOutManOn1);
            this.panOC1Manual.Controls.Add(this.radPOutManOff1);
            this.panOC1Manual.Location = new System.Drawing.Point(52, 104);
            this.panOC1Manual.Name = "panOC1Manual";
            this.panOC1Manual.Size = new System.Drawing.Size(220, 55);
            this.panOC1Manual.TabIndex = 14;
            this.panOC1Manual.Visible = false;
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(0, 3);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(95, 16);
            this.label232.TabIndex = 0;
            this.label232.Text = "manual output";
            // 
            // radPOutManOn1
            // 
            this.radPOutManOn1.AutoCheck = false;
            this.radPOutManOn1.AutoSize = true;
            this.radPOutManOn1.Location = new System.Drawing.Point(10, 28);
            this.radPOutManOn1.Name = "radPOutManOn1";
            this.radPOutManOn1.Size = new System.Drawing.Size(38, 20);
            this.radPOutManOn1.TabIndex = 1;
            this.radPOutManOn1.TabStop = true;
            this.radPOutManOn1.Text = "on";
            this.radPOutManOn1.Click += new System.EventHandler(this.radPOutManOn1_Click);
            // 
            // radPOutManOff1
            // 
            this.radPOutManOff1.AutoCheck = false;
            this.radPOutManOff1.AutoSize = true;
            this.radPOutManOff1.Location = new System.Drawing.Point(90, 28);
            this.radPOutManOff1.Name = "radPOutManOff1";
            this.radPOutManOff1.Size = new System.Drawing.Size(45, 20);
            this.radPOutManOff1.TabIndex = 2;
            this.radPOutManOff1.TabStop = true;
            this.radPOutManOff1.Text = "off";
            this.radPOutManOff1.Click += new System.EventHandler(this.radPOutManOff1_Click);
            // 
            // panPOut2
            // 
            this.panPOut2.Controls.Add(this.label71);
            this.panPOut2.Controls.Add(this.label70);
            this.panPOut2.Controls.Add(this.cboPOutType2);
            this.panPOut2.Controls.Add(this.lblPOutFunction2);
            this.panPOut2.Controls.Add(this.cboPOutFunction2);
            this.panPOut2.Controls.Add(this.cboPOutAlarm2);
            this.panPOut2.Controls.Add(this.panOC2CountFactor);
            this.panPOut2.Controls.Add(this.panPOut2ResetAction);
            this.panPOut2.Controls.Add(this.panOC2Alarm);
            this.panPOut2.Controls.Add(this.panOC2Delay);
            this.panPOut2.Controls.Add(this.panOC2AlarmFlags);
            this.panPOut2.Controls.Add(this.panOC2Timer);
            this.panPOut2.Controls.Add(this.panOC2Clock);
            this.panPOut2.Controls.Add(this.panOC2Interval);
            this.panPOut2.Controls.Add(this.panOC2Manual);
            this.panPOut2.Location = new System.Drawing.Point(605, 10);
            this.panPOut2.Name = "panPOut2";
            this.panPOut2.Size = new System.Drawing.Size(585, 593);
            this.panPOut2.TabIndex = 1;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label71.Location = new System.Drawing.Point(10, 10);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(181, 16);
            this.label71.TabIndex = 0;
            this.label71.Text = "open collector output 2";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(28, 45);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(81, 16);
            this.label70.TabIndex = 1;
            this.label70.Text = "output type";
            // 
            // cboPOutType2
            // 
            this.cboPOutType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutType2.FormattingEnabled = true;
            this.cboPOutType2.Location = new System.Drawing.Point(28, 66);
            this.cboPOutType2.Name = "cboPOutType2";
            this.cboPOutType2.Size = new System.Drawing.Size(200, 24);
            this.cboPOutType2.TabIndex = 2;
            this.cboPOutType2.SelectionChangeCommitted += new System.EventHandler(this.cboPOutType2_SelectionChangeCommitted);
            // 
            // lblPOutFunction2
            // 
            this.lblPOutFunction2.AutoSize = true;
            this.lblPOutFunction2.Location = new System.Drawing.Point(279, 45);
            this.lblPOutFunction2.Name = "lblPOutFunction2";
            this.lblPOutFunction2.Size = new System.Drawing.Size(102, 16);
            this.lblPOutFunction2.TabIndex = 3;
            this.lblPOutFunction2.Text = "pulse function";
            this.lblPOutFunction2.Visible = false;
            // 
            // cboPOutFunction2
            // 
            this.cboPOutFunction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutFunction2.FormattingEnabled = true;
            this.cboPOutFunction2.Location = new System.Drawing.Point(279, 66);
            this.cboPOutFunction2.Name = "cboPOutFunction2";
            this.cboPOutFunction2.Size = new System.Drawing.Size(200, 24);
            this.cboPOutFunction2.TabIndex = 4;
            this.cboPOutFunction2.Visible = false;
            this.cboPOutFunction2.SelectionChangeCommitted += new System.EventHandler(this.cboPOutFunction2_SelectionChangeCommitted);
            // 
            // cboPOutAlarm2
            // 
            this.cboPOutAlarm2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutAlarm2.FormattingEnabled = true;
            this.cboPOutAlarm2.Location = new System.Drawing.Point(279, 66);
            this.cboPOutAlarm2.Name = "cboPOutAlarm2";
            this.cboPOutAlarm2.Size = new System.Drawing.Size(200, 24);
            this.cboPOutAlarm2.TabIndex = 5;
            this.cboPOutAlarm2.Visible = false;
            this.cboPOutAlarm2.SelectionChangeCommitted += new System.EventHandler(this.cboPOutAlarm2_SelectionChangeCommitted);
            // 
            // panOC2CountFactor
            // 
            this.panOC2CountFactor.Controls.Add(this.lblPOutCount2);
            this.panOC2CountFactor.Controls.Add(this.txtPOutCount2);
            this.panOC2CountFactor.Controls.Add(this.lblOC2CountU);
            this.panOC2CountFactor.Location = new System.Drawing.Point(290, 99);
            this.panOC2CountFactor.Name = "panOC2CountFactor";
            this.panOC2CountFactor.Size = new System.Drawing.Size(285, 50);
            this.panOC2CountFactor.TabIndex = 6;
            this.panOC2CountFactor.Visible = false;
            // 
            // lblPOutCount2
            // 
            this.lblPOutCount2.AutoSize = true;
            this.lblPOutCount2.Location = new System.Drawing.Point(0, 3);
            this.lblPOutCount2.Name = "lblPOutCount2";
            this.lblPOutCount2.Size = new System.Drawing.Size(46, 16);
            this.lblPOutCount2.TabIndex = 0;
            this.lblPOutCount2.Text = "factor";
            // 
            // txtPOutCount2
            // 
            this.txtPOutCount2.Location = new System.Drawing.Point(0, 22);
            this.txtPOutCount2.Name = "txtPOutCount2";
            this.txtPOutCount2.Size = new System.Drawing.Size(130, 22);
            this.txtPOutCount2.TabIndex = 1;
            this.txtPOutCount2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutCount2_KeyPress);
            this.txtPOutCount2.Leave += new System.EventHandler(this.txtPOutCount2_Leave);
            // 
            // lblOC2CountU
            // 
            this.lblOC2CountU.AutoSize = true;
            this.lblOC2CountU.Location = new System.Drawing.Point(135, 25);
            this.lblOC2CountU.Name = "lblOC2CountU";
            this.lblOC2CountU.Size = new System.Drawing.Size(18, 16);
            this.lblOC2CountU.TabIndex = 2;
            this.lblOC2CountU.Text = "Hz";
            // 
            // panPOut2ResetAction
            // 
            this.panPOut2ResetAction.Controls.Add(this.label42);
            this.panPOut2ResetAction.Controls.Add(this.cboPOutResetAction2);
            this.panPOut2ResetAction.Location = new System.Drawing.Point(290, 99);
            this.panPOut2ResetAction.Name = "panPOut2ResetAction";
            this.panPOut2ResetAction.Size = new System.Drawing.Size(285, 50);
            this.panPOut2ResetAction.TabIndex = 7;
            this.panPOut2ResetAction.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(0, 3);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(88, 16);
            this.label42.TabIndex = 0;
            this.label42.Text = "reset action";
            // 
            // cboPOutResetAction2
            // 
            this.cboPOutResetAction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOutResetAction2.FormattingEnabled = true;
            this.cboPOutResetAction2.Items.AddRange(new object[] {
            "automatic",
            "automatic and manual",
            "manual",
            "none"});
            this.cboPOutResetAction2.Location = new System.Drawing.Point(0, 22);
            this.cboPOutResetAction2.Name = "cboPOutResetAction2";
            this.cboPOutResetAction2.Size = new System.Drawing.Size(200, 24);
            this.cboPOutResetAction2.TabIndex = 1;
            this.cboPOutResetAction2.SelectionChangeCommitted += new System.EventHandler(this.cboPOutResetAction2_SelectionChangeCommitted);
            // 
            // panOC2Alarm
            // 
            this.panOC2Alarm.Controls.Add(this.lblPOutSet2);
            this.panOC2Alarm.Controls.Add(this.txtPOutSet2);
            this.panOC2Alarm.Controls.Add(this.lblPOutSetU2);
            this.panOC2Alarm.Controls.Add(this.lblPOutReset2);
            this.panOC2Alarm.Controls.Add(this.txtPOutReset2);
            this.panOC2Alarm.Controls.Add(this.lblPOutResetU2);
            this.panOC2Alarm.Location = new System.Drawing.Point(290, 155);
            this.panOC2Alarm.Name = "panOC2Alarm";
            this.panOC2Alarm.Size = new System.Drawing.Size(285, 100);
            this.panOC2Alarm.TabIndex = 8;
            this.panOC2Alarm.Visible = false;
            // 
            // lblPOutSet2
            // 
            this.lblPOutSet2.AutoSize = true;
            this.lblPOutSet2.Location = new System.Drawing.Point(0, 3);
            this.lblPOutSet2.Name = "lblPOutSet2";
            this.lblPOutSet2.Size = new System.Drawing.Size(67, 16);
            this.lblPOutSet2.TabIndex = 0;
            this.lblPOutSet2.Text = "set point";
            // 
            // txtPOutSet2
            // 
            this.txtPOutSet2.Location = new System.Drawing.Point(0, 22);
            this.txtPOutSet2.Name = "txtPOutSet2";
            this.txtPOutSet2.Size = new System.Drawing.Size(130, 22);
            this.txtPOutSet2.TabIndex = 1;
            this.txtPOutSet2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutSet2_KeyPress);
            this.txtPOutSet2.Leave += new System.EventHandler(this.txtPOutSet2_Leave);
            // 
            // lblPOutSetU2
            // 
            this.lblPOutSetU2.AutoSize = true;
            this.lblPOutSetU2.Location = new System.Drawing.Point(135, 25);
            this.lblPOutSetU2.Name = "lblPOutSetU2";
            this.lblPOutSetU2.Size = new System.Drawing.Size(39, 16);
            this.lblPOutSetU2.TabIndex = 2;
            this.lblPOutSetU2.Text = "units";
            // 
            // lblPOutReset2
            // 
            this.lblPOutReset2.AutoSize = true;
            this.lblPOutReset2.Location = new System.Drawing.Point(0, 52);
            this.lblPOutReset2.Name = "lblPOutReset2";
            this.lblPOutReset2.Size = new System.Drawing.Size(81, 16);
            this.lblPOutReset2.TabIndex = 3;
            this.lblPOutReset2.Text = "reset point";
            // 
            // txtPOutReset2
            // 
            this.txtPOutReset2.Location = new System.Drawing.Point(0, 71);
            this.txtPOutReset2.Name = "txtPOutReset2";
            this.txtPOutReset2.Size = new System.Drawing.Size(130, 22);
            this.txtPOutReset2.TabIndex = 4;
            this.txtPOutReset2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutReset2_KeyPress);
            this.txtPOutReset2.Leave += new System.EventHandler(this.txtPOutReset2_Leave);
            // 
            // lblPOutResetU2
            // 
            this.lblPOutResetU2.AutoSize = true;
            this.lblPOutResetU2.Location = new System.Drawing.Point(135, 74);
            this.lblPOutResetU2.Name = "lblPOutResetU2";
            this.lblPOutResetU2.Size = new System.Drawing.Size(39, 16);
            this.lblPOutResetU2.TabIndex = 5;
            this.lblPOutResetU2.Text = "units";
            // 
            // panOC2Delay
            // 
            this.panOC2Delay.Controls.Add(this.lblPOutOnDelay2);
            this.panOC2Delay.Controls.Add(this.txtPOutOnDelay2);
            this.panOC2Delay.Controls.Add(this.lblPOutOnDelayU2);
            this.panOC2Delay.Controls.Add(this.lblPOutOffDelay2);
            this.panOC2Delay.Controls.Add(this.txtPOutOffDelay2);
            this.panOC2Delay.Controls.Add(this.lblPOutOffDelayU2);
            this.panOC2Delay.Location = new System.Drawing.Point(290, 260);
            this.panOC2Delay.Name = "panOC2Delay";
            this.panOC2Delay.Size = new System.Drawing.Size(285, 100);
            this.panOC2Delay.TabIndex = 9;
            this.panOC2Delay.Visible = false;
            // 
            // lblPOutOnDelay2
            // 
            this.lblPOutOnDelay2.AutoSize = true;
            this.lblPOutOnDelay2.Location = new System.Drawing.Point(0, 3);
            this.lblPOutOnDelay2.Name = "lblPOutOnDelay2";
            this.lblPOutOnDelay2.Size = new System.Drawing.Size(60, 16);
            this.lblPOutOnDelay2.TabIndex = 0;
            this.lblPOutOnDelay2.Text = "on delay";
            // 
            // txtPOutOnDelay2
            // 
            this.txtPOutOnDelay2.Location = new System.Drawing.Point(0, 22);
            this.txtPOutOnDelay2.Name = "txtPOutOnDelay2";
            this.txtPOutOnDelay2.Size = new System.Drawing.Size(100, 22);
            this.txtPOutOnDelay2.TabIndex = 1;
            this.txtPOutOnDelay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutOnDelay2_KeyPress);
            this.txtPOutOnDelay2.Leave += new System.EventHandler(this.txtPOutOnDelay2_Leave);
            // 
            // lblPOutOnDelayU2
            // 
            this.lblPOutOnDelayU2.AutoSize = true;
            this.lblPOutOnDelayU2.Location = new System.Drawing.Point(105, 25);
            this.lblPOutOnDelayU2.Name = "lblPOutOnDelayU2";
            this.lblPOutOnDelayU2.Size = new System.Drawing.Size(25, 16);
            this.lblPOutOnDelayU2.TabIndex = 2;
            this.lblPOutOnDelayU2.Text = "sec";
            // 
            // lblPOutOffDelay2
            // 
            this.lblPOutOffDelay2.AutoSize = true;
            this.lblPOutOffDelay2.Location = new System.Drawing.Point(0, 52);
            this.lblPOutOffDelay2.Name = "lblPOutOffDelay2";
            this.lblPOutOffDelay2.Size = new System.Drawing.Size(67, 16);
            this.lblPOutOffDelay2.TabIndex = 3;
            this.lblPOutOffDelay2.Text = "off delay";
            // 
            // txtPOutOffDelay2
            // 
            this.txtPOutOffDelay2.Location = new System.Drawing.Point(0, 71);
            this.txtPOutOffDelay2.Name = "txtPOutOffDelay2";
            this.txtPOutOffDelay2.Size = new System.Drawing.Size(100, 22);
            this.txtPOutOffDelay2.TabIndex = 4;
            this.txtPOutOffDelay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutOffDelay2_KeyPress);
            this.txtPOutOffDelay2.Leave += new System.EventHandler(this.txtPOutOffDelay2_Leave);
            // 
            // lblPOutOffDelayU2
            // 
            this.lblPOutOffDelayU2.AutoSize = true;
            this.lblPOutOffDelayU2.Location = new System.Drawing.Point(105, 74);
            this.lblPOutOffDelayU2.Name = "lblPOutOffDelayU2";
            this.lblPOutOffDelayU2.Size = new System.Drawing.Size(25, 16);
            this.lblPOutOffDelayU2.TabIndex = 5;
            this.lblPOutOffDelayU2.Text = "sec";
            // 
            // panOC2AlarmFlags
            // 
            this.panOC2AlarmFlags.Controls.Add(this.chkPOutFailSafe2);
            this.panOC2AlarmFlags.Controls.Add(this.chkPOutADRed2);
            this.panOC2AlarmFlags.Controls.Add(this.chkPOutADFlash2);
            this.panOC2AlarmFlags.Controls.Add(this.chkPOutMessage2);
            this.panOC2AlarmFlags.Controls.Add(this.lblPOutMessage2);
            this.panOC2AlarmFlags.Controls.Add(this.txtPOutMessage2);
            this.panOC2AlarmFlags.Location = new System.Drawing.Point(290, 370);
            this.panOC2AlarmFlags.Name = "panOC2AlarmFlags";
            this.panOC2AlarmFlags.Size = new System.Drawing.Size(285, 135);
            this.panOC2AlarmFlags.TabIndex = 10;
            this.panOC2AlarmFlags.Visible = false;
            // 
            // chkPOutFailSafe2
            // 
            this.chkPOutFailSafe2.AutoCheck = false;
            this.chkPOutFailSafe2.AutoSize = true;
            this.chkPOutFailSafe2.Location = new System.Drawing.Point(0, 3);
            this.chkPOutFailSafe2.Name = "chkPOutFailSafe2";
            this.chkPOutFailSafe2.Size = new System.Drawing.Size(87, 20);
            this.chkPOutFailSafe2.TabIndex = 0;
            this.chkPOutFailSafe2.Text = "fail safe";
            this.chkPOutFailSafe2.Click += new System.EventHandler(this.chkPOutFailSafe2_Click);
            // 
            // chkPOutADRed2
            // 
            this.chkPOutADRed2.AutoCheck = false;
            this.chkPOutADRed2.AutoSize = true;
            this.chkPOutADRed2.Location = new System.Drawing.Point(0, 28);
            this.chkPOutADRed2.Name = "chkPOutADRed2";
            this.chkPOutADRed2.Size = new System.Drawing.Size(115, 20);
            this.chkPOutADRed2.TabIndex = 1;
            this.chkPOutADRed2.Text = "red backlight";
            this.chkPOutADRed2.Click += new System.EventHandler(this.chkPOutADRed2_Click);
            // 
            // chkPOutADFlash2
            // 
            this.chkPOutADFlash2.AutoCheck = false;
            this.chkPOutADFlash2.AutoSize = true;
            this.chkPOutADFlash2.Location = new System.Drawing.Point(0, 53);
            this.chkPOutADFlash2.Name = "chkPOutADFlash2";
            this.chkPOutADFlash2.Size = new System.Drawing.Size(115, 20);
            this.chkPOutADFlash2.TabIndex = 2;
            this.chkPOutADFlash2.Text = "flash display";
            this.chkPOutADFlash2.Click += new System.EventHandler(this.chkPOutADFlash2_Click);
            // 
            // chkPOutMessage2
            // 
            this.chkPOutMessage2.AutoCheck = false;
            this.chkPOutMessage2.AutoSize = true;
            this.chkPOutMessage2.Location = new System.Drawing.Point(0, 78);
            this.chkPOutMessage2.Name = "chkPOutMessage2";
            this.chkPOutMessage2.Size = new System.Drawing.Size(73, 20);
            this.chkPOutMessage2.TabIndex = 3;
            this.chkPOutMessage2.Text = "message";
            this.chkPOutMessage2.Click += new System.EventHandler(this.chkPOutMessage2_Click);
            // 
            // lblPOutMessage2
            // 
            this.lblPOutMessage2.AutoSize = true;
            this.lblPOutMessage2.Location = new System.Drawing.Point(0, 108);
            this.lblPOutMessage2.Name = "lblPOutMessage2";
            this.lblPOutMessage2.Size = new System.Drawing.Size(88, 16);
            this.lblPOutMessage2.TabIndex = 4;
            this.lblPOutMessage2.Text = "message text";
            // 
            // txtPOutMessage2
            // 
            this.txtPOutMessage2.Location = new System.Drawing.Point(110, 105);
            this.txtPOutMessage2.Name = "txtPOutMessage2";
            this.txtPOutMessage2.Size = new System.Drawing.Size(130, 22);
            this.txtPOutMessage2.TabIndex = 5;
            this.txtPOutMessage2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutMessage2_KeyPress);
            this.txtPOutMessage2.Leave += new System.EventHandler(this.txtPOutMessage2_Leave);
            // 
            // panOC2Timer
            // 
            this.panOC2Timer.Controls.Add(this.panOC2OffTimer);
            this.panOC2Timer.Controls.Add(this.panOC2OnTimer);
            this.panOC2Timer.Controls.Add(this.picPOutTStart2);
            this.panOC2Timer.Location = new System.Drawing.Point(290, 99);
            this.panOC2Timer.Name = "panOC2Timer";
            this.panOC2Timer.Size = new System.Drawing.Size(285, 112);
            this.panOC2Timer.TabIndex = 11;
            this.panOC2Timer.Visible = false;
            // 
            // panOC2OffTimer
            // 
            this.panOC2OffTimer.Controls.Add(this.label46);
            this.panOC2OffTimer.Controls.Add(this.txtPOutTimerOff2);
            this.panOC2OffTimer.Location = new System.Drawing.Point(0, 0);
            this.panOC2OffTimer.Name = "panOC2OffTimer";
            this.panOC2OffTimer.Size = new System.Drawing.Size(170, 55);
            this.panOC2OffTimer.TabIndex = 0;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(0, 3);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(102, 16);
            this.label46.TabIndex = 0;
            this.label46.Text = "off time (sec)";
            // 
            // txtPOutTimerOff2
            // 
            this.txtPOutTimerOff2.Location = new System.Drawing.Point(0, 22);
            this.txtPOutTimerOff2.Name = "txtPOutTimerOff2";
            this.txtPOutTimerOff2.Size = new System.Drawing.Size(100, 22);
            this.txtPOutTimerOff2.TabIndex = 1;
            this.txtPOutTimerOff2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutTimerOff2_KeyPress);
            this.txtPOutTimerOff2.Leave += new System.EventHandler(this.txtPOutTimerOff2_Leave);
            // 
            // panOC2OnTimer
            // 
            this.panOC2OnTimer.Controls.Add(this.label18);
            this.panOC2OnTimer.Controls.Add(this.txtPOutTimerOn2);
            this.panOC2OnTimer.Location = new System.Drawing.Point(0, 56);
            this.panOC2OnTimer.Name = "panOC2OnTimer";
            this.panOC2OnTimer.Size = new System.Drawing.Size(170, 55);
            this.panOC2OnTimer.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 16);
            this.label18.TabIndex = 0;
            this.label18.Text = "on time (sec)";
            // 
            // txtPOutTimerOn2
            // 
            this.txtPOutTimerOn2.Location = new System.Drawing.Point(0, 22);
            this.txtPOutTimerOn2.Name = "txtPOutTimerOn2";
            this.txtPOutTimerOn2.Size = new System.Drawing.Size(100, 22);
            this.txtPOutTimerOn2.TabIndex = 1;
            this.txtPOutTimerOn2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOutTimerOn2_KeyPress);
            this.txtPOutTimerOn2.Leave += new System.EventHandler(this.txtPOutTimerOn2_Leave);
            // 
            // picPOutTStart2
            // 
            this.picPOutTStart2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPOutTStart2.Location = new System.Drawing.Point(180, 28);
            this.picPOutTStart2.Name = "picPOutTStart2";
            this.picPOutTStart2.Size = new System.Drawing.Size(90, 56);
            this.picPOutTStart2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPOutTStart2.TabIndex = 2;
            this.picPOutTStart2.TabStop = false;
            this.ttpConfig.SetToolTip(this.picPOutTStart2, "Start the timer");
            this.picPOutTStart2.Click += new System.EventHandler(this.picPOutTStart2_Click);
            // 
            // panOC2Clock
            // 
            this.panOC2Clock.Controls.Add(this.label17);
            this.panOC2Clock.Controls.Add(this.label182);
            this.panOC2Clock.Location = new System.Drawing.Point(93, 100);
            this.panOC2Clock.Name = "panOC2Clock";
            this.panOC2Clock.Size = new System.Drawing.Size(330, 215);
            this.panOC2Clock.TabIndex = 12;
            this.panOC2Clock.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(172, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "alarm clock (day, hh:mm)";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(20, 182);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(102, 16);
            this.label182.TabIndex = 1;
            this.label182.Text = "duration (sec)";
            // 
            // panOC2Interval
            // 
            this.panOC2Interval.Controls.Add(this.label27);
            this.panOC2Interval.Controls.Add(this.label210);
            this.panOC2Interval.Location = new System.Drawing.Point(290, 100);
            this.panOC2Interval.Name = "panOC2Interval";
            this.panOC2Interval.Size = new System.Drawing.Size(285, 115);
            this.panOC2Interval.TabIndex = 13;
            this.panOC2Interval.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 5);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(137, 16);
            this.label27.TabIndex = 0;
            this.label27.Text = "interval (hh:mm:ss)";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(4, 60);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(102, 16);
            this.label210.TabIndex = 1;
            this.label210.Text = "duration (sec)";
            // 
            // panOC2Manual
            // 
            this.panOC2Manual.Controls.Add(this.label231);
            this.panOC2Manual.Controls.Add(this.radPOutManOn2);
            this.panOC2Manual.Controls.Add(this.radPOutManOff2);
            this.panOC2Manual.Location = new System.Drawing.Point(52, 104);
            this.panOC2Manual.Name = "panOC2Manual";
            this.panOC2Manual.Size = new System.Drawing.Size(220, 55);
            this.panOC2Manual.TabIndex = 14;
            this.panOC2Manual.Visible = false;
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(0, 3);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(95, 16);
            this.label231.TabIndex = 0;
            this.label231.Text = "manual output";
            // 
            // radPOutManOn2
            // 
            this.radPOutManOn2.AutoCheck = false;
            this.radPOutManOn2.AutoSize = true;
            this.radPOutManOn2.Location = new System.Drawing.Point(10, 28);
            this.radPOutManOn2.Name = "radPOutManOn2";
            this.radPOutManOn2.Size = new System.Drawing.Size(38, 20);
            this.radPOutManOn2.TabIndex = 1;
            this.radPOutManOn2.TabStop = true;
            this.radPOutManOn2.Text = "on";
            this.radPOutManOn2.Click += new System.EventHandler(this.radPOutManOn2_Click);
            // 
            // radPOutManOff2
            // 
            this.radPOutManOff2.AutoCheck = false;
            this.radPOutManOff2.AutoSize = true;
            this.radPOutManOff2.Location = new System.Drawing.Point(90, 28);
            this.radPOutManOff2.Name = "radPOutManOff2";
            this.radPOutManOff2.Size = new System.Drawing.Size(45, 20);
            this.radPOutManOff2.TabIndex = 2;
            this.radPOutManOff2.TabStop = true;
            this.radPOutManOff2.Text = "off";
            this.radPOutManOff2.Click += new System.EventHandler(this.radPOutManOff2_Click);
            // 
            // pan420mAScreen
            // 
            this.pan420mAScreen.Controls.Add(this.panmAOut);
            this.pan420mAScreen.Controls.Add(this.panmALimits);
            this.pan420mAScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pan420mAScreen.Location = new System.Drawing.Point(0, 223);
            this.pan420mAScreen.Name = "pan420mAScreen";
            this.pan420mAScreen.Size = new System.Drawing.Size(1200, 613);
            this.pan420mAScreen.TabIndex = 7;
            // 
            // panmAOut
            // 
            this.panmAOut.Controls.Add(this.label99);
            this.panmAOut.Controls.Add(this.label98);
            this.panmAOut.Controls.Add(this.cbomAOutSource);
            this.panmAOut.Controls.Add(this.lblmAOutDisp1);
            this.panmAOut.Controls.Add(this.txtmAOutDisp1);
            this.panmAOut.Controls.Add(this.lblmAOutDispU1);
            this.panmAOut.Controls.Add(this.lblmAOutOutput1);
            this.panmAOut.Controls.Add(this.txtmAOutOutput1);
            this.panmAOut.Controls.Add(this.lblmAOutOutput1mA);
            this.panmAOut.Controls.Add(this.lblmAOutDisp2);
            this.panmAOut.Controls.Add(this.txtmAOutDisp2);
            this.panmAOut.Controls.Add(this.lblmAOutDispU2);
            this.panmAOut.Controls.Add(this.lblmAOutOutput2);
            this.panmAOut.Controls.Add(this.txtmAOutOutput2);
            this.panmAOut.Controls.Add(this.lblmAOutOutput2mA);
            this.panmAOut.Location = new System.Drawing.Point(20, 20);
            this.panmAOut.Name = "panmAOut";
            this.panmAOut.Size = new System.Drawing.Size(560, 250);
            this.panmAOut.TabIndex = 0;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label99.Location = new System.Drawing.Point(10, 10);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(111, 16);
            this.label99.TabIndex = 0;
            this.label99.Text = "4-20 mA output";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(10, 47);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(95, 16);
            this.label98.TabIndex = 1;
            this.label98.Text = "output source";
            // 
            // cbomAOutSource
            // 
            this.cbomAOutSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomAOutSource.FormattingEnabled = true;
            this.cbomAOutSource.Location = new System.Drawing.Point(200, 44);
            this.cbomAOutSource.Name = "cbomAOutSource";
            this.cbomAOutSource.Size = new System.Drawing.Size(200, 24);
            this.cbomAOutSource.TabIndex = 2;
            this.cbomAOutSource.SelectionChangeCommitted += new System.EventHandler(this.cbomAOutSource_SelectionChangeCommitted);
            // 
            // lblmAOutDisp1
            // 
            this.lblmAOutDisp1.AutoSize = true;
            this.lblmAOutDisp1.Location = new System.Drawing.Point(10, 93);
            this.lblmAOutDisp1.Name = "lblmAOutDisp1";
            this.lblmAOutDisp1.Size = new System.Drawing.Size(109, 16);
            this.lblmAOutDisp1.TabIndex = 3;
            this.lblmAOutDisp1.Text = "display value 1";
            // 
            // txtmAOutDisp1
            // 
            this.txtmAOutDisp1.Location = new System.Drawing.Point(200, 90);
            this.txtmAOutDisp1.Name = "txtmAOutDisp1";
            this.txtmAOutDisp1.Size = new System.Drawing.Size(130, 22);
            this.txtmAOutDisp1.TabIndex = 4;
            this.txtmAOutDisp1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmAOutDisp1_KeyPress);
            this.txtmAOutDisp1.Leave += new System.EventHandler(this.txtmAOutDisp1_Leave);
            // 
            // lblmAOutDispU1
            // 
            this.lblmAOutDispU1.AutoSize = true;
            this.lblmAOutDispU1.Location = new System.Drawing.Point(336, 93);
            this.lblmAOutDispU1.Name = "lblmAOutDispU1";
            this.lblmAOutDispU1.Size = new System.Drawing.Size(39, 16);
            this.lblmAOutDispU1.TabIndex = 5;
            this.lblmAOutDispU1.Text = "units";
            // 
            // lblmAOutOutput1
            // 
            this.lblmAOutOutput1.AutoSize = true;
            this.lblmAOutOutput1.Location = new System.Drawing.Point(10, 128);
            this.lblmAOutOutput1.Name = "lblmAOutOutput1";
            this.lblmAOutOutput1.Size = new System.Drawing.Size(60, 16);
            this.lblmAOutOutput1.TabIndex = 6;
            this.lblmAOutOutput1.Text = "output 1";
            // 
            // txtmAOutOutput1
            // 
            this.txtmAOutOutput1.Location = new System.Drawing.Point(200, 125);
            this.txtmAOutOutput1.Name = "txtmAOutOutput1";
            this.txtmAOutOutput1.Size = new System.Drawing.Size(130, 22);
            this.txtmAOutOutput1.TabIndex = 7;
            this.txtmAOutOutput1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmAOutOutput1_KeyPress);
            this.txtmAOutOutput1.Leave += new System.EventHandler(this.txtmAOutOutput1_Leave);
            // 
            // lblmAOutOutput1mA
            // 
            this.lblmAOutOutput1mA.AutoSize = true;
            this.lblmAOutOutput1mA.Location = new System.Drawing.Point(336, 128);
            this.lblmAOutOutput1mA.Name = "lblmAOutOutput1mA";
            this.lblmAOutOutput1mA.Size = new System.Drawing.Size(18, 16);
            this.lblmAOutOutput1mA.TabIndex = 8;
            this.lblmAOutOutput1mA.Text = "mA";
            // 
            // lblmAOutDisp2
            // 
            this.lblmAOutDisp2.AutoSize = true;
            this.lblmAOutDisp2.Location = new System.Drawing.Point(10, 173);
            this.lblmAOutDisp2.Name = "lblmAOutDisp2";
            this.lblmAOutDisp2.Size = new System.Drawing.Size(109, 16);
            this.lblmAOutDisp2.TabIndex = 9;
            this.lblmAOutDisp2.Text = "display value 2";
            // 
            // txtmAOutDisp2
            // 
            this.txtmAOutDisp2.Location = new System.Drawing.Point(200, 170);
            this.txtmAOutDisp2.Name = "txtmAOutDisp2";
            this.txtmAOutDisp2.Size = new System.Drawing.Size(130, 22);
            this.txtmAOutDisp2.TabIndex = 10;
            this.txtmAOutDisp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmAOutDisp2_KeyPress);
            this.txtmAOutDisp2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmAOutDisp2_KeyDown);
            this.txtmAOutDisp2.Leave += new System.EventHandler(this.txtmAOutDisp2_Leave);
            // 
            // lblmAOutDispU2
            // 
            this.lblmAOutDispU2.AutoSize = true;
            this.lblmAOutDispU2.Location = new System.Drawing.Point(336, 173);
            this.lblmAOutDispU2.Name = "lblmAOutDispU2";
            this.lblmAOutDispU2.Size = new System.Drawing.Size(39, 16);
            this.lblmAOutDispU2.TabIndex = 11;
            this.lblmAOutDispU2.Text = "units";
            // 
            // lblmAOutOutput2
            // 
            this.lblmAOutOutput2.AutoSize = true;
            this.lblmAOutOutput2.Location = new System.Drawing.Point(10, 208);
            this.lblmAOutOutput2.Name = "lblmAOutOutput2";
            this.lblmAOutOutput2.Size = new System.Drawing.Size(60, 16);
            this.lblmAOutOutput2.TabIndex = 12;
            this.lblmAOutOutput2.Text = "output 2";
            // 
            // txtmAOutOutput2
            // 
            this.txtmAOutOutput2.Location = new System.Drawing.Point(200, 205);
            this.txtmAOutOutput2.Name = "txtmAOutOutput2";
            this.txtmAOutOutput2.Size = new System.Drawing.Size(130, 22);
            this.txtmAOutOutput2.TabIndex = 13;
            this.txtmAOutOutput2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmAOutOutput2_KeyPress);
            this.txtmAOutOutput2.Leave += new System.EventHandler(this.txtmAOutOutput2_Leave);
            // 
            // lblmAOutOutput2mA
            // 
            this.lblmAOutOutput2mA.AutoSize = true;
            this.lblmAOutOutput2mA.Location = new System.Drawing.Point(336, 208);
            this.lblmAOutOutput2mA.Name = "lblmAOutOutput2mA";
            this.lblmAOutOutput2mA.Size = new System.Drawing.Size(18, 16);
            this.lblmAOutOutput2mA.TabIndex = 14;
            this.lblmAOutOutput2mA.Text = "mA";
            // 
            // panmALimits
            // 
            this.panmALimits.Controls.Add(this.lblmAUnderrange);
            this.panmALimits.Controls.Add(this.cbomAUnderrange);
            this.panmALimits.Controls.Add(this.lblmAOverrange);
            this.panmALimits.Controls.Add(this.cbomAOverrange);
            this.panmALimits.Location = new System.Drawing.Point(600, 20);
            this.panmALimits.Name = "panmALimits";
            this.panmALimits.Size = new System.Drawing.Size(400, 95);
            this.panmALimits.TabIndex = 1;
            // 
            // lblmAUnderrange
            // 
            this.lblmAUnderrange.AutoSize = true;
            this.lblmAUnderrange.Location = new System.Drawing.Point(10, 15);
            this.lblmAUnderrange.Name = "lblmAUnderrange";
            this.lblmAUnderrange.Size = new System.Drawing.Size(74, 16);
            this.lblmAUnderrange.TabIndex = 0;
            this.lblmAUnderrange.Text = "underrange";
            // 
            // cbomAUnderrange
            // 
            this.cbomAUnderrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomAUnderrange.FormattingEnabled = true;
            this.cbomAUnderrange.Items.AddRange(new object[] {
            "3.8 mA",
            "3.5 mA",
            "3.2 mA",
            "3.0 mA"});
            this.cbomAUnderrange.Location = new System.Drawing.Point(150, 12);
            this.cbomAUnderrange.Name = "cbomAUnderrange";
            this.cbomAUnderrange.Size = new System.Drawing.Size(150, 24);
            this.cbomAUnderrange.TabIndex = 1;
            this.cbomAUnderrange.SelectionChangeCommitted += new System.EventHandler(this.cbomAUnderrange_SelectionChangeCommitted);
            // 
            // lblmAOverrange
            // 
            this.lblmAOverrange.AutoSize = true;
            this.lblmAOverrange.Location = new System.Drawing.Point(10, 55);
            this.lblmAOverrange.Name = "lblmAOverrange";
            this.lblmAOverrange.Size = new System.Drawing.Size(67, 16);
            this.lblmAOverrange.TabIndex = 2;
            this.lblmAOverrange.Text = "overrange";
            // 
            // cbomAOverrange
            // 
            this.cbomAOverrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomAOverrange.FormattingEnabled = true;
            this.cbomAOverrange.Items.AddRange(new object[] {
            "20.5 mA",
            "21.0 mA",
            "21.5 mA",
            "22.0 mA"});
            this.cbomAOverrange.Location = new System.Drawing.Point(150, 52);
            this.cbomAOverrange.Name = "cbomAOverrange";
            this.cbomAOverrange.Size = new System.Drawing.Size(150, 24);
            this.cbomAOverrange.TabIndex = 3;
            this.cbomAOverrange.SelectionChangeCommitted += new System.EventHandler(this.cbomAOverrange_SelectionChangeCommitted);
            // 
            // panRelayOutScreen
            // 
            this.panRelayOutScreen.Controls.Add(this.panRelayOut1);
            this.panRelayOutScreen.Controls.Add(this.panRelayOut2);
            this.panRelayOutScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panRelayOutScreen.Location = new System.Drawing.Point(0, 223);
            this.panRelayOutScreen.Name = "panRelayOutScreen";
            this.panRelayOutScreen.Size = new System.Drawing.Size(1200, 613);
            this.panRelayOutScreen.TabIndex = 8;
            // 
            // panRelayOut1
            // 
            this.panRelayOut1.Controls.Add(this.label107);
            this.panRelayOut1.Controls.Add(this.lblROutType1);
            this.panRelayOut1.Controls.Add(this.cboROutType1);
            this.panRelayOut1.Controls.Add(this.lblROutFunction1);
            this.panRelayOut1.Controls.Add(this.cboROutAlarm1);
            this.panRelayOut1.Controls.Add(this.cboROutFunction1);
            this.panRelayOut1.Controls.Add(this.lblPumpFunc1);
            this.panRelayOut1.Controls.Add(this.lblBatchFunc1);
            this.panRelayOut1.Controls.Add(this.panBatchCount1);
            this.panRelayOut1.Controls.Add(this.panPumpAltTime1);
            this.panRelayOut1.Controls.Add(this.txtBatchWarnning1);
            this.panRelayOut1.Controls.Add(this.panRly1PumpCtrl);
            this.panRelayOut1.Controls.Add(this.panRly1ResetAction);
            this.panRelayOut1.Controls.Add(this.panRly1Alarm);
            this.panRelayOut1.Controls.Add(this.panRly1Delay);
            this.panRelayOut1.Controls.Add(this.panRly1AlarmFlags);
            this.panRelayOut1.Controls.Add(this.panRly1Timer);
            this.panRelayOut1.Controls.Add(this.panRly1Sample);
            this.panRelayOut1.Controls.Add(this.panRly1Batch);
            this.panRelayOut1.Controls.Add(this.panRly1Clock);
            this.panRelayOut1.Controls.Add(this.panRly1Interval);
            this.panRelayOut1.Controls.Add(this.panRly1Manual);
            this.panRelayOut1.Location = new System.Drawing.Point(10, 10);
            this.panRelayOut1.Name = "panRelayOut1";
            this.panRelayOut1.Size = new System.Drawing.Size(585, 593);
            this.panRelayOut1.TabIndex = 0;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label107.Location = new System.Drawing.Point(10, 10);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(111, 16);
            this.label107.TabIndex = 0;
            this.label107.Text = "relay output 1";
            // 
            // lblROutType1
            // 
            this.lblROutType1.AutoSize = true;
            this.lblROutType1.Location = new System.Drawing.Point(28, 45);
            this.lblROutType1.Name = "lblROutType1";
            this.lblROutType1.Size = new System.Drawing.Size(81, 16);
            this.lblROutType1.TabIndex = 1;
            this.lblROutType1.Text = "output type";
            // 
            // cboROutType1
            // 
            this.cboROutType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboROutType1.FormattingEnabled = true;
            this.cboROutType1.Location = new System.Drawing.Point(28, 66);
            this.cboROutType1.Name = "cboROutType1";
            this.cboROutType1.Size = new System.Drawing.Size(200, 24);
            this.cboROutType1.TabIndex = 2;
            this.cboROutType1.SelectionChangeCommitted += new System.EventHandler(this.cboROutType1_SelectionChangeCommitted);
            // 
            // lblROutFunction1
            // 
            this.lblROutFunction1.AutoSize = true;
            this.lblROutFunction1.Location = new System.Drawing.Point(279, 45);
            this.lblROutFunction1.Name = "lblROutFunction1";
            this.lblROutFunction1.Size = new System.Drawing.Size(102, 16);
            this.lblROutFunction1.TabIndex = 3;
            this.lblROutFunction1.Text = "alarm function";
            this.lblROutFunction1.Visible = false;
            // 
            // cboROutAlarm1
            // 
            this.cboROutAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboROutAlarm1.FormattingEnabled = true;
            this.cboROutAlarm1.Location = new System.Drawing.Point(279, 66);
            this.cboROutAlarm1.Name = "cboROutAlarm1";
            this.cboROutAlarm1.Size = new System.Drawing.Size(200, 24);
            this.cboROutAlarm1.TabIndex = 4;
            this.cboROutAlarm1.Visible = false;
            this.cboROutAlarm1.SelectionChangeCommitted += new System.EventHandler(this.cboROutAlarm1_SelectionChangeCommitted);
            // 
            // cboROutFunction1
            // 
            this.cboROutFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboROutFunction1.FormattingEnabled = true;
            this.cboROutFunction1.Location = new System.Drawing.Point(279, 66);
            this.cboROutFunction1.Name = "cboROutFunction1";
            this.cboROutFunction1.Size = new System.Drawing.Size(200, 24);
            this.cboROutFunction1.TabIndex = 5;
            this.cboROutFunction1.Visible = false;
            this.cboROutFunction1.SelectionChangeCommitted += new System.EventHandler(this.cboROutFunction1_SelectionChangeCommitted);
            // 
            // lblPumpFunc1
            // 
            this.lblPumpFunc1.AutoSize = true;
            this.lblPumpFunc1.Location = new System.Drawing.Point(28, 100);
            this.lblPumpFunc1.Name = "lblPumpFunc1";
            this.lblPumpFunc1.Size = new System.Drawing.Size(95, 16);
            this.lblPumpFunc1.TabIndex = 6;
            this.lblPumpFunc1.Text = "pump function";
            this.lblPumpFunc1.Visible = false;
            // 
            // lblBatchFunc1
            // 
            this.lblBatchFunc1.AutoSize = true;
            this.lblBatchFunc1.Location = new System.Drawing.Point(28, 112);
            this.lblBatchFunc1.Name = "lblBatchFunc1";
            this.lblBatchFunc1.Size = new System.Drawing.Size(39, 16);
            this.lblBatchFunc1.TabIndex = 7;
            this.lblBatchFunc1.Text = "batch";
            this.lblBatchFunc1.Visible = false;
            // 
            // panBatchCount1
            // 
            this.panBatchCount1.Controls.Add(this.panel7);
            this.panBatchCount1.Controls.Add(this.panel3);
            this.panBatchCount1.Location = new System.Drawing.Point(28, 137);
            this.panBatchCount1.Name = "panBatchCount1";
            this.panBatchCount1.Size = new System.Drawing.Size(250, 120);
            this.panBatchCount1.TabIndex = 8;
            this.panBatchCount1.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label147);
            this.panel7.Controls.Add(this.radRlyBatchUp1);
            this.panel7.Controls.Add(this.radRlyBatchDown1);
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(250, 55);
            this.panel7.TabIndex = 0;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(0, 3);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(109, 16);
            this.label147.TabIndex = 0;
            this.label147.Text = "count direction";
            // 
            // radRlyBatchUp1
            // 
            this.radRlyBatchUp1.AutoSize = true;
            this.radRlyBatchUp1.Location = new System.Drawing.Point(10, 25);
            this.radRlyBatchUp1.Name = "radRlyBatchUp1";
            this.radRlyBatchUp1.Size = new System.Drawing.Size(38, 20);
            this.radRlyBatchUp1.TabIndex = 1;
            this.radRlyBatchUp1.TabStop = true;
            this.radRlyBatchUp1.Text = "up";
            this.radRlyBatchUp1.Click += new System.EventHandler(this.radRlyBatchUp1_Click);
            // 
            // radRlyBatchDown1
            // 
            this.radRlyBatchDown1.AutoSize = true;
            this.radRlyBatchDown1.Location = new System.Drawing.Point(90, 25);
            this.radRlyBatchDown1.Name = "radRlyBatchDown1";
            this.radRlyBatchDown1.Size = new System.Drawing.Size(52, 20);
            this.radRlyBatchDown1.TabIndex = 2;
            this.radRlyBatchDown1.TabStop = true;
            this.radRlyBatchDown1.Text = "down";
            this.radRlyBatchDown1.Click += new System.EventHandler(this.radRlyBatchDown1_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label148);
            this.panel3.Controls.Add(this.radRlyBatchAuto1);
            this.panel3.Controls.Add(this.radRlyBatchManual1);
            this.panel3.Location = new System.Drawing.Point(0, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(250, 55);
            this.panel3.TabIndex = 1;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(0, 3);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(81, 16);
            this.label148.TabIndex = 0;
            this.label148.Text = "batch start";
            // 
            // radRlyBatchAuto1
            // 
            this.radRlyBatchAuto1.AutoSize = true;
            this.radRlyBatchAuto1.Location = new System.Drawing.Point(10, 25);
            this.radRlyBatchAuto1.Name = "radRlyBatchAuto1";
            this.radRlyBatchAuto1.Size = new System.Drawing.Size(52, 20);
            this.radRlyBatchAuto1.TabIndex = 1;
            this.radRlyBatchAuto1.TabStop = true;
            this.radRlyBatchAuto1.Text = "auto";
            this.radRlyBatchAuto1.Click += new System.EventHandler(this.radRlyBatchAuto1_Click);
            // 
            // radRlyBatchManual1
            // 
            this.radRlyBatchManual1.AutoSize = true;
            this.radRlyBatchManual1.Location = new System.Drawing.Point(90, 25);
            this.radRlyBatchManual1.Name = "radRlyBatchManual1";
            this.radRlyBatchManual1.Size = new System.Drawing.Size(66, 20);
            this.radRlyBatchManual1.TabIndex = 2;
            this.radRlyBatchManual1.TabStop = true;
            this.radRlyBatchManual1.Text = "manual";
            this.radRlyBatchManual1.Click += new System.EventHandler(this.radRlyBatchManual1_Click);
            // 
            // panPumpAltTime1
            // 
            this.panPumpAltTime1.Controls.Add(this.lblROutAltTime1);
            this.panPumpAltTime1.Controls.Add(this.txtROutAltTime1);
            this.panPumpAltTime1.Controls.Add(this.lblROutAltTimeSec1);
            this.panPumpAltTime1.Location = new System.Drawing.Point(28, 155);
            this.panPumpAltTime1.Name = "panPumpAltTime1";
            this.panPumpAltTime1.Size = new System.Drawing.Size(240, 55);
            this.panPumpAltTime1.TabIndex = 9;
            this.panPumpAltTime1.Visible = false;
            // 
            // lblROutAltTime1
            // 
            this.lblROutAltTime1.AutoSize = true;
            this.lblROutAltTime1.Location = new System.Drawing.Point(0, 3);
            this.lblROutAltTime1.Name = "lblROutAltTime1";
            this.lblROutAltTime1.Size = new System.Drawing.Size(116, 16);
            this.lblROutAltTime1.TabIndex = 0;
            this.lblROutAltTime1.Text = "alternation time";
            // 
            // txtROutAltTime1
            // 
            this.txtROutAltTime1.Location = new System.Drawing.Point(0, 22);
            this.txtROutAltTime1.Name = "txtROutAltTime1";
            this.txtROutAltTime1.Size = new System.Drawing.Size(100, 22);
            this.txtROutAltTime1.TabIndex = 1;
            this.txtROutAltTime1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutAltTime1_KeyPress);
            this.txtROutAltTime1.Leave += new System.EventHandler(this.txtROutAltTime1_Leave);
            // 
            // lblROutAltTimeSec1
            // 
            this.lblROutAltTimeSec1.AutoSize = true;
            this.lblROutAltTimeSec1.Location = new System.Drawing.Point(105, 25);
            this.lblROutAltTimeSec1.Name = "lblROutAltTimeSec1";
            this.lblROutAltTimeSec1.Size = new System.Drawing.Size(25, 16);
            this.lblROutAltTimeSec1.TabIndex = 2;
            this.lblROutAltTimeSec1.Text = "sec";
            // 
            // txtBatchWarnning1
            // 
            this.txtBatchWarnning1.ForeColor = System.Drawing.Color.Red;
            this.txtBatchWarnning1.Location = new System.Drawing.Point(28, 300);
            this.txtBatchWarnning1.Multiline = true;
            this.txtBatchWarnning1.Name = "txtBatchWarnning1";
            this.txtBatchWarnning1.ReadOnly = true;
            this.txtBatchWarnning1.Size = new System.Drawing.Size(250, 110);
            this.txtBatchWarnning1.TabIndex = 10;
            this.txtBatchWarnning1.TabStop = false;
            this.txtBatchWarnning1.Visible = false;
            // 
            // panRly1PumpCtrl
            // 
            this.panRly1PumpCtrl.Location = new System.Drawing.Point(28, 430);
            this.panRly1PumpCtrl.Name = "panRly1PumpCtrl";
            this.panRly1PumpCtrl.Size = new System.Drawing.Size(240, 40);
            this.panRly1PumpCtrl.TabIndex = 11;
            this.panRly1PumpCtrl.Visible = false;
            // 
            // panRly1ResetAction
            // 
            this.panRly1ResetAction.Controls.Add(this.label82);
            this.panRly1ResetAction.Controls.Add(this.cboROutResetAction1);
            this.panRly1ResetAction.Location = new System.Drawing.Point(290, 99);
            this.panRly1ResetAction.Name = "panRly1ResetAction";
            this.panRly1ResetAction.Size = new System.Drawing.Size(285, 50);
            this.panRly1ResetAction.TabIndex = 12;
            this.panRly1ResetAction.Visible = false;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(0, 3);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(88, 16);
            this.label82.TabIndex = 0;
            this.label82.Text = "reset action";
            // 
            // cboROutResetAction1
            // 
            this.cboROutResetAction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboROutResetAction1.FormattingEnabled = true;
            this.cboROutResetAction1.Items.AddRange(new object[] {
            "automatic",
            "automatic and manual",
            "manual",
            "none"});
            this.cboROutResetAction1.Location = new System.Drawing.Point(0, 22);
            this.cboROutResetAction1.Name = "cboROutResetAction1";
            this.cboROutResetAction1.Size = new System.Drawing.Size(200, 24);
            this.cboROutResetAction1.TabIndex = 1;
            this.cboROutResetAction1.SelectionChangeCommitted += new System.EventHandler(this.cboROutResetAction1_SelectionChangeCommitted);
            // 
            // panRly1Alarm
            // 
            this.panRly1Alarm.Controls.Add(this.lblROutSet1);
            this.panRly1Alarm.Controls.Add(this.txtROutSet1);
            this.panRly1Alarm.Controls.Add(this.lblROutSetU1);
            this.panRly1Alarm.Controls.Add(this.lblROutReset1);
            this.panRly1Alarm.Controls.Add(this.txtROutReset1);
            this.panRly1Alarm.Controls.Add(this.lblROutResetU1);
            this.panRly1Alarm.Location = new System.Drawing.Point(290, 155);
            this.panRly1Alarm.Name = "panRly1Alarm";
            this.panRly1Alarm.Size = new System.Drawing.Size(285, 100);
            this.panRly1Alarm.TabIndex = 13;
            this.panRly1Alarm.Visible = false;
            // 
            // lblROutSet1
            // 
            this.lblROutSet1.AutoSize = true;
            this.lblROutSet1.Location = new System.Drawing.Point(0, 3);
            this.lblROutSet1.Name = "lblROutSet1";
            this.lblROutSet1.Size = new System.Drawing.Size(67, 16);
            this.lblROutSet1.TabIndex = 0;
            this.lblROutSet1.Text = "set point";
            // 
            // txtROutSet1
            // 
            this.txtROutSet1.Location = new System.Drawing.Point(0, 22);
            this.txtROutSet1.Name = "txtROutSet1";
            this.txtROutSet1.Size = new System.Drawing.Size(130, 22);
            this.txtROutSet1.TabIndex = 1;
            this.txtROutSet1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutSet1_KeyPress);
            this.txtROutSet1.Leave += new System.EventHandler(this.txtROutSet1_Leave);
            // 
            // lblROutSetU1
            // 
            this.lblROutSetU1.AutoSize = true;
            this.lblROutSetU1.Location = new System.Drawing.Point(135, 25);
            this.lblROutSetU1.Name = "lblROutSetU1";
            this.lblROutSetU1.Size = new System.Drawing.Size(39, 16);
            this.lblROutSetU1.TabIndex = 2;
            this.lblROutSetU1.Text = "units";
            // 
            // lblROutReset1
            // 
            this.lblROutReset1.AutoSize = true;
            this.lblROutReset1.Location = new System.Drawing.Point(0, 52);
            this.lblROutReset1.Name = "lblROutReset1";
            this.lblROutReset1.Size = new System.Drawing.Size(81, 16);
            this.lblROutReset1.TabIndex = 3;
            this.lblROutReset1.Text = "reset point";
            // 
            // txtROutReset1
            // 
            this.txtROutReset1.Location = new System.Drawing.Point(0, 71);
            this.txtROutReset1.Name = "txtROutReset1";
            this.txtROutReset1.Size = new System.Drawing.Size(130, 22);
            this.txtROutReset1.TabIndex = 4;
            this.txtROutReset1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutReset1_KeyPress);
            this.txtROutReset1.Leave += new System.EventHandler(this.txtROutReset1_Leave);
            // 
            // lblROutResetU1
            // 
            this.lblROutResetU1.AutoSize = true;
            this.lblROutResetU1.Location = new System.Drawing.Point(135, 74);
            this.lblROutResetU1.Name = "lblROutResetU1";
            this.lblROutResetU1.Size = new System.Drawing.Size(39, 16);
            this.lblROutResetU1.TabIndex = 5;
            this.lblROutResetU1.Text = "units";
            // 
            // panRly1Delay
            // 
            this.panRly1Delay.Controls.Add(this.label129);
            this.panRly1Delay.Controls.Add(this.txtROutOnDelay1);
            this.panRly1Delay.Controls.Add(this.label113);
            this.panRly1Delay.Controls.Add(this.txtROutOffDelay1);
            this.panRly1Delay.Location = new System.Drawing.Point(290, 256);
            this.panRly1Delay.Name = "panRly1Delay";
            this.panRly1Delay.Size = new System.Drawing.Size(285, 100);
            this.panRly1Delay.TabIndex = 14;
            this.panRly1Delay.Visible = false;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(0, 3);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(102, 16);
            this.label129.TabIndex = 0;
            this.label129.Text = "on delay (sec)";
            // 
            // txtROutOnDelay1
            // 
            this.txtROutOnDelay1.Location = new System.Drawing.Point(0, 22);
            this.txtROutOnDelay1.Name = "txtROutOnDelay1";
            this.txtROutOnDelay1.Size = new System.Drawing.Size(100, 22);
            this.txtROutOnDelay1.TabIndex = 1;
            this.txtROutOnDelay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutOnDelay1_KeyPress);
            this.txtROutOnDelay1.Leave += new System.EventHandler(this.txtROutOnDelay1_Leave);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(0, 52);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(109, 16);
            this.label113.TabIndex = 2;
            this.label113.Text = "off delay (sec)";
            // 
            // txtROutOffDelay1
            // 
            this.txtROutOffDelay1.Location = new System.Drawing.Point(0, 71);
            this.txtROutOffDelay1.Name = "txtROutOffDelay1";
            this.txtROutOffDelay1.Size = new System.Drawing.Size(100, 22);
            this.txtROutOffDelay1.TabIndex = 3;
            this.txtROutOffDelay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutOffDelay1_KeyPress);
            this.txtROutOffDelay1.Leave += new System.EventHandler(this.txtROutOffDelay1_Leave);
            // 
            // panRly1AlarmFlags
            // 
            this.panRly1AlarmFlags.Controls.Add(this.chkROutFailsafe1);
            this.panRly1AlarmFlags.Controls.Add(this.chkROutADRed1);
            this.panRly1AlarmFlags.Controls.Add(this.chkROutADFlash1);
            this.panRly1AlarmFlags.Controls.Add(this.chkROutMessage1);
            this.panRly1AlarmFlags.Controls.Add(this.lblROutMessage1);
            this.panRly1AlarmFlags.Controls.Add(this.txtROutMessage1);
            this.panRly1AlarmFlags.Location = new System.Drawing.Point(290, 375);
            this.panRly1AlarmFlags.Name = "panRly1AlarmFlags";
            this.panRly1AlarmFlags.Size = new System.Drawing.Size(285, 135);
            this.panRly1AlarmFlags.TabIndex = 15;
            this.panRly1AlarmFlags.Visible = false;
            // 
            // chkROutFailsafe1
            // 
            this.chkROutFailsafe1.AutoCheck = false;
            this.chkROutFailsafe1.AutoSize = true;
            this.chkROutFailsafe1.Location = new System.Drawing.Point(0, 3);
            this.chkROutFailsafe1.Name = "chkROutFailsafe1";
            this.chkROutFailsafe1.Size = new System.Drawing.Size(87, 20);
            this.chkROutFailsafe1.TabIndex = 0;
            this.chkROutFailsafe1.Text = "fail safe";
            this.chkROutFailsafe1.Click += new System.EventHandler(this.chkROutFailsafe1_Click);
            // 
            // chkROutADRed1
            // 
            this.chkROutADRed1.AutoCheck = false;
            this.chkROutADRed1.AutoSize = true;
            this.chkROutADRed1.Location = new System.Drawing.Point(0, 28);
            this.chkROutADRed1.Name = "chkROutADRed1";
            this.chkROutADRed1.Size = new System.Drawing.Size(115, 20);
            this.chkROutADRed1.TabIndex = 1;
            this.chkROutADRed1.Text = "red backlight";
            this.chkROutADRed1.Click += new System.EventHandler(this.chkROutADRed1_Click);
            // 
            // chkROutADFlash1
            // 
            this.chkROutADFlash1.AutoCheck = false;
            this.chkROutADFlash1.AutoSize = true;
            this.chkROutADFlash1.Location = new System.Drawing.Point(0, 53);
            this.chkROutADFlash1.Name = "chkROutADFlash1";
            this.chkROutADFlash1.Size = new System.Drawing.Size(115, 20);
            this.chkROutADFlash1.TabIndex = 2;
            this.chkROutADFlash1.Text = "flash display";
            this.chkROutADFlash1.Click += new System.EventHandler(this.chkROutADFlash1_Click);
            // 
            // chkROutMessage1
            // 
            this.chkROutMessage1.AutoCheck = false;
            this.chkROutMessage1.AutoSize = true;
            this.chkROutMessage1.Location = new System.Drawing.Point(0, 78);
            this.chkROutMessage1.Name = "chkROutMessage1";
            this.chkROutMessage1.Size = new System.Drawing.Size(73, 20);
            this.chkROutMessage1.TabIndex = 3;
            this.chkROutMessage1.Text = "message";
            this.chkROutMessage1.Click += new System.EventHandler(this.chkROutMessage1_Click);
            // 
            // lblROutMessage1
            // 
            this.lblROutMessage1.AutoSize = true;
            this.lblROutMessage1.Location = new System.Drawing.Point(0, 108);
            this.lblROutMessage1.Name = "lblROutMessage1";
            this.lblROutMessage1.Size = new System.Drawing.Size(88, 16);
            this.lblROutMessage1.TabIndex = 4;
            this.lblROutMessage1.Text = "message text";
            // 
            // txtROutMessage1
            // 
            this.txtROutMessage1.Location = new System.Drawing.Point(110, 105);
            this.txtROutMessage1.Name = "txtROutMessage1";
            this.txtROutMessage1.Size = new System.Drawing.Size(130, 22);
            this.txtROutMessage1.TabIndex = 5;
            this.txtROutMessage1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutMessage1_KeyPress);
            this.txtROutMessage1.Leave += new System.EventHandler(this.txtROutMessage1_Leave);
            // 
            // panRly1Timer
            // 
            this.panRly1Timer.Controls.Add(this.label140);
            this.panRly1Timer.Controls.Add(this.txtROutTimerOff1);
            this.panRly1Timer.Controls.Add(this.label138);
            this.panRly1Timer.Controls.Add(this.txtROutTimerOn1);
            this.panRly1Timer.Location = new System.Drawing.Point(290, 99);
            this.panRly1Timer.Name = "panRly1Timer";
            this.panRly1Timer.Size = new System.Drawing.Size(285, 105);
            this.panRly1Timer.TabIndex = 16;
            this.panRly1Timer.Visible = false;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(0, 3);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(102, 16);
            this.label140.TabIndex = 0;
            this.label140.Text = "off time (sec)";
            // 
            // txtROutTimerOff1
            // 
            this.txtROutTimerOff1.Location = new System.Drawing.Point(0, 22);
            this.txtROutTimerOff1.Name = "txtROutTimerOff1";
            this.txtROutTimerOff1.Size = new System.Drawing.Size(100, 22);
            this.txtROutTimerOff1.TabIndex = 1;
            this.txtROutTimerOff1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutTimerOff1_KeyPress);
            this.txtROutTimerOff1.Leave += new System.EventHandler(this.txtROutTimerOff1_Leave);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(0, 55);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(95, 16);
            this.label138.TabIndex = 2;
            this.label138.Text = "on time (sec)";
            // 
            // txtROutTimerOn1
            // 
            this.txtROutTimerOn1.Location = new System.Drawing.Point(0, 74);
            this.txtROutTimerOn1.Name = "txtROutTimerOn1";
            this.txtROutTimerOn1.Size = new System.Drawing.Size(100, 22);
            this.txtROutTimerOn1.TabIndex = 3;
            this.txtROutTimerOn1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutTimerOn1_KeyPress);
            this.txtROutTimerOn1.Leave += new System.EventHandler(this.txtROutTimerOn1_Leave);
            // 
            // panRly1Sample
            // 
            this.panRly1Sample.Controls.Add(this.label151);
            this.panRly1Sample.Controls.Add(this.cboRly1SampleMode);
            this.panRly1Sample.Controls.Add(this.label154);
            this.panRly1Sample.Controls.Add(this.txtRly1SampleCount);
            this.panRly1Sample.Controls.Add(this.lblRly1SCU);
            this.panRly1Sample.Controls.Add(this.label165);
            this.panRly1Sample.Controls.Add(this.txtRly1SampleTime);
            this.panRly1Sample.Location = new System.Drawing.Point(277, 45);
            this.panRly1Sample.Name = "panRly1Sample";
            this.panRly1Sample.Size = new System.Drawing.Size(300, 150);
            this.panRly1Sample.TabIndex = 17;
            this.panRly1Sample.Visible = false;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(0, 3);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(81, 16);
            this.label151.TabIndex = 0;
            this.label151.Text = "sample mode";
            // 
            // cboRly1SampleMode
            // 
            this.cboRly1SampleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRly1SampleMode.FormattingEnabled = true;
            this.cboRly1SampleMode.Items.AddRange(new object[] {
            "total",
            "grand total"});
            this.cboRly1SampleMode.Location = new System.Drawing.Point(0, 22);
            this.cboRly1SampleMode.Name = "cboRly1SampleMode";
            this.cboRly1SampleMode.Size = new System.Drawing.Size(180, 24);
            this.cboRly1SampleMode.TabIndex = 1;
            this.cboRly1SampleMode.SelectionChangeCommitted += new System.EventHandler(this.cboRly1SampleMode_SelectionChangeCommitted);
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(0, 52);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(88, 16);
            this.label154.TabIndex = 2;
            this.label154.Text = "sample count";
            // 
            // txtRly1SampleCount
            // 
            this.txtRly1SampleCount.Location = new System.Drawing.Point(0, 71);
            this.txtRly1SampleCount.Name = "txtRly1SampleCount";
            this.txtRly1SampleCount.Size = new System.Drawing.Size(130, 22);
            this.txtRly1SampleCount.TabIndex = 3;
            this.txtRly1SampleCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRly1SampleCount_KeyPress);
            this.txtRly1SampleCount.Leave += new System.EventHandler(this.txtRly1SampleCount_Leave);
            // 
            // lblRly1SCU
            // 
            this.lblRly1SCU.AutoSize = true;
            this.lblRly1SCU.Location = new System.Drawing.Point(135, 74);
            this.lblRly1SCU.Name = "lblRly1SCU";
            this.lblRly1SCU.Size = new System.Drawing.Size(39, 16);
            this.lblRly1SCU.TabIndex = 4;
            this.lblRly1SCU.Text = "units";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(0, 101);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(123, 16);
            this.label165.TabIndex = 5;
            this.label165.Text = "sample time (sec)";
            // 
            // txtRly1SampleTime
            // 
            this.txtRly1SampleTime.Location = new System.Drawing.Point(0, 120);
            this.txtRly1SampleTime.Name = "txtRly1SampleTime";
            this.txtRly1SampleTime.Size = new System.Drawing.Size(100, 22);
            this.txtRly1SampleTime.TabIndex = 6;
            this.txtRly1SampleTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRly1SampleTime_KeyPress);
            this.txtRly1SampleTime.Leave += new System.EventHandler(this.txtRly1SampleTime_Leave);
            // 
            // panRly1Batch
            // 
            this.panRly1Batch.Controls.Add(this.label170);
            this.panRly1Batch.Controls.Add(this.txtRlyPreset1);
            this.panRly1Batch.Controls.Add(this.lblPresetU1);
            this.panRly1Batch.Controls.Add(this.label173);
            this.panRly1Batch.Controls.Add(this.txtRlyMaxPreset1);
            this.panRly1Batch.Controls.Add(this.lblMaxPresetU1);
            this.panRly1Batch.Controls.Add(this.label168);
            this.panRly1Batch.Controls.Add(this.txtBatchDelay1);
            this.panRly1Batch.Location = new System.Drawing.Point(310, 135);
            this.panRly1Batch.Name = "panRly1Batch";
            this.panRly1Batch.Size = new System.Drawing.Size(265, 148);
            this.panRly1Batch.TabIndex = 18;
            this.panRly1Batch.Visible = false;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(0, 3);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(88, 16);
            this.label170.TabIndex = 0;
            this.label170.Text = "batch preset";
            // 
            // txtRlyPreset1
            // 
            this.txtRlyPreset1.Location = new System.Drawing.Point(0, 22);
            this.txtRlyPreset1.Name = "txtRlyPreset1";
            this.txtRlyPreset1.Size = new System.Drawing.Size(130, 22);
            this.txtRlyPreset1.TabIndex = 1;
            this.txtRlyPreset1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRlyPreset1_KeyPress);
            this.txtRlyPreset1.Leave += new System.EventHandler(this.txtRlyPreset1_Leave);
            // 
            // lblPresetU1
            // 
            this.lblPresetU1.AutoSize = true;
            this.lblPresetU1.Location = new System.Drawing.Point(135, 25);
            this.lblPresetU1.Name = "lblPresetU1";
            this.lblPresetU1.Size = new System.Drawing.Size(39, 16);
            this.lblPresetU1.TabIndex = 2;
            this.lblPresetU1.Text = "units";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(0, 52);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(74, 16);
            this.label173.TabIndex = 3;
            this.label173.Text = "max preset";
            // 
            // txtRlyMaxPreset1
            // 
            this.txtRlyMaxPreset1.Location = new System.Drawing.Point(0, 71);
            this.txtRlyMaxPreset1.Name = "txtRlyMaxPreset1";
            this.txtRlyMaxPreset1.Size = new System.Drawing.Size(130, 22);
            this.txtRlyMaxPreset1.TabIndex = 4;
            this.txtRlyMaxPreset1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRlyMaxPreset1_KeyPress);
            this.txtRlyMaxPreset1.Leave += new System.EventHandler(this.txtRlyMaxPreset1_Leave);
            // 
            // lblMaxPresetU1
            // 
            this.lblMaxPresetU1.AutoSize = true;
            this.lblMaxPresetU1.Location = new System.Drawing.Point(135, 74);
            this.lblMaxPresetU1.Name = "lblMaxPresetU1";
            this.lblMaxPresetU1.Size = new System.Drawing.Size(39, 16);
            this.lblMaxPresetU1.TabIndex = 5;
            this.lblMaxPresetU1.Text = "units";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(0, 101);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(123, 16);
            this.label168.TabIndex = 6;
            this.label168.Text = "batch delay (sec)";
            // 
            // txtBatchDelay1
            // 
            this.txtBatchDelay1.Location = new System.Drawing.Point(0, 120);
            this.txtBatchDelay1.Name = "txtBatchDelay1";
            this.txtBatchDelay1.Size = new System.Drawing.Size(100, 22);
            this.txtBatchDelay1.TabIndex = 7;
            this.txtBatchDelay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBatchDelay1_KeyPress);
            this.txtBatchDelay1.Leave += new System.EventHandler(this.txtBatchDelay1_Leave);
            // 
            // panRly1Clock
            // 
            this.panRly1Clock.Controls.Add(this.label209);
            this.panRly1Clock.Controls.Add(this.label54);
            this.panRly1Clock.Location = new System.Drawing.Point(93, 100);
            this.panRly1Clock.Name = "panRly1Clock";
            this.panRly1Clock.Size = new System.Drawing.Size(330, 215);
            this.panRly1Clock.TabIndex = 19;
            this.panRly1Clock.Visible = false;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(20, 10);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(172, 16);
            this.label209.TabIndex = 0;
            this.label209.Text = "alarm clock (day, hh:mm)";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(20, 182);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(102, 16);
            this.label54.TabIndex = 1;
            this.label54.Text = "duration (sec)";
            // 
            // panRly1Interval
            // 
            this.panRly1Interval.Controls.Add(this.label183);
            this.panRly1Interval.Controls.Add(this.label137);
            this.panRly1Interval.Location = new System.Drawing.Point(290, 100);
            this.panRly1Interval.Name = "panRly1Interval";
            this.panRly1Interval.Size = new System.Drawing.Size(285, 115);
            this.panRly1Interval.TabIndex = 20;
            this.panRly1Interval.Visible = false;
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(4, 5);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(137, 16);
            this.label183.TabIndex = 0;
            this.label183.Text = "interval (hh:mm:ss)";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(4, 60);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(102, 16);
            this.label137.TabIndex = 1;
            this.label137.Text = "duration (sec)";
            // 
            // panRly1Manual
            // 
            this.panRly1Manual.Controls.Add(this.label242);
            this.panRly1Manual.Controls.Add(this.radROutManOn1);
            this.panRly1Manual.Controls.Add(this.radROutManOff1);
            this.panRly1Manual.Location = new System.Drawing.Point(52, 104);
            this.panRly1Manual.Name = "panRly1Manual";
            this.panRly1Manual.Size = new System.Drawing.Size(220, 55);
            this.panRly1Manual.TabIndex = 21;
            this.panRly1Manual.Visible = false;
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(0, 3);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(95, 16);
            this.label242.TabIndex = 0;
            this.label242.Text = "manual output";
            // 
            // radROutManOn1
            // 
            this.radROutManOn1.AutoCheck = false;
            this.radROutManOn1.AutoSize = true;
            this.radROutManOn1.Location = new System.Drawing.Point(10, 28);
            this.radROutManOn1.Name = "radROutManOn1";
            this.radROutManOn1.Size = new System.Drawing.Size(38, 20);
            this.radROutManOn1.TabIndex = 1;
            this.radROutManOn1.TabStop = true;
            this.radROutManOn1.Text = "on";
            this.radROutManOn1.Click += new System.EventHandler(this.radROutManOn1_Click);
            // 
            // radROutManOff1
            // 
            this.radROutManOff1.AutoCheck = false;
            this.radROutManOff1.AutoSize = true;
            this.radROutManOff1.Location = new System.Drawing.Point(90, 28);
            this.radROutManOff1.Name = "radROutManOff1";
            this.radROutManOff1.Size = new System.Drawing.Size(45, 20);
            this.radROutManOff1.TabIndex = 2;
            this.radROutManOff1.TabStop = true;
            this.radROutManOff1.Text = "off";
            this.radROutManOff1.Click += new System.EventHandler(this.radROutManOff1_Click);
            // 
            // panRelayOut2
            // 
            this.panRelayOut2.Controls.Add(this.label81);
            this.panRelayOut2.Controls.Add(this.lblROutType2);
            this.panRelayOut2.Controls.Add(this.cboROutType2);
            this.panRelayOut2.Controls.Add(this.lblROutFunction2);
            this.panRelayOut2.Controls.Add(this.cboROutAlarm2);
            this.panRelayOut2.Controls.Add(this.cboROutFunction2);
            this.panRelayOut2.Controls.Add(this.lblPumpFunc2);
            this.panRelayOut2.Controls.Add(this.lblBatchFunc2);
            this.panRelayOut2.Controls.Add(this.panBatchCount2);
            this.panRelayOut2.Controls.Add(this.panRly2PumpCtrl);
            this.panRelayOut2.Controls.Add(this.panRly2ResetAction);
            this.panRelayOut2.Controls.Add(this.panRly2Alarm);
            this.panRelayOut2.Controls.Add(this.panRly2Delay);
            this.panRelayOut2.Controls.Add(this.panRly2AlarmFlags);
            this.panRelayOut2.Controls.Add(this.panRly2Timer);
            this.panRelayOut2.Controls.Add(this.panRly2Sample);
            this.panRelayOut2.Controls.Add(this.panRly2Batch);
            this.panRelayOut2.Controls.Add(this.panRly2Clock);
            this.panRelayOut2.Controls.Add(this.panRly2Interval);
            this.panRelayOut2.Controls.Add(this.panRly2Manual);
            this.panRelayOut2.Location = new System.Drawing.Point(605, 10);
            this.panRelayOut2.Name = "panRelayOut2";
            this.panRelayOut2.Size = new System.Drawing.Size(585, 593);
            this.panRelayOut2.TabIndex = 1;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label81.Location = new System.Drawing.Point(10, 10);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(111, 16);
            this.label81.TabIndex = 0;
            this.label81.Text = "relay output 2";
            // 
            // lblROutType2
            // 
            this.lblROutType2.AutoSize = true;
            this.lblROutType2.Location = new System.Drawing.Point(28, 45);
            this.lblROutType2.Name = "lblROutType2";
            this.lblROutType2.Size = new System.Drawing.Size(81, 16);
            this.lblROutType2.TabIndex = 1;
            this.lblROutType2.Text = "output type";
            // 
            // cboROutType2
            // 
            this.cboROutType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboROutType2.FormattingEnabled = true;
            this.cboROutType2.Location = new System.Drawing.Point(28, 66);
            this.cboROutType2.Name = "cboROutType2";
            this.cboROutType2.Size = new System.Drawing.Size(200, 24);
            this.cboROutType2.TabIndex = 2;
            this.cboROutType2.SelectionChangeCommitted += new System.EventHandler(this.cboROutType2_SelectionChangeCommitted);
            // 
            // lblROutFunction2
            // 
            this.lblROutFunction2.AutoSize = true;
            this.lblROutFunction2.Location = new System.Drawing.Point(279, 45);
            this.lblROutFunction2.Name = "lblROutFunction2";
            this.lblROutFunction2.Size = new System.Drawing.Size(102, 16);
            this.lblROutFunction2.TabIndex = 3;
            this.lblROutFunction2.Text = "alarm function";
            this.lblROutFunction2.Visible = false;
            // 
            // cboROutAlarm2
            // 
            this.cboROutAlarm2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboROutAlarm2.FormattingEnabled = true;
            this.cboROutAlarm2.Location = new System.Drawing.Point(279, 66);
            this.cboROutAlarm2.Name = "cboROutAlarm2";
            this.cboROutAlarm2.Size = new System.Drawing.Size(200, 24);
            this.cboROutAlarm2.TabIndex = 4;
            this.cboROutAlarm2.Visible = false;
            this.cboROutAlarm2.SelectionChangeCommitted += new System.EventHandler(this.cboROutAlarm2_SelectionChangeCommitted);
            // 
            // cboROutFunction2
            // 
            this.cboROutFunction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboROutFunction2.FormattingEnabled = true;
            this.cboROutFunction2.Location = new System.Drawing.Point(279, 66);
            this.cboROutFunction2.Name = "cboROutFunction2";
            this.cboROutFunction2.Size = new System.Drawing.Size(200, 24);
            this.cboROutFunction2.TabIndex = 5;
            this.cboROutFunction2.Visible = false;
            this.cboROutFunction2.SelectionChangeCommitted += new System.EventHandler(this.cboROutFunction2_SelectionChangeCommitted);
            // 
            // lblPumpFunc2
            // 
            this.lblPumpFunc2.AutoSize = true;
            this.lblPumpFunc2.Location = new System.Drawing.Point(28, 100);
            this.lblPumpFunc2.Name = "lblPumpFunc2";
            this.lblPumpFunc2.Size = new System.Drawing.Size(95, 16);
            this.lblPumpFunc2.TabIndex = 6;
            this.lblPumpFunc2.Text = "pump function";
            this.lblPumpFunc2.Visible = false;
            // 
            // lblBatchFunc2
            // 
            this.lblBatchFunc2.AutoSize = true;
            this.lblBatchFunc2.Location = new System.Drawing.Point(28, 112);
            this.lblBatchFunc2.Name = "lblBatchFunc2";
            this.lblBatchFunc2.Size = new System.Drawing.Size(39, 16);
            this.lblBatchFunc2.TabIndex = 7;
            this.lblBatchFunc2.Text = "batch";
            this.lblBatchFunc2.Visible = false;
            // 
            // panBatchCount2
            // 
            this.panBatchCount2.Controls.Add(this.radRlyBatchPreset2);
            this.panBatchCount2.Controls.Add(this.radRlyBatchPreclose2);
            this.panBatchCount2.Controls.Add(this.label167);
            this.panBatchCount2.Location = new System.Drawing.Point(28, 137);
            this.panBatchCount2.Name = "panBatchCount2";
            this.panBatchCount2.Size = new System.Drawing.Size(250, 55);
            this.panBatchCount2.TabIndex = 8;
            this.panBatchCount2.Visible = false;
            // 
            // radRlyBatchPreset2
            // 
            this.radRlyBatchPreset2.AutoSize = true;
            this.radRlyBatchPreset2.Location = new System.Drawing.Point(10, 25);
            this.radRlyBatchPreset2.Name = "radRlyBatchPreset2";
            this.radRlyBatchPreset2.Size = new System.Drawing.Size(66, 20);
            this.radRlyBatchPreset2.TabIndex = 0;
            this.radRlyBatchPreset2.TabStop = true;
            this.radRlyBatchPreset2.Text = "preset";
            this.radRlyBatchPreset2.Click += new System.EventHandler(this.radRlyBatchPreset2_Click);
            // 
            // radRlyBatchPreclose2
            // 
            this.radRlyBatchPreclose2.AutoSize = true;
            this.radRlyBatchPreclose2.Location = new System.Drawing.Point(100, 25);
            this.radRlyBatchPreclose2.Name = "radRlyBatchPreclose2";
            this.radRlyBatchPreclose2.Size = new System.Drawing.Size(80, 20);
            this.radRlyBatchPreclose2.TabIndex = 1;
            this.radRlyBatchPreclose2.TabStop = true;
            this.radRlyBatchPreclose2.Text = "preclose";
            this.radRlyBatchPreclose2.Click += new System.EventHandler(this.radRlyBatchPreclose2_Click);
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(0, 3);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(74, 16);
            this.label167.TabIndex = 2;
            this.label167.Text = "batch mode";
            // 
            // panRly2PumpCtrl
            // 
            this.panRly2PumpCtrl.Location = new System.Drawing.Point(28, 430);
            this.panRly2PumpCtrl.Name = "panRly2PumpCtrl";
            this.panRly2PumpCtrl.Size = new System.Drawing.Size(240, 40);
            this.panRly2PumpCtrl.TabIndex = 9;
            this.panRly2PumpCtrl.Visible = false;
            // 
            // panRly2ResetAction
            // 
            this.panRly2ResetAction.Controls.Add(this.label163);
            this.panRly2ResetAction.Controls.Add(this.cboROutResetAction2);
            this.panRly2ResetAction.Location = new System.Drawing.Point(290, 99);
            this.panRly2ResetAction.Name = "panRly2ResetAction";
            this.panRly2ResetAction.Size = new System.Drawing.Size(285, 50);
            this.panRly2ResetAction.TabIndex = 10;
            this.panRly2ResetAction.Visible = false;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(0, 3);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(88, 16);
            this.label163.TabIndex = 0;
            this.label163.Text = "reset action";
            // 
            // cboROutResetAction2
            // 
            this.cboROutResetAction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboROutResetAction2.FormattingEnabled = true;
            this.cboROutResetAction2.Items.AddRange(new object[] {
            "automatic",
            "automatic and manual",
            "manual",
            "none"});
            this.cboROutResetAction2.Location = new System.Drawing.Point(0, 22);
            this.cboROutResetAction2.Name = "cboROutResetAction2";
            this.cboROutResetAction2.Size = new System.Drawing.Size(200, 24);
            this.cboROutResetAction2.TabIndex = 1;
            this.cboROutResetAction2.SelectionChangeCommitted += new System.EventHandler(this.cboROutResetAction2_SelectionChangeCommitted);
            // 
            // panRly2Alarm
            // 
            this.panRly2Alarm.Controls.Add(this.lblROutSet2);
            this.panRly2Alarm.Controls.Add(this.txtROutSet2);
            this.panRly2Alarm.Controls.Add(this.lblROutSetU2);
            this.panRly2Alarm.Controls.Add(this.lblROutReset2);
            this.panRly2Alarm.Controls.Add(this.txtROutReset2);
            this.panRly2Alarm.Controls.Add(this.lblROutResetU2);
            this.panRly2Alarm.Location = new System.Drawing.Point(290, 155);
            this.panRly2Alarm.Name = "panRly2Alarm";
            this.panRly2Alarm.Size = new System.Drawing.Size(285, 100);
            this.panRly2Alarm.TabIndex = 11;
            this.panRly2Alarm.Visible = false;
            // 
            // lblROutSet2
            // 
            this.lblROutSet2.AutoSize = true;
            this.lblROutSet2.Location = new System.Drawing.Point(0, 3);
            this.lblROutSet2.Name = "lblROutSet2";
            this.lblROutSet2.Size = new System.Drawing.Size(67, 16);
            this.lblROutSet2.TabIndex = 0;
            this.lblROutSet2.Text = "set point";
            // 
            // txtROutSet2
            // 
            this.txtROutSet2.Location = new System.Drawing.Point(0, 22);
            this.txtROutSet2.Name = "txtROutSet2";
            this.txtROutSet2.Size = new System.Drawing.Size(130, 22);
            this.txtROutSet2.TabIndex = 1;
            this.txtROutSet2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutSet2_KeyPress);
            this.txtROutSet2.Leave += new System.EventHandler(this.txtROutSet2_Leave);
            // 
            // lblROutSetU2
            // 
            this.lblROutSetU2.AutoSize = true;
            this.lblROutSetU2.Location = new System.Drawing.Point(135, 25);
            this.lblROutSetU2.Name = "lblROutSetU2";
            this.lblROutSetU2.Size = new System.Drawing.Size(39, 16);
            this.lblROutSetU2.TabIndex = 2;
            this.lblROutSetU2.Text = "units";
            // 
            // lblROutReset2
            // 
            this.lblROutReset2.AutoSize = true;
            this.lblROutReset2.Location = new System.Drawing.Point(0, 52);
            this.lblROutReset2.Name = "lblROutReset2";
            this.lblROutReset2.Size = new System.Drawing.Size(81, 16);
            this.lblROutReset2.TabIndex = 3;
            this.lblROutReset2.Text = "reset point";
            // 
            // txtROutReset2
            // 
            this.txtROutReset2.Location = new System.Drawing.Point(0, 71);
            this.txtROutReset2.Name = "txtROutReset2";
            this.txtROutReset2.Size = new System.Drawing.Size(130, 22);
            this.txtROutReset2.TabIndex = 4;
            this.txtROutReset2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutReset2_KeyPress);
            this.txtROutReset2.Leave += new System.EventHandler(this.txtROutReset2_Leave);
            // 
            // lblROutResetU2
            // 
            this.lblROutResetU2.AutoSize = true;
            this.lblROutResetU2.Location = new System.Drawing.Point(135, 74);
            this.lblROutResetU2.Name = "lblROutResetU2";
            this.lblROutResetU2.Size = new System.Drawing.Size(39, 16);
            this.lblROutResetU2.TabIndex = 5;
            this.lblROutResetU2.Text = "units";
            // 
            // panRly2Delay
            // 
            this.panRly2Delay.Controls.Add(this.label133);
            this.panRly2Delay.Controls.Add(this.txtROutOnDelay2);
            this.panRly2Delay.Controls.Add(this.label128);
            this.panRly2Delay.Controls.Add(this.txtROutOffDelay2);
            this.panRly2Delay.Location = new System.Drawing.Point(290, 256);
            this.panRly2Delay.Name = "panRly2Delay";
            this.panRly2Delay.Size = new System.Drawing.Size(285, 100);
            this.panRly2Delay.TabIndex = 12;
            this.panRly2Delay.Visible = false;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(0, 3);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(102, 16);
            this.label133.TabIndex = 0;
            this.label133.Text = "on delay (sec)";
            // 
            // txtROutOnDelay2
            // 
            this.txtROutOnDelay2.Location = new System.Drawing.Point(0, 22);
            this.txtROutOnDelay2.Name = "txtROutOnDelay2";
            this.txtROutOnDelay2.Size = new System.Drawing.Size(100, 22);
            this.txtROutOnDelay2.TabIndex = 1;
            this.txtROutOnDelay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutOnDelay2_KeyPress);
            this.txtROutOnDelay2.Leave += new System.EventHandler(this.txtROutOnDelay2_Leave);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(0, 52);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(109, 16);
            this.label128.TabIndex = 2;
            this.label128.Text = "off delay (sec)";
            // 
            // txtROutOffDelay2
            // 
            this.txtROutOffDelay2.Location = new System.Drawing.Point(0, 71);
            this.txtROutOffDelay2.Name = "txtROutOffDelay2";
            this.txtROutOffDelay2.Size = new System.Drawing.Size(100, 22);
            this.txtROutOffDelay2.TabIndex = 3;
            this.txtROutOffDelay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutOffDelay2_KeyPress);
            this.txtROutOffDelay2.Leave += new System.EventHandler(this.txtROutOffDelay2_Leave);
            // 
            // panRly2AlarmFlags
            // 
            this.panRly2AlarmFlags.Controls.Add(this.chkROutFailsafe2);
            this.panRly2AlarmFlags.Controls.Add(this.chkROutADRed2);
            this.panRly2AlarmFlags.Controls.Add(this.chkROutADFlash2);
            this.panRly2AlarmFlags.Controls.Add(this.chkROutMessage2);
            this.panRly2AlarmFlags.Controls.Add(this.lblROutMessage2);
            this.panRly2AlarmFlags.Controls.Add(this.txtROutMessage2);
            this.panRly2AlarmFlags.Location = new System.Drawing.Point(290, 375);
            this.panRly2AlarmFlags.Name = "panRly2AlarmFlags";
            this.panRly2AlarmFlags.Size = new System.Drawing.Size(285, 135);
            this.panRly2AlarmFlags.TabIndex = 13;
            this.panRly2AlarmFlags.Visible = false;
            // 
            // chkROutFailsafe2
            // 
            this.chkROutFailsafe2.AutoCheck = false;
            this.chkROutFailsafe2.AutoSize = true;
            this.chkROutFailsafe2.Location = new System.Drawing.Point(0, 3);
            this.chkROutFailsafe2.Name = "chkROutFailsafe2";
            this.chkROutFailsafe2.Size = new System.Drawing.Size(87, 20);
            this.chkROutFailsafe2.TabIndex = 0;
            this.chkROutFailsafe2.Text = "fail safe";
            this.chkROutFailsafe2.Click += new System.EventHandler(this.chkROutFailsafe2_Click);
            // 
            // chkROutADRed2
            // 
            this.chkROutADRed2.AutoCheck = false;
            this.chkROutADRed2.AutoSize = true;
            this.chkROutADRed2.Location = new System.Drawing.Point(0, 28);
            this.chkROutADRed2.Name = "chkROutADRed2";
            this.chkROutADRed2.Size = new System.Drawing.Size(115, 20);
            this.chkROutADRed2.TabIndex = 1;
            this.chkROutADRed2.Text = "red backlight";
            this.chkROutADRed2.Click += new System.EventHandler(this.chkROutADRed2_Click);
            // 
            // chkROutADFlash2
            // 
            this.chkROutADFlash2.AutoCheck = false;
            this.chkROutADFlash2.AutoSize = true;
            this.chkROutADFlash2.Location = new System.Drawing.Point(0, 53);
            this.chkROutADFlash2.Name = "chkROutADFlash2";
            this.chkROutADFlash2.Size = new System.Drawing.Size(115, 20);
            this.chkROutADFlash2.TabIndex = 2;
            this.chkROutADFlash2.Text = "flash display";
            this.chkROutADFlash2.Click += new System.EventHandler(this.chkROutADFlash2_Click);
            // 
            // chkROutMessage2
            // 
            this.chkROutMessage2.AutoCheck = false;
            this.chkROutMessage2.AutoSize = true;
            this.chkROutMessage2.Location = new System.Drawing.Point(0, 78);
            this.chkROutMessage2.Name = "chkROutMessage2";
            this.chkROutMessage2.Size = new System.Drawing.Size(73, 20);
            this.chkROutMessage2.TabIndex = 3;
            this.chkROutMessage2.Text = "message";
            this.chkROutMessage2.Click += new System.EventHandler(this.chkROutMessage2_Click);
            // 
            // lblROutMessage2
            // 
            this.lblROutMessage2.AutoSize = true;
            this.lblROutMessage2.Location = new System.Drawing.Point(0, 108);
            this.lblROutMessage2.Name = "lblROutMessage2";
            this.lblROutMessage2.Size = new System.Drawing.Size(88, 16);
            this.lblROutMessage2.TabIndex = 4;
            this.lblROutMessage2.Text = "message text";
            // 
            // txtROutMessage2
            // 
            this.txtROutMessage2.Location = new System.Drawing.Point(110, 105);
            this.txtROutMessage2.Name = "txtROutMessage2";
            this.txtROutMessage2.Size = new System.Drawing.Size(130, 22);
            this.txtROutMessage2.TabIndex = 5;
            this.txtROutMessage2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutMessage2_KeyPress);
            this.txtROutMessage2.Leave += new System.EventHandler(this.txtROutMessage2_Leave);
            // 
            // panRly2Timer
            // 
            this.panRly2Timer.Controls.Add(this.label144);
            this.panRly2Timer.Controls.Add(this.txtROutTimerOff2);
            this.panRly2Timer.Controls.Add(this.label142);
            this.panRly2Timer.Controls.Add(this.txtROutTimerOn2);
            this.panRly2Timer.Location = new System.Drawing.Point(290, 99);
            this.panRly2Timer.Name = "panRly2Timer";
            this.panRly2Timer.Size = new System.Drawing.Size(285, 105);
            this.panRly2Timer.TabIndex = 14;
            this.panRly2Timer.Visible = false;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(0, 3);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(102, 16);
            this.label144.TabIndex = 0;
            this.label144.Text = "off time (sec)";
            // 
            // txtROutTimerOff2
            // 
            this.txtROutTimerOff2.Location = new System.Drawing.Point(0, 22);
            this.txtROutTimerOff2.Name = "txtROutTimerOff2";
            this.txtROutTimerOff2.Size = new System.Drawing.Size(100, 22);
            this.txtROutTimerOff2.TabIndex = 1;
            this.txtROutTimerOff2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutTimerOff2_KeyPress);
            this.txtROutTimerOff2.Leave += new System.EventHandler(this.txtROutTimerOff2_Leave);
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(0, 55);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(95, 16);
            this.label142.TabIndex = 2;
            this.label142.Text = "on time (sec)";
            // 
            // txtROutTimerOn2
            // 
            this.txtROutTimerOn2.Location = new System.Drawing.Point(0, 74);
            this.txtROutTimerOn2.Name = "txtROutTimerOn2";
            this.txtROutTimerOn2.Size = new System.Drawing.Size(100, 22);
            this.txtROutTimerOn2.TabIndex = 3;
            this.txtROutTimerOn2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtROutTimerOn2_KeyPress);
            this.txtROutTimerOn2.Leave += new System.EventHandler(this.txtROutTimerOn2_Leave);
            // 
            // panRly2Sample
            // 
            this.panRly2Sample.Controls.Add(this.label160);
            this.panRly2Sample.Controls.Add(this.cboRly2SampleMode);
            this.panRly2Sample.Controls.Add(this.label159);
            this.panRly2Sample.Controls.Add(this.txtRly2SampleCount);
            this.panRly2Sample.Controls.Add(this.lblRly2SCU);
            this.panRly2Sample.Controls.Add(this.label157);
            this.panRly2Sample.Controls.Add(this.txtRly2SampleTime);
            this.panRly2Sample.Location = new System.Drawing.Point(277, 45);
            this.panRly2Sample.Name = "panRly2Sample";
            this.panRly2Sample.Size = new System.Drawing.Size(300, 150);
            this.panRly2Sample.TabIndex = 15;
            this.panRly2Sample.Visible = false;
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(0, 3);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(81, 16);
            this.label160.TabIndex = 0;
            this.label160.Text = "sample mode";
            // 
            // cboRly2SampleMode
            // 
            this.cboRly2SampleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRly2SampleMode.FormattingEnabled = true;
            this.cboRly2SampleMode.Items.AddRange(new object[] {
            "total",
            "grand total"});
            this.cboRly2SampleMode.Location = new System.Drawing.Point(0, 22);
            this.cboRly2SampleMode.Name = "cboRly2SampleMode";
            this.cboRly2SampleMode.Size = new System.Drawing.Size(180, 24);
            this.cboRly2SampleMode.TabIndex = 1;
            this.cboRly2SampleMode.SelectionChangeCommitted += new System.EventHandler(this.cboRly2SampleMode_SelectionChangeCommitted);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(0, 52);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(88, 16);
            this.label159.TabIndex = 2;
            this.label159.Text = "sample count";
            // 
            // txtRly2SampleCount
            // 
            this.txtRly2SampleCount.Location = new System.Drawing.Point(0, 71);
            this.txtRly2SampleCount.Name = "txtRly2SampleCount";
            this.txtRly2SampleCount.Size = new System.Drawing.Size(130, 22);
            this.txtRly2SampleCount.TabIndex = 3;
            this.txtRly2SampleCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRly2SampleCount_KeyPress);
            this.txtRly2SampleCount.Leave += new System.EventHandler(this.txtRly2SampleCount_Leave);
            // 
            // lblRly2SCU
            // 
            this.lblRly2SCU.AutoSize = true;
            this.lblRly2SCU.Location = new System.Drawing.Point(135, 74);
            this.lblRly2SCU.Name = "lblRly2SCU";
            this.lblRly2SCU.Size = new System.Drawing.Size(39, 16);
            this.lblRly2SCU.TabIndex = 4;
            this.lblRly2SCU.Text = "units";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(0, 101);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(123, 16);
            this.label157.TabIndex = 5;
            this.label157.Text = "sample time (sec)";
            // 
            // txtRly2SampleTime
            // 
            this.txtRly2SampleTime.Location = new System.Drawing.Point(0, 120);
            this.txtRly2SampleTime.Name = "txtRly2SampleTime";
            this.txtRly2SampleTime.Size = new System.Drawing.Size(100, 22);
            this.txtRly2SampleTime.TabIndex = 6;
            this.txtRly2SampleTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRly2SampleTime_KeyPress);
            this.txtRly2SampleTime.Leave += new System.EventHandler(this.txtRly2SampleTime_Leave);
            // 
            // panRly2Batch
            // 
            this.panRly2Batch.Controls.Add(this.lblRlyPreclose2);
            this.panRly2Batch.Controls.Add(this.txtRlyPreclose2);
            this.panRly2Batch.Controls.Add(this.lblPresetU2);
            this.panRly2Batch.Location = new System.Drawing.Point(310, 135);
            this.panRly2Batch.Name = "panRly2Batch";
            this.panRly2Batch.Size = new System.Drawing.Size(265, 52);
            this.panRly2Batch.TabIndex = 16;
            this.panRly2Batch.Visible = false;
            // 
            // lblRlyPreclose2
            // 
            this.lblRlyPreclose2.AutoSize = true;
            this.lblRlyPreclose2.Location = new System.Drawing.Point(0, 3);
            this.lblRlyPreclose2.Name = "lblRlyPreclose2";
            this.lblRlyPreclose2.Size = new System.Drawing.Size(123, 16);
            this.lblRlyPreclose2.TabIndex = 0;
            this.lblRlyPreclose2.Text = "preset / preclose";
            // 
            // txtRlyPreclose2
            // 
            this.txtRlyPreclose2.Location = new System.Drawing.Point(0, 22);
            this.txtRlyPreclose2.Name = "txtRlyPreclose2";
            this.txtRlyPreclose2.Size = new System.Drawing.Size(130, 22);
            this.txtRlyPreclose2.TabIndex = 1;
            this.txtRlyPreclose2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRlyPreclose2_KeyPress);
            this.txtRlyPreclose2.Leave += new System.EventHandler(this.txtRlyPreclose2_Leave);
            // 
            // lblPresetU2
            // 
            this.lblPresetU2.AutoSize = true;
            this.lblPresetU2.Location = new System.Drawing.Point(135, 25);
            this.lblPresetU2.Name = "lblPresetU2";
            this.lblPresetU2.Size = new System.Drawing.Size(39, 16);
            this.lblPresetU2.TabIndex = 2;
            this.lblPresetU2.Text = "units";
            // 
            // panRly2Clock
            // 
            this.panRly2Clock.Controls.Add(this.label16);
            this.panRly2Clock.Controls.Add(this.label204);
            this.panRly2Clock.Location = new System.Drawing.Point(93, 100);
            this.panRly2Clock.Name = "panRly2Clock";
            this.panRly2Clock.Size = new System.Drawing.Size(330, 215);
            this.panRly2Clock.TabIndex = 17;
            this.panRly2Clock.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(172, 16);
            this.label16.TabIndex = 0;
            this.label16.Text = "alarm clock (day, hh:mm)";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(20, 182);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(102, 16);
            this.label204.TabIndex = 1;
            this.label204.Text = "duration (sec)";
            // 
            // panRly2Interval
            // 
            this.panRly2Interval.Controls.Add(this.label205);
            this.panRly2Interval.Controls.Add(this.label206);
            this.panRly2Interval.Location = new System.Drawing.Point(290, 100);
            this.panRly2Interval.Name = "panRly2Interval";
            this.panRly2Interval.Size = new System.Drawing.Size(285, 115);
            this.panRly2Interval.TabIndex = 18;
            this.panRly2Interval.Visible = false;
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(4, 5);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(137, 16);
            this.label205.TabIndex = 0;
            this.label205.Text = "interval (hh:mm:ss)";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(4, 60);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(102, 16);
            this.label206.TabIndex = 1;
            this.label206.Text = "duration (sec)";
            // 
            // panRly2Manual
            // 
            this.panRly2Manual.Controls.Add(this.label241);
            this.panRly2Manual.Controls.Add(this.radROutManOn2);
            this.panRly2Manual.Controls.Add(this.radROutManOff2);
            this.panRly2Manual.Location = new System.Drawing.Point(52, 104);
            this.panRly2Manual.Name = "panRly2Manual";
            this.panRly2Manual.Size = new System.Drawing.Size(220, 55);
            this.panRly2Manual.TabIndex = 19;
            this.panRly2Manual.Visible = false;
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(0, 3);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(95, 16);
            this.label241.TabIndex = 0;
            this.label241.Text = "manual output";
            // 
            // radROutManOn2
            // 
            this.radROutManOn2.AutoCheck = false;
            this.radROutManOn2.AutoSize = true;
            this.radROutManOn2.Location = new System.Drawing.Point(10, 28);
            this.radROutManOn2.Name = "radROutManOn2";
            this.radROutManOn2.Size = new System.Drawing.Size(38, 20);
            this.radROutManOn2.TabIndex = 1;
            this.radROutManOn2.TabStop = true;
            this.radROutManOn2.Text = "on";
            this.radROutManOn2.Click += new System.EventHandler(this.radROutManOn2_Click);
            // 
            // radROutManOff2
            // 
            this.radROutManOff2.AutoCheck = false;
            this.radROutManOff2.AutoSize = true;
            this.radROutManOff2.Location = new System.Drawing.Point(90, 28);
            this.radROutManOff2.Name = "radROutManOff2";
            this.radROutManOff2.Size = new System.Drawing.Size(45, 20);
            this.radROutManOff2.TabIndex = 2;
            this.radROutManOff2.TabStop = true;
            this.radROutManOff2.Text = "off";
            this.radROutManOff2.Click += new System.EventHandler(this.radROutManOff2_Click);
            // 
            // panAdvanceScreen
            // 
            this.panAdvanceScreen.Controls.Add(this.panEventLog);
            this.panAdvanceScreen.Controls.Add(this.panLogSchedule);
            this.panAdvanceScreen.Controls.Add(this.panTResetTOD);
            this.panAdvanceScreen.Controls.Add(this.panGTResetTOD);
            this.panAdvanceScreen.Controls.Add(this.panCutoff);
            this.panAdvanceScreen.Controls.Add(this.panFuncKey);
            this.panAdvanceScreen.Controls.Add(this.panLogTimeSetup);
            this.panAdvanceScreen.Controls.Add(this.picLogDownload);
            this.panAdvanceScreen.Controls.Add(this.picLogErase);
            this.panAdvanceScreen.Controls.Add(this.panTotalReset);
            this.panAdvanceScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panAdvanceScreen.Location = new System.Drawing.Point(0, 223);
            this.panAdvanceScreen.Name = "panAdvanceScreen";
            this.panAdvanceScreen.Size = new System.Drawing.Size(1200, 613);
            this.panAdvanceScreen.TabIndex = 9;
            // 
            // panEventLog
            // 
            this.panEventLog.Controls.Add(this.label216);
            this.panEventLog.Controls.Add(this.chkELTotReset);
            this.panEventLog.Controls.Add(this.chkELGTotReset);
            this.panEventLog.Controls.Add(this.chkELHoldUnhold);
            this.panEventLog.Controls.Add(this.chkELOC1);
            this.panEventLog.Controls.Add(this.chkELOC2);
            this.panEventLog.Controls.Add(this.chkELRelay1);
            this.panEventLog.Controls.Add(this.chkELRelay2);
            this.panEventLog.Controls.Add(this.butELClose);
            this.panEventLog.BackColor = System.Drawing.SystemColors.Control;
            this.panEventLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panEventLog.Location = new System.Drawing.Point(345, 60);
            this.panEventLog.Name = "panEventLog";
            this.panEventLog.Size = new System.Drawing.Size(300, 290);
            this.panEventLog.TabIndex = 0;
            this.panEventLog.Visible = false;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label216.Location = new System.Drawing.Point(10, 10);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(104, 16);
            this.label216.TabIndex = 0;
            this.label216.Text = "events to log";
            // 
            // chkELTotReset
            // 
            this.chkELTotReset.AutoSize = true;
            this.chkELTotReset.Location = new System.Drawing.Point(15, 38);
            this.chkELTotReset.Name = "chkELTotReset";
            this.chkELTotReset.Size = new System.Drawing.Size(101, 20);
            this.chkELTotReset.TabIndex = 1;
            this.chkELTotReset.Text = "total reset";
            // 
            // chkELGTotReset
            // 
            this.chkELGTotReset.AutoSize = true;
            this.chkELGTotReset.Location = new System.Drawing.Point(15, 66);
            this.chkELGTotReset.Name = "chkELGTotReset";
            this.chkELGTotReset.Size = new System.Drawing.Size(143, 20);
            this.chkELGTotReset.TabIndex = 2;
            this.chkELGTotReset.Text = "grand total reset";
            // 
            // chkELHoldUnhold
            // 
            this.chkELHoldUnhold.AutoSize = true;
            this.chkELHoldUnhold.Location = new System.Drawing.Point(15, 94);
            this.chkELHoldUnhold.Name = "chkELHoldUnhold";
            this.chkELHoldUnhold.Size = new System.Drawing.Size(115, 20);
            this.chkELHoldUnhold.TabIndex = 3;
            this.chkELHoldUnhold.Text = "hold / unhold";
            // 
            // chkELOC1
            // 
            this.chkELOC1.AutoSize = true;
            this.chkELOC1.Location = new System.Drawing.Point(15, 122);
            this.chkELOC1.Name = "chkELOC1";
            this.chkELOC1.Size = new System.Drawing.Size(136, 20);
            this.chkELOC1.TabIndex = 4;
            this.chkELOC1.Text = "open collector 1";
            // 
            // chkELOC2
            // 
            this.chkELOC2.AutoSize = true;
            this.chkELOC2.Location = new System.Drawing.Point(15, 150);
            this.chkELOC2.Name = "chkELOC2";
            this.chkELOC2.Size = new System.Drawing.Size(136, 20);
            this.chkELOC2.TabIndex = 5;
            this.chkELOC2.Text = "open collector 2";
            // 
            // chkELRelay1
            // 
            this.chkELRelay1.AutoSize = true;
            this.chkELRelay1.Location = new System.Drawing.Point(15, 178);
            this.chkELRelay1.Name = "chkELRelay1";
            this.chkELRelay1.Size = new System.Drawing.Size(73, 20);
            this.chkELRelay1.TabIndex = 6;
            this.chkELRelay1.Text = "relay 1";
            // 
            // chkELRelay2
            // 
            this.chkELRelay2.AutoSize = true;
            this.chkELRelay2.Location = new System.Drawing.Point(15, 206);
            this.chkELRelay2.Name = "chkELRelay2";
            this.chkELRelay2.Size = new System.Drawing.Size(73, 20);
            this.chkELRelay2.TabIndex = 7;
            this.chkELRelay2.Text = "relay 2";
            // 
            // butELClose
            // 
            this.butELClose.Location = new System.Drawing.Point(190, 250);
            this.butELClose.Name = "butELClose";
            this.butELClose.Size = new System.Drawing.Size(95, 28);
            this.butELClose.TabIndex = 8;
            this.butELClose.Text = "close";
            this.butELClose.UseVisualStyleBackColor = true;
            this.butELClose.Click += new System.EventHandler(this.butELClose_Click);
            // 
            // panLogSchedule
            // 
            this.panLogSchedule.Controls.Add(this.label217);
            this.panLogSchedule.Controls.Add(this.chkSLDaily);
            this.panLogSchedule.Controls.Add(this.chkSLHourly);
            this.panLogSchedule.Controls.Add(this.butSLClose);
            this.panLogSchedule.BackColor = System.Drawing.SystemColors.Control;
            this.panLogSchedule.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panLogSchedule.Location = new System.Drawing.Point(345, 60);
            this.panLogSchedule.Name = "panLogSchedule";
            this.panLogSchedule.Size = new System.Drawing.Size(250, 130);
            this.panLogSchedule.TabIndex = 1;
            this.panLogSchedule.Visible = false;
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label217.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label217.Location = new System.Drawing.Point(10, 10);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(96, 16);
            this.label217.TabIndex = 0;
            this.label217.Text = "log schedule";
            // 
            // chkSLDaily
            // 
            this.chkSLDaily.AutoSize = true;
            this.chkSLDaily.Location = new System.Drawing.Point(15, 38);
            this.chkSLDaily.Name = "chkSLDaily";
            this.chkSLDaily.Size = new System.Drawing.Size(59, 20);
            this.chkSLDaily.TabIndex = 1;
            this.chkSLDaily.Text = "daily";
            this.chkSLDaily.Click += new System.EventHandler(this.chkSLDaily_Click);
            // 
            // chkSLHourly
            // 
            this.chkSLHourly.AutoSize = true;
            this.chkSLHourly.Location = new System.Drawing.Point(15, 64);
            this.chkSLHourly.Name = "chkSLHourly";
            this.chkSLHourly.Size = new System.Drawing.Size(66, 20);
            this.chkSLHourly.TabIndex = 2;
            this.chkSLHourly.Text = "hourly";
            this.chkSLHourly.Click += new System.EventHandler(this.chkSLHourly_Click);
            // 
            // butSLClose
            // 
            this.butSLClose.Location = new System.Drawing.Point(140, 92);
            this.butSLClose.Name = "butSLClose";
            this.butSLClose.Size = new System.Drawing.Size(95, 28);
            this.butSLClose.TabIndex = 3;
            this.butSLClose.Text = "close";
            this.butSLClose.UseVisualStyleBackColor = true;
            this.butSLClose.Click += new System.EventHandler(this.butSLClose_Click);
            // 
            // panTResetTOD
            // 
            this.panTResetTOD.Controls.Add(this.label219);
            this.panTResetTOD.Controls.Add(this.butSetTResetTOD);
            this.panTResetTOD.BackColor = System.Drawing.SystemColors.Control;
            this.panTResetTOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTResetTOD.Location = new System.Drawing.Point(680, 60);
            this.panTResetTOD.Name = "panTResetTOD";
            this.panTResetTOD.Size = new System.Drawing.Size(330, 225);
            this.panTResetTOD.TabIndex = 2;
            this.panTResetTOD.Visible = false;
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(20, 12);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(207, 16);
            this.label219.TabIndex = 0;
            this.label219.Text = "total reset time (day, hh:mm)";
            // 
            // butSetTResetTOD
            // 
            this.butSetTResetTOD.Location = new System.Drawing.Point(220, 185);
            this.butSetTResetTOD.Name = "butSetTResetTOD";
            this.butSetTResetTOD.Size = new System.Drawing.Size(95, 28);
            this.butSetTResetTOD.TabIndex = 1;
            this.butSetTResetTOD.Text = "close";
            this.butSetTResetTOD.UseVisualStyleBackColor = true;
            this.butSetTResetTOD.Click += new System.EventHandler(this.butSetTResetTOD_Click);
            // 
            // panGTResetTOD
            // 
            this.panGTResetTOD.Controls.Add(this.label218);
            this.panGTResetTOD.Controls.Add(this.butSetGTResetTOD);
            this.panGTResetTOD.BackColor = System.Drawing.SystemColors.Control;
            this.panGTResetTOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGTResetTOD.Location = new System.Drawing.Point(680, 60);
            this.panGTResetTOD.Name = "panGTResetTOD";
            this.panGTResetTOD.Size = new System.Drawing.Size(330, 225);
            this.panGTResetTOD.TabIndex = 3;
            this.panGTResetTOD.Visible = false;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(20, 12);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(249, 16);
            this.label218.TabIndex = 0;
            this.label218.Text = "grand total reset time (day, hh:mm)";
            // 
            // butSetGTResetTOD
            // 
            this.butSetGTResetTOD.Location = new System.Drawing.Point(220, 185);
            this.butSetGTResetTOD.Name = "butSetGTResetTOD";
            this.butSetGTResetTOD.Size = new System.Drawing.Size(95, 28);
            this.butSetGTResetTOD.TabIndex = 1;
            this.butSetGTResetTOD.Text = "close";
            this.butSetGTResetTOD.UseVisualStyleBackColor = true;
            this.butSetGTResetTOD.Click += new System.EventHandler(this.butSetGTResetTOD_Click);
            // 
            // panCutoff
            // 
            this.panCutoff.Controls.Add(this.label100);
            this.panCutoff.Controls.Add(this.panel5);
            this.panCutoff.Controls.Add(this.label112);
            this.panCutoff.Controls.Add(this.txtCutoff);
            this.panCutoff.Controls.Add(this.lblCutoffU);
            this.panCutoff.Controls.Add(this.label85);
            this.panCutoff.Controls.Add(this.cboFilter);
            this.panCutoff.Controls.Add(this.panBypass);
            this.panCutoff.Location = new System.Drawing.Point(12, 20);
            this.panCutoff.Name = "panCutoff";
            this.panCutoff.Size = new System.Drawing.Size(300, 175);
            this.panCutoff.TabIndex = 4;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(10, 10);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(109, 16);
            this.label100.TabIndex = 0;
            this.label100.Text = "low flow cutoff";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radCutoffEnb);
            this.panel5.Controls.Add(this.radCutoffDis);
            this.panel5.Location = new System.Drawing.Point(125, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(170, 28);
            this.panel5.TabIndex = 1;
            // 
            // radCutoffEnb
            // 
            this.radCutoffEnb.AutoSize = true;
            this.radCutoffEnb.Location = new System.Drawing.Point(0, 4);
            this.radCutoffEnb.Name = "radCutoffEnb";
            this.radCutoffEnb.Size = new System.Drawing.Size(66, 20);
            this.radCutoffEnb.TabIndex = 0;
            this.radCutoffEnb.TabStop = true;
            this.radCutoffEnb.Text = "enable";
            this.radCutoffEnb.Click += new System.EventHandler(this.radCutoffEnb_Click);
            // 
            // radCutoffDis
            // 
            this.radCutoffDis.AutoSize = true;
            this.radCutoffDis.Location = new System.Drawing.Point(85, 4);
            this.radCutoffDis.Name = "radCutoffDis";
            this.radCutoffDis.Size = new System.Drawing.Size(73, 20);
            this.radCutoffDis.TabIndex = 1;
            this.radCutoffDis.TabStop = true;
            this.radCutoffDis.Text = "disable";
            this.radCutoffDis.Click += new System.EventHandler(this.radCutoffDis_Click);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(10, 48);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(46, 16);
            this.label112.TabIndex = 2;
            this.label112.Text = "cutoff";
            // 
            // txtCutoff
            // 
            this.txtCutoff.Location = new System.Drawing.Point(115, 45);
            this.txtCutoff.Name = "txtCutoff";
            this.txtCutoff.Size = new System.Drawing.Size(110, 22);
            this.txtCutoff.TabIndex = 3;
            this.txtCutoff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCutoff_KeyPress);
            this.txtCutoff.Leave += new System.EventHandler(this.txtCutoff_Leave);
            // 
            // lblCutoffU
            // 
            this.lblCutoffU.AutoSize = true;
            this.lblCutoffU.Location = new System.Drawing.Point(230, 48);
            this.lblCutoffU.Name = "lblCutoffU";
            this.lblCutoffU.Size = new System.Drawing.Size(39, 16);
            this.lblCutoffU.TabIndex = 4;
            this.lblCutoffU.Text = "units";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(10, 85);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(46, 16);
            this.label85.TabIndex = 5;
            this.label85.Text = "filter";
            // 
            // cboFilter
            // 
            this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter.FormattingEnabled = true;
            this.cboFilter.Items.AddRange(new object[] {
            "off",
            "low",
            "medium",
            "high"});
            this.cboFilter.Location = new System.Drawing.Point(115, 82);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Size = new System.Drawing.Size(110, 24);
            this.cboFilter.TabIndex = 6;
            this.cboFilter.SelectionChangeCommitted += new System.EventHandler(this.cboFilter_SelectionChangeCommitted);
            // 
            // panBypass
            // 
            this.panBypass.Controls.Add(this.label88);
            this.panBypass.Controls.Add(this.txtBypass);
            this.panBypass.Location = new System.Drawing.Point(5, 115);
            this.panBypass.Name = "panBypass";
            this.panBypass.Size = new System.Drawing.Size(290, 40);
            this.panBypass.TabIndex = 7;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(5, 10);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(123, 16);
            this.label88.TabIndex = 0;
            this.label88.Text = "filter bypass (%)";
            // 
            // txtBypass
            // 
            this.txtBypass.Location = new System.Drawing.Point(130, 7);
            this.txtBypass.Name = "txtBypass";
            this.txtBypass.Size = new System.Drawing.Size(110, 22);
            this.txtBypass.TabIndex = 1;
            this.txtBypass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBypass_KeyPress);
            this.txtBypass.Leave += new System.EventHandler(this.txtBypass_Leave);
            // 
            // panFuncKey
            // 
            this.panFuncKey.Controls.Add(this.label110);
            this.panFuncKey.Controls.Add(this.cboFkey1);
            this.panFuncKey.Controls.Add(this.label104);
            this.panFuncKey.Controls.Add(this.cboFkey2);
            this.panFuncKey.Controls.Add(this.label118);
            this.panFuncKey.Controls.Add(this.cboFkey3);
            this.panFuncKey.Controls.Add(this.label125);
            this.panFuncKey.Controls.Add(this.cboDigInput);
            this.panFuncKey.Location = new System.Drawing.Point(12, 215);
            this.panFuncKey.Name = "panFuncKey";
            this.panFuncKey.Size = new System.Drawing.Size(300, 155);
            this.panFuncKey.TabIndex = 5;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 15);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(102, 16);
            this.label110.TabIndex = 0;
            this.label110.Text = "function key 1";
            // 
            // cboFkey1
            // 
            this.cboFkey1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkey1.FormattingEnabled = true;
            this.cboFkey1.Location = new System.Drawing.Point(120, 12);
            this.cboFkey1.Name = "cboFkey1";
            this.cboFkey1.Size = new System.Drawing.Size(170, 24);
            this.cboFkey1.TabIndex = 1;
            this.cboFkey1.SelectionChangeCommitted += new System.EventHandler(this.cboFkey1_SelectionChangeCommitted);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 50);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(102, 16);
            this.label104.TabIndex = 2;
            this.label104.Text = "function key 2";
            // 
            // cboFkey2
            // 
            this.cboFkey2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkey2.FormattingEnabled = true;
            this.cboFkey2.Location = new System.Drawing.Point(120, 47);
            this.cboFkey2.Name = "cboFkey2";
            this.cboFkey2.Size = new System.Drawing.Size(170, 24);
            this.cboFkey2.TabIndex = 3;
            this.cboFkey2.SelectionChangeCommitted += new System.EventHandler(this.cboFkey2_SelectionChangeCommitted);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(10, 85);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(102, 16);
            this.label118.TabIndex = 4;
            this.label118.Text = "function key 3";
            // 
            // cboFkey3
            // 
            this.cboFkey3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkey3.FormattingEnabled = true;
            this.cboFkey3.Location = new System.Drawing.Point(120, 82);
            this.cboFkey3.Name = "cboFkey3";
            this.cboFkey3.Size = new System.Drawing.Size(170, 24);
            this.cboFkey3.TabIndex = 5;
            this.cboFkey3.SelectionChangeCommitted += new System.EventHandler(this.cboFkey3_SelectionChangeCommitted);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(10, 120);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(95, 16);
            this.label125.TabIndex = 6;
            this.label125.Text = "digital input";
            // 
            // cboDigInput
            // 
            this.cboDigInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDigInput.FormattingEnabled = true;
            this.cboDigInput.Location = new System.Drawing.Point(120, 117);
            this.cboDigInput.Name = "cboDigInput";
            this.cboDigInput.Size = new System.Drawing.Size(170, 24);
            this.cboDigInput.TabIndex = 7;
            this.cboDigInput.SelectionChangeCommitted += new System.EventHandler(this.cboDigInput_SelectionChangeCommitted);
            // 
            // panLogTimeSetup
            // 
            this.panLogTimeSetup.Controls.Add(this.label15);
            this.panLogTimeSetup.Controls.Add(this.chkTimeInterval);
            this.panLogTimeSetup.Controls.Add(this.dtpLogInterval);
            this.panLogTimeSetup.Controls.Add(this.lblLogTimeIntervalHHMM);
            this.panLogTimeSetup.Controls.Add(this.radLogStopFull);
            this.panLogTimeSetup.Controls.Add(this.radLogContinuous);
            this.panLogTimeSetup.Controls.Add(this.picSchedule);
            this.panLogTimeSetup.Controls.Add(this.picEventLog);
            this.panLogTimeSetup.Location = new System.Drawing.Point(330, 20);
            this.panLogTimeSetup.Name = "panLogTimeSetup";
            this.panLogTimeSetup.Size = new System.Drawing.Size(330, 410);
            this.panLogTimeSetup.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label15.Location = new System.Drawing.Point(10, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(111, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "meter data log";
            // 
            // chkTimeInterval
            // 
            this.chkTimeInterval.AutoCheck = false;
            this.chkTimeInterval.AutoSize = true;
            this.chkTimeInterval.Location = new System.Drawing.Point(10, 40);
            this.chkTimeInterval.Name = "chkTimeInterval";
            this.chkTimeInterval.Size = new System.Drawing.Size(80, 20);
            this.chkTimeInterval.TabIndex = 1;
            this.chkTimeInterval.Text = "interval";
            this.chkTimeInterval.Click += new System.EventHandler(this.chkTimeInterval_Click);
            // 
            // dtpLogInterval
            // 
            this.dtpLogInterval.CustomFormat = "HH:mm:ss";
            this.dtpLogInterval.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLogInterval.Location = new System.Drawing.Point(110, 38);
            this.dtpLogInterval.Name = "dtpLogInterval";
            this.dtpLogInterval.ShowUpDown = true;
            this.dtpLogInterval.Size = new System.Drawing.Size(100, 22);
            this.dtpLogInterval.TabIndex = 2;
            this.dtpLogInterval.ValueChanged += new System.EventHandler(this.dtpLogInterval_ValueChanged);
            // 
            // lblLogTimeIntervalHHMM
            // 
            this.lblLogTimeIntervalHHMM.AutoSize = true;
            this.lblLogTimeIntervalHHMM.Location = new System.Drawing.Point(215, 42);
            this.lblLogTimeIntervalHHMM.Name = "lblLogTimeIntervalHHMM";
            this.lblLogTimeIntervalHHMM.Size = new System.Drawing.Size(60, 16);
            this.lblLogTimeIntervalHHMM.TabIndex = 3;
            this.lblLogTimeIntervalHHMM.Text = "hh:mm:ss";
            // 
            // radLogStopFull
            // 
            this.radLogStopFull.AutoSize = true;
            this.radLogStopFull.Location = new System.Drawing.Point(10, 305);
            this.radLogStopFull.Name = "radLogStopFull";
            this.radLogStopFull.Size = new System.Drawing.Size(122, 20);
            this.radLogStopFull.TabIndex = 4;
            this.radLogStopFull.TabStop = true;
            this.radLogStopFull.Text = "stop when full";
            this.radLogStopFull.Click += new System.EventHandler(this.radLogStopFull_Click);
            // 
            // radLogContinuous
            // 
            this.radLogContinuous.AutoSize = true;
            this.radLogContinuous.Location = new System.Drawing.Point(150, 305);
            this.radLogContinuous.Name = "radLogContinuous";
            this.radLogContinuous.Size = new System.Drawing.Size(94, 20);
            this.radLogContinuous.TabIndex = 5;
            this.radLogContinuous.TabStop = true;
            this.radLogContinuous.Text = "continuous";
            this.radLogContinuous.CheckedChanged += new System.EventHandler(this.radLogContinuous_CheckedChanged);
            // 
            // picSchedule
            // 
            this.picSchedule.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSchedule.Location = new System.Drawing.Point(10, 340);
            this.picSchedule.Name = "picSchedule";
            this.picSchedule.Size = new System.Drawing.Size(140, 56);
            this.picSchedule.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSchedule.TabIndex = 6;
            this.picSchedule.TabStop = false;
            this.ttpConfig.SetToolTip(this.picSchedule, "Log schedule");
            this.picSchedule.Click += new System.EventHandler(this.picSchedule_Click);
            this.picSchedule.MouseEnter += new System.EventHandler(this.picSchedule_MouseEnter);
            this.picSchedule.MouseLeave += new System.EventHandler(this.picSchedule_MouseLeave);
            // 
            // picEventLog
            // 
            this.picEventLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picEventLog.Location = new System.Drawing.Point(170, 340);
            this.picEventLog.Name = "picEventLog";
            this.picEventLog.Size = new System.Drawing.Size(140, 56);
            this.picEventLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEventLog.TabIndex = 7;
            this.picEventLog.TabStop = false;
            this.ttpConfig.SetToolTip(this.picEventLog, "Events to log");
            this.picEventLog.Click += new System.EventHandler(this.picEventLog_Click);
            this.picEventLog.MouseEnter += new System.EventHandler(this.picEventLog_MouseEnter);
            this.picEventLog.MouseLeave += new System.EventHandler(this.picEventLog_MouseLeave);
            // 
            // picLogDownload
            // 
            this.picLogDownload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLogDownload.Location = new System.Drawing.Point(330, 445);
            this.picLogDownload.Name = "picLogDownload";
            this.picLogDownload.Size = new System.Drawing.Size(140, 56);
            this.picLogDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogDownload.TabIndex = 7;
            this.picLogDownload.TabStop = false;
            this.ttpConfig.SetToolTip(this.picLogDownload, "Download the meter log to a file");
            this.picLogDownload.Click += new System.EventHandler(this.picLogDownload_Click);
            this.picLogDownload.MouseEnter += new System.EventHandler(this.picLogDownload_MouseEnter);
            this.picLogDownload.MouseLeave += new System.EventHandler(this.picLogDownload_MouseLeave);
            // 
            // picLogErase
            // 
            this.picLogErase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLogErase.Location = new System.Drawing.Point(490, 445);
            this.picLogErase.Name = "picLogErase";
            this.picLogErase.Size = new System.Drawing.Size(140, 56);
            this.picLogErase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogErase.TabIndex = 8;
            this.picLogErase.TabStop = false;
            this.ttpConfig.SetToolTip(this.picLogErase, "Erase the meter log");
            this.picLogErase.Click += new System.EventHandler(this.picLogErase_Click);
            this.picLogErase.MouseEnter += new System.EventHandler(this.picLogErase_MouseEnter);
            this.picLogErase.MouseLeave += new System.EventHandler(this.picLogErase_MouseLeave);
            // 
            // panTotalReset
            // 
            this.panTotalReset.Controls.Add(this.chkTotalResetEnb);
            this.panTotalReset.Controls.Add(this.picTTOD);
            this.panTotalReset.Controls.Add(this.label97);
            this.panTotalReset.Controls.Add(this.cboTotalLimit);
            this.panTotalReset.Controls.Add(this.label96);
            this.panTotalReset.Controls.Add(this.panGTResetEnable);
            this.panTotalReset.Controls.Add(this.picGTTOD);
            this.panTotalReset.Controls.Add(this.radNonResetGT);
            this.panTotalReset.Controls.Add(this.label95);
            this.panTotalReset.Controls.Add(this.cboGTotalLimit);
            this.panTotalReset.Controls.Add(this.chkInitTotalEnable);
            this.panTotalReset.Controls.Add(this.txtInitialTotal);
            this.panTotalReset.Controls.Add(this.picInitTotalSet);
            this.panTotalReset.Controls.Add(this.chkInitGTotalEnable);
            this.panTotalReset.Controls.Add(this.txtInitialGTotal);
            this.panTotalReset.Controls.Add(this.picInitGTotalSet);
            this.panTotalReset.Location = new System.Drawing.Point(680, 20);
            this.panTotalReset.Name = "panTotalReset";
            this.panTotalReset.Size = new System.Drawing.Size(505, 300);
            this.panTotalReset.TabIndex = 9;
            // 
            // chkTotalResetEnb
            // 
            this.chkTotalResetEnb.AutoCheck = false;
            this.chkTotalResetEnb.AutoSize = true;
            this.chkTotalResetEnb.Location = new System.Drawing.Point(10, 15);
            this.chkTotalResetEnb.Name = "chkTotalResetEnb";
            this.chkTotalResetEnb.Size = new System.Drawing.Size(150, 20);
            this.chkTotalResetEnb.TabIndex = 0;
            this.chkTotalResetEnb.Text = "total reset enable";
            this.chkTotalResetEnb.Click += new System.EventHandler(this.chkTotalResetEnb_Click);
            // 
            // picTTOD
            // 
            this.picTTOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTTOD.Location = new System.Drawing.Point(250, 5);
            this.picTTOD.Name = "picTTOD";
            this.picTTOD.Size = new System.Drawing.Size(90, 40);
            this.picTTOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTTOD.TabIndex = 1;
            this.picTTOD.TabStop = false;
            this.ttpConfig.SetToolTip(this.picTTOD, "Total reset time of day");
            this.picTTOD.Click += new System.EventHandler(this.picTTOD_Click);
            this.picTTOD.MouseEnter += new System.EventHandler(this.picTTOD_MouseEnter);
            this.picTTOD.MouseLeave += new System.EventHandler(this.picTTOD_MouseLeave);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(10, 58);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(81, 16);
            this.label97.TabIndex = 2;
            this.label97.Text = "total limit";
            // 
            // cboTotalLimit
            // 
            this.cboTotalLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTotalLimit.FormattingEnabled = true;
            this.cboTotalLimit.Items.AddRange(new object[] {
            "standard",
            "extended"});
            this.cboTotalLimit.Location = new System.Drawing.Point(180, 55);
            this.cboTotalLimit.Name = "cboTotalLimit";
            this.cboTotalLimit.Size = new System.Drawing.Size(150, 24);
            this.cboTotalLimit.TabIndex = 3;
            this.cboTotalLimit.SelectionChangeCommitted += new System.EventHandler(this.cboTotalLimit_SelectionChangeCommitted);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(10, 98);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(123, 16);
            this.label96.TabIndex = 4;
            this.label96.Text = "grand total reset";
            // 
            // panGTResetEnable
            // 
            this.panGTResetEnable.Controls.Add(this.radGTotalResetEnb);
            this.panGTResetEnable.Controls.Add(this.radGTotalResetDis);
            this.panGTResetEnable.Location = new System.Drawing.Point(175, 92);
            this.panGTResetEnable.Name = "panGTResetEnable";
            this.panGTResetEnable.Size = new System.Drawing.Size(200, 30);
            this.panGTResetEnable.TabIndex = 5;
            // 
            // radGTotalResetEnb
            // 
            this.radGTotalResetEnb.AutoSize = true;
            this.radGTotalResetEnb.Location = new System.Drawing.Point(5, 5);
            this.radGTotalResetEnb.Name = "radGTotalResetEnb";
            this.radGTotalResetEnb.Size = new System.Drawing.Size(66, 20);
            this.radGTotalResetEnb.TabIndex = 0;
            this.radGTotalResetEnb.TabStop = true;
            this.radGTotalResetEnb.Text = "enable";
            this.radGTotalResetEnb.Click += new System.EventHandler(this.radGTotalResetEnb_Click);
            // 
            // radGTotalResetDis
            // 
            this.radGTotalResetDis.AutoSize = true;
            this.radGTotalResetDis.Location = new System.Drawing.Point(95, 5);
            this.radGTotalResetDis.Name = "radGTotalResetDis";
            this.radGTotalResetDis.Size = new System.Drawing.Size(73, 20);
            this.radGTotalResetDis.TabIndex = 1;
            this.radGTotalResetDis.TabStop = true;
            this.radGTotalResetDis.Text = "disable";
            this.radGTotalResetDis.Click += new System.EventHandler(this.radGTotalResetDis_Click);
            // 
            // picGTTOD
            // 
            this.picGTTOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGTTOD.Location = new System.Drawing.Point(390, 85);
            this.picGTTOD.Name = "picGTTOD";
            this.picGTTOD.Size = new System.Drawing.Size(90, 40);
            this.picGTTOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGTTOD.TabIndex = 6;
            this.picGTTOD.TabStop = false;
            this.ttpConfig.SetToolTip(this.picGTTOD, "Grand total reset time of day");
            this.picGTTOD.Click += new System.EventHandler(this.picGTTOD_Click);
            this.picGTTOD.MouseEnter += new System.EventHandler(this.picGTTOD_MouseEnter);
            this.picGTTOD.MouseLeave += new System.EventHandler(this.picGTTOD_MouseLeave);
            // 
            // radNonResetGT
            // 
            this.radNonResetGT.AutoCheck = false;
            this.radNonResetGT.AutoSize = true;
            this.radNonResetGT.Location = new System.Drawing.Point(10, 130);
            this.radNonResetGT.Name = "radNonResetGT";
            this.radNonResetGT.Size = new System.Drawing.Size(206, 20);
            this.radNonResetGT.TabIndex = 7;
            this.radNonResetGT.TabStop = true;
            this.radNonResetGT.Text = "non-resettable grand total";
            this.radNonResetGT.Click += new System.EventHandler(this.radNonResetGT_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(10, 168);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(123, 16);
            this.label95.TabIndex = 8;
            this.label95.Text = "grand total limit";
            // 
            // cboGTotalLimit
            // 
            this.cboGTotalLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGTotalLimit.FormattingEnabled = true;
            this.cboGTotalLimit.Items.AddRange(new object[] {
            "standard",
            "extended"});
            this.cboGTotalLimit.Location = new System.Drawing.Point(180, 165);
            this.cboGTotalLimit.Name = "cboGTotalLimit";
            this.cboGTotalLimit.Size = new System.Drawing.Size(150, 24);
            this.cboGTotalLimit.TabIndex = 9;
            this.cboGTotalLimit.SelectionChangeCommitted += new System.EventHandler(this.cboGTotalLimit_SelectionChangeCommitted);
            // 
            // chkInitTotalEnable
            // 
            this.chkInitTotalEnable.AutoCheck = false;
            this.chkInitTotalEnable.AutoSize = true;
            this.chkInitTotalEnable.Location = new System.Drawing.Point(10, 210);
            this.chkInitTotalEnable.Name = "chkInitTotalEnable";
            this.chkInitTotalEnable.Size = new System.Drawing.Size(115, 20);
            this.chkInitTotalEnable.TabIndex = 10;
            this.chkInitTotalEnable.Text = "initial total";
            this.chkInitTotalEnable.Click += new System.EventHandler(this.chkInitTotalEnable_Click);
            // 
            // txtInitialTotal
            // 
            this.txtInitialTotal.Enabled = false;
            this.txtInitialTotal.Location = new System.Drawing.Point(180, 208);
            this.txtInitialTotal.Name = "txtInitialTotal";
            this.txtInitialTotal.Size = new System.Drawing.Size(150, 22);
            this.txtInitialTotal.TabIndex = 11;
            this.txtInitialTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInitialTotal_KeyPress);
            this.txtInitialTotal.Leave += new System.EventHandler(this.txtInitialTotal_Leave);
            // 
            // picInitTotalSet
            // 
            this.picInitTotalSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picInitTotalSet.Location = new System.Drawing.Point(345, 200);
            this.picInitTotalSet.Name = "picInitTotalSet";
            this.picInitTotalSet.Size = new System.Drawing.Size(90, 38);
            this.picInitTotalSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picInitTotalSet.TabIndex = 12;
            this.picInitTotalSet.TabStop = false;
            this.ttpConfig.SetToolTip(this.picInitTotalSet, "Write the initial total to the meter");
            this.picInitTotalSet.Click += new System.EventHandler(this.picInitTotalSet_Click);
            this.picInitTotalSet.MouseEnter += new System.EventHandler(this.picInitTotalSet_MouseEnter);
            this.picInitTotalSet.MouseLeave += new System.EventHandler(this.picInitTotalSet_MouseLeave);
            // 
            // chkInitGTotalEnable
            // 
            this.chkInitGTotalEnable.AutoCheck = false;
            this.chkInitGTotalEnable.AutoSize = true;
            this.chkInitGTotalEnable.Location = new System.Drawing.Point(10, 255);
            this.chkInitGTotalEnable.Name = "chkInitGTotalEnable";
            this.chkInitGTotalEnable.Size = new System.Drawing.Size(157, 20);
            this.chkInitGTotalEnable.TabIndex = 13;
            this.chkInitGTotalEnable.Text = "initial grand total";
            this.chkInitGTotalEnable.Click += new System.EventHandler(this.chkInitGTotalEnable_Click);
            // 
            // txtInitialGTotal
            // 
            this.txtInitialGTotal.Enabled = false;
            this.txtInitialGTotal.Location = new System.Drawing.Point(180, 253);
            this.txtInitialGTotal.Name = "txtInitialGTotal";
            this.txtInitialGTotal.Size = new System.Drawing.Size(150, 22);
            this.txtInitialGTotal.TabIndex = 14;
            this.txtInitialGTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInitialGTotal_KeyPress);
            this.txtInitialGTotal.Leave += new System.EventHandler(this.txtInitialGTotal_Leave);
            // 
            // picInitGTotalSet
            // 
            this.picInitGTotalSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picInitGTotalSet.Location = new System.Drawing.Point(345, 245);
            this.picInitGTotalSet.Name = "picInitGTotalSet";
            this.picInitGTotalSet.Size = new System.Drawing.Size(90, 38);
            this.picInitGTotalSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picInitGTotalSet.TabIndex = 15;
            this.picInitGTotalSet.TabStop = false;
            this.ttpConfig.SetToolTip(this.picInitGTotalSet, "Write the initial grand total to the meter");
            this.picInitGTotalSet.Click += new System.EventHandler(this.picInitGTotalSet_Click);
            this.picInitGTotalSet.MouseEnter += new System.EventHandler(this.picInitGTotalSet_MouseEnter);
            this.picInitGTotalSet.MouseLeave += new System.EventHandler(this.picInitGTotalSet_MouseLeave);
            // 
            // panSystemScreen
            // 
            this.panSystemScreen.Controls.Add(this.panFactoryUseOnly);
            this.panSystemScreen.Controls.Add(this.panFWVer);
            this.panSystemScreen.Controls.Add(this.panPassword);
            this.panSystemScreen.Controls.Add(this.panFactDefs);
            this.panSystemScreen.Controls.Add(this.panFactUseOnly);
            this.panSystemScreen.Controls.Add(this.panSafeTBut);
            this.panSystemScreen.Controls.Add(this.panSetTime);
            this.panSystemScreen.Controls.Add(this.panSerialSettings);
            this.panSystemScreen.Controls.Add(this.panBattery);
            this.panSystemScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panSystemScreen.Location = new System.Drawing.Point(0, 223);
            this.panSystemScreen.Name = "panSystemScreen";
            this.panSystemScreen.Size = new System.Drawing.Size(1200, 613);
            this.panSystemScreen.TabIndex = 10;
            // 
            // panFactoryUseOnly
            // 
            this.panFactoryUseOnly.Controls.Add(this.lblSFT);
            this.panFactoryUseOnly.Controls.Add(this.chkMPL);
            this.panFactoryUseOnly.Controls.Add(this.chkMHART);
            this.panFactoryUseOnly.Controls.Add(this.chkMMod);
            this.panFactoryUseOnly.Controls.Add(this.panPowerOption);
            this.panFactoryUseOnly.Controls.Add(this.butSaveModel);
            this.panFactoryUseOnly.Controls.Add(this.butCancelModel);
            this.panFactoryUseOnly.BackColor = System.Drawing.SystemColors.Control;
            this.panFactoryUseOnly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFactoryUseOnly.Location = new System.Drawing.Point(420, 40);
            this.panFactoryUseOnly.Name = "panFactoryUseOnly";
            this.panFactoryUseOnly.Size = new System.Drawing.Size(400, 520);
            this.panFactoryUseOnly.TabIndex = 0;
            this.panFactoryUseOnly.Visible = false;
            // 
            // lblSFT
            // 
            this.lblSFT.AutoSize = true;
            this.lblSFT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSFT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.lblSFT.Location = new System.Drawing.Point(15, 15);
            this.lblSFT.Name = "lblSFT";
            this.lblSFT.Size = new System.Drawing.Size(27, 16);
            this.lblSFT.TabIndex = 0;
            this.lblSFT.Text = "SFT";
            // 
            // chkMPL
            // 
            this.chkMPL.AutoSize = true;
            this.chkMPL.Location = new System.Drawing.Point(200, 80);
            this.chkMPL.Name = "chkMPL";
            this.chkMPL.Size = new System.Drawing.Size(38, 20);
            this.chkMPL.TabIndex = 1;
            this.chkMPL.Text = "PL";
            // 
            // chkMHART
            // 
            this.chkMHART.AutoCheck = false;
            this.chkMHART.AutoSize = true;
            this.chkMHART.Location = new System.Drawing.Point(200, 105);
            this.chkMHART.Name = "chkMHART";
            this.chkMHART.Size = new System.Drawing.Size(52, 20);
            this.chkMHART.TabIndex = 2;
            this.chkMHART.Text = "HART";
            this.chkMHART.Click += new System.EventHandler(this.chkMHART_Click);
            // 
            // chkMMod
            // 
            this.chkMMod.AutoCheck = false;
            this.chkMMod.AutoSize = true;
            this.chkMMod.Location = new System.Drawing.Point(200, 130);
            this.chkMMod.Name = "chkMMod";
            this.chkMMod.Size = new System.Drawing.Size(66, 20);
            this.chkMMod.TabIndex = 3;
            this.chkMMod.Text = "Modbus";
            this.chkMMod.Click += new System.EventHandler(this.chkMMod_Click);
            // 
            // panPowerOption
            // 
            this.panPowerOption.Controls.Add(this.chkBatPwr);
            this.panPowerOption.Controls.Add(this.chkLoopBat);
            this.panPowerOption.Controls.Add(this.chkLoopPwr);
            this.panPowerOption.Controls.Add(this.chkDCPwr);
            this.panPowerOption.Location = new System.Drawing.Point(195, 165);
            this.panPowerOption.Name = "panPowerOption";
            this.panPowerOption.Size = new System.Drawing.Size(190, 110);
            this.panPowerOption.TabIndex = 4;
            // 
            // chkBatPwr
            // 
            this.chkBatPwr.AutoCheck = false;
            this.chkBatPwr.AutoSize = true;
            this.chkBatPwr.Location = new System.Drawing.Point(5, 3);
            this.chkBatPwr.Name = "chkBatPwr";
            this.chkBatPwr.Size = new System.Drawing.Size(73, 20);
            this.chkBatPwr.TabIndex = 0;
            this.chkBatPwr.Text = "battery";
            this.chkBatPwr.Click += new System.EventHandler(this.chkBatPwr_Click);
            // 
            // chkLoopBat
            // 
            this.chkLoopBat.AutoCheck = false;
            this.chkLoopBat.AutoSize = true;
            this.chkLoopBat.Location = new System.Drawing.Point(5, 28);
            this.chkLoopBat.Name = "chkLoopBat";
            this.chkLoopBat.Size = new System.Drawing.Size(136, 20);
            this.chkLoopBat.TabIndex = 1;
            this.chkLoopBat.Text = "loop and battery";
            this.chkLoopBat.Click += new System.EventHandler(this.chkLoopBat_Click);
            // 
            // chkLoopPwr
            // 
            this.chkLoopPwr.AutoCheck = false;
            this.chkLoopPwr.AutoSize = true;
            this.chkLoopPwr.Location = new System.Drawing.Point(5, 53);
            this.chkLoopPwr.Name = "chkLoopPwr";
            this.chkLoopPwr.Size = new System.Drawing.Size(52, 20);
            this.chkLoopPwr.TabIndex = 2;
            this.chkLoopPwr.Text = "loop";
            this.chkLoopPwr.Click += new System.EventHandler(this.chkLoopPwr_Click);
            // 
            // chkDCPwr
            // 
            this.chkDCPwr.AutoCheck = false;
            this.chkDCPwr.AutoSize = true;
            this.chkDCPwr.Location = new System.Drawing.Point(5, 78);
            this.chkDCPwr.Name = "chkDCPwr";
            this.chkDCPwr.Size = new System.Drawing.Size(38, 20);
            this.chkDCPwr.TabIndex = 3;
            this.chkDCPwr.Text = "DC";
            this.chkDCPwr.Click += new System.EventHandler(this.chkDCPwr_Click);
            // 
            // butSaveModel
            // 
            this.butSaveModel.Location = new System.Drawing.Point(180, 480);
            this.butSaveModel.Name = "butSaveModel";
            this.butSaveModel.Size = new System.Drawing.Size(95, 28);
            this.butSaveModel.TabIndex = 5;
            this.butSaveModel.Text = "save";
            this.butSaveModel.UseVisualStyleBackColor = true;
            this.butSaveModel.Click += new System.EventHandler(this.butSaveModel_Click);
            // 
            // butCancelModel
            // 
            this.butCancelModel.Location = new System.Drawing.Point(290, 480);
            this.butCancelModel.Name = "butCancelModel";
            this.butCancelModel.Size = new System.Drawing.Size(95, 28);
            this.butCancelModel.TabIndex = 6;
            this.butCancelModel.Text = "cancel";
            this.butCancelModel.UseVisualStyleBackColor = true;
            this.butCancelModel.Click += new System.EventHandler(this.butCancelModel_Click);
            // 
            // panFWVer
            // 
            this.panFWVer.Controls.Add(this.label2);
            this.panFWVer.Controls.Add(this.txtSFTNumber);
            this.panFWVer.Controls.Add(this.label1);
            this.panFWVer.Controls.Add(this.txtFWVersion);
            this.panFWVer.Controls.Add(this.label12);
            this.panFWVer.Controls.Add(this.txtSystemTag);
            this.panFWVer.Location = new System.Drawing.Point(12, 20);
            this.panFWVer.Name = "panFWVer";
            this.panFWVer.Size = new System.Drawing.Size(400, 120);
            this.panFWVer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "software ID";
            // 
            // txtSFTNumber
            // 
            this.txtSFTNumber.Location = new System.Drawing.Point(160, 10);
            this.txtSFTNumber.Name = "txtSFTNumber";
            this.txtSFTNumber.ReadOnly = true;
            this.txtSFTNumber.Size = new System.Drawing.Size(150, 22);
            this.txtSFTNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "firmware version";
            // 
            // txtFWVersion
            // 
            this.txtFWVersion.Location = new System.Drawing.Point(160, 45);
            this.txtFWVersion.Name = "txtFWVersion";
            this.txtFWVersion.ReadOnly = true;
            this.txtFWVersion.Size = new System.Drawing.Size(150, 22);
            this.txtFWVersion.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 83);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 16);
            this.label12.TabIndex = 4;
            this.label12.Text = "system tag";
            // 
            // txtSystemTag
            // 
            this.txtSystemTag.Location = new System.Drawing.Point(160, 80);
            this.txtSystemTag.Name = "txtSystemTag";
            this.txtSystemTag.Size = new System.Drawing.Size(150, 22);
            this.txtSystemTag.TabIndex = 5;
            this.txtSystemTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSystemTag_KeyPress);
            this.txtSystemTag.Leave += new System.EventHandler(this.txtSystemTag_Leave);
            // 
            // panPassword
            // 
            this.panPassword.Controls.Add(this.label94);
            this.panPassword.Controls.Add(this.picPWMain);
            this.panPassword.Controls.Add(this.lblMainPWAD);
            this.panPassword.Controls.Add(this.panTotalPW);
            this.panPassword.Location = new System.Drawing.Point(12, 160);
            this.panPassword.Name = "panPassword";
            this.panPassword.Size = new System.Drawing.Size(400, 180);
            this.panPassword.TabIndex = 2;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(10, 20);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(95, 16);
            this.label94.TabIndex = 0;
            this.label94.Text = "main password";
            // 
            // picPWMain
            // 
            this.picPWMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPWMain.Location = new System.Drawing.Point(180, 8);
            this.picPWMain.Name = "picPWMain";
            this.picPWMain.Size = new System.Drawing.Size(90, 40);
            this.picPWMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPWMain.TabIndex = 1;
            this.picPWMain.TabStop = false;
            this.ttpConfig.SetToolTip(this.picPWMain, "Change the main password");
            this.picPWMain.Click += new System.EventHandler(this.picPWMain_Click);
            this.picPWMain.MouseEnter += new System.EventHandler(this.picPWMain_MouseEnter);
            this.picPWMain.MouseLeave += new System.EventHandler(this.picPWMain_MouseLeave);
            // 
            // lblMainPWAD
            // 
            this.lblMainPWAD.AutoSize = true;
            this.lblMainPWAD.Location = new System.Drawing.Point(285, 20);
            this.lblMainPWAD.Name = "lblMainPWAD";
            this.lblMainPWAD.Size = new System.Drawing.Size(11, 16);
            this.lblMainPWAD.TabIndex = 2;
            this.lblMainPWAD.Text = "-";
            // 
            // panTotalPW
            // 
            this.panTotalPW.Controls.Add(this.label123);
            this.panTotalPW.Controls.Add(this.picPWTotal);
            this.panTotalPW.Controls.Add(this.lblTotalPWAD);
            this.panTotalPW.Controls.Add(this.label103);
            this.panTotalPW.Controls.Add(this.picPWGTotal);
            this.panTotalPW.Controls.Add(this.lblGTotalPWAD);
            this.panTotalPW.Location = new System.Drawing.Point(0, 60);
            this.panTotalPW.Name = "panTotalPW";
            this.panTotalPW.Size = new System.Drawing.Size(400, 115);
            this.panTotalPW.TabIndex = 3;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(10, 20);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(102, 16);
            this.label123.TabIndex = 0;
            this.label123.Text = "total password";
            // 
            // picPWTotal
            // 
            this.picPWTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPWTotal.Location = new System.Drawing.Point(180, 8);
            this.picPWTotal.Name = "picPWTotal";
            this.picPWTotal.Size = new System.Drawing.Size(90, 40);
            this.picPWTotal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPWTotal.TabIndex = 1;
            this.picPWTotal.TabStop = false;
            this.ttpConfig.SetToolTip(this.picPWTotal, "Change the total password");
            this.picPWTotal.Click += new System.EventHandler(this.picPWTotal_Click);
            this.picPWTotal.MouseEnter += new System.EventHandler(this.picPWTotal_MouseEnter);
            this.picPWTotal.MouseLeave += new System.EventHandler(this.picPWTotal_MouseLeave);
            // 
            // lblTotalPWAD
            // 
            this.lblTotalPWAD.AutoSize = true;
            this.lblTotalPWAD.Location = new System.Drawing.Point(285, 20);
            this.lblTotalPWAD.Name = "lblTotalPWAD";
            this.lblTotalPWAD.Size = new System.Drawing.Size(11, 16);
            this.lblTotalPWAD.TabIndex = 2;
            this.lblTotalPWAD.Text = "-";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(10, 75);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(144, 16);
            this.label103.TabIndex = 3;
            this.label103.Text = "grand total password";
            // 
            // picPWGTotal
            // 
            this.picPWGTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPWGTotal.Location = new System.Drawing.Point(180, 63);
            this.picPWGTotal.Name = "picPWGTotal";
            this.picPWGTotal.Size = new System.Drawing.Size(90, 40);
            this.picPWGTotal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPWGTotal.TabIndex = 4;
            this.picPWGTotal.TabStop = false;
            this.ttpConfig.SetToolTip(this.picPWGTotal, "Change the grand total password");
            this.picPWGTotal.Click += new System.EventHandler(this.picPWGTotal_Click);
            this.picPWGTotal.MouseEnter += new System.EventHandler(this.picPWGTotal_MouseEnter);
            this.picPWGTotal.MouseLeave += new System.EventHandler(this.picPWGTotal_MouseLeave);
            // 
            // lblGTotalPWAD
            // 
            this.lblGTotalPWAD.AutoSize = true;
            this.lblGTotalPWAD.Location = new System.Drawing.Point(285, 75);
            this.lblGTotalPWAD.Name = "lblGTotalPWAD";
            this.lblGTotalPWAD.Size = new System.Drawing.Size(11, 16);
            this.lblGTotalPWAD.TabIndex = 5;
            this.lblGTotalPWAD.Text = "-";
            // 
            // panFactDefs
            // 
            this.panFactDefs.Controls.Add(this.picFactDefs);
            this.panFactDefs.Location = new System.Drawing.Point(12, 360);
            this.panFactDefs.Name = "panFactDefs";
            this.panFactDefs.Size = new System.Drawing.Size(190, 70);
            this.panFactDefs.TabIndex = 3;
            // 
            // picFactDefs
            // 
            this.picFactDefs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFactDefs.Location = new System.Drawing.Point(10, 7);
            this.picFactDefs.Name = "picFactDefs";
            this.picFactDefs.Size = new System.Drawing.Size(170, 56);
            this.picFactDefs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFactDefs.TabIndex = 0;
            this.picFactDefs.TabStop = false;
            this.ttpConfig.SetToolTip(this.picFactDefs, "Restore the factory defaults");
            this.picFactDefs.Click += new System.EventHandler(this.picFactDefs_Click);
            this.picFactDefs.MouseEnter += new System.EventHandler(this.picFactDefs_MouseEnter);
            this.picFactDefs.MouseLeave += new System.EventHandler(this.picFactDefs_MouseLeave);
            // 
            // panFactUseOnly
            // 
            this.panFactUseOnly.Controls.Add(this.picFactUseOnly);
            this.panFactUseOnly.Location = new System.Drawing.Point(222, 360);
            this.panFactUseOnly.Name = "panFactUseOnly";
            this.panFactUseOnly.Size = new System.Drawing.Size(190, 70);
            this.panFactUseOnly.TabIndex = 4;
            // 
            // picFactUseOnly
            // 
            this.picFactUseOnly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFactUseOnly.Location = new System.Drawing.Point(10, 7);
            this.picFactUseOnly.Name = "picFactUseOnly";
            this.picFactUseOnly.Size = new System.Drawing.Size(170, 56);
            this.picFactUseOnly.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFactUseOnly.TabIndex = 0;
            this.picFactUseOnly.TabStop = false;
            this.ttpConfig.SetToolTip(this.picFactUseOnly, "Factory use only");
            this.picFactUseOnly.Click += new System.EventHandler(this.picFactUseOnly_Click);
            this.picFactUseOnly.MouseEnter += new System.EventHandler(this.picFactUseOnly_MouseEnter);
            this.picFactUseOnly.MouseLeave += new System.EventHandler(this.picFactUseOnly_MouseLeave);
            // 
            // panSafeTBut
            // 
            this.panSafeTBut.Controls.Add(this.chkSafeTouch2);
            this.panSafeTBut.Location = new System.Drawing.Point(428, 78);
            this.panSafeTBut.Name = "panSafeTBut";
            this.panSafeTBut.Size = new System.Drawing.Size(300, 45);
            this.panSafeTBut.TabIndex = 5;
            // 
            // chkSafeTouch2
            // 
            this.chkSafeTouch2.AutoSize = true;
            this.chkSafeTouch2.Location = new System.Drawing.Point(10, 12);
            this.chkSafeTouch2.Name = "chkSafeTouch2";
            this.chkSafeTouch2.Size = new System.Drawing.Size(94, 20);
            this.chkSafeTouch2.TabIndex = 0;
            this.chkSafeTouch2.Text = "safe touch";
            this.chkSafeTouch2.Click += new System.EventHandler(this.chkSafeTouch2_Click);
            // 
            // panSetTime
            // 
            this.panSetTime.Controls.Add(this.label111);
            this.panSetTime.Controls.Add(this.panMeterTime);
            this.panSetTime.Controls.Add(this.picGetPCTime);
            this.panSetTime.Controls.Add(this.picSetMeterTime);
            this.panSetTime.Controls.Add(this.lblSetTime);
            this.panSetTime.Location = new System.Drawing.Point(428, 140);
            this.panSetTime.Name = "panSetTime";
            this.panSetTime.Size = new System.Drawing.Size(340, 200);
            this.panSetTime.TabIndex = 6;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(109)))), ((int)(((byte)(179)))));
            this.label111.Location = new System.Drawing.Point(10, 10);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(88, 16);
            this.label111.TabIndex = 0;
            this.label111.Text = "meter clock";
            // 
            // panMeterTime
            // 
            this.panMeterTime.Controls.Add(this.label117);
            this.panMeterTime.Controls.Add(this.dtpMeterDate);
            this.panMeterTime.Controls.Add(this.label14);
            this.panMeterTime.Controls.Add(this.dtpMeterTime);
            this.panMeterTime.Location = new System.Drawing.Point(5, 35);
            this.panMeterTime.Name = "panMeterTime";
            this.panMeterTime.Size = new System.Drawing.Size(330, 75);
            this.panMeterTime.TabIndex = 1;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(5, 8);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(32, 16);
            this.label117.TabIndex = 0;
            this.label117.Text = "date";
            // 
            // dtpMeterDate
            // 
            this.dtpMeterDate.Location = new System.Drawing.Point(80, 5);
            this.dtpMeterDate.Name = "dtpMeterDate";
            this.dtpMeterDate.Size = new System.Drawing.Size(245, 22);
            this.dtpMeterDate.TabIndex = 1;
            this.dtpMeterDate.ValueChanged += new System.EventHandler(this.dtpMeterDate_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 16);
            this.label14.TabIndex = 2;
            this.label14.Text = "time";
            // 
            // dtpMeterTime
            // 
            this.dtpMeterTime.CustomFormat = "HH:mm:ss";
            this.dtpMeterTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMeterTime.Location = new System.Drawing.Point(80, 40);
            this.dtpMeterTime.Name = "dtpMeterTime";
            this.dtpMeterTime.ShowUpDown = true;
            this.dtpMeterTime.Size = new System.Drawing.Size(120, 22);
            this.dtpMeterTime.TabIndex = 3;
            this.dtpMeterTime.ValueChanged += new System.EventHandler(this.dtpMeterTime_ValueChanged);
            // 
            // picGetPCTime
            // 
            this.picGetPCTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGetPCTime.Location = new System.Drawing.Point(15, 115);
            this.picGetPCTime.Name = "picGetPCTime";
            this.picGetPCTime.Size = new System.Drawing.Size(110, 45);
            this.picGetPCTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGetPCTime.TabIndex = 2;
            this.picGetPCTime.TabStop = false;
            this.ttpConfig.SetToolTip(this.picGetPCTime, "Take the date and time from this PC");
            this.picGetPCTime.Click += new System.EventHandler(this.picGetPCTime_Click);
            this.picGetPCTime.MouseEnter += new System.EventHandler(this.picGetPCTime_MouseEnter);
            this.picGetPCTime.MouseLeave += new System.EventHandler(this.picGetPCTime_MouseLeave);
            // 
            // picSetMeterTime
            // 
            this.picSetMeterTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSetMeterTime.Location = new System.Drawing.Point(140, 115);
            this.picSetMeterTime.Name = "picSetMeterTime";
            this.picSetMeterTime.Size = new System.Drawing.Size(110, 45);
            this.picSetMeterTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSetMeterTime.TabIndex = 3;
            this.picSetMeterTime.TabStop = false;
            this.ttpConfig.SetToolTip(this.picSetMeterTime, "Set the meter clock");
            this.picSetMeterTime.Click += new System.EventHandler(this.picSetMeterTime_Click);
            this.picSetMeterTime.MouseEnter += new System.EventHandler(this.picSetMeterTime_MouseEnter);
            this.picSetMeterTime.MouseLeave += new System.EventHandler(this.picSetMeterTime_MouseLeave);
            // 
            // lblSetTime
            // 
            this.lblSetTime.AutoSize = true;
            this.lblSetTime.Location = new System.Drawing.Point(10, 172);
            this.lblSetTime.Name = "lblSetTime";
            this.lblSetTime.Size = new System.Drawing.Size(67, 16);
            this.lblSetTime.TabIndex = 4;
            this.lblSetTime.Text = "set time:";
            // 
            // panSerialSettings
            // 
            this.panSerialSettings.Controls.Add(this.label153);
            this.panSerialSettings.Controls.Add(this.txtModbusTag);
            this.panSerialSettings.Controls.Add(this.label220);
            this.panSerialSettings.Controls.Add(this.cboSlaveID);
            this.panSerialSettings.Controls.Add(this.label155);
            this.panSerialSettings.Controls.Add(this.cboBaudRate);
            this.panSerialSettings.Controls.Add(this.label166);
            this.panSerialSettings.Controls.Add(this.cboParity);
            this.panSerialSettings.Controls.Add(this.label149);
            this.panSerialSettings.Controls.Add(this.txtXmitDelay);
            this.panSerialSettings.Location = new System.Drawing.Point(790, 20);
            this.panSerialSettings.Name = "panSerialSettings";
            this.panSerialSettings.Size = new System.Drawing.Size(395, 200);
            this.panSerialSettings.TabIndex = 7;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(10, 15);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(74, 16);
            this.label153.TabIndex = 0;
            this.label153.Text = "Modbus tag";
            // 
            // txtModbusTag
            // 
            this.txtModbusTag.Location = new System.Drawing.Point(170, 12);
            this.txtModbusTag.Name = "txtModbusTag";
            this.txtModbusTag.Size = new System.Drawing.Size(210, 22);
            this.txtModbusTag.TabIndex = 1;
            this.txtModbusTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModbusTag_KeyPress);
            this.txtModbusTag.Leave += new System.EventHandler(this.txtModbusTag_Leave);
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(10, 51);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(60, 16);
            this.label220.TabIndex = 2;
            this.label220.Text = "slave ID";
            // 
            // cboSlaveID
            // 
            this.cboSlaveID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSlaveID.FormattingEnabled = true;
            this.cboSlaveID.Location = new System.Drawing.Point(170, 48);
            this.cboSlaveID.Name = "cboSlaveID";
            this.cboSlaveID.Size = new System.Drawing.Size(120, 24);
            this.cboSlaveID.TabIndex = 3;
            this.cboSlaveID.SelectionChangeCommitted += new System.EventHandler(this.cboSlaveID_SelectionChangeCommitted);
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(10, 87);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(67, 16);
            this.label155.TabIndex = 4;
            this.label155.Text = "baud rate";
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.cboBaudRate.Location = new System.Drawing.Point(170, 84);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(120, 24);
            this.cboBaudRate.TabIndex = 5;
            this.cboBaudRate.SelectionChangeCommitted += new System.EventHandler(this.cboBaudRate_SelectionChangeCommitted);
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(10, 123);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(46, 16);
            this.label166.TabIndex = 6;
            this.label166.Text = "parity";
            // 
            // cboParity
            // 
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Items.AddRange(new object[] {
            "none",
            "even",
            "odd"});
            this.cboParity.Location = new System.Drawing.Point(170, 120);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(120, 24);
            this.cboParity.TabIndex = 7;
            this.cboParity.SelectionChangeCommitted += new System.EventHandler(this.cboParity_SelectionChangeCommitted);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(10, 159);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(137, 16);
            this.label149.TabIndex = 8;
            this.label149.Text = "transmit delay (ms)";
            // 
            // txtXmitDelay
            // 
            this.txtXmitDelay.Location = new System.Drawing.Point(170, 156);
            this.txtXmitDelay.Name = "txtXmitDelay";
            this.txtXmitDelay.Size = new System.Drawing.Size(80, 22);
            this.txtXmitDelay.TabIndex = 9;
            this.txtXmitDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXmitDelay_KeyPress);
            this.txtXmitDelay.Leave += new System.EventHandler(this.txtXmitDelay_Leave);
            // 
            // panBattery
            // 
            this.panBattery.Controls.Add(this.chkBatInd);
            this.panBattery.Controls.Add(this.chkSafeTouch);
            this.panBattery.Controls.Add(this.chkSensorPwr);
            this.panBattery.Controls.Add(this.label124);
            this.panBattery.Controls.Add(this.panel14);
            this.panBattery.Controls.Add(this.label22);
            this.panBattery.Controls.Add(this.dtpRS485Interval);
            this.panBattery.Location = new System.Drawing.Point(790, 240);
            this.panBattery.Name = "panBattery";
            this.panBattery.Size = new System.Drawing.Size(395, 200);
            this.panBattery.TabIndex = 8;
            // 
            // chkBatInd
            // 
            this.chkBatInd.AutoSize = true;
            this.chkBatInd.Location = new System.Drawing.Point(10, 10);
            this.chkBatInd.Name = "chkBatInd";
            this.chkBatInd.Size = new System.Drawing.Size(143, 20);
            this.chkBatInd.TabIndex = 0;
            this.chkBatInd.Text = "battery indicator";
            this.chkBatInd.Click += new System.EventHandler(this.chkBatInd_Click);
            // 
            // chkSafeTouch
            // 
            this.chkSafeTouch.AutoSize = true;
            this.chkSafeTouch.Location = new System.Drawing.Point(10, 36);
            this.chkSafeTouch.Name = "chkSafeTouch";
            this.chkSafeTouch.Size = new System.Drawing.Size(94, 20);
            this.chkSafeTouch.TabIndex = 1;
            this.chkSafeTouch.Text = "safe touch";
            this.chkSafeTouch.Click += new System.EventHandler(this.chkSafeTouch_Click);
            // 
            // chkSensorPwr
            // 
            this.chkSensorPwr.AutoSize = true;
            this.chkSensorPwr.Location = new System.Drawing.Point(10, 62);
            this.chkSensorPwr.Name = "chkSensorPwr";
            this.chkSensorPwr.Size = new System.Drawing.Size(108, 20);
            this.chkSensorPwr.TabIndex = 2;
            this.chkSensorPwr.Text = "sensor power";
            this.chkSensorPwr.Click += new System.EventHandler(this.chkSensorPwr_Click);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(10, 98);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(123, 16);
            this.label124.TabIndex = 3;
            this.label124.Text = "RS-485 on battery";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.radRS485Disable);
            this.panel14.Controls.Add(this.radRS485Always);
            this.panel14.Controls.Add(this.radRS485Interval);
            this.panel14.Location = new System.Drawing.Point(5, 118);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(385, 30);
            this.panel14.TabIndex = 4;
            // 
            // radRS485Disable
            // 
            this.radRS485Disable.AutoSize = true;
            this.radRS485Disable.Location = new System.Drawing.Point(5, 5);
            this.radRS485Disable.Name = "radRS485Disable";
            this.radRS485Disable.Size = new System.Drawing.Size(45, 20);
            this.radRS485Disable.TabIndex = 0;
            this.radRS485Disable.TabStop = true;
            this.radRS485Disable.Text = "off";
            this.radRS485Disable.Click += new System.EventHandler(this.radRS485Disable_Click);
            // 
            // radRS485Always
            // 
            this.radRS485Always.AutoSize = true;
            this.radRS485Always.Location = new System.Drawing.Point(95, 5);
            this.radRS485Always.Name = "radRS485Always";
            this.radRS485Always.Size = new System.Drawing.Size(87, 20);
            this.radRS485Always.TabIndex = 1;
            this.radRS485Always.TabStop = true;
            this.radRS485Always.Text = "always on";
            this.radRS485Always.Click += new System.EventHandler(this.radRS485Always_Click);
            // 
            // radRS485Interval
            // 
            this.radRS485Interval.AutoSize = true;
            this.radRS485Interval.Location = new System.Drawing.Point(215, 5);
            this.radRS485Interval.Name = "radRS485Interval";
            this.radRS485Interval.Size = new System.Drawing.Size(80, 20);
            this.radRS485Interval.TabIndex = 2;
            this.radRS485Interval.TabStop = true;
            this.radRS485Interval.Text = "interval";
            this.radRS485Interval.Click += new System.EventHandler(this.radRS485Interval_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 163);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(137, 16);
            this.label22.TabIndex = 5;
            this.label22.Text = "interval (hh:mm:ss)";
            // 
            // dtpRS485Interval
            // 
            this.dtpRS485Interval.CustomFormat = "HH:mm:ss";
            this.dtpRS485Interval.Enabled = false;
            this.dtpRS485Interval.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRS485Interval.Location = new System.Drawing.Point(220, 160);
            this.dtpRS485Interval.Name = "dtpRS485Interval";
            this.dtpRS485Interval.ShowUpDown = true;
            this.dtpRS485Interval.Size = new System.Drawing.Size(110, 22);
            this.dtpRS485Interval.TabIndex = 6;
            this.dtpRS485Interval.ValueChanged += new System.EventHandler(this.dtpRS485Interval_ValueChanged);
            // 
            // panIntroInfo
            // 
            this.panIntroInfo.Controls.Add(this.picImage2);
            this.panIntroInfo.Controls.Add(this.picImage3);
            this.panIntroInfo.Controls.Add(this.picImage4);
            this.panIntroInfo.Controls.Add(this.picImage6);
            this.panIntroInfo.Controls.Add(this.picImage7);
            this.panIntroInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panIntroInfo.Location = new System.Drawing.Point(0, 223);
            this.panIntroInfo.Name = "panIntroInfo";
            this.panIntroInfo.Size = new System.Drawing.Size(1200, 613);
            this.panIntroInfo.TabIndex = 11;
            // 
            // picImage2
            // 
            this.picImage2.Location = new System.Drawing.Point(20, 20);
            this.picImage2.Name = "picImage2";
            this.picImage2.Size = new System.Drawing.Size(220, 280);
            this.picImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage2.TabIndex = 0;
            this.picImage2.TabStop = false;
            // 
            // picImage3
            // 
            this.picImage3.Location = new System.Drawing.Point(255, 20);
            this.picImage3.Name = "picImage3";
            this.picImage3.Size = new System.Drawing.Size(220, 280);
            this.picImage3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage3.TabIndex = 1;
            this.picImage3.TabStop = false;
            // 
            // picImage4
            // 
            this.picImage4.Location = new System.Drawing.Point(490, 20);
            this.picImage4.Name = "picImage4";
            this.picImage4.Size = new System.Drawing.Size(220, 280);
            this.picImage4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage4.TabIndex = 2;
            this.picImage4.TabStop = false;
            // 
            // picImage6
            // 
            this.picImage6.Location = new System.Drawing.Point(725, 20);
            this.picImage6.Name = "picImage6";
            this.picImage6.Size = new System.Drawing.Size(220, 280);
            this.picImage6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage6.TabIndex = 3;
            this.picImage6.TabStop = false;
            // 
            // picImage7
            // 
            this.picImage7.Location = new System.Drawing.Point(960, 20);
            this.picImage7.Name = "picImage7";
            this.picImage7.Size = new System.Drawing.Size(220, 280);
            this.picImage7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage7.TabIndex = 4;
            this.picImage7.TabStop = false;
            // 
            // panTabs
            // 
            this.panTabs.Controls.Add(this.picMSOn);
            this.panTabs.Controls.Add(this.picKFactOn);
            this.panTabs.Controls.Add(this.picDisplayOn);
            this.panTabs.Controls.Add(this.picPulseOutOn);
            this.panTabs.Controls.Add(this.pic420mAOn);
            this.panTabs.Controls.Add(this.picRelayOn);
            this.panTabs.Controls.Add(this.picAdvanceOn);
            this.panTabs.Controls.Add(this.picSystemOn);
            this.panTabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panTabs.Location = new System.Drawing.Point(0, 125);
            this.panTabs.Name = "panTabs";
            this.panTabs.Size = new System.Drawing.Size(1200, 98);
            this.panTabs.TabIndex = 12;
            this.panTabs.Paint += new System.Windows.Forms.PaintEventHandler(this.panTabs_Paint);
            // 
            // picMSOn
            // 
            this.picMSOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMSOn.Location = new System.Drawing.Point(5, 5);
            this.picMSOn.Name = "picMSOn";
            this.picMSOn.Size = new System.Drawing.Size(115, 88);
            this.picMSOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMSOn.TabIndex = 0;
            this.picMSOn.TabStop = false;
            this.ttpConfig.SetToolTip(this.picMSOn, "Main screen");
            this.picMSOn.Click += new System.EventHandler(this.picMSOnOff_Click);
            this.picMSOn.MouseEnter += new System.EventHandler(this.picMSOn_MouseEnter);
            this.picMSOn.MouseLeave += new System.EventHandler(this.picMSOn_MouseLeave);
            // 
            // picKFactOn
            // 
            this.picKFactOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picKFactOn.Location = new System.Drawing.Point(125, 5);
            this.picKFactOn.Name = "picKFactOn";
            this.picKFactOn.Size = new System.Drawing.Size(115, 88);
            this.picKFactOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picKFactOn.TabIndex = 1;
            this.picKFactOn.TabStop = false;
            this.ttpConfig.SetToolTip(this.picKFactOn, "Input and scale settings");
            this.picKFactOn.Click += new System.EventHandler(this.picKFactOnOff_Click);
            this.picKFactOn.MouseEnter += new System.EventHandler(this.picKFactOn_MouseEnter);
            this.picKFactOn.MouseLeave += new System.EventHandler(this.picKFactOn_MouseLeave);
            // 
            // picDisplayOn
            // 
            this.picDisplayOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDisplayOn.Location = new System.Drawing.Point(245, 5);
            this.picDisplayOn.Name = "picDisplayOn";
            this.picDisplayOn.Size = new System.Drawing.Size(115, 88);
            this.picDisplayOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDisplayOn.TabIndex = 2;
            this.picDisplayOn.TabStop = false;
            this.ttpConfig.SetToolTip(this.picDisplayOn, "Display settings");
            this.picDisplayOn.Click += new System.EventHandler(this.picDisplayOnOff_Click);
            this.picDisplayOn.MouseEnter += new System.EventHandler(this.picDisplayOn_MouseEnter);
            this.picDisplayOn.MouseLeave += new System.EventHandler(this.picDisplayOn_MouseLeave);
            // 
            // picPulseOutOn
            // 
            this.picPulseOutOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPulseOutOn.Location = new System.Drawing.Point(365, 5);
            this.picPulseOutOn.Name = "picPulseOutOn";
            this.picPulseOutOn.Size = new System.Drawing.Size(115, 88);
            this.picPulseOutOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPulseOutOn.TabIndex = 3;
            this.picPulseOutOn.TabStop = false;
            this.ttpConfig.SetToolTip(this.picPulseOutOn, "Open collector outputs");
            this.picPulseOutOn.Click += new System.EventHandler(this.picPulseOutOnOff_Click);
            this.picPulseOutOn.MouseEnter += new System.EventHandler(this.picPulseOutOn_MouseEnter);
            this.picPulseOutOn.MouseLeave += new System.EventHandler(this.picPulseOutOn_MouseLeave);
            // 
            // pic420mAOn
            // 
            this.pic420mAOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic420mAOn.Location = new System.Drawing.Point(485, 5);
            this.pic420mAOn.Name = "pic420mAOn";
            this.pic420mAOn.Size = new System.Drawing.Size(115, 88);
            this.pic420mAOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic420mAOn.TabIndex = 4;
            this.pic420mAOn.TabStop = false;
            this.ttpConfig.SetToolTip(this.pic420mAOn, "4-20 mA output");
            this.pic420mAOn.Click += new System.EventHandler(this.pic420mAOnOff_Click);
            this.pic420mAOn.MouseEnter += new System.EventHandler(this.pic420mAOn_MouseEnter);
            this.pic420mAOn.MouseLeave += new System.EventHandler(this.pic420mAOn_MouseLeave);
            // 
            // picRelayOn
            // 
            this.picRelayOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRelayOn.Location = new System.Drawing.Point(605, 5);
            this.picRelayOn.Name = "picRelayOn";
            this.picRelayOn.Size = new System.Drawing.Size(115, 88);
            this.picRelayOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRelayOn.TabIndex = 5;
            this.picRelayOn.TabStop = false;
            this.ttpConfig.SetToolTip(this.picRelayOn, "Relay outputs");
            this.picRelayOn.Click += new System.EventHandler(this.picRelayOnOff_Click);
            this.picRelayOn.MouseEnter += new System.EventHandler(this.picRelayOn_MouseEnter);
            this.picRelayOn.MouseLeave += new System.EventHandler(this.picRelayOn_MouseLeave);
            // 
            // picAdvanceOn
            // 
            this.picAdvanceOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAdvanceOn.Location = new System.Drawing.Point(725, 5);
            this.picAdvanceOn.Name = "picAdvanceOn";
            this.picAdvanceOn.Size = new System.Drawing.Size(115, 88);
            this.picAdvanceOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAdvanceOn.TabIndex = 6;
            this.picAdvanceOn.TabStop = false;
            this.ttpConfig.SetToolTip(this.picAdvanceOn, "Advanced settings");
            this.picAdvanceOn.Click += new System.EventHandler(this.picAdvanceOnOff_Click);
            this.picAdvanceOn.MouseEnter += new System.EventHandler(this.picAdvanceOn_MouseEnter);
            this.picAdvanceOn.MouseLeave += new System.EventHandler(this.picAdvanceOn_MouseLeave);
            // 
            // picSystemOn
            // 
            this.picSystemOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSystemOn.Location = new System.Drawing.Point(845, 5);
            this.picSystemOn.Name = "picSystemOn";
            this.picSystemOn.Size = new System.Drawing.Size(115, 88);
            this.picSystemOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSystemOn.TabIndex = 7;
            this.picSystemOn.TabStop = false;
            this.ttpConfig.SetToolTip(this.picSystemOn, "System settings");
            this.picSystemOn.Click += new System.EventHandler(this.picSystemOnOff_Click);
            this.picSystemOn.MouseEnter += new System.EventHandler(this.picSystemOn_MouseEnter);
            this.picSystemOn.MouseLeave += new System.EventHandler(this.picSystemOn_MouseLeave);
            // 
            // panHeader
            // 
            this.panHeader.Controls.Add(this.picImage1);
            this.panHeader.Controls.Add(this.picLoad);
            this.panHeader.Controls.Add(this.picSave);
            this.panHeader.Controls.Add(this.picPrint);
            this.panHeader.Controls.Add(this.picRead);
            this.panHeader.Controls.Add(this.picApply);
            this.panHeader.Controls.Add(this.picConnection);
            this.panHeader.Controls.Add(this.picDisconnect);
            this.panHeader.Controls.Add(this.picAbout);
            this.panHeader.Controls.Add(this.label5);
            this.panHeader.Controls.Add(this.cboMeterType);
            this.panHeader.Controls.Add(this.label3);
            this.panHeader.Controls.Add(this.txtPortStatus);
            this.panHeader.Controls.Add(this.button1);
            this.panHeader.Controls.Add(this.butForceDefalts);
            this.panHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.panHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panHeader.Location = new System.Drawing.Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(1200, 125);
            this.panHeader.TabIndex = 13;
            // 
            // picImage1
            // 
            this.picImage1.Location = new System.Drawing.Point(10, 10);
            this.picImage1.Name = "picImage1";
            this.picImage1.Size = new System.Drawing.Size(200, 105);
            this.picImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage1.TabIndex = 0;
            this.picImage1.TabStop = false;
            // 
            // picLoad
            // 
            this.picLoad.BackColor = System.Drawing.Color.White;
            this.picLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLoad.Location = new System.Drawing.Point(230, 8);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new System.Drawing.Size(90, 70);
            this.picLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoad.TabIndex = 1;
            this.picLoad.TabStop = false;
            this.ttpConfig.SetToolTip(this.picLoad, "Load a configuration from a file");
            this.picLoad.Click += new System.EventHandler(this.picLoad_Click);
            this.picLoad.MouseEnter += new System.EventHandler(this.picLoad_MouseEnter);
            this.picLoad.MouseLeave += new System.EventHandler(this.picLoad_MouseLeave);
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.White;
            this.picSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSave.Location = new System.Drawing.Point(328, 8);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(90, 70);
            this.picSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSave.TabIndex = 2;
            this.picSave.TabStop = false;
            this.ttpConfig.SetToolTip(this.picSave, "Save the configuration to a file");
            this.picSave.Click += new System.EventHandler(this.picSave_Click);
            this.picSave.MouseEnter += new System.EventHandler(this.picSave_MouseEnter);
            this.picSave.MouseLeave += new System.EventHandler(this.picSave_MouseLeave);
            // 
            // picPrint
            // 
            this.picPrint.BackColor = System.Drawing.Color.White;
            this.picPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPrint.Location = new System.Drawing.Point(426, 8);
            this.picPrint.Name = "picPrint";
            this.picPrint.Size = new System.Drawing.Size(90, 70);
            this.picPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPrint.TabIndex = 3;
            this.picPrint.TabStop = false;
            this.ttpConfig.SetToolTip(this.picPrint, "Print the configuration");
            this.picPrint.Click += new System.EventHandler(this.picPrint_Click);
            this.picPrint.MouseEnter += new System.EventHandler(this.picPrint_MouseEnter);
            this.picPrint.MouseLeave += new System.EventHandler(this.picPrint_MouseLeave);
            // 
            // picRead
            // 
            this.picRead.BackColor = System.Drawing.Color.White;
            this.picRead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRead.Location = new System.Drawing.Point(524, 8);
            this.picRead.Name = "picRead";
            this.picRead.Size = new System.Drawing.Size(90, 70);
            this.picRead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRead.TabIndex = 4;
            this.picRead.TabStop = false;
            this.ttpConfig.SetToolTip(this.picRead, "Read the configuration from the meter");
            this.picRead.Click += new System.EventHandler(this.picRead_Click);
            this.picRead.MouseEnter += new System.EventHandler(this.picRead_MouseEnter);
            this.picRead.MouseLeave += new System.EventHandler(this.picRead_MouseLeave);
            // 
            // picApply
            // 
            this.picApply.BackColor = System.Drawing.Color.White;
            this.picApply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picApply.Location = new System.Drawing.Point(622, 8);
            this.picApply.Name = "picApply";
            this.picApply.Size = new System.Drawing.Size(90, 70);
            this.picApply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picApply.TabIndex = 5;
            this.picApply.TabStop = false;
            this.ttpConfig.SetToolTip(this.picApply, "Send the configuration to the meter");
            this.picApply.Click += new System.EventHandler(this.picApply_Click);
            this.picApply.MouseEnter += new System.EventHandler(this.picApply_MouseEnter);
            this.picApply.MouseLeave += new System.EventHandler(this.picApply_MouseLeave);
            // 
            // picConnection
            // 
            this.picConnection.BackColor = System.Drawing.Color.White;
            this.picConnection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picConnection.Location = new System.Drawing.Point(720, 8);
            this.picConnection.Name = "picConnection";
            this.picConnection.Size = new System.Drawing.Size(90, 70);
            this.picConnection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picConnection.TabIndex = 6;
            this.picConnection.TabStop = false;
            this.ttpConfig.SetToolTip(this.picConnection, "Connect to the meter");
            this.picConnection.Click += new System.EventHandler(this.picConnection_Click);
            this.picConnection.MouseEnter += new System.EventHandler(this.picConnection_MouseEnter);
            this.picConnection.MouseLeave += new System.EventHandler(this.picConnection_MouseLeave);
            // 
            // picDisconnect
            // 
            this.picDisconnect.BackColor = System.Drawing.Color.White;
            this.picDisconnect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDisconnect.Location = new System.Drawing.Point(818, 8);
            this.picDisconnect.Name = "picDisconnect";
            this.picDisconnect.Size = new System.Drawing.Size(90, 70);
            this.picDisconnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDisconnect.TabIndex = 7;
            this.picDisconnect.TabStop = false;
            this.ttpConfig.SetToolTip(this.picDisconnect, "Disconnect from the meter");
            this.picDisconnect.Click += new System.EventHandler(this.picDisconnect_Click);
            this.picDisconnect.MouseEnter += new System.EventHandler(this.picDisconnect_MouseEnter);
            this.picDisconnect.MouseLeave += new System.EventHandler(this.picDisconnect_MouseLeave);
            // 
            // picAbout
            // 
            this.picAbout.BackColor = System.Drawing.Color.White;
            this.picAbout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAbout.Location = new System.Drawing.Point(916, 8);
            this.picAbout.Name = "picAbout";
            this.picAbout.Size = new System.Drawing.Size(90, 70);
            this.picAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAbout.TabIndex = 8;
            this.picAbout.TabStop = false;
            this.ttpConfig.SetToolTip(this.picAbout, "About this program");
            this.picAbout.Click += new System.EventHandler(this.picAbout_Click_1);
            this.picAbout.MouseEnter += new System.EventHandler(this.picAbout_MouseEnter_1);
            this.picAbout.MouseLeave += new System.EventHandler(this.picAbout_MouseLeave_1);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(230, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "meter model";
            // 
            // cboMeterType
            // 
            this.cboMeterType.FormattingEnabled = true;
            this.cboMeterType.Location = new System.Drawing.Point(330, 90);
            this.cboMeterType.Name = "cboMeterType";
            this.cboMeterType.Size = new System.Drawing.Size(200, 24);
            this.cboMeterType.TabIndex = 10;
            this.cboMeterType.SelectedIndexChanged += new System.EventHandler(this.cboMeterType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(555, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "port status";
            // 
            // txtPortStatus
            // 
            this.txtPortStatus.Location = new System.Drawing.Point(645, 90);
            this.txtPortStatus.Name = "txtPortStatus";
            this.txtPortStatus.ReadOnly = true;
            this.txtPortStatus.Size = new System.Drawing.Size(300, 22);
            this.txtPortStatus.TabIndex = 12;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1020, 90);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 26);
            this.button1.TabIndex = 13;
            this.button1.Text = "test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // butForceDefalts
            // 
            this.butForceDefalts.Enabled = false;
            this.butForceDefalts.Location = new System.Drawing.Point(1100, 90);
            this.butForceDefalts.Name = "butForceDefalts";
            this.butForceDefalts.Size = new System.Drawing.Size(90, 26);
            this.butForceDefalts.TabIndex = 14;
            this.butForceDefalts.Text = "defaults";
            this.butForceDefalts.UseVisualStyleBackColor = true;
            this.butForceDefalts.Visible = false;
            this.butForceDefalts.Click += new System.EventHandler(this.butForceDefalts_Click);
            // 
            // panBottomStrip
            // 
            this.panBottomStrip.Controls.Add(this.lblCOName);
            this.panBottomStrip.Controls.Add(this.txtPacCount);
            this.panBottomStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(186)))));
            this.panBottomStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panBottomStrip.Location = new System.Drawing.Point(0, 836);
            this.panBottomStrip.Name = "panBottomStrip";
            this.panBottomStrip.Size = new System.Drawing.Size(1200, 30);
            this.panBottomStrip.TabIndex = 14;
            // 
            // lblCOName
            // 
            this.lblCOName.AutoSize = true;
            this.lblCOName.ForeColor = System.Drawing.Color.White;
            this.lblCOName.Location = new System.Drawing.Point(10, 7);
            this.lblCOName.Name = "lblCOName";
            this.lblCOName.Size = new System.Drawing.Size(53, 16);
            this.lblCOName.TabIndex = 0;
            this.lblCOName.Text = "company";
            // 
            // txtPacCount
            // 
            this.txtPacCount.Location = new System.Drawing.Point(1110, 4);
            this.txtPacCount.Name = "txtPacCount";
            this.txtPacCount.ReadOnly = true;
            this.txtPacCount.Size = new System.Drawing.Size(80, 22);
            this.txtPacCount.TabIndex = 1;
            this.txtPacCount.TabStop = false;
            this.ttpConfig.SetToolTip(this.txtPacCount, "Packets received; click to reset");
            this.txtPacCount.Click += new System.EventHandler(this.txtPacCount_Click);
            // 
            // tmrMonitorPoll
            // 
            this.tmrMonitorPoll.Tick += new System.EventHandler(this.tmrMonitorPoll_Tick);
            // 
            // printDialog
            // 
            this.printDialog.Document = this.pDoc;
            this.printDialog.UseEXDialog = true;
            // 
            // pDoc
            // 
            this.pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDoc_PrintPage);
            // 
            // MVXL_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 866);
            this.Controls.Add(this.picSendLR);
            this.Controls.Add(this.picReadLR);
            this.Controls.Add(this.picImage5);
            this.Controls.Add(this.panMainScreen);
            this.Controls.Add(this.panKFactScreen);
            this.Controls.Add(this.panDisplayScreen);
            this.Controls.Add(this.panPulseOutScreen);
            this.Controls.Add(this.pan420mAScreen);
            this.Controls.Add(this.panRelayOutScreen);
            this.Controls.Add(this.panAdvanceScreen);
            this.Controls.Add(this.panSystemScreen);
            this.Controls.Add(this.panIntroInfo);
            this.Controls.Add(this.panTabs);
            this.Controls.Add(this.panHeader);
            this.Controls.Add(this.panBottomStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MVXL_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Meter Configuration";
            this.Load += new System.EventHandler(this.MVXL_Main_Load);
            this.LocationChanged += new System.EventHandler(this.MVXL_Main_LocationChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MVXL_Main_FormClosing);
            this.panBottomStrip.ResumeLayout(false);
            this.panBottomStrip.PerformLayout();
            this.panTabs.ResumeLayout(false);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.panIntroInfo.ResumeLayout(false);
            this.panMainScreen.ResumeLayout(false);
            this.panMainScreen.PerformLayout();
            this.panKFactScreen.ResumeLayout(false);
            this.panKFactScreen.PerformLayout();
            this.panDisplayScreen.ResumeLayout(false);
            this.panPulseOutScreen.ResumeLayout(false);
            this.pan420mAScreen.ResumeLayout(false);
            this.panAdvanceScreen.ResumeLayout(false);
            this.panSystemScreen.ResumeLayout(false);
            this.panMeterValues.ResumeLayout(false);
            this.panInput.ResumeLayout(false);
            this.panInput.PerformLayout();
            this.panScale3.ResumeLayout(false);
            this.panScale3.PerformLayout();
            this.panKFact.ResumeLayout(false);
            this.panKFact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScaleData)).EndInit();
            this.panDispUpper.ResumeLayout(false);
            this.panDispUpper.PerformLayout();
            this.panDispLower.ResumeLayout(false);
            this.panDispLower.PerformLayout();
            this.panDispRate.ResumeLayout(false);
            this.panDispRate.PerformLayout();
            this.panDispGrandTotal.ResumeLayout(false);
            this.panDispGrandTotal.PerformLayout();
            this.panDispTotal.ResumeLayout(false);
            this.panDispTotal.PerformLayout();
            this.panDispBG.ResumeLayout(false);
            this.panDispBG.PerformLayout();
            this.panPOut1.ResumeLayout(false);
            this.panPOut1.PerformLayout();
            this.panPOut2.ResumeLayout(false);
            this.panPOut2.PerformLayout();
            this.panmAOut.ResumeLayout(false);
            this.panmAOut.PerformLayout();
            this.panLogTimeSetup.ResumeLayout(false);
            this.panLogTimeSetup.PerformLayout();
            this.panSetTime.ResumeLayout(false);
            this.panSetTime.PerformLayout();
            this.panCutoff.ResumeLayout(false);
            this.panCutoff.PerformLayout();
            this.panTotalReset.ResumeLayout(false);
            this.panTotalReset.PerformLayout();
            this.panFactDefs.ResumeLayout(false);
            this.panSerialSettings.ResumeLayout(false);
            this.panSerialSettings.PerformLayout();
            this.panFWVer.ResumeLayout(false);
            this.panFWVer.PerformLayout();
            this.panInputTotal.ResumeLayout(false);
            this.panInputTotal.PerformLayout();
            this.panDualScale.ResumeLayout(false);
            this.panDualScale.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panBacklight.ResumeLayout(false);
            this.panBacklight.PerformLayout();
            this.panRelayOutScreen.ResumeLayout(false);
            this.panRelayOut2.ResumeLayout(false);
            this.panRelayOut2.PerformLayout();
            this.panRelayOut1.ResumeLayout(false);
            this.panRelayOut1.PerformLayout();
            this.panmALimits.ResumeLayout(false);
            this.panmALimits.PerformLayout();
            this.panGTResetEnable.ResumeLayout(false);
            this.panGTResetEnable.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panPassword.ResumeLayout(false);
            this.panPassword.PerformLayout();
            this.panFuncKey.ResumeLayout(false);
            this.panFuncKey.PerformLayout();
            this.panFactUseOnly.ResumeLayout(false);
            this.panBattery.ResumeLayout(false);
            this.panBattery.PerformLayout();
            this.panScale4.ResumeLayout(false);
            this.panScale4.PerformLayout();
            this.panMainLogState.ResumeLayout(false);
            this.panMainLogState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPV2Scale)).EndInit();
            this.panOC1Alarm.ResumeLayout(false);
            this.panOC1Alarm.PerformLayout();
            this.panOC2Alarm.ResumeLayout(false);
            this.panOC2Alarm.PerformLayout();
            this.panOC1Timer.ResumeLayout(false);
            this.panOC2Delay.ResumeLayout(false);
            this.panOC2Delay.PerformLayout();
            this.panOC1Delay.ResumeLayout(false);
            this.panOC1Delay.PerformLayout();
            this.panOC1AlarmFlags.ResumeLayout(false);
            this.panOC1AlarmFlags.PerformLayout();
            this.panOC2AlarmFlags.ResumeLayout(false);
            this.panOC2AlarmFlags.PerformLayout();
            this.panRly2Alarm.ResumeLayout(false);
            this.panRly2Alarm.PerformLayout();
            this.panRly1Alarm.ResumeLayout(false);
            this.panRly1Alarm.PerformLayout();
            this.panRly1Delay.ResumeLayout(false);
            this.panRly1Delay.PerformLayout();
            this.panRly2Delay.ResumeLayout(false);
            this.panRly2Delay.PerformLayout();
            this.panRly1PumpCtrl.ResumeLayout(false);
            this.panRly1Timer.ResumeLayout(false);
            this.panRly1Timer.PerformLayout();
            this.panRly2Timer.ResumeLayout(false);
            this.panRly2Timer.PerformLayout();
            this.panRly2PumpCtrl.ResumeLayout(false);
            this.panRly1AlarmFlags.ResumeLayout(false);
            this.panRly1AlarmFlags.PerformLayout();
            this.panRly2AlarmFlags.ResumeLayout(false);
            this.panRly2AlarmFlags.PerformLayout();
            this.panOC2CountFactor.ResumeLayout(false);
            this.panOC2CountFactor.PerformLayout();
            this.panOC1CountFactor.ResumeLayout(false);
            this.panOC1CountFactor.PerformLayout();
            this.panRly2Sample.ResumeLayout(false);
            this.panRly2Sample.PerformLayout();
            this.panRly1Sample.ResumeLayout(false);
            this.panRly1Sample.PerformLayout();
            this.panRly1Batch.ResumeLayout(false);
            this.panRly1Batch.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panRly2Batch.ResumeLayout(false);
            this.panRly2Batch.PerformLayout();
            this.panBatchCount2.ResumeLayout(false);
            this.panBatchCount2.PerformLayout();
            this.panPumpAltTime1.ResumeLayout(false);
            this.panPumpAltTime1.PerformLayout();
            this.panScalePoints.ResumeLayout(false);
            this.panScalePoints.PerformLayout();
            this.panScaleExpo.ResumeLayout(false);
            this.panScaleExpo.PerformLayout();
            this.panPV2ScalePoints.ResumeLayout(false);
            this.panPV2ScalePoints.PerformLayout();
            this.panPV2RHT.ResumeLayout(false);
            this.panPV2RHT.PerformLayout();
            this.panDispPV2.ResumeLayout(false);
            this.panDispPV2.PerformLayout();
            this.panTagUnitTime.ResumeLayout(false);
            this.panTagUnitTime.PerformLayout();
            this.panRly1ResetAction.ResumeLayout(false);
            this.panRly1ResetAction.PerformLayout();
            this.panRly2ResetAction.ResumeLayout(false);
            this.panRly2ResetAction.PerformLayout();
            this.panPOut2ResetAction.ResumeLayout(false);
            this.panPOut2ResetAction.PerformLayout();
            this.panPOut1ResetAction.ResumeLayout(false);
            this.panPOut1ResetAction.PerformLayout();
            this.panReadingLabelEdit.ResumeLayout(false);
            this.panReadingLabelEdit.PerformLayout();
            this.panReadings.ResumeLayout(false);
            this.panMainReset.ResumeLayout(false);
            this.panMainReset.PerformLayout();
            this.panBarGraph.ResumeLayout(false);
            this.panBarGraph.PerformLayout();
            this.panBGMax.ResumeLayout(false);
            this.panBGValue.ResumeLayout(false);
            this.panRelayInfo.ResumeLayout(false);
            this.panRelayInfo.PerformLayout();
            this.panFactoryUseOnly.ResumeLayout(false);
            this.panFactoryUseOnly.PerformLayout();
            this.panTopFeet.ResumeLayout(false);
            this.panTopFeet.PerformLayout();
            this.panDash.ResumeLayout(false);
            this.panPV2UnitName.ResumeLayout(false);
            this.panPV2UnitName.PerformLayout();
            this.panUnitName.ResumeLayout(false);
            this.panUnitName.PerformLayout();
            this.panBatchCount1.ResumeLayout(false);
            this.panTotalPW.ResumeLayout(false);
            this.panTotalPW.PerformLayout();
            this.panTotalResetBut.ResumeLayout(false);
            this.panPV2Grid.ResumeLayout(false);
            this.panRly1Clock.ResumeLayout(false);
            this.panRly1Clock.PerformLayout();
            this.panRly2Clock.ResumeLayout(false);
            this.panRly2Clock.PerformLayout();
            this.panOC2Clock.ResumeLayout(false);
            this.panOC2Clock.PerformLayout();
            this.panOC1Clock.ResumeLayout(false);
            this.panOC1Clock.PerformLayout();
            this.panOC2Interval.ResumeLayout(false);
            this.panOC2Interval.PerformLayout();
            this.panOC1Interval.ResumeLayout(false);
            this.panOC1Interval.PerformLayout();
            this.panRly2Interval.ResumeLayout(false);
            this.panRly2Interval.PerformLayout();
            this.panRly1Interval.ResumeLayout(false);
            this.panRly1Interval.PerformLayout();
            this.panGateSettings.ResumeLayout(false);
            this.panGateSettings.PerformLayout();
            this.panBypass.ResumeLayout(false);
            this.panBypass.PerformLayout();
            this.panMeterTime.ResumeLayout(false);
            this.panMeterTime.PerformLayout();
            this.panPowerOption.ResumeLayout(false);
            this.panPowerOption.PerformLayout();
            this.panEventLog.ResumeLayout(false);
            this.panEventLog.PerformLayout();
            this.panLogSchedule.ResumeLayout(false);
            this.panLogSchedule.PerformLayout();
            this.panTResetTOD.ResumeLayout(false);
            this.panTResetTOD.PerformLayout();
            this.panGTResetTOD.ResumeLayout(false);
            this.panGTResetTOD.PerformLayout();
            this.panPCLogSetup.ResumeLayout(false);
            this.panPCLogSetup.PerformLayout();
            this.panPCLogFields.ResumeLayout(false);
            this.panPCLogFields.PerformLayout();
            this.panOC1Manual.ResumeLayout(false);
            this.panOC1Manual.PerformLayout();
            this.panOC2Manual.ResumeLayout(false);
            this.panOC2Manual.PerformLayout();
            this.panRly2Manual.ResumeLayout(false);
            this.panRly2Manual.PerformLayout();
            this.panRly1Manual.ResumeLayout(false);
            this.panRly1Manual.PerformLayout();
            this.panOC2Timer.ResumeLayout(false);
            this.panOC2OffTimer.ResumeLayout(false);
            this.panOC2OffTimer.PerformLayout();
            this.panOC2OnTimer.ResumeLayout(false);
            this.panOC2OnTimer.PerformLayout();
            this.panOC1OffTimer.ResumeLayout(false);
            this.panOC1OffTimer.PerformLayout();
            this.panOC1OnTimer.ResumeLayout(false);
            this.panOC1OnTimer.PerformLayout();
            this.panManualCtrl.ResumeLayout(false);
            this.panManualCtrl.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panLCDSleep.ResumeLayout(false);
            this.panLCDSleep.PerformLayout();
            this.panSafeTBut.ResumeLayout(false);
            this.panSafeTBut.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
