using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;

using Microsoft.Win32;

using System.Linq.Expressions;
using System.Security.Claims;

using System.Threading;

namespace Velderia
{
    public partial class FmMain32 : Form
    {

        #region Declare
        
        private Panel pnlSensors;
        private Label labCapHeater;
        private Label labHeater;
        private Label label3;
        private Label label4;
        private Label labFanSet;
        private Label labSetPT;
        private Label TxtRe4;
        private Label TxtRe2;
        private Label TxtRe6;
        private Label TxtAl6;
        private Label TxtAl4;
        private Label TxtAl2;
        private Label label1;
        private Label labFwm;
        private Label labFan;
        private Label Nam4;
        private Label labMax;
        private Label labMin;
        private Label labCurVal;
        private Label Nam6;
        private Label Cur6;
        private Label Min6;
        private Label Max6;
        private Label Cur4;
        private Label Cur2;
        private Label Nam2;
        private Label Min4;
        private Label Min2;
        private Label Max4;
        private Label Max2;
        private Panel pnlLine1;
        private Label TxtRe1;
        private Label TxtAl1;
        private Label Cur1;
        private Label Nam1;
        private Label Max1;
        private Label Min1;
        private Panel pnlLine2;
        private Label TxtRe3;
        private Label TxtAl3;
        private Label Nam3;
        private Label Cur3;
        private Label Min3;
        private Label Max3;
        private Panel pnlLine3;
        private Label TxtRe7;
        private Label TxtAl7;
        private Label Nam7;
        private Label label15;
        private Label Cur7;
        private Panel pnlLine4;
        private Label TxtRe5;
        private Label TxtAl5;
        private Label labPmp;
        private Label Nam5;
        private Label Max5;
        private Label Min5;
        private Label Cur5;

        private Panel panel1;
        private Chart Chart1;

        private Panel pnlbtm;
        private Button BtnAbout;
        private Button BtnSetup;
        private Label labSec;
        private PictureBox picBxLog;
        private Label labDay;
        private Label labMessage;
        private ContextMenuStrip MnuChart;
        private ToolStripMenuItem StripMnLnColor;
        private ToolStripMenuItem chartTypeToolStripMenuItem;
        private ToolStripComboBox StripType;
        private ToolStripMenuItem xToolStripMenuItem;
        private ToolStripComboBox StripXAxis;
        private System.Windows.Forms.Timer TimeSec;
        private NotifyIcon TrayIcon;
        private System.Windows.Forms.Timer TimeSendData;

        private System.IO.Ports.SerialPort sPort;
        private System.Windows.Forms.Timer TimeViewData;
        private System.Windows.Forms.Timer TimeLogs;
        private System.Windows.Forms.Timer TimeSetOpen;
        private System.Windows.Forms.Timer TimeAutoOpen;
        private System.Windows.Forms.Timer TimePortScan;
        private System.Windows.Forms.Timer TimeChart;
        private ContextMenuStrip MnuTrayIcon;
        private ToolStripMenuItem StripMnu1;
        private ToolStripMenuItem StripMnu2;
        private ToolStripMenuItem StripMnu3;
        private ToolStripMenuItem StripMnu4;
        private ToolStripMenuItem toolStripComboBox1;
        private ToolStripComboBox StripMnuCbo;
        private ToolStripSeparator StripMnuLine1;
        private ToolStripMenuItem StripMnu6;
        private ToolStripSeparator StripMnuLine2;
        private ToolStripMenuItem StripMnuEnd;
        private IContainer components = null;

        private string cDot = Convert.ToChar(176).ToString(); // degree
        private string cArr = Convert.ToChar(9656).ToString(); // ▶

        private float[] MxMnKSM = new float[6]; // Storing the Max/Min Value
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmMain32));
            this.pnlSensors = new System.Windows.Forms.Panel();
            this.labCapHeater = new System.Windows.Forms.Label();
            this.labHeater = new System.Windows.Forms.Label();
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
            this.Nam7 = new System.Windows.Forms.Label();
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
            this.sPort = new System.IO.Ports.SerialPort(this.components);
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
            this.MnuChart.SuspendLayout();
            this.pnlbtm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxLog)).BeginInit();
            this.MnuTrayIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSensors
            // 
            this.pnlSensors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSensors.BackColor = System.Drawing.Color.Black;
            this.pnlSensors.Controls.Add(this.labCapHeater);
            this.pnlSensors.Controls.Add(this.labHeater);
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
            this.pnlSensors.Size = new System.Drawing.Size(604, 224);
            this.pnlSensors.TabIndex = 192;
            // 
            // labCapHeater
            // 
            this.labCapHeater.BackColor = System.Drawing.Color.Transparent;
            this.labCapHeater.Font = new System.Drawing.Font("Arial", 9F);
            this.labCapHeater.ForeColor = System.Drawing.Color.DarkGray;
            this.labCapHeater.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCapHeater.Location = new System.Drawing.Point(3, 201);
            this.labCapHeater.Name = "labCapHeater";
            this.labCapHeater.Size = new System.Drawing.Size(78, 15);
            this.labCapHeater.TabIndex = 307;
            this.labCapHeater.Text = "    Heater";
            this.labCapHeater.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHeater
            // 
            this.labHeater.BackColor = System.Drawing.Color.Black;
            this.labHeater.Font = new System.Drawing.Font("Arial", 9F);
            this.labHeater.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.labHeater.Location = new System.Drawing.Point(88, 201);
            this.labHeater.Name = "labHeater";
            this.labHeater.Size = new System.Drawing.Size(90, 15);
            this.labHeater.TabIndex = 308;
            this.labHeater.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.pnlLine3.Controls.Add(this.Nam7);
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
            // Nam7
            // 
            this.Nam7.BackColor = System.Drawing.Color.Transparent;
            this.Nam7.Font = new System.Drawing.Font("Arial", 9F);
            this.Nam7.ForeColor = System.Drawing.Color.DarkGray;
            this.Nam7.Location = new System.Drawing.Point(3, 2);
            this.Nam7.Name = "Nam7";
            this.Nam7.Size = new System.Drawing.Size(91, 15);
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
            this.panel1.Location = new System.Drawing.Point(0, 220);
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
            this.picBxLog.Image = ((System.Drawing.Image)(resources.GetObject("picBxLog.Image")));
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
            // TrayIcon
            // 
            this.TrayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TrayIcon.ContextMenuStrip = this.MnuTrayIcon;
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Visible = true;
            this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TryIcon_MouseDoubleClick);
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
            this.MnuTrayIcon.Resize += new System.EventHandler(this.FrmMain32_Resize);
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
            // TimeChart
            // 
            this.TimeChart.Interval = 1000;
            this.TimeChart.Tick += new System.EventHandler(this.TimeChart_Tick);
            // 
            // FmMain32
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
            this.Name = "FmMain32";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain32_FormClosing);
            this.Load += new System.EventHandler(this.FmMain32_Load);
            this.Resize += new System.EventHandler(this.FrmMain32_Resize);
            this.pnlSensors.ResumeLayout(false);
            this.pnlSensors.PerformLayout();
            this.pnlLine1.ResumeLayout(false);
            this.pnlLine2.ResumeLayout(false);
            this.pnlLine3.ResumeLayout(false);
            this.pnlLine3.PerformLayout();
            this.pnlLine4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).EndInit();
            this.MnuChart.ResumeLayout(false);
            this.pnlbtm.ResumeLayout(false);
            this.pnlbtm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxLog)).EndInit();
            this.MnuTrayIcon.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        
    }
}
