/*
 * Runs the main monitoring window for a device polled over a serial port. A request frame goes
 * out, and the DataReceived handler collects the 51-byte reply as hex text. The reply is checked,
 * split into ClsReceive.arrHexVelderia and turned into readings, thresholds, colours, min/max
 * values and chart history. One-second timers drive everything: TimeSendData polls, TimeViewData
 * refreshes the labels, TimeChart shifts history, TimeLogs writes logs, TimeSetOpen serves connect
 * and disconnect requests, TimeAutoOpen retries after lost replies and TimePortScan scans every
 * port once at start-up. ClsSerial.ActConn gates most of them, ClsReceive.ActOn reports whether
 * the last exchange succeeded, and menu choices are saved through Settings.Default.
 */
using Velderia.Properties;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Velderia
{
    public partial class FmMaindf : Form
    {

        /// <summary>
        /// The one series that holds history points. MsDrawChart takes it off Chart1, refills it
        /// and adds it back on each draw. The line colour and chart type menus change it directly.
        /// It is separate from the Series1 that the designer adds to Chart1.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
        /// <summary>
        /// History for six channels. The row is the channel, in the order LIQ, CH1, CH2, Fan, Pump,
        /// Flow Meter, which matches ClsLogs.arrTxCur slots 0–5. The column is the age in ticks:
        /// column 0 is the newest sample and column 600 the oldest. With one sample per one-second
        /// TimeChart tick, that is ten minutes, the longest range in the Time Range menu.
        /// </summary>
        private float[,] pChartData = new float[6, 601];
        /// <summary>
        /// Channel number (1–6) whose name label currently carries the cArr marker, so the marker
        /// can be removed when another channel is chosen.
        /// </summary>
        private int pCHOld = 0;
        /// <summary>
        /// Channel number (1–6) whose history MsDrawChart plots. It reads row pCHAct - 1, so
        /// MsStartOpenChart sets it to 1 before any drawing.
        /// </summary>
        private int pCHAct = 0;
        /// <summary>
        /// Channel of the previous name click. MsChartOpen toggles the chart only when the same
        /// channel is clicked twice in a row. It starts at 1, so a first click on LIQ toggles
        /// straight away.
        /// </summary>
        private int pCH = 1;
        /// <summary>
        /// Stays false until MsStartOpenChart has configured the chart, so MsDrawChart does nothing
        /// before then, including when that setup stops early on an exception.
        /// </summary>
        private bool pChartOpen;
        /// <summary>
        /// Current-user Run key, opened writable when the form is created; StripMnu2 adds or
        /// removes this program's start-up value in it.
        /// </summary>
        private RegistryKey pRegRun = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
        /// <summary>
        /// Shared application settings; most menu handlers change one value and call Save at once.
        /// </summary>
        private Settings pSettings = Velderia.Properties.Settings.Default;
        /// <summary>
        /// Start moment for the uptime counter shown by TimeSec_Tick.
        /// </summary>
        private DateTime pStTime = DateTime.Now;
        /// <summary>
        /// Re-entrancy guards: a tick that finds its flag set returns at once. This matters because
        /// a modal message box keeps the message loop, and so the timers, running inside an earlier
        /// tick.
        /// </summary>
        private bool ActTimeViewData = false;
        private bool ActTimeLogs = false;
        /// <summary>
        /// True only while FormClosing shows the exit dialog; the tray menu and tray double-click
        /// are ignored meanwhile.
        /// </summary>
        private bool pEndState = false;
        /// <summary>
        /// Character code 176, placed between a temperature and its unit text.
        /// </summary>
        private string cDot = Convert.ToChar(176).ToString();
        /// <summary>
        /// Character code 9656, put in front of the selected channel's name as a marker.
        /// </summary>
        private string cArr = Convert.ToChar(9656).ToString();
        /// <summary>
        /// Latest numeric reading per channel (slots 0–5) for the min/max tracking. Temperature
        /// slots are set to -200 when there is no valid reading; the RPM and flow routines treat 0
        /// as no reading instead.
        /// </summary>
        private float[] MxMnKSM = new float[6];

        public FmMaindf()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it moves Chart1 and resizes the form, both
            // created there. The height depends on whether the chart setting is on.
            MsFormSize();
        }

        /// <summary>
        /// Start-up order: reset runtime state, load settings (which puts the saved port into
        /// ClsSerial.ScanPort), prepare the chart, then try the saved port. Only after that are the
        /// polling timers enabled, so the first poll finds the connection state already decided.
        /// </summary>
        private void FmMaindf_Load(object sender, EventArgs e)
        {
            MsStartOpenFrm();
            MsLoadSettings();
            MsStartOpenChart();
            // Opens the saved port and sends one request. ClsReceive.ActOn is set only when a
            // 51-byte reply passes the checksum.
            MsCheckOpenPort(ClsSerial.ScanPort);
            if (ClsReceive.ActOn == true)
            {
                MsPortOpenRun();
            }
            else
            {
                // No valid reply on the saved port: show the warning icon and let TimePortScan try
                // every port one second later.
                MsLogsIcon(false);
                TimePortScan.Enabled = true;
            }
            TimeViewData.Enabled = true;
            TimeLogs.Enabled = true;
            TimeSendData.Enabled = true;
            TimeChart.Enabled = true;
            TimeSetOpen.Enabled = true;
        }

        private void FmMaindf_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a close started by the user is intercepted. Other reasons, such as a
                // shutdown or an application exit, fall through and close the form. After the exit
                // dialog returns, the close is cancelled whatever was chosen in it, and pEndState
                // blocks the tray menu while the dialog is up.
                if (e.CloseReason.ToString() == "UserClosing")
                {
                    pEndState = true;
                    ClsSys.FrmMsgBox = "Exit";
                    Form f = new FrmExitBox();
                    f.ShowDialog();
                    f.Dispose();
                    e.Cancel = true;
                    pEndState = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FmMaindf_Resize(object sender, EventArgs e)
        {
            try
            {
                // ClsSys.Minimize mirrors the Show in taskbar menu item. When it is off, the
                // window has no taskbar button and minimizing hides it, leaving only the tray
                // icon, whose double-click brings it back.
                if (ClsSys.Minimize == false)
                {
                    this.ShowInTaskbar = false;
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        this.Hide();
                    }
                }
                else
                {
                    this.ShowInTaskbar = true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                // SerialPort raises this on a secondary thread each time bytes arrive. Every byte
                // is appended to ClsReceive.Byte as two upper-case hex digits and a space; e.g.
                // bytes 0x1E and 0x05 add "1E 05 ". ByteSize grows by the count, so a reply split
                // over several events is gathered piece by piece. The pollers clear both before
                // writing and read ByteSize after their 500 ms wait.
                string cTxt = "";
                int cByte = sPort.BytesToRead;
                byte[] cByt = new byte[cByte];
                sPort.Read(cByt, 0, cByte);
                for (int I = 0; I < cByte; I++)
                {
                    cTxt += cByt[I].ToString("X2") + " ";
                }
                ClsReceive.Byte += cTxt;
                ClsReceive.ByteSize += cByte;
            }
            catch
            {
                // A failed read only clears the checksum flag; bytes already appended stay.
                ClsReceive.Chksum = false;
            }
        }

        private void SPort_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            try
            {
                // Each SerialError kind maps to a fixed text that is written to the log. The port
                // is not closed here, and any failure while logging is ignored.
                System.IO.Ports.SerialError cErrR = e.EventType;
                string cErrMsg = "";
                switch (cErrR)
                {
                    case System.IO.Ports.SerialError.Frame:
                        cErrMsg = "HardWare Framing Error!";
                        break;
                    case System.IO.Ports.SerialError.Overrun:
                        cErrMsg = "Charaters Buffer Over Run!";
                        break;
                    case System.IO.Ports.SerialError.RXOver:
                        cErrMsg = "Input Buffer OverFlow!";
                        break;
                    case System.IO.Ports.SerialError.RXParity:
                        cErrMsg = "Founded Parity Error!";
                        break;
                    case System.IO.Ports.SerialError.TXFull:
                        cErrMsg = "Write Buffer was Fulled!";
                        break;
                    default:
                        cErrMsg = "System error";
                        break;
                }
                ClsLogs.CSaveLog("PortErrorReceived: " + cErrMsg);
         }
            catch
            {
           }
        }

        /// <summary>
        /// 데이터 업데이트 (1초)
        /// </summary>
        private void TimeViewData_Tick(object sender, EventArgs e)
        {
            try
            {
                // Skips a tick while an earlier one is still inside, e.g. while the version
                // warning box from MsChkfirmware is open.
                if (ActTimeViewData == true) return;

                ActTimeViewData = true;
                // Runs on every tick, connected or not, so a rejected version brings the warning
                // back each second after it is closed.
                MsChkfirmware();
                // ClearFrm latches. It is set on each connected tick, which lets the first
                // disconnected tick blank all value labels once. It is then cleared, so later
                // ticks leave the labels alone.
                if (ClsSerial.ActConn == true)
                {
                    MsKSMMonitoring();
                    ClsSys.ClearFrm = true;
                }
                else
                {
                    if (ClsSys.ClearFrm == true)
                    {
                        MsWinFormClose();
                        ClsSys.ClearFrm = false;
                    }
                }
                ActTimeViewData = false;
            }
            catch
            {
                ActTimeViewData = false;
            }
        }

        /// <summary>
        // 로그 파일 Timer (1초)
        /// </summary>
        private void TimeLogs_Tick(object sender, EventArgs e)
        {
            try
            {
                // Logging runs only while connected; ActTimeLogs keeps ticks from overlapping.
                if (ClsSerial.ActConn == false)
                {
                    return;
                }
                if (ActTimeLogs == true)
                {
                    return;
                }
                ActTimeLogs = true;

                // ClickSave requests a reload of the log file name and period. The interval is in
                // seconds, e.g. LogSec 5 gives 5000 ms. A value below one makes the Interval
                // setter throw, which lands in the catch and clears the guard.
                if (ClsLogs.ClickSave == true)
                {
                    ClsLogs.ClickSave = false;
                    ClsLogs.csvKsmName = pSettings.LogName;
                    TimeLogs.Interval = pSettings.LogSec * 1000;
                }
                if (pSettings.Logs == true)
                {
                    // The status icon shows the log picture after a successful save and the
                    // warning picture after a failed one.
                    if (ClsLogs.SaveLogs() == true)
                    {
                        if (picBxLog.Image != Resources.log)
                        {
                            picBxLog.Image = Resources.log;
                        }
                    }
                    else
                    {
                        if (picBxLog.Image != Resources.warn)
                        {
                            picBxLog.Image = Resources.warn;
                        }
                    }
                }
                // The icon is visible exactly when logging is enabled.
                if (!(picBxLog.Visible == pSettings.Logs))
                {
                    picBxLog.Visible = pSettings.Logs;
                }
                ActTimeLogs = false;
            }
            catch
            {
                ActTimeLogs = false;
            }
        }

        /// <summary>
        /// Button Connect / Disconnect
        /// </summary>
        private void TimeSetOpen_Tick(object sender, EventArgs e)
        {
            try
            {
                // Connect and disconnect requests arrive as the ClsSerial.BtnComON and BtnComOFF
                // flags and are served here on the UI thread. ActBtnRunning keeps a second tick
                // from starting while one request is in progress.
                if (ClsSerial.ActBtnRunning == true)
                {
                    return;
                }
                if (ClsSerial.BtnComON != true && ClsSerial.BtnComOFF != true)
                {
                    return;
                }
                ClsSerial.ActBtnRunning = true;

                // Connect tries only the port in ScanPort, with the same open-and-check step as
                // start-up; it does not scan other ports.
                if (ClsSerial.BtnComON == true)
                {
                    ClsSerial.BtnComON = false;
                    labMessage.Text = "Connecting ...";
                    ClsLogs.SystemLogs("Connect Button Click - Connecting ...");
                    MsCheckOpenPort(ClsSerial.ScanPort);
                    if (ClsReceive.ActOn == true)
                    {
                        MsPortOpenRun();
                    }
                    else
                    {
                        labMessage.Text = "Connection failed!";
                        ClsLogs.SystemLogs("Connecting ...");
                    }
                }
                // Checked after the connect branch, so if both flags were set in one tick, the
                // port ends up closed. Disconnect also stops the retry timer and resets its
                // counter.
                if (ClsSerial.BtnComOFF == true)
                {
                    ClsSerial.BtnComOFF = false;
                    if (sPort.IsOpen == true)
                    {
                        sPort.Close();
                    }
                    ClsSerial.ActConn = false;
                    ClsSerial.ErrAutoOpen = 0;
                    MsLogsIcon(false);
                    TimeAutoOpen.Enabled = false;
                    labMessage.Text = "Connection failed!";
                    ClsLogs.SystemLogs("Disconnect Button Click - Disconnected state");
                }
                this.Cursor = Cursors.Arrow;
                ClsSerial.ActBtnRunning = false;
            }
            catch (Exception)
            {
                // Any failure still releases the guard so later requests are served.
                labMessage.Text = "System error!";
                ClsSerial.ActBtnRunning = false;
            }
        }

        /// <summary>
        /// 15초간 포트 Open 시도
        /// </summary>
        private void TimeAutoOpen_Tick(object sender, EventArgs e)
        {
            try
            {
                // TimeSendData enables this timer with ErrAutoOpen at 0 after two failed polls.
                // Ticks 1 to 15 each retry ScanPort; the 16th tick counts past 15 and gives up,
                // leaving the form disconnected. An exception adds one more to the count, so that
                // tick uses up two of the fifteen.
                ClsSerial.ErrAutoOpen++;
                if (ClsSerial.ErrAutoOpen > 15)
                {
                    ClsLogs.SystemLogs("15 Connection attempts failed - Disconnected state.");
                    labMessage.Text = "Connection failed!";
                    ClsSerial.ActConn = false;
                    ClsSerial.ErrAutoOpen = 0;
                    TimeAutoOpen.Enabled = false;
                }
                else
                {
                    // On a valid reply the retries stop and MsPortOpenRun marks the link connected
                    // again, which lets the connected-only timers work once more.
                    MsCheckOpenPort(ClsSerial.ScanPort);
                    if (ClsReceive.ActOn == true)
                    {
                        TimeAutoOpen.Enabled = false;
                        MsPortOpenRun();
                        ClsLogs.SystemLogs(ClsSerial.ScanPort + " Open. ");
                    }
                }
            }
            catch
            {
                ClsSerial.ErrAutoOpen++;
            }
        }

        /// <summary>
        /// 데이터 송수신 (1초)
        /// </summary>
        private void TimeSendData_Tick(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent while disconnected; reconnection is left to TimeAutoOpen,
                // TimeSetOpen or TimePortScan.
                if (ClsSerial.ActConn == false) return;

                // Writes one request, waits for the reply and sets ClsReceive.ActOn.
                MsSendReceiveHex();
                if (ClsReceive.ActOn == true)
                {
                    ClsSerial.ErrSendCnt = 0;
                }
                else
                {
                    // ErrSendCnt counts failed polls in a row; a good reply resets it.
                    ClsSerial.ErrSendCnt++;
                }
                // Two failures in a row, e.g. two missing replies, drop the connection. ActConn
                // goes false, so this and the other connected-only ticks return early, and
                // TimeAutoOpen starts retrying the same port.
                if (ClsSerial.ErrSendCnt > 1)
                {
                    ClsSerial.ActConn = false;
                    ClsSerial.ErrAutoOpen = 0;
                    labMessage.Text = "Connecting ...";
                    MsLogsIcon(false);
                    TimeAutoOpen.Enabled = true;
                    ClsLogs.SystemLogs("Connecting ...");
                }
            }
            catch
            {
                // An exception counts as one more failed poll.
                ClsSerial.ErrSendCnt++;
            }
        }

        /// <summary>
        /// Chart Data (1초)
        /// </summary>
        private void TimeChart_Tick(object sender, EventArgs e)
        {
            // The history only moves while connected.
            if (ClsSerial.ActConn == false) return;

            // The history shifts on every tick even while the chart is hidden, so it is up to date
            // when the chart is shown again. Only the drawing is skipped when the chart setting is
            // off.
            MsResetChartData();
            if (pSettings.Chart == true)
            {
                MsDrawChart();
            }
        }

        /// <summary>
        /// Clock, UpTime (1초)
        /// </summary>
        private void TimeSec_Tick(object sender, EventArgs e)
        {
            try
            {
                // 12-hour clock in en-US form, e.g. 03:07:09 PM.
                labSec.Text = DateTime.Now.ToString("hh:mm:ss tt", new CultureInfo("en-US"));

                TimeSpan diffSpan = DateTime.Now - pStTime;

                // Whole days come from TotalDays and the rest from the span's components; e.g. 1
                // day 2 h 3 min 4 s gives "1 Days 02:03:04". The text is also kept in
                // ClsSys.cUptime.
                int day = (int)diffSpan.TotalDays;
                int hour = diffSpan.Hours;
                int min = diffSpan.Minutes;
                int sec = diffSpan.Seconds;

                ClsSys.cUptime = day.ToString() + " Days " + hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");
                labDay.Text = ClsSys.cUptime;
            }
            catch
            {
            }
        }

        private void TimePortScan_Tick(object sender, EventArgs e)
        {
            
            // One-shot: the timer switches itself off before scanning, so a failed scan is not
            // repeated by this timer.
            TimePortScan.Enabled = false;
            // Tries every listed port in turn; the first that answers correctly becomes ScanPort.
            MsTimeAllPortScan();
            if (ClsReceive.ActOn == true)
            {
                MsPortOpenRun();
            }
            else
            {
                labMessage.Text = "Connection failed!";
            }
        }

        /// <summary>
        /// Each name label works the same way. First the marker moves to its channel and the chart
        /// redraws. Then MsChartOpen toggles the chart panel if this is the second click on the
        /// same channel in a row. Both steps do nothing while disconnected.
        /// </summary>
        private void Nam1_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(1);
            MsChartOpen(1);
        }

        private void Nam2_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(2);
            MsChartOpen(2);
        }

        private void Nam3_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(3);
            MsChartOpen(3);
        }

        private void Nam4_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(4);
            MsChartOpen(4);
        }

        private void Nam5_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(5);
            MsChartOpen(5);
        }

        private void Nam6_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(6);
            MsChartOpen(6);
        }

        /// <summary>
        /// Setup  Form
        /// </summary>
        private void BtnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled and handed to the settings form, which is shown without
                // blocking; nothing in this handler enables it again.
                BtnSetup.Enabled = false;
                Form fm = new FmCfgdf(BtnSetup);
                fm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// About Form
        /// </summary>
        private void BtnAbout_Click(object sender, EventArgs e)
        {
            // Modal, and disposed as soon as it closes.
            Form fm = new FrmAbout();
            fm.ShowDialog();
            fm.Dispose();
        }

        private void MnuTrayIcon_Opening(object sender, CancelEventArgs e)
        {
            // No tray menu while the exit dialog from FormClosing is open.
            if (pEndState == true) e.Cancel = true;
        }

        private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click toggles between restored and hidden; it is ignored while the exit
            // dialog is open.
            if (pEndState == true) return;

            if (this.WindowState == FormWindowState.Minimized)
            {
                // Show is needed first because a minimized window was hidden by the Resize
                // handler; restoring the state alone would not make it visible.
                base.Show();
                this.WindowState = FormWindowState.Normal;
                this.Focus();
            }
            else
            {
                this.WindowState = FormWindowState.Minimized;
                this.Hide();
            }
        }

        private void StripMnu1_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles always-on-top. The setting, the check mark and TopMost are all flipped
                // from the old value and then saved; failures are ignored.
                bool flag = this.pSettings.AlwayTop;
                pSettings.AlwayTop = !flag;
                this.StripMnu1.Checked = !flag;
                TopMost = !flag;
                pSettings.Save();
            }
            catch
            {
            }
        }

        private void StripMnu2_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles start with Windows. The Run value name is "KSM " plus ClsSys.sVer and
                // its data is the executable path. DeleteValue with false does not throw when the
                // value is already absent.
                bool flag = this.pSettings.StartWin;
                this.pSettings.StartWin = !flag;
                this.StripMnu2.Checked = !flag;
                if (!flag)
                {
                    this.pRegRun.SetValue("KSM " + ClsSys.sVer, (object)Application.ExecutablePath.ToString());
                }
                else
                {
                    this.pRegRun.DeleteValue("KSM " + ClsSys.sVer, false);
                }
                pSettings.Save();
            }
            catch
            {
            }
        }

        private void StripMnu3_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the setting and its check mark change; nothing else in this form reads
                // StartOpen.
                bool flag = this.pSettings.StartOpen;
                this.pSettings.StartOpen = !flag;
                this.StripMnu3.Checked = !flag;
                pSettings.Save();
            }
            catch
            {
            }
        }
        private void StripMnu4_Click(object sender, EventArgs e)
        {
            // Toggles taskbar display; ClsSys.Minimize is the copy that the Resize handler reads.
            bool flag = this.pSettings.Minimize;
            this.pSettings.Minimize = !flag;
            this.StripMnu4.Checked = !flag;
            ClsSys.Minimize = !flag;
            pSettings.Save();
        }

        private void StripMnu6_Click(object sender, EventArgs e)
        {
            // Opens a web page through ClsSys.CURLWebRun.
            ClsSys.CURLWebRun((Enum)EnURL.torvirix);
        }

        private void StripMnuCbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The list holds percentages from 35 to 100; e.g. "60" gives an Opacity of 0.6.
                // The value is saved through the settings indexer under "Opacity".
                string v = this.StripMnuCbo.Text;
                int cValue = int.Parse(v);
                this.pSettings["Opacity"] = (object)cValue;
                pSettings.Save();
                Opacity = (double)(cValue / 100f);
            }
            catch
            {
            }
        }

        private void StripMnuEnd_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the same exit dialog as closing the window, but without blocking and
                // without setting pEndState. It is centred on the main window: left + width/2 -
                // dialog width/2. E.g. a 610-wide window at x 100 and a 300-wide dialog give 100 +
                // 305 - 150 = 255.
                ClsSys.FrmMsgBox = "Exit";
                Form f = new FrmExitBox();
                f.StartPosition = FormStartPosition.Manual;
                int x = this.Location.X + this.Width/2 - f.Width/2;
                int y = this.Location.Y + this.Height/2 - f.Height/2;
                f.Location = new Point(x, y);
                f.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void StripMnLnColor_Click(object sender, EventArgs e)
        {
            // A chosen colour goes to the series at once and is saved; Cancel changes nothing.
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() == DialogResult.OK)
            {
                ClsChart.chartColor = cd.Color;
                series.Color = ClsChart.chartColor;
                pSettings.ChartColor = ClsChart.chartColor;
                pSettings.Save();
            }
        }

        private void StripType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index order matches MsChartTypeSet: Line, StepLine, Spline, SplineArea, Area.
            // This also fires when MsStartOpenChart selects the saved type, which saves the same
            // value back.
            ClsChart.chartType = StripType.SelectedIndex;
            MsChartTypeSet();
            pSettings.ChartType = ClsChart.chartType;
            pSettings.Save();
        }

        private void StripXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index n selects (n + 1) × 60 samples, one per second; e.g. index 2 ("3 min") gives
            // 180. With no selection (index -1), the default 120 is used. The largest value, 600,
            // is the last history column, so MsDrawChart stays inside the array.
            int val = 120;
            switch (StripXAxis.SelectedIndex)
            {
                case 0:
                    val = 60;
                    break;
                case 1:
                    val = 120;
                    break;
                case 2:
                    val = 180;
                    break;
                case 3:
                    val = 240;
                    break;
                case 4:
                    val = 300;
                    break;
                case 5:
                    val = 360;
                    break;
                case 6:
                    val = 420;
                    break;
                case 7:
                    val = 480;
                    break;
                case 8:
                    val = 540;
                    break;
                case 9:
                    val = 600;
                    break;
            }
            ClsChart.chartInterval = val;
            pSettings.ChartInterval = val;
            pSettings.Save();
        }
        /// <summary>
        /// Chart Type
        /// </summary>
        private void MsChartTypeSet()
        {
            // Any other value leaves the series type as it is.
            switch (ClsChart.chartType)
            {
                case 0:
                    series.ChartType = SeriesChartType.Line;
                    break;
                case 1:
                    series.ChartType = SeriesChartType.StepLine;
                    break;
                case 2:
                    series.ChartType = SeriesChartType.Spline;
                    break;
                case 3:
                    series.ChartType = SeriesChartType.SplineArea;
                    break;
                case 4:
                    series.ChartType = SeriesChartType.Area;
                    break;
            }
        }
        private void MsChkfirmware()
        {
            // Warns when the firmware code taken from the last accepted reply is not one that
            // MfBoolCHKVer accepts. The check does not stop polling.
            if (MfBoolCHKVer() == false)
            {
                string cNotice = " It's not the correct program version.  " + "\r\n" + " Please try running it again.  ";
                MessageBox.Show(cNotice, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private bool MfBoolCHKVer()
        {
            // Accepts only the four listed codes, compared with the lower-cased first reply entry
            // that MsCheckOpenPort stores.
            bool cChk = true;
            switch (ClsSys.cFirmware)
            {
                case "df":
                case "1e":
                case "23":
                case "28":
                    cChk = true;
                    break;
                default:
                    cChk = false;
                    break;
            }
            return cChk;
        }

        private void MsFormSize()
        {
            // Chart1 gets a fixed place in its panel. The two heights equal the form's MinimumSize
            // and MaximumSize, so the form uses either the short layout without the chart or the
            // tall one with it.
            Chart1.Location = new System.Drawing.Point(-27, 0);
            Chart1.Size = new System.Drawing.Size(645, 48);
            if (pSettings.Chart)
            {
                Size = new Size(610, 320);
            }
            else
            {
                Size = new Size(610, 275);
            }
        }

        /// <summary>
        /// Frm Setting Load
        /// </summary>
        private void MsLoadSettings()
        {
            try
            {
                string cTxt = pSettings.LogPath;

                TopMost = pSettings.AlwayTop;
                // Opacity is stored as a percentage, e.g. 85 becomes 0.85.
                Opacity = (double)(pSettings.Opacity / 100f);
                ClsSys.Minimize = pSettings.Minimize;

                StripMnu1.Checked = pSettings.AlwayTop;
                StripMnu2.Checked = pSettings.StartWin;
                StripMnu3.Checked = pSettings.StartOpen;
                StripMnu4.Checked = pSettings.Minimize;
                StripMnuCbo.Text = pSettings.Opacity.ToString();
                ClsLogs.csvKsmName = pSettings.LogName;
                ClsSerial.ScanPort = pSettings.ComPort;

                // The log period is in seconds.
                TimeLogs.Interval = pSettings.LogSec * 1000;
                // An empty log path is replaced by the default from ClsFiles.CPath(0) and saved,
                // so later starts use the stored path.
                if (cTxt == "")
                {
                    cTxt = ClsFiles.CPath(0);
                    ClsLogs.csvPath = cTxt;
                    pSettings.LogPath = cTxt;
                    pSettings.Save();
                }
                else
                {
                    ClsLogs.csvPath = cTxt;
                }
                // Empty strings mark that no maximum or minimum has been recorded yet. The min/max
                // routines start from these, so tracking restarts on every launch even though the
                // values are also written to the settings.
                for (int I = 0; I < 6; I++)
                {
                    ClsReceive.arrMax[I] = "";
                    ClsReceive.arrMin[I] = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Form Exit, Init var
        /// </summary>
        private void MsStartOpenFrm()
        {
            Cursor = Cursors.Arrow;
            Text = ClsSys.cVersion;
            TrayIcon.Text = ClsSys.cVersion;
            // Resets connection state before anything is opened: not connected and no failed
            // polls. SendHex is set to the plain request so the first poll sends no pending
            // command. The start time is stored in a fixed culture-independent format.
            ClsSerial.ErrSendCnt = 0;
            ClsLogs.ClickSave = false;
            ClsSerial.ActConn = false;
            ClsSerial.SendHex = ClsSerial.cHexREQ;
            ShowInTaskbar = ClsSys.Minimize;
            ClsSys.cStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US"));
        }

        /// <summary>
        /// KSM sensors monitring 모니터링
        /// </summary>
        private void MsKSMMonitoring()
        {
            try
            {
                // Works on a copy of the 51 reply entries; the local cArr hides the marker field
                // of the same name here. Each entry holds two hex digits, and two neighbours
                // joined high byte first form a 16-bit field, e.g. "08" and "34" give "0834".
                string[] cArr = new string[51];
                for (int I = 0; I < 51;I++ )
                {
                    cArr[I] = ClsReceive.arrHexVelderia[I];
                }
                // Entry 45 goes to ClsSys.CUnit before any formatter runs; the formatters and
                // colour checks read ClsSys.Unit, UnitTmp and UnitFlow.
                ClsSys.CUnit(cArr[45]);
                // Entries 2–13 hold the six current values in the order LIQ, CH1, CH2, fan, pump,
                // flow. Each formatter also stores its channel's value in MxMnKSM and
                // ClsLogs.arrTxCur.
                Cur1.Text = MfTemp(cArr[2] + cArr[3], 0);
                Cur2.Text = MfTemp(cArr[4] + cArr[5], 1);
                Cur3.Text = MfTemp(cArr[6] + cArr[7], 2);
                Cur4.Text = MfFan(cArr[8] + cArr[9]);
                Cur5.Text = MfPump(cArr[10] + cArr[11]);
                Cur6.Text = MfFlow(cArr[12] + cArr[13]);
                // Entries 47 and 49 feed the level display.
                Cur7.Text = MfLevel(cArr[47], cArr[49]);
                // Entries 14–15 hold the fan mode and setting, 17 the pump level and 18–19 the
                // flow meter code.
                MfPowerFan(cArr[14] + cArr[15]);
                labPmp.Text = MfPowerPmp(cArr[17]);
                labFwm.Text = MfOptFlowM(cArr[18] + cArr[19]);
                // Alarm thresholds sit in entries 20–31 and relay thresholds in 32–43. In both
                // blocks, flow comes before the two RPM channels, so the pairs are not in display
                // order.
                TxtAl1.Text = MfArmRayTmp(cArr[20] + cArr[21], "Adf1");
                TxtAl2.Text = MfArmRayTmp(cArr[22] + cArr[23], "Adf2");
                TxtAl3.Text = MfArmRayTmp(cArr[24] + cArr[25], "Adf3");
                TxtAl4.Text = MfArmRayRPM(cArr[28] + cArr[29], "Adf4");
                TxtAl5.Text = MfArmRayRPM(cArr[30] + cArr[31], "Adf5");
                TxtAl6.Text = MfArmRayFlow(cArr[26] + cArr[27], "Adf6");
                TxtRe1.Text = MfArmRayTmp(cArr[32] + cArr[33], "Rdf1");
                TxtRe2.Text = MfArmRayTmp(cArr[34] + cArr[35], "Rdf2");
                TxtRe3.Text = MfArmRayTmp(cArr[36] + cArr[37], "Rdf3");
                TxtRe4.Text = MfArmRayRPM(cArr[40] + cArr[41], "Rdf4");
                TxtRe5.Text = MfArmRayRPM(cArr[42] + cArr[43], "Rdf5");
                TxtRe6.Text = MfArmRayFlow(cArr[38] + cArr[39], "Rdf6");
                // Entries 47 and 49 again, here with 47 as the check code and 49 as the state.
                MsArmRayLevel(cArr[47], cArr[49]);

                // Must follow the formatters, which fill MxMnKSM for this reply.
                MsMaxTemp();
                MsMinTemp();
                MsMaxRPM();
                MsMinRPM();
                MsMaxFlow();
                MsMinFlow();
                // Each current value is compared with its alarm threshold (channels 1–6) and its
                // relay threshold (7–12); the raw hex is passed, not the formatted text.
                MsColorTemp(cArr[2] + cArr[3], cArr[20] + cArr[21], 1);
                MsColorTemp(cArr[4] + cArr[5], cArr[22] + cArr[23], 2);
                MsColorTemp(cArr[6] + cArr[7], cArr[24] + cArr[25], 3);
                MsColorRPM(cArr[8] + cArr[9], cArr[28] + cArr[29], 4);
                MsColorRPM(cArr[10] + cArr[11], cArr[30] + cArr[31], 5);
                MsColorFlow(cArr[12] + cArr[13], cArr[26] + cArr[27], 6);
                MsColorTemp(cArr[2] + cArr[3], cArr[32] + cArr[33], 7);
                MsColorTemp(cArr[4] + cArr[5], cArr[34] + cArr[35], 8);
                MsColorTemp(cArr[6] + cArr[7], cArr[36] + cArr[37], 9);
                MsColorRPM(cArr[8] + cArr[9], cArr[40] + cArr[41], 10);
                MsColorRPM(cArr[10] + cArr[11], cArr[42] + cArr[43], 11);
                MsColorFlow(cArr[12] + cArr[13], cArr[38] + cArr[39], 12);
                // Runs last because it reads the colours the calls above have just set.
                MsColorCheck();
            }
            catch
            {
            }
        }

        private void MsWinFormClose()
        {
            try
            {
                // Blanks every value, threshold and status label after the link is lost; label
                // colours are left as they were. The loop counts match the array lengths: 14, 12
                // and 11.
                Label[] lam1 = new Label[] { TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6, TxtAl7, TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6, TxtRe7 };
                Label[] lmax1 = new Label[] { Max1, Max2, Max3, Max4, Max5, Max6, Min1, Min2, Min3, Min4, Min5, Min6 };
                Label[] lcur1 = new Label[] { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6, Cur7, labFan, labPmp, labFwm, labFanSet };
                for (int I = 0; I < 14;I++ )
                {
                    lam1[I].Text = "";
                }
                for (int I = 0; I < 12; I++)
                {
                    lmax1[I].Text = "";
                }
                for (int I = 0; I < 11; I++)
                {
                    lcur1[I].Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Chart init
        /// </summary>
        private void MsStartOpenChart()
        {
            try
            {
                // Loads colour, range and type, then maps the range in seconds back to a menu
                // index. A saved range not in the list selects index 0. The SelectedIndexChanged
                // handler then replaces chartInterval with 60 and saves it, so a saved 90 becomes
                // 60.
                ClsChart.chartColor = pSettings.ChartColor;
                ClsChart.chartInterval = pSettings.ChartInterval;
                ClsChart.chartType = pSettings.ChartType;
                int iSelect = 0;
                switch (ClsChart.chartInterval)
                {
                    case 60:
                        iSelect = 0;
                        break;
                    case 120:
                        iSelect = 1;
                        break;
                    case 180:
                        iSelect = 2;
                        break;
                    case 240:
                        iSelect = 3;
                        break;
                    case 300:
                        iSelect = 4;
                        break;
                    case 360:
                        iSelect = 5;
                        break;
                    case 420:
                        iSelect = 6;
                        break;
                    case 480:
                        iSelect = 7;
                        break;
                    case 540:
                        iSelect = 8;
                        break;
                    case 600:
                        iSelect = 9;
                        break;
                }
                StripXAxis.SelectedIndex = iSelect;
                // A saved type outside 0–4 makes this setter throw. The empty catch then skips the
                // rest, so pChartOpen stays false and nothing is drawn.
                StripType.SelectedIndex = ClsChart.chartType;
                pChartOpen = false;
                MsClearChartData();
                series.Color = ClsChart.chartColor;
                series.Points.Clear();
                series.MarkerBorderWidth = 5;
                series.BorderWidth = 2;
                series.ChartArea = "ChartArea1";
                MsChartTypeSet();
                
                // The X axis is hidden entirely; only the Y axis labels are shown, in dim grey.
                Chart1.ChartAreas[0].AxisX.LineWidth = 20;
                Chart1.ChartAreas[0].AxisX.Enabled = AxisEnabled.False;
                Chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                Chart1.ChartAreas[0].AxisX.MajorTickMark.Enabled = false;                          //x축 눈금제거
                Chart1.ChartAreas[0].AxisX.LabelStyle.Enabled = false;                 //x축 라벨 제거

                Chart1.ChartAreas[0].AxisY.Enabled = AxisEnabled.Auto;                //y축 활성화
                Chart1.ChartAreas[0].AxisY.MajorTickMark.Enabled = false;          //툼 마크 소거
                Chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                Chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(15, 15, 15);
                Chart1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
                Chart1.ChartAreas[0].AxisY.LabelStyle.Enabled = true;               //y축 라벨 활성화
                // MsChartName replaces this with the format of the selected channel.
                Chart1.ChartAreas[0].AxisY.LabelStyle.Format = "0";
                Chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.FromArgb(95, 95, 95);
                Chart1.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 8;

                Chart1.Invalidate();
                // Channel 1 (LIQ) starts selected and marked.
                pCHOld = 1;
                pChartOpen = true;
                MsChartName(1, cArr);
                pCHAct = 1;
            }
            catch
            {
            }
        }

        private void MsClearChartData()
        {
            // Zeroes columns 0–599 of every channel; column 600 is left as it was.
            for (int J = 0; J < 6; J++)
            {
                int I = 0;
                while (I < 600)
                {
                    pChartData[J, I] = 0;
                    I++;
                }
            }
        }

        private void MsPushDataPoint(Series series, float X)
        {
            // Points get only a Y value, so they are placed in the order added; MsDrawChart adds
            // the oldest first.
            var dp = new DataPoint();
            dp.SetValueY(X);
            series.Points.Add(dp);
        }

        private void MsClearClickArrow(int fNo)
        {
            // Ignored while disconnected. Otherwise the marker moves from the old channel to the
            // new one and the chart redraws at once. MsResetChartData runs here too, so every
            // click also shifts all histories by one sample.
            if (ClsSerial.ActConn == false) return;

            MsChartName(pCHOld, "");
            MsChartName(fNo, cArr);
            pCHOld = fNo;
            pCHAct = fNo;
            MsResetChartData();
            MsDrawChart();
       }

        private void MsChartName(int fNo, string fArr)
        {
           // With the chart hidden, no marker is shown, whatever is passed.
           if (!pSettings.Chart) fArr = "";

            // Besides the name, each case picks the Y label format: one decimal for temperatures
            // and flow, thousands grouping for the two RPM channels. The format is set even when
            // clearing a name, so the channel named last decides it.
            string cTxt = "";
            switch (fNo)
            {
                case 1:
                    Nam1.Text = fArr + "LIQ";
                    cTxt = "0.0";
                    break;
                case 2:
                    Nam2.Text = fArr + "CH1";
                    cTxt = "0.0";
                    break;
                case 3:
                    Nam3.Text = fArr + "CH2";
                    cTxt = "0.0";
                    break;
                case 4:
                    Nam4.Text = fArr + "Fan";
                    cTxt = "#,#";
                    break;
                case 5:
                    Nam5.Text = fArr + "Pump";
                    cTxt = "#,#";
                    break;
                case 6:
                    Nam6.Text = fArr + "Flow Meter";
                    cTxt = "0.0";
                    break;
            }
            Chart1.ChartAreas[0].AxisY.LabelStyle.Format = cTxt;
        }

        private void MsResetChartData()
        {
            for (int I = 0; I < 6; I++)
            {
                // Shifts each row one column toward the old end, from column 600 down to 1, then
                // writes the newest value at column 0. E.g. [5, 4, 3, …] with new value 6 becomes
                // [6, 5, 4, 3, …], and the old column 600 is lost.
                int J = 600;
                while (J > 0)
                {
                    pChartData[I, J] = pChartData[I, J - 1];
                    J--;
                }
                // Only the six numeric slots 0–5 are charted. A null entry, left by MfTemp for a
                // fault code, converts to 0, so a faulty sensor plots as zero.
                pChartData[I, 0] = Convert.ToSingle(ClsLogs.arrTxCur[I]);
            }
        }

        /// <summary>
        /// Draw Chart
        /// </summary>
        private void MsDrawChart()
        {
            if (pChartOpen == true)
            {
                // The series is taken off the chart, emptied and put back before the points are
                // added.
                Chart1.Series.Remove(series);
                series.Points.Clear();
                Chart1.Invalidate();
                Chart1.Series.Add(series);
                // Points run from column chartInterval down to 0, oldest first, so the newest
                // value is at the right; chartInterval 60 gives 61 points.
                int I = ClsChart.chartInterval;
                while (I >= 0)
                {
                    MsPushDataPoint(series, pChartData[pCHAct - 1, I]);
                    I--;
                }
            }
        }

        private string MfTemp(string fHx, int n)
        {
            string cTxt = "";
            try
            {
                // Starts as -200 (no reading) and is replaced only by a valid value.
                MxMnKSM[n] = -200;
                // Three codes are faults. 0FAC is reported as over range for LIQ (n 0) and as
                // disconnected for CH1 and CH2; 0FA3 is disconnected and 0FA4 a short. Each sets
                // the log value to null.
                switch (fHx)
                {
                    case "0FAC":
                        if (n == 0)
                        {
                            cTxt = "Over range";
                        }
                        else
                        {
                            cTxt = "Disconnected";
                        }
                        ClsLogs.arrTxCur[n] = null;
                        break;
                    case "0FA3":
                        cTxt = "Disconnected";
                        ClsLogs.arrTxCur[n] = null;
                        break;
                    case "0FA4":
                        cTxt = "Sensor short";
                        ClsLogs.arrTxCur[n] = null;
                        break;
                    default:
                        // Any other code is tenths of a degree offset by 2000; e.g. "0834" = 2100
                        // gives 10.0. MxMnKSM and the log keep this value. The displayed text is
                        // converted when ClsSys.Unit > 0, so 10.0 becomes 50.0.
                        float cVal = (Convert.ToInt32(fHx, 16) - 2000) / (float)10;
                        MxMnKSM[n] = cVal;
                        ClsLogs.arrTxCur[n] = cVal.ToString("0.0");
                        if (ClsSys.Unit > 0)
                        {
                            cVal = cVal * (float)1.8 + 32;
                        }
                        cTxt = cVal.ToString("0.0") + " " + cDot + ClsSys.UnitTmp;
                        break;
                }
                return cTxt;
            }
            catch
            {
                // A code that is not hex lands here: MxMnKSM keeps -200 and the log value is left
                // as before.
                return "Error";
            }
        }

        /// <summary>
        /// Fan RPM
        /// </summary>
        /// <param name="fHx"></param>
        /// <returns></returns>
        private string MfFan(string fHx)
        {
            try
            {
                string cVal = "";
                // The field is the speed itself; e.g. "04B0" = 1200 shows "1,200 RPM". The log
                // gets the plain number.
                float cTxt = Convert.ToInt32(fHx, 16);
                MxMnKSM[3] = cTxt;
                cVal = cTxt.ToString("#,#0") + " RPM";
                ClsLogs.arrTxCur[3] = cTxt.ToString();
                return cVal;
            }
            catch
            {
                return "Error";
            }
        }

        private string MfPump(string fHx)
        {
            try
            {
                string cVal = "";
                // Same as MfFan, for slot 4.
                float cTxt = Convert.ToInt32(fHx, 16);
                MxMnKSM[4] = cTxt;
                cVal = cTxt.ToString("#,#0") + " RPM";
                ClsLogs.arrTxCur[4] = cTxt.ToString();
                return cVal;
            }
            catch
            {
                return "Error";
            }
        }

        /// <summary>
        /// Flow
        /// </summary>
        private string MfFlow(string fHx)
        {
            try
            {
                string cVal = "";
                float cTxt;
                MxMnKSM[5] = 0;
                // The field is in tenths, e.g. "0064" = 100 gives 10.0.
                float zTxt = Convert.ToInt32(fHx, 16) / (float)10;
                
                // When ClsSys.Unit > 0, the min/max and log values are multiplied by 3.7853: 10.0
                // becomes 37.853, stored as 37.9 and logged "37.9". The label keeps the device
                // value with ClsSys.UnitFlow. MsMaxFlow and MsMinFlow divide by the same factor
                // for display.
                if (ClsSys.Unit > 0)
                {
                    cTxt = zTxt * (float)3.7853;
                    MxMnKSM[5] = Convert.ToSingle(Math.Round(cTxt, 1));
                    ClsLogs.arrTxCur[5] = cTxt.ToString("0.0");
                }
                else
                {
                    MxMnKSM[5] = zTxt;
                    ClsLogs.arrTxCur[5] = zTxt.ToString("0.0");
                }
                cVal = zTxt.ToString("0.0") + " " + ClsSys.UnitFlow;
                return cVal;
            }
            catch
            {
                return "Error";
            }
        }
        /// <summary>
        /// Level Sensor
        /// </summary>
        /// <param name="fHx"></param>
        /// <returns></returns>
        private string MfLevel(string fHx, string fCkHx)
        {
            try
            {
                string cVal = "";
                System.Drawing.Color cClr = Color.CornflowerBlue;
                // fHx is reply entry 47: "01" is Normal, "02" is Low Level, and anything else
                // shows nothing. The low-level text turns red only when entry 49 is not "01";
                // otherwise it stays blue.
                switch (fHx)
                {
                    case "01":
                        cVal = "Normal";
                        break;
                    case "02":
                        cVal = "Low Level!";
                        if (fCkHx != "01")
                        {
                            cClr = Color.Red;
                        }
                        break;
                    default:
                        cVal = "";
                        break;
                }
                // Slot 6 of the log holds this text, not a number; the chart reads only slots 0–5.
                ClsLogs.arrTxCur[6] = cVal;
                if (Cur7.ForeColor != cClr)
                {
                    Cur7.ForeColor = cClr;
                }
                return cVal;
            }
            catch
            {
                return "Error";
            }
        }

        private void MfPowerFan(string fHx)
        {
            try
            {
                string dot = cDot + ClsSys.UnitTmp;
                string cVal;
                // The field encodes mode and value by range. 0–100 is a fixed fan power in
                // percent. 270–548 is a LIQ temperature setting offset by 300, 570–848 is CH1
                // offset by 600, and 870–1148 is CH2 offset by 900. E.g. 0x0154 = 340 gives "LIQ
                // TEMP 40" with the unit, and labFan shows "Auto". Other values show Error.
                Int64 cTxt = Convert.ToInt32(fHx, 16);
                if (0x00 <= cTxt && cTxt <= 0x064)
                {
                    cVal = cTxt.ToString() + "%";
                    labFanSet.Text = "FAN PWR " + cVal;
                    labFan.Text = "PWR " + cVal;
                    decimal cLog = Convert.ToDecimal(cTxt);
                    // The settings object is updated in memory only; no Save is made in this
                    // method.
                    if (pSettings.FanDuty != cLog)
                    {
                        pSettings.FanDuty = cLog;
                    }
                }
                else if (270 <= cTxt && cTxt <= 548)
                {
                    string gVal1 = (cTxt - 300).ToString();
                    decimal cLog = Convert.ToDecimal(gVal1);
                    labFanSet.Text = "LIQ TEMP " + gVal1 + dot;
                    labFan.Text = "Auto";
                    // The value goes to the Fahrenheit or Celsius key depending on ClsSys.Unit.
                    if (ClsSys.Unit > 0)
                    {
                        if (pSettings.FanLIQF != cLog) pSettings.FanLIQF = cLog;
                    }
                    else
                    {
                        if (pSettings.FanLIQC != cLog) pSettings.FanLIQC = cLog;
                    }
                }
                else if (570 <= cTxt && cTxt <= 848)
                {
                    string gVal2 = (cTxt - 600).ToString();
                    decimal cLog = Convert.ToDecimal(gVal2);
                    labFanSet.Text = "CH1 TEMP " + gVal2 + dot;
                    labFan.Text = "Auto";
                    if (ClsSys.Unit > 0)
                    {
                        if (pSettings.FanCH1F != cLog) pSettings.FanCH1F = cLog;
                    }
                    else
                    {
                        if (pSettings.FanCH1C != cLog) pSettings.FanCH1C = cLog;
                    }
                }
                else if (870 <= cTxt && cTxt <= 1148)
                {
                    string gVal3 = (cTxt - 900).ToString();
                    decimal cLog = Convert.ToDecimal(gVal3);
                    labFanSet.Text = "CH2 TEMP " + gVal3 + dot;
                    labFan.Text = "Auto";
                    if (ClsSys.Unit > 0)
                    {
                        if (pSettings.FanCH2F != cLog) pSettings.FanCH2F = cLog;
                    }
                    else
                    {
                        if (pSettings.FanCH2C != cLog) pSettings.FanCH2C = cLog;
                    }
                }
                else
                {
                    labFanSet.Text = "Error";
                    labFan.Text = "Error";
                }
            }
            catch
            {
                labFanSet.Text = "Error";
                labFan.Text = "Error";
            }
        }

        private string MfPowerHeater(string fHx)
        {
            string cVal = "";
            try
            {
                if (fHx == "00") cVal = "Disable";
                if (fHx == "10") cVal = "Enable";
            }
            catch
            {
                cVal = "Error";
            }
            return cVal;
        }

        /// <summary>
        /// Pump 동작
        /// </summary>
        private string MfPowerPmp(string fHx)
        {
            string cVal = "";
            try
            {
                // Entry 17 as a number. 0 shows Error when the firmware code is "df" and Power Off
                // otherwise; any other value shows its level, e.g. 3 gives "LV 3".
                string cTxt = Convert.ToInt32(fHx, 16).ToString();
                if (cTxt == "0")
                {
                    if (ClsSys.cFirmware == "df")
                       cVal = "Error";
                    else
                        cVal = "Power Off";
                }
                else
                {
                    cVal = string.Format("LV {0}", cTxt);
                }
            }
            catch
            {
                cVal = "Error";
            }
            return cVal;
        }

        /// <summary>
        /// Optical Flow Meter
        /// </summary>
        /// <param name="fHx"></param>
        /// <returns></returns>
        private string MfOptFlowM(string fHx)
        {
            try
            {
                string cVal = "";
                // Known meter codes map to a model and inner diameter; an unknown code is shown
                // raw after "Error :".
                switch (fHx)
                {
                    case "057E":    //FM - 14 6mm 광학식
                        cVal = "FM-14   ID: 6mm";
                        break;
                    case "0582":    //FM - 14 10mm 광학식
                        cVal = "FM-14   ID: 10mm";
                        break;
                    case "0586":    //FM - 14 13mm 광학식
                        cVal = "FM-14   ID: 13mm";
                        break;
                    case "0646":    //FM - 16 6mm 광학식
                        cVal = "FM-16   ID: 6mm";
                        break;
                    case "064A":    //FM - 16 10mm 광학식
                        cVal = "FM-16   ID: 10mm";
                        break;
                    case "064E":    //FM - 16 13mm 광학식
                        cVal = "FM-16   ID: 13mm";
                        break;
                    case "06AA":    //FM - 17 6mm 광학식
                        cVal = "FM-17   ID: 6mm";
                        break;
                    case "06AE":    //FM - 17 10mm 광학식
                        cVal = "FM-17   ID: 10mm";
                        break;
                    case "06B2":    //FM - 17 13mm 광학식
                        cVal = "FM-17   ID: 13mm";
                        break;
                    case "070E":    //FM - 18 6mm 광학식
                        cVal = "FM-18   ID: 6mm";
                        break;
                    case "0712":    //FM - 18 10mm 광학식
                        cVal = "FM-18   ID: 10mm";
                        break;
                    case "0716":    //FM - 18 13mm 광학식
                        cVal = "FM-18   ID: 13mm";
                        break;
                    case "0772":    //FM - 19 6mm 광학식
                        cVal = "FM-19   ID: 6mm";
                        break;
                    case "0776":    //FM - 19 10mm 광학식
                        cVal = "FM-19   ID: 10mm";
                        break;
                    case "077A":    //FM - 19 13mm 광학식
                        cVal = "FM-19   ID: 13mm";
                        break;
                    default:
                        cVal = "Error :" + fHx;
                        break;
                }
                return cVal;
            }
            catch
            {
                return "Error";
            }
        }

        private string MfArmRayTmp(string fHx, string fCh)
        {
            string cVal = "";
            float cTxt = 0;
            string cLog = "";
            string cLogR = "";
            string vDot = ClsSys.UnitTmp;
            try
            {
                // "AAAA" shows an empty label and leaves the stored setting alone.
                if (fHx == "AAAA")
                {
                    cVal = "";
                }
                else
                {
                    // Same encoding as MfTemp, rounded to a whole number by Convert.ToInt32
                    // (nearest, ties to even); e.g. "0834" gives "10". No unit conversion happens
                    // here; MsColorTemp converts these thresholds when ClsSys.Unit > 0.
                    cTxt = (Convert.ToInt32(fHx, 16) - 2000) / (float)10;
                    cLog = Convert.ToInt32(cTxt).ToString();
                    cVal = string.Format("{0} {1}{2}", cLog, cDot, vDot);
                    // The settings key is fCh followed by the temperature unit text, e.g. "Adf1"
                    // plus ClsSys.UnitTmp. A key that does not exist makes the indexer throw,
                    // which returns "Error". The value is saved only when it changed.
                    cLogR = pSettings[fCh + vDot].ToString();
                    if (cLogR != cLog)
                    {
                        pSettings[(fCh + vDot)] = cLog;
                        pSettings.Save();
                    }
                }
                return cVal;
            }
            catch
            {
                return "Error";
            }
        }

        private string MfArmRayRPM(string fHx, string fCh)
        {
            string cVal = "";
            try
            {
                if (fHx == "AAAA")
                {
                    cVal = "";
                }
                else
                {
                    // Plain integer speed. The key is fCh alone, and the setting is saved only on
                    // change.
                    string cRPM = Convert.ToInt32(fHx, 16).ToString();
                    cVal = Convert.ToInt32(fHx, 16).ToString("#,##0") + " RPM";
                    string cRPMR = pSettings[fCh].ToString();
                    if (cRPMR != cRPM)
                    {
                        pSettings[fCh] = cRPM;
                        pSettings.Save();
                    }
                }
            }
            catch
            {
                cVal = "Error";
            }
            return cVal;
        }

        private string MfArmRayFlow(string fHx, string fCh)
        {
            string cVal = "";
            string cFloR, cFlo;
            string cLog = ClsSys.UnitTmp;
            try
            {
                if (fHx == "AAAA")
                {
                    cVal = "";
                }
                else
                {
                    // In tenths; e.g. "007D" = 125 gives 12.5. The key is fCh followed by the
                    // temperature unit text, and the stored text is the unformatted number.
                    float cFlow = Convert.ToInt32(fHx, 16) / (float)10;
                    cFlo = cFlow.ToString();
                    cVal = cFlow.ToString("0.0 ") + ClsSys.UnitFlow;
                    cFloR = pSettings[fCh + cLog].ToString();
                    if (cFloR != cFlo)
                    {
                        pSettings[(fCh + cLog)] = cFlo;
                        pSettings.Save();
                    }
                }
            }
            catch
            {
                cVal = "Error";
            }
            return cVal;
        }

        private void MsArmRayLevel(string ckHx, string fHx)
        {
            try
            {
                string cVal = "";
                string cOn = "";
                string cVr = "";
                string cOr = "";
                System.Drawing.Color cClr = Color.FromArgb(128, 128, 160);
                System.Drawing.Color cClrR = Color.FromArgb(128, 128, 160);
                // ckHx is reply entry 47 and fHx entry 49, the reverse of MfLevel. With ckHx "00",
                // both labels stay empty and grey. Otherwise fHx 01–04 sets the alarm and relay
                // labels to OFF/OFF, ON/OFF, OFF/ON and ON/ON. Only when ckHx is "02" does an ON
                // turn red and set the A or R flag.
                if (ckHx != "00")
                {
                    switch (fHx)
                    {
                        case "01":
                            cVal = "OFF";
                            cOn = "OFF";
                            break;
                        case "02":
                            cVal = "ON";
                            cOn = "OFF";
                            if (ckHx == "02")
                            {
                                cClr = Color.Red;
                                cVr = "A";
                            }
                            break;
                        case "03":
                            cVal = "OFF";
                            cOn = "ON";
                            if (ckHx == "02")
                            {
                                cClrR = Color.Red;
                                cOr = "R";
                            }
                            break;
                        case "04":
                            cVal = "ON";
                            cOn = "ON";
                            if (ckHx == "02")
                            {
                                cClr = Color.Red;
                                cClrR = Color.Red;
                                cVr = "A";
                                cOr = "R";
                            }
                            break;
                        default:
                            cVal = "Error";
                            cOn = "Error";
                            break;
                    }
                }
                TxtAl7.Text = cVal;
                TxtRe7.Text = cOn;
                if (TxtAl7.ForeColor != cClr)
                {
                    TxtAl7.ForeColor = cClr;
                }
                if (TxtRe7.ForeColor != cClrR)
                {
                    TxtRe7.ForeColor = cClrR;
                }
                // Slot 6 of the alarm and relay flags belongs to the level sensor; MsColorCheck
                // fills slots 0–5.
                ClsLogs.alarms[6] = cVr;
                ClsLogs.relays[6] = cOr;
            }
            catch
            {
                TxtAl7.Text = "Error";
                TxtRe7.Text = "Error";
            }
        }

        /// <summary>
        /// Max Temp(s)
        /// </summary>
        private void MsMaxTemp()
        {
            try
            {
                float cVal = 0;                 //set max value
                float cMxKSM;                   //KSM max value
                string cMxSet;                  //set max value
                string cKey;
                Label[] lMax = new Label[] { Max1, Max2, Max3 };
                int cIdx = 0;
                // For LIQ, CH1 and CH2, the stored maximum (ClsReceive.arrMax, as text) is merged
                // with the current reading (MxMnKSM, -200 for none). No reading and nothing stored
                // shows blank; no reading shows the stored value. A reading above the stored one,
                // or with nothing stored, becomes the new maximum and is saved under MxCh0 to
                // MxCh2. E.g. stored "25.0" and reading 26.3 store "26.3".
                while (cIdx < 3)
                {
                    cKey = "MxCh" + cIdx.ToString();
                    cMxKSM = MxMnKSM[cIdx];
                    cMxSet = ClsReceive.arrMax[cIdx];
                    if (cMxSet == "" && cMxKSM == -200)
                    {
                        lMax[cIdx].Text = "";
                    }
                    else
                    {
                        if (cMxSet != "")
                        {
                            cVal = Convert.ToSingle(cMxSet);
                        }
                        if (cMxKSM == -200)
                        {
                            cMxKSM = cVal;
                        }
                        else
                        {
                            if (cMxSet == "" || cVal < cMxKSM)
                            {
                                cMxSet = cMxKSM.ToString("0.0");
                                ClsReceive.arrMax[cIdx] = cMxSet;
                                if (pSettings[cKey].ToString() != cMxSet)
                                {
                                    pSettings[cKey] = cMxSet;
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                cMxKSM = cVal;
                            }
                        }
                        // Stored values stay in the device unit; only the label is converted, e.g.
                        // 26.3 shows 79.3.
                        if (ClsSys.Unit > 0)
                        {
                            cMxKSM = (cMxKSM * (float)1.8) + 32;
                        }
                        lMax[cIdx].Text = cMxKSM.ToString("0.0");
                    }
                    cIdx++;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Min Temp(s)
        /// </summary>
        private void MsMinTemp()
        {
            try
            {
                float cVal = 0;                 //set value
                float cMxKSM;                   //KSM value
                string cMxSet;                  //set value
                string cKey;
                Label[] lMax = new Label[] { Min1, Min2, Min3 };
                int cIdx = 0;
                // Mirror of MsMaxTemp: a reading below the stored minimum replaces it and is saved
                // under MnCh0 to MnCh2. E.g. stored "18.0" and reading 17.5 store "17.5".
                while (cIdx < 3)
                {
                    cKey = "MnCh" + cIdx.ToString();
                    cMxKSM = MxMnKSM[cIdx];
                    cMxSet = ClsReceive.arrMin[cIdx];
                    if (cMxSet == "" && cMxKSM == -200)
                    {
                        lMax[cIdx].Text = "";
                    }
                    else
                    {
                        if (cMxSet != "")
                        {
                            cVal = Convert.ToSingle(cMxSet);
                        }
                        if (cMxKSM == -200)
                        {
                            cMxKSM = cVal;
                        }
                        else
                        {
                            if (cMxSet == "" || cVal > cMxKSM)
                            {
                                cMxSet = cMxKSM.ToString("0.0");
                                ClsReceive.arrMin[cIdx] = cMxSet;
                                if (pSettings[cKey].ToString() != cMxSet)
                                {
                                    pSettings[cKey] = cMxSet;
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                cMxKSM = cVal;
                            }
                        }
                        if (ClsSys.Unit > 0)
                        {
                            cMxKSM = (cMxKSM * (float)1.8) + 32;
                        }
                        lMax[cIdx].Text = cMxKSM.ToString("0.0");
                    }
                    cIdx++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Max RPM(s)
        /// </summary>
        private void MsMaxRPM()
        {
            try
            {
                float cVal = 0;                 //set value
                float cMxKSM;                   //KSM value
                string cMxSet;                  //set value
                string cKey;
                Label[] lMax = new Label[] { Max4, Max5 };
                int cIdx = 0;
                int cNo = 0;
                // Fan and pump use slots 3 and 4 of the same arrays and the keys MxCh3 and MxCh4.
                // Here 0 means no reading, so a stopped fan just shows the stored value. Values
                // are stored unformatted and shown with thousands grouping.
                while (cNo < 2)
                {
                    cIdx = cNo + 3;
                    cKey = "MxCh" + cIdx.ToString();
                    cMxKSM = MxMnKSM[cIdx];
                    cMxSet = ClsReceive.arrMax[cIdx];
                    if (cMxKSM == 0 && cMxSet == "")
                    {
                        lMax[cNo].Text = "";
                    }
                    else
                    {
                        if (cMxSet != "")
                        {
                            cVal = Convert.ToSingle(cMxSet);
                        }
                        if (cMxKSM == 0)
                        {
                            cMxKSM = cVal;
                        }
                        else
                        {
                            if (cMxSet == "" || cVal < cMxKSM)
                            {
                                cMxSet = cMxKSM.ToString();
                                ClsReceive.arrMax[cIdx] = cMxSet;
                                if (pSettings[cKey].ToString() != cMxSet)
                                {
                                    pSettings[cKey] = cMxSet;
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                cMxKSM = cVal;
                            }
                        }
                        // The "#,#" format turns a value of 0 into an empty label.
                        lMax[cNo].Text = cMxKSM.ToString("#,#");
                    }
                    cNo++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Min RPM(s)
        /// </summary>
        private void MsMinRPM()
        {
            try
            {
                float cVal = 0;                 //set value
                float cMxKSM;                   //KSM value
                string cMxSet;                  //set value
                string cKey;
                Label[] lMax = new Label[] { Min4, Min5 };
                int cIdx = 0;
                int cNo = 0;
                // Mirror of MsMaxRPM for minimums (MnCh3, MnCh4). Since 0 counts as no reading, a
                // stopped pump does not set the minimum to 0.
                while (cNo < 2)
                {
                    cIdx = cNo + 3;
                    cKey = "MnCh" + cIdx.ToString();
                    cMxKSM = MxMnKSM[cIdx];
                    cMxSet = ClsReceive.arrMin[cIdx];
                    if (cMxKSM == 0 && cMxSet == "")
                    {
                        lMax[cNo].Text = "";
                    }
                    else
                    {
                        if (cMxSet != "")
                        {
                            cVal = Convert.ToSingle(cMxSet);
                        }
                        if (cMxKSM == 0)
                        {
                            cMxKSM = cVal;
                        }
                        else
                        {
                            if (cMxSet == "" || cVal > cMxKSM)
                            {
                                cMxSet = cMxKSM.ToString();
                                ClsReceive.arrMin[cIdx] = cMxSet;
                                if (pSettings[cKey].ToString() != cMxSet)
                                {
                                    pSettings[cKey] = cMxSet;
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                cMxKSM = cVal;
                            }
                        }
                        lMax[cNo].Text = cMxKSM.ToString("#,#");
                    }
                    cNo++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Max Flow
        /// </summary>
        private void MsMaxFlow()
        {
            try
            {
                float cVal = 0;                 //set value
                float cMxKSM;                   //KSM value
                string cMxSet;                  //set value
                string cKey = "MxCh5";
                cMxKSM = MxMnKSM[5];
                cMxSet = ClsReceive.arrMax[5];
                // Flow uses slot 5 and key MxCh5, with 0 as no reading. Values are kept in the
                // converted unit that MfFlow stores, so the label divides by 3.7853 when
                // ClsSys.Unit > 0; e.g. stored 37.9 shows 10.0.
                if (cMxKSM == 0 && cMxSet == "")
                {
                    Max6.Text = "";
                    return;
                }
                if (cMxSet != "")
                {
                    cVal = Convert.ToSingle(cMxSet);
                }
                if (cMxKSM == 0)
                {
                    cMxKSM = cVal;
                }
                else
                {
                    if (cMxSet == "" || cVal < cMxKSM)
                    {
                        cMxSet = cMxKSM.ToString("0.0");
                        ClsReceive.arrMax[5] = cMxSet;
                        if (pSettings[cKey].ToString() != cMxSet)
                        {
                            pSettings[cKey] = cMxSet;
                            pSettings.Save();
                        }
                    }
                    else
                    {
                        cMxKSM = cVal;
                    }
                }
                if (ClsSys.Unit > 0)
                {
                    cMxKSM = (cMxKSM / (float)3.7853);
                }
                Max6.Text = cMxKSM.ToString("0.0");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Min Flow
        /// </summary>
        private void MsMinFlow()
        {
            try
            {
                float cVal = 0;                 //set value 로드값
                float cMxKSM;                   //KSM value 현재값
                string cMxSet;                  //set value 로드값
                string cKey = "MnCh5";
                cMxKSM = MxMnKSM[5];
                cMxSet = ClsReceive.arrMin[5];
                // Mirror of MsMaxFlow for the minimum under MnCh5. The early return leaves the
                // label blank when there is neither a reading nor a stored value.
                if (cMxKSM == 0 && cMxSet == "")
                {
                    Min6.Text = "";
                    return;
                }
                if (cMxSet != "")
                {
                    cVal = Convert.ToSingle(cMxSet);
                }
                if (cMxKSM == 0)
                {
                    cMxKSM = cVal;
                }
                else
                {
                    if (cMxSet == "" || cVal > cMxKSM)
                    {
                        cMxSet = cMxKSM.ToString("0.0");
                        ClsReceive.arrMin[5] = cMxSet;
                        if (pSettings[cKey].ToString() != cMxSet)
                        {
                            pSettings[cKey] = cMxSet;
                            pSettings.Save();
                        }
                    }
                    else
                    {
                        cMxKSM = cVal;
                    }
                }
                if (ClsSys.Unit > 0)
                {
                    cMxKSM = (cMxKSM / (float)3.7853);
                }
                Min6.Text = cMxKSM.ToString("0.0");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Temp color
        /// </summary>
        /// <param name="hx1"></param>
        /// <param name="hx2"></param>
        /// <param name="ch"></param>
        private void MsColorTemp(string hx1, string hx2, int ch)
        {
            try
            {
                System.Drawing.Color cClr = Color.FromArgb(128, 128, 160);
                // Both fields are compared as raw codes. Both use the same offset-by-2000 tenths
                // scale, so the order of the codes is the order of the temperatures.
                float cHxC = Convert.ToInt32(hx1, 16);
                float cHxA = Convert.ToInt32(hx2, 16);
                // With ClsSys.Unit > 0, the threshold is turned back into the current value's
                // scale: decode, subtract 32, divide by 1.8, re-encode. E.g. 2600 (60.0) becomes
                // about 2155.6 (15.6), so a current 2200 (20.0) turns red.
                if (ClsSys.Unit > 0)
                {
                    cHxA = (((cHxA - 2000) / (float)10 - 32) / (float)1.8 * 10 + 2000);
                }
                // A fault code on the current value returns before any colour is set, so the label
                // keeps the colour it had.
                if (hx1 == "0FAC" || hx1 == "0FA3" || hx1 == "0FA4") return;
                // "AAAA" leaves the label in the normal grey; otherwise a current value above the
                // threshold turns it red.
                if (hx2 != "AAAA")
                {
                    if (cHxC > cHxA)
                    {
                        cClr = Color.Red;
                    }
                }
                // Channels 1–3 colour the alarm labels and 7–9 the relay labels.
                switch (ch)
                {
                    case 1:
                        if (TxtAl1.ForeColor != cClr)
                        {
                            TxtAl1.ForeColor = cClr;
                        }
                        break;
                    case 2:
                        if (TxtAl2.ForeColor != cClr)
                        {
                            TxtAl2.ForeColor = cClr;
                        }
                        break;
                    case 3:
                        if (TxtAl3.ForeColor != cClr)
                        {
                            TxtAl3.ForeColor = cClr;
                        }
                        break;
                    case 7:
                        if (TxtRe1.ForeColor != cClr)
                        {
                            TxtRe1.ForeColor = cClr;
                        }
                        break;
                    case 8:
                        if (TxtRe2.ForeColor != cClr)
                        {
                            TxtRe2.ForeColor = cClr;
                        }
                        break;
                    case 9:
                        if (TxtRe3.ForeColor != cClr)
                        {
                            TxtRe3.ForeColor = cClr;
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// RPM color
        /// </summary>
        private void MsColorRPM(string hx1, string hx2, int ch)
        {
            try
            {
                System.Drawing.Color cClr = Color.FromArgb(128, 128, 160);
                float cHxC = Convert.ToInt32(hx1, 16);
                float cHxA = Convert.ToInt32(hx2, 16);
                // For fan and pump, the label turns red when the speed is below the threshold,
                // e.g. 800 against 1000; equal stays grey. Channels 4 and 5 are the alarm labels,
                // 10 and 11 the relay labels.
                if (hx2 != "AAAA")
                {
                    if (cHxC < cHxA)
                    {
                        cClr = Color.Red;
                    }
                }
                switch (ch)
                {
                    case 4:
                        if (TxtAl4.ForeColor != cClr) TxtAl4.ForeColor = cClr;
                        break;
                    case 5:
                        if (TxtAl5.ForeColor != cClr) TxtAl5.ForeColor = cClr;
                        break;
                    case 10:
                        if (TxtRe4.ForeColor != cClr) TxtRe4.ForeColor = cClr;
                        break;
                    case 11:
                        if (TxtRe5.ForeColor != cClr) TxtRe5.ForeColor = cClr;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Flow color
        /// </summary>
        private void MsColorFlow(string hx1, string hx2, int ch)
        {
            try
            {
                System.Drawing.Color cClr = Color.FromArgb(128, 128, 160);
                float cHxC = Convert.ToInt32(hx1, 16);
                float cHxA = Convert.ToInt32(hx2, 16);
                // Flow turns red when at or below the threshold, both in tenths. Channel 6 colours
                // the alarm label; any other value colours the relay label.
                if (hx2 != "AAAA")
                {
                    if (cHxC <= cHxA)
                    {
                        cClr = Color.Red;
                    }
                }
                if (ch == 6)
                {
                    if (TxtAl6.ForeColor != cClr) TxtAl6.ForeColor = cClr;
                }
                else
                {
                    if (TxtRe6.ForeColor != cClr) TxtRe6.ForeColor = cClr;
                }
            }
            catch
            {
            }
        }

        private void MsColorCheck()
        {
            try
            {
                string cVal = "";
                string cOn = "";
                System.Drawing.Color cClr;
                Label[] lA = new Label[] { TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6 };
                Label[] lR = new Label[] { TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6 };
                Label[] lC = new Label[] { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6 };
                // For each of the six channels, the current value turns red when its alarm or
                // relay label is red. The log flags get "A" and "R" for the same conditions. The
                // label colours hold the state here, so this must run after the MsColor routines.
                for (int I = 0; I < 6; I++)
                {
                    if (lA[I].ForeColor == Color.Red || lR[I].ForeColor == Color.Red)
                    {
                        cClr = Color.Red;
                    }
                    else
                    {
                        cClr = Color.CornflowerBlue;
                    }
                    if (lC[I].ForeColor != cClr)
                    {
                        lC[I].ForeColor = cClr;
                    }
                    if (lA[I].ForeColor == Color.Red)
                    {
                        cVal = "A";
                    }
                    else
                    {
                        cVal = "";
                    }
                    if (lR[I].ForeColor == Color.Red)
                    {
                        cOn = "R";
                    }
                    else
                    {
                        cOn = "";
                    }
                    ClsLogs.alarms[I] = cVal;
                    ClsLogs.relays[I] = cOn;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Serial Port Open
        /// </summary>
        /// <param name="fcom"></param>
        private void MsCheckOpenPort(string fcom)
        {
            try
            {
                int cLen = 0;
                string cTxt = "00";
                // Cleared before the port opens so the count after the wait covers only this
                // reply.
                ClsReceive.Byte = "";
                ClsReceive.ByteSize = 0;
                // PortName cannot change while the port is open, so any open port is closed first.
                if (sPort.IsOpen == true)
                {
                    sPort.Close();
                }
                // 9600 baud, 8 data bits, no parity, one stop bit; DataReceived is raised as soon
                // as one byte is waiting.
                sPort.BaudRate = 9600;
                sPort.DataBits = 8;
                sPort.Parity = System.IO.Ports.Parity.None;
                sPort.StopBits = System.IO.Ports.StopBits.One;
                sPort.DiscardNull = false;
                sPort.ReceivedBytesThreshold = 1;
                sPort.PortName = fcom;
                sPort.Open();
                sPort.DiscardInBuffer();
                sPort.DiscardOutBuffer();
                // One request is sent, then a 500 ms wait during which DataReceived collects the
                // reply.
                byte[] ByteArray = ClsSerial.CHexStrToByte(ClsSerial.cHexREQ);
                sPort.Write(ByteArray, 0, ByteArray.Length);
                ClsSys.CDelay(500);
                ClsSerial.cHEXs = ClsReceive.ByteSize;
                cLen = ClsSerial.cHEXs;
                // Only an exact 51-byte reply is examined. Its last entry is the checksum passed
                // to MfChkSum, and entry 0, lower-cased, becomes the firmware code checked by
                // MfBoolCHKVer. E.g. 50 bytes logs "50Byte Count does not match.".
                if (cLen == 51)
                {
                    ClsReceive.HexData = ClsReceive.Byte;
                    ClsReceive.CArrayHex();
                    ClsReceive.Chksum = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[cLen - 1]);
                    if (ClsReceive.Chksum)
                    {
                        cTxt = ClsReceive.arrHexVelderia[0];
                        ClsSys.cFirmware = cTxt.ToLower();
                        ClsReceive.ActOn = true;
                        ClsLogs.SystemLogs(fcom + " Open. ");
                    }
                    else
                    {
                        ClsReceive.ActOn = false;
                        ClsLogs.SystemLogs("Checksum failed.");
                    }
                }
                else
                {
                    ClsReceive.ActOn = false;
                    ClsLogs.SystemLogs(cLen.ToString() + "Byte Count does not match.");
                }
                // A port that gave no valid reply is not kept open.
                if (!ClsReceive.ActOn) { sPort.Close(); }
            }
            catch (Exception ex)
            {
            	// A port that cannot be opened, such as a missing or busy one, lands here and
            	// counts as no reply.
            	ClsReceive.ActOn = false;
                ClsLogs.SystemLogs("MsCheckOpenPort() Connecting ... " + ex.Message);
            }
        }

        /// <summary>
        /// All Ports Scan
        /// </summary>
        private void MsTimeAllPortScan()
        {
            string cPort = "";
            int cCnt = 0;
            labMessage.Text = "Connecting ...";
            // CSetPorts fills ClsSerial.arPort and Ports, and the ports are tried in that order,
            // each with the 500 ms wait of MsCheckOpenPort. The first valid reply ends the scan,
            // with its name in ScanPort and ActConn true. No ports, or no valid reply, leaves
            // ActConn false.
            ClsSerial.CSetPorts();
            cCnt = ClsSerial.Ports;
            if (cCnt == 0)
            {
                ClsSerial.ActConn = false;
            }
            else
            {
                for (int I = 0; I < cCnt; I++)
                {
                    cPort = ClsSerial.arPort[I];
                    MsCheckOpenPort(cPort);
                    if (ClsReceive.ActOn == true)
                    {
                        ClsSerial.ScanPort = cPort;
                        ClsSerial.ActConn = true;
                        return;
                    }
                }
                ClsSerial.ActConn = false;
            }
        }

        /// <summary>
        /// Port Send Receive Data Hex
        /// </summary>
        private void MsSendReceiveHex()
        {
            try
            {
                bool sF = false;
                int cLen = 0;
                string sHex = ClsSerial.cHexREQ;
                // Cleared before writing so ByteSize after the wait counts only this reply.
                ClsReceive.Byte = "";
                ClsReceive.ByteSize = 0;
                sPort.DiscardInBuffer();
                sPort.DiscardOutBuffer();
                // A command placed in ClsSerial.SendHex is sent once instead of the regular
                // request, and SendHex is reset at once so the next tick polls normally. sF
                // remembers that this exchange was a command.
                if (ClsSerial.SendHex != sHex)
                {
                    sHex = ClsSerial.SendHex;
                    ClsSerial.SendHex = ClsSerial.cHexREQ;
                    sF = true;
                }
                byte[] bArray = ClsSerial.CHexStrToByte(sHex);
                sPort.Write(bArray, 0, bArray.Length);
                ClsSys.CDelay(500);
                ClsSerial.cHEXs = ClsReceive.ByteSize;
                cLen = ClsSerial.cHEXs;
                // Only a 51-byte reply is parsed, and ActOn takes the checksum result.
                if (cLen == 51)
                {
                    // A reply that fails the checksum does not replace the last good one.
                    string[] arrLast = (string[])ClsReceive.arrHexVelderia.Clone();
                    ClsReceive.HexData = ClsReceive.Byte;
                    ClsReceive.CArrayHex();
                    ClsReceive.ActOn = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[cLen - 1]);
                    if (ClsReceive.ActOn == false)
                    {
                        arrLast.CopyTo(ClsReceive.arrHexVelderia, 0);
                        ClsLogs.SystemLogs("Checksum failed.");
                    }
                }
                else if (cLen == 0 && sF == true)
                {
                    // Zero bytes after a command counts as success. Zero bytes after a plain
                    // request falls to the failure branch below.
                    ClsReceive.ActOn = true;
                    ClsLogs.SystemLogs("0Byte Received.");
                }
                else
                {
                    // Any other count fails; e.g. 50 bytes logs "Exception: 50Byte Received." and
                    // makes TimeSendData count a failed poll.
                    ClsReceive.ActOn = false;
                    ClsLogs.SystemLogs("Exception: " + cLen.ToString() + "Byte Received.");
                }
            }
            catch (Exception ex)
            {
            	ClsReceive.ActOn = false;
                ClsLogs.SystemLogs("MsSendReceiveHex() " + ex.Message);
            }
        }

        /// <summary>
        /// Serial Connecting ...
        /// </summary>
        private void MsPortOpenRun()
        {
            try
            {
                // Commits a successful open: clears the message and both error counters and saves
                // the port so the next start tries it first. It then marks the link connected,
                // which lets the connected-only timers run, and stops the retry timer.
                labMessage.Text = "";
                ClsSerial.ErrAutoOpen = 0;
                ClsSerial.ErrSendCnt = 0;
                pSettings.ComPort = ClsSerial.ScanPort;
                pSettings.Save();
                ClsSerial.ActConn = true;
                MsLogsIcon(true);
                TimeAutoOpen.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs Image
        /// </summary>
        private void MsLogsIcon(bool fBool)
        {
            // The picture is chosen only when logging is enabled. Visibility always follows the
            // setting, so with logging off the icon is hidden whatever is passed.
            if (pSettings.Logs == true)
            {
                if (fBool == true)
                {
                    picBxLog.Image = Resources.log;
                }
                else
                {
                    picBxLog.Image = Resources.warn;
                }
            }
            picBxLog.Visible = pSettings.Logs;
        }

        private void MsChartOpen(int fCh)
        {
            try
            {
                if (ClsSerial.ActConn == false) return;

                // A second click on the same channel toggles the chart and the form height between
                // 320 and 275; a click on a different channel only records it. E.g. clicking CH1
                // after LIQ does not toggle, but clicking CH1 again does.
                if (pCH == fCh)
                {
                    bool cBool = pSettings.Chart;
                    pSettings.Chart = !cBool;
                    // The setting is flipped before MsChartName runs because MsChartName checks
                    // it. Hiding therefore removes the marker and showing puts it on the active
                    // channel.
                    if (cBool == true)
                    {
                        Size = new Size(610, 275);
                        MsChartName(pCHOld, "");
                    }
                    else
                    {
                        MsChartName(pCHAct, cArr);
                        Size = new Size(610, 320);
                    }
                    pSettings.Save();
                }
                pCH = fCh;
            }
            catch
            {
            }
        }
    }
}
