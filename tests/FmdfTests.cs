/*
 * Tests FmMaindf and FmCfgdf, the main window and settings dialog shared by firmware df and 1e,
 * with a ClsHarness given a port, firmware code and key=value readings. The steps follow the
 * firmware 46 tests, but the expected values differ: a plain LIQ alarm threshold instead of a band
 * around SET, fan power and fan mode lines, flow meter and nozzle choices, and pump lists that
 * differ between df and 1e. Settings are shared through Settings.Default, and results that arrive
 * on later ticks are polled with ClsHarness.Until.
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
    /// Firmware df (and 1e): FmMaindf and its settings dialog FmCfgdf with the stand-in unit.
    /// </summary>
    public class FmdfTests
    {
        /// <summary>
        /// Same object as Velderia.Properties.Settings.Default, read by the forms under test and
        /// kept between tests.
        /// </summary>
        static Velderia.Properties.Settings pSettings = Velderia.Properties.Settings.Default;

        // Job 1
        [Fact]
        public void MonitoringShowsReadingsTurnsRedPastThresholdsAndReconnects()
        {
            // LIQ 41.0 is above the 40 alarm and flow 0.8 is under its alarm, so both boxes turn
            // red; fan 400 RPM trips the fan alarm as well.
            using (ClsHarness h = new ClsHarness("/dev/ttyUSB0", "df", "liq=41.0", "fan=400", "flow=0.8"))
            {
                FmMaindf m = MfMain<FmMaindf>();
                Assert.Equal("41.0 °C", MfText(m, "Cur1"));
                Assert.Equal("40 °C", MfText(m, "TxtAl1"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl1"));
                Assert.NotEqual(Color.Red, MfColor(m, "TxtRe1"));
                Assert.Equal(Color.Red, MfColor(m, "Cur1"));
                Assert.Equal(Color.CornflowerBlue, MfColor(m, "Cur2"));
                Assert.Equal("400 RPM", MfText(m, "Cur4"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl4"));
                Assert.Equal("0.8 LPM", MfText(m, "Cur6"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl6"));
                Assert.Equal("FAN PWR 50%", MfText(m, "labFanSet"));
                Assert.Equal("LV 5", MfText(m, "labPmp"));
                // labFwm shows the flow meter name and its inner diameter.
                Assert.Equal("FM-16   ID: 10mm", MfText(m, "labFwm"));
                Assert.Equal("Normal", MfText(m, "Cur7"));
                Assert.Equal("OFF", MfText(m, "TxtAl7"));
                Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "41.0" && MfText(m, "labDay").Contains("Days"), 3000));
                // Alarm flags only, in order LIQ, CH1, CH2, fan, pump, flow: "A" where the checks
                // above turned a box red.
                Assert.Equal(new[] { "A", "", "", "A", "", "A" }, new[] { ClsLogs.alarms[0], ClsLogs.alarms[1], ClsLogs.alarms[2], ClsLogs.alarms[3], ClsLogs.alarms[4], ClsLogs.alarms[5] });

                h.Pause(true);
                // df shows "Connecting ..." with dots, and clears the message again once the
                // readings return.
                Assert.True(ClsHarness.Until(() => MfText(m, "labMessage") == "Connecting ..." && MfText(m, "Cur1") == "", 8000));
                h.Pause(false);
                Assert.True(ClsHarness.Until(() => MfText(m, "labMessage") == "" && MfText(m, "Cur1") == "41.0 °C", 10000));
            }
        }

        // Job 2
        [Fact]
        public void ChartNameClickMovesTheMarkerASecondClickTogglesTheChartAndTheMenuIsKept()
        {
            pSettings.Chart = true;
            using (new ClsHarness("df"))
            {
                FmMaindf m = MfMain<FmMaindf>();
                // Nam2 is CH1 here; the first click moves the marker onto it.
                MsClick(m, "Nam2_Click");
                Assert.Equal("▸CH1", MfText(m, "Nam2"));
                Assert.Equal("LIQ", MfText(m, "Nam1"));
                MsClick(m, "Nam2_Click");
                Assert.False(pSettings.Chart);
                Assert.Equal(275, m.Height);
                // Hiding the chart also drops the ▸ marker from the name.
                Assert.Equal("CH1", MfText(m, "Nam2"));
                MsClick(m, "Nam2_Click");
                Assert.True(pSettings.Chart);
                // The chart window is 320 high on df, against 375 on firmware 46.
                Assert.Equal(320, m.Height);
                ClsHarness.Get<ToolStripComboBox>(m, "StripType").SelectedIndex = 2;
                ClsHarness.Get<ToolStripComboBox>(m, "StripXAxis").SelectedIndex = 4;
                Assert.Equal(2, pSettings.ChartType);
                Assert.Equal(300, pSettings.ChartInterval);
                // The chart is read by reflection; an interval of 300 fills the series to 301
                // points, one more than the interval.
                object series = ClsHarness.Get<object>(m, "series");
                object points = series.GetType().GetProperty("Points").GetValue(series);
                Assert.True(ClsHarness.Until(() => (int)points.GetType().GetProperty("Count").GetValue(points) == 301, 3000));
            }
        }

        // Job 3
        [Fact]
        public void CsvLogGetsTheHeaderThenARowEveryLogSec()
        {
            MsInLogDir(dir =>
            {
                pSettings.LogPath = dir;
                pSettings.LogName = "dft";
                // StartOpen is not set here, unlike the 46 CSV test.
                pSettings.LogSec = 1;
                pSettings.Logs = true;
                // ch1=open leaves the CH1 cells empty and writes "Open" to ksm3.log.
                using (new ClsHarness("/dev/ttyUSB0", "df", "liq=41.0", "ch1=open"))
                {
                    FmMaindf m = MfMain<FmMaindf>();
                    string csv = Path.Combine(dir, "dft" + DateTime.Now.ToString("yyMMdd") + ".csv");
                    // Three lines is the header and two rows; on failure the message shows the
                    // folder's files and where ClsLogs thinks the CSV and ksm3.log belong.
                    Assert.True(ClsHarness.Until(() => File.Exists(csv) && File.ReadAllLines(csv).Length >= 3, 6000), string.Join(" | ", Directory.GetFiles(dir)) + " " + ClsLogs.csvPath + " " + ClsLogs.csvKsmName);
                    string[] lines = File.ReadAllLines(csv);
                    Assert.Equal("Date,Time,LIQ(C),AR,CH1(C),AR,CH2(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR", lines[0]);
                    // LIQ 41.0 is over the 40 alarm, so its AR cell is "A"; CH1 is blank for the
                    // open sensor.
                    Assert.EndsWith(",41.0,A,,,28.5,,1500,,2400,,5.0,,Normal,", lines[1]);
                    Assert.Contains("Open", File.ReadAllText(Path.Combine(dir, "ksm3.log")));
                    Assert.True(ClsHarness.Get<PictureBox>(m, "picBxLog").Visible);
                }
            });
        }

        // Job 4
        [Fact]
        public void TrayMenuAndExitAndAboutBoxes()
        {
            using (new ClsHarness("df"))
            {
                FmMaindf m = MfMain<FmMaindf>();
                MouseEventArgs dbl = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
                ClsHarness.Call(m, "TrayIcon_MouseDoubleClick", null, dbl);
                Assert.False(m.Visible);
                // Without a window manager (Xvfb) Mono reports a hidden window as Normal, not
                // Minimized, so the second double-click cannot be checked here.
                m.Show();

                bool top = pSettings.AlwayTop;
                // StripMnu1 sets TopMost and saves AlwayTop; the second click restores both.
                MsClick(m, "StripMnu1_Click");
                Assert.Equal(!top, m.TopMost);
                Assert.Equal(!top, pSettings.AlwayTop);
                MsClick(m, "StripMnu1_Click");

                // Choosing "80" sets Opacity 0.8 and stores 80 in the settings.
                ClsHarness.Get<ToolStripComboBox>(m, "StripMnuCbo").SelectedItem = "80";
                Assert.Equal(0.8, m.Opacity, 2);
                Assert.Equal(80, pSettings.Opacity);
                ClsHarness.Get<ToolStripComboBox>(m, "StripMnuCbo").SelectedItem = "100";

                MsClick(m, "StripMnuEnd_Click");
                FrmExitBox box = ClsHarness.Find<FrmExitBox>();
                Assert.StartsWith("Exit ", MfText(box, "labMsg"));
                MsClick(box, "BtnNo_Click");

                ClsHarness.Answers.Enqueue("No");
                m.Close();
                Assert.Contains(ClsHarness.Messages, s => s.StartsWith("Exit "));
                Assert.False(m.IsDisposed);

                ClsHarness.Answers.Enqueue("OK");
                MsClick(m, "BtnAbout_Click");
                Assert.Empty(ClsHarness.Answers);
            }
        }

        // Job 5
        [Fact]
        public void SettingsDisconnectAsksThenConnectAndNoPortShowsThePortsBox()
        {
            MsDisconnectAndConnect<FmMaindf, FmCfgdf>("df", "25.0 °C");
        }

        // Job 6
        [Fact]
        public void LogSettingsCheckTheFolderSaveToTheRunningLogAndResetClearsMinMax()
        {
            MsInLogDir(dir =>
            {
                using (new ClsHarness("/dev/ttyUSB0", "df", "liq=41.0"))
                {
                    FmMaindf m = MfMain<FmMaindf>();
                    FmCfgdf c = MfCfg<FmCfgdf>(m);
                    TextBox folder = ClsHarness.Get<TextBox>(c, "TxBoxFolder");
                    // "/proc/" is refused with a message and the box reset to ClsFiles.CPath(3)
                    // with a trailing backslash.
                    folder.Text = "/proc/";
                    ClsHarness.Answers.Enqueue("OK");
                    MsClick(c, "BtnFolder_Click");
                    Assert.Contains("This folder cannot be used. Choose another folder. ", ClsHarness.Messages);
                    Assert.Equal(ClsFiles.CPath(3) + "\\", folder.Text);
                    MsLogSave(c, dir, "dflog", "BtnLogSave_Click");

                    // A higher reading seen earlier, then Reset: the main window shows only what
                    // comes after.
                    ClsReceive.arrMax[0] = "99.0";
                    Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "99.0", 3000));
                    ClsHarness.Answers.Enqueue("Yes");
                    // Reset answered "Yes" empties "MxCh0"; Max1 then falls back to the current
                    // 41.0.
                    MsClick(c, "BtnKsmReset_Click");
                    Assert.Equal("", pSettings["MxCh0"].ToString());
                    Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "41.0", 3000));
                }
            });
        }

        // Job 7
        [Fact]
        public void ApplySendsTheSettingsFrameAndTheMainWindowShowsTheUnitsNewValues()
        {
            using (new ClsHarness("/dev/ttyUSB0", "df", "liq=41.0"))
            {
                FmMaindf m = MfMain<FmMaindf>();
                FmCfgdf c = MfCfg<FmCfgdf>(m);
                // Alarm 42 is above the LIQ of 41.0, so TxtAl1 is no longer red after Apply.
                ClsHarness.Get<NumericUpDown>(c, "NrUpDnA1").Value = 42;
                ClsHarness.Get<CheckBox>(c, "CkBxR4").Checked = false;
                // Fan index 2 with power 35 comes back as "CH1 TEMP 35°C" on labFanSet.
                ClsHarness.Get<ComboBox>(c, "CbBxFan").SelectedIndex = 2;
                ClsHarness.Get<NumericUpDown>(c, "NrPWUpDn").Value = 35;
                // The df pump list starts at Lv 1, so index 7 is level 8.
                ClsHarness.Get<ComboBox>(c, "CbBxPmp").SelectedIndex = 7;
                // Flow meter index 4 with nozzle index 2 comes back as "FM-19   ID: 13mm".
                ClsHarness.Get<ComboBox>(c, "CbBxFlow").SelectedIndex = 4;
                ClsHarness.Get<ComboBox>(c, "CbBxNozle").SelectedIndex = 2;
                ClsHarness.Get<CheckBox>(c, "CkBxA7").Checked = true;
                MsClick(c, "BtnApply_Click");
                Assert.True(ClsHarness.Until(() => MfText(m, "labPmp") == "LV 8", 4000), MfText(m, "labPmp"));
                Assert.Equal("42 °C", MfText(m, "TxtAl1"));
                Assert.NotEqual(Color.Red, MfColor(m, "TxtAl1"));
                Assert.Equal("", MfText(m, "TxtRe4"));
                Assert.Equal("CH1 TEMP 35°C", MfText(m, "labFanSet"));
                Assert.Equal("FM-19   ID: 13mm", MfText(m, "labFwm"));
                Assert.Equal("ON", MfText(m, "TxtAl7"));
                Assert.Equal("OFF", MfText(m, "TxtRe7"));
            }
        }

        // Job 7: the unit switch; a 20 LPM relay flow is 5.3 GPM and comes back as 20 LPM.
        [Fact]
        public void SwitchingTheUnitConvertsTheBoxesAndApplyShowsFahrenheit()
        {
            // ry6=20 sets the flow relay to 20 LPM for MsFlowRoundTrip.
            using (new ClsHarness("/dev/ttyUSB0", "df", "ry6=20"))
            {
                FmMaindf m = MfMain<FmMaindf>();
                FmCfgdf c = MfCfg<FmCfgdf>(m);
                MsFlowRoundTrip(c);
                // Index 1 switches to °F: 40 × 1.8 + 32 = 104, 45 × 1.8 + 32 = 113, and 20 LPM /
                // 3.785 rounds to 5.3 GPM.
                ClsHarness.Get<ComboBox>(c, "CbBxUnit").SelectedIndex = 1;
                Assert.Equal(104m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA1").Value);
                Assert.Equal(113m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnR1").Value);
                Assert.Equal(0.3m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA6").Value);
                Assert.Equal(5.3m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnR6").Value);
                Assert.Equal("°F", MfText(c, "lab1"));
                Assert.Equal("GPM", MfText(c, "labFlow1"));
                MsClick(c, "BtnApply_Click");
                Assert.True(ClsHarness.Until(() => MfText(m, "TxtAl1") == "104 °F", 4000), MfText(m, "TxtAl1"));
                Assert.Equal("77.0 °F", MfText(m, "Cur1"));
                Assert.Equal("5.0 GPM", MfText(m, "Cur6"));
                Assert.Equal("0.3 GPM", MfText(m, "TxtAl6"));
            }
        }

        // Job 8
        [Fact]
        public void ExportWritesTheDialogToIniAndImportReadsItBack()
        {
            string dir = MfTempDir();
            try
            {
                // Default pump level Lv 5 is index 4 in the df list, which the export writes as
                // Index=4.
                using (new ClsHarness("df"))
                {
                    FmMaindf m = MfMain<FmMaindf>();
                    FmCfgdf c = MfCfg<FmCfgdf>(m);
                    string ini = Path.Combine(dir, "df.ini");
                    ClsHarness.Get<NumericUpDown>(c, "NrUpDnA2").Value = 61;
                    ClsHarness.Call(c, "ExportSettings", ini, "df.ini");
                    string text = File.ReadAllText(ini);
                    Assert.Contains("ModelCode=df", text);
                    Assert.Contains("Temp.CH1=61", text);
                    Assert.Contains("Index=4", text);

                    // Changed before importing so that the import is seen restoring CH1 61 and Lv
                    // 5.
                    ClsHarness.Get<NumericUpDown>(c, "NrUpDnA2").Value = 70;
                    ClsHarness.Get<ComboBox>(c, "CbBxPmp").SelectedIndex = 0;
                    ClsHarness.Call(c, "ImportSettings", ini);
                    Assert.Contains(" The operation completed successfully.", ClsHarness.Messages);
                    Assert.Equal(61m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA2").Value);
                    Assert.Equal("Lv 5", MfText(c, "CbBxPmp"));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // Seen in the code: the non-df pump list has Off and Lv 1 to Lv 10.
        [Fact]
        public void ImportKeepsPumpLevel10OnA1eUnit()
        {
            string dir = MfTempDir();
            try
            {
                using (new ClsHarness("/dev/ttyUSB0", "1e", "pmp=10"))
                {
                    FmMaindf m = MfMain<FmMaindf>();
                    FmCfgdf c = MfCfg<FmCfgdf>(m);
                    string ini = Path.Combine(dir, "1e.ini");
                    // The 1e list begins with Off, so Lv 10 is index 10, past the end of the df
                    // list.
                    Assert.Equal("Lv 10", MfText(c, "CbBxPmp"));
                    ClsHarness.Call(c, "ExportSettings", ini, "1e.ini");
                    ClsHarness.Get<ComboBox>(c, "CbBxPmp").SelectedIndex = 0;
                    ClsHarness.Call(c, "ImportSettings", ini);
                    Assert.Equal("Lv 10", MfText(c, "CbBxPmp"));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // Seen in the code: 1e/23 show the unit's one flow meter; Apply must send it back.
        [Fact]
        public void ApplyOnA1eUnitKeepsItsFlowMeter()
        {
            // With this meter value, 1e offers only the unit's own flow meter in CbBxFlow.
            using (new ClsHarness("/dev/ttyUSB0", "1e", "meter=0x0712"))
            {
                FmMaindf m = MfMain<FmMaindf>();
                FmCfgdf c = MfCfg<FmCfgdf>(m);
                Assert.Equal(1, ClsHarness.Get<ComboBox>(c, "CbBxFlow").Items.Count);
                Assert.Equal("FM-18", MfText(c, "CbBxFlow"));
                ClsHarness.Get<ComboBox>(c, "CbBxPmp").SelectedIndex = 3;
                MsClick(c, "BtnApply_Click");
                // The pump level coming back shows that Apply reached the unit, and FM-18 is still
                // reported afterwards.
                Assert.True(ClsHarness.Until(() => MfText(m, "labPmp") == "LV 3", 4000));
                Assert.Equal("FM-18   ID: 10mm", MfText(m, "labFwm"));
            }
        }

        // Rule: a threshold the unit reports off (AAAA) shows, unchecked, the value the main
        // window kept for that channel and unit.
        [Fact]
        public void OffThresholdsShowTheValuesTheMainWindowKept()
        {
            using (new ClsHarness("/dev/ttyUSB0", "df", "al1=off", "ry4=off", "al6=off"))
            {
                FmMaindf m = MfMain<FmMaindf>();
                // An alarm the unit reports off shows an empty box in the main window.
                Assert.Equal("", MfText(m, "TxtAl1"));
                // Written after MfMain and before MfCfg, so these are the values the dialog shows
                // for the channels that are off.
                pSettings["Adf1C"] = "37";
                pSettings["Rdf4"] = "800";
                pSettings["Adf6C"] = "2.5";
                FmCfgdf c = MfCfg<FmCfgdf>(m);
                Assert.Empty(ClsHarness.Messages);
                Assert.False(ClsHarness.Get<CheckBox>(c, "CkBxA1").Checked);
                Assert.Equal(37m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA1").Value);
                Assert.Equal(800m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnR4").Value);
                Assert.Equal(2.5m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA6").Value);
                // CH1's alarm is still on and keeps the 45 the unit reported.
                Assert.True(ClsHarness.Get<CheckBox>(c, "CkBxA2").Checked);
                Assert.Equal(45m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA2").Value);
            }
        }

        // Rule: in °F the reading is shown converted and compared with the °F threshold.
        [Fact]
        public void FahrenheitUnitConvertsReadingsAndComparesWithFahrenheitThresholds()
        {
            // unit=2 makes the unit report in °F: 41.0 °C × 1.8 + 32 = 105.8 °F, above the 104
            // alarm and below the 106 relay.
            using (new ClsHarness("/dev/ttyUSB0", "df", "unit=2", "liq=41.0", "al1=104", "ry1=106", "fanset=345"))
            {
                FmMaindf m = MfMain<FmMaindf>();
                Assert.Equal("105.8 °F", MfText(m, "Cur1"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl1"));
                Assert.NotEqual(Color.Red, MfColor(m, "TxtRe1"));
                // The fan setting comes back as LIQ TEMP 45°F in Auto mode and is stored in
                // FanLIQF.
                Assert.Equal("LIQ TEMP 45°F", MfText(m, "labFanSet"));
                Assert.Equal("Auto", MfText(m, "labFan"));
                Assert.Equal(45m, pSettings.FanLIQF);
            }
        }

        // Rule: pump level 0 reads "Error" on df and "Power Off" on the others.
        [Theory]
        [InlineData("df", "Error")]
        [InlineData("1e", "Power Off")]
        public void PumpLevelZeroDependsOnTheFirmware(string fw, string shown)
        {
            using (new ClsHarness("/dev/ttyUSB0", fw, "pmp=0"))
            {
                FmMaindf m = MfMain<FmMaindf>();
                // The same pump level 0 reads "Error" on df and "Power Off" on 1e.
                Assert.Equal(shown, MfText(m, "labPmp"));
            }
        }
    }
}
