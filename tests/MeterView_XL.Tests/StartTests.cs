/*
 * Checks the program's start-up: the main form's model list, panels and tab switching on a program
 * host shared through a fixture, and the display font when the program is started from another
 * folder on a host of its own.
 */
using System.IO;
using Xunit;

namespace MeterView_XL.Tests
{
    /// <summary>
    /// Tests in one xUnit collection share the ProgramFixture and do not run in parallel with each
    /// other.
    /// </summary>
    [Collection("Offline program")]
    public class StartTests
    {
        private ProgramHost host;

        public StartTests(ProgramFixture program)
        {
            host = program.Host;
        }

        [Fact]
        public void Main_window_opens_with_model_list_and_tabs_switch_screens()
        {
            // Every model of the three families is offered while no meter is connected.
            Assert.Equal(13 + 8 + 3, host.Run(f => f.cboMeterTypeItems()).Length);
            Assert.True(host.Run(f => f.Ctl("panHeader").Visible && f.Ctl("panTabs").Visible && f.Ctl("panBottomStrip").Visible));

            // Each tab picture shows its own screen and hides the other, so the two checks run in
            // turn.
            Assert.True(host.Run(f => { f.Ctl("picKFactOn").RaiseClick(); return f.Ctl("panKFactScreen").Visible && !f.Ctl("panMainScreen").Visible; }));
            Assert.True(host.Run(f => { f.Ctl("picMSOn").RaiseClick(); return f.Ctl("panMainScreen").Visible && !f.Ctl("panKFactScreen").Visible; }));
            Assert.Empty(host.Errors());
        }
    }

    public class StartElsewhereTests
    {
        [Fact]
        public void Started_from_another_folder_the_program_finds_its_display_font()
        {
            // No meter address, and the temp folder as the other argument.
            using (ProgramHost host = ProgramHost.Start(null, Path.GetTempPath()))
            {
                // A size of 46 shows the display font was set up.
                Assert.True(host.Run(f => f.Ctl("txtTopDisplay").Font.Size == 46));
                Assert.Empty(host.Errors());
            }
        }
    }
}
