using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MeterView_XL.Tests
{
    /// <summary>
    /// The meter's log, downloaded to a CSV file or erased, and the PC log of polled readings,
    /// with the meter stand-in (family 124 model 3, the shipped default configuration: PV1 in PSI
    /// with one decimal, 12 mA reads 50.0, totals in GAL).
    /// </summary>
    public class LogTests
    {
        private static MeterProcess start_meter(params string[] args)
        {
            // Extra arguments go after the fixed ones, so each test adds its own password and log
            // options; the seed path is quoted because its folder name holds a space.
            return MeterProcess.Start(new[] { "--family", "124", "--model", "3", "--seed", "\"Meter Data/_MeterDefault_6604.mve\"" }.Concat(args).ToArray());
        }

        /// <summary>
        /// Starts the program, answers yes when it asks whether to read the meter, and waits
        /// until the configuration is read and the readings show.
        /// </summary>
        private static ProgramHost connect(MeterProcess meter)
        {
            ProgramHost host = ProgramHost.Start(meter.Address);
            // The program asks in its status window whether to read the meter, and connect cannot
            // go on until that prompt is up.
            host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Text == "Read Meter", 30);
            // but2 is the yes button of that prompt.
            host.Run(f => { f.ShowStatus.Controls.Find("but2", true)[0].RaiseClick(); return true; });
            // This text needs both the configuration read from the meter (its units and decimals)
            // and a polled reading, so it marks the end of connecting.
            host.WaitFor(f => f.reading_values[1].Text == "50.0 PSI", 30);
            return host;
        }

        private static Form save_dialog()
        {
            // Looks among the visible open forms for one whose type is named DialogForm, giving
            // null while none is open; save_as polls on that.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name == "DialogForm");
        }

        /// <summary>
        /// Types the file name into the save dialog the program has opened and presses Save.
        /// </summary>
        private static void save_as(ProgramHost host, string path)
        {
            host.WaitFor(f => save_dialog() != null, 10);
            host.Run((f, p) =>
            {
                Form d = save_dialog();
                // The exact-type check passes over controls derived from ComboBox, and the
                // DropDown style picks the editable box where a file name is typed.
                d.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = p;
                d.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                return true;
            }, path);
        }

        /// <summary>
        /// Answers the status window's prompt titled title with button but (and a typed entry).
        /// </summary>
        private static void answer(ProgramHost host, string title, string but, string entry = "")
        {
            // Polls the status window every 200 ms through host.Run until its title is the
            // prompt's, and throws TimeoutException naming the prompt after 20 seconds.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!host.Run((f, t) => f.ShowStatus.Visible && f.ShowStatus.Text == t, title))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("no " + title + " prompt");
                }
                Thread.Sleep(200);
            }
            host.Run((f, a) =>
            {
                // The entry is always written, even when empty, so text left in txtTryPW from an
                // earlier prompt is not sent again.
                f.ShowStatus.Controls.Find("txtTryPW", true)[0].Text = a[2];
                f.ShowStatus.Controls.Find(a[1], true)[0].RaiseClick();
                return true;
            }, new[] { title, but, entry });
        }

        /// <summary>
        /// Downloads the meter log into path, entering password when the meter asks for one.
        /// </summary>
        private static void download(ProgramHost host, string path, string password)
        {
            // Posted rather than run, because the click opens the save dialog that save_as still
            // has to fill.
            host.Post(f => { f.Ctl("picLogDownload").RaiseClick(); return true; });
            save_as(host, path);
            // A null password skips the password prompt, for a meter that has none.
            if (password != null)
            {
                answer(host, "Password", "but2", password);
            }
            // download returns only once the status window carries the Log title.
            host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Text == "Log", 30);
        }

        private static string[] rows(string path)
        {
            // The file appears once the dialog's handler has gone on to write it.
            if (!File.Exists(path))
            {
                return new string[0];
            }
            // Blank lines are dropped, so a trailing line break does not count as a row.
            return File.ReadAllLines(path).Where(l => l.Length > 0).ToArray();
        }

        private static string temp_csv()
        {
            // A fresh name for each test, built from a GUID in N format (32 hex digits), so runs
            // do not share a file.
            return Path.Combine(Path.GetTempPath(), "mvxl-log-" + Guid.NewGuid().ToString("N") + ".csv");
        }

        /// <summary>
        /// The CSV line the download should write for a stand-in record (protocol.md §3.2). The
        /// stand-in makes only interval records here: flag bit 0 (start) or bit 1.
        /// </summary>
        private static string expected_line(byte[] rec, int seq)
        {
            // Fields as read here: byte 3 is the year past 2000 and bytes 4 to 7 the seconds since
            // that year's start, so a count of 90061 gives 01:01:01 on the year's second day.
            // BitConverter reads every field in the machine's byte order.
            DateTime t = new DateTime(2000 + rec[3], 1, 1).AddSeconds(BitConverter.ToUInt32(rec, 4));
            // A flag of 1 (bit 0) marks the start record; any other value, here bit 1, gives a
            // plain Interval.
            string source = BitConverter.ToUInt16(rec, 8) == 1 ? "Interval Start" : "Interval";
            // Then come the float rate at 10, the double total at 14 and grand total at 22, the
            // outputs at 30 and 31 and the relays at 32 and 33, where a byte of 1 means On; the
            // date, time and numbers are formatted in the current culture.
            return string.Join(",", t.ToString("MMM/dd/yyyy"), t.ToString("HH:mm:ss"), seq, source,
                               ((double)BitConverter.ToSingle(rec, 10)).ToString("0.0"), "PSI",
                               BitConverter.ToDouble(rec, 14).ToString("0.0"), "GAL",
                               BitConverter.ToDouble(rec, 22).ToString("0.0"), "GAL",
                               "OC1 " + (rec[30] == 1 ? "On" : "Off"), "OC2 " + (rec[31] == 1 ? "On" : "Off"),
                               rec[32] == 1 ? "On" : "Off", rec[33] == 1 ? "On" : "Off");
        }

        [Fact]
        public void Download_writes_a_line_per_meter_record_after_the_password()
        {
            string csv = temp_csv();
            // A log interval of 1 lets the meter add records while the test waits, and the
            // password makes the download ask for it.
            using (MeterProcess meter = start_meter("--password", "4321", "--log-interval", "1"))
            using (ProgramHost host = connect(meter))
            {
                // Polls every 500 ms until the meter holds at least 4 records.
                while (int.Parse(meter.State()["log"]) < 4)
                {
                    Thread.Sleep(500);
                }
                download(host, csv, "4321");
                // The records are read after the download, so they may include ones added later;
                // the loop runs over the file's lines, so such extra records go unchecked.
                string hex = meter.State()["records"];
                string[] lines = rows(csv);
                // The first two lines are the meter header and the column header, and data lines
                // start at index 2.
                Assert.StartsWith("Meter Model,PD6604,Firmware Version,1.000,", lines[0]);
                Assert.Equal("Date,Time,Sequence #,Source,Rate,Rate Units,Total,Total Units,Grand Total,Grand Total Units,OC1,OC2,Relay1,Relay2", lines[1]);
                Assert.True(lines.Length >= 2 + 4);
                for (int i = 0; i < lines.Length - 2; i++)
                {
                    // Each record takes 72 hex characters (36 bytes), so line i's record starts at
                    // character i*72 (the second at 72), and its sequence number is i+1.
                    byte[] rec = Enumerable.Range(0, 36).Select(j => Convert.ToByte(hex.Substring((i * 36 + j) * 2, 2), 16)).ToArray();
                    Assert.Equal(expected_line(rec, i + 1), lines[i + 2]);
                }
                Assert.Empty(host.Errors());
            }
            // Reached only when the checks pass, because a failing assert ends the test before
            // this point.
            File.Delete(csv);
        }

        [Fact]
        public void Erase_after_confirmation_and_password_empties_the_log_and_a_download_has_the_header_only()
        {
            string csv = temp_csv();
            // An interval of 0 with --log-fill 3 starts the meter with 3 records, and the next
            // line checks that the count is still 3.
            using (MeterProcess meter = start_meter("--password", "4321", "--log-interval", "0", "--log-fill", "3"))
            using (ProgramHost host = connect(meter))
            {
                Assert.Equal("3", meter.State()["log"]);
                host.Run(f => { f.Ctl("picLogErase").RaiseClick(); return true; });
                // Erase asks first for confirmation and then for the password, in that order.
                answer(host, "Confirm", "but2");
                answer(host, "Password", "but2", "4321");
                // Polls for up to 20 s for the erase to reach the meter, then asserts, so a
                // timeout fails showing the count seen.
                DateTime end = DateTime.Now.AddSeconds(20);
                while (meter.State()["log"] != "0" && DateTime.Now < end)
                {
                    Thread.Sleep(200);
                }
                Assert.Equal("0", meter.State()["log"]);

                download(host, csv, "4321");
                // Two rows are just the two header lines, with no data.
                Assert.Equal(2, rows(csv).Length);
                Assert.Empty(host.Errors());
            }
            File.Delete(csv);
        }

        [Fact]
        public void Cancelling_the_progress_window_stops_the_download()
        {
            string csv = temp_csv();
            // 2072 records keep the download running long enough to cancel it midway; no password
            // is set, so save_as alone starts it.
            using (MeterProcess meter = start_meter("--log-interval", "0", "--log-fill", "2072"))
            using (ProgramHost host = connect(meter))
            {
                host.Post(f => { f.Ctl("picLogDownload").RaiseClick(); return true; });
                save_as(host, csv);
                // Cancels only once the progress bar passes 20, so some blocks have been read.
                host.WaitFor(f => f.ShowStatus.Text == "Log Download" && ((ProgressBar)f.ShowStatus.Controls.Find("pbProgressStat", true)[0]).Value > 20, 30);
                // but1 is the progress window's cancel button.
                host.Run(f => { f.ShowStatus.Controls.Find("but1", true)[0].RaiseClick(); return true; });
                // The cancel counts as done when the status is LDS_CANCEL, the window is hidden
                // and the tabs panel is enabled again.
                host.WaitFor(f => f.CommServ.LogDLStatus == CommService.LOG_DL_STAUS.LDS_CANCEL && !f.ShowStatus.Visible && f.Ctl("panTabs").Enabled, 10);
                int count = host.Run(f => f.CommServ.LogBlockCount);
                // A second later the block count must be unchanged and between 1 and 2000, showing
                // that the read stopped partway and asked for no more blocks.
                Thread.Sleep(1000);
                Assert.InRange(host.Run(f => f.CommServ.LogBlockCount), 1, 2000);
                Assert.Equal(count, host.Run(f => f.CommServ.LogBlockCount));
                Assert.False(File.Exists(csv));
                Assert.Empty(host.Errors());
            }
        }

        [Fact]
        public void Pc_log_appends_the_chosen_readings_at_the_interval_until_stopped_and_its_setup_is_kept()
        {
            string csv = temp_csv();
            // The program keeps its last-used settings in this file beside the test binaries. Its
            // bytes are kept here and written back in finally, or the file is deleted if there was
            // none, so the test leaves it as it found it.
            string dat = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MVXLLastUsedData.dat");
            byte[] kept = File.Exists(dat) ? File.ReadAllBytes(dat) : null;
            try
            {
                using (MeterProcess meter = start_meter("--log-interval", "0"))
                using (ProgramHost host = connect(meter))
                {
                    host.Run(f =>
                    {
                        // In setup the rate and max/min are chosen and the interval picker's time
                        // part is set to 3 s; its date part plays no role in the checks below.
                        f.Ctl("picSetup").RaiseClick();
                        ((CheckBox)f.Ctl("chkLogRate")).Checked = true;
                        ((CheckBox)f.Ctl("chkLogMaxMin")).Checked = true;
                        ((DateTimePicker)f.Ctl("dtpPCLogInterval")).Value = new DateTime(2018, 1, 1, 0, 0, 3);
                        return true;
                    });
                    // Posted, as the click opens the save dialog that save_as fills.
                    host.Post(f => { f.Ctl("butSaveAs").RaiseClick(); return true; });
                    save_as(host, csv);
                    // The dialog's handler takes the name, then writes the file's header.
                    DateTime end = DateTime.Now.AddSeconds(10);
                    while (!File.Exists(csv) && DateTime.Now < end)
                    {
                        Thread.Sleep(200);
                    }
                    host.Run(f =>
                    {
                        // The setup is saved, the setup view opened again, logging started and the
                        // view closed, all in one call on the host.
                        f.Ctl("butLogSetSave").RaiseClick();
                        f.Ctl("picSetup").RaiseClick();
                        f.Ctl("butStartLog").RaiseClick();
                        f.Ctl("butLogSetCancel").RaiseClick();
                        return true;
                    });
                    end = DateTime.Now.AddSeconds(30);
                    // Waits up to 30 s for the 4 header lines and 3 samples.
                    while (rows(csv).Length < 4 + 3 && DateTime.Now < end)
                    {
                        Thread.Sleep(500);
                    }
                    host.Run(f => { f.Ctl("butStopLog").RaiseClick(); return true; });
                    // A sample already due is still written with the next poll reply.
                    Thread.Sleep(1500);
                    // Counted 1.5 s after the stop and again 4 s later, longer than the 3 s
                    // interval, so an equal count shows that no sample was added after the stop.
                    int written = rows(csv).Length;
                    Thread.Sleep(4000);
                    string[] lines = rows(csv);
                    Assert.Equal(written, lines.Length);
                    // The first CSV line names the file; the two header lines after it are not
                    // checked.
                    Assert.Equal("Name: ," + csv, lines[0]);
                    // The configuration has no totalizer, so bit 1 heads PV1.
                    Assert.Equal("Date & Time,PV1,units,Max, Min", lines[3]);
                    DateTime last = DateTime.MinValue;
                    // Each sample has five columns: time, PV1, units, max and min. Requiring at
                    // least 2 s between samples leaves slack below the 3 s interval, and the first
                    // sample always passes because last starts at MinValue.
                    foreach (string line in lines.Skip(4))
                    {
                        string[] cols = line.Split(',');
                        Assert.Equal(5, cols.Length);
                        DateTime t = DateTime.ParseExact(cols[0], "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        Assert.True(t - last >= TimeSpan.FromSeconds(2), line);
                        last = t;
                        // The input stays where the reading is 50.0, so the max and min are 50.0
                        // as well.
                        Assert.Equal("50.0,PSI,50.0,50.0", string.Join(",", cols.Skip(1)));
                    }
                    Assert.True(lines.Length >= 4 + 3);
                    Assert.Empty(host.Errors());
                    // Closing saves the last-used data on the next timer tick.
                    host.Run(f => { f.Close(); return true; });
                    end = DateTime.Now.AddSeconds(10);
                    // Waits up to 10 s for the saved file to contain the CSV name, which shows the
                    // settings were written.
                    while (!File.ReadAllText(dat).Contains(csv) && DateTime.Now < end)
                    {
                        Thread.Sleep(200);
                    }
                }
                // A second program, started without a meter address, loads the saved settings.
                using (ProgramHost host = ProgramHost.Start())
                {
                    // Expected: rate and max/min checked and the other four boxes not, the
                    // interval 00:00:03, log mode inactive, and the CSV name in the file name box.
                    Assert.Equal("True False False True False False 00:00:03 inactive " + csv, host.Run(f =>
                        string.Join(" ", new[] { "chkLogRate", "chkLogTotal", "chkLogGTotal", "chkLogMaxMin", "chkLogOCRLState", "chkLogRLRunTime" }
                                    .Select(n => ((CheckBox)f.Ctl(n)).Checked.ToString())
                                    .Concat(new[] { ((DateTimePicker)f.Ctl("dtpPCLogInterval")).Value.ToString("HH:mm:ss"), f.Ctl("lblLogMode").Text, f.Ctl("txtPCLogFileName").Text }))));
                }
            }
            finally
            {
                if (kept != null)
                {
                    File.WriteAllBytes(dat, kept);
                }
                else
                {
                    File.Delete(dat);
                }
                File.Delete(csv);
            }
        }
    }
}
