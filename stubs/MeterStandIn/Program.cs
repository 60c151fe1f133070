// Stands in for the process meter that the program talks to over USB HID. It listens on the
// loopback TCP address in MVXL_METER_ADDR (default 127.0.0.1:5840), where the UsbLibrary
// stand-in connects, and answers 64-byte frames. With --serial it answers on a serial line
// instead (SerialTransport). Each line typed on standard input sets the input (mA, or Hz for
// family 133).
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using UsbLibrary;

namespace MeterStandIn
{
    public static class Program
    {
        const string USAGE =
            "usage: MeterStandIn.exe [--family 124|125|133] [--model N] [--seed FILE.mve]\n" +
            "                        [--password N] [--input X] [--log-interval S] [--log-fill N]\n" +
            "                        [--verbose] [--serial PATH [--slave N]]\n" +
            "  --family        meter family (default: the seed file's, else 124)\n" +
            "  --model         model index in the family's table (default: the seed file's, else 1)\n" +
            "  --seed          .mve file in ConfigData's layout; seeds the config and factory defaults\n" +
            "                  (default: a built-in 2-point config)\n" +
            "  --password      main password, 0 = none (default 0)\n" +
            "  --input         mA, or Hz for family 133 (default 12 mA / 500 Hz)\n" +
            "  --log-interval  seconds between log records, 0 = none (default 60)\n" +
            "  --log-fill      log records already there at start, one a second before it (default 0)\n" +
            "  --verbose       print one line per request to stderr\n" +
            "  --serial        answer on a pseudo-terminal linked at PATH (the program's serial port)\n" +
            "                  instead of the USB link\n" +
            "  --slave         the meter's slave ID on the serial line, 1..247 (default 1)\n" +
            "Without --serial, listens on " + MeterAddress.ENV_NAME + " (loopback host:port or port; default 127.0.0.1:5840).\n" +
            "Type a number per line to change the input, state to print the meter's state, or\n" +
            "config OFFSET HEX to write bytes (hex) into the configuration at OFFSET (hex).";

        public static int Main(string[] args)
        {
            int family = 0;
            int model = 0;
            string seed = null;
            uint password = 0;
            double input = double.NaN;
            int logInterval = 60;
            int logFill = 0;
            bool verbose = false;
            string serial = null;
            int slave = 1;

            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--family":
                            family = int.Parse(args[++i], CultureInfo.InvariantCulture);
                            break;
                        case "--model":
                            model = int.Parse(args[++i], CultureInfo.InvariantCulture);
                            break;
                        case "--seed":
                            seed = args[++i];
                            break;
                        case "--password":
                            password = uint.Parse(args[++i], CultureInfo.InvariantCulture);
                            break;
                        case "--input":
                            input = double.Parse(args[++i], CultureInfo.InvariantCulture);
                            break;
                        case "--log-interval":
                            logInterval = int.Parse(args[++i], CultureInfo.InvariantCulture);
                            break;
                        case "--log-fill":
                            logFill = int.Parse(args[++i], CultureInfo.InvariantCulture);
                            break;
                        case "--verbose":
                            verbose = true;
                            break;
                        case "--serial":
                            serial = args[++i];
                            break;
                        case "--slave":
                            slave = int.Parse(args[++i], CultureInfo.InvariantCulture);
                            break;
                        default:
                            Console.Error.WriteLine(USAGE);
                            return 2;
                    }
                }
            }
            catch (Exception)
            {
                Console.Error.WriteLine(USAGE);
                return 2;
            }

            if (seed != null)
            {
                byte[] fileId, fileConfig;
                try
                {
                    MeterCore.read_mve(seed, out fileId, out fileConfig);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("seed " + seed + ": " + e.Message);
                    return 2;
                }
                if (fileId.Length == MeterCore.ID_SIZE && MeterCore.max_model(fileId[3]) > 0)
                {
                    if (family == 0)
                    {
                        family = fileId[3];
                    }
                    else if ((family == 133) != (fileId[3] == 133))
                    {
                        Console.Error.WriteLine("warning: seed is family " + fileId[3] + ", whose config layout differs from " + family);
                    }
                    if (model == 0 && family == fileId[3])
                    {
                        model = fileId[2] & 0x1f;
                    }
                }
            }
            if (family == 0)
            {
                family = 124;
            }
            if (MeterCore.max_model(family) == 0)
            {
                Console.Error.WriteLine("--family must be 124, 125 or 133");
                return 2;
            }
            if (model == 0)
            {
                model = 1;
            }
            if (model < 1 || model > MeterCore.max_model(family))
            {
                Console.Error.WriteLine("--model must be 1.." + MeterCore.max_model(family) + " for family " + family);
                return 2;
            }
            if (double.IsNaN(input))
            {
                input = family == 133 ? 500 : 12;
            }

            if (slave < 1 || slave > 247)
            {
                Console.Error.WriteLine("--slave must be 1..247");
                return 2;
            }

            MeterCore core = new MeterCore(family, model, seed, password, input, logInterval);
            core.fill_log(logFill);
            if (serial != null)
            {
                try
                {
                    new SerialTransport(serial, slave, core, verbose).start();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("serial " + serial + ": " + e.Message);
                    return 1;
                }
                Console.WriteLine("meter stand-in: family " + family + " model " + model + ", slave " + slave + " on the serial port "
                                  + serial + " (start the program with LD_PRELOAD="
                                  + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ptyshim.so") + ")");
            }
            else
            {
                string error;
                IPEndPoint endPoint = MeterAddress.get_endpoint(out error);
                if (endPoint == null)
                {
                    Console.Error.WriteLine(error);
                    return 2;
                }

                TcpTransport transport = new TcpTransport(endPoint, core, verbose);
                try
                {
                    transport.start();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("cannot listen on " + endPoint + ": " + e.Message);
                    return 1;
                }
                Console.WriteLine("meter stand-in: family " + family + " model " + model + ", listening on " + endPoint
                                  + " (" + MeterAddress.ENV_NAME + ")");
            }

            Timer ticker = new Timer(state => core.tick(), null, 100, 100);
            Console.WriteLine(core.status_line());

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                double value;
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                if (line == "state")
                {
                    Console.WriteLine(core.state_line());
                }
                else if (line.StartsWith("config "))
                {
                    string[] parts = line.Split(' ');
                    byte[] bytes = new byte[parts[2].Length / 2];
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        bytes[i] = Convert.ToByte(parts[2].Substring(2 * i, 2), 16);
                    }
                    core.set_config(Convert.ToInt32(parts[1], 16), bytes);
                    Console.WriteLine(core.status_line());
                }
                else if (double.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    core.set_input(value);
                    Console.WriteLine(core.status_line());
                }
                else
                {
                    Console.WriteLine("? type a number (" + (family == 133 ? "Hz" : "mA") + "), or state");
                }
            }

            // Standard input closed: keep answering until killed.
            Thread.Sleep(Timeout.Infinite);
            GC.KeepAlive(ticker);
            return 0;
        }
    }
}
