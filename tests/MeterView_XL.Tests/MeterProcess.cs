using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace MeterView_XL.Tests
{
    /// <summary>
    /// Runs the meter stand-in (stubs/MeterStandIn) on a loopback port of its own.
    /// </summary>
    public class MeterProcess : IDisposable
    {
        public string Address;
        private Process proc;

        public static string FreeAddress()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return "127.0.0.1:" + port;
        }

        /// <summary>
        /// A copy of a shipped default configuration with its config bytes changed by edit.
        /// </summary>
        public static string Seed(string defaultFile, Action<byte[]> edit)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            byte[] file = File.ReadAllBytes(Path.Combine(dir, "Meter Data", defaultFile));
            int pos = 4;
            for (int i = 0; i < 7; i++)
            {
                pos += 1 + file[pos];
            }
            int config = pos + 256 + 20;
            byte[] image = new byte[file.Length - config];
            Array.Copy(file, config, image, 0, image.Length);
            edit(image);
            Array.Copy(image, 0, file, config, image.Length);
            string path = Path.Combine(Path.GetTempPath(), "seed-" + Guid.NewGuid().ToString("N") + ".mve");
            File.WriteAllBytes(path, file);
            return path;
        }

        public static MeterProcess Start(params string[] args)
        {
            MeterProcess m = new MeterProcess();
            m.Address = FreeAddress();
            ProcessStartInfo psi = new ProcessStartInfo("mono", "MeterStandIn.exe " + string.Join(" ", args));
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["MVXL_METER_ADDR"] = m.Address;
            m.proc = Process.Start(psi);
            m.proc.BeginOutputReadLine();
            return m;
        }

        /// <summary>
        /// The input the meter measures: mA, or Hz for family 133.
        /// </summary>
        public void SetInput(double value)
        {
            proc.StandardInput.WriteLine(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            proc.StandardInput.Flush();
        }

        public void Dispose()
        {
            if (!proc.HasExited)
            {
                proc.Kill();
            }
            proc.WaitForExit();
        }
    }
}
