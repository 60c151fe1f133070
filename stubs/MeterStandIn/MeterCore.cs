// Stands in for the process meter: holds what a meter holds and answers each 64-byte request
// with one 64-byte reply. No transport here; TcpTransport and SerialTransport feed it.
// Layouts follow src/ScreenSupport.cs (change_meter_map, CF_* accessors) and
// shared/notes/protocol.md §3.2 and §4.2. All values are little-endian, in base units.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CMD_IDS = MeterView_XL.CommService.CMD_IDS;

namespace MeterStandIn
{
    /// <summary>
    /// Simulates a meter that answers each 64-byte request frame with one 64-byte reply, and keeps
    /// an ID block, a 970-byte configuration, running totals, min/max, four outputs and a capped
    /// record log. The constructor picks configuration offsets by family (133 or another), loads
    /// the configuration from an .mve seed file or a built-in default, and builds the ID from it.
    /// All shared state is touched only under the sync lock. Most instance entry points first call
    /// advance, which integrates the totals over the stopwatch time elapsed since the last call and
    /// appends an interval record when one is due. handle_request dispatches on the command byte.
    /// Configuration writes collect in a pending copy until a commit carrying the password applies
    /// them. compute derives PV1 and PV2 by interpolating the scale tables, then the mA output and
    /// the on/off state of each output with hysteresis, and render_poll and add_log pack these
    /// values into little-endian byte layouts.
    /// </summary>
    public class MeterCore
    {
        public const int FRAME_SIZE = 64;
        public const int ID_SIZE = 20;
        public const int CONFIG_SIZE = 970;
        public const int CF_EMPTY = 960;
        public const int POLL_SIZE = 128;
        public const int LOG_RECORD_SIZE = 36;
        public const int LOG_MAX_RECORDS = 2072;
        public const int CMD_LOG_READ = 48;

        // Scale tables (fixed in both layouts): inputs raw (mA or Hz), displays in base units.
        const int PV1_SCALE = 112;
        const int PV1_DISP = 0xf0;
        const int PV2_SCALE = 368;
        const int PV2_DISP = 0x1f0;
        const int PV2_COUNT = 0x69;
        const int PV2_SOURCE = 110;
        const int SYS_TAG = 0x28;

        // Log flag bits (ScreenSupport.LogStatus).
        const int LOGF_INTERVAL_START = 1 << 0;
        const int LOGF_INTERVAL = 1 << 1;
        const int LOGF_TOTAL_RESET = 1 << 6;
        const int LOGF_GTOTAL_RESET = 1 << 7;
        const int LOGF_SET_RTC = 1 << 15;

        // Output state codes (MVXL_Main.StartupAndTabs.cs Outputstate); bit 0 is on/off.
        const byte ST_OFF = 0;
        const byte ST_ON = 1;
        const byte ST_MAN_OFF = 8;
        const byte ST_MAN_ON = 9;

        public readonly int Family;
        readonly bool is133;
        readonly string seedPath;
        readonly object sync = new object();

        // Config offsets that move with the family (change_meter_map).
        readonly int cfScaleCount, cfDacMode, cfDacDisp1, cfDacDisp2, cfDacOut1, cfDacOut2;
        readonly int[] cfSetPoint, cfResetPoint;

        byte[] id = new byte[ID_SIZE];
        byte[] config = new byte[CONFIG_SIZE];
        byte[] seedConfig;
        byte[] pending;
        byte[] poll = new byte[POLL_SIZE];
        byte[] manual = new byte[11];
        uint mainPW;
        bool nrgt;
        byte power;

        List<byte[]> log = new List<byte[]>();
        int logPtr;
        int logInterval;
        double nextLog;

        double input;
        double pv1, pv2, pv1Pct, pv2Pct, total, gtotal, min, max, maOut;
        byte[] outState = new byte[4];
        uint[] rlyCycles = new uint[2];
        double[] rlyRun = new double[2];

        Stopwatch watch = Stopwatch.StartNew();
        double lastTime;
        DateTime clockBase = DateTime.Now;

        /// <summary>
        /// Power mode from SET_POWERRESSET (0-3); the stand-in only keeps it.
        /// </summary>
        public byte PowerMode
        {
            get { return power; }
        }

        public MeterCore(int family, int model, string seedPath, uint password, double input, int logInterval)
        {
            Family = family;
            is133 = family == 133;
            this.seedPath = seedPath;
            mainPW = password;
            this.input = input;
            this.logInterval = logInterval;

            if (is133)
            {
                cfScaleCount = 0x6f;
                cfDacMode = 0x6c;
                cfDacDisp1 = 0x240;
                cfDacDisp2 = 0x244;
                cfDacOut1 = 0x248;
                cfDacOut2 = 0x24c;
                cfSetPoint = new int[] { 0x1a0, 0x1a8, 0x1b0, 0x1b8 };
                cfResetPoint = new int[] { 0x1c0, 0x1c8, 0x1d0, 0x1d8 };
            }
            else
            {
                cfScaleCount = 0x68;
                cfDacMode = 0x6f;
                cfDacDisp1 = 0x360;
                cfDacDisp2 = 0x364;
                cfDacOut1 = 0x368;
                cfDacOut2 = 0x36c;
                cfSetPoint = new int[] { 0x2b0, 0x2b8, 0x2c0, 0x2c8 };
                cfResetPoint = new int[] { 0x2d0, 0x2d8, 0x2e0, 0x2e8 };
            }

            seedConfig = load_seed();
            Buffer.BlockCopy(seedConfig, 0, config, 0, CONFIG_SIZE);

            id[0] = 63;
            id[1] = 1;
            id[2] = (byte)model;
            id[3] = (byte)family;
            Encoding.ASCII.GetBytes("1000", 0, 4, id, 4);
            sync_tag();

            compute(0);
            min = pv1;
            max = pv1;
            if (logInterval > 0)
            {
                add_log(LOGF_INTERVAL_START);
                nextLog = logInterval;
            }
        }

        /// <summary>
        /// Model index range of each family's table in src/ScreenSupport.cs.
        /// </summary>
        public static int max_model(int family)
        {
            switch (family)
            {
                case 124:
                    return 13;
                case 125:
                    return 8;
                case 133:
                    return 3;
            }
            return 0;
        }

        /// <summary>
        /// Reads the ID and config blocks of an .mve file in ConfigData's layout: Int32, 7
        /// BinaryWriter strings, 256-byte header, 20-byte ID, 970-byte config.
        /// </summary>
        public static void read_mve(string path, out byte[] fileId, out byte[] fileConfig)
        {
            using (BinaryReader br = new BinaryReader(File.OpenRead(path)))
            {
                br.ReadInt32();
                for (int i = 0; i < 7; i++)
                {
                    br.ReadString();
                }
                br.ReadBytes(256);
                fileId = br.ReadBytes(ID_SIZE);
                fileConfig = new byte[CONFIG_SIZE];
                byte[] raw = br.ReadBytes(CONFIG_SIZE);
                Buffer.BlockCopy(raw, 0, fileConfig, 0, raw.Length);
            }
        }

        public string status_line()
        {
            lock (sync)
            {
                advance();
                return string.Format("input={0} {1}  PV1={2:0.####}  %={3:0.#}  total={4:0.###}  GT={5:0.###}  mA out={6:0.###}  log={7}",
                                     input, is133 ? "Hz" : "mA", pv1, pv1Pct, total, gtotal, maOut, log.Count);
            }
        }

        /// <summary>
        /// The meter's state on one line of key=value pairs (byte blocks in hex), for whoever
        /// checks what the program has done to the meter.
        /// </summary>
        public string state_line()
        {
            lock (sync)
            {
                advance();
                return string.Format(CultureInfo.InvariantCulture,
                                     "state id={0} config={1} password={2} total={3:R} gtotal={4:R} min={5:R} max={6:R} maout={7:R} outputs={8} manual={9} nrgt={10} power={11} log={12} clock={13:yyyy-MM-ddTHH:mm:ss} records={14}",
                                     BitConverter.ToString(id).Replace("-", ""), BitConverter.ToString(config).Replace("-", ""),
                                     mainPW, total, gtotal, min, max, maOut, BitConverter.ToString(outState).Replace("-", ""),
                                     BitConverter.ToString(manual).Replace("-", ""), nrgt ? 1 : 0, power, log.Count,
                                     clock_now(), BitConverter.ToString(log.SelectMany(rec => rec).ToArray()).Replace("-", ""));
            }
        }

        /// <summary>
        /// Puts n interval records, one a second up to now, ahead of the log, as if the meter had
        /// logged before the stand-in started.
        /// </summary>
        public void fill_log(int n)
        {
            lock (sync)
            {
                DateTime start = clockBase;
                List<byte[]> later = log;
                log = new List<byte[]>();
                for (int i = n; i > 0; i--)
                {
                    clockBase = start.AddSeconds(-i);
                    add_log(LOGF_INTERVAL);
                }
                clockBase = start;
                log.AddRange(later);
                if (log.Count > LOG_MAX_RECORDS)
                {
                    log.RemoveRange(LOG_MAX_RECORDS, log.Count - LOG_MAX_RECORDS);
                }
            }
        }

        /// <summary>
        /// Writes bytes into the configuration at offset, as a change made on the meter's keys.
        /// </summary>
        public void set_config(int offset, byte[] bytes)
        {
            lock (sync)
            {
                Buffer.BlockCopy(bytes, 0, config, offset, bytes.Length);
                sync_tag();
                compute(0);
            }
        }

        public void set_input(double value)
        {
            lock (sync)
            {
                advance();
                input = value;
                compute(0);
            }
        }

        /// <summary>
        /// Called every ~100 ms: integrates totals, runs relays and the log.
        /// </summary>
        public void tick()
        {
            lock (sync)
            {
                advance();
            }
        }

        /// <summary>
        /// Answers one request frame ([0]=63, [1]=command, [2..]=payload) with one reply frame,
        /// [0]=63 and [1]=the command echoed unless noted.
        /// </summary>
        public byte[] handle_request(byte[] req)
        {
            byte[] r = new byte[FRAME_SIZE];

            lock (sync)
            {
                advance();
                r[0] = 63;
                r[1] = req[1];

                switch (req[1])
                {
                    case (byte)CMD_IDS.CMD_GET_ID:
                        Buffer.BlockCopy(id, 0, r, 0, ID_SIZE);
                        break;

                    case (byte)CMD_IDS.CMD_GET_POLL:
                        render_poll();
                        Buffer.BlockCopy(poll, req[2] == 2 ? 64 : 0, r, 0, 64);
                        break;

                    case (byte)CMD_IDS.CMD_READ_CONFIG:
                        copy_config(req[2] * 16, r);
                        break;

                    case (byte)CMD_IDS.CMD_WRITE_CONFIG:
                        write_config(req);
                        break;

                    case (byte)CMD_IDS.CMD_COMMIT_CONFIG:
                        if (mainPW == 0 || BitConverter.ToUInt32(req, 2) == mainPW)
                        {
                            if (pending != null)
                            {
                                config = pending;
                                sync_tag();
                                compute(0);
                            }
                        }
                        else
                        {
                            r[1] = 0;
                        }
                        pending = null;
                        break;

                    case (byte)CMD_IDS.CMD_PW_CHECK:
                        r[2] = (byte)(BitConverter.ToUInt32(req, 2) == mainPW ? 1 : 0);
                        break;

                    case (byte)CMD_IDS.CMD_PW_CHANGE:
                        if (BitConverter.ToUInt32(req, 2) == mainPW)
                        {
                            mainPW = BitConverter.ToUInt32(req, 6);
                        }
                        else
                        {
                            r[1] = 0;
                        }
                        break;

                    case (byte)CMD_IDS.CMD_FACTORY_DEFAULTS:
                        seedConfig = load_seed();
                        config = (byte[])seedConfig.Clone();
                        pending = null;
                        sync_tag();
                        compute(0);
                        break;

                    case (byte)CMD_IDS.CMD_SET_TOTAL:
                        total = BitConverter.ToDouble(req, 2);
                        break;

                    case (byte)CMD_IDS.CMD_SET_GTOTAL:
                        if (nrgt)
                        {
                            r[1] = 0;
                        }
                        else
                        {
                            gtotal = BitConverter.ToDouble(req, 2);
                        }
                        break;

                    case (byte)CMD_IDS.CMD_RESET_TOTALS:
                        if (req[2] != 0)
                        {
                            total = 0;
                            add_log(LOGF_TOTAL_RESET);
                        }
                        if (req[3] != 0 && !nrgt)
                        {
                            gtotal = 0;
                            add_log(LOGF_GTOTAL_RESET);
                        }
                        break;

                    case (byte)CMD_IDS.CMD_RESET_MINMAX:
                        if (req[2] != 0)
                        {
                            min = pv1;
                        }
                        if (req[3] != 0)
                        {
                            max = pv1;
                        }
                        break;

                    case (byte)CMD_IDS.CMD_RELAY_CTRL:
                        // [2] = relay 1 or 2, [3] != 0 = clear its cycle count and run time.
                        if ((req[2] == 1 || req[2] == 2) && req[3] != 0)
                        {
                            rlyCycles[req[2] - 1] = 0;
                            rlyRun[req[2] - 1] = 0;
                        }
                        break;

                    case (byte)CMD_IDS.CMD_MANUAL_RELAY_CONTROL:
                        // [2..5] OC1, OC2, Rly1, Rly2: 1 auto, 2 off, 3 on; [6..9] float mA;
                        // [10] 1 auto mA, 2 manual mA.
                        Buffer.BlockCopy(req, 2, manual, 2, 9);
                        compute(0);
                        break;

                    case (byte)CMD_IDS.CMD_SET_NRRESETGT:
                        nrgt = req[2] != 0;
                        break;

                    case (byte)CMD_IDS.CMD_SET_POWERRESSET:
                        // [2] = model index (low 5 bits) with option bits, [3] = power mode.
                        if ((req[2] & 0x1f) >= 1 && (req[2] & 0x1f) <= max_model(Family))
                        {
                            id[2] = req[2];
                            power = req[3];
                        }
                        else
                        {
                            r[1] = 0;
                        }
                        break;

                    case (byte)CMD_IDS.CMD_SET_MTIME:
                        // [3] = year - 2000, [4..7] = seconds since 1 Jan 00:00.
                        clockBase = new DateTime(2000 + req[3], 1, 1).AddSeconds(BitConverter.ToUInt32(req, 4))
                                    .AddSeconds(-watch.Elapsed.TotalSeconds);
                        add_log(LOGF_SET_RTC);
                        break;

                    case (byte)CMD_IDS.CMD_EEPROM_ERASE:
                        log.Clear();
                        logPtr = 0;
                        r[2] = 0;
                        break;

                    case CMD_LOG_READ:
                        // [2] == 1 restarts at the first record; otherwise the read goes on from
                        // where the last one stopped. [2] = 0 in the reply marks the end.
                        if (req[2] == 1)
                        {
                            logPtr = 0;
                        }
                        if (logPtr < log.Count)
                        {
                            Buffer.BlockCopy(log[logPtr], 0, r, 0, LOG_RECORD_SIZE);
                            r[0] = 63;
                            r[1] = CMD_LOG_READ;
                            r[2] = 1;
                            logPtr++;
                        }
                        else
                        {
                            r[2] = 0;
                        }
                        break;

                    default:
                        // CMD_SERIAL_HB and anything unknown: plain echo.
                        break;
                }
            }
            return r;
        }

        public static string describe(byte[] req, byte[] reply)
        {
            string name = req[1] == CMD_LOG_READ ? "LOG_READ"
                          : Enum.IsDefined(typeof(CMD_IDS), (int)req[1]) ? ((CMD_IDS)req[1]).ToString().Substring(4)
                          : "cmd " + req[1];
            return name + " " + BitConverter.ToString(req, 2, 8) + " -> " + BitConverter.ToString(reply, 0, 12);
        }

        byte[] load_seed()
        {
            if (seedPath != null)
            {
                try
                {
                    byte[] fileId, fileConfig;
                    read_mve(seedPath, out fileId, out fileConfig);
                    return fileConfig;
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("seed " + seedPath + ": " + e.Message + "; using the last good config");
                    if (seedConfig != null)
                    {
                        return (byte[])seedConfig.Clone();
                    }
                }
            }
            return default_config();
        }

        /// <summary>
        /// Built-in config when no seed file is given: PV1 in GAL/min, 2 scale points (4-20 mA
        /// or 0-1000 Hz to 0-100 GAL/min), mA out following PV1 over the same span.
        /// </summary>
        byte[] default_config()
        {
            byte[] c = new byte[CONFIG_SIZE];
            float full = 100f / 60f;

            c[2] = 5;
            if (is133)
            {
                c[5] = 1;
                c[7] = 1;
                c[0x5c] = 1;
                put_f32(c, 0x60, 1f);
            }
            else
            {
                c[6] = 1;
                c[0x0c] = 1;
                c[0x60] = 1;
            }
            Encoding.ASCII.GetBytes("METER001", 0, 8, c, SYS_TAG);
            c[cfScaleCount] = 2;
            put_f32(c, PV1_SCALE, is133 ? 0f : 4f);
            put_f32(c, PV1_SCALE + 4, is133 ? 1000f : 20f);
            put_f32(c, PV1_DISP, 0f);
            put_f32(c, PV1_DISP + 4, full);
            put_f32(c, cfDacDisp1, 0f);
            put_f32(c, cfDacDisp2, full);
            put_f32(c, cfDacOut1, 4f);
            put_f32(c, cfDacOut2, 20f);
            return c;
        }

        void sync_tag()
        {
            for (int i = 0; i < 8; i++)
            {
                byte b = config[SYS_TAG + i];
                id[8 + i] = b < 0x20 || b > 0x7e ? (byte)' ' : b;
            }
        }

        void copy_config(int offset, byte[] r)
        {
            for (int i = 0; i < 48 && offset + i < CONFIG_SIZE; i++)
            {
                r[2 + i] = config[offset + i];
            }
        }

        /// <summary>
        /// Three groups at 2, 20, 38: block number, 0, 16 bytes. They go to a pending copy that
        /// COMMIT_CONFIG applies.
        /// </summary>
        void write_config(byte[] req)
        {
            if (pending == null)
            {
                pending = (byte[])config.Clone();
            }
            for (int g = 0; g < 3; g++)
            {
                int offset = req[2 + 18 * g] * 16;
                if (offset + 16 <= CF_EMPTY)
                {
                    Buffer.BlockCopy(req, 4 + 18 * g, pending, offset, 16);
                }
            }
        }

        DateTime clock_now()
        {
            return clockBase.AddSeconds(watch.Elapsed.TotalSeconds);
        }

        /// <summary>
        /// Integrates totals and relay run times up to now and makes interval log records.
        /// </summary>
        void advance()
        {
            double now = watch.Elapsed.TotalSeconds;
            double dt = now - lastTime;

            lastTime = now;
            compute(dt);
            if (logInterval > 0 && now >= nextLog)
            {
                add_log(LOGF_INTERVAL);
                nextLog = now + logInterval;
            }
        }

        /// <summary>
        /// Live values from the input. Base rate units are per second, so the total grows by
        /// PV1 × dt.
        /// </summary>
        void compute(double dt)
        {
            double fallbackPct = is133 ? input / 10.0 : (input - 4.0) / 16.0 * 100.0;
            double lo, hi;

            total += pv1 * dt;
            gtotal += pv1 * dt;

            if (scale(PV1_SCALE, PV1_DISP, config[cfScaleCount], input, out pv1, out lo, out hi))
            {
                pv1Pct = hi != lo ? (pv1 - lo) / (hi - lo) * 100.0 : 0;
            }
            else
            {
                pv1 = fallbackPct;
                pv1Pct = fallbackPct;
            }

            pv2 = 0;
            pv2Pct = 0;
            if (!is133 && scale(PV2_SCALE, PV2_DISP, config[PV2_COUNT], config[PV2_SOURCE] == 0 ? input : pv1,
                                out pv2, out lo, out hi))
            {
                pv2Pct = hi != lo ? (pv2 - lo) / (hi - lo) * 100.0 : 0;
            }

            if (pv1 < min)
            {
                min = pv1;
            }
            if (pv1 > max)
            {
                max = pv1;
            }

            maOut = manual[10] == 2 ? BitConverter.ToSingle(manual, 6) : dac_out();

            for (int k = 0; k < 4; k++)
            {
                bool wasOn = (outState[k] & 1) != 0;
                bool on;

                if (manual[2 + k] == 2 || manual[2 + k] == 3)
                {
                    on = manual[2 + k] == 3;
                    outState[k] = on ? ST_MAN_ON : ST_MAN_OFF;
                }
                else
                {
                    on = alarm(k, wasOn);
                    outState[k] = on ? ST_ON : ST_OFF;
                }
                if (k >= 2)
                {
                    if (on && !wasOn)
                    {
                        rlyCycles[k - 2]++;
                    }
                    if (wasOn)
                    {
                        rlyRun[k - 2] += dt;
                    }
                }
            }
        }

        /// <summary>
        /// Interpolates through the scale table (count points, inputs ascending), extrapolating
        /// past the ends. False when the table is unusable.
        /// </summary>
        bool scale(int inBase, int dispBase, int count, double x, out double y, out double lo, out double hi)
        {
            y = 0;
            lo = 0;
            hi = 0;
            if (count < 2 || count > 32)
            {
                return false;
            }
            int i = 0;
            while (i < count - 2 && x > get_f32(inBase + 4 * (i + 1)))
            {
                i++;
            }
            double x0 = get_f32(inBase + 4 * i);
            double x1 = get_f32(inBase + 4 * (i + 1));
            double y0 = get_f32(dispBase + 4 * i);
            double y1 = get_f32(dispBase + 4 * (i + 1));
            y = x1 != x0 ? y0 + (x - x0) * (y1 - y0) / (x1 - x0) : y0;
            lo = get_f32(dispBase);
            hi = get_f32(dispBase + 4 * (count - 1));
            return !double.IsNaN(y) && !double.IsInfinity(y) && !double.IsNaN(hi - lo) && !double.IsInfinity(hi - lo);
        }

        /// <summary>
        /// 4-20 mA output: the DAC source (mode 0 PV1, 1 PV2, 2 total, 3 grand total) mapped
        /// from display 1..2 onto output 1..2; proportional to PV1 % if that span is unusable.
        /// </summary>
        double dac_out()
        {
            double d1 = get_f32(cfDacDisp1);
            double d2 = get_f32(cfDacDisp2);
            double o1 = get_f32(cfDacOut1);
            double o2 = get_f32(cfDacOut2);
            byte mode = config[cfDacMode];
            double src = mode == 1 ? pv2 : mode == 2 ? total : mode == 3 ? gtotal : pv1;
            double ma = o1 + (src - d1) * (o2 - o1) / (d2 - d1);

            if (d1 == d2 || (o1 == 0 && o2 == 0) || double.IsNaN(ma) || double.IsInfinity(ma))
            {
                ma = 4.0 + 16.0 * pv1Pct / 100.0;
            }
            return Math.Max(0.0, Math.Min(24.0, ma));
        }

        /// <summary>
        /// Set point above reset point: on at or above the set point, off at or below the reset
        /// point. Below it: the reverse. Equal points: off.
        /// </summary>
        bool alarm(int k, bool wasOn)
        {
            double set = BitConverter.ToDouble(config, cfSetPoint[k]);
            double reset = BitConverter.ToDouble(config, cfResetPoint[k]);

            if (double.IsNaN(set) || double.IsNaN(reset) || set == reset)
            {
                return false;
            }
            if (set > reset)
            {
                return pv1 >= set || (wasOn && pv1 > reset);
            }
            return pv1 <= set || (wasOn && pv1 < reset);
        }

        void render_poll()
        {
            DateTime now = clock_now();

            Array.Clear(poll, 0, POLL_SIZE);
            poll[0] = 63;
            poll[1] = 2;
            poll[2] = 1;
            poll[64] = 63;
            poll[65] = 2;
            poll[66] = 2;

            put_f64(poll, 12, total);
            put_f64(poll, 20, gtotal);
            put_f32(poll, 28, (float)min);
            put_f32(poll, 32, (float)max);
            put_f32(poll, 36, (float)pv1Pct);
            if (is133)
            {
                poll[3] = (byte)(now.Year - 2000);
                put_u32(poll, 4, (uint)(now - new DateTime(now.Year, 1, 1)).TotalSeconds);
                put_f32(poll, 8, (float)pv1);
                put_f32(poll, 40, (float)input);
                put_f32(poll, 44, (float)maOut);
                poll[48] = (byte)(manual[10] == 2 ? 1 : 0);
                Buffer.BlockCopy(outState, 0, poll, 49, 4);
            }
            else
            {
                put_f32(poll, 4, (float)pv1);
                put_f32(poll, 8, (float)pv2);
                put_f32(poll, 40, (float)pv2Pct);
                put_f32(poll, 44, (float)input);
                put_f32(poll, 48, (float)maOut);
                Buffer.BlockCopy(outState, 0, poll, 52, 4);
            }

            put_u32(poll, 68, (uint)watch.Elapsed.TotalSeconds);
            put_u32(poll, 90, rlyCycles[0]);
            put_u32(poll, 94, (uint)rlyRun[0]);
            put_u32(poll, 98, rlyCycles[1]);
            put_u32(poll, 102, (uint)rlyRun[1]);
        }

        /// <summary>
        /// Record: [2] present, [3] year-2000, [4..7] seconds since 1 Jan, [8..9] flags,
        /// [10..13] rate f32, [14..21] total f64, [22..29] GT f64, [30..33] output states.
        /// </summary>
        void add_log(int flags)
        {
            if (log.Count >= LOG_MAX_RECORDS)
            {
                return;
            }
            DateTime now = clock_now();
            byte[] rec = new byte[LOG_RECORD_SIZE];

            rec[0] = 63;
            rec[1] = CMD_LOG_READ;
            rec[2] = 1;
            rec[3] = (byte)(now.Year - 2000);
            put_u32(rec, 4, (uint)(now - new DateTime(now.Year, 1, 1)).TotalSeconds);
            rec[8] = (byte)flags;
            rec[9] = (byte)(flags >> 8);
            put_f32(rec, 10, (float)pv1);
            put_f64(rec, 14, total);
            put_f64(rec, 22, gtotal);
            Buffer.BlockCopy(outState, 0, rec, 30, 4);
            log.Add(rec);
        }

        float get_f32(int offset)
        {
            return BitConverter.ToSingle(config, offset);
        }

        static void put_f32(byte[] buf, int offset, float value)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(value), 0, buf, offset, 4);
        }

        static void put_f64(byte[] buf, int offset, double value)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(value), 0, buf, offset, 8);
        }

        static void put_u32(byte[] buf, int offset, uint value)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(value), 0, buf, offset, 4);
        }
    }
}
