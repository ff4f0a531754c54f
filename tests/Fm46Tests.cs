/*
 * Tests the firmware 46 main window and its settings dialog against a ClsHarness that is given a
 * port, the firmware code and key=value readings for the unit to report. Each test creates the
 * harness in a using block, finds the running main window with MfMain and, for dialog tests, opens
 * FmCfg46 from it with MfCfg. Settings that matter at startup are written to the shared
 * Settings.Default before the harness is created. Anything that changes on a later tick, such as
 * reconnects, maxima, log rows or the unit's reply to Apply, is polled with ClsHarness.Until and a
 * timeout in milliseconds.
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
    /// Firmware 46: FmMain46 and its settings dialog FmCfg46 with the stand-in unit.
    /// </summary>
    public class Fm46Tests
    {
        /// <summary>
        /// Same object as Velderia.Properties.Settings.Default, the settings the forms read, so a
        /// value assigned here is what the main window and dialog see and it stays set for later
        /// tests in the process.
        /// </summary>
        static Velderia.Properties.Settings pSettings = Velderia.Properties.Settings.Default;

        // Job 1: over the thresholds (LIQ 31 >= 25+5, CH1 46 > 45, pump 900 < 1000, flow 1.0 <=
        // 1.0, level low), a fault byte, then the unit stops and answers again.
        [Fact]
        public void MonitoringShowsReadingsTurnsRedPastThresholdsAndReconnects()
        {
            // fault2=3 is the only fault set, so the message line shows that one text instead of
            // rotating; values not named, such as SET 25.0, the LIQ band 5 and the level relay,
            // come from the harness.
            using (ClsHarness h = new ClsHarness("/dev/ttyUSB0", "46", "liq=31.0", "ch1=46.0", "pump=900", "flow=1.0", "level=2", "fault2=3"))
            {
                // The readings are asserted straight after MfMain without polling, so the first
                // reply is already on screen when the window is returned.
                FmMain46 m = MfMain<FmMain46>();
                Assert.Equal("31.0 °C", MfText(m, "Cur1"));
                Assert.Equal("25.0 °C", MfText(m, "labFanSet"));
                Assert.Equal("5 °C", MfText(m, "TxtAl1"));
                // LIQ 31.0 lies outside the band 25.0 ± 5 (upper edge 30.0), so the alarm box and
                // the reading turn red while the relay box TxtRe1 stays in its normal colour.
                Assert.Equal(Color.Red, MfColor(m, "TxtAl1"));
                Assert.NotEqual(Color.Red, MfColor(m, "TxtRe1"));
                Assert.Equal(Color.Red, MfColor(m, "Cur1"));
                // CH1 46.0 is past the 45 alarm but not the relay, so only TxtAl2 is red.
                Assert.Equal(Color.Red, MfColor(m, "TxtAl2"));
                Assert.NotEqual(Color.Red, MfColor(m, "TxtRe2"));
                // Cur3 is CH2, which no key sets here; it keeps CornflowerBlue rather than red.
                Assert.Equal(Color.CornflowerBlue, MfColor(m, "Cur3"));
                Assert.Equal("900 RPM", MfText(m, "Cur5"));
                // Pump values carry a thousands separator; 900 RPM is below the 1,000 alarm, so
                // TxtAl5 is red.
                Assert.Equal("1,000 RPM", MfText(m, "TxtAl5"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl5"));
                Assert.Equal("1.0 LPM", MfText(m, "Cur6"));
                // Flow 1.0 equals the 1.0 alarm and still turns it red, so the flow test is
                // inclusive.
                Assert.Equal(Color.Red, MfColor(m, "TxtAl6"));
                Assert.Equal("LV 5", MfText(m, "labPmp"));
                Assert.Equal("FM-17   ID: 10mm", MfText(m, "labFwm"));
                // level=2 is shown as "Low Level!" and, for this unit, trips the level relay box.
                Assert.Equal("Low Level!", MfText(m, "Cur7"));
                Assert.Equal(Color.Red, MfColor(m, "TxtRe7"));
                Assert.Equal("LIQ-IN: 60 °C Over", MfText(m, "labMessage"));
                Assert.Equal(Color.Red, MfColor(m, "labMessage"));
                // Max1 (the maximum, without unit) and the day counter in labDay are filled on a
                // later tick, hence the wait.
                Assert.True(ClsHarness.Until(() => MfText(m, "Max1") == "31.0" && MfText(m, "labDay").Contains("Days"), 3000));
                // Alarm and relay flags per channel in CSV column order LIQ, CH1, CH2, fan, pump,
                // flow, level: "A" for the four alarms above, nothing for CH2 and fan, and "AR"
                // for the low level, which is both alarm and relay.
                Assert.Equal("A,A,,,A,A,AR", string.Join(",", ClsLogs.alarms[0] + ClsLogs.relays[0], ClsLogs.alarms[1] + ClsLogs.relays[1],
                    ClsLogs.alarms[2] + ClsLogs.relays[2], ClsLogs.alarms[3] + ClsLogs.relays[3], ClsLogs.alarms[4] + ClsLogs.relays[4],
                    ClsLogs.alarms[5] + ClsLogs.relays[5], ClsLogs.alarms[6] + ClsLogs.relays[6]));

                // While paused the unit stops answering; firmware 46 then shows "Connecting"
                // without the trailing dots that df shows, and blanks the readings.
                h.Pause(true);
                Assert.True(ClsHarness.Until(() => MfText(m, "labMessage") == "Connecting" && MfText(m, "Cur1") == "", 8000));
                h.Pause(false);
                // After unpausing, the old reading returns within 10 s.
                Assert.True(ClsHarness.Until(() => MfText(m, "Cur1") == "31.0 °C", 10000));

                // One reply with a bad checksum (LIQ would read 60.0) changes no reading or max.
                h.Pause(true);
                // Answers one request by hand while the harness is paused: opens
                // /tmp/velderia-testttyUSB0 with a one-byte buffer, reads and drops bytes up to
                // and including 0xCF plus one more, then writes a 54-byte reply.
                System.Threading.Tasks.Task bad = System.Threading.Tasks.Task.Run(() =>
                {
                    using (FileStream far = new FileStream("/tmp/velderia-testttyUSB0", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                    {
                        while (far.ReadByte() != 0xCF) { }
                        far.ReadByte();
                        byte[] reply = new byte[54];
                        // Only these five bytes are set; the rest of the reply stays zero.
                        reply[0] = 0x46; reply[1] = 0x01; reply[2] = 0x0A; reply[3] = 0x28; reply[53] = 0xFF;
                        far.Write(reply, 0, reply.Length);
                    }
                });
                // The task must have written its reply before the harness resumes, so that the
                // window handles this reply first.
                Assert.True(ClsHarness.Until(() => bad.IsCompleted, 5000));
                h.Pause(false);
                // The condition is never true, so this just waits the full 2.5 s for a few ticks
                // to pass.
                ClsHarness.Until(() => false, 2500);
                // Reading and maximum still hold the values from before the bad reply, so that
                // reply was dropped whole.
                Assert.Equal("31.0 °C", MfText(m, "Cur1"));
                Assert.Equal("31.0", MfText(m, "Max1"));
            }
        }

        // Job 2
        [Fact]
        public void ChartNameClickMovesTheMarkerASecondClickTogglesTheChartAndTheMenuIsKept()
        {
            // Chart starts on so that the first name click only moves the marker and the second
            // one hides the chart.
            pSettings.Chart = true;
            using (new ClsHarness("46"))
            {
                FmMain46 m = MfMain<FmMain46>();
                // A click on a name that is not marked moves the ▸ marker to it (CH2 here) and
                // takes it off LIQ.
                MsClick(m, "Nam3_Click");
                Assert.Equal("▸CH2", MfText(m, "Nam3"));
                Assert.Equal("LIQ", MfText(m, "Nam1"));
                // A click on the name that already has the marker toggles the chart: off shrinks
                // the window to 275, on grows it to 375.
                MsClick(m, "Nam3_Click");
                Assert.False(pSettings.Chart);
                Assert.Equal(275, m.Height);
                MsClick(m, "Nam3_Click");
                Assert.True(pSettings.Chart);
                Assert.Equal(375, m.Height);
                // Menu choices go straight into the settings: type index 1 gives ChartType 1,
                // X-axis index 2 gives a ChartInterval of 180.
                ClsHarness.Get<ToolStripComboBox>(m, "StripType").SelectedIndex = 1;
                ClsHarness.Get<ToolStripComboBox>(m, "StripXAxis").SelectedIndex = 2;
                Assert.Equal(1, pSettings.ChartType);
                Assert.Equal(180, pSettings.ChartInterval);
            }
        }

        // Job 3
        [Fact]
        public void CsvLogStartsWithTheHeaderThenARowEveryLogSec()
        {
            // MsInLogDir supplies a log folder; LogSec 1 with Logs on is set before the harness so
            // logging runs from the first reply.
            MsInLogDir(dir =>
            {
                pSettings.LogPath = dir;
                pSettings.LogName = "t46";
                pSettings.StartOpen = true;
                pSettings.LogSec = 1;
                pSettings.Logs = true;
                // ch2=short leaves the CH2 cells empty in the row below.
                using (ClsHarness h = new ClsHarness("/dev/ttyUSB0", "46", "liq=19.0", "ch2=short"))
                {
                    FmMain46 m = MfMain<FmMain46>();
                    // The file name is LogName followed by today's date as yyMMdd, e.g. t46 plus
                    // the six date digits plus .csv.
                    string csv = Path.Combine(dir, "t46" + DateTime.Now.ToString("yyMMdd") + ".csv");
                    // Two lines means the header and the first row.
                    Assert.True(ClsHarness.Until(() => File.Exists(csv) && File.ReadAllLines(csv).Length >= 2, 6000), "csv");
                    string[] lines = File.ReadAllLines(csv);
                    Assert.Equal("Date,Time,LIQ(C),AR,CH1(C),AR,CH2(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR", lines[0]);
                    // LIQ 19.0 is below 25.0 − 5 = 20.0, so its AR cell is "A"; CH2 is blank for
                    // the short sensor, and the other columns are the harness defaults with empty
                    // AR cells.
                    Assert.EndsWith(",19.0,A,30.0,,,,1200,,2400,,3.5,,Normal,", lines[1]);
                    // picBxLog is visible while the CSV log is running.
                    Assert.True(ClsHarness.Get<PictureBox>(m, "picBxLog").Visible);
                    // Pausing the unit writes a "Connecting ..." line to ksm3.log in the same
                    // folder; the failure message lists the folder's files.
                    h.Pause(true);
                    string log = Path.Combine(dir, "ksm3.log");
                    Assert.True(ClsHarness.Until(() => File.Exists(log) && File.ReadAllText(log).Contains("Connecting ..."), 8000), "log " + string.Join("|", Directory.GetFiles(dir)));
                }
            });
        }

        // Job 4
        [Fact]
        public void TrayMenuExitAndAboutBoxes()
        {
            using (new ClsHarness("46"))
            {
                FmMain46 m = MfMain<FmMain46>();
                // Left button with a click count of 2 stands for a double-click on the tray icon,
                // which hides the window.
                MouseEventArgs dbl = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
                ClsHarness.Call(m, "TrayIcon_MouseDoubleClick", null, dbl);
                Assert.False(m.Visible);
                // Without a window manager (Xvfb) Mono reports a hidden window as Normal, not
                // Minimized, so the second double-click cannot be checked here.
                m.Show();

                // StripMnu3 toggles StartOpen; the second click puts it back so later tests see
                // the first value.
                bool start = pSettings.StartOpen;
                MsClick(m, "StripMnu3_Click");
                Assert.Equal(!start, pSettings.StartOpen);
                MsClick(m, "StripMnu3_Click");
                // Picking "70" sets Opacity to 0.7; "100" restores full opacity.
                ClsHarness.Get<ToolStripComboBox>(m, "StripMnuCbo").SelectedItem = "70";
                Assert.Equal(0.7, m.Opacity, 2);
                ClsHarness.Get<ToolStripComboBox>(m, "StripMnuCbo").SelectedItem = "100";

                // The exit menu shows FrmExitBox instead of closing; BtnNo dismisses it and the
                // window stays.
                MsClick(m, "StripMnuEnd_Click");
                FrmExitBox box = ClsHarness.Find<FrmExitBox>();
                Assert.StartsWith("Exit ", MfText(box, "labMsg"));
                MsClick(box, "BtnNo_Click");

                // Answers is the queue of replies for the next message boxes; closing the window
                // asks an "Exit ..." question, and "No" leaves it open and undisposed.
                ClsHarness.Answers.Enqueue("No");
                m.Close();
                Assert.Contains(ClsHarness.Messages, s => s.StartsWith("Exit "));
                Assert.False(m.IsDisposed);

                // An empty queue afterwards shows that the About button showed one message box and
                // took its "OK".
                ClsHarness.Answers.Enqueue("OK");
                MsClick(m, "BtnAbout_Click");
                Assert.Empty(ClsHarness.Answers);
            }
        }

        // Job 5
        [Fact]
        public void SettingsDisconnectAsksThenConnectAndNoPortShowsThePortsBox()
        {
            // Shared with the df tests; the helper takes the main and dialog form types, the
            // firmware code and an expected display text.
            MsDisconnectAndConnect<FmMain46, FmCfg46>("46", "25.0 °C");
        }

        // Job 6
        [Fact]
        public void LogSettingsCheckTheFolderSaveToTheRunningLogAndResetClearsMinMax()
        {
            MsInLogDir(dir =>
            {
                using (new ClsHarness("46"))
                {
                    FmMain46 m = MfMain<FmMain46>();
                    FmCfg46 c = MfCfg<FmCfg46>(m);
                    TextBox folder = ClsHarness.Get<TextBox>(c, "TxBoxFolder");
                    // "/proc/" is refused: a message box (answered "OK") says so and the box is
                    // reset to ClsFiles.CPath(3) with a trailing backslash.
                    folder.Text = "/proc/";
                    ClsHarness.Answers.Enqueue("OK");
                    MsClick(c, "BtnFolder_Click");
                    Assert.Contains("This folder cannot be used. Choose another folder. ", ClsHarness.Messages);
                    Assert.Equal(ClsFiles.CPath(3) + "\\", folder.Text);
                    MsLogSave(c, dir, "l46", "BtnLogSave_Click");

                    // Writing ClsReceive.arrMax[4] directly shows up in Max5, the pump maximum, as
                    // "9,999".
                    ClsReceive.arrMax[4] = "9999";
                    Assert.True(ClsHarness.Until(() => MfText(m, "Max5") == "9,999", 3000), MfText(m, "Max5"));
                    // Reset, answered "Yes", empties the stored "MxCh6" setting and Max5 falls
                    // back to the current pump reading, 2,400.
                    ClsHarness.Answers.Enqueue("Yes");
                    MsClick(c, "BtnKsmReset_Click");
                    Assert.Equal("", pSettings["MxCh6"].ToString());
                    Assert.True(ClsHarness.Until(() => MfText(m, "Max5") == "2,400", 3000), MfText(m, "Max5"));
                }
            });
        }

        // Job 7: what Apply sends comes back in the unit's next replies.
        [Fact]
        public void ApplySendsTheSettingsFrameAndTheMainWindowShowsTheUnitsNewValues()
        {
            using (new ClsHarness("46"))
            {
                FmMain46 m = MfMain<FmMain46>();
                FmCfg46 c = MfCfg<FmCfg46>(m);
                // With SET 22.5 and band 2 the default LIQ of 25.0 is above 24.5, so TxtAl1 turns
                // red; the CH2 alarm of 27 is below the default CH2 of 30.0, so TxtAl3 turns red
                // too.
                ClsHarness.Get<NumericUpDown>(c, "NrPWUpDn").Value = 22.5m;
                ClsHarness.Get<NumericUpDown>(c, "NrUpDnA1").Value = 2;
                ClsHarness.Get<CheckBox>(c, "CkBxA3").Checked = true;
                ClsHarness.Get<NumericUpDown>(c, "NrUpDnA3").Value = 27;
                ClsHarness.Get<CheckBox>(c, "CkBxR5").Checked = false;
                // The flow relay of 3.5 equals the default flow of 3.5, so TxtRe6 turns red; the
                // unchecked pump and level relays show empty boxes.
                ClsHarness.Get<NumericUpDown>(c, "NrUpDnR6").Value = 3.5m;
                ClsHarness.Get<ComboBox>(c, "CbBxPmp").SelectedIndex = 10;
                ClsHarness.Get<CheckBox>(c, "CkBxR7").Checked = false;
                MsClick(c, "BtnApply_Click");
                // The main window takes the new values from the unit's replies, so it waits until
                // pump level 10 has come back.
                Assert.True(ClsHarness.Until(() => MfText(m, "labPmp") == "LV 10", 4000), MfText(m, "labPmp"));
                Assert.Equal("22.5 °C", MfText(m, "labFanSet"));
                Assert.Equal("2 °C", MfText(m, "TxtAl1"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl1"));
                Assert.Equal("27 °C", MfText(m, "TxtAl3"));
                Assert.Equal(Color.Red, MfColor(m, "TxtAl3"));
                Assert.Equal("", MfText(m, "TxtRe5"));
                Assert.Equal("3.5 LPM", MfText(m, "TxtRe6"));
                Assert.Equal(Color.Red, MfColor(m, "TxtRe6"));
                Assert.Equal("ON", MfText(m, "TxtAl7"));
                Assert.Equal("", MfText(m, "TxtRe7"));
                Assert.Equal("FM-17   ID: 10mm", MfText(m, "labFwm"));
                // No message box was raised by Apply.
                Assert.Empty(ClsHarness.Messages);
            }
        }

        // Job 7: the unit switch converts the boxes (a 20 LPM relay flow is 5.3 GPM and comes
        // back as 20 LPM); Apply puts the unit in Fahrenheit.
        [Fact]
        public void SwitchingTheUnitConvertsTheBoxesAndApplyShowsFahrenheit()
        {
            // ry6=20 sets the flow relay to 20 LPM, which MsFlowRoundTrip converts to GPM and
            // back.
            using (new ClsHarness("/dev/ttyUSB0", "46", "ry6=20"))
            {
                FmMain46 m = MfMain<FmMain46>();
                FmCfg46 c = MfCfg<FmCfg46>(m);
                MsFlowRoundTrip(c);
                // Index 1 switches to °F: differences are only scaled (band 5 × 1.8 = 9) while
                // temperatures are also offset (45 × 1.8 + 32 = 113, SET 25 gives 77); the flow
                // alarm of 1.0 LPM shows as 0.3 GPM.
                ClsHarness.Get<ComboBox>(c, "CbBxUnit").SelectedIndex = 1;
                Assert.Equal(9m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA1").Value);
                Assert.Equal(113m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA2").Value);
                Assert.Equal(77m, ClsHarness.Get<NumericUpDown>(c, "NrPWUpDn").Value);
                Assert.Equal(0.3m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA6").Value);
                Assert.Equal("°F", MfText(c, "labUnit"));
                Assert.Equal("GPM", MfText(c, "labFlow2"));
                MsClick(c, "BtnApply_Click");
                // After Apply the unit answers in °F, so the LIQ of 25.0 °C reads 77.0 °F; it lies
                // inside 77 ± 9, so TxtAl1 is not red.
                Assert.True(ClsHarness.Until(() => MfText(m, "TxtAl2") == "113 °F", 4000), MfText(m, "TxtAl2"));
                Assert.Equal("77.0 °F", MfText(m, "Cur1"));
                Assert.Equal("77.0 °F", MfText(m, "labFanSet"));
                Assert.Equal("9 °F", MfText(m, "TxtAl1"));
                Assert.NotEqual(Color.Red, MfColor(m, "TxtAl1"));
                Assert.Equal("0.3 GPM", MfText(m, "TxtAl6"));
            }
        }

        // Job 8, with the slip: Lv 10 must come back as Lv 10.
        [Fact]
        public void ExportWritesTheDialogToIniAndImportReadsItBack()
        {
            string dir = MfTempDir();
            try
            {
                // pmp=10 makes the dialog open on "Lv 10", the last entry of the pump list.
                using (new ClsHarness("/dev/ttyUSB0", "46", "pmp=10"))
                {
                    FmMain46 m = MfMain<FmMain46>();
                    FmCfg46 c = MfCfg<FmCfg46>(m);
                    string ini = Path.Combine(dir, "46.ini");
                    Assert.Equal("Lv 10", MfText(c, "CbBxPmp"));
                    ClsHarness.Get<NumericUpDown>(c, "NrUpDnR2").Value = 61;
                    // ExportSettings is called by name with the target path and the file name; the
                    // CH1 value 61, pump index 10 and SET 25 appear as these keys.
                    ClsHarness.Call(c, "ExportSettings", ini, "46.ini");
                    string text = File.ReadAllText(ini);
                    Assert.Contains("ModelCode=46", text);
                    Assert.Contains("Temp.CH1=61", text);
                    Assert.Contains("Index=10", text);
                    Assert.Contains("SetPoint=25", text);

                    // Both boxes are changed before importing so that the import is seen restoring
                    // them.
                    ClsHarness.Get<NumericUpDown>(c, "NrUpDnR2").Value = 70;
                    ClsHarness.Get<ComboBox>(c, "CbBxPmp").SelectedIndex = 0;
                    ClsHarness.Call(c, "ImportSettings", ini);
                    // Import reports success with this text, leading space included.
                    Assert.Contains(" The operation completed successfully.", ClsHarness.Messages);
                    Assert.Equal(61m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnR2").Value);
                    Assert.Equal("Lv 10", MfText(c, "CbBxPmp"));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // Rule: the LIQ alarm is a band around SET; just inside stays quiet, on the low edge is red.
        [Theory]
        [InlineData("liq=20.5", false)]
        [InlineData("liq=20.0", true)]
        public void LiqAlarmIsABandAroundTheSetTemperature(string liq, bool red)
        {
            using (new ClsHarness("/dev/ttyUSB0", "46", liq))
            {
                FmMain46 m = MfMain<FmMain46>();
                Assert.Equal(red, MfColor(m, "TxtAl1") == Color.Red);
                Assert.Equal(red, MfColor(m, "Cur1") == Color.Red);
            }
        }

        // Rule: several fault bytes rotate on the message line, one per tick.
        [Fact]
        public void FaultBytesRotateOnTheMessageLine()
        {
            // Two faults set; each text must show up on labMessage in turn.
            using (new ClsHarness("/dev/ttyUSB0", "46", "fault1=1", "fault3=1"))
            {
                FmMain46 m = MfMain<FmMain46>();
                Assert.True(ClsHarness.Until(() => MfText(m, "labMessage") == "LIQ-CON: S-O", 4000));
                Assert.True(ClsHarness.Until(() => MfText(m, "labMessage") == "PUMP-IN: 0 RPM", 4000));
                Assert.Equal(Color.Red, MfColor(m, "labMessage"));
            }
        }

        // Rule: a pump or flow threshold the unit reports off shows, unchecked, the value the
        // main window kept for it.
        [Fact]
        public void OffThresholdsShowTheValuesTheMainWindowKept()
        {
            using (new ClsHarness("/dev/ttyUSB0", "46", "al5=off", "ry5=off", "al6=off", "ry6=off"))
            {
                FmMain46 m = MfMain<FmMain46>();
                // Written after MfMain but before MfCfg, so these are the values the dialog finds
                // for the thresholds the unit reports off.
                pSettings["Adf5"] = "1500";
                pSettings["Rdf5"] = "700";
                pSettings["Adf6C"] = "2.5";
                pSettings["Rdf6C"] = "1.5";
                FmCfg46 c = MfCfg<FmCfg46>(m);
                Assert.Empty(ClsHarness.Messages);
                Assert.False(ClsHarness.Get<CheckBox>(c, "CkBxA5").Checked);
                Assert.Equal(1500m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA5").Value);
                Assert.Equal(700m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnR5").Value);
                Assert.Equal(2.5m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnA6").Value);
                Assert.Equal(1.5m, ClsHarness.Get<NumericUpDown>(c, "NrUpDnR6").Value);
            }
        }
    }
}
