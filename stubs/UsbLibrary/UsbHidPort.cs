// Stand-in for the USB HID library the program was built against (namespace UsbLibrary).
// No registry serves that library; this replacement holds only the members the program calls.
// There is no USB here: the "device" is the meter stand-in (stubs/MeterStandIn) reached over
// TCP on loopback at the address in MVXL_METER_ADDR (see MeterAddress.cs). Each HID report is
// one fixed 64-byte frame each way.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace UsbLibrary
{
    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    /// <summary>
    /// The connected meter. SendData may be called from any thread.
    /// </summary>
    public class SpecifiedDevice
    {
        public const int REPORT_SIZE = 64;

        internal readonly TcpClient Client;
        internal readonly NetworkStream Stream;
        private readonly UsbHidPort owner;
        private readonly object sendLock = new object();

        internal SpecifiedDevice(UsbHidPort owner, TcpClient client)
        {
            this.owner = owner;
            Client = client;
            Stream = client.GetStream();
        }

        /// <summary>
        /// Copies the first 64 bytes of data (zero-padded if shorter) and sends them as one
        /// report. Throws if the meter has gone away.
        /// </summary>
        public void SendData(byte[] data)
        {
            byte[] report = new byte[REPORT_SIZE];

            Buffer.BlockCopy(data, 0, report, 0, Math.Min(data.Length, REPORT_SIZE));
            lock (sendLock)
            {
                Stream.Write(report, 0, REPORT_SIZE);
            }
            owner.raise_data_send();
        }

        internal void close()
        {
            try
            {
                Client.Close();
            }
            catch (Exception)
            {
            }
        }
    }

    public class UsbHidPort
    {
        /// <summary>
        /// The only device the stand-in meter answers for.
        /// </summary>
        public const ushort METER_VID = 5840;
        public const ushort METER_PID = 3598;

        private const int CONNECT_TIMEOUT_MS = 500;
        private const int WATCH_PERIOD_MS = 1000;

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;
        public event EventHandler OnDataSend;

        public ushort VendorId { get; set; }
        public ushort ProductId { get; set; }

        private volatile SpecifiedDevice device;
        private readonly object stateLock = new object();
        private Thread watcher;
        private bool addressWarned;

        /// <summary>
        /// Null while no meter is connected.
        /// </summary>
        public SpecifiedDevice SpecifiedDevice
        {
            get { return device; }
        }

        /// <summary>
        /// Connects to the meter stand-in if it is listening and raises OnSpecifiedDeviceArrived
        /// before returning; otherwise leaves SpecifiedDevice null. Either way it then starts a
        /// background watcher that retries about once a second, since no WM_DEVICECHANGE comes
        /// on this platform.
        /// </summary>
        public void CheckDevicePresent()
        {
            if (VendorId != METER_VID || ProductId != METER_PID)
            {
                return;
            }

            if (device == null)
            {
                try_connect();
            }
            else
            {
                raise(OnSpecifiedDeviceArrived);
            }

            lock (stateLock)
            {
                if (watcher == null)
                {
                    watcher = new Thread(watch_loop);
                    watcher.IsBackground = true;
                    watcher.Name = "UsbHidPort watcher";
                    watcher.Start();
                }
            }
        }

        /// <summary>
        /// Device notifications come from the watcher thread here, so there is nothing to
        /// register.
        /// </summary>
        public void RegisterHandle(IntPtr hwnd)
        {
        }

        public void ParseMessages(ref Message m)
        {
        }

        internal void raise_data_send()
        {
            raise(OnDataSend);
        }

        private void watch_loop()
        {
            while (true)
            {
                Thread.Sleep(WATCH_PERIOD_MS);
                if (device == null && VendorId == METER_VID && ProductId == METER_PID)
                {
                    try_connect();
                }
            }
        }

        private void try_connect()
        {
            string error;
            IPEndPoint endPoint = MeterAddress.get_endpoint(out error);
            TcpClient client;
            SpecifiedDevice newDevice;

            if (endPoint == null)
            {
                if (!addressWarned)
                {
                    addressWarned = true;
                    Console.Error.WriteLine("UsbHidPort: " + error);
                }
                return;
            }

            client = new TcpClient(endPoint.AddressFamily);
            try
            {
                IAsyncResult ar = client.BeginConnect(endPoint.Address, endPoint.Port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(CONNECT_TIMEOUT_MS))
                {
                    client.Close();
                    return;
                }
                client.EndConnect(ar);
                client.NoDelay = true;
            }
            catch (Exception)
            {
                client.Close();
                return;
            }

            newDevice = new SpecifiedDevice(this, client);
            lock (stateLock)
            {
                if (device != null)
                {
                    newDevice.close();
                    return;
                }
                device = newDevice;
            }

            Thread reader = new Thread(() => read_loop(newDevice));
            reader.IsBackground = true;
            reader.Name = "UsbHidPort reader";
            reader.Start();

            raise(OnDeviceArrived);
            raise(OnSpecifiedDeviceArrived);
        }

        /// <summary>
        /// Delivers each 64-byte reply through OnDataRecieved, once, as soon as it is read. A
        /// closed connection counts as unplugging the meter.
        /// </summary>
        private void read_loop(SpecifiedDevice dev)
        {
            byte[] report = new byte[SpecifiedDevice.REPORT_SIZE];

            while (read_report(dev.Stream, report))
            {
                byte[] data = (byte[])report.Clone();
                DataRecievedEventHandler handler = OnDataRecieved;
                if (handler != null)
                {
                    try
                    {
                        handler(this, new DataRecievedEventArgs(data));
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("UsbHidPort: OnDataRecieved handler threw: " + e);
                    }
                }
            }

            lock (stateLock)
            {
                if (device != dev)
                {
                    return;
                }
                device = null;
            }
            dev.close();
            raise(OnDeviceRemoved);
            raise(OnSpecifiedDeviceRemoved);
        }

        private static bool read_report(Stream stream, byte[] report)
        {
            int got = 0;

            try
            {
                while (got < report.Length)
                {
                    int n = stream.Read(report, got, report.Length - got);
                    if (n <= 0)
                    {
                        return false;
                    }
                    got += n;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void raise(EventHandler handler)
        {
            if (handler == null)
            {
                return;
            }
            try
            {
                handler(this, EventArgs.Empty);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("UsbHidPort: event handler threw: " + e);
            }
        }
    }
}
