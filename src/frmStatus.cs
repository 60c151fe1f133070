/*
 * Shows one reusable status and prompt window over the main form, scaled by the main form's width
 * and height factors. Callers pass a selector string, a message, a title and slash-separated
 * button captions to a show_status overload. The selector is kept in whichReturn, and when the
 * first or second button is clicked it decides which MVXL_Main method runs and with what argument.
 * A Windows Forms timer can hide the window after a timeout. While FreezeStatus is set, every
 * show_status overload returns without changing the window; a button click, the timer tick or
 * close_status clears it. Progress updates coming from other threads are passed to the progress
 * bar's thread before being applied.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace MeterView_XL
{
	/// <summary>
	/// Summary description for frmStatus.
	/// </summary>
	public class frmStatus : Form
	{
		/// <summary>
		/// Matches update_prog_bar's signature so that method can re-run itself through
		/// Control.Invoke.
		/// </summary>
		public delegate void SetUpdatePBCallback(ProgressBar target, int PBStatus);
		/// <summary>
		/// Supplies the scale factors, the screen position, the auto-detect flag and the completion
		/// methods the buttons call.
		/// </summary>
		public MVXL_Main MainForm;
		/// <summary>
		/// Holds the number of the last clicked button (1 to 3); the four-argument show_status
		/// resets it to -1 and returns that.
		/// </summary>
		private int ButRetn;
		/// <summary>
		/// Tested both by exact match and by Contains, so the first branch in a click handler whose
		/// keyword appears in the selector wins.
		/// </summary>
		private string whichReturn;
		public bool FreezeStatus;
		private int PanelCenter;
		private int PWWidth;
		private System.ComponentModel.IContainer components;
		private Label lblStatus;
		private System.Windows.Forms.Timer tmrStatus;
		private Button but1;
		private Button but2;
		private Button but3;
		private Panel panel1;
		private Label lblNewPW;
		private Label lblCurrentPW;
		private TextBox txtNewPW;
		private TextBox txtTryPW;
		private TextBox txtTryTotalPW;
		private ProgressBar pbProgressStat;

		public frmStatus(MVXL_Main locClass)
		{
			//
			// Required for Windows Form Designer support
			//
			MainForm = locClass;
			InitializeComponent();
		}

		private void frmStatus_Load(object sender, System.EventArgs e)
		{
			Height = (int) (220 * MainForm.HeightFactor);
			Width = (int) (495 * MainForm.WidthFactor);
			panel1.Width = (int) (481 * MainForm.WidthFactor);
			lblStatus.Width = (int) (441 * MainForm.WidthFactor);
			// Scaled width of the password box, used to centre txtTryPW in the panel.
			PWWidth = (int) (130 * MainForm.WidthFactor);
			PanelCenter = panel1.Width/2;
		}

		/// <summary>
		/// Timeout is in seconds, so 5 gives a 5000 ms interval. The method returns -1 when frozen
		/// and otherwise 0, whatever the inner call returned.
		/// </summary>
		public int show_status(string whichSel, string locStatus, string locTitle, string locButtons, int TimeOut)
		{
			if (FreezeStatus == true)
				return -1;

			// The four-argument overload stops the timer, so the timeout is started after it.
			show_status(whichSel, locStatus, locTitle, locButtons);
			if (TimeOut != 0)
			{
				tmrStatus.Stop();
				tmrStatus.Interval = TimeOut*1000;
				tmrStatus.Start();
			}
			return 0;
		}

		public int show_status(string whichSel, string locStatus, string locTitle, string locButtons)
		{
			// Stopping first cancels any pending auto-hide left over from an earlier message, even
			// when the method then returns because FreezeStatus is set.
			tmrStatus.Stop();
			if (FreezeStatus == true)
				return -1;

			// During meter auto-detect the prompt is suppressed and the method returns 0 without
			// touching the window.
			if (MainForm.MeterAutoDetect == true)
				return 0;

			whichReturn = whichSel;
			var DistBetBut = (int) (30*MainForm.WidthFactor);
			Height = (int) (145*MainForm.HeightFactor);
			Top = MainForm.MainFormTop + (int) (150*MainForm.HeightFactor);
			Left = MainForm.MainFormLeft + (int) (50*MainForm.WidthFactor);

			but1.Visible = false;
			but2.Visible = false;
			but3.Visible = false;
			txtTryPW.Visible = false;
			txtTryTotalPW.Visible = false;
			lblCurrentPW.Visible = false;
			txtNewPW.Visible = false;
			lblNewPW.Visible = false;
			pbProgressStat.Visible = false;

			// These password selectors need an entry box below the label, so the label is made
			// shorter.
			if (whichReturn == "TryMainPassW" || whichReturn == "ChangeMainPassW" || whichReturn == "ChangeTotalPassW" ||
				whichReturn == "ChangeGTotalPassW")
			{
				lblStatus.Height = (int) (35*MainForm.HeightFactor);
			}
			else
			{
				lblStatus.Height = (int) (66*MainForm.HeightFactor);
			}

			if (locTitle == "Error")
			{
				tmrStatus.Stop();
			}

			// "Try" and the two total-password selectors centre one box: with a panel width of 481
			// and PWWidth 130, Left = 240 - 65 = 175. Any other PassW selector shows the current
			// and new boxes together with their labels.
			if (whichReturn.Contains("PassW"))
			{
				if (whichReturn.Contains("Try"))
				{
					txtTryPW.Left = panel1.Width/2 - PWWidth/2;
					txtTryPW.Text = "";
					txtTryPW.Visible = true;
					txtTryPW.Focus();
				}
				else if (whichReturn == "ChangeTotalPassW" || whichReturn == "ChangeGTotalPassW")
				{
					txtTryPW.Left = panel1.Width/2 - PWWidth/2;
					txtTryPW.Text = "";
					txtTryPW.Visible = true;
					txtTryPW.Focus();
				}
				else
				{
					txtTryPW.Left = (int) (100*MainForm.WidthFactor);
					lblCurrentPW.Left = txtTryPW.Left;
					txtTryPW.Text = "";
					txtTryPW.Visible = true;
					lblCurrentPW.Visible = true;
					txtNewPW.Text = "";
					txtNewPW.Visible = true;
					lblNewPW.Visible = true;
					txtTryPW.Focus();
				}
			}
			
			// Resets the bar to 0 against a fixed maximum; update_PB values are measured against
			// this maximum.
			if(whichReturn == "LogDownload")
			{
				pbProgressStat.Maximum = 2072;
				pbProgressStat.Step = 1;
				pbProgressStat.Value = 0;
				pbProgressStat.Visible = true;
			}

			// Splitting an empty string still gives one element, so but1 is always shown. For
			// Width 495, two 100-wide buttons and a gap of 30: space = (495-100-100-30)/2 = 132,
			// so but2 sits at 262.
			var locButTexts = locButtons.Split('/');

			if (locButTexts.Length >= 1)
			{
				but1.Text = locButTexts[0];
				but1.Left = (Width - but1.Width)/2;
				but1.Visible = true;
			}

			// Each larger button count recomputes all positions, replacing the ones set for fewer
			// buttons.
			if (locButTexts.Length >= 2)
			{
				but2.Text = locButTexts[1];
				var locSpace = (Width - but1.Width - but2.Width - DistBetBut)/2;
				but1.Left = locSpace;
				but2.Left = locSpace + but1.Width + DistBetBut;
				but2.Visible = true;
			}

			if (locButTexts.Length >= 3)
			{
				but3.Text = locButTexts[2];
				var locSpace = (Width - but1.Width - but2.Width - but3.Width - DistBetBut - DistBetBut)/2;
				but1.Left = locSpace;
				but2.Left = locSpace + but1.Width + DistBetBut;
				but3.Left = locSpace + but1.Width + DistBetBut + but2.Width + DistBetBut;
				but3.Visible = true;
			}
			// Messages longer than 45 characters are left-aligned; shorter ones are centred.
			if (locStatus.Length > 45)
				lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			else
				lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			lblStatus.Text = locStatus;
			Text = locTitle;

			if (whichReturn != "LogDownload")
				Show();
			else
			{
				Show();
			}

			// NRGT prompts put focus on the first button; all others focus the second button when
			// it is visible.
			if (whichReturn.Contains("NRGT"))
				but1.Focus();
			else
			{
				if (but2.Visible == true)
					but2.Focus();
			}
			ButRetn = -1;
			return ButRetn;
		}

		/// <summary>
		/// Shows a plain message with no buttons and an optional auto-hide. whichReturn is left
		/// unchanged, and the label is centred horizontally.
		/// </summary>
		public void show_status(string locStatus, string locTitle, int TimeOut)
		{
			if (FreezeStatus == true)
				return;

			Height = panel1.Height + (int) (30*MainForm.HeightFactor);
			lblStatus.Height = (int) (66*MainForm.HeightFactor);

			Top = MainForm.MainFormTop + (int) (150*MainForm.HeightFactor);
			Left = MainForm.MainFormLeft + (int) (50*MainForm.WidthFactor);

			but1.Visible = false;
			but2.Visible = false;
			but3.Visible = false;
			txtTryPW.Visible = false;
			lblCurrentPW.Visible = false;
			txtNewPW.Visible = false;
			lblNewPW.Visible = false;
			pbProgressStat.Visible = false;

			if (locStatus.Length > 45)
				lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			else
				lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			lblStatus.Text = locStatus;
			lblStatus.Left = (Width - lblStatus.Width)/2;
			Text = locTitle;
			Show();
			if (TimeOut != 0)
			{
				tmrStatus.Stop();
				tmrStatus.Interval = TimeOut*1000;
				tmrStatus.Start();
			}
		}

		/// <summary>
		/// When called off the UI thread it runs itself again on the control's thread with a
		/// blocking Invoke. Setting ProgressBar.Value outside Minimum..Maximum throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public void update_prog_bar(ProgressBar target, int PBStatus)
		{
			while (target == null)
			{
			}

			if (target.InvokeRequired)
				target.Invoke(new SetUpdatePBCallback(update_prog_bar),
					new object[] {target, PBStatus});
			else
				target.Value = PBStatus;
		}

		public void update_PB(int status)
		{
			update_prog_bar(pbProgressStat, status);
		}

		public void change_text(string locText)
		{
			lblStatus.Text = locText;
		}

		/// <summary>
		/// Works as a one-shot: the timer stops, the freeze is cleared and the window is hidden.
		/// </summary>
		private void tmrStatus_Tick(object sender, System.EventArgs e)
		{
			tmrStatus.Stop();
			FreezeStatus = false;
			Hide();
		}

		public void close_status()
		{
			tmrStatus.Stop();
			FreezeStatus = false;
			Hide();
		}

		/// <summary>
		/// Hides before dispatching so the called method can open a new prompt through show_status.
		/// Password handling passes "" here, whereas but2 passes the selector.
		/// </summary>
		private void but1_Click(object sender, System.EventArgs e)
		{
			ButRetn = 1;
			FreezeStatus = false;
			if (whichReturn.Contains("CommDone"))
				tmrStatus.Stop();
			Hide();

			// Sets the cancel flag on the communication service, then falls through the chain,
			// where no branch matches "LogDownload".
			if (whichReturn == "LogDownload")
				MainForm.CommServ.CancelLogDL = true;

			if (whichReturn.Contains("SelScale"))
				MainForm.finish_scale_select(1);
			else if (whichReturn.Contains("FacDefs"))
				MainForm.do_factdefs1(2);
			else if (whichReturn.Contains("PassW"))
			{
				MainForm.continue_PW(txtTryPW.Text, txtNewPW.Text, "");
			}
			else if (whichReturn.Contains("LogDN"))
			{
			}
			else if (whichReturn.Contains("CancelRead_1"))
			{
				// Asks for confirmation. On CancelRead_2 the first button calls nothing, and the
				// second button re-shows the reading prompt.
				show_status("CancelRead_2",
					"Cancelling will reseult in an incomplete meter read. Do you wish to Cancel meter read?", "Status",
					"Yes/No");
			}
			else if (whichReturn.Contains("CancelRead_2"))
			{
				//No do not cancel, do nothing
			}
			else if (whichReturn.Contains("AppendLog"))
				MainForm.append_log("");
			else if (whichReturn.Contains("AppendPCLog"))
				MainForm.append_PC_log(false);
			else if (whichReturn.Contains("EraseLog"))
				MainForm.erase_log("No");
			else if (whichReturn == "Read_Meter")
				MainForm.finish_read_meter(false);
			else if (whichReturn == "Read_Meter_2")
				MainForm.finish_read_meter_2(false);
			else if (whichReturn.Contains("Apply_Meter"))
				MainForm.finish_apply_meter(false);
			else if (whichReturn.Contains("InitTotal"))
				MainForm.finish_init_value1("");
			else if (whichReturn.Contains("MainReset"))
				MainForm.finish_main_reset1("");
			else if (whichReturn.Contains("NRGT"))
				MainForm.finish_non_reset_GT("");
			else if (whichReturn.Contains("RelayInfoReset"))
				MainForm.finish_relay_info_reset(false);
			else if (whichReturn.Contains("FacUseOnly"))
				MainForm.finish_fact_use_only(false);
		}

		/// <summary>
		/// Same dispatch as but1, mostly passing true, "Yes" or the selector where but1 passes
		/// false, "No" or "". SelScale gets 2 and FacDefs gets 1, the reverse of but1.
		/// </summary>
		private void but2_Click(object sender, System.EventArgs e)
		{
			ButRetn = 2;
			FreezeStatus = false;
			Hide();

			if (whichReturn.Contains("SelScale"))
				MainForm.finish_scale_select(2);
			else if(whichReturn == "LogDownload")
				MainForm.CommServ.CancelLogDL = true;
			else if (whichReturn.Contains("FacDefs"))
				MainForm.do_factdefs1(1);
			else if (whichReturn.Contains("PassW"))
			{
				MainForm.continue_PW(txtTryPW.Text, txtNewPW.Text, whichReturn);
			}
			else if (whichReturn.Contains("CancelRead_2"))
			{
				MainForm.ShowStatus.show_status("CancelRead_1", "Reading meter data - please wait", "Status", "Cancel");
			}
			else if (whichReturn.Contains("AppendLog"))
				MainForm.append_log("Append");
			else if (whichReturn.Contains("AppendPCLog"))
				MainForm.append_PC_log(true);
			else if (whichReturn.Contains("EraseLog"))
				MainForm.erase_log("Yes");
			else if (whichReturn == "Read_Meter")
				MainForm.finish_read_meter(true);
			else if (whichReturn == "Read_Meter_2")
				MainForm.finish_read_meter_2(true);
			else if (whichReturn.Contains("Apply_Meter"))
				MainForm.finish_apply_meter(true);
			else if (whichReturn.Contains("InitTotal"))
				MainForm.finish_init_value1(whichReturn);
			else if (whichReturn.Contains("MainReset"))
				MainForm.finish_main_reset1(whichReturn);
			else if (whichReturn.Contains("NRGT"))
				MainForm.finish_non_reset_GT(whichReturn);
			else if (whichReturn.Contains("RelayInfoReset"))
				MainForm.finish_relay_info_reset(true);
			else if (whichReturn.Contains("FacUseOnly"))
				MainForm.finish_fact_use_only(true);
		}

		/// <summary>
		/// The third button only records its number and hides the window; no main-form method is
		/// called.
		/// </summary>
		private void but3_Click(object sender, System.EventArgs e)
		{
			ButRetn = 3;
			FreezeStatus = false;
			Hide();
		}

		/// <summary>
		/// The window takes focus whenever the mouse enters it.
		/// </summary>
		private void frmStatus_MouseEnter(object sender, EventArgs e)
		{
			Focus();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The timer was created inside components, so disposing components also disposes
				// the timer.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblStatus = new System.Windows.Forms.Label();
			this.tmrStatus = new System.Windows.Forms.Timer(this.components);
			this.but1 = new System.Windows.Forms.Button();
			this.but2 = new System.Windows.Forms.Button();
			this.but3 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtTryTotalPW = new System.Windows.Forms.TextBox();
			this.txtTryPW = new System.Windows.Forms.TextBox();
			this.lblNewPW = new System.Windows.Forms.Label();
			this.lblCurrentPW = new System.Windows.Forms.Label();
			this.txtNewPW = new System.Windows.Forms.TextBox();
			this.pbProgressStat = new System.Windows.Forms.ProgressBar();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(18, 9);
			this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(441, 26);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tmrStatus
			// 
			this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
			// 
			// but1
			// 
			this.but1.Location = new System.Drawing.Point(41, 108);
			this.but1.Margin = new System.Windows.Forms.Padding(4);
			this.but1.Name = "but1";
			this.but1.Size = new System.Drawing.Size(100, 28);
			this.but1.TabIndex = 2;
			this.but1.Text = "1";
			this.but1.UseVisualStyleBackColor = true;
			this.but1.Click += new System.EventHandler(this.but1_Click);
			// 
			// but2
			// 
			this.but2.Location = new System.Drawing.Point(189, 108);
			this.but2.Margin = new System.Windows.Forms.Padding(4);
			this.but2.Name = "but2";
			this.but2.Size = new System.Drawing.Size(100, 28);
			this.but2.TabIndex = 3;
			this.but2.Text = "2";
			this.but2.UseVisualStyleBackColor = true;
			this.but2.Click += new System.EventHandler(this.but2_Click);
			// 
			// but3
			// 
			this.but3.Location = new System.Drawing.Point(337, 108);
			this.but3.Margin = new System.Windows.Forms.Padding(4);
			this.but3.Name = "but3";
			this.but3.Size = new System.Drawing.Size(100, 28);
			this.but3.TabIndex = 4;
			this.but3.Text = "3";
			this.but3.UseVisualStyleBackColor = true;
			this.but3.Click += new System.EventHandler(this.but3_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.pbProgressStat);
			this.panel1.Controls.Add(this.txtTryTotalPW);
			this.panel1.Controls.Add(this.txtTryPW);
			this.panel1.Controls.Add(this.lblNewPW);
			this.panel1.Controls.Add(this.lblCurrentPW);
			this.panel1.Controls.Add(this.txtNewPW);
			this.panel1.Controls.Add(this.lblStatus);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(481, 95);
			this.panel1.TabIndex = 6;
			// 
			// txtTryTotalPW
			// 
			this.txtTryTotalPW.Location = new System.Drawing.Point(4, 69);
			this.txtTryTotalPW.Margin = new System.Windows.Forms.Padding(4);
			this.txtTryTotalPW.Name = "txtTryTotalPW";
			this.txtTryTotalPW.Size = new System.Drawing.Size(130, 22);
			this.txtTryTotalPW.TabIndex = 10;
			this.txtTryTotalPW.Visible = false;
			// 
			// txtTryPW
			// 
			this.txtTryPW.Location = new System.Drawing.Point(100, 63);
			this.txtTryPW.Margin = new System.Windows.Forms.Padding(4);
			this.txtTryPW.Name = "txtTryPW";
			this.txtTryPW.Size = new System.Drawing.Size(130, 22);
			this.txtTryPW.TabIndex = 9;
			this.txtTryPW.Visible = false;
			// 
			// lblNewPW
			// 
			this.lblNewPW.AutoSize = true;
			this.lblNewPW.Location = new System.Drawing.Point(250, 46);
			this.lblNewPW.Name = "lblNewPW";
			this.lblNewPW.Size = new System.Drawing.Size(97, 17);
			this.lblNewPW.TabIndex = 8;
			this.lblNewPW.Text = "new password";
			this.lblNewPW.Visible = false;
			// 
			// lblCurrentPW
			// 
			this.lblCurrentPW.AutoSize = true;
			this.lblCurrentPW.Location = new System.Drawing.Point(98, 46);
			this.lblCurrentPW.Name = "lblCurrentPW";
			this.lblCurrentPW.Size = new System.Drawing.Size(117, 17);
			this.lblCurrentPW.TabIndex = 7;
			this.lblCurrentPW.Text = "current password";
			this.lblCurrentPW.Visible = false;
			// 
			// txtNewPW
			// 
			this.txtNewPW.Location = new System.Drawing.Point(251, 63);
			this.txtNewPW.Margin = new System.Windows.Forms.Padding(4);
			this.txtNewPW.Name = "txtNewPW";
			this.txtNewPW.Size = new System.Drawing.Size(130, 22);
			this.txtNewPW.TabIndex = 6;
			this.txtNewPW.Visible = false;
			// 
			// pbProgressStat
			// 
			this.pbProgressStat.Location = new System.Drawing.Point(48, 73);
			this.pbProgressStat.Name = "pbProgressStat";
			this.pbProgressStat.Size = new System.Drawing.Size(385, 13);
			this.pbProgressStat.TabIndex = 7;
			this.pbProgressStat.Visible = false;
			// 
			// frmStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(477, 257);
			this.ControlBox = false;
			this.Controls.Add(this.but3);
			this.Controls.Add(this.but2);
			this.Controls.Add(this.but1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStatus";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "test";
			this.Load += new System.EventHandler(this.frmStatus_Load);
			this.MouseEnter += new System.EventHandler(this.frmStatus_MouseEnter);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
