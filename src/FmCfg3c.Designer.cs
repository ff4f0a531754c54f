using System;

namespace Velderia
{
    partial class FmCfg3c
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmCfg3c));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnOpen = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.CboBx1 = new System.Windows.Forms.ComboBox();
            this.BtnEnd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnLogSave = new System.Windows.Forms.Button();
            this.NBxLogs = new System.Windows.Forms.NumericUpDown();
            this.chkLogs = new System.Windows.Forms.CheckBox();
            this.TxBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lablogs = new System.Windows.Forms.Label();
            this.TxBoxFolder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnFolder = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.gpBxOpt = new System.Windows.Forms.GroupBox();
            this.CbBxUnit = new System.Windows.Forms.ComboBox();
            this.BtnKsmReset = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.CbBxPmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.NrPWUpDn = new System.Windows.Forms.NumericUpDown();
            this.labUnit = new System.Windows.Forms.Label();
            this.CbBxFan = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.CbBxNozle = new System.Windows.Forms.ComboBox();
            this.CbBxFlow = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.labTF = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.opFolderDg = new System.Windows.Forms.FolderBrowserDialog();
            this.lab1 = new System.Windows.Forms.Label();
            this.gpBxAlarm = new System.Windows.Forms.GroupBox();
            this.NrUpDnA1 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.CkBxA1 = new System.Windows.Forms.CheckBox();
            this.NrUpDnA6 = new System.Windows.Forms.NumericUpDown();
            this.CkBxA7 = new System.Windows.Forms.CheckBox();
            this.labFlow1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.CkBxA6 = new System.Windows.Forms.CheckBox();
            this.CkBxA5 = new System.Windows.Forms.CheckBox();
            this.NrUpDnA5 = new System.Windows.Forms.NumericUpDown();
            this.CkBxA4 = new System.Windows.Forms.CheckBox();
            this.NrUpDnA4 = new System.Windows.Forms.NumericUpDown();
            this.gpBxRelay = new System.Windows.Forms.GroupBox();
            this.NrUpDnR1 = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.CkBxR1 = new System.Windows.Forms.CheckBox();
            this.NrUpDnR6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.CkBxR7 = new System.Windows.Forms.CheckBox();
            this.labFlow2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.CkBxR6 = new System.Windows.Forms.CheckBox();
            this.CkBxR5 = new System.Windows.Forms.CheckBox();
            this.NrUpDnR5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.CkBxR4 = new System.Windows.Forms.CheckBox();
            this.NrUpDnR4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.lab2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.gpBxFan = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gpBxFw = new System.Windows.Forms.GroupBox();
            this.gpBxPmp = new System.Windows.Forms.GroupBox();
            this.TimeSetActForm = new System.Windows.Forms.Timer(this.components);
            this.BtnApply = new System.Windows.Forms.Button();
            this.BtnIniLoad = new System.Windows.Forms.Button();
            this.BtnIniSave = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NBxLogs)).BeginInit();
            this.gpBxOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrPWUpDn)).BeginInit();
            this.gpBxAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA4)).BeginInit();
            this.gpBxRelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.gpBxFan.SuspendLayout();
            this.gpBxFw.SuspendLayout();
            this.gpBxPmp.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BtnClose);
            this.groupBox2.Controls.Add(this.BtnOpen);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.CboBx1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // BtnClose
            // 
            this.BtnClose.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.BtnClose, "BtnClose");
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnOpen
            // 
            this.BtnOpen.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.BtnOpen, "BtnOpen");
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.UseVisualStyleBackColor = true;
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // CboBx1
            // 
            this.CboBx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CboBx1, "CboBx1");
            this.CboBx1.FormattingEnabled = true;
            this.CboBx1.Name = "CboBx1";
            // 
            // BtnEnd
            // 
            resources.ApplyResources(this.BtnEnd, "BtnEnd");
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnLogSave);
            this.groupBox1.Controls.Add(this.NBxLogs);
            this.groupBox1.Controls.Add(this.chkLogs);
            this.groupBox1.Controls.Add(this.TxBoxName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lablogs);
            this.groupBox1.Controls.Add(this.TxBoxFolder);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.BtnFolder);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // BtnLogSave
            // 
            resources.ApplyResources(this.BtnLogSave, "BtnLogSave");
            this.BtnLogSave.Name = "BtnLogSave";
            this.BtnLogSave.UseVisualStyleBackColor = true;
            this.BtnLogSave.Click += new System.EventHandler(this.BtnSaveLog_Click);
            // 
            // NBxLogs
            // 
            resources.ApplyResources(this.NBxLogs, "NBxLogs");
            this.NBxLogs.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NBxLogs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NBxLogs.Name = "NBxLogs";
            this.NBxLogs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkLogs
            // 
            resources.ApplyResources(this.chkLogs, "chkLogs");
            this.chkLogs.Checked = true;
            this.chkLogs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogs.Name = "chkLogs";
            this.chkLogs.UseVisualStyleBackColor = true;
            // 
            // TxBoxName
            // 
            this.TxBoxName.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.TxBoxName, "TxBoxName");
            this.TxBoxName.Name = "TxBoxName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label2.Name = "label2";
            // 
            // lablogs
            // 
            this.lablogs.ForeColor = System.Drawing.Color.DarkSlateBlue;
            resources.ApplyResources(this.lablogs, "lablogs");
            this.lablogs.Name = "lablogs";
            // 
            // TxBoxFolder
            // 
            this.TxBoxFolder.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.TxBoxFolder, "TxBoxFolder");
            this.TxBoxFolder.Name = "TxBoxFolder";
            this.TxBoxFolder.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Name = "label1";
            // 
            // BtnFolder
            // 
            resources.ApplyResources(this.BtnFolder, "BtnFolder");
            this.BtnFolder.Name = "BtnFolder";
            this.BtnFolder.UseVisualStyleBackColor = true;
            this.BtnFolder.Click += new System.EventHandler(this.BtnFolder_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label5.Name = "label5";
            // 
            // gpBxOpt
            // 
            resources.ApplyResources(this.gpBxOpt, "gpBxOpt");
            this.gpBxOpt.Controls.Add(this.CbBxUnit);
            this.gpBxOpt.Controls.Add(this.BtnKsmReset);
            this.gpBxOpt.Controls.Add(this.label6);
            this.gpBxOpt.Controls.Add(this.label5);
            this.gpBxOpt.Name = "gpBxOpt";
            this.gpBxOpt.TabStop = false;
            // 
            // CbBxUnit
            // 
            this.CbBxUnit.BackColor = System.Drawing.SystemColors.Window;
            this.CbBxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBxUnit.FormattingEnabled = true;
            resources.ApplyResources(this.CbBxUnit, "CbBxUnit");
            this.CbBxUnit.Name = "CbBxUnit";
            this.CbBxUnit.SelectedIndexChanged += new System.EventHandler(this.CbBxUnit_SelectedIndexChanged);
            // 
            // BtnKsmReset
            // 
            resources.ApplyResources(this.BtnKsmReset, "BtnKsmReset");
            this.BtnKsmReset.Name = "BtnKsmReset";
            this.BtnKsmReset.UseVisualStyleBackColor = true;
            this.BtnKsmReset.Click += new System.EventHandler(this.BtnKsmReset_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label6.Name = "label6";
            // 
            // CbBxPmp
            // 
            this.CbBxPmp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBxPmp.FormattingEnabled = true;
            this.CbBxPmp.Items.AddRange(new object[] {
            resources.GetString("CbBxPmp.Items"),
            resources.GetString("CbBxPmp.Items1"),
            resources.GetString("CbBxPmp.Items2"),
            resources.GetString("CbBxPmp.Items3"),
            resources.GetString("CbBxPmp.Items4"),
            resources.GetString("CbBxPmp.Items5"),
            resources.GetString("CbBxPmp.Items6"),
            resources.GetString("CbBxPmp.Items7"),
            resources.GetString("CbBxPmp.Items8"),
            resources.GetString("CbBxPmp.Items9"),
            resources.GetString("CbBxPmp.Items10")});
            resources.ApplyResources(this.CbBxPmp, "CbBxPmp");
            this.CbBxPmp.Name = "CbBxPmp";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label26.Name = "label26";
            // 
            // NrPWUpDn
            // 
            resources.ApplyResources(this.NrPWUpDn, "NrPWUpDn");
            this.NrPWUpDn.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NrPWUpDn.Name = "NrPWUpDn";
            // 
            // labUnit
            // 
            resources.ApplyResources(this.labUnit, "labUnit");
            this.labUnit.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.labUnit.Name = "labUnit";
            // 
            // CbBxFan
            // 
            resources.ApplyResources(this.CbBxFan, "CbBxFan");
            this.CbBxFan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBxFan.FormattingEnabled = true;
            this.CbBxFan.Items.AddRange(new object[] {
            resources.GetString("CbBxFan.Items"),
            resources.GetString("CbBxFan.Items1"),
            resources.GetString("CbBxFan.Items2"),
            resources.GetString("CbBxFan.Items3")});
            this.CbBxFan.Name = "CbBxFan";
            this.CbBxFan.SelectedIndexChanged += new System.EventHandler(this.CbBxFan_SelectedIndexChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label22.Name = "label22";
            // 
            // CbBxNozle
            // 
            this.CbBxNozle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBxNozle.FormattingEnabled = true;
            this.CbBxNozle.Items.AddRange(new object[] {
            resources.GetString("CbBxNozle.Items")});
            resources.ApplyResources(this.CbBxNozle, "CbBxNozle");
            this.CbBxNozle.Name = "CbBxNozle";
            // 
            // CbBxFlow
            // 
            this.CbBxFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBxFlow.FormattingEnabled = true;
            this.CbBxFlow.Items.AddRange(new object[] {
            resources.GetString("CbBxFlow.Items")});
            resources.ApplyResources(this.CbBxFlow, "CbBxFlow");
            this.CbBxFlow.Name = "CbBxFlow";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label12.Name = "label12";
            // 
            // labTF
            // 
            this.labTF.ForeColor = System.Drawing.Color.DarkSlateBlue;
            resources.ApplyResources(this.labTF, "labTF");
            this.labTF.Name = "labTF";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label10.Name = "label10";
            // 
            // lab1
            // 
            resources.ApplyResources(this.lab1, "lab1");
            this.lab1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lab1.Name = "lab1";
            // 
            // gpBxAlarm
            // 
            this.gpBxAlarm.Controls.Add(this.NrUpDnA1);
            this.gpBxAlarm.Controls.Add(this.label15);
            this.gpBxAlarm.Controls.Add(this.CkBxA1);
            this.gpBxAlarm.Controls.Add(this.NrUpDnA6);
            this.gpBxAlarm.Controls.Add(this.CkBxA7);
            this.gpBxAlarm.Controls.Add(this.labFlow1);
            this.gpBxAlarm.Controls.Add(this.label14);
            this.gpBxAlarm.Controls.Add(this.label13);
            this.gpBxAlarm.Controls.Add(this.CkBxA6);
            this.gpBxAlarm.Controls.Add(this.CkBxA5);
            this.gpBxAlarm.Controls.Add(this.NrUpDnA5);
            this.gpBxAlarm.Controls.Add(this.CkBxA4);
            this.gpBxAlarm.Controls.Add(this.NrUpDnA4);
            this.gpBxAlarm.Controls.Add(this.lab1);
            resources.ApplyResources(this.gpBxAlarm, "gpBxAlarm");
            this.gpBxAlarm.Name = "gpBxAlarm";
            this.gpBxAlarm.TabStop = false;
            // 
            // NrUpDnA1
            // 
            resources.ApplyResources(this.NrUpDnA1, "NrUpDnA1");
            this.NrUpDnA1.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NrUpDnA1.Name = "NrUpDnA1";
            this.NrUpDnA1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label15.Name = "label15";
            // 
            // CkBxA1
            // 
            this.CkBxA1.AutoCheck = false;
            resources.ApplyResources(this.CkBxA1, "CkBxA1");
            this.CkBxA1.Checked = true;
            this.CkBxA1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBxA1.Name = "CkBxA1";
            this.CkBxA1.UseVisualStyleBackColor = true;
            // 
            // NrUpDnA6
            // 
            this.NrUpDnA6.DecimalPlaces = 1;
            this.NrUpDnA6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.NrUpDnA6, "NrUpDnA6");
            this.NrUpDnA6.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NrUpDnA6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NrUpDnA6.Name = "NrUpDnA6";
            this.NrUpDnA6.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // CkBxA7
            // 
            resources.ApplyResources(this.CkBxA7, "CkBxA7");
            this.CkBxA7.Name = "CkBxA7";
            this.CkBxA7.UseVisualStyleBackColor = true;
            // 
            // labFlow1
            // 
            resources.ApplyResources(this.labFlow1, "labFlow1");
            this.labFlow1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.labFlow1.Name = "labFlow1";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label13.Name = "label13";
            // 
            // CkBxA6
            // 
            resources.ApplyResources(this.CkBxA6, "CkBxA6");
            this.CkBxA6.Name = "CkBxA6";
            this.CkBxA6.UseVisualStyleBackColor = true;
            // 
            // CkBxA5
            // 
            resources.ApplyResources(this.CkBxA5, "CkBxA5");
            this.CkBxA5.Name = "CkBxA5";
            this.CkBxA5.UseVisualStyleBackColor = true;
            // 
            // NrUpDnA5
            // 
            this.NrUpDnA5.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.NrUpDnA5, "NrUpDnA5");
            this.NrUpDnA5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NrUpDnA5.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NrUpDnA5.Name = "NrUpDnA5";
            this.NrUpDnA5.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CkBxA4
            // 
            resources.ApplyResources(this.CkBxA4, "CkBxA4");
            this.CkBxA4.Name = "CkBxA4";
            this.CkBxA4.UseVisualStyleBackColor = true;
            // 
            // NrUpDnA4
            // 
            this.NrUpDnA4.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.NrUpDnA4, "NrUpDnA4");
            this.NrUpDnA4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NrUpDnA4.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NrUpDnA4.Name = "NrUpDnA4";
            this.NrUpDnA4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // gpBxRelay
            // 
            this.gpBxRelay.Controls.Add(this.NrUpDnR1);
            this.gpBxRelay.Controls.Add(this.label16);
            this.gpBxRelay.Controls.Add(this.CkBxR1);
            this.gpBxRelay.Controls.Add(this.NrUpDnR6);
            this.gpBxRelay.Controls.Add(this.numericUpDown4);
            this.gpBxRelay.Controls.Add(this.CkBxR7);
            this.gpBxRelay.Controls.Add(this.labFlow2);
            this.gpBxRelay.Controls.Add(this.label11);
            this.gpBxRelay.Controls.Add(this.label17);
            this.gpBxRelay.Controls.Add(this.label9);
            this.gpBxRelay.Controls.Add(this.label18);
            this.gpBxRelay.Controls.Add(this.label8);
            this.gpBxRelay.Controls.Add(this.CkBxR6);
            this.gpBxRelay.Controls.Add(this.CkBxR5);
            this.gpBxRelay.Controls.Add(this.NrUpDnR5);
            this.gpBxRelay.Controls.Add(this.numericUpDown3);
            this.gpBxRelay.Controls.Add(this.CkBxR4);
            this.gpBxRelay.Controls.Add(this.NrUpDnR4);
            this.gpBxRelay.Controls.Add(this.numericUpDown2);
            this.gpBxRelay.Controls.Add(this.lab2);
            this.gpBxRelay.Controls.Add(this.label7);
            this.gpBxRelay.Controls.Add(this.numericUpDown1);
            resources.ApplyResources(this.gpBxRelay, "gpBxRelay");
            this.gpBxRelay.Name = "gpBxRelay";
            this.gpBxRelay.TabStop = false;
            // 
            // NrUpDnR1
            // 
            resources.ApplyResources(this.NrUpDnR1, "NrUpDnR1");
            this.NrUpDnR1.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NrUpDnR1.Name = "NrUpDnR1";
            this.NrUpDnR1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label16.Name = "label16";
            // 
            // CkBxR1
            // 
            this.CkBxR1.AutoCheck = false;
            resources.ApplyResources(this.CkBxR1, "CkBxR1");
            this.CkBxR1.Checked = true;
            this.CkBxR1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBxR1.Name = "CkBxR1";
            this.CkBxR1.UseVisualStyleBackColor = true;
            // 
            // NrUpDnR6
            // 
            this.NrUpDnR6.DecimalPlaces = 1;
            this.NrUpDnR6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.NrUpDnR6, "NrUpDnR6");
            this.NrUpDnR6.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NrUpDnR6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NrUpDnR6.Name = "NrUpDnR6";
            this.NrUpDnR6.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.DecimalPlaces = 1;
            this.numericUpDown4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown4, "numericUpDown4");
            this.numericUpDown4.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            // 
            // CkBxR7
            // 
            resources.ApplyResources(this.CkBxR7, "CkBxR7");
            this.CkBxR7.Name = "CkBxR7";
            this.CkBxR7.UseVisualStyleBackColor = true;
            // 
            // labFlow2
            // 
            resources.ApplyResources(this.labFlow2, "labFlow2");
            this.labFlow2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.labFlow2.Name = "labFlow2";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label11.Name = "label11";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label17.Name = "label17";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label9.Name = "label9";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label18.Name = "label18";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label8.Name = "label8";
            // 
            // CkBxR6
            // 
            resources.ApplyResources(this.CkBxR6, "CkBxR6");
            this.CkBxR6.Name = "CkBxR6";
            this.CkBxR6.UseVisualStyleBackColor = true;
            // 
            // CkBxR5
            // 
            resources.ApplyResources(this.CkBxR5, "CkBxR5");
            this.CkBxR5.Name = "CkBxR5";
            this.CkBxR5.UseVisualStyleBackColor = true;
            // 
            // NrUpDnR5
            // 
            this.NrUpDnR5.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.NrUpDnR5, "NrUpDnR5");
            this.NrUpDnR5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NrUpDnR5.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NrUpDnR5.Name = "NrUpDnR5";
            this.NrUpDnR5.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown3, "numericUpDown3");
            this.numericUpDown3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CkBxR4
            // 
            resources.ApplyResources(this.CkBxR4, "CkBxR4");
            this.CkBxR4.Name = "CkBxR4";
            this.CkBxR4.UseVisualStyleBackColor = true;
            // 
            // NrUpDnR4
            // 
            this.NrUpDnR4.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.NrUpDnR4, "NrUpDnR4");
            this.NrUpDnR4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NrUpDnR4.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NrUpDnR4.Name = "NrUpDnR4";
            this.NrUpDnR4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lab2
            // 
            resources.ApplyResources(this.lab2, "lab2");
            this.lab2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lab2.Name = "lab2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label7.Name = "label7";
            // 
            // numericUpDown1
            // 
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            // 
            // gpBxFan
            // 
            this.gpBxFan.Controls.Add(this.label4);
            this.gpBxFan.Controls.Add(this.NrPWUpDn);
            this.gpBxFan.Controls.Add(this.CbBxFan);
            this.gpBxFan.Controls.Add(this.label10);
            this.gpBxFan.Controls.Add(this.labTF);
            this.gpBxFan.Controls.Add(this.labUnit);
            resources.ApplyResources(this.gpBxFan, "gpBxFan");
            this.gpBxFan.Name = "gpBxFan";
            this.gpBxFan.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Name = "label4";
            // 
            // gpBxFw
            // 
            this.gpBxFw.Controls.Add(this.CbBxFlow);
            this.gpBxFw.Controls.Add(this.label22);
            this.gpBxFw.Controls.Add(this.label12);
            this.gpBxFw.Controls.Add(this.CbBxNozle);
            resources.ApplyResources(this.gpBxFw, "gpBxFw");
            this.gpBxFw.Name = "gpBxFw";
            this.gpBxFw.TabStop = false;
            // 
            // gpBxPmp
            // 
            this.gpBxPmp.Controls.Add(this.CbBxPmp);
            this.gpBxPmp.Controls.Add(this.label26);
            resources.ApplyResources(this.gpBxPmp, "gpBxPmp");
            this.gpBxPmp.Name = "gpBxPmp";
            this.gpBxPmp.TabStop = false;
            // 
            // TimeSetActForm
            // 
            this.TimeSetActForm.Interval = 1000;
            this.TimeSetActForm.Tick += new System.EventHandler(this.TimeSetActForm_Tick);
            // 
            // BtnApply
            // 
            resources.ApplyResources(this.BtnApply, "BtnApply");
            this.BtnApply.Name = "BtnApply";
            this.BtnApply.UseVisualStyleBackColor = true;
            this.BtnApply.Click += new System.EventHandler(this.BtnApply_Click);
            // 
            // BtnIniLoad
            // 
            resources.ApplyResources(this.BtnIniLoad, "BtnIniLoad");
            this.BtnIniLoad.Name = "BtnIniLoad";
            this.BtnIniLoad.UseVisualStyleBackColor = true;
            this.BtnIniLoad.Click += new System.EventHandler(this.BtnIniLoad_Click);
            // 
            // BtnIniSave
            // 
            resources.ApplyResources(this.BtnIniSave, "BtnIniSave");
            this.BtnIniSave.Name = "BtnIniSave";
            this.BtnIniSave.UseVisualStyleBackColor = true;
            this.BtnIniSave.Click += new System.EventHandler(this.BtnIniSave_Click);
            // 
            // FmCfg3c
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.BtnIniLoad);
            this.Controls.Add(this.BtnIniSave);
            this.Controls.Add(this.gpBxFw);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.BtnEnd);
            this.Controls.Add(this.BtnApply);
            this.Controls.Add(this.gpBxRelay);
            this.Controls.Add(this.gpBxAlarm);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpBxOpt);
            this.Controls.Add(this.gpBxPmp);
            this.Controls.Add(this.gpBxFan);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmCfg3c";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmCfg3c_FormClosing);
            this.Load += new System.EventHandler(this.FmCfg3c_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NBxLogs)).EndInit();
            this.gpBxOpt.ResumeLayout(false);
            this.gpBxOpt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrPWUpDn)).EndInit();
            this.gpBxAlarm.ResumeLayout(false);
            this.gpBxAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA4)).EndInit();
            this.gpBxRelay.ResumeLayout(false);
            this.gpBxRelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.gpBxFan.ResumeLayout(false);
            this.gpBxFan.PerformLayout();
            this.gpBxFw.ResumeLayout(false);
            this.gpBxFw.PerformLayout();
            this.gpBxPmp.ResumeLayout(false);
            this.gpBxPmp.PerformLayout();
            this.ResumeLayout(false);

        }

		private System.Windows.Forms.Button MainSetButton;
		#endregion

		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button BtnClose;
		private System.Windows.Forms.Button BtnOpen;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox CboBx1;
		private System.Windows.Forms.Button BtnEnd;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lablogs;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button BtnFolder;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox gpBxOpt;
		private System.Windows.Forms.FolderBrowserDialog opFolderDg;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TxBoxName;
		private System.Windows.Forms.TextBox TxBoxFolder;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkLogs;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label labTF;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lab1;
		private System.Windows.Forms.GroupBox gpBxAlarm;
		private System.Windows.Forms.Label labFlow1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.CheckBox CkBxA6;
		private System.Windows.Forms.NumericUpDown NrUpDnA6;
		private System.Windows.Forms.CheckBox CkBxA5;
		private System.Windows.Forms.NumericUpDown NrUpDnA5;
		private System.Windows.Forms.CheckBox CkBxA4;
		private System.Windows.Forms.NumericUpDown NrUpDnA4;
		private System.Windows.Forms.NumericUpDown NrUpDnA1;
		private System.Windows.Forms.GroupBox gpBxRelay;
		private System.Windows.Forms.Label labFlow2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.CheckBox CkBxR6;
		private System.Windows.Forms.NumericUpDown NrUpDnR6;
		private System.Windows.Forms.CheckBox CkBxR5;
		private System.Windows.Forms.NumericUpDown NrUpDnR5;
		private System.Windows.Forms.CheckBox CkBxR4;
		private System.Windows.Forms.NumericUpDown NrUpDnR4;
		private System.Windows.Forms.NumericUpDown NrUpDnR1;
		private System.Windows.Forms.ComboBox CbBxPmp;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.NumericUpDown NrPWUpDn;
		private System.Windows.Forms.Label labUnit;
		private System.Windows.Forms.ComboBox CbBxFan;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox CbBxNozle;
		private System.Windows.Forms.ComboBox CbBxFlow;
		private System.Windows.Forms.CheckBox CkBxA7;
		private System.Windows.Forms.CheckBox CkBxR7;
		private System.Windows.Forms.Label lab2;
		private System.Windows.Forms.GroupBox gpBxFan;
		private System.Windows.Forms.GroupBox gpBxFw;
		private System.Windows.Forms.GroupBox gpBxPmp;
		private System.Windows.Forms.Button BtnKsmReset;
		private System.Windows.Forms.NumericUpDown NBxLogs;
		private System.Windows.Forms.Timer TimeSetActForm;
		private System.Windows.Forms.ComboBox CbBxUnit;
		private System.Windows.Forms.Button BtnApply;
		private System.Windows.Forms.CheckBox CkBxA1;
		private System.Windows.Forms.CheckBox CkBxR1;
		private System.Windows.Forms.NumericUpDown numericUpDown4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label4;
		private Velderia.Properties.Settings pSettings = Velderia.Properties.Settings.Default;
		private String cDot = Convert.ToChar(176).ToString();
		private String[] cHx = new String[51];
		private String[] cSdHx = new String[51];
		private bool cStartActOnce = false;
		private bool cViewON = false;
		private bool cViewOFF = false;
		private bool cActBtnApply = false;
		private System.Windows.Forms.Button BtnLogSave;
		private System.Windows.Forms.Button BtnIniLoad;
		private System.Windows.Forms.Button BtnIniSave;
	}
}
