/*
 * Collects the form's handlers for password-dialog results, scale-file import and export,
 * printing, closing the application, tab and button hover images, and Modbus serial settings.
 * continue_PW takes the text a password dialog returns, keyed by a whichPW string, and either
 * queues meter commands through cmd_queue, PW_queue or xfer_queue, or rolls back every pending
 * operation flag and its button image before calling cancel_PW_queue. Click flags shared with the
 * hover handlers keep a button in its clicked image until the work finishes or is cancelled. Scale
 * values move between GPFileIO and ScrnSup, and init_scale then redraws the screen from ScrnSup.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Xml.Serialization;
using MeterView_XL;
using UsbLibrary;

namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        //***********************Password dialog calls*****************
        public void continue_PW(string retString, string newPW, string whichPW)
        {
            // The flag is only read by the total and grand-total change cases; they reach their
            // shared error block just when the new value failed to parse.
            bool failure;
            failure = true;

            // whichPW names the dialog that produced retString, so each case parses and checks its
            // answer in its own way; every unmatched value lands in the default rollback.
            switch (whichPW)
            {
                case "TryMainPassW":
                    // On a failed parse TryParse sets CurrentPW to 0, so a bad entry also clears
                    // the last main password before the rollback below runs.
                    if (uint.TryParse(retString, out CurrentPW))
                    {
                        cmd_queue(HID_CMD_LIST.HCL_TRY_PW);
                    }
                    else
                    {
                        // Each flagged operation that was waiting on the main password is undone
                        // and its button image restored; without this a button would stay in its
                        // clicked image after the rejection.
                        if (MainResetCmd)
                            { clear_main_reset(); }

                        if (PWChangeFlag)
                            { clear_PW_image(); }

                        if (ApplyClickFlag)
                            { clear_send_flag(); }

                        if (ClearR1Flag)
                            { clear_R1_flag(); }

                        if (SetMeterTimeFlag)
                            { clear_mtime_flag(); }

                        // Drops whatever commands were held back for the password so they cannot
                        // run later under a different answer.
                        cancel_PW_queue();
                        MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                    }
                    break;

                case "ChangeMainPassW":
                    // Both the current and the new main password must parse; because &&
                    // short-circuits, NewPW is left untouched when the current one fails.
                    if (uint.TryParse(retString, out CurrentPW) && uint.TryParse(newPW, out NewPW))
                        {
                        failure = false;
                        // The change command is queued ahead of the test command, so the test runs
                        // against the password just written.
                        cmd_queue(HID_CMD_LIST.HCL_CHANGE_PW);
                        cmd_queue(HID_CMD_LIST.HCL_TEST_PW);
                    }
                    else
                    {
                        if (PWChangeFlag)
                            { clear_PW_image(); }

                        cancel_PW_queue();
                        MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                    }
                    break;

                case "TryTotalPassW":
                    // The entry must parse and also equal TempPW, the total password the form
                    // holds; text such as "12a" or a wrong number both take the failure branch.
                    if (uint.TryParse(retString, out TGTPW) && TGTPW == TempPW)
                    {
                        xfer_queue();
                    }
                    else
                    {
                        if (MainResetCmd)
                            { clear_main_reset(); }

                        // The set-total request is withdrawn inline here, and its button goes back
                        // to the normal image.
                        if (SetTotalInitFlag)
                        {
                            SetTotalInitFlag = false;
                            picInitTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetTotalImage.png"));
                        }

                        cancel_PW_queue();
                        MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                    }
                    break;

                case "TryGTotalPassW":
                    if (uint.TryParse(retString, out TGTPW) && TGTPW == TempPW)
                    {
                        xfer_queue();
                    }
                    else
                    {
                        if (MainResetCmd)
                            { clear_main_reset(); }

                        if (SetGTotalInitFlag)
                        {
                            SetGTotalInitFlag = false;
                            picInitGTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetGTotalImage.png"));
                        }

                        cancel_PW_queue();
                        MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                    }
                    break;

                case "ChangeTotalPassW":
                    // Only a parse is checked here; any unsigned value becomes the new total
                    // password in ScrnSup, ready to be written out with the configuration.
                    if (uint.TryParse(retString, out TGTPW))
                    {
                        ScrnSup.CF_TotalPassword = TGTPW;
                        failure = false;

                        // With a main password set, the write and save are held in the password
                        // queue and the user is prompted for it; that answer comes back into this
                        // method as "TryMainPassW", which queues HCL_TRY_PW.
                        if (MainPWSet)
                        {
                            PW_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                            PW_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                            ShowStatus?.close_status();
                            // The prompt passes "TryMainPassW" as its key, so its result re-enters
                            // continue_PW through the first case.
                            ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");
                        }
                        else
                        {
                            // Without a main password the configuration is written and then saved
                            // at once; write comes before save so the saved copy holds the new
                            // value.
                            cmd_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                            cmd_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                        }
                    }
                    
                    // Reached with failure still true only when the parse above failed.
                    if (failure)
                    {
                        if (PWChangeFlag)
                        { clear_PW_image(); }

                        if (SetTotalInitFlag)
                        { clear_init_total(); }

                        cancel_PW_queue();
                        MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                    }
                    break;

                case "ChangeGTotalPassW":
                    // Same flow as the total case, but the value goes to CF_GTotalPassword and a
                    // failure rolls back the grand-total set request.
                    if (uint.TryParse(retString, out TGTPW))
                    {
                        ScrnSup.CF_GTotalPassword = TGTPW;
                        failure = false;

                        // Write and save wait in the password queue until the main password prompt
                        // opened below is answered.
                        if (MainPWSet)
                        {
                            PW_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                            PW_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                            ShowStatus?.close_status();
                            ShowStatus.show_status("TryMainPassW", "Enter Main password", "Password", "Cancel/OK");
                        }
                        else
                        {
                            cmd_queue(HID_CMD_LIST.HCL_WRITE_CONFIG);
                            cmd_queue(HID_CMD_LIST.HCL_SAVE_CONFIG);
                        }
                    }

                    // Only a failed parse leaves failure true, so the rollback and the error
                    // message run just for bad input.
                    if (failure)
                    {
                        if (PWChangeFlag)
                        { clear_PW_image(); }

                        if (SetGTotalInitFlag)
                        { clear_init_Gtotal(); }

                        cancel_PW_queue();
                        MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                    }
                    break;

                case "TryFactUsePassW":
                    // Accepted only when the entry parses and equals the fixed value written here;
                    // any other input just shows the error, and no flags or queues are touched.
                    if (uint.TryParse(retString, out NewPW) && NewPW == 1000000)
                    { 
                        finish_fact_use_only(true);
                    }
                    else
                    {
                        MessageBox.Show("Invalid password, Please re-enter", "Error", MessageBoxButtons.OK);
                    }
                    break;

                // Any other whichPW value withdraws every operation that could be waiting on a
                // password, restores their images and empties the password queue, with no message
                // shown.
                default:
                    if (MainResetCmd)
                        { clear_main_reset(); }

                    if (PWChangeFlag)
                        { clear_PW_image(); }

                    if (SetTotalInitFlag)
                        { clear_init_total(); }

                    if (SetGTotalInitFlag)
                        { clear_init_Gtotal(); }

                    if (ApplyClickFlag)
                        { clear_send_flag(); }

                    if (ClearR1Flag)
                        { clear_R1_flag(); }

                    if (SetMeterTimeFlag)
                        { clear_mtime_flag(); }

                    cancel_PW_queue();
                    break;
            }
        }

        //***********************Cancelled entry from password entry dialogs*****************
        private void clear_cmd_images()
        {

            // Each block resets its flag before restoring the image, so a later MouseLeave
            // repaints the normal picture instead of keeping the clicked one.
            if (FacDefsClickFlag)
            {
                FacDefsClickFlag = false;
                picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.FResetNorm.png"));
            }

            if (ConnectClickFlag)
                {
                ConnectClickFlag = false;
                picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ConnectImage.png"));
            }

            if (EraseLogClickFlag)
                {
                EraseLogClickFlag = false;
                picLogErase.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.EraseLogNorm.png"));
            }

            if (ReadClickFlag)
                {
                ReadClickFlag = false;

                // picRead and picReadLR share ReadClickFlag, so both buttons are restored together
                // whichever of them started the read.
                picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadImage.png"));
                picReadLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadLRImage.png"));
            }

            if (ApplyClickFlag)
                { clear_send_flag(); }

            if  (ReadMeterFlag)
                {
                ReadMeterFlag = false;
                picReadMeter.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadMeterNorm.png"));
            }

            if (ClearR1Flag)
                { clear_R1_flag(); }

            if (SetMeterTimeFlag)
                { clear_mtime_flag(); }
        }

//*******************Export scale setup to PV1*******************
        private void picExport_Click(object sender, EventArgs e)
        {
            // The flag is set before the export so the MouseLeave handler keeps the clicked image
            // while the save dialog is open.
            ExportClickFlag = true;
            picExport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportClick.png"));
            export_scale(true);
        }

        /// <summary>
        /// whichPV true selects PV1 and false selects PV2; it picks the dialog title, the default
        /// file name, the combo boxes read and the button restored at the end.
        /// </summary>
        private void export_scale(Boolean whichPV)

        {
            bool writeStatus;

            if (whichPV)
                {
                    SaveFileDialog.Title = "Select PV1 scale file name";
                    SaveFileDialog.FileName = "PV1";
                }
            else
                {
                    SaveFileDialog.Title = "Select PV2 scale file name";
                    SaveFileDialog.FileName = "PV2";
                }


            // The dialog starts in the Meter Data folder under the application's startup path and
            // offers only .csv files.
            SaveFileDialog.InitialDirectory = Application.StartupPath + "\\Meter Data";
            SaveFileDialog.Filter = "Scale File (*.csv)| *.csv";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string exportFileName = SaveFileDialog.FileName;

                // The point count is SelectedIndex + 2, so the first entry means 2 points; for
                // example index 3 writes a 5-point scale. Only PV2 passes a source name, and PV1
                // passes an empty string.
                if (whichPV)
                    writeStatus = GPFileIO.write_scale_data(exportFileName, "", cboScaleFunc.Text, cboNumPoints.SelectedIndex + 2, cboUnitsFamily.Text, cboScaleUnits.Text, cboScaleTimeBase.Text, whichPV);
                else
                    writeStatus = GPFileIO.write_scale_data(exportFileName, cboPV2Source.Text, cboPV2ScaleFunc.Text, cboPV2NumPoints.SelectedIndex + 2, cboPV2UnitsFamily.Text, cboPV2ScaleUnits.Text, cboPV2ScaleTimeBase.Text, whichPV);

                // write_scale_data reports success as a bool; false shows an error status, while a
                // cancelled dialog shows its own message.
                if (!writeStatus)
                    ShowStatus.show_status("Scale data file write error", "Error", 2);
            }
            else
                ShowStatus.show_status("No scale data file selected", "Error", 3);
            
            // The flag and image are reset whatever the outcome, including a cancelled dialog, so
            // the button never stays in its clicked state.
            if (whichPV)
                {
                ExportClickFlag = false;
                picExport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportImage.png"));
                }
            else
                {
                Export2ClickFlag = false;
                picExport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportImage.png"));
                }

        }

//*******************Import scale setup from PV1*******************
        private void picImport_Click(object sender, EventArgs e)
        {
            ImportClickFlag = true;
            picImport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportClick.png"));
            import_scale(true);
        }

        /// <summary>
        /// whichPV true loads into PV1 and false into PV2; GPFileIO.read_scale_data parses the file
        /// into its Points, Input and Display members, which this method then copies out.
        /// </summary>
        private void import_scale(Boolean whichPV)
        
        {
            LoadFileDialog.Title = "Select scale file to load";
            LoadFileDialog.InitialDirectory = Application.StartupPath + "\\Meter Data";
            LoadFileDialog.Filter = "Scale File (*.csv)|*.csv";

            // Clearing FileName keeps the dialog from offering the last file chosen.
            LoadFileDialog.FileName = "";
            if (LoadFileDialog.ShowDialog() == DialogResult.OK)

            {
                string readImportFileStatus;
                int loadCount;
                string loadFile;

                loadFile = LoadFileDialog.FileName;
                // The returned string is "Ok" on success; anything else is shown to the user as
                // the error text.
                readImportFileStatus = GPFileIO.read_scale_data(loadFile, whichPV);

                if (readImportFileStatus == "Ok")
                    {
                        if(whichPV)
                            {
                                // Inverse of the export mapping: a file with 5 points selects
                                // index 3. Points must be at least 2 for the index to be valid.
                                cboNumPoints.SelectedIndex = GPFileIO.Points - 2;
                                ScrnSup.CF_PV1ScaleCount = (byte)GPFileIO.Points;
                                // Each input and display pair is copied into ScrnSup at its own
                                // index, from 0 up to the count just stored.
                                for (loadCount = 0; loadCount < ScrnSup.CF_PV1ScaleCount; loadCount++)
                                {
                                    ScrnSup.CF_ScaleSetInputPV1(GPFileIO.Input[loadCount], (byte)loadCount);
                                    ScrnSup.CF_ScaleSetDisplayPV1(GPFileIO.Display[loadCount], (byte)loadCount);
                                }
                                // Redraws the scale screen from the values now held in ScrnSup.
                                init_scale(ScreenSupport.PV1_SCALE);
                            }
                        else
                            {
                                cboPV2NumPoints.SelectedIndex = GPFileIO.Points - 2;
                                ScrnSup.CF_PV2ScaleCount = (byte)GPFileIO.Points;
                                for (loadCount = 0; loadCount < ScrnSup.CF_PV2ScaleCount; loadCount++)
                                {
                                    ScrnSup.CF_ScaleSetInputPV2(GPFileIO.Input[loadCount], (byte)loadCount);
                                    ScrnSup.CF_ScaleSetDisplayPV2(GPFileIO.Display[loadCount], (byte)loadCount);
                                }
                                init_scale(ScreenSupport.PV2_SCALE);
                            }

                    }
                else
                    ShowStatus.show_status(readImportFileStatus, "Error", 5);
            }
            else
                ShowStatus.show_status("No scale data file selected", "Error", 3);
            
            // Like export, the flag and image are reset on every path, including a failed read or
            // a cancelled dialog.
            if (whichPV)
                {
                ImportClickFlag = false;
                picImport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportImage.png"));
                }
            else
                {
                Import2ClickFlag = false;
                picImport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportImage.png"));
                }

        }

//*******************Print configuration*******************
        private void picPrint_Click(object sender, EventArgs e)
        {
            // print_config runs between setting and clearing the flag, so the clicked image shows
            // for the whole print and MouseLeave cannot replace it in the meantime.
            PrintClickFlag = true;
            picPrint.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PrintClick.png"));
            print_config();
            PrintClickFlag = false;
            picPrint.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PrintImage.png"));
        }

        //*******************Exit app*******************
        private void MVXL_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The first close request is cancelled and passed to exit_app; once exit_app sets
            // FormIsClosing, the close that Application.Exit raises goes through.
            if (!FormIsClosing)
            {
                e.Cancel = true;
                exit_app();
            }
        }

        /// <summary>
        /// While TimerIsRunning is true, exit_app only records the request in CloseApp and returns,
        /// leaving the form open.
        /// </summary>
        public void exit_app()
        {
            if (TimerIsRunning)
            {
                CloseApp = true;
                return;
            }

            // The flag is set before Application.Exit so that the FormClosing event it raises is
            // not cancelled again, and the last-used data is written before the exit.
            FormIsClosing = true;
            LastUseData.write_LastUsed_data();
            Application.Exit();
        }

        //*******************Hover over tabs*******************
        private void picKFactOn_MouseEnter(object sender, EventArgs e)
        {
            // The tab for the screen already shown keeps its ON image, so the hover image appears
            // only on tabs whose panel is hidden; every tab below follows the same pattern.
            if (!panKFactScreen.Visible)
                { picKFactOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.KFactHover.png")); }
        }

        private void picKFactOn_MouseLeave(object sender, EventArgs e)
        {
            // On leave the tab returns to ON or OFF depending on whether its panel is visible,
            // which undoes the hover image.
            if (panKFactScreen.Visible)
                { picKFactOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.KFactON.png")); }
            else
                { picKFactOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.KFactOFF.png")); }
        }

        private void picMSOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panMainScreen.Visible)
                { picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.MSHover.png")); }
        }

        private void picMSOn_MouseLeave(object sender, EventArgs e)
        {
            if (panMainScreen.Visible)
                { picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.MSON.png")); }
            else
                { picMSOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.MSOFF.png")); }
        }

        private void picDisplayOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panDisplayScreen.Visible)
                { picDisplayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisplayHover.png")); }
        }

        private void picDisplayOn_MouseLeave(object sender, EventArgs e)
        {
            if (panDisplayScreen.Visible)
                { picDisplayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisplayON.png")); }
            else
                { picDisplayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisplayOFF.png")); }
        }

        private void picPulseOutOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panPulseOutScreen.Visible)
                { picPulseOutOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PulseOutHover.png")); }
        }

        private void picPulseOutOn_MouseLeave(object sender, EventArgs e)
        {
            if (panPulseOutScreen.Visible)
                { picPulseOutOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PulseOutON.png")); }
            else
                { picPulseOutOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PulseOutOFF.png")); }
        }

        private void pic420mAOn_MouseEnter(object sender, EventArgs e)
        {
            if (!pan420mAScreen.Visible)
                { pic420mAOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.mAOutHover.png")); }
        }

        private void pic420mAOn_MouseLeave(object sender, EventArgs e)
        {
            if (pan420mAScreen.Visible)
                { pic420mAOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.mAOutON.png")); }
            else
                { pic420mAOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.mAOutOFF.png")); }
        }

        private void picRelayOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panRelayOutScreen.Visible)
                { picRelayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RelayOutHover.png")); }
        }

        private void picRelayOn_MouseLeave(object sender, EventArgs e)
        {
            if (panRelayOutScreen.Visible)
                { picRelayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RelayOutON.png")); }
            else
                { picRelayOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.RelayOutOFF.png")); }
        }

        private void picAdvanceOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panAdvanceScreen.Visible)
                { picAdvanceOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.AdvanceHover.png")); }
        }

        private void picAdvanceOn_MouseLeave(object sender, EventArgs e)
        {
            if (panAdvanceScreen.Visible)
                { picAdvanceOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.AdvanceON.png")); }
            else
                { picAdvanceOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.AdvanceOFF.png")); }
        }

        private void picSystemOn_MouseEnter(object sender, EventArgs e)
        {
            if (!panSystemScreen.Visible)
                { picSystemOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SystemHover.png")); }
        }

        private void picSystemOn_MouseLeave(object sender, EventArgs e)
        {
            if (panSystemScreen.Visible)
                { picSystemOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SystemON.png")); }
            else
                { picSystemOn.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SystemOFF.png")); }
        }

        //*******************Hover over screen buttons*******************
        private void picLoad_MouseEnter(object sender, EventArgs e)
        {
            // Screen buttons always show the hover image on entry; on leave they fall back to
            // normal only when their click flag is clear.
            picLoad.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.LoadHover.png"));
        }

        private void picLoad_MouseLeave(object sender, EventArgs e)
        {
            // While a load is in progress the clicked image stays in place; the code that clears
            // LoadClickFlag is responsible for restoring it.
            if (!LoadClickFlag)
                { picLoad.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.LoadImage.png")); }
        }

        private void picSave_MouseEnter(object sender, EventArgs e)
        {
            picSave.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SaveHover.png"));
        }

        private void picSave_MouseLeave(object sender, EventArgs e)
        {
            if (!SaveClickFlag)
                { picSave.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SaveImage.png")); }
        }

        private void picPrint_MouseEnter(object sender, EventArgs e)
        {
            picPrint.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PrintHover.png"));
        }

        private void picPrint_MouseLeave(object sender, EventArgs e)
        {
            if (!PrintClickFlag)
                { picPrint.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.PrintImage.png")); }
        }

        private void picRead_Click(object sender, EventArgs e)
        {
            // The read is queued only when a meter is connected; otherwise only an error status is
            // shown and no flag is set.
            if (CommServ.MeterConnected)
            {
                ReadClickFlag = true;
                picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadClick.png"));
                // HCL_GET_CONFIG is queued for the meter, and the status window opened next stays
                // up while the read runs.
                cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
                ShowStatus.show_status("Reading meter configuration, please wait", "Reading Meter", 0);
            }
            else
                { ShowStatus.show_status("Meter is not connected", "Error", 5); }
        }

        private void picRead_MouseEnter(object sender, EventArgs e)
        {
            picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadHover.png"));
        }

        private void picRead_MouseLeave(object sender, EventArgs e)
        {
            if (!ReadClickFlag)
                { picRead.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadImage.png")); }
        }

//
//  LR buttons
//
        private void picReadLR_Click(object sender, EventArgs e)
        {
            if (CommServ.MeterConnected)
                {
                    // Sets the same ReadClickFlag as picRead, so the hover handlers of both read
                    // buttons hold their clicked images until the read finishes.
                    ReadClickFlag = true;
                    picReadLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadLRClick.png"));
                    cmd_queue(HID_CMD_LIST.HCL_GET_CONFIG);
                    ShowStatus.show_status("Reading meter configuration, please wait", "Reading Meter", 0);
                }
            else
                { ShowStatus.show_status("Meter is not connected", "Error", 5); }
        }

        private void picReadLR_MouseEnter(object sender, EventArgs e)
        {
            picReadLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadLRHover.png"));
        }

        private void picReadLR_MouseLeave(object sender, EventArgs e)
        {
            // Checks the shared flag, so this button keeps its image while a read started from
            // either read button is still running.
            if (!ReadClickFlag)
                { picReadLR.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadLRImage.png")); }
        }

        private void picAbout_Click_1(object sender, EventArgs e)
        {
            frmAbout.position_about();
            frmAbout.Visible = true;
            // AboutClickFlag keeps the clicked image on leave; this method never clears it.
            AboutClickFlag = true;
            picAbout.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.AboutClick.png"));
        }

        private void picAbout_MouseEnter_1(object sender, EventArgs e)
        {
            picAbout.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.AboutHover.png"));
        }

        private void picAbout_MouseLeave_1(object sender, EventArgs e)
        {
            if (!AboutClickFlag)
            { picAbout.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.About.png")); }
        }

        //*******************Connect/disconnect buttons*********************
        private void picConnection_MouseEnter(object sender, EventArgs e)
        {
            picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ConnectHover.png"));
        }

        private void picConnection_MouseLeave(object sender, EventArgs e)
        {
            if (!ConnectClickFlag)
                { picConnection.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ConnectImage.png")); }
        }

        private void picDisconnect_MouseEnter(object sender, EventArgs e)
        {
            picDisconnect.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisconnectHover.png"));
        }

        private void picDisconnect_MouseLeave(object sender, EventArgs e)
        {
            // The disconnect button uses a counter rather than a flag, and it returns to normal
            // only when that count is zero.
            if (DisconnectClickCount == 0)
                { picDisconnect.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DisconnectImage.png")); }
        }

        //*******************Log functions*******************
        private void picLogDownload_MouseEnter(object sender, EventArgs e)
        {
            picLogDownload.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DLoadHover.png"));
        }

        private void picLogDownload_MouseLeave(object sender, EventArgs e)
        {
            // With no click flag for this button, leaving it always restores the normal image.
            picLogDownload.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.DLoadNorm.png"));
        }

        //*******************System - Factory defaults*******************
        private void picFactDefs_MouseEnter(object sender, EventArgs e)
        {
            picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.FResetHover.png"));
        }

        private void picFactDefs_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal image only when no factory-default request is pending;
            // clear_cmd_images resets the flag on cancel.
            if (!FacDefsClickFlag)
                { picFactDefs.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.FResetNorm.png")); }
        }

        //*******************PV1 Scale import/export*******************
        private void picExport_MouseEnter(object sender, EventArgs e)
        {
            picExport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportHover.png"));
        }

        private void picExport_MouseLeave(object sender, EventArgs e)
        {
            if (!ExportClickFlag)
                { picExport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportImage.png")); }
        }

        private void picImport_MouseEnter(object sender, EventArgs e)
        {
            picImport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportHover.png"));
        }

        private void picImport_MouseLeave(object sender, EventArgs e)
        {
            if (!ImportClickFlag)
                { picImport.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportImage.png")); }
        }


//******************************Not Working**********************
        private void panTabs_Paint(object sender, PaintEventArgs e)
        {
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

//******************************Modbus comm setup**********************
        private void cboBaudRate_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The baud and parity boxes store the selected list index as a byte code, not the rate
            // or parity itself, and set ChangeSerial to mark the serial settings as changed.
            ChangeSerial = true;
            ScrnSup.CF_ModbusBaud = (byte)cboBaudRate.SelectedIndex;
        }

        private void cboParity_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ScrnSup.CF_ModbusParity = (byte)cboParity.SelectedIndex;
            ChangeSerial = true;
        }

        private void txtXmitDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // handle_numeric_entry sorts the keystroke into three results: 0 means the text is
            // complete, a negative value means the key is rejected, and a positive value lets the
            // key through to the box.
            int retCode = handle_numeric_entry(this.txtXmitDelay, e.KeyChar);

            // Any keypress marks the serial settings as changed, including keys that are rejected.
            ChangeSerial = true;
            // On 0 the box's text is stored as the Modbus delay, so it has to hold a value that
            // fits in a byte, 0 to 255.
            if (retCode == 0)
            {
                ScrnSup.CF_ModbusDelay = byte.Parse(txtXmitDelay.Text);
                e.Handled = true;
            }
            else if (retCode < 0)
            {
                // Marking the key handled stops the TextBox from inserting the rejected character.
                e.Handled = true;
            }
        }

    }
}
