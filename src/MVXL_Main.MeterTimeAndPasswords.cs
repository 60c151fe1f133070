/*
 * Drives the form's meter-time, password and label controls. Picture boxes serve as buttons whose
 * images are reloaded from embedded resources on hover and click. The set-time button turns the
 * picked date and time into a two-digit year in MainYear and seconds since that year's start in
 * MainSeconds. It then queues HCL_SET_MTIME either directly or, when MainPWSet is true, through
 * PW_queue with a main-password prompt. The three password-change buttons share PWChangeFlag, so
 * after one is clicked, clicks and hover changes on all three do nothing while the flag stays set.
 * Label text boxes and model check boxes find their slot through their Tag index.
 */
using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Reflection;
    using UsbLibrary;

namespace MeterView_XL
{
    public partial class MVXL_Main : Form
    {
        /// <summary>
        /// Each hover event builds a new Bitmap from the named manifest resource stream in the
        /// entry assembly, so the resource name must match the embedded file exactly.
        /// </summary>
        private void picGetPCTime_MouseEnter(object sender, EventArgs e)
        {
            picGetPCTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadPCTimeHover.png"));
        }

        private void picGetPCTime_MouseLeave(object sender, EventArgs e)
        {
            picGetPCTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ReadPCTimeNorm.png"));
        }

        private void picSetMeterTime_Click(object sender, EventArgs e)
        {
            // Setting this keeps picSetMeterTime_MouseLeave from putting back the normal image, so
            // the clicked image stays shown.
            SetMeterTimeFlag = true;
            picSetMeterTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetMeterTimeClick.png"));
            // The date comes from dtpMeterDate and the time of day from dtpMeterTime. Joining them
            // in a fixed yyyy-MM-dd HH:mm:ss form lets DateTime.Parse rebuild one value.
            string TimeDateString = dtpMeterDate.Value.ToString("yyyy-MM-dd ") + dtpMeterTime.Value.ToString("HH:mm:ss");
            DateTime DT = DateTime.Parse(TimeDateString);
            MainYear = DT.Year - 2000;
            // The first four characters are the year, giving midnight on January 1 of that year.
            // For 2024-03-01 10:00:00, MainYear is 24 and the span is 60 days plus 10 hours, so
            // MainSeconds is 5,220,000.
            DateTime baseDT = DateTime.Parse(TimeDateString.Substring(0, 4) + "-01-01 00:00:00");
            TimeSpan timespan = DT - baseDT;
            // Within one year the value stays below 31,622,400 (366 days), well inside uint range.
            MainSeconds = (uint)timespan.TotalSeconds;
            // With a main password set, the command goes to PW_queue and the user is prompted for
            // the password; otherwise it goes straight to cmd_queue.
            if (MainPWSet)
            {
                PW_queue(HID_CMD_LIST.HCL_SET_MTIME);
                ShowStatus.show_status("TryMainPassW", "Enter main password", "Password", "No/Yes");
            }
            else
            {
                cmd_queue(HID_CMD_LIST.HCL_SET_MTIME);
            }
        }

        private void picSetMeterTime_MouseEnter(object sender, EventArgs e)
        {
            picSetMeterTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetMeterTimeHover.png"));
        }

        private void picSetMeterTime_MouseLeave(object sender, EventArgs e)
        {
            if (!SetMeterTimeFlag)
                picSetMeterTime.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetMeterTimeNorm.png"));
        }

        private void butSetTime_Click(object sender, EventArgs e)
        {

        }

        private void picPWMain_Click(object sender, EventArgs e)
        {
            // PWChangeFlag is shared by picPWMain, picPWTotal and picPWGTotal. Once any of the
            // three sets it, the others ignore clicks until it is cleared.
            if (!PWChangeFlag)
            {
                PWChangeFlag = true;
                picPWMain.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeClick.png"));
                ShowStatus.show_status("ChangeMainPassW", "Enter Password", "Change Main Password", "Cancel/OK");
            }
        }

        private void picPWMain_MouseEnter(object sender, EventArgs e)
        {
            if (!PWChangeFlag)
                picPWMain.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeHover.png"));
        }

        private void picPWMain_MouseLeave(object sender, EventArgs e)
        {
            if (!PWChangeFlag)
                picPWMain.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeImage.png"));
        }

        private void picPWTotal_Click(object sender, EventArgs e)
        {
            if (!PWChangeFlag)
            {
                PWChangeFlag = true;
                picPWTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeClick.png"));
                ShowStatus.show_status("ChangeTotalPassW", "Enter new password", "Change Total Password", "Cancel/OK");
            }
        }

        private void picPWTotal_MouseEnter(object sender, EventArgs e)
        {
            if (!PWChangeFlag)
                picPWTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeHover.png"));

        }

        private void picPWTotal_MouseLeave(object sender, EventArgs e)
        {
            if (!PWChangeFlag)
                picPWTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeImage.png"));

        }

        private void picPWGTotal_Click(object sender, EventArgs e)
        {
            if (!PWChangeFlag)
            {
                PWChangeFlag = true;
                picPWGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeClick.png"));
                ShowStatus.show_status("ChangeGTotalPassW", "Enter new password", "Change Grand Total Password", "Cancel/OK");
            }
        }

        private void picPWGTotal_MouseEnter(object sender, EventArgs e)
        {
            if (!PWChangeFlag)
                picPWGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeHover.png"));

        }

        private void picPWGTotal_MouseLeave(object sender, EventArgs e)
        {
            if (!PWChangeFlag)
                picPWGTotal.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ChangeImage.png"));

        }

        //Label editing

        public void txtLabelEditField_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tag holds the index into LabelEditField for this text box.
            int id = (int)(sender as TextBox).Tag;
            int reply = handle_text_entry(LabelEditField[id], e.KeyChar);
            // A reply of zero or below suppresses the key; a positive reply lets the character
            // through to the text box.
            if (reply == 0)
            {
                e.Handled = true;
                return;
            }
            if (reply < 0)
            {
                e.Handled = true;
            }
        }

        private void txtLabelEditField_Leave(object sender, EventArgs e)
        {
            int id = (int)(sender as TextBox).Tag;
            // Leaving the field passes a carriage return, so losing focus is handled like pressing
            // Enter.
            handle_text_entry(LabelEditField[id], '\r');
        }

        private void MModels_Click(object sender, EventArgs e)
        {
            // The check boxes act like radio buttons: all ModelCount boxes are unchecked, then the
            // clicked one, found by its Tag, is checked again and its index is stored in ModelSel.
            int ID = (int)(sender as CheckBox).Tag;
            //clear all:
            for(int x = 0; x < ModelCount; ++x)
                MModels[x].Checked = false;
            MModels[ID].Checked = true;
            ModelSel = ID;
        }

    protected override void Dispose(bool disposing)
    {
        // The null check skips disposal when no components container exists; base.Dispose then
        // releases the form itself.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
        }

    }      
}      
