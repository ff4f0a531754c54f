/*
 * Startup window that finds the device on a serial port and then opens the main form. Load sets
 * the log folder and starts TimerStart, whose tick tries the saved COM port; if that port is not
 * listed or gives no valid reply, TimePortScan tries every listed port. MsCheckOpenPort sends the
 * request bytes and waits while SPort_DataReceived collects the reply as hex text in ClsReceive,
 * then accepts the port when the byte count and checksum match and sets ClsSys.cFirmware.
 * MsPortOpenRun then saves the port, closes it, hides this window and shows the main form for that
 * firmware. When no port answers, a panel lets the user scan and pick a port by hand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace Velderia
{	
    public class FmStart : System.Windows.Forms.Form
    {

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar prgBar;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer TimerStart;
        private System.Windows.Forms.Timer TimePortScan;
        /// <summary>
        /// Used only for probing; it is closed before the main form opens.
        /// </summary>
        private System.IO.Ports.SerialPort SPort;
        private System.Windows.Forms.GroupBox gpBox;
        private System.Windows.Forms.Button BtnConn;
        private System.Windows.Forms.Button BtnScan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CboBx1;
        
        private System.Windows.Forms.DataVisualization.Charting.Series series = 
                   new System.Windows.Forms.DataVisualization.Charting.Series();
        
        /// <summary>
        /// Shared default settings; the COM port found or chosen here is saved into it.
        /// </summary>
        Velderia.Properties.Settings pSettings = Velderia.Properties.Settings.Default;
        
        public FmStart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the window loads; after this only timers drive the connection steps.
        /// </summary>
        void FmStart_Load(object sender, System.EventArgs e)
        {
        	string sPath = pSettings.LogPath;
        	// Set before the first SystemLogs call below, which writes into this folder.
        	ClsLogs.csvPath = sPath;
        	
            prgBar.Value = 30; 
        
            this.Cursor = Cursors.Arrow;
            this.Text = ClsSys.cVersion;   
        
            ClsSerial.SendHex = ClsSerial.cHexREQ;
            ClsSerial.ActConn = false;   
            
            label1.Text = MsgString(1);
            // Overrides the 500 ms set in InitializeComponent, so the first attempt starts after
            // 0.6 s and the window can appear first.
            TimerStart.Interval = 600;
            TimerStart.Enabled = true;   
            
            ClsLogs.SystemLogs("Run KSM.");
       }

        /// <summary>
        /// Disabled at once so it runs one time per start; BtnConn_Click enables it again for a
        /// retry.
        /// </summary>
        void TimerStart_Tick(object sender, System.EventArgs e)
        {
            prgBar.Value = 100; 
            TimerStart.Enabled = false;   
             
            ClsSerial.ScanPort = pSettings.ComPort;
            ClsSerial.CSetPorts();
              
            int arrPortSz = ClsSerial.Ports; 
            bool portFound = false;
            // The saved port is kept only if it is among the ports found now; otherwise "COM0"
            // marks it as absent and a full scan follows.
            for (int w = 0; w < arrPortSz ; w++) {
                 if (ClsSerial.ScanPort == ClsSerial.arPort[w])
                     portFound = true;
            }
            if (!portFound)
             	ClsSerial.ScanPort = "COM0";
             
            if (ClsSerial.ScanPort == "COM0") {   
               label1.Text = MsgString(5);
               TimePortScan.Enabled = true;   //all serial scan
            }
            else {               
               label1.Text = "Connecting for serial " + ClsSerial.ScanPort;
               MsCheckOpenPort(ClsSerial.ScanPort);
               // ActOn is set by MsCheckOpenPort; when false, the full scan starts after
               // TimePortScan's 1000 ms interval.
               if (ClsReceive.ActOn)
                   MsPortOpenRun();
               else
                   TimePortScan.Enabled = true;
            }
        }   

        /// <summary>
        /// One-shot full scan; it can block for about 500 ms per port. If no port answers it logs
        /// the failure and shows the manual panel.
        /// </summary>
        void TimePortScan_Tick(object sender, System.EventArgs e)
        {   
            TimePortScan.Enabled = false; 
            MsTimePortScan(); 
            if (ClsReceive.ActOn) {   
               MsPortOpenRun();
            }
            else {  
               label1.Text = MsgString(2);
               string msg = MsgString(3);    //"Communication Failure!" 
               System.Windows.Forms.MessageBox.Show(msg, "KSM " + ClsSys.sVer,  
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
               ClsLogs.SystemLogs("Connection failed!");
               gpBox.Visible = true; 
            }  
        }       
           
        /// <summary>
        /// Refills the combo box with the ports ClsSerial lists and selects the first; with none
        /// listed the box stays empty, and Connect then does nothing.
        /// </summary>
        void MsScanPortSet()
        {	
            try {
               ClsSerial.CSetPorts();
               int arrPortSz = ClsSerial.Ports;
               CboBx1.Items.Clear();
               if (arrPortSz > 0) { 
                  for (int w = 0; w < arrPortSz ; w++) {  
                     CboBx1.Items.Add(ClsSerial.arPort[w]);
                  }
               CboBx1.SelectedIndex = 0;   
               ClsLogs.SystemLogs("Scan Button Click - Ok!  ");
               
                }

          	}
          	catch ( Exception e)
            {
          		MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          		ClsLogs.SystemLogs("Port Scan:  " + e.Message);
            }
        }           
              
        /// <summary>
        /// SerialPort raises this on a worker thread, not the UI thread. Each byte is appended as
        /// two upper-case hex digits and a space, so bytes 0x0A and 0xFF add "0A FF ", and ByteSize
        /// grows by the count; MsCheckOpenPort reads both after its wait.
        /// </summary>
        void SPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

            try
            {
                string ac = "";
                int intSz = SPort.BytesToRead;
                byte[] ReceivedData = new byte[intSz];
                SPort.Read(ReceivedData, 0, intSz); 
                 
                for (int i = 0; i < intSz; i++)
                    ac +=  ReceivedData[i].ToString("X2") + " ";
                                 
                ClsReceive.Byte += ac;
                ClsReceive.ByteSize += intSz;
            }
            catch
            {
                // A read failure clears Chksum.
                ClsReceive.Chksum = false;
            }
        }

        /// <summary>
        /// Shows one message box for each serial error reported; it also runs off the UI thread,
        /// and any exception is ignored.
        /// </summary>
        void SPort_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            try
            {
                SerialError s1 = e.EventType;
                string message;
                switch (s1)
                {
                    case SerialError.Frame:
                        message = "HardWare Framing Error!";    
                        break;
                    case SerialError.Overrun:
                        message = "Charaters Buffer Over Run!";   
                        break;
                    case SerialError.RXOver:
                        message = "Input Buffer OverFlow!";    
                        break;
                    case SerialError.RXParity:
                        message = "Founded Parity Error!";    
                        break;
                    case SerialError.TXFull:
                        message = "Write Buffer was Fulled!";    
                        break;
                    default:
                        message = "System error";
                        break; 
                }
                MessageBox.Show(message, "KSM" + ClsSys.sVer + " - Error",  
                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch
            {
            }
        } 
        
        /// <summary>
        /// Probes one port: resets the receive buffer, reopens SPort at 9600 baud, 8 data bits, no
        /// parity, one stop bit, sends the request and judges the reply. It leaves ActOn true with
        /// the port open only on a valid reply; every other outcome, exceptions included, sets
        /// ActOn false.
        /// </summary>
        void MsCheckOpenPort(string fcom)
        {  
           try
           {
            int cHEXs = 0; 
            // Cleared before opening so bytes from an earlier port cannot be counted for this one.
            ClsReceive.Byte = "";
            ClsReceive.ByteSize = 0;
                
            if(SPort.IsOpen)
            {
                SPort.Close();
            }
            SPort.BaudRate = 9600;
            SPort.DataBits = 8;
            SPort.Parity = System.IO.Ports.Parity.None;
            SPort.StopBits = System.IO.Ports.StopBits.One;
            SPort.DiscardNull = false;
            // A threshold of 1 raises DataReceived as soon as any byte arrives.
            SPort.ReceivedBytesThreshold = 1;
            SPort.PortName = fcom;
            SPort.Open();
            // Drops bytes already buffered so only the reply to this request is counted.
            SPort.DiscardInBuffer();
            SPort.DiscardOutBuffer();

            label1.Text = "Checking for serial port " + fcom + ".";
            
            byte[] txhexsend = ClsSerial.CHexStrToByte(ClsSerial.cHexREQ);
            SPort.Write(txhexsend, 0, txhexsend.Length);
            // The reply is collected during this wait; bytes arriving after 500 ms are not in the
            // count checked below.
            ClsSys.CDelay(500); 
            
            ClsSerial.cHEXs = ClsReceive.ByteSize;
            cHEXs = ClsSerial.cHEXs; 
            // Only these three reply lengths are accepted; the last entry, index cHEXs - 1, goes
            // to the checksum check.
            if (cHEXs == 54 || cHEXs == 51 || cHEXs == 43) 
            {  
                ClsReceive.HexData = ClsReceive.Byte;
                ClsReceive.CArrayHex();  
                ClsReceive.Chksum = ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[(cHEXs - 1)]);  
                if (ClsReceive.Chksum)
                {  
                    // A 43-byte reply gets firmware "00"; a 54- or 51-byte reply uses its first
                    // hex entry, lower-cased, as the firmware code.
                    if (cHEXs == 43)
                    {
                        ClsSys.cFirmware = "00";
                    } else {
                        ClsSys.cFirmware = ClsReceive.arrHexVelderia[0].ToLower();
                    }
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
               ClsLogs.SystemLogs(cHEXs.ToString() + "Byte Count does not match."); 
            }   
            // A port that gave no valid reply is not kept open.
            if (!ClsReceive.ActOn) { SPort.Close(); }
            
          } catch ( Exception e ) {
            ClsReceive.ActOn = false;
            ClsLogs.SystemLogs("Exception: " + e.Message);
         }
        }

        /// <summary>
        /// Saves the accepted port and sets ActConn, which lets ClsLogs.SaveLogs write. It then
        /// closes SPort and hides this window before showing the main form.
        /// </summary>
        void MsPortOpenRun() 
        {  
            try
            {   
            string fVer = ClsSys.cFirmware;
            pSettings.ComPort = ClsSerial.ScanPort;
            pSettings.Save();

            ClsSerial.ActConn = true;
            SPort.Close();
        
            this.Hide();

            Form MainFrm;  
            // Several codes share FmMaindf; any code not listed shows a message and ends the
            // program through CEndTMS.
            switch ( fVer )
            {
                case "00":
                  MainFrm = new FmMain00();
                  break;
                case "df":
                case "1e":
                case "23":
                case "28":
		  MainFrm = new FmMaindf();
                  break;
                case "32":
		  MainFrm = new FmMain32();
                  break;
                case "3c":
		  MainFrm = new FmMain3c();
                  break;
		case "46":
		  MainFrm = new FmMain46();
		  break;
                default:
                  System.Windows.Forms.MessageBox.Show(fVer + ": " + MsgString(4), "Error", 
                              MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                  ClsSys.CEndTMS();
                  return;
            }
               MainFrm.Show(); 
               // When StartOpen is off, the main form starts minimized and hidden after being
               // shown once.
               if (!Velderia.Properties.Settings.Default.StartOpen) {
               		MainFrm.WindowState = FormWindowState.Minimized;
               		MainFrm.Hide();
               } 
               
            } catch ( Exception e ) {
                // A failure is shown and the program ends, as for an unknown firmware above.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsSys.CEndTMS();
            }
        }
  
        /// <summary>
        /// Tries each listed port in order and stops at the first valid reply, saving it in
        /// ScanPort and setting ActConn. If none answers, ActConn is cleared and ActOn stays false
        /// from the last check. With N ports the scan takes at least N times 500 ms.
        /// </summary>
        void MsTimePortScan()
        {
            string cpool = "";
            int arrPortSz = 0;

            label1.Text = MsgString(5);

            ClsSerial.CSetPorts();
            arrPortSz = ClsSerial.Ports;

            if (arrPortSz > 0)
            {
                for (int w = 0; w < arrPortSz; w++)
                {
                    cpool = ClsSerial.arPort[w];
                    MsCheckOpenPort(cpool);
                    if (ClsReceive.ActOn)
                    {
                   	    ClsSerial.ScanPort = cpool; 
                        ClsSerial.ActConn = true;
                        return; 
                    }
                }
            }
            ClsSerial.ActConn = false;
        }           
          
        /// <summary>
        /// Codes 2 and 3 give the same text; any unknown code gives an empty string.
        /// </summary>
        string MsgString(int n)
        { 
           string s;
            switch (n)
            {
                case 1:
                    s = " Hold on a moment, please.";
                    break;
                case 2:
                    s = " Communication Failure! ";   
                    break;
                case 3:
                    s = " Communication Failure! ";  
                    break;
                case 4:
                    s = " This system is incompatible with the KSMv3 application.";
                    break;
                case 5:
                    s = " Searching for all serial com port...";
                    break;
                default:
                    s = "";
                    break;
            }   
            return s;  
        }
        
       /// <summary>
       /// components holds both timers and SPort, so disposing the form disposes the serial port
       /// too.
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
        /// Builds the layout and wires the timer, serial and button handlers; gpBox starts hidden
        /// and is shown only after a failed scan.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = 
                   new System.ComponentModel.ComponentResourceManager(typeof(FmStart));
            this.label1 = new System.Windows.Forms.Label();
            this.prgBar = new System.Windows.Forms.ProgressBar();
            this.TimerStart = new System.Windows.Forms.Timer(this.components);
            this.TimePortScan = new System.Windows.Forms.Timer(this.components);
            this.SPort = new System.IO.Ports.SerialPort(this.components);
            this.gpBox = new System.Windows.Forms.GroupBox();
            this.BtnConn = new System.Windows.Forms.Button();
            this.BtnScan = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.CboBx1 = new System.Windows.Forms.ComboBox();
            this.gpBox.SuspendLayout();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(24, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = ".....";   
            
            this.prgBar.Location = new System.Drawing.Point(22, 30);
            this.prgBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new System.Drawing.Size(323, 10);
            this.prgBar.TabIndex = 3;
            
            this.TimerStart.Interval = 500;
            this.TimerStart.Tick += new System.EventHandler(this.TimerStart_Tick);
            
            this.TimePortScan.Interval = 1000;
            this.TimePortScan.Tick += new System.EventHandler(this.TimePortScan_Tick);
       
            this.SPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.SPort_ErrorReceived);
            this.SPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SPort_DataReceived);
            
            this.gpBox.Controls.Add(this.BtnConn);
            this.gpBox.Controls.Add(this.BtnScan);
            this.gpBox.Controls.Add(this.label3);
            this.gpBox.Controls.Add(this.CboBx1);
            this.gpBox.Location = new System.Drawing.Point(12, 5);
            this.gpBox.Name = "gpBox";
            this.gpBox.Size = new System.Drawing.Size(362, 56);
            this.gpBox.TabIndex = 299;
            this.gpBox.TabStop = false;
            this.gpBox.Visible = false; 
              
            this.BtnConn.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnConn.Font = new System.Drawing.Font("Arial", 9F);
            this.BtnConn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnConn.Location = new System.Drawing.Point(266, 18);
            this.BtnConn.Margin = new System.Windows.Forms.Padding(1);
            this.BtnConn.Name = "BtnConn";
            this.BtnConn.Size = new System.Drawing.Size(82, 27);
            this.BtnConn.TabIndex = 261;
            this.BtnConn.Text = "Connect";
            this.BtnConn.UseVisualStyleBackColor = true;
            this.BtnConn.Click += new System.EventHandler(this.BtnConn_Click);
            
            this.BtnScan.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnScan.Font = new System.Drawing.Font("Arial", 9F);
            this.BtnScan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnScan.Location = new System.Drawing.Point(182, 18);
            this.BtnScan.Margin = new System.Windows.Forms.Padding(1);
            this.BtnScan.Name = "BtnScan";
            this.BtnScan.Size = new System.Drawing.Size(82, 27);
            this.BtnScan.TabIndex = 260;
            this.BtnScan.Text = "Scan";
            this.BtnScan.UseVisualStyleBackColor = true;
            this.BtnScan.Click += new System.EventHandler(this.BtnScan_Click);             
             
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.0F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(6, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 15);
            this.label3.TabIndex = 259;
            this.label3.Text = "COM Port :";
            
            this.CboBx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboBx1.Font = new System.Drawing.Font("Arial", 9.0F);
            this.CboBx1.FormattingEnabled = true;
            this.CboBx1.Location = new System.Drawing.Point(77, 20);
            this.CboBx1.Name = "CboBx1";
            this.CboBx1.Size = new System.Drawing.Size(73, 23);
            this.CboBx1.TabIndex = 258;
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 71);
            this.Controls.Add(this.gpBox);
            this.Controls.Add(this.label1);  
            this.Controls.Add(this.prgBar);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 110);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 110);
            this.Name = "FmStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KSM";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FmStart_Load);
            this.gpBox.ResumeLayout(false);
            this.gpBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();   
        }

        /// <summary>
        /// Saves the chosen port and repeats the steps of FmStart_Load, so TimerStart_Tick tries
        /// that port first and falls back to the full scan if it fails. An empty selection does
        /// nothing.
        /// </summary>
        void BtnConn_Click(object sender, System.EventArgs e)
        {
            if (CboBx1.Text == "") return;
      
            // Hides the manual panel so the label and progress bar show again during the retry.
            Size = new Size(383, 96);
            gpBox.Visible = false;  
            
            pSettings.ComPort = CboBx1.Text; 
            pSettings.Save();

            ClsLogs.SystemLogs("Connect Button Click - Connecting ...");

            prgBar.Value = 30; 
        
            this.Cursor = Cursors.Arrow;
            this.Text = ClsSys.cVersion;   
        
            ClsSerial.SendHex = ClsSerial.cHexREQ;
            ClsSerial.ActConn = false;   
            
            label1.Text = MsgString(1);
            // Here the retry starts after 500 ms, not the 600 ms used at load.
            TimerStart.Interval = 500;
            TimerStart.Enabled = true;
        }

        void BtnScan_Click(object sender, System.EventArgs e)
        { 
            MsScanPortSet();
        }
        
        /// <summary>
        /// Saves settings and exits through CEndTMS.
        /// </summary>
        private void BtnEnd_Click(object sender, System.EventArgs e)
        {
            ClsSys.CEndTMS();
        }   
    }
}
