/*
 * Drives all traffic with the meter from one timer-driven state machine, over a USB HID port when
 * the device with the stored vendor and product IDs appears, or else over a serial port that is
 * tried after the first timer passes. send_command fills the shared usbTx packet, records which
 * reply type to expect and which wait state to enter, sends the packet and shortens the timer to
 * 10 ms. Replies reach process_rec_date, which copies them into the main form's buffers and raises
 * RecDataIn. Each HIDTimer_Tick then checks that flag, counts down CommandTO, resends on serial,
 * or requests the next block of a multi-block transfer. send_command overwrites usbTx and
 * HIDTimeState unconditionally, so a new command replaces any transfer still waiting.
 */
using System;
using UsbLibrary;

namespace MeterView_XL
{
    public class CommService
    {
        /// <summary>
        /// Set in ExpRespType before each send; process_rec_date uses it alone to decide which
        /// buffer a reply is copied into and how many bytes of it are logged.
        /// </summary>
        private enum HIDRespType
        {
            HRT_DEV_INFO = 1,
            HRT_ID = 2,
            HRT_POLL = 3,
            HRT_LOG = 4,
            HRT_CONFIG = 5,
            HRT_SEND_CONFIG = 6,
            HRT_CMD = 7
        }

        /// <summary>
        /// Handshake between the receive path and the timer. Senders clear it to RDI_FALSE,
        /// process_rec_date sets RDI_TRUE on any reply or RDI_ERROR on a negative length, and the
        /// wait states in HIDTimer_Tick read it on each pass.
        /// </summary>
        private enum REC_DIN_FLAG
        {
            RDI_FALSE,
            RDI_TRUE,
            RDI_ERROR
        }

        /// <summary>
        /// Progress of a log download. send_command sets LDS_ACTIVE, and only the HPS_WF_LOG state
        /// ends it, as LDS_DONE, LDS_CANCEL or LDS_FULL; the error path does not change it.
        /// </summary>
        public enum LOG_DL_STAUS
        {
            LDS_IDLE,
            LDS_ACTIVE,
            LDS_DONE,
            LDS_CANCEL,
            LDS_FULL
        }
        /// <summary>
        /// States of HIDTimer_Tick. Each HPS_WF_ state waits for a reply to the packet in usbTx,
        /// HPS_IDLE means no transfer is pending, and HPS_ERROR cleans up on the next pass and then
        /// returns to HPS_IDLE.
        /// </summary>
        public enum HIDProcState
        {
            HPS_IDLE = 1,
            HPS_WF_CONNECT,
            HPS_CONNECTED,
            HPS_WF_ID,
            HPS_WF_LOG,
            HPS_WF_POLL,
            HPS_WF_CONFIG,
            HPS_WF_CMD,
            HPS_WF_SEND_CONFIG,
            HPS_WF_HID_CONNECT,
            HPS_TRY_SERIAL,
            HPS_WF_SERIAL_CONNECT,
            HPS_ERROR
        }

        private enum PW_STATE
        {
            WriteConfigPW = 1
        }
        /// <summary>
        /// Command numbers sent to the meter; each value is a case label of send_command.
        /// </summary>
        public enum CMD_IDS
        {
            CMD_GET_ID = 1,
            CMD_GET_POLL = 2,
            CMD_PW_CHECK = 4,
            CMD_PW_CHANGE = 5,
            CMD_READ_CONFIG = 8,
            CMD_WRITE_CONFIG = 9,
            CMD_COMMIT_CONFIG = 10,
            CMD_FACTORY_DEFAULTS = 12,
            CMD_RELAY_CTRL = 16,
            CMD_SET_TOTAL = 22,
            CMD_SET_GTOTAL = 23,
            CMD_RESET_TOTALS = 24,
            CMD_RESET_MINMAX = 25,
            CMD_MANUAL_RELAY_CONTROL = 26,
            CMD_SET_NRRESETGT = 31,
            CMD_SET_POWERRESSET = 36,
            CMD_SET_MTIME = 38,
            CMD_SERIAL_HB = 47,
            CMD_EEPROM_ERASE = 49,
            /// <summary>
            /// Not sent under this number: send_command turns it into a CMD_READ_CONFIG packet for
            /// one block number and routes the reply into CmdResponse.
            /// </summary>
            CMD_READ_RAM_POINTER = 128
        }
        private MVXL_Main MainForm;

        /// <summary>
        /// HID port whose arrival, removal and data events the constructor wires to this class;
        /// check_for_meter_connected sets its IDs before asking it to look for the device.
        /// </summary>
        public UsbHidPort HIDLib;

        /// <summary>
        /// Runs HIDTimer_Tick at 2000 ms while waiting for a connection, 100 ms when idle and 10 ms
        /// while a reply is awaited, so timeouts counted in passes depend on the interval in force.
        /// </summary>
        System.Timers.Timer HIDTimer;

        public LOG_DL_STAUS LogDLStatus = LOG_DL_STAUS.LDS_IDLE;

        /// <summary>
        /// Vendor and product IDs written to HIDLib in check_for_meter_connected, which pick the
        /// meter among HID devices.
        /// </summary>
        private ushort VID = 5840;
        private ushort PID = 3598;

        /// <summary>
        /// Number of bytes copied from every HRT_CMD reply into CmdResponse, so such a reply must
        /// be at least this long for the copy to succeed.
        /// </summary>
        public const int CMD_RESP_SIZE = 32;

        /// <summary>
        /// Outgoing packet, kept after sending so retries can resend it unchanged and replies can
        /// be checked against its command byte at index 1. Every packet built here has 63 in byte 0
        /// and the command in byte 1.
        /// </summary>
        private byte[] usbTx = new byte[64];
        private byte[] usbRx = new byte[64];

        private byte[] CmdArgs = new byte[16];
        /// <summary>
        /// Copy of the last HRT_CMD reply for callers; byte 1 is overwritten with 0xfe when a
        /// command wait gives up.
        /// </summary>
        public byte[] CmdResponse = new byte[CMD_RESP_SIZE];

        /// <summary>
        /// Connection flags read by the main form. MeterConnectChange is raised whenever
        /// MeterConnected flips in this class and is never cleared after construction.
        /// </summary>
        public bool MeterConnected;
        public bool GetMeterID;
        public bool GetMeterPoll;
        public bool GetMeterConfig;
        public bool SendMeterConfig;
        public bool SendCommand;
        public bool TestPassword;
        public bool SetPassword;
        public bool MeterConnectChange;

        /// <summary>
        /// True while the startup search, HID wait then serial probe, is running; cleared once
        /// either port connects or the search fails.
        /// </summary>
        public bool WFCommConnect;

        /// <summary>
        /// Select the path in hid_send; whenever this class sets one of them true, it clears the
        /// other.
        /// </summary>
        public bool UseSerialPort;
        public bool UseHIDPort;
        /// <summary>
        /// Checked first on each HPS_WF_LOG pass, so setting it ends the download with LDS_CANCEL
        /// even if a block has just arrived.
        /// </summary>
        public bool CancelLogDL;

        /// <summary>
        /// Length of usbTx to send and log; the serial path sends only this many bytes, while the
        /// HID path hands over the whole array.
        /// </summary>
        public byte CmdCount;
        public byte RespCount;
        public int RecSlaveID;
        /// <summary>
        /// Resend budget tested with pre-decrement: serial starts at 3, so the test --RetryCount
        /// &gt; 0 allows two resends after the first send. On USB it is 0 and the UseSerialPort
        /// test stops evaluation before the decrement.
        /// </summary>
        public int RetryCount;
        public int LogBlockCount;

        /// <summary>
        /// Passes left to wait for a reply. At the 10 ms interval, USB_TO_TO is roughly half a
        /// second and SERIAL_TO roughly 1.2 s, plus the time each pass takes.
        /// </summary>
        public int CommandTO;

        private int Testint;

        private const int SERIAL_TO = 120;
        private const int USB_TO_TO = 50;
        public const int RETRY_COUNT = 3;
        private const int SERIAL_RETRY_COUNT = 3;

        /// <summary>
        /// Current state of HIDTimer_Tick; also assigned directly by send_command and by the HID
        /// arrival and removal handlers.
        /// </summary>
        public HIDProcState HIDTimeState;
        /// <summary>
        /// process_rec_date chooses how to store a reply from this value alone, so it must be set
        /// before the packet goes out.
        /// </summary>
        private HIDRespType ExpRespType;

        public bool MeterIDReady;
        public bool MeterPollReady;
        public bool MeterConfigReady;

        /// <summary>
        /// Byte offset of the current block: the destination in MeterPoll, MeterConfig or LogBuffer
        /// for reads, and the source in MeterConfig for writes.
        /// </summary>
        private int RecDataIndex;
        private REC_DIN_FLAG RecDataIn;

        private bool RespOK;
        private bool SettSerialCFBlock;



        /// <summary>
        /// Wires the HID events, starts in HPS_WF_HID_CONNECT with WFCommConnect set, and starts
        /// the timer at 2000 ms so a HID meter has time to announce itself before the serial port
        /// is tried.
        /// </summary>
        public CommService(MVXL_Main locClass)
        {

                MainForm = locClass;

                HIDLib = new UsbHidPort();

                HIDLib.OnSpecifiedDeviceArrived += new EventHandler(HID_OnSpecifiedDeviceArrived);
                HIDLib.OnSpecifiedDeviceRemoved += new EventHandler(HID_OnSpecifiedDeviceRemoved);
                HIDLib.OnDeviceArrived += new EventHandler(HID_OnDeviceArrived);
                HIDLib.OnDeviceRemoved += new EventHandler(HID_OnDeviceRemoved);
                HIDLib.OnDataRecieved += new DataRecievedEventHandler(HID_OnDataRecieved);
                HIDLib.OnDataSend += new EventHandler(HID_OnDataSend);

                MeterConnected = false;
                MeterConnectChange = false;
                UseHIDPort = false;
                UseSerialPort = false;
                HIDTimeState = HIDProcState.HPS_WF_HID_CONNECT;
                WFCommConnect = true;


            HIDTimer = new System.Timers.Timer();
            this.HIDTimer.Elapsed += new System.Timers.ElapsedEventHandler(HIDTimer_Tick);

            HIDTimer.Interval = 2000;
            HIDTimer.Start();

        }

        /// <summary>
        /// Starts one command and returns false only when the first send fails; the reply itself is
        /// awaited later by HIDTimer_Tick. data must hold at least count bytes, and count + 2 must
        /// fit in the 64-byte usbTx. Commands not listed are ignored and return true.
        /// </summary>
        public bool send_command(byte locCommand, byte[] data, byte count)
        {
            int j;
            bool retVal = true;

            switch (locCommand)
            {
                case (byte)CMD_IDS.CMD_GET_ID:
                case (byte)CMD_IDS.CMD_GET_POLL:
                case (byte)CMD_IDS.CMD_PW_CHECK:
                case (byte)CMD_IDS.CMD_PW_CHANGE:
                case (byte)CMD_IDS.CMD_READ_CONFIG:
                case (byte)CMD_IDS.CMD_COMMIT_CONFIG:
                case (byte)CMD_IDS.CMD_FACTORY_DEFAULTS:
                case (byte)CMD_IDS.CMD_RELAY_CTRL:
                case (byte)CMD_IDS.CMD_SET_TOTAL:
                case (byte)CMD_IDS.CMD_SET_GTOTAL:
                case (byte)CMD_IDS.CMD_RESET_TOTALS:
                case (byte)CMD_IDS.CMD_RESET_MINMAX:
                case (byte)CMD_IDS.CMD_MANUAL_RELAY_CONTROL:
                case (byte)CMD_IDS.CMD_SET_NRRESETGT:
                case (byte)CMD_IDS.CMD_SET_POWERRESSET:
                case (byte)CMD_IDS.CMD_SET_MTIME:
                case (byte)CMD_IDS.CMD_SERIAL_HB:
                // 48 shares the path of CMD_EEPROM_ERASE and, like it, starts a log download
                // below.
                case 48:
                case (byte)CMD_IDS.CMD_EEPROM_ERASE:
                    usbTx[0] = 63;
                    usbTx[1] = locCommand;
                    // Arguments follow the two header bytes, so count 3 gives CmdCount 5.
                    for (j = 0; j < count; j++)
                    {
                        usbTx[j + 2] = data[j];
                    }
                    CmdCount = (byte)(count + 2);
                    RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                    // The timer is stopped so that no pass sees the new state before the packet
                    // and counters are set; it restarts at 10 ms further down.
                    HIDTimer.Stop();
                    switch (locCommand)
                    {
                        case (byte)CMD_IDS.CMD_GET_ID:
                            ExpRespType = HIDRespType.HRT_ID;
                            HIDTimeState = HIDProcState.HPS_WF_ID;
                            break;
                        case 48:
                        case (byte)CMD_IDS.CMD_EEPROM_ERASE:
                            // Resets both block counters and the buffer offset; each log reply is
                            // then stored at LogBuffer[RecDataIndex].
                            RecDataIndex = 0;
                            MainForm.LogBlockCount = 0;

                            LogDLStatus = LOG_DL_STAUS.LDS_ACTIVE;
                            LogBlockCount = 0;
                            CancelLogDL = false;
                            ExpRespType = HIDRespType.HRT_LOG;
                            HIDTimeState = HIDProcState.HPS_WF_LOG;
                            break;
                        case (byte)CMD_IDS.CMD_GET_POLL:
                            RecDataIndex = 0;
                            ExpRespType = HIDRespType.HRT_POLL;
                            HIDTimeState = HIDProcState.HPS_WF_POLL;

                            break;
                        case (byte)CMD_IDS.CMD_READ_CONFIG:

                            // Block 0 is always requested first, whatever argument was passed;
                            // HPS_WF_CONFIG asks for the later blocks.
                            usbTx[2] = 0;
                            RecDataIndex = 0;
                            ExpRespType = HIDRespType.HRT_CONFIG;
                            HIDTimeState = HIDProcState.HPS_WF_CONFIG;

                            break;
                        case (byte)CMD_IDS.CMD_MANUAL_RELAY_CONTROL:
                            // Bytes 2 to 10 are taken from ManualMode at the same indexes,
                            // replacing any data copied above, and the packet length is fixed at
                            // 11.
                            for (j = 2; j < 11; j++)
                            {
                                usbTx[j] = MainForm.ScrnSup.ManualMode[j];
                            }
                            CmdCount = 11;
                            HIDTimeState = HIDProcState.HPS_WF_CMD;
                            ExpRespType = HIDRespType.HRT_CMD;
                            break;

                        default:
                            HIDTimeState = HIDProcState.HPS_WF_CMD;
                            ExpRespType = HIDRespType.HRT_CMD;
                            break;
                    }

                    // A failed send marks HPS_ERROR, which the next pass cleans up.
                    if (hid_send(usbTx, CmdCount) != "Ok")
                    {
                        HIDTimeState = HIDProcState.HPS_ERROR;
                        retVal = false;
                    }
                    // USB gets a shorter timeout and no resends; serial gets a longer timeout and
                    // RETRY_COUNT.
                    if (UseHIDPort)
                    {
                        CommandTO = USB_TO_TO;
                        RetryCount = 0;
                    }
                    else
                    {
                        CommandTO = SERIAL_TO;
                        RetryCount = RETRY_COUNT;
                    }


                    HIDTimer.Interval = 10;
                    HIDTimer.Start();
                    break;

                // Config writes go out through send_meter_config, three 16-byte blocks per packet
                // starting at offset 0; HPS_WF_SEND_CONFIG sends the rest.
                case (byte)CMD_IDS.CMD_WRITE_CONFIG:
                    HIDTimer.Stop();
                    if (UseHIDPort)
                    {
                        CommandTO = USB_TO_TO;
                        RetryCount = 0;
                    }
                    else
                    {
                        CommandTO = SERIAL_TO;
                        RetryCount = RETRY_COUNT;
                    }

                    SettSerialCFBlock = false;
                    RecDataIndex = 0;
                    ExpRespType = HIDRespType.HRT_SEND_CONFIG;
                    if (send_meter_config(RecDataIndex) == "Ok")
                    {
                        HIDTimeState = HIDProcState.HPS_WF_SEND_CONFIG;
                    }
                    else
                    {
                        HIDTimeState = HIDProcState.HPS_ERROR;
                        retVal = false;
                    }
                    HIDTimer.Interval = 10;
                    HIDTimer.Start();
                    break;
                // Sends a CMD_READ_CONFIG packet for the single block number in data[0]. Because
                // ExpRespType is HRT_CMD, the reply goes to CmdResponse instead of MeterConfig,
                // and the transfer ends after one reply.
                case (byte)CMD_IDS.CMD_READ_RAM_POINTER:

                    usbTx[0] = 63;
                    usbTx[1] = (byte)CMD_IDS.CMD_READ_CONFIG;
                    usbTx[2] = data[0];

                    CmdCount = 3;
                    RecDataIndex = 0;
                    RecDataIn = REC_DIN_FLAG.RDI_FALSE;

                    HIDTimer.Stop();
                    if (UseHIDPort)
                    {
                        CommandTO = USB_TO_TO;
                        RetryCount = 0;
                    }
                    else
                    {
                        CommandTO = SERIAL_TO;
                        RetryCount = RETRY_COUNT;
                    }

                    HIDTimeState = HIDProcState.HPS_WF_CMD;
                    ExpRespType = HIDRespType.HRT_CMD;

                    if (hid_send(usbTx, CmdCount) != "Ok")
                    {
                        HIDTimeState = HIDProcState.HPS_ERROR;
                        retVal = false;
                    }
                    HIDTimer.Interval = 10;
                    HIDTimer.Start();
                    break;
                // 137 writes config starting at offset 704, that is blocks 44 to 46, then
                // continues through HPS_WF_SEND_CONFIG like a full write. Unlike the other cases
                // it leaves the timer interval unchanged.
                case 137:
                    if (UseHIDPort)
                    {
                        CommandTO = USB_TO_TO;
                        RetryCount = 0;
                    }
                    else
                    {
                        CommandTO = SERIAL_TO;
                        RetryCount = RETRY_COUNT;
                    }
                    SettSerialCFBlock = true;

                    RecDataIndex = 704;
                    ExpRespType = HIDRespType.HRT_SEND_CONFIG;
                    if (send_meter_config(RecDataIndex) == "Ok")
                    {
                        HIDTimeState = HIDProcState.HPS_WF_SEND_CONFIG;
                    }
                    else
                    {
                        HIDTimeState = HIDProcState.HPS_ERROR;
                        retVal = false;
                    }
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// One pass of the state machine. The timer is stopped on entry and started again on exit,
        /// so passes never overlap even when one takes longer than the interval, and any interval
        /// set during a pass applies to the next one.
        /// </summary>
        private void HIDTimer_Tick(System.Object sender, System.EventArgs e)
        {
            string status;
            HIDTimer.Stop();

            switch (HIDTimeState)
            {
                // Nothing is pending: poll slowly until send_command or a port event changes the
                // state.
                case HIDProcState.HPS_IDLE:
                    HIDTimer.Interval  = 100;
                    break;

                case HIDProcState.HPS_WF_HID_CONNECT:
                    // give HID debice some time to connect

                    HIDTimer.Interval = 2000;
                    // Reached on the first pass, 2 s after construction. The next pass, 2 s later,
                    // tries serial unless the HID arrival handler has already switched to
                    // HPS_IDLE.
                    HIDTimeState = HIDProcState.HPS_TRY_SERIAL;
                    break;

                case HIDProcState.HPS_TRY_SERIAL:
                    // HID device did not respond try serial
                    // set device ID to invaild

                    UseSerialPort = false;
                    // Serial probe. GET_ID is sent with send_serial_block directly, because
                    // UseSerialPort is still false and hid_send would not route the packet to
                    // serial.
                    status = MainForm.SerialComm.init_port();
                    if (status == "Ok")
                    {
                        MainForm.PortStatus = MainForm.SerialComm.COMPort + " is available";

                        usbTx[0] = 63;
                        usbTx[1] = (byte)CMD_IDS.CMD_GET_ID;

                        CmdCount = 2;
                        HIDTimer.Interval = 10;
                        RetryCount = SERIAL_RETRY_COUNT;
                        CommandTO = SERIAL_TO;
                        // set invalid ID
                        MainForm.ScrnSup.MeterID[1] = 0xff;

                        // Try again to see if meter is connected

                        RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                        // MeterID[1] was set to 0xff just before. A GET_ID reply is copied into
                        // MeterID from byte 0, putting the echoed command 1 at index 1, so only a
                        // fresh reply can pass the check in HPS_WF_SERIAL_CONNECT.
                        ExpRespType = HIDRespType.HRT_ID;
                        MainForm.GPFileIO.write_commlog("Send ", usbTx, CmdCount);
                        if (MainForm.SerialComm.send_serial_block(usbTx, CmdCount) == false)
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }
                        HIDTimeState = HIDProcState.HPS_WF_SERIAL_CONNECT;
                    }
                    else
                    {
                        // No port could be opened: the search stops and the service idles with
                        // neither port flag set.
                        MainForm.PortStatus = "No connection";
                        WFCommConnect = false;
                        HIDTimeState = HIDProcState.HPS_IDLE;
                    }
                    break;

                case HIDProcState.HPS_WF_SERIAL_CONNECT:
                    // wait for serial port resoponse

                    if ((RecDataIn == REC_DIN_FLAG.RDI_TRUE) && (MainForm.ScrnSup.MeterID[1] == 1))
                    {
                        MainForm.GPFileIO.write_debuglog("Serial port is connected\r\n");
                        // Serial is accepted only when a reply arrived and its echoed command byte
                        // equals CMD_GET_ID.
                        MainForm.PortStatus = "Meter connected via " + MainForm.SerialComm.COMPort;
                        MainForm.FirstReadFlag = 2;
                        HIDTimer.Interval = 100;
                        UseSerialPort = true;

                        UseHIDPort = false;
                        HIDTimeState = HIDProcState.HPS_IDLE;
                        WFCommConnect = false;

                        if (MeterConnected == false)
                        {
                            MeterConnected = true;
                            MeterConnectChange = true;
                        }
                    }
                    else if ((RecDataIn != REC_DIN_FLAG.RDI_ERROR) && (--CommandTO != 0))
                    {
                        //wait 
                    }
                    else if (--RetryCount > 0)
                    {
                        // Starting from SERIAL_RETRY_COUNT 3, two more GET_ID packets go out
                        // before the search gives up.
                        CommandTO = SERIAL_TO;
                        RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                        MainForm.GPFileIO.write_commlog("Send ", usbTx, CmdCount);
                        if (MainForm.SerialComm.send_serial_block(usbTx, CmdCount) == false)
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }
                    }
                    else
                    {
                        // Okay no theres no meter
                        WFCommConnect = false;
                        // Giving up goes through HPS_ERROR, which idles on the next pass;
                        // UseSerialPort is still false, so no disconnect is reported.
                        MainForm.PortStatus = "no connection";
                        HIDTimeState = HIDProcState.HPS_ERROR;
                    }
                    break;

                // Single-reply commands. With CommandTO 50 and pre-decrement, the state waits 49
                // passes and falls through on the 50th; RDI_ERROR skips the wait at once.
                case HIDProcState.HPS_WF_ID:
                case HIDProcState.HPS_WF_CMD:
                    // next state are setup or requester state to perform data transfer

                    if (RecDataIn == REC_DIN_FLAG.RDI_TRUE)
                    {
                        // got ID response now setup for operation

                        HIDTimeState = HIDProcState.HPS_IDLE;

                    }
                    else if ((RecDataIn != REC_DIN_FLAG.RDI_ERROR) && (--CommandTO != 0))
                    {
                        //wait  
                    }
                    else if (UseSerialPort && (--RetryCount > 0))
                    {
                        // Resends happen only on serial, and they repeat the packet still in
                        // usbTx.
                        CommandTO = SERIAL_TO;
                        RecDataIn = REC_DIN_FLAG.RDI_FALSE;

                        if (hid_send(usbTx, CmdCount) != "Ok")
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }

                    }
                    else
                    {
                        // Writes 0xfe into CmdResponse at the echoed command position, so a reader
                        // sees no echo of its command.
                        CmdResponse[1] = 0xfe;
                        HIDTimeState = HIDProcState.HPS_ERROR;
                    }
                    break;
                // A log download repeats the same request until a block arrives whose byte at
                // offset 2 is zero, the block count reaches LOG_MAX_BLOCKS, or the user cancels.
                // Each block takes LOG_BLOC_SIZE bytes of LogBuffer.
                case HIDProcState.HPS_WF_LOG:

                    if (CancelLogDL)
                    {
                        MainForm.GPFileIO.write_dbglog("Log cancel", "LogDebug");
                        LogDLStatus = LOG_DL_STAUS.LDS_CANCEL;
                        HIDTimeState = HIDProcState.HPS_IDLE;
                    }
                    else if (RecDataIn == REC_DIN_FLAG.RDI_TRUE)
                    {
                        // got response

                        if (MainForm.LogBuffer[RecDataIndex + 2] != 0)
                        {
                            // get next data

                            RecDataIndex += MVXL_Main.LOG_BLOC_SIZE;
                            // Example: after the third non-empty block, LogBlockCount is 3 and
                            // RecDataIndex is 3 * LOG_BLOC_SIZE, which is where the fourth reply
                            // will be stored.
                            LogBlockCount++;
                            if (LogBlockCount == MVXL_Main.LOG_MAX_BLOCKS)
                            {
                                MainForm.GPFileIO.write_dbglog("Log full", "LogDebug");
                                HIDTimeState = HIDProcState.HPS_IDLE;
                                LogDLStatus = LOG_DL_STAUS.LDS_FULL;
                            }
                            else
                            {
                                MainForm.ShowStatus.update_PB(LogBlockCount);
                                CommandTO = UseSerialPort ? SERIAL_TO : USB_TO_TO;
                                // usbTx[2] is reset to 0 and the rest of the packet is reused, so
                                // every following block is requested with an identical packet.
                                usbTx[2] = 0;
                                ExpRespType = HIDRespType.HRT_LOG;
                                RetryCount = RETRY_COUNT;
                                RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                                if (hid_send(usbTx, CmdCount) != "Ok")
                                {
                                    HIDTimeState = HIDProcState.HPS_ERROR;
                                }
                            }
                        }
                        else
                        {
                            // The zero byte ends the download; that last block is stored in
                            // LogBuffer but not counted.
                            status = "Log done records= " + LogBlockCount.ToString();
                            MainForm.GPFileIO.write_dbglog(status, "LogDebug");
                            HIDTimeState = HIDProcState.HPS_IDLE;
                            LogDLStatus = LOG_DL_STAUS.LDS_DONE;
                        }
                    }
                    else if (RecDataIn == REC_DIN_FLAG.RDI_ERROR || CommandTO-- == 0)
                    {
                        // Post-decrement in the test above: a pass that finds CommandTO at 0 times
                        // out and leaves it at -1, which is the value logged here.
                        MainForm.GPFileIO.write_dbglog("Log Error " + RecDataIn.ToString() + "  " + CommandTO.ToString(), "LogDebug");
                        // try again

                        if (UseSerialPort && (--RetryCount > 0))
                        {
                            CommandTO = SERIAL_TO;
                            RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                            if (hid_send(usbTx, CmdCount) != "Ok")
                            {
                                HIDTimeState = HIDProcState.HPS_ERROR;
                            }
                        }
                        else
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }

                    }
                    break;

                // A poll reads two 64-byte blocks. The first uses the arguments from send_command
                // and lands at MeterPoll[0]; the second is requested with argument 2 and lands at
                // MeterPoll[64].
                case HIDProcState.HPS_WF_POLL:
                    if (RecDataIn == REC_DIN_FLAG.RDI_TRUE)
                    {
                        if (RecDataIndex == 0)
                        {
                            // now get block 2

                            CommandTO = UseSerialPort ? SERIAL_TO : USB_TO_TO;
                            RecDataIndex = 64;
                            usbTx[2] = 2;
                            ExpRespType = HIDRespType.HRT_POLL;
                            RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                            RetryCount = RETRY_COUNT;
                            if (hid_send(usbTx, CmdCount) != "Ok")
                            {
                                HIDTimeState = HIDProcState.HPS_ERROR;
                            }
                        }
                        else
                        {
                            HIDTimeState = HIDProcState.HPS_IDLE;
                        }
                    }
                    else if ((RecDataIn != REC_DIN_FLAG.RDI_ERROR) && (CommandTO-- != 0))
                    {
                        // wait
                    }
                    else if (UseSerialPort && (--RetryCount > 0))
                    {
                        // Because of the post-decrement in the wait test, CommandTO 50 gives 50
                        // waiting passes, and this branch is reached on the 51st.
                        CommandTO = SERIAL_TO;
                        RecDataIn = REC_DIN_FLAG.RDI_FALSE;

                        if (hid_send(usbTx, CmdCount) != "Ok")
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }

                    }
                    else
                    {
                        HIDTimeState = HIDProcState.HPS_ERROR;

                    }
                    break;

                // Config is read in 48-byte replies, three 16-byte blocks each, until RecDataIndex
                // passes 48 * PagesInMeter.
                case HIDProcState.HPS_WF_CONFIG:
                    if (RecDataIn == REC_DIN_FLAG.RDI_TRUE)
                    {
                        // got response
                        if (RecDataIndex <= 48 * MainForm.ScrnSup.PagesInMeter)
                        {
                            // Start next block
                            CommandTO = UseSerialPort ? SERIAL_TO : USB_TO_TO;
                            RecDataIndex += 48;
                            // The block number is the byte offset divided by 16, so offset 48 asks
                            // for block 3. Example with PagesInMeter 2: the limit is tested before
                            // the increment, so replies are stored at offsets 0, 48, 96 and 144,
                            // and 192 bytes are read.
                            usbTx[2] = (byte)(RecDataIndex / 16);
                            ExpRespType = HIDRespType.HRT_CONFIG;
                            RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                            RetryCount = RETRY_COUNT;
                            if (hid_send(usbTx, CmdCount) != "Ok")
                            {
                                HIDTimeState = HIDProcState.HPS_ERROR;
                            }
                        }
                        else
                        {
                            HIDTimeState = HIDProcState.HPS_IDLE;
                        }
                    }
                    else if ((RecDataIn != REC_DIN_FLAG.RDI_ERROR) && (CommandTO-- != 0))
                    {
                        //wait
                    }
                    else if (UseSerialPort && (--RetryCount > 0))
                    {
                        CommandTO = SERIAL_TO;
                        RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                        if (hid_send(usbTx, CmdCount) != "Ok")
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }
                    }
                    else
                    {
                        HIDTimeState = HIDProcState.HPS_ERROR;
                    }
                    break;

                // Writes step through offsets the same way as reads. Each answer triggers the next
                // three-block packet from send_meter_config, until an answer arrives for an offset
                // above 48 * PagesInMeter.
                case HIDProcState.HPS_WF_SEND_CONFIG:
                    if (RecDataIn == REC_DIN_FLAG.RDI_TRUE)
                    {
                        // got response
                        if (RecDataIndex <= 48 * MainForm.ScrnSup.PagesInMeter)
                        {
                            // Start next block
                            CommandTO = UseSerialPort ? SERIAL_TO : USB_TO_TO;
                            RecDataIndex += 48;

                            RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                            RetryCount = RETRY_COUNT;
                            if (send_meter_config(RecDataIndex) != "Ok")
                            {
                                HIDTimeState = HIDProcState.HPS_ERROR;
                            }
                        }
                        else
                        {
                            HIDTimeState = HIDProcState.HPS_IDLE;
                        }
                    }
                    else if ((RecDataIn != REC_DIN_FLAG.RDI_ERROR) && (CommandTO-- != 0))
                    {
                        //wait
                    }
                    else if (UseSerialPort && (--RetryCount > 0))
                    {
                        CommandTO = SERIAL_TO;
                        RecDataIn = REC_DIN_FLAG.RDI_FALSE;
                        // A serial resend repeats the packet still in usbTx, that is, the same
                        // three config blocks.
                        if (hid_send(usbTx, CmdCount) != "Ok")
                        {
                            HIDTimeState = HIDProcState.HPS_ERROR;
                        }
                    }
                    else
                    {
                        HIDTimeState = HIDProcState.HPS_ERROR;
                    }
                    break;

                // Cleanup only tears down a serial connection; a HID connection stays until the
                // removal event. Every path here ends in HPS_IDLE.
                case HIDProcState.HPS_ERROR:
                    // do cleanup

                    if (UseSerialPort)
                    {
                        MainForm.GPFileIO.write_debuglog("Serial port removed\r\n");
                        UseSerialPort = false;
                        MainForm.FirstReadFlag = 0;
                        MainForm.PortStatus = "No connection";
                        // copy back current config

                        if (MeterConnected)
                        {
                            MeterConnected = false;
                            MeterConnectChange = true;
                        }

                    }

                    HIDTimeState = HIDProcState.HPS_IDLE;
                    break;

            }
            HIDTimer.Start();
        }

        /// <summary>
        /// Builds one write packet from MeterConfig at recOffset: header 63 and CMD_WRITE_CONFIG,
        /// then three records at indexes 2, 20 and 38, each a block number, a zero byte and 16 data
        /// bytes, 56 bytes in all. Returns hid_send's result, or text starting with "Config Catch"
        /// when building the packet throws, for example on an offset past the end of MeterConfig.
        /// </summary>
        private string send_meter_config(int recOffset)
        {
            string retVal = "Ok";
            int i;
            byte blockNum;
            int recOffsetTmp = recOffset;

            try
            {
                blockNum = (byte)(recOffset / 16);
                // Block 57 is moved back to 56 together with its data, so the packet holds blocks
                // 56 to 58. From offset 0, steps of 48 reach 912, which is block 57; from 704 they
                // reach 896, which is block 56 directly.
                if (blockNum == 57)
                {
                    blockNum--;
                    recOffsetTmp -= 16;
                }
                usbTx[0] = 63;
                usbTx[1] = (byte)CMD_IDS.CMD_WRITE_CONFIG;

                usbTx[2] = blockNum;
                blockNum++;
                usbTx[3] = 0;
                for (i = 4; i < 20; i++)
                {
                    usbTx[i] = MainForm.ScrnSup.MeterConfig[recOffsetTmp++];
                }
                usbTx[i] = blockNum;
                blockNum++;
                usbTx[i + 1] = 0;

                for (i = 22; i < 38; i++)
                {
                    usbTx[i] = MainForm.ScrnSup.MeterConfig[recOffsetTmp++];
                }

                usbTx[i] = blockNum;
                blockNum++;
                usbTx[i + 1] = 0;
                for (i = 40; i < 56; i++)
                {
                    usbTx[i] = MainForm.ScrnSup.MeterConfig[recOffsetTmp++];
                }

                CmdCount = 56;

                ExpRespType = HIDRespType.HRT_SEND_CONFIG;
                RecDataIn = REC_DIN_FLAG.RDI_FALSE;

                retVal = hid_send(usbTx, CmdCount);
            }
            catch (Exception tE)
            {
                retVal = "Config Catch " + tE.Message;
            }
            return retVal;
        }


        /// <summary>
        /// Logs the packet, then sends it on whichever port flag is set and returns "Ok" or an
        /// error text; callers compare the result with "Ok" exactly. With neither flag set, nothing
        /// is sent and "Ok" is returned. The parameter hides the usbTx field, though every caller
        /// here passes that field.
        /// </summary>
        private string hid_send(byte[] usbTx, ushort count)
        {
            string retMsg = "Ok";

            MainForm.GPFileIO.write_commlog("Send ", usbTx, count);

            if (UseHIDPort)
            {
                try
                {
                    if (HIDLib.SpecifiedDevice != null)
                    {
                        // SendData receives the whole array, so count only affects the log on this
                        // path.
                        HIDLib.SpecifiedDevice.SendData(usbTx);
                    }
                    else
                    {
                        retMsg = "Send error, No Meter";
                    }
                }
                catch (Exception tE)
                {
                    retMsg = "Send Catch " + tE.Message;
                }
            }
            else if (UseSerialPort)
            {
                if (!MainForm.SerialComm.send_serial_block(usbTx, count))
                {
                    retMsg = "Send error, No Meter";
                }
            }

            return retMsg;
        }

        /// <summary>
        /// Sets the meter's IDs on HIDLib and asks it to check for the device; any exception shows
        /// a status message instead of propagating.
        /// </summary>
        public void check_for_meter_connected()
        {
            try
            {
                HIDLib.VendorId = VID;
                HIDLib.ProductId = PID;
                HIDLib.CheckDevicePresent();
            }
            catch
            {
                this.MainForm.ShowStatus.show_status("HID Fail?",
                                                          "HID Connection status",
                                                          30);
            }
        }

        private void HID_OnDeviceArrived(System.Object sender, System.EventArgs e)
        {
            MainForm.GPFileIO.write_debuglog("HID Arrived\r\n");
        }
        private void HID_OnDeviceRemoved(System.Object sender, System.EventArgs e)
        {
            MainForm.GPFileIO.write_debuglog("HID Removed\r\n");
        }

        /// <summary>
        /// Switches to HID. The state machine is forced to HPS_IDLE at 100 ms, which also ends the
        /// startup search before the serial probe, and serial use is turned off.
        /// </summary>
        private void HID_OnSpecifiedDeviceArrived(System.Object sender, System.EventArgs e)
        {
            if (MeterConnected == false)
                this.MeterConnectChange = true;

            MainForm.GPFileIO.write_debuglog("HID Spec Arrived\r\n");
            MainForm.FirstReadFlag = 2;
            MeterConnected = true;
            this.MainForm.PortStatus = "Meter connected via USB";
            this.HIDTimeState = HIDProcState.HPS_IDLE;
            this.HIDTimer.Interval = 100;
            WFCommConnect = false;
            UseHIDPort = true;
            UseSerialPort = false;

        }
        /// <summary>
        /// Reports a disconnect only if a connection was recorded, and leaves the timer in
        /// HPS_IDLE; WFCommConnect is not raised again here.
        /// </summary>
        private void HID_OnSpecifiedDeviceRemoved(System.Object sender, System.EventArgs e)
        {
            if (MeterConnected == true)
                MeterConnectChange = true;

            MainForm.GPFileIO.write_debuglog("HID Spec Removed\r\n");
            this.MeterConnected = false;
            this.MainForm.FirstReadFlag = 0;

            this.HIDTimeState = HIDProcState.HPS_IDLE;
            this.MainForm.PortStatus = "No connection";
            UseHIDPort = false;
        }

        private void HID_OnDataRecieved(object sender, UsbLibrary.DataRecievedEventArgs args)
        {
            process_rec_date(args.data, args.data.Length);
        }

        /// <summary>
        /// Stores one reply according to ExpRespType, then sets RecDataIn to RDI_TRUE, which the
        /// waiting timer state reads on its next pass. A negative dataLen is the error signal: it
        /// sets RDI_ERROR so the wait ends at once. For every type, a reply whose byte 1 differs
        /// from usbTx[1] clears RespOK, yet RecDataIn still becomes RDI_TRUE.
        /// </summary>
        public void process_rec_date(byte[] data, int dataLen)
        {
            if (dataLen < 0)
            {
                MainForm.GPFileIO.write_dbglog("Rec Error " + dataLen.ToString(), "LogDebug");
                MainForm.GPFileIO.write_debuglog("Rec error");
                RecDataIn = REC_DIN_FLAG.RDI_ERROR;
                return;
            }


            RespOK = true;
            switch (ExpRespType)
            {
                case HIDRespType.HRT_DEV_INFO:
                    MainForm.GPFileIO.write_commlog("Rec ", data, 16);
                    if (data[1] != usbTx[1])
                    {
                        RespOK = false;
                    }

                    break;

                case HIDRespType.HRT_CMD:
                    MainForm.GPFileIO.write_commlog("Rec ", data, 16);
                    System.Buffer.BlockCopy(data, 0, CmdResponse, 0, CMD_RESP_SIZE);
                    if (data[1] != usbTx[1])
                    {
                        RespOK = false;
                    }

                    break;

                case HIDRespType.HRT_SEND_CONFIG:
                    MainForm.GPFileIO.write_commlog("Rec ", data, 8);
                    if (data[1] != usbTx[1])
                    {
                        RespOK = false;
                    }
                    break;

                case HIDRespType.HRT_ID:
                    MainForm.GPFileIO.write_commlog("Rec ", data, 24);
                    if (data[1] != usbTx[1])
                    {
                        RespOK = false;
                    }
                    // The copy length is capped at MeterID's size. Bytes are stored from index 0,
                    // so MeterID[1] holds the echoed command.
                    if (dataLen > MainForm.ScrnSup.MeterID.Length)
                    {
                        dataLen = MainForm.ScrnSup.MeterID.Length;
                    }
                    System.Buffer.BlockCopy(data,  0,
                                            MainForm.ScrnSup.MeterID,  0,
                                            dataLen);

                    break;
                case HIDRespType.HRT_POLL:
                    MainForm.GPFileIO.write_commlog("Rec ", data, 64);
                    if (data[1] != usbTx[1])
                    {
                        RespOK = false;
                    }
                    // At most 64 bytes per block, placed at RecDataIndex 0 or 64 as set by the
                    // poll sequence.
                    if (dataLen > 64)
                    {
                        dataLen = 64;
                    }
                    System.Buffer.BlockCopy(data,  0,
                                            MainForm.ScrnSup.MeterPoll, RecDataIndex,
                                            dataLen);
                    break;
                case HIDRespType.HRT_CONFIG:
                    MainForm.GPFileIO.write_commlog("Rec ", data, 64);
                    if (data[1] != usbTx[1])
                    {
                        RespOK = false;
                    }
                    // The two header bytes are skipped, and at most 48 data bytes, three config
                    // blocks, are stored at RecDataIndex.
                    dataLen -= 2;
                    if (dataLen > 48)
                    {
                        dataLen = 48;
                    }
                    System.Buffer.BlockCopy(data, 2,
                                            MainForm.ScrnSup.MeterConfig, RecDataIndex,
                                            dataLen);

                    break;
                case HIDRespType.HRT_LOG:
                    MainForm.GPFileIO.write_commlog("Rec " + LogBlockCount.ToString() + " " + CommandTO.ToString(),
                                                    data,
                                                     36);
                    if (data[1] != usbTx[1])
                    {
                        RespOK = false;
                    }
                    if (dataLen > 48)
                    {
                        dataLen = 48;
                    }

                    // Exactly LOG_BLOC_SIZE bytes are copied from the start of the reply, header
                    // included; the zero test in HPS_WF_LOG reads offset 2 of this copy.
                    MainForm.LogBlockCount++;
                    System.Buffer.BlockCopy(data, 0,
                                            MainForm.LogBuffer, RecDataIndex,
                                            MVXL_Main.LOG_BLOC_SIZE);
                    break;
            }
            RecDataIn = REC_DIN_FLAG.RDI_TRUE;
        }

        private void HID_OnDataSend(System.Object sender, System.EventArgs e)
        {
            Testint = 4;
        }

    }
}
