/*
 * Runs the main monitoring window for a device that is polled over a serial port. A set of
 * one-second Windows Forms timers opens or scans for the port and sends a request every second.
 * Each 43-byte reply is turned into panel text, alarm colours, stored minimum and maximum values,
 * log entries and a rolling chart. The DataReceived handler appends incoming bytes as hex text to
 * ClsReceive; the send methods read that buffer after a 500 ms wait, check its length and
 * checksum, and leave the split bytes in ClsReceive.arrHexVelderia. TimeViewData decodes those
 * bytes through the Mf and Ms helpers, which share MxMnALX and the ClsLogs arrays, and TimeChart
 * shifts the latest values into pChartData. The timers coordinate through static flags and
 * counters on ClsSerial and ClsReceive rather than by calling each other, and the menu choices are
 * saved to Settings.Default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using Velderia.Properties;

namespace Velderia
{
    /// <summary>
    /// The fields below hold chart history, the latest decoded readings and the re-entry guards for
    /// the timers. Connection state lives in static members of ClsSerial and ClsReceive, so code
    /// outside this form can read or raise it.
    /// </summary>
    public class FmMain00 : Form
    {

        #region 차트 클래스 변수
        /// <summary>
        /// Becomes true once MsStartOpenChart has configured the series. MsDrawChart does nothing
        /// while it is false, so no drawing happens during setup.
        /// </summary>
        bool pChartOpen = false;                    // 차트 표시 여부
        /// <summary>
        /// The one series this form draws. MsDrawChart removes it from Chart1, refills it for the
        /// selected channel and adds it back.
        /// </summary>
        Series series = new Series();
        /// <summary>
        /// History for six channels, with index 0 holding the newest value. MsResetChartData shifts
        /// each row one slot toward index 600 on every call, so the 601 slots hold the current
        /// value plus 600 earlier samples.
        /// </summary>
        float[,] pChartData = new float[6, 601];    // 그래프 Data
        /// <summary>
        /// pCHOld is the label that currently carries the arrow, so the next click can blank it.
        /// pCHAct is the 1-based channel whose row of pChartData MsDrawChart plots.
        /// </summary>
        int pCHOld, pCHAct = 0;                     // 차트 표시 센서번호 /이전, 현재
        /// <summary>
        /// The channel label clicked last. MsChartOpen toggles the chart only when the same label
        /// is clicked twice in a row.
        /// </summary>
        int pCH = 1;                                // 차트 표시 클릭 센서번호 
        #endregion

        /// <summary>
        /// Character code 176, placed before the unit text of every temperature shown.
        /// </summary>
        string cDot = Convert.ToChar(176).ToString();
        /// <summary>
        /// Character code 9656, placed by MsChartName in front of the label of the charted channel.
        /// </summary>
        string cArr = Convert.ToChar(9656).ToString();
        float[] MxMnKSM = new float[6];
        /// <summary>
        /// Latest numeric reading per row. Slots 0 to 2 are temperatures and hold -200 when no
        /// valid reading came in. Slot 3 is the fan, 4 the pump and 5 the flow, where 0 counts as
        /// no reading. The max/min methods compare against these values.
        /// </summary>
        float[] MxMnALX = new float[6];

        #region 설정
        /// <summary>
        /// Opened writable so that StripMnu2 can add or remove the startup entry.
        /// </summary>
        RegistryKey pRegRun = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        Settings pSettings = Settings.Default;
        /// <summary>
        /// Reference time for the uptime that TimeSec_Tick shows.
        /// </summary>
        DateTime pStTime = DateTime.Now;
        #endregion

        #region 타이머 변수
        /// <summary>
        /// Guards for TimeSendData, TimeAutoOpen, TimeViewData and TimeLogs. A tick returns at once
        /// while its flag is still set, and each handler clears the flag again on its normal path
        /// and in its catch.
        /// </summary>
        bool ActTimeSendData = false;
        bool ActTimeAutoOpen = false;
        bool ActTimeViewData = false;
        bool ActTimeLogs = false;
        #endregion

        /// <summary>
        /// Set while the exit dialog opened from FormClosing is showing, so a double-click on the
        /// tray icon does nothing during that time.
        /// </summary>
        bool pEndState = false;
        #region Form
        /// <summary>
        /// MsFormSize has to run after InitializeComponent because it resizes Chart1 and the form,
        /// which InitializeComponent creates.
        /// </summary>
        public FmMain00()
        {
            InitializeComponent();
            MsFormSize();
        }
        /// <summary>
        /// A close started by the user is turned into the exit dialog and then cancelled through
        /// e.Cancel. Closes for any other reason pass through unchanged.
        /// </summary>
        private void FmMain00_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Compares the enum's name as text, so only CloseReason.UserClosing matches.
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
        /// <summary>
        /// Startup runs in this order: state reset, then settings (which supply
        /// ClsSerial.ScanPort), then chart setup, then one connect attempt on the saved port. If
        /// the port answers, the link is marked live. If not, the one-shot port scan timer tries
        /// every port. The polling timers start only after this first attempt.
        /// </summary>
        private void FmMain00_Load(object sender, EventArgs e)
        {
            MsStartOpenFrm();
            MsLoadSettings();
            MsStartOpenChart();
            MsCheckOpenPort(ClsSerial.ScanPort);
            if (ClsReceive.ActOn)
            {
                MsPortOpenRun();
            }
            else
            {
                MsLogsIcon(false);
                // TimePortScan disables itself on its first tick, so the scan runs once.
                TimePortScan.Enabled = true;
            }
            TimeViewData.Enabled = true;
            TimeLogs.Enabled = true;
            TimeSendData.Enabled = true;
            TimeChart.Enabled = true;
            TimeSetOpen.Enabled = true;
        }

        /// <summary>
        /// When ClsSys.Minimize is false, the form stays off the taskbar and hides itself when
        /// minimised, leaving the tray icon as the way back. When it is true, the taskbar button
        /// stays.
        /// </summary>
        private void FmMain00_Resize(object sender, EventArgs e)
        {
            try
            {
                if (!ClsSys.Minimize) //Minimized
                {
                    this.ShowInTaskbar = false;
                    if (this.WindowState == FormWindowState.Minimized)
                        this.Hide();
                }
                else
                {
                    this.ShowInTaskbar = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region ClickContorl
        /// <summary>
        /// Shown modally and disposed once it closes.
        /// </summary>
        private void BtnAbout_Click(object sender, EventArgs e)
        {
            Form f = new FrmAbout();
            f.ShowDialog();
            f.Dispose();
        }
        /// <summary>
        /// The settings form receives BtnSetup and is shown modeless. The button stays disabled
        /// here, so re-enabling it is up to that form.
        /// </summary>
        private void BtnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                BtnSetup.Enabled = false;
                // If constructing or showing the form throws, the catch only reports the error and
                // BtnSetup stays disabled.
                Form f = new FmCfg00(BtnSetup);
                f.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// A click on a channel label first moves the arrow and redraws the chart for that channel,
        /// then MsChartOpen toggles the chart on a repeated click. Channels 1 to 6 match the rows
        /// of pChartData.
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
        #endregion
        #region Timer
        /// <summary>
        /// Runs every second. While connected, it decodes the last accepted reply into the panel.
        /// On the first tick after a disconnect, it blanks the panel once.
        /// </summary>
        private void TimeViewData_Tick(object sender, EventArgs e)
        {
            if (ActTimeViewData) { return; }
            ActTimeViewData = true;
            try
            {
                if (ClsSerial.ActConn)
                {
                    MsALXMonitoring();
                    // Raised on every connected tick, so that exactly one clearing follows each
                    // loss of the link.
                    ClsSys.ClearFrm = true;
                }
                else
                {
                    if (ClsSys.ClearFrm)
                    {
                        MsWinFormClose();
                        ClsSys.ClearFrm = false;
                    }
                }
                ActTimeViewData = false;
            }
            catch { ActTimeViewData = false; }
        }
        /// <summary>
        /// Polls the device once a second while connected. A good reply resets ErrSendCnt, and each
        /// failed reply or exception adds one. When the count passes 1, meaning two failures in a
        /// row, the link is marked down and TimeAutoOpen takes over reconnecting.
        /// </summary>
        private void TimeSendData_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!ClsSerial.ActConn) { return; }
                if (ActTimeSendData) { return; }
                ActTimeSendData = true;
                MsSendReceiveHex();
                if (ClsReceive.ActOn)
                {
                    ClsSerial.ErrSendCnt = 0;
                }
                else
                {
                    ClsSerial.ErrSendCnt++;
                }
                // Example: fail (count 1), then fail (count 2), leads to a disconnect. The
                // sequence fail, success, fail only reaches 1.
                if (ClsSerial.ErrSendCnt > 1)
                {
                    ClsSerial.ActConn = false;
                    // Resetting ErrAutoOpen and its guard gives TimeAutoOpen a fresh run of
                    // attempts.
                    ClsSerial.ErrAutoOpen = 0;
                    ActTimeAutoOpen = false;
                    labMessage.Text = "Connecting...";
                    MsLogsIcon(false);
                    TimeAutoOpen.Enabled = true;
                    ClsLogs.SystemLogs("Connecting ...");
                }
                ActTimeSendData = false;
            }
            catch
            {
                ClsSerial.ErrSendCnt++;
                ActTimeSendData = false;
            }
        }
        /// <summary>
        /// Shows the clock in en-US 12-hour form and the uptime since the form was created.
        /// Example: an elapsed time of 1 day 2 h 3 min 4 s gives "1 Days 02:03:04". d counts whole
        /// days, while h, m and s are the remainders within the day.
        /// </summary>
        private void TimeSec_Tick(object sender, EventArgs e)
        {
            labSec.Text = DateTime.Now.ToString("hh:mm:ss tt", new CultureInfo("en-US"));
            TimeSpan ts = DateTime.Now - pStTime;
            int d, h, m, s;
            d = (int)ts.TotalDays;
            h = ts.Hours;
            m = ts.Minutes;
            s = ts.Seconds;
            ClsSys.cUptime = d + " Days " + h.ToString("00") + ":" + m.ToString("00") + ":" + s.ToString("00");
            labDay.Text = ClsSys.cUptime;
        }
        /// <summary>
        /// Writes one log record per interval while connected. When ClsLogs.ClickSave has been
        /// raised elsewhere, the log name and interval are reloaded first. The icon switches to log
        /// on a successful save and to warn on a failed one, and is visible only while logging is
        /// enabled.
        /// </summary>
        private void TimeLogs_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!ClsSerial.ActConn) { return; }
                if (ActTimeLogs) { return; }
                ActTimeLogs = true;
                if (ClsLogs.ClickSave)
                {
                    ClsLogs.ClickSave = false;
                    ClsLogs.csvKsmName = pSettings.LogName;
                    // LogSec is in seconds and the timer needs milliseconds, so 5 becomes 5000.
                    TimeLogs.Interval = pSettings.LogSec * 1000;
                }
                if (pSettings.Logs)
                {
                    if (ClsLogs.SaveLogs())
                    {
                        if (picBxLog.Image != Properties.Resources.log)
                        {
                            picBxLog.Image = Properties.Resources.log;
                        }
                    }
                    else
                    {
                        if (picBxLog.Image != Properties.Resources.warn)
                        {
                            picBxLog.Image = Properties.Resources.warn;
                        }
                    }
                }
                if (picBxLog.Visible != pSettings.Logs)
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
        /// Carries out connect and disconnect requests that arrive as the ClsSerial.BtnComON and
        /// BtnComOFF flags, set outside this form. ActBtnRunning stops a second request from
        /// starting while one is in progress. Each flag is cleared when consumed, and connect is
        /// handled before disconnect if both are set.
        /// </summary>
        private void TimeSetOpen_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ClsSerial.ActBtnRunning) { return; }
                if (!ClsSerial.BtnComON && !ClsSerial.BtnComOFF) { return; }
                ClsSerial.ActBtnRunning = true;

                if (ClsSerial.BtnComON) // Connect
                {
                    ClsSerial.BtnComON = false;
                    labMessage.Text = "Connecting...";
                    ClsLogs.SystemLogs("Connect Button Click - Connecting ...");
                    // Tries only the saved port. If it fails, no scan or automatic retry is
                    // started here.
                    MsCheckOpenPort(ClsSerial.ScanPort);
                    if (ClsReceive.ActOn)
                    {
                        MsPortOpenRun();
                    }
                    else
                    {
                        labMessage.Text = "Connection failed!";
                        ClsLogs.SystemLogs("Connecting ...");
                    }
                }
                if (ClsSerial.BtnComOFF) // DisConnect
                {
                    ClsSerial.BtnComOFF = false;
                    // Closing the port, clearing ActConn and stopping TimeAutoOpen together halt
                    // both polling and reconnect attempts until the next connect request.
                    if (SPort.IsOpen) SPort.Close();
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
                labMessage.Text = "System error!";
                ClsSerial.ActBtnRunning = false;
            }
        }
        /// <summary>
        /// Retries the saved port once per tick after polling has lost the device. Each failed
        /// attempt raises ErrAutoOpen. Once the count exceeds 15, the timer stops itself and the
        /// link stays down until a connect request. A success calls MsPortOpenRun, which also stops
        /// this timer.
        /// </summary>
        private void TimeAutoOpen_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ActTimeAutoOpen) { return; }
                ActTimeAutoOpen = true;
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
                    MsCheckOpenPort(ClsSerial.ScanPort);
                    if (ClsReceive.ActOn)
                    {
                        MsPortOpenRun();
                        ClsLogs.SystemLogs(ClsSerial.ScanPort + " Open. ");
                    }
                    else
                    {
                        ClsSerial.ErrAutoOpen++;
                    }
                }
                ActTimeAutoOpen = false;
            }
            catch
            {
                ActTimeAutoOpen = false;
            }

        }
        /// <summary>
        /// Once a second while connected, pushes the newest values into the history even while the
        /// chart is hidden, so there is data when it is shown again. Drawing happens only when
        /// pSettings.Chart is on.
        /// </summary>
        private void TimeChart_Tick(object sender, EventArgs e)
        {
            if (!ClsSerial.ActConn) { return; }
            MsResetChartData();
            if (pSettings.Chart)
            {
                MsDrawChart();
            }
        }
        /// <summary>
        /// One-shot timer. It disables itself, scans all ports and, on success, saves the found
        /// port through MsPortOpenRun.
        /// </summary>
        private void TimePortScan_Tick(object sender, EventArgs e)
        {
            TimePortScan.Enabled = false;
            MsTimePortScan();
            if (ClsReceive.ActOn)
            {
                MsPortOpenRun();
            }
            else
            {
                labMessage.Text = "Connection failed!";
            }
        }
        #endregion
        #region 컨텍스트 메뉴
        /// <summary>
        /// Each menu toggle below reads the stored setting, inverts it, mirrors it in the check
        /// mark and saves. Here the inverted value also goes to TopMost.
        /// </summary>
        private void StripMnu1_Click(object sender, EventArgs e)
        {
            try
            {
                bool bool0 = pSettings.AlwayTop;
                pSettings.AlwayTop = !bool0;
                StripMnu1.Checked = !bool0;
                this.TopMost = !bool0;
                pSettings.Save();
            }
            catch { }
        }
        /// <summary>
        /// The Run entry is named "KSM " plus ClsSys.sVer and holds the executable path. Removal
        /// passes false, so a missing entry does not throw. Exceptions are swallowed, leaving the
        /// setting and registry as far as they got.
        /// </summary>
        private void StripMnu2_Click(object sender, EventArgs e)
        {
            try
            {
                bool bool0 = pSettings.StartWin;
                pSettings.StartWin = !bool0;
                StripMnu2.Checked = !bool0;
                if (!bool0)
                {
                    pRegRun.SetValue("KSM " + ClsSys.sVer, Application.ExecutablePath.ToString());
                }
                else
                {
                    pRegRun.DeleteValue("KSM " + ClsSys.sVer, false);
                }
                pSettings.Save();
            }
            catch { }
        }
        private void StripMnu3_Click(object sender, EventArgs e)
        {
            try
            {
                bool bool0 = pSettings.StartOpen;
                pSettings.StartOpen = !bool0;
                StripMnu3.Checked = !bool0;
                pSettings.Save();
            }
            catch { }
        }
        /// <summary>
        /// Flips ClsSys.Minimize, which FmMain00_Resize reads to choose between a taskbar button
        /// and tray-only.
        /// </summary>
        private void StripMnu4_Click(object sender, EventArgs e)
        {
            bool bool0 = pSettings.Minimize;
            pSettings.Minimize = !bool0;
            StripMnu4.Checked = !bool0;
            ClsSys.Minimize = !bool0;
            pSettings.Save();
        }
        private void StripMnu6_Click(object sender, EventArgs e)
        {
            ClsSys.CURLWebRun(EnURL.torvirix);
        }
        /// <summary>
        /// The item text is a percentage, so "75" gives an Opacity of 0.75. Text that is not a
        /// number makes int.Parse throw, and the handler returns without changing anything.
        /// </summary>
        private void StripMnuCbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string cVal = StripMnuCbo.Text;
                int nVal = int.Parse(cVal);
                pSettings["Opacity"] = nVal;
                pSettings.Save();
                this.Opacity = (double)(float)(nVal / 100f);
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Opens the exit box modeless, unlike the modal one in FormClosing, and centres it on this
        /// form.
        /// </summary>
        private void StripMnuEnd_Click(object sender, EventArgs e)
        {
            try
            {
                ClsSys.FrmMsgBox = "Exit";
                Form f = new FrmExitBox();
                f.StartPosition = FormStartPosition.Manual;
                // Example: a form at X 100 with width 610 and a box of width 300 gives 100 + 305 -
                // 150 = 255.
                int X = Location.X + this.Width / 2 - f.Width / 2;
                int Y = Location.Y + this.Height / 2 - f.Height / 2;
                f.Location = new Point(X, Y);
                f.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 차트컨텍스트메뉴
        /// <summary>
        /// A chosen colour updates the shared ClsChart value, the drawn series and the saved
        /// setting together. Cancelling the dialog changes nothing.
        /// </summary>
        private void StripMnLnColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                ClsChart.chartColor = colorDialog.Color;
                series.Color = ClsChart.chartColor;
                pSettings.ChartColor = ClsChart.chartColor;
                pSettings.Save();
            }
        }
        /// <summary>
        /// The order of StripType's items matches the cases in MsChartTypeSet: Line, StepLine,
        /// Spline, SplineArea, Area.
        /// </summary>
        private void StripType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClsChart.chartType = StripType.SelectedIndex;
            MsChartTypeSet();
            pSettings.ChartType = ClsChart.chartType;
            pSettings.Save();

        }
        /// <summary>
        /// Maps the menu index to the number of samples plotted. Index i gives (i + 1) × 60, so
        /// index 4 gives 300, and any other index falls back to 120. MsStartOpenChart holds the
        /// reverse mapping, so the two must change together.
        /// </summary>
        private void StripXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            int WaitSec = 120;
            switch (StripXAxis.SelectedIndex)
            {
                case 0:
                    WaitSec = 60;
                    break;
                case 1:
                    WaitSec = 120;
                    break;
                case 2:
                    WaitSec = 180;
                    break;
                case 3:
                    WaitSec = 240;
                    break;
                case 4:
                    WaitSec = 300;
                    break;
                case 5:
                    WaitSec = 360;
                    break;
                case 6:
                    WaitSec = 420;
                    break;
                case 7:
                    WaitSec = 480;
                    break;
                case 8:
                    WaitSec = 540;
                    break;
                case 9:
                    WaitSec = 600;
                    break;
                default:
                    WaitSec = 120;
                    break;
            }
            // MsDrawChart reads this value on its next call. 600 is the largest value offered,
            // matching the last index of pChartData.
            ClsChart.chartInterval = WaitSec;
            pSettings.ChartInterval = WaitSec;
            pSettings.Save();
        }
        #endregion

        /// <summary>
        /// Toggles between restored and hidden. It is ignored while pEndState marks the exit dialog
        /// as open.
        /// </summary>
        private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (pEndState) { }
            else if (this.WindowState == FormWindowState.Minimized)
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.Focus();
            }
            else
            {
                this.WindowState = FormWindowState.Minimized;
                this.Hide();
            }
        }

        /// <summary>
        /// Runs on the serial port's event thread. Each call reads whatever is buffered, appends it
        /// to ClsReceive.Byte as uppercase hex pairs each followed by a space, and adds the count
        /// to ByteSize. Example: the bytes 0x0A and 0xFF add "0A FF " and 2. The send methods clear
        /// both before each request and read them after their wait.
        /// </summary>
        private void SPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                string strBytes = "";
                int iByteSize = SPort.BytesToRead;
                byte[] bytes = new byte[iByteSize];
                SPort.Read(bytes, 0, iByteSize);
                for (int i = 0; i < iByteSize; i++)
                {
                    strBytes += bytes[i].ToString("X2") + " ";
                }
                ClsReceive.Byte = ClsReceive.Byte + strBytes;
                ClsReceive.ByteSize = ClsReceive.ByteSize + iByteSize;
            }
            catch
            {
                // A failed read only lowers the checksum flag. Text already appended stays in the
                // buffer.
                ClsReceive.Chksum = false;
            }
        }
        /// <summary>
        /// Only logs the kind of error. The connection state is left to the polling timers.
        /// </summary>
        private void SPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            try
            {
                SerialError evt = e.EventType;
                string errText;
                switch (evt)
                {
                    case SerialError.Frame:
                        errText = "HardWare Framing Error!";
                        break;
                    case SerialError.Overrun:
                        errText = "Charaters Buffer Over Run!";
                        break;
                    case SerialError.RXOver:
                        errText = "Input Buffer OverFlow!";
                        break;
                    case SerialError.RXParity:
                        errText = "Founded Parity Error!";
                        break;
                    case SerialError.TXFull:
                        errText = "Write Buffer was Fulled!";
                        break;
                    default:
                        errText = "System error";
                        break;
                }
                ClsLogs.CSaveLog("FrmMain.sPort_ErrorReceived: " + errText);
            }
            catch { }
        }

        #region User Method
        #region 초기 변수 설정
        /// <summary>
        /// Places and sizes Chart1 in code. The form height is 318 with the chart and 272 without,
        /// matching the MaximumSize and MinimumSize set in InitializeComponent and the sizes
        /// MsChartOpen uses.
        /// </summary>
        private void MsFormSize()
        {
            this.Chart1.Location = new System.Drawing.Point(-27, 0);
            this.Chart1.Size = new System.Drawing.Size(645, 48);
            if (pSettings.Chart)
            {
                this.Size = new System.Drawing.Size(610, 318);
            }
            else
            {
                this.Size = new System.Drawing.Size(610, 272);
            }
        }
        /// <summary>
        /// Copies saved settings into the form and the shared classes. If any step throws, one log
        /// line is written and the later settings stay unloaded.
        /// </summary>
        private void MsLoadSettings()
        {
            try
            {
                string path = pSettings.LogPath;
                TopMost = pSettings.AlwayTop;
                // The stored opacity is a percentage, so 90 becomes 0.9.
                Opacity = (double)(pSettings.Opacity / 100f);
                ClsSys.Minimize = pSettings.Minimize;
                ClsLogs.csvKsmName = pSettings.LogName;
                // This is the port that FmMain00_Load, TimeSetOpen and TimeAutoOpen try first.
                ClsSerial.ScanPort = pSettings.ComPort;
                TimeLogs.Interval = pSettings.LogSec * 1000;

                StripMnu1.Checked = pSettings.AlwayTop;
                StripMnu2.Checked = pSettings.StartWin;
                StripMnu3.Checked = pSettings.StartOpen;
                StripMnu4.Checked = pSettings.Minimize;
                StripMnuCbo.Text = pSettings.Opacity.ToString();

                // An empty path is replaced by ClsFiles.CPath(0) and saved, so later starts use
                // the stored path.
                if (path == "")
                {
                    path = ClsFiles.CPath(0);
                    ClsLogs.csvPath = path;
                    pSettings.LogPath = path;
                    pSettings.Save();
                }
                else
                {
                    ClsLogs.csvPath = path;
                }

                string vCh;
                // Restores the saved min/max text for six channels from the keys MxCh0–MxCh5,
                // MnCh0–MnCh5, AlxMxCh0–AlxMxCh5 and AlxMnCh0–AlxMnCh5. The Alx values are the
                // ones that the Label_Max/Min_Alx methods update and save.
                for (int i = 0; i < 6; i++)
                {
                    vCh = i.ToString();
                    ClsReceive.arrMax[i] = pSettings["MxCh" + vCh].ToString();
                    ClsReceive.arrMin[i] = pSettings["MnCh" + vCh].ToString();
                    ClsReceive.arrMaxAlx[i] = pSettings["AlxMxCh" + vCh].ToString();
                    ClsReceive.arrMinAlx[i] = pSettings["AlxMnCh" + vCh].ToString();
                }
            }
            catch
            {
                ClsLogs.CSaveLog("FrmMain.MsLoadSettings.Error");
            }
        }
        /// <summary>
        /// Resets shared connection state before any port is opened: no send errors, no connection,
        /// and the next request set to the standard query cHexREQ.
        /// </summary>
        private void MsStartOpenFrm()
        {
            this.Cursor = Cursors.Arrow;
            this.Text = ClsSys.cVersion;
            this.TrayIcon.Text = ClsSys.cVersion;
            ClsSerial.ErrSendCnt = 0;
            ClsLogs.ClickSave = false;
            ClsSerial.ActConn = false;
            ClsSerial.SendHex = ClsSerial.cHexREQ;
            if (!ClsSys.Minimize) //Minimized
            {
                this.ShowInTaskbar = false;
            }
            else
            {
                this.ShowInTaskbar = true;
            }
            // Recorded once with invariant-style digits, using the en-US culture and a 24-hour
            // clock.
            ClsSys.cStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US"));
        }
        #endregion
        #region 페널
        /// <summary>
        /// Decodes the 43 stored hex strings into the panel. Any exception stops the update
        /// silently for this tick.
        /// </summary>
        private void MsALXMonitoring()
        {
            try
            {
                string[] cHex = new string[43];
                // Copied into a local array first, so the whole decode reads one set of values
                // even if arrHexVelderia is replaced part-way.
                for (int i = 0; i < 43; i++)
                {
                    cHex[i] = ClsReceive.arrHexVelderia[i];
                }
                // Byte 37 sets ClsSys.Unit and the unit strings that every formatter after this
                // line uses.
                ClsSys.CUnit(cHex[37]);
                // Most readings span two bytes, joined high byte first into a four-digit hex
                // string. Example: cHex[2] "08" and cHex[3] "52" give "0852".
                Cur1.Text = MfAlxTemp((cHex[2] + cHex[3]), 0);
                Cur2.Text = MfAlxTemp((cHex[4] + cHex[5]), 1);
                Cur3.Text = MfAlxTemp((cHex[6] + cHex[7]), 2);
                Cur4.Text = MfAlxFan((cHex[8] + cHex[9]));
                Cur5.Text = MfAlxPump((cHex[10] + cHex[11]));
                Cur6.Text = MfAlxFlow((cHex[12] + cHex[13]));
                Cur7.Text = MfAlxLevel(cHex[39], cHex[41]);
                MfAlxPowerFan(cHex[14], cHex[15]);
                labPmp.Text = MfPowerPmp(cHex[17]);
                labFwm.Text = MfOptFlowM((cHex[18] + cHex[19]));
                TxtAl1.Text = MfAlxArmRayTmp((cHex[20] + cHex[21]));
                TxtAl2.Text = MfAlxArmRayTmp((cHex[22] + cHex[23]));
                TxtAl3.Text = MfAlxArmRayTmp((cHex[24] + cHex[25]));
                TxtAl6.Text = MfAlxArmRayFlow((cHex[26] + cHex[27]));
                TxtRe1.Text = MfAlxArmRayTmp((cHex[28] + cHex[29]));
                TxtRe2.Text = MfAlxArmRayTmp((cHex[30] + cHex[31]));
                TxtRe3.Text = MfAlxArmRayTmp((cHex[32] + cHex[33]));
                TxtRe6.Text = MfAlxArmRayFlow((cHex[34] + cHex[35]));
                MsAlxArmRayLevel(cHex[39], cHex[41]);
                // The max/min methods read MxMnALX, so they must run after the decode calls above
                // have filled it.
                MsAlxMaxTemp();
                MsAlxMinTemp();
                MsAlxMaxRPM();
                MsAlxMinRPM();
                MsAlxMaxFlow();
                MsAlxMinFlow();
                // Pairs each reading with its alarm (TxtAl) or relay (TxtRe) setting. Channel
                // numbers 1–3 and 5–7 are temperatures, and 4 and 8 are flow.
                MsAlxColorTemp((cHex[2] + cHex[3]), (cHex[20] + cHex[21]), 1);
                MsAlxColorTemp((cHex[4] + cHex[5]), (cHex[22] + cHex[23]), 2);
                MsAlxColorTemp((cHex[6] + cHex[7]), (cHex[24] + cHex[25]), 3);
                MsAlxColorFlow((cHex[12] + cHex[13]), (cHex[26] + cHex[27]), 4);
                MsAlxColorTemp((cHex[2] + cHex[3]), (cHex[28] + cHex[29]), 5);
                MsAlxColorTemp((cHex[4] + cHex[5]), (cHex[30] + cHex[31]), 6);
                MsAlxColorTemp((cHex[6] + cHex[7]), (cHex[32] + cHex[33]), 7);
                MsAlxColorFlow((cHex[12] + cHex[13]), (cHex[34] + cHex[35]), 8);
                // Must come last, because it reads the label colours that the colour calls above
                // set.
                MsAlxColorCheck();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Blanks every value label after the link drops so that stale readings are not shown.
        /// Colours and the max/min arrays are left as they were.
        /// </summary>
        private void MsWinFormClose()
        {
            try
            {
                Label[] label0 = new Label[] { TxtAl1, TxtAl2, TxtAl3, TxtAl6, TxtAl7,
                                               TxtRe1, TxtRe2, TxtRe3, TxtRe6, TxtRe7 };
                Label[] LabMax = new Label[] { Max1, Max2, Max3, Max4, Max5, Max6,
                                               Min1, Min2, Min3, Min4, Min5, Min6 };
                Label[] Labcur = new Label[] { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6,
                                               Cur7, labFan, labPmp, labFwm, labFanSet };

                // The loop bounds 10, 12 and 11 equal the lengths of the three arrays above and
                // must change with them.
                for (int i = 0; i < 10; i++)
                {
                    label0[i].Text = "";//label0
                }
                for (int i = 0; i < 12; i++)
                {
                    LabMax[i].Text = "";//LabMax
                }
                for (int i = 0; i < 11; i++)
                {
                    Labcur[i].Text = "";//Labcur
                }
            }
            catch { }
        }
        /// <summary>
        /// Loads the chart settings and configures Chart1. pChartOpen stays false during setup, so
        /// nothing is drawn. It ends with channel 1 (LIQ) selected and marked with the arrow.
        /// </summary>
        private void MsStartOpenChart()
        {
            try
            {
                ClsChart.chartColor = pSettings.ChartColor;
                ClsChart.chartInterval = pSettings.ChartInterval;
                ClsChart.chartType = pSettings.ChartType;
                int n = 0;
                // Reverse of StripXAxis_SelectedIndexChanged. An interval not in the list leaves n
                // at 0, which is 1 min.
                switch (ClsChart.chartInterval)
                {
                    case 60:
                        n = 0;
                        break;
                    case 120:
                        n = 1;
                        break;
                    case 180:
                        n = 2;
                        break;
                    case 240:
                        n = 3;
                        break;
                    case 300:
                        n = 4;
                        break;
                    case 360:
                        n = 5;
                        break;
                    case 420:
                        n = 6;
                        break;
                    case 480:
                        n = 7;
                        break;
                    case 540:
                        n = 8;
                        break;
                    case 600:
                        n = 9;
                        break;
                }
                // Setting SelectedIndex on the two menu combos raises their SelectedIndexChanged
                // handlers, which write the same values back to the settings.
                StripXAxis.SelectedIndex = n;
                StripType.SelectedIndex = ClsChart.chartType;

                pChartOpen = false;
                MsClearChartData();
                series.Color = ClsChart.chartColor;
                series.Points.Clear();
                series.MarkerBorderWidth = 5;
                series.BorderWidth = 2;
                series.ChartArea = "ChartArea1";
                MsChartTypeSet();
                // The X axis is hidden, so only the Y axis with its grey labels is drawn.
                Chart1.ChartAreas[0].AxisX.LineWidth = 20;
                Chart1.ChartAreas[0].AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False; //Show AxisX
                Chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                Chart1.ChartAreas[0].AxisX.MajorTickMark.Enabled = false;
                Chart1.ChartAreas[0].AxisX.LabelStyle.Enabled = false;

                Chart1.ChartAreas[0].AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.Auto; //Show AxisY
                Chart1.ChartAreas[0].AxisY.MajorTickMark.Enabled = false;
                Chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false; //MajorGrid Enabled
                Chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(15, 15, 15); //Major grid line color
                Chart1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
                Chart1.ChartAreas[0].AxisY.LabelStyle.Enabled = true;
                // Starts as "0". MsChartName replaces the format per channel when the arrow moves.
                Chart1.ChartAreas[0].AxisY.LabelStyle.Format = "0";
                Chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(95, 95, 95);
                Chart1.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 8;
                Chart1.Invalidate();
                pCHOld = 1;
                pChartOpen = true;
                MsChartName(1, cArr); //LIQ
                pCHAct = 1;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets slots 0–599 of each row to zero before the series is first drawn.
        /// </summary>
        private void MsClearChartData()
        {
            for (int ch = 0; ch < 6; ch++)
            {
                int idx = 0;
                while (idx < 600)
                {
                    pChartData[ch, idx] = 0;
                    idx++;
                }
            }
        }
        /// <summary>
        /// Adds a point with only a Y value, so the chart orders points as they are added.
        /// </summary>
        private void MsPushDataPoint(Series series, float X)
        {
            DataPoint point = new DataPoint();
            point.SetValueY(X);
            series.Points.Add(point);
        }
        #endregion

        #region 화살표 이동
        /// <summary>
        /// Ignored while disconnected. Moves the arrow from pCHOld to the clicked label, makes that
        /// label the charted channel and redraws at once. This pushes one sample into the history
        /// in addition to the timer's.
        /// </summary>
        private void MsClearClickArrow(int fNo)
        {
            if (!ClsSerial.ActConn) { return; }

            MsChartName(pCHOld, ""); //이전 화살표 삭제
            MsChartName(fNo, cArr); //화살표 표시
            pCHOld = fNo;
            pCHAct = fNo;
            MsResetChartData();
            MsDrawChart();
        }

        /// <summary>
        /// Sets one label's text, with or without the arrow, and switches the Y-axis format. The
        /// format is "0.0" for temperature and flow channels and "#,#" for fan and pump. A number
        /// outside 1–6 changes no label and sets an empty format.
        /// </summary>
        private void MsChartName(int fNo, string fArr)
        {
            // While the chart is hidden, the arrow is dropped whatever the caller passed.
            if (!pSettings.Chart) { fArr = ""; }
            string label = "";
            switch (fNo)
            {
                case 1:
                    Nam1.Text = fArr + "LIQ";
                    label = "0.0";
                    break;
                case 2:
                    Nam2.Text = fArr + "CH1";
                    label = "0.0";
                    break;
                case 3:
                    Nam3.Text = fArr + "CH2";
                    label = "0.0";
                    break;
                case 4:
                    Nam4.Text = fArr + "Fan";
                    label = "#,#";
                    break;
                case 5:
                    Nam5.Text = fArr + "Pump";
                    label = "#,#";
                    break;
                case 6:
                    Nam6.Text = fArr + "Flow Meter";
                    label = "0.0";
                    break;
                default:
                    break;
            }
            Chart1.ChartAreas[0].AxisY.LabelStyle.Format = label;
        }
        #endregion

        #region 차트표시
        /// <summary>
        /// Shifts every row one slot older and writes the current value into slot 0. Example: a row
        /// [5, 4, 3, …] with new value 6 becomes [6, 5, 4, …], and the sample in slot 600 is
        /// dropped.
        /// </summary>
        private void MsResetChartData()
        {
            int i = 0;
            int j;
            while (i < 6)
            {
                j = 600;
                while (!(j < 1))
                {
                    pChartData[i, j] = pChartData[i, j - 1];
                    j--;
                }
                // The values come from ClsLogs.arrTxCur, which the Mf methods fill as text.
                // Convert.ToSingle turns null into 0, so error states chart as 0.
                pChartData[i, 0] = Convert.ToSingle(ClsLogs.arrTxCur[i]);
                i++;
            }
        }
        /// <summary>
        /// Rebuilds the series from the charted channel's history, oldest first. For a
        /// chartInterval of 120 it adds slots 120 down to 0, which is 121 points, with the newest
        /// at the right.
        /// </summary>
        private void MsDrawChart()
        {
            if (pChartOpen)
            {
                Chart1.Series.Remove(series);
                series.Points.Clear();
                Chart1.Invalidate();
                Chart1.Series.Add(series);
                int wNum = ClsChart.chartInterval;

                for (int idx = wNum; !(idx < 0); idx--)
                {
                    MsPushDataPoint(series, pChartData[(pCHAct - 1), idx]);
                }
            }
        }
        /// <summary>
        /// Values 0–4 of ClsChart.chartType map to a series type. Any other value leaves the type
        /// unchanged.
        /// </summary>
        private void MsChartTypeSet()
        {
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
                default:
                    break;
            }
        }
        #endregion
        #region 패널_ALX
        /// <summary>
        /// Formats a temperature for row n (0–2) and records it.
        /// </summary>
        private string MfAlxTemp(string fHx, int n)
        {
            string value = "";
            try
            {
                // Set first, so that the status codes and parse failures leave the row marked as
                // having no reading.
                MxMnALX[n] = -200;
                switch (fHx)
                {
                    // These three codes produce a status text and a null log value.
                    case "0FAC": //Over range
                        value = "Over range";
                        ClsLogs.arrTxCur[n] = null;
                        break;
                    case "0FA3": // Disconnected
                        value = "Disconnected";
                        ClsLogs.arrTxCur[n] = null;
                        break;
                    case "0FA4": // Sensor short
                        value = "Sensor short";
                        ClsLogs.arrTxCur[n] = null;
                        break;
                    default:
                        // (raw − 2000) / 10. Example: "0852" = 2130 → 13.0.
                        float calc = (Convert.ToInt32(fHx, 16) - 2000f) / 10f;
                        MxMnALX[n] = calc;
                        // The log and MxMnALX keep the unconverted value.
                        ClsLogs.arrTxCur[n] = calc.ToString("0.0");
                        // Only the displayed text is converted when ClsSys.Unit > 0: 13.0 × 1.8 +
                        // 32 = 55.4.
                        if (ClsSys.Unit > 0) { calc = calc * 1.8f + 32; }
                        value = calc.ToString("0.0") + " " + cDot + ClsSys.UnitTmp;
                        break;
                }
                return value;
            }
            catch
            {
                return "Error";
            }
        }
        /// <summary>
        /// The raw value is the speed itself. Example: "04B0" = 1200 → "1,200 RPM" on screen and
        /// "1200" in the log. A parse failure returns "Error" and leaves the previous MxMnALX
        /// value.
        /// </summary>
        private string MfAlxFan(string fHx)
        {
            try
            {
                string value = "";
                float calc = Convert.ToInt32(fHx, 16);
                MxMnALX[3] = calc;
                value = calc.ToString("#,#0") + " RPM";
                ClsLogs.arrTxCur[3] = calc.ToString();
                return value;
            }
            catch
            {
                return "Error";
            }
        }
        /// <summary>
        /// Same conversion as MfAlxFan, for the pump, stored in slot 4.
        /// </summary>
        private string MfAlxPump(string fHx)
        {
            try
            {
                string value = "";
                float calc = Convert.ToInt32(fHx, 16);
                MxMnALX[4] = calc;
                value = calc.ToString("#,#0") + " RPM";
                ClsLogs.arrTxCur[4] = calc.ToString();
                return value;
            }
            catch
            {
                return "Error";
            }
        }
        /// <summary>
        /// Shows the raw value in decimal, e.g. "03" → "LV 3".
        /// </summary>
        private string MfPowerPmp(string fHx)
        {
            string value = "";
            try
            {
                string calc = Convert.ToInt32(fHx, 16).ToString();
                value = string.Format("LV {0}", calc);
                return value;
            }
            catch
            {
                return "Error";
            }
        }
        /// <summary>
        /// Looks up fixed codes and returns a flow meter label. Any other code is shown as "Error
        /// :" followed by the code.
        /// </summary>
        private string MfOptFlowM(string fHx)
        {
            try
            {
                string value = "";
                switch (fHx)
                {
                    case "057E":
                        value = "FM-14   ID: 6mm";
                        break;
                    case "0582":
                        value = "FM-14   ID: 10mm";
                        break;
                    case "0586":
                        value = "FM-14   ID: 13mm";
                        break;
                    case "0646":
                        value = "FM-16   ID: 6mm";
                        break;
                    case "064A":
                        value = "FM-16   ID: 10mm";
                        break;
                    case "064E":
                        value = "FM-16   ID: 13mm";
                        break;
                    case "06AA":
                        value = "FM-17   ID: 6mm";
                        break;
                    case "06AE":
                        value = "FM-17   ID: 10mm";
                        break;
                    case "06B2":
                        value = "FM-17   ID: 13mm";
                        break;
                    case "070E":
                        value = "FM-18   ID: 6mm";
                        break;
                    case "0712":
                        value = "FM-18   ID: 10mm";
                        break;
                    case "0716":
                        value = "FM-18   ID: 13mm";
                        break;
                    case "0772":
                        value = "FM-19   ID: 6mm";
                        break;
                    case "0776":
                        value = "FM-19   ID: 10mm";
                        break;
                    case "077A":
                        value = "FM-19   ID: 13mm";
                        break;
                    default:
                        value = "Error :" + fHx;
                        break;
                }
                return value;
            }
            catch
            {
                return "Error";
            }
        }
        /// <summary>
        /// The raw value is in tenths. Example: "007B" = 123 → 12.3, with ClsSys.UnitFlow appended.
        /// </summary>
        private string MfAlxFlow(string fHx)
        {
            try
            {
                string value = "";
                // Zeroed first, so a parse failure leaves 0, which the flow max/min methods treat
                // as no reading.
                MxMnALX[5] = 0;
                float calc = Convert.ToInt32(fHx, 16);
                calc = calc / 10;
                MxMnALX[5] = calc;
                ClsLogs.arrTxCur[5] = calc.ToString("0.0");
                value = calc.ToString("0.0") + " " + ClsSys.UnitFlow;
                return value;
            }
            catch
            {
                return "Error";
            }
        }
        /// <summary>
        /// "02" gives "Low", shown in red unless the second byte is "01". "01" and any other code
        /// give an empty text in CornflowerBlue. The text also goes to log slot 6.
        /// </summary>
        private string MfAlxLevel(string fHx, string fCkHx)
        {
            try
            {
                string value = "";
                Color color = Color.CornflowerBlue;
                switch (fHx)
                {
                    case "01":
                        value = "";
                        break;
                    case "02":
                        value = "Low";
                        if (fCkHx != "01")
                        {
                            color = Color.Red;
                        }
                        break;
                    default:
                        break;
                }
                ClsLogs.arrTxCur[6] = value;
                if (Cur7.ForeColor != color) { Cur7.ForeColor = color; }
                return value;
            }
            catch
            {
                return "Error";
            }

        }
        /// <summary>
        /// Shows the fan setting on two labels. Mode "01" shows a percentage on both.
        /// </summary>
        private void MfAlxPowerFan(string fHxMd, string fHx)
        {
            try
            {
                string value1, value2;
                string wMode = "";
                long lVal = Convert.ToInt32(fHx, 16);
                if (fHxMd == "01")
                {
                    wMode = lVal.ToString() + "%";
                    value1 = "Fan " + wMode;
                    value2 = "PWR " + wMode;
                }
                else
                {
                    // Other modes show a temperature set point. Values near the top of the byte
                    // range are read as negative by subtracting 256, e.g. 254 → -2. The range
                    // treated this way is 252–255 when ClsSys.Unit > 0 and 226–255 otherwise.
                    if (ClsSys.Unit > 0)
                    {
                        if ((252 <= lVal) && (lVal <= 255)) { lVal = lVal - 256; }
                    }
                    else
                    {
                        if ((226 <= lVal) && (lVal <= 255)) { lVal = lVal - 256; }
                    }
                    // The mode byte picks the channel prefix. An unknown mode shows "err" in front
                    // of the number.
                    switch (fHxMd)
                    {
                        case "02":
                            wMode = "LIQ ";
                            break;
                        case "03":
                            wMode = "CH1 ";
                            break;
                        case "04":
                            wMode = "CH2 ";
                            break;
                        default:
                            wMode = "err";
                            break;
                    }
                    value1 = wMode + lVal.ToString() + cDot + ClsSys.UnitTmp;
                    value2 = "TEMP / Fan Set";
                }
                labFanSet.Text = value1;
                labFan.Text = value2;
            }
            catch
            {
                labFanSet.Text = "Error";
                labFan.Text = "Error";
            }
        }
        /// <summary>
        /// Formats an alarm or relay temperature setting on the same (raw − 2000) / 10 scale as
        /// MfAlxTemp. "0BB8" yields an empty string.
        /// </summary>
        private string MfAlxArmRayTmp(string hx1)
        {
            try
            {
                double v = 0;
                string value = "";
                if (hx1 != "0BB8")
                {
                    v = (Convert.ToInt32(hx1, 16) - 2000f) / 10f;
                    // In Fahrenheit the product is rounded before 32 is added: 13.0 → round(23.4)
                    // = 23 → 55. The result uses default number formatting, so 13.0 prints as
                    // "13".
                    if (ClsSys.Unit > 0) { v = Math.Round(v * 1.8f) + 32; }
                    value = v + " " + cDot + ClsSys.UnitTmp;
                }
                return value;
            }
            catch
            {
                return "Error";
            }
        }
        /// <summary>
        /// Tenths, as in MfAlxFlow. "0000" yields an empty string.
        /// </summary>
        private string MfAlxArmRayFlow(string fHx)
        {
            try
            {
                string value = "";
                if (fHx != "0000")
                {
                    value = (Convert.ToInt32(fHx, 16) / 10f).ToString("0.0") + " " + ClsSys.UnitFlow;
                }
                return value;
            }
            catch
            {
                return "Error";
            }
        }
        /// <summary>
        /// Shows the level alarm and relay states from fHx: "01" both OFF, "02" alarm ON, "03"
        /// relay ON, "04" both ON, any other code "Error".
        /// </summary>
        private void MsAlxArmRayLevel(string ckHx, string fHx)
        {
            try
            {
                string rly1, rly2;
                string chk1 = "";
                string chk2 = "";
                Color wColor1 = Color.FromArgb(128, 128, 160);
                Color wColor2 = Color.FromArgb(128, 128, 160);
                switch (fHx)
                {
                    case "01":
                        rly1 = "OFF";
                        rly2 = "OFF";
                        break;
                    case "02":
                        rly1 = "ON";
                        rly2 = "OFF";
                        chk1 = "A";
                        // A side that is ON turns red only when ckHx is "02".
                        if (ckHx == "02")
                        {
                            wColor1 = Color.Red;
                        }
                        break;
                    case "03":
                        rly1 = "OFF";
                        rly2 = "ON";
                        chk2 = "R";
                        if (ckHx == "02")
                        {
                            wColor2 = Color.Red;
                        }
                        break;
                    case "04":
                        rly1 = "ON";
                        rly2 = "ON";
                        chk1 = "A";
                        chk2 = "R";
                        if (ckHx == "02")
                        {
                            wColor1 = Color.Red;
                            wColor2 = Color.Red;
                        }
                        break;
                    default:
                        rly1 = "Error";
                        rly2 = "Error";
                        break;
                }
                TxtAl7.Text = rly1;
                TxtRe7.Text = rly2;
                if (TxtAl7.ForeColor != wColor1) { TxtAl7.ForeColor = wColor1; }
                if (TxtRe7.ForeColor != wColor2) { TxtRe7.ForeColor = wColor2; }
                // Slot 6 of the log arrays gets "A" and/or "R" for the sides that are ON.
                // MsAlxColorCheck fills slots 0–5.
                ClsLogs.alarms[6] = chk1;
                ClsLogs.relays[6] = chk2;
            }
            catch
            {
                TxtAl7.Text = "Error";
                TxtRe7.Text = "Error";
            }
        }
        #endregion
        #region Label_Max/Min_Alx
        /// <summary>
        /// Keeps the highest temperature for rows 0–2 in ClsReceive.arrMaxAlx and in the setting
        /// AlxMxCh{n}. Stored values stay unconverted, and only the label is shown in Fahrenheit.
        /// </summary>
        private void MsAlxMaxTemp()
        {
            try
            {
                Label[] Ms = new Label[] { Max1, Max2, Max3 };
                float calc;
                float iReg = 0;
                string rReg, key;
                for (int idx = 0; idx < 3; idx++)
                {
                    key = "AlxMxCh" + idx.ToString();
                    calc = MxMnALX[idx];
                    rReg = ClsReceive.arrMaxAlx[idx];
                    // With neither a stored value nor a reading (-200), the label is blank.
                    if (rReg == "" && calc == -200)
                    {
                        Ms[idx].Text = "";
                    }
                    else
                    {
                        if (rReg != "") { iReg = Convert.ToSingle(rReg); }
                        // No current reading, so the stored value is shown.
                        if (calc == -200)
                        {
                            calc = iReg;
                        }
                        else
                        {
                            // Example: stored "25.0" with a reading of 27.5 → "27.5" is stored and
                            // saved. A reading of 20 leaves 25.0 on the label.
                            if ((rReg == "") || (iReg < calc))
                            {
                                rReg = calc.ToString("0.0");
                                ClsReceive.arrMaxAlx[idx] = rReg;
                                // The settings file is written only when the stored text changes.
                                if (pSettings[key].ToString() != rReg)
                                {
                                    pSettings[key] = rReg;
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                calc = iReg;
                            }
                        }
                        if (ClsSys.Unit > 0) { calc = calc * 1.8f + 32; }
                        Ms[idx].Text = calc.ToString("0.0");
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Mirror of MsAlxMaxTemp in which the lower value wins, using the keys AlxMnCh0–AlxMnCh2.
        /// Example: stored "18.0" with a reading of 16.5 → "16.5" is saved.
        /// </summary>
        private void MsAlxMinTemp()
        {
            try
            {
                Label[] Ms = new Label[] { Min1, Min2, Min3 };
                float calc;
                float iReg = 0;
                string rReg, key;
                for (int idx = 0; idx < 3; idx++)
                {
                    key = "AlxMnCh" + idx.ToString();
                    calc = MxMnALX[idx];
                    rReg = ClsReceive.arrMinAlx[idx];
                    if (rReg == "" && calc == -200)
                    {
                        Ms[idx].Text = "";
                    }
                    else
                    {
                        if (rReg != "") { iReg = Convert.ToSingle(rReg); }
                        if (calc == -200)
                        {
                            calc = iReg;
                        }
                        else
                        {
                            if ((rReg == "") || (iReg > calc))
                            {
                                rReg = calc.ToString("0.0");
                                ClsReceive.arrMinAlx[idx] = rReg;
                                if (pSettings[key].ToString() != rReg)
                                {
                                    pSettings[key] = rReg;
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                calc = iReg;
                            }
                        }
                        if (ClsSys.Unit > 0) { calc = calc * 1.8f + 32; }
                        Ms[idx].Text = calc.ToString("0.0");
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Same pattern for fan and pump, in MxMnALX slots 3 and 4 with the keys AlxMxCh3 and
        /// AlxMxCh4. Here 0 means no reading, and values are stored without a fixed decimal format.
        /// </summary>
        private void MsAlxMaxRPM()
        {
            try
            {
                Label[] Ms = new Label[] { Max4, Max5 };
                float iReg = 0;
                float calc;
                string rReg, key;
                int i = 0, j = 0;
                while (j < 2)
                {
                    // j walks the two labels, while i = j + 3 selects the matching data slot and
                    // settings key.
                    i = j + 3;
                    key = "AlxMxCh" + i.ToString();
                    calc = MxMnALX[i];
                    rReg = ClsReceive.arrMaxAlx[i];
                    if (calc == 0 && rReg == "")
                    {
                        Ms[j].Text = "";
                    }
                    else
                    {
                        if (rReg != "") { iReg = Convert.ToSingle(rReg); }
                        if (calc == 0)
                        {
                            calc = iReg;
                        }
                        else
                        {
                            if ((rReg == "") || (iReg < calc))
                            {
                                rReg = calc.ToString();
                                ClsReceive.arrMaxAlx[i] = rReg;
                                if (pSettings[key].ToString() != rReg)
                                {
                                    pSettings[key] = rReg;
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                calc = iReg;
                            }
                        }
                        // "#,#" shows 1200 as "1,200".
                        Ms[j].Text = calc.ToString("#,#");
                    }
                    j++;
                }
            }
            catch { }
        }
        /// <summary>
        /// Lower-wins version of MsAlxMaxRPM, with the keys AlxMnCh3 and AlxMnCh4.
        /// </summary>
        private void MsAlxMinRPM()
        {
            try
            {
                Label[] Ms = new Label[] { Min4, Min5 };
                float iReg = 0;
                float calc;
                string rReg, key;
                int i = 0, j = 0;
                while (j < 2)
                {
                    i = j + 3;
                    key = "AlxMnCh" + i.ToString();
                    calc = MxMnALX[i];
                    rReg = ClsReceive.arrMinAlx[i];
                    if (calc == 0 && rReg == "")
                    {
                        Ms[j].Text = "";
                    }
                    else
                    {
                        if (rReg != "") { iReg = Convert.ToSingle(rReg); }
                        if (calc == 0)
                        {
                            calc = iReg;
                        }
                        else
                        {
                            if ((rReg == "") || (iReg > calc))
                            {
                                rReg = calc.ToString();
                                ClsReceive.arrMinAlx[i] = rReg;
                                if (pSettings[key].ToString() != rReg)
                                {
                                    pSettings[key] = rReg;
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                calc = iReg;
                            }
                        }
                        Ms[j].Text = calc.ToString("#,#");
                    }
                    j++;
                }
            }
            catch { }
        }
        /// <summary>
        /// Same pattern for flow in slot 5, with the key AlxMxCh5.
        /// </summary>
        private void MsAlxMaxFlow()
        {
            try
            {
                float iReg = 0;
                float calc = MxMnALX[5];
                string rReg = ClsReceive.arrMaxAlx[5];
                if (calc == 0 && rReg == "")
                {
                    Max6.Text = "";
                }
                else
                {
                    if (rReg != "") { iReg = Convert.ToSingle(rReg); }
                    if (calc == 0)
                    {
                        calc = iReg;
                    }
                    else
                    {
                        if ((rReg == "") || (iReg < calc))
                        {
                            rReg = calc.ToString("0.0");
                            ClsReceive.arrMaxAlx[5] = rReg;
                            if (pSettings["AlxMxCh5"].ToString() != rReg)
                            {
                                pSettings["AlxMxCh5"] = rReg;
                                pSettings.Save();
                            }
                        }
                        else
                        {
                            calc = iReg;
                        }
                    }
                    // Only the label is divided when ClsSys.Unit > 0, e.g. 37.9 / 3.7853 → 10.0.
                    // The stored value stays unconverted.
                    if (ClsSys.Unit > 0) { calc = calc / 3.7853f; }
                    Max6.Text = calc.ToString("0.0");
                }
            }
            catch { }
        }
        /// <summary>
        /// Lower-wins version of MsAlxMaxFlow, with the key AlxMnCh5.
        /// </summary>
        private void MsAlxMinFlow()
        {
            try
            {
                float iReg = 0;
                float calc = MxMnALX[5];
                string rReg = ClsReceive.arrMinAlx[5];
                if (calc == 0 && rReg == "")
                {
                    Min6.Text = "";
                }
                else
                {
                    if (rReg != "") { iReg = Convert.ToSingle(rReg); }
                    if (calc == 0)
                    {
                        calc = iReg;
                    }
                    else
                    {
                        if ((rReg == "") || (iReg > calc))
                        {
                            rReg = calc.ToString("0.0");
                            ClsReceive.arrMinAlx[5] = rReg;
                            if (pSettings["AlxMnCh5"].ToString() != rReg)
                            {
                                pSettings["AlxMnCh5"] = rReg;
                                pSettings.Save();
                            }
                        }
                        else
                        {
                            calc = iReg;
                        }
                    }
                    if (ClsSys.Unit > 0) { calc = calc / 3.7853f; }
                    Min6.Text = calc.ToString("0.0");
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Colours alarm or relay label ch red when the reading is above its setting, and resets it
        /// to the default grey-blue otherwise. Values ch 4 and 8 match no case here.
        /// </summary>
        private void MsAlxColorTemp(string hx1, string hx2, int ch)
        {
            try
            {
                Color wColor = Color.FromArgb(128, 128, 160);
                // Both raw values share the (raw − 2000) / 10 scale, so they are compared
                // unscaled.
                float iAlx = Convert.ToInt32(hx1, 16);
                float iArm = Convert.ToInt32(hx2, 16);
                // The four status codes leave the colour unchanged. The check sits after the
                // parse, so a string that is not hex goes to the catch with no change.
                if (hx1 == "0FAC" || hx1 == "0FAD" || hx1 == "0FA3" || hx1 == "0FA4") { return; }
                // A setting of "AAAA" does not turn the label red.
                if (hx2 != "AAAA" && (iAlx > iArm))
                {
                    wColor = Color.Red;
                }
                switch (ch)
                {
                    case 1:
                        if (TxtAl1.ForeColor != wColor) { TxtAl1.ForeColor = wColor; }
                        break;
                    case 2:
                        if (TxtAl2.ForeColor != wColor) { TxtAl2.ForeColor = wColor; }
                        break;
                    case 3:
                        if (TxtAl3.ForeColor != wColor) { TxtAl3.ForeColor = wColor; }
                        break;
                    case 5:
                        if (TxtRe1.ForeColor != wColor) { TxtRe1.ForeColor = wColor; }
                        break;
                    case 6:
                        if (TxtRe2.ForeColor != wColor) { TxtRe2.ForeColor = wColor; }
                        break;
                    case 7:
                        if (TxtRe3.ForeColor != wColor) { TxtRe3.ForeColor = wColor; }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Flow labels turn red when the flow is at or below the setting, unless the setting is
        /// "0000". ch 4 selects the alarm label, and any other value the relay label.
        /// </summary>
        private void MsAlxColorFlow(string hx1, string hx2, int ch)
        {
            try
            {
                Color wColor = Color.FromArgb(128, 128, 160);
                float iAlx = Convert.ToInt32(hx1, 16);
                float iArm = Convert.ToInt32(hx2, 16);
                if (hx2 != "0000" && (iAlx <= iArm))
                {
                    wColor = Color.Red;
                }
                if (ch == 4)
                {
                    if (TxtAl6.ForeColor != wColor) { TxtAl6.ForeColor = wColor; }
                }
                else
                {
                    if (TxtRe6.ForeColor != wColor) { TxtRe6.ForeColor = wColor; }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rolls the colours set above up into rows 0–5.
        /// </summary>
        private void MsAlxColorCheck()
        {
            try
            {
                string chk1 = "";
                string chk2 = "";
                Color wColor = Color.FromArgb(128, 128, 160);
                Label[] lbl1 = new Label[] { TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6 };
                Label[] lbl2 = new Label[] { TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6 };
                Label[] lbl3 = new Label[] { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6 };
                for (int i = 0; i < 6; i++)
                {
                    // The current value label turns red if its alarm or relay label is red, and
                    // CornflowerBlue otherwise.
                    if (lbl1[i].ForeColor == Color.Red || lbl2[i].ForeColor == Color.Red)
                        wColor = Color.Red;
                    else
                        wColor = Color.CornflowerBlue;
                    if (lbl3[i].ForeColor != wColor)
                        lbl3[i].ForeColor = wColor;

                    // ClsLogs.alarms and relays get "A" or "R" for red labels and "" for the rest.
                    if (lbl1[i].ForeColor == Color.Red) chk1 = "A";
                    else chk1 = "";
                    if (lbl2[i].ForeColor == Color.Red) chk2 = "R";
                    else chk2 = "";
                    ClsLogs.alarms[i] = chk1;
                    ClsLogs.relays[i] = chk2;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens fcom at 9600 baud, 8 data bits, no parity and one stop bit, sends the standard
        /// request and waits. ClsReceive.ActOn ends true only if exactly 43 bytes arrived and the
        /// checksum test passed. Any exception, such as a missing or busy port, also leaves ActOn
        /// false.
        /// </summary>
        private void MsCheckOpenPort(string fcom)
        {
            try
            {
                int ActCHEX = 0;
                string wFw = "00";
                // Cleared before the write, so that ByteSize counts only the bytes of this reply.
                ClsReceive.Byte = "";
                ClsReceive.ByteSize = 0;
                // PortName cannot be changed on an open SerialPort, so the port is closed first.
                if (SPort.IsOpen) SPort.Close();
                SPort.BaudRate = 9600;
                SPort.DataBits = 8;
                SPort.Parity = System.IO.Ports.Parity.None;
                SPort.StopBits = System.IO.Ports.StopBits.One;
                SPort.DiscardNull = false;
                // A threshold of 1 raises DataReceived as soon as any byte arrives.
                SPort.ReceivedBytesThreshold = 1;
                SPort.PortName = fcom;
                SPort.Open();                                                       // Port Open
                SPort.DiscardInBuffer();                                            //  Receive Clear;
                SPort.DiscardOutBuffer();                                           //  Send Clear;
                byte[] bytes = ClsSerial.CHexStrToByte(ClsSerial.cHexREQ);               // Connection Check
                SPort.Write(bytes, 0, bytes.Length);                                // Send HEX Data
                // The length is sampled once after this wait. Bytes that arrive later are
                // discarded at the next request.
                ClsSys.CDelay(500);                                                  // Receive delay
                ClsSerial.cHEXs = ClsReceive.ByteSize;
                ActCHEX = ClsSerial.cHEXs;
                // A reply of 42 or 44 bytes is rejected, and its count is logged.
                if (ActCHEX == 43)
                {
                    ClsReceive.HexData = ClsReceive.Byte;
                    ClsReceive.CArrayHex();
                    // Only the final byte is passed to MfChkSum.
                    ClsReceive.Chksum = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[ActCHEX - 1]);   // Checksum Check
                    if (ClsReceive.Chksum)
                    {
                        // Byte 0 is kept, lower-cased, as the firmware text.
                        wFw = ClsReceive.arrHexVelderia[0];
                        ClsSys.cFirmware = wFw.ToLower();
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
                    ClsLogs.SystemLogs(ActCHEX.ToString() + "Byte Count does not match.");
                }
                // A port that gave no valid reply is not kept open.
                if (!ClsReceive.ActOn) { SPort.Close(); }
            }
            catch (Exception ex)
            {
                ClsReceive.ActOn = false;
                ClsLogs.SystemLogs("MsCheckOpenPort() Connecting ... " + ex.Message);
            }
        }
        /// <summary>
        /// Tries the ports in the order ClsSerial provides them. The first port that answers
        /// becomes ScanPort and ActConn is set. With no ports, or no answer, ActConn ends false,
        /// and the caller reads ClsReceive.ActOn from the last attempt.
        /// </summary>
        private void MsTimePortScan()
        {
            string pCom = "";
            int i = 0;
            int pPorts = 0;
            labMessage.Text = "Connecting...";
            // After this call, Ports and arPort are read as the count and names of the ports to
            // try.
            ClsSerial.CSetPorts();
            pPorts = ClsSerial.Ports;
            if (pPorts == 0)
            {
                ClsSerial.ActConn = false;
            }
            else
            {
                for (i = 0; i < pPorts; i++)
                {
                    pCom = ClsSerial.arPort[i];
                    MsCheckOpenPort(pCom);
                    if (ClsReceive.ActOn)
                    {
                        ClsSerial.ScanPort = pCom;
                        ClsSerial.ActConn = true;
                        return;
                    }
                }
                ClsSerial.ActConn = false;
            }
        }
        /// <summary>
        /// Performs one poll on the already open port.
        /// </summary>
        private void MsSendReceiveHex()
        {
            try
            {
                bool wRes = false;
                int ActCHEX = 0;
                string wHEX = ClsSerial.cHexREQ;
                ClsReceive.Byte = "";
                ClsReceive.ByteSize = 0;
                SPort.DiscardInBuffer();                                            //  Receive Buffer Clear;
                SPort.DiscardOutBuffer();                                           //  Send Buffer Clear;
                // If another part of the program has placed a different command in
                // ClsSerial.SendHex, that command is sent once and SendHex goes back to the
                // standard request.
                if (ClsSerial.SendHex != wHEX)
                {
                    wHEX = ClsSerial.SendHex;
                    ClsSerial.SendHex = ClsSerial.cHexREQ;
                    wRes = true;
                }
                // Clearing the buffers and the receive text before the write keeps bytes of an
                // earlier reply out of this count.
                byte[] bytes = ClsSerial.CHexStrToByte(wHEX);                               // Connection Check
                SPort.Write(bytes, 0, bytes.Length);                                // Send HEX Data
                ClsSys.CDelay(500);                                                  // Receive delay
                ClsSerial.cHEXs = ClsReceive.ByteSize;
                ActCHEX = ClsSerial.cHEXs;
                // A 43-byte reply sets ActOn from the checksum, which TimeSendData then counts as
                // success or failure.
                if (ActCHEX == 43)
                {
                    // A reply that fails the checksum does not replace the last good one.
                    string[] arrLast = (string[])ClsReceive.arrHexVelderia.Clone();
                    ClsReceive.HexData = ClsReceive.Byte;
                    ClsReceive.CArrayHex();
                    ClsReceive.ActOn = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[ActCHEX - 1]);     // Checksum Check
                    if (!ClsReceive.ActOn)
                    {
                        arrLast.CopyTo(ClsReceive.arrHexVelderia, 0);
                        ClsLogs.SystemLogs("Checksum failed.");
                    }
                }
                else if ((ActCHEX == 0) && wRes)
                {
                    // For a one-off command, an empty reply also counts as success.
                    ClsReceive.ActOn = true;
                    ClsLogs.SystemLogs("0Byte Received.");
                }
                else
                {
                    // Any other length sets ActOn false.
                    ClsReceive.ActOn = false;
                    ClsLogs.SystemLogs("Exception: " + ActCHEX.ToString() + "Byte Received.");
                }
            }
            catch (Exception ex)
            {
                ClsReceive.ActOn = false;
                ClsLogs.SystemLogs("MsSendReceiveHex() " + ex.Message);
            }
        }
        /// <summary>
        /// Marks the link live after a successful open. It clears both error counters and saves the
        /// port so the next start tries it first.
        /// </summary>
        private void MsPortOpenRun()
        {
            try
            {
                labMessage.Text = "";
                ClsSerial.ErrAutoOpen = 0;
                ClsSerial.ErrSendCnt = 0;
                pSettings.ComPort = ClsSerial.ScanPort;
                pSettings.Save();
                ClsSerial.ActConn = true;
                MsLogsIcon(true);
                // Stops reconnect attempts and clears the send guard, so the next TimeSendData
                // tick polls.
                TimeAutoOpen.Enabled = false;
                this.ActTimeSendData = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The icon is updated only while logging is enabled, with fBool choosing log or warn. Its
        /// visibility always follows the logging setting.
        /// </summary>
        private void MsLogsIcon(bool fBool)
        {
            if (pSettings.Logs)
            {
                if (fBool)
                {
                    picBxLog.Image = Properties.Resources.log;
                }
                else
                {
                    picBxLog.Image = Properties.Resources.warn;
                }
            }
            picBxLog.Visible = pSettings.Logs;
        }

        /// <summary>
        /// Ignored while disconnected. A second click on the label that was clicked last flips
        /// pSettings.Chart, resizes the form between its two heights and shows or removes the
        /// arrow. A click on another label only records it in pCH.
        /// </summary>
        private void MsChartOpen(int fCh)
        {
            try
            {
                if (!ClsSerial.ActConn) { return; }
                if (pCH == fCh)
                {
                    bool getChart = pSettings.Chart;
                    // Flipped before MsChartName is called, because MsChartName drops the arrow
                    // whenever the chart setting is off.
                    pSettings.Chart = !getChart;
                    if (getChart)
                    {
                        this.Size = new System.Drawing.Size(610, 272);
                        MsChartName(pCHOld, "");
                    }
                    else
                    {
                        MsChartName(pCHAct, cArr);
                        this.Size = new System.Drawing.Size(610, 318);
                    }
                    pSettings.Save();
                }
                pCH = fCh;
            }
            catch
            {
            }
        }
        #endregion
        #region Designer generated code
        /// <summary>
        /// Holds the timers, menus, tray icon and serial port created in InitializeComponent, so
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container also disposes SPort and the timers it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the sensor grid of name, current, min, max, alarm and relay labels, plus the
        /// chart panel, status bar, two context menus, tray icon, serial port and eight one-second
        /// timers. Of the timers, only TimeSec starts enabled; FmMain00_Load enables the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmMain00));
            this.pnlSensors = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labFanSet = new System.Windows.Forms.Label();
            this.labSetPT = new System.Windows.Forms.Label();
            this.TxtRe4 = new System.Windows.Forms.Label();
            this.TxtRe2 = new System.Windows.Forms.Label();
            this.TxtRe6 = new System.Windows.Forms.Label();
            this.TxtAl6 = new System.Windows.Forms.Label();
            this.TxtAl4 = new System.Windows.Forms.Label();
            this.TxtAl2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labFwm = new System.Windows.Forms.Label();
            this.labFan = new System.Windows.Forms.Label();
            this.Nam4 = new System.Windows.Forms.Label();
            this.labMax = new System.Windows.Forms.Label();
            this.labMin = new System.Windows.Forms.Label();
            this.labCurVal = new System.Windows.Forms.Label();
            this.Nam6 = new System.Windows.Forms.Label();
            this.Cur6 = new System.Windows.Forms.Label();
            this.Min6 = new System.Windows.Forms.Label();
            this.Max6 = new System.Windows.Forms.Label();
            this.Cur4 = new System.Windows.Forms.Label();
            this.Cur2 = new System.Windows.Forms.Label();
            this.Nam2 = new System.Windows.Forms.Label();
            this.Min4 = new System.Windows.Forms.Label();
            this.Min2 = new System.Windows.Forms.Label();
            this.Max4 = new System.Windows.Forms.Label();
            this.Max2 = new System.Windows.Forms.Label();
            this.pnlLine1 = new System.Windows.Forms.Panel();
            this.TxtRe1 = new System.Windows.Forms.Label();
            this.TxtAl1 = new System.Windows.Forms.Label();
            this.Cur1 = new System.Windows.Forms.Label();
            this.Nam1 = new System.Windows.Forms.Label();
            this.Max1 = new System.Windows.Forms.Label();
            this.Min1 = new System.Windows.Forms.Label();
            this.pnlLine2 = new System.Windows.Forms.Panel();
            this.TxtRe3 = new System.Windows.Forms.Label();
            this.TxtAl3 = new System.Windows.Forms.Label();
            this.Nam3 = new System.Windows.Forms.Label();
            this.Cur3 = new System.Windows.Forms.Label();
            this.Min3 = new System.Windows.Forms.Label();
            this.Max3 = new System.Windows.Forms.Label();
            this.pnlLine3 = new System.Windows.Forms.Panel();
            this.TxtRe7 = new System.Windows.Forms.Label();
            this.TxtAl7 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Cur7 = new System.Windows.Forms.Label();
            this.pnlLine4 = new System.Windows.Forms.Panel();
            this.TxtRe5 = new System.Windows.Forms.Label();
            this.TxtAl5 = new System.Windows.Forms.Label();
            this.labPmp = new System.Windows.Forms.Label();
            this.Nam5 = new System.Windows.Forms.Label();
            this.Max5 = new System.Windows.Forms.Label();
            this.Min5 = new System.Windows.Forms.Label();
            this.Cur5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlbtm = new System.Windows.Forms.Panel();
            this.BtnAbout = new System.Windows.Forms.Button();
            this.BtnSetup = new System.Windows.Forms.Button();
            this.labSec = new System.Windows.Forms.Label();
            this.picBxLog = new System.Windows.Forms.PictureBox();
            this.labDay = new System.Windows.Forms.Label();
            this.labMessage = new System.Windows.Forms.Label();
            this.MnuChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripMnLnColor = new System.Windows.Forms.ToolStripMenuItem();
            this.chartTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StripType = new System.Windows.Forms.ToolStripComboBox();
            this.xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StripXAxis = new System.Windows.Forms.ToolStripComboBox();
            this.TimeSec = new System.Windows.Forms.Timer(this.components);
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MnuTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripMnu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripMnu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripMnu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripMnu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripMnuCbo = new System.Windows.Forms.ToolStripComboBox();
            this.StripMnuLine1 = new System.Windows.Forms.ToolStripSeparator();
            this.StripMnu6 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripMnuLine2 = new System.Windows.Forms.ToolStripSeparator();
            this.StripMnuEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.TimeSendData = new System.Windows.Forms.Timer(this.components);
            this.SPort = new System.IO.Ports.SerialPort(this.components);
            this.TimeViewData = new System.Windows.Forms.Timer(this.components);
            this.TimeLogs = new System.Windows.Forms.Timer(this.components);
            this.TimeSetOpen = new System.Windows.Forms.Timer(this.components);
            this.TimeAutoOpen = new System.Windows.Forms.Timer(this.components);
            this.TimePortScan = new System.Windows.Forms.Timer(this.components);
            this.TimeChart = new System.Windows.Forms.Timer(this.components);
            this.pnlSensors.SuspendLayout();
            this.pnlLine1.SuspendLayout();
            this.pnlLine2.SuspendLayout();
            this.pnlLine3.SuspendLayout();
            this.pnlLine4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).BeginInit();
            this.pnlbtm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxLog)).BeginInit();
            this.MnuChart.SuspendLayout();
            this.MnuTrayIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSensors
            // 
            this.pnlSensors.BackColor = System.Drawing.Color.Black;
            this.pnlSensors.Controls.Add(this.label3);
            this.pnlSensors.Controls.Add(this.label4);
            this.pnlSensors.Controls.Add(this.labFanSet);
            this.pnlSensors.Controls.Add(this.labSetPT);
            this.pnlSensors.Controls.Add(this.TxtRe4);
            this.pnlSensors.Controls.Add(this.TxtRe2);
            this.pnlSensors.Controls.Add(this.TxtRe6);
            this.pnlSensors.Controls.Add(this.TxtAl6);
            this.pnlSensors.Controls.Add(this.TxtAl4);
            this.pnlSensors.Controls.Add(this.TxtAl2);
            this.pnlSensors.Controls.Add(this.label1);
            this.pnlSensors.Controls.Add(this.labFwm);
            this.pnlSensors.Controls.Add(this.labFan);
            this.pnlSensors.Controls.Add(this.Nam4);
            this.pnlSensors.Controls.Add(this.labMax);
            this.pnlSensors.Controls.Add(this.labMin);
            this.pnlSensors.Controls.Add(this.labCurVal);
            this.pnlSensors.Controls.Add(this.Nam6);
            this.pnlSensors.Controls.Add(this.Cur6);
            this.pnlSensors.Controls.Add(this.Min6);
            this.pnlSensors.Controls.Add(this.Max6);
            this.pnlSensors.Controls.Add(this.Cur4);
            this.pnlSensors.Controls.Add(this.Cur2);
            this.pnlSensors.Controls.Add(this.Nam2);
            this.pnlSensors.Controls.Add(this.Min4);
            this.pnlSensors.Controls.Add(this.Min2);
            this.pnlSensors.Controls.Add(this.Max4);
            this.pnlSensors.Controls.Add(this.Max2);
            this.pnlSensors.Controls.Add(this.pnlLine1);
            this.pnlSensors.Controls.Add(this.pnlLine2);
            this.pnlSensors.Controls.Add(this.pnlLine3);
            this.pnlSensors.Controls.Add(this.pnlLine4);
            this.pnlSensors.Location = new System.Drawing.Point(0, 0);
            this.pnlSensors.Name = "pnlSensors";
            this.pnlSensors.Size = new System.Drawing.Size(604, 203);
            this.pnlSensors.TabIndex = 192;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F);
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(410, 26);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 15);
            this.label3.TabIndex = 305;
            this.label3.Text = "Relay";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F);
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(336, 26);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 306;
            this.label4.Text = "Alarm";
            // 
            // labFanSet
            // 
            this.labFanSet.Font = new System.Drawing.Font("Arial", 9F);
            this.labFanSet.ForeColor = System.Drawing.Color.DimGray;
            this.labFanSet.Location = new System.Drawing.Point(70, 8);
            this.labFanSet.Margin = new System.Windows.Forms.Padding(0);
            this.labFanSet.MinimumSize = new System.Drawing.Size(58, 0);
            this.labFanSet.Name = "labFanSet";
            this.labFanSet.Size = new System.Drawing.Size(119, 15);
            this.labFanSet.TabIndex = 304;
            // 
            // labSetPT
            // 
            this.labSetPT.Font = new System.Drawing.Font("Arial", 9F);
            this.labSetPT.ForeColor = System.Drawing.Color.DimGray;
            this.labSetPT.Location = new System.Drawing.Point(10, 8);
            this.labSetPT.Margin = new System.Windows.Forms.Padding(0);
            this.labSetPT.MinimumSize = new System.Drawing.Size(58, 0);
            this.labSetPT.Name = "labSetPT";
            this.labSetPT.Size = new System.Drawing.Size(71, 15);
            this.labSetPT.TabIndex = 303;
            this.labSetPT.Text = "Set Point :";
            // 
            // TxtRe4
            // 
            this.TxtRe4.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe4.Location = new System.Drawing.Point(381, 114);
            this.TxtRe4.Name = "TxtRe4";
            this.TxtRe4.Size = new System.Drawing.Size(67, 14);
            this.TxtRe4.TabIndex = 294;
            this.TxtRe4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtRe2
            // 
            this.TxtRe2.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe2.Location = new System.Drawing.Point(383, 70);
            this.TxtRe2.Name = "TxtRe2";
            this.TxtRe2.Size = new System.Drawing.Size(65, 14);
            this.TxtRe2.TabIndex = 292;
            this.TxtRe2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtRe6
            // 
            this.TxtRe6.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe6.Location = new System.Drawing.Point(381, 157);
            this.TxtRe6.Name = "TxtRe6";
            this.TxtRe6.Size = new System.Drawing.Size(67, 14);
            this.TxtRe6.TabIndex = 296;
            this.TxtRe6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl6
            // 
            this.TxtAl6.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl6.Location = new System.Drawing.Point(308, 157);
            this.TxtAl6.Name = "TxtAl6";
            this.TxtAl6.Size = new System.Drawing.Size(67, 14);
            this.TxtAl6.TabIndex = 290;
            this.TxtAl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl4
            // 
            this.TxtAl4.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl4.Location = new System.Drawing.Point(308, 113);
            this.TxtAl4.Name = "TxtAl4";
            this.TxtAl4.Size = new System.Drawing.Size(67, 14);
            this.TxtAl4.TabIndex = 289;
            this.TxtAl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl2
            // 
            this.TxtAl2.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl2.Location = new System.Drawing.Point(311, 69);
            this.TxtAl2.Name = "TxtAl2";
            this.TxtAl2.Size = new System.Drawing.Size(64, 14);
            this.TxtAl2.TabIndex = 287;
            this.TxtAl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(477, 26);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 284;
            this.label1.Text = "Settings";
            // 
            // labFwm
            // 
            this.labFwm.BackColor = System.Drawing.Color.Black;
            this.labFwm.Font = new System.Drawing.Font("Arial", 9F);
            this.labFwm.ForeColor = System.Drawing.Color.DimGray;
            this.labFwm.Location = new System.Drawing.Point(476, 157);
            this.labFwm.Name = "labFwm";
            this.labFwm.Size = new System.Drawing.Size(110, 15);
            this.labFwm.TabIndex = 283;
            // 
            // labFan
            // 
            this.labFan.Font = new System.Drawing.Font("Arial", 9F);
            this.labFan.ForeColor = System.Drawing.Color.DimGray;
            this.labFan.Location = new System.Drawing.Point(475, 114);
            this.labFan.Name = "labFan";
            this.labFan.Size = new System.Drawing.Size(110, 15);
            this.labFan.TabIndex = 272;
            // 
            // Nam4
            // 
            this.Nam4.BackColor = System.Drawing.Color.Transparent;
            this.Nam4.Font = new System.Drawing.Font("Arial", 9F);
            this.Nam4.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam4.Location = new System.Drawing.Point(3, 113);
            this.Nam4.Name = "Nam4";
            this.Nam4.Size = new System.Drawing.Size(39, 15);
            this.Nam4.TabIndex = 227;
            this.Nam4.Text = "Fan";
            this.Nam4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Nam4.Click += new System.EventHandler(this.Nam4_Click);
            // 
            // labMax
            // 
            this.labMax.AutoSize = true;
            this.labMax.Font = new System.Drawing.Font("Arial", 9F);
            this.labMax.ForeColor = System.Drawing.Color.DimGray;
            this.labMax.Location = new System.Drawing.Point(262, 26);
            this.labMax.Margin = new System.Windows.Forms.Padding(0);
            this.labMax.Name = "labMax";
            this.labMax.Size = new System.Drawing.Size(28, 15);
            this.labMax.TabIndex = 261;
            this.labMax.Text = "Max";
            // 
            // labMin
            // 
            this.labMin.AutoSize = true;
            this.labMin.Font = new System.Drawing.Font("Arial", 9F);
            this.labMin.ForeColor = System.Drawing.Color.DimGray;
            this.labMin.Location = new System.Drawing.Point(214, 26);
            this.labMin.Margin = new System.Windows.Forms.Padding(0);
            this.labMin.Name = "labMin";
            this.labMin.Size = new System.Drawing.Size(26, 15);
            this.labMin.TabIndex = 262;
            this.labMin.Text = "Min";
            // 
            // labCurVal
            // 
            this.labCurVal.Font = new System.Drawing.Font("Arial", 9F);
            this.labCurVal.ForeColor = System.Drawing.Color.DimGray;
            this.labCurVal.Location = new System.Drawing.Point(106, 26);
            this.labCurVal.Margin = new System.Windows.Forms.Padding(0);
            this.labCurVal.Name = "labCurVal";
            this.labCurVal.Size = new System.Drawing.Size(71, 15);
            this.labCurVal.TabIndex = 263;
            this.labCurVal.Text = "Current";
            this.labCurVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Nam6
            // 
            this.Nam6.BackColor = System.Drawing.Color.Transparent;
            this.Nam6.Font = new System.Drawing.Font("Arial", 9F);
            this.Nam6.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam6.Location = new System.Drawing.Point(3, 157);
            this.Nam6.Name = "Nam6";
            this.Nam6.Size = new System.Drawing.Size(78, 15);
            this.Nam6.TabIndex = 3;
            this.Nam6.Text = "Flow Meter";
            this.Nam6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Nam6.Click += new System.EventHandler(this.Nam6_Click);
            // 
            // Cur6
            // 
            this.Cur6.Font = new System.Drawing.Font("Arial", 9F);
            this.Cur6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cur6.Location = new System.Drawing.Point(87, 157);
            this.Cur6.Name = "Cur6";
            this.Cur6.Size = new System.Drawing.Size(90, 15);
            this.Cur6.TabIndex = 241;
            this.Cur6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Min6
            // 
            this.Min6.BackColor = System.Drawing.Color.Transparent;
            this.Min6.Font = new System.Drawing.Font("Arial", 9F);
            this.Min6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Min6.Location = new System.Drawing.Point(194, 157);
            this.Min6.Name = "Min6";
            this.Min6.Size = new System.Drawing.Size(44, 15);
            this.Min6.TabIndex = 237;
            this.Min6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Max6
            // 
            this.Max6.BackColor = System.Drawing.Color.Transparent;
            this.Max6.Font = new System.Drawing.Font("Arial", 9F);
            this.Max6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Max6.Location = new System.Drawing.Point(246, 157);
            this.Max6.Name = "Max6";
            this.Max6.Size = new System.Drawing.Size(44, 15);
            this.Max6.TabIndex = 235;
            this.Max6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Cur4
            // 
            this.Cur4.Font = new System.Drawing.Font("Arial", 9F);
            this.Cur4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cur4.Location = new System.Drawing.Point(76, 114);
            this.Cur4.Name = "Cur4";
            this.Cur4.Size = new System.Drawing.Size(101, 15);
            this.Cur4.TabIndex = 209;
            this.Cur4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Cur2
            // 
            this.Cur2.Font = new System.Drawing.Font("Arial", 9F);
            this.Cur2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cur2.Location = new System.Drawing.Point(54, 69);
            this.Cur2.Name = "Cur2";
            this.Cur2.Size = new System.Drawing.Size(123, 15);
            this.Cur2.TabIndex = 207;
            this.Cur2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Nam2
            // 
            this.Nam2.BackColor = System.Drawing.Color.Transparent;
            this.Nam2.Font = new System.Drawing.Font("Arial", 9F);
            this.Nam2.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam2.Location = new System.Drawing.Point(3, 69);
            this.Nam2.Name = "Nam2";
            this.Nam2.Size = new System.Drawing.Size(43, 15);
            this.Nam2.TabIndex = 1;
            this.Nam2.Text = "CH1";
            this.Nam2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Nam2.Click += new System.EventHandler(this.Nam2_Click);
            // 
            // Min4
            // 
            this.Min4.BackColor = System.Drawing.Color.Transparent;
            this.Min4.Font = new System.Drawing.Font("Arial", 9F);
            this.Min4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Min4.Location = new System.Drawing.Point(194, 114);
            this.Min4.Name = "Min4";
            this.Min4.Size = new System.Drawing.Size(44, 15);
            this.Min4.TabIndex = 124;
            this.Min4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Min2
            // 
            this.Min2.BackColor = System.Drawing.Color.Transparent;
            this.Min2.Font = new System.Drawing.Font("Arial", 9F);
            this.Min2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Min2.Location = new System.Drawing.Point(194, 69);
            this.Min2.Name = "Min2";
            this.Min2.Size = new System.Drawing.Size(44, 15);
            this.Min2.TabIndex = 122;
            this.Min2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Max4
            // 
            this.Max4.BackColor = System.Drawing.Color.Transparent;
            this.Max4.Font = new System.Drawing.Font("Arial", 9F);
            this.Max4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Max4.Location = new System.Drawing.Point(246, 114);
            this.Max4.Name = "Max4";
            this.Max4.Size = new System.Drawing.Size(44, 15);
            this.Max4.TabIndex = 120;
            this.Max4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Max2
            // 
            this.Max2.BackColor = System.Drawing.Color.Transparent;
            this.Max2.Font = new System.Drawing.Font("Arial", 9F);
            this.Max2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Max2.Location = new System.Drawing.Point(246, 69);
            this.Max2.Name = "Max2";
            this.Max2.Size = new System.Drawing.Size(44, 15);
            this.Max2.TabIndex = 118;
            this.Max2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlLine1
            // 
            this.pnlLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.pnlLine1.Controls.Add(this.TxtRe1);
            this.pnlLine1.Controls.Add(this.TxtAl1);
            this.pnlLine1.Controls.Add(this.Cur1);
            this.pnlLine1.Controls.Add(this.Nam1);
            this.pnlLine1.Controls.Add(this.Max1);
            this.pnlLine1.Controls.Add(this.Min1);
            this.pnlLine1.Location = new System.Drawing.Point(-1, 44);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(608, 22);
            this.pnlLine1.TabIndex = 216;
            // 
            // TxtRe1
            // 
            this.TxtRe1.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe1.Location = new System.Drawing.Point(385, 4);
            this.TxtRe1.Name = "TxtRe1";
            this.TxtRe1.Size = new System.Drawing.Size(64, 14);
            this.TxtRe1.TabIndex = 291;
            this.TxtRe1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl1
            // 
            this.TxtAl1.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl1.Location = new System.Drawing.Point(312, 3);
            this.TxtAl1.Name = "TxtAl1";
            this.TxtAl1.Size = new System.Drawing.Size(64, 14);
            this.TxtAl1.TabIndex = 286;
            this.TxtAl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Cur1
            // 
            this.Cur1.Font = new System.Drawing.Font("Arial", 9F);
            this.Cur1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cur1.Location = new System.Drawing.Point(52, 3);
            this.Cur1.Name = "Cur1";
            this.Cur1.Size = new System.Drawing.Size(126, 15);
            this.Cur1.TabIndex = 206;
            this.Cur1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Nam1
            // 
            this.Nam1.BackColor = System.Drawing.Color.Transparent;
            this.Nam1.Font = new System.Drawing.Font("Arial", 9F);
            this.Nam1.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam1.Location = new System.Drawing.Point(4, 2);
            this.Nam1.Name = "Nam1";
            this.Nam1.Size = new System.Drawing.Size(39, 15);
            this.Nam1.TabIndex = 0;
            this.Nam1.Text = "LIQ";
            this.Nam1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Nam1.Click += new System.EventHandler(this.Nam1_Click);
            // 
            // Max1
            // 
            this.Max1.BackColor = System.Drawing.Color.Transparent;
            this.Max1.Font = new System.Drawing.Font("Arial", 9F);
            this.Max1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Max1.Location = new System.Drawing.Point(242, 3);
            this.Max1.Name = "Max1";
            this.Max1.Size = new System.Drawing.Size(50, 15);
            this.Max1.TabIndex = 117;
            this.Max1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Min1
            // 
            this.Min1.BackColor = System.Drawing.Color.Transparent;
            this.Min1.Font = new System.Drawing.Font("Arial", 9F);
            this.Min1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Min1.Location = new System.Drawing.Point(196, 3);
            this.Min1.Name = "Min1";
            this.Min1.Size = new System.Drawing.Size(44, 15);
            this.Min1.TabIndex = 121;
            this.Min1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlLine2
            // 
            this.pnlLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.pnlLine2.Controls.Add(this.TxtRe3);
            this.pnlLine2.Controls.Add(this.TxtAl3);
            this.pnlLine2.Controls.Add(this.Nam3);
            this.pnlLine2.Controls.Add(this.Cur3);
            this.pnlLine2.Controls.Add(this.Min3);
            this.pnlLine2.Controls.Add(this.Max3);
            this.pnlLine2.Location = new System.Drawing.Point(-1, 87);
            this.pnlLine2.Name = "pnlLine2";
            this.pnlLine2.Size = new System.Drawing.Size(608, 22);
            this.pnlLine2.TabIndex = 218;
            // 
            // TxtRe3
            // 
            this.TxtRe3.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe3.Location = new System.Drawing.Point(388, 3);
            this.TxtRe3.Name = "TxtRe3";
            this.TxtRe3.Size = new System.Drawing.Size(61, 14);
            this.TxtRe3.TabIndex = 293;
            this.TxtRe3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl3
            // 
            this.TxtAl3.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl3.Location = new System.Drawing.Point(326, 4);
            this.TxtAl3.Name = "TxtAl3";
            this.TxtAl3.Size = new System.Drawing.Size(50, 14);
            this.TxtAl3.TabIndex = 288;
            this.TxtAl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Nam3
            // 
            this.Nam3.BackColor = System.Drawing.Color.Transparent;
            this.Nam3.Font = new System.Drawing.Font("Arial", 9F);
            this.Nam3.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam3.Location = new System.Drawing.Point(4, 4);
            this.Nam3.Name = "Nam3";
            this.Nam3.Size = new System.Drawing.Size(43, 15);
            this.Nam3.TabIndex = 213;
            this.Nam3.Text = "CH2";
            this.Nam3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Nam3.Click += new System.EventHandler(this.Nam3_Click);
            // 
            // Cur3
            // 
            this.Cur3.Font = new System.Drawing.Font("Arial", 9F);
            this.Cur3.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cur3.Location = new System.Drawing.Point(55, 4);
            this.Cur3.Name = "Cur3";
            this.Cur3.Size = new System.Drawing.Size(123, 15);
            this.Cur3.TabIndex = 220;
            this.Cur3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Min3
            // 
            this.Min3.BackColor = System.Drawing.Color.Transparent;
            this.Min3.Font = new System.Drawing.Font("Arial", 9F);
            this.Min3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Min3.Location = new System.Drawing.Point(196, 4);
            this.Min3.Name = "Min3";
            this.Min3.Size = new System.Drawing.Size(44, 15);
            this.Min3.TabIndex = 218;
            this.Min3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Max3
            // 
            this.Max3.BackColor = System.Drawing.Color.Transparent;
            this.Max3.Font = new System.Drawing.Font("Arial", 9F);
            this.Max3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Max3.Location = new System.Drawing.Point(248, 4);
            this.Max3.Name = "Max3";
            this.Max3.Size = new System.Drawing.Size(44, 15);
            this.Max3.TabIndex = 217;
            this.Max3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlLine3
            // 
            this.pnlLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.pnlLine3.Controls.Add(this.TxtRe7);
            this.pnlLine3.Controls.Add(this.TxtAl7);
            this.pnlLine3.Controls.Add(this.label25);
            this.pnlLine3.Controls.Add(this.label15);
            this.pnlLine3.Controls.Add(this.Cur7);
            this.pnlLine3.Location = new System.Drawing.Point(-1, 175);
            this.pnlLine3.Name = "pnlLine3";
            this.pnlLine3.Size = new System.Drawing.Size(608, 22);
            this.pnlLine3.TabIndex = 243;
            // 
            // TxtRe7
            // 
            this.TxtRe7.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe7.Location = new System.Drawing.Point(399, 4);
            this.TxtRe7.Name = "TxtRe7";
            this.TxtRe7.Size = new System.Drawing.Size(50, 14);
            this.TxtRe7.TabIndex = 297;
            this.TxtRe7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl7
            // 
            this.TxtAl7.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl7.Location = new System.Drawing.Point(326, 4);
            this.TxtAl7.Name = "TxtAl7";
            this.TxtAl7.Size = new System.Drawing.Size(50, 14);
            this.TxtAl7.TabIndex = 291;
            this.TxtAl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Arial", 9F);
            this.label25.ForeColor = System.Drawing.Color.DarkGray;
            this.label25.Location = new System.Drawing.Point(3, 2);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 15);
            this.label25.TabIndex = 0;
            this.label25.Text = "Level Sensor";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label15.Location = new System.Drawing.Point(219, 212);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 15);
            this.label15.TabIndex = 251;
            this.label15.Text = "10";
            // 
            // Cur7
            // 
            this.Cur7.BackColor = System.Drawing.Color.Transparent;
            this.Cur7.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cur7.Location = new System.Drawing.Point(93, 3);
            this.Cur7.Name = "Cur7";
            this.Cur7.Size = new System.Drawing.Size(85, 18);
            this.Cur7.TabIndex = 206;
            this.Cur7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlLine4
            // 
            this.pnlLine4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLine4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.pnlLine4.Controls.Add(this.TxtRe5);
            this.pnlLine4.Controls.Add(this.TxtAl5);
            this.pnlLine4.Controls.Add(this.labPmp);
            this.pnlLine4.Controls.Add(this.Nam5);
            this.pnlLine4.Controls.Add(this.Max5);
            this.pnlLine4.Controls.Add(this.Min5);
            this.pnlLine4.Controls.Add(this.Cur5);
            this.pnlLine4.Location = new System.Drawing.Point(-1, 132);
            this.pnlLine4.Name = "pnlLine4";
            this.pnlLine4.Size = new System.Drawing.Size(608, 22);
            this.pnlLine4.TabIndex = 259;
            // 
            // TxtRe5
            // 
            this.TxtRe5.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe5.Location = new System.Drawing.Point(381, 4);
            this.TxtRe5.Name = "TxtRe5";
            this.TxtRe5.Size = new System.Drawing.Size(67, 14);
            this.TxtRe5.TabIndex = 295;
            this.TxtRe5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl5
            // 
            this.TxtAl5.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl5.Location = new System.Drawing.Point(309, 4);
            this.TxtAl5.Name = "TxtAl5";
            this.TxtAl5.Size = new System.Drawing.Size(67, 14);
            this.TxtAl5.TabIndex = 292;
            this.TxtAl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPmp
            // 
            this.labPmp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.labPmp.Font = new System.Drawing.Font("Arial", 9F);
            this.labPmp.ForeColor = System.Drawing.Color.DimGray;
            this.labPmp.Location = new System.Drawing.Point(476, 3);
            this.labPmp.Name = "labPmp";
            this.labPmp.Size = new System.Drawing.Size(110, 15);
            this.labPmp.TabIndex = 252;
            // 
            // Nam5
            // 
            this.Nam5.BackColor = System.Drawing.Color.Transparent;
            this.Nam5.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam5.Location = new System.Drawing.Point(4, 3);
            this.Nam5.Name = "Nam5";
            this.Nam5.Size = new System.Drawing.Size(51, 18);
            this.Nam5.TabIndex = 0;
            this.Nam5.Text = "Pump";
            this.Nam5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Nam5.Click += new System.EventHandler(this.Nam5_Click);
            // 
            // Max5
            // 
            this.Max5.BackColor = System.Drawing.Color.Transparent;
            this.Max5.Font = new System.Drawing.Font("Arial", 9F);
            this.Max5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Max5.Location = new System.Drawing.Point(248, 4);
            this.Max5.Name = "Max5";
            this.Max5.Size = new System.Drawing.Size(44, 15);
            this.Max5.TabIndex = 117;
            this.Max5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Min5
            // 
            this.Min5.BackColor = System.Drawing.Color.Transparent;
            this.Min5.Font = new System.Drawing.Font("Arial", 9F);
            this.Min5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Min5.Location = new System.Drawing.Point(196, 4);
            this.Min5.Name = "Min5";
            this.Min5.Size = new System.Drawing.Size(44, 15);
            this.Min5.TabIndex = 121;
            this.Min5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Cur5
            // 
            this.Cur5.Font = new System.Drawing.Font("Arial", 9F);
            this.Cur5.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cur5.Location = new System.Drawing.Point(92, 4);
            this.Cur5.Name = "Cur5";
            this.Cur5.Size = new System.Drawing.Size(86, 15);
            this.Cur5.TabIndex = 206;
            this.Cur5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Chart1);
            this.panel1.Location = new System.Drawing.Point(0, 199);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 47);
            this.panel1.TabIndex = 196;
            // 
            // Chart1
            // 
            this.Chart1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Chart1.BackColor = System.Drawing.Color.Black;
            this.Chart1.BorderlineWidth = 2;
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)(((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)(((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.Name = "ChartArea1";
            this.Chart1.ChartAreas.Add(chartArea1);
            this.Chart1.Location = new System.Drawing.Point(-35, 3);
            this.Chart1.Name = "Chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.CustomProperties = "IsXAxisQuantitative=False";
            series1.IsVisibleInLegend = false;
            series1.Name = "Series1";
            this.Chart1.Series.Add(series1);
            this.Chart1.Size = new System.Drawing.Size(648, 69);
            this.Chart1.TabIndex = 193;
            this.Chart1.Text = "chart1";
            this.Chart1.ContextMenuStrip = this.MnuChart;
            // 
            // pnlbtm
            // 
            this.pnlbtm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlbtm.BackColor = System.Drawing.Color.Black;
            this.pnlbtm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtm.Controls.Add(this.BtnAbout);
            this.pnlbtm.Controls.Add(this.BtnSetup);
            this.pnlbtm.Controls.Add(this.labSec);
            this.pnlbtm.Controls.Add(this.picBxLog);
            this.pnlbtm.Controls.Add(this.labDay);
            this.pnlbtm.Controls.Add(this.labMessage);
            this.pnlbtm.Location = new System.Drawing.Point(-5, 199);
            this.pnlbtm.Name = "pnlbtm";
            this.pnlbtm.Size = new System.Drawing.Size(619, 48);
            this.pnlbtm.TabIndex = 197;
            // 
            // BtnAbout
            // 
            this.BtnAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAbout.BackColor = System.Drawing.Color.Transparent;
            this.BtnAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnAbout.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.BtnAbout.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnAbout.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnAbout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.BtnAbout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.BtnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAbout.Font = new System.Drawing.Font("Arial", 8.25F);
            this.BtnAbout.ForeColor = System.Drawing.Color.Silver;
            this.BtnAbout.Location = new System.Drawing.Point(538, 4);
            this.BtnAbout.Margin = new System.Windows.Forms.Padding(1);
            this.BtnAbout.Name = "BtnAbout";
            this.BtnAbout.Size = new System.Drawing.Size(56, 25);
            this.BtnAbout.TabIndex = 2;
            this.BtnAbout.Text = "About";
            this.BtnAbout.UseVisualStyleBackColor = false;
            this.BtnAbout.Click += new System.EventHandler(this.BtnAbout_Click);
            // 
            // BtnSetup
            // 
            this.BtnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSetup.BackColor = System.Drawing.Color.Transparent;
            this.BtnSetup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSetup.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.BtnSetup.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnSetup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnSetup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.BtnSetup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.BtnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSetup.Font = new System.Drawing.Font("Arial", 8.25F);
            this.BtnSetup.ForeColor = System.Drawing.Color.Silver;
            this.BtnSetup.Location = new System.Drawing.Point(480, 4);
            this.BtnSetup.Margin = new System.Windows.Forms.Padding(1);
            this.BtnSetup.Name = "BtnSetup";
            this.BtnSetup.Size = new System.Drawing.Size(56, 25);
            this.BtnSetup.TabIndex = 0;
            this.BtnSetup.Text = "Settings";
            this.BtnSetup.UseVisualStyleBackColor = false;
            this.BtnSetup.Click += new System.EventHandler(this.BtnSetup_Click);
            // 
            // labSec
            // 
            this.labSec.AutoSize = true;
            this.labSec.BackColor = System.Drawing.Color.Transparent;
            this.labSec.Font = new System.Drawing.Font("Arial", 9F);
            this.labSec.ForeColor = System.Drawing.Color.Gray;
            this.labSec.Location = new System.Drawing.Point(8, 9);
            this.labSec.Margin = new System.Windows.Forms.Padding(0);
            this.labSec.MinimumSize = new System.Drawing.Size(0, 15);
            this.labSec.Name = "labSec";
            this.labSec.Size = new System.Drawing.Size(73, 15);
            this.labSec.TabIndex = 164;
            this.labSec.Text = "00:00:00 AM";
            // 
            // picBxLog
            // 
            this.picBxLog.Image = global::Velderia.Properties.Resources.warn;
            this.picBxLog.InitialImage = null;
            this.picBxLog.Location = new System.Drawing.Point(192, 9);
            this.picBxLog.Name = "picBxLog";
            this.picBxLog.Size = new System.Drawing.Size(20, 17);
            this.picBxLog.TabIndex = 195;
            this.picBxLog.TabStop = false;
            this.picBxLog.Visible = false;
            // 
            // labDay
            // 
            this.labDay.AutoSize = true;
            this.labDay.BackColor = System.Drawing.Color.Transparent;
            this.labDay.Font = new System.Drawing.Font("Arial", 9F);
            this.labDay.ForeColor = System.Drawing.Color.Gray;
            this.labDay.Location = new System.Drawing.Point(85, 9);
            this.labDay.Margin = new System.Windows.Forms.Padding(0);
            this.labDay.MinimumSize = new System.Drawing.Size(0, 15);
            this.labDay.Name = "labDay";
            this.labDay.Size = new System.Drawing.Size(103, 15);
            this.labDay.TabIndex = 165;
            this.labDay.Text = "00 Days 00:00:00";
            // 
            // labMessage
            // 
            this.labMessage.BackColor = System.Drawing.Color.Transparent;
            this.labMessage.Font = new System.Drawing.Font("Arial", 9F);
            this.labMessage.ForeColor = System.Drawing.Color.DimGray;
            this.labMessage.Location = new System.Drawing.Point(220, 9);
            this.labMessage.Margin = new System.Windows.Forms.Padding(0);
            this.labMessage.MinimumSize = new System.Drawing.Size(0, 15);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new System.Drawing.Size(251, 15);
            this.labMessage.TabIndex = 194;
            // 
            // MnuChart
            // 
            this.MnuChart.Font = new System.Drawing.Font("Arial", 9F);
            this.MnuChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripMnLnColor,
            this.chartTypeToolStripMenuItem,
            this.xToolStripMenuItem});
            this.MnuChart.Name = "MnuChart";
            this.MnuChart.Size = new System.Drawing.Size(143, 70);
            // 
            // StripMnLnColor
            // 
            this.StripMnLnColor.BackColor = System.Drawing.Color.White;
            this.StripMnLnColor.ForeColor = System.Drawing.Color.Black;
            this.StripMnLnColor.Name = "StripMnLnColor";
            this.StripMnLnColor.Size = new System.Drawing.Size(142, 22);
            this.StripMnLnColor.Text = "Line Color";
            this.StripMnLnColor.Click += new System.EventHandler(this.StripMnLnColor_Click);
            // 
            // chartTypeToolStripMenuItem
            // 
            this.chartTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripType});
            this.chartTypeToolStripMenuItem.Name = "chartTypeToolStripMenuItem";
            this.chartTypeToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.chartTypeToolStripMenuItem.Text = "Chart Type";
            // 
            // StripType
            // 
            this.StripType.DropDownHeight = 100;
            this.StripType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StripType.DropDownWidth = 60;
            this.StripType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.StripType.Font = new System.Drawing.Font("Arial", 9F);
            this.StripType.IntegralHeight = false;
            this.StripType.Items.AddRange(new object[] {
            "Line",
            "StepLine",
            "Spline",
            "SplineArea",
            "Area"});
            this.StripType.Name = "StripType";
            this.StripType.Size = new System.Drawing.Size(90, 23);
            this.StripType.SelectedIndexChanged += new System.EventHandler(this.StripType_SelectedIndexChanged);
            // 
            // xToolStripMenuItem
            // 
            this.xToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripXAxis});
            this.xToolStripMenuItem.Name = "xToolStripMenuItem";
            this.xToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.xToolStripMenuItem.Text = "Time Range";
            // 
            // StripXAxis
            // 
            this.StripXAxis.AutoSize = false;
            this.StripXAxis.DropDownHeight = 100;
            this.StripXAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StripXAxis.DropDownWidth = 70;
            this.StripXAxis.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.StripXAxis.Font = new System.Drawing.Font("Arial", 9F);
            this.StripXAxis.IntegralHeight = false;
            this.StripXAxis.Items.AddRange(new object[] {
            "1 min",
            "2 min",
            "3 min",
            "4 min",
            "5 min",
            "6 min",
            "7 min",
            "8 min",
            "9 min",
            "10 min"});
            this.StripXAxis.MaxDropDownItems = 5;
            this.StripXAxis.Name = "StripXAxis";
            this.StripXAxis.Size = new System.Drawing.Size(70, 23);
            this.StripXAxis.SelectedIndexChanged += new System.EventHandler(this.StripXAxis_SelectedIndexChanged);
            // 
            // TimeSec
            // 
            this.TimeSec.Enabled = true;
            this.TimeSec.Interval = 1000;
            this.TimeSec.Tick += new System.EventHandler(this.TimeSec_Tick);
            // 
            // TrayIcon
            // 
            this.TrayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TrayIcon.ContextMenuStrip = this.MnuTrayIcon;
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Visible = true;
            this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_MouseDoubleClick);
            // 
            // MnuTrayIcon
            // 
            this.MnuTrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripMnu1,
            this.StripMnu2,
            this.StripMnu3,
            this.StripMnu4,
            this.toolStripComboBox1,
            this.StripMnuLine1,
            this.StripMnu6,
            this.StripMnuLine2,
            this.StripMnuEnd});
            this.MnuTrayIcon.Name = "cMnuTrayIcon";
            this.MnuTrayIcon.Size = new System.Drawing.Size(207, 170);
            // 
            // StripMnu1
            // 
            this.StripMnu1.Font = new System.Drawing.Font("Arial", 9F);
            this.StripMnu1.Name = "StripMnu1";
            this.StripMnu1.Size = new System.Drawing.Size(206, 22);
            this.StripMnu1.Text = "Always on Top";
            this.StripMnu1.Click += new System.EventHandler(this.StripMnu1_Click);
            // 
            // StripMnu2
            // 
            this.StripMnu2.Name = "StripMnu2";
            this.StripMnu2.Size = new System.Drawing.Size(206, 22);
            this.StripMnu2.Text = "Start with Windows";
            this.StripMnu2.Click += new System.EventHandler(this.StripMnu2_Click);
            // 
            // StripMnu3
            // 
            this.StripMnu3.Name = "StripMnu3";
            this.StripMnu3.Size = new System.Drawing.Size(206, 22);
            this.StripMnu3.Text = "Display on startup";
            this.StripMnu3.Click += new System.EventHandler(this.StripMnu3_Click);
            // 
            // StripMnu4
            // 
            this.StripMnu4.Name = "StripMnu4";
            this.StripMnu4.Size = new System.Drawing.Size(206, 22);
            this.StripMnu4.Text = "Show in taskbar";
            this.StripMnu4.Click += new System.EventHandler(this.StripMnu4_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripMnuCbo});
            this.toolStripComboBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(206, 22);
            this.toolStripComboBox1.Text = "Windows Opacity";
            this.toolStripComboBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StripMnuCbo
            // 
            this.StripMnuCbo.AutoSize = false;
            this.StripMnuCbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StripMnuCbo.DropDownWidth = 80;
            this.StripMnuCbo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.StripMnuCbo.Font = new System.Drawing.Font("Arial", 9F);
            this.StripMnuCbo.Items.AddRange(new object[] {
            "35",
            "40",
            "45",
            "50",
            "55",
            "60",
            "65",
            "70",
            "75",
            "80",
            "85",
            "90",
            "95",
            "100"});
            this.StripMnuCbo.Name = "StripMnuCbo";
            this.StripMnuCbo.Size = new System.Drawing.Size(50, 23);
            this.StripMnuCbo.SelectedIndexChanged += new System.EventHandler(this.StripMnuCbo_SelectedIndexChanged);
            // 
            // StripMnuLine1
            // 
            this.StripMnuLine1.Name = "StripMnuLine1";
            this.StripMnuLine1.Size = new System.Drawing.Size(203, 6);
            // 
            // StripMnu6
            // 
            this.StripMnu6.Font = new System.Drawing.Font("Arial", 9F);
            this.StripMnu6.Name = "StripMnu6";
            this.StripMnu6.Size = new System.Drawing.Size(206, 22);
            this.StripMnu6.Text = "Visit www.torvirix.com";
            this.StripMnu6.Click += new System.EventHandler(this.StripMnu6_Click);
            // 
            // StripMnuLine2
            // 
            this.StripMnuLine2.Name = "StripMnuLine2";
            this.StripMnuLine2.Size = new System.Drawing.Size(203, 6);
            // 
            // StripMnuEnd
            // 
            this.StripMnuEnd.Font = new System.Drawing.Font("Arial", 9F);
            this.StripMnuEnd.Name = "StripMnuEnd";
            this.StripMnuEnd.Size = new System.Drawing.Size(206, 22);
            this.StripMnuEnd.Text = "Exit(&X)";
            this.StripMnuEnd.Click += new System.EventHandler(this.StripMnuEnd_Click);
            // 
            // TimeSendData
            // 
            this.TimeSendData.Interval = 1000;
            this.TimeSendData.Tick += new System.EventHandler(this.TimeSendData_Tick);
            // 
            // SPort
            // 
            this.SPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.SPort_ErrorReceived);
            this.SPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SPort_DataReceived);
            // 
            // TimeViewData
            // 
            this.TimeViewData.Interval = 1000;
            this.TimeViewData.Tick += new System.EventHandler(this.TimeViewData_Tick);
            // 
            // TimeLogs
            // 
            this.TimeLogs.Interval = 1000;
            this.TimeLogs.Tick += new System.EventHandler(this.TimeLogs_Tick);
            // 
            // TimeSetOpen
            // 
            this.TimeSetOpen.Interval = 1000;
            this.TimeSetOpen.Tick += new System.EventHandler(this.TimeSetOpen_Tick);
            // 
            // TimeAutoOpen
            // 
            this.TimeAutoOpen.Interval = 1000;
            this.TimeAutoOpen.Tick += new System.EventHandler(this.TimeAutoOpen_Tick);
            // 
            // TimePortScan
            // 
            this.TimePortScan.Interval = 1000;
            this.TimePortScan.Tick += new System.EventHandler(this.TimePortScan_Tick);
            // 
            // TimeChart
            // 
            this.TimeChart.Interval = 1000;
            this.TimeChart.Tick += new System.EventHandler(this.TimeChart_Tick);
            // 
            // FmMain00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(594, 233);
            this.Controls.Add(this.pnlbtm);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlSensors);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(610, 318);
            this.MinimumSize = new System.Drawing.Size(610, 272);
            this.Name = "FmMain00";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmMain00_FormClosing);
            this.Load += new System.EventHandler(this.FmMain00_Load);
            this.Resize += new System.EventHandler(this.FmMain00_Resize);
            this.pnlSensors.ResumeLayout(false);
            this.pnlSensors.PerformLayout();
            this.pnlLine1.ResumeLayout(false);
            this.pnlLine2.ResumeLayout(false);
            this.pnlLine3.ResumeLayout(false);
            this.pnlLine3.PerformLayout();
            this.pnlLine4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).EndInit();
            this.pnlbtm.ResumeLayout(false);
            this.pnlbtm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxLog)).EndInit();
            this.MnuChart.ResumeLayout(false);
            this.MnuTrayIcon.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        private System.Windows.Forms.Panel pnlSensors;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labFanSet;
        private System.Windows.Forms.Label labSetPT;
        private System.Windows.Forms.Label TxtRe2;
        private System.Windows.Forms.Label TxtRe6;
        private System.Windows.Forms.Label TxtAl6;
        private System.Windows.Forms.Label TxtAl2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labFwm;
        private System.Windows.Forms.Label labFan;
        private System.Windows.Forms.Label Nam4;
        private System.Windows.Forms.Label labMax;
        private System.Windows.Forms.Label labMin;
        private System.Windows.Forms.Label labCurVal;
        /// <summary>
        /// Nam1–Nam6 are the clickable channel labels that select the charted row and carry the
        /// arrow.
        /// </summary>
        private System.Windows.Forms.Label Nam6;
        private System.Windows.Forms.Label Cur6;
        private System.Windows.Forms.Label Min6;
        private System.Windows.Forms.Label Max6;
        private System.Windows.Forms.Label Cur4;
        private System.Windows.Forms.Label Cur2;
        private System.Windows.Forms.Label Nam2;
        private System.Windows.Forms.Label Min4;
        private System.Windows.Forms.Label Min2;
        private System.Windows.Forms.Label Max4;
        private System.Windows.Forms.Label Max2;
        private System.Windows.Forms.Panel pnlLine1;
        private System.Windows.Forms.Label TxtRe1;
        private System.Windows.Forms.Label TxtAl1;
        private System.Windows.Forms.Label Cur1;
        private System.Windows.Forms.Label Nam1;
        private System.Windows.Forms.Label Max1;
        private System.Windows.Forms.Label Min1;
        private System.Windows.Forms.Panel pnlLine2;
        private System.Windows.Forms.Label TxtRe3;
        private System.Windows.Forms.Label TxtAl3;
        private System.Windows.Forms.Label Nam3;
        private System.Windows.Forms.Label Cur3;
        private System.Windows.Forms.Label Min3;
        private System.Windows.Forms.Label Max3;
        private System.Windows.Forms.Panel pnlLine3;
        private System.Windows.Forms.Label TxtRe7;
        private System.Windows.Forms.Label TxtAl7;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label Cur7;
        private System.Windows.Forms.Panel pnlLine4;
        private System.Windows.Forms.Label labPmp;
        private System.Windows.Forms.Label Nam5;
        private System.Windows.Forms.Label Max5;
        private System.Windows.Forms.Label Min5;
        private System.Windows.Forms.Label Cur5;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Chart1 shows the series filled by MsDrawChart. Its context menu sets line colour, chart
        /// type and time range.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart1;
        private System.Windows.Forms.Panel pnlbtm;
        private System.Windows.Forms.Button BtnAbout;
        private System.Windows.Forms.Button BtnSetup;
        private System.Windows.Forms.Label labSec;
        /// <summary>
        /// Shows the log or warn image from MsLogsIcon and TimeLogs_Tick.
        /// </summary>
        private System.Windows.Forms.PictureBox picBxLog;
        private System.Windows.Forms.Label labDay;
        /// <summary>
        /// Status line for connection messages such as "Connecting..." and "Connection failed!".
        /// </summary>
        private System.Windows.Forms.Label labMessage;
        private System.Windows.Forms.ContextMenuStrip MnuChart;
        private System.Windows.Forms.ToolStripMenuItem StripMnLnColor;
        private System.Windows.Forms.ToolStripMenuItem chartTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox StripType;
        private System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox StripXAxis;
        /// <summary>
        /// Drives the clock and uptime. It is the only timer enabled from the designer.
        /// </summary>
        private System.Windows.Forms.Timer TimeSec;
        private System.Windows.Forms.NotifyIcon TrayIcon;
        /// <summary>
        /// Sends one poll per tick while connected and counts failures.
        /// </summary>
        private System.Windows.Forms.Timer TimeSendData;
        /// <summary>
        /// The single serial port shared by the connect, scan and poll methods and by the
        /// DataReceived handler.
        /// </summary>
        private System.IO.Ports.SerialPort SPort;
        /// <summary>
        /// Refreshes the panel from the last accepted reply.
        /// </summary>
        private System.Windows.Forms.Timer TimeViewData;
        /// <summary>
        /// The interval is replaced by LogSec × 1000 from the settings.
        /// </summary>
        private System.Windows.Forms.Timer TimeLogs;
        /// <summary>
        /// Picks up connect and disconnect requests raised as ClsSerial flags.
        /// </summary>
        private System.Windows.Forms.Timer TimeSetOpen;
        /// <summary>
        /// Enabled only after the link is lost. It stops itself on success or after more than 15
        /// failures.
        /// </summary>
        private System.Windows.Forms.Timer TimeAutoOpen;
        /// <summary>
        /// One-shot scan of all ports, started when the saved port does not answer at load.
        /// </summary>
        private System.Windows.Forms.Timer TimePortScan;
        /// <summary>
        /// Shifts the chart history and redraws once a second while connected.
        /// </summary>
        private System.Windows.Forms.Timer TimeChart;
        private System.Windows.Forms.ContextMenuStrip MnuTrayIcon;
        private System.Windows.Forms.ToolStripMenuItem StripMnu1;
        private System.Windows.Forms.ToolStripMenuItem StripMnu2;
        private System.Windows.Forms.ToolStripMenuItem StripMnu3;
        private System.Windows.Forms.ToolStripMenuItem StripMnu4;
        private System.Windows.Forms.ToolStripMenuItem toolStripComboBox1;
        /// <summary>
        /// Its item text is parsed as the opacity percentage.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox StripMnuCbo;
        private System.Windows.Forms.ToolStripSeparator StripMnuLine1;
        private System.Windows.Forms.ToolStripMenuItem StripMnu6;
        private System.Windows.Forms.ToolStripSeparator StripMnuLine2;
        private System.Windows.Forms.ToolStripMenuItem StripMnuEnd;
        /// <summary>
        /// TxtRe4 and TxtAl4 are the fan row's relay and alarm labels. Their colours feed the fan
        /// row in MsAlxColorCheck.
        /// </summary>
        private System.Windows.Forms.Label TxtRe4;
        private System.Windows.Forms.Label TxtAl4;
        /// <summary>
        /// TxtRe5 and TxtAl5 are the pump row's relay and alarm labels, read in MsAlxColorCheck
        /// like those of the other rows.
        /// </summary>
        private System.Windows.Forms.Label TxtRe5;
        private System.Windows.Forms.Label TxtAl5;
        #endregion
    }
}
