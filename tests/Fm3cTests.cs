/*
 * Drives the model-3c main window and its settings dialog through ClsHarness, with the same job
 * layout as the model-32 facts. This model has eight channels: LIQ, EXT, the two differences to
 * ambient, fan, pump, flow and level. Difference thresholds show as ± offsets, and the fan label
 * also carries the ambient temperature. Facts that change Properties.Settings.Default restore the
 * values they read and save in finally. Waits on the polling main window go through
 * ClsHarness.Until with a millisecond timeout.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Velderia;
using Xunit;
using static Velderia.Tests.ClsHarness;

namespace Velderia.Tests
{
    /// <summary>
    /// Firmware 3c: FmMain3c and its settings dialog FmCfg3c with the stand-in unit.
    /// </summary>
    public class Fm3cTests
    {
        /// <summary>
        /// Shared reference to the persisted user settings; changes saved through it outlive the
        /// fact unless restored.
        /// </summary>
        static Velderia.Properties.Settings pSettings = Velderia.Properties.Settings.Default;

        // Job 1
        [Fact]
        public void MonitoringShowsReadingsTurnsRedPastThresholdsAndReconnects()
        {
            // LIQ at 41.0, fan at 400 RPM and level 2 put three channels in alarm. The other
            // readings keep the values asserted below.
            using (ClsHarness h = new ClsHarness("/dev/ttyUSB0", "3c", "liq=41.0", "fan=400", "level=2"))
            {
                FmMain3c m = MfMain<FmMain3c>();
                Assert.Equal("41.0 °C", MfText(m, "Cur1"));
                // LIQ thresholds here are ± offsets, 5 for the alarm and 10 for the second box,
                // and only the alarm box turns red at 41.0.
                Assert.Equal("±5", MfText(m, "TxtAl1"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl1"));
                Assert.Equal("±10", MfText(m, "TxtRe1"));
                Assert.NotEqual(Color.Red, MfColor(m, "TxtRe1"));
                Assert.Equal(Color.Red, MfColor(m, "Cur1"));
                Assert.Equal("28.5 °C", MfText(m, "Cur2"));
                Assert.Equal(Color.CornflowerBlue, MfColor(m, "Cur2"));
                // The LIQ-AMB row shows 16 °C without a decimal, while the log writes the same
                // value as 16.0.
                Assert.Equal("16 °C", MfText(m, "Cur3"));
                Assert.Equal("400 RPM", MfText(m, "Cur5"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl5"));
                // Thresholds over 999 get a thousands separator, as in 1,000.
                Assert.Equal("1,000", MfText(m, "TxtRe6"));
                Assert.Equal("3.5 LPM", MfText(m, "Cur7"));
                Assert.Equal("1.0", MfText(m, "TxtAl7"));
                // Level 2 is low level, shown red with its alarm ON.
                Assert.Equal("Low Level!", MfText(m, "Cur8"));
                Assert.Equal(Color.Red, MfColor(m, "Cur8"));
                Assert.Equal("ON", MfText(m, "TxtAl8"));
                // The fan label joins the mode LIQ, its 35°C set point and the ambient 25 °C.
                Assert.Equal("LIQ 35°C      AMB Temp : 25 °C", MfText(m, "labFanSet"));
                Assert.Equal("Lv 5", MfText(m, "labPMP"));
                Assert.Equal("FM-17   ID: 10mm", MfText(m, "labPM"));
                Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "41.0" && MfText(m, "labDay").Contains("Days"), 3000));
                // alarms follows the eight log columns, so A sits at LIQ (0), fan (4) and level
                // (7) and every other slot is empty.
                Assert.Equal(new[] { "A", "", "", "", "A", "", "", "A" }, ClsLogs.alarms);

                h.Pause(true);
                // When readings pause, the main window must both show Connecting... and blank the
                // LIQ value, within 8 s.
                Assert.True(ClsHarness.Until(() => MfText(m, "labMessage") == "Connecting..." && MfText(m, "Cur1") == "", 8000));
                h.Pause(false);
                // Within 10 s of resuming, the message clears and LIQ shows 41.0 °C again.
                Assert.True(ClsHarness.Until(() => MfText(m, "labMessage") == "" && MfText(m, "Cur1") == "41.0 °C", 10000));
            }
        }

        // Job 2
        [Fact]
        public void ChannelNameMovesTheMarkerTogglesTheChartAndTheMenuKeepsItsSettings()
        {
            // Type and interval are captured as well because this fact changes all three and
            // restores them.
            bool chart = pSettings.Chart;
            int type = pSettings.ChartType, range = pSettings.ChartInterval;
            // Chart is forced on before the harness starts, so the window opens with the chart
            // shown and the marker visible.
            pSettings.Chart = true;
            try
            {
                using (new ClsHarness("3c"))
                {
                    FmMain3c m = MfMain<FmMain3c>();
                    MsClick(m, "Nam2_Click");
                    // The click moves the marker to EXT and leaves LIQ plain.
                    Assert.Equal("▸EXT", MfText(m, "Nam2"));
                    Assert.Equal("LIQ", MfText(m, "Nam1"));
                    // Clicking the marked name again hides the chart: Chart turns false, the
                    // height becomes 295 and the marker leaves EXT. A third click brings back 340.
                    MsClick(m, "Nam2_Click");
                    Assert.False(pSettings.Chart);
                    Assert.Equal(295, m.Height);
                    Assert.Equal("EXT", MfText(m, "Nam2"));
                    MsClick(m, "Nam2_Click");
                    Assert.True(pSettings.Chart);
                    Assert.Equal(340, m.Height);
                    // Type index 1 and x-axis index 0 save ChartType 1 and ChartInterval 60.
                    ClsHarness.Get<ToolStripComboBox>(m, "StripType").SelectedIndex = 1;
                    ClsHarness.Get<ToolStripComboBox>(m, "StripXAxis").SelectedIndex = 0;
                    Assert.Equal(1, pSettings.ChartType);
                    Assert.Equal(60, pSettings.ChartInterval);
                    // The chart series is read through reflection on its Points and Count
                    // properties, and its point count must reach 61 within 3 s.
                    object series = ClsHarness.Get<object>(m, "series");
                    object points = series.GetType().GetProperty("Points").GetValue(series);
                    Assert.True(ClsHarness.Until(() => (int)points.GetType().GetProperty("Count").GetValue(points) == 61, 3000));
                }
            }
            finally
            {
                pSettings.Chart = chart; pSettings.ChartType = type; pSettings.ChartInterval = range;
                pSettings.Save();
            }
        }

        // Job 3
        [Fact]
        public void LoggingWritesTheEightChannelHeaderThenARowEveryLogSec()
        {
            MsInLogDir(dir =>
            {
                // The log folder, prefix T3c_ and 1 s interval are set before the harness and main
                // window are created.
                pSettings.LogPath = dir; pSettings.LogName = "T3c_"; pSettings.Logs = true; pSettings.LogSec = 1;
                using (new ClsHarness("/dev/ttyUSB0", "3c", "liq=41.0", "fan=400", "level=2"))
                {
                    FmMain3c m = MfMain<FmMain3c>();
                    string csv = Path.Combine(dir, "T3c_" + DateTime.Now.ToString("yyMMdd") + ".csv");
                    Assert.True(ClsHarness.Until(() => File.Exists(csv) && File.ReadAllLines(csv).Length >= 2, 8000));
                    string[] lines = File.ReadAllLines(csv);
                    // The header has eight channel columns, each followed by its AR column.
                    Assert.Equal("Date,Time,LIQ(C),AR,EXT(C),AR,LIQ-AMB(C),AR,EXT-AMB(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR", lines[0]);
                    // LIQ, fan and level carry A. The level column holds the text Low Level!
                    // rather than a number.
                    Assert.EndsWith(",41.0,A,28.5,,16.0,,3.5,,400,A,2400,,3.5,,Low Level!,A", lines[1]);
                    Assert.Contains("Open.", File.ReadAllText(Path.Combine(dir, "ksm3.log")));
                    // Logging also puts an image on picBxLog.
                    Assert.NotNull(ClsHarness.Get<PictureBox>(m, "picBxLog").Image);
                }
            });
        }

        // Job 4
        [Fact]
        public void TrayMenuTogglesItsSettingsAndCloseBoxAndAboutOpenTheirBoxes()
        {
            using (new ClsHarness("3c"))
            {
                FmMain3c m = MfMain<FmMain3c>();
                // The three toggled settings are read before any click so the finally block can
                // restore them.
                bool top = pSettings.AlwayTop, taskbar = pSettings.Minimize, open = pSettings.StartOpen;
                try
                {
                    ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu1").PerformClick();
                    Assert.Equal(!top, m.TopMost);
                    ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu3").PerformClick();
                    Assert.Equal(!open, pSettings.StartOpen);
                    ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu4").PerformClick();
                    Assert.Equal(!taskbar, pSettings.Minimize);
                    // Choosing 50 sets the form's Opacity to 0.5, and the finally block resets the
                    // saved value to 100.
                    ClsHarness.Get<ToolStripComboBox>(m, "StripMnuCbo").SelectedItem = "50";
                    Assert.Equal(0.5, m.Opacity, 2);
                }
                finally
                {
                    pSettings.AlwayTop = top; pSettings.Minimize = taskbar; pSettings.StartOpen = open; pSettings.Opacity = 100;
                    pSettings.Save();
                }

                MouseEventArgs dbl = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
                // A left double-click with a click count of 2 on the tray icon hides the main
                // window.
                ClsHarness.Call(m, "TryIcon_MouseDoubleClick", null, dbl);
                Assert.False(m.Visible);
                // Without a window manager (Xvfb) Mono reports a hidden window as Normal, not
                // Minimized, so the second double-click cannot be checked here.
                m.Show();

                // No cancels the exit question, so the form is not disposed and the following
                // steps can still use it.
                ClsHarness.Answers.Enqueue("No");
                m.Close();
                Assert.Equal("Exit " + ClsSys.cVersion + "?", ClsHarness.Messages[ClsHarness.Messages.Count - 1]);
                Assert.False(m.IsDisposed);

                // The End menu item opens an FrmExitBox instead of the question. The fact waits up
                // to 2 s for it to show, then closes it.
                ClsHarness.Get<ToolStripMenuItem>(m, "StripMnuEnd").PerformClick();
                FrmExitBox box = ClsHarness.Find<FrmExitBox>();
                Assert.True(ClsHarness.Until(() => box.Visible, 2000));
                box.Close();

                ClsHarness.Answers.Enqueue("OK");
                MsClick(m, "BtnAbout_Click");
                Assert.StartsWith(ClsSys.cVersion, ClsHarness.Messages[ClsHarness.Messages.Count - 1]);
            }
        }

        // Job 5
        [Fact]
        public void SettingsDisconnectAsksThenConnectComesBackAndNoPortSaysSo()
        {
            // 30.0 °C is the LIQ reading of a plain model-3c harness; Reset in Job 6 and the 86.0
            // °F after the unit switch show the same value.
            MsDisconnectAndConnect<FmMain3c, FmCfg3c>("3c", "30.0 °C");
        }

        // Job 6
        [Fact]
        public void LogSaveAppliesToTheRunningLogAndResetClearsMinMax()
        {
            MsInLogDir(dir =>
            {
                using (new ClsHarness("3c"))
                {
                    FmMain3c m = MfMain<FmMain3c>();
                    FmCfg3c c = MfCfg<FmCfg3c>(m);
                    // This model's save handler is BtnSaveLog_Click.
                    MsLogSave(c, dir, "L3c_", "BtnSaveLog_Click");

                    // A value written into ClsReceive.arrMax reaches Max1 within 3 s.
                    ClsReceive.arrMax[0] = "99.0";
                    Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "99.0", 3000));
                    // Yes answers the reset question, after which Max1 returns to the current
                    // 30.0.
                    ClsHarness.Answers.Enqueue("Yes");
                    MsClick(c, "BtnKsmReset_Click");
                    Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "30.0", 3000), MfText(m, "Max1"));
                }
            });
        }

        // Job 7
        [Fact]
        public void ApplySendsTheSettingsFrameAndTheMainWindowShowsTheUnitsNewValues()
        {
            using (new ClsHarness("3c"))
            {
                FmMain3c m = MfMain<FmMain3c>();
                FmCfg3c c = MfCfg<FmCfg3c>(m);
                // The first alarm box starts at 5, matching the ±5 seen in Job 1.
                Assert.Equal(5, MfNum(c, "NrUpDnA1").Value);
                // Fan mode 1 at 40, alarm 7, fan threshold 1500, relay 2.0, pump level 7 and the
                // level relay all go out in one Apply. The asserts below give the main-window box
                // where each value lands.
                ClsHarness.Get<ComboBox>(c, "CbBxFan").SelectedIndex = 1;
                MfNum(c, "NrPWUpDn").Value = 40;
                MfNum(c, "NrUpDnA1").Value = 7;
                ClsHarness.Get<CheckBox>(c, "CkBxA5").Checked = true;
                MfNum(c, "NrUpDnA5").Value = 1500;
                ClsHarness.Get<CheckBox>(c, "CkBxR6").Checked = true;
                MfNum(c, "NrUpDnR6").Value = 2.0m;
                ClsHarness.Get<ComboBox>(c, "CbBxPmp").SelectedIndex = 7;
                ClsHarness.Get<CheckBox>(c, "CkBxR7").Checked = true;
                MsClick(c, "BtnApply_Click");

                // The main window changes only after the unit reports back, so the first check
                // polls up to 5 s.
                Assert.True(ClsHarness.Until(() => MfText(m, "labFanSet") == "EXT 40°C      AMB Temp : 25 °C", 5000), MfText(m, "labFanSet"));
                Assert.Equal("±7", MfText(m, "TxtAl2"));
                Assert.Equal("", MfText(m, "TxtAl1"));
                Assert.Equal("1,500", MfText(m, "TxtAl6"));
                Assert.Equal("2.0", MfText(m, "TxtRe7"));
                Assert.Equal("Lv 7", MfText(m, "labPMP"));
                Assert.Equal("ON", MfText(m, "TxtRe8"));
                Assert.Equal("FM-17   ID: 10mm", MfText(m, "labPM"));
            }
        }

        // Job 7: unit switch
        [Fact]
        public void SwitchingTheUnitConvertsTheBoxesAndApplyShowsFahrenheit()
        {
            using (new ClsHarness("3c"))
            {
                FmMain3c m = MfMain<FmMain3c>();
                FmCfg3c c = MfCfg<FmCfg3c>(m);
                // Fahrenheit converts the absolute LIQ set point as 35 × 9/5 + 32 = 95, while the
                // ± offsets only scale: 5 becomes 9 and 10 becomes 18. The 1.0 LPM flow threshold
                // becomes 0.3 GPM.
                ClsHarness.Get<ComboBox>(c, "CbBxUnit").SelectedIndex = 1;
                Assert.Equal(95, MfNum(c, "NrPWUpDn").Value);
                Assert.Equal(9, MfNum(c, "NrUpDnA1").Value);
                Assert.Equal(18, MfNum(c, "NrUpDnR1").Value);
                Assert.Equal(0.3m, MfNum(c, "NrUpDnA6").Value);
                Assert.Equal("GPM", MfText(c, "labFlow1"));
                Assert.Equal("°F", MfText(c, "labUnit"));
                MsClick(c, "BtnApply_Click");

                // After Apply, the ambient 25 °C shows as 77 °F and the LIQ reading 30.0 °C as
                // 86.0 °F.
                Assert.True(ClsHarness.Until(() => MfText(m, "TxtAl1") == "±9", 5000), MfText(m, "TxtAl1"));
                Assert.Equal("LIQ 95°F      AMB Temp : 77 °F", MfText(m, "labFanSet"));
                Assert.Equal("86.0 °F", MfText(m, "Cur1"));
                Assert.Equal("3.5 GPM", MfText(m, "Cur7"));
                Assert.Equal("0.3", MfText(m, "TxtAl7"));
            }
        }

        // Job 8
        [Fact]
        public void ExportWritesTheIniAndImportReadsItBack()
        {
            string dir = MfTempDir();
            try
            {
                using (new ClsHarness("3c"))
                {
                    FmCfg3c c = MfCfg<FmCfg3c>(MfMain<FmMain3c>());
                    string ini = Path.Combine(dir, "fm3c.ini");
                    // ExportSettings is given the full path and the bare file name separately.
                    ClsHarness.Call(c, "ExportSettings", ini, "fm3c.ini");
                    string text = File.ReadAllText(ini);
                    Assert.Contains("ModelCode=3c", text);
                    Assert.Contains("Temp.EXT-AMB=5", text);
                    // The fan section stores mode name, mode index and temperature on consecutive
                    // lines.
                    Assert.Contains("Mode=LIQ" + Environment.NewLine + "ModeIndex=0" + Environment.NewLine + "Temp=35", text);
                    Assert.Contains("FlowMeter=FM-17" + Environment.NewLine + "NozzleID=10mm", text);
                    Assert.Contains("Power=Lv 5", text);

                    // Changing two controls after the export lets the import prove it restores 5
                    // and Lv 5 from the file.
                    MfNum(c, "NrUpDnA1").Value = 9;
                    ClsHarness.Get<ComboBox>(c, "CbBxPmp").SelectedIndex = 2;
                    ClsHarness.Call(c, "ImportSettings", ini);
                    // The import's message is the first one recorded in this fact.
                    Assert.Equal(" The operation completed successfully.", ClsHarness.Messages[0]);
                    Assert.Equal(5, MfNum(c, "NrUpDnA1").Value);
                    Assert.Equal("Lv 5", MfText(c, "CbBxPmp"));
                }
            }
            finally
            {
                // The temporary folder is removed whether the fact passes or fails.
                Directory.Delete(dir, true);
            }
        }

        // Rule: an over-range reading is no reading for min/max
        [Fact]
        public void AnOverRangeReadingLeavesMinAndMaxEmpty()
        {
            using (new ClsHarness("/dev/ttyUSB0", "3c", "liq=over"))
            {
                FmMain3c m = ClsHarness.Open<FmMain3c>();
                // A filled Max2 shows that a min/max pass has already run on the EXT reading, so
                // the empty LIQ values that follow are not just an early read.
                Assert.True(ClsHarness.Until(() => MfText(m, "Cur1") == "Over range" && MfText(m, "Max2") != "", 10000));
                // LIQ-AMB follows LIQ into over range, so Min3 stays empty as well.
                Assert.Equal("Over range", MfText(m, "Cur3"));
                Assert.Equal("", MfText(m, "Min1"));
                Assert.Equal("", MfText(m, "Max1"));
                Assert.Equal("", MfText(m, "Min3"));
            }
        }

        // Rule: switching the unit in a difference mode scales without the 32 offset
        [Fact]
        public void UnitSwitchInADifferenceModeOnlyScales()
        {
            using (new ClsHarness("3c"))
            {
                FmCfg3c c = MfCfg<FmCfg3c>(MfMain<FmMain3c>());
                // Fan mode 2 is a difference mode, so 35 converts to 35 × 9/5 = 63 without the
                // +32. Switching back returns 35, and no message box is raised.
                ClsHarness.Get<ComboBox>(c, "CbBxFan").SelectedIndex = 2;
                MfNum(c, "NrPWUpDn").Value = 35;
                ClsHarness.Get<ComboBox>(c, "CbBxUnit").SelectedIndex = 1;
                Assert.Equal(63, MfNum(c, "NrPWUpDn").Value);
                Assert.Equal("GPM", MfText(c, "labFlow1"));
                ClsHarness.Get<ComboBox>(c, "CbBxUnit").SelectedIndex = 0;
                Assert.Equal(35, MfNum(c, "NrPWUpDn").Value);
                Assert.Empty(ClsHarness.Messages);
            }
        }

        // Rule: a low level with its alarm on colours the level row, not the flow row
        [Fact]
        public void LowLevelWithItsAlarmOnColoursTheLevelRow()
        {
            using (new ClsHarness("3c"))
            {
                FmMain3c m = MfMain<FmMain3c>();
                // MfKSMLevel is called directly with 02 twice and returns the level text. It
                // colours the level row Cur8 red and leaves the flow row Cur7 CornflowerBlue.
                Assert.Equal("Low Level!", ClsHarness.Call(m, "MfKSMLevel", "02", "02"));
                Assert.Equal(Color.Red, MfColor(m, "Cur8"));
                Assert.Equal(Color.CornflowerBlue, MfColor(m, "Cur7"));
            }
        }
    }
}
