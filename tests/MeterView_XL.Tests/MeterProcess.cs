/*
 * Launches MeterStandIn.exe under mono as a child process on a loopback port that was free a
 * moment before, and talks to it through its standard input and output. Seed can first prepare an
 * edited configuration file to pass on the command line. Start launches the process, gives it the
 * address through the MVXL_METER_ADDR variable and starts reading its output in the background.
 * SetInput and State then write commands to its input, and each State reply is taken from a queue
 * that the output reader fills. Dispose ends the process.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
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
        /// <summary>
        /// The output reader adds to this queue and State takes from it, on different threads, so a
        /// blocking collection is used.
        /// </summary>
        private BlockingCollection<string> states = new BlockingCollection<string>();

        public static string FreeAddress()
        {
            // Port 0 lets the system pick an unused port. The listener is stopped again at once,
            // so only the number is kept.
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
            // Steps over seven length-prefixed fields that start at offset 4, each a count byte
            // followed by that many bytes. If the byte at 4 is 3, pos becomes 8 for the next
            // field.
            int pos = 4;
            for (int i = 0; i < 7; i++)
            {
                pos += 1 + file[pos];
            }
            // The image starts a further 256 + 20 bytes past the last field and runs to the end of
            // the file.
            int config = pos + 256 + 20;
            byte[] image = new byte[file.Length - config];
            Array.Copy(file, config, image, 0, image.Length);
            edit(image);
            // The edited bytes go back in place, so everything before the image stays as in the
            // shipped file.
            Array.Copy(image, 0, file, config, image.Length);
            string path = Path.Combine(Path.GetTempPath(), "seed-" + Guid.NewGuid().ToString("N") + ".mve");
            File.WriteAllBytes(path, file);
            return path;
        }

        public static MeterProcess Start(params string[] args)
        {
            MeterProcess m = new MeterProcess();
            m.Address = FreeAddress();
            // The arguments are joined with single spaces, so an argument holding spaces must
            // arrive already quoted.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "MeterStandIn.exe " + string.Join(" ", args));
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["MVXL_METER_ADDR"] = m.Address;
            m.proc = Process.Start(psi);
            // Only lines starting "state " are kept; all other output is dropped.
            m.proc.OutputDataReceived += (s, e) =>
            {
                if (e.Data != null && e.Data.StartsWith("state "))
                {
                    m.states.Add(e.Data);
                }
            };
            // The handler is attached before reading begins, so no state line is lost.
            m.proc.BeginOutputReadLine();
            return m;
        }

        /// <summary>
        /// The input the meter measures: mA, or Hz for family 133.
        /// </summary>
        public void SetInput(double value)
        {
            // The invariant culture makes 12.5 go out as "12.5" whatever the test machine's
            // locale.
            proc.StandardInput.WriteLine(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            proc.StandardInput.Flush();
        }

        /// <summary>
        /// What the meter holds now: id, config (hex), password, total, gtotal, min, max, maout,
        /// outputs, manual, nrgt, power, log (record count), clock.
        /// </summary>
        public Dictionary<string, string> State()
        {
            proc.StandardInput.WriteLine("state");
            proc.StandardInput.Flush();
            string line;
            // Waits at most 10000 ms for a reply line, then gives up with a TimeoutException.
            if (!states.TryTake(out line, 10000))
            {
                throw new TimeoutException("meter stand-in gave no state");
            }
            Dictionary<string, string> state = new Dictionary<string, string>();
            // Skips the six characters of "state ", then splits on spaces into key=value pairs. A
            // pair with no '=' or an empty key is ignored, a repeated key keeps its last value,
            // and so no value can hold a space.
            foreach (string pair in line.Substring(6).Split(' '))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                {
                    state[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                }
            }
            return state;
        }

        /// <summary>
        /// The meter's configuration image.
        /// </summary>
        public byte[] Config()
        {
            string hex = State()["config"];
            // Two hex digits per byte, so "0A1F" gives { 0x0A, 0x1F }; an odd last digit is
            // dropped.
            byte[] config = new byte[hex.Length / 2];
            for (int i = 0; i < config.Length; i++)
            {
                config[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
            return config;
        }

        public void Dispose()
        {
            // A process that has already ended is not killed, but it is still waited for.
            if (!proc.HasExited)
            {
                proc.Kill();
            }
            proc.WaitForExit();
        }
    }
}
