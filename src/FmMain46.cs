/*
 * Polls a serial device, shows its readings on this form and keeps a rolling chart of one chosen
 * channel. On load it probes the saved port; if that fails, a one-shot timer scans every port, and
 * once a port answers MsPortOpenRun sets ClsSerial.ActConn. While ActConn is true, TimeSendData
 * sends a request each second and SPort_DataReceived appends the reply as hex text to ClsReceive.
 * A reply is accepted only at 54 bytes with a passing checksum, and its fields go into
 * ClsReceive.arrHexVelderia, which TimeViewData decodes into labels, max/min values and alarm
 * colours. Two failed exchanges in a row hand control to TimeAutoOpen, which re-probes the saved
 * port up to 15 times before giving up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;

using Velderia.Properties;

namespace Velderia
{
  /// <summary>
  /// Main window: the timers, the serial port, the tray menu and the chart all share the static
  /// state in ClsSerial, ClsReceive, ClsLogs and ClsSys, so most handlers only act when the flags
  /// those classes hold allow it.
  /// </summary>
  public class FmMain46 : Form
  {
    //==================================================================== Variable
    bool pChartOpen;                        // Chart 재설정
    /// <summary>
    /// Rows 0..5 of the history and of MxMnKSM are LIQ, CH1, CH2, Fan, Pump and Flow Meter,
    /// matching the 1-based channel numbers 1..6 used by MsChartName and the Nam labels.
    /// </summary>
    const int pMxCH = 6;                    // Chart 채널 수 (GND제외)
    /// <summary>
    /// Largest history length; the array gets one extra column, so indexes 0..600 exist and a
    /// 600-point interval can be drawn.
    /// </summary>
    const int pCHSec = 600;                 // Chart 시간  analog 10ms
    /// <summary>
    /// Index [channel, age]: column 0 holds the newest sample and each TimeChart tick moves every
    /// value one column older.
    /// </summary>
    float[,] pChartData = new float[pMxCH,pCHSec+1]; // Chart.    
    /// <summary>
    /// The one series the code draws into; MsDrawChart removes it from Chart1, refills it and adds
    /// it back. It is a separate object from the Series1 the designer creates.
    /// </summary>
    Series series = new Series();
    /// <summary>
    /// Channel whose name currently carries the cArr prefix, so that prefix can be removed when
    /// another channel is chosen.
    /// </summary>
    int pCHOld = 0;                         // Chart 변수            
    /// <summary>
    /// 1-based channel that MsDrawChart plots, read as row pCHAct - 1 of pChartData.
    /// </summary>
    int pCHAct = 0;                         // Chart 변수
    /// <summary>
    /// Last channel name clicked; MsChartOpen compares against it to tell a repeated click, which
    /// toggles the chart, from a first click.
    /// </summary>
    int pCH = 1;                            // Chart 변수
    /// <summary>
    /// The current user's Run key, opened writable once at construction; StripMnu2 adds or removes
    /// this program's entry there.
    /// </summary>
    RegistryKey pRegRun = Registry.CurrentUser.OpenSubKey(
      @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
    /// <summary>
    /// Shared settings object; every toggle below writes through it and calls Save straight away.
    /// </summary>
    Properties.Settings pSettings = Properties.Settings.Default; // 설정값
    DateTime pStTime = DateTime.Now;        // 프로그램실행 시작시간    
    /// <summary>
    /// Set while TimeViewData_Tick runs so that a tick arriving during a message box does not run
    /// the body a second time.
    /// </summary>
    bool ActTimeViewData = false;           // 데이터인식 Action
    /// <summary>
    /// Same guard for TimeLogs_Tick.
    /// </summary>
    bool ActTimeLogs = false;               // Log실행 time       
    /// <summary>
    /// True only while the exit dialog from FormClosing is open; the tray menu and tray
    /// double-click do nothing while it is set.
    /// </summary>
    bool pEndState = false;                 // 종료조건
    /// <summary>
    /// Put before the temperature unit text in every temperature label.
    /// </summary>
    string cDot = Convert.ToChar(176).ToString();   // 증상
    /// <summary>
    /// Prefix added to the selected channel name while the chart is shown.
    /// </summary>
    string cArr = Convert.ToChar(9656).ToString();  // Bold arrow

    // 현지 최대값, 최소값
    private float[] MxMnKSM = new float[pMxCH];

    #region // 초기화 -------------------------------------------------------------

    /// <summary>
    /// The designer layout must exist before MsFormSize sets the sizes of Chart1 and the form.
    /// </summary>
    public FmMain46()
    {
      InitializeComponent();
      // Picks the form height from the saved chart setting: 375 with the chart and 275 without.
      MsFormSize();
    }//FmMaindf :: Constructor

    // fMain 초기화
    private void FmMaindf_Load(object sender, EventArgs e)
    {
      // Order matters: MsStartOpenFrm clears the connection flags, then MsLoadSettings sets
      // ClsSerial.ScanPort, which the port check below uses.
      MsStartOpenFrm();
      MsLoadSettings();      

      // 차트 초기화
      MsStartOpenChart();

      // Com Port 체크 - Log Icon 표시
      MsCheckOpenPort(ClsSerial.ScanPort);
      // ActOn is the result of the probe just made. On success the connection is marked live;
      // otherwise the warning icon shows and a full port scan starts on the next TimePortScan
      // tick.
      if (ClsReceive.ActOn)
      {
        MsPortOpenRun();
      }
      else
      {
        MsLogsIcon(false);
        // TimePortScan turns itself off on its first tick, so this starts exactly one scan.
        TimePortScan.Enabled = true;
      }

      // These timers start only after the first connection attempt. TimeSec is already enabled by
      // the designer, so it runs from construction.
      TimeViewData.Enabled = true;
      TimeLogs.Enabled = true;
      TimeSendData.Enabled = true;
      TimeChart.Enabled = true;
      TimeSetOpen.Enabled = true;
    }

    #endregion

    #region // 이벤트 처리 -----------------------------------------------------
    
    // Exit 버튼
    private void FmMaindf_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Any exception is shown to the user, and the close is not cancelled in that case.
      try
      {
        // Only a close started by the user is intercepted. Other close reasons skip the dialog and
        // let the form close.
        if (e.CloseReason.ToString() == "UserClosing")
        {
          // Raised for the length of the modal dialog so the tray menu and tray icon stay inactive
          // while it is open.
          pEndState = true;
          ClsSys.FrmMsgBox = "Exit";
          Form fExit = new FrmExitBox();
          fExit.ShowDialog();
          fExit.Dispose();
          // Set after the dialog returns, whatever happened in it, so the form itself never closes
          // through this path; ending the program is left to the dialog.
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
    /// Handles minimising in both taskbar modes selected by StripMnu4.
    /// </summary>
    private void FmMaindf_Resize(object sender, EventArgs e)
    {
      try
      {
        // With taskbar display off, a minimised window is hidden completely and can only be
        // brought back from the tray icon.
        if (ClsSys.Minimize == false) //taskbar item 보이지 않음 
        {
          this.ShowInTaskbar = false;
          if (this.WindowState == FormWindowState.Minimized)
          {
            this.Hide();
          }
        }
        else //taskbar item 보임
        {
          this.ShowInTaskbar = true;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    
    // 포트 받은 발생 이벤트 처리기
    private void SPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
      // SerialPort raises this on a worker thread. It only appends to shared fields; the senders
      // reset them, wait, and then read them.
      try
      {
        string strData = "";
        // Reads exactly what is buffered now; a reply may arrive over several events, and each one
        // appends its part.
        int datasize = sPort.BytesToRead;
        byte[] buffer = new byte[datasize];
        sPort.Read(buffer, 0, datasize);

        for (int i = 0; i < datasize; i++)
        {
          // Each byte becomes two upper-case hex digits and a space, e.g. bytes 0x1E, 0x05 give
          // "1E 05 ". ClsReceive later splits this text into arrHexVelderia.
          strData += (buffer[i].ToString("X2") + " ");
        }//for

        //strData의 값을 다른 곳에서 사용 위한 
        ClsReceive.Byte = ClsReceive.Byte + strData;
        // The byte count, not the text length, is what the 54-byte check compares against.
        ClsReceive.ByteSize += datasize;
      }
      catch
      {
        // A failed read is recorded only by clearing the checksum flag; data gathered before the
        // failure stays in place.
        ClsReceive.Chksum = false;
      }
    }//SPort_DataReceived

    // 포트 에러 발생 이벤트 처리기
    private void SPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
    {
      // Port errors are only logged, with no other effect on the connection state;
      // ClsSerial.ActConn is left unchanged.
      try
      {
        SerialError serialerr = e.EventType; ;
        string szErr;
        switch (serialerr)
        {
          case SerialError.Frame:
            szErr = "HardWare Framing Error!";
            break;
          case SerialError.Overrun:
            szErr = "Charaters Buffer Over Run!";
            break;
          case SerialError.RXOver:
            szErr = "Input Buffer OverFlow!";
            break;
          case SerialError.RXParity:
            szErr = "Founded Parity Error!";
            break;
          case SerialError.TXFull:
            szErr = "Write Buffer was Fulled!";
            break;
          default:
            szErr = "System error";
            break;
        }//switch

        // Any error type outside the five listed is logged as "System error".
        ClsLogs.CSaveLog("PortErrorReceived: " + szErr);   // save log
      }
      catch { }
    }

    // 데이터 Form Update : Time       
    private void TimeViewData_Tick(object sender, EventArgs e)
    {
      // A failure anywhere in the body drops the guard flag, so the next tick runs again.
      try
      {
        // MsChkfirmware can show a modal message box, and its message loop keeps firing this
        // timer; the flag makes those extra ticks return at once.
        if (ActTimeViewData == true) return;
        ActTimeViewData = true;

        // Runs every second, so a firmware code outside the accepted list brings the notice back
        // on each tick after the box is closed.
        this.MsChkfirmware();
        // Live data is decoded only while the connection is marked up.
        if (ClsSerial.ActConn)  // Port 정상적 Open된 경우
        {
          this.MsKSMMonitoring();
          // Arms the one-time clear for the next time the connection drops.
          ClsSys.ClearFrm = true;
        }
        else  // Port Connection 끊긴 경우
        {
          // ClearFrm makes the labels blank exactly once per disconnect instead of on every tick.
          if (ClsSys.ClearFrm == true)
          {
            MsWinFormClose(); // Form data clear send 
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

    // Logs 저장 : Time
    private void TimeLogs_Tick(object sender, EventArgs e)
    {
      // Exceptions clear the guard so that later ticks are not blocked.
      try
      {
        // Nothing is logged until a port has been accepted.
        if (ClsSerial.ActConn == false) { return; } // Port 오픈후 수행
        if (ActTimeLogs == true) { return; }        // 실행시간으로 인해 기다림
        ActTimeLogs = true;

        // ClickSave is set outside this form; when it is set, the log name and period are read
        // again from settings once.
        if (ClsLogs.ClickSave == true)
        {
          ClsLogs.ClickSave = false;
          ClsLogs.csvKsmName = pSettings.LogName;       //프로그램 실행시 한번만
          // The period is stored in seconds, e.g. LogSec 5 gives a 5000 ms tick, so changing it
          // changes how often this handler runs.
          TimeLogs.Interval = (pSettings.LogSec * 1000);//Logs 영역 설정                
        }

        // The icon switches between the log and warn images depending on whether the latest
        // ClsLogs.SaveLogs call returned true.
        if (pSettings.Logs == true)
        {
          if (ClsLogs.SaveLogs())
          {
            // Compares first so the image is only replaced when it differs.
            if (picBxLog.Image != Resources.log) picBxLog.Image = Resources.log;
          }
          else
          {
            if (picBxLog.Image != Resources.warn) picBxLog.Image = Resources.warn;
          }
        }

        // Log Icon Display
        if (picBxLog.Visible != pSettings.Logs) {
          // The icon is kept visible only while logging is switched on.
          picBxLog.Visible = pSettings.Logs;
        }

        ActTimeLogs = false;
      }
      catch { ActTimeLogs = false; }
    }

    /// <summary>
    /// Polls the connect and disconnect requests held in ClsSerial flags, so the actual port work
    /// always runs on the UI thread from this timer.
    /// </summary>
    private void TimeSetOpen_Tick(object sender, EventArgs e)
    {
      try
      {
        // ActBtnRunning is the guard for this tick; every exit from the body clears it.
        if (ClsSerial.ActBtnRunning == true) return; // button time중 기다림
        // Returns without work when no request is pending.
        if ((ClsSerial.BtnComON == false) && (ClsSerial.BtnComOFF == false)) return;
        
        ClsSerial.ActBtnRunning = true;

        // Open
        if (ClsSerial.BtnComON == true)
        {
          // The request flag is cleared first, so each request is handled once even if the probe
          // fails.
          ClsSerial.BtnComON = false;
          labMessage.Text = "Connecting";
          ClsLogs.SystemLogs("Connect Button Click - Connecting ...");

          // Connect re-probes only ClsSerial.ScanPort; no full port scan happens here.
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

        // Close
        if (ClsSerial.BtnComOFF == true)
        {
          // Disconnect closes the port and clears ActConn, which stops TimeSendData, TimeLogs and
          // TimeChart from doing work, and stops any automatic reconnect.
          ClsSerial.BtnComOFF = false;
          if (sPort.IsOpen) { sPort.Close(); }
          // Zeroing ErrAutoOpen here means a later automatic reconnect starts its 15-try count
          // afresh.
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

    // 연속 15회 동안 접속 초기상태 : Time
    private void TimeAutoOpen_Tick(object sender, EventArgs e)
    {
      // Runs every second after TimeSendData has declared the link lost.
      try
      {
        // Counts attempts. It starts at 0 after a reset, ticks 1..15 each probe the port, and tick
        // 16 gives up, so at most 15 probes are made.
        ClsSerial.ErrAutoOpen += 1;
        // Giving up leaves ActConn false and the timer off; only the Connect request through
        // TimeSetOpen restarts the connection from then on.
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
          //포트 체크
          MsCheckOpenPort(ClsSerial.ScanPort);
          // The timer is stopped before MsPortOpenRun, which also disables it and resets the
          // counters.
          if (ClsReceive.ActOn)
          {
            TimeAutoOpen.Enabled = false;
            MsPortOpenRun();
            ClsLogs.SystemLogs(ClsSerial.ScanPort + " Open. ");
          }
        }
      }
      catch 
      {
        // An exception in a probe still uses up one attempt.
        ClsSerial.ErrAutoOpen += 1;
      }
    }

    // Send 후 Receive 
    private void TimeSendData_Tick(object sender, EventArgs e)
    {
      // Exceptions count as a failed exchange.
      try
      {
        if (ClsSerial.ActConn == false) { return; }   // Port 오픈후 수행

        //포트 수신
        MsSendReceiveHex();
        // ActOn here is the result of the exchange MsSendReceiveHex just made.
        if (ClsReceive.ActOn)
        {
          ClsSerial.ErrSendCnt = 0;
        }
        else { ClsSerial.ErrSendCnt += 1; }

        // 정상적 수신 확인
        if (ClsSerial.ErrSendCnt > 1)
        {
          ClsSerial.ActConn = false;
          ClsSerial.ErrAutoOpen = 0;
          labMessage.Text = "Connecting";
          MsLogsIcon(false);          
          TimeAutoOpen.Enabled = true;
          ClsLogs.SystemLogs("Connecting ...");
        }
      }
      catch 
      {
        ClsSerial.ErrSendCnt += 1;
      }
    }

    // Chart 갱신 : Time       
    private void TimeChart_Tick(object sender, EventArgs e)
    {
      // History is shifted every second while connected, even when the chart is hidden, so it is
      // full when the chart is shown again.
      if (ClsSerial.ActConn == false) { return; }
      // Must run before drawing so the newest values are in column 0.
      this.MsResetChartData();      
      if (pSettings.Chart == true) { MsDrawChart(); }
    }
    
    // 시각 데이터 표시 
    private void TimeSec_Tick(object sender, EventArgs e)
    {
      try
      {
        // Fixed en-US culture keeps the 12-hour AM/PM layout whatever the system culture is.
        labSec.Text = DateTime.Now.ToString("hh:mm:ss tt", new System.Globalization.CultureInfo("en-US"));
        // Uptime is measured from pStTime, which is set when the form object is built.
        TimeSpan StUptime = DateTime.Now - pStTime;
        int Uptimedf = (int)StUptime.TotalDays;
        int Uptimehr = StUptime.Hours;
        int Uptimemi = StUptime.Minutes;
        int Uptimese = StUptime.Seconds;
        // Days are a plain number and the rest are zero-padded, e.g. 1 day, 2 h, 3 min, 4 s gives
        // "1 Days 02:03:04".
        ClsSys.cUptime = Uptimedf + " Days " + Uptimehr.ToString("00") + ":" + Uptimemi.ToString("00") + ":" + Uptimese.ToString("00");
        labDay.Text = ClsSys.cUptime;
      }
      catch { }
    }

    // Auto Search
    private void TimePortScan_Tick(object sender, EventArgs e)
    {
      // One-shot: the timer disables itself before the scan so a slow scan cannot start a second
      // one.
      TimePortScan.Enabled = false;
      this.MsTimeAllPortScan(); // Port 모두 서치        
      // ActOn stays true only if some port gave a valid reply; MsTimeAllPortScan has already
      // stored that port in ClsSerial.ScanPort.
      if (ClsReceive.ActOn) //pActPortScan = true 순간주소체크!
      {
        this.MsPortOpenRun();
      }
      else
      {       
        labMessage.Text = "Connection failed!";
      }
    }

    // 채널 1~6
    private void Nam1_Click(object sender, EventArgs e)
    {
      // All six handlers first move the marker and plot the clicked channel, then let MsChartOpen
      // decide whether a repeated click should toggle the chart.
      MsClearClickArrow(1);
      MsChartOpen(1);
    }
    /// <summary>
    /// Same as Nam1_Click for channel 2.
    /// </summary>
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

    // Settings
    private void BtnSetup_Click(object sender, EventArgs e)
    {
      try
      {
        // The button is disabled here and passed to the settings form, so a second settings window
        // is not opened from this button.
        BtnSetup.Enabled = false;
        Form fSetup = new FmCfg46(BtnSetup);
        fSetup.Show();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    
    // About
    private void BtnAbout_Click(object sender, EventArgs e)
    {
      // Modal; the About form is disposed as soon as it closes.
      Form fAbout = new FrmAbout();
      fAbout.ShowDialog();
      fAbout.Dispose();
    }
    #endregion

    #region // Spy Event, Tray Menu -----------------------------------------
    // 우측버튼 메뉴 오픈시 프레임 클릭하면 우측 버튼 메뉴 사라짐현상 제거 대용 (오픈 형상 조절)
    private void MnuTrayIcon_Opening(object sender, CancelEventArgs e)
    {
      // Keeps the tray menu from opening while the exit dialog is showing.
      if (pEndState)
      {
        e.Cancel = true;
      }
    }

    // Tray Icon 더블클릭
    private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // Ignored while the exit dialog is open.
      if (pEndState) { return; }
      // Double-click toggles: a minimised window is shown and restored, anything else is minimised
      // and hidden.
      if (this.WindowState == FormWindowState.Minimized)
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

    // 항상 위
    private void StripMnu1_Click(object sender, EventArgs e)
    {
      try
      {
        // Each tray toggle reads the stored flag, stores its inverse, mirrors it on the menu check
        // mark and applies it at once.
        bool activeVal = (bool)pSettings.AlwayTop;
        pSettings.AlwayTop = !activeVal;
        StripMnu1.Checked = !activeVal;
        this.TopMost = !activeVal;
        pSettings.Save();
      }
      catch { }
    }

    // 윈도우 시작시 실행
    private void StripMnu2_Click(object sender, EventArgs e)
    {
      try
      {
        // activeVal is the state before the click, so false here means the user is turning
        // start-with-Windows on.
        bool activeVal = (bool)pSettings.StartWin;
        pSettings.StartWin = !activeVal;
        StripMnu2.Checked = !activeVal;
        // Turning on writes a value named "KSM " plus ClsSys.sVer that holds this executable's
        // path; turning off deletes that value, and the false argument means a missing value
        // raises no exception.
        if (!activeVal)
        {
          // Create Registry : StartUp UAC Off
          pRegRun.SetValue("KSM " + ClsSys.sVer, Application.ExecutablePath.ToString());
        }
        else
        {
          // Delete Registry Value
          pRegRun.DeleteValue("KSM " + ClsSys.sVer, false);
        }
        pSettings.Save();
      }
      catch { }
    }

    // 프로그램실행 시 창 보임
    private void StripMnu3_Click(object sender, EventArgs e)
    {
      try
      {
        // Only stored here; this form does not read StartOpen anywhere.
        bool activeVal = (bool)pSettings.StartOpen;
        pSettings.StartOpen = !activeVal;
        StripMnu3.Checked = !activeVal;
        pSettings.Save();
      }
      catch { }
    }

    // 작업 표시줄에 표시
    private void StripMnu4_Click(object sender, EventArgs e)
    {
      // Unlike the other toggles this handler has no try block.
      bool activeVal = (bool)pSettings.Minimize;
      pSettings.Minimize = !activeVal;
      StripMnu4.Checked = !activeVal;
      // ClsSys.Minimize is what FmMaindf_Resize reads, so the new mode applies on the next
      // minimise.
      ClsSys.Minimize = !activeVal;
      pSettings.Save();
    }

    // Visit
    private void StripMnu6_Click(object sender, EventArgs e)
    {
      // Opens the address held by EnURL.torvirix through ClsSys.CURLWebRun.
      ClsSys.CURLWebRun(EnURL.torvirix);      
    }

    // Exit (X)
    private void StripMnuEnd_Click(object sender, EventArgs e)
    {
      // Tray Exit shows the same exit dialog as closing the window, but without pEndState and
      // without blocking.
      try
      {
        ClsSys.FrmMsgBox = "Exit";
        // Manual start position so the location set below is used.
        Form fExit = new FrmExitBox() { StartPosition = FormStartPosition.Manual };
        // Centres the dialog on this form, e.g. form X 100 and width 610 with a dialog width of
        // 300 gives 100 + 305 - 150 = 255.
        int left = this.Location.X + this.Width / 2 - fExit.Width / 2;
        int top = this.Location.Y + this.Height / 2 - fExit.Height / 2;
        fExit.Location = new Point(left, top);
        fExit.Show();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    // 윈도우 투병도
    private void StripMnuCbo_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // The combo box holds percentages from 35 to 100; any text that fails to parse leaves
        // opacity and settings unchanged.
        string newOpacity = StripMnuCbo.Text;
        int intOpacity = Int32.Parse(newOpacity);
        pSettings["Opacity"] = intOpacity;
        pSettings.Save();
        // Percent becomes a fraction, e.g. 75 gives 0.75.
        this.Opacity = intOpacity / 100f;
      }
      catch { }
    }
    #endregion

    #region // Chart  -----------------------------------------------------
    
    // 그래프 선색 변경
    private void StripMnLnColor_Click(object sender, EventArgs e)
    {
      // Cancelling the dialog leaves colour and settings as they were.
      ColorDialog dlg = new ColorDialog();
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        ClsChart.chartColor = dlg.Color;
        // The new colour appears on the next draw, since the series is redrawn every second.
        series.Color = ClsChart.chartColor;
        pSettings.ChartColor = ClsChart.chartColor;
        pSettings.Save();
      }
    }

    // 그래프 종류 변경
    private void StripType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The combo index is the stored type code that MsChartTypeSet maps, 0 Line through 4 Area.
      ClsChart.chartType = StripType.SelectedIndex;
      this.MsChartTypeSet();
      pSettings.ChartType = ClsChart.chartType;
      pSettings.Save();
    }

    // 시간범위
    private void StripXAxis_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Interval is the number of history columns drawn, one per TimeChart tick of 1000 ms. Index
      // i gives (i + 1) * 60, e.g. index 1 gives 120 points.
      int interVal = 120;
      switch (StripXAxis.SelectedIndex)
      {
        case 0: interVal = 60; break;   //1min
        case 1: interVal = 120; break;  //2min
        case 2: interVal = 180; break;  //3
        case 3: interVal = 240; break;  //4
        case 4: interVal = 300; break;  //5
        case 5: interVal = 360; break;  //6
        case 6: interVal = 420; break;  //7
        case 7: interVal = 480; break;  //8
        case 8: interVal = 540; break;  //9
        case 9: interVal = 600; break;  //10min
        default: break;
      }//switch
      ClsChart.chartInterval = interVal ;
      pSettings.ChartInterval = interVal ;
      pSettings.Save();
    }

    // 그래프 종류값
    private void MsChartTypeSet()
    {
      // Codes outside 0..4 leave the series type as it was.
      switch (ClsChart.chartType)
      {
        case 0: series.ChartType = SeriesChartType.Line; break;
        case 1: series.ChartType = SeriesChartType.StepLine; break;
        case 2: series.ChartType = SeriesChartType.Spline; break;
        case 3: series.ChartType = SeriesChartType.SplineArea; break;
        case 4: series.ChartType = SeriesChartType.Area; break;
        default: break;
      }//switch
    }
    #endregion

    #region // Method -------------------------------------------------------

    // 펌웨어 버전 체크
    private void MsChkfirmware()
    {
      // Uses the firmware code stored by the last accepted probe in MsCheckOpenPort.
      if(this.MfBoolCHKVer() == false)
      {
        string Mesg = " It's not the correct program version.  \r\n Please try running it again.  ";
        MessageBox.Show(Mesg, "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }      
    }

    /// <summary>
    /// The code is the first reply byte in lower case; only the five codes listed are accepted.
    /// </summary>
    private bool MfBoolCHKVer()
    {
      bool actUI = true;
      switch (ClsSys.cFirmware)
      {
        case "df":
        case "1e":
        case "23":
        case "28":
        case "46":
          actUI = true; // 적용 펌웨어
          break;
        default:
          actUI = false; // 미적용 펌웨어
          break;
      }//switch
      return actUI;
    }

    /// <summary>
    /// Places the chart and sets the starting height from the saved chart flag; the two heights
    /// match the form's MinimumSize and MaximumSize.
    /// </summary>
    private void MsFormSize()
    {
      Chart1.Location = new Point(-27, 0);
      Chart1.Size = new Size(650 - 5, 100);
      if (pSettings.Chart)
      {
        this.Size = new Size(610, 375);
      }
      else
      {
        this.Size = new Size(610, 275);
      }//if
    }

    // 저장된값 로드
    private void MsLoadSettings()
    {
      // Any failure shows a message box, and the settings after the failing step are not applied.
      try
      {
        // Opacity is stored as a percentage and applied as a fraction, as in the opacity menu
        // handler.
        string fPath = pSettings.LogPath;
        this.TopMost = pSettings.AlwayTop;
        this.Opacity = pSettings.Opacity / 100f;
        ClsSys.Minimize = pSettings.Minimize;

        // 메뉴 체크 표시
        StripMnu1.Checked = pSettings.AlwayTop;   // 항상위에
        StripMnu2.Checked = pSettings.StartWin;   // 윈도우즈 시작시 시작
        StripMnu3.Checked = pSettings.StartOpen;  // 프로그램실행시 창으로 나타남
        StripMnu4.Checked = pSettings.Minimize; // 윈도우 작업표시줄에 표시
        StripMnuCbo.Text = pSettings.Opacity.ToString();
        
        // Log 설정                 
        ClsLogs.csvKsmName = pSettings.LogName;         // [시작시 힌번] FileName : KSM_Log
        ClsSerial.ScanPort = pSettings.ComPort;         // [시작시 설정] Com port search start
        // Seconds to milliseconds, the same conversion TimeLogs_Tick uses.
        TimeLogs.Interval = (pSettings.LogSec * 1000);  // [시작시 설정] Logs 영역 설정

        // An empty log path is replaced once by the default from ClsFiles.CPath and saved, so
        // later starts take the else branch.
        if (fPath == "")
        {
          fPath = ClsFiles.CPath((int)EnPath.Csvdata); // [시작시 한번]
          ClsLogs.csvPath = fPath;                     // [시작시 한번]
          pSettings.LogPath = fPath;                   // [시작시 한번]
          pSettings.Save();
        }
        else
        {
          ClsLogs.csvPath = fPath;                     // [시작시 한번]
        }
       
        //warning 수정.             
        for (int i = 0; i < pMxCH; i++)
        {
          // Clearing the stored extremes makes the Max/Min methods treat every channel as having
          // no stored value yet, so displayed extremes restart each run even though they are also
          // saved to settings.
          ClsReceive.arrMax[i] = "";
          ClsReceive.arrMin[i] = "";
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }//MsLoadSettings

    // 해당폼 초기 설정
    private void MsStartOpenFrm()
    {
      // Resets the state that the timers rely on before anything has connected.
      this.Cursor = Cursors.Arrow;
      this.Text = ClsSys.cVersion;
      TrayIcon.Text = ClsSys.cVersion;      
      ClsSerial.ErrSendCnt = 0;
      ClsLogs.ClickSave = false;
      ClsSerial.ActConn = false;
      // The standard request; MsSendReceiveHex sends a different command once whenever SendHex
      // differs from it.
      ClsSerial.SendHex = ClsSerial.cHexREQ;
      // Applies the taskbar mode before the first Resize event.
      this.ShowInTaskbar = ClsSys.Minimize;
      ClsSys.cStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
    }

    /// <summary>
    /// Decodes the latest accepted reply once per tick. Two hex bytes are joined into one word,
    /// e.g. "08" + "34" gives "0834". The order matters: the decoders fill MxMnKSM, the Max/Min
    /// methods read it, the colour methods set label colours, and MsColorCheck reads those colours
    /// last.
    /// </summary>
    private void MsKSMMonitoring()
    {
      try
      {
        string[] szMsg = { "", "", "" };
        bool errDev = false;

        // Hex to String 대입
        string[] sHex = new string[54];
        // A copy of all 54 fields, so indexes 0..53 are available below.
        for (int i = 0; i < 54; i++)
        {
          sHex[i] = ClsReceive.arrHexVelderia[i];
        }//for

        // Byte 45 goes to ClsSys.CUnit before any formatting; the decoders below read ClsSys.Unit,
        // UnitTmp and UnitFlow.
        ClsSys.CUnit(sHex[45]);
        // 센서 현지 온도
        Cur1.Text = this.MfTemp((sHex[2] + sHex[3]), 0);
        // Bytes 2..7 are three temperature words for rows 0..2; the second argument is the MxMnKSM
        // and log slot.
        Cur2.Text = this.MfTemp((sHex[4] + sHex[5]), 1);
        Cur3.Text = this.MfTemp((sHex[6] + sHex[7]), 2);
        // Fan, Pump
        Cur4.Text = this.MfFan(sHex[8] + sHex[9]);
        Cur5.Text = this.MfPump(sHex[10] + sHex[11]);
        // Flow meter
        Cur6.Text = this.MfFlow(sHex[12] + sHex[13]);
        // 수액레벨
        Cur7.Text = this.MfLevel(sHex[47], sHex[49]);
        // 고정 및 세팅온도 값
        this.MfSetTEMP(sHex[14] + sHex[15]);
        // 펌프 파워
        labPmp.Text = this.MfPowerPmp(sHex[17]);
        // Flow meter-model
        labFwm.Text = this.MfOptFlowM(sHex[18] + sHex[19]);        

        // ARM
        // Raynol 온도
        TxtAl1.Text = this.MfArmRayTmp((sHex[20] + sHex[21]), "Adf1");
        // The TxtAl labels decode bytes 20..31 and the TxtRe labels bytes 32..43; the string names
        // the settings entry each value is saved to.
        TxtAl2.Text = this.MfArmRayTmp((sHex[22] + sHex[23]), "Adf2");
        TxtAl3.Text = this.MfArmRayTmp((sHex[24] + sHex[25]), "Adf3");
        // Fan, Pump
        TxtAl5.Text = this.MfArmRayRPM((sHex[30] + sHex[31]), "Adf5");
        TxtAl6.Text = this.MfArmRayFlow((sHex[26] + sHex[27]), "Adf6");                            

        // Rad
        // Raynol 온도
        TxtRe1.Text = this.MfArmRayTmp((sHex[32] + sHex[33]), "Rdf1");
        // Same decoding as the TxtAl row with the R-side bytes and "Rdf" keys.
        TxtRe2.Text = this.MfArmRayTmp((sHex[34] + sHex[35]), "Rdf2");
        TxtRe3.Text = this.MfArmRayTmp((sHex[36] + sHex[37]), "Rdf3");               
        // Fan, Pump
        TxtRe5.Text = this.MfArmRayRPM((sHex[42] + sHex[43]), "Rdf5");
        TxtRe6.Text = this.MfArmRayFlow((sHex[38] + sHex[39]), "Rdf6");                
        // 수액레벨
        MsArmRayLevel(sHex[47], sHex[49]);

        // Rad/Amr 최대온도
        MsMaxTemp();
        // Rad/Amr 최저온도
        MsMinTemp();
        // Rad/Amr 최대로타리
        MsMaxRPM();
        // Rad/Amr 최저로타리
        MsMinRPM();
        // Rad/Amr 최대유량
        MsMaxFlow();
        // Rad/Amr 최저유량
        MsMinFlow();

        // 주위 Data 에러체크 - Rad
        // LIQ~CH0 : 온도 에러체크           
        MsColorLIQTmp((sHex[14] + sHex[15]), (sHex[2] + sHex[3]), (sHex[20] + sHex[21]), 1);
        // CH1~CH2 : 온도 에러체크
        MsColorTemp((sHex[4] + sHex[5]), (sHex[22] + sHex[23]), 2);
        // Each pair of calls compares a live word with the matching threshold word from bytes
        // 20..43 and colours one TxtAl or TxtRe label.
        MsColorTemp((sHex[6] + sHex[7]), (sHex[24] + sHex[25]), 3);
        // CH3~CH4 : 로타리 에러체크
        MsColorRPM((sHex[8] + sHex[9]), (sHex[28] + sHex[29]), 4);
        MsColorRPM((sHex[10] + sHex[11]), (sHex[30] + sHex[31]), 5);
        // CH5     : 유량 에러체크
        MsColorFlow((sHex[12] + sHex[13]), (sHex[26] + sHex[27]), 6);

        // 주위 Data 에러체크 - Amr
        // LIQ~CH0 : 온도 에러체크           
        MsColorLIQTmp((sHex[14] + sHex[15]), (sHex[2] + sHex[3]), (sHex[32] + sHex[33]), 7);
        // CH1~CH2 : 온도 에러체크
        MsColorTemp((sHex[4] + sHex[5]), (sHex[34] + sHex[35]), 8);
        MsColorTemp((sHex[6] + sHex[7]), (sHex[36] + sHex[37]), 9);
        // CH3~CH4 : 로타리 에러체크
        MsColorRPM((sHex[8] + sHex[9]), (sHex[40] + sHex[41]), 10);
        MsColorRPM((sHex[10] + sHex[11]), (sHex[42] + sHex[43]), 11);
        // CH5     : 유량 에러체크
        MsColorFlow((sHex[12] + sHex[13]), (sHex[38] + sHex[39]), 12);

        // 센서-labCurVal 체크
        MsColorCheck(sHex[2] + sHex[3]);
               
        //================ Error 체크 ===========================
        if (sHex[50] != "00") {
          errDev = true;
          if(sHex[50] == "01") {
            szMsg[0] = "LIQ-CON: S-O";
          } else {
            szMsg[0] = "LIQ-CON: S-S";
          }  
        }

        if(sHex[51] != "00") {
          errDev = true;          
          if (sHex[51] == "01") {
            szMsg[1] = "LIQ-IN: S-O";
          } else if (sHex[51] == "02") {
            szMsg[1] = "LIQ-IN: S-S";
          } else if (sHex[51] == "03") {
            szMsg[1] = "LIQ-IN: 60 " + cDot + "C Over";
          } else {
            szMsg[1] = "LIQ-IN: 70 " + cDot + "C Over";
          }
        }

        if(sHex[52] != "00") {
          if (sHex[52] == "01") {
            errDev = true;   
            szMsg[2] = "PUMP-IN: 0 RPM";
          }          
        }
        
        // Red while any status code is active and dim grey otherwise; checking the colour first
        // avoids reassigning it on every tick.
        if (errDev)
        {
          if (labMessage.ForeColor != Color.Red)
            labMessage.ForeColor = Color.Red;

          // Shows the first message after the current one that differs from the current text, so
          // when several errors are active the label rotates through them on successive ticks.
          // Empty slots take part in the rotation as well.
          int k = Array.LastIndexOf(szMsg, labMessage.Text);
          // Worked case: slots {"LIQ-CON: S-O", "", "PUMP-IN: 0 RPM"} with the label showing the
          // first gives k = 0, so the label becomes "". On the next tick LastIndexOf finds "" at 1
          // and the label shows slot 2, then slot 0. Text such as "Connecting" gives k = -1, so
          // slot 0 is tried first.
          for(int i=1; i<=3; i++) {
            if (labMessage.Text != szMsg[(k+i)%3].ToString())
            {
              labMessage.Text = szMsg[(k+i)%3].ToString();
              break;
            }
          }//for
        }
        else
        {
          // With no error the bottom line is cleared, which also removes any "Connecting" text
          // left there.
          labMessage.Text = "";
          if (labMessage.ForeColor != Color.DimGray)
            labMessage.ForeColor = Color.DimGray;
        }       
      }
      catch { }
    }     

    // API 연결 해제시 화면 라벨 부분 초기화
    private void MsWinFormClose()
    {
      // Blanks every value label when the link drops, so stale readings are not left on screen;
      // colours are left as they are.
      try
      {
        // Loop bounds below match these arrays: 14 threshold labels, 12 max/min labels and 10
        // value labels.
        Label[] lblError = {TxtAl1,TxtAl2,TxtAl3,TxtAl4,TxtAl5,TxtAl6,TxtAl7,
                            TxtRe1,TxtRe2,TxtRe3,TxtRe4,TxtRe5,TxtRe6,TxtRe7};
        Label[] lblMxMn = { Max1, Max2, Max3, Max4, Max5, Max6, Min1, Min2, Min3, Min4, Min5, Min6 };
        Label[] lblData = { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6, Cur7, labFanSet, labPmp, labFwm };

        for (int i=0; i < 14; i++) {
          lblError[i].Text = "";
        }

        for (int i = 0; i < 12; i++) {
          lblMxMn[i].Text = "";
        }

        for (int i = 0; i < 10; i++) {
          lblData[i].Text = "";
        }
      }
      catch { }
    }

    #region // Chart
    // Chart 초기 설정
    private void MsStartOpenChart()
    {
      // An exception here skips the rest of the chart setup, including the step that sets
      // pChartOpen to true.
      try
      {
        // Chart Type 초기화
        ClsChart.chartColor = pSettings.ChartColor;
        // Saved interval and type are loaded before the combo boxes are set, because setting them
        // fires their change handlers.
        ClsChart.chartInterval = pSettings.ChartInterval;
        ClsChart.chartType = pSettings.ChartType;

        // Reverse of the menu mapping; an interval outside the ten known values selects index 0.
        int IntervalIdx = 0;
        switch (ClsChart.chartInterval)
        {
          case 60: IntervalIdx = 0; break;
          case 120: IntervalIdx = 1; break;
          case 180: IntervalIdx = 2; break;
          case 240: IntervalIdx = 3; break;
          case 300: IntervalIdx = 4; break;
          case 360: IntervalIdx = 5; break;
          case 420: IntervalIdx = 6; break;
          case 480: IntervalIdx = 7; break;
          case 540: IntervalIdx = 8; break;
          case 600: IntervalIdx = 9; break;
          default: break;
        }//switch
        // Changing SelectedIndex raises StripXAxis_SelectedIndexChanged, which writes the matching
        // interval back to settings, so an unknown saved value ends up stored as 60.
        StripXAxis.SelectedIndex = IntervalIdx;
        // Likewise raises StripType_SelectedIndexChanged, which applies the type and saves it.
        StripType.SelectedIndex = ClsChart.chartType;

        // Chart 디폴트 설정
        pChartOpen = false; // Chart.Series.Remove(Series) 사용위해
        // Zeroes columns 0..599 of the history.
        this.MsClearChartData();
        series.Color = ClsChart.chartColor;
        series.Points.Clear();
        series.MarkerBorderWidth = 5;
        series.BorderWidth = 2;
        series.ChartArea = "ChartArea1";
        this.MsChartTypeSet();

        // The X axis is hidden completely, and the Y axis shows whole-number labels until
        // MsChartName sets the format for the selected channel.
        Chart1.ChartAreas[0].AxisX.LineWidth = 20;
        Chart1.ChartAreas[0].AxisX.Enabled = AxisEnabled.False;
        Chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
        Chart1.ChartAreas[0].AxisX.MajorTickMark.Enabled = false;
        Chart1.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
        Chart1.ChartAreas[0].AxisY.Enabled = AxisEnabled.Auto;
        Chart1.ChartAreas[0].AxisY.MajorTickMark.Enabled = false;
        Chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
        Chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(15, 15, 15);
        Chart1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
        Chart1.ChartAreas[0].AxisY.LabelStyle.Enabled = true;
        Chart1.ChartAreas[0].AxisY.LabelStyle.Format = "0";
        Chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.FromArgb(95, 95, 95);
        Chart1.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 8;
        Chart1.Invalidate();

        // Starts with channel 1 selected and marked; pChartOpen is set first so MsChartName runs
        // against a ready chart.
        pCHOld = 1;               
        pChartOpen = true;
        MsChartName(1, cArr);
        pCHAct = 1;
      }
      catch { }
    }

    // Chart 초기화
    private void MsClearChartData()
    {
      // Called once at start; the running chart only shifts data and never clears it.
      for (int i = 0; i < pMxCH; i++)
      {
        for (int j = 0; j < pCHSec; j++)
        {
          pChartData[i, j] = 0;
        }//for
      }//for
    }

    /// <summary>
    /// Points carry only a Y value, so the chart places them by their order in the series.
    /// </summary>
    private void MsPushDataPoint(System.Windows.Forms.DataVisualization.Charting.Series series, float X)
    {
      DataPoint dp = new DataPoint();
      dp.SetValueY(X);
      series.Points.Add(dp);
    }
    #endregion
       

    // Chart 이름/선 클릭(화살표)       
    private void MsChartOpen(int fCh)
    {
      // Exceptions are ignored and pCH is then left unchanged.
      try
      {
        if (ClsSerial.ActConn == false) { return; }    // 정상적 Open이 안된경우
        // Toggle only on a second click on the same channel, e.g. with pCH = 1, clicking Nam3 just
        // records 3, and clicking Nam3 again shows or hides the chart.
        if (pCH == fCh)
        {
          // activeVal is the state before the toggle: true means the chart is being hidden.
          bool activeVal = pSettings.Chart;
          pSettings.Chart = !activeVal;
          
          // KSM chart enable
          if (activeVal)
          {
            this.Size = new System.Drawing.Size(610, 275);
            MsChartName(pCHOld, "");
          }
          else
          {              
            MsChartName(pCHAct, cArr);
            this.Size = new System.Drawing.Size(610, 375);
          }
          pSettings.Save();          
        }
        // Recorded on every click, so the next click is compared with this one.
        pCH = fCh;
      }
      catch { }
    }
    #endregion

    #region // 센서 현지온도 (4분주기)
    // 현지 온도값
    private string MfTemp(string fHx, int n)
    {   
      // Returns display text for temperature rows 0..2 and also fills MxMnKSM[n] and the log slot
      // ClsLogs.arrTxCur[n].
      string fVal = "";
      try
      {
        // Set to the no-reading mark first; only a valid default-branch value overwrites it, so
        // each special code leaves -200 behind.
        MxMnKSM[n] = -200;
        // Three raw words are status codes with fixed text; a null log slot marks the reading as
        // missing, and MsResetChartData then charts it as 0.
        switch (fHx)
        {
          case "0FAC": //- Sensor is not responding
            if (n == 0) { fVal = "Over range"; }            
            else { fVal = "Disconnected"; }
            ClsLogs.arrTxCur[n] = null;
            break;
          case "0FA3": //- OPEN
            fVal = "Sensor open";
            ClsLogs.arrTxCur[n] = null;
            break;
          case "0FA4": //- SHORT
            fVal = "Sensor short";
            ClsLogs.arrTxCur[n] = null;
            break;
          default:
            // Raw word minus 2000, in tenths, e.g. "0834" = 2100 gives 10.0.
            float Val = (Convert.ToInt32(fHx, 16) - 2000) / 10.00f;
            // Accepted range is -30..90, raw words 1700..2900; anything outside shows "Sensor
            // open" like the open-sensor code.
            if ((Val >= -30) & (Val <= 90)) {
              MxMnKSM[n] = Val;
              // The log and the history keep the value before unit conversion.
              ClsLogs.arrTxCur[n] = Val.ToString("0.0");
              // Display-only conversion, e.g. 10.0 becomes 50.0.
              if (ClsSys.Unit > 0) { Val = Val * 1.8f + 32.0f; } // 1.8 = 9 / 5
              fVal = Val.ToString("0.0") + " " + cDot + ClsSys.UnitTmp; 
            } else { 
              fVal = "Sensor open";
              ClsLogs.arrTxCur[n] = null;
            }
            break;
        }//switch
        return fVal;
      }
      catch { return "Error"; }

    }

    // Fan / Pump RPM값
    private string MfFan(string fHx)
    {
      // Any parse failure returns "Error" and leaves MxMnKSM[3] as it was.
      try
      {
        string fVal = "";
        // Whole-number RPM, e.g. "0BB8" = 3000 shows "3,000 RPM".
        float Val = Convert.ToInt32(fHx, 16) / 1.00f;
        MxMnKSM[3] = Val;

        fVal = Val.ToString("#,#0") + " RPM";
        // Plain number text, which MsResetChartData parses for the chart.
        ClsLogs.arrTxCur[3] = Val.ToString();

        return fVal;
      }
      catch { return "Error"; }
    }
    /// <summary>
    /// Same as MfFan for the pump word, using slot 4.
    /// </summary>
    private string MfPump(string fHx)
    {
      try
      {
        string fVal = "";
        float Val = Convert.ToInt32(fHx, 16) / 1.00f;
        MxMnKSM[4] = Val;

        fVal = Val.ToString("#,#0") + " RPM";
        ClsLogs.arrTxCur[4] = Val.ToString();

        return fVal;
      }
      catch { return "Error"; }
    }

    // FlowMeter값
    private string MfFlow(string fHx)
    {
      // Returns the flow text and fills slot 5 of MxMnKSM and the log.
      try
      {
        string fVal = "";
        // Zeroed first, the same value the flow Max/Min methods treat as no reading.
        MxMnKSM[5] = 0.0f;

        float FMValue;
        // Raw word in tenths, e.g. "0019" = 25 gives 2.5.
        float FMGPM = Convert.ToInt32(fHx, 16) / 10.00f;
        if (ClsSys.Unit > 0)
        { 
          // When ClsSys.Unit is above zero the stored and logged value is multiplied by 3.7853,
          // e.g. 2.5 gives 9.46, stored rounded as 9.5.
          FMValue = FMGPM * 3.7853f;
          MxMnKSM[5] = Convert.ToSingle(Math.Round(FMValue, 1));
          ClsLogs.arrTxCur[5] = FMValue.ToString("0.0");
        }
        else
        { 
          MxMnKSM[5] = FMGPM;
          ClsLogs.arrTxCur[5] = FMGPM.ToString("0.0");
        }//else

        // The label is built from the unmultiplied value and ClsSys.UnitFlow in both cases.
        fVal = FMGPM.ToString("0.0") + " " + ClsSys.UnitFlow;        

        return fVal;
      }
      catch { return "Error"; }
    }

    // Level값
    private string MfLevel(string fHx, string fCkHx)
    {
      // Byte 47 gives the text and byte 49 decides whether a low level turns red.
      try
      {
        string fVal = "";
        // Blue unless the low-level case below turns it red.
        Color dsColor = Color.CornflowerBlue;

        switch (fHx)
        {
          case "01": fVal = "Normal"; break;
          // "Low Level!" is red only when byte 49 is not "01"; any code other than "01" and "02"
          // leaves the text empty.
          case "02":  
            fVal = "Low Level!";
            if (fCkHx != "01")
            {
              dsColor = Color.Red; 
            }//if               
            break;
          default: fVal = ""; break;
        }//switch

        // Slot 6 holds text, and the chart reads only slots 0..5.
        ClsLogs.arrTxCur[6] = fVal;
        if (Cur7.ForeColor != dsColor)
        {
          Cur7.ForeColor = dsColor;  
        }

        return fVal;
      }
      catch { return "Error"; }
    }
    #endregion

    #region // 설정온도
    // Fan 설정온도
    private void MfSetTEMP(string fHx)
    {
      try
      {        
        // Same offset and tenths as MfTemp, e.g. "0A28" = 2600 gives 60.0. No ×1.8 + 32 step is
        // applied here; only the unit text follows ClsSys.UnitTmp.
        float Val = (Convert.ToInt32(fHx, 16) - 2000) / 10.00f;
        labFanSet.Text = Val.ToString("0.0") + " " + cDot + ClsSys.UnitTmp;
      }
      catch { labFanSet.Text = "Error"; }
    }

    // Power and Pump
    private string MfPowerPmp(string fHx)
    {
      string fVal = "";
      try
      {        
        // Numeric text of the byte, e.g. "03" gives "LV 3".
        string Val = Convert.ToInt32(fHx, 16).ToString();
        if (Val == "0")
        {
          // A zero reads as "Error" for firmware code "df" and as "Power Off" for the other codes.
          if(ClsSys.cFirmware == "df")
          {
            fVal = "Error";
          }
          else
          {
            fVal = "Power Off";
          }//if else
        }
        else
        {
          fVal = string.Format("LV {0}", Val);
        }//if else
      }
      catch
      {
        fVal = "Error";
      }
      return fVal;
    }

    // FlowMeter Model Check    
    private string MfOptFlowM(string fHx)
    {
      try
      {
        string fVal = "";
        // Only this one model word has a name; any other value is shown raw after "Error :".
        if (fHx == "06AE")
        {
          fVal = "FM-17   ID: 10mm";
        }
        else
        {
          fVal = "Error :" + fHx;
        }

        return fVal;
      }
      catch { return "Error"; }
    }
    #endregion

    #region // ARM/Rad 센서 Raynol 온도 (매칭식 진행방식) */
    // ardf1~3 
    private string MfArmRayTmp(string fHx, string fCh)
    {
      // Returns the threshold temperature text and saves it under the settings key fCh plus the
      // current unit text.
      string fVal = "";
      float Val = 0;
      string newsetVal = "";
      string oldsetVal = "";
      string cUnitVal = ClsSys.UnitTmp;

      try
      {
        // "AAAA" means no value: the label is blanked and the saved setting is left alone. The
        // colour methods skip this word the same way.
        if (fHx == "AAAA")
        {
          fVal = "";
        }
        else
        {
          // Same decoding as MfTemp, then rounded to a whole number, e.g. "0992" = 2450 gives
          // 45.0, shown as "45".
          Val = (Convert.ToInt32(fHx, 16) - 2000) / 10.00f;

          newsetVal = Convert.ToInt32(Val).ToString();

          fVal = string.Format("{0} {1}{2}", newsetVal, cDot, cUnitVal);
          // Settings are saved only when the text changes, not on every one-second tick.
          oldsetVal = pSettings[fCh + cUnitVal].ToString();
          if (oldsetVal != newsetVal)
          {
            pSettings[fCh + cUnitVal] = newsetVal;
            pSettings.Save();
          }//if          
        }        
        return fVal;
      }
      catch { return "Error"; }
    }

    // RPM
    private string MfArmRayRPM(string fHx, string fCh)
    {
      // Threshold RPM text, saved under fCh with no unit suffix.
      string fVal = "";
      try
      {
        if (fHx == "AAAA")
        {
          fVal = "";
        }
        else
        {
          // Whole RPM; the saved text is the plain number, and the label adds thousands
          // separators.
          float Val = Convert.ToInt32(fHx, 16) / 1.00f;
          string newsetVal = Val.ToString();
          fVal = Val.ToString("#,##0") + " RPM";
          string oldValue = pSettings[fCh].ToString();
          if (oldValue != newsetVal)
          {
            pSettings[fCh] = newsetVal;
            pSettings.Save();
          }//if           
        }
      }
      catch { fVal = "Error"; }

      return fVal;
    }

    // ArmRay Flow
    private string MfArmRayFlow(string fHx, string fCh)
    {
      // Threshold flow text in tenths, saved under fCh plus the temperature unit text.
      string fVal = "";
      string newsetVal;
      string oldsetVal;
      string cUnitVal = ClsSys.UnitTmp;
      try
      {
        if (fHx == "AAAA")
        {
          fVal = "";
        }
        else
        {
          // e.g. "001E" = 30 gives 3.0.
          float Val = Convert.ToInt32(fHx, 16) / 10.00f;

          newsetVal = Val.ToString();

          // The format string holds a trailing space, so the result reads "3.0 " followed by the
          // flow unit.
          fVal = Val.ToString("0.0 ") + ClsSys.UnitFlow;
          oldsetVal = pSettings[fCh + cUnitVal].ToString();
          if (oldsetVal != newsetVal)
          {
            pSettings[fCh + cUnitVal] = newsetVal;
            pSettings.Save();
          }//if          
        }
      }
      catch { fVal = "Error"; }

      return fVal;
    }

    // ArmRay LIquid
    private void MsArmRayLevel(string ckHx, string fHx)
    {
      // Byte 47 arrives as ckHx and byte 49 as fHx, the reverse roles of MfLevel's parameters.
      // Byte 47 "00" blanks both level labels.
      try
      {
        string upVal = "";
        string fchkAr = "";
        string fchkRd = "";
        // The neutral colour used by every threshold label, the same value the designer sets.
        Color ucolor = Color.FromArgb(128, 128, 160);
        Color rcolor = Color.FromArgb(128, 128, 160);

        string sVal = "";
        if (ckHx != "00")
        {
          // Byte 49 picks which side shows "ON": "02" the TxtAl side, "03" the TxtRe side, "04"
          // both.
          switch (fHx)
          {
            case "01": //상판OFF,하판OFF
              sVal = "";
              upVal = "";
              break;

            case "02": //상판ON  - Error
              sVal = "ON";
              upVal = "";
              // An "ON" turns red and raises the "A" or "R" flag only when byte 47 is "02".
              if (ckHx == "02")
              {
                ucolor = Color.Red;
                fchkAr = "A";
              }
              break;

            case "03": //하판ON  - Error
              sVal = "";
              upVal = "ON";
              if (ckHx == "02")
              {
                rcolor = Color.Red;
                fchkRd = "R";
              }
              break;

            case "04": //상,하판 ON - Error
              sVal = "ON";
              upVal = "ON";

              if (ckHx == "02")
              {
                ucolor = Color.Red;
                rcolor = Color.Red;
                fchkAr = "A";
                fchkRd = "R";
              }
              break;
            // An unknown code shows "Error" on both sides without colouring.
            default:
              sVal = "Error";
              upVal = "Error";
              break;
          }//switch
        }

        TxtAl7.Text = sVal;
        TxtRe7.Text = upVal;
        if (TxtAl7.ForeColor != ucolor)
        {
          TxtAl7.ForeColor = ucolor;
        }
        if (TxtRe7.ForeColor != rcolor)
        {
          TxtRe7.ForeColor = rcolor;           
        }

        // Slot 6 of the alarm and relay flags, the level row, is set only here; MsColorCheck fills
        // slots 0..5.
        ClsLogs.alarms[6] = fchkAr;
        ClsLogs.relays[6] = fchkRd;
      }
      catch
      {
        TxtAl7.Text = "Error";
        TxtRe7.Text = "Error";
      }
    }
#endregion

    #region // 주위센서 컨트롤 (끄덕끄덕)
    // 센서 최대온도 표시
    private void MsMaxTemp()
    {
      // Merges each live temperature in MxMnKSM with the stored maximum text in ClsReceive.arrMax
      // and saves a new maximum to settings as "MxCh0".."MxCh2".
      try
      {
        // Rows 0..2 share the same index in MxMnKSM, arrMax and the settings keys.
        Label[] fDat = new Label[] { Max1, Max2, Max3 }; // Control Array
        float mxval;
        float setval = 0;
        string oldval, newval;

        for (int i = 0; i < 3; i++)
        {
          oldval = "MxCh" + i.ToString();
          mxval = MxMnKSM[i];          
          newval = ClsReceive.arrMax[i];

          // Neither a stored value nor a live reading: the label is blank.
          if ((newval == "") && (mxval == -200))
          {
            fDat[i].Text = ""; 
            continue;
          }

          // Stored maxima are Celsius text with one decimal, as written below.
          if (newval != "") { setval = Convert.ToSingle(newval); }
          

          // No live reading: the stored maximum is shown unchanged.
          if (mxval == -200) {
            mxval = setval;
          } else {

            // A first reading or a higher one becomes the new maximum, e.g. stored "31.5" and live
            // 32.0 store "32.0".
            if ((newval == "") || (setval < mxval)) {
              newval = mxval.ToString("0.0");
              ClsReceive.arrMax[i] = newval;
              // Settings are written only when the text actually changes.
              if (pSettings[oldval].ToString() != newval)
              {
                pSettings[oldval] = newval;
                pSettings.Save();
              }//if             
            } else {
              // Live value not higher: the stored maximum is shown.
              mxval = setval;
            }
          }

          // Stored values stay Celsius; only the shown text is converted, e.g. 32.0 shows 89.6.
          if (ClsSys.Unit > 0) { mxval = (mxval * 1.8f + 32.0f); } // 1.8 = 9 / 5
          fDat[i].Text = mxval.ToString("0.0");
        }//for
      }
      catch { }
    }

    // 센서 최저온도 표시
    private void MsMinTemp()
    {
      // Mirror of MsMaxTemp: a live value lower than the stored one replaces it, saved as
      // "MnCh0".."MnCh2".
      try
      {
        Label[] fDat = new Label[] { Min1, Min2, Min3 }; // Control Array
        float mnval;
        float setval = 0;
        string oldval, newval;

        for (int i = 0; i < 3; i++)
        {
          oldval = "MnCh" + i.ToString();
          mnval = MxMnKSM[i];
          newval = ClsReceive.arrMin[i];

          if ((newval == "") && (mnval == -200))
          {
            fDat[i].Text = ""; 
            continue;
          }

          if (newval != "") { setval = Convert.ToSingle(newval); }
          if (mnval == -200) {
            mnval = setval;
          } else {

            // Replaces the stored value when none exists or when the live reading is lower.
            if ((newval == "") || (setval > mnval)) {
              newval = mnval.ToString("0.0");
              ClsReceive.arrMin[i] = newval;
              if (pSettings[oldval].ToString() != newval)
              {
                pSettings[oldval] = newval;
                pSettings.Save();
              }//if
            } else {
              mnval = setval;
            }
          }

          if (ClsSys.Unit > 0) { mnval = (mnval * 1.8f + 32.0f); } // 1.8 = 9 / 5
          fDat[i].Text = mnval.ToString("0.0");
        }//for
      }
      catch { }
    }

    // Fan/Pump 최대RPM 표시
    private void MsMaxRPM()
    {
      // Max merge for Fan and Pump, rows 3 and 4, saved as "MxCh3" and "MxCh4".
      try
      {
        Label[] fDat = new Label[] { Max4, Max5 }; // Control Array
        float mxval = 0;
        float mxCurval;
        int Ch = 0;
        string oldval, newval;

        for (int i = 0; i < 2; i++)
        {
          Ch = i + 3;
          oldval = "MxCh" + Ch.ToString();
          mxCurval = MxMnKSM[Ch];
          newval = ClsReceive.arrMax[Ch];

          // Zero marks no reading here, so a live 0 RPM is treated the same as missing data.
          if ((mxCurval == 0) && (newval == ""))
          {
            fDat[i].Text = ""; 
            continue;
          }

          // Stored as unformatted number text such as "3000".
          if (newval != "") { mxval = Convert.ToSingle(newval); }
          if (mxCurval == 0) {
            mxCurval = mxval;
          } else {
            if ((newval == "") || (mxval < mxCurval)) {
              newval = mxCurval.ToString();
              ClsReceive.arrMax[Ch] = newval;
              if (pSettings[oldval].ToString() != newval)
              {
                pSettings[oldval] = newval;
                pSettings.Save();
              }//if           
            } else {
              mxCurval = mxval;
            }
          }

          // The "#,#" format shows 3000 as "3,000".
          fDat[i].Text = mxCurval.ToString("#,#");
        }//for
      }
      catch { }
    }

    // Fan/Pump 최저RPM 표시
    private void MsMinRPM()
    {
      // Mirror of MsMaxRPM for the lowest Fan and Pump values, saved as "MnCh3" and "MnCh4".
      try
      {
        Label[] fDat = new Label[] { Min4, Min5 }; // Control Array
        float mnval = 0;
        float mnCurval;
        int Ch = 0;
        string oldval, newval;

        for (int i = 0; i < 2; i++)
        {
          Ch = i + 3;
          oldval = "MnCh" + Ch.ToString();
          mnCurval = MxMnKSM[Ch];
          newval = ClsReceive.arrMin[Ch];

          // As in MsMaxRPM, a live 0 counts as no reading.
          if ((mnCurval == 0) && (newval == ""))
          {
            fDat[i].Text = ""; 
            continue;
          }

          if (newval != "") { mnval = Convert.ToSingle(newval); }
          if (mnCurval == 0) {
            mnCurval = mnval;
          } else {
            if ((newval == "") || (mnval > mnCurval)) {              
              newval = mnCurval.ToString();
              ClsReceive.arrMin[Ch] = newval;
              if (pSettings[oldval].ToString() != newval)
              {
                pSettings[oldval] = newval;
                pSettings.Save();
              }//if
            } else {
              mnCurval = mnval;
            }
          }

          fDat[i].Text = mnCurval.ToString("#,#");
        }//for
      }
      catch { }
    }

    // Flow 최대유량 표시    
    private void MsMaxFlow()
    {
      // Max merge for flow, row 5, on the value MfFlow stored in MxMnKSM[5].
      try
      {
        float mxval = 0;
        float mxCurval = MxMnKSM[5];
        string oldval = "MxCh5";
        string newval = ClsReceive.arrMax[5];

        // Zero is the no-reading mark, the value MfFlow sets before decoding.
        if ((mxCurval == 0) && (newval == ""))
        {
          Max6.Text = ""; return;
        }

        if (newval != "") { mxval = Convert.ToSingle(newval); }
        if (mxCurval == 0) {
          mxCurval = mxval;
        } else {
          if ((newval == "") || (mxval < mxCurval)) {
            newval = mxCurval.ToString("0.0");
            ClsReceive.arrMax[5] = newval;
            if (pSettings[oldval].ToString() != newval)
            {
              pSettings[oldval] = newval;
              pSettings.Save();
            }//if             
          } else {
            mxCurval = mxval;
          }
        }

        // When Unit is above zero the shown value is divided by 3.7853, undoing MfFlow's
        // multiplication, e.g. stored 9.5 shows 2.5.
        if (ClsSys.Unit > 0) { mxCurval /= 3.7853f; }
        Max6.Text = mxCurval.ToString("0.0");
      }
      catch { }
    }

    // Flow 최저유량 표시 
    private void MsMinFlow()
    {
      // Mirror of MsMaxFlow for the lowest flow, saved as "MnCh5".
      try
      {
        float mnval = 0;
        float mnCurval = MxMnKSM[5];
        string oldval = "MnCh5";
        string newval = ClsReceive.arrMin[5];

        if ((mnCurval == 0) && (newval == ""))
        {
          Min6.Text = ""; return;
        } 

        if (newval != "") { mnval = Convert.ToSingle(newval); }
        if (mnCurval == 0) {
          mnCurval = mnval;
        } else {
          if ((newval == "") || (mnval > mnCurval)) {
            newval = mnCurval.ToString("0.0");
            ClsReceive.arrMin[5] = newval;
            if (pSettings[oldval].ToString() != newval)
            {
              pSettings[oldval] = newval;
              pSettings.Save();
            }//if
          } else {
            mnCurval = mnval;
          }
        }

        // Same division as in MsMaxFlow.
        if (ClsSys.Unit > 0) { mnCurval /= 3.7853f; }        
        Min6.Text = mnCurval.ToString("0.0");
      }
      catch { }
    }
    #endregion

    #region // 수액온도 제외 Raynol 온도 비교하기 (대소비교) 
    // LIQ AND Raynol 온도 비교 
    // FanSet(고정온도), Koo(센서온도), RayTemp(수액온도), ch(채널)
    // Setting Rad/ Amr 공통 사용
    private void MsColorLIQTmp(string hx0,string hx1, string hx2, int ch)
    {
      // Colours TxtAl1 (ch 1) or TxtRe1 (ch 7) red when the LIQ sensor is outside a band around
      // the set temperature.
      try
      {
        // A sensor status code or a missing threshold leaves the label colour as it was.
        if ((hx1 == "0FAC") || (hx1 == "0FA3") || (hx1 == "0FA4") || (hx2 == "AAAA")) { return; }
        Color fColor = Color.FromArgb(128, 128, 160);

        // All three words use the offset-and-tenths decoding.
        float Fan = (Convert.ToInt32(hx0, 16) - 2000) / 10.00f;
        float Koo = (Convert.ToInt32(hx1, 16) - 2000) / 10.00f;
        // Only the sensor value goes through the ×1.8 step, rounded to a whole number before
        // adding 32, e.g. 10.0 gives 50; the set value and the band stay as decoded.
        if (ClsSys.Unit > 0) { Koo = Convert.ToSingle(Math.Round((double)(Koo*1.8f)) + 32); } // 1.8 = 9 / 5
        float Ray = (Convert.ToInt32(hx2, 16) - 2000) / 10.00f;

        // 로직 변경 (고정온도-raynol값) < 센서온도 < 고정온도+raynol값
        float Min = Fan - Ray;  
        // Band example: set 30.0 and threshold 2.0 give 28..32; a sensor value of exactly 32.0 is
        // already red, because both edges count as outside.
        float Max = Fan + Ray;
        if ((Koo <= Min) || (Koo >= Max))
        {
          fColor = Color.Red; 
        }//if

        // Any channel number other than 1 and 7 changes no label.
        switch (ch)
        {
          case 1: if (TxtAl1.ForeColor != fColor) TxtAl1.ForeColor = fColor; break;
          case 7: if (TxtRe1.ForeColor != fColor) TxtRe1.ForeColor = fColor; break;
          default: break;
        }//switch
      }
      catch { }
    }

    // 기준온도인 CH1, CH2 비교
    private void MsColorTemp(string hx1, string hx2, int ch)
    {
      // Colours a temperature threshold label red when the live word is above the threshold word.
      try
      {
        Color fColor = Color.FromArgb(128, 128, 160);

        // Compares raw words, which keeps the same order as the temperatures since the decoding is
        // linear.
        float KSM = Convert.ToInt32(hx1, 16);
        float Ray = Convert.ToInt32(hx2, 16);

        // When Unit is above zero the threshold word is turned back into the raw Celsius scale,
        // e.g. raw 2500 (50) becomes (50 - 32) / 1.8 = 10, which is raw 2100.
        if (ClsSys.Unit > 0) // 1.8 = 9 / 5
            Ray = ((Ray - 2000) / 10.00f - 32) / 1.8f * 10 + 2000;

        // A sensor status word leaves the colour as it was.
        if ((hx1 == "0FAC") || (hx1 == "0FA3") || (hx1 == "0FA4")) { return; }

        //KSM(현지=CH1, CH2), Ray, Gap보다 큰경우 Red
        if (hx2 !="AAAA")       
          if ((KSM > Ray)) {fColor = Color.Red; }// Alarm

        // Called with channels 2, 3, 8 and 9; the cases for 1 and 7 are not reached from
        // MsKSMMonitoring.
        switch (ch)
        {
          case 1: if (TxtAl1.ForeColor != fColor) TxtAl1.ForeColor = fColor; break;
          case 2: if (TxtAl2.ForeColor != fColor) TxtAl2.ForeColor = fColor; break;
          case 3: if (TxtAl3.ForeColor != fColor) TxtAl3.ForeColor = fColor; break;
          case 7: if (TxtRe1.ForeColor != fColor) TxtRe1.ForeColor = fColor; break;
          case 8: if (TxtRe2.ForeColor != fColor) TxtRe2.ForeColor = fColor; break;
          case 9: if (TxtRe3.ForeColor != fColor) TxtRe3.ForeColor = fColor; break;
          default: break;
        }//switch
      }
      catch { }
    }

    // 기준온도인 FanPower 비교
    private void MsColorRPM(string hx1, string hx2, int ch)
    {
      // Colours TxtAl4/5 or TxtRe4/5 red when the live RPM word is below the threshold word.
      try
      {
        Color fColor = Color.FromArgb(128, 128, 160);
        float KSM = Convert.ToInt32(hx1, 16);
        float Ray = Convert.ToInt32(hx2, 16);
        // "AAAA" keeps the neutral colour, which resets any earlier red.
        if(hx2 != "AAAA") //Gap보다 큰경우 Red
          if ((KSM < Ray)){ fColor = Color.Red;} // Alarm
        
        switch (ch)
        {
          case 4: if (TxtAl4.ForeColor != fColor) TxtAl4.ForeColor = fColor; break;
          case 5: if (TxtAl5.ForeColor != fColor) TxtAl5.ForeColor = fColor; break;
          case 10: if (TxtRe4.ForeColor != fColor) TxtRe4.ForeColor = fColor; break;
          case 11: if (TxtRe5.ForeColor != fColor) TxtRe5.ForeColor = fColor; break;
          default: break;
        } //switch        
      }
      catch { }
    }

    // Flow 기준유량 표시
    private void MsColorFlow(string hx1, string hx2, int ch)
    {
      // Colours TxtAl6 (ch 6) or TxtRe6 red when live flow is at or below the threshold; both are
      // raw tenths, so no conversion is needed.
      try
      {
        Color fColor = Color.FromArgb(128, 128, 160);

        float KSM = Convert.ToInt32(hx1, 16);
        float Ray = Convert.ToInt32(hx2, 16);
        // Equality also counts as an alarm here, unlike the strict compares for temperature and
        // RPM.
        if (hx2 != "AAAA") //Gap보다 작은경우 Red
          if ((KSM <= Ray)) { fColor = Color.Red;  }// Alarm
        
        // 출력 CH6 고정
        if (ch==6)
        {
          // Any channel other than 6 goes to TxtRe6.
          if (TxtAl6.ForeColor != fColor) TxtAl6.ForeColor = fColor; 
        }
        else
        {
          if (TxtRe6.ForeColor != fColor) TxtRe6.ForeColor = fColor; 
        }        
      }
      catch { }
    }


    // Main labCurVal hx 체크
    private void MsColorCheck(string fHx)
    {
      // Runs after all colour methods in the tick: each value label turns red if its row's TxtAl
      // or TxtRe label is red, and the same colours become the "A"/"R" log flags.
      try
      {
        string alarm;
        string relay;
        Color dsColor;

        // The arrays line up by row: index 0 is LIQ through index 5 Flow.
        Label[] lblAlarm = {TxtAl1,TxtAl2,TxtAl3,TxtAl4,TxtAl5,TxtAl6};
        Label[] lblRelay = {TxtRe1,TxtRe2,TxtRe3,TxtRe4,TxtRe5,TxtRe6};
        Label[] lblCur = {Cur1 ,Cur2 ,Cur3 ,Cur4 ,Cur5 ,Cur6};
        // The level row, index 6, is handled in MsArmRayLevel instead.
        for (int i = 0; i < 6; i++){
          if ((lblAlarm[i].ForeColor == Color.Red) || 
              (lblRelay[i].ForeColor == Color.Red)){
            dsColor = Color.Red;
          } else {
            dsColor = Color.CornflowerBlue;
          }

          // The LIQ value label also turns red at 61.0 or above, raw word 2610, e.g. "0A3C" = 2620
          // gives 62.0. A status word such as "0FAC" parses to 4012, giving 201.2, so it is red
          // too.
          if (i == 0){
            float Val = (Convert.ToInt32(fHx, 16) - 2000) / 10.00f;
            if (Val >= 61) { 
              dsColor = Color.Red; 
            }
            if (lblCur[i].ForeColor != dsColor){
              lblCur[i].ForeColor = dsColor;
            }
          } else {
            if (lblCur[i].ForeColor != dsColor){
              lblCur[i].ForeColor = dsColor;           
            }
          }

          // The flags follow the label colours, so logging sees exactly what is shown on screen.
          if (lblAlarm[i].ForeColor == Color.Red) {
            alarm = "A";
          } else {
            alarm = "";
          }

          if (lblRelay[i].ForeColor == Color.Red) {
            relay = "R";
          } else {
            relay = "";
          }          
          // Overwritten every tick, so a cleared alarm drops out of the log on the next tick.
          ClsLogs.alarms[i] = alarm;
          ClsLogs.relays[i] = relay;
        }//for
      }
      catch { }
    }
    #endregion

    #region // 상위 인터페이스 (RS232)
    // 해당 포트 오픈 and Byte 체크
    private void MsCheckOpenPort(string fcom)
    {
      // Probes one port: it sets ClsReceive.ActOn and, on success, ClsSys.cFirmware; the port
      // stays open only on success.
      try
      {
        // Receive fields are reset before opening, so only this probe's reply is counted.
        int fHEXs = 0;
        string fHEX = "00";
        // Receive Init
        ClsReceive.Byte = "";
        ClsReceive.ByteSize = 0;

        // Closed first because the settings below and PortName cannot change while the port is
        // open.
        if (sPort.IsOpen) { sPort.Close(); }

        // Serial Properties
        sPort.BaudRate = 9600;
        // 9600 baud, 8 data bits, no parity, one stop bit, with DataReceived raised after each
        // single byte.
        sPort.DataBits = 8; 
        sPort.Parity = Parity.None;
        sPort.StopBits = StopBits.One;
        sPort.DiscardNull = false;
        sPort.ReceivedBytesThreshold = 1;

        // Serial Port Open
        sPort.PortName = fcom;
        // Throws if the port is missing or busy; the catch turns that into ActOn = false.
        sPort.Open();        
        sPort.DiscardInBuffer();
        sPort.DiscardOutBuffer();
      
        // Send Data : Extracted from The Serial
        byte[] byteData = ClsSerial.CHexStrToByte(ClsSerial.cHexREQ);        
        // Sends the standard request; the reply arrives through SPort_DataReceived.
        sPort.Write(byteData, 0, byteData.Length);
        ClsSys.CDelay(500);

        // Receive Data
        ClsSerial.cHEXs = ClsReceive.ByteSize;        
        // ByteSize is read after ClsSys.CDelay(500) returns; whatever SPort_DataReceived has
        // appended by then is what gets checked.
        fHEXs = ClsSerial.cHEXs;

        // 데이터 받았다면 검증 true , 데이터 받지 못함 : 중단
        if (fHEXs == 54)
        {
          // Receive Hex String To Array
          ClsReceive.HexData = ClsReceive.Byte;
          // Turns ClsReceive.HexData into the arrHexVelderia fields that MsKSMMonitoring reads.
          ClsReceive.CArrayHex();
          // The last field, index 53, is what ClsSerial.MfChkSum checks.
          ClsReceive.Chksum = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[fHEXs - 1]);
          
          // Fewer or more than 54 bytes, or a failed checksum, rejects the port.
          if (ClsReceive.Chksum)        
          {               
            // Compare Firmware.   
            fHEX = ClsReceive.arrHexVelderia[0];
            // Field 0 in lower case is what MfBoolCHKVer matches.
            ClsSys.cFirmware = fHEX.ToLower();
                       
            ClsReceive.ActOn = true; 
            ClsLogs.SystemLogs(fcom + " Open. ");
          }
          else { 
            ClsReceive.ActOn = false;             
            ClsLogs.SystemLogs("Checksum failed.");
          }//if
        }
        else { 
          ClsReceive.ActOn = false;
          ClsLogs.SystemLogs(fHEXs.ToString() + "Byte Count does not match.");            
        }        
        // A port that gave no valid reply is not kept open.
        if (!ClsReceive.ActOn) { sPort.Close(); }
      }
      catch (Exception ex) 
      { 
        ClsReceive.ActOn = false;
        // The error text goes into the system log.
        ClsLogs.SystemLogs("MsCheckOpenPort() Connecting ... " + ex.Message);
      }
    }

    // 포트 전체 서치
    private void MsTimeAllPortScan()
    {
      // Tries each port in order, as listed by ClsSerial.CSetPorts, and keeps the first that
      // answers correctly.
      string fPort = "";
      int Ports = 0;

      labMessage.Text = "Connecting";

      // 포트 슈동화버전
      ClsSerial.CSetPorts();
      // Zero ports leave the link down.
      Ports = ClsSerial.Ports;
      if (Ports == 0)
      {
        ClsSerial.ActConn = false;

      }
      else
      {
        // Each MsCheckOpenPort call closes the port before trying the next name.
        for (int i = 0; i < Ports; i++)
        {
          fPort = ClsSerial.arPort[i];
          this.MsCheckOpenPort(fPort);                
          if (ClsReceive.ActOn)
          {
            // The working port becomes ScanPort, which MsPortOpenRun then saves as the default.
            ClsSerial.ScanPort = fPort;
            ClsSerial.ActConn = true;            
            return;
          }
        }//for
        // No port answered; the caller shows "Connection failed!".
        ClsSerial.ActConn = false;
        return;
      }
    }//MsTimeAllPortScan


    // 포트 전송 : 수신
    private void MsSendReceiveHex()
    {
      // Data Send 방식 : Data 처리 체크 
      // 특정 주소값만 요구시 포트충돌 발생
      try
      {
        // Exchange used on every TimeSendData tick; its only result is ClsReceive.ActOn.
        bool actChk = false;       
        int fHEXs = 0;
        string sVal = ClsSerial.cHexREQ;        

        // Receive Init
        ClsReceive.Byte = "";
        // Cleared so this exchange's byte count starts at zero.
        ClsReceive.ByteSize = 0;

        // Send,Receive Init
        sPort.DiscardInBuffer();
        // Drops any stale bytes left from the last exchange before sending.
        sPort.DiscardOutBuffer();       
 
        // A pending command in SendHex is sent once instead of the standard request, and SendHex
        // goes back to cHexREQ so the next tick polls normally.
        if (ClsSerial.SendHex != sVal)
        {
          sVal = ClsSerial.SendHex;
          ClsSerial.SendHex = ClsSerial.cHexREQ;
          actChk = true;
        }
        // Send Data Request
        byte[] byteData = ClsSerial.CHexStrToByte(sVal);
        // Text is turned into bytes by ClsSerial.CHexStrToByte and written in one call.
        sPort.Write(byteData, 0, byteData.Length);
        ClsSys.CDelay(500);

        // Receive Data
        ClsSerial.cHEXs = ClsReceive.ByteSize;      
        // Count gathered during the delay, as in MsCheckOpenPort.
        fHEXs = ClsSerial.cHEXs;

        // Only a full 54-byte reply is decoded.
        if (fHEXs == 54)
        {
          // Receive Hex String To Array
          // A reply that fails the checksum does not replace the last good one.
          string[] arrLast = (string[])ClsReceive.arrHexVelderia.Clone();
          // The snapshot is taken before decoding, so a bad reply can be undone.
          ClsReceive.HexData = ClsReceive.Byte;
          ClsReceive.CArrayHex();

          // ActOn follows the checksum of the last field.
          ClsReceive.ActOn = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[fHEXs - 1]);
          if (!ClsReceive.ActOn)
          {
            // Puts the last good fields back, so the display keeps showing them.
            arrLast.CopyTo(ClsReceive.arrHexVelderia, 0);
            ClsLogs.SystemLogs("Checksum failed.");
          }
        }
        else if((fHEXs == 0)  && (actChk)){
          // After a one-off command, a silent device still counts as a successful exchange.
          ClsReceive.ActOn = true;
          ClsLogs.SystemLogs("0Byte Received.");
        }
        else
        {
          // Any other count, including 0 after a normal request, counts toward the two-failure
          // limit in TimeSendData.
          ClsReceive.ActOn = false;
          ClsLogs.SystemLogs("Exception: " +  fHEXs.ToString() + "Byte Received.");
        }//if
      }
      catch (Exception ex)
      {
         ClsReceive.ActOn = false;         
         ClsLogs.SystemLogs("MsSendReceiveHex() " + ex.Message);         
      }
    }//MsSendReceiveHex

    // PortOpenRun
    private void MsPortOpenRun()
    {
      // Shared by every successful connect path: it clears the counters, saves the port and marks
      // the link live.
      try
      {
        // 스켄완료후 state정리
        labMessage.Text = "";
        // Both failure counters restart, so the retry and two-failure limits start fresh.
        ClsSerial.ErrAutoOpen = 0;
        ClsSerial.ErrSendCnt = 0;

        // 포트 설정값 저장
        pSettings.ComPort = ClsSerial.ScanPort;
        // The next start tries this port first.
        pSettings.Save();

        // Connection
        ClsSerial.ActConn = true;        

        // Log Icon OK
        MsLogsIcon(true);
        TimeAutoOpen.Enabled = false;
      }
      catch { }
    }

    // Log 사용 유무에 따른 Icon 표시
    private void MsLogsIcon(bool fBool)
    {
      // Image and visibility follow the Logs setting; with logging off the icon is hidden whatever
      // fBool says.
      if (pSettings.Logs)
      {
        if (fBool) // true = ok, false = warn
          picBxLog.Image = Resources.log;
        else
          picBxLog.Image = Resources.warn;
      }//if
      // Visibility is set even when logging is off, which hides the icon.
      picBxLog.Visible = pSettings.Logs;
    }

        
    #endregion

    #region // 선색, 글꼴색, 클릭 처리

    // Chart 글 클릭시 서리과 글꼴 모양 변경방식
    private void MsClearClickArrow(int fNo)
    {
      // 포트 정상적으로 Open이 안된경우
      if (ClsSerial.ActConn == false) { return; }

      // Old name first, then the new one; MsChartName also sets the Y-axis format, so this order
      // leaves the new channel's format in place.
      MsChartName(pCHOld, "");
      MsChartName(fNo, cArr);
      pCHOld = fNo;
      // The new channel becomes both the marked and the plotted one.
      pCHAct = fNo;

      // Chart pCHAct값 변경
      MsResetChartData();  
      // Draws at once, even with the chart hidden; the extra MsResetChartData call before it also
      // adds one history column outside the timer.
      MsDrawChart();
    }

    /// <summary>
    /// Writes a channel's name with or without the marker and sets the Y-axis format: "0.0" for
    /// temperature and flow, "#,#" for RPM.
    /// </summary>
    private void MsChartName(int fNo, string fArr)
    {
      // With the chart hidden the marker is always removed.
      if (pSettings.Chart == false) { fArr = ""; }
      string oFormat = "";
      switch (fNo)
      {
        case 1:
          Nam1.Text = fArr + "LIQ";
          oFormat = "0.0";
          break;
        case 2:
          Nam2.Text = fArr + "CH1";
          oFormat = "0.0";
          break;
        case 3:
          Nam3.Text = fArr + "CH2";
          oFormat = "0.0";
          break;
        case 4:
          Nam4.Text = fArr + "Fan";
          oFormat = "#,#";
          break;
        case 5:
          Nam5.Text = fArr + "Pump";
          oFormat = "#,#";
          break;
        case 6:
          Nam6.Text = fArr + "Flow Meter";
          oFormat = "0.0";
          break;
        default:
          break;
      }//switch
      // A channel number outside 1..6 leaves no name changed but clears the format.
      Chart1.ChartAreas[0].AxisY.LabelStyle.Format = oFormat;
    }

    // Chart 데이터 한칸씩 이동 후 현재값 저장
    private void MsResetChartData()
    {
      // Row i takes its new sample from log slot i, so the order of rows follows the Mf* decoders.
      for (int i = 0; i < pMxCH; i++)
      {
        // Moves from the oldest end so no value is overwritten before it is copied; the value in
        // column 600 is dropped.
        for (int j = pCHSec; j > 0; j--)
        {
          pChartData[i,j] = pChartData[i,(j-1)];
        }//for       
        // A null slot, meaning no valid reading, is stored as 0 by Convert.ToSingle.
        pChartData[i, 0] = Convert.ToSingle(ClsLogs.arrTxCur[i]);
      }//for
    }
    
    // Chart pCH값 설정값 표시
    private void MsDrawChart()
    {
      // Does nothing until MsStartOpenChart has finished.
      if (pChartOpen) {
        // Removing and re-adding the series rebuilds the plot from scratch each time.
        Chart1.Series.Remove(series);
        series.Points.Clear();
        Chart1.Invalidate();
        Chart1.Series.Add(series);
        // Draws chartInterval + 1 points, e.g. 120 gives 121 points.
        int MxMnValue = ClsChart.chartInterval;
        // Oldest first, so the newest sample, column 0, ends up at the right edge.
        for (int i = MxMnValue; i >= 0; i--)
        {
          // 데이터 그래프 표시
          this.MsPushDataPoint(series, pChartData[(pCHAct-1), i]);
        }
      }
    }
    #endregion

    #region // 마우스 무브 온 이벤트
    // 채널 Chart 볼드체; the bold font is made once per hover, not on every move.
    private void Nam1_MouseMove(object sender, MouseEventArgs e)
    {
      Nam1.ForeColor = Color.White;
      // Only the colour changes on later moves over the same label.
      if (!Nam1.Font.Bold) Nam1.Font = new Font("Arial", 9.0f, FontStyle.Bold);
    }

    private void Nam2_MouseMove(object sender, MouseEventArgs e)
    {
      Nam2.ForeColor = Color.White;
      if (!Nam2.Font.Bold) Nam2.Font = new Font("Arial", 9.0f, FontStyle.Bold);
    }

    private void Nam3_MouseMove(object sender, MouseEventArgs e)
    {
      Nam3.ForeColor = Color.White;
      if (!Nam3.Font.Bold) Nam3.Font = new Font("Arial", 9.0f, FontStyle.Bold);
    }

    private void Nam4_MouseMove(object sender, MouseEventArgs e)
    {
      Nam4.ForeColor = Color.White;
      if (!Nam4.Font.Bold) Nam4.Font = new Font("Arial", 9.0f, FontStyle.Bold);
    }

    private void Nam5_MouseMove(object sender, MouseEventArgs e)
    {
      Nam5.ForeColor = Color.White;
      if (!Nam5.Font.Bold) Nam5.Font = new Font("Arial", 9.0f, FontStyle.Bold);
    }

    private void Nam6_MouseMove(object sender, MouseEventArgs e)
    {
      Nam6.ForeColor = Color.White;
      if (!Nam6.Font.Bold) Nam6.Font = new Font("Arial", 9.0f, FontStyle.Bold);
    }

    // 채널 Chart 일반체
    private void Nam1_MouseLeave(object sender, EventArgs e)
    {
      // Every leave builds a new regular font.
      Nam1.ForeColor = Color.DarkGray;
      Nam1.Font = new Font("Arial", 9.0f, FontStyle.Regular);
    }

    private void Nam2_MouseLeave(object sender, EventArgs e)
    {
      Nam2.ForeColor = Color.DarkGray;
      Nam2.Font = new Font("Arial", 9.0f, FontStyle.Regular);
    }

    private void Nam3_MouseLeave(object sender, EventArgs e)
    {
      Nam3.ForeColor = Color.DarkGray;
      Nam3.Font = new Font("Arial", 9.0f, FontStyle.Regular);
    }

    private void Nam4_MouseLeave(object sender, EventArgs e)
    {
      Nam4.ForeColor = Color.DarkGray;
      Nam4.Font = new Font("Arial", 9.0f, FontStyle.Regular);
    }
    
    private void Nam5_MouseLeave(object sender, EventArgs e)
    {
      Nam5.ForeColor = Color.DarkGray;
      Nam5.Font = new Font("Arial", 9.0f, FontStyle.Regular);
    }

    private void Nam6_MouseLeave(object sender, EventArgs e)
    {
      Nam6.ForeColor = Color.DarkGray;
      Nam6.Font = new Font("Arial", 9.0f, FontStyle.Regular);
    }


    #region " Windows Form Designer generated code "
    //- Required designer variable.
    System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.ToolStripComboBox StripXAxis;
    private System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem;
    private System.Windows.Forms.ToolStripComboBox StripType;
    private System.Windows.Forms.ToolStripMenuItem chartTypeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem StripMnLnColor;
    private System.Windows.Forms.ContextMenuStrip MnuChart;
    /// <summary>
    /// The designer gives every timer a 1000 ms interval; TimeLogs changes its own interval from
    /// LogSec.
    /// </summary>
    private System.Windows.Forms.Timer TimeChart;
    private System.Windows.Forms.Timer TimePortScan;
    private System.Windows.Forms.Timer TimeAutoOpen;
    private System.Windows.Forms.Timer TimeSetOpen;
    private System.Windows.Forms.Timer TimeLogs;
    private System.Windows.Forms.Timer TimeViewData;
    /// <summary>
    /// Port settings are applied in MsCheckOpenPort; the designer only wires its two events.
    /// </summary>
    private System.IO.Ports.SerialPort sPort;
    private System.Windows.Forms.Timer TimeSendData;
    private System.Windows.Forms.NotifyIcon TrayIcon;
    private System.Windows.Forms.ContextMenuStrip MnuTrayIcon;
    private System.Windows.Forms.ToolStripMenuItem StripMnu1;
    private System.Windows.Forms.ToolStripMenuItem StripMnu2;
    private System.Windows.Forms.ToolStripMenuItem StripMnu3;
    private System.Windows.Forms.ToolStripMenuItem StripMnu4;
    private System.Windows.Forms.ToolStripMenuItem toolStripComboBox1;
    private System.Windows.Forms.ToolStripComboBox StripMnuCbo;
    private System.Windows.Forms.ToolStripSeparator StripMnuLine1;
    private System.Windows.Forms.ToolStripMenuItem StripMnu6;
    private System.Windows.Forms.ToolStripSeparator StripMnuLine2;
    private System.Windows.Forms.ToolStripMenuItem StripMnuEnd;
    private System.Windows.Forms.Timer TimeSec;
    private System.Windows.Forms.Panel pnlbtm;
    private System.Windows.Forms.Button BtnAbout;
    private System.Windows.Forms.Button BtnSetup;
    private System.Windows.Forms.Label labSec;
    private System.Windows.Forms.PictureBox picBxLog;
    private System.Windows.Forms.Label labDay;
    private System.Windows.Forms.Label labMessage;
    private System.Windows.Forms.Panel pnlSensors;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label labFanSet;
    private System.Windows.Forms.Label labSetPT;
    private System.Windows.Forms.Label TxtRe4;
    private System.Windows.Forms.Label TxtRe2;
    private System.Windows.Forms.Label TxtRe6;
    private System.Windows.Forms.Label TxtAl6;
    private System.Windows.Forms.Label TxtAl4;
    private System.Windows.Forms.Label TxtAl2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label labFwm;
    private System.Windows.Forms.Label Nam4;
    private System.Windows.Forms.Label labMax;
    private System.Windows.Forms.Label labCurVal;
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
    private System.Windows.Forms.Label Nam7;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label Cur7;
    private System.Windows.Forms.Panel pnlLine4;
    private System.Windows.Forms.Label TxtRe5;
    private System.Windows.Forms.Label TxtAl5;
    private System.Windows.Forms.Label labPmp;
    private System.Windows.Forms.Label Nam5;
    private System.Windows.Forms.Label Max5;
    private System.Windows.Forms.Label Min5;
    private System.Windows.Forms.Label Cur5;
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// Uses the single chart area "ChartArea1" that the code-made series refers to.
    /// </summary>
    private System.Windows.Forms.DataVisualization.Charting.Chart Chart1;

    //- NOTE: The following procedure is required by the Windows Form Designer
    //-  It can be modified using the Windows Form Designer.  Do not modify it using the code editor.
    protected override void Dispose(bool disposing)
    {
      // The timers, serial port and tray icon are created in the components container, so they are
      // disposed here with the form.
      if (disposing){
        if (components != null){
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }
    
    /// <summary>
    /// Builds the layout and wires every event handler in this form. TimeSec is the only timer
    /// enabled here; the others start in FmMaindf_Load.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmMain46));
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
      this.StripXAxis = new System.Windows.Forms.ToolStripComboBox();
      this.xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.StripType = new System.Windows.Forms.ToolStripComboBox();
      this.chartTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.StripMnLnColor = new System.Windows.Forms.ToolStripMenuItem();
      this.MnuChart = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.TimeChart = new System.Windows.Forms.Timer(this.components);
      this.TimePortScan = new System.Windows.Forms.Timer(this.components);
      this.TimeAutoOpen = new System.Windows.Forms.Timer(this.components);
      this.TimeSetOpen = new System.Windows.Forms.Timer(this.components);
      this.TimeLogs = new System.Windows.Forms.Timer(this.components);
      this.TimeViewData = new System.Windows.Forms.Timer(this.components);
      this.sPort = new System.IO.Ports.SerialPort(this.components);
      this.TimeSendData = new System.Windows.Forms.Timer(this.components);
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
      this.TimeSec = new System.Windows.Forms.Timer(this.components);
      this.pnlbtm = new System.Windows.Forms.Panel();
      this.BtnAbout = new System.Windows.Forms.Button();
      this.BtnSetup = new System.Windows.Forms.Button();
      this.labSec = new System.Windows.Forms.Label();
      this.picBxLog = new System.Windows.Forms.PictureBox();
      this.labDay = new System.Windows.Forms.Label();
      this.labMessage = new System.Windows.Forms.Label();
      this.pnlSensors = new System.Windows.Forms.Panel();
      this.Nam6 = new System.Windows.Forms.Label();
      this.Nam4 = new System.Windows.Forms.Label();
      this.Nam2 = new System.Windows.Forms.Label();
      this.labSetPT = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.labFanSet = new System.Windows.Forms.Label();
      this.TxtRe4 = new System.Windows.Forms.Label();
      this.TxtRe2 = new System.Windows.Forms.Label();
      this.TxtRe6 = new System.Windows.Forms.Label();
      this.TxtAl6 = new System.Windows.Forms.Label();
      this.TxtAl4 = new System.Windows.Forms.Label();
      this.TxtAl2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.labFwm = new System.Windows.Forms.Label();
      this.labMax = new System.Windows.Forms.Label();
      this.labCurVal = new System.Windows.Forms.Label();
      this.Cur6 = new System.Windows.Forms.Label();
      this.Min6 = new System.Windows.Forms.Label();
      this.Max6 = new System.Windows.Forms.Label();
      this.Cur4 = new System.Windows.Forms.Label();
      this.Cur2 = new System.Windows.Forms.Label();
      this.Min4 = new System.Windows.Forms.Label();
      this.Min2 = new System.Windows.Forms.Label();
      this.Max4 = new System.Windows.Forms.Label();
      this.Max2 = new System.Windows.Forms.Label();
      this.pnlLine1 = new System.Windows.Forms.Panel();
      this.Nam1 = new System.Windows.Forms.Label();
      this.TxtRe1 = new System.Windows.Forms.Label();
      this.TxtAl1 = new System.Windows.Forms.Label();
      this.Cur1 = new System.Windows.Forms.Label();
      this.Max1 = new System.Windows.Forms.Label();
      this.Min1 = new System.Windows.Forms.Label();
      this.pnlLine2 = new System.Windows.Forms.Panel();
      this.Nam3 = new System.Windows.Forms.Label();
      this.TxtRe3 = new System.Windows.Forms.Label();
      this.TxtAl3 = new System.Windows.Forms.Label();
      this.Cur3 = new System.Windows.Forms.Label();
      this.Min3 = new System.Windows.Forms.Label();
      this.Max3 = new System.Windows.Forms.Label();
      this.pnlLine3 = new System.Windows.Forms.Panel();
      this.TxtRe7 = new System.Windows.Forms.Label();
      this.TxtAl7 = new System.Windows.Forms.Label();
      this.Nam7 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.Cur7 = new System.Windows.Forms.Label();
      this.pnlLine4 = new System.Windows.Forms.Panel();
      this.Nam5 = new System.Windows.Forms.Label();
      this.TxtRe5 = new System.Windows.Forms.Label();
      this.TxtAl5 = new System.Windows.Forms.Label();
      this.labPmp = new System.Windows.Forms.Label();
      this.Max5 = new System.Windows.Forms.Label();
      this.Min5 = new System.Windows.Forms.Label();
      this.Cur5 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.Chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.MnuChart.SuspendLayout();
      this.MnuTrayIcon.SuspendLayout();
      this.pnlbtm.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBxLog)).BeginInit();
      this.pnlSensors.SuspendLayout();
      this.pnlLine1.SuspendLayout();
      this.pnlLine2.SuspendLayout();
      this.pnlLine3.SuspendLayout();
      this.pnlLine4.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Chart1)).BeginInit();
      this.SuspendLayout();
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
      // xToolStripMenuItem
      // 
      this.xToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripXAxis});
      this.xToolStripMenuItem.Name = "xToolStripMenuItem";
      this.xToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
      this.xToolStripMenuItem.Text = "Time Range";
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
      // chartTypeToolStripMenuItem
      // 
      this.chartTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripType});
      this.chartTypeToolStripMenuItem.Name = "chartTypeToolStripMenuItem";
      this.chartTypeToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
      this.chartTypeToolStripMenuItem.Text = "Chart Type";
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
      // TimeChart
      // 
      this.TimeChart.Interval = 1000;
      this.TimeChart.Tick += new System.EventHandler(this.TimeChart_Tick);
      // 
      // TimePortScan
      // 
      this.TimePortScan.Interval = 1000;
      this.TimePortScan.Tick += new System.EventHandler(this.TimePortScan_Tick);
      // 
      // TimeAutoOpen
      // 
      this.TimeAutoOpen.Interval = 1000;
      this.TimeAutoOpen.Tick += new System.EventHandler(this.TimeAutoOpen_Tick);
      // 
      // TimeSetOpen
      // 
      this.TimeSetOpen.Interval = 1000;
      this.TimeSetOpen.Tick += new System.EventHandler(this.TimeSetOpen_Tick);
      // 
      // TimeLogs
      // 
      this.TimeLogs.Interval = 1000;
      this.TimeLogs.Tick += new System.EventHandler(this.TimeLogs_Tick);
      // 
      // TimeViewData
      // 
      this.TimeViewData.Interval = 1000;
      this.TimeViewData.Tick += new System.EventHandler(this.TimeViewData_Tick);
      // 
      // sPort
      // 
      this.sPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.SPort_ErrorReceived);
      this.sPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SPort_DataReceived);
      // 
      // TimeSendData
      // 
      this.TimeSendData.Interval = 1000;
      this.TimeSendData.Tick += new System.EventHandler(this.TimeSendData_Tick);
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
      // TimeSec
      // 
      this.TimeSec.Enabled = true;
      this.TimeSec.Interval = 1000;
      this.TimeSec.Tick += new System.EventHandler(this.TimeSec_Tick);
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
      this.pnlbtm.Location = new System.Drawing.Point(-5, 200);
      this.pnlbtm.Name = "pnlbtm";
      this.pnlbtm.Size = new System.Drawing.Size(619, 48);
      this.pnlbtm.TabIndex = 198;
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
      // pnlSensors
      // 
      this.pnlSensors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlSensors.BackColor = System.Drawing.Color.Black;
      this.pnlSensors.Controls.Add(this.Nam6);
      this.pnlSensors.Controls.Add(this.Nam4);
      this.pnlSensors.Controls.Add(this.Nam2);
      this.pnlSensors.Controls.Add(this.labSetPT);
      this.pnlSensors.Controls.Add(this.label3);
      this.pnlSensors.Controls.Add(this.label4);
      this.pnlSensors.Controls.Add(this.labFanSet);
      this.pnlSensors.Controls.Add(this.TxtRe4);
      this.pnlSensors.Controls.Add(this.TxtRe2);
      this.pnlSensors.Controls.Add(this.TxtRe6);
      this.pnlSensors.Controls.Add(this.TxtAl6);
      this.pnlSensors.Controls.Add(this.TxtAl4);
      this.pnlSensors.Controls.Add(this.TxtAl2);
      this.pnlSensors.Controls.Add(this.label1);
      this.pnlSensors.Controls.Add(this.labFwm);
      this.pnlSensors.Controls.Add(this.labMax);
      this.pnlSensors.Controls.Add(this.labCurVal);
      this.pnlSensors.Controls.Add(this.Cur6);
      this.pnlSensors.Controls.Add(this.Min6);
      this.pnlSensors.Controls.Add(this.Max6);
      this.pnlSensors.Controls.Add(this.Cur4);
      this.pnlSensors.Controls.Add(this.Cur2);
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
      this.pnlSensors.Size = new System.Drawing.Size(604, 201);
      this.pnlSensors.TabIndex = 199;
      // 
      // Nam6
      // 
      this.Nam6.BackColor = System.Drawing.Color.Transparent;
      this.Nam6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Nam6.ForeColor = System.Drawing.Color.DarkGray;
      this.Nam6.Location = new System.Drawing.Point(0, 157);
      this.Nam6.Name = "Nam6";
      this.Nam6.Size = new System.Drawing.Size(85, 15);
      this.Nam6.TabIndex = 3;
      this.Nam6.Text = "Flow Meter";
      this.Nam6.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.Nam6.Click += new System.EventHandler(this.Nam6_Click);
      this.Nam6.MouseLeave += new System.EventHandler(this.Nam6_MouseLeave);
      this.Nam6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Nam6_MouseMove);
      // 
      // Nam4
      // 
      this.Nam4.BackColor = System.Drawing.Color.Transparent;
      this.Nam4.Font = new System.Drawing.Font("Arial", 9F);
      this.Nam4.ForeColor = System.Drawing.Color.DarkGray;
      this.Nam4.Location = new System.Drawing.Point(0, 113);
      this.Nam4.Name = "Nam4";
      this.Nam4.Size = new System.Drawing.Size(46, 15);
      this.Nam4.TabIndex = 227;
      this.Nam4.Text = "Fan";
      this.Nam4.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.Nam4.Click += new System.EventHandler(this.Nam4_Click);
      this.Nam4.MouseLeave += new System.EventHandler(this.Nam4_MouseLeave);
      this.Nam4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Nam4_MouseMove);
      // 
      // Nam2
      // 
      this.Nam2.BackColor = System.Drawing.Color.Transparent;
      this.Nam2.Font = new System.Drawing.Font("Arial", 9F);
      this.Nam2.ForeColor = System.Drawing.Color.DarkGray;
      this.Nam2.Location = new System.Drawing.Point(0, 69);
      this.Nam2.Name = "Nam2";
      this.Nam2.Size = new System.Drawing.Size(50, 15);
      this.Nam2.TabIndex = 1;
      this.Nam2.Text = "CH1";
      this.Nam2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.Nam2.Click += new System.EventHandler(this.Nam2_Click);
      this.Nam2.MouseLeave += new System.EventHandler(this.Nam2_MouseLeave);
      this.Nam2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Nam2_MouseMove);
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
      this.labSetPT.Text = "SET Temp :";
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
      this.labFanSet.BackColor = System.Drawing.Color.Black;
      this.labFanSet.Font = new System.Drawing.Font("Arial", 9F);
      this.labFanSet.ForeColor = System.Drawing.Color.DimGray;
      this.labFanSet.Location = new System.Drawing.Point(81, 8);
      this.labFanSet.Margin = new System.Windows.Forms.Padding(0);
      this.labFanSet.MinimumSize = new System.Drawing.Size(58, 0);
      this.labFanSet.Name = "labFanSet";
      this.labFanSet.Size = new System.Drawing.Size(119, 15);
      this.labFanSet.TabIndex = 304;
      // 
      // TxtRe4
      // 
      this.TxtRe4.BackColor = System.Drawing.Color.Black;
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
      this.TxtAl4.BackColor = System.Drawing.Color.Black;
      this.TxtAl4.Font = new System.Drawing.Font("Arial", 9F);
      this.TxtAl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(160)))));
      this.TxtAl4.Location = new System.Drawing.Point(308, 114);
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
      // Cur6
      // 
      this.Cur6.Font = new System.Drawing.Font("Arial", 9F);
      this.Cur6.ForeColor = System.Drawing.Color.CornflowerBlue;
      this.Cur6.Location = new System.Drawing.Point(88, 157);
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
      this.Cur4.Location = new System.Drawing.Point(77, 114);
      this.Cur4.Name = "Cur4";
      this.Cur4.Size = new System.Drawing.Size(101, 15);
      this.Cur4.TabIndex = 209;
      this.Cur4.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // Cur2
      // 
      this.Cur2.Font = new System.Drawing.Font("Arial", 9F);
      this.Cur2.ForeColor = System.Drawing.Color.CornflowerBlue;
      this.Cur2.Location = new System.Drawing.Point(55, 69);
      this.Cur2.Name = "Cur2";
      this.Cur2.Size = new System.Drawing.Size(123, 15);
      this.Cur2.TabIndex = 207;
      this.Cur2.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
      this.pnlLine1.Controls.Add(this.Nam1);
      this.pnlLine1.Controls.Add(this.TxtRe1);
      this.pnlLine1.Controls.Add(this.TxtAl1);
      this.pnlLine1.Controls.Add(this.Cur1);
      this.pnlLine1.Controls.Add(this.Max1);
      this.pnlLine1.Controls.Add(this.Min1);
      this.pnlLine1.Location = new System.Drawing.Point(0, 44);
      this.pnlLine1.Name = "pnlLine1";
      this.pnlLine1.Size = new System.Drawing.Size(608, 22);
      this.pnlLine1.TabIndex = 216;
      // 
      // Nam1
      // 
      this.Nam1.BackColor = System.Drawing.Color.Transparent;
      this.Nam1.Font = new System.Drawing.Font("Arial", 9F);
      this.Nam1.ForeColor = System.Drawing.Color.DarkGray;
      this.Nam1.Location = new System.Drawing.Point(0, 2);
      this.Nam1.Name = "Nam1";
      this.Nam1.Size = new System.Drawing.Size(44, 15);
      this.Nam1.TabIndex = 0;
      this.Nam1.Text = "LIQ";
      this.Nam1.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.Nam1.Click += new System.EventHandler(this.Nam1_Click);
      this.Nam1.MouseLeave += new System.EventHandler(this.Nam1_MouseLeave);
      this.Nam1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Nam1_MouseMove);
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
      this.pnlLine2.Controls.Add(this.Nam3);
      this.pnlLine2.Controls.Add(this.TxtRe3);
      this.pnlLine2.Controls.Add(this.TxtAl3);
      this.pnlLine2.Controls.Add(this.Cur3);
      this.pnlLine2.Controls.Add(this.Min3);
      this.pnlLine2.Controls.Add(this.Max3);
      this.pnlLine2.Location = new System.Drawing.Point(0, 87);
      this.pnlLine2.Name = "pnlLine2";
      this.pnlLine2.Size = new System.Drawing.Size(608, 22);
      this.pnlLine2.TabIndex = 218;
      // 
      // Nam3
      // 
      this.Nam3.BackColor = System.Drawing.Color.Transparent;
      this.Nam3.Font = new System.Drawing.Font("Arial", 9F);
      this.Nam3.ForeColor = System.Drawing.Color.DarkGray;
      this.Nam3.Location = new System.Drawing.Point(0, 4);
      this.Nam3.Name = "Nam3";
      this.Nam3.Size = new System.Drawing.Size(50, 15);
      this.Nam3.TabIndex = 213;
      this.Nam3.Text = "CH2";
      this.Nam3.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.Nam3.Click += new System.EventHandler(this.Nam3_Click);
      this.Nam3.MouseLeave += new System.EventHandler(this.Nam3_MouseLeave);
      this.Nam3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Nam3_MouseMove);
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
      this.pnlLine3.Controls.Add(this.Nam7);
      this.pnlLine3.Controls.Add(this.label15);
      this.pnlLine3.Controls.Add(this.Cur7);
      this.pnlLine3.Location = new System.Drawing.Point(0, 175);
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
      // Nam7
      // 
      this.Nam7.BackColor = System.Drawing.Color.Transparent;
      this.Nam7.Font = new System.Drawing.Font("Arial", 9F);
      this.Nam7.ForeColor = System.Drawing.Color.DarkGray;
      this.Nam7.Location = new System.Drawing.Point(0, 3);
      this.Nam7.Name = "Nam7";
      this.Nam7.Size = new System.Drawing.Size(98, 15);
      this.Nam7.TabIndex = 0;
      this.Nam7.Text = "Level Sensor";
      this.Nam7.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
      this.pnlLine4.Controls.Add(this.Nam5);
      this.pnlLine4.Controls.Add(this.TxtRe5);
      this.pnlLine4.Controls.Add(this.TxtAl5);
      this.pnlLine4.Controls.Add(this.labPmp);
      this.pnlLine4.Controls.Add(this.Max5);
      this.pnlLine4.Controls.Add(this.Min5);
      this.pnlLine4.Controls.Add(this.Cur5);
      this.pnlLine4.Location = new System.Drawing.Point(0, 132);
      this.pnlLine4.Name = "pnlLine4";
      this.pnlLine4.Size = new System.Drawing.Size(608, 22);
      this.pnlLine4.TabIndex = 259;
      // 
      // Nam5
      // 
      this.Nam5.BackColor = System.Drawing.Color.Transparent;
      this.Nam5.ForeColor = System.Drawing.Color.DarkGray;
      this.Nam5.Location = new System.Drawing.Point(0, 3);
      this.Nam5.Name = "Nam5";
      this.Nam5.Size = new System.Drawing.Size(58, 15);
      this.Nam5.TabIndex = 0;
      this.Nam5.Text = "Pump";
      this.Nam5.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.Nam5.Click += new System.EventHandler(this.Nam5_Click);
      this.Nam5.MouseLeave += new System.EventHandler(this.Nam5_MouseLeave);
      this.Nam5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Nam5_MouseMove);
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
      this.panel1.BackColor = System.Drawing.Color.Black;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.Chart1);
      this.panel1.Location = new System.Drawing.Point(0, 199);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(604, 127);
      this.panel1.TabIndex = 201;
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
      this.Chart1.Location = new System.Drawing.Point(-27, 0);
      this.Chart1.Name = "Chart1";
      series1.ChartArea = "ChartArea1";
      series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
      series1.CustomProperties = "IsXAxisQuantitative=False";
      series1.IsVisibleInLegend = false;
      series1.Name = "Series1";
      this.Chart1.Series.Add(series1);
      this.Chart1.Size = new System.Drawing.Size(645, 100);
      this.Chart1.TabIndex = 193;
      this.Chart1.Text = "chart1";
      // 
      // FmMain46
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BackColor = System.Drawing.Color.Black;
      this.ClientSize = new System.Drawing.Size(594, 236);
      this.Controls.Add(this.pnlbtm);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.pnlSensors);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Arial", 9F);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(610, 375);
      this.MinimumSize = new System.Drawing.Size(610, 275);
      this.Name = "FmMain46";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.TopMost = true;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmMaindf_FormClosing);
      this.Load += new System.EventHandler(this.FmMaindf_Load);
      this.Resize += new System.EventHandler(this.FmMaindf_Resize);
      this.MnuChart.ResumeLayout(false);
      this.MnuTrayIcon.ResumeLayout(false);
      this.pnlbtm.ResumeLayout(false);
      this.pnlbtm.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBxLog)).EndInit();
      this.pnlSensors.ResumeLayout(false);
      this.pnlSensors.PerformLayout();
      this.pnlLine1.ResumeLayout(false);
      this.pnlLine2.ResumeLayout(false);
      this.pnlLine3.ResumeLayout(false);
      this.pnlLine3.PerformLayout();
      this.pnlLine4.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Chart1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #endregion

  }
}
