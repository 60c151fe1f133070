using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MeterView_XL
{
	/// <summary>
	/// The About window. One instance is built in the MVXL_Main constructor and reused for every
	/// click on picAbout, so closing it only hides it. The MVXL_APP_ID values are still null when
	/// the constructor runs (the definitions file is read later, in Load), so the text and the logo
	/// are filled in by position_about each time the window is shown.
	/// </summary>
	public class About : Form
	{
		public MVXL_Main MainForm;
		/// <summary>
		/// Full path of the logo now in picLogo, so the file is read only once.
		/// </summary>
		private string LogoPath = "";
		private System.ComponentModel.IContainer components = null;
		private PictureBox picLogo;
		private Label lblAppName;
		private Label lblVersion;
		private Label lblCopyRight;
		private Label lblCoName;
		private Label lblCoAddress;
		private Label lblWebSite;
		private TextBox txtAboutText;
		private Button butOK;

		public About(MVXL_Main locClass)
		{
			//
			// Required for Windows Form Designer support
			//
			MainForm = locClass;
			InitializeComponent();
		}

		/// <summary>
		/// Fills the window from the definitions file values and places it over the main form, the
		/// same way frmStatus places itself. The caller makes it visible.
		/// </summary>
		public void position_about()
		{
			fill_about();

			Top = MainForm.MainFormTop + (int) (150*MainForm.HeightFactor);
			if (MainForm.MainFormWidth > Width)
				Left = MainForm.MainFormLeft + (MainForm.MainFormWidth - Width)/2;
			else
				Left = MainForm.MainFormLeft + (int) (50*MainForm.WidthFactor);
		}

		private void fill_about()
		{
			string appName = no_null(MVXL_APP_ID.AppName);

			if (appName.Length > 0)
				Text = "About " + appName;
			else
				Text = "About";

			lblAppName.Text = appName;
			lblVersion.Text = "Version " + MVXL_Main.AppVersion;
			lblCopyRight.Text = MVXL_Main.AppCopyRight;
			lblCoName.Text = no_null(MVXL_APP_ID.CoName);
			lblCoAddress.Text = no_null(MVXL_APP_ID.CoAddress);
			lblWebSite.Text = no_null(MVXL_APP_ID.WebSite);
			txtAboutText.Text = no_null(MVXL_APP_ID.AboutText).TrimEnd('\r', '\n');
			txtAboutText.Select(0, 0);
			load_logo();
		}

		/// <summary>
		/// The logo lives in the MVXLPrivateLabel folder beside the executable, like the icon. A
		/// missing or unreadable file leaves the picture empty.
		/// </summary>
		private void load_logo()
		{
			string logoFile = no_null(MVXL_APP_ID.LogoFile).Trim();
			string path = "";

			if (logoFile.Length > 0)
				path = Path.Combine(Path.Combine(Application.StartupPath, "MVXLPrivateLabel"), logoFile);

			if (path == LogoPath)
				return;

			LogoPath = path;
			if (picLogo.Image != null)
			{
				picLogo.Image.Dispose();
				picLogo.Image = null;
			}
			if (path.Length == 0 || !File.Exists(path))
				return;

			try
			{
				// Copied to a new bitmap so the file is not kept open while the window exists.
				using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
				using (Image img = Image.FromStream(fs))
				{
					picLogo.Image = new Bitmap(img);
				}
			}
			catch
			{
				picLogo.Image = null;
			}
		}

		private string no_null(string locText)
		{
			if (locText == null)
				return "";
			return locText;
		}

		/// <summary>
		/// Hides the window and puts the About button back to its normal picture. picAbout_Click
		/// set AboutClickFlag and the clicked picture, and nothing else clears them.
		/// </summary>
		private void hide_about()
		{
			Hide();
			MainForm.AboutClickFlag = false;
			if (!MainForm.IsDisposed && MainForm.picAbout != null)
			{
				MainForm.picAbout.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.About.png"));
			}
		}

		private void butOK_Click(object sender, System.EventArgs e)
		{
			hide_about();
		}

		private void About_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing by the user only hides the window, so the single instance can be shown
			// again. Any other reason (application exit, Windows shutdown) lets it close.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				hide_about();
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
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
			this.picLogo = new System.Windows.Forms.PictureBox();
			this.lblAppName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyRight = new System.Windows.Forms.Label();
			this.lblCoName = new System.Windows.Forms.Label();
			this.lblCoAddress = new System.Windows.Forms.Label();
			this.lblWebSite = new System.Windows.Forms.Label();
			this.txtAboutText = new System.Windows.Forms.TextBox();
			this.butOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// picLogo
			// 
			this.picLogo.Location = new System.Drawing.Point(12, 12);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(160, 80);
			this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picLogo.TabIndex = 0;
			this.picLogo.TabStop = false;
			// 
			// lblAppName
			// 
			this.lblAppName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAppName.Location = new System.Drawing.Point(185, 12);
			this.lblAppName.Name = "lblAppName";
			this.lblAppName.Size = new System.Drawing.Size(270, 24);
			this.lblAppName.TabIndex = 1;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(186, 42);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(269, 20);
			this.lblVersion.TabIndex = 2;
			// 
			// lblCopyRight
			// 
			this.lblCopyRight.Location = new System.Drawing.Point(186, 66);
			this.lblCopyRight.Name = "lblCopyRight";
			this.lblCopyRight.Size = new System.Drawing.Size(269, 20);
			this.lblCopyRight.TabIndex = 3;
			// 
			// lblCoName
			// 
			this.lblCoName.Location = new System.Drawing.Point(12, 104);
			this.lblCoName.Name = "lblCoName";
			this.lblCoName.Size = new System.Drawing.Size(443, 20);
			this.lblCoName.TabIndex = 4;
			// 
			// lblCoAddress
			// 
			this.lblCoAddress.Location = new System.Drawing.Point(12, 126);
			this.lblCoAddress.Name = "lblCoAddress";
			this.lblCoAddress.Size = new System.Drawing.Size(443, 20);
			this.lblCoAddress.TabIndex = 5;
			// 
			// lblWebSite
			// 
			this.lblWebSite.Location = new System.Drawing.Point(12, 148);
			this.lblWebSite.Name = "lblWebSite";
			this.lblWebSite.Size = new System.Drawing.Size(443, 20);
			this.lblWebSite.TabIndex = 6;
			// 
			// txtAboutText
			// 
			this.txtAboutText.BackColor = System.Drawing.SystemColors.Window;
			this.txtAboutText.Location = new System.Drawing.Point(12, 176);
			this.txtAboutText.Multiline = true;
			this.txtAboutText.Name = "txtAboutText";
			this.txtAboutText.ReadOnly = true;
			this.txtAboutText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtAboutText.Size = new System.Drawing.Size(443, 110);
			this.txtAboutText.TabIndex = 7;
			this.txtAboutText.TabStop = false;
			// 
			// butOK
			// 
			this.butOK.Location = new System.Drawing.Point(184, 298);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(100, 28);
			this.butOK.TabIndex = 0;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// About
			// 
			this.AcceptButton = this.butOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.butOK;
			this.ClientSize = new System.Drawing.Size(467, 338);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.txtAboutText);
			this.Controls.Add(this.lblWebSite);
			this.Controls.Add(this.lblCoAddress);
			this.Controls.Add(this.lblCoName);
			this.Controls.Add(this.lblCopyRight);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblAppName);
			this.Controls.Add(this.picLogo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "About";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.About_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
