/*
 * Builds and drives the main window of a meter configuration tool. The constructor creates the
 * helper objects (file I/O, last-used settings, status dialog, screen support, communication
 * service), and every other method reaches them through fields. The load event sizes the form and
 * calls app_init, which restores the last-used meter type and starts the poll timer. Tab picture
 * clicks hide every panel and show one, placed using HeightFactor. Factory reset first queues a
 * password pre-check, and finish_PW_check later sends factory reset, log read or log erase to the
 * password queue or the plain command queue. Input and display controls write their choices into
 * ScrnSup configuration fields, then refresh dependent labels and scaling.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MeterView_XL
{
    public partial class MVXL_Main : System.Windows.Forms.Form
    {
        #region "Global variable declarations"
        
        public MVXL_APP_ID thisAppID = new MVXL_APP_ID();

        /// <summary>
        /// Fixed 16-byte scratch buffer for building command payloads; anything writing to it must
        /// stay within 16 bytes.
        /// </summary>
        public byte[] CmdData = new byte[16];

        /// <summary>
        /// Holds commands waiting to be sent, with capacity CMD_QUEUE_SIZE.
        /// </summary>
        private HID_CMD_LIST[] CommQueue = new HID_CMD_LIST[CMD_QUEUE_SIZE];

        /// <summary>
        /// Holds commands that wait for the main password; finish_PW_check adds to it through
        /// PW_queue when MainPWSet is true.
        /// </summary>
        private HID_CMD_LIST[] PWQueue = new HID_CMD_LIST[CMD_QUEUE_SIZE];

        /// <summary>
        /// Sized as LOG_MAX_BLOCKS blocks of LOG_BLOC_SIZE bytes each, so a full log read fits
        /// without resizing.
        /// </summary>
        public byte[] LogBuffer = new byte[LOG_BLOC_SIZE * LOG_MAX_BLOCKS];

        /// <summary>
        /// Indexed 0 to 3, giving seconds, minutes, hours and days in that order.
        /// </summary>
        public string[] ScaleTimeBaseText = new string[4] { "sec", "min", "hour", "day" };

        public string PortStatus = "";

        private byte[] TempBArray = new byte[4];

        /// <summary>
        /// Fixed en-US format with a period as the decimal separator, so numbers are formatted the
        /// same whatever the user's regional settings are.
        /// </summary>
        public System.Globalization.NumberFormatInfo NumberFormat = new System.Globalization.CultureInfo("en-US", false).NumberFormat;

        /// <summary>
        /// The control arrays below are created empty, so each slot stays null until a control is
        /// assigned to it.
        /// </summary>
        public CheckBox[] chkOutputClock = new CheckBox[24];

        public ComboBox[] cboOutputClock = new ComboBox[24];

        public Label[] lblOutputClock = new Label[24];

        public Label[] lblOutputInterval = new Label[4];

        public Label[] lblClockDuration = new Label[4];

        public Label[] lblClockDurationU = new Label[4];

        public TextBox[] txtClockDuration = new TextBox[4];

        public TextBox[] txtIntervalDuration = new TextBox[4];

        public DateTimePicker[] dtpOutputClock = new DateTimePicker[24];

        public DateTimePicker[] dtpOutputInterval = new DateTimePicker[4];

        public CheckBox[] chkLogSetTime = new CheckBox[4];

        public ComboBox[] cboLogSetTime = new ComboBox[4];

        public DateTimePicker[] dtpLogSetTime = new DateTimePicker[4];

        public Label[] lblLogSetTime = new Label[4];

        /// <summary>
        /// Seven slots, matching the seven reading labels that picLoad_Click copies from
        /// LastData.ReadingLabels.
        /// </summary>
        public TextBox[] LabelEditField = new TextBox[7];

        public Label[] reading_labels = new Label[7];

        public Label[] reading_values = new Label[7];

        /// <summary>
        /// Ten output-state texts looked up by state index; Outputstate1 and Outputstate2 differ
        /// from this one only in entries 0 and 1.
        /// </summary>
        private string[] Outputstate = new string[10] { "Off", "On", "Alarm Off", "Alarm On", "Off", "On", "Alarm Ack", "Alarm Ack", "Manual Off", "Manual On" };

        private string[] Outputstate1 = new string[10] { "OC1 Off", "OC1 On", "Alarm Off", "Alarm On", "Off", "On", "Alarm Ack", "Alarm Ack", "Manual Off", "Manual On" };

        private string[] Outputstate2 = new string[10] { "OC2 Off", "OC2 On", "Alarm Off", "Alarm On", "Off", "On", "Alarm Ack", "Alarm Ack", "Manual Off", "Manual On" };

        private char[] LowerCaseChar = new char[26]
        {
            'A', 'b', 'c', 'd', 'E', 'F', 'g', 'h', 'i', 'J',
            'K', 'l', 'm', 'n', 'o', 'P', 'Q', 'r', 'S', 't',
            'u', 'v', 'w', 'X', 'y', 'Z'
        };

        private char[] SpecChar = new char[7] { ' ', '*', '+', '-', '/', '^', '_' };

        private byte[] PulseMode124 = new byte[13]
        {
            0, 1, 1, 1, 1, 1, 1, 2, 3, 3,
            4, 5, 0
        };

        private byte[] PulseMode133 = new byte[13]
        {
            0, 1, 1, 1, 1, 1, 1, 2, 3, 3,
            4, 5, 6
        };

        private byte[] RelayMode124 = new byte[10] { 0, 1, 2, 2, 3, 4, 4, 5, 6, 0 };

        private byte[] RelayMode133 = new byte[9] { 0, 1, 3, 4, 4, 5, 6, 7, 0 };

        private int[] TotalMultiplyValues = new int[4] { 0, 2, 3, 6 };

        public CheckBox[] MModels = new CheckBox[25];

        /// <summary>
        /// Number of lines per printed page.
        /// </summary>
        private int PageSizeLines = 45;

        /// <summary>
        /// LineLimit makes DrawString show only whole lines that fit the layout rectangle, so a
        /// partly visible last line is dropped.
        /// </summary>
        private StringFormat fmt = new StringFormat(StringFormatFlags.LineLimit);
        #endregion

        #region Class Instance variable definitions
        
        public MVXL_Main()
        {
            // Designer controls must exist before any helper below is created, because the helpers
            // get this form and may touch its controls.
            InitializeComponent();

            // Helper objects are built in dependency order: LastUseData reads the saved settings
            // before the status form and the other helpers are created, and CommService is created
            // before SerialSupport, which takes it as an argument.
            DispCtrlSets = new DispSets();

            ValueLimits = new ParamLimits();

            GPFileIO = new MVXLFileIO(this);

            LastUseData = new MVXLLastUse(this);

            LastUseData.read_LastUsed_data();

            ConfigFileIO = new ConfigData(this);

            ShowStatus = new frmStatus(this);
            
            // Owning the status form keeps it above the main window and minimizes it along with
            // the main window.
            ShowStatus.Owner = this;

            frmAbout = new About(this);

            ScrnSup = new ScreenSupport(this);

            PrintSup = new PrintDefs();

            CommServ = new CommService(this);

            SerialComm = new SerialSupport(this,CommServ);

            StartupFlag = true;
            
            // The poll timer stays stopped through construction and loading; app_init starts it
            // only after the screens and meter check are ready.
            tmrMonitorPoll.Stop();

            // Polls every 200 ms.
            tmrMonitorPoll.Interval = 200;
            
            MonitorWaitCount = -1;

            AssmVersionStr = Assembly.GetEntryAssembly().GetName().Version.ToString();

            AssmVersionStr = AssmVersionStr.Substring(0, AssmVersionStr.Length - 2);

            string[] versionParts = AssmVersionStr.Split('.');

            // Packs major, minor and build into 16-bit fields: for "1.2.3" this gives 1, then (1
            // << 16) + 2 = 65538, then (65538 << 16) + 3 = 4295098371.
            VersionULong = ulong.Parse(versionParts[0]);

            VersionULong = (VersionULong << 16) + ulong.Parse(versionParts[1]);

            VersionULong = (VersionULong << 16) + ulong.Parse(versionParts[2]);
        }
        
        // register HID message handler
        protected override void OnHandleCreated(EventArgs e)
        {
            // The base call runs first, then the new window handle is registered with the HID
            // library so device notifications reach this form; this runs again if the handle is
            // recreated.
            base.OnHandleCreated(e);

            CommServ.HIDLib.RegisterHandle(Handle);
        }

        // message handler to find HID device comm messages
        protected override void WndProc(ref Message m)
        {
            // Every window message is shown to the HID library before normal processing, so device
            // arrival and removal messages are seen even though the base handler also runs.
            CommServ.HIDLib.ParseMessages(ref m);

            base.WndProc(ref m);
        }
        #endregion

        #region Class private functions
        /// <summary>
        /// Startup sequence called once from the load event; the order matters because the readings
        /// fields must exist before their layout is updated and blanked, and the poll timer starts
        /// last.
        /// </summary>
        public void app_init()
        {
            // Clears the in-memory comm log text before the startup line is written to the debug
            // log.
            GPFileIO.CommLogText = "";

            GPFileIO.write_debuglog("\r\nText -- " + DateTime.Now.ToString("hh:mm:ss") + " -- MeterView EX Startup\r\n");
 
            screen_init();

            // The change handler is detached while the saved meter type is put into the combo box,
            // so the restore does not run the model-change logic; it is attached again right
            // after.
            cboMeterType.SelectedIndexChanged -= new System.EventHandler(cboMeterType_SelectedIndexChanged);
            
            cboMeterType.Text = LastUseData.LastData.MeterType;
            
            cboMeterType.SelectedIndexChanged += new System.EventHandler(cboMeterType_SelectedIndexChanged);

            // Scales the stored poll setting by ten, e.g. a stored 5 gives a MeterPollTime of 50.
            MeterPollTime = LastUseData.LastData.PMeterPollTime * 10;
            
            restore_last_used();
            
            create_main_readings_fields();
            
            update_readings_layout();
            
            blank_meter_readings();
            
            dtpMeterDate.Value = DateTime.Now;
            
            dtpMeterTime.Value = DateTime.Now;
            
            // No password pre-check is pending at startup.
            PreChkFlag = TRY_PW_FUNCTIONS.TPW_IDLE;
            
            fill_PC_log_setup();
            
            // Checks for a connected meter before the poll timer starts, so the first poll sees
            // the current connection state.
            CommServ.check_for_meter_connected();
            
            tmrMonitorPoll.Start();
        }

        /// <summary>
        /// Can be called from any thread: off the UI thread it uses Invoke to call itself on the
        /// control's thread, where InvokeRequired is false and the text is set directly. The
        /// calling thread waits until that finishes.
        /// </summary>
        public void SetText(Control target, string text)
        {
            while (null == target) ;
            if (target.InvokeRequired)
            {
                target.Invoke(new SetTextCallback(SetText), new object[] { target, text });
            }
            else
            {
                target.Text = text;
            }
        }

        /// <summary>
        /// Uses the same Invoke pattern as SetText, for a combo box selection.
        /// </summary>
        public void SetSelectedIndex(ComboBox target, int selIndex)
        {
            while (null == target) ;
            if (target.InvokeRequired)
            {
                target.Invoke(new SetSelectedIndexCallback(SetSelectedIndex), new object[] { target, selIndex });
            }
            else
            {
                target.SelectedIndex = selIndex;
            }
        }

        /// <summary>
        /// Uses the same Invoke pattern as SetText, for a control's Enabled state.
        /// </summary>
        public void SetEnable(Control target, bool state)
        {
            while  (null == target) ;
            if (target.InvokeRequired)
            {
                target.Invoke(new SetEnableCallback(SetEnable), new object[] { target, state });
            }
            else
            {
                target.Enabled = state;
            }
        }

        /// <summary>
        /// Copies the serial settings dialog's Modbus tag, transmit delay, slave ID, parity and
        /// baud rate into the matching main-screen controls; the thread-safe setters let this run
        /// from a non-UI thread.
        /// </summary>
        public void set_main_serial_controls()
        {
            SetText(txtModbusTag, SerialComm.txtSerModbusTag.Text);
            SetText(txtXmitDelay, SerialComm.txtSerXmitDelay.Text);
            SetSelectedIndex(cboSlaveID, SerialComm.cboSerSlaveID.SelectedIndex);
            SetSelectedIndex(cboParity, SerialComm.cboSerParity.SelectedIndex);
            SetSelectedIndex(cboBaudRate, SerialComm.cboSerBaudRate.SelectedIndex);
        }
        #endregion

        #region Form events

        private void MVXL_Main_Load(object sender, EventArgs e)
        //                                 ******************************************
        //                                        MVXL_Main FORM LOAD MODULE
        //                                 ******************************************
        {
            // The force-defaults button is shown and enabled only when the application runs from a
            // startup path containing this folder name.
            if (Application.StartupPath.Contains("A2A_dev_dotnet"))
            {
                butForceDefalts.Visible = butForceDefalts.Enabled = true;
            }

            // App ID data is read first because the icon file name used below comes from
            // MVXL_APP_ID.
            GPFileIO.read_app_ID();

            // Form size is derived from the panel sizes: 11 extra pixels of width, and the four
            // stacked panels plus 40 pixels of height.
            Width = panTabs.Width + 6 + 5;

            Height = panMainScreen.Height + panBottomStrip.Height + panTabs.Height + panHeader.Height + 40;

            MainFormTop = Top;

            MainFormLeft = Left;

            MainFormWidth = Width;

            MainFormHeight = Height;

            // Unscaled top position of the tab panels; each tab handler multiplies it by
            // HeightFactor.
            TopMainScreen = 223;

            // Ratios of the main panel's actual size to 613 x 1200; e.g. a main panel 490 high
            // gives a HeightFactor of about 0.8, so tab panels sit at about 178 instead of 223.
            HeightFactor = panMainScreen.Height / 613f;

            WidthFactor = panMainScreen.Width / 1200f;
            
            // Loads the window icon from the MVXLPrivateLabel folder under the startup path.
            Icon = Icon.ExtractAssociatedIcon(Application.StartupPath + "\\MVXLPrivateLabel\\" + MVXL_APP_ID.IconFile);

            app_init();
        }

        private void butConnect_Click(object sender, EventArgs e)
        {
            // Shows the main readings panel at a fixed top of 175, which is not scaled by
            // HeightFactor, and switches its tab picture to the ON image.
            all_screens_off();

            panTabs.Visible = true;

            panHeader.Visible = true;

            panMainScreen.Left = 0;

            panMainScreen.Top = 175;

            panMainScreen.Visible = true;

            picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.MSON.png"));
        }

        private void picMSOnOff_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 SELECT MAIN SCREEN ON OFF PICTURE
        //                        ****************************************************
        {
            // Does nothing when the main screen is already visible; turn_on_MainScreen handles the
            // switch.
            if (!panMainScreen.Visible)
            {
                turn_on_MainScreen();
            }
        }

        private void picKFactOnOff_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 SELECT INPUT SCREEN ON OFF PICTURE
        //                       *****************************************************
        {
            // Does nothing when the input screen is already visible.
            if (panKFactScreen.Visible == false)
            {
                turn_on_InputScreen();
            }
        }

        private void picDisplayOnOff_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 SELECT DISPLAY SCREEN ON OFF PICTURE
        //                        ****************************************************
        {
            // Each tab handler follows the same steps: it acts only when its panel is hidden,
            // calls all_screens_off, brings the background picture and the send and read pictures
            // to the front, then shows its panel at the scaled top and swaps its tab picture to
            // the ON image.
            if (!panDisplayScreen.Visible)
            {
                all_screens_off();

                picImage5.BringToFront();

                picSendLR.Visible = true;

                picSendLR.BringToFront();

                picReadLR.Visible = true;

                picReadLR.BringToFront();

                panTabs.Visible = true;

                panHeader.Visible = true;

                panDisplayScreen.Left = 0;

                panDisplayScreen.Top = (int)(TopMainScreen * HeightFactor);

                panDisplayScreen.Visible = true;

                picDisplayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisplayON.png"));
            }
        }

        private void picPulseOutOnOff_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 SELECT PULSE OUTPUT SCREEN ON OFF PICTURE
        //                        ****************************************************
        {
            if (!panPulseOutScreen.Visible)
            {
                all_screens_off();

                picImage5.BringToFront();

                picSendLR.Visible = true;

                picSendLR.BringToFront();

                picReadLR.Visible = true;

                picReadLR.BringToFront();

                panTabs.Visible = true;

                panHeader.Visible = true;

                panPulseOutScreen.Left = 0;
                
                panPulseOutScreen.Top = (int)(TopMainScreen * HeightFactor);
                
                panPulseOutScreen.Visible = true;

                picPulseOutOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PulseOutON.png"));
            }
        }

        private void pic420mAOnOff_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 SELECT 420 OUTPUT SCREEN ON OFF PICTURE
        //                        ****************************************************
        {
            if (!pan420mAScreen.Visible)
            {
                all_screens_off();

                picImage5.BringToFront();

                picSendLR.Visible = true;

                picSendLR.BringToFront();

                picReadLR.Visible = true;

                picReadLR.BringToFront();

                panTabs.Visible = true;

                panHeader.Visible = true;

                pan420mAScreen.Left = 0;

                pan420mAScreen.Top = (int)(TopMainScreen * HeightFactor);

                pan420mAScreen.Visible = true;

                pic420mAOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.mAOutON.png"));
            }
        }

        private void picRelayOnOff_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 SELECT RELAY OUTPUT SCREEN ON OFF PICTURE
        //                        ****************************************************
        {
            if (!panRelayOutScreen.Visible)
            {
                all_screens_off();

                picImage5.BringToFront();

                picSendLR.Visible = true;

                picSendLR.BringToFront();

                picReadLR.Visible = true;

                picReadLR.BringToFront();

                panTabs.Visible = true;

                panHeader.Visible = true;

                panRelayOutScreen.Left = 0;

                panRelayOutScreen.Top = (int)(TopMainScreen * HeightFactor);

                panRelayOutScreen.Visible = true;

                picRelayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RelayOutON.png"));
            }
        }

        private void picAdvanceOnOff_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 SELECT ADVANCE SCREEN ON OFF PICTURE
        //                        ****************************************************
        {
            if (!panAdvanceScreen.Visible)
            {
                all_screens_off();

                picImage5.BringToFront();

                picSendLR.Visible = true;

                picSendLR.BringToFront();

                picReadLR.Visible = true;

                picReadLR.BringToFront();

                panTabs.Visible = true;

                panHeader.Visible = true;

                panAdvanceScreen.Left = 0;

                panAdvanceScreen.Top = (int)(TopMainScreen * HeightFactor);

                panAdvanceScreen.Visible = true;

                picAdvanceOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.AdvanceON.png"));
            }
        }

        private void picSystemOnOff_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 SELECT SYSTEM SCREEN ON OFF PICTURE
        //                        ****************************************************
        {
            if (!panSystemScreen.Visible)
            {
                all_screens_off();

                picImage5.BringToFront();

                picSendLR.Visible = true;

                picSendLR.BringToFront();

                picReadLR.Visible = true;

                picReadLR.BringToFront();

                panTabs.Visible = true;

                panHeader.Visible = true;

                panSystemScreen.Left = 0;

                panSystemScreen.Top = (int)(TopMainScreen * HeightFactor);

                panSystemScreen.Visible = true;

                picSystemOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SystemON.png"));
            }
        }

        private void picDisconnect_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 DISCONNECT FROM METER
        //                        ****************************************************
        {
            // Sets a count of 30 and raises DisconnectFlag, shows the clicked image, hides all
            // screens and blanks the readings. It then saves the last-used settings so the current
            // choices survive.
            DisconnectClickCount = 30;

            DisconnectFlag = true;

            picDisconnect.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisconnectClick.png"));

            all_screens_off();
            
            blank_meter_readings();
            
            LastUseData.write_LastUsed_data();
        }

        private void picConnection_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 RECONNECT TO METER
        //                        ****************************************************
        {
            // Reconnecting is allowed only while the communication service reports a meter;
            // otherwise an error status is shown and no flags change.
            if (CommServ.MeterConnected)
            {
                ConnectClickFlag = true;

                picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ConnectClick.png"));

                turn_on_MainScreen();
                
                // Sets FirstReadFlag to 2 and raises MeterConnectChange so the connection change
                // is picked up, and clears DisconnectFlag set by picDisconnect_Click.
                FirstReadFlag = 2;
                
                CommServ.MeterConnectChange = true;

                DisconnectFlag = false;
            }
            else
            {
                ShowStatus.show_status("Meter is not connected", "Error", 5);
            }
        }

        private void picFactDefs_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 RESTORE ALL METER SETTINGS TO THEIR FACTORY DEFAULTS
        //                        ****************************************************
        {
            // The factory-defaults picture stays in its clicked state until the No/Yes answer
            // reaches do_factdefs1, which puts it back on decline or when no meter is present.
            FacDefsClickFlag = true;

            picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.FResetClick.png"));

            ShowStatus.show_status("FacDefs", "This will restore all meter settings to their factory defaults. " +
            "Are you sure you want to continue?", "Warning", "No/Yes");
        }
        #endregion

        #region Class public functions
        /// <summary>
        /// Completes a pending action after the password pre-check. When a main password is set,
        /// the command goes to the password queue and a password prompt opens; otherwise it goes
        /// straight to the command queue. Any other value, including TPW_IDLE, queues nothing.
        /// </summary>
        public void finish_PW_check(TRY_PW_FUNCTIONS function)
        {
            switch (function)
            {
                case TRY_PW_FUNCTIONS.TPW_FACTDEFS:
                    if (MainPWSet)
                    {
                        PW_queue(HID_CMD_LIST.HCL_FACT_DEFS);
                        ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");
                    }
                    else
                    {
                        cmd_queue(HID_CMD_LIST.HCL_FACT_DEFS);
                    }
                    
                    break;

                case TRY_PW_FUNCTIONS.TPW_LOG:
                    if (MainPWSet)
                    {
                        PW_queue(HID_CMD_LIST.HCL_READ_LOG);
                        ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");
                    }
                    else
                    {
                        cmd_queue(HID_CMD_LIST.HCL_READ_LOG);
                    }
                    
                    break;

                case TRY_PW_FUNCTIONS.TPW_ERASE_LOG:
                    if (MainPWSet)
                    {
                        PW_queue(HID_CMD_LIST.HCL_ERASE_LOG);
                        ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");
                    }
                    else
                    {
                        cmd_queue(HID_CMD_LIST.HCL_ERASE_LOG);
                    }
                    
                    break;
            }
            
            // The pending action is cleared in every case, so a later pre-check result cannot
            // repeat it.
            PreChkFlag = TRY_PW_FUNCTIONS.TPW_IDLE;
        }

        /// <summary>
        /// Handles the answer to the factory-defaults prompt; a result of 1 goes ahead, and any
        /// other value cancels.
        /// </summary>
        public void do_factdefs1(int result)
        {
            if (CommServ.MeterConnected)
            {
                if (result == 1)
                {
                    // Records factory defaults as the pending action, then queues the password
                    // pre-check instead of the reset itself.
                    PreChkFlag = TRY_PW_FUNCTIONS.TPW_FACTDEFS;

                    cmd_queue(HID_CMD_LIST.HCL_PRECHK_PW);
                }
                else
                {
                    FacDefsClickFlag = false;

                    picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.FResetNorm.png"));
                }
            }
            else
            {
                // Without a meter, the click state and image are reset and an error is shown,
                // whatever the answer was.
                FacDefsClickFlag = false;

                picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.FResetNorm.png"));
                
                ShowStatus.show_status("Meter is not connected", "Error", 15);
            }
        }

        private void picLoad_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 LOAD CONFIG FROM FILE
        //                        ****************************************************
        {
            // LoadClickFlag stays true while the dialog is open and is cleared once loading ends
            // or is cancelled.
            LoadClickFlag = true;

            LoadFileDialog.Title = "Select meter config file to load";

            LoadFileDialog.InitialDirectory = Application.StartupPath + "\\Meter Data";
            
            LoadFileDialog.Filter = "Config File (*.mve)|*.mve";

            LoadFileDialog.FileName = "";

            picLoad.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.LoadClick.png"));

            if (LoadFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string openFileName = LoadFileDialog.FileName;

                // On a successful read, the file name, the seven reading labels and the meter type
                // are copied into the last-used data and written out. A failed read or a cancelled
                // dialog leaves the last-used data unchanged.
                bool result = ConfigFileIO.read_config_data(openFileName);
                
                if (result)
                {
                    LastUseData.LastData.LastUsedConfig = Path.GetFileName(openFileName);
                   
                    for (int i = 0; i < 7; i++)
                    {
                        LabelEditField[i].Text = LastUseData.LastData.ReadingLabels[i];
                    }
                    
                    update_ID_info();

                    update_config_info();

                    LastUseData.LastData.MeterType = cboMeterType.Text;

                    LastUseData.write_LastUsed_data();
                }
            }
            
            // The flag and picture are reset whether or not a file was loaded.
            LoadClickFlag = false;
            
            picLoad.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.LoadImage.png"));
                       
            panTabs.Visible = true;
        }

        private void picSave_Click(object sender, EventArgs e)
        //                        ****************************************************
        //                                 SAVE CONFIG TO FILE
        //                        ****************************************************
        {
            SaveClickFlag = true;

            SaveFileDialog.Title = "Select meter config file save name";

            SaveFileDialog.InitialDirectory = Application.StartupPath + "\\Meter Data";
            
            SaveFileDialog.Filter = "Config File (*.mve)|*.mve";

            SaveFileDialog.FileName = "";

            picSave.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SaveClick.png"));
            
            if (SaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string saveFileName = SaveFileDialog.FileName;

                // Only the file name is recorded in memory here; the last-used file itself is
                // written on other paths such as disconnect or a later load.
                ConfigFileIO.write_config_data(saveFileName);

                LastUseData.LastData.LastUsedConfig = Path.GetFileName(saveFileName);
            }
            
            SaveClickFlag = false;
            
            picSave.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SaveImage.png"));
        }

        /// <summary>
        /// Converts the combo index to a count: index 0 means 2 points, index 3 means 5; with
        /// nothing selected (index -1) the result is 1.
        /// </summary>
        public int get_number_of_points()
        {
            return cboNumPoints.SelectedIndex + 2;
        }
        #endregion

        #region Private class functions
        private void cboMeterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only on a real change from the stored meter type. While connected it records
            // the new name and raises ModelChangedFlag. While offline it also derives the product
            // ID and model from the name and loads that model's default configuration.
            if (cboMeterType.Text != LastUseData.LastData.MeterType)
            {
                PLModelName = cboMeterType.Text;

                LastUseData.LastData.MeterType = cboMeterType.Text;

                ModelChangedFlag = true;

                if (!CommServ.MeterConnected)
                {
                    byte ProdID, Model;

                    ScrnSup.get_PDC_model_name(cboMeterType.Text, out ProdID, out Model);

                    ScrnSup.ID_SFT = ProdID;

                    ScrnSup.ID_Model = Model;
                    
                    load_default_config(false);
                }
            }
        }

        #region Private class functions for the input screen
        private void cboNumPoints_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The scale point count is the index plus 2, as in get_number_of_points; init_scale
            // then rebuilds the PV1 scale table for the new count.
            ScrnSup.CF_PV1ScaleCount = (byte)(cboNumPoints.SelectedIndex + 2);
            
            init_scale(ScreenSupport.PV1_SCALE);
        }

        private void cboPV2NumPoints_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PV2ScaleCount = (byte)(cboPV2NumPoints.SelectedIndex + 2);
            
            init_scale(ScreenSupport.PV2_SCALE);
        }

        private void cboInputType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PulseInType = (byte)cboInputType.SelectedIndex;
        }

        private void cboKFactUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PV1ScaleUnits = (byte)cboKFactUnit.SelectedIndex;

            lblKFactUnits.Text = "pulses / " + cboKFactUnit.Text;

            // The K factor is stored in base units and shown converted to the chosen unit. The
            // format keeps at least one decimal and up to six, e.g. 3 shows as "3.0" and 12.5 as
            // "12.5".
            txtKFactor.Text = MeterUnits.ConvertToBase((double)ScrnSup.CF_PulseKFactor, 5, (byte)cboKFactUnit.SelectedIndex, 0, 1.0f).ToString("0.0#####");
        }

        private void txtKFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // handle_numeric_entry returns 0 when the entry is complete, negative to reject the
            // key, and positive to let the key through. On 0 the text is converted back to base
            // units and stored, and the key is consumed.
            int ret = handle_numeric_entry(txtKFactor, e.KeyChar);

            if(ret == 0)
            {
                ScrnSup.CF_PulseKFactor = (float)MeterUnits.ConvertFromBase((double.Parse(txtKFactor.Text)), 5, (byte)cboKFactUnit.SelectedIndex, 0, 1.0f);

                e.Handled = true;
            }
            else if (ret < 0)
            {
                e.Handled = true;
            }
        }

        private void txtKFactor_Leave(object sender, EventArgs e)
        {
            // Leaving the box is treated as pressing Enter, so an edit is stored even if the user
            // clicks away.
            if (handle_numeric_entry(txtKFactor, (char)ConsoleKey.Enter) == 0)
            {
                ScrnSup.CF_PulseKFactor = (float)MeterUnits.ConvertFromBase((double.Parse(txtKFactor.Text)), 5, (byte)cboKFactUnit.SelectedIndex, 0, 1.0f);
            }
        }

        private void cboScaleUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo index is mapped through ScaleUnitsMap, so the stored code does not have to
            // match the list position.
            ScrnSup.CF_PV1ScaleUnits = ScrnSup.ScaleUnitsMap[cboScaleUnits.SelectedIndex];
            
            if (cboScaleUnits.Text == "CUSTOM")
            {
                // For CUSTOM scale units, the display units are forced to the same code. Otherwise
                // the custom-name controls stay visible only if the display rate units are
                // themselves CUSTOM.
                force_custom(true, false, true);

                ScrnSup.CF_PV1DispUnits = ScrnSup.CF_PV1ScaleUnits;
            }
            else
            {
                force_custom(true, false, false);
             
                if (cboDispRateUnits.Text == "CUSTOM")
                {
                    txtDispRateName.Visible = true;

                    lblDispRateName.Visible = true;
                }
            }
            
            fix_custom_fact_label();
            
            init_scale(ScreenSupport.PV1_SCALE);

            // The PV2 panel is refreshed only when PV2 takes its source from setting 1, because
            // only then does a PV1 scale change affect it.
            if (ScrnSup.CF_PV2Source == 1)
            {
                set_PV2_panel();
            }
        }

        private void cboPV2ScaleUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_PV2ScaleUnits = ScrnSup.ScaleUnitsMap2[cboPV2ScaleUnits.SelectedIndex];

            // When PV2 has a function set, CF_RhtUnits follows the PV2 scale units.
            if (ScrnSup.CF_PV2Function != 0)
            {
                ScrnSup.CF_RhtUnits = ScrnSup.CF_PV2ScaleUnits;
            }

            set_PV2_panel();

            if (cboPV2ScaleUnits.Text == "CUSTOM")
            {
                // Handles CUSTOM the same way as the PV1 handler: PV2 display units are forced to
                // match, or the PV2 custom-name controls are kept only if the PV2 display units
                // are CUSTOM.
                force_custom(false, false, true);

                ScrnSup.CF_PV2DispUnits = ScrnSup.CF_PV2ScaleUnits;
            }
            else
            {
                force_custom(false, false, false);

                if (cboDispPV2Units.Text == "CUSTOM")
                {
                    txtDispPV2Name.Visible = true;

                    lblDispPV2Name.Visible = true;
                }
            }

            fix_custom_fact_label();
        }
        #endregion

        #region Class private functions for the display screen
        private void cboDispRateUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With feet-and-inches display the selection is stored as the fraction setting;
            // otherwise it is stored as PV1 display units. In both cases the index goes through
            // DispUnitsMap.
            if (!UseFtInMeter)
            {
                ScrnSup.CF_PV1DispUnits = ScrnSup.DispUnitsMap[cboDispRateUnits.SelectedIndex];
            }
            else
            {
                ScrnSup.CF_FtInFractionSel = ScrnSup.DispUnitsMap[cboDispRateUnits.SelectedIndex];
            }
            
            ScrnSup.init_scale_source();

            fix_custom_fact_label();

            // The total and grand total custom-unit labels follow the rate units: the typed custom
            // name when rate units are CUSTOM, otherwise the chosen rate unit text. These labels
            // change only if their own units are CUSTOM.
            if (cboDispRateUnits.Text == "CUSTOM")
            {
                enable_DispRateUnits(true);

                if (cboDispTotalUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = txtDispRateName.Text;
                }

                if (cboDispGTotalUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                }
            }
            else
            {
                enable_DispRateUnits(false);

                if (cboDispTotalUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = cboDispRateUnits.Text;
                }
                
                if (cboDispGTotalUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = cboDispRateUnits.Text;
                }
            }

            update_units();
        }

        private void cboDispTotalUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The unit index is ORed with the multiplier map entry, so both parts stay intact only
            // if the map values do not use the low bits that the index occupies.
            // cboTotalX_SelectionChangeCommitted rebuilds the same value when the multiplier
            // changes.
            ScrnSup.CF_TotalDispUnits = (byte)(cboDispTotalUnits.SelectedIndex | ScrnSup.TotalXMap[cboTotalX.SelectedIndex]);
            
            ScrnSup.init_scale_source();

            if (cboDispTotalUnits.Text == "CUSTOM")
            {
                enable_DispTotalUnits(true);

                if (cboDispRateUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = txtDispRateName.Text;
                }
                else
                {
                    lblDispTotalCustUnits.Text = cboDispRateUnits.Text;
                }
            }
            else
            {
                enable_DispTotalUnits(false);
            }

            update_units();
        }

        private void cboDispGTotalUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Built the same way as the total units, using GTotalXMap and the grand total
            // multiplier combo.
            ScrnSup.CF_GTotalDispUnits = (byte)(cboDispGTotalUnits.SelectedIndex | ScrnSup.GTotalXMap[cboGTotalX.SelectedIndex]);
            
            ScrnSup.init_scale_source();

            if (cboDispGTotalUnits.Text == "CUSTOM")
            {
                enable_DispGTotalUnits(true);

                if (cboDispRateUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                }
                else
                {
                    lblDispGTotalCustUnits.Text = cboDispRateUnits.Text;
                }
            }
            else
            {
                enable_DispGTotalUnits(false);
            }
            
            update_units();
        }

        private void cboTotalX_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Rebuilds the combined total units byte from both combos, then updates the label text
            // used for the total multiplier.
            ScrnSup.CF_TotalDispUnits = (byte)(cboDispTotalUnits.SelectedIndex | ScrnSup.TotalXMap[cboTotalX.SelectedIndex]);
            
            ScrnSup.init_scale_source();

            ScrnSup.TotalLabelX = ScrnSup.LabelX[cboTotalX.SelectedIndex];
        }

        private void cboGTotalX_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Rebuilds the combined grand total units byte from both combos, then updates the
            // label text used for the grand total multiplier.
            ScrnSup.CF_GTotalDispUnits = (byte)(cboDispGTotalUnits.SelectedIndex | ScrnSup.GTotalXMap[cboGTotalX.SelectedIndex]);
            
            ScrnSup.init_scale_source();

            ScrnSup.GTotalLabelX = ScrnSup.LabelX[cboGTotalX.SelectedIndex];
        }

        private void cboDispRateTime_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The rate time base is stored as the raw combo index.
            ScrnSup.CF_PV1DispRateTimeUnits = (byte)cboDispRateTime.SelectedIndex;
            
            ScrnSup.init_scale_source();

            update_units();
        }

        private void txtDispRateName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // handle_text_entry returns the same codes as handle_numeric_entry. On 0 the padded
            // name becomes the PV1 custom units and is copied into txtUnitName. Scaling, labels
            // and units are then refreshed, and the custom total labels take the new name.
            int ret = handle_text_entry(txtDispRateName, e.KeyChar);

            if(ret == 0)
            {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtDispRateName);

                txtUnitName.Text = ScrnSup.CF_PV1CustomUnits;
                
                ScrnSup.init_scale_source();
                
                fix_custom_fact_label();
                
                update_units();

                if (cboDispTotalUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = txtDispRateName.Text;
                }

                if (cboDispGTotalUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                }

                e.Handled = true;
            }
            else if (ret < 0)
            {
                e.Handled = true;
            }
        }

        private void txtDispRateName_Leave(object sender, EventArgs e)
        {
            // Leaving the box is treated as Enter and runs the same update steps as the key
            // handler.
            if (handle_text_entry(txtDispRateName, (char)ConsoleKey.Enter) == 0)
            {
                ScrnSup.CF_PV1CustomUnits = pad_text_to_meter(txtDispRateName);
                
                txtUnitName.Text = ScrnSup.CF_PV1CustomUnits;
                
                ScrnSup.init_scale_source();
                
                fix_custom_fact_label();
                
                update_units();

                if (cboDispTotalUnits.Text == "CUSTOM")
                {
                    lblDispTotalCustUnits.Text = txtDispRateName.Text;
                }

                if (cboDispGTotalUnits.Text == "CUSTOM")
                {
                    lblDispGTotalCustUnits.Text = txtDispRateName.Text;
                }
            }
        }
        #endregion
        #endregion
    }
}
