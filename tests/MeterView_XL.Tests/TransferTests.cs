/*
 * Drives the program's main form through ProgramHost: Run executes a lambda in the program and
 * returns its result, and WaitFor polls a condition with a limit. A click that opens a modal
 * dialog is sent with Post or BeginInvoke, so the test can go on to accept_dialog while the dialog
 * is open. accept_dialog finds the dialog among the open forms, types a path and presses accept,
 * then waits for the action's click flag to drop. The results are checked in the meter process, in
 * files under Meter Data, in private fields of MVXL_Main read by reflection, and in the pages
 * caught by a preview controller.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MeterView_XL.Tests
{
    /// <summary>
    /// The configuration travelling: to and from the meter stand-in, to and from .mve files, the
    /// scale grid to and from CSV files, and onto pages.
    /// </summary>
    public class TransferTests
    {
        /// <summary>
        /// Files the tests create here get unique names and are deleted in finally blocks.
        /// </summary>
        private static string data_file(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Meter Data", name);
        }

        /// <summary>
        /// Waits for the open file (or print) dialog, puts path in its file name box, if any, and
        /// presses its accept button.
        /// </summary>
        private static void accept_dialog(ProgramHost host, string path)
        {
            // The dialog may take a while to appear, so this waits for it with a limit of 20.
            host.WaitFor(f => find_dialog() != null, 20);
            host.Run((f, p) =>
            {
                Form dlg = find_dialog();
                if (p != null)
                {
                    foreach (Control c in all_controls(dlg))
                    {
                        // The file name box is taken to be an editable ComboBox, and the exact
                        // type is compared so subclasses are skipped. With a null path, as for
                        // printing, no box is touched.
                        if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                        {
                            c.Text = p;
                        }
                    }
                }
                press(dlg);
                return true;
            }, path);
            // The action goes on once ShowDialog returns, and lowers its click flag at the end.
            host.WaitFor(f => find_dialog() == null && !(f.LoadClickFlag || f.SaveClickFlag || f.ExportClickFlag || f.ImportClickFlag || f.Import2ClickFlag || f.PrintClickFlag), 10);
        }

        /// <summary>
        /// Presses the dialog's accept button, or its only button (a message box's OK).
        /// </summary>
        private static void press(Form dlg)
        {
            // Falls back to the first Button met depth-first when the form has no accept button.
            // If it has no button at all, b stays null and PerformClick throws.
            Button b = dlg.AcceptButton as Button;
            foreach (Control c in all_controls(dlg))
            {
                if (b == null && c is Button)
                {
                    b = (Button)c;
                }
            }
            b.PerformClick();
        }

        private static Form find_dialog()
        {
            foreach (Form f in Application.OpenForms)
            {
                // The main form, the status window and About never count as a dialog. If several
                // other forms are visible, the first in OpenForms order is returned.
                if (f.Visible && !(f is MVXL_Main) && !(f is frmStatus) && !(f is About))
                {
                    return f;
                }
            }
            return null;
        }

        private static System.Collections.Generic.IEnumerable<Control> all_controls(Control parent)
        {
            // Depth-first and parent before children: a panel holding a button yields the panel,
            // then the button.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in all_controls(c))
                {
                    yield return d;
                }
            }
        }

        private static string status_text(MVXL_Main f)
        {
            // Gives "" while the status window is hidden. The label is searched through all nested
            // controls, and the [0] throws if no lblStatus exists.
            return f.ShowStatus.Visible ? f.ShowStatus.Controls.Find("lblStatus", true)[0].Text : "";
        }

        /// <summary>
        /// Sends the configuration with the custom tag set to tag: Send, OK, and the password the
        /// locked meter asks for.
        /// </summary>
        private static void send_tag(ProgramHost host, string tag, string password)
        {
            // The tag goes into the text box before the apply click, so the send picks it up.
            host.Run((f, t) => { f.Ctl("txtTopCustTag").Text = t; f.Ctl("picApply").RaiseClick(); return true; }, tag);
            host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Text == "Write to Meter", 10);
            // but2 answers both the "Write to Meter" prompt and then the password prompt.
            host.Run(f => { f.ShowStatus.Controls.Find("but2", true)[0].RaiseClick(); return true; });
            host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Text == "Password", 10);
            // Returns without waiting for the outcome, so callers wait for the error dialog or the
            // success text themselves.
            host.Run((f, p) =>
            {
                f.ShowStatus.Controls.Find("txtTryPW", true)[0].Text = p;
                f.ShowStatus.Controls.Find("but2", true)[0].RaiseClick();
                return true;
            }, password);
        }

        [Fact]
        public void Send_writes_the_edited_configuration_after_the_password_and_read_brings_it_back()
        {
            // An edit that does nothing gives an unchanged copy of the 6604 default file in the
            // temp folder.
            string seed = MeterProcess.Seed("_MeterDefault_6604.mve", c => { });
            // The seed path is quoted because Start joins its arguments with spaces and the temp
            // path may contain some.
            using (MeterProcess meter = MeterProcess.Start("--family", "124", "--model", "3", "--seed", "\"" + seed + "\"", "--password", "4321"))
            using (ProgramHost host = ProgramHost.Start(meter.Address))
            {
                // Started with the meter's address, the program offers to read the meter by
                // itself, and but2 accepts.
                host.WaitFor(f => f.ShowStatus.Visible && f.ShowStatus.Text == "Read Meter", 30);
                host.Run(f => { f.ShowStatus.Controls.Find("but2", true)[0].RaiseClick(); return true; });
                // The tag and the locked password state both come from the configuration read from
                // the meter.
                host.WaitFor(f => f.Ctl("txtTopCustTag").Text.Trim() == "METER1" && f.Ctl("lblPasswordState").Text == "locked", 30);

                // A wrong password: the meter refuses it and its configuration stays as it was.
                byte[] before = meter.Config();
                send_tag(host, "WRONG", "99");
                host.WaitFor(f => find_dialog() != null && find_dialog().Text == "Error", 20);
                // The message box's text is kept in a private field, so it is read by reflection
                // on whatever dialog type is open.
                Assert.Equal("Invalid password, please retry", host.Run(f =>
                    (string)find_dialog().GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(find_dialog())));
                host.Run(f => { press(find_dialog()); return true; });
                // xUnit compares the arrays element by element, so any byte written by the refused
                // send would fail this.
                Assert.Equal(before, meter.Config());

                // The right one: the meter holds the new tag and the program reads it back.
                send_tag(host, "SENT5", "4321");
                host.WaitFor(f => status_text(f) == "Configuration Save Success", 30);
                // The tag sits in the image as ASCII bytes.
                Assert.Contains("SENT5", Encoding.ASCII.GetString(meter.Config()));

                // Read from the meter replaces what the screen holds.
                host.Run(f => { f.Ctl("txtTopCustTag").Text = "OTHER"; f.ScrnSup.CF_Tag = "OTHER   "; return true; });
                // The status window left by the save must close before Read is clicked.
                host.WaitFor(f => !f.ShowStatus.Visible, 10);
                host.Run(f => { f.Ctl("picRead").RaiseClick(); return true; });
                host.WaitFor(f => f.Ctl("txtTopCustTag").Text.Trim() == "SENT5", 30);
                Assert.Empty(host.Errors());
            }
            File.Delete(seed);
        }

        [Fact]
        public void Export_then_import_round_trips_scale_points_and_refuses_a_mismatched_file()
        {
            // The CSV file is placed in Meter Data.
            string csv = data_file("transfer-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                using (ProgramHost host = ProgramHost.Start())
                {
                    host.Run(f => { ((ComboBox)f.Ctl("cboMeterType")).SelectedItem = "PD6604"; return true; });
                    // Three PV1 points make the export hold three rows.
                    host.Run(f => { f.ScrnSup.CF_PV1ScaleCount = 3; f.update_config_info(); return true; });
                    host.Post(f => { f.Ctl("picExport").RaiseClick(); return true; });
                    accept_dialog(host, csv);
                    string text = File.ReadAllText(csv);
                    Assert.Contains("Process Scale Data", text);
                    Assert.Contains("Points count,3", text);
                    // Rows are "index,input,display" with three decimals on the input, so point 2
                    // maps 20 mA to 100.
                    Assert.Contains("2,20.000,100", text);

                    // The third point edited in the file comes into the grid and the configuration.
                    File.WriteAllText(csv, text.Replace("3,0.000,0", "3,12.000,75"));
                    host.Post(f => { f.Ctl("picImport").RaiseClick(); return true; });
                    accept_dialog(host, csv);
                    // The grid's row 2 is the third point and shows the input with three decimals.
                    Assert.Equal("12.000|75", host.Run(f =>
                    {
                        DataGridViewRow r = ((DataGridView)f.Ctl("dgvScaleData")).Rows[2];
                        return r.Cells[1].Value + "|" + r.Cells[2].Value;
                    }));
                    Assert.Equal("12|75", host.Run(f =>
                    {
                        float i, d;
                        // The configuration holds floats, so 12 and 75 print with no decimals.
                        f.ScrnSup.CF_ScaleGetPV1(2, out i, out d);
                        return i + "|" + d;
                    }));

                    // A point count the rows don't match, a totalizer's scale, a PV1 scale for PV2,
                    // and a file that ends before its count or its points are refused, and the
                    // grid keeps its points.
                    string[] bad = { text.Replace("Points count,3", "Points count,4"), text.Replace("Process", "Totalizer"), text,
                                     "MeterView XL,Process Scale Data\r\n", text.Replace("Points count,3", "Points count,4").TrimEnd() };
                    // The third case sends the unchanged PV1 file to the PV2 import, hence
                    // picImport2. The fifth case, count 4 with the trailing line break trimmed,
                    // ends before its fourth point.
                    string[] buttons = { "picImport", "picImport", "picImport2", "picImport", "picImport" };
                    string[] messages = { "Bad scale file format", "Wrong meter type, this scale is for a totalizer", "Wrong meter type, this scale is NOT for a dual scale meter",
                                          "Bad scale file format", "Bad scale file format" };
                    for (int k = 0; k < bad.Length; k++)
                    {
                        File.WriteAllText(csv, bad[k]);
                        // BeginInvoke queues the click and returns, so Run finishes before the
                        // modal dialog blocks the form. The button name travels as Run's argument.
                        host.Run((f, b) => { f.BeginInvoke((Action)(() => f.Ctl(b).RaiseClick())); return true; }, buttons[k]);
                        accept_dialog(host, csv);
                        // The refusal shows in the status window once the file dialog has closed.
                        host.WaitFor(f => find_dialog() == null && f.ShowStatus.Visible, 10);
                        Assert.Equal(messages[k], host.Run(f => status_text(f)));
                        // After every refusal the third point still reads 12.000 from the earlier
                        // good import.
                        Assert.Equal("12.000", host.Run(f => ((DataGridView)f.Ctl("dgvScaleData")).Rows[2].Cells[1].Value.ToString()));
                    }
                    Assert.Empty(host.Errors());
                }
            }
            finally
            {
                File.Delete(csv);
            }
        }

        // The page capture, in the program's domain.
        private static PreviewPrintController preview;

        private static object field(MVXL_Main f, string name)
        {
            // Reads a private instance field of MVXL_Main by name. An unknown name makes GetField
            // return null, and GetValue then throws.
            return typeof(MVXL_Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
        }

        [Fact]
        public void Print_lays_out_pages_carrying_the_configuration_values()
        {
            using (ProgramHost host = ProgramHost.Start())
            {
                host.Run(f =>
                {
                    ((ComboBox)f.Ctl("cboMeterType")).SelectedItem = "PD6604";
                    // The tag is padded to eight characters, as stored in the configuration.
                    f.ScrnSup.CF_Tag = "PRINT5  ";
                    // A dual scale whose PV2 table has fewer points than PV1's.
                    f.ScrnSup.CF_DualScaleEnable = true;
                    f.ScrnSup.CF_PV1ScaleCount = 3;
                    f.ScrnSup.CF_PV2ScaleCount = 2;
                    f.update_config_info();
                    // Open collector 1 alarms on PV1 and 2 on PV2, whose units differ.
                    foreach (string[] c in new[] { new[] { "cboPV2UnitsFamily", "volume" }, new[] { "cboPOutType1", "alarm" }, new[] { "cboPOutAlarm1", "PV1" },
                                                   new[] { "cboPOutType2", "alarm" }, new[] { "cboPOutAlarm2", "PV2" } })
                    {
                        ComboBox cbo = (ComboBox)f.Ctl(c[0]);
                        // IndexOf gives -1 for a missing item, which clears the selection.
                        cbo.SelectedIndex = cbo.Items.IndexOf(c[1]);
                        // Setting SelectedIndex in code does not raise SelectionChangeCommitted,
                        // so the handler is reached by calling the protected method by reflection.
                        typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cbo, new object[] { EventArgs.Empty });
                    }
                    // The preview controller draws each page to an image instead of a printer, so
                    // the pages can be inspected afterwards.
                    preview = new PreviewPrintController();
                    ((PrintDocument)field(f, "pDoc")).PrintController = preview;
                    return true;
                });
                host.Post(f => { f.Ctl("picPrint").RaiseClick(); return true; });
                // The print dialog has no file name box, so there is no path, and only its accept
                // button is pressed.
                accept_dialog(host, null);
                host.WaitFor(f => status_text(f) == "printer Done", 20);
                // parseStr holds the lines that were laid out on the pages.
                string[] lines = host.Run(f => (string[])field(f, "parseStr"));
                string all = string.Join("\n", lines);
                Assert.Contains("PD6604\tSoftware ID: SFT124", all);
                Assert.Contains("custom tag\tPRINT5", all);
                // PV1 prints three rows, the third still 0.000 to 0, while PV2 stops after its two
                // points.
                Assert.Contains("PV1 scale\tinput\tdisplay\r\n\t4.000\t0\r\n\t20.000\t100\r\n\t0.000\t0\r", all);
                Assert.Contains("PV2 scale\tinput\tdisplay\r\n\t4.000\t0\r\n\t20.000\t100\r\n", all);
                // OC1 follows PV1's units and OC2 follows PV2's volume units, so the two differ.
                Assert.Contains("OC1 set point\t0.0\tPSI\r\nOC1 reset point\t0.0\tPSI\r", all);
                Assert.Contains("OC2 set point\t0.0\tGAL\r\nOC2 reset point\t0.0\tGAL\r", all);
                // 45 lines a page, each page drawn.
                int[] inked = host.Run(f =>
                {
                    PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
                    int[] dark = new int[pages.Length];
                    for (int p = 0; p < pages.Length; p++)
                    {
                        System.Drawing.Bitmap b = new System.Drawing.Bitmap(pages[p].Image);
                        // Every second pixel in both directions is sampled, and those with
                        // brightness under 0.5 count as ink.
                        for (int y = 0; y < b.Height; y += 2)
                        {
                            for (int x = 0; x < b.Width; x += 2)
                            {
                                dark[p] += b.GetPixel(x, y).GetBrightness() < 0.5 ? 1 : 0;
                            }
                        }
                    }
                    return dark;
                });
                // The expected page count rounds up: 100 lines give (100 + 44) / 45 = 3 pages, and
                // 45 lines give 1.
                Assert.Equal((lines.Length + 44) / 45, inked.Length);
                // More than 100 dark samples per page means no page came out blank.
                Assert.All(inked, d => Assert.True(d > 100));
                Assert.Empty(host.Errors());
            }
        }

        [Fact]
        public void Save_then_load_brings_back_the_configuration_and_refuses_a_foreign_file()
        {
            string saved = data_file("transfer-" + Guid.NewGuid().ToString("N") + ".mve");
            string foreign = data_file("transfer-" + Guid.NewGuid().ToString("N") + ".mve");
            // Plain text that cannot be a configuration file.
            File.WriteAllText(foreign, "not a configuration");
            try
            {
                using (ProgramHost host = ProgramHost.Start())
                {
                    // Four points and a padded tag, so the load has values that differ from the
                    // defaults to bring back.
                    host.Run(f => { ((ComboBox)f.Ctl("cboMeterType")).SelectedItem = "PD6604"; f.ScrnSup.CF_PV1ScaleCount = 4; f.ScrnSup.CF_Tag = "SAVED5  "; return true; });
                    host.Post(f => { f.Ctl("picSave").RaiseClick(); return true; });
                    accept_dialog(host, saved);
                    Assert.True(File.Exists(saved));

                    // Another model's defaults replace the configuration, then the file is loaded.
                    host.Run(f => { ((ComboBox)f.Ctl("cboMeterType")).SelectedItem = "PD6X34"; return true; });
                    // The family number 133 shows that the PD6X34 defaults replaced the saved
                    // values.
                    Assert.Equal(133, host.Run(f => f.ScrnSup.ID_SFT));
                    host.Post(f => { f.Ctl("picLoad").RaiseClick(); return true; });
                    accept_dialog(host, saved);
                    Assert.Equal("PD6604", host.Run(f => f.Ctl("cboMeterType").Text));
                    Assert.Equal(4, host.Run(f => (int)f.ScrnSup.CF_PV1ScaleCount));
                    Assert.Equal("SAVED5", host.Run(f => f.Ctl("txtTopCustTag").Text.Trim()));
                    // Only the file name is recorded as last used, without its folder.
                    Assert.Equal(Path.GetFileName(saved), host.Run(f => f.LastUseData.LastData.LastUsedConfig));

                    // A file that is no configuration leaves everything as it was.
                    host.Post(f => { f.Ctl("picLoad").RaiseClick(); return true; });
                    // The failed load leaves both the configuration and the last used name
                    // untouched.
                    accept_dialog(host, foreign);
                    Assert.Equal("PD6604", host.Run(f => f.Ctl("cboMeterType").Text));
                    Assert.Equal(4, host.Run(f => (int)f.ScrnSup.CF_PV1ScaleCount));
                    Assert.Equal(Path.GetFileName(saved), host.Run(f => f.LastUseData.LastData.LastUsedConfig));
                    Assert.Empty(host.Errors());
                }
            }
            finally
            {
                File.Delete(saved);
                File.Delete(foreign);
            }
        }

        [Fact]
        public void Load_replaces_a_scale_point_just_typed_in_the_grid_and_the_old_edit_box_stays_out()
        {
            string saved = data_file("transfer-" + Guid.NewGuid().ToString("N") + ".mve");
            try
            {
                using (ProgramHost host = ProgramHost.Start())
                {
                    // Point 3 gets display 250 before the save, so the load has that value to
                    // restore.
                    host.Run(f => { ((ComboBox)f.Ctl("cboMeterType")).SelectedItem = "PD6604"; f.ScrnSup.CF_PV1ScaleCount = 4; f.ScrnSup.CF_ScaleSetDisplayPV1(250, 3); f.update_config_info(); return true; });
                    host.Post(f => { f.Ctl("picSave").RaiseClick(); return true; });
                    accept_dialog(host, saved);

                    // The last row's display typed over and Enter pressed: the grid ends the edit
                    // (Mono's does on Enter), the box commits it, and the cell stays current.
                    Assert.Equal(999f, host.Run(f =>
                    {
                        // Shows the screen with the scale grid before editing it.
                        f.Ctl("picKFactOn").RaiseClick();
                        DataGridView g = (DataGridView)f.Ctl("dgvScaleData");
                        g.CurrentCell = g.Rows[3].Cells[2];
                        // The edit starts on the last row's display cell, its text is replaced,
                        // and EndEdit commits it, so the configuration reads 999.
                        g.BeginEdit(true);
                        g.EditingControl.Text = "999";
                        g.EndEdit();
                        return f.ScrnSup.CF_ScalePV1Disp(3);
                    }));
                    host.Post(f => { f.Ctl("picLoad").RaiseClick(); return true; });
                    accept_dialog(host, saved);
                    // The grid cell and the configuration both go back to the saved 250.
                    Assert.Equal("250|250", host.Run(f => ((DataGridView)f.Ctl("dgvScaleData")).Rows[3].Cells[2].Value + "|" + f.ScrnSup.CF_ScalePV1Disp(3)));

                    // Moving on in the grid commits nothing from the old box.
                    host.Run(f => { DataGridView g = (DataGridView)f.Ctl("dgvScaleData"); g.CurrentCell = g.Rows[1].Cells[2]; return true; });
                    Assert.Equal(new[] { 0f, 100f, 0f, 250f }, host.Run(f => new[] { f.ScrnSup.CF_ScalePV1Disp(0), f.ScrnSup.CF_ScalePV1Disp(1), f.ScrnSup.CF_ScalePV1Disp(2), f.ScrnSup.CF_ScalePV1Disp(3) }));
                    Assert.Empty(host.Errors());
                }
            }
            finally
            {
                File.Delete(saved);
            }
        }
    }
}
