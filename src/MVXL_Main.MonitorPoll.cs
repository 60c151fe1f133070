/*
 * Each tick of a 100 ms form timer drives all communication with the meter through CommServ,
 * running work on the UI thread. The tick first shows any pending port status text and does a
 * one-time startup load of the configuration or meter identity. It then counts down the poll,
 * PC-log and serial heartbeat timers that add commands to a circular queue. The queue is run as a
 * three-state machine: PQ_IDLE sends the command at CommQueueOut, PQ_WF_RESPONSE waits for
 * CommServ to return to HPS_IDLE before acting on CommServ.CmdResponse and advancing CommQueueOut,
 * and PQ_DELAY holds off the next send for QueueDelay ticks. The timer is stopped while the body
 * runs and restarted at the end, unless the application is closing.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

//-------------------------------------------------------------------------------------------------------
//
// MeterViewXL-MAIN.CS - Graphical user interface for Meterview Application
//
//-------------------------------------------------------------------------------------------------------

namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        //---------------------------------------------------------------------
        //
        // Timer runs on 100 ms and handles communication with the HID interface
        //
        //---------------------------------------------------------------------

        private void tmrMonitorPoll_Tick(object sender, EventArgs e)
        {
            // PortStatus is a string written from outside this handler, so it is read once into a
            // local and cleared only if it still holds that same value. A message that arrived in
            // between is not lost.
            if (PortStatus.Length > 0)
            {
                // The snapshot is needed because CompareExchange below must compare against
                // exactly the string that was displayed, not a later value.
                string status = PortStatus;
                txtPortStatus.Text = status;    // New status message from the serial port
                // Moving the caret to the start keeps a long status message scrolled to its
                // beginning and leaves no text selected.
                txtPortStatus.Select(0, 0);
                // A message the timer thread set meanwhile is kept for the next tick.
                System.Threading.Interlocked.CompareExchange(ref PortStatus, "", status);
            }

            // While CommServ is waiting for a connection, the handler returns before stopping the
            // timer. The timer keeps ticking and nothing below runs, so no commands are sent and
            // no countdowns advance until the wait ends.
            if (CommServ.WFCommConnect) return;
            // The timer is stopped for the rest of the body because several branches call
            // MessageBox.Show, whose modal loop keeps processing timer messages. Without the stop,
            // the tick could re-enter itself while a dialog is open and send or consume queue
            // entries twice. Every path below restarts it at the end unless CloseApp is set.
            tmrMonitorPoll.Stop();
            TimerIsRunning = true;

            // This startup work runs once: StartupFlag is cleared at the end of this block on
            // every path through it. It waits for CommServ to be idle so that queued identity and
            // password commands are not sent into a busy link.
            if ((StartupFlag) && (CommServ.HIDTimeState == CommService.HIDProcState.HPS_IDLE))
            {
                // With no meter present, the form is filled from a configuration file instead of
                // the meter. When txtPortStatus already reads "ok", nothing is loaded, yet
                // StartupFlag is still cleared.
                if (!CommServ.MeterConnected)
                {
                    if (txtPortStatus.Text != "ok")
                    {
                        // read_config_data returns false when the last-used file cannot be read.
                        // In that case the bundled default file is loaded instead and the user is
                        // told which file was used.
                        if (!ConfigFileIO.read_config_data(Application.StartupPath + "\\Meter Data\\" + LastUseData.LastData.LastUsedConfig))
                        {
                            ConfigFileIO.read_config_data(Application.StartupPath + "\\Meter Data\\" + "_MeterDefault.mve");
                            update_ID_info();
                            update_config_info();
                            ShowStatus.show_status("_MeterDefault.mve configuration file has been loaded", "File Loaded", 5);
                        }
                        else
                        {
                            // A default configuration file carries no specific model, so the model
                            // is looked up from the last-used meter type name. get_model_by_name
                            // returns 0xFF when no model matches, and model 0 is used in that
                            // case.
                            if (LastUseData.LastData.LastUsedConfig.Contains("_MeterDefault"))
                            {
                                byte modelsel = ScrnSup.get_model_by_name(ScrnSup.ID_SFT, LastUseData.LastData.MeterType);
                                if (modelsel != 0xFF)
                                {
                                    ScrnSup.ID_Model = modelsel;
                                }
                                else
                                {
                                    ScrnSup.ID_Model = 0;
                                }
                            }
                            update_ID_info();
                            update_config_info();
                            ShowStatus.show_status(LastUseData.LastData.LastUsedConfig + " configuration file has been loaded", "File Loaded", 5);
                        }
                    }
                }
                else
                {
                    // With a meter already connected at startup, its identity and password state
                    // are read from the device rather than from a file. GET_ID is queued first so
                    // the identity is known before the password result is shown.
                    cmd_queue(HID_CMD_LIST.HCL_GET_ID);
                    cmd_queue(HID_CMD_LIST.HCL_TEST_PW);
                }

                StartupFlag = false;
            }

            if (CommServ.MeterConnected)
            {
                // The meter type cannot be chosen by hand while a real meter is attached; the
                // attached meter's reported identity decides it.
                this.cboMeterType.Enabled = false;

                // A fresh connection resets the queue and reads identity and password again. This
                // is deferred while the SerialComm dialog is visible: MeterConnectChange stays
                // set, so the reset happens on the first tick after the dialog closes.
                if (CommServ.MeterConnectChange)
                {
                    if (!SerialComm.Visible)
                    {
                        CommServ.MeterConnectChange = false;
                        // Pending commands from the previous connection are dropped, and
                        // QueueState is forced to PQ_IDLE. Otherwise a state left in
                        // PQ_WF_RESPONSE or PQ_DELAY would act on a response for a command the new
                        // meter never received.
                        cancel_queues();
                        QueueState = PROC_QUEUE_STATES.PQ_IDLE;
                        cmd_queue(HID_CMD_LIST.HCL_GET_ID);
                        cmd_queue(HID_CMD_LIST.HCL_TEST_PW);
                        // Poll intervals are kept in ticks, ten per unit of the PMeterPollTime
                        // setting. A setting of 2 gives 20 ticks, about 2 s at the 100 ms interval
                        // set at the end of the handler.
                        MeterPollTime = LastUseData.LastData.PMeterPollTime * 10;
                    }
                }

                // Polling and PC-log timing advance only while the main screen is shown with no
                // status or serial dialog over it. Active PC logging keeps them running regardless
                // of which screen is visible.
                if ((!ShowStatus.Visible && !SerialComm.Visible && panMainScreen.Visible) || PCLogStart)
                {
                    // A negative MeterPollTime marks the countdown as not started. It is reloaded
                    // and then decremented on the same tick, so a reload to 20 leaves 19 after
                    // this tick.
                    if (MeterPollTime < 0)
                    {
                        MeterPollTime = LastUseData.LastData.PMeterPollTime * 10;   // reset the timeout to start
                        GPFileIO.write_debuglog("Reset poll timer");
                    }

                    if (MeterPollTime > 0)
                    {
                        MeterPollTime = MeterPollTime - 1;
                    }

                    // The poll is sent only when the count has reached 0 and CommServ is idle. If
                    // CommServ is busy, the count stays at 0 and the poll is retried on each later
                    // tick until the link is free.
                    if ((MeterPollTime == 0) && (CommServ.HIDTimeState == CommService.HIDProcState.HPS_IDLE))
                    {
                        // The log mode label is recoloured each time a poll is queued; the colour
                        // is the RGB value (0, 82, 186).
                        lblLogMode.ForeColor = System.Drawing.Color.FromArgb(0, 82, 186); // blueish
                        // TEST_PW follows every poll, so the locked/unlocked labels track the
                        // meter's password state at the poll rate.
                        cmd_queue(HID_CMD_LIST.HCL_GET_POLL);
                        cmd_queue(HID_CMD_LIST.HCL_TEST_PW);
                        MeterPollTime = LastUseData.LastData.PMeterPollTime * 10;
                    }

                    // This countdown works like MeterPollTime but only raises UpdatePCLog; the log
                    // entry itself is written when the next poll response is handled. With
                    // PCLogInterval 3 the counts run 3→2, 1, 0, so the flag is set every third
                    // tick. An interval of 0 sets it on every tick.
                    if (PCLogStart)
                    {
                        if (PCLogTime < 0)
                        {
                            PCLogTime = PCLogInterval;
                        }

                        if (PCLogTime > 0)
                        {
                            PCLogTime = PCLogTime - 1;
                        }

                        if (PCLogTime == 0)
                        {
                            UpdatePCLog = true;
                            PCLogTime = PCLogInterval;
                        }
                    }
                }

                // Over a serial port, a heartbeat keeps the link active when nothing else is sent.
                // Successful ID and poll responses push SerialHB back to 30, so the heartbeat goes
                // out only after about 3 s without them.
                if (CommServ.UseSerialPort)
                {
                    // The post-decrement compares the old value. A count of 0 triggers the
                    // heartbeat and leaves -1; while CommServ stays busy, the count keeps falling
                    // and the check succeeds on every tick until the heartbeat can be queued.
                    if (SerialHB-- <= 0)
                    {
                        if (CommServ.HIDTimeState == CommService.HIDProcState.HPS_IDLE)
                        {
                            cmd_queue(HID_CMD_LIST.HCL_SERIAL_HB);
                            SerialHB = 30;  // Set next serial HB to 3 seconds, will reset below if other commands are used
                        }
                    }
                }

                // At most one step of the queue state machine runs per tick. Sending a command and
                // handling its response therefore always happen on different ticks.
                switch (QueueState)
                {
                    // PQ_DELAY is entered only after a response is handled while QueueDelay is
                    // nonzero. With QueueDelay 20, the next command goes out about 2 s later.
                    case PROC_QUEUE_STATES.PQ_DELAY:
                        if (QueueDelay > 0)
                        {
                            QueueDelay--;
                        }

                        if (QueueDelay == 0)
                        {
                            QueueState = PROC_QUEUE_STATES.PQ_IDLE;
                        }

                        break;

                    case PROC_QUEUE_STATES.PQ_IDLE:
                        // CommQueue is a ring buffer that is empty when CommQueueIn equals
                        // CommQueueOut. The command at CommQueueOut stays in place while its
                        // response is awaited, because PQ_WF_RESPONSE switches on that same slot
                        // to choose how to handle the reply.
                        if ((CommQueueIn != CommQueueOut) && (CommServ.HIDTimeState == CommService.HIDProcState.HPS_IDLE))
                        {
                            // Each case builds its payload in CmdData, calls send_command with the
                            // command id, the payload and its length in bytes, and moves to
                            // PQ_WF_RESPONSE.
                            switch (CommQueue[CommQueueOut])
                            {
                                // A startup entry sends nothing and leaves QueueState unchanged.
                                case HID_CMD_LIST.HCL_STARTUP:
                                    break;

                                case HID_CMD_LIST.HCL_GET_ID:
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_GET_ID, null, 0);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_GET_POLL:
                                    CmdData[0] = 0x01;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_GET_POLL, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_TEST_PW:
                                case HID_CMD_LIST.HCL_PRECHK_PW:
                                    // The password check is sent with the four-byte NULL_PW. If
                                    // the meter accepts it, the meter has no active password; the
                                    // response handler turns that into the unlocked/locked labels.
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_PW_CHECK, NULL_PW, 4);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_CHANGE_PW:
                                    // Passwords are packed least significant byte first: CurrentPW
                                    // 0x12345678 becomes 78 56 34 12. The new password follows in
                                    // bytes 4 to 7, giving an 8-byte payload.
                                    CmdData[0] = (byte)((CurrentPW >> 0)  & 0xff);
                                    CmdData[1] = (byte)((CurrentPW >> 8)  & 0xff);
                                    CmdData[2] = (byte)((CurrentPW >> 16) & 0xff);
                                    CmdData[3] = (byte)((CurrentPW >> 24) & 0xff);
                                    CmdData[4] = (byte)((NewPW >> 0)  & 0xff);
                                    CmdData[5] = (byte)((NewPW >> 8)  & 0xff);
                                    CmdData[6] = (byte)((NewPW >> 16) & 0xff);
                                    CmdData[7] = (byte)((NewPW >> 24) & 0xff);
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_PW_CHANGE, CmdData, 8);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_GET_CONFIG:
                                    CmdData[0] = 0x00;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_READ_CONFIG, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_TRY_PW:
                                    // The same four-byte little-endian packing as above is used,
                                    // but only the current password is sent, as a check before a
                                    // protected operation.
                                    CmdData[0] = (byte)((CurrentPW >> 0)  & 0xff);
                                    CmdData[1] = (byte)((CurrentPW >> 8)  & 0xff);
                                    CmdData[2] = (byte)((CurrentPW >> 16) & 0xff);
                                    CmdData[3] = (byte)((CurrentPW >> 24) & 0xff);
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_PW_CHECK, CmdData, 4);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_WRITE_CONFIG:
                                    // The wait message stays up until the WRITE_CONFIG response
                                    // handler below closes it.
                                    ShowStatus.show_status("Writing meter configuration, please wait", "Writing to Meter", 0);
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_WRITE_CONFIG, null, 0);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SAVE_CONFIG:
                                    // The commit carries the current password in bytes 0 to 3 and
                                    // a trailing 0x00, for 5 bytes in all.
                                    CmdData[0] = (byte)((CurrentPW >> 0)  & 0xff);
                                    CmdData[1] = (byte)((CurrentPW >> 8)  & 0xff);
                                    CmdData[2] = (byte)((CurrentPW >> 16) & 0xff);
                                    CmdData[3] = (byte)((CurrentPW >> 24) & 0xff);
                                    CmdData[4] = 0x00;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_COMMIT_CONFIG, CmdData, 5);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_FACT_DEFS:
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_FACTORY_DEFAULTS, null, 0);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SET_TOTAL:
                                    // CmdData is replaced by the array from BitConverter.GetBytes,
                                    // which uses the machine's byte order, and 8 bytes of it are
                                    // sent. Later cases that index CmdData then write into this
                                    // new array.
                                    CmdData = BitConverter.GetBytes(InitTotal);
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_SET_TOTAL, CmdData, 8);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SET_GTOTAL:
                                    CmdData = BitConverter.GetBytes(InitGTotal);
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_SET_GTOTAL, CmdData, 8);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_TOT:
                                    // The two reset-totals payloads differ only in which byte is
                                    // 1: RESET_TOT sends 01 00 and RESET_GTOT sends 00 01.
                                    CmdData[0] = 0x01;
                                    CmdData[1] = 0x00;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_RESET_TOTALS, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_GTOT:
                                    CmdData[0] = 0x00;
                                    CmdData[1] = 0x01;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_RESET_TOTALS, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_MAX:
                                    // The min/max reset uses the same two-byte form: RESET_MAX
                                    // sends 00 01 and RESET_MIN sends 01 00.
                                    CmdData[0] = 0x00;
                                    CmdData[1] = 0x01;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_RESET_MINMAX, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_MIN:
                                    CmdData[0] = 0x01;
                                    CmdData[1] = 0x00;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_RESET_MINMAX, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_RESET_RELAY_INFO:
                                    CmdData[0] = 0x01;
                                    CmdData[1] = 0x01; // RESET RELAY 1 INFO
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_RELAY_CTRL, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_NRRESETGT_SET:
                                    CmdData[0] = 0x01;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_SET_NRRESETGT, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_NRRESETGT_CLEAR:
                                    CmdData[0] = 0x00;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_SET_NRRESETGT, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SEND_MODEL:
                                    // ModelSel and PowerMode are each cast to a byte, so only
                                    // their low 8 bits reach the meter.
                                    CmdData[0] = (byte)ModelSel;
                                    CmdData[1] = (byte)PowerMode;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_SET_POWERRESSET, CmdData, 2);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_READ_LOG:
                                    // The log read uses the command id held in LogCommand rather
                                    // than a fixed id, so the same queue entry can request
                                    // different logs. The RestartLog byte is sent with it.
                                    CmdData[0] = RestartLog;
                                    CommServ.send_command(LogCommand, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    ShowStatus.show_status("LogDownload", "Log download in progress, please wait", "Log Download", "Cancel");
                                    // The navigation panels and log buttons stay disabled for the
                                    // whole download. Only the READ_LOG response handler below
                                    // enables them again.
                                    panAdvanceScreen.Enabled = false;
                                    panTabs.Enabled = false;
                                    panHeader.Enabled = false;
                                    picSendLR.Enabled = false;
                                    picReadLR.Enabled = false;
                                    break;

                                case HID_CMD_LIST.HCL_ERASE_LOG:
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_EEPROM_ERASE, null, 0);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_GET_TOTPW:
                                case HID_CMD_LIST.HCL_GET_GTPW:
                                    // The first payload byte selects the page to read: E-Series
                                    // meters keep their reset passwords on a different page from
                                    // the other models.
                                    if(ScrnSup.ID_SFT != (byte)ScreenSupProc.ID_LIST.ESERIES)
                                        CmdData[0] = 0x01;      // 0x01 = main reset page
                                    else
                                        CmdData[0] = 0x03;      // 0x03 = reset page for E-Series
                                    
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_READ_RAM_POINTER, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SET_MTIME:
                                    CmdData[0] = 0x00;
                                    // The year is truncated to its low 8 bits. MainSeconds follows
                                    // least significant byte first: 86400 (0x00015180) is sent as
                                    // 80 51 01 00.
                                    CmdData[1] = (byte)MainYear;
                                    CmdData[2] = (byte)(MainSeconds >> 0 & 0xff);
                                    CmdData[3] = (byte)(MainSeconds >> 8 & 0xff);
                                    CmdData[4] = (byte)(MainSeconds >> 16 & 0xff);
                                    CmdData[5] = (byte)(MainSeconds >> 24 & 0xff);
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_SET_MTIME, CmdData, 6);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;
                                
                                case HID_CMD_LIST.HCL_MANUAL_CTRL:
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_MANUAL_RELAY_CONTROL, null, 0);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;

                                case HID_CMD_LIST.HCL_SERIAL_HB:
                                    CmdData[0] = 0x01;
                                    CommServ.send_command((int)CommService.CMD_IDS.CMD_SERIAL_HB, CmdData, 1);
                                    QueueState = PROC_QUEUE_STATES.PQ_WF_RESPONSE;
                                    break;
                            }
                        }

                        break;

                    case PROC_QUEUE_STATES.PQ_WF_RESPONSE:
                        // The response is handled only after CommServ returns to HPS_IDLE, meaning
                        // the exchange has finished. For a log read, that is the end of the whole
                        // download.
                        if (CommServ.HIDTimeState == CommService.HIDProcState.HPS_IDLE)
                        {
                            // Most handlers judge success by CmdResponse[0x01] equal to the
                            // command id that was sent. Password checks read CmdResponse[0x02]
                            // instead, where nonzero means the password was accepted.
                            switch (CommQueue[CommQueueOut])
                            {
                                case HID_CMD_LIST.HCL_STARTUP:
                                    break;

                                case HID_CMD_LIST.HCL_GET_ID:
                                    // The identity is applied only when byte 1 of ScrnSup.MeterID
                                    // is 1. Otherwise the entry is dropped without updating the ID
                                    // fields or resetting FirstReadFlag.
                                    if (ScrnSup.MeterID[0x01] == 0x01)
                                    {
                                        update_ID_info();
                                        // The read-meter prompt appears once per FirstReadFlag
                                        // setting. The flag is cleared right after, and
                                        // factory-default or model-change success sets it back to
                                        // 2 so the next identity read asks again.
                                        if ((FirstReadFlag != 0) && !SerialComm.Visible)
                                        {
                                            ShowStatus.show_status("Read_Meter", "Would you like to read the meter?", "Read Meter", "Cancel/OK");
                                        }

                                        FirstReadFlag = 0;
                                        SerialHB = 30;  // Set next serial HB to 3 seconds, version has been read
                                    }

                                    break;

                                case HID_CMD_LIST.HCL_GET_POLL:
                                    // The readings are shown only when the main screen is visible
                                    // and uncovered. PC logging below still runs when they are not
                                    // shown.
                                    if (!ShowStatus.Visible && panMainScreen.Visible) update_poll_info();

                                    if (UpdatePCLog)
                                    {
                                        update_PC_log();
                                        UpdatePCLog = false;
                                    }
                                    SerialHB = 30;  // Set next serial HB to 3 seconds, poll was done
                                    break;

                                case HID_CMD_LIST.HCL_TEST_PW:
                                case HID_CMD_LIST.HCL_PRECHK_PW:
                                    // Acceptance of the null password means no password is set, so
                                    // CurrentPW is cleared to 0. Rejection marks the meter as
                                    // locked.
                                    if (CommServ.CmdResponse[0x02] != 0x00)
                                    {
                                        CurrentPW = 0;
                                        MainPWSet = false;
                                        this.lblPasswordState.Text = "unlocked";
                                        this.lblMainPWAD.Text = "unlocked";
                                    }
                                    else
                                    {
                                        MainPWSet = true;
                                        this.lblPasswordState.Text = "locked";
                                        this.lblMainPWAD.Text = "locked";
                                    }

                                    // A pre-check started elsewhere records its purpose in
                                    // PreChkFlag, and that purpose is completed once the lock
                                    // state is known.
                                    if (PreChkFlag != TRY_PW_FUNCTIONS.TPW_IDLE) finish_PW_check(PreChkFlag);

                                    break;

                                case HID_CMD_LIST.HCL_CHANGE_PW:
                                    if ((CommServ.CmdResponse[0x01] == (byte)CommService.CMD_IDS.CMD_PW_CHANGE))
                                    {
                                        // Any open status window is closed before the success
                                        // message is shown.
                                        if (ShowStatus != null) ShowStatus.close_status();
                                        ShowStatus.show_status("Password Change Success", "Status", 5);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Invalid password, please retry", "Error", MessageBoxButtons.OK);
                                    }

                                    clear_PW_image();
                                    break;

                                case HID_CMD_LIST.HCL_GET_CONFIG:
                                    update_config_info();
                                    clear_cmd_images();
                                    if (ShowStatus != null) ShowStatus.close_status();
                                    ReadClickFlag = false;
                                    // The read button image is reloaded from the embedded resource
                                    // to show that the read has finished.
                                    picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadImage.png"));
                                    break;

                                case HID_CMD_LIST.HCL_TRY_PW:
                                    if (CommServ.CmdResponse[0x02] != 0x00)
                                    {
                                        // xfer_queue runs only after a correct password. A wrong
                                        // password cancels the pending password-protected commands
                                        // instead, so they never reach the meter.
                                        xfer_queue();
                                    }
                                    else
                                    {
                                        clear_cmd_images();
                                        cancel_PW_queue();
                                        MessageBox.Show("Invalid password, please retry", "Error", MessageBoxButtons.OK);
                                    }

                                    clear_PW_image();
                                    break;

                                case HID_CMD_LIST.HCL_WRITE_CONFIG:
                                    clear_cmd_images();
                                    if (ShowStatus != null) ShowStatus.close_status();
                                    // The password button image is cleared only when the write was
                                    // part of a password change.
                                    if (PWChangeFlag) clear_PW_image();
                                    break;

                                case HID_CMD_LIST.HCL_SAVE_CONFIG:
                                    if (CommServ.CmdResponse[0x01] == (byte)CommService.CMD_IDS.CMD_COMMIT_CONFIG)
                                    {
                                        // The serial port settings are switched only after the
                                        // meter has confirmed the commit. The break below leaves
                                        // the switch early: the re-read and the success message
                                        // are skipped, but the queue still advances, and
                                        // ChangeSerial stays set so the next save tries the port
                                        // change again.
                                        if (ChangeSerial && CommServ.UseSerialPort)
                                        {
                                            if (!SerialComm.change_port())
                                            {
                                                ShowStatus.show_status("Comm port error. Please edit serial settings", "Error", 10);
                                                break;
                                            }
                                            ChangeSerial = false;
                                        }
                                        // Poll data and configuration are read back so the form
                                        // shows what the meter actually stored.
                                        cmd_queue(HID_CMD_LIST.HCL_GET_POLL);
                                        cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
                                        ShowStatus.show_status("Configuration Save Success", "Status", 5);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Configuration Save Failed", "Error", MessageBoxButtons.OK);
                                    }

                                    break;

                                case HID_CMD_LIST.HCL_FACT_DEFS:
                                    if (CommServ.CmdResponse[0x01] == (byte)CommService.CMD_IDS.CMD_FACTORY_DEFAULTS)
                                    {
                                        // Readings are blanked because the meter restarts with new
                                        // settings. QueueDelay 20 sends the state machine to
                                        // PQ_DELAY for about 2 s before the identity and password
                                        // are read again.
                                        blank_meter_readings();
                                        ShowStatus.show_status("Factory Defaults Restore Success", "Status", 2);
                                        QueueDelay = 20; // add a ~2 second delay to let the meter settle down
                                        FirstReadFlag = 2;
                                        cmd_queue(HID_CMD_LIST.HCL_GET_ID);
                                        cmd_queue(HID_CMD_LIST.HCL_TEST_PW);
                                    }
                                    else
                                    {
                                        clear_cmd_images();
                                        MessageBox.Show("Factory Defaults Restore Failed", "Error", MessageBoxButtons.OK);
                                    }

                                    break;

                                case HID_CMD_LIST.HCL_SET_TOTAL:
                                    // The initial-total fields below are cleared whether or not
                                    // the command succeeded, so a failed value has to be entered
                                    // again.
                                    if (CommServ.CmdResponse[0x01] != (byte)CommService.CMD_IDS.CMD_SET_TOTAL)
                                    {
                                        MessageBox.Show("Command failed, please retry", "Error", MessageBoxButtons.OK);
                                    }

                                    txtInitialTotal.Text = "";
                                    chkInitTotalEnable.Checked = false;
                                    enabble_initial_Total(false);
                                    clear_init_total();
                                    break;

                                case HID_CMD_LIST.HCL_SET_GTOTAL:
                                    if (CommServ.CmdResponse[0x01] != (byte)CommService.CMD_IDS.CMD_SET_GTOTAL)
                                    {
                                        MessageBox.Show("Command failed, please retry", "Error", MessageBoxButtons.OK);
                                    }

                                    txtInitialGTotal.Text = "";
                                    chkInitGTotalEnable.Checked = false;
                                    enabble_initial_GTotal(false);
                                    clear_init_Gtotal();
                                    break;

                                case HID_CMD_LIST.HCL_RESET_TOT:
                                    // MainResetCmd is cleared for each of the four reset commands,
                                    // without checking the response, and the matching button image
                                    // is restored.
                                    MainResetCmd = false;
                                    picResetTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
                                    break;
                                case HID_CMD_LIST.HCL_RESET_GTOT:
                                    MainResetCmd = false;
                                    picResetGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
                                    break;
                                case HID_CMD_LIST.HCL_RESET_MAX:
                                    MainResetCmd = false;
                                    picResetMax.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
                                    break;
                                case HID_CMD_LIST.HCL_RESET_MIN:
                                    MainResetCmd = false;
                                    picResetMin.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ResetImage.png"));
                                    break;

                                case HID_CMD_LIST.HCL_RESET_RELAY_INFO:
                                    clear_R1_flag();
                                    break;

                                case HID_CMD_LIST.HCL_NRRESETGT_SET:
                                    // Once the non-resettable grand-total flag is set, the reset
                                    // checkbox and the grand-total reset button are disabled and
                                    // unchecked. The clear case re-enables them.
                                    chkResetGT.Enabled = false;
                                    chkResetGT.Checked = false;
                                    picResetGTotal.Enabled = false;
                                    SendNewNRGT = false;
                                    break;

                                case HID_CMD_LIST.HCL_NRRESETGT_CLEAR:
                                    chkResetGT.Enabled = true;
                                    picResetGTotal.Enabled = true;
                                    break;

                                case HID_CMD_LIST.HCL_SEND_MODEL:
                                    // A successful model change is handled the same way as factory
                                    // defaults: blank readings, a 2 s delay, and a fresh identity
                                    // and password read.
                                    if (CommServ.CmdResponse[0x01] == (byte)CommService.CMD_IDS.CMD_SET_POWERRESSET)
                                    {
                                        blank_meter_readings();
                                        ShowStatus.show_status("Model change successful", "Status", 2);
                                        QueueDelay = 20; // add a ~2 second delay to let the meter settle down
                                        FirstReadFlag = 2;
                                        cmd_queue(HID_CMD_LIST.HCL_GET_ID);
                                        cmd_queue(HID_CMD_LIST.HCL_TEST_PW);
                                    }
                                    else
                                    {
                                        clear_cmd_images();
                                        MessageBox.Show("Model change failed", "Error", MessageBoxButtons.OK);
                                    }
                                    break;

                                case HID_CMD_LIST.HCL_READ_LOG:
                                    panAdvanceScreen.Enabled = true;
                                    panTabs.Enabled = true;
                                    panHeader.Enabled = true;
                                    picSendLR.Enabled = true;
                                    picReadLR.Enabled = true;

                                    // The log is processed only when the download reports done or
                                    // full. Any other status, for example a cancel from the
                                    // dialog, just closes the progress window.
                                    if ((CommServ.LogDLStatus == CommService.LOG_DL_STAUS.LDS_DONE) ||
                                        (CommServ.LogDLStatus == CommService.LOG_DL_STAUS.LDS_FULL))
                                    {
                                        update_log();
                                    }
                                    else
                                    {
                                        ShowStatus.close_status();
                                    }
                                    break;

                                case HID_CMD_LIST.HCL_GET_TOTPW:
                                    // TempPW is read as four bytes at a fixed response offset that
                                    // depends on the model series, in the machine's byte order.
                                    // The grand-total case below differs only in which offsets it
                                    // uses.
                                    if (ScrnSup.ID_SFT != (byte)ScreenSupProc.ID_LIST.ESERIES)
                                    {
                                        TempPW = BitConverter.ToUInt32(CommServ.CmdResponse, (int)ScreenSupProc.ID_OFF.IOFF_PWT);
                                    }
                                    else
                                    {
                                        TempPW = BitConverter.ToUInt32(CommServ.CmdResponse, (int)ScreenSupProc.ID_E_OFF.PW_R1C);
                                    }

                                    finish_main_reset2(TGTPWFlag);
                                    break;

                                case HID_CMD_LIST.HCL_GET_GTPW:
                                    if (ScrnSup.ID_SFT != (byte)ScreenSupProc.ID_LIST.ESERIES)
                                    {
                                        TempPW = BitConverter.ToUInt32(CommServ.CmdResponse, (int)ScreenSupProc.ID_OFF.IOFF_PWG);
                                    }
                                    else
                                    {
                                        TempPW = BitConverter.ToUInt32(CommServ.CmdResponse, (int)ScreenSupProc.ID_E_OFF.PW_R2C);
                                    }

                                    finish_main_reset2(TGTPWFlag);
                                    break;

                                case HID_CMD_LIST.HCL_SET_MTIME:
                                    clear_mtime_flag();
                                    break;

                                case HID_CMD_LIST.HCL_MANUAL_CTRL:
                                    break;
                            }

                            // move to next command in queue here

                            CommQueueOut++;

                            // CommQueueOut wraps to 0 at CMD_QUEUE_SIZE, so the valid slot indexes
                            // are 0 to CMD_QUEUE_SIZE - 1.
                            if (CommQueueOut == CMD_QUEUE_SIZE)
                            {
                                CommQueueOut = 0;
                            }

                            // A QueueDelay set by the response handler above takes effect here,
                            // before the next command is sent.
                            if (QueueDelay == 0)
                            {
                                QueueState = PROC_QUEUE_STATES.PQ_IDLE;
                            }
                            else
                            {
                                QueueState = PROC_QUEUE_STATES.PQ_DELAY;
                            }
                        }

                        break;
                }
            }
            else // no meter connected
            {
                // With no meter attached, the user may pick a meter type by hand again.
                this.cboMeterType.Enabled = true;

                // On disconnect, pending commands are cancelled and readings blanked once.
                // QueueState is not reset here; the connect branch above sets it to PQ_IDLE when a
                // meter returns.
                if (CommServ.MeterConnectChange)
                {
                    CommServ.MeterConnectChange = false;
                    ShowStatus.close_status();
                    blank_meter_readings();
                    cancel_queues();
                }
            }

            // Communication log text is written to file only while CommServ is idle, so file
            // writes happen between exchanges and not during one.
            if (GPFileIO.CommLogText != "")
            {
                if (CommServ.HIDTimeState == CommService.HIDProcState.HPS_IDLE)
                {
                    GPFileIO.write_commlog(GPFileIO.CommLogText);
                    GPFileIO.CommLogText = "";
                }
            }

            // The disconnect image is restored when the count reaches 1. Starting from 5, the
            // count goes 4, 3, 2, 1 and then 0, so the image changes on the fourth tick. A
            // starting count of 1 drops to 0 without restoring the image.
            if (DisconnectClickCount != 0)
            {
                DisconnectClickCount--;
                if (DisconnectClickCount == 1)
                {
                    picDisconnect.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisconnectImage.png"));
                    DisconnectClickCount = 0;
                }
            }


            // On close, the last-used settings are saved before the exit. The timer is left
            // stopped so no further ticks can reach the meter.
            if (CloseApp)
            {
                FormIsClosing = true;
                LastUseData.write_LastUsed_data();
                Application.Exit();
            }
            else
            {
                // The interval is set again before every restart, so each tick is scheduled 100 ms
                // after the previous body finished rather than on a fixed schedule.
                tmrMonitorPoll.Interval = 100;
                tmrMonitorPoll.Start();
            }
        }
    }
}
