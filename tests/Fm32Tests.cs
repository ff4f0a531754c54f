/*
 * Drives the model-32 main window and its settings dialog end to end through ClsHarness, with one
 * xUnit fact per job or rule. Each fact opens a harness in a using block and builds the main
 * window with MfMain, opening the dialog with MfCfg where it needs one. It then acts on controls
 * by name and asserts on their texts, colours and the saved settings. Waits that depend on the
 * main window's polling go through ClsHarness.Until with a timeout in milliseconds.
 * Properties.Settings.Default is one shared object, so facts that change it put values back and
 * save in a finally block.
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
    /// Firmware 32: FmMain32 and its settings dialog FmCfg32 with the stand-in unit.
    /// </summary>
    public class Fm32Tests
    {
        /// <summary>
        /// One shared reference to the persisted user settings. A change saved through it outlives
        /// the fact, which is why the facts below restore what they touch.
        /// </summary>
        static Velderia.Properties.Settings pSettings = Velderia.Properties.Settings.Default;

        // Job 1
        [Fact]
        public void MonitoringShowsReadingsTurnsRedPastThresholdsAndReconnects()
        {
            // Port, model code and key=value readings: here LIQ is 45.0 and the fan 400 RPM. The
            // other channels keep the values asserted below, such as CH1 at 30.0.
            using (ClsHarness h = new ClsHarness("/dev/ttyUSB0", "32", "liq=45.0", "fan=400"))
            {
                FmMain32 m = MfMain<FmMain32>();
                Assert.Equal("45.0 °C", MfText(m, "Cur1"));
                // The LIQ alarm threshold is 40 °C, so the 45.0 reading turns both the alarm box
                // and the current value red. The second threshold box keeps its normal colour.
                Assert.Equal("40 °C", MfText(m, "TxtAl1"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl1"));
                Assert.NotEqual(Color.Red, MfColor(m, "TxtRe1"));
                Assert.Equal(Color.Red, MfColor(m, "Cur1"));
                Assert.Equal("30.0 °C", MfText(m, "Cur2"));
                // CH1 at 30.0 is inside its limits and keeps the normal CornflowerBlue.
                Assert.Equal(Color.CornflowerBlue, MfColor(m, "Cur2"));
                Assert.Equal("400 RPM", MfText(m, "Cur4"));
                // A fan at 400 RPM trips the fan alarm. Job 7 shows the same red when the 1500 RPM
                // reading seen in the Job 3 log sits under a 2000 RPM threshold.
                Assert.Equal(Color.Red, MfColor(m, "TxtAl4"));
                Assert.Equal("5.0 LPM", MfText(m, "Cur6"));
                Assert.Equal("FAN PWR 50%", MfText(m, "labFanSet"));
                Assert.Equal("Enable", MfText(m, "labHeater"));
                Assert.Equal("LV 5", MfText(m, "labPmp"));
                Assert.Equal("FM-18   ID: 10mm", MfText(m, "labFwm"));
                Assert.Equal("Normal", MfText(m, "Cur7"));
                Assert.Equal("OFF", MfText(m, "TxtAl7"));
                // Max and the day counter are filled by a later refresh rather than at open, so
                // the fact polls up to 3 s for both.
                Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "45.0" && MfText(m, "labDay").Contains("Days"), 3000));
                // ClsLogs.alarms follows the log's column order, so index 0 is LIQ and index 3 is
                // the fan, the two channels in alarm.
                Assert.Equal("A", ClsLogs.alarms[0]);
                Assert.Equal("A", ClsLogs.alarms[3]);

                // Pausing the harness stops the readings. The main window must then show
                // Connecting... within 10 s, and on failure the message argument reports the
                // label's actual text.
                h.Pause(true);
                Assert.True(ClsHarness.Until(() => MfText(m, "labMessage") == "Connecting...", 10000), MfText(m, "labMessage"));
                h.Pause(false);
                // Reconnection counts only when ClsSerial.ActConn is set, the message is cleared
                // and LIQ shows 45.0 °C again, all within 20 s.
                Assert.True(ClsHarness.Until(() => ClsSerial.ActConn && MfText(m, "labMessage") == "" && MfText(m, "Cur1") == "45.0 °C", 20000), MfText(m, "labMessage"));
            }
        }

        // Job 2
        [Fact]
        public void ChannelNameMovesTheMarkerTogglesTheChartAndTheMenuKeepsItsSettings()
        {
            using (new ClsHarness("32"))
            {
                // The chart setting is read first because both the marker and the window height
                // depend on it, and the finally block puts it back.
                bool chart = pSettings.Chart;
                try
                {
                    FmMain32 m = MfMain<FmMain32>();
                    // A click on the CH1 name moves the marker from LIQ to CH1. The marker
                    // character appears only while the chart is on, so the expected text is built
                    // from the saved value.
                    MsClick(m, "Nam2_Click");
                    Assert.Equal((chart ? Convert.ToChar(9656).ToString() : "") + "CH1", MfText(m, "Nam2"));
                    Assert.Equal("LIQ", MfText(m, "Nam1"));
                    // A second click on the already marked name toggles the chart: 295 px high
                    // without it and 340 px with it. A third click restores the original setting.
                    MsClick(m, "Nam2_Click");
                    Assert.Equal(!chart, pSettings.Chart);
                    Assert.Equal(chart ? 295 : 340, m.Height);
                    MsClick(m, "Nam2_Click");
                    Assert.Equal(chart, pSettings.Chart);

                    // Each selection is written straight to the settings: type index 2 saves
                    // ChartType 2 and x-axis index 4 saves a ChartInterval of 300.
                    ClsHarness.Get<ToolStripComboBox>(m, "StripType").SelectedIndex = 2;
                    ClsHarness.Get<ToolStripComboBox>(m, "StripXAxis").SelectedIndex = 4;
                    Assert.Equal(2, pSettings.ChartType);
                    Assert.Equal(300, pSettings.ChartInterval);
                    // The queued OK answers the box the line colour item opens, and the saved
                    // colour must then equal ClsChart.chartColor.
                    ClsHarness.Answers.Enqueue("OK");
                    MsClick(m, "StripMnLnColor_Click");
                    Assert.Equal(ClsChart.chartColor.ToArgb(), pSettings.ChartColor.ToArgb());
                }
                finally
                {
                    // Chart visibility returns to the value read at the start, but type, interval
                    // and colour go to the fixed values 0, 60 and red before saving.
                    pSettings.Chart = chart;
                    pSettings.ChartType = 0;
                    pSettings.ChartInterval = 60;
                    pSettings.ChartColor = Color.Red;
                    pSettings.Save();
                }
            }
        }

        // Job 3
        [Fact]
        public void LoggingWritesTheHeaderThenARowEveryLogSec()
        {
            MsInLogDir(dir =>
            {
                // Logging is pointed at the temporary folder with prefix T32_ and a 1 s interval,
                // all set before the harness and main window are created.
                pSettings.LogPath = dir; pSettings.LogName = "T32_"; pSettings.Logs = true; pSettings.LogSec = 1;
                using (new ClsHarness("/dev/ttyUSB0", "32", "liq=45.0"))
                {
                    MfMain<FmMain32>();
                    // The file name is the prefix, the local date as yyMMdd and .csv, so six date
                    // digits sit between T32_ and the extension.
                    string csv = Path.Combine(dir, "T32_" + DateTime.Now.ToString("yyMMdd") + ".csv");
                    // Waits up to 8 s for the header plus at least one data row. On failure the
                    // message lists the files the folder does hold.
                    Assert.True(ClsHarness.Until(() => File.Exists(csv) && File.ReadAllLines(csv).Length >= 2, 8000),
                        string.Join(" ", Directory.GetFiles(dir)));
                    string[] lines = File.ReadAllLines(csv);
                    // Each channel column is followed by an AR column, which carries A while that
                    // channel is in alarm.
                    Assert.Equal("Date,Time,LIQ(C),AR,CH1(C),AR,CH2(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR", lines[0]);
                    // Only the tail is compared because the row starts with date and time. LIQ at
                    // 45.0 is the only channel marked A, while the 1500 RPM fan is not.
                    Assert.EndsWith(",45.0,A,30.0,,28.5,,1500,,2400,,5.0,,Normal,", lines[1]);
                    // Besides the CSV, ksm3.log in the same folder must record Open.
                    Assert.Contains("Open.", File.ReadAllText(Path.Combine(dir, "ksm3.log")));
                }
            });
        }

        // Job 4
        [Fact]
        public void TrayMenuTogglesItsSettingsAndCloseBoxAndAboutOpenTheirBoxes()
        {
            using (new ClsHarness("32"))
            {
                FmMain32 m = MfMain<FmMain32>();
                // The three toggled settings are captured before any click so the finally block
                // can put them back.
                bool top = pSettings.AlwayTop, taskbar = pSettings.Minimize, open = pSettings.StartOpen;
                try
                {
                    // Each menu item flips one setting: StripMnu1 the TopMost state, StripMnu3
                    // StartOpen, and StripMnu4 Minimize together with its check mark.
                    ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu1").PerformClick();
                    Assert.Equal(!top, m.TopMost);
                    ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu3").PerformClick();
                    Assert.Equal(!open, pSettings.StartOpen);
                    ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu4").PerformClick();
                    Assert.Equal(!taskbar, pSettings.Minimize);
                    Assert.Equal(!taskbar, ClsHarness.Get<ToolStripMenuItem>(m, "StripMnu4").Checked);
                    // Choosing 50 in the opacity list sets the form's Opacity to 0.5 and saves 50.
                    // The finally block resets it to 100.
                    ClsHarness.Get<ToolStripComboBox>(m, "StripMnuCbo").SelectedItem = "50";
                    Assert.Equal(0.5, m.Opacity, 2);
                    Assert.Equal(50, pSettings.Opacity);
                }
                finally
                {
                    pSettings.AlwayTop = top; pSettings.Minimize = taskbar; pSettings.StartOpen = open; pSettings.Opacity = 100;
                    pSettings.Save();
                }

                // A left double-click, with a click count of 2, on the tray icon hides the main
                // window.
                MouseEventArgs dbl = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
                ClsHarness.Call(m, "TryIcon_MouseDoubleClick", null, dbl);
                Assert.False(m.Visible);
                // Without a window manager (Xvfb) Mono reports a hidden window as Normal, not
                // Minimized, so the second double-click cannot be checked here.
                m.Show();

                // The queued No answers the exit question, so Close is cancelled and the form
                // stays undisposed. The question text names ClsSys.cVersion.
                ClsHarness.Answers.Enqueue("No");
                m.Close();
                Assert.Equal("Exit " + ClsSys.cVersion + "?", ClsHarness.Messages[ClsHarness.Messages.Count - 1]);
                Assert.False(m.IsDisposed);

                // OK answers the About box, whose text starts with the version.
                ClsHarness.Answers.Enqueue("OK");
                MsClick(m, "BtnAbout_Click");
                Assert.StartsWith(ClsSys.cVersion, ClsHarness.Messages[ClsHarness.Messages.Count - 1]);
            }
        }

        // Job 5
        [Fact]
        public void SettingsDisconnectAsksThenConnectComesBackAndNoPortSaysSo()
        {
            // 25.0 °C is the LIQ reading of a plain model-32 harness; Reset in Job 6 and the 77.0
            // °F after the unit switch show the same value.
            MsDisconnectAndConnect<FmMain32, FmCfg32>("32", "25.0 °C");
        }

        // Job 6
        [Fact]
        public void LogSaveAppliesToTheRunningLogAndResetClearsMinMax()
        {
            MsInLogDir(dir =>
            {
                using (new ClsHarness("32"))
                {
                    FmMain32 m = MfMain<FmMain32>();
                    FmCfg32 c = MfCfg<FmCfg32>(m);
                    // MsLogSave receives the dialog's save handler by name because it differs
                    // between models; here it is BtnLogSave_Click.
                    MsLogSave(c, dir, "L32_", "BtnLogSave_Click");

                    // Writing straight into ClsReceive.arrMax shows up in Max1 within 3 s, so the
                    // main window draws its max from that array.
                    ClsReceive.arrMax[0] = "99.0";
                    Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "99.0", 3000));
                    // Yes answers the reset question, after which Max1 falls back to the current
                    // LIQ reading of 25.0.
                    ClsHarness.Answers.Enqueue("Yes");
                    MsClick(c, "BtnTorlevexReset_Click");
                    Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "25.0", 3000), MfText(m, "Max1"));
                }
            });
        }

        // Job 7
        [Fact]
        public void ApplySendsTheSettingsFrameAndTheMainWindowShowsTheUnitsNewValues()
        {
            using (new ClsHarness("32"))
            {
                FmMain32 m = MfMain<FmMain32>();
                FmCfg32 c = MfCfg<FmCfg32>(m);
                // The LIQ alarm box starts at 40, the same threshold the main window showed in Job
                // 1.
                Assert.Equal(40, MfNum(c, "NrUpDnA1").Value);
                // Each change maps to one assert below. A1 at 50 gives 50 °C, clearing R1 blanks
                // TxtRe1 and A4 at 2000 gives 2,000 RPM. Heater index 1 gives Disable and pump
                // index 7 gives LV 7. Fan mode 1 at 35 gives LIQ TEMP 35°C with Auto, and checking
                // A7 gives ON.
                MfNum(c, "NrUpDnA1").Value = 50;
                ClsHarness.Get<CheckBox>(c, "CkBxR1").Checked = false;
                MfNum(c, "NrUpDnA4").Value = 2000;
                ClsHarness.Get<ComboBox>(c, "CbBxHeater").SelectedIndex = 1;
                ClsHarness.Get<ComboBox>(c, "CbBxPmp").SelectedIndex = 7;
                ClsHarness.Get<ComboBox>(c, "CbBxFan").SelectedIndex = 1;
                MfNum(c, "NrPWUpDn").Value = 35;
                ClsHarness.Get<CheckBox>(c, "CkBxA7").Checked = true;
                MsClick(c, "BtnApply_Click");

                // The main window changes only once the unit reports the new values, so the first
                // assert polls up to 5 s and the rest read after it.
                Assert.True(ClsHarness.Until(() => MfText(m, "TxtAl1") == "50 °C", 5000), MfText(m, "TxtAl1"));
                Assert.Equal("", MfText(m, "TxtRe1"));
                Assert.Equal("2,000 RPM", MfText(m, "TxtAl4"));
                // The 1500 RPM fan reading is below the new 2,000 threshold, so the fan alarm
                // stays red.
                Assert.Equal(Color.Red, MfColor(m, "TxtAl4"));
                Assert.Equal("Disable", MfText(m, "labHeater"));
                Assert.Equal("LV 7", MfText(m, "labPmp"));
                Assert.Equal("LIQ TEMP 35°C", MfText(m, "labFanSet"));
                Assert.Equal("Auto", MfText(m, "labFan"));
                Assert.Equal("ON", MfText(m, "TxtAl7"));
                Assert.Equal("FM-18   ID: 10mm", MfText(m, "labFwm"));
            }
        }

        // Job 7: unit switch; a 20 LPM relay flow is 5.3 GPM and comes back as 20 LPM.
        [Fact]
        public void SwitchingTheUnitConvertsTheBoxesAndApplyShowsFahrenheit()
        {
            using (new ClsHarness("/dev/ttyUSB0", "32", "ry6=20"))
            {
                FmMain32 m = MfMain<FmMain32>();
                FmCfg32 c = MfCfg<FmCfg32>(m);
                MsFlowRoundTrip(c);
                Assert.Equal(40, MfNum(c, "NrUpDnA1").Value);
                // Index 1 switches to Fahrenheit and converts absolute temperatures as C × 9/5 +
                // 32, so 40 gives 104 and 45 gives 113. The 1.0 LPM flow threshold divided by
                // about 3.785 gives 0.3 GPM.
                ClsHarness.Get<ComboBox>(c, "CbBxUnit").SelectedIndex = 1;
                Assert.Equal(104, MfNum(c, "NrUpDnA1").Value);
                Assert.Equal(113, MfNum(c, "NrUpDnA2").Value);
                Assert.Equal(0.3m, MfNum(c, "NrUpDnA6").Value);
                Assert.Equal("GPM", MfText(c, "labFlow1"));
                Assert.Equal("°F", MfText(c, "lab1"));
                MsClick(c, "BtnApply_Click");

                // After Apply the main window shows Fahrenheit too: the 25.0 °C LIQ reading
                // becomes 77.0 °F.
                Assert.True(ClsHarness.Until(() => MfText(m, "TxtAl1") == "104 °F", 5000), MfText(m, "TxtAl1"));
                Assert.Equal("77.0 °F", MfText(m, "Cur1"));
                Assert.Equal("5.0 GPM", MfText(m, "Cur6"));
                Assert.Equal("0.3 GPM", MfText(m, "TxtAl6"));
            }
        }

        // Job 8
        [Fact]
        public void ExportWritesTheIniAndImportReadsItBack()
        {
            // The temporary folder is deleted in finally whether the fact passes or fails.
            string dir = MfTempDir();
            try
            {
                using (new ClsHarness("32"))
                {
                    FmCfg32 c = MfCfg<FmCfg32>(MfMain<FmMain32>());
                    string ini = Path.Combine(dir, "fm32.ini");
                    // ExportSettings is given the full path and the bare file name separately.
                    ClsHarness.Call(c, "ExportSettings", ini, "fm32.ini");
                    string text = File.ReadAllText(ini);
                    // The export is an INI file with sections such as [Alarm] and [Heater]. Keys
                    // that belong together sit on consecutive lines.
                    Assert.Contains("ModelCode=32", text);
                    Assert.Contains("[Alarm]", text);
                    Assert.Contains("Temp.LIQ=40", text);
                    Assert.Contains("[Heater]" + Environment.NewLine + "Set=On", text);
                    Assert.Contains("FlowMeter=FM-18" + Environment.NewLine + "NozzleID=10mm", text);

                    // Changing two controls after the export lets the import prove it restores 40
                    // and On from the file.
                    MfNum(c, "NrUpDnA1").Value = 60;
                    ClsHarness.Get<ComboBox>(c, "CbBxHeater").SelectedIndex = 1;
                    ClsHarness.Call(c, "ImportSettings", ini);
                    // The import's message is the first one the harness recorded in this fact.
                    Assert.Equal(" The operation completed successfully.", ClsHarness.Messages[0]);
                    Assert.Equal(40, MfNum(c, "NrUpDnA1").Value);
                    Assert.Equal("On", MfText(c, "CbBxHeater"));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // Rule: a threshold the unit reports off shows the last value the main window stored
        [Fact]
        public void AThresholdTurnedOffShowsTheLastValueTheMainWindowStored()
        {
            // The LIQ alarm, the fan alarm and the flow relay start on, at 52, 2500 and 0.8.
            using (new ClsHarness("/dev/ttyUSB0", "32", "al1=52", "al4=2500", "ry6=0.8"))
            {
                FmMain32 m = MfMain<FmMain32>();
                FmCfg32 c = MfCfg<FmCfg32>(m);
                // Turning the three boxes off and applying makes the unit report them off, which
                // blanks the matching boxes in the main window.
                foreach (string k in new[] { "CkBxA1", "CkBxA4", "CkBxR6" })
                    ClsHarness.Get<CheckBox>(c, k).Checked = false;
                MsClick(c, "BtnApply_Click");
                Assert.True(ClsHarness.Until(() => MfText(m, "TxtAl1") == "" && MfText(m, "TxtRe6") == "", 5000));
                // Closing and reopening the dialog makes it load again from what the main window
                // stored.
                MsClick(c, "BtnEnd_Click");

                c = MfCfg<FmCfg32>(m);
                // No message box is raised and the box stays unchecked. The numbers keep the last
                // values rather than resetting.
                Assert.Empty(ClsHarness.Messages);
                Assert.False(ClsHarness.Get<CheckBox>(c, "CkBxA1").Checked);
                Assert.Equal(52, MfNum(c, "NrUpDnA1").Value);
                Assert.Equal(2500, MfNum(c, "NrUpDnA4").Value);
                Assert.Equal(0.8m, MfNum(c, "NrUpDnR6").Value);
            }
        }

        // Rule: the fan word's mode and set point, and the per-mode Fan* values
        [Fact]
        public void FanWordGivesModeAndSetPointAndEachModeKeepsItsValue()
        {
            // The unit's fan word carries both mode and set point, and the asserts read it as LIQ
            // mode at 45°C.
            using (new ClsHarness("/dev/ttyUSB0", "32", "fanset=0x0159"))
            {
                // A CH1 set point of 40 is stored before the main window opens, so the dialog has
                // it ready when mode 2 is chosen.
                pSettings.FanCH1C = 40;
                FmMain32 m = MfMain<FmMain32>();
                Assert.Equal("LIQ TEMP 45°C", MfText(m, "labFanSet"));
                Assert.Equal("Auto", MfText(m, "labFan"));
                // Reading the word saves the LIQ set point to FanLIQC.
                Assert.Equal(45, pSettings.FanLIQC);

                FmCfg32 c = MfCfg<FmCfg32>(m);
                Assert.Equal(1, ClsHarness.Get<ComboBox>(c, "CbBxFan").SelectedIndex);
                Assert.Equal(45, MfNum(c, "NrPWUpDn").Value);
                // Switching to mode 2 brings in the stored FanCH1C value of 40 instead of keeping
                // 45, and the unit label stays °C.
                ClsHarness.Get<ComboBox>(c, "CbBxFan").SelectedIndex = 2;
                Assert.Equal(40, MfNum(c, "NrPWUpDn").Value);
                Assert.Equal("°C", MfText(c, "labUnit"));
            }
        }

        // Rule: sensor codes, the flow trip at its threshold and the low level alarm
        [Fact]
        public void SensorCodesFlowAtThresholdAndLowLevelShowAsTheCodeSays()
        {
            // The text codes over, open and short replace numbers for LIQ, CH1 and CH2. Flow
            // equals its 1.0 threshold and level equals its setting of 2.
            using (new ClsHarness("/dev/ttyUSB0", "32", "liq=over", "ch1=open", "ch2=short", "flow=1.0", "level=2", "lvset=2"))
            {
                FmMain32 m = MfMain<FmMain32>();
                Assert.Equal("Over range", MfText(m, "Cur1"));
                Assert.Equal("Disconnected", MfText(m, "Cur2"));
                Assert.Equal("Sensor short", MfText(m, "Cur3"));
                // A flow of exactly 1.0 already trips the flow alarm, so the comparison includes
                // the threshold itself.
                Assert.Equal(Color.Red, MfColor(m, "TxtAl6"));
                // Level 2 at setting 2 counts as low level: the row turns red, its alarm shows ON,
                // and alarms index 6 (the level column) holds A.
                Assert.Equal("Low Level!", MfText(m, "Cur7"));
                Assert.Equal(Color.Red, MfColor(m, "Cur7"));
                Assert.Equal("ON", MfText(m, "TxtAl7"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl7"));
                Assert.Equal("A", ClsLogs.alarms[6]);
            }
        }
    }
}
