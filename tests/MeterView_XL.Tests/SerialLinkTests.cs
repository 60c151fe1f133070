using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace MeterView_XL.Tests
{
    /// <summary>
    /// The program with the meter stand-in on a serial line (a pty named as the port in the
    /// last-used data) and no USB meter: a family 124 model 3 meter at slave ID 1 whose PV1 scale
    /// runs 4-20 mA to 0-250 (the shipped default runs to 100). The test runner's Mono has
    /// ptyshim.so preloaded (tests/run).
    /// </summary>
    public class SerialLinkTests
    {
        private static string DatPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MVXLLastUsedData.dat"); }
        }

        /// <summary>
        /// Runs body with the stand-in serving a pty at a fresh path that the last-used data names
        /// as the port, and puts the last-used data back afterwards.
        /// </summary>
        private static void with_serial_meter(Action<MeterProcess, string> body)
        {
            string pty = Path.Combine(Path.GetTempPath(), "mvxl-pty-" + Guid.NewGuid().ToString("N"));
            byte[] saved = File.Exists(DatPath) ? File.ReadAllBytes(DatPath) : null;
            string seed = MeterProcess.Seed("_MeterDefault_6604.mve",
                c => Buffer.BlockCopy(BitConverter.GetBytes(250f), 0, c, 0xf0 + 4, 4));
            try
            {
                LastUsedDataDef data = new LastUsedDataDef();
                data.set_defaults();
                data.COMPort = pty;
                using (FileStream s = new FileStream(DatPath, FileMode.Create))
                {
                    new XmlSerializer(typeof(LastUsedDataDef)).Serialize(s, data);
                }
                using (MeterProcess meter = MeterProcess.Start("--family", "124", "--model", "3", "--seed", "\"" + seed + "\"",
                                                               "--input", "12", "--serial", pty, "--slave", "1"))
                {
                    DateTime end = DateTime.Now.AddSeconds(20);
                    while (!File.Exists(pty) && DateTime.Now < end)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                    body(meter, pty);
                }
            }
            finally
            {
                if (saved != null)
                    File.WriteAllBytes(DatPath, saved);
                else
                    File.Delete(DatPath);
                File.Delete(pty);
                File.Delete(seed);
            }
        }

        private static void answer_read_meter(ProgramHost host)
        {
            host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Text == "Read Meter", 40);
            host.Run(f => { f.ShowStatus.Controls.Find("but2", true)[0].RaiseClick(); return true; });
        }

        /// <summary>
        /// Opens the serial dialog from the main screen's edit picture, picks a slave ID and saves.
        /// </summary>
        private static void save_slave_id(ProgramHost host, int slaveID)
        {
            host.Run(f => { f.Ctl("picEdit").RaiseClick(); return true; });
            host.Run((f, id) =>
            {
                f.SerialComm.cboSerSlaveID.SelectedIndex = id - 1;
                f.SerialComm.Controls.Find("butSerSave", true)[0].RaiseClick();
                return true;
            }, slaveID);
        }

        [Fact]
        public void Connect_over_serial_reads_the_id_configuration_and_polls()
        {
            with_serial_meter((meter, pty) =>
            {
                using (ProgramHost host = ProgramHost.Start())
                {
                    answer_read_meter(host);
                    host.WaitFor(f => f.ScrnSup.CF_ScalePV1Disp(1) == 250f && f.reading_values[1].Text.StartsWith("125.0"), 30);
                    Assert.Equal(124, host.Run(f => f.ScrnSup.ID_SFT));
                    Assert.Equal("PD6604", host.Run(f => f.Ctl("cboMeterType").Text));
                    Assert.Equal("Meter connected via " + pty, host.Run(f => f.Ctl("txtPortStatus").Text));
                    Assert.True(host.Run(f => f.CommServ.UseSerialPort && !f.CommServ.UseHIDPort));
                    meter.SetInput(20);
                    host.WaitFor(f => f.reading_values[1].Text.StartsWith("250.0"), 30);
                    Assert.Empty(host.Errors());
                }
            });
        }

        [Fact]
        public void A_wrong_slave_id_gets_no_answer_and_the_right_one_connects_again()
        {
            with_serial_meter((meter, pty) =>
            {
                using (ProgramHost host = ProgramHost.Start())
                {
                    answer_read_meter(host);
                    host.WaitFor(f => f.reading_values[1].Text.StartsWith("125.0"), 30);

                    save_slave_id(host, 2);
                    host.WaitFor(f => !f.SerialComm.Visible && !f.CommServ.MeterConnected && f.Ctl("txtPortStatus").Text == "No connection", 30);
                    // Saved in the last-used data and copied to the main form's serial settings.
                    Assert.Equal(2, host.Run(f => f.LastUseData.LastData.SlaveID));
                    Assert.Equal(1, host.Run(f => ((ComboBox)f.Ctl("cboSlaveID")).SelectedIndex));
                    Assert.Contains("<SlaveID>2</SlaveID>", File.ReadAllText(DatPath));

                    host.Run(f => { f.Ctl("picMSOn").RaiseClick(); return true; });
                    save_slave_id(host, 1);
                    answer_read_meter(host);
                    host.WaitFor(f => f.CommServ.MeterConnected && f.reading_values[1].Text.StartsWith("125.0"), 30);
                    Assert.Equal("Meter connected via " + pty, host.Run(f => f.Ctl("txtPortStatus").Text));
                    Assert.Empty(host.Errors());
                }
            });
        }
    }
}
