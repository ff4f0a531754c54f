/*
 * Polls a serial device from a WinForms window and shows what it reports: each exchange writes a
 * request frame to sPort, and SPort_DataReceived appends the reply bytes as hex text to
 * ClsReceive. A reply of exactly 51 bytes that passes ClsSerial.MfChkSum is split into
 * ClsReceive.arrHexVelderia, and MsKSMMonitoring decodes it into the eight sensor rows with
 * running min/max, thresholds and red trip colours. Apart from the serial event, the work is
 * driven by WinForms timers. TimeSendData polls and counts failures, TimeAutoOpen and TimePortScan
 * reconnect, TimeSetOpen carries out connect and disconnect requests passed in through ClsSerial
 * flags, TimeViewData decodes, TimeLogs logs and TimeChart keeps a 601-sample history per channel.
 * ClsSerial.ActConn is the gate most of them check, ClsReceive.ActOn is the result of the latest
 * exchange, and user choices are kept in Settings.Default and saved as they change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using Velderia.Properties;

namespace Velderia
{
    /// <summary> Main form. </summary>
    public class FmMain3c : Form
    {
		/// <summary>
		/// Gate for MsDrawChart: false while MsStartOpenChart is still setting up the series and
		/// axes, so no points are drawn into a half-configured chart.
		/// </summary>
		bool pChartOpen;

        ///<summary> Values for KSM sensors. </summary>
		private Panel pnlSensors;
        /// <summary>
        /// Rows share a number suffix: 1 LIQ, 2 EXT, 3 LIQ-AMB, 4 EXT-AMB, 5 Fan, 6 Pump, 7 Flow
        /// Meter, 8 Level Sensor. Nam is the clickable channel name, Cur the current reading, and
        /// Min/Max the running extremes.
        /// </summary>
        Label Nam4, Nam6, Nam2, Min4, Min2, Max4, Max2, labMax, labMin, labCurVal;
        Label Cur6, Min6, Max6, Cur4, Cur2;
        Panel pnlLine1;
        Label Min1, Nam1, Max1, Cur1;
        Panel pnlLine2;
        Label Min3, Nam3, Cur3, Max3;
        Panel pnlLine3;
        Label label15;
        Label Cur7, Nam7, Max5, Min5, Cur5, Max7, Min7;
        Panel pnlLine4;
        Label Nam5;
        /// <summary>
        /// TxtAl and TxtRe hold the alarm and relay thresholds. Their ForeColor is state as well as
        /// display: MsKSMColorCheck reads a red ForeColor as a trip, so the colour these labels
        /// carry decides the letters written to ClsLogs.
        /// </summary>
        Label TxtRe6, TxtRe4, TxtRe2, TxtAl6;
        Label TxtAl4, TxtAl2, TxtAl1, TxtRe1, TxtAl3, TxtRe3, TxtRe7, TxtAl7, TxtRe5, TxtAl5;
        Label Nam8,Cur8;
        Label labPM, labPMP;
        Label label1;
        private Label TxtAl8;
        private Label TxtRe8;

        ///<summary> Display areas. </summary>
		private Panel pnlbtm;
        /// <summary>
        /// Shows Resources.log or Resources.warn next to the uptime; it is visible only while the
        /// Logs setting is on.
        /// </summary>
        PictureBox picBxLog;

        ///<summary> Tag of information and setting information display. </summary>
		private Label labMessage;
        Button BtnAbout;

        ///<summary> Move to settig form button.</summary>
		private Button BtnSetup;

        ///<summary> Start date display label. </summary>
		private Label labDay;

        /// <summary> Real time display label. </summary>
		private Label labSec;

        /// <summary> Clock and operating time timer object. </summary>
		private Timer TimeSec;

        /// <summary> Tray Icon Context Menu. </summary>
		private ContextMenuStrip MnuTrayIcon;
        /// <summary>
        /// StripMnu1 to StripMnu4 each flip one boolean setting (AlwayTop, StartWin, StartOpen,
        /// Minimize) and mirror it in their check mark.
        /// </summary>
        ToolStripMenuItem StripMnu1;
        ToolStripMenuItem StripMnu2;
        ToolStripMenuItem StripMnu3;
        ToolStripMenuItem StripMnu4;
        /// <summary>
        /// Despite its type, this is the "Windows Opacity" menu item; its drop-down hosts the
        /// StripMnuCbo combo.
        /// </summary>
        ToolStripMenuItem toolStripComboBox1;
        ToolStripComboBox StripMnuCbo;
        ToolStripSeparator StripMnuLine1;
        ToolStripMenuItem StripMnu6;
        ToolStripSeparator StripMnuLine2;
        ToolStripMenuItem StripMnuEnd;

        /// <summary> Tray Icons. </summary>
		private NotifyIcon TrayIcon;

        ///<summary> Display an interval transmit data. </summary> 
		private Timer TimeSendData;

        ///<summary> Serial com port object. </summary>
		private SerialPort sPort;

        ///<summary> data display timer object. </summary>
		private Timer TimeViewData;

        /// <summary> Logs Recording Timer Object </summary>
		private Timer TimeLogs;

        /// <summary> Port open timer object when setting change </summary>
		private Timer TimeSetOpen;

        /// <summary> Auto open timer object every 1 second </summary>
		private Timer TimeAutoOpen;
        private Label labSetPT;
        private Label label3;
        private Label label4;
        private Label labFanSet;

        /// <summary> Base port scan </summary>
		private Timer TimePortScan;


		#region cHart
		///<summary> chart object </summary>
		private Chart Chart1;
        /// <summary>
        /// Container for Chart1, placed below the sensor rows at the same height as the bottom
        /// panel.
        /// </summary>
        Panel panel1;

        ///<summary> Chart context menu </summary>
        ContextMenuStrip MnuChart;
        ToolStripMenuItem StripMnLnColor;
        ToolStripMenuItem chartTypeToolStripMenuItem;
        ToolStripComboBox StripType;
        ToolStripMenuItem xToolStripMenuItem;
        /// <summary>
        /// Index 0 to 9 selects a chart span of 60 to 600 samples in steps of 60.
        /// </summary>
        ToolStripComboBox StripXAxis;

        #region Chart Values
        /// <summary> chart series object + line color </summary>
		private Series series = new Series();

        ///<summary> Chart data storage array </summary>
		private float[,] pChartData = new float[7, 601];
        #endregion

        #region Chart channel

        /// <summary> Chart data channel - Before move </summary>
		private int pCHOld = 0;

        /// <summary> Chart data channel - Move channel </summary>
		private int pCHAct = 0;

        ///<summary> Sensor click and chart size change variable </summary>
        private int pCH = 1;
        #endregion

        /// <summary> Chart data timer object </summary>
		private Timer TimeChart;
        #endregion


		#region Object
		/// <summary> Registry Access Object </summary>
		private RegistryKey pRegRun = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
        /// <summary> Settings Object </summary>
		private Settings pSettings = Settings.Default;
        #endregion


		#region var
		/// <summary> Start time </summary>
		private DateTime pStTime = DateTime.Now;

		/// <summary>
		/// Re-entry guard for TimeViewData_Tick. MessageBox.Show runs a modal message loop during
		/// which WinForms timers keep ticking, so while the firmware notice is open, later ticks
		/// see this flag and return instead of stacking more notices.
		/// </summary>
		private bool ActTimeViewData = false;	   // Performing data display
		private bool ActTimeLogs = false;		   // Performing logs creation
		/// <summary>
		/// True only while the exit dialog opened from FmMain3c_FormClosing is up; the tray
		/// double-click and tray menu are blocked for that time.
		/// </summary>
		private bool pEndState = false;            // Setting frm closing
        /// <summary>
        /// Latest decoded value per channel 0 to 6 for the min/max routines. Temperature slots use
        /// -200 and fan, pump and flow slots use 0 to mean no reading this tick.
        /// </summary>
        private float[] MxMnKSM = new float[7];    // Max.Min Value of Sensor
        private string cDot = Convert.ToChar(176).ToString(); // ° symbol
        private string cArr = Convert.ToChar(9656).ToString();// ▶ symbol
        #endregion

        /// <summary> Initialize Form </summary>
		public FmMain3c()
        {
            // InitializeComponent has to run first because MsFormSize moves Chart1 and resizes the
            // form.
            InitializeComponent();
            MsFormSize();  // Form Size
        }

        #region Form Event
        /// <summary> Initialize Program </summary>
		private void FmMain3c_Load(object sender, EventArgs e)
        {
            // Order matters: MsStartOpenFrm resets the connection flags and the request frame,
            // MsLoadSettings loads ClsSerial.ScanPort from the saved ComPort, and only then is
            // that port probed.
            MsStartOpenFrm();      // Start open Form settings
            MsLoadSettings();	   // Load Setting
            MsStartOpenChart();    // Start open Chart Form
            // Probes only the saved port. The result is left in ClsReceive.ActOn and decides
            // between going live and scanning every port.
            MsCheckOpenPort(ClsSerial.ScanPort);  // Check Com Port

            if (ClsReceive.ActOn)
            {
				// communication connection
                MsPortOpenRun();	  // Port Open and Run Progress
            }
            else
            {
				// Failed to connect
                MsLogsIcon(false);	  // Logs Icon Set
                // TimePortScan disables itself on its first tick, so this starts a single scan of
                // all ports about a second later, after the form has loaded.
                TimePortScan.Enabled = true;  // My PC com port scan
            }
            // The timers start whatever the connection result. Those that need the device return
            // early until MsPortOpenRun sets ClsSerial.ActConn.
            TimeViewData.Enabled = true;      // KSM data display timer object activate
            TimeLogs.Enabled = true;		  // Logs Timer object activate
            TimeSendData.Enabled = true;	  // Send Data object activate
            TimeChart.Enabled = true;		  // Chart Timer object activate
            TimeSetOpen.Enabled = true;       // Connecting timer object activate (1 second)
        }

        /// <summary> Form Return to Normal </summary>
		private void FmMain3c_Resize(object sender, EventArgs e)
        {
            try
            {
                // ClsSys.Minimize follows the "Show in taskbar" menu item. When it is off, the
                // window has no taskbar button and minimising hides it, leaving the tray icon
                // double-click to bring it back. When it is on, the button stays and minimising
                // behaves normally.
                if (!ClsSys.Minimize)
                {
                    ShowInTaskbar = false;
                    if (WindowState == FormWindowState.Minimized)
                    {
                        Hide();
                    }
                }
                else
                {
                    ShowInTaskbar = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> Program Close Sequence </summary>
		private void FmMain3c_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // CloseReason is compared by its enum name. Only UserClosing, such as the
                // title-bar close button or Alt+F4, opens the exit dialog. Other reasons, such as
                // an Application.Exit call or a Windows shutdown, skip this block and let the form
                // close.
                if (e.CloseReason.ToString() == "UserClosing")
                {
                    pEndState = true;
                    ClsSys.FrmMsgBox = "Exit";      // FrmExit Closeing Message
                    Form Fexit = new FrmExitBox();  // Exit Form 
                    Fexit.ShowDialog();
                    Fexit.Dispose();
                    // After the dialog returns, the user close is cancelled whatever was chosen in
                    // it, and pEndState goes back to false, so the tray handlers are blocked only
                    // while the dialog is open.
                    e.Cancel = true;				// exit cancel
                    pEndState = false;				// released end sequence 
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> Settings Form Open </summary>
		private void BtnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button keeps a second settings window from being opened from here.
                // The button itself is passed to FmCfg3c, and this form never enables it again.
                BtnSetup.Enabled = false;
                Form fSetup = new FmCfg3c(BtnSetup);
                fSetup.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> Program Information Open. </summary>
		private void BtnAbout_Click(object sender, EventArgs e)
        {
            Form fAbout = new FrmAbout();
            fAbout.ShowDialog();
            fAbout.Dispose();
        }
        #endregion

        #region Variable channel click event
        /// <summary> Click the LIQUID sensor channel for charting. </summary>
		private void Nam1_Click(object sender, EventArgs e)
        {
            // Each channel label runs the same two steps with its own number from 1 to 7.
            // MsClearClickArrow moves the arrow and the charted channel to it and redraws, and
            // MsChartOpen then shows or hides the chart if this label was also the last one
            // clicked. Both return at once while ClsSerial.ActConn is false.
            MsClearClickArrow(1);
            MsChartOpen(1);
        }

        /// <summary> Click the EXT sensor channel for charting. </summary>
		private void Nam2_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(2);
            MsChartOpen(2);
        }

        /// <summary> Click the LIQ-AMB sensor channel for charting. </summary>
		private void Nam3_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(3);
            MsChartOpen(3);
        }

        /// <summary> Click the EXT-AMB sensor channel for charting. </summary>
		private void Nam4_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(4);
            MsChartOpen(4);
        }

        /// <summary> Click the FAN sensor channel for charting. </summary>
		private void Nam5_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(5);
            MsChartOpen(5);
        }

        /// <summary> Click the PUMP sensor channel for charting. </summary>
		private void Nam6_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(6);
            MsChartOpen(6);
        }

        /// <summary> Click the FLOW sensor channel for charting. </summary>
		private void Nam7_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(7);
            MsChartOpen(7);
        }
        #endregion


        #region Serial Port Object
        /// <summary> Serial port receive event. </summary>
		private void SPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a worker thread, not the UI thread. The pollers
            // clear ClsReceive.Byte and ByteSize, send a request, wait, and only then read
            // ByteSize, so a reply that arrives over several events still adds up to one total.
            try
            {
                string sBuffer = "";
                int num = sPort.BytesToRead;    // check byte count
                byte[] Rbuff = new byte[num];   // byte array
                sPort.Read(Rbuff, 0, num);      // read byte

                // Each byte becomes two uppercase hex digits followed by a space. For example,
                // bytes 0x01, 0xFF and 0x10 append "01 FF 10 " and add 3 to ByteSize.
                for (int i = 0; i < num; i++)
                {
                    string strTemp00 = Rbuff[i].ToString("X2"); 
                    sBuffer += strTemp00 + @" ";	// Save HEX character string
                }

                ClsReceive.Byte += sBuffer;		// accumulating string when received
                ClsReceive.ByteSize += num;     // acumulatin byte size
            }
            catch
            {
                // A failed read clears ClsReceive.Chksum; the bytes of that event are not added to
                // the accumulator.
                ClsReceive.Chksum = false;      // reset checksum
            }
        }

        /// <summary> Crash Log during Serial communication </summary>
		private void SPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            try
            {
                // Only logs the serial error kind. The connection state is left alone, because a
                // damaged reply is caught later by the 51-byte count and the checksum.
                SerialError se = e.EventType;
                string MySerError;
                switch (se)
                {
                    case SerialError.Frame:
                        MySerError = "HardWare Framing Error!";
                        break;
                    case SerialError.Overrun:
                        MySerError = "Charaters Buffer Over Run!";
                        break;
                    case SerialError.RXOver:
                        MySerError = "Input Buffer OverFlow!";
                        break;
                    case SerialError.RXParity:
                        MySerError = "Founded Parity Error!";
                        break;
                    case SerialError.TXFull:
                        MySerError = "Write Buffer was Fulled!";
                        break;
                    default:
                        MySerError = "System error";
                        break;
                }
                ClsLogs.CSaveLog("FrmMain.sPort_ErrorReceived: " + MySerError);
            }
            catch
            {
                ClsLogs.CSaveLog("FrmMain.sPort_ErrorReceived.Error");
            }
        }
        #endregion


        /// <summary> System time calculation. </summary>
		private void TimeSec_Tick(object sender, EventArgs e)
        {
            // The fixed en-US culture gives a 12-hour clock with an AM/PM suffix, for example
            // "02:05:09 PM", whatever the system locale is.
            labSec.Text = DateTime.Now.ToString("hh:mm:ss tt", new CultureInfo("en-US"));
            TimeSpan SaveTime = DateTime.Now - pStTime; // subtract date and time in difference
            // TotalDays is truncated to whole days, and Hours, Minutes and Seconds are the
            // remainders. For example, 1 day 2 h 3 min 4 s becomes "1 Days 02:03:04", which is
            // also kept in ClsSys.cUptime.
            int TDay = (int)SaveTime.TotalDays;         // days in the first season
            int THour = SaveTime.Hours;                 // time in difference
            int TMin = SaveTime.Minutes;                // minutes in difference
            int TSec = SaveTime.Seconds;                // seconds in difference

            ClsSys.cUptime = $"{TDay} Days {THour:00}:{TMin:00}:{TSec:00}";  // save operating time
            labDay.Text = ClsSys.cUptime;               // display operating time
        }

        /// <summary> KSM serial command execution time. </summary>
		private void TimeSendData_Tick(object sender, EventArgs e)
        {
            try
            {
                // Idle while disconnected; reconnecting is handled by TimeAutoOpen, TimePortScan
                // or a BtnComON request in TimeSetOpen_Tick.
                if (!ClsSerial.ActConn) return;
                MsSendReceiveHex();    // Send/Receive

                if (ClsReceive.ActOn)
                {
                    ClsSerial.ErrSendCnt = 0;        // error counter initialization
                }
                else
                {
                    ClsSerial.ErrSendCnt += 1;       // error counter add
                }

                // ErrSendCnt counts consecutive failed exchanges and any good reply resets it. The
                // sequence fail, fail drops the link on the second tick, while fail, ok, fail
                // never does. After the drop this timer idles and TimeAutoOpen retries with
                // ErrAutoOpen starting at 0.
                if (ClsSerial.ErrSendCnt > 1)        // Communication Fail (disconnected)
                {
                    ClsSerial.ActConn = false;		 // communication failed
                    ClsSerial.ErrAutoOpen = 0;		 // Auto Open Mode Error Count Initialization
                    labMessage.Text = "Connecting...";// Label display.
                    MsLogsIcon(false);				 // Logs Icon Set
                    TimeAutoOpen.Enabled = true;	 // Auto open counter activate
                    ClsLogs.SystemLogs("Connecting ...");
                }
            }
            catch
            {
                // An exception counts as one failure too. The disconnect check is not reached in
                // this tick, so the drop happens at the check on a later tick.
                ClsSerial.ErrSendCnt += 1;          // error counter add
            }
        }

        /// <summary> Auto Connection After Disconnection Counter Event Handler </summary>
		private void TimeAutoOpen_Tick(object sender, EventArgs e)
        {
            try
            {
                // ErrAutoOpen starts at 0 when the link drops. Ticks 1 to 15 each probe
                // ClsSerial.ScanPort and tick 16 gives up, which is 15 attempts about a second
                // apart at the 1000 ms interval set in InitializeComponent. After that, the only
                // path in this form that probes the port again is a BtnComON request in
                // TimeSetOpen_Tick.
                ClsSerial.ErrAutoOpen += 1; // Number of auto connection attempts
                if (ClsSerial.ErrAutoOpen > 15)  // Exit when 15 tries are exceeded.
                {
                    ClsLogs.SystemLogs("15 Connection attempts failed - Disconnected state.");
                    labMessage.Text = "Connection failed!";
                    ClsSerial.ActConn = false;	     // Communication Failed (Disconnected State)
                    ClsSerial.ErrAutoOpen = 0;       // Error count is initialized.
                    TimeAutoOpen.Enabled = false;    // Auto Connect timer off
                }
                else
                {
                    // Each attempt closes and reopens sPort, sends the request, waits inside
                    // MsCheckOpenPort and leaves the outcome in ClsReceive.ActOn.
                    MsCheckOpenPort(ClsSerial.ScanPort);  // Com port check once every second.
                    if (ClsReceive.ActOn)
                    {
						// communication connection
                        TimeAutoOpen.Enabled = false;     // Auto Connect timer off
                        MsPortOpenRun();				  // Port open and progress

                        ClsLogs.SystemLogs(ClsSerial.ScanPort + " Open. ");
                    }
                }
            }
            catch
            {
                // An exception after the increment uses up a second attempt, so a tick that throws
                // moves the count two steps toward the limit.
                ClsSerial.ErrAutoOpen += 1;
            }
        }

        /// <summary> Port scan timer </summary>
		private void TimePortScan_Tick(object sender, EventArgs e)
        {
            // Disabled before scanning, so each enable gives exactly one scan. FmMain3c_Load is
            // the only place that enables it, and only when the saved port did not answer.
            TimePortScan.Enabled = false;
            // Tries every port on the machine, stops at the first valid reply and leaves that
            // port's name in ClsSerial.ScanPort for MsPortOpenRun to save.
            MsTimePortScan();          // my pc port scan

            if (ClsReceive.ActOn)
            {
				// communication connection
                MsPortOpenRun();	   // Port open and progress  
            }
            else
			{
				// Failed to connect
                labMessage.Text = "Connection failed!"; // Label display
            }
        }

        /// <summary> Port open timer when setting change </summary>
		private void TimeSetOpen_Tick(object sender, EventArgs e)
        {
            try
            {
                // ActBtnRunning keeps two ticks from handling requests at once. BtnComON and
                // BtnComOFF are never set to true in this form, so requests arrive through
                // ClsSerial from elsewhere, and a tick with neither flag does nothing.
                if (ClsSerial.ActBtnRunning) return;  // Start and end to prevent simultaneous execution
                if (!ClsSerial.BtnComON && !ClsSerial.BtnComOFF) return;

                ClsSerial.ActBtnRunning = true;

                // Each flag is cleared before its work starts, so a request runs once even if it
                // fails. If both flags are set in the same tick, connect runs first and disconnect
                // second, which leaves the port closed.
                if (ClsSerial.BtnComON)
                {
                    ClsSerial.BtnComON = false;
                    labMessage.Text = "Connecting...";  // Status display
                    ClsLogs.SystemLogs("Connect Button Click - Connecting ...");

                    MsCheckOpenPort(ClsSerial.ScanPort);  // Local port open check
                    if (ClsReceive.ActOn)
                    {
						// communication connection
                        MsPortOpenRun();  // Port open and progress 
                    }
                    else
					{ 
						// Failed to connect
                        labMessage.Text = "Connection failed!";  // Label display
                        ClsLogs.SystemLogs("Connecting ...");
                    }
                }

                // Disconnect closes the port and stops the automatic retries, so the link stays
                // down until the next connect request.
                if (ClsSerial.BtnComOFF)
                {
                    ClsSerial.BtnComOFF = false;
                    if (sPort.IsOpen) sPort.Close();   // Close serial port when open
                    ClsSerial.ActConn = false;		   // Manual button off
					ClsSerial.ErrAutoOpen = 0;         // Auto Open Mode Error Count Initialization
					MsLogsIcon(false);				   // Logs Icon Set
					TimeAutoOpen.Enabled = false;	   // Auto open counter deactivate

                    labMessage.Text = "Connection failed!"; // Label display
                    ClsLogs.SystemLogs("Disconnect Button Click - Disconnected state");
                }
                Cursor = Cursors.Arrow;
                ClsSerial.ActBtnRunning = false; // Start and end to prevent simultaneous execution off
            }
            catch (Exception)
            {
                // On an exception the guard is released, but any request flag already cleared is
                // not retried, and the cursor is left as it was.
                labMessage.Text = "System error!"; // Label display
                ClsSerial.ActBtnRunning = false;   //Start and end to prevent simultaneous execution off
            }
        }

        /// <summary> Data receive monitoring from KSM. </summary>
		private void TimeViewData_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ActTimeViewData) return;    // If running normally, exit.
                ActTimeViewData = true;         // Normal run flag ON.
                // Runs on every tick whether connected or not, so the firmware code from the last
                // successful probe is checked even while the link is down.
                MsChkfirmware();                // FirmWare Check.

                if (ClsSerial.ActConn)
                {
					// communication connection
                    MsKSMMonitoring();			// Monitroing
                    // ClearFrm is armed while data flows, so losing the connection blanks the
                    // readings once rather than on every tick.
                    ClsSys.ClearFrm = true;     // Initialization Flag On
				}
				else
				{
					// Failed to connect
                    if (ClsSys.ClearFrm)   // Measurement data initialization specimen
					{
						// Blanks the texts only; colours and the stored min/max strings are left
						// as they were.
						MsWinFormClose();     // display clear
						ClsSys.ClearFrm = false;
					}
				}
				ActTimeViewData = false;  // Normal run Flag off.
            }
            catch
            {
                ActTimeViewData = false;  //Normal run Flag off.
            }
        }

        #region TimeLogs
        /// <summary> Display settings and a recording event for user. </summary>
		private void TimeLogs_Tick(object sender, EventArgs e)
        {
            try
            {
                // Logging runs only while connected.
                if (!ClsSerial.ActConn) return;   // KSM communication stop or Log off
                if (ActTimeLogs) return;		  // Check for simultaneous execution.
                ActTimeLogs = true;				  // Flag ON

                // ClickSave is a one-shot signal that the log settings changed. The name and
                // interval are read again and the flag is cleared so this happens once per change.
                if (ClsLogs.ClickSave)            // Value load when setting from settings form
                {
                    ClsLogs.ClickSave = false;
                    ClsLogs.csvKsmName = pSettings.LogName;
                    // LogSec is in seconds. For example, 5 sets a 5000 ms interval, so this timer,
                    // and with it the log writes, then runs every 5 s.
                    TimeLogs.Interval = pSettings.LogSec * 1000;
                }

                if (pSettings.Logs)               // Logs record when on
                {
                    if (ClsLogs.SaveLogs())   // Logs
                    {
                        if (picBxLog.Image != Resources.log) picBxLog.Image = Resources.log;
                    }
                    else
                    {
                        if (picBxLog.Image != Resources.warn) picBxLog.Image = Resources.warn;
                    }
                }

                // The icon is visible exactly when the Logs setting is on, including right after
                // logging is switched off.
                if (picBxLog.Visible != pSettings.Logs) picBxLog.Visible = pSettings.Logs;
                ActTimeLogs = false;    // flag off
            }
            catch
            {
                ActTimeLogs = false;    // falg off
            }
        }
        #endregion


        #region TimeChart
        /// <summary> Shows a graph for a sensor along with a time through a timer. </summary>
		private void TimeChart_Tick(object sender, EventArgs e)
        {
            // The history stops moving while disconnected, so the chart picks up where it stopped
            // once the link returns.
            if (!ClsSerial.ActConn) return;  // Off when there is no data display.
            // Shifting runs even while the chart is hidden, so the history is up to date when the
            // chart is shown again.
            MsResetChartData();	             // Move array data
            if (pSettings.Chart)			 // If chart is on, show chart.
            {
                MsDrawChart();
            }
        }
        #endregion


        #region Mnu Event
        ///<summary> Default setting (always on top) </summary>
		private void StripMnu1_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the setting, inverts it, applies the new value to the check mark and to
                // TopMost, then saves. Exceptions are swallowed, so a failure leaves the menu and
                // window as they were at the failing step.
                bool sta = pSettings.AlwayTop;			// Save always on top value
                pSettings.AlwayTop = !sta;				// and reverse
                StripMnu1.Checked = !sta;
                TopMost = !sta;
                pSettings.Save();						// reverse save
            }
            catch
            {
                // ignored
            }
        }

        ///<summary> Basic setting (Runs when starting with Windows) </summary>
		private void StripMnu2_Click(object sender, EventArgs e)
        {
            try
            {
                bool sta = pSettings.StartWin;			  // Save Run with Windows
                pSettings.StartWin = !sta;				  // and reverse
                StripMnu2.Checked = !sta;
                if (!sta)								  //Run with window setting on
                {
                    // The value is named "KSM " plus ClsSys.sVer and holds the executable path.
                    // DeleteValue with false does not throw when the value is already missing.
                    pRegRun.SetValue("KSM " + ClsSys.sVer, Application.ExecutablePath);
                }
                else
                {
                    pRegRun.DeleteValue("KSM " + ClsSys.sVer, false);
                }
                pSettings.Save();  // Save settings value
            }
            catch
            {
                // ignored
            }
        }

        ///<summary> Default Setting (Open forms on Windows launch) </summary>
		private void StripMnu3_Click(object sender, EventArgs e)
        {
            try
            {
                bool sta = pSettings.StartOpen;			  // Save Open forms on Windows
                pSettings.StartOpen = !sta;				  // and reverse
                StripMnu3.Checked = !sta;
                pSettings.Save();						  // Save settings value
            }
            catch
            {
                // ignored
            }
        }

        ///<summary> Default Settings (display in taskbar) </summary>
		private void StripMnu4_Click(object sender, EventArgs e)
        {
            bool sta = pSettings.Minimize;				// Save display in taskbar on
            pSettings.Minimize = !sta;					// and reverse
            StripMnu4.Checked = !sta;
            // FmMain3c_Resize reads ClsSys.Minimize, so the new choice takes effect on the next
            // resize or minimise; ShowInTaskbar is not changed here.
            ClsSys.Minimize = !sta;						// Save settings value.
            pSettings.Save();
        }

        ///<summary> Menu transparency index value setting </summary>
		private void StripMnuCbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string tCh = StripMnuCbo.Text;			// Selection Character Load
                // The combo offers 35 to 100 in steps of 5. The text is parsed as a percentage,
                // stored, and divided by 100 for Form.Opacity, so "70" gives 0.7. A parse failure
                // is swallowed and the opacity stays as it was.
                int cVar = int.Parse(tCh);				// Convert string to integer
                pSettings["Opacity"] = cVar;			// Save transparency value
                pSettings.Save();						// Save settings value
                Opacity = cVar / 100f;					// transparency setting value
            }
            catch
            {
                // ignored
            }
        }

        ///<summary> Visit the Torvirix web site. </summary>
		private void StripMnu6_Click(object sender, EventArgs e)
        {
            ClsSys.CURLWebRun(EnURL.torvirix);
        }

        ///<summary> Launching the Exit window. </summary>
		private void StripMnuEnd_Click(object sender, EventArgs e)
        {
            try
            {
                ClsSys.FrmMsgBox = "Exit";      // Define shutdown message.

                Form fExit = new FrmExitBox();  // Create a closing window object.
                fExit.StartPosition = FormStartPosition.Manual;
                // Centres the exit window on this form. For example, with this form at (100, 100)
                // and sized 610×340, a 300×150 exit window opens at (100 + 305 − 150, 100 + 170 −
                // 75) = (255, 195).
                int x = Location.X + Width / 2 - fExit.Width / 2;	// main x + main w/2 - sub w/2
                int y = Location.Y + Height / 2 - fExit.Height / 2; // main y + main h/2 - sub h/2
                fExit.Location = new Point(x, y);				// where to open exit form.

                // The exit window opens modeless and pEndState stays false. Unlike the title-bar
                // close path, the tray menu and tray double-click stay active while it is open.
                fExit.Show();               // Show closing window.
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        ///<summary> Double click in Tray Icons. </summary>
		private void TryIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Ignored while the exit dialog from FmMain3c_FormClosing is open.
            if (pEndState) return;
            // A minimised window is shown, restored and focused. In any other state the window is
            // minimised and hidden.
            if (WindowState == FormWindowState.Minimized)
            {
                Show();
                WindowState = FormWindowState.Normal;
                Focus();
            }
            else
            {
                WindowState = FormWindowState.Minimized;
                Hide();
            }
        }

        ///<summary> Menu opening event. </summary>
		private void MnuTrayIcon_Opening(object sender, CancelEventArgs e)
        {
            if (pEndState) e.Cancel = true; // cancel when closing prototol progress
        }
        #endregion


        #region Context menu (Chart)
        /// <summary> Chart Line Color Setting </summary>
		private void StripMnLnColor_Click(object sender, EventArgs e)
        {
            // The chosen colour goes to ClsChart.chartColor, to the live series and to the saved
            // setting, so it shows immediately and survives a restart. Cancelling the dialog
            // changes nothing.
            ColorDialog MyDialog = new ColorDialog();
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                ClsChart.chartColor = MyDialog.Color;
                series.Color = ClsChart.chartColor;
                pSettings.ChartColor = ClsChart.chartColor;
                pSettings.Save();
            }
        }

        /// <summary> Setting the time range to display on the chart (X-axis). </summary>
		private void StripXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index n selects (n + 1) × 60 samples, matching the "1 min" to "10 min" items at one
            // sample per 1000 ms TimeChart tick. Any other index, such as -1, falls back to 120.
            // MsStartOpenChart sets SelectedIndex, which also raises this handler, so the value is
            // saved at startup as well.
            int interval = 120;
            switch (StripXAxis.SelectedIndex)
            {
                case 0: interval = 60;
                    break;
                case 1: interval = 120;
                    break;
                case 2: interval = 180;
                    break;
                case 3: interval = 240;
                    break;
                case 4: interval = 300;
                    break;
                case 5: interval = 360;
                    break;
                case 6: interval = 420;
                    break;
                case 7: interval = 480;
                    break;
                case 8: interval = 540;
                    break;
                case 9: interval = 600;
                    break;
            }
            ClsChart.chartInterval = interval;
            pSettings.ChartInterval = interval;
            pSettings.Save();
        }

        /// <summary> Chart Type Setting. </summary>
		private void StripType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The StripType items are listed as Line, StepLine, Spline, SplineArea, Area, the same
            // order as the cases in MsChartTypeSet. Setting SelectedIndex from MsStartOpenChart
            // raises this handler too.
            ClsChart.chartType = StripType.SelectedIndex;
            MsChartTypeSet();
            pSettings.ChartType = ClsChart.chartType ;
            pSettings.Save();
        }

        private void MsChartTypeSet()
        {
            // A value outside 0 to 4 leaves series.ChartType as it was.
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
        #endregion



        #region Method Collection
        /// <summary> FirmWare Version Check </summary>
		private void MsChkfirmware()
        {
            // ClsSys.cFirmware is the first reply byte, lowercased by MsCheckOpenPort.
            // TimeViewData_Tick calls this on every tick, so while the code differs the notice
            // comes back after each dismissal, one at a time because of ActTimeViewData.
            if (ClsSys.cFirmware != "3c")
            {
                string msg = " It's not the correct program version.  \r\n Please try running it again.  ";
                MessageBox.Show(msg, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary> Form and Chart size setting. </summary>
		private void MsFormSize()
        {
            // The chart is shifted 27 px left inside panel1 and made 645 px wide.
            Chart1.Location = new Point(-27, 0);
            Chart1.Size = new Size(645, 48);
            // Heights 340 and 295 equal the MaximumSize and MinimumSize set in
            // InitializeComponent. MsChartOpen uses the same pair when the chart is toggled.
            if (pSettings.Chart)
            {
                Size = new Size(610, 340);
            }
            else
            {
                Size = new Size(610, 295);
            }
        }

        /// <summary> Settings load.</summary>
		private void MsLoadSettings()
        {
            try
            {
                string ePath = pSettings.LogPath;					// Logs Save Folder

                TopMost = pSettings.AlwayTop;						// Always on top
                Opacity = pSettings.Opacity / 100f;                 // Window transparency.
                ClsSys.Minimize = pSettings.Minimize;				// taskbar indication
                ClsLogs.csvKsmName = pSettings.LogName;				// Logs name
                ClsSerial.ScanPort = pSettings.ComPort;				// serial port number
                // Same seconds-to-milliseconds conversion that TimeLogs_Tick applies after a
                // settings change.
                TimeLogs.Interval = pSettings.LogSec * 1000;		// Logs Record Time Object Interval value setting
                
                StripMnu1.Checked = pSettings.AlwayTop;				// Mnu Setting. (Always on top)
                StripMnu2.Checked = pSettings.StartWin;				// Mnu Setting. (Start with Windows)
                StripMnu3.Checked = pSettings.StartOpen;			// Mnu Setting. (Display on startup) 
                StripMnu4.Checked = pSettings.Minimize;				// Mnu Setting. (Shows in the taskbar)
                // With the DropDownList style, setting Text to one of the listed values selects
                // that item and raises StripMnuCbo_SelectedIndexChanged, which applies and saves
                // the same opacity again. A stored value not in the list selects nothing.
                StripMnuCbo.Text = pSettings.Opacity.ToString();	// Mnu Setting. (Windows Opacity)

                // An empty LogPath is replaced by ClsFiles.CPath(0) and saved, so later starts
                // take the else branch.
                if (ePath == "")
                {
                    ePath = ClsFiles.CPath(0);  // Specify a folder to search. 
                    ClsLogs.csvPath = ePath;
                    pSettings.LogPath = ePath;  // Saved as Log folder when no Log Directory setting.
                    pSettings.Save();
                }
                else
                {
                    ClsLogs.csvPath = ePath;
                }

                // The running min/max strings for channels 0 to 6 start empty on every launch. The
                // MxCh and MnCh settings written by the min/max routines are not read back here.
                for (int i = 0; i < 7; i++)
                {
                    ClsReceive.arrMax[i] = "";
                    ClsReceive.arrMin[i] = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("MsLoadSettings: \r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> Initialize variables when initialized. </summary>
		private void MsStartOpenFrm()
        {
            Cursor = Cursors.Arrow;
            Text = ClsSys.cVersion;					// Window title
            TrayIcon.Text = ClsSys.cVersion;		// Tray icon explanation
            ClsSerial.ErrSendCnt = 0;				// serial sent error rate initialization
            ClsLogs.ClickSave = false;				// Set and reset settings area checkboxes.
            ClsSerial.ActConn = false;				// Connection flag off
            // SendHex starts equal to cHexREQ, so the first poll sends the plain request.
            // MsSendReceiveHex treats any other value as a one-time command.
            ClsSerial.SendHex = ClsSerial.cHexREQ;	// Send Hex value setting
            ShowInTaskbar = ClsSys.Minimize;		// Whether to show in the task bar
            // The fixed pattern and en-US culture keep the start-time text the same regardless of
            // the user's locale.
            ClsSys.cStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US"));
        }

        /// <summary> The flow of KSM data retrieval. </summary>
		private void MsKSMMonitoring()
        {
            try
            {
				// Each entry is a two-character hex byte. Sixteen-bit values are formed by joining
				// two neighbouring entries, first entry high, so "08" and "98" give "0898", which
				// the decoders parse with base 16.
				string[] eArrHex = new string[51];
				string[] eWorkHex = new string[6];


				for (int i = 0; i < 51; i++)
				{
					eArrHex[i] = ClsReceive.arrHexVelderia[i];
				}

				// Must come first: every conversion below reads ClsSys.Unit, UnitTmp or UnitFlow,
				// which CUnit sets from entry 45.
				ClsSys.CUnit(eArrHex[45]);// Known Unit / C or F Setting

				eWorkHex[0] = eArrHex[02] + eArrHex[03];    // Hex Temp #0  : TEMP. LIQ
				eWorkHex[1] = eArrHex[04] + eArrHex[05];    // Hex Temp #1  : TEMP. EXT
				eWorkHex[2] = eArrHex[06] + eArrHex[07];    // Hex Temp #2  : TEMP. AMB
				eWorkHex[3] = eArrHex[14] + eArrHex[15];    // Hex Temp Mode: TEMP. LIQ
				eWorkHex[4] = eArrHex[20] + eArrHex[21];    // Hex Alarm #10: TEMP. LIQ
				eWorkHex[5] = eArrHex[32] + eArrHex[33];    // Hex Realy #18: TEMP. LIQ


				// === Local FUN ===
				MfTempMode(eWorkHex[3]);                               //Conversion Temperature value used in temperature mode display
				labFanSet.Text = MfKSMTempMode(eWorkHex[2]);        // Monitoring - Fan Setting Temperature.

				// Slots 0 to 3 index MxMnKSM, ClsLogs.arrTxCur and ClsSys.arrTemp. The min/max
				// routines and the colour checks further down read what these calls write, so
				// moving those calls above would make them use the previous tick's values.
				Cur1.Text = MfKSMTemp(eWorkHex[0], 0);   // Monitoring - TEMP. LIQ.
				Cur2.Text = MfKSMTemp(eWorkHex[1], 1);   // Monitoring - TEMP. EXT.
				// The differences are taken from the raw words of the two sensors, not from the
				// displayed text, so the shared offset cancels out.
				Cur3.Text = MfTempAMB(eWorkHex[0], eWorkHex[2], 2); // LIQ - AMB.
				Cur4.Text = MfTempAMB(eWorkHex[1], eWorkHex[2], 3); // EXT - AMB.
				// Fan, pump and flow fill slots 4, 5 and 6, and the level text goes to log slot 7.
				Cur5.Text = MfKSMFan(eArrHex[08] + eArrHex[09]);    // Monitoring - FAN Actual Revolutions.
				Cur6.Text = MfKSMPump(eArrHex[10] + eArrHex[11]);   // Monitoring - PUMP Actual Revolutions.
				Cur7.Text = MfKSMFlow(eArrHex[12] + eArrHex[13]);   // Monitoring - FLOW Rate Meter
				// MfKSMLevel treats entry 47 as the state and 49 as the check byte, while
				// MsKsmArmRayLevel below uses 47 as the gate and 49 as the state.
				Cur8.Text= MfKSMLevel(eArrHex[47],eArrHex[49]);     // Monitoring - Level Sensor 
                labPMP.Text=MfKSMPowerPMP(eArrHex[17]);             // Text Pump Power
                labPM.Text = MfKsmOptFwm(eArrHex[18]+eArrHex[19]);  // FWM Flow Meter Model & Inside Dia.

                // MfKSMAlarmTemp sets ClsSys.cModAlarm and MfKSMRealyTemp sets ClsSys.cModRelay.
                // These are the half-widths of the bands that MsColorTempAlarm and
                // MsColorTempRelay test against afterwards.
                MfKSMAlarmTemp(eArrHex[20] + eArrHex[21]);          // Alarm Temp Diff.
				// Besides returning the text, these calls save each changed threshold into the
				// setting named by the second argument.
				TxtAl5.Text = MfKSMArmRayRPM(eArrHex[28] + eArrHex[29], "AL5");  // AL5 Fan threshold 
				TxtAl6.Text = MfKSMArmRayRPM(eArrHex[30] + eArrHex[31], "AL6");  // AL6 Pump threshold
				TxtAl7.Text = MfKsmArmRayFlow(eArrHex[26] + eArrHex[27], "AL7"); // AL7 Flow threshold

				MfKSMRealyTemp(eArrHex[32] + eArrHex[33]);							        // Realy Temp Diff.
				TxtRe5.Text = MfKSMArmRayRPM(eArrHex[40] + eArrHex[41], "RY5"); // RY5 Fan threshold
				TxtRe6.Text = MfKSMArmRayRPM(eArrHex[42] + eArrHex[43], "RY6"); // RY6 Pump threshold
				TxtRe7.Text = MfKsmArmRayFlow(eArrHex[38] + eArrHex[39], "RY7"); // RY7 Flow threshold

				MsKsmArmRayLevel(eArrHex[47], eArrHex[49]);	// Alarm Level Swirtch

				MsKsmMaxTemp();                             // Max Temp(0,1,2,3)
				MsKsmMinTemp();                             // Min Temp(0,1,2,3)
				MsKsmMaxRPM();                              // Max Fan/Pump RPM
				MsKsmMinRPM();                              // Min Fan/Pump RPM
				MsKsmMaxFlow();                             // Max Flow Meter
				MsKsmMinFlow();                             // Min Flow Meter
                
                // Font color for alarm activation (red)
				MsColorTempAlarm(eWorkHex[0], eWorkHex[1], eWorkHex[2]); // Alarm Temp.font color red
				// The same current word is compared first with the alarm threshold (channels 5 and
				// 6 select TxtAl5 and TxtAl6) and then with the relay threshold (10 and 11 select
				// TxtRe5 and TxtRe6).
				MsKsmColorRPM(eArrHex[08] + eArrHex[09], eArrHex[28] + eArrHex[29], 5);
				MsKsmColorRPM(eArrHex[10] + eArrHex[11], eArrHex[30] + eArrHex[31], 6);
				// MsKsmColorFlow colours TxtAl7 for channel 7 and TxtRe7 for any other number, 12
				// at the relay call.
				MsKsmColorFlow(eArrHex[12] + eArrHex[13], eArrHex[26] + eArrHex[27], 7);


				// Font color for Relay activation (red).
				MsColorTempRelay(eWorkHex[0], eWorkHex[1], eWorkHex[2]);  // Relay Temp
				MsKsmColorRPM(eArrHex[08] + eArrHex[09], eArrHex[40] + eArrHex[41], 10);
				MsKsmColorRPM(eArrHex[10] + eArrHex[11], eArrHex[42] + eArrHex[43], 11);
				MsKsmColorFlow(eArrHex[12] + eArrHex[13], eArrHex[38] + eArrHex[39], 12);

				// Check alarm & relay and color (start)
				MsKSMColorCheck();

            }
            catch
            {
                // ignored
            }
        }

        /// <summary> Clear the display when port closed. </summary>
		private void MsWinFormClose()
        {
            try
            {
                // The arrays hold 16, 14 and 11 labels, matching the loop bounds below.
                Label[] Arr1 = { TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6, TxtAl7, TxtAl8, TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6, TxtRe7, TxtRe8 };
                Label[] Arr2 = { Max1, Max2, Max3, Max4, Max5, Max6, Max7, Min1, Min2, Min3, Min4, Min5, Min6, Min7 };
                Label[] Arr3 = { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6, Cur7, Cur8, labPMP,labPM,labFanSet };
                for (int i = 0; i < 16; i++) Arr1[i].Text = "";
                for (int i = 0; i < 14; i++) Arr2[i].Text = "";
                for (int i = 0; i < 11; i++) Arr3[i].Text = "";
            }
            catch
            {
                // ignored
            }
        }

        #region chart
        /// <summary> chart initialize. </summary>
		private void MsStartOpenChart()
        {
            try
            {
                // Restores the saved line colour, time span and chart type into ClsChart before
                // the menus are set to match.
                ClsChart.chartColor = pSettings.ChartColor;  // Line Color
                ClsChart.chartInterval = pSettings.ChartInterval;   // Time Range
                ClsChart.chartType = pSettings.ChartType;    // Chart type

                int idx = 0;
                // Reverse of the StripXAxis mapping. A stored value that is not a multiple of 60
                // between 60 and 600 leaves idx at 0.
                switch (ClsChart.chartInterval)  // Time Range Combo Index Value Load
                {
                    case 60: idx = 0;
                        break;
                    case 120: idx = 1;
                        break;
                    case 180: idx = 2;
                        break;
                    case 240: idx = 3;
                        break;
                    case 300: idx = 4;
                        break;
                    case 360: idx = 5;
                        break;
                    case 420: idx = 6;
                        break;
                    case 480: idx = 7;
                        break;
                    case 540: idx = 8;
                        break;
                    case 600: idx = 9;
                        break;
                }

                // Assigning SelectedIndex raises StripXAxis_SelectedIndexChanged, which writes the
                // span back and saves it. A stored 90 therefore selects index 0 and becomes 60.
                StripXAxis.SelectedIndex = idx;  // Selected Index (Time Range)
                // Also raises StripType_SelectedIndexChanged, which applies and saves the type. A
                // stored type outside 0 to 4 makes this assignment throw; the catch shows the
                // error box and the remaining chart setup is skipped.
                StripType.SelectedIndex = ClsChart.chartType;  // Selected Index (Chart Type)

                // pChartOpen is held false until the series and axes are configured; MsDrawChart
                // draws nothing while it is false.
                pChartOpen = false;
                MsClearChartData();  // chart data clear.

                series.Color = ClsChart.chartColor;  // Line color
                series.Points.Clear();
                series.MarkerBorderWidth = 5;
                series.BorderWidth = 2;
                // Must match the chart area name given in InitializeComponent, or the series has
                // no area to draw in.
                series.ChartArea = "ChartArea1";
                MsChartTypeSet();   // Chart Type Setting (Line ~ Area)

                // The X axis is hidden completely because points carry only Y values. The Y labels
                // stay on, and MsChartName replaces their format for each channel.
                Chart1.ChartAreas[0].AxisX.LineWidth = 20;
                Chart1.ChartAreas[0].AxisX.Enabled = AxisEnabled.False;	 // hidden x axis
                Chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;	 // hidden line
                Chart1.ChartAreas[0].AxisX.MajorTickMark.Enabled = false;   // hidden tick mark
                Chart1.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
                Chart1.ChartAreas[0].AxisY.Enabled = AxisEnabled.Auto;
                Chart1.ChartAreas[0].AxisY.MajorTickMark.Enabled = false;   // hidden tick mark
                Chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                Chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(15,15,15);	// line color
                Chart1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;	// dot shape
                Chart1.ChartAreas[0].AxisY.LabelStyle.Enabled = true;		// y axis lable
                Chart1.ChartAreas[0].AxisY.LabelStyle.Format = "0";			// Decimal point position
                Chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.FromArgb(95,95,95);
                Chart1.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 8;

                Chart1.Invalidate(); // chart showing refresh.
                // The chart starts on channel 1, LIQ, with the arrow on it. Since pCH also starts
                // at 1, the first LIQ click toggles the chart instead of switching channels.
                pCHOld = 1; // value setting
                pChartOpen = true;
                MsChartName(1, cArr);
                pCHAct = 1; // Save channel number
            }
            catch (Exception ex)
            {
                MessageBox.Show("MsStartOpenChart: \r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> Chart data array values clear. </summary>
		private void MsClearChartData()
        {
            // Zeroes columns 0 to 599 in each of the seven rows.
            for (int k = 0; k < 7; k++)
            {
                for (int i = 0; i < 600; i++)
                {
                    pChartData[k, i] = 0.0f;
                }
            }
        }

        /// <summary> Add data to chart. </summary>
		private void MsPushDataPoint(Series series, float X)
        {
            // Only a Y value is set. Points are appended in call order, so the loop order in
            // MsDrawChart decides what appears from left to right.
            DataPoint point = new DataPoint();
            point.SetValueY(new object[] { X });
            series.Points.Add(point);
        }

        /// <summary> Chart Data Offset (Before Channel to New Channel) </summary>
		private void MsClearClickArrow(int fNo)
        {
            // While disconnected, nothing changes, not even the arrow.
            if (!ClsSerial.ActConn) return; // When the port is closed, exit.

            // The old channel is cleared first and the new one marked second, because MsChartName
            // also sets the Y label format and the last call decides it. When fNo equals pCHOld,
            // the second call puts the arrow back.
            MsChartName(pCHOld, "");     // (pCHOld = Before channel number) initialize channel name
            MsChartName(fNo, cArr); // (fNo = Act channel number) Effect arrow on Add and Setting channel Name.
            pCHOld = fNo;        // Save channel number
            pCHAct = fNo;

            // Shifting here adds one more sample at the moment of the click, on top of the one per
            // TimeChart tick.
            MsResetChartData();  // move chart position.
            MsDrawChart();       // show chart
        }

        /// <summary>
        /// Value setting to insert into the chart name, Y-axis. 
        /// Channel name symbol (hidden when chart is hidden)
        /// </summary>
        private void MsChartName(int fNo, string fArr)
        {
            // With the chart off, the arrow prefix is dropped, so the channel names show plain
            // text.
            if (!pSettings.Chart) fArr = "";    // Hide when the chart is off.

            // A number outside 1 to 7 changes no label and sets an empty Y format.
            string sFormat = "";
            switch (fNo)
            {
                case 1:
                    Nam1.Text = fArr + "LIQ";
                    sFormat = "0.0";        // Length of Y-axis 
                    break;
                case 2:
                    Nam2.Text = fArr + "EXT";
                    sFormat = "0.0";
                    break;
                case 3:
                    Nam3.Text = fArr + "LIQ-AMB";
                    sFormat = "0.0";
                    break;
                case 4:
                    Nam4.Text = fArr + "EXT-AMB";
                    sFormat = "0.0";
                    break;
                case 5:
                    Nam5.Text = fArr + "Fan";
                    // "#,#" gives thousands separators with no decimals, so 1234.5 shows as
                    // "1,235" in an English culture, while "0.0" shows 20.04 as "20.0".
                    sFormat = "#,#";
                    break;
                case 6:
                    Nam6.Text = fArr + "Pump";
                    sFormat = "#,#";
                    break;
                case 7:
                    Nam7.Text = fArr + "Flow Meter";
                    sFormat = "0.0";
                    break;
            }
            // Applied on every call, including the call that only clears the old channel's name.
            Chart1.ChartAreas[0].AxisY.LabelStyle.Format = sFormat;
        }

        /// <summary> Shift a chart data array. </summary>
		private void MsResetChartData()
        {
            for (int k = 0; k < 7; k++)
            {
                // Copies from the top index down, so each value moves before it is overwritten.
                // The value at index 600, the oldest, is dropped.
                for (int i = 600; i >= 1; i--)
                {
                    pChartData[k, i] = pChartData[k, i - 1];	// Move by index
                }
                // Row k takes ClsLogs.arrTxCur[k], the text the decoders wrote for slot k. A null,
                // written for "Over range", converts to 0. The conversion uses the current
                // culture, the same culture ToString("0.0") used to write the text.
                pChartData[k, 0] = Convert.ToSingle(ClsLogs.arrTxCur[k]);	// current value save
            }
        }

        /// <summary> Chart monitoring display. </summary>
		private void MsDrawChart()
        {
            if (pChartOpen)
            {
                // Removing the series, clearing it and adding it back rebuilds the plot from
                // scratch on each draw instead of appending to it.
                Chart1.Series.Remove(series);  // Remove Chart.Series.
                series.Points.Clear();		   // Points Clear
                Chart1.Invalidate();		   // refresh chart
                Chart1.Series.Add(series);	   // Add Chart.Series.

                int xAxis = ClsChart.chartInterval;  // Time Range.

                // Walks from index chartInterval down to 0, so the oldest point is leftmost and
                // the newest rightmost. A span of 60 draws 61 points, and every span
                // StripXAxis_SelectedIndexChanged can set stays within the 601 columns.
                for (int i = xAxis; i >= 0; i--)
                {
                    MsPushDataPoint(series, pChartData[pCHAct - 1, i]);	 // add a chart data.
                }
            }
        }
        #endregion

        #region realtime data get
        /// <summary> Output Temp LIQ. or EXT </summary>
		private string MfKSMTemp(string fHx,int n)
        {
            string rMsg = "";
            try
            {
                // -200 is the placeholder for "no reading this tick". It stays in place when the
                // marker or a parse error skips the assignment below.
                MxMnKSM[n] = -200;

                // "0FAC" is the out-of-range marker. The log slot is set to null and the min/max
                // slot keeps the -200 placeholder set above.
                if (fHx == "0FAC")  // temp over 125℃
                {
                    // For "Over range", the log slot becomes null, which charts as 0. MxMnKSM
                    // keeps the -200 placeholder so min/max show their stored values, and
                    // ClsSys.arrTemp keeps the previous reading.
                    rMsg = "Over range";
                    ClsLogs.arrTxCur[n] = null;
                }
                else
                {
                    // The raw word minus 2000, in tenths. For example, "0898" is 2200 and gives
                    // 20.0, and words below 2000 give negative values. The word "0000" gives
                    // exactly -200.0, the same value as the placeholder, so min/max treat it as no
                    // reading.
                    float tCh = (Convert.ToInt32(fHx, 16) - 2000) / 10f; // Convert.ToInt32(Hex,16) the valus in dec. 
                    MxMnKSM[n] = tCh;									 // Save max min
                    // MxMnKSM and the log text are always in Celsius; only the displayed text and
                    // ClsSys.arrTemp follow the unit setting.
                    ClsLogs.arrTxCur[n] = tCh.ToString("0.0");           // log record for array variable

                    // For example, 20.0 becomes 20.0 × 1.8 + 32 = 68.0.
                    if (ClsSys.Unit > 0) tCh = tCh * 1.8f + 32;			 // Convert C to F
                    rMsg = tCh.ToString("0.0") + " " + cDot + ClsSys.UnitTmp;  // formatted string
                    // arrTemp holds the displayed-unit value rounded to one decimal. The colour
                    // checks compare it with the temperature-mode band.
                    ClsSys.arrTemp[n] = (float)Math.Round(tCh, 1);       // Float of one decimal places.
                }
                return rMsg;
            }
            catch
            {
                return "Error";
            }
        }

        /// <summary> Output Temp. LIQ.EXT.AMB. </summary>
		private string MfTempAMB(string fsHx, string fHx, int n)
        {
            string rMsg = "";
            float tCh = 0;
            try
            {
                MxMnKSM[n] = -200;

                // If either word carries the marker, the difference is reported as "Over range".
                if (fHx == "0FAC" || fsHx == "0FAC") // temp over 125℃
                {
                    rMsg = "Over range";
                    ClsLogs.arrTxCur[n] = null;
                }
                else
                {
                    // Subtracting the raw words cancels the 2000 offset. For example, "0898"
                    // (2200) minus "0834" (2100) gives 100 tenths, or 10.0.
                    tCh = (Convert.ToInt32(fsHx, 16) - Convert.ToInt32(fHx, 16)) / 10f; // Convert.ToInt32(Hex,16) the valus in dec. 
                    MxMnKSM[n] = tCh;		// Save max min
                    ClsLogs.arrTxCur[n] = tCh.ToString("0.0");	 // log record for array variable
                    if (ClsSys.Unit > 0)
                    { // Convert C to F
                        // A temperature difference is scaled by 1.8 without adding 32, so a 10.0
                        // °C difference becomes 18.0 °F.
                        tCh = (float)Math.Round(tCh * 1.8f, 1);  // Float of one decimal places.
                    }
                    // ToString without a format, so 10.0 shows as "10" and 10.5 as "10.5".
                    rMsg = tCh.ToString() + " " + cDot + ClsSys.UnitTmp;	// formatted string 
                    ClsSys.arrTemp[n] = tCh; 
                }
                return rMsg;
            }
            catch
            {
                return "Error";
            }
        }

        /// <summary> Output Fan RPM </summary>
        private string MfKSMFan(string fHx)
        {
            try
            {
                string rMsg = "";
                // The raw word is the RPM itself. For example, "04B0" is 1200 and shows as "1,200
                // RPM". A reading of 0 lands in MxMnKSM as 0, which the min/max routines treat as
                // no reading. A parse failure leaves slot 4 at the previous tick's value.
                float tCh = Convert.ToInt32(fHx, 16);	// Convert.ToInt32(Hex,16) the valus in dec.
                MxMnKSM[4] = tCh;						// Save max min
                rMsg = tCh.ToString("#,#0") + " RPM";	// formatted string 
                ClsLogs.arrTxCur[4] = tCh.ToString();   // log record for array variable

                return rMsg;
            }
            catch
            {
                return "Error";
            }
        }

        /// <summary> Output Pump RPM. </summary>
        private string MfKSMPump(string fHx)
        {
            try
            {
                string rMsg = "";
                // Same decoding as the fan, into slot 5 for the pump.
                float tCh = Convert.ToInt32(fHx, 16);	// Convert.ToInt32(Hex,16) the valus in dec.
                MxMnKSM[5] = tCh;						// Save max min
                rMsg = tCh.ToString("#,#0") + " RPM";   // formatted string    
                ClsLogs.arrTxCur[5] = tCh.ToString();   // log record for array variable

                return rMsg;
            }
            catch
            {
                return "Error";
            }
        }

        /// <summary> Output Flow Rate. </summary>
		private string MfKSMFlow(string fHx)
        {
            try
            {
                string rMsg = "";
                float tCh;
                // Reset first, so a parse failure leaves 0, which MsKsmMaxFlow and MsKsmMinFlow
                // read as no reading.
                MxMnKSM[6] = 0;	// Save max min
                // The word is in tenths. For example, "0064" is 100 and gives 10.0.
                float ifx = Convert.ToInt32(fHx, 16) / 10f;		// Convert.ToInt32(Hex,16) the valus in dec.
                
                if (ClsSys.Unit > 0)
                {
                    // When Unit is above 0, the display keeps the device's number with
                    // ClsSys.UnitFlow, but min/max and the log get it multiplied by 3.7853. For
                    // example, 10.0 becomes 37.853, stored as 37.9 and logged as "37.9".
                    // MsKsmMaxFlow and MsKsmMinFlow divide by 3.7853 again for display, so 37.9
                    // shows as "10.0".
                    tCh = ifx * 3.7853f;				// US gallon to liters
                    MxMnKSM[6] = Convert.ToSingle(Math.Round(tCh, 1));//float price
                    ClsLogs.arrTxCur[6] = tCh.ToString("0.0");
                }
                else
                {
                    MxMnKSM[6] = ifx;				// Save max min
                    ClsLogs.arrTxCur[6] = ifx.ToString("0.0");
                }
                rMsg = ifx.ToString("0.0") + " " + ClsSys.UnitFlow;  // formatted string      
                
                return rMsg;
            }
            catch
            {
                return "Error";
            }
        }

        /// <summary> Output Level Alarm. </summary>
		private string MfKSMLevel(string fHx, string fCkHx)
        {
            try
            {
                string rMsg = "";
                Color tmpColor = Color.CornflowerBlue; 
                // State "01" shows Normal and "02" shows Low Level!, which turns red only when the
                // check byte is not "01". Any other state leaves the text blank.
                switch (fHx)
                {
                    case "01":
                        rMsg = "Normal";
                        break;
                    case "02":
                        rMsg = "Low Level!";
                        if (fCkHx != "01") tmpColor = Color.Red;
                        break;
                    default:
                        rMsg = "";
                        break;
                }
                
                ClsLogs.arrTxCur[7] = rMsg;

                // The colour is written only when it differs. MsKSMColorCheck later in the same
                // pass sets Cur8 from the TxtAl8 and TxtRe8 colours, and that is the colour left
                // on screen.
                if (Cur8.ForeColor != tmpColor) Cur8.ForeColor = tmpColor;
                return rMsg;                
            }
            catch
            {
                return "Error";
            }
        }
        #endregion

        #region Temporary variables
        /// <summary> Covnert temperature value for temperature mode display. </summary>
		private void MfTempMode(string fHx)
        {
            try
            {
                // The mode word is matched against four inclusive ranges, one per mode. The ranges
                // depend on the unit, but the offsets subtracted are 500, 1000, 1500 and 2000 for
                // both units. cModTemp is in whole degrees, not tenths.
                long tCh = Convert.ToInt32(fHx, 16); // Convert.ToInt32(Hex,16) the valus in dec.
                long[] arrSt = { };

                // UnitTmp "C" selects the first table, and any other value selects the second.
                if (ClsSys.UnitTmp == "C") // Celcius settinf value
                {
                    arrSt = new long[]{ 480, 620, 980, 1120, 1450, 1550, 1950, 2050 };
                }
                else
                {
                    arrSt = new long[]{ 496, 748, 996, 1248, 1410, 1590, 1910, 2090 };
                }

                // For example, in Celsius, "0226" is 550, which falls in the first range, so
                // cModCH becomes 1 and cModTemp becomes 550 − 500 = 50.
                if (arrSt[0] <= tCh && tCh <= arrSt[1])
                {
                    ClsSys.cModCH = 1 ;  // 1 LIQ myMode
                    ClsSys.cModTemp = tCh - 500;  // Hex値からTemp値へ
                }
                else if (arrSt[2] <= tCh && tCh <= arrSt[3])
                {
                    ClsSys.cModCH = 2 ;  // 2 EXT myMode
                    ClsSys.cModTemp = tCh - 1000;
                }
                else if (arrSt[4] <= tCh && tCh <= arrSt[5])
                {
                    ClsSys.cModCH = 3 ;  // 3 LIQ-AMB myMode  
                    ClsSys.cModTemp = tCh - 1500;
                }
                else if (arrSt[6] <= tCh && tCh <= arrSt[7])
                {
                    ClsSys.cModCH = 4 ;   // 4 EXT-AMB myMode
                    ClsSys.cModTemp = tCh - 2000;
                }
                else
                {
                    // No range matched. cModTemp keeps its earlier value, and the readers of
                    // cModCH treat 0 as no mode: MfKSMTempMode returns Error and the temperature
                    // colour checks turn all four labels grey.
                    ClsSys.cModCH = 0 ;  // myMode non
                }
            }
            catch
            {
                ClsSys.cModCH = 0;  // myMode non
            }
        }

        /// <summary> Output values of fan control temperature setting and modes, temperature values. </summary>
		private string MfKSMTempMode(string fHx)
        {
            try
            {
                float tCh = 0;
                string rMsg = "";
                string[] mTmp = {"LIQ", "EXT", "LIQ-AMB", "EXT-AMB"};

                // Same marker and decoding as MfKSMTemp, here applied to the ambient word.
                if (fHx == "0FAC")
                {
                    rMsg = "Over range";
                }
                else
                {
                    tCh = (Convert.ToInt32(fHx, 16) - 2000) / 10f; // Convert.ToInt32(Hex,16) the valus in dec.
                    if (ClsSys.Unit > 0)	// Convert C to F
                    {
                        tCh = (float)Math.Round(tCh * 1.8f + 32, 1);  // Float of one decimal places.
                    }

                    rMsg = tCh.ToString() + " " + cDot + ClsSys.UnitTmp;  // formatted string
                }
                 
                // With no mode the result is "Error" even if the ambient reading is valid. For
                // example, with mode 1, cModTemp 50, unit C and ambient "0898", the text is "LIQ
                // 50°C      AMB Temp : 20 °C".
                if(ClsSys.cModCH > 0)
                {                    
                    int i = ClsSys.cModCH - 1;
                    return mTmp[i] + " " + ClsSys.cModTemp.ToString() + cDot + ClsSys.UnitTmp + "      AMB Temp : " + rMsg;
                }
                else
                {
                    return "Error";
                }
            }
            catch
            {
                return "Error";
            }
        }

        /// <summary> Pump Power Level Dispay  </summary>
		private string MfKSMPowerPMP(string fHx)
        {
            string rMsg = "";

            try          
            {                
                // The byte is shown as a decimal level, so "0A" gives "Lv 10" and "00" gives "Lv
                // 0". Input that is not hex gives "Error".
                string sLEVEL = Convert.ToInt32(fHx, 16).ToString();

                if (sLEVEL == "0") 
                {
                    rMsg = "Lv 0";
                }
                else
                {
                    rMsg = $"Lv {sLEVEL}";
                }                
            }
            catch 
            {
                rMsg = "Error";
            }

            return rMsg;
        }
        
        /// <summary> FWM Optical Flow Meter Display  </summary>
        private string MfKsmOptFwm(string fHx)
        {
            try
            {
                string rMsg = "";                
                // Only one model word is recognised; any other word is shown after "Error :" so
                // the raw value stays visible.
                if (fHx == "06AE")
                {
                    rMsg = "FM-17   ID: 10mm";
                }
                else 
                { 
                    rMsg = "Error :"+ fHx; 
                }

                return rMsg;
            }
            catch
            {
                return "Error";
            }
        }

        /// <summary> Output the temperature difference used for temperature mode alarms. </summary>
		private void MfKSMAlarmTemp(string fHx)
        {
            try
            {
                // The active mode (cModCH − 1) picks one of four labels and a base of 2000, 3000,
                // 0 or 1000, which is subtracted from the raw word.
                int i = ClsSys.cModCH-1;
                long tCh = Convert.ToInt32(fHx, 16); // Convert.ToInt32(Hex,16) the valus in dec.
                string tMsg;

                long[] arrSt = { 2000, 3000, 0, 1000 };      // Alarm Degree (TmpDif x 10)
                Label[] labTxt = { TxtAl1, TxtAl2, TxtAl3, TxtAl4 };

                // For example, in mode 1 the word "07DA" (2010) gives cModAlarm 10, TxtAl1 shows
                // "±10" and TxtAl2 to TxtAl4 are blanked. Without a mode all four show Error and
                // cModAlarm keeps its previous value.
                if(ClsSys.cModCH > 0)
                {
                    for(int j=0;j<4;j++)
                    {
                        if(i == j)
                        {
                            ClsSys.cModAlarm = tCh - arrSt[i];                   // Alarm Temp Difference
                            tMsg = "±" + ClsSys.cModAlarm.ToString() ;             // Display Message
                            if (labTxt[j].Text != tMsg) labTxt[j].Text = tMsg;	 // Display Output
                        }
                        else
                        {
                            if (labTxt[j].Text != "") labTxt[j].Text = "";		 // Erase message if not matched.
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < 4; j++)
                    {
                        labTxt[j].Text = "Error";
                    }
                }

            }
            catch
            {
                // ignored
            }
        }

        /// <summary> Output the temperature difference used for temperature mode Relays. </summary>
		private void MfKSMRealyTemp(string fHx)
        {
            try
            {
                // Mirror of MfKSMAlarmTemp for the relay: the same bases give ClsSys.cModRelay and
                // fill TxtRe1 to TxtRe4.
                int i = ClsSys.cModCH-1;
                long tCh = Convert.ToInt32(fHx, 16); // Convert.ToInt32(Hex,16) the valus in dec.
                string tMsg;

                long[] arrSt = { 2000, 3000, 0, 1000 };  // Relay Degree (TmpDif x 10)
                Label[] labTxt = { TxtRe1, TxtRe2, TxtRe3, TxtRe4 };

                if(ClsSys.cModCH > 0)
                {
                    for(int j=0;j<4;j++)
                    {
                        if(i == j)
                        {
                            ClsSys.cModRelay = tCh - arrSt[i]; // Relay Temp Difference
                            tMsg = "±" + ClsSys.cModRelay.ToString()  ;           // Display Message
                            if (labTxt[j].Text != tMsg) labTxt[j].Text = tMsg;	// Display Output
                        }
                        else
                        {
                            if (labTxt[j].Text != "") labTxt[j].Text = "";	    // Display Output
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < 4; j++)  // Display Error.
                    {
                        labTxt[j].Text = "Error";
                    }
                }

            }
            catch
            {
                // ignored
            }
        }

        /// <summary> FAN & PUMP Alarm/Relay RPM Display </summary>
		private string MfKSMArmRayRPM(string fHx, string fCh)
        {
            string rMsg = "";
            try
            {
                // "AAAA" is treated as no threshold: the text stays blank here, and MsKsmColorRPM
                // does no colouring for it either.
                if (fHx == "AAAA")
                {
                    rMsg = "";
                }
                else
                {
                    string tMsg = "";
                    string MyCh = "";
                    // For example, "03E8" is 1000 and shows as "1,000".
                    float ifx = Convert.ToInt32(fHx, 16);  // Convert.ToInt32(Hex,16) the valus in dec.
                    MyCh = ifx.ToString();
                    rMsg = ifx.ToString("#,##0");  // formatted string
                    tMsg = pSettings[fCh].ToString();  // Save a received RPM
                    // The value is saved under the setting named by fCh (AL5, AL6, RY5 or RY6)
                    // only when its text differs, so Save is not called on every tick. A stored
                    // 1000 prints as "1000" and matches ifx.ToString().
                    if (tMsg != MyCh)
                    {
                        pSettings[fCh] = Convert.ToInt32(MyCh);
                        pSettings.Save();
                    }
                }
            }
            catch
            {
                rMsg = "Error";
            }

            return rMsg;
        }

        /// <summary> FLOW METER Alarm/Relay Flow Display </summary>
		private string MfKsmArmRayFlow(string fHx, string fCh)
        {
            string rMsg = "";
            string tMsg;
            string MyCh;
            string my_ch = ClsSys.UnitTmp;
            try
            {
                if (fHx == "AAAA")
                {
                    rMsg = "";
                }
                else
                {
                    // The word is in tenths. For example, "0032" is 50 and gives 5.0.
                    float ifx = Convert.ToInt32(fHx, 16) / 10f; // Convert.ToInt32(Hex,16) the valus in dec.
                    MyCh = ifx.ToString();
                    rMsg = ifx.ToString("0.0") + "";	   // formatted string
                    // The setting key is fCh followed by UnitTmp, for example "AL7C" while UnitTmp
                    // is "C", so each unit keeps its own stored threshold; a changed value is
                    // saved as a float.
                    tMsg = pSettings[fCh + my_ch].ToString();   // Save a received Fl Value
                    if (tMsg != MyCh)
                    {
                        pSettings[fCh + my_ch] = ifx ;
                        pSettings.Save();
                    }
                }
            }
            catch
            {
                rMsg = "Error";
            }
            return rMsg;
        }

        /// <summary> Alarm / Relay Switch State Display. </summary>
		private void MsKsmArmRayLevel(string ckHx,string fHx)
        {
            try
            {
                string rMsg1 = "";//alarm
                string rMsg2 = "";//relay
                string fchar1 = "";
                string fchar2 = "";
                Color fColor1 = Color.FromArgb(128,128,160);
                Color fColor2 = Color.FromArgb(128, 128, 160);
   
                
                // Gate byte "00" leaves both texts blank and grey and both letters empty.
                // Otherwise the state byte picks the OFF/ON pair, and red with an "A" or "R"
                // letter is applied only when the gate byte is "02". An unknown state shows Error.
                if(ckHx != "00")
                {
                    switch (fHx)
                    {
                        case "01":
                            rMsg1 = "OFF";
                            rMsg2 = "OFF";
                            break;
                        case "02":
                            rMsg1 = "ON";
                            rMsg2 = "OFF";
                            // Red is applied only for state "02", "03" or "04" with gate byte
                            // "02". With any other gate byte the same states show ON in grey.
                            if(ckHx == "02")
                            {
                                fColor1 = Color.Red;
                                fchar1 = "A";
                            }
                            break;
                        case "03":
                            rMsg1 = "OFF";
                            rMsg2 = "ON";
                            if (ckHx == "02")
                            {
                                fColor2 = Color.Red;
                                fchar2 = "R";
                            }
                            break;
                        case "04":
                            rMsg1 = "ON";
                            rMsg2 = "ON";
                            if (ckHx == "02")
                            {
                                fColor1 = Color.Red;
                                fColor2 = Color.Red;
                                fchar1 = "A";
                                fchar2 = "R";
                            }
                            break;
                        default:
                            rMsg1 = "Error";
                            rMsg2 = "Error";
                            break;
                    }
                }

                TxtAl8.Text = rMsg1;
                TxtRe8.Text = rMsg2;
                if (TxtAl8.ForeColor != fColor1) TxtAl8.ForeColor = fColor1;
                if (TxtRe8.ForeColor != fColor2) TxtRe8.ForeColor = fColor2;

                // These letters match what MsKSMColorCheck derives from the same colours at the
                // end of the pass, so index 7 ends up the same either way.
                ClsLogs.alarms[7] = fchar1;
                ClsLogs.relays[7] = fchar2;
            }
            catch
            {
                TxtAl8.Text = "Error"; // Display Error.
                TxtRe8.Text = "Error";
            }
        }

        /// <summary> Maximum Temp value comparison </summary>
		private void MsKsmMaxTemp()
        {
            try
            {
                Label[] labTxt = { Max1, Max2, Max3, Max4 };
                float MyCh;
                float frS = 0;
                string MyUn,ConKy;

                // Handles the four temperature slots, saving maxima under MxCh0 to MxCh3.
                for (int n = 0; n < 4; n++)
                {
                    ConKy = "MxCh" + n.ToString();
                    MyCh = MxMnKSM[n];
                    MyUn = ClsReceive.arrMax[n];

                    // -200 means no reading this tick, and an empty string means no maximum
                    // recorded yet. With both, the label is blanked.
                    if (MyUn == "" && MyCh <= -200)
                    {
                        labTxt[n].Text = "";
                        continue;
                    }

                    // frS is declared outside the loop, but every branch that reads it has already
                    // checked that MyUn is not empty, so it never carries a value from another
                    // channel into use.
                    if (MyUn != "") frS = Convert.ToSingle(MyUn); // previous convert data

                    if (MyCh <= -200)
                    {
                        MyCh = frS;
                    }
                    else
                    {
                        // A larger reading, or the first one, becomes the new maximum, is stored
                        // as "0.0" text and saved only when the setting differs. For example, a
                        // stored "25.0" and a reading of 27.5 give "27.5". A missing reading shows
                        // the stored value.
                        if (MyUn == "" || frS < MyCh)  // Save when current value is greater than previous.
                        {
							MyUn = MyCh.ToString("0.0");
							ClsReceive.arrMax[n] = MyUn;
                            if (pSettings[ConKy].ToString() != MyUn)
                            {
                                pSettings[ConKy] = MyUn;
                                pSettings.Save();
                            }
                        }
                        else
                        {
                            MyCh = frS;  // previous value equal save value
                        }
                    }

                    // Stored values are in Celsius. Slots 0 and 1 are absolute and get × 1.8 + 32,
                    // while slots 2 and 3 are differences and only get × 1.8. For example, 27.5
                    // shows as 81.5, and a 10.0 difference shows as 18.0.
                    if (ClsSys.Unit > 0 )	// Convert C to F
                    {
                        if (n < 2)
                        {
                            MyCh = MyCh * 1.8f + 32;
                        }
                        else
                        {
                            MyCh *= 1.8f;
                        }
                    }

                    labTxt[n].Text = MyCh.ToString("0.0");
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary> Minimum Temp value comparison </summary>
		private void MsKsmMinTemp()
        {
            try
            {
                Label[] labTxt = { Min1, Min2, Min3, Min4 };
                float MyCh;
                float frS = 0;
                string MyUn, ConKy;

                // Mirror of MsKsmMaxTemp for the minimum, saving under MnCh0 to MnCh3.
                for (int n = 0; n < 4; n++)
                {
                    ConKy = "MnCh" + n.ToString();
                    MyCh = MxMnKSM[n];
                    MyUn = ClsReceive.arrMin[n];

                    // -200 is the placeholder written by the temperature routines. It blanks the
                    // label only while no min has been stored.
                    if (MyUn == "" && MyCh == -200)
                    {
                        labTxt[n].Text = "";
                        continue;
                    }

                    if (MyUn != "") frS = Convert.ToSingle(MyUn); // previous convert data

                    if (MyCh == -200)
                    {
                        MyCh = frS;
                    }
                    else
                    {
                        // A smaller reading, or the first one, replaces the stored minimum.
                        if (MyUn == "" || frS > MyCh)  // Save when current value is smaller than previous.
                        {
                            MyUn = MyCh.ToString("0.0");
							ClsReceive.arrMin[n] = MyUn;
                            if (pSettings[ConKy].ToString() != MyUn)
                            {
                                pSettings[ConKy] = MyUn;
                                pSettings.Save();
                            }
                        }
                        else
                        {
                            MyCh = frS;  // previous value equal save value
                        }
                    }

                    if (ClsSys.Unit > 0)	// Convert C to F
                    {
                        if (n < 2)
                        {
                            MyCh = MyCh * 1.8f + 32;
                        }
                        else
                        {
                            MyCh *= 1.8f;
                        }
                    }

                    labTxt[n].Text = MyCh.ToString("0.0");
                }

            }
            catch
            {
                // ignored
            }
        }

        /// <summary> Maximum RPM Value comparison </summary>
		private void MsKsmMaxRPM()
        {
            try
            {
                Label[] labTxt = { Max5, Max6 };
                float frS = 0;
                float MyCh;
                string MyUn,ConKy;
                int iczi = 0;
                int icz = 0;

                // Slots 4 and 5 (fan and pump) map to Max5 and Max6 and to settings MxCh4 and
                // MxCh5 through icz + 4.
                while (icz < 2)
                {
                    iczi = icz + 4;
                    ConKy = "MxCh" + iczi.ToString();
                    
                    MyCh = MxMnKSM[iczi];
                    MyUn = ClsReceive.arrMax[iczi];

                    // A reading of 0 counts as no reading, so a fan or pump at 0 RPM keeps the
                    // stored extreme on display.
                    if (MyCh == 0 && MyUn == "")
                    {
                        labTxt[icz].Text = "";
                        icz++;
                        continue;
                    }

                    if (MyUn != "") frS = Convert.ToSingle(MyUn); // previous convert data

                    if (MyCh == 0)
                    {
                        MyCh = frS;
                    }
                    else
                    {
                        if (MyUn == "" || frS < MyCh)  // Save when current value is greater than previous.
                        {
							// Stored unformatted, so 1200 is kept as "1200" and shown as "1,200"
							// through "#,#".
							MyUn = MyCh.ToString();
							ClsReceive.arrMax[iczi] = MyUn;
                            if (pSettings[ConKy].ToString() != MyUn)
                            {
                                pSettings[ConKy] = MyUn;
                                pSettings.Save();
                            }
                        }
                        else
                        {
                            MyCh = frS;  // previous value equal save value
                        }
                    }
                    labTxt[icz].Text = MyCh.ToString("#,#");   // Maximum RPM output format 123
                    icz++;
                }
            }
            catch
            {
                // ignored
            }
        }
		
        /// <summary> Minimum RPM Value comparison </summary>
		private void MsKsmMinRPM()
        {
            try
            {
                Label[] labTxt = { Min5, Min6 };
                float frS = 0;
                float MyCh;
                string MyUn, ConKy;
                int iczi = 0;
                int icz = 0;

                while (icz < 2)
                {
                    // Minimum counterpart, saving MnCh4 and MnCh5. Because 0 is treated as no
                    // reading, a stopped fan or pump never becomes the minimum.
                    iczi = icz + 4;
                    ConKy = "MnCh" + iczi.ToString();

                    MyCh = MxMnKSM[iczi];
                    MyUn = ClsReceive.arrMin[iczi];

                    if (MyCh == 0 && MyUn == "")
                    {
                        labTxt[icz].Text = "";
                        icz++;
                        continue;
                    }

                    if (MyUn != "") frS = Convert.ToSingle(MyUn); // previous convert data

                    if (MyCh == 0)
                    {
                        MyCh = frS;
                    }
                    else
                    {
                        if (MyUn == "" || frS > MyCh)  // Save when current value is smaller than previous.
                        {
							MyUn = MyCh.ToString();
							ClsReceive.arrMin[iczi] = MyUn;

                            if (pSettings[ConKy].ToString() != MyUn)
                            {
                                pSettings[ConKy] = MyUn;
                                pSettings.Save();
                            }
                        }
                        else
                        {
                            MyCh = frS;  // previous value equal save value
                        }
                    }
                    labTxt[icz].Text = MyCh.ToString("#,#");   // Minimum RPM output format 123
                    icz++;
                }

            }
            catch
            {
                // ignored
            }
        }

        /// <summary> Maximum Flow Value comparison </summary>
		private void MsKsmMaxFlow()
        {
            try
            {
                float frS = 0;
                // Slot 6 holds the flow in liters when Unit is above 0, because MfKSMFlow converts
                // before storing.
                float MyCh = MxMnKSM[6];
                string MyUn = ClsReceive.arrMax[6];

                // Zero flow counts as no reading, so it neither clears nor lowers the stored
                // values.
                if (MyCh == 0 && MyUn == "") // current value = 0 and null
                {
                    Max7.Text = ""; 
                    return;
                }
                
                
                if (MyUn != "") frS = Convert.ToSingle(MyUn);// previous convert data

                if (MyCh == 0)
                {
                    MyCh = frS;
                }
                else
                {
                    if (MyUn == "" || frS < MyCh) // Save when current value is greater than previous.
                    {
						MyUn = MyCh.ToString("0.0");
						ClsReceive.arrMax[6] = MyUn;

                        if (pSettings["MxCh6"].ToString() != MyUn)
                        {
                            pSettings["MxCh6"] = MyUn;
                            pSettings.Save();
                        }
                    }
                    else
                    {
                        MyCh = frS; // previous value equal save value
                    }
                }

                // Undoes MfKSMFlow's conversion for display. For example, a stored 37.9 shows as
                // "10.0".
                if (ClsSys.Unit > 0) MyCh /= 3.7853f;	// Liters to US gallons

                Max7.Text = MyCh.ToString("0.0");   // Maximum flow output
            }
            catch
            {
                // ignored
            }
        }

        /// <summary> Minimum Flow Value comparison </summary>
		private void MsKsmMinFlow()
        {
            try
            {
                float frS = 0;
                // Minimum counterpart of MsKsmMaxFlow, using the same liter storage and the same
                // 0-as-missing rule.
                float MyCh = MxMnKSM[6];
                string MyUn = ClsReceive.arrMin[6];

                if (MyCh == 0 && MyUn == "") // current value = 0 and null
                {
                    Min7.Text = "";
                    return;
                }


                if (MyUn != "") frS = Convert.ToSingle(MyUn);// previous convert data

                if (MyCh == 0)
                {
                    MyCh = frS;
                }
                else
                {
                    if (MyUn == "" || frS > MyCh) // Save when current value is smaller than previous.
                    {
						MyUn = MyCh.ToString("0.0");
						ClsReceive.arrMin[6] = MyUn;

                        if (pSettings["MnCh6"].ToString() != MyUn)
                        {
                            pSettings["MnCh6"] = MyUn;
                            pSettings.Save();
                        }
                    }
                    else
                    {
                        MyCh = frS;  // previous value equal save value
                    }
                }

                if (ClsSys.Unit > 0) MyCh /= 3.7853f;	// Liters to US gallons

                Min7.Text = MyCh.ToString("0.0");   // Minimum flow output
            }
            catch
            {
                // ignored
            }
        }

        #region Alarm ,Relay Check
        /// <summary> Font Red Display when Temperature  </summary>
		private void MsColorTempAlarm(string fHx1,string fHx2,string fHx3)
        {
            try
            {
                int cch = ClsSys.cModCH ;
                Color tmpColor = Color.FromArgb(128, 128, 160);

                Label[] Arr1 = { TxtAl1, TxtAl2, TxtAl3, TxtAl4 };
                // Indexes 2 and 3 check the AMB word for the marker; the LIQ and EXT words of the
                // difference modes are not checked here.
                string[] Arr2 = new string[4] { fHx1 ,fHx2,fHx3,fHx3 };

                // The band is cModTemp ± cModAlarm, and both edges count as outside. For example,
                // with cModTemp 50 and cModAlarm 10, a reading of 40 or below or 60 or above turns
                // red, and 45 stays grey. Labels of the inactive modes are reset to grey.
                float frS = ClsSys.cModTemp - ClsSys.cModAlarm;
                float frE = ClsSys.cModTemp + ClsSys.cModAlarm;

                for (int i = 0; i < 4; i++)
                {
                    if (cch == (i + 1))
                    {
                        // A marker on the active mode's word turns its label grey and returns, so
                        // labels after it are not visited in this call and keep their colour.
                        if (Arr2[i] == "0FAC")
                        {
                            Arr1[i].ForeColor = tmpColor;
                            return;
                        }
                        if (frS >= ClsSys.arrTemp[i] || ClsSys.arrTemp[i] >= frE)
                        {
                            if (Arr1[i].ForeColor != Color.Red ) Arr1[i].ForeColor = Color.Red;   // If Threshold is Exceeded, Red Font Display   
                        }
                        else
                        {
                            if (Arr1[i].ForeColor != tmpColor)  Arr1[i].ForeColor = tmpColor;   // If not exceeded.
                        }
                    }
                    else
                    {
                        if (Arr1[i].ForeColor != tmpColor) Arr1[i].ForeColor = tmpColor;
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary> Font Red Display when Relay Temperature </summary>
		private void MsColorTempRelay(string fHx1, string fHx2, string fHx3)
        {
            try
            {
                int cch = ClsSys.cModCH ;
                Color tmpColor = Color.FromArgb(128, 128, 160);

                Label[] Arr1 = { TxtRe1, TxtRe2, TxtRe3, TxtRe4 };
                string[] Arr2 = new string[4] { fHx1, fHx2, fHx3,fHx3 };

                // Mirror of MsColorTempAlarm using cModRelay and TxtRe1 to TxtRe4, with the same
                // inclusive band edges.
                float frS = ClsSys.cModTemp - ClsSys.cModRelay;
                float frE = ClsSys.cModTemp + ClsSys.cModRelay;

                for (int i = 0; i < 4; i++)
                {
                    if (cch == (i + 1))
                    {
                        if (Arr2[i] == "0FAC")
                        {
                            Arr1[i].ForeColor = tmpColor;
                            return;
                        }
                        if (frS >= ClsSys.arrTemp[i] || ClsSys.arrTemp[i] >= frE)
                        {
                            if (Arr1[i].ForeColor != Color.Red) Arr1[i].ForeColor = Color.Red;   // If Threshold is Exceeded, Red Font Display   
                        }
                        else
                        {
                            if (Arr1[i].ForeColor != tmpColor) Arr1[i].ForeColor = tmpColor;   // If not exceeded.
                        }
                    }
                    else
                    {
                        if (Arr1[i].ForeColor != tmpColor) Arr1[i].ForeColor = tmpColor;
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary> RPM Threshold Comparison (< is red font) </summary>
		private void MsKsmColorRPM(string hx1, string hx2, int ch)
        {
            try
            {
                Color myColor = Color.FromArgb(128, 128, 160);

                float curCh = Convert.ToInt32(hx1, 16);		// current value
                float preCh = Convert.ToInt32(hx2, 16);     // threshold value
                // Both words are parsed before the check; "AAAA" parses as a number, so it does
                // not throw and only switches colouring off.
                if (hx2 != "AAAA")
                {
                   // Strictly below turns red. For example, with a threshold of 1000, a reading of
                   // 999 is red and 1000 stays grey.
                   if (curCh < preCh) myColor = Color.Red ;	// current value below threshold, red font.
                }

                // Channels 5 and 6 colour the alarm labels and 10 and 11 the relay labels; any
                // other number colours nothing.
                switch( ch )
                {
                    case ( 5 ):
                        if (TxtAl5.ForeColor != myColor)TxtAl5.ForeColor=myColor;
                        break;
                    case (6):
                        if (TxtAl6.ForeColor != myColor) TxtAl6.ForeColor = myColor;
                        break;
                    case (10):
                        if (TxtRe5.ForeColor != myColor) TxtRe5.ForeColor = myColor;
                        break;
                    case (11):
                        if (TxtRe6.ForeColor != myColor) TxtRe6.ForeColor = myColor;
                        break;
                }

            }
            catch
            {
                // ignored
            }
        }

        /// <summary> Flow Threshold Value Comparison (≤ is Red Font)  </summary>
		private void MsKsmColorFlow(string hx1, string hx2, int ch)
        {
            try
            {
                Color myColor = Color.FromArgb(128, 128, 160);

                float curCh = Convert.ToInt32(hx1, 16);		// current value
                float preCh = Convert.ToInt32(hx2, 16);     // threshold value
                if (hx2 != "AAAA")
                {
                    // At or below the threshold turns red. Both raw words are in tenths, so they
                    // are compared directly: a threshold of "0032" turns a reading of "0032" red.
                    if (curCh <= preCh) myColor = Color.Red;	// current value at or below threshold, red font.
                }


                // 7 selects the alarm label; every other value selects the relay label.
                if (ch == 7)
                {
                    if (TxtAl7.ForeColor != myColor) TxtAl7.ForeColor = myColor;	        
                }
                else
                {
                    if (TxtRe7.ForeColor != myColor) TxtRe7.ForeColor = myColor;
                }

            }
            catch
            {
                // ignored
            }
        }

        /// <summary> Alarm, Relay output state initialization and check(start) </summary>
		private void MsKSMColorCheck()
        {
            try
            {
                string Fchar = "";
                string Rchar = "";
                Color resCol = new Color();
                Label[] labAl = { TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6, TxtAl7, TxtAl8 };
                Label[] labRe = { TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6, TxtRe7, TxtRe8 };
                Label[] labPk = { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6, Cur7, Cur8 };

                for (int i = 0; i < 8; i++)
                {
                    // A row's current reading turns red when either its alarm or its relay label
                    // is red, and CornflowerBlue otherwise. Color equality also compares whether a
                    // colour is a named colour, so trips must be set with Color.Red exactly;
                    // Color.FromArgb(255, 0, 0) would not match here.
                    if (labAl[i].ForeColor == Color.Red || labRe[i].ForeColor == Color.Red)
                        resCol = Color.Red;
                    else
                        resCol = Color.CornflowerBlue;

                    if (labPk[i].ForeColor != resCol) labPk[i].ForeColor = resCol;

                    if (labAl[i].ForeColor != Color.Red)
                        Fchar = "";
                    else
                        Fchar = "A";

                    if (labRe[i].ForeColor != Color.Red)
                        Rchar = "";
                    else
                        Rchar = "R";

                    // Rows 0 to 7 fill ClsLogs.alarms and relays with "A" and "R" for the log; an
                    // empty string means no trip.
                    ClsLogs.alarms[i] = Fchar;
                    ClsLogs.relays[i] = Rchar;
                }

            }
            catch
            {
                // ignored
            }
        }

        #endregion

        #region System Block
        /// <summary> Serial port established to open, run effect determination. </summary>
		private void MsCheckOpenPort(string fcom)
        {
            try
            {
                int myHEX = 0;//count
                string hex = "00";
                // The accumulator is emptied before the port opens, so SPort_DataReceived adds
                // only this probe's reply.
                ClsReceive.Byte = "";
                ClsReceive.ByteSize = 0;

                // SerialPort refuses a PortName change while open, so any open port is closed
                // first.
                if (sPort.IsOpen) sPort.Close();

                // Fixed 9600 baud, 8 data bits, no parity and one stop bit, not taken from
                // settings.
                sPort.BaudRate = 9600;
                sPort.DataBits = 8;
                sPort.Parity = Parity.None;
                sPort.StopBits = StopBits.One;
                sPort.DiscardNull = false;
                // DataReceived is raised as soon as one byte is waiting.
                sPort.ReceivedBytesThreshold = 1; //Receiving from 1 Byte

                sPort.PortName = fcom;
                sPort.Open();
                sPort.DiscardInBuffer();   // delete in buffer.
                sPort.DiscardOutBuffer();  // delete out buffer.

                byte[] HexBytes = ClsSerial.CHexStrToByte(ClsSerial.cHexREQ);
                sPort.Write(HexBytes, 0, HexBytes.Length);
                // The reply is collected by DataReceived during this wait, and ByteSize read
                // afterwards is the total for the probe.
                ClsSys.CDelay(500);

                // Only exactly 51 bytes are accepted; 50 or 52 both count as a failure and are
                // logged with the count.
                ClsSerial.cHEXs = ClsReceive.ByteSize;  // check size
                myHEX = ClsSerial.cHEXs;
                
                // communication state and firmware save 
                if (myHEX == 51)
                {
                    // The "XX " text goes to CArrayHex, which fills arrHexVelderia. Entry 50, the
                    // last one, is passed to MfChkSum.
                    ClsReceive.HexData = ClsReceive.Byte;	// After receiving 51 bytes, the accumulated value saves the check value.
                    ClsReceive.CArrayHex();

                    ClsReceive.Chksum = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[myHEX - 1]); // check the validity of communication data.

                    if (ClsReceive.Chksum)
                    {
						// communication connection
                        hex =ClsReceive.arrHexVelderia[0];
                        ClsSys.cFirmware = hex.ToLower();  // Firmware version.
                        ClsReceive.ActOn = true;				// communication start flag
                        ClsLogs.SystemLogs(($"{fcom} Open. "));
                    }
                    else
                    {
						// Failed to connect
                        ClsReceive.ActOn = false;
                        ClsLogs.SystemLogs("Checksum failed.");
                    }
                }
                else
                {
					// Failed to connect
                    ClsReceive.ActOn = false; // If it's not 51 bytes, it means error.
                    ClsLogs.SystemLogs(($"{myHEX}Byte Count does not match."));
                }
                // A port that gave no valid reply is not kept open.
                if (!ClsReceive.ActOn) { sPort.Close(); }
            }
            catch (Exception ex)
            {
                // A missing or busy port throws in Open. The probe is then reported as a failure
                // and logged instead of stopping the caller.
                ClsReceive.ActOn = false;
                ClsLogs.SystemLogs("MsCheckOpenPort() Connecting ... " + ex.Message);
            }
        }

        /// <summary> All com port data information scan and MyPC scan for port communication state. </summary>
		private void MsTimePortScan()
        {
            string com = "";
            int Amt = 0;
            labMessage.Text = "Connecting...";

            // CSetPorts fills ClsSerial.arPort and the count in ClsSerial.Ports.
            ClsSerial.CSetPorts();  // Get all ports from MyPC.

            Amt = ClsSerial.Ports;  // Port Count
            if (Amt == 0)			// no my pc com port.
            {
                ClsSerial.ActConn = false;  // Did not receive flags.
            }
            else
            {
                // get all com port names
                for (int i = 0; i < Amt; i++)
                {
                    // Ports are probed in list order, each probe including the CDelay(500) wait,
                    // and the first one that passes wins.
                    com = ClsSerial.arPort[i];			// Load port name.
                    MsCheckOpenPort(com);               // Com port check

                    if (ClsReceive.ActOn)			  	// commuication success
                    {
                        // The winning port stays open from its probe; MsPortOpenRun later saves
                        // its name.
                        ClsSerial.ScanPort = com;		// Save receive data all pc port
                        ClsSerial.ActConn = true;	    // Received data flag
                        return; //exit
                    }
                }
                // No port answered, and MsCheckOpenPort has already closed each one it tried.
                ClsSerial.ActConn = false;
            }
        }

        ///<summary> Send and Receive values from / to KSM. </summary>
		private void MsSendReceiveHex()
        {
            try
            {
                bool sexist = false;
                int num = 0;
                string hex = ClsSerial.cHexREQ;	 // Send HEX Data

                // The accumulator is cleared and both buffers are discarded, so leftover bytes
                // from an earlier exchange are not counted in this reply.
                ClsReceive.Byte = "";
                ClsReceive.ByteSize = 0;

                sPort.DiscardInBuffer();   // delete in buffer.
                sPort.DiscardOutBuffer();  // delete out buffer.

                // A SendHex value other than cHexREQ is a one-time command: it is sent instead of
                // the request on this tick and then reset, so the next tick polls normally. sexist
                // remembers that it was sent.
                if (ClsSerial.SendHex != hex) // Initialize the HEX value if it's connected, but not listed.
                {
                    hex = ClsSerial.SendHex;
                    ClsSerial.SendHex = ClsSerial.cHexREQ;
                    sexist = true;
                }

                byte[] HexBytes = ClsSerial.CHexStrToByte(hex);
                sPort.Write(HexBytes, 0, HexBytes.Length);  // data send
                // The same wait as the probe; the byte count is read after it.
                ClsSys.CDelay(500);                         // 500 milliseconds delay
               
                ClsSerial.cHEXs = ClsReceive.ByteSize;		// Response byte size
                num = ClsSerial.cHEXs;
				
				// If the receive data is not 51 bytes: error
                if (num == 51) 
                {
                    // A reply that fails the checksum does not replace the last good one.
                    string[] arrLast = (string[])ClsReceive.arrHexVelderia.Clone();
                    // A 51-byte reply to a one-time command is parsed the same way as a data
                    // reply.
                    ClsReceive.HexData = ClsReceive.Byte;  // accumulate variable
                    ClsReceive.CArrayHex();                // Receive data separated by channel.

                    ClsReceive.ActOn = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[num - 1]);	// Does Receive data have a passive check sum value?

                    if (!ClsReceive.ActOn) //Check sum false?
                    {
                        arrLast.CopyTo(ClsReceive.arrHexVelderia, 0);
                        ClsLogs.SystemLogs("Checksum failed.");
                    }
                }
                else if (num == 0 && sexist) 
                {
                    // No reply to a one-time command counts as success. No reply to the normal
                    // request falls to the failure branch.
                    ClsReceive.ActOn = true;   // res ok
                    ClsLogs.SystemLogs("0Byte Received.");
                }
                else
                {
                    // Any other count, for example 30 bytes, is a failure, which TimeSendData_Tick
                    // counts toward dropping the link.
                    ClsReceive.ActOn = false;  // Receive (Error = Display Next Command)
                    ClsLogs.SystemLogs($"Exception: {num}Byte Received.");
                }
            }
            catch (Exception ex)
            {
                ClsReceive.ActOn = false;	// Receive (Error = Display Next Command)
                ClsLogs.SystemLogs("MsSendReceiveHex() " + ex.Message);
            }
        }
        
        ///<summary> Port connected status screen initialization. </summary>
		private void MsPortOpenRun()
        {
            try
            {
                // Clears "Connecting..." or "Connection failed!" left by the reconnect paths.
                labMessage.Text = "";				// Label display.
                ClsSerial.ErrAutoOpen = 0;			// Auto Open Mode Error Count Initialization
                ClsSerial.ErrSendCnt = 0;			// Port connected sent + received error initialization
                // The working port is saved, so the next start probes it first through
                // ClsSerial.ScanPort in MsLoadSettings.
                pSettings.ComPort = ClsSerial.ScanPort;  // Open port number to config.
                pSettings.Save();					// Save settings value.
                // Opening this gate starts polling, decoding, logging, chart history and channel
                // clicks.
                ClsSerial.ActConn = true;			// Serial connection flag
                MsLogsIcon(true);					// Logs Icon Set
                TimeAutoOpen.Enabled = false;		// Auto open counter deactivate
            }
            catch
            {
                // ignored
            }
        }


        /// <summary> Logs Icon Settings. </summary>
		private void MsLogsIcon(bool fBool)
        {
            // The image changes only while logging is on; the visibility below follows the setting
            // either way.
            if (pSettings.Logs)
            {
                if (fBool)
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


        /// <summary> Show and hide the chart on the main screen. </summary>
		private void MsChartOpen(int fCh)
        {
            try
            {
                // Clicks while disconnected are ignored and not recorded in pCH.
                if (!ClsSerial.ActConn)	  return;  // returns when not connected.
				
                // A second click on the same label toggles the chart, while a click on another
                // label only records it, since MsClearClickArrow has already switched channels.
                // For example, with LIQ charted, clicking Fan switches the chart to Fan and keeps
                // it shown, and clicking Fan again hides it.
                if (pCH == fCh)     // click channel = display channel ...open/hide chart
                {
                    bool sta = pSettings.Chart;  // Chart Setting Value
                    // The setting is flipped before MsChartName runs, so MsChartName's own
                    // chart-off check agrees with the new state.
                    pSettings.Chart = !sta;		 // and reverse
                    if (sta)				     // Chart open or hide.
                    {
                        // Height 295 cuts the chart strip off the window and 340 shows it; these
                        // match the form's MinimumSize and MaximumSize.
                        Size = new Size(610, 295);
                        MsChartName(pCHOld, "");     // After channel name initialization
                    }
                    else
                    {
                        MsChartName(pCHAct, cArr);    // before Channel Name Effect(▶)
                        Size = new Size(610, 340);
                    }
                    pSettings.Save(); // Save Chart Setting Value.
                }

                // Recorded on every connected click, so the next click on the same label toggles
                // the chart.
                pCH =  fCh;  // Save click channel
            }
            catch
            {
                // ignored
            }
        }
        #endregion
        #endregion
        #endregion

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the timers, sPort, both context menus and the tray icon created with
            // it in InitializeComponent, so disposing the form disposes them too, serial port
            // included.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmMain3c));
            this.pnlSensors = new System.Windows.Forms.Panel();
            this.labFanSet = new System.Windows.Forms.Label();
            this.TxtRe8 = new System.Windows.Forms.Label();
            this.TxtAl8 = new System.Windows.Forms.Label();
            this.Nam8 = new System.Windows.Forms.Label();
            this.Cur8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labSetPT = new System.Windows.Forms.Label();
            this.TxtRe4 = new System.Windows.Forms.Label();
            this.TxtRe2 = new System.Windows.Forms.Label();
            this.TxtRe6 = new System.Windows.Forms.Label();
            this.TxtAl6 = new System.Windows.Forms.Label();
            this.TxtAl4 = new System.Windows.Forms.Label();
            this.TxtAl2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labPMP = new System.Windows.Forms.Label();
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
            this.Max7 = new System.Windows.Forms.Label();
            this.Min7 = new System.Windows.Forms.Label();
            this.labPM = new System.Windows.Forms.Label();
            this.TxtRe7 = new System.Windows.Forms.Label();
            this.TxtAl7 = new System.Windows.Forms.Label();
            this.Nam7 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Cur7 = new System.Windows.Forms.Label();
            this.pnlLine4 = new System.Windows.Forms.Panel();
            this.TxtRe5 = new System.Windows.Forms.Label();
            this.TxtAl5 = new System.Windows.Forms.Label();
            this.Nam5 = new System.Windows.Forms.Label();
            this.Max5 = new System.Windows.Forms.Label();
            this.Min5 = new System.Windows.Forms.Label();
            this.Cur5 = new System.Windows.Forms.Label();
            this.Chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.MnuChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StripMnLnColor = new System.Windows.Forms.ToolStripMenuItem();
            this.chartTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StripType = new System.Windows.Forms.ToolStripComboBox();
            this.xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StripXAxis = new System.Windows.Forms.ToolStripComboBox();
            this.pnlbtm = new System.Windows.Forms.Panel();
            this.BtnAbout = new System.Windows.Forms.Button();
            this.BtnSetup = new System.Windows.Forms.Button();
            this.labSec = new System.Windows.Forms.Label();
            this.picBxLog = new System.Windows.Forms.PictureBox();
            this.labDay = new System.Windows.Forms.Label();
            this.labMessage = new System.Windows.Forms.Label();
            this.TimeSec = new System.Windows.Forms.Timer(this.components);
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
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.TimeSendData = new System.Windows.Forms.Timer(this.components);
            this.sPort = new System.IO.Ports.SerialPort(this.components);
            this.TimeViewData = new System.Windows.Forms.Timer(this.components);
            this.TimeLogs = new System.Windows.Forms.Timer(this.components);
            this.TimeSetOpen = new System.Windows.Forms.Timer(this.components);
            this.TimeAutoOpen = new System.Windows.Forms.Timer(this.components);
            this.TimePortScan = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.TimeChart = new System.Windows.Forms.Timer(this.components);
            this.pnlSensors.SuspendLayout();
            this.pnlLine1.SuspendLayout();
            this.pnlLine2.SuspendLayout();
            this.pnlLine3.SuspendLayout();
            this.pnlLine4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).BeginInit();
            this.MnuChart.SuspendLayout();
            this.pnlbtm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxLog)).BeginInit();
            this.MnuTrayIcon.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSensors
            // 
            this.pnlSensors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSensors.BackColor = System.Drawing.Color.Black;
            this.pnlSensors.Controls.Add(this.labFanSet);
            this.pnlSensors.Controls.Add(this.TxtRe8);
            this.pnlSensors.Controls.Add(this.TxtAl8);
            this.pnlSensors.Controls.Add(this.Nam8);
            this.pnlSensors.Controls.Add(this.Cur8);
            this.pnlSensors.Controls.Add(this.label3);
            this.pnlSensors.Controls.Add(this.label4);
            this.pnlSensors.Controls.Add(this.labSetPT);
            this.pnlSensors.Controls.Add(this.TxtRe4);
            this.pnlSensors.Controls.Add(this.TxtRe2);
            this.pnlSensors.Controls.Add(this.TxtRe6);
            this.pnlSensors.Controls.Add(this.TxtAl6);
            this.pnlSensors.Controls.Add(this.TxtAl4);
            this.pnlSensors.Controls.Add(this.TxtAl2);
            this.pnlSensors.Controls.Add(this.label1);
            this.pnlSensors.Controls.Add(this.labPMP);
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
            this.pnlSensors.Size = new System.Drawing.Size(604, 224);
            this.pnlSensors.TabIndex = 191;
            // 
            // labFanSet
            // 
            this.labFanSet.AutoSize = true;
            this.labFanSet.Font = new System.Drawing.Font("Arial", 9F);
            this.labFanSet.ForeColor = System.Drawing.Color.Gray;
            this.labFanSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labFanSet.Location = new System.Drawing.Point(80, 8);
            this.labFanSet.Margin = new System.Windows.Forms.Padding(0);
            this.labFanSet.MinimumSize = new System.Drawing.Size(58, 0);
            this.labFanSet.Name = "labFanSet";
            this.labFanSet.Size = new System.Drawing.Size(58, 15);
            this.labFanSet.TabIndex = 304;
            // 
            // TxtRe8
            // 
            this.TxtRe8.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe8.Location = new System.Drawing.Point(383, 201);
            this.TxtRe8.Name = "TxtRe8";
            this.TxtRe8.Size = new System.Drawing.Size(67, 14);
            this.TxtRe8.TabIndex = 310;
            this.TxtRe8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl8
            // 
            this.TxtAl8.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl8.Location = new System.Drawing.Point(308, 201);
            this.TxtAl8.Name = "TxtAl8";
            this.TxtAl8.Size = new System.Drawing.Size(67, 14);
            this.TxtAl8.TabIndex = 309;
            this.TxtAl8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Nam8
            // 
            this.Nam8.BackColor = System.Drawing.Color.Transparent;
            this.Nam8.Font = new System.Drawing.Font("Arial", 9F);
            this.Nam8.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Nam8.Location = new System.Drawing.Point(3, 201);
            this.Nam8.Name = "Nam8";
            this.Nam8.Size = new System.Drawing.Size(94, 15);
            this.Nam8.TabIndex = 307;
            this.Nam8.Text = "Level Sensor";
            this.Nam8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Cur8
            // 
            this.Cur8.BackColor = System.Drawing.Color.Black;
            this.Cur8.Font = new System.Drawing.Font("Arial", 9F);
            this.Cur8.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cur8.Location = new System.Drawing.Point(88, 201);
            this.Cur8.Name = "Cur8";
            this.Cur8.Size = new System.Drawing.Size(90, 15);
            this.Cur8.TabIndex = 308;
            this.Cur8.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.labSetPT.Text = "TEMP SET :";
            // 
            // TxtRe4
            // 
            this.TxtRe4.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe4.Location = new System.Drawing.Point(383, 114);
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
            this.TxtRe2.Size = new System.Drawing.Size(67, 14);
            this.TxtRe2.TabIndex = 292;
            this.TxtRe2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtRe6
            // 
            this.TxtRe6.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe6.Location = new System.Drawing.Point(383, 157);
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
            // labPMP
            // 
            this.labPMP.BackColor = System.Drawing.Color.Black;
            this.labPMP.Font = new System.Drawing.Font("Arial", 9F);
            this.labPMP.ForeColor = System.Drawing.Color.DimGray;
            this.labPMP.Location = new System.Drawing.Point(476, 157);
            this.labPMP.Name = "labPMP";
            this.labPMP.Size = new System.Drawing.Size(110, 15);
            this.labPMP.TabIndex = 283;
            // 
            // Nam4
            // 
            this.Nam4.BackColor = System.Drawing.Color.Transparent;
            this.Nam4.Font = new System.Drawing.Font("Arial", 9F);
            this.Nam4.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam4.Location = new System.Drawing.Point(3, 113);
            this.Nam4.Name = "Nam4";
            this.Nam4.Size = new System.Drawing.Size(70, 15);
            this.Nam4.TabIndex = 227;
            this.Nam4.Text = "EXT-AMB";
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
            this.Nam6.Size = new System.Drawing.Size(55, 15);
            this.Nam6.TabIndex = 3;
            this.Nam6.Text = "Pump";
            this.Nam6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Nam6.Click += new System.EventHandler(this.Nam6_Click);
            // 
            // Cur6
            // 
            this.Cur6.Font = new System.Drawing.Font("Arial", 9F);
            this.Cur6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Cur6.Location = new System.Drawing.Point(76, 157);
            this.Cur6.Name = "Cur6";
            this.Cur6.Size = new System.Drawing.Size(101, 15);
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
            this.Nam2.Text = "EXT";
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
            this.TxtRe1.Size = new System.Drawing.Size(67, 14);
            this.TxtRe1.TabIndex = 291;
            this.TxtRe1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl1
            // 
            this.TxtAl1.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl1.Location = new System.Drawing.Point(312, 4);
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
            this.Nam1.Location = new System.Drawing.Point(4, 3);
            this.Nam1.Name = "Nam1";
            this.Nam1.Size = new System.Drawing.Size(40, 15);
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
            this.TxtRe3.Location = new System.Drawing.Point(385, 4);
            this.TxtRe3.Name = "TxtRe3";
            this.TxtRe3.Size = new System.Drawing.Size(67, 14);
            this.TxtRe3.TabIndex = 293;
            this.TxtRe3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl3
            // 
            this.TxtAl3.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl3.Location = new System.Drawing.Point(312, 4);
            this.TxtAl3.Name = "TxtAl3";
            this.TxtAl3.Size = new System.Drawing.Size(64, 14);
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
            this.Nam3.Size = new System.Drawing.Size(68, 15);
            this.Nam3.TabIndex = 213;
            this.Nam3.Text = "LIQ-AMB";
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
            this.pnlLine3.Controls.Add(this.Max7);
            this.pnlLine3.Controls.Add(this.Min7);
            this.pnlLine3.Controls.Add(this.labPM);
            this.pnlLine3.Controls.Add(this.TxtRe7);
            this.pnlLine3.Controls.Add(this.TxtAl7);
            this.pnlLine3.Controls.Add(this.Nam7);
            this.pnlLine3.Controls.Add(this.label15);
            this.pnlLine3.Controls.Add(this.Cur7);
            this.pnlLine3.Location = new System.Drawing.Point(-1, 175);
            this.pnlLine3.Name = "pnlLine3";
            this.pnlLine3.Size = new System.Drawing.Size(608, 22);
            this.pnlLine3.TabIndex = 243;
            // 
            // Max7
            // 
            this.Max7.BackColor = System.Drawing.Color.Transparent;
            this.Max7.Font = new System.Drawing.Font("Arial", 9F);
            this.Max7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Max7.Location = new System.Drawing.Point(248, 4);
            this.Max7.Name = "Max7";
            this.Max7.Size = new System.Drawing.Size(44, 15);
            this.Max7.TabIndex = 299;
            this.Max7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Min7
            // 
            this.Min7.BackColor = System.Drawing.Color.Transparent;
            this.Min7.Font = new System.Drawing.Font("Arial", 9F);
            this.Min7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.Min7.Location = new System.Drawing.Point(196, 4);
            this.Min7.Name = "Min7";
            this.Min7.Size = new System.Drawing.Size(44, 15);
            this.Min7.TabIndex = 300;
            this.Min7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labPM
            // 
            this.labPM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.labPM.Font = new System.Drawing.Font("Arial", 9F);
            this.labPM.ForeColor = System.Drawing.Color.DimGray;
            this.labPM.Location = new System.Drawing.Point(476, 3);
            this.labPM.Name = "labPM";
            this.labPM.Size = new System.Drawing.Size(110, 15);
            this.labPM.TabIndex = 298;
            // 
            // TxtRe7
            // 
            this.TxtRe7.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtRe7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtRe7.Location = new System.Drawing.Point(385, 4);
            this.TxtRe7.Name = "TxtRe7";
            this.TxtRe7.Size = new System.Drawing.Size(67, 14);
            this.TxtRe7.TabIndex = 297;
            this.TxtRe7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl7
            // 
            this.TxtAl7.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl7.Location = new System.Drawing.Point(312, 4);
            this.TxtAl7.Name = "TxtAl7";
            this.TxtAl7.Size = new System.Drawing.Size(64, 14);
            this.TxtAl7.TabIndex = 291;
            this.TxtAl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Nam7
            // 
            this.Nam7.BackColor = System.Drawing.Color.Transparent;
            this.Nam7.Font = new System.Drawing.Font("Arial", 9F);
            this.Nam7.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam7.Location = new System.Drawing.Point(3, 3);
            this.Nam7.Name = "Nam7";
            this.Nam7.Size = new System.Drawing.Size(82, 15);
            this.Nam7.TabIndex = 0;
            this.Nam7.Text = "Flow Meter";
            this.Nam7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Nam7.Click += new System.EventHandler(this.Nam7_Click);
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
            this.TxtRe5.Location = new System.Drawing.Point(385, 4);
            this.TxtRe5.Name = "TxtRe5";
            this.TxtRe5.Size = new System.Drawing.Size(67, 14);
            this.TxtRe5.TabIndex = 295;
            this.TxtRe5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtAl5
            // 
            this.TxtAl5.Font = new System.Drawing.Font("Arial", 9F);
            this.TxtAl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
            this.TxtAl5.Location = new System.Drawing.Point(298, 4);
            this.TxtAl5.Name = "TxtAl5";
            this.TxtAl5.Size = new System.Drawing.Size(78, 14);
            this.TxtAl5.TabIndex = 292;
            this.TxtAl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Nam5
            // 
            this.Nam5.BackColor = System.Drawing.Color.Transparent;
            this.Nam5.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam5.Location = new System.Drawing.Point(4, 3);
            this.Nam5.Name = "Nam5";
            this.Nam5.Size = new System.Drawing.Size(43, 18);
            this.Nam5.TabIndex = 0;
            this.Nam5.Text = "Fan";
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
            this.Cur5.Location = new System.Drawing.Point(74, 4);
            this.Cur5.Name = "Cur5";
            this.Cur5.Size = new System.Drawing.Size(104, 15);
            this.Cur5.TabIndex = 206;
            this.Cur5.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.Chart1.ContextMenuStrip = this.MnuChart;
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
            this.pnlbtm.Location = new System.Drawing.Point(-5, 220);
            this.pnlbtm.Name = "pnlbtm";
            this.pnlbtm.Size = new System.Drawing.Size(619, 48);
            this.pnlbtm.TabIndex = 192;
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
            // TimeSec
            // 
            this.TimeSec.Enabled = true;
            this.TimeSec.Interval = 1000;
            this.TimeSec.Tick += new System.EventHandler(this.TimeSec_Tick);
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
            this.MnuTrayIcon.Opening += new System.ComponentModel.CancelEventHandler(this.MnuTrayIcon_Opening);
            // 
            // StripMnu1
            // 
            this.StripMnu1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.toolStripComboBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.StripMnuCbo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.StripMnu6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.StripMnuEnd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StripMnuEnd.Name = "StripMnuEnd";
            this.StripMnuEnd.Size = new System.Drawing.Size(206, 22);
            this.StripMnuEnd.Text = "Exit(&X)";
            this.StripMnuEnd.Click += new System.EventHandler(this.StripMnuEnd_Click);
            // 
            // TrayIcon
            // 
            this.TrayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TrayIcon.ContextMenuStrip = this.MnuTrayIcon;
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Visible = true;
            this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TryIcon_MouseDoubleClick);
            // 
            // TimeSendData
            // 
            this.TimeSendData.Interval = 1000;
            this.TimeSendData.Tick += new System.EventHandler(this.TimeSendData_Tick);
            // 
            // sPort
            // 
            this.sPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.SPort_ErrorReceived);
            this.sPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SPort_DataReceived);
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Chart1);
            this.panel1.Location = new System.Drawing.Point(0, 220);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 47);
            this.panel1.TabIndex = 195;
            // 
            // TimeChart
            // 
            this.TimeChart.Interval = 1000;
            this.TimeChart.Tick += new System.EventHandler(this.TimeChart_Tick);
            // 
            // FmMain3c
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(594, 256);
            this.Controls.Add(this.pnlbtm);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlSensors);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(610, 340);
            this.MinimumSize = new System.Drawing.Size(610, 295);
            this.Name = "FmMain3c";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmMain3c_FormClosing);
            this.Load += new System.EventHandler(this.FmMain3c_Load);
            this.Resize += new System.EventHandler(this.FmMain3c_Resize);
            this.pnlSensors.ResumeLayout(false);
            this.pnlSensors.PerformLayout();
            this.pnlLine1.ResumeLayout(false);
            this.pnlLine2.ResumeLayout(false);
            this.pnlLine3.ResumeLayout(false);
            this.pnlLine3.PerformLayout();
            this.pnlLine4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).EndInit();
            this.MnuChart.ResumeLayout(false);
            this.pnlbtm.ResumeLayout(false);
            this.pnlbtm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxLog)).EndInit();
            this.MnuTrayIcon.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
