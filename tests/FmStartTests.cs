/*
 * Tests startup: FmStart opens the main form that matches the firmware the unit reports, the port
 * scan skips a port where nothing answers and saves the one that does, and StartOpen false leaves
 * the main window hidden.
 */
using System.Windows.Forms;
using Velderia;
using Xunit;

namespace Velderia.Tests
{
    public class FmStartTests
    {
        [Theory]
        [InlineData("46", typeof(FmMain46))]
        [InlineData("1e", typeof(FmMaindf))]
        public void StartOpensTheMainWindowOfTheUnitsFirmware(string fw, System.Type main)
        {
            using (new ClsHarness(fw))
            {
                // The failure message lists the harness's message boxes to show where startup
                // stopped.
                new FmStart().Show();
                Assert.True(ClsHarness.Until(() => MfMain(main) != null, 15000), string.Join(" | ", ClsHarness.Messages));
                Assert.Equal(fw, ClsSys.cFirmware);
            }
        }

        [Fact]
        public void ScanPassesOverAPortWhereNothingAnswers()
        {
            // A null firmware means no answer on that port; ttyUSB1 answers as firmware 32, and
            // ComPort is emptied so the scan runs.
            using (ClsHarness h = new ClsHarness("/dev/ttyUSB0", null))
            {
                h.StartUnit("/dev/ttyUSB0", null);
                h.StartUnit("/dev/ttyUSB1", "32");
                Velderia.Properties.Settings.Default.ComPort = "";
                // Waits up to 30 s; the scan stores the port that answered in ComPort.
                ClsHarness.Open<FmMain32>(30000);
                Assert.Equal("/dev/ttyUSB1", Velderia.Properties.Settings.Default.ComPort);
            }
        }

        [Fact]
        public void DisplayOnStartupOffStartsTheMainWindowHidden()
        {
            using (new ClsHarness("32"))
            {
                // Restored in finally because the setting is shared with the other tests.
                Velderia.Properties.Settings.Default.StartOpen = false;
                try
                {
                    FmMain32 main = ClsHarness.Open<FmMain32>();
                    ClsSys.CDelay(500);
                    Assert.False(main.Visible);
                }
                finally
                {
                    Velderia.Properties.Settings.Default.StartOpen = true;
                }
            }
        }

        /// <summary>
        /// Returns the first open form whose exact type is t (a subclass does not match), or null
        /// when none is open.
        /// </summary>
        static Form MfMain(System.Type t)
        {
            foreach (Form f in Application.OpenForms)
                if (f.GetType() == t)
                    return f;
            return null;
        }
    }
}
