/*
 * Runs the main monitoring window: it finds a device on a serial port, polls it once per second
 * for a fixed 51-byte reply, and turns that reply into current, min/max, alarm and relay labels, a
 * rolling per-channel chart and the status bar. Serial bytes arrive on the port's DataReceived
 * event as hex text in ClsReceive; MsCheckOpenPort and MsSendReceiveHex clear that buffer, write a
 * request, wait, and accept the reply only at exactly 51 bytes with a good checksum. Connection
 * state lives in ClsSerial flags (ActConn, ErrSendCnt, ErrAutoOpen, button flags), which several
 * one-second timers read and change: polling, retrying, scanning, connect requests, label refresh,
 * logging and charting. Tray and chart menu handlers toggle user settings and save them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Globalization;
using Microsoft.Win32;
using System.ComponentModel;
using System.Threading;

namespace Velderia
{
    public partial class FmMain32 : Form
    {
        #region Definition

        /// <summary>
        /// Series the chart actually draws. It is separate from the designer's Series1, and
        /// MsDrawChart removes it from Chart1 and adds it back. Its color and chart type come from
        /// ClsChart through MsStartOpenChart and the chart menu.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();

        /// <summary>
        /// Rolling history with one row per channel: 0 LIQ, 1 CH1, 2 CH2, 3 fan, 4 pump, 5 flow,
        /// matching the arrTxCur slots and MsChartName's numbering minus one. Column 0 holds the
        /// newest sample and column 600 the oldest, which covers the longest 600-sample range plus
        /// the current value.
        /// </summary>
        private float[,] pChartData = new float[6, 601];

        /// <summary>
        /// Stays false until MsStartOpenChart has configured the series and axes; MsDrawChart draws
        /// nothing while it is false.
        /// </summary>
        private bool pChartOpen;

        /// <summary>
        /// pCHOld is the channel (1–6) whose name label carries the arrow, so it can be stripped
        /// later. pCHAct is the channel MsDrawChart plots, and its history row is pCHAct - 1. pCH
        /// is the last channel name clicked: MsChartOpen toggles the strip only on a repeat click,
        /// and the start value 1 makes the first click on LIQ a toggle.
        /// </summary>
        private int pCHOld = 0; // chart click channel old
        private int pCHAct = 0; // chart click channel
        private int pCH = 1;    // Chart open channel

        /// <summary>
        /// Per-user Windows Run key, opened writable once when the form object is built;
        /// StripMnu2_Click adds or removes this program's entry there.
        /// </summary>
        private RegistryKey pRegRun = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

        /// <summary>
        /// Shared user settings object. The handlers below call Save right after changing a value,
        /// apart from MfPowerFan, which only assigns the fan values.
        /// </summary>
        private Properties.Settings pSettings = Properties.Settings.Default;

        /// <summary>
        /// Captured when the form object is created; TimeSec_Tick measures uptime from this moment.
        /// </summary>
        private DateTime pStTime = DateTime.Now; // start time

        // Timer re-entry guards
        private bool ActTimeViewData = false;
        /// <summary>
        /// These flags keep a tick handler from running again while an earlier call on the same UI
        /// thread is still inside it. That happens, for example, while a message box pumps messages
        /// and the one-second timers keep firing.
        /// </summary>
        private bool ActTimeLogs = false;
        #endregion


        public FmMain32()
        {
            // InitializeComponent must run first, because MsFormSize uses Chart1, which only
            // exists after it.
            InitializeComponent();
            // Sets the height from the saved Chart setting before the window is shown: 340 with
            // the chart strip, 295 without.
            MsFormSize();
        }
        #region Form Methods
        /// <summary>
        /// Startup order matters. Frame state comes first, then settings, which load
        /// ClsSerial.ScanPort from the saved port. Chart setup follows and sets pCHAct and
        /// pChartOpen. Only then is the saved port probed for the first time.
        /// </summary>
        private void FmMain32_Load(object sender, EventArgs e)
        {
            MsStartOpenFrm();   // Start Frame Settings
            MsLoadSettings();   // Start Config Settings Loading
            MsStartOpenChart(); // Setting up chart when the program starts
            // Probes the port saved after the last good session. With no saved port, or no valid
            // reply, ActOn stays false and the one-shot full scan takes over.
            MsCheckOpenPort(ClsSerial.ScanPort); // COM Port Open Checked

            if (ClsReceive.ActOn)
            {
                MsPortOpenRun();
            } 
            else
            {
                MsLogsIcon(false);  // Icon off
                // TimePortScan runs once: its handler disables itself before scanning.
                TimePortScan.Enabled = true; // Port Scan Start
            } 

            // These timers start whether or not a device answered. TimeSendData, TimeLogs and
            // TimeChart return early until ClsSerial.ActConn is set, and TimeSetOpen waits for a
            // button flag.
            TimeViewData.Enabled = true;
            TimeLogs.Enabled = true;
            TimeSendData.Enabled = true;
            TimeChart.Enabled = true;
            TimeSetOpen.Enabled = true;
        }
        /// <summary>
        /// ClsSys.Minimize mirrors the "Show in taskbar" menu item. When it is false the window has
        /// no taskbar button, so minimizing hides it and only a double-click on the tray icon
        /// brings it back. The designer also wires this handler to the tray menu's Resize event.
        /// The sender is not used, so that call acts on the form in the same way.
        /// </summary>
        private void FrmMain32_Resize(object sender, EventArgs e)
        {
            try
            {
                if (!ClsSys.Minimize) //taskbar off (off=true)
                {
                    ShowInTaskbar = false;
                    if (WindowState == FormWindowState.Minimized)
                    {
                        Hide();
                    }
                }
                else
                {
                    ShowInTaskbar = true; //taskbar on (on=false)
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closing with the title-bar X never closes the form here: the exit dialog is shown
        /// modally, and the close is then cancelled whatever the dialog returns. Other close
        /// reasons, such as a system shutdown, pass through untouched.
        /// </summary>
        private void FrmMain32_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason.ToString() == "UserClosing") // Only if you exit by pressing the X.
                {
                    // pEndState is true only while the modal dialog is up, so the tray icon's
                    // double-click and context menu are ignored during that time.
                    pEndState = true;
                    ClsSys.FrmMsgBox = "Exit";
                    Form pForm1 = new FrmExitBox(); pForm1.ShowDialog(); pForm1.Dispose();
                    e.Cancel = true; 
                    pEndState = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Button Evt
        // Setup Button
        private void BtnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled here. FmCfg32 receives the button itself, and nothing
                // in this file enables it again.
                BtnSetup.Enabled = false;  // setup button
                Form pForm1 = new FmCfg32(BtnSetup); pForm1.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //About Button
        private void BtnAbout_Click(object sender, EventArgs e)
        {
            // Shown modally and then disposed, since a form shown with ShowDialog is not disposed
            // when it closes.
            Form pForm1 = new FrmAbout(); pForm1.ShowDialog(); pForm1.Dispose();
        }
        #endregion

        #region Event
        // Active Chart on/off
        private void Nam1_Click(object sender, EventArgs e)
        {
            // Each name label first moves the arrow and redraws that channel. It then lets
            // MsChartOpen decide whether this is a repeat click that toggles the chart strip.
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
        #region SPort Event

        /// <summary>
        /// Runs on a serial-port worker thread, not the UI thread. The bytes waiting now are
        /// appended to ClsReceive.Byte as two-digit uppercase hex, each followed by a space, and
        /// their count is added to ClsReceive.ByteSize. For example, bytes 0x1A 0x05 add "1A 05 "
        /// and 2. A reply may arrive over several events, so the senders wait before reading the
        /// total.
        /// </summary>
        private void SPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

            try
            {
                string rHex = "";
                // Reads only what is buffered at this moment; repeated events assemble a reply
                // that arrives in pieces.
                int Insize = sPort.BytesToRead;
                byte[] rByte = new byte[Insize];
                sPort.Read(rByte, 0, Insize);
                for (int i = 0; i < Insize; i++)
                {
                    rHex += rByte[i].ToString("X2") + " ";
                }
                ClsReceive.Byte += rHex;
                ClsReceive.ByteSize += Insize;
            }
            catch
            {
                // On a failed read nothing is appended; the failure shows only through the
                // checksum flag.
                ClsReceive.Chksum = false;
            }
        }
        /// <summary>
        /// Only logs the kind of error. The connection state is left to the polling path, which
        /// drops the link after failed exchanges.
        /// </summary>
        private void SPort_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            try
            {
                System.IO.Ports.SerialError errCode = e.EventType; // error code
                string rs;
                switch (errCode)
                {
                    case System.IO.Ports.SerialError.Frame:
                        rs = "HardWare Framing Error!";
                        break;
                    case System.IO.Ports.SerialError.Overrun:
                        rs = "Charaters Buffer Over Run!";
                        break;
                    case System.IO.Ports.SerialError.RXOver:
                        rs = "Input Buffer OverFlow!";
                        break;
                    case System.IO.Ports.SerialError.RXParity:
                        rs = "Founded Parity Error!";
                        break;
                    case System.IO.Ports.SerialError.TXFull:
                        rs = "Write Buffer was Fulled!";
                        break;
                    default:
                        rs = "System error";
                        break;
                }
                ClsLogs.CSaveLog("FrmMain.sPort_ErrorReceived: " + rs);
            }
            catch { }
        }
        #endregion

        #region Timer

        // 1sec TimerEvent
        private void TimeSec_Tick(object sender, EventArgs e)
        {
            try
            {
                // Uses en-US so the AM/PM marker is English whatever the system culture is.
                labSec.Text =
                    System.DateTime.Now.ToString("hh:mm:ss tt", new CultureInfo("en-US"));

                // Uptime since the form was created. TotalDays is truncated, so 1 day 2 h 3 min 4
                // s gives "1 Days 02:03:04". ClsSys.cUptime keeps the same text for use outside
                // this form.
                TimeSpan tResult = System.DateTime.Now - pStTime;
                int DD = (int)tResult.TotalDays;
                int HH = tResult.Hours;
                int MM = tResult.Minutes;
                int SS = tResult.Seconds;

                ClsSys.cUptime = DD.ToString() + " Days " + HH.ToString("00") + ":" + MM.ToString("00") + ":" + SS.ToString("00");
                labDay.Text = ClsSys.cUptime;
            }
            catch { }
        }
        // Send/Receive Data TimeEvent
        private void TimeSendData_Tick(object sender, EventArgs e)
        {
            try
            {
                // Nothing is polled until a connection is set up by the port probe, the scan or a
                // connect request.
                if (!ClsSerial.ActConn) return; // All COM ports scanned without discovery 

                // MsSendReceiveHex sets ClsReceive.ActOn to the outcome of this one exchange.
                MsSendReceiveHex();

                if (ClsReceive.ActOn)
                {
                    // A good exchange resets the count, so only failures in a row add up. Fail,
                    // fail trips the check below; fail, ok, fail does not.
                    ClsSerial.ErrSendCnt = 0;   // error count
                }
                else
                {
                    ClsSerial.ErrSendCnt++;
                }
                // More than one failed exchange: communication off, start reconnecting
                if (ClsSerial.ErrSendCnt > 1)
                {
                    // Clearing ActConn stops polling, logging and charting, and lets TimeViewData
                    // blank the labels once. TimeAutoOpen then retries the same port every second.
                    ClsSerial.ActConn = false; // System Off (Re-COM Port Auto Scan (RComPtScan))
                    ClsSerial.ErrAutoOpen = 0;// Port Open Error Count Clear
                    labMessage.Text = "Connecting...";
                    MsLogsIcon(false);  // Icon off
                    TimeAutoOpen.Enabled = true;// Timer COM Port OPEN
                    ClsLogs.SystemLogs("Connecting ...");
                }
            }
            catch
            {
                // An exception counts as a failed exchange too, but the disconnect check only runs
                // on the next normal tick.
                ClsSerial.ErrSendCnt++;
            }
        }
        // Port Open On/Off TimeEvnet
        private void TimeAutoOpen_Tick(object sender, EventArgs e)
        {
            try
            {
                // The count rises before the check, so ticks 1–15 each make one attempt and tick
                // 16 gives up. ErrAutoOpen is cleared to 0 before this timer is enabled.
                ClsSerial.ErrAutoOpen++;
                if (ClsSerial.ErrAutoOpen > 15)
                {
                    ClsLogs.SystemLogs("15 Connection attempts failed - Disconnected state.");
                    labMessage.Text = "Connection failed!";
                    // No timer in this file restarts a connection after this point; only a connect
                    // request handled by TimeSetOpen_Tick tries again.
                    ClsSerial.ActConn = false;   // System Off (Re-COM Port Auto Scan (RComPtScan))
                    ClsSerial.ErrAutoOpen = 0;   // Port Open Error Count Clear
                    TimeAutoOpen.Enabled = false; // Timer COM Port OPEN
                }
                else
                {
                    // Retries only the last known port; it does not run a full scan.
                    MsCheckOpenPort(ClsSerial.ScanPort);
                    if (ClsReceive.ActOn)// Actuator/Data Confirmation
                    {
                        TimeAutoOpen.Enabled = false; // Timer COM Port OPEN off
                        MsPortOpenRun();  // Port opening start of program operation
                        ClsLogs.SystemLogs(ClsSerial.ScanPort + " Open. ");
                    }
                }
            }
            catch
            {
                // An exception also uses up an attempt, on top of the increment at the top.
                ClsSerial.ErrAutoOpen++;
            }
        }
        // Port Scan Check/ Open Port (Start the program)
        private void TimePortScan_Tick(object sender, EventArgs e)
        {
            //Port Scan Automatic Stop
            TimePortScan.Enabled = false;

            // Tries each port listed by ClsSerial in turn. Every probe includes a CDelay(500)
            // call, so the scan takes longer the more ports exist.
            MsTimeAllPortScan(); // Port Scan

            if (ClsReceive.ActOn) // Actuator/ Data Confirmation
            {
                MsPortOpenRun(); // Port opening of the program run
            }
            else
            {
                // The scan is not repeated; reconnecting from this state needs a connect request.
                labMessage.Text = "Connection failed!";
            }
        }
        // Communication disconnections
        private void TimeSetOpen_Tick(object sender, EventArgs e)
        {
            try
            {
                // ActBtnRunning keeps a slow connect attempt from being started again by a later
                // tick.
                if (ClsSerial.ActBtnRunning) return; // Connect/Disconnect Button Click System Loop
                // Both flags are requests; each is cleared here as soon as it is taken, so a
                // request runs once.
                if ((!ClsSerial.BtnComON) && (!ClsSerial.BtnComOFF)) return;  // not Click On/Off

                ClsSerial.ActBtnRunning = true; // Connect/Disconnect Button Click Frame Stop


                // If both flags are set in one tick, the connect runs first and the disconnect
                // right after, which leaves the port closed.
                if (ClsSerial.BtnComON)    // Connect Button Click On
                {
                    ClsSerial.BtnComON = false;
                    labMessage.Text = "Connecting...";
                    ClsLogs.SystemLogs("Connect Button Click - Connecting ...");
                    MsCheckOpenPort(ClsSerial.ScanPort);  // COM Port Open Check

                    // On failure no retry timer is started; MsCheckOpenPort has already closed the
                    // port.
                    if (ClsReceive.ActOn)
                    {
                        MsPortOpenRun();  // open
                    }
                    else
                    {
                        labMessage.Text = "Connection failed!";
                        ClsLogs.SystemLogs("Connecting ...");
                    }

                }
                if(ClsSerial.BtnComOFF)     // Connect Button Click Off
                {
                    ClsSerial.BtnComOFF = false;
                    // Closing the port and clearing ActConn stops the polling timers. TimeAutoOpen
                    // is also stopped, so a pending retry cycle cannot reopen the port.
                    if (sPort.IsOpen) { sPort.Close(); } // Port Close
                    ClsSerial.ActConn = false;
                    ClsSerial.ErrAutoOpen = 0;// Port Open Error Count Clear
                    MsLogsIcon(false);  // Icon off
                    TimeAutoOpen.Enabled = false;
                    labMessage.Text = "Connection failed!";
                    ClsLogs.SystemLogs("Disconnect Button Click - Disconnected state");
                }
                Cursor = Cursors.Arrow;
                ClsSerial.ActBtnRunning = false; // Connect/Disconnect Button Click Frame Stop
            }
            catch (Exception)
            {
                labMessage.Text = "System error!";
                // The guard is released on error too; otherwise every later request would be
                // ignored.
                ClsSerial.ActBtnRunning = false; // Connect/Disconnect Button Click Frame Stop
            }
        }
        // View data
        private void TimeViewData_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ActTimeViewData) return;  // Loop Stop Time

                ActTimeViewData = true;

                // Runs on every tick, even while disconnected. If the stored firmware text is not
                // "32", a modal warning appears, and ActTimeViewData stops the ticks that fire
                // while it is open from stacking more warnings.
                MsChkfirmware();                // Firmware checked
                if (ClsSerial.ActConn)
                {
                    MsKSMMonitoring();
                    // ClearFrm records that the labels hold data, so the blanking below happens
                    // once per disconnect rather than every second.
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
            catch
            {
                ActTimeViewData = false;
            }
        }
        // Save logs
        private void TimeLogs_Tick(object sender, EventArgs e)
        {
            try
            {
                // Returns before the guard is set, so this early exit never leaves the guard
                // stuck.
                if (!ClsSerial.ActConn) return; // All COM ports scanned without discovery


                if (ActTimeLogs) return;
                ActTimeLogs = true;

                // ClickSave signals changed log settings, and the new file name and interval are
                // picked up here. LogSec must be at least 1, because a Timer interval below 1 ms
                // throws.
                if (ClsLogs.ClickSave)
                {
                    ClsLogs.ClickSave = false;  //change
                    ClsLogs.csvKsmName = pSettings.LogName;
                    TimeLogs.Interval = pSettings.LogSec * 1000;
                }

                if (pSettings.Logs)
                {
                    // The result of ClsLogs.SaveLogs chooses the icon: the log image on success,
                    // the warning image otherwise.
                    if (ClsLogs.SaveLogs())
                    {   // on
                        if (picBxLog.Image != Properties.Resources.log)
                        {
                            picBxLog.Image = Properties.Resources.log; // on
                        }
                    }
                    else
                    {   // off
                        if (picBxLog.Image != Properties.Resources.warn)
                        {
                            picBxLog.Image = Properties.Resources.warn; // off
                        }
                    }
                }
                // Set the visible/invisible icon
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
        // chart Data
        private void TimeChart_Tick(object sender, EventArgs e)
        {
            // History shifts every second while connected, even when the chart strip is hidden, so
            // the chart is already filled when the strip is turned on.
            if (ClsSerial.ActConn)
            {
                MsResetChartData(); // To Chart Data

                if (pSettings.Chart)
                {
                    MsDrawChart();
                }
            }
        }
        #endregion

        #region Right Click Menu
        private void StripMnu1_Click(object sender, EventArgs e)
        {
            try
            {
                // Each tray toggle flips the saved value, mirrors it in the menu check mark and
                // the live window state, and then saves.
                bool val = pSettings.AlwayTop;  // on(true), off(false)
                pSettings.AlwayTop = !val;
                StripMnu1.Checked = !val;
                TopMost = !val;
                pSettings.Save();
            }
            catch { }
        }
        private void StripMnu2_Click(object sender, EventArgs e)
        {
            try
            {
                bool val = pSettings.StartWin;  // on(true), off(false)
                pSettings.StartWin = !val;
                StripMnu2.Checked = !val;
                // The Run value name includes ClsSys.sVer, so builds with a different sVer write
                // separate entries. DeleteValue is called with throwOnMissingValue false, so
                // removing an entry that is absent is not an error.
                if (!val) // on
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
                bool val = pSettings.StartOpen;
                pSettings.StartOpen = !val;
                StripMnu3.Checked = !val;
                pSettings.Save();
            }
            catch { }
        }
        private void StripMnu4_Click(object sender, EventArgs e)
        {
            // ClsSys.Minimize is what FrmMain32_Resize checks. True means a taskbar button, and
            // the change takes effect at the next resize.
            bool val = pSettings.Minimize;
            pSettings.Minimize = !val;
            StripMnu4.Checked = !val;
            ClsSys.Minimize = !val;
            pSettings.Save();
        }
        private void StripMnu6_Click(object sender, EventArgs e)
        {
            ClsSys.CURLWebRun(EnURL.torvirix);
        }
        private void StripMnuCbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The list items are the percentages 35–100, so "75" becomes Opacity 0.75. The
                // catch covers text that does not parse.
                String strComboValue = StripMnuCbo.Text; // combo value
                int iVal = Int32.Parse(strComboValue);
                // Written through the indexer by name; MsLoadSettings reads it back as
                // pSettings.Opacity.
                pSettings["Opacity"] = iVal;
                pSettings.Save();
                Opacity = (iVal / 100.0F);
            }
            catch { }
        }
        private void StripMnuEnd_Click(object sender, EventArgs e)
        {
            try
            {
                ClsSys.FrmMsgBox = "Exit";
                // Unlike the X-button path, this dialog is modeless and pEndState is not set, so
                // the tray menu stays usable while it is open.
                Form pForm1 = new FrmExitBox() { StartPosition = FormStartPosition.Manual };
                // Centers the dialog on this form. With the form at X=100, width 610 and a dialog
                // 300 wide, xLeft = 100 + 305 - 150 = 255.
                int xLeft = this.Location.X + this.Width / 2 - pForm1.Width / 2;
                int yTops = this.Location.Y + this.Height / 2 - pForm1.Height / 2;
                pForm1.Location = new Point(xLeft, yTops);
                pForm1.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Tray Icon
        private void TryIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Ignored while the modal exit dialog opened from the X button is up.
            if (pEndState) { }
            else
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    // Show comes before restoring the state because minimizing also hid the
                    // window.
                    Show();
                    WindowState = FormWindowState.Normal;
                    this.Focus();
                }
                else
                {
                    WindowState = FormWindowState.Minimized;
                    Hide();
                }
            }
        }
        /// <summary>
        /// Set only around the modal exit dialog in FrmMain32_FormClosing.
        /// </summary>
        private bool pEndState = false; // end open state
        private void MnuTrayIcon_Opening(object sender, CancelEventArgs e)
        {
            if (pEndState)
            {
                e.Cancel = true;
            }
        }
        private void StripMnLnColor_Click(object sender, EventArgs e)
        {
            // Cancel leaves the color unchanged. OK applies the color to the live series at once
            // and stores it in the settings.
            ColorDialog pColor = new ColorDialog();
            if (pColor.ShowDialog() == DialogResult.OK)
            {
                ClsChart.chartColor = pColor.Color;
                series.Color = ClsChart.chartColor;
                pSettings.ChartColor = ClsChart.chartColor;
                pSettings.Save();
            }
        }
        private void StripXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the list position to a sample count: item i becomes (i + 1) * 60, so "5 min" at
            // index 4 gives 300. With one sample per 1000 ms TimeChart tick, 300 samples span five
            // minutes. The value stays 120 if no item is selected.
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
            // Takes effect at the next MsDrawChart, which plots chartInterval + 1 points.
            ClsChart.chartInterval = val;
            pSettings.ChartInterval = val;
            pSettings.Save();
        }
        // Chart type
        private void StripType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list order Line, StepLine, Spline, SplineArea, Area must match the cases in
            // MsChartTypeSet.
            ClsChart.chartType = StripType.SelectedIndex;
            MsChartTypeSet();
            pSettings.ChartType = ClsChart.chartType;
            pSettings.Save();
        }
        // Type Set
        private void MsChartTypeSet()
        {
            // Any other index leaves the series type as it was.
            switch (ClsChart.chartType)
            {
                case 0:
                    series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    break;
                case 1:
                    series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
                    break;
                case 2:
                    series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
                    break;
                case 3:
                    series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
                    break;
                case 4:
                    series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
                    break;
            }
        }
        #endregion

        #region Methods
        //Firmware Checked
        private void MsChkfirmware()
        {
            // cFirmware comes from entry 0 of the first valid reply, lowercased in
            // MsCheckOpenPort. The warning only informs; it does not stop polling or clear any
            // state.
            if (ClsSys.cFirmware != "32")
            {
                string strMsg = " It's not the correct program version.  " + "\r\n" + " Please try running it again.  ";
                MessageBox.Show(strMsg, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        //form Size
        private void MsFormSize()
        {
            // Chart1 is moved 27 px left and made wider than its 604-px panel, so part of the
            // chart lies outside the panel on the left.
            Chart1.Location = new Point(-27, 0);
            Chart1.Size = new Size(645, 48);
            // MsChartOpen uses the same two heights, and the designer's MinimumSize of 295 and
            // MaximumSize of 340 bound them.
            if (pSettings.Chart)
            {
                this.Size = new Size(610, 340);
            }
            else
            {
                this.Size = new Size(610, 295);
            }
        }
        //Loading Save Settings
        private void MsLoadSettings()
        {
            try
            {
                string sPath = pSettings.LogPath;

                TopMost = pSettings.AlwayTop;
                // Opacity is stored as a percentage, so 80 becomes 0.8.
                Opacity= pSettings.Opacity / 100.0F;
                ClsSys.Minimize= pSettings.Minimize;
                StripMnu1.Checked =pSettings.AlwayTop;
                StripMnu2.Checked = pSettings.StartWin;
                StripMnu3.Checked =pSettings.StartOpen;
                StripMnu4.Checked = pSettings.Minimize;
                StripMnuCbo.Text =pSettings.Opacity.ToString();
                ClsLogs.csvKsmName = pSettings.LogName;
                // ScanPort must be set here before FmMain32_Load probes it.
                ClsSerial.ScanPort =pSettings.ComPort;
                // LogSec is in seconds, so 5 gives a 5000 ms logging tick. A value below 1 throws
                // here and lands in the catch, which skips the remaining lines.
                TimeLogs.Interval =pSettings.LogSec*1000;

                // An empty stored path is replaced by ClsFiles.CPath(0) and saved, so later starts
                // reuse it.
                if (sPath == "")
                {
                    sPath = ClsFiles.CPath(0); // Device Path
                    ClsLogs.csvPath = sPath;
                    pSettings.LogPath = sPath;
                    pSettings.Save();
                }
                else
                {
                    ClsLogs.csvPath = sPath;
                }

                // Clearing the six max/min slots makes the Max/Min columns start empty each
                // session. The MxCh/MnCh settings written later are not read back here.
                for (int i = 0; i < 6; i++)
                {
                    ClsReceive.arrMax[i] = "";
                    ClsReceive.arrMin[i] = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Frame On/Off Attribute Settings 
        private void MsStartOpenFrm()
        {
            Cursor = Cursors.Arrow;
            Text = ClsSys.cVersion;
            TrayIcon.Text = ClsSys.cVersion;
            ClsSerial.ErrSendCnt = 0;  //Timer 
            ClsLogs.ClickSave = false;//Log Click
            // Starts disconnected; the port probe in FmMain32_Load, the scan or a connect request
            // sets it.
            ClsSerial.ActConn = false;// Communication(Send Receive)
            // SendHex equal to cHexREQ means a plain request. MsSendReceiveHex sends any other
            // value once and then resets SendHex to this.
            ClsSerial.SendHex = ClsSerial.cHexREQ;
            ShowInTaskbar = ClsSys.Minimize;
            ClsSys.cStartTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US"));
        }
        //KSM Monitoring
        private void MsKSMMonitoring()
        {
            // Turns the latest accepted 51-entry frame into label text, and the order of calls
            // matters. The Mf* calls fill MxMnKSM and ClsLogs.arrTxCur before the Max/Min methods
            // read them. The MsColor* calls set alarm and relay label colors before MsColorCheck
            // reads those colors.
            try
            {
                // receive byte size 51
                string[] rData = new string[51]; // Receive Memory

                for (int i = 0; i < 51; i++)
                {
                    // Copies the entries so one pass works on one consistent set. Each pair of
                    // adjacent entries below is joined with the lower index first and parsed as
                    // base 16, so "08" + "FC" gives 0x08FC = 2300.
                    rData[i] = ClsReceive.arrHexVelderia[i];
                }

                // Entry 45 sets the unit state (ClsSys.Unit, UnitTmp, UnitFlow) that the
                // formatters below depend on, so it must run first.
                ClsSys.CUnit(rData[45]);

                #region LIQUID/CH1/CH2 Temp & Fan & Pump & Flow

                Cur1.Text = MfTemp(rData[2] + rData[3], 0); // Liquid
                Cur2.Text = MfTemp(rData[4] + rData[5], 1); // Ch1
                Cur3.Text = MfTemp(rData[6] + rData[7], 2); // Ch2
                Cur4.Text = MfFan(rData[8] + rData[9]);     // Fan
                Cur5.Text = MfPump(rData[10] + rData[11]);  // Pump
                Cur6.Text = MfFlow(rData[12] + rData[13]);  // Flow Meter
                // Entries 47 and 49 are single entries, not pairs.
                Cur7.Text = MfLevel(rData[47], rData[49]);   // Level

                #endregion

                #region Fan PWR / Heater / Pump / Optional Flow Meter
                // 14~15 Fan PWR
                // 16 Heater
                // 17 Pump level
                // 18~19 Flow meter type

                MfPowerFan(rData[14] + rData[15]);  // Fan PWR
                labHeater.Text = MfPowerHeater(rData[16]); // Heater PWR
                labPmp.Text = MfPowerPmp(rData[17]); 
                labFwm.Text = MfOptFlowM(rData[18] + rData[19]);

                #endregion

                #region Alarm Temperature Set
                // 20~21 LIQ alarm temperature
                // 22~23 CH1 alarm temperature
                // 24~25 CH2 alarm temperature

                TxtAl1.Text = MfArmRayTmp(rData[20] + rData[21], "AL0");
                TxtAl2.Text = MfArmRayTmp(rData[22] + rData[23], "AL1");
                TxtAl3.Text = MfArmRayTmp(rData[24] + rData[25], "AL2");
                #endregion

                #region  Alarm Fan & Pump & Flow Set
                // 26~27 Flow alarm set
                // 28~29 Fan RPM alarm set
                // 30~31 Pump RPM alarm set

                TxtAl4.Text = MfArmRayRPM(rData[28] + rData[29], "AL4");
                // Alarm labels 4–6 read fan, pump and then flow, while the frame stores flow first
                // (26–27) and fan and pump after it.
                TxtAl5.Text = MfArmRayRPM(rData[30] + rData[31], "AL5");
                TxtAl6.Text = MfArmRayFlow(rData[26] + rData[27], "AL3");
                #endregion

                #region  Output Relay Temperature Set
                // 32~33 LIQ relay temperature
                // 34~35 CH1 relay temperature
                // 36~37 CH2 relay temperature

                TxtRe1.Text = MfArmRayTmp(rData[32] + rData[33], "RY0");
                TxtRe2.Text = MfArmRayTmp(rData[34] + rData[35], "RY1");
                TxtRe3.Text = MfArmRayTmp(rData[36] + rData[37], "RY2");

                #endregion

                #region Output Relay Fan & Pump & Flow Set
                // 38~39 Flow relay set
                // 40~41 Fan RPM relay set
                // 42~43 Pump RPM relay set

                TxtRe4.Text = MfArmRayRPM(rData[40] + rData[41], "RY4");
                TxtRe5.Text = MfArmRayRPM(rData[42] + rData[43], "RY5");
                TxtRe6.Text = MfArmRayFlow(rData[38] + rData[39], "RY3");

                #endregion

                #region Level Alarm/Relay
                MsArmRayLevel(rData[47], rData[49]);
                #endregion

                #region MAX MIN (value comparison - if the value is different - saving)
                MsMaxTemp();
                MsMinTemp();

                MsMaxRPM();
                MsMinRPM();

                MsMaxFlow();
                MsMinFlow();
                #endregion

                #region Alarm Status 
                // Temp Sensor Value compared with alarm set
                MsColorTemp(rData[2] + rData[3], rData[20] + rData[21], 1);
                MsColorTemp(rData[4] + rData[5], rData[22] + rData[23], 2);
                MsColorTemp(rData[6] + rData[7], rData[24] + rData[25], 3);

                // Fan RPM compared with alarm set
                MsColorRPM(rData[8] + rData[9], rData[28] + rData[29], 4);
                // Pump RPM compared with alarm set
                MsColorRPM(rData[10] + rData[11], rData[30] + rData[31], 5);

                // Flow compared with alarm set
                MsColorFlow(rData[12] + rData[13], rData[26] + rData[27], 6);
                #endregion

                #region Output Relay Status
                // Temp Sensor Value compared with relay set
                MsColorTemp(rData[2] + rData[3], rData[32] + rData[33], 7);
                MsColorTemp(rData[4] + rData[5], rData[34] + rData[35], 8);
                MsColorTemp(rData[6] + rData[7], rData[36] + rData[37], 9);

                // Fan RPM compared with relay set
                MsColorRPM(rData[8] + rData[9], rData[40] + rData[41], 10);
                // Pump RPM compared with relay set
                MsColorRPM(rData[10] + rData[11], rData[42] + rData[43], 11);

                // Flow compared with relay set
                MsColorFlow(rData[12] + rData[13], rData[38] + rData[39], 12);
                #endregion

                // Current value color & alarm/relay log flags
                MsColorCheck();
            }
            catch
            {
            }
        }
        // Clear the displayed values
        private void MsWinFormClose()
        {
            // Blanks the data labels after a disconnect. The loop bounds 14, 12 and 11 equal the
            // array lengths and must change with them. Label colors are left as they were.
            try
            {
                Label[] lbAlarm = { TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6, TxtAl7, TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6, TxtRe7 };
                Label[] lbMax = { Max1, Max2, Max3, Max4, Max5, Max6, Min1, Min2, Min3, Min4, Min5, Min6 };
                Label[] lbVal = { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6, Cur7, labFan, labPmp, labFwm,labFanSet };

                for (int i = 0; i < 14; i++) { lbAlarm[i].Text = ""; };
                for (int i = 0; i < 12; i++) { lbMax[i].Text = ""; };
                for (int i = 0; i < 11; i++) { lbVal[i].Text = ""; };

                labHeater.Text = "";
            }
            catch { }
        }

        //Open Chart Setting
        private void MsStartOpenChart()
        {
            // Restores the saved chart settings into ClsChart and the menus, sets up the axes, and
            // marks channel 1 (LIQ) as the active channel with the arrow.
            try
            {
                ClsChart.chartColor = pSettings.ChartColor;
                ClsChart.chartInterval = pSettings.ChartInterval;
                ClsChart.chartType = pSettings.ChartType;
                int iVal = 0;
                // Reverse of StripXAxis_SelectedIndexChanged: a stored 300 selects index 4. A
                // stored value that is not in the list selects index 0, and the selection handler
                // then replaces it with 60.
                switch (ClsChart.chartInterval)
                {
                    case 60:
                        iVal = 0;
                        break;
                    case 120:
                        iVal = 1;
                        break;
                    case 180:
                        iVal = 2;
                        break;
                    case 240:
                        iVal = 3;
                        break;
                    case 300:
                        iVal = 4;
                        break;
                    case 360:
                        iVal = 5;
                        break;
                    case 420:
                        iVal = 6;
                        break;
                    case 480:
                        iVal = 7;
                        break;
                    case 540:
                        iVal = 8;
                        break;
                    case 600:
                        iVal = 9;
                        break;
                }
                // At startup, setting SelectedIndex raises the combo handlers, which write the
                // same values back to ClsChart and save. chartType must be 0–4; any other value
                // throws and skips the rest of this setup.
                StripXAxis.SelectedIndex = iVal;
                StripType.SelectedIndex = ClsChart.chartType; // type combobox

                // Drawing is held off while the series is rebuilt.
                pChartOpen = false;
                MsClearChartData();
                series.Color = ClsChart.chartColor;
                series.Points.Clear();
                series.MarkerBorderWidth = 5;
                series.BorderWidth = 2;
                series.ChartArea = "ChartArea1";
                MsChartTypeSet();
                Chart1.ChartAreas[0].AxisX.LineWidth = 20;
                Chart1.ChartAreas[0].AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
                Chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                Chart1.ChartAreas[0].AxisX.MajorTickMark.Enabled = false; // Xaxis Dot
                Chart1.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
                Chart1.ChartAreas[0].AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.Auto;
                Chart1.ChartAreas[0].AxisY.MajorTickMark.Enabled = false;
                Chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                Chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(15, 15, 15);
                Chart1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
                Chart1.ChartAreas[0].AxisY.LabelStyle.Enabled = true;
                // MsChartName overwrites this format for each channel.
                Chart1.ChartAreas[0].AxisY.LabelStyle.Format = "0";
                Chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.FromArgb(95, 95, 95);
                Chart1.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 8;
                Chart1.Invalidate();
                pCHOld = 1; // chart 
                pChartOpen = true;
                // Channel 1 gets the arrow; MsChartName leaves it off when the chart setting is
                // off.
                MsChartName(1, cArr);
                pCHAct = 1;
            }
            catch { }
        }

        // Clear the chart data
        private void MsClearChartData()
        {
            // Zeroes each channel's history so a new chart starts flat at 0.
            for (int j = 0; j < 6; j++)
            {
                for (int i = 0; i < 600; i++)
                {
                    pChartData[j, i] = 0;
                }
            }
        }

        // Add a data point to the chart series
        private void MsPushDataPoint(System.Windows.Forms.DataVisualization.Charting.Series series, float X)
        {
            // Only Y is set, so points are placed by the order in which they are added.
            System.Windows.Forms.DataVisualization.Charting.DataPoint point = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            point.SetValueY(X);
            series.Points.Add(point);
        }

        // Click Event Move => chart Save(click)
        private void MsClearClickArrow(int fNo)
        {
            // Ignored while disconnected, which also leaves the arrow where it was.
            if (!ClsSerial.ActConn) return;

            // Strips the old channel's arrow before adding the new one; a click on the same
            // channel removes and re-adds the same arrow.
            MsChartName(pCHOld, "");
            MsChartName(fNo, cArr);
            pCHOld = fNo;
            pCHAct = fNo;
            // Adds a sample to every channel's history at the click, then plots the new channel at
            // once rather than waiting for TimeChart.
            MsResetChartData();
            MsDrawChart();
        }

        // ArrowName
        private void MsChartName(int fNo, string fArr)
        {
            // With the chart hidden no arrow is drawn, though the name text is still rewritten.
            if (!pSettings.Chart)
            {
                fArr = "";
            }
            string val = "";
            // Besides the name, sets the Y-axis label format: one decimal for temperatures and
            // flow, grouped whole numbers for RPM. Any other number leaves the names alone and
            // sets an empty format.
            switch (fNo)
            {
                case 1:
                    Nam1.Text = fArr + "LIQ"; val = "0.0";
                    break;
                case 2:
                    Nam2.Text = fArr + "CH1"; val = "0.0";
                    break;
                case 3:
                    Nam3.Text = fArr + "CH2"; val = "0.0";
                    break;
                case 4:
                    Nam4.Text = fArr + "Fan"; val = "#,#";
                    break;
                case 5:
                    Nam5.Text = fArr + "Pump"; val = "#,#";
                    break;
                case 6:
                    Nam6.Text = fArr + "Flow Meter"; val = "0.0";
                    break;
            }
            Chart1.ChartAreas[0].AxisY.LabelStyle.Format = val;
        }

        // chart shift data and add current value
        private void MsResetChartData()
        {
            // Moves every sample one column older, dropping column 600, and writes the current
            // value into column 0. Going from 600 downward copies each value before its slot is
            // overwritten.
            for (int j = 0; j < 6; j++)
            {
                for (int i = 600; i >= 1; i--)
                {
                    pChartData[j, i] = pChartData[j, i - 1];
                }
                // arrTxCur holds the last text written by the Mf* formatters. For temperatures
                // that text is in Celsius, because it is set before any Fahrenheit conversion.
                pChartData[j, 0] = Convert.ToSingle(ClsLogs.arrTxCur[j]);

            }
        }

        // chart plot
        private void MsDrawChart()
        {
            int i;
            if (pChartOpen)
            {
                // Detaching, clearing and reattaching the series rebuilds the plotted points from
                // scratch on every call.
                Chart1.Series.Remove(series);
                series.Points.Clear();
                Chart1.Invalidate();
                Chart1.Series.Add(series);
                // Walks from column chartInterval down to 0, oldest first, so the newest sample is
                // drawn at the right; with 120 that makes 121 points.
                i = ClsChart.chartInterval;
                while (i >= 0)
                {
                    MsPushDataPoint(series, pChartData[pCHAct - 1, i]);
                    i--;
                }
            }
        }

        #region Monitoring value indication
        // Temp Sensor +/- Data
        private string MfTemp(string fHx, int n)
        {
            // Formats one temperature pair and records it in Celsius for min/max tracking
            // (MxMnKSM[n]) and for the logs and chart (arrTxCur[n]).
            string rs = "";
            try
            {
                // -200 is the no-reading marker for the Max/Min methods; it stays in place when
                // one of the special codes below returns early.
                MxMnKSM[n] = -200;

                switch (fHx)
                {
                    case "0FAC":
                        // Channel 0 (LIQ) reports this code as over range, the others as
                        // disconnected. Clearing arrTxCur keeps the error text out of the log and
                        // chart values.
                        rs = (n == 0) ? "Over range" : "Disconnected";
                        ClsLogs.arrTxCur[n] = null;// Log
                        return rs;
                    case "0FA3":
                        rs = "Disconnected";
                        ClsLogs.arrTxCur[n] = null;
                        return rs;
                    case "0FA4":
                        rs = "Sensor short";
                        ClsLogs.arrTxCur[n] = null;
                        return rs;
                }

                // Temperatures are offset by 2000 and scaled by 10: raw 2300 gives (2300 - 2000) /
                // 10 = 30.0, and raw 1800 gives -20.0.
                float val = (Convert.ToInt32(fHx, 16) - 2000) / 10f;

                MxMnKSM[n] = val;

                ClsLogs.arrTxCur[n] = val.ToString("0.0");// chart

                // Only the displayed text is converted: 30.0 becomes 30.0 * 1.8 + 32 = 86.0.
                if (ClsSys.Unit > 0)  // Unit C/F
                { val = val * 1.8F + 32; }// convert Fahrenheit
                // Return 0.0 Format [o] [Temperature Unit]
                rs = val.ToString("0.0") + " " + cDot + ClsSys.UnitTmp;

                return rs;
            }
            catch { return "Error"; }
        }
        // Fan RPM
        private string MfFan(string fHx)
        {
            try
            {
                string rs = "";
                // Fan RPM is the raw value with no offset, so 0x0FA0 gives "4,000 RPM". A zero
                // reading stores 0 in MxMnKSM[3], which the RPM Max/Min methods treat as no
                // reading.
                float val = Convert.ToInt32(fHx, 16);

                MxMnKSM[3] = val;
                rs = val.ToString("#,#0") + " RPM";
                ClsLogs.arrTxCur[3] = val.ToString();// chart diagram
                return rs;
            }
            catch
            {
                return "Error";
            }
        }
        // Pump RPM
        private string MfPump(string fHx)
        {
            try
            {
                string rs = "";
                // Same as MfFan, but for the pump, slot 4.
                float val = Convert.ToInt32(fHx, 16);

                MxMnKSM[4] = val;
                rs = val.ToString("#,#0") + " RPM";
                ClsLogs.arrTxCur[4] = val.ToString();
                return rs;
            }
            catch
            {
                return "Error";
            }
        }

        // Flow
        private string MfFlow(string fHx)
        {
            try
            {
                string rs = "";

                MxMnKSM[5] = 0;

                // Flow is sent in tenths: raw 43 gives 4.3.
                float val = Convert.ToInt32(fHx, 16) / 10.0F;

                // In the non-zero unit mode the displayed value stays as received, while min/max
                // and the chart get it times 3.7853. For example, 4.3 gives 16.27679, kept as 16.3
                // for min/max and "16.3" for the chart.
                if (ClsSys.Unit > 0)
                {
                    float valM = val * 3.7853F;
                    MxMnKSM[5] = Convert.ToSingle(Math.Round(valM, 1)); // Monitoring variable change
                    ClsLogs.arrTxCur[5] = valM.ToString("0.0");
                }
                else
                {
                    MxMnKSM[5] = val;
                    ClsLogs.arrTxCur[5] = val.ToString("0.0");
                }

                rs = val.ToString("0.0") + " " + ClsSys.UnitFlow; // Return xxx.x[u] [value unit] ex)4.3gpm
                return rs;
            }
            catch
            {
                return "Error";
            }
        }

        // Level Label
        private string MfLevel(string fHx, string fCkHx)
        {
            try
            {
                // fHx is entry 47 and fCkHx is entry 49. "02" shows "Low Level!", in red unless
                // entry 49 is "01"; other codes show blank text. The color is set directly on
                // Cur7, which MsColorCheck does not touch.
                string rs = "";
                System.Drawing.Color colors = System.Drawing.Color.CornflowerBlue;

                switch (fHx)
                {
                    case "01":
                        rs = "Normal";
                        break;
                    case "02":
                        rs = "Low Level!";
                        if (fCkHx != "01")
                        {
                            colors = System.Drawing.Color.Red;
                        }
                        break;
                    default: rs = ""; break;
                }
                ClsLogs.arrTxCur[6] = rs;
                if (Cur7.ForeColor != colors) { Cur7.ForeColor = colors; }

                return rs;
            }
            catch
            {
                return "Error";
            }
        }

        // Fan PWR
        private void MfPowerFan(string fHx)
        {
            try
            {
                string dg = cDot + ClsSys.UnitTmp;
                string VarHex;
                decimal DecMemVar;
                // One value encodes both mode and setting. 0–100 is a fixed duty in percent.
                // 270–548, 570–848 and 870–1148 are automatic control from LIQ, CH1 or CH2, with
                // the temperature offset by 300, 600 or 900. Raw 360 gives "LIQ TEMP 60" and
                // "Auto"; raw 650 gives "CH1 TEMP 50".
                Int64 x = Convert.ToInt32(fHx, 16);

                if ( (0<=x) && (x<=100))
                {
                    VarHex = x.ToString() + "%";
                    labFanSet.Text = "FAN PWR " + VarHex;
                    labFan.Text = "PWR " + VarHex;
                    DecMemVar = Convert.ToDecimal(x);
                    // Only assigned here; it is written to disk by a later Save call.
                    if (pSettings.FanDuty != DecMemVar) { pSettings.FanDuty = DecMemVar; }
                }
                else if ((270 <= x) && (x <= 548)) // 270~548
                {
                    VarHex = (x - 300).ToString();
                    DecMemVar = Convert.ToDecimal(VarHex);
                    labFanSet.Text = "LIQ TEMP " + VarHex + dg;
                    labFan.Text = "Auto";
                    // The automatic setpoint is kept per unit, so a Celsius value and a Fahrenheit
                    // value are held side by side.
                    if (ClsSys.Unit > 0)
                    {
                        if (pSettings.FanLIQF != DecMemVar) { pSettings.FanLIQF = DecMemVar; }
                    }
                    else
                    {
                        if (pSettings.FanLIQC != DecMemVar) { pSettings.FanLIQC = DecMemVar; }
                    }
                }
                else if ((570 <= x) && (x <= 848)) // 570~848
                {
                    VarHex = (x - 600).ToString();
                    DecMemVar = Convert.ToDecimal(VarHex);
                    labFanSet.Text = "CH1 TEMP " + VarHex + dg;
                    labFan.Text = "Auto";
                    if (ClsSys.Unit > 0)
                    {
                        if (pSettings.FanCH1F != DecMemVar) { pSettings.FanCH1F = DecMemVar; }
                    }
                    else
                    {
                        if (pSettings.FanCH1C != DecMemVar) { pSettings.FanCH1C = DecMemVar; }
                    }
                }
                else if ((870 <= x) && (x <= 1148)) // 870~1148
                {
                    VarHex = (x - 900).ToString();
                    DecMemVar = Convert.ToDecimal(VarHex);
                    labFanSet.Text = "CH2 TEMP " + VarHex + dg;
                    labFan.Text = "Auto";
                    if (ClsSys.Unit > 0)
                    {
                        if (pSettings.FanCH2F != DecMemVar) { pSettings.FanCH2F = DecMemVar; }
                    }
                    else
                    {
                        if (pSettings.FanCH2C != DecMemVar) { pSettings.FanCH2C = DecMemVar; }
                    }
                }
                else
                {
                    // Values outside the four ranges, such as 101–269, show Error.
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

        // Heater PWR
        private string MfPowerHeater(string fHx)
        {
            string rs = "";
            try
            {
                // Only "00" and "10" are recognized; any other value leaves the text empty.
                if (fHx == "00") { rs = "Disable"; }
                if (fHx == "10") { rs = "Enable"; }
            }
            catch
            {
                rs = "Error";
            }
            return rs;  // Return [Enable/Disable] 
        }

        // Pump PWR
        private string MfPowerPmp(string fHx)
        {
            string rs = "";
            try
            {
                // Parsing to an integer makes "00" read as 0 (Power Off) and "03" as "LV 3".
                string temp = Convert.ToInt32(fHx, 16).ToString();
                if (temp == "0") { rs = "Power Off"; }
                else { rs = string.Format("LV {0}", temp); }
            }
            catch
            {
                rs = "Error";
            }
            return rs;  // Label 
        }

        // Optional Flow Meter type
        private string MfOptFlowM(string fHx)
        {
            try
            {
                string rs = "";

                // Known codes are listed literally; anything else shows "Error :" followed by the
                // raw hex.
                switch (fHx)
                {
                    case "057E": rs = "FM-14   ID: 6mm"; break;
                    case "0582": rs = "FM-14   ID: 10mm"; break;
                    case "0586": rs = "FM-14   ID: 13mm"; break;
                    case "0646": rs = "FM-16   ID: 6mm"; break;
                    case "064A": rs = "FM-16   ID: 10mm"; break;
                    case "064E": rs = "FM-16   ID: 13mm"; break;
                    case "06AA": rs = "FM-17   ID: 6mm"; break;
                    case "06AE": rs = "FM-17   ID: 10mm"; break;
                    case "06B2": rs = "FM-17   ID: 13mm"; break;
                    case "070E": rs = "FM-18   ID: 6mm"; break;
                    case "0712": rs = "FM-18   ID: 10mm"; break;
                    case "0716": rs = "FM-18   ID: 13mm"; break;
                    case "0772": rs = "FM-19   ID: 6mm"; break;
                    case "0776": rs = "FM-19   ID: 10mm"; break;
                    case "077A": rs = "FM-19   ID: 13mm"; break;
                    default: rs = "Error :" + fHx; break;
                }

                return rs;  // Return Settings
            }
            catch
            {
                return "Error";
            }
        }

        // Temperature alarm/relay set value
        private string MfArmRayTmp(string fHx, string fCh)// temp
        {
            // Decodes a temperature threshold the same way as MfTemp but shows whole degrees. It
            // mirrors the value into the setting named fCh plus the unit text, for example AL0
            // followed by ClsSys.UnitTmp, so each unit keeps its own value.
            string rs = "";
            float fVal = 0;
            string cVal = "";
            string UpVal = "";
            string cUnit = ClsSys.UnitTmp;// temperature unit

            try
            {
                if (fHx == "AAAA") { rs = ""; } // not set
                else
                {
                    fVal = (Convert.ToInt32(fHx, 16) - 2000) / 10.0F;
                    // Convert.ToInt32 rounds to the nearest value, with ties to even. Raw 2355
                    // gives 35.5 and shows 36; raw 2345 gives 34.5 and shows 34.
                    cVal = Convert.ToInt32(fVal).ToString();
                    rs = string.Format("{0} {1}{2}", cVal, cDot, cUnit);

                    UpVal = pSettings[fCh + cUnit].ToString();// Setting Changed
                    // Saves only when the text differs, so an unchanged threshold does not cause a
                    // write on every one-second refresh.
                    if (UpVal != cVal)
                    {
                        pSettings[fCh + cUnit] = cVal;
                        pSettings.Save();
                    }
                }
            }
            catch
            {
                rs = "Error";
            }
            return rs;
        }
        // Fan/Pump RPM alarm/relay set value
        private string MfArmRayRPM(string fHx, string fCh)
        {
            string rs = "";
            try
            {
                // "AAAA" means unset and shows blank. Otherwise the raw value is the RPM itself:
                // 0x0BB8 = 3000 gives "3,000 RPM", and setting fCh gets "3000".
                if (fHx == "AAAA") { rs = ""; }
                else
                {
                    string rbVal, raVal;
                    float fVal = Convert.ToInt32(fHx, 16);

                    raVal = fVal.ToString();
                    rs = fVal.ToString("#,##0") + " RPM";
                    rbVal = pSettings[fCh].ToString();
                    if (rbVal != raVal)
                    {
                        pSettings[fCh] = raVal;
                        pSettings.Save();
                    }
                }
                return rs; // Eg. 4000 RPM
            }
            catch
            {
                rs = "Error";
                return rs;
            }
        }
        // Flow alarm/relay set value
        private string MfArmRayFlow(string fHx, string fCh)
        {
            string rs = "";
            string rbVal, raVal;
            string cUnit = ClsSys.UnitTmp;
            try
            {
                if (fHx == "AAAA") { rs = ""; }
                else
                {
                    // Tenths again: raw 25 gives 2.5 and "2.5 " followed by UnitFlow. The setting
                    // name joins fCh with the temperature unit text, so flow thresholds are also
                    // kept per unit.
                    float fVal = Convert.ToInt32(fHx, 16) / 10.0F;
                    raVal = fVal.ToString();
                    rs = fVal.ToString("0.0 ") + ClsSys.UnitFlow;
                    rbVal = pSettings[fCh + cUnit].ToString();
                    if (rbVal != raVal)
                    {
                        pSettings[fCh + cUnit] = raVal;
                        pSettings.Save();
                    }
                }
            }
            catch
            {
                rs = "Error";
            }

            return rs;
        }

        // Alarm Relay Level indicator
        private void MsArmRayLevel(string ckHx, string fHx)// Alarm & Relay LV
        {
            // ckHx is frame entry 47 and fHx is entry 49, the reverse of MfLevel's parameter
            // order. When entry 47 is "00", both texts are blank. Otherwise entry 49 codes 01–04
            // give OFF/OFF, ON/OFF, OFF/ON and ON/ON. Red and the log flags A/R appear only when
            // entry 47 is "02".
            try
            {
                string Al1 = "";// Alarm
                string Re1 = "";// Relay
                string Al0 = "";// Alarm bit
                string Re0 = "";// Relay bit

                System.Drawing.Color cA = Color.FromArgb(128,128,160);
                System.Drawing.Color cR = Color.FromArgb(128, 128, 160);

                if (ckHx != "00") 
                {
                    switch (fHx)
                    {
                        case "01":
                            Al1 = "OFF"; Re1 = "OFF";
                            break;
                        case "02":
                            Al1 = "ON"; Re1 = "OFF";
                            if (ckHx == "02") { cA = Color.Red; Al0 = "A"; }
                            break;
                        case "03":
                            Al1 = "OFF"; Re1 = "ON";
                            if (ckHx == "02") { cR = Color.Red; Re0 = "R"; }
                            break;
                        case "04":
                            Al1 = "ON"; Re1 = "ON";
                            if (ckHx == "02") { cA = Color.Red; cR = Color.Red; Al0 = "A"; Re0 = "R"; }
                            break;

                        default:
                            Al1 = "Error"; Re1 = "Error";
                            break;
                    }
                }
                TxtAl7.Text = Al1; TxtRe7.Text = Re1; // Level
                if (TxtAl7.ForeColor != cA) { TxtAl7.ForeColor = cA; }
                if (TxtRe7.ForeColor != cR) { TxtRe7.ForeColor = cR; }
                // Slot 6 of the log flags belongs to the level channel; MsColorCheck fills slots
                // 0–5.
                ClsLogs.alarms[6] = Al0;   // Log
                ClsLogs.relays[6] = Re0;   // Log

            }
            catch
            {
                TxtAl7.Text = "Error";
                TxtRe7.Text = "Error"; 
            }
        }

        // Temperature maximum values  Max1, Max2, Max3
        private void MsMaxTemp()
        {
            // Keeps the highest Celsius reading per channel in ClsReceive.arrMax as "0.0" text and
            // mirrors it into settings MxCh0–MxCh2. With a stored "30.5" and a reading of 31.2,
            // 31.2 is stored and shown; with a reading of 29.0 the label keeps 30.5.
            try
            {
                Label[] T01 = { Max1, Max2, Max3 };
                float fVal;
                float fMax = 0;

                string bVal, CH;

                for (int i = 0; i < 3; i++)
                {
                    CH = "MxCh" + i.ToString();

                    fVal = MxMnKSM[i];
                    bVal = ClsReceive.arrMax[i];

                    // no stored value and no current value
                    if ((bVal == "") && (fVal == -200)) { T01[i].Text = ""; }
                    else
                    {
                        if (bVal != "") { fMax = Convert.ToSingle(bVal); }
                        // -200 (no reading this tick) shows the stored maximum unchanged.
                        if (fVal == -200)
                        {
                            fVal = fMax;    //Current value = previous value
                        }
                        else
                        {
                            if ((bVal == "") || (fMax < fVal))
                            {
                                bVal = fVal.ToString("0.0");
                                ClsReceive.arrMax[i] = bVal;
                                if (pSettings[CH].ToString() != bVal)
                                {
                                    pSettings[CH] = bVal;// Changed
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                fVal = fMax;
                            }
                        }

                        // Conversion is for display only, and the stored maximum stays in Celsius:
                        // 31.2 shows as 88.2.
                        if (ClsSys.Unit > 0)  //  Unit C/F
                        {
                            fVal = fVal * 1.8F + 32;// convert Fahrenheit
                        }

                        T01[i].Text = fVal.ToString("0.0");
                    }
                }
            }
            catch { }
        }
        // Temperature minimum values  Min1, Min2, Min3
        private void MsMinTemp()
        {
            // Mirror of MsMaxTemp for the lowest reading, kept in arrMin and settings MnCh0–MnCh2.
            // A reading of -5.0 against a stored "2.0" replaces it.
            try
            {
                Label[] T01 = { Min1, Min2, Min3 };
                float fVal;
                float fMin = 0;

                string bVal;
                string CH;

                for (int i = 0; i < 3; i++)
                {
                    CH = "MnCh" + i.ToString();

                    fVal = MxMnKSM[i];
                    bVal = ClsReceive.arrMin[i];

                    // no stored value and no current value
                    if ((bVal == "") && (fVal == -200)) { T01[i].Text = ""; }
                    else
                    {
                        if (bVal != "") { fMin = Convert.ToSingle(bVal); }
                        if (fVal == -200)
                        {
                            fVal = fMin;    //Current value = previous value
                        }
                        else
                        {
                            if ((bVal == "") || (fMin > fVal))
                            {
                                bVal = fVal.ToString("0.0");
                                ClsReceive.arrMin[i] = bVal;
                                if (pSettings[CH].ToString() != bVal)
                                {
                                    pSettings[CH] = bVal;
                                    pSettings.Save();
                                }
                            }
                            else
                            {
                                fVal = fMin;
                            }
                        }

                        if (ClsSys.Unit > 0)  //  Unit C/F
                        {
                            fVal = fVal * 1.8F + 32;// convert Fahrenheit
                        }

                        T01[i].Text = fVal.ToString("0.0");
                    }
                }
            }
            catch { }
        }
        // RPM maximum values  Max4, Max5
        private void MsMaxRPM()
        {
            // Keeps the fan (slot 3) and pump (slot 4) maxima, saved as MxCh3 and MxCh4. Here fMax
            // holds the current reading and fVal the stored one, the reverse of the temperature
            // methods. A reading of 0 counts as no reading and shows the stored value.
            try
            {
                Label[] T01 = { Max4, Max5 };
                float fVal = 0;
                float fMax;
                string bVal;
                int y = 0;
                int x = 0;
                string CH;

                for (y = 0; y < 2; y++)
                {
                    x = y + 3;
                    CH = "MxCh" + x.ToString();
                    fMax = MxMnKSM[x];
                    bVal = ClsReceive.arrMax[x];


                    if ((fMax == 0) && (bVal == "")) { T01[y].Text = ""; }
                    else
                    {
                        if (bVal != "") { fVal = Convert.ToSingle(bVal); }

                        if (fMax == 0) { fMax = fVal; }
                        else
                        {
                            // A stored 3000 against a reading of 3200 stores "3200"; against 2800
                            // the label keeps showing 3,000.
                            if ((bVal == "") || (fVal < fMax))
                            {
                                bVal = fMax.ToString();
                                ClsReceive.arrMax[x] = bVal;
                                if (pSettings[CH].ToString() != bVal)
                                {
                                    pSettings[CH] = bVal;
                                    pSettings.Save();
                                }
                            }
                            else { fMax = fVal; }
                        }
                        T01[y].Text = fMax.ToString("#,#");
                    }
                }
            }
            catch { }
        }
        // RPM minimum values  Min4, Min5
        private void MsMinRPM()
        {
            // Mirror of MsMaxRPM for the lowest non-zero reading, saved as MnCh3 and MnCh4.
            // Because 0 means no reading, a stopped fan or pump never becomes the minimum.
            try
            {
                Label[] T01 = { Min4, Min5 };
                float fVal = 0;
                float fMin;
                string bVal;
                int y = 0;
                int x = 0;
                string CH;

                for (y = 0; y < 2; y++)
                {
                    x = y + 3;
                    CH = "MnCh" + x.ToString();
                    fMin = MxMnKSM[x];
                    bVal = ClsReceive.arrMin[x];


                    if ((fMin == 0) && (bVal == "")) { T01[y].Text = ""; }
                    else
                    {
                        if (bVal != "") { fVal = Convert.ToSingle(bVal); }

                        if (fMin == 0) { fMin = fVal; }
                        else
                        {
                            if ((bVal == "") || (fVal > fMin))
                            {
                                bVal = fMin.ToString();
                                ClsReceive.arrMin[x] = bVal;
                                if (pSettings[CH].ToString() != bVal)
                                {
                                    pSettings[CH] = bVal;
                                    pSettings.Save();
                                }
                            }
                            else { fMin = fVal; }
                        }
                        T01[y].Text = fMin.ToString("#,#");
                    }
                }
            }
            catch { }
        }
        // Flow Meter maximum value Max6
        private void MsMaxFlow()
        {
            // Works in the unit stored in MxMnKSM[5]. In the non-zero unit mode that is the value
            // times 3.7853, so the display divides back: a stored 16.3 shows as 16.3 / 3.7853 =
            // 4.306, printed "4.3".
            try
            {
                float fVal = 0;
                float fMax = MxMnKSM[5];
                string bVal = ClsReceive.arrMax[5];

                // 0 means no reading, as for RPM, so zero flow is never recorded as the maximum or
                // minimum.
                if ((fMax == 0) && (bVal == "")) { Max6.Text = ""; return; }
                if (bVal != "") { fVal = Convert.ToSingle(bVal); }

                if (fMax == 0) { fMax = fVal; }
                else
                {
                    if ((bVal == "") || (fVal < fMax))
                    {
                        bVal = fMax.ToString("0.0");
                        ClsReceive.arrMax[5] = bVal;
                        if (pSettings["MxCh5"].ToString() != bVal)
                        {
                            pSettings["MxCh5"] = bVal;
                            pSettings.Save();
                        }
                    }
                    else { fMax = fVal; }
                }

                if (ClsSys.Unit > 0)
                {
                    fMax = fMax / 3.7853F;
                }
                Max6.Text = fMax.ToString("0.0");
            }
            catch { }
        }
        // Flow Meter minimum value Min6
        private void MsMinFlow()
        {
            // Mirror of MsMaxFlow for the lowest non-zero flow, saved as MnCh5.
            try
            {
                float fVal = 0;
                float fMin = MxMnKSM[5];
                string bVal = ClsReceive.arrMin[5];

                if ((fMin == 0) && (bVal == "")) { Min6.Text = ""; return; }
                if (bVal != "") { fVal = Convert.ToSingle(bVal); }

                if (fMin == 0) { fMin = fVal; }
                else
                {
                    if ((bVal == "") || (fVal > fMin))
                    {
                        bVal = fMin.ToString("0.0");
                        ClsReceive.arrMin[5] = bVal;
                        if (pSettings["MnCh5"].ToString() != bVal)
                        {
                            pSettings["MnCh5"] = bVal;
                            pSettings.Save();
                        }
                    }
                    else { fMin = fVal; }
                }

                if (ClsSys.Unit > 0)
                {
                    fMin = fMin / 3.7853F;
                }
                Min6.Text = fMin.ToString("0.0");
            }
            catch { }
        }

        // Temp status indicator
        private void MsColorTemp(string hx1, string hx2, int ch)
        {
            // Paints an alarm label (ch 1–3) or relay label (ch 7–9) red when the raw reading is
            // above the raw threshold, and the default grey-blue otherwise. Both values are
            // compared in the raw form (2000 + tenths of a degree), so no decoding is needed.
            try
            {
                System.Drawing.Color cOver = System.Drawing.Color.FromArgb(128, 128, 160);
                float temp1 = Convert.ToInt32(hx1, 16);
                float temp2 = Convert.ToInt32(hx2, 16);
                if (ClsSys.Unit > 0)  // Unit C/F
                {
                    // In the non-zero unit mode the threshold is converted into the raw Celsius
                    // form of the reading. Raw 3220 is 122.0 in Fahrenheit; (122 - 32) / 1.8 =
                    // 50.0, which goes back to 50 * 10 + 2000 = 2500.
                    temp2 = (((temp2 - 2000) / 10.0F - 32) / 1.8F) * 10 + 2000; // Fahrenheit to Celsius
                }

                // A special sensor code leaves the label color as it was.
                if ((hx1 == "0FAC") || (hx1 == "0FA3") || (hx1 == "0FA4")) return;

                // An unset threshold ("AAAA") never turns the label red.
                if (hx2 != "AAAA")
                {
                    if (temp1 > temp2) { cOver = Color.Red; }
                }

                switch (ch)
                {
                    case 1:
                        if (TxtAl1.ForeColor != cOver) { TxtAl1.ForeColor = cOver; }
                        break;
                    case 2:
                        if (TxtAl2.ForeColor != cOver) { TxtAl2.ForeColor = cOver; }
                        break;
                    case 3:
                        if (TxtAl3.ForeColor != cOver) { TxtAl3.ForeColor = cOver; }
                        break;
                    case 7:
                        if (TxtRe1.ForeColor != cOver) { TxtRe1.ForeColor = cOver; }
                        break;
                    case 8:
                        if (TxtRe2.ForeColor != cOver) { TxtRe2.ForeColor = cOver; }
                        break;
                    case 9:
                        if (TxtRe3.ForeColor != cOver) { TxtRe3.ForeColor = cOver; }
                        break;
                }
            }
            catch { }
        }

        // RPM status indicator
        private void MsColorRPM(string hx1, string hx2, int ch)
        {
            // RPM thresholds are lower limits: the label turns red when the reading is below the
            // threshold, so 2800 against 3000 is red and 3000 against 3000 is not. ch 4–5 are
            // alarm labels and ch 10–11 are relay labels.
            try
            {
                System.Drawing.Color cOver = System.Drawing.Color.FromArgb(128, 128, 160);
                float temp1 = Convert.ToInt32(hx1, 16);
                float temp2 = Convert.ToInt32(hx2, 16);

                if (hx2 != "AAAA")
                {
                    if (temp1 < temp2) { cOver = Color.Red; }
                }
                switch (ch)
                {
                    case 4:
                        if (TxtAl4.ForeColor != cOver) { TxtAl4.ForeColor = cOver; }
                        break;
                    case 5:
                        if (TxtAl5.ForeColor != cOver) { TxtAl5.ForeColor = cOver; }
                        break;
                    case 10:
                        if (TxtRe4.ForeColor != cOver) { TxtRe4.ForeColor = cOver; }
                        break;
                    case 11:
                        if (TxtRe5.ForeColor != cOver) { TxtRe5.ForeColor = cOver; }
                        break;
                }
            }
            catch { }
        }

        // Flow status indicator
        private void MsColorFlow(string hx1, string hx2, int ch)
        {
            // Flow thresholds are lower limits that also trip on equality, so a reading of 25
            // against a threshold of 25 is red. ch 6 paints the alarm label; any other value
            // paints the relay label.
            try
            {
                System.Drawing.Color cOver = System.Drawing.Color.FromArgb(128, 128, 160);
                float temp1 = Convert.ToInt32(hx1, 16);
                float temp2 = Convert.ToInt32(hx2, 16);

                if (hx2 != "AAAA")
                {
                    if (temp1 <= temp2) { cOver = Color.Red; }
                }
                if (ch == 6)
                {
                    if (TxtAl6.ForeColor != cOver) { TxtAl6.ForeColor = cOver; }
                }
                else { if (TxtRe6.ForeColor != cOver) { TxtRe6.ForeColor = cOver; } }
            }
            catch { }
        }

        // Alarm/Relay color change & log flags
        private void MsColorCheck()
        {
            // Reads back the colors the MsColor* calls just set. A current-value label turns red
            // if its alarm or relay label is red, and the log gets "A" and/or "R" for that channel
            // in slots 0–5. Because it reads colors, it must run after those calls.
            try
            {
                string Al0 = "";
                string Re0 = "";
                System.Drawing.Color cStatus;
                Label[] Lb_Alarm = { TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6 };
                Label[] Lb_Relay = { TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6 };
                Label[] Lb_Curr = { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6 };

                for (int x = 0; x < 6; x++)
                {
                    if ((Lb_Alarm[x].ForeColor == Color.Red) || (Lb_Relay[x].ForeColor == Color.Red))
                    {
                        cStatus = Color.Red;
                    }
                    else
                    {
                        cStatus = Color.CornflowerBlue;
                    }

                    if (Lb_Curr[x].ForeColor != cStatus) { Lb_Curr[x].ForeColor = cStatus; }

                    if (Lb_Alarm[x].ForeColor == Color.Red) { Al0 = "A"; }
                    else { Al0 = ""; }

                    if (Lb_Relay[x].ForeColor == Color.Red) { Re0 = "R"; }
                    else { Re0 = ""; }

                    ClsLogs.alarms[x] = Al0; // Log
                    ClsLogs.relays[x] = Re0; // Log
                }
            }

            catch { }


        }

        // COM Port Check
        private void MsCheckOpenPort(string fcom)
        {
            // Opens fcom at 9600 baud, 8 data bits, no parity and 1 stop bit, and sends one
            // request. The device is accepted only if exactly 51 bytes with a valid last-byte
            // checksum arrived by the end of the CDelay(500) call. On success ActOn is true, the
            // port stays open and entry 0 is stored as the firmware text; on any failure, ActOn is
            // false.
            try
            {
                int HEXs = 0;
                string fHex = "00";
                // The receive buffer is cleared first, so the count reflects only this reply.
                ClsReceive.Byte = "";
                ClsReceive.ByteSize = 0;

                if (sPort.IsOpen) { sPort.Close(); } // Port Close
                sPort.BaudRate = 9600;      // Baud = 9600
                sPort.DataBits = 8;         // Data Bit =8
                sPort.Parity = System.IO.Ports.Parity.None;     // Not Parity
                sPort.StopBits = System.IO.Ports.StopBits.One;  // Stop Bit =1
                sPort.DiscardNull = false;
                // A threshold of 1 raises DataReceived as bytes arrive, so the reply is gathered
                // in small pieces.
                sPort.ReceivedBytesThreshold = 1;// Receive Rising ByteSize
                sPort.PortName = fcom; // COM_x
                sPort.Open();                // Port Open
                sPort.DiscardInBuffer();
                sPort.DiscardOutBuffer();

                byte[] wByte = ClsSerial.CHexStrToByte(ClsSerial.cHexREQ);

                sPort.Write(wByte, 0, wByte.Length);

                ClsSys.CDelay(500);

                ClsSerial.cHEXs = ClsReceive.ByteSize;

                HEXs = ClsSerial.cHEXs; // expected 51 bytes
                if (HEXs == 51)
                {
                    ClsReceive.HexData = ClsReceive.Byte;
                    ClsReceive.CArrayHex();

                    // The last of the 51 entries is the checksum passed to ClsSerial.MfChkSum.
                    ClsReceive.Chksum = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[HEXs-1]);
                    if (ClsReceive.Chksum)
                    {
                        fHex = ClsReceive.arrHexVelderia[0];
                        ClsSys.cFirmware = fHex.ToLower(); // Firmware ver
                        ClsReceive.ActOn = true;
                        ClsLogs.SystemLogs( fcom + " Open. ");
                    }
                    else // Checksum Fail
                    {
                        ClsReceive.ActOn = false;
                        ClsLogs.SystemLogs( "Checksum failed.");
                    }
                }
                else//HEXs != 51
                {
                    ClsReceive.ActOn = false;
                    ClsLogs.SystemLogs( HEXs.ToString() + "Byte Count does not match.");
                }
                // A port that gave no valid reply is not kept open.
                if (!ClsReceive.ActOn) { sPort.Close(); }
            }
            catch (Exception ex)
            {
                // An open failure, such as a port that is in use or absent, is only logged.
                ClsReceive.ActOn = false;
                ClsLogs.SystemLogs( "MsCheckOpenPort() Connecting ... " + ex.Message);
            }
        }

        // Scan all COM ports
        private void MsTimeAllPortScan()
        {
            // Tries the ports listed by ClsSerial.CSetPorts in order and keeps the first that
            // passes MsCheckOpenPort, storing it in ScanPort. ActConn is true only in that case;
            // with no ports or no answer it ends false and the caller shows the failure.
            string acom = "";
            int acoms = 0;
            labMessage.Text = "Connecting...";
            ClsSerial.CSetPorts();
            acoms = ClsSerial.Ports;

            if (acoms == 0)
            {
                ClsSerial.ActConn = false;
            }
            else
            {

                for (int i = 0; i < acoms; i++)
                {
                    acom = ClsSerial.arPort[i];
                    MsCheckOpenPort(acom);
                    if (ClsReceive.ActOn)
                    {
                        ClsSerial.ScanPort = acom;
                        ClsSerial.ActConn = true;
                        // Stops at the first match, so a later port is not probed.
                        return;
                    }
                }
                //If you do not find port 
                ClsSerial.ActConn = false; // Communication System Off (COM_port scan)
            }
              
        }

        //Communication data transmission and reception
        private void MsSendReceiveHex()
        {
            // Performs one poll: clears the receive buffer, sends the standard request or a
            // pending command from ClsSerial.SendHex, waits, and sets ActOn from what arrived.
            // TimeSendData_Tick counts the failures.
            try
            {
                bool bSRS = false;
                int HEXs = 0;
                string sendstring = ClsSerial.cHexREQ;

                // Clear Receive 
                ClsReceive.Byte = "";
                ClsReceive.ByteSize = 0;

                // Clear Send/Receive Memory
                sPort.DiscardInBuffer();
                sPort.DiscardOutBuffer();

                // A pending command is sent once. Resetting SendHex here means the next tick goes
                // back to the standard request even if this exchange fails.
                if (ClsSerial.SendHex != sendstring)
                {
                    sendstring = ClsSerial.SendHex;
                    ClsSerial.SendHex = ClsSerial.cHexREQ;
                    bSRS = true;
                }

                byte[] wByte = ClsSerial.CHexStrToByte(sendstring); // Command value to the device

                sPort.Write(wByte, 0, wByte.Length);

                ClsSys.CDelay(500);//Wait 0.5 sec

                ClsSerial.cHEXs = ClsReceive.ByteSize;

                HEXs = ClsSerial.cHEXs;
                // 51 bytes is a data frame. The previous frame is saved first, so a bad checksum
                // restores it and the labels keep showing the last good values.
                if (HEXs == 51)
                {
                    // A reply that fails the checksum does not replace the last good one.
                    string[] arrLast = (string[])ClsReceive.arrHexVelderia.Clone();
                    ClsReceive.HexData = ClsReceive.Byte;
                    ClsReceive.CArrayHex();
                    //Check if CheckSum value is correct
                    ClsReceive.ActOn = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[HEXs-1]);
                    if (!ClsReceive.ActOn)// Checksum Fail
                    {
                        arrLast.CopyTo(ClsReceive.arrHexVelderia, 0);
                        ClsLogs.SystemLogs("Checksum failed.");
                    }

                }
                else if ((HEXs == 0) && (bSRS))
                {
                    // A command that gets no reply still counts as success, so sending a setting
                    // does not move toward a disconnect; a plain request that gets 0 bytes does.
                    ClsReceive.ActOn = true;
                    ClsLogs.SystemLogs("0Byte Received.");
                }
                else // Receive Failed
                {
                    // Any other count, such as a reply cut short, is a failed exchange.
                    ClsReceive.ActOn = false;
                    ClsLogs.SystemLogs("Exception: " + HEXs.ToString() + "Byte Received.");
                }
            }
            catch (Exception ex)
            {
                ClsReceive.ActOn = false;
                ClsLogs.SystemLogs("MsSendReceiveHex() " + ex.Message);
            }
        }

        // Port opening of the program run
        private void MsPortOpenRun()
        {
            // Common success path after a probe or scan: clears both error counts, saves ScanPort
            // as the port to try first at the next start, sets ActConn and stops any retry cycle.
            try
            {
                labMessage.Text = ""; // Port Open
                ClsSerial.ErrAutoOpen = 0; // Port Open Error Count Clear
                ClsSerial.ErrSendCnt = 0; // Send Error Count Clear
                pSettings.ComPort = ClsSerial.ScanPort;// Save Com_port Num
                pSettings.Save();
                ClsSerial.ActConn = true;// Port Open
                MsLogsIcon(true);   // Icon Color
                TimeAutoOpen.Enabled = false;//TimePortOpen
            }
            catch { }
        }
        // Log On Off
        private void MsLogsIcon(bool fBool)
        {
            // The icon is swapped only when logging is on; visibility follows the Logs setting in
            // every case.
            if (pSettings.Logs)
            {
                if (fBool)
                {
                    picBxLog.Image = Properties.Resources.log;
                }
                else { picBxLog.Image = Properties.Resources.warn; }
            }
            picBxLog.Visible = pSettings.Logs;
        }
        // Active chart
        private void MsChartOpen(int fCh)
        {
            // Runs after MsClearClickArrow. A second click on the same channel name toggles the
            // chart strip: hiding shrinks the form to 295 and removes the arrow, showing grows it
            // to 340 and restores the arrow. A click on a different channel is only recorded, so
            // that channel's next click toggles.
            try
            {
                // While disconnected, clicks are ignored and pCH is not updated.
                if (!ClsSerial.ActConn) return;
                if (pCH == fCh)
                {
                    bool val = pSettings.Chart; // Yes=true, No=false
                    pSettings.Chart = !val;     // on:true, off:false
                    if (val)
                    {
                        Size = new Size(610, 295);
                        MsChartName(pCHOld, "");
                    }
                    else
                    {
                        MsChartName(pCHAct, cArr); 
                        Size = new Size(610, 340);
                    }
                    pSettings.Save();
                }
                pCH = fCh; //First Setting
            }
            catch { }
        }
        #endregion
        #endregion


    }
}
