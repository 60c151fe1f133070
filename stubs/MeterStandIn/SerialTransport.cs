// Stands in for the process meter: the serial side. Opens a pseudo-terminal, links its slave
// end at the path given (the program's serial port, COMPort) and answers frames for its own
// slave ID with MeterCore's replies, the same as on USB:
//   PC to meter:  [slave ID, n, n bytes of the request (63, command, payload)]
//   meter to PC:  [slave ID, 64, 64 reply bytes]
// Frames for other slave IDs get no answer. A gap of 200 ms drops a half-read frame.
// The program's Mono needs ptyshim.so preloaded to open a pty (see ptyshim.c).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace MeterStandIn
{
    public class SerialTransport
    {
        const int O_RDWR = 2;
        const int O_NOCTTY = 0x100;
        const short POLLIN = 1;
        const int FRAME_GAP_MS = 200;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)]
        static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)]
        static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)]
        static extern int ptsname_r(int fd, byte[] buf, UIntPtr len);
        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)]
        static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")]
        static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)]
        static extern int symlink(string target, string link);
        [DllImport("libc", SetLastError = true)]
        static extern int unlink(string path);
        [DllImport("libc", SetLastError = true)]
        static extern int poll([In, Out] PollFd[] fds, UIntPtr count, int timeout);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr read(int fd, byte[] buf, UIntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr write(int fd, byte[] buf, UIntPtr count);

        private readonly string link;
        private readonly int slaveID;
        private readonly MeterCore core;
        private readonly bool verbose;
        private int master = -1;
        private int slave = -1;

        public SerialTransport(string link, int slaveID, MeterCore core, bool verbose)
        {
            this.link = link;
            this.slaveID = slaveID;
            this.core = core;
            this.verbose = verbose;
        }

        /// <summary>
        /// Opens the pty and links it now (throws on failure), and answers on a background thread.
        /// </summary>
        public void start()
        {
            byte[] name = new byte[128];
            byte[] termios = new byte[256];

            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0 || ptsname_r(master, name, (UIntPtr)name.Length) != 0)
            {
                throw new IOException("no pseudo-terminal (errno " + Marshal.GetLastWin32Error() + ")");
            }
            string pts = Encoding.ASCII.GetString(name, 0, Array.IndexOf(name, (byte)0));
            // The stand-in keeps the slave end open too, so the master never reads end-of-file
            // while the program has the port closed. Raw, so every byte passes unchanged.
            slave = open(pts, O_RDWR | O_NOCTTY);
            if (slave < 0 || tcgetattr(slave, termios) != 0)
            {
                throw new IOException("cannot open " + pts + " (errno " + Marshal.GetLastWin32Error() + ")");
            }
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            unlink(link);
            if (symlink(pts, link) != 0)
            {
                throw new IOException("cannot link " + link + " to " + pts + " (errno " + Marshal.GetLastWin32Error() + ")");
            }
            Thread serve = new Thread(serve_line);
            serve.IsBackground = true;
            serve.Start();
        }

        private void serve_line()
        {
            PollFd[] fds = { new PollFd { fd = master, events = POLLIN } };
            byte[] chunk = new byte[512];
            byte[] buf = new byte[1024];
            int have = 0;

            while (true)
            {
                fds[0].revents = 0;
                if (poll(fds, (UIntPtr)1, FRAME_GAP_MS) <= 0)
                {
                    have = 0;
                    continue;
                }
                int n = (int)read(master, chunk, (UIntPtr)chunk.Length);
                if (n <= 0)
                {
                    Thread.Sleep(FRAME_GAP_MS);
                    continue;
                }
                if (have + n > buf.Length)
                {
                    have = 0;
                }
                Buffer.BlockCopy(chunk, 0, buf, have, n);
                have += n;

                while (have >= 2 && have >= 2 + buf[1])
                {
                    int address = buf[0];
                    int length = buf[1];
                    byte[] req = new byte[MeterCore.FRAME_SIZE];
                    Buffer.BlockCopy(buf, 2, req, 0, Math.Min(length, req.Length));
                    have -= 2 + length;
                    Buffer.BlockCopy(buf, 2 + length, buf, 0, have);

                    if (address != slaveID || length < 2)
                    {
                        if (verbose)
                        {
                            Console.Error.WriteLine("slave " + address + ": not mine, no answer");
                        }
                        continue;
                    }
                    byte[] reply = core.handle_request(req);
                    byte[] frame = new byte[2 + MeterCore.FRAME_SIZE];
                    frame[0] = (byte)slaveID;
                    frame[1] = MeterCore.FRAME_SIZE;
                    Buffer.BlockCopy(reply, 0, frame, 2, MeterCore.FRAME_SIZE);
                    write(master, frame, (UIntPtr)frame.Length);
                    if (verbose)
                    {
                        Console.Error.WriteLine(MeterCore.describe(req, reply));
                    }
                }
            }
        }
    }
}
