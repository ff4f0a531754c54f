using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Velderia;
using Xunit;

namespace Velderia.Tests
{
    /// <summary>
    /// Firmware 00: FmMain00 and FmCfg00 with the stand-in "00" unit on /dev/ttyUSB0.
    /// </summary>
    public class Fm00Tests
    {
        /// <summary>
        /// The one settings object the program also reads. Values set here before ClsHarness.Open
        /// are the ones the form starts with, as the tray test shows for AlwayTop, StartOpen and
        /// Opacity.
        /// </summary>
        static readonly Velderia.Properties.Settings S = Velderia.Properties.Settings.Default;
        /// <summary>
        /// One log folder shared by every test here. MsFresh empties it, so only files written
        /// during the current test can satisfy the CSV and ksm3.log checks.
        /// </summary>
        static readonly string dir = Path.Combine(Path.GetTempPath(), "h00logs");
        /// <summary>
        /// Taken once, when the class is first used, to build expected file names such as "h00_" +
        /// day + ".csv".
        /// </summary>
        static readonly string day = DateTime.Now.ToString("yyMMdd");

        /// <summary>
        /// Known settings before each start: chart on, logging off into a folder of this test, no
        /// min/max recorded.
        /// </summary>
        static void MsFresh()
        {
            // The folder is deleted and recreated rather than reused, so a CSV left by an earlier
            // test cannot already have the three lines a test waits for.
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            S.Chart = true;
            S.ChartType = 0;
            S.ChartInterval = 60;
            S.Logs = false;
            S.LogSec = 5;
            S.LogName = "h00_";
            S.LogPath = dir;
            S.AlwayTop = false;
            S.StartOpen = true;
            S.Minimize = true;
            S.Opacity = 100;
            // The Max and Min keys for channels 0 to 5 are emptied, so Max1 starts from the live
            // reading (41.0 in the first test). The LogSave test sets AlxMxCh0 only after this
            // call to see a stored maximum win.
            for (int i = 0; i < 6; i++)
            {
                S["AlxMxCh" + i] = "";
                S["AlxMnCh" + i] = "";
            }
        }

        static Label L(Form f, string name)
        {
            return ClsHarness.Get<Label>(f, name);
        }

        /// <summary>
        /// Gives false on timeout instead of throwing, so the caller's Assert can add the label's
        /// current text as its message.
        /// </summary>
        static bool Shows(Form f, string name, string text, int ms = 5000)
        {
            return ClsHarness.Until(() => L(f, name).Text == text, ms);
        }

        [Fact]
        public void MonitoringRedsReadingsPastThresholdsAndComesBackAfterTheUnitWasSilent()
        {
            MsFresh();
            // With liq=41.0, LIQ is past its 40 °C alarm but under its 45 °C relay, so TxtAl1 and
            // Cur1 turn red and TxtRe1 does not. CH1 keeps the unit's 24.5 °C.
            using (ClsHarness h = new ClsHarness("/dev/ttyUSB0", "00", "liq=41.0", "flow=0.5"))
            {
                FmMain00 m = ClsHarness.Open<FmMain00>();
                Assert.True(Shows(m, "Cur1", "41.0 °C"), L(m, "Cur1").Text);
                Assert.Equal("24.5 °C", L(m, "Cur2").Text);
                Assert.Equal("40 °C", L(m, "TxtAl1").Text);
                Assert.Equal("45 °C", L(m, "TxtRe1").Text);
                Assert.Equal("0.5 LPM", L(m, "TxtRe6").Text);
                Assert.Equal("LIQ 30°C", L(m, "labFanSet").Text);
                Assert.Equal("LV 3", L(m, "labPmp").Text);
                Assert.Equal("FM-16   ID: 10mm", L(m, "labFwm").Text);
                Assert.Equal("41.0", L(m, "Max1").Text);
                Assert.Equal(Color.Red, L(m, "TxtAl1").ForeColor);
                Assert.NotEqual(Color.Red, L(m, "TxtRe1").ForeColor);
                Assert.Equal(Color.Red, L(m, "Cur1").ForeColor);
                Assert.Equal(Color.CornflowerBlue, L(m, "Cur2").ForeColor);
                Assert.Equal(Color.Red, L(m, "TxtRe6").ForeColor);
                // There is no separator between alarms[0] and relays[0], so the leading "A|" means
                // only that those two together give "A". Then alarms[5] is "A" and relays[5] is
                // "R".
                Assert.Equal("A|A|R", ClsLogs.alarms[0] + ClsLogs.relays[0] + "|" + ClsLogs.alarms[5] + "|" + ClsLogs.relays[5]);

                // Pause stops the last process the harness started, here the unit. With no replies
                // the message line must reach "Connecting..." within 6 s and Cur1 must empty.
                // After SIGCONT the readings must return within 8 s and the message line must
                // clear.
                h.Pause(true);
                Assert.True(Shows(m, "labMessage", "Connecting...", 6000));
                Assert.True(Shows(m, "Cur1", "", 3000));
                h.Pause(false);
                Assert.True(Shows(m, "Cur1", "41.0 °C", 8000));
                Assert.Equal("", L(m, "labMessage").Text);
            }
        }

        [Fact]
        public void ChartFollowsTheClickedNameAndItsMenuSettingsAreKept()
        {
            MsFresh();
            using (new ClsHarness("00"))
            {
                FmMain00 m = ClsHarness.Open<FmMain00>();
                Assert.True(Shows(m, "Cur1", "25.0 °C"));
                // The first click moves the chart to CH1: the marker moves to Nam2 and Nam1 goes
                // back to plain "LIQ". A second click on the same name turns the chart off, and
                // the form drops to 272 px. A third turns it back on at 318 px.
                ClsHarness.Call(m, "Nam2_Click", m, EventArgs.Empty);
                Assert.Equal("▸CH1", L(m, "Nam2").Text);
                Assert.Equal("LIQ", L(m, "Nam1").Text);
                ClsHarness.Call(m, "Nam2_Click", m, EventArgs.Empty);
                Assert.False(S.Chart);
                Assert.Equal(272, m.Height);
                ClsHarness.Call(m, "Nam2_Click", m, EventArgs.Empty);
                Assert.True(S.Chart);
                Assert.Equal(318, m.Height);

                var chart = ClsHarness.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(m, "Chart1");
                Assert.Same(ClsHarness.Get<ContextMenuStrip>(m, "MnuChart"), chart.ContextMenuStrip);
                // Setting SelectedIndex alone must save the menu choice: type index 3 gives
                // ChartType 3 and a SplineArea series, and x-axis index 4 gives a 300 interval.
                // The series is then awaited at 301 points.
                ClsHarness.Get<ToolStripComboBox>(m, "StripType").SelectedIndex = 3;
                ClsHarness.Get<ToolStripComboBox>(m, "StripXAxis").SelectedIndex = 4;
                Assert.Equal(3, S.ChartType);
                Assert.Equal(300, S.ChartInterval);
                var line = ClsHarness.Get<System.Windows.Forms.DataVisualization.Charting.Series>(m, "series");
                Assert.True(ClsHarness.Until(() => line.Points.Count == 301, 3000));
                Assert.Equal(System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea, line.ChartType);
            }
        }

        [Fact]
        public void CsvLogGetsTheHeaderThenARowEveryLogSec()
        {
            MsFresh();
            S.Logs = true;
            S.LogSec = 1;
            string csv = Path.Combine(dir, "h00_" + day + ".csv");
            // With ch1=open the CH1 value and its flag stay empty in the row. With ch2=50.0, CH2
            // is written as 50.0 with an AR flag. LIQ 25.0, fan 1200, pump 2400 and flow 3.5 are
            // the unit's defaults, and the level columns stay empty.
            using (new ClsHarness("/dev/ttyUSB0", "00", "ch1=open", "ch2=50.0"))
            {
                FmMain00 m = ClsHarness.Open<FmMain00>();
                // At least three lines are awaited (the header and two rows), so lines[2] is the
                // second data row.
                Assert.True(ClsHarness.Until(() => File.Exists(csv) && File.ReadAllLines(csv).Length >= 3, 6000));
                string[] lines = File.ReadAllLines(csv);
                Assert.Equal("Date,Time,LIQ(C),AR,CH1(C),AR,CH2(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR", lines[0]);
                Assert.EndsWith(",25.0,,,,50.0,AR,1200,,2400,,3.5,,,", lines[2]);
                Assert.True(ClsHarness.Get<PictureBox>(m, "picBxLog").Visible);
                // ksm3.log is written to the same folder as the CSV and must record the port being
                // opened.
                Assert.Contains("/dev/ttyUSB0 Open.", File.ReadAllText(Path.Combine(dir, "ksm3.log")));
            }
        }

        [Fact]
        public void TrayOptionsStartAsSavedAndExitAndAboutBoxesAnswer()
        {
            MsFresh();
            S.AlwayTop = true;
            S.StartOpen = false;
            S.Opacity = 80;
            using (new ClsHarness("00"))
            {
                FmMain00 m = ClsHarness.Open<FmMain00>();
                // StripMnu1 follows AlwayTop and StripMnu3 follows StartOpen, both set above.
                // StripMnu4 is checked from MsFresh's Minimize = true. Opacity 80 shows as "80" in
                // the combo and 0.8 on the form.
                Assert.True(ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu1").Checked);
                Assert.False(ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu3").Checked);
                Assert.True(ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu4").Checked);
                Assert.Equal("80", ClsHarness.Get<ToolStripComboBox>(m, "StripMnuCbo").Text);
                Assert.Equal(0.8, m.Opacity, 2);

                ClsHarness.Call(m, "StripMnu1_Click", m, EventArgs.Empty);
                Assert.False(m.TopMost);
                Assert.False(S.AlwayTop);

                // The queued "No" answers the exit question that Close raises, so the form must
                // stay undisposed. The question's text is caught in Messages.
                ClsHarness.Answers.Enqueue("No");
                m.Close();
                Assert.Contains("Exit " + ClsSys.cVersion + "?", ClsHarness.Messages);
                Assert.False(m.IsDisposed);

                // The queue is empty again at this point, so the harness leaves this FrmExitBox
                // open. The test reads its label and presses No itself.
                ClsHarness.Call(m, "StripMnuEnd_Click", m, EventArgs.Empty);
                FrmExitBox box = ClsHarness.Find<FrmExitBox>();
                Assert.Equal("Exit " + ClsSys.cVersion + "?", ClsHarness.Get<Label>(box, "labMsg").Text);
                ClsHarness.Call(box, "BtnNo_Click", box, EventArgs.Empty);
                Assert.Null(ClsHarness.Find<FrmExitBox>());

                // The queued "OK" closes the About box. Its label text, which must name firmware
                // 00, is the last entry in Messages.
                ClsHarness.Answers.Enqueue("OK");
                ClsHarness.Call(m, "BtnAbout_Click", m, EventArgs.Empty);
                Assert.Contains("Firmware: 00", ClsHarness.Messages[ClsHarness.Messages.Count - 1]);
                Assert.Null(ClsHarness.Find<FrmAbout>());

                // Under Mono without a window manager the hidden window reads back as Normal, so
                // only the hiding half of the tray double-click can be seen here.
                ClsHarness.Call(m, "TrayIcon_MouseDoubleClick", m, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.False(m.Visible);
            }
        }

        [Fact]
        public void SettingsDisconnectAsksThenConnectReopensAndTheButtonComesBack()
        {
            MsFresh();
            using (new ClsHarness("00"))
            {
                FmMain00 m = ClsHarness.Open<FmMain00>();
                Button setup = ClsHarness.Get<Button>(m, "BtnSetup");
                ClsHarness.Call(m, "BtnSetup_Click", m, EventArgs.Empty);
                FmCfg00 c = ClsHarness.Find<FmCfg00>();
                Assert.False(setup.Enabled);

                // "Yes" answers the disconnect question. Afterwards the main window must show
                // "Connection failed!", an empty Cur1 and no active link, and the dialog's cursor
                // must go back from wait to arrow.
                ClsHarness.Answers.Enqueue("Yes");
                ClsHarness.Call(c, "BtnClose_Click", c, EventArgs.Empty);
                Assert.Contains("Disconnect from the unit?", ClsHarness.Messages);
                Assert.True(Shows(m, "labMessage", "Connection failed!", 3000));
                Assert.True(Shows(m, "Cur1", "", 3000));
                Assert.False(ClsSerial.ActConn);
                Assert.True(ClsHarness.Until(() => c.Cursor == Cursors.Arrow, 2500), "wait cursor stays");

                ComboBox ports = ClsHarness.Get<ComboBox>(c, "CboBx1");
                // With the port list emptied, Open must show the "No serial port is available."
                // box, answered with OK. Typing the port name back then reconnects, and Cur1 shows
                // 25.0 °C again.
                ports.Items.Clear();
                ClsHarness.Answers.Enqueue("OK");
                ClsHarness.Call(c, "BtnOpen_Click", c, EventArgs.Empty);
                Assert.Contains("No serial port is available.", ClsHarness.Messages);

                ports.Text = "/dev/ttyUSB0";
                ClsHarness.Call(c, "BtnOpen_Click", c, EventArgs.Empty);
                Assert.True(Shows(m, "Cur1", "25.0 °C", 5000));
                Assert.True(ClsSerial.ActConn);

                // Closing the dialog must re-enable the main window's Settings button, which
                // stayed disabled while the dialog was open.
                ClsHarness.Call(c, "BtnEnd_Click", c, EventArgs.Empty);
                Assert.True(setup.Enabled);
                Assert.Null(ClsHarness.Find<FmCfg00>());
            }
        }

        [Fact]
        public void LogSaveAppliesToTheRunningLogAndResetClearsTheShownMinMax()
        {
            MsFresh();
            // A stored maximum of 99.0 is above the unit's 25.0 reading, so Max1 shows the stored
            // value until it is reset.
            S["AlxMxCh0"] = "99.0";
            S.LogSec = 1;
            using (new ClsHarness("00"))
            {
                FmMain00 m = ClsHarness.Open<FmMain00>();
                Assert.True(Shows(m, "Max1", "99.0"));
                ClsHarness.Call(m, "BtnSetup_Click", m, EventArgs.Empty);
                FmCfg00 c = ClsHarness.Find<FmCfg00>();
                ClsHarness.Get<TextBox>(c, "TxBoxName").Text = "new_";
                ClsHarness.Get<NumericUpDown>(c, "NBxLogs").Value = 1;
                ClsHarness.Get<CheckBox>(c, "chkLogs").Checked = true;
                // Logging was off after MsFresh. Saving from the dialog with the box ticked and
                // the new prefix must start writing new_<day>.csv in the same folder without a
                // restart.
                ClsHarness.Call(c, "BtnLogSave_Click", c, EventArgs.Empty);
                Assert.Contains("The log settings have been updated.", ClsHarness.Messages);
                string csv = Path.Combine(dir, "new_" + day + ".csv");
                Assert.True(ClsHarness.Until(() => File.Exists(csv) && File.ReadAllLines(csv).Length >= 2, 5000));

                ClsHarness.Answers.Enqueue("Yes");
                // Confirming the reset with "Yes" sets Max1 and the stored AlxMxCh0 to the current
                // 25.0.
                ClsHarness.Call(c, "BtnKsmReset_Click", c, EventArgs.Empty);
                Assert.True(Shows(m, "Max1", "25.0", 3000), L(m, "Max1").Text);
                Assert.Equal("25.0", S["AlxMxCh0"]);
            }
        }

        /// <summary>
        /// Byte 37 other than 01: temperatures in F (thresholds rounded to whole degrees), flow in
        /// GPM, the flow max divided by 3.7853.
        /// </summary>
        [Fact]
        public void UnitByteOtherThan01ShowsFahrenheitAndGpm()
        {
            MsFresh();
            // With unit=2: 25.0 °C becomes 77.0 °F (25·9/5 + 32) and the 40 °C alarm becomes 104
            // °F. The flow reading shows as "3.5 GPM" unchanged, the flow max shows 0.9, and the
            // fan setting keeps its 30 with only the letter changed.
            using (new ClsHarness("/dev/ttyUSB0", "00", "unit=2"))
            {
                FmMain00 m = ClsHarness.Open<FmMain00>();
                Assert.True(Shows(m, "Cur1", "77.0 °F"), L(m, "Cur1").Text);
                Assert.Equal("104 °F", L(m, "TxtAl1").Text);
                Assert.Equal("3.5 GPM", L(m, "Cur6").Text);
                Assert.Equal("0.9", L(m, "Max6").Text);
                Assert.Equal("LIQ 30°F", L(m, "labFanSet").Text);
            }
        }

        /// <summary>
        /// Sensor codes show as words and keep min/max empty; a low level with its alarm on is red
        /// and flagged; fan mode 01 shows the fixed power.
        /// </summary>
        [Fact]
        public void SensorCodesLowLevelAndFixedFanPower()
        {
            MsFresh();
            // CH1 (Cur2) open shows "Disconnected" and CH2 (Cur3) short shows "Sensor short", with
            // Max2 left empty. Level 2 against lvset=2 reads "Low" in red, with the alarm ON and
            // flagged in alarms[6] while the relay stays OFF. Fan mode 1 with fanset=70 gives "Fan
            // 70%" and "PWR 70%".
            using (new ClsHarness("/dev/ttyUSB0", "00", "ch1=open", "ch2=short", "level=2", "lvset=2", "fanmode=1", "fanset=70"))
            {
                FmMain00 m = ClsHarness.Open<FmMain00>();
                Assert.True(Shows(m, "Cur2", "Disconnected"), L(m, "Cur2").Text);
                Assert.Equal("Sensor short", L(m, "Cur3").Text);
                Assert.Equal("", L(m, "Max2").Text);
                Assert.Equal("Low", L(m, "Cur7").Text);
                Assert.Equal(Color.Red, L(m, "Cur7").ForeColor);
                Assert.Equal("ON", L(m, "TxtAl7").Text);
                Assert.Equal(Color.Red, L(m, "TxtAl7").ForeColor);
                Assert.Equal("OFF", L(m, "TxtRe7").Text);
                Assert.Equal("A", ClsLogs.alarms[6]);
                Assert.Equal("Fan 70%", L(m, "labFanSet").Text);
                Assert.Equal("PWR 70%", L(m, "labFan").Text);
            }
        }
    }
}
