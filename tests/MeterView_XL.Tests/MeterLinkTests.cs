using System;
using System.Windows.Forms;
using Xunit;

namespace MeterView_XL.Tests
{
    /// <summary>
    /// The program with the meter stand-in on its USB link: a family 124 model 3 meter whose PV1
    /// scale runs 4-20 mA to 0-250 (the shipped default runs to 100).
    /// </summary>
    public class MeterLinkTests
    {
        private static MeterProcess start_meter()
        {
            string seed = MeterProcess.Seed("_MeterDefault_6604.mve",
                c => Buffer.BlockCopy(BitConverter.GetBytes(250f), 0, c, 0xf0 + 4, 4));
            return MeterProcess.Start("--family", "124", "--model", "3", "--seed", "\"" + seed + "\"", "--input", "12");
        }

        /// <summary>
        /// Starts the program, and answers yes when it asks whether to read the meter.
        /// </summary>
        private static ProgramHost connect(MeterProcess meter)
        {
            ProgramHost host = ProgramHost.Start(meter.Address);
            host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Text == "Read Meter", 30);
            host.Run(f => { f.ShowStatus.Controls.Find("but2", true)[0].RaiseClick(); return true; });
            return host;
        }

        [Fact]
        public void Connect_reads_the_meter_id_and_configuration()
        {
            using (MeterProcess meter = start_meter())
            using (ProgramHost host = connect(meter))
            {
                host.WaitFor(f => f.ScrnSup.CF_ScalePV1Disp(1) == 250f, 30);
                Assert.Equal(124, host.Run(f => f.ScrnSup.ID_SFT));
                Assert.Equal("PD6604", host.Run(f => f.Ctl("cboMeterType").Text));
                Assert.Equal("Meter connected via USB", host.Run(f => f.Ctl("txtPortStatus").Text));
                // The configuration's scale shows on the input screen's grid.
                host.WaitFor(f => ((DataGridView)f.Ctl("dgvScaleData")).Rows[1].Cells[2].Value.ToString() == "250", 10);
                Assert.Empty(host.Errors());
            }
        }

        [Fact]
        public void Polls_bring_the_meter_reading_to_the_main_screen()
        {
            using (MeterProcess meter = start_meter())
            using (ProgramHost host = connect(meter))
            {
                host.WaitFor(f => f.reading_values[1].Text.StartsWith("125.0"), 30);
                Assert.True(host.Run(f => f.Ctl("panMainScreen").Visible));
                // The lower display set to the PV percent shows the percent, not the PV.
                host.Run(f => { ComboBox c = (ComboBox)f.Ctl("cboLowerDisp"); c.SelectedIndex = c.Items.IndexOf("PV PCT"); return true; });
                host.WaitFor(f => f.Ctl("txtBottomDisplay").Text.StartsWith("50.0"), 30);
                meter.SetInput(20);
                host.WaitFor(f => f.reading_values[1].Text.StartsWith("250.0"), 30);
                Assert.Empty(host.Errors());
            }
        }

        [Fact]
        public void Losing_the_meter_marks_it_disconnected()
        {
            MeterProcess meter = start_meter();
            using (ProgramHost host = connect(meter))
            {
                host.WaitFor(f => f.CommServ.MeterConnected && f.reading_values[1].Text.StartsWith("125.0"), 30);
                meter.Dispose();
                host.WaitFor(f => !f.CommServ.MeterConnected && f.Ctl("txtPortStatus").Text == "No connection", 30);
                Assert.True(host.Run(f => f.Ctl("cboMeterType").Enabled));
                Assert.Empty(host.Errors());
            }
        }
    }
}
