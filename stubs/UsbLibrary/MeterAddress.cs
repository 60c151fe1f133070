// Part of the stand-in for the USB HID library (namespace UsbLibrary). The meter stand-in
// (stubs/MeterStandIn) compiles this same file, so both ends read one variable.
using System;
using System.Globalization;
using System.Net;

namespace UsbLibrary
{
    /// <summary>
    /// The loopback TCP address where the meter stand-in listens, taken from MVXL_METER_ADDR:
    /// "127.0.0.1:5840", "localhost:6000", "[::1]:5840" or a bare port "6000". Unset or empty
    /// gives 127.0.0.1:5840. Only loopback addresses are accepted.
    /// </summary>
    internal static class MeterAddress
    {
        public const string ENV_NAME = "MVXL_METER_ADDR";
        public const int DEFAULT_PORT = 5840;

        /// <summary>
        /// Returns null, with the reason in error, when the value is not a loopback address and
        /// port.
        /// </summary>
        public static IPEndPoint get_endpoint(out string error)
        {
            string text = Environment.GetEnvironmentVariable(ENV_NAME);
            string host = "127.0.0.1";
            string portText = DEFAULT_PORT.ToString(CultureInfo.InvariantCulture);
            IPAddress addr;
            int port;

            error = null;
            if (!string.IsNullOrWhiteSpace(text))
            {
                text = text.Trim();
                int colon = text.LastIndexOf(':');
                if (colon < 0)
                {
                    portText = text;
                }
                else
                {
                    host = text.Substring(0, colon).Trim('[', ']');
                    portText = text.Substring(colon + 1);
                }
            }

            if (string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase))
            {
                addr = IPAddress.Loopback;
            }
            else if (!IPAddress.TryParse(host, out addr) || !IPAddress.IsLoopback(addr))
            {
                error = ENV_NAME + "=" + text + ": not a loopback address";
                return null;
            }

            if (!int.TryParse(portText, NumberStyles.None, CultureInfo.InvariantCulture, out port)
                || port < 1 || port > 65535)
            {
                error = ENV_NAME + "=" + text + ": bad port";
                return null;
            }
            return new IPEndPoint(addr, port);
        }
    }
}
