using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace MeterView_XL
{
	/// <summary>
	/// The serial (RS-485) link to the meter and the dialog that edits its settings. One instance
	/// is built by MVXL_Main after CommService and reused, so closing the dialog only hides it.
	///
	/// Frames on the line carry the same packets as the USB path:
	///   PC to meter:  [slave ID, n, n bytes of the HID packet (63, command, payload)]
	///   meter to PC:  [slave ID, 64, 64 reply bytes laid out as the HID input report]
	/// A meter set to another slave ID does not answer, and replies from another slave ID are
	/// ignored. A reply is handed to CommService.process_rec_date as a 64-byte buffer, and a bad
	/// or broken frame for this slave ID as a negative length.
	///
	/// init_port and send_serial_block also run on the CommService timer thread, and the reader
	/// runs on its own thread (Mono raises no DataReceived), so none of them touch a control.
	/// </summary>
	public class SerialSupport : Form
	{
		/// <summary>
		/// Baud rates by list index, the order of the main form's cboBaudRate items.
		/// LastData.PBaudRate, CF_ModbusBaud and both combos hold the index (default 3, 9600).
		/// </summary>
		public static readonly int[] BaudRates = { 1200, 2400, 4800, 9600, 19200, 38400 };
		/// <summary>
		/// Parity by list index, the order of the main form's cboParity items (none, even, odd).
		/// LastData.PParity, CF_ModbusParity and both combos hold the index (default 2).
		/// </summary>
		public static readonly Parity[] Parities = { Parity.None, Parity.Even, Parity.Odd };
		public const int MAX_SLAVE_ID = 247;
		public const int MAX_XMIT_DELAY = 199;
		private const int DEF_BAUD_INDEX = 3;
		private const int DEF_PARITY_INDEX = 2;
		private const int REPLY_SIZE = 64;
		/// <summary>
		/// A gap this long inside a frame ends it as broken.
		/// </summary>
		private const int FRAME_GAP_MS = 200;
		private const int READ_TIMEOUT_MS = 50;
		/// <summary>
		/// Ticks of tmrSaveWait (100 ms) to wait for the settings write to the meter.
		/// </summary>
		private const int SAVE_WAIT_TICKS = 100;

		public MVXL_Main MainForm;
		public CommService CommServ;
		/// <summary>
		/// Name of the port last opened or tried. CommService shows it in the status text.
		/// </summary>
		public string COMPort = "";

		private SerialPort ComPort;
		private readonly object PortLock = new object();
		private string PortError = "";
		private volatile int PortSlaveID = 1;
		private volatile int PortXmitDelay;
		/// <summary>
		/// Counts opens and closes, so the reader drops a half-read frame from an earlier port.
		/// </summary>
		private volatile int PortGeneration;
		private volatile int LastRecTick;
		private Thread ReadThread;
		private volatile bool StopReader;

		// Frame assembly, used by the reader thread only
		private enum REC_STATE
		{
			RS_ADDRESS,
			RS_LENGTH,
			RS_DATA,
			RS_SKIP
		}
		private REC_STATE RecState = REC_STATE.RS_ADDRESS;
		private int RecAddress;
		private int RecLength;
		private int RecCount;
		private int RecTick;
		private byte[] RecBuf = new byte[REPLY_SIZE];

		private int SaveWaitCount;

		private System.ComponentModel.IContainer components;
		private Label lblSerPort;
		private Label lblSerBaudRate;
		private Label lblSerParity;
		private Label lblSerSlaveID;
		private Label lblSerXmitDelay;
		private Label lblSerModbusTag;
		private Label lblSerStatus;
		private ComboBox cboSerPort;
		public ComboBox cboSerBaudRate;
		public ComboBox cboSerParity;
		public ComboBox cboSerSlaveID;
		public TextBox txtSerXmitDelay;
		public TextBox txtSerModbusTag;
		private Button butSerSave;
		private Button butSerCancel;
		private System.Windows.Forms.Timer tmrSaveWait;

		public SerialSupport(MVXL_Main locClass, CommService locComm)
		{
			//
			// Required for Windows Form Designer support
			//
			MainForm = locClass;
			CommServ = locComm;
			InitializeComponent();

			// Slave IDs 1 to 247, so the index is the ID minus one, as in the main form's cboSlaveID.
			for (int i = 1; i <= MAX_SLAVE_ID; i++)
			{
				cboSerSlaveID.Items.Add(i.ToString());
			}
			load_controls();
		}

		#region Port (any thread)

		/// <summary>
		/// Opens the port named in the last-used data with its baud rate and parity. Returns "Ok"
		/// or the error text. Runs on the CommService timer thread.
		/// </summary>
		public string init_port()
		{
			LastUsedDataDef lastData = MainForm.LastUseData.LastData;

			return open_port(lastData.COMPort, lastData.PBaudRate, lastData.PParity, lastData.SlaveID, lastData.TransmitDelay);
		}

		/// <summary>
		/// Opens the port again with the current settings. With an SFT133 meter connected these
		/// are the Modbus settings in its configuration (just written to the meter), which are kept
		/// in the last-used data first. Otherwise the last-used data is used as it is.
		/// </summary>
		public bool change_port()
		{
			if (CommServ.MeterConnected && MainForm.ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
			{
				copy_meter_settings();
			}
			return init_port() == "Ok";
		}

		/// <summary>
		/// Sends buf[0..n-1] as one frame. Returns false when the port is not open or the write
		/// fails; it never throws.
		/// </summary>
		public bool send_serial_block(byte[] buf, int n)
		{
			try
			{
				if (buf == null || n <= 0 || n > buf.Length || n > 255)
					return false;

				lock (PortLock)
				{
					if (ComPort == null || !ComPort.IsOpen)
						return false;

					// Leave the meter the transmit delay after its last reply before talking again.
					int wait = PortXmitDelay - (Environment.TickCount - LastRecTick);
					if (wait > 0 && wait <= MAX_XMIT_DELAY)
						Thread.Sleep(wait);

					byte[] frame = new byte[n + 2];
					frame[0] = (byte)PortSlaveID;
					frame[1] = (byte)n;
					Buffer.BlockCopy(buf, 0, frame, 2, n);
					ComPort.Write(frame, 0, frame.Length);
				}
				return true;
			}
			catch
			{
				// A port that fails to write is closed, so the next init_port opens it afresh.
				try
				{
					lock (PortLock)
					{
						close_port();
						PortError = "Write error";
					}
				}
				catch
				{
				}
				return false;
			}
		}

		private string open_port(string portName, int baudIndex, int parityIndex, int slaveID, int xmitDelay)
		{
			string retVal = "Ok";

			lock (PortLock)
			{
				string name = (portName == null) ? "" : portName.Trim();
				if (ComPort != null && ComPort.IsOpen && ComPort.PortName == name &&
				    ComPort.BaudRate == baud_from_index(baudIndex) && ComPort.Parity == parity_from_index(parityIndex))
				{
					// Same line settings: the open port is kept (closing and reopening gains
					// nothing), and only the slave ID and the delay change.
					PortSlaveID = (slaveID >= 1 && slaveID <= MAX_SLAVE_ID) ? slaveID : 1;
					PortXmitDelay = (xmitDelay >= 0 && xmitDelay <= MAX_XMIT_DELAY) ? xmitDelay : 0;
					PortError = "";
					return retVal;
				}

				close_port();
				COMPort = name;
				if (COMPort.Length == 0)
				{
					retVal = "No serial port name";
				}
				else
				{
					SerialPort port = null;
					try
					{
						port = new SerialPort(COMPort, baud_from_index(baudIndex), parity_from_index(parityIndex), 8, StopBits.One);
						port.Handshake = Handshake.None;
						port.ReadTimeout = READ_TIMEOUT_MS;
						port.WriteTimeout = 1000;
						port.Open();
						ComPort = port;
						PortSlaveID = (slaveID >= 1 && slaveID <= MAX_SLAVE_ID) ? slaveID : 1;
						PortXmitDelay = (xmitDelay >= 0 && xmitDelay <= MAX_XMIT_DELAY) ? xmitDelay : 0;
					}
					catch (Exception ex)
					{
						if (port != null)
							port.Dispose();
						retVal = ex.Message;
					}
				}
				PortError = (retVal == "Ok") ? "" : retVal;
			}

			if (retVal == "Ok")
				start_reader();
			return retVal;
		}

		/// <summary>
		/// Called with PortLock held.
		/// </summary>
		private void close_port()
		{
			PortGeneration++;
			if (ComPort != null)
			{
				try
				{
					ComPort.Close();
					ComPort.Dispose();
				}
				catch
				{
				}
				ComPort = null;
			}
		}

		private bool port_is_open()
		{
			lock (PortLock)
			{
				return ComPort != null && ComPort.IsOpen;
			}
		}

		private int baud_from_index(int index)
		{
			if (index < 0 || index >= BaudRates.Length)
				index = DEF_BAUD_INDEX;
			return BaudRates[index];
		}

		private Parity parity_from_index(int index)
		{
			if (index < 0 || index >= Parities.Length)
				index = DEF_PARITY_INDEX;
			return Parities[index];
		}

		/// <summary>
		/// Keeps the Modbus settings of the meter's configuration in the last-used data. Values out
		/// of range are skipped.
		/// </summary>
		private void copy_meter_settings()
		{
			LastUsedDataDef lastData = MainForm.LastUseData.LastData;
			ScreenSupport scrnSup = MainForm.ScrnSup;

			if (scrnSup.CF_ModbusSlaveID >= 1 && scrnSup.CF_ModbusSlaveID <= MAX_SLAVE_ID)
				lastData.SlaveID = scrnSup.CF_ModbusSlaveID;
			if (scrnSup.CF_ModbusBaud < BaudRates.Length)
				lastData.PBaudRate = scrnSup.CF_ModbusBaud;
			if (scrnSup.CF_ModbusParity < Parities.Length)
				lastData.PParity = scrnSup.CF_ModbusParity;
			if (scrnSup.CF_ModbusDelay <= MAX_XMIT_DELAY)
				lastData.TransmitDelay = scrnSup.CF_ModbusDelay;
			try
			{
				MainForm.LastUseData.write_LastUsed_data();
			}
			catch
			{
			}
		}

		#endregion

		#region Reader thread

		private void start_reader()
		{
			if (ReadThread != null)
				return;
			StopReader = false;
			ReadThread = new Thread(read_loop);
			ReadThread.IsBackground = true;
			ReadThread.Name = "SerialReader";
			ReadThread.Start();
		}

		private void read_loop()
		{
			byte[] chunk = new byte[256];
			int generation = -1;
			int count;

			while (!StopReader)
			{
				SerialPort port;
				lock (PortLock)
				{
					port = ComPort;
					if (generation != PortGeneration)
					{
						generation = PortGeneration;
						RecState = REC_STATE.RS_ADDRESS;
					}
				}
				if (port == null)
				{
					Thread.Sleep(READ_TIMEOUT_MS);
					continue;
				}

				count = 0;
				try
				{
					count = port.Read(chunk, 0, chunk.Length);
				}
				catch (TimeoutException)
				{
					count = 0;
				}
				catch
				{
					// The port was closed or lost under the read.
					count = 0;
					Thread.Sleep(READ_TIMEOUT_MS);
				}

				if (generation != PortGeneration)
					continue;

				if (count > 0)
				{
					LastRecTick = Environment.TickCount;
					for (int i = 0; i < count; i++)
					{
						rec_byte(chunk[i]);
					}
				}
				else
				{
					check_frame_gap();
				}
			}
		}

		private void check_frame_gap()
		{
			if (RecState != REC_STATE.RS_ADDRESS && (Environment.TickCount - RecTick) > FRAME_GAP_MS)
			{
				// A frame for this meter that stopped part way is a receive error.
				if (RecState != REC_STATE.RS_SKIP && RecAddress == PortSlaveID)
					deliver(-1);
				RecState = REC_STATE.RS_ADDRESS;
			}
		}

		private void rec_byte(byte locByte)
		{
			check_frame_gap();
			RecTick = Environment.TickCount;

			switch (RecState)
			{
				case REC_STATE.RS_ADDRESS:
					RecAddress = locByte;
					RecState = REC_STATE.RS_LENGTH;
					break;

				case REC_STATE.RS_LENGTH:
					if (locByte == 0 || locByte > REPLY_SIZE)
					{
						// Bad length: report it if the frame is ours, then drop bytes until the line
						// goes quiet.
						if (RecAddress == PortSlaveID)
							deliver(-2);
						RecState = REC_STATE.RS_SKIP;
					}
					else
					{
						RecLength = locByte;
						RecCount = 0;
						Array.Clear(RecBuf, 0, RecBuf.Length);
						RecState = REC_STATE.RS_DATA;
					}
					break;

				case REC_STATE.RS_DATA:
					RecBuf[RecCount++] = locByte;
					if (RecCount >= RecLength)
					{
						if (RecAddress == PortSlaveID)
							deliver(REPLY_SIZE);
						RecState = REC_STATE.RS_ADDRESS;
					}
					break;

				case REC_STATE.RS_SKIP:
					break;
			}
		}

		/// <summary>
		/// Hands a reply to CommService: the 64-byte buffer the USB path delivers, or a negative
		/// length for a bad frame.
		/// </summary>
		private void deliver(int length)
		{
			byte[] reply = new byte[REPLY_SIZE];

			Buffer.BlockCopy(RecBuf, 0, reply, 0, REPLY_SIZE);
			try
			{
				CommServ.RecSlaveID = RecAddress;
				CommServ.process_rec_date(reply, length);
			}
			catch
			{
				// The reader must keep running whatever the receive handling does.
			}
		}

		#endregion

		#region Dialog (UI thread)

		/// <summary>
		/// Called by the main form right after Show(). Loads the controls from the last-used data
		/// and the meter's Modbus tag, and places the dialog over the main form.
		/// </summary>
		public void init_serialcomm()
		{
			load_controls();
			butSerSave.Enabled = true;
			butSerCancel.Enabled = true;
			Top = MainForm.MainFormTop + (int) (150*MainForm.HeightFactor);
			Left = MainForm.MainFormLeft + (int) (50*MainForm.WidthFactor);
			Activate();
		}

		private void load_controls()
		{
			LastUsedDataDef lastData = MainForm.LastUseData.LastData;
			string portName = (lastData.COMPort == null) ? "" : lastData.COMPort;
			string[] names;

			cboSerPort.Items.Clear();
			try
			{
				names = SerialPort.GetPortNames();
			}
			catch
			{
				names = new string[0];
			}
			foreach (string name in names)
			{
				if (!cboSerPort.Items.Contains(name))
					cboSerPort.Items.Add(name);
			}
			if (portName.Length > 0 && !cboSerPort.Items.Contains(portName))
				cboSerPort.Items.Insert(0, portName);
			cboSerPort.Text = portName;

			MainForm.set_cbo_index(cboSerBaudRate, (lastData.PBaudRate >= 0 && lastData.PBaudRate < BaudRates.Length) ? lastData.PBaudRate : DEF_BAUD_INDEX);
			MainForm.set_cbo_index(cboSerParity, (lastData.PParity >= 0 && lastData.PParity < Parities.Length) ? lastData.PParity : DEF_PARITY_INDEX);
			MainForm.set_cbo_index(cboSerSlaveID, lastData.SlaveID - 1);
			txtSerXmitDelay.Text = lastData.TransmitDelay.ToString();

			// The Modbus tag has no place in the last-used data; it is part of the SFT133
			// configuration (in other families those bytes belong to the relay settings).
			if (MainForm.ScrnSup != null && MainForm.ScrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
				txtSerModbusTag.Text = MainForm.ScrnSup.CF_ModbusTag.Replace("\0", "").TrimEnd(' ');
			else
				txtSerModbusTag.Text = "";

			show_port_state();
		}

		private void show_port_state()
		{
			string error;
			lock (PortLock)
			{
				error = PortError;
			}
			if (port_is_open())
				lblSerStatus.Text = COMPort + " is open";
			else if (error.Length > 0)
				lblSerStatus.Text = COMPort + ": " + error;
			else
				lblSerStatus.Text = "Port closed";
		}

		private void butSerSave_Click(object sender, EventArgs e)
		{
			LastUsedDataDef lastData = MainForm.LastUseData.LastData;
			ScreenSupport scrnSup = MainForm.ScrnSup;
			string portName = cboSerPort.Text.Trim();
			UInt16 delay;

			if (portName.Length == 0)
			{
				MessageBox.Show("Please enter a serial port name", "Error", MessageBoxButtons.OK);
				return;
			}
			// Enter-key checks: the delay is clamped to its limits, the tag loses characters the
			// meter cannot show.
			if (MainForm.handle_numeric_entry(txtSerXmitDelay, '\r') < 0)
				return;
			MainForm.handle_text_entry(txtSerModbusTag, '\r');
			if (!UInt16.TryParse(txtSerXmitDelay.Text, out delay) || delay > MAX_XMIT_DELAY)
				return;

			lastData.COMPort = portName;
			if (cboSerBaudRate.SelectedIndex >= 0)
				lastData.PBaudRate = cboSerBaudRate.SelectedIndex;
			if (cboSerParity.SelectedIndex >= 0)
				lastData.PParity = cboSerParity.SelectedIndex;
			if (cboSerSlaveID.SelectedIndex >= 0)
				lastData.SlaveID = cboSerSlaveID.SelectedIndex + 1;
			lastData.TransmitDelay = delay;
			try
			{
				MainForm.LastUseData.write_LastUsed_data();
			}
			catch (Exception ex)
			{
				lblSerStatus.Text = "Settings not saved: " + ex.Message;
			}
			MainForm.set_main_serial_controls();

			// The meter keeps its own copy of the settings; only the SFT133 configuration has them.
			if (CommServ.MeterConnected && scrnSup.ID_SFT == (byte)MeterIO.Product.Beltara)
			{
				scrnSup.CF_ModbusSlaveID = (byte)lastData.SlaveID;
				scrnSup.CF_ModbusBaud = (byte)lastData.PBaudRate;
				scrnSup.CF_ModbusParity = (byte)lastData.PParity;
				scrnSup.CF_ModbusDelay = (byte)lastData.TransmitDelay;
				scrnSup.CF_ModbusTag = MainForm.pad_text_to_meter(txtSerModbusTag);

				if (CommServ.HIDTimeState == CommService.HIDProcState.HPS_IDLE &&
				    CommServ.send_command(137, new byte[1], 0))
				{
					// Wait for the write to finish before the port changes under it.
					butSerSave.Enabled = false;
					butSerCancel.Enabled = false;
					lblSerStatus.Text = "Sending the settings to the meter...";
					SaveWaitCount = SAVE_WAIT_TICKS;
					tmrSaveWait.Start();
					return;
				}
				lblSerStatus.Text = "The meter is busy; settings not sent";
				return;
			}
			finish_save();
		}

		private void tmrSaveWait_Tick(object sender, EventArgs e)
		{
			if (CommServ.HIDTimeState == CommService.HIDProcState.HPS_IDLE || --SaveWaitCount <= 0)
			{
				tmrSaveWait.Stop();
				finish_save();
			}
		}

		/// <summary>
		/// Reopens the PC port with the saved settings (not needed on USB) and hides the dialog.
		/// With no meter connected a new serial probe is started. An open error keeps the dialog
		/// up with the error shown.
		/// </summary>
		private void finish_save()
		{
			butSerSave.Enabled = true;
			butSerCancel.Enabled = true;

			if (!CommServ.UseHIDPort)
			{
				if (!change_port())
				{
					show_port_state();
					return;
				}
				if (!CommServ.MeterConnected && CommServ.HIDTimeState == CommService.HIDProcState.HPS_IDLE)
				{
					CommServ.HIDTimeState = CommService.HIDProcState.HPS_TRY_SERIAL;
				}
			}
			Hide();
		}

		private void butSerCancel_Click(object sender, EventArgs e)
		{
			Hide();
		}

		private void SerialSupport_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing by the user only hides the dialog so the single instance can be reused.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				if (butSerCancel.Enabled)
					Hide();
			}
		}

		private void txtSerXmitDelay_KeyPress(object sender, KeyPressEventArgs e)
		{
			int retCode = MainForm.handle_numeric_entry(txtSerXmitDelay, e.KeyChar);

			if (retCode <= 0)
				e.Handled = true;
		}

		private void txtSerXmitDelay_Leave(object sender, EventArgs e)
		{
			MainForm.handle_numeric_entry(txtSerXmitDelay, '\r');
		}

		private void txtSerModbusTag_KeyPress(object sender, KeyPressEventArgs e)
		{
			int retCode = MainForm.handle_text_entry(txtSerModbusTag, e.KeyChar);

			if (retCode <= 0)
				e.Handled = true;
		}

		private void txtSerModbusTag_Leave(object sender, EventArgs e)
		{
			MainForm.handle_text_entry(txtSerModbusTag, '\r');
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				StopReader = true;
				lock (PortLock)
				{
					close_port();
				}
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
			this.lblSerPort = new System.Windows.Forms.Label();
			this.lblSerBaudRate = new System.Windows.Forms.Label();
			this.lblSerParity = new System.Windows.Forms.Label();
			this.lblSerSlaveID = new System.Windows.Forms.Label();
			this.lblSerXmitDelay = new System.Windows.Forms.Label();
			this.lblSerModbusTag = new System.Windows.Forms.Label();
			this.lblSerStatus = new System.Windows.Forms.Label();
			this.cboSerPort = new System.Windows.Forms.ComboBox();
			this.cboSerBaudRate = new System.Windows.Forms.ComboBox();
			this.cboSerParity = new System.Windows.Forms.ComboBox();
			this.cboSerSlaveID = new System.Windows.Forms.ComboBox();
			this.txtSerXmitDelay = new System.Windows.Forms.TextBox();
			this.txtSerModbusTag = new System.Windows.Forms.TextBox();
			this.butSerSave = new System.Windows.Forms.Button();
			this.butSerCancel = new System.Windows.Forms.Button();
			this.tmrSaveWait = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblSerPort
			// 
			this.lblSerPort.Location = new System.Drawing.Point(12, 15);
			this.lblSerPort.Name = "lblSerPort";
			this.lblSerPort.Size = new System.Drawing.Size(120, 20);
			this.lblSerPort.TabIndex = 0;
			this.lblSerPort.Text = "port";
			// 
			// cboSerPort
			// 
			this.cboSerPort.Location = new System.Drawing.Point(140, 12);
			this.cboSerPort.Name = "cboSerPort";
			this.cboSerPort.Size = new System.Drawing.Size(200, 21);
			this.cboSerPort.TabIndex = 1;
			// 
			// lblSerBaudRate
			// 
			this.lblSerBaudRate.Location = new System.Drawing.Point(12, 45);
			this.lblSerBaudRate.Name = "lblSerBaudRate";
			this.lblSerBaudRate.Size = new System.Drawing.Size(120, 20);
			this.lblSerBaudRate.TabIndex = 2;
			this.lblSerBaudRate.Text = "baud rate";
			// 
			// cboSerBaudRate
			// 
			this.cboSerBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSerBaudRate.Items.AddRange(new object[] {
			"1200",
			"2400",
			"4800",
			"9600",
			"19200",
			"38400"});
			this.cboSerBaudRate.Location = new System.Drawing.Point(140, 42);
			this.cboSerBaudRate.Name = "cboSerBaudRate";
			this.cboSerBaudRate.Size = new System.Drawing.Size(100, 21);
			this.cboSerBaudRate.TabIndex = 3;
			// 
			// lblSerParity
			// 
			this.lblSerParity.Location = new System.Drawing.Point(12, 75);
			this.lblSerParity.Name = "lblSerParity";
			this.lblSerParity.Size = new System.Drawing.Size(120, 20);
			this.lblSerParity.TabIndex = 4;
			this.lblSerParity.Text = "parity";
			// 
			// cboSerParity
			// 
			this.cboSerParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSerParity.Items.AddRange(new object[] {
			"none",
			"even",
			"odd"});
			this.cboSerParity.Location = new System.Drawing.Point(140, 72);
			this.cboSerParity.Name = "cboSerParity";
			this.cboSerParity.Size = new System.Drawing.Size(100, 21);
			this.cboSerParity.TabIndex = 5;
			// 
			// lblSerSlaveID
			// 
			this.lblSerSlaveID.Location = new System.Drawing.Point(12, 105);
			this.lblSerSlaveID.Name = "lblSerSlaveID";
			this.lblSerSlaveID.Size = new System.Drawing.Size(120, 20);
			this.lblSerSlaveID.TabIndex = 6;
			this.lblSerSlaveID.Text = "slave ID";
			// 
			// cboSerSlaveID
			// 
			this.cboSerSlaveID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSerSlaveID.Location = new System.Drawing.Point(140, 102);
			this.cboSerSlaveID.Name = "cboSerSlaveID";
			this.cboSerSlaveID.Size = new System.Drawing.Size(100, 21);
			this.cboSerSlaveID.TabIndex = 7;
			// 
			// lblSerXmitDelay
			// 
			this.lblSerXmitDelay.Location = new System.Drawing.Point(12, 135);
			this.lblSerXmitDelay.Name = "lblSerXmitDelay";
			this.lblSerXmitDelay.Size = new System.Drawing.Size(120, 20);
			this.lblSerXmitDelay.TabIndex = 8;
			this.lblSerXmitDelay.Text = "transmit delay (ms)";
			// 
			// txtSerXmitDelay
			// 
			this.txtSerXmitDelay.Location = new System.Drawing.Point(140, 132);
			this.txtSerXmitDelay.MaxLength = 3;
			this.txtSerXmitDelay.Name = "txtSerXmitDelay";
			this.txtSerXmitDelay.Size = new System.Drawing.Size(100, 20);
			this.txtSerXmitDelay.TabIndex = 9;
			this.txtSerXmitDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerXmitDelay_KeyPress);
			this.txtSerXmitDelay.Leave += new System.EventHandler(this.txtSerXmitDelay_Leave);
			// 
			// lblSerModbusTag
			// 
			this.lblSerModbusTag.Location = new System.Drawing.Point(12, 165);
			this.lblSerModbusTag.Name = "lblSerModbusTag";
			this.lblSerModbusTag.Size = new System.Drawing.Size(120, 20);
			this.lblSerModbusTag.TabIndex = 10;
			this.lblSerModbusTag.Text = "Modbus tag";
			// 
			// txtSerModbusTag
			// 
			this.txtSerModbusTag.Location = new System.Drawing.Point(140, 162);
			this.txtSerModbusTag.MaxLength = 32;
			this.txtSerModbusTag.Name = "txtSerModbusTag";
			this.txtSerModbusTag.Size = new System.Drawing.Size(240, 20);
			this.txtSerModbusTag.TabIndex = 11;
			this.txtSerModbusTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerModbusTag_KeyPress);
			this.txtSerModbusTag.Leave += new System.EventHandler(this.txtSerModbusTag_Leave);
			// 
			// lblSerStatus
			// 
			this.lblSerStatus.Location = new System.Drawing.Point(12, 195);
			this.lblSerStatus.Name = "lblSerStatus";
			this.lblSerStatus.Size = new System.Drawing.Size(368, 34);
			this.lblSerStatus.TabIndex = 12;
			// 
			// butSerSave
			// 
			this.butSerSave.Location = new System.Drawing.Point(80, 236);
			this.butSerSave.Name = "butSerSave";
			this.butSerSave.Size = new System.Drawing.Size(100, 28);
			this.butSerSave.TabIndex = 13;
			this.butSerSave.Text = "Save";
			this.butSerSave.UseVisualStyleBackColor = true;
			this.butSerSave.Click += new System.EventHandler(this.butSerSave_Click);
			// 
			// butSerCancel
			// 
			this.butSerCancel.CausesValidation = false;
			this.butSerCancel.Location = new System.Drawing.Point(212, 236);
			this.butSerCancel.Name = "butSerCancel";
			this.butSerCancel.Size = new System.Drawing.Size(100, 28);
			this.butSerCancel.TabIndex = 14;
			this.butSerCancel.Text = "Cancel";
			this.butSerCancel.UseVisualStyleBackColor = true;
			this.butSerCancel.Click += new System.EventHandler(this.butSerCancel_Click);
			// 
			// tmrSaveWait
			// 
			this.tmrSaveWait.Interval = 100;
			this.tmrSaveWait.Tick += new System.EventHandler(this.tmrSaveWait_Tick);
			// 
			// SerialSupport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.butSerCancel;
			this.ClientSize = new System.Drawing.Size(392, 276);
			this.Controls.Add(this.butSerCancel);
			this.Controls.Add(this.butSerSave);
			this.Controls.Add(this.lblSerStatus);
			this.Controls.Add(this.txtSerModbusTag);
			this.Controls.Add(this.lblSerModbusTag);
			this.Controls.Add(this.txtSerXmitDelay);
			this.Controls.Add(this.lblSerXmitDelay);
			this.Controls.Add(this.cboSerSlaveID);
			this.Controls.Add(this.lblSerSlaveID);
			this.Controls.Add(this.cboSerParity);
			this.Controls.Add(this.lblSerParity);
			this.Controls.Add(this.cboSerBaudRate);
			this.Controls.Add(this.lblSerBaudRate);
			this.Controls.Add(this.cboSerPort);
			this.Controls.Add(this.lblSerPort);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SerialSupport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Serial Settings";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SerialSupport_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
