// Stands in for the process meter: the TCP side. Fixed 64-byte frames each way on loopback;
// each request frame gets exactly one reply frame from MeterCore.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MeterStandIn
{
    public class TcpTransport
    {
        private readonly TcpListener listener;
        private readonly MeterCore core;
        private readonly bool verbose;

        public TcpTransport(IPEndPoint endPoint, MeterCore core, bool verbose)
        {
            listener = new TcpListener(endPoint);
            this.core = core;
            this.verbose = verbose;
        }

        /// <summary>
        /// Binds now (throws if the address is taken) and accepts hosts on a background thread.
        /// </summary>
        public void start()
        {
            listener.Start();
            Thread accept = new Thread(accept_loop);
            accept.IsBackground = true;
            accept.Start();
        }

        private void accept_loop()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                Thread serve = new Thread(() => serve_client(client));
                serve.IsBackground = true;
                serve.Start();
            }
        }

        private void serve_client(TcpClient client)
        {
            string who = client.Client.RemoteEndPoint.ToString();
            byte[] req = new byte[MeterCore.FRAME_SIZE];

            Console.WriteLine("host connected " + who);
            try
            {
                NetworkStream stream = client.GetStream();
                while (read_frame(stream, req))
                {
                    byte[] reply = core.handle_request(req);
                    stream.Write(reply, 0, MeterCore.FRAME_SIZE);
                    if (verbose)
                    {
                        Console.Error.WriteLine(MeterCore.describe(req, reply));
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                client.Close();
            }
            Console.WriteLine("host disconnected " + who);
        }

        private static bool read_frame(Stream stream, byte[] frame)
        {
            int got = 0;

            while (got < frame.Length)
            {
                int n = stream.Read(frame, got, frame.Length - got);
                if (n <= 0)
                {
                    return false;
                }
                got += n;
            }
            return true;
        }
    }
}
