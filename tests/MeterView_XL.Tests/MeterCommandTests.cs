using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MeterView_XL.Tests
{
    /// <summary>
    /// The meter commands (passwords, clock, resets, initial totals, manual outputs, factory
    /// defaults and factory setup), each from its picture as a user runs it, against the meter
    /// stand-in, whose state is read back afterwards.
    /// </summary>
    public class MeterCommandTests
    {
        private static MeterProcess start_meter(params string[] extra)
        {
            // The seed is the default 6604 configuration passed through MeterProcess.Seed with a
            // callback that does nothing, so it is used unchanged; the input starts at 4 mA and
            // any extra arguments follow.
            List<string> args = new List<string> { "--family", "124", "--model", "3", "--input", "4",
                                                   "--seed", "\"" + MeterProcess.Seed("_MeterDefault_6604.mve", c => { }) + "\"" };
            args.AddRange(extra);
            return MeterProcess.Start(args.ToArray());
        }

        /// <summary>
        /// Starts the program, answers yes to reading the meter and waits for the read to end.
        /// </summary>
        private static ProgramHost connect(MeterProcess meter)
        {
            ProgramHost host = ProgramHost.Start(meter.Address);
            host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Text == "Read Meter", 30);
            host.Run(f => { f.ShowStatus.Controls.Find("but2", true)[0].RaiseClick(); return true; });
            // Instead of a fixed reading text, this waits for any reading, a hidden status window
            // and an empty command queue, so each test starts with nothing pending.
            host.WaitFor(f => !f.ShowStatus.Visible && f.reading_values[1].Text.Length > 0 && idle(f), 30);
            return host;
        }

        /// <summary>
        /// Nothing left in the program's command queue.
        /// </summary>
        private static bool idle(MVXL_Main f)
        {
            BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            // Reads the private CommQueueIn and CommQueueOut by reflection and compares the boxed
            // values with Equals; equal values are taken to mean an empty queue.
            return typeof(MVXL_Main).GetField("CommQueueIn", bf).GetValue(f).Equals(typeof(MVXL_Main).GetField("CommQueueOut", bf).GetValue(f));
        }

        private static string which(MVXL_Main f)
        {
            // Returns the status window's private whichReturn, naming the prompt it shows, or an
            // empty string while the window is hidden, so a hidden window never matches a prompt.
            return f.ShowStatus.Visible ? (string)typeof(frmStatus).GetField("whichReturn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f.ShowStatus) : "";
        }

        /// <summary>
        /// Waits for the frmStatus prompt named prompt, types the entries and presses OK (but2)
        /// or Cancel (but1).
        /// </summary>
        private static void answer(ProgramHost host, string prompt, bool ok, string pw = "", string newPw = "")
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            // Polls every 200 ms; after 20 s the assert fails, with the program's errors in its
            // message.
            while (host.Run((f, p) => which(f) != p, prompt))
            {
                Assert.True(DateTime.Now < end, "no prompt " + prompt + "; errors: " + string.Join("\n", host.Errors()));
                Thread.Sleep(200);
            }
            host.Run((f, a) =>
            {
                // Both boxes are always written, empty strings included, so nothing typed for an
                // earlier prompt carries over.
                f.ShowStatus.Controls.Find("txtTryPW", true)[0].Text = a[0];
                f.ShowStatus.Controls.Find("txtNewPW", true)[0].Text = a[1];
                return true;
            }, new[] { pw, newPw });
            // Posted, as an answer can open a MessageBox at once.
            if (ok)
            {
                host.Post(f => { f.ShowStatus.Controls.Find("but2", true)[0].RaiseClick(); return true; });
            }
            else
            {
                host.Post(f => { f.ShowStatus.Controls.Find("but1", true)[0].RaiseClick(); return true; });
            }
            host.WaitFor(f => true, 1);
        }

        private static Form message_box()
        {
            // Returns the visible form whose type is named MessageBoxForm, or null if there is
            // none.
            foreach (Form m in Application.OpenForms)
            {
                if (m.GetType().Name == "MessageBoxForm" && m.Visible)
                {
                    return m;
                }
            }
            return null;
        }

        /// <summary>
        /// Waits for a MessageBox, closes it and returns its text.
        /// </summary>
        private static string close_message(ProgramHost host)
        {
            host.WaitFor(f => message_box() != null, 20);
            return host.Run(f =>
            {
                Form m = message_box();
                string text = "";
                // The text is gathered from every private string field of the form and joined with
                // |, so callers can test it with Contains whichever field holds the message.
                foreach (FieldInfo fi in m.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (fi.FieldType == typeof(string))
                    {
                        text += fi.GetValue(m) + "|";
                    }
                }
                m.Close();
                return text;
            });
        }

        private static void click(ProgramHost host, string name)
        {
            host.Run((f, n) => { f.Ctl(n).RaiseClick(); return true; }, name);
        }

        [Fact]
        public void Main_password_refuses_a_wrong_entry_accepts_the_right_one_and_changes()
        {
            using (MeterProcess meter = start_meter("--password", "1234"))
            using (ProgramHost host = connect(meter))
            {
                // Waits until the program reports a main password set on the meter and its label
                // reads locked.
                host.WaitFor(f => f.MainPWSet && f.Ctl("lblPasswordState").Text == "locked", 20);
                // The clock before any set, kept to show that refused or cancelled sets leave it
                // alone.
                string before = meter.State()["clock"];
                // The meter's date comes from one picker and its time from the other, so both are
                // set to the same moment.
                host.Run(f =>
                {
                    ((DateTimePicker)f.Ctl("dtpMeterDate")).Value = new DateTime(2031, 5, 6);
                    ((DateTimePicker)f.Ctl("dtpMeterTime")).Value = new DateTime(2031, 5, 6, 7, 8, 9);
                    return true;
                });
                // A wrong entry is refused and the clock stays as it was.
                click(host, "picSetMeterTime");
                answer(host, "TryMainPassW", true, "99");
                Assert.Contains("Invalid password", close_message(host));
                // Only the first four characters, the year, are compared, because the running
                // clock moves on between reads while a set would change the year.
                Assert.Equal(before.Substring(0, 4), meter.State()["clock"].Substring(0, 4));
                // A cancelled prompt sends nothing either.
                click(host, "picSetMeterTime");
                answer(host, "TryMainPassW", false, "1234");
                // Gives a command time to reach the meter, had the cancel sent one.
                Thread.Sleep(1500);
                Assert.Equal(before.Substring(0, 4), meter.State()["clock"].Substring(0, 4));
                // The right one lets the clock go to the meter.
                click(host, "picSetMeterTime");
                answer(host, "TryMainPassW", true, "1234");
                // Seconds are left out because the clock runs on after the set.
                wait_state(meter, "clock", c => c.StartsWith("2031-05-06T07:08"));
                // A change with a wrong current password is refused; the right one takes.
                click(host, "picPWMain");
                // The first entry is the current password and the second the new one.
                answer(host, "ChangeMainPassW", true, "1111", "4321");
                Assert.Contains("Invalid password", close_message(host));
                Assert.Equal("1234", meter.State()["password"]);
                click(host, "picPWMain");
                answer(host, "ChangeMainPassW", true, "1234", "4321");
                host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Controls.Find("lblStatus", true)[0].Text == "Password Change Success", 20);
                Assert.Equal("4321", meter.State()["password"]);
                Assert.Empty(host.Errors());
            }
        }
    

        private static MeterProcess start_133(params string[] extra)
        {
            // Family 133 model 1 with the 6X34 default configuration, used for the clock and
            // factory setup tests.
            List<string> args = new List<string> { "--family", "133", "--model", "1",
                                                   "--seed", "\"" + MeterProcess.Seed("_MeterDefault_6X34.mve", c => { }) + "\"" };
            args.AddRange(extra);
            return MeterProcess.Start(args.ToArray());
        }

        private static void wait_state(MeterProcess meter, string key, Func<string, bool> cond)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            string value;
            // value is assigned inside the condition so that a failure message shows the last
            // value read; polls every 300 ms for up to 20 s.
            while (!cond(value = meter.State()[key]))
            {
                Assert.True(DateTime.Now < end, key + " stays " + value);
                Thread.Sleep(300);
            }
        }

        [Fact]
        public void Meter_clock_follows_the_pickers_and_the_PC_time_and_shows_on_the_main_screen()
        {
            using (MeterProcess meter = start_133())
            using (ProgramHost host = connect(meter))
            {
                // The pickers are set to 22:58:01, and the checks below match only up to 22:5, so
                // the minute may roll over to 22:59 while the test waits.
                host.Run(f =>
                {
                    ((DateTimePicker)f.Ctl("dtpMeterDate")).Value = new DateTime(2029, 12, 30);
                    ((DateTimePicker)f.Ctl("dtpMeterTime")).Value = new DateTime(2029, 12, 30, 22, 58, 1);
                    return true;
                });
                click(host, "picSetMeterTime");
                wait_state(meter, "clock", c => c.StartsWith("2029-12-30T22:5"));
                // The main screen shows the meter clock as month, day, year, hours and minutes,
                // and it is matched to the tens of minutes for the same reason.
                host.WaitFor(f => f.Ctl("lblTimeIn").Text.StartsWith("Dec 30, 2029 22:5"), 20);
                // picGetPCTime takes the PC time into the pickers, and the set that follows must
                // bring the meter clock within 10 s of now.
                click(host, "picGetPCTime");
                click(host, "picSetMeterTime");
                wait_state(meter, "clock", c => Math.Abs((DateTime.Parse(c) - DateTime.Now).TotalSeconds) < 10);
                // Only the date is checked on the main screen.
                host.WaitFor(f => f.Ctl("lblTimeIn").Text.StartsWith(DateTime.Now.ToString("MMM dd, yyyy")), 20);
                Assert.Empty(host.Errors());
            }
        }

        [Fact]
        public void Initial_total_and_grand_total_reach_the_meter()
        {
            using (MeterProcess meter = start_meter())
            using (ProgramHost host = connect(meter))
            {
                host.Run(f => { f.Ctl("txtInitialTotal").Text = "1234.5"; f.Ctl("txtInitialGTotal").Text = "67890"; return true; });
                // The values the meter should hold come from the program's own conv_to_base, with
                // 2 for the total and 3 for the grand total, so the check holds whatever the
                // display units are.
                double total = host.Run(f => f.ScrnSup.conv_to_base(1234.5, 2));
                double gtotal = host.Run(f => f.ScrnSup.conv_to_base(67890, 3));
                // A cancelled prompt sends nothing.
                click(host, "picInitTotalSet");
                answer(host, "InitTotal", false);
                Thread.Sleep(1500);
                // The total is still 0 after the cancel; the 1.5 s wait gives time for a command
                // to arrive, had one been sent.
                Assert.Equal("0", meter.State()["total"]);
                click(host, "picInitTotalSet");
                answer(host, "InitTotal", true);
                // Parsed in the invariant culture and compared within 1e-6.
                wait_state(meter, "total", t => Math.Abs(double.Parse(t, System.Globalization.CultureInfo.InvariantCulture) - total) < 1e-6);
                click(host, "picInitGTotalSet");
                answer(host, "InitTotalG", true);
                wait_state(meter, "gtotal", t => Math.Abs(double.Parse(t, System.Globalization.CultureInfo.InvariantCulture) - gtotal) < 1e-6);
                Assert.Empty(host.Errors());
            }
        }

        [Fact]
        public void Totals_reset_behind_their_passwords_until_the_grand_total_is_made_non_resettable()
        {
            // A 12 mA input makes the totals grow, so the grand total is above 0 before any reset.
            using (MeterProcess meter = start_meter("--input", "12"))
            using (ProgramHost host = connect(meter))
            {
                wait_state(meter, "gtotal", t => double.Parse(t, System.Globalization.CultureInfo.InvariantCulture) > 0);
                // Back at 4 mA, where the reading is 0, so the totals stop growing and each reset
                // can be checked against exactly 0.
                meter.SetInput(4);
                click(host, "picMainReset");
                // Setting Checked does not raise Click, so each box's _Click handler is called by
                // hand after the box is checked.
                host.Run(f => { foreach (string c in new[] { "chkResetTotal", "chkResetGT", "chkResetMax", "chkResetMin" }) { ((CheckBox)f.Ctl(c)).Checked = true; f.Call(c + "_Click", f.Ctl(c), EventArgs.Empty); } return true; });
                // No total password: the reset goes straight on.
                click(host, "picResetTotal");
                answer(host, "MainResetTotal", true);
                wait_state(meter, "total", t => t == "0");
                // A total password travels in the configuration; the reset then asks for it.
                click(host, "picPWTotal");
                answer(host, "ChangeTotalPassW", true, "77");
                host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Controls.Find("lblStatus", true)[0].Text == "Configuration Save Success", 20);
                // The total password is an unsigned 32-bit value at byte 0x18 of the meter's
                // configuration; the grand total password sits at 0x1c.
                Assert.Equal(77u, BitConverter.ToUInt32(meter.Config(), 0x18));
                // The success window is closed before the next command opens its own prompt.
                host.Run(f => { f.ShowStatus.close_status(); return true; });
                // An initial total of 100, sent behind the new password, leaves a nonzero total
                // that a refused reset must keep.
                host.Run(f => { f.Ctl("txtInitialTotal").Text = "100"; return true; });
                click(host, "picInitTotalSet");
                answer(host, "InitTotal", true);
                answer(host, "TryTotalPassW", true, "77");
                wait_state(meter, "total", t => t != "0");
                string total = meter.State()["total"];
                click(host, "picResetTotal");
                answer(host, "MainResetTotal", true);
                // 78 is not the password just set, so it must be refused.
                answer(host, "TryTotalPassW", true, "78");
                Assert.Contains("Invalid password", close_message(host));
                Thread.Sleep(1000);
                Assert.Equal(total, meter.State()["total"]);
                click(host, "picResetTotal");
                answer(host, "MainResetTotal", true);
                answer(host, "TryTotalPassW", true, "77");
                wait_state(meter, "total", t => t == "0");
                // The grand total's own password, likewise.
                click(host, "picPWGTotal");
                answer(host, "ChangeGTotalPassW", true, "55");
                host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Controls.Find("lblStatus", true)[0].Text == "Configuration Save Success", 20);
                Assert.Equal(55u, BitConverter.ToUInt32(meter.Config(), 0x1c));
                host.Run(f => { f.ShowStatus.close_status(); return true; });
                click(host, "picResetGTotal");
                answer(host, "MainResetGTotal", true);
                answer(host, "TryGTotalPassW", true, "55");
                wait_state(meter, "gtotal", t => t == "0");
                // A non-resettable grand total, once set and sent, locks its reset.
                click(host, "radGTotalResetDis");
                // With grand total reset disabled and the non-resettable option chosen and
                // confirmed, Apply then sends the configuration to the meter.
                click(host, "radNonResetGT");
                answer(host, "NRGTSet", true);
                click(host, "picApply");
                answer(host, "Apply_Meter", true);
                wait_state(meter, "nrgt", n => n == "1");
                // Once the meter holds nrgt 1, the program disables both the reset picture and its
                // checkbox.
                host.WaitFor(f => !f.Ctl("picResetGTotal").Enabled && !f.Ctl("chkResetGT").Enabled, 20);
                // Max and min reset to the reading now (0 at 4 mA; 50 at 12 mA).
                click(host, "picResetMax");
                answer(host, "MainResetMax", true);
                wait_state(meter, "max", t => t == "0");
                meter.SetInput(12);
                click(host, "picResetMin");
                answer(host, "MainResetMin", true);
                // At 12 mA the minimum resets to a reading of 50, compared within 0.01.
                wait_state(meter, "min", t => Math.Abs(double.Parse(t, System.Globalization.CultureInfo.InvariantCulture) - 50) < 0.01);
                Assert.Empty(host.Errors());
            }
        }

        [Fact]
        public void Manual_control_drives_the_outputs_relay_1_information_clears_and_auto_all_returns_them()
        {
            using (MeterProcess meter = start_meter())
            using (ProgramHost host = connect(meter))
            {
                click(host, "picManCtrl");
                // Output 1 and relay 1 on, output 2 and relay 2 off, each chosen by its radio
                // button.
                foreach (string r in new[] { "radMCOC1On", "radMCOC2Off", "radMCRly1On", "radMCRly2Off" })
                {
                    click(host, r);
                }
                // Setting Text does not raise Leave, so the handler that takes the typed 12.5 mA
                // is called by hand.
                host.Run(f => { f.Ctl("txtMCmAValue").Text = "12.5"; f.Call("txtMCmAValue_Leave", f.Ctl("txtMCmAValue"), EventArgs.Empty); return true; });
                click(host, "butMCApply");
                // The characters at indexes 4 to 11 of the meter's manual state are compared with
                // the value these four choices should give.
                wait_state(meter, "manual", m => m.Substring(4, 8) == "03020302");
                Assert.Equal("12.5", meter.State()["maout"]);
                // The main screen must then show the outputs and the analog output as they were
                // set.
                host.WaitFor(f => f.Ctl("lblOpenCollect_1").Text.Contains("On") && f.Ctl("lblRelay_2").Text.Contains("Off") && f.Ctl("lblMAOut").Text.StartsWith("12.5"), 20);
                // Relay 1 has now cycled once; clearing its information zeroes the count.
                host.WaitFor(f => f.Ctl("lblCyclesR1").Text == "1", 20);
                click(host, "picRelayInfo");
                click(host, "picClearR1");
                answer(host, "RelayInfoReset", true);
                host.WaitFor(f => f.Ctl("lblCyclesR1").Text == "0", 20);
                // Auto all and then Apply hands every output back; the same characters are
                // checked, along with those at indexes 20 and 21.
                click(host, "butMCAutoAll");
                click(host, "butMCApply");
                wait_state(meter, "manual", m => m.Substring(4, 8) == "01010101" && m.Substring(20, 2) == "01");
                Assert.Empty(host.Errors());
            }
        }

        [Fact]
        public void Factory_defaults_after_confirmation_and_password_restore_the_configuration()
        {
            using (MeterProcess meter = start_meter("--password", "1234"))
            using (ProgramHost host = connect(meter))
            {
                // The main password is set, so the total password change below also asks for it.
                host.WaitFor(f => f.MainPWSet, 20);
                click(host, "picPWTotal");
                // Setting a total password saves the configuration, which first asks for the main
                // password.
                answer(host, "ChangeTotalPassW", true, "77");
                answer(host, "TryMainPassW", true, "1234");
                host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Controls.Find("lblStatus", true)[0].Text == "Configuration Save Success", 20);
                Assert.Equal(77u, BitConverter.ToUInt32(meter.Config(), 0x18));
                // Declining the confirmation, or a wrong password, leaves it as it is.
                click(host, "picFactDefs");
                // First declined, then confirmed with a wrong password; both must leave the total
                // password at 77.
                answer(host, "FacDefs", false);
                click(host, "picFactDefs");
                answer(host, "FacDefs", true);
                answer(host, "TryMainPassW", true, "1");
                Assert.Contains("Invalid password", close_message(host));
                Assert.Equal(77u, BitConverter.ToUInt32(meter.Config(), 0x18));
                click(host, "picFactDefs");
                answer(host, "FacDefs", true);
                answer(host, "TryMainPassW", true, "1234");
                // After the defaults the program offers to read the meter again, and yes brings
                // back its configuration with the total password at 0.
                answer(host, "Read_Meter", true);
                host.WaitFor(f => f.ScrnSup.CF_TotalPassword == 0 && !f.ShowStatus.Visible, 20);
                Assert.Equal(0u, BitConverter.ToUInt32(meter.Config(), 0x18));
                Assert.Empty(host.Errors());
            }
        }

        [Fact]
        public void Factory_setup_behind_its_check_sends_model_and_power_and_reads_the_new_id()
        {
            using (MeterProcess meter = start_133())
            using (ProgramHost host = connect(meter))
            {
                click(host, "picSystemOn");
                // Begins behind the factory password check, as an accepted entry does.
                host.Run(f => { f.finish_fact_use_only(true); return true; });
                // The panel opens once finish_fact_use_only(true) is called directly, in place of
                // entering the factory password.
                Assert.True(host.Run(f => f.Ctl("panFactoryUseOnly").Visible));
                host.Run(f =>
                {
                    // Clicks every control in the panel whose text is PD6X38, then checks the loop
                    // power and model option boxes.
                    foreach (Control c in f.Ctl("panFactoryUseOnly").Controls)
                    {
                        if (c.Text == "PD6X38")
                        {
                            c.RaiseClick();
                        }
                    }
                    ((CheckBox)f.Ctl("chkLoopPwr")).Checked = true;
                    ((CheckBox)f.Ctl("chkMMod")).Checked = true;
                    return true;
                });
                click(host, "butSaveModel");
                // After the save the program asks to read the meter, and yes lets the combo box
                // show the new model.
                answer(host, "Read_Meter", true);
                host.WaitFor(f => f.Ctl("cboMeterType").Text == "PD6X38" && !f.ShowStatus.Visible, 20);
                Dictionary<string, string> state = meter.State();
                // The two characters at index 4 of the meter's id, and its power state, are
                // compared with the values this model and its options should give.
                Assert.Equal("22", state["id"].Substring(4, 2));
                Assert.Equal("2", state["power"]);
                // The model option unchecked and saved again is taken off the model.
                host.Run(f => { f.finish_fact_use_only(true); ((CheckBox)f.Ctl("chkMMod")).Checked = false; return true; });
                click(host, "butSaveModel");
                // Only the same two characters of the id are checked for the change.
                wait_state(meter, "id", id => id.Substring(4, 2) == "02");
                Assert.Empty(host.Errors());
            }
        }
    }
}
