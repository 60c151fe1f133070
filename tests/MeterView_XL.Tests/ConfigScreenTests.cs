using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MeterView_XL.Tests
{
    /// <summary>
    /// The configuration screens offline, as a user works them: model choice, typed fields and
    /// combo choices, each through the handlers the form wires.
    /// </summary>
    [Collection("Offline program")]
    public class ConfigScreenTests
    {
        /// <summary>
        /// The host is shared by every test in the collection, so the chosen model and typed fields
        /// carry over from one test to the next; tests that depend on a model choose it first.
        /// </summary>
        private ProgramHost host;

        public ConfigScreenTests(ProgramFixture program)
        {
            host = program.Host;
        }

        /// <summary>
        /// Takes the model as an argument instead of capturing it, because lambdas passed to
        /// host.Run cross into the program's domain. It returns true only to match the Func shape
        /// that Run needs.
        /// </summary>
        private static bool choose_model(MVXL_Main f, string model)
        {
            ComboBox cbo = (ComboBox)f.Ctl("cboMeterType");
            // If the model is not listed, IndexOf gives -1, and the combo is left with no
            // selection instead of throwing.
            cbo.SelectedIndex = cbo.Items.IndexOf(model);
            return true;
        }

        /// <summary>
        /// Clicks the tab picture first so that the panel's screen is up. Visible reads false for
        /// any control whose parent is hidden, so checking without the click would report the
        /// previous screen.
        /// </summary>
        private static bool shown(MVXL_Main f, string tab, string name)
        {
            f.Ctl(tab).RaiseClick();
            return f.Ctl(name).Visible;
        }

        /// <summary>
        /// Turns the items into plain strings so the result can be returned across the domain
        /// boundary.
        /// </summary>
        private static string[] items(MVXL_Main f, string name)
        {
            return ((ComboBox)f.Ctl(name)).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        /// <summary>
        /// Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the commit
        /// is raised by hand to run the handlers tied to a user's choice.
        /// </summary>
        private static void commit(MVXL_Main f, string name, string item)
        {
            ComboBox cbo = (ComboBox)f.Ctl(name);
            cbo.SelectedIndex = cbo.Items.IndexOf(item);
            raise(cbo, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        private static void raise(Control c, string method, EventArgs e)
        {
            // Looks up the method on the runtime type with NonPublic, which finds the protected
            // On* methods inherited from Control or an override of them. Invoking one fires the
            // event to the form's subscribers.
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Presses a key in a field as the keyboard does; whether the field refused it is kept in
        /// the program's domain as "handled".
        /// </summary>
        private static bool key(MVXL_Main f, string name, char c)
        {
            // The args object stays in the program's domain, so Handled is copied into domain
            // data, where a later WaitFor lambda can read it without capturing anything.
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            raise(f.Ctl(name), "OnKeyPress", e);
            AppDomain.CurrentDomain.SetData("handled", e.Handled);
            return true;
        }

        /// <summary>
        /// Waits for the message box a posted action opened, closes it and returns its title and text.
        /// </summary>
        private string close_message()
        {
            // Waits up to 10 seconds for any visible modal form. Meanwhile the posted action stays
            // blocked inside the dialog until Close below lets it return.
            host.WaitFor(f => Application.OpenForms.Cast<Form>().Any(o => o.Modal && o.Visible), 10);
            return host.Run(f =>
            {
                Form box = Application.OpenForms.Cast<Form>().First(o => o.Modal && o.Visible);
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // If the box has no msgbox_text field, only the title and ": " come back, so the
                // message assertions fail instead of throwing.
                string shown_text = box.Text + ": " + (text != null ? text.GetValue(box) : "");
                box.Close();
                return shown_text;
            });
        }

        [Fact]
        public void Choosing_a_model_loads_its_defaults_and_shows_its_family_layout()
        {
            // Family 133: K-factor, gate, serial and clock panels.
            host.Run((f, m) => choose_model(f, m), "PD6X34");
            Assert.Equal("SFT133", host.Run(f => f.Ctl("txtSFTNumber").Text));
            // Panels on two different screens are checked in one call, because each shown() clicks
            // its own tab before reading.
            Assert.Equal(new[] { true, true, true, true }, host.Run(f => new[] { shown(f, "picKFactOn", "panKFact"), shown(f, "picKFactOn", "panGateSettings"), shown(f, "picSystemOn", "panSerialSettings"), shown(f, "picSystemOn", "panSetTime") }));

            // Family 124 hides them.
            host.Run((f, m) => choose_model(f, m), "PD6604");
            Assert.Equal("SFT124", host.Run(f => f.Ctl("txtSFTNumber").Text));
            Assert.Equal(new[] { false, false, false, false }, host.Run(f => new[] { shown(f, "picKFactOn", "panKFact"), shown(f, "picKFactOn", "panGateSettings"), shown(f, "picSystemOn", "panSerialSettings"), shown(f, "picSystemOn", "panSetTime") }));

            // Family 125 lists the PV2 functions in their own combo, and units in the units combo.
            host.Run((f, m) => choose_model(f, m), "PD6X24");
            // Compares the exact list and its order, so an extra or reordered PV2 function fails
            // the test.
            Assert.Equal(new[] { "linear", "round horz tank" }, host.Run(f => items(f, "cboPV2ScaleFunc")));
            Assert.DoesNotContain("linear", host.Run(f => items(f, "cboPV2ScaleUnits")));
            Assert.Empty(host.Errors());
        }

        [Fact]
        public void A_DEMO_model_after_another_shows_its_base_models_layout()
        {
            // A model of another family is chosen first, so the DEMO layout has to replace that
            // layout instead of just keeping it.
            host.Run((f, m) => choose_model(f, m), "PD6602");
            host.Run((f, m) => choose_model(f, m), "DEMO PD6X34");
            // The fifth entry, panDualScale, is expected hidden for the 133-based DEMO model and
            // shown for the 124-based one, the opposite of the other four panels.
            Assert.Equal(new[] { true, true, true, true, false }, host.Run(f => new[] { shown(f, "picKFactOn", "panKFact"), shown(f, "picKFactOn", "panGateSettings"), shown(f, "picSystemOn", "panSerialSettings"), shown(f, "picSystemOn", "panSetTime"), shown(f, "picKFactOn", "panDualScale") }));
            host.Run((f, m) => choose_model(f, m), "DEMO PD6604");
            Assert.Equal(new[] { false, false, false, false, true }, host.Run(f => new[] { shown(f, "picKFactOn", "panKFact"), shown(f, "picKFactOn", "panGateSettings"), shown(f, "picSystemOn", "panSerialSettings"), shown(f, "picSystemOn", "panSetTime"), shown(f, "picKFactOn", "panDualScale") }));
            Assert.Empty(host.Errors());
        }

        [Fact]
        public void A_framed_panel_repainted_in_part_keeps_its_frame_at_its_edges()
        {
            // As when a window is dragged over part of it: the frame is drawn at the panel's edges,
            // not around the part repainted.
            Assert.Equal(new[] { true, false }, host.Run(f =>
            {
                // The input screen is shown first so that the framed panel has been laid out at
                // its real size.
                f.Ctl("picKFactOn").RaiseClick();
                CustPanel2 frame = (CustPanel2)f.Ctl("panInputBdr");
                using (Bitmap b = new Bitmap(frame.Width, frame.Height))
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    // The Graphics has no clip set, so anything drawn outside the 20,20 to 50,50
                    // rectangle still lands in the bitmap.
                    raise(frame, "OnPaint", new PaintEventArgs(g, new Rectangle(20, 20, 30, 30)));
                    // Pixel (1,1) lies outside the repainted rectangle but on the panel's edge,
                    // and pixel (21,21) lies inside it. The expected result {true, false} means
                    // the border went to the edges and not around the rectangle.
                    return new[] { b.GetPixel(1, 1).ToArgb() == frame.BorderColor.ToArgb(), b.GetPixel(21, 21).ToArgb() == frame.BorderColor.ToArgb() };
                }
            }));
        }

        [Fact]
        public void A_seventh_reading_named_on_a_family_133_model_is_hidden_on_another_family()
        {
            host.Run((f, m) => choose_model(f, m), "PD6X34");
            Assert.True(host.Run(f =>
            {
                f.Ctl("picMSOn").RaiseClick();
                // Index 6 is the seventh reading, which has no label by default.
                f.LabelEditField[6].Text = "K-factor";
                // Called directly by name, the save handler runs the same as a click on the save
                // button.
                f.Call("butSaveEdit_Click", f.Ctl("butSaveEdit"), EventArgs.Empty);
                return f.reading_labels[6].Visible && f.reading_values[6].Visible;
            }));
            host.Run((f, m) => choose_model(f, m), "PD6604");
            // Reading 1 is checked as a control case: the main screen itself must still show
            // readings for the hidden seventh one to mean anything.
            Assert.Equal(new[] { true, false, false }, host.Run(f => { f.Ctl("picMSOn").RaiseClick(); return new[] { f.reading_labels[1].Visible, f.reading_labels[6].Visible, f.reading_values[6].Visible }; }));
            Assert.Empty(host.Errors());
        }

        [Fact]
        public void Typed_values_land_in_the_configuration_on_Enter_on_leaving_and_when_sent()
        {
            host.Run((f, m) => choose_model(f, m), "PD6X34");
            // Enter stores the tag.
            Assert.Equal("TANK 7", host.Run(f => { f.Ctl("txtTopCustTag").Text = "TANK 7"; key(f, "txtTopCustTag", '\r'); return f.ScrnSup.CF_Tag; }));
            // Leaving the field stores it too.
            Assert.Equal(12u, host.Run(f => { f.Ctl("txtPOutOnDelay1").Text = "12"; raise(f.Ctl("txtPOutOnDelay1"), "OnLeave", EventArgs.Empty); return f.ScrnSup.CF_OC1DelayOnSec; }));
            // A field left as typed is gathered when the configuration is sent.
            Assert.Equal("HIGH", host.Run(f => { f.Ctl("txtROutMessage1").Text = "HIGH"; f.Call("update_data_togo"); return f.ScrnSup.CF_Rly1AlarmMessage; }));
            // The fourth clock and interval duration boxes are relay 2's, on Enter and on leaving.
            Assert.Equal(new uint[] { 7, 45, 46 }, host.Run(f =>
            {
                // Relay 1 is preset to 7 so that a value written wrongly into relay 1 would show
                // up as a change. The expected {7, 45, 46} means relay 1 was untouched, Enter
                // stored 45, and leaving the field replaced it with 46.
                f.ScrnSup.CF_Rly1DelayOffSec = 7;
                f.Ctl("txtAlarmDuration4").Text = "45";
                key(f, "txtAlarmDuration4", '\r');
                uint clock = f.ScrnSup.CF_Rly2DelayOffSec;
                f.Ctl("txtIntervalDuration4").Text = "46";
                raise(f.Ctl("txtIntervalDuration4"), "OnLeave", EventArgs.Empty);
                return new[] { f.ScrnSup.CF_Rly1DelayOffSec, clock, f.ScrnSup.CF_Rly2DelayOffSec };
            }));
            // A bypass (process models) of 0.7 percent is 7 tenths, not 6.
            host.Run((f, m) => choose_model(f, m), "PD6604");
            // 0.7 times 10 done in floating point can come out just under 7, and truncating it
            // would give 6, so the expected 7 requires rounding.
            Assert.Equal(7, host.Run(f => { f.Ctl("txtBypass").Text = "0.7"; key(f, "txtBypass", '\r'); return (int)f.ScrnSup.CF_FilterTenthPercent; }));
            Assert.Empty(host.Errors());
        }

        [Fact]
        public void Past_limit_values_are_clamped_and_unshowable_characters_refused_with_their_messages()
        {
            host.Run((f, m) => choose_model(f, m), "PD6X34");
            // ParamLimits: on delay 0 to 9999 seconds.
            host.Run(f => { f.Ctl("txtPOutOnDelay1").Text = "123456"; return true; });
            // Posted rather than Run, because Enter opens a modal box that would block a
            // synchronous call until it is closed.
            host.Post(f => key(f, "txtPOutOnDelay1", '\r'));
            Assert.Equal("Error: Enterd value is over limit, Please re-enter", close_message());
            // The clamp to 9999 is checked only after the box is closed, so the test waits for it.
            host.WaitFor(f => f.ScrnSup.CF_OC1DelayOnSec == 9999, 10);
            Assert.Equal("9999", host.Run(f => f.Ctl("txtPOutOnDelay1").Text));

            // The 14-segment display has no '~'; a '-' may only lead a number.
            host.Post(f => key(f, "txtTopCustTag", '~'));
            Assert.Equal("Error: Invalid meter character, Please re-enter", close_message());
            // Handled being true means the field refused the key.
            host.WaitFor(f => (bool)AppDomain.CurrentDomain.GetData("handled"), 10);
            // A digit is already in the field, so the '-' would not lead the number.
            host.Run(f => { f.Ctl("txtPOutOnDelay1").Text = "5"; return true; });
            host.Post(f => key(f, "txtPOutOnDelay1", '-'));
            Assert.Equal("Error: Invalid numeric character, Please re-enter", close_message());
            host.WaitFor(f => (bool)AppDomain.CurrentDomain.GetData("handled"), 10);
            Assert.Empty(host.Errors());
        }

        [Fact]
        public void Combo_choices_refill_units_lists_and_show_their_dependent_panels()
        {
            host.Run((f, m) => choose_model(f, m), "PD6604");
            // A units family fills the scale and display units lists with its units.
            host.Run(f => { commit(f, "cboUnitsFamily", "temp"); return true; });
            // Setting "temp" in the family combo must replace the scale units with exactly these
            // four, in this order.
            Assert.Equal(new[] { "`F", "`C", "K", "`Ra" }, host.Run(f => items(f, "cboScaleUnits")));
            Assert.Equal("`F", host.Run(f => items(f, "cboDispRateUnits")[0]));

            // PV2 on shows its scale and display panels; its own family fills its lists.
            host.Run((f, m) => choose_model(f, m), "PD6X24");
            // Both radio buttons are set through their Click handlers, in the order the test
            // needs.
            host.Run(f => { f.Ctl("radTotalDisable").RaiseClick(); f.Ctl("radDualScaleEnable").RaiseClick(); return true; });
            Assert.Equal(new[] { true, true }, host.Run(f => new[] { shown(f, "picKFactOn", "panScale4"), shown(f, "picDisplayOn", "panDispPV2") }));
            host.Run(f => { commit(f, "cboPV2UnitsFamily", "volume"); return true; });
            Assert.Equal("GAL", host.Run(f => items(f, "cboPV2ScaleUnits")[0]));
            host.Run(f => { f.Ctl("radDualScaleDisable").RaiseClick(); return true; });
            Assert.Equal(new[] { false, false }, host.Run(f => new[] { shown(f, "picKFactOn", "panScale4"), shown(f, "picDisplayOn", "panDispPV2") }));

            // An output mode shows its sub-panel.
            host.Run(f => { commit(f, "cboPOutType1", "alarm"); return true; });
            Assert.True(host.Run(f => shown(f, "picPulseOutOn", "panOC1Alarm")));

            // Relay 1 made a timer leaves relay 2's alarm as it was.
            host.Run((f, m) => choose_model(f, m), "PD6X34");
            // The test expects relay 2's alarm mode to read 0 both before and after relay 1 is
            // made a timer.
            Assert.Equal(new[] { 0, 0 }, host.Run(f =>
            {
                f.Ctl("picRelayOn").RaiseClick();
                commit(f, "cboROutType2", "alarm");
                commit(f, "cboROutAlarm2", "rate");
                // Read after relay 2's own commits, so that any change seen afterwards can only
                // come from relay 1's commit.
                int before = f.ScrnSup.CF_Rly2AlarmMode;
                commit(f, "cboROutType1", "timer");
                return new[] { before, (int)f.ScrnSup.CF_Rly2AlarmMode };
            }));
            Assert.Empty(host.Errors());
        }
    }

    /// <summary>
    /// The screens with a meter: a family 133 stand-in whose tags and K-factor differ from the
    /// shipped default.
    /// </summary>
    public class MeterConfigScreenTests
    {
        [Fact]
        public void After_a_read_the_screens_show_the_meters_configuration()
        {
            // The edits make the seeded meter differ from the shipped default, so the tag and
            // K-factor assertions can only pass if the values came from a read.
            string seed = MeterProcess.Seed("_MeterDefault_6X34.mve", c =>
            {
                System.Text.Encoding.ASCII.GetBytes("TANK 9  PLANT 4 ").CopyTo(c, 0x20);
                Buffer.BlockCopy(BitConverter.GetBytes(2.5f), 0, c, 0x60, 4);
            });
            // The seed path is quoted because it is passed on a command line and may contain
            // spaces.
            using (MeterProcess meter = MeterProcess.Start("--family", "133", "--seed", "\"" + seed + "\""))
            using (ProgramHost host = ProgramHost.Start(meter.Address))
            {
                // Waits for the read prompt, and but2 answers it with yes.
                host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Text == "Read Meter", 30);
                host.Run(f => { f.ShowStatus.Controls.Find("but2", true)[0].RaiseClick(); return true; });
                // Waits for the read tag to arrive before comparing the other fields, since the
                // read completes asynchronously.
                host.WaitFor(f => f.Ctl("txtTopCustTag").Text == "TANK 9", 30);
                Assert.Equal(new[] { "PD6X34", "PLANT 4", "2.5" }, host.Run(f => new[] { f.Ctl("cboMeterType").Text, f.Ctl("txtSystemTag").Text, f.Ctl("txtKFactor").Text }));
                // Each screen opens on the read configuration.
                Assert.True(host.Run(f => new[] { "picKFactOn", "picDisplayOn", "picPulseOutOn", "pic420mAOn", "picRelayOn", "picAdvanceOn", "picSystemOn", "picMSOn" }.All(t => { f.Ctl(t).RaiseClick(); return f.Ctl("panSystemScreen").Visible == (t == "picSystemOn"); })));
                // Errors are the exceptions the host collected from Application.ThreadException
                // while the test ran.
                Assert.Empty(host.Errors());
            }
        }
    }
}
