/*
 * Keeps a settings dialog in step with a controller link and converts between form controls and a
 * frame of two-digit hex strings. A one-second timer checks the link flag, and each change between
 * connected and not connected switches the setting groups on or off. On connecting, the received
 * frame is copied once and decoded field by field: the unit first, then the ranges, then the
 * values. Apply runs the same field layout backwards into cSdHx and closes the frame with a
 * checksum byte. Opening and closing the link only set ClsSerial flags, and a unit change converts
 * the shown numbers between °C/LPM and °F/GPM. Log options and the full set of values can also be
 * saved to settings or to an INI file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Velderia.Properties;

namespace Velderia
{
    /// <summary>
    /// Settings dialog for a controller model "46". Values are shown from the last received 54-byte
    /// hex frame in ClsReceive.arrHexVelderia. Edits go back to the device as a 54-byte hex frame
    /// through ClsSerial.SendHex. The form reacts to ClsSerial.ActConn by polling it, not through
    /// events.
    /// </summary>
    public class FmCfg46 : Form
    {
        /// <summary>
        /// Button of the calling window, re-enabled when this form is closed by BtnEnd or by any
        /// other route.
        /// </summary>
        private Button MainSetButton;
        /// <summary>
        /// Current unit index: 0 for °C/LPM and 1 for °F/GPM, matching the order of the CbBxUnit
        /// items added in Load. The unit handler compares against it to skip conversion when the
        /// index has not really changed.
        /// </summary>
        private int cUnit;
        /// <summary>
        /// Unit letter "C" or "F". It builds the unit labels and is the suffix of the Adf6/Rdf6
        /// settings keys.
        /// </summary>
        private string cUnitTm;
        /// <summary>
        /// Character 176 is the degree sign, put in front of the unit letter in every temperature
        /// label.
        /// </summary>
        private string cDot = Convert.ToChar(176).ToString();
        /// <summary>
        /// Copy of the received frame, one two-digit hex string per byte. Only MsViewData fills it,
        /// and the decoding methods read it.
        /// </summary>
        private string[] cHx = new string[54];
        private int[] cSetLIQ = new int[49];
        /// <summary>
        /// Outgoing frame built by MsSendHexSetup, with the same layout as cHx: bytes 0–1 are fixed
        /// and entry 53 holds the checksum.
        /// </summary>
        private string[] cSdHx = new string[54];
        /// <summary>
        /// False until the first SelectedIndexChanged of CbBxUnit. That first event comes from
        /// MsKSMUnit or ImportSettings, so it converts nothing.
        /// </summary>
        private bool cTimeUnit = false;
        /// <summary>
        /// cViewON and cViewOFF record which connection state was last handled, so MsFormWindosSet
        /// acts once per change instead of on every tick.
        /// </summary>
        private bool cViewON = false;
        private bool cViewOFF = false;
        /// <summary>
        /// Set while an Apply send runs, so a second Apply returns early until the first has
        /// finished its wait.
        /// </summary>
        private bool cActBtnApply = false;
        /// <summary>
        /// Ticks every 1000 ms (the Interval is set in InitializeComponent) and is started in Load.
        /// </summary>
        private System.Windows.Forms.Timer TimeSetActForm;
        private System.Windows.Forms.FolderBrowserDialog opFolderDg;

        private Button BtnIniLoad;
        private Button BtnIniSave;

        private GroupBox gpBxFw;
        private ComboBox CbBxFlow;
        private Label label22;
        private Label label12;
        private ComboBox CbBxNozle;
        private GroupBox gpBxFan;

        private Label labUnit;
        private GroupBox groupBox2;
        private Button BtnClose;
        private Button BtnOpen;
        private Label label3;
        private ComboBox CboBx1;
        private Button BtnEnd;
        private Button BtnApply;

        private GroupBox gpBxRelay;
        private NumericUpDown NrUpDnR6;
        private CheckBox CkBxR7;
        private Label labFlow2;
        private Label label17;
        private Label lab6;
        private Label lab5;
        private CheckBox CkBxR6;
        private CheckBox CkBxR5;
        private NumericUpDown NrUpDnR5;
        private CheckBox CkBxR3;
        private NumericUpDown NrUpDnR3;
        private CheckBox CkBxR2;
        private NumericUpDown NrUpDnR2;
        private Label lab4;
        private CheckBox CkBxR1;
        private NumericUpDown NrUpDnR1;
        private GroupBox gpBxAlarm;
        private NumericUpDown NrUpDnA6;
        private CheckBox CkBxA7;
        private Label labFlow1;
        private Label label14;
        private Label lab3;
        private Label lab2;
        private CheckBox CkBxA6;
        private CheckBox CkBxA5;
        private NumericUpDown NrUpDnA5;
        private CheckBox CkBxA3;
        private NumericUpDown NrUpDnA3;
        private CheckBox CkBxA2;
        private NumericUpDown NrUpDnA2;
        private Label lab1;
        private CheckBox CkBxA1;
        private NumericUpDown NrUpDnA1;
        private GroupBox groupBox1;
        private Button BtnLogSave;
        private NumericUpDown NBxLogs;
        private CheckBox chkLogs;
        private TextBox TxBoxName;
        private Label label2;
        private Label lablogs;
        private TextBox TxBoxFolder;
        private Label label1;
        private Button BtnFolder;

        private GroupBox gpBxOpt;
        private ComboBox CbBxUnit;
        private Button BtnKsmReset;
        private Label label6;
        private Label label5;
        private GroupBox gpBxPmp;
        private Label label26;
        private NumericUpDown NrPWUpDn;
        private Label labTF;
        private Label label4;
        private ComboBox CbBxPmp;
        private Label label8;
        private Label label7;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Application settings, also read and written by string key (MxCh0, Adf5, Rdf6C and so on)
        /// through the indexer.
        /// </summary>
        private Velderia.Properties.Settings pSettings = Velderia.Properties.Settings.Default;

        /// <summary>
        /// Fmain is kept so it can be re-enabled when this form closes.
        /// </summary>
        public FmCfg46(Button Fmain)
        {
            InitializeComponent();
            MainSetButton = Fmain;
        }

        /// <summary>
        /// Fills the unit list in the index order that cUnit uses and restores the log options from
        /// settings. It then calls MsFormWindosSet at once, so a form opened while connected shows
        /// the device values before the first tick.
        /// </summary>
        private void FmCfg46_Load(object sender, EventArgs e)
        {
            // Replaces the TopMost = true set in InitializeComponent with the user's setting.
            TopMost = pSettings.AlwayTop;
            CbBxUnit.Items.Clear();
            CbBxUnit.Items.Add(cDot+"C, LPM");
            CbBxUnit.Items.Add(cDot+"F, GPM");
            // Each of these lists gets a single item from the resources, so index 0 is its only
            // choice.
            CbBxFlow.SelectedIndex = 0;
            CbBxNozle.SelectedIndex = 0;
            TxBoxFolder.Text = pSettings.LogPath;
            TxBoxName.Text = pSettings.LogName;
            chkLogs.Checked = pSettings.Logs;
            NBxLogs.Value = Convert.ToDecimal(pSettings.LogSec);
            MsFormWindosSet();
            MsScanPortSet();
            // The timer is enabled last, after the first state check and the port scan.
            TimeSetActForm.Enabled = true;
        }

        /// <summary>
        /// Runs on every close path, including the window's close box, so the main window's button
        /// is re-enabled however the form is closed.
        /// </summary>
        private void MCfg46_FormClosing(object sender, FormClosingEventArgs e)
        {
            MainSetButton.Enabled = true;
        }

        /// <summary>
        /// Only requests a connection: it stores the chosen port, sets BtnComON/BtnComOFF for
        /// ClsSerial and waits one second. The form switches to its connected view when the timer
        /// later sees ClsSerial.ActConn.
        /// </summary>
        private void BtnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if(ClsSerial.ActConn) return;
                // An empty port list leaves the text empty. FrmExitBox is then shown with the
                // "Ports" message key, and the ports are scanned again.
                if(CboBx1.Text == "")
                {
                    ClsSys.FrmMsgBox = "Ports";
                    Form mFrom = new FrmExitBox() { StartPosition = FormStartPosition.Manual };
                    // Centres the dialog over this form. For a form at X 100 that is 600 wide and
                    // a dialog 300 wide, x = 100 + 300 − 150 = 250.
                    int x = (Location.X + Width / 2) - (mFrom.Width / 2);
                    int y = (Location.Y + Height / 2) - (mFrom.Height / 2);
                    mFrom.Location = new Point(x, y);
                    mFrom.ShowDialog();
                    mFrom.Dispose();
                    MsScanPortSet();
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    ClsSerial.ScanPort = CboBx1.Text;
                    ClsSerial.BtnComON = true;
                    ClsSerial.BtnComOFF = false;
                    // The wait cursor covers the one-second ClsSys.CDelay.
                    ClsSys.CDelay(1000);
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation through FrmExitBox with the "Disconnect" key. When
        /// ClsSys.MgBxBtnYes is set, it flips the ClsSerial flags the other way. The wait cursor
        /// set here is reset to the arrow by MsFormWindosSet once ActConn reads false.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if(ClsSerial.ActConn)
                {
                    ClsSys.FrmMsgBox = "Disconnect";
                    Form mFrom = new FrmExitBox() { StartPosition = FormStartPosition.Manual };
                    int x = (Location.X + Width / 2) - (mFrom.Width / 2);
                    int y = (Location.Y + Height / 2) - (mFrom.Height / 2);
                    mFrom.Location = new Point(x, y);
                    mFrom.ShowDialog();
                    mFrom.Dispose();
                    if(ClsSys.MgBxBtnYes)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        ClsSerial.BtnComOFF = true;
                        ClsSerial.BtnComON = false;
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Persists the log fields, raises ClsLogs.ClickSave and shows a confirmation whose caption
        /// carries ClsSys.sVer.
        /// </summary>
        private void BtnLogSave_Click(object sender, EventArgs e)
        {
            MsSaveLogFile();
            ClsLogs.ClickSave = true;
            string mC = "The log settings have been updated.";
            string mCpation = "KSM " + ClsSys.sVer;
            MessageBox.Show(mC, mCpation, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Asks a Yes/No question whose default is No. On Yes it clears the stored min/max values
        /// for channels 0–6, both in settings and in ClsReceive.arrMax/arrMin.
        /// </summary>
        private void BtnKsmReset_Click(object sender, EventArgs e)
        {
            try
            {
                string mC = "Do you want to reset the Min and Max value?    ";
                // A throwaway TopMost owner puts the question above this form, which may itself be
                // TopMost. The owner is disposed right after.
                Form mF = new Form() { TopMost = true };
                DialogResult mR = MessageBox.Show(mF, mC, "Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                mF.Dispose();
                if(mR == DialogResult.Yes)
                {
                    for(int i = 0; i < 7; i++)
                    {
                        pSettings["MxCh" + i.ToString()] = "";
                        pSettings["MnCh" + i.ToString()] = "";
                        ClsReceive.arrMax[i] = "";
                        ClsReceive.arrMin[i] = "";
                        // Saving sits inside the loop, so settings are written seven times, once
                        // per channel.
                        pSettings.Save();
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates first, then sends only while connected. When disconnected the click does
        /// nothing, and MsEnableForm also disables the button then.
        /// </summary>
        private void BtnApply_Click(object sender, EventArgs e)
        {
            try
            {
                if(!MsChkNumericBox()) return;

                if(ClsSerial.ActConn)
                {
                    // cActBtnApply blocks a repeated send while it is set. The catch clears it
                    // too, so an error does not leave Apply locked.
                    if(cActBtnApply) return;
                    cActBtnApply = true;
                    this.Cursor = Cursors.WaitCursor;
                    MsSendHexSetup();
                    ClsSys.CDelay(1000);
                    this.Cursor = Cursors.Arrow;
                    cActBtnApply = false;
                }
            }
            catch(Exception ex)
            {
                cActBtnApply = false;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Re-enables the main button and closes the form. FormClosing sets the same flag again on
        /// the way out.
        /// </summary>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            MainSetButton.Enabled = true;
            Close();
        }

        /// <summary>
        /// Starts the folder dialog at the current log folder. The chosen path gets a trailing
        /// backslash and is kept only if ClsLogs.CLogSaveCheck accepts it; otherwise the text falls
        /// back to ClsFiles.CPath(3) plus a backslash. Nothing is saved until BtnLogSave.
        /// </summary>
        private void BtnFolder_Click(object sender, EventArgs e)
        {
            try
            {
                string OldPath = TxBoxFolder.Text;
                opFolderDg.SelectedPath = OldPath;
                DialogResult result = opFolderDg.ShowDialog();
                if(result == DialogResult.OK)
                {
                    string path = opFolderDg.SelectedPath + "\\";
                    if(ClsLogs.CLogSaveCheck(path))
                    {
                        TxBoxFolder.Text = path;
                    }
                    else
                    {
                        string mC = "This folder cannot be used. Choose another folder. ";
                        MessageBox.Show(mC, "Select Directory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        TxBoxFolder.Text = ClsFiles.CPath(3) + "\\";
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Polls the connection state each second through MsFormWindosSet.
        /// </summary>
        private void TimeSetActForm_Tick(object sender, EventArgs e)
        {
            MsFormWindosSet();
        }

        /// <summary>
        /// Writes the trimmed folder and name, the interval in seconds and the enable flag to
        /// settings. It also copies the folder and name into ClsLogs.csvPath and csvKsmName.
        /// </summary>
        private void MsSaveLogFile()
        {
            try
            {
                pSettings.LogPath = TxBoxFolder.Text.Trim();
                pSettings.LogSec = Convert.ToInt32(NBxLogs.Value);
                pSettings.Logs = chkLogs.Checked;
                pSettings.LogName = TxBoxName.Text.Trim();
                ClsLogs.csvKsmName = TxBoxName.Text.Trim();
                ClsLogs.csvPath = TxBoxFolder.Text.Trim();
                pSettings.Save();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A NumericUpDown keeps its last Value when the user clears its text, so emptiness is
        /// checked on Text. The first empty box among the eleven gets focus, a warning is shown and
        /// false is returned, which stops Apply.
        /// </summary>
        private bool MsChkNumericBox()
        {
            bool chk = true;
            NumericUpDown[] numBox = { NrUpDnA1, NrUpDnA2, NrUpDnA3, NrUpDnA5, NrUpDnA6, NrUpDnR1, NrUpDnR2, NrUpDnR3, NrUpDnR5, NrUpDnR6, NrPWUpDn };
            for(int i = 0; i < 11; i++)
            {
                if(numBox[i].Text == "")
                {
                    chk = false;
                    numBox[i].Focus();
                    break;
                }
            }
            if(!chk)
            {
                string mC = "Please enter a valid value.";
                MessageBox.Show(mC, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return chk;
        }

        /// <summary>
        /// Every settings group and the Apply and INI buttons follow ClsSerial.ActConn. The port
        /// group and BtnEnd are not touched, so connecting and closing stay possible while
        /// disconnected.
        /// </summary>
        private void MsEnableForm()
        {
            bool ch = ClsSerial.ActConn;
            groupBox1.Enabled = ch;
            gpBxAlarm.Enabled = ch;
            gpBxRelay.Enabled = ch;
            gpBxFan.Enabled = ch;
            gpBxFw.Enabled = ch;
            gpBxPmp.Enabled = ch;
            gpBxOpt.Enabled = ch;
            BtnApply.Enabled = ch;
            BtnIniSave.Enabled = ch;
            BtnIniLoad.Enabled = ch;
        }

        /// <summary>
        /// Edge-triggered: the flags let each branch run once per change of ActConn. On connect it
        /// enables the groups and loads the received frame once; later frames are not shown again
        /// until the connection drops and returns. On disconnect it only disables. Both flags start
        /// false, so the first call runs one branch or the other.
        /// </summary>
        private void MsFormWindosSet()
        {
            if(ClsSerial.ActConn)
            {
                if(!cViewON)
                {
                    cViewON = true;
                    cViewOFF = false;
                    MsEnableForm();
                    MsViewData();
                    // Also ends any wait cursor left by BtnOpen or BtnClose.
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                if(!cViewOFF)
                {
                    cViewOFF = true;
                    cViewON = false;
                    MsEnableForm();
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Copies the 54 received hex strings, then decodes them in a fixed order: the unit from
        /// byte 45 first, then the ranges for that unit, and only then the values. Setting a
        /// NumericUpDown Value outside its Minimum..Maximum throws, and MsSetFMAmRy needs cUnitTm
        /// for its settings key, so this order must be kept.
        /// </summary>
        private void MsViewData()
        {
            for(int i = 0; i < 54; i++)
            {
                cHx[i] = ClsReceive.arrHexVelderia[i];
            }
            MsKSMUnit(cHx[45]);
            MsAlRyMxMn();
            MsSetTmpAmRy();
            MsSetFPAmRy();
            MsSetFMAmRy();
            MfLevelSet();
            MsPumpSet();
            MsViewKeepTemp();
        }

        /// <summary>
        /// Asks ClsSerial to refresh its port list, then copies ClsSerial.Ports names from arPort.
        /// When connected, the active port is shown; otherwise the first port found is selected.
        /// With no ports the list stays empty, which BtnOpen reports.
        /// </summary>
        private void MsScanPortSet()
        {
            try
            {
                ClsSerial.CSetPorts();
                int ScanPort = ClsSerial.Ports;
                CboBx1.Items.Clear();
                if(ScanPort > 0)
                {
                    for(int i = 0; i < ScanPort; i++)
                    {
                        CboBx1.Items.Add(ClsSerial.arPort[i]);
                    }

                    if(ClsSerial.ActConn)
                    {
                        CboBx1.Text = ClsSerial.ScanPort;
                    }
                    else
                    {
                        CboBx1.SelectedIndex = 0;
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Byte 45 "01" selects °C/LPM; any other text selects °F/GPM. cUnit is set before
        /// SelectedIndex, so the change handler finds them equal and converts nothing.
        /// </summary>
        private void MsKSMUnit(string hx1)
        {
            if(hx1 == "01")
            {
                cUnit = 0;
                cUnitTm = "C";
            }
            else
            {
                cUnit = 1;
                cUnitTm = "F";
            }
            CbBxUnit.SelectedIndex = cUnit;
        }

        /// <summary>
        /// Sets the allowed range of each threshold box for the current unit. The Fahrenheit limits
        /// are the Celsius ones converted and rounded, for example 119 °C ≈ 247 °F and -30 °C = -22
        /// °F. The flow limits are 20 LPM ≈ 5.3 GPM (rounded up from 5.28).
        /// </summary>
        private void MsAlRyMxMn()
        {
            try
            {
                string fFlow;
                // cUnit above 0 means Fahrenheit. A1 and R1 are scaled by 1.8 only, without the 32
                // offset used for A2/A3/R2/R3: 1–49 °C times 1.8 gives 1.8–88.2, rounded to 2–88.
                if(cUnit > 0)
                {
                    //Fahrenheit
                    NrUpDnA1.Minimum = 2;
                    NrUpDnA1.Maximum = 88;
                    NrUpDnA2.Minimum = 32;
                    NrUpDnA2.Maximum = 247;
                    NrUpDnA3.Minimum = 32;
                    NrUpDnA3.Maximum = 247;
                    NrUpDnA6.Minimum = 0.1M;
                    NrUpDnA6.Maximum = 5.3M;
                    NrUpDnR1.Minimum = 2;
                    NrUpDnR1.Maximum = 88;
                    NrUpDnR2.Minimum = 32;
                    NrUpDnR2.Maximum = 247;
                    NrUpDnR3.Minimum = 32;
                    NrUpDnR3.Maximum = 247;
                    NrUpDnR6.Minimum = 0.1M;
                    NrUpDnR6.Maximum = 5.3M;
                    // The upper set-point limit is 90 °C × 1.8 + 32 = 194 °F.
                    NrPWUpDn.Minimum = -22;
                    NrPWUpDn.Maximum = 194;
                    fFlow = "GPM";
                    cUnitTm = "F";
                }
                else
                {
                    // Celsius
                    NrUpDnA1.Minimum = 1;
                    NrUpDnA1.Maximum = 49;
                    NrUpDnA2.Minimum = 0;
                    NrUpDnA2.Maximum = 119;
                    NrUpDnA3.Minimum = 0;
                    NrUpDnA3.Maximum = 119;
                    NrUpDnA6.Minimum = 0.1M;
                    NrUpDnA6.Maximum = 20;
                    NrUpDnR1.Minimum = 1;
                    NrUpDnR1.Maximum = 49;
                    NrUpDnR2.Minimum = 0;
                    NrUpDnR2.Maximum = 119;
                    NrUpDnR3.Minimum = 0;
                    NrUpDnR3.Maximum = 119;
                    NrUpDnR6.Minimum = 0.1M;
                    NrUpDnR6.Maximum = 20;
                    NrPWUpDn.Minimum = -30;
                    NrPWUpDn.Maximum = 90;
                    fFlow = "LPM";
                    cUnitTm = "C";
                }

                // The six temperature unit labels, the two flow labels and the set-point label are
                // rewritten to match the unit.
                Label[] lab = { lab1, lab2, lab3, lab4, lab5, lab6 };
                for(int i = 0; i < 6; i++) lab[i].Text = cDot + cUnitTm;
                labFlow1.Text = fFlow;
                labFlow2.Text = fFlow;
                labUnit.Text = cDot + cUnitTm;

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Decodes three alarm thresholds from byte pairs 20/21, 22/23 and 24/25, and three relay
        /// thresholds from 32/33, 34/35 and 36/37. A pair "AAAA" means the threshold is off: the
        /// box is unchecked and shows 5 (°C) or 41 (°F). Otherwise the four hex digits give (n −
        /// 2000) / 10 in integer arithmetic, so "08CA" = 2250 gives 25, and any tenths are dropped.
        /// </summary>
        private void MsSetTmpAmRy()
        {
            try
            {
                decimal dec = 0;
                string hx1 = "";
                bool ch = false;
                int j1;
                NumericUpDown[] nKep = { NrUpDnA1, NrUpDnA2, NrUpDnA3 };
                NumericUpDown[] nKes = { NrUpDnR1, NrUpDnR2, NrUpDnR3 };
                CheckBox[] cKep = { CkBxA1, CkBxA2, CkBxA3 };
                CheckBox[] cKes = { CkBxR1, CkBxR2, CkBxR3 };
                for(int i = 0; i < 3; i++)
                {
                    // j1 steps by two: 20, 22 and 24 for the alarm pairs.
                    j1 = 20 + i * 2;
                    hx1 = cHx[j1] + cHx[j1 + 1];
                    if(hx1 == "AAAA")
                    {
                        ch = false;
                        if(cUnit == 0) dec = 5;
                        else dec = 41;
                    }
                    else
                    {
                        ch = true;
                        dec = Convert.ToDecimal((Convert.ToInt32(hx1, 16) - 2000) / 10);
                    }
                    nKep[i].Value = dec;
                    cKep[i].Checked = ch;
                    // The relay pairs sit twelve bytes further on, at 32, 34 and 36.
                    j1 = 32 + i * 2;
                    hx1 = cHx[j1] + cHx[j1 + 1];
                    if(hx1 == "AAAA")
                    {
                        ch = false;
                        if(cUnit == 0) dec = 5;
                        else dec = 41;
                    }
                    else
                    {
                        ch = true;
                        dec = Convert.ToDecimal((Convert.ToInt32(hx1, 16) - 2000) / 10);
                    }
                    cKes[i].Checked = ch;
                    nKes[i].Value = dec;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pump RPM thresholds are raw integers, for example "05DC" = 1500. When off, the last
        /// value kept in settings Adf5 or Rdf5 is shown.
        /// </summary>
        private void MsSetFPAmRy()
        {
            try
            {
                decimal dec = 0;
                string hx1 = "";
                bool ch = false;
                hx1 = cHx[30] + cHx[31];
                if(hx1 == "AAAA")
                {
                    ch = false;
                    dec = Convert.ToDecimal(pSettings["Adf5"]);
                }
                else
                {
                    ch = true;
                    // No offset or scaling is applied. A value outside the box's 100–10000 range
                    // makes the Value assignment throw, and the catch shows the message.
                    dec = Convert.ToDecimal(Convert.ToInt32(hx1, 16));
                }
                CkBxA5.Checked = ch;
                NrUpDnA5.Value = dec;
                // The relay pump threshold is in bytes 42/43.
                hx1 = cHx[42] + cHx[43];
                if(hx1 == "AAAA")
                {
                    ch = false;
                    dec = Convert.ToDecimal(pSettings["Rdf5"]);
                }
                else
                {
                    ch = true;
                    dec = Convert.ToDecimal(Convert.ToInt32(hx1, 16));
                }
                CkBxR5.Checked = ch;
                NrUpDnR5.Value = dec;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Flow thresholds are encoded as value×10, for example "000F" = 15 gives 1.5. When off,
        /// the stored value is read from the key "Adf6"/"Rdf6" plus the unit letter, so Celsius
        /// and Fahrenheit values are kept apart.
        /// </summary>
        private void MsSetFMAmRy()
        {
            try
            {
                decimal dec = 0;
                string hx1 = "";
                string hx2 = "";
                bool ch = false;
                hx1 = cHx[26] + cHx[27];
                if(hx1 == "AAAA")
                {
                    ch = false;
                    hx2 = "Adf6" + cUnitTm;
                    dec = Convert.ToDecimal(pSettings[hx2]);
                }
                else
                {
                    ch = true;
                    // The division is done in float, so tenths survive: "00C8" = 200 gives 20.0.
                    dec = Convert.ToDecimal(Convert.ToInt32(hx1, 16) / 10.0f);
                }
                CkBxA6.Checked = ch;
                NrUpDnA6.Value = dec;
                // The relay flow threshold is in bytes 38/39.
                hx1 = cHx[38] + cHx[39];
                if(hx1 == "AAAA")
                {
                    ch = false;
                    hx2 = "Rdf6" + cUnitTm;
                    dec = Convert.ToDecimal(pSettings[hx2]);
                }
                else
                {
                    ch = true;
                    dec = Convert.ToDecimal(Convert.ToInt32(hx1, 16) / 10.0f);
                }
                CkBxR6.Checked = ch;
                NrUpDnR6.Value = dec;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Byte 49 holds both level-sensor switches in one code: "01" is neither, "02" alarm only,
        /// "03" relay only and "04" both. Any other text leaves both unchecked. MfSetLevel encodes
        /// the same table.
        /// </summary>
        private void MfLevelSet()
        {
            try
            {
                bool chA7 = false;
                bool chR7 = false;
                switch(cHx[49])
                {
                    case "01":
                        chA7 = false;
                        chR7 = false;
                        break;
                    case "02":
                        chA7 = true;
                        chR7 = false;
                        break;
                    case "03":
                        chA7 = false;
                        chR7 = true;
                        break;
                    case "04":
                        chA7 = true;
                        chR7 = true;
                        break;
                }
                CkBxA7.Checked = chA7;
                CkBxR7.Checked = chR7;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Byte 17, read as hex, is the pump list index: "0A" gives 10, the last of the eleven
        /// items. A larger value makes SelectedIndex throw, and the catch reports it.
        /// </summary>
        private void MsPumpSet()
        {
            try
            {
                CbBxPmp.SelectedIndex = Convert.ToInt32(cHx[17], 16);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bytes 14/15 use the same (n − 2000) / 10 code as the thresholds, but in float, so one
        /// decimal is kept: "07CB" = 1995 gives −0.5.
        /// </summary>
        private void MsViewKeepTemp()
        {
            try
            {
                string hx1 = cHx[14] + cHx[15];
                float kep = (Convert.ToInt32(hx1, 16) - 2000.0f) / 10.0f;
                NrPWUpDn.Value = Convert.ToDecimal(kep);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every entry is reset to "00" first, so any byte not written below goes out as zero.
        /// Fields are then filled in frame order, and MsHexChkSum must run last because it sums
        /// bytes 0–52. Exceptions from MfTemp, MfFlow and MfRPM end here and leave
        /// ClsSerial.SendHex unset, while the helpers with their own try report their error and let
        /// the build go on.
        /// </summary>
        private void MsSendHexSetup()
        {
            try
            {

                for(int i = 0; i < 54; i++)
                {
                    cSdHx[i] = "00";
                }
                // Fixed first two bytes of every frame sent from this form.
                cSdHx[0] = "CF";
                cSdHx[1] = "04";
                MsSetKeepTemp();
                MsPumpPower();
                MsSetFlowMtTubeSz();
                MfTemp(CkBxA1, NrUpDnA1.Value, 20, 21);
                MfTemp(CkBxA2, NrUpDnA2.Value, 22, 23);
                MfTemp(CkBxA3, NrUpDnA3.Value, 24, 25);
                MfFlow(CkBxA6, NrUpDnA6.Value, 26, 27);
                MfRPM(CkBxA5, NrUpDnA5.Value, 30, 31);
                MfTemp(CkBxR1, NrUpDnR1.Value, 32, 33);
                MfTemp(CkBxR2, NrUpDnR2.Value, 34, 35);
                MfTemp(CkBxR3, NrUpDnR3.Value, 36, 37);
                MfFlow(CkBxR6, NrUpDnR6.Value, 38, 39);
                MfRPM(CkBxR5, NrUpDnR5.Value, 42, 43);
                // Unit index 0 or 1 becomes "01" or "02", and MsKSMUnit reads "01" back as °C.
                cSdHx[45] = (CbBxUnit.SelectedIndex + 1).ToString("00");
                MfSetLevel();
                MsHexChkSum();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inverse of MsViewKeepTemp: tenths plus 2000, written as four hex digits. −0.5 gives −5 +
        /// 2000 = 1995 = "07CB", split into "07" and "CB". Convert.ToInt16 rounds the float product
        /// to the nearest whole number rather than truncating it.
        /// </summary>
        private void MsSetKeepTemp()
        {
            try
            {
                string hx1;
                int x;
                float kep = Convert.ToSingle(NrPWUpDn.Value);
                x = Convert.ToInt16(kep * 10.0f) + 2000;
                hx1 = x.ToString("X4");
                cSdHx[14] = hx1.Substring(0, 2);
                cSdHx[15] = hx1.Substring(2);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bytes 18/19 are sent as the fixed pair "06" "AE", whatever CbBxFlow and CbBxNozle show.
        /// </summary>
        private void MsSetFlowMtTubeSz()
        {
            cSdHx[18] = "06";
            cSdHx[19] = "AE";
        }


        /// <summary>
        /// Writes the pump list index as two hex digits, 10 giving "0A", the inverse of MsPumpSet.
        /// </summary>
        private void MsPumpPower()
        {
            try
            {
                cSdHx[17] = CbBxPmp.SelectedIndex.ToString("X2");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inverse of the threshold decoding in MsSetTmpAmRy. A checked box encodes n × 10 + 2000
        /// as four hex digits: 25 gives 2250 = "08CA", split into n1 = "08" and n2 = "CA". An
        /// unchecked box sends "AA" "AA", which the reader treats as off. The value is parsed from
        /// its text as an integer, so a value with a fractional part would make Convert.ToInt32
        /// throw.
        /// </summary>
        private void MfTemp(CheckBox ch, decimal dec, int n1, int n2)
        {
            if(ch.Checked)
            {
                int x;
                string kep;
                x = Convert.ToInt32(dec.ToString());
                kep = (x * 10 + 2000).ToString("X4");
                cSdHx[n1] = kep.Substring(0, 2);
                cSdHx[n2] = kep.Substring(2);
            }
            else
            {
                cSdHx[n1] = "AA";
                cSdHx[n2] = "AA";
            }
        }

        /// <summary>
        /// Flow is sent as tenths with no offset: 1.5 gives 15 = "000F", and 20 gives 200 = "00C8".
        /// Convert.ToInt32 on the float rounds to the nearest whole number, which absorbs float
        /// error such as 14.999999.
        /// </summary>
        private void MfFlow(CheckBox ch, decimal dec, int n1, int n2)
        {
            if(ch.Checked)
            {
                float x;
                int y;
                string fw;
                x = Convert.ToSingle(dec.ToString()) * 10;
                y = Convert.ToInt32(x);
                fw = y.ToString("X4");
                cSdHx[n1] = fw.Substring(0, 2);
                cSdHx[n2] = fw.Substring(2);
            }
            else
            {
                cSdHx[n1] = "AA";
                cSdHx[n2] = "AA";
            }
        }

        /// <summary>
        /// Pump RPM is sent as the plain integer: 1500 gives "05DC". The 10000 maximum gives
        /// "2710", so four hex digits are enough for the whole range.
        /// </summary>
        private void MfRPM(CheckBox ch, decimal dec, int n1, int n2)
        {
            if(ch.Checked)
            {
                int x;
                string rpm;
                x = Convert.ToInt32(dec.ToString());
                rpm = x.ToString("X4");
                cSdHx[n1] = rpm.Substring(0, 2);
                cSdHx[n2] = rpm.Substring(2);
            }
            else
            {
                cSdHx[n1] = "AA";
                cSdHx[n2] = "AA";
            }
        }

        /// <summary>
        /// Joins the two level checkboxes into a two-character key, alarm first, and maps it to the
        /// byte-49 code that MfLevelSet reads back. The four cases cover every combination, so "00"
        /// is only the starting value.
        /// </summary>
        private void MfSetLevel()
        {
            try
            {
                string cA7 = "0";
                string cR7 = "0";
                string cLv = "00";
                if(CkBxA7.Checked) cA7 = "1";
                else cA7 = "0";
                if(CkBxR7.Checked) cR7 = "1";
                else cR7 = "0";
                switch(cA7 + cR7)
                {
                    case "00":
                        cLv = "01";
                        break;
                    case "10":
                        cLv = "02";
                        break;
                    case "01":
                        cLv = "03";
                        break;
                    case "11":
                        cLv = "04";
                        break;
                }
                cSdHx[49] = cLv;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds bytes 0–52 as hex numbers while building their space-separated text, then reduces
        /// the decimal text of the sum with ClsFiles.NRight(…, 2). That result is parsed as a
        /// decimal number and written as two hex digits, so "34" becomes "22". The checksum is
        /// stored in entry 53 and appended to the text, giving 54 space-separated bytes in
        /// ClsSerial.SendHex.
        /// </summary>
        private void MsHexChkSum()
        {
            try
            {
                int i2 = 0;
                string hx1 = "";
                string hx2 = "00";
                for(int i1 = 0; i1 < 53; i1++)
                {
                    // Each entry must be valid hex. One that is not makes Convert.ToInt32 throw,
                    // and nothing is handed to SendHex.
                    i2 = i2 + Convert.ToInt32(cSdHx[i1], 16);
                    hx1 = hx1 + cSdHx[i1] + " ";
                }
                hx2 = ClsFiles.NRight(i2.ToString(), 2);
                hx2 = string.Format("{0:X2}", int.Parse(hx2));
                cSdHx[53] = hx2;
                ClsSerial.SendHex = hx1 + cSdHx[53];
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts the shown values when the user changes the unit. The first event only arms
        /// cTimeUnit, and an index equal to cUnit returns at once, which is how the changes made by
        /// MsKSMUnit are skipped.
        /// </summary>
        private void CbBxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(!cTimeUnit)
                {
                    cTimeUnit = true;
                    return;
                }
                if(cUnit == CbBxUnit.SelectedIndex) return;
                cUnit = CbBxUnit.SelectedIndex;
                double[] v = new double[9];
                double[] g = new double[2];
                NumericUpDown[] nC = { NrUpDnA1, NrUpDnR1, NrUpDnA2, NrUpDnR2, NrUpDnA3, NrUpDnR3, NrPWUpDn, NrUpDnA6, NrUpDnR6 };
                //old value
                for(int i = 0; i < 9; i++)
                {
                    // Old values are read before MsAlRyMxMn changes the ranges, because moving
                    // Minimum or Maximum pulls an out-of-range Value to the new limit.
                    v[i] = Convert.ToSingle(nC[i].Value);
                }
                MsAlRyMxMn();
                if(cUnit > 0)
                {//new value 
                    // A1 and R1 are scaled by 1.8 only, matching their ranges: 10 °C becomes 18
                    // °F.
                    NrUpDnA1.Value = Convert.ToDecimal(Math.Round((v[0] * 1.8f)));
                    NrUpDnR1.Value = Convert.ToDecimal(Math.Round((v[1] * 1.8f)));
                    for(int i = 2; i < 6; i++)
                    {
                        // A2, A3, R2 and R3 (nC[2..5]) get the full formula: 100 °C × 1.8 + 32 =
                        // 212 °F.
                        nC[i].Value = Convert.ToDecimal(Math.Round((v[i] * 1.8f) + 32));
                    }
                    // The set point keeps one decimal: 25.5 °C gives 77.9 °F.
                    nC[6].Value = Convert.ToDecimal(Math.Round((v[6] * 1.8f) + 32, 1));
                    // One gallon is taken as 3.7853 litres: 20 LPM gives 5.28, rounded to 5.3 GPM.
                    g[0] = Math.Round((v[7] / 3.7853f), 1);
                    g[1] = Math.Round((v[8] / 3.7853f), 1);
                    // Rounding can reach zero, below the 0.1 minimum: 0.1 LPM / 3.7853 = 0.026
                    // rounds to 0.0, so 0.1 is forced instead.
                    if(g[0] == 0) g[0] = 0.1;
                    if(g[1] == 0) g[1] = 0.1;
                }
                else
                {
                    NrUpDnA1.Value = Convert.ToDecimal(Math.Round((v[0] / 1.8f)));
                    NrUpDnR1.Value = Convert.ToDecimal(Math.Round((v[1] / 1.8f)));
                    for(int i = 2; i < 6; i++)
                    {
                        // Back to Celsius: 212 °F gives (212 − 32) / 1.8 = 100 °C.
                        nC[i].Value = Convert.ToDecimal(Math.Round((v[i] - 32) / 1.8f));
                    }
                    nC[6].Value = Convert.ToDecimal(Math.Round((v[6] - 32) / 1.8f, 1));
                    // 0.1 GPM × 3.7853 = 0.38, rounded to 0.4 LPM.
                    g[0] = Math.Round((v[7] * 3.7853f), 1);
                    g[1] = Math.Round((v[8] * 3.7853f), 1);
                    if(g[0] == 0) g[0] = 0.1;
                    if(g[1] == 0) g[1] = 0.1;
                    // 5.3 GPM gives 20.1 LPM, which is held at the 20 LPM maximum.
                    if(g[0] > 20) g[0] = 20;
                    if(g[1] > 20) g[1] = 20;
                }
                // The flow boxes are set last, after either branch has produced g.
                nC[7].Value = Convert.ToDecimal(g[0]);
                nC[8].Value = Convert.ToDecimal(g[1]);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The save dialog opens in the log folder with an .ini filter. ExportSettings gets the
        /// full path to write and the bare file name to record inside the file.
        /// </summary>
        private void BtnIniSave_Click(object sender, EventArgs e)
        {
            try
            {

                string fFile;
                string fName;
                string fPath = TxBoxFolder.Text;
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    InitialDirectory = fPath,
                    Title = "Export Settings",
                    DefaultExt = "ini",
                    Filter = "ini files(*.ini) |*.ini"
                };

                if(saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fFile = saveFileDialog.FileName.ToString();
                    fName = System.IO.Path.GetFileName(fFile);
                    ExportSettings(fFile, fName);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any file can be chosen through the second filter, and ImportSettings parses it. Results
        /// other than OK and Cancel also do nothing.
        /// </summary>
        private void BtnIniLoad_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fldDialog = new OpenFileDialog
                {
                    Title = "Import Settings",
                    FileName = "",
                    Filter = "ini files (*.ini) |*.ini| All files (*.*) |*.*"
                };
                DialogResult result = fldDialog.ShowDialog();
                if(result == DialogResult.OK)
                {
                    string fpath = fldDialog.FileName;
                    ImportSettings(fpath);
                }
                else if(result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies an INI file in the layout that ExportSettings writes. The unit is applied first
        /// and MsAlRyMxMn sets the ranges for it, so the range checks below use the imported unit.
        /// ErrMsgBox then checks each threshold in turn; the first one out of range stops the
        /// import, and the unit, log fields and checkboxes already set keep their new values. Text
        /// that does not parse ends in the catch with a message.
        /// </summary>
        private void ImportSettings(string fFileName)
        {
            try
            {
                string cMsg = "";
                int iRslt = 0;
                IniFile ifPrg = new IniFile();
                ifPrg.Load(fFileName, false);
                iRslt = Convert.ToInt32(ifPrg["Option"]["UnitIndex"].ToString());
                // SelectedIndex changes before cUnit, so when the imported unit differs, the
                // change handler converts the current values first. The imported numbers set below
                // then replace them.
                CbBxUnit.SelectedIndex = iRslt;
                cUnit = iRslt;
                MsAlRyMxMn();
                TxBoxFolder.Text = ifPrg["LogFile"]["SaveDirectory"].ToString();
                TxBoxName.Text = ifPrg["LogFile"]["FileNamePrefix"].ToString();
                chkLogs.Checked = Convert.ToBoolean(ifPrg["LogFile"]["Enable"].ToString());
                NBxLogs.Value = Convert.ToInt32(ifPrg["LogFile"]["Sec"].ToString());
                CkBxA1.Checked = Convert.ToBoolean(ifPrg["Alarm"]["LIQ-SET"].ToString());
                CkBxA2.Checked = Convert.ToBoolean(ifPrg["Alarm"]["CH1"].ToString());
                CkBxA3.Checked = Convert.ToBoolean(ifPrg["Alarm"]["CH2"].ToString());
                CkBxA5.Checked = Convert.ToBoolean(ifPrg["Alarm"]["Pump"].ToString());
                CkBxA6.Checked = Convert.ToBoolean(ifPrg["Alarm"]["FlowMeter"].ToString());
                CkBxA7.Checked = Convert.ToBoolean(ifPrg["Alarm"]["LevelSensor"].ToString());
                CkBxR1.Checked = Convert.ToBoolean(ifPrg["Relay"]["LIQ-SET"].ToString());
                CkBxR2.Checked = Convert.ToBoolean(ifPrg["Relay"]["CH1"].ToString());
                CkBxR3.Checked = Convert.ToBoolean(ifPrg["Relay"]["CH2"].ToString());
                CkBxR5.Checked = Convert.ToBoolean(ifPrg["Relay"]["Pump"].ToString());
                CkBxR6.Checked = Convert.ToBoolean(ifPrg["Relay"]["FlowMeter"].ToString());
                CkBxR7.Checked = Convert.ToBoolean(ifPrg["Relay"]["LevelSensor"].ToString());
                if(!ErrMsgBox(NrUpDnA1, ifPrg["Alarm"]["Temp.LIQ-SET"].ToString(), "Temp.LIQ-SET"))
                {
                    return;
                }
                if(!ErrMsgBox(NrUpDnA2, ifPrg["Alarm"]["Temp.CH1"].ToString(), "Temp.CH1"))
                {
                    return;
                }
                if(!ErrMsgBox(NrUpDnA3, ifPrg["Alarm"]["Temp.CH2"].ToString(), "Temp.CH2"))
                {
                    return;
                }
                if(!ErrMsgBox(NrUpDnA5, ifPrg["Alarm"]["RPM.Pump"].ToString(), "RPM.Pump"))
                {
                    return;
                }
                if(!ErrMsgBox(NrUpDnA6, ifPrg["Alarm"]["LPM.FlowMeter"].ToString(), "LPM.FlowMeter"))
                {
                    return;
                }
                if(!ErrMsgBox(NrUpDnR1, ifPrg["Relay"]["Temp.LIQ-SET"].ToString(), "Temp.LIQ-SET"))
                {
                    return;
                }
                if(!ErrMsgBox(NrUpDnR2, ifPrg["Relay"]["Temp.CH1"].ToString(), "Temp.CH1"))
                {
                    return;
                }
                if(!ErrMsgBox(NrUpDnR3, ifPrg["Relay"]["Temp.CH2"].ToString(), "Temp.CH2"))
                {
                    return;
                }
                if(!ErrMsgBox(NrUpDnR5, ifPrg["Relay"]["RPM.Pump"].ToString(), "RPM.Pump"))
                {
                    return;
                }
                if(!ErrMsgBox(NrUpDnR6, ifPrg["Relay"]["LPM.FlowMeter"].ToString(), "LPM.FlowMeter"))
                {
                    return;
                }

                // ErrMsgBox has already set these boxes, and they are set again here from the same
                // text. The temperatures and RPMs go through Convert.ToInt32, so those keys must
                // hold whole numbers.
                NrUpDnA1.Value = Convert.ToInt32(ifPrg["Alarm"]["Temp.LIQ-SET"].ToString());
                NrUpDnA2.Value = Convert.ToInt32(ifPrg["Alarm"]["Temp.CH1"].ToString());
                NrUpDnA3.Value = Convert.ToInt32(ifPrg["Alarm"]["Temp.CH2"].ToString());
                NrUpDnA5.Value = Convert.ToInt32(ifPrg["Alarm"]["RPM.Pump"].ToString());
                NrUpDnA6.Value = Convert.ToDecimal(ifPrg["Alarm"]["LPM.FlowMeter"].ToString());
                NrUpDnR1.Value = Convert.ToInt32(ifPrg["Relay"]["Temp.LIQ-SET"].ToString());
                NrUpDnR2.Value = Convert.ToInt32(ifPrg["Relay"]["Temp.CH1"].ToString());
                NrUpDnR3.Value = Convert.ToInt32(ifPrg["Relay"]["Temp.CH2"].ToString());
                NrUpDnR5.Value = Convert.ToInt32(ifPrg["Relay"]["RPM.Pump"].ToString());
                NrUpDnR6.Value = Convert.ToDecimal(ifPrg["Relay"]["LPM.FlowMeter"].ToString());
                // The set point is not range-checked by ErrMsgBox. An out-of-range value throws on
                // assignment and the catch reports it, after the fields above have been set.
                NrPWUpDn.Value = Convert.ToDecimal(ifPrg["SET Temp"]["SetPoint"].ToString());
                // The unit label text is taken as stored, not rebuilt from the unit index.
                labUnit.Text = ifPrg["SET Temp"]["Unit"].ToString();
                CbBxFlow.Text = ifPrg["FlowMeter"]["FlowMeter"].ToString();
                CbBxNozle.Text = ifPrg["FlowMeter"]["NozzleID"].ToString();
                iRslt = Convert.ToInt32(ifPrg["Pump"]["Index"].ToString());
                // Indices 0–10 are used as read. Any other number selects index 10.
                if(iRslt >= 0 && iRslt <= 10)
                {
                    CbBxPmp.SelectedIndex = iRslt;
                }
                else
                {
                    CbBxPmp.SelectedIndex = 10;
                }
                cMsg = " The operation completed successfully.";
                MessageBox.Show(cMsg, "Import Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true and sets the box only when the text parses as a decimal within the box's
        /// current Minimum..Maximum. An out-of-range value shows the allowed limits: for example,
        /// "130" for Temp.CH1 in °C reports '0' and '119'. Text that does not parse shows the
        /// exception message. Both failures return false.
        /// </summary>
        private static bool ErrMsgBox(NumericUpDown fCtl, string fValue, string fItem)
        {
            bool bResult = false;
            decimal mNIUD = 0;
            try
            {
                mNIUD = Convert.ToDecimal(fValue);
                if(mNIUD >= fCtl.Minimum && mNIUD <= fCtl.Maximum)
                {
                    fCtl.Value = mNIUD;
                    bResult = true;
                }
                else
                {
                    string cMsg1 = " Value of " + fValue + " is not valid \r\n" +
                        " The " + fItem + " value must be between '" + fCtl.Minimum.ToString() + "' and '" + fCtl.Maximum.ToString() + "'.";
                    MessageBox.Show(cMsg1, "Import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return bResult;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return bResult;
            }
        }

        /// <summary>
        /// Writes every control to a new IniFile, section by section, and saves it with
        /// FileMode.Create, which replaces an existing file of that name. The version is
        /// ClsSys.sVer with ".9" appended, the model code is "46", and the date and time are taken
        /// at export.
        /// </summary>
        private void ExportSettings(string fFlieName, string fName)
        {
            try
            {

                string iT1 = "C";
                string iF1 = "LPM";
                // Index 0 is °C/LPM and any other index is °F/GPM, the same split that cUnit uses.
                if(CbBxUnit.SelectedIndex == 0)
                {
                    iT1 = "C";
                    iF1 = "LPM";
                }
                else
                {
                    iT1 = "F";
                    iF1 = "GPM";
                }
                IniFile ifPrg = new IniFile();
                ifPrg["KSM Settings"]["Version"] = ClsSys.sVer + ".9";
                ifPrg["KSM Settings"]["ModelCode"] = "46";
                ifPrg["KSM Settings"]["FileName"] = fName;
                ifPrg["KSM Settings"]["SaveDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                ifPrg["KSM Settings"]["SaveTime"] = DateTime.Now.ToString("HH:mm:ss");
                ifPrg["Connection"]["COMPort"] = CboBx1.Text.ToString();
                ifPrg["LogFile"]["SaveDirectory"] = TxBoxFolder.Text.ToString();
                ifPrg["LogFile"]["FileNamePrefix"] = TxBoxName.Text.ToString();
                ifPrg["LogFile"]["Enable"] = chkLogs.Checked.ToString();
                ifPrg["LogFile"]["Sec"] = NBxLogs.Value.ToString();
                ifPrg["Alarm"]["LIQ-SET"] = CkBxA1.Checked.ToString();
                ifPrg["Alarm"]["CH1"] = CkBxA2.Checked.ToString();
                ifPrg["Alarm"]["CH2"] = CkBxA3.Checked.ToString();
                ifPrg["Alarm"]["Pump"] = CkBxA5.Checked.ToString();
                ifPrg["Alarm"]["FlowMeter"] = CkBxA6.Checked.ToString();
                ifPrg["Alarm"]["LevelSensor"] = CkBxA7.Checked.ToString();
                ifPrg["Alarm"]["Temp.LIQ-SET"] = NrUpDnA1.Value.ToString();
                ifPrg["Alarm"]["Temp.CH1"] = NrUpDnA2.Value.ToString();
                ifPrg["Alarm"]["Temp.CH2"] = NrUpDnA3.Value.ToString();
                ifPrg["Alarm"]["RPM.Pump"] = NrUpDnA5.Value.ToString();
                ifPrg["Alarm"]["LPM.FlowMeter"] = NrUpDnA6.Value.ToString();
                ifPrg["Relay"]["LIQ-SET"] = CkBxR1.Checked.ToString();
                ifPrg["Relay"]["CH1"] = CkBxR2.Checked.ToString();
                ifPrg["Relay"]["CH2"] = CkBxR3.Checked.ToString();
                ifPrg["Relay"]["Pump"] = CkBxR5.Checked.ToString();
                ifPrg["Relay"]["FlowMeter"] = CkBxR6.Checked.ToString();
                ifPrg["Relay"]["LevelSensor"] = CkBxR7.Checked.ToString();
                ifPrg["Relay"]["Temp.LIQ-SET"] = NrUpDnR1.Value.ToString();
                ifPrg["Relay"]["Temp.CH1"] = NrUpDnR2.Value.ToString();
                ifPrg["Relay"]["Temp.CH2"] = NrUpDnR3.Value.ToString();
                ifPrg["Relay"]["RPM.Pump"] = NrUpDnR5.Value.ToString();
                ifPrg["Relay"]["LPM.FlowMeter"] = NrUpDnR6.Value.ToString();
                ifPrg["Pump"]["Power"] = CbBxPmp.Text.ToString();
                ifPrg["Pump"]["Index"] = CbBxPmp.SelectedIndex.ToString();
                ifPrg["SET Temp"]["SetPoint"] = NrPWUpDn.Value.ToString();
                ifPrg["SET Temp"]["Unit"] = labUnit.Text.ToString();
                ifPrg["FlowMeter"]["FlowMeter"] = CbBxFlow.Text.ToString();
                ifPrg["FlowMeter"]["NozzleID"] = CbBxNozle.Text.ToString();
                ifPrg["FlowMeter"]["FlowMeterIndex"] = CbBxFlow.SelectedIndex.ToString();
                ifPrg["FlowMeter"]["NozzleIDIndex"] = CbBxNozle.SelectedIndex.ToString();
                ifPrg["Option"]["UnitIndex"] = CbBxUnit.SelectedIndex.ToString();
                ifPrg["Option"]["Temp"] = iT1;
                ifPrg["Option"]["Flow"] = iF1;
                ifPrg.Save(fFlieName, System.IO.FileMode.Create);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns TimeSetActForm, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and loads their text and layout from the form's resources. The
        /// ranges set here, such as 1–50 on the temperature boxes, are replaced by MsAlRyMxMn once
        /// a unit is known. Decimal constants use the bits form: {15,0,0,65536} has scale 1 and is
        /// 1.5, and {30,0,0,-2147483648} has the sign bit set and is −30.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmCfg46));
            this.TimeSetActForm = new System.Windows.Forms.Timer(this.components);
            this.opFolderDg = new System.Windows.Forms.FolderBrowserDialog();
            this.BtnIniLoad = new System.Windows.Forms.Button();
            this.BtnIniSave = new System.Windows.Forms.Button();
            this.gpBxFw = new System.Windows.Forms.GroupBox();
            this.CbBxFlow = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.CbBxNozle = new System.Windows.Forms.ComboBox();
            this.gpBxFan = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.NrPWUpDn = new System.Windows.Forms.NumericUpDown();
            this.labTF = new System.Windows.Forms.Label();
            this.labUnit = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnOpen = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.CboBx1 = new System.Windows.Forms.ComboBox();
            this.BtnEnd = new System.Windows.Forms.Button();
            this.BtnApply = new System.Windows.Forms.Button();
            this.gpBxRelay = new System.Windows.Forms.GroupBox();
            this.NrUpDnR1 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.NrUpDnR6 = new System.Windows.Forms.NumericUpDown();
            this.CkBxR7 = new System.Windows.Forms.CheckBox();
            this.labFlow2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lab6 = new System.Windows.Forms.Label();
            this.lab5 = new System.Windows.Forms.Label();
            this.CkBxR6 = new System.Windows.Forms.CheckBox();
            this.CkBxR5 = new System.Windows.Forms.CheckBox();
            this.NrUpDnR5 = new System.Windows.Forms.NumericUpDown();
            this.CkBxR3 = new System.Windows.Forms.CheckBox();
            this.NrUpDnR3 = new System.Windows.Forms.NumericUpDown();
            this.CkBxR2 = new System.Windows.Forms.CheckBox();
            this.NrUpDnR2 = new System.Windows.Forms.NumericUpDown();
            this.lab4 = new System.Windows.Forms.Label();
            this.CkBxR1 = new System.Windows.Forms.CheckBox();
            this.gpBxAlarm = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.NrUpDnA6 = new System.Windows.Forms.NumericUpDown();
            this.CkBxA7 = new System.Windows.Forms.CheckBox();
            this.labFlow1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lab3 = new System.Windows.Forms.Label();
            this.lab2 = new System.Windows.Forms.Label();
            this.CkBxA6 = new System.Windows.Forms.CheckBox();
            this.CkBxA5 = new System.Windows.Forms.CheckBox();
            this.NrUpDnA5 = new System.Windows.Forms.NumericUpDown();
            this.CkBxA3 = new System.Windows.Forms.CheckBox();
            this.NrUpDnA3 = new System.Windows.Forms.NumericUpDown();
            this.CkBxA2 = new System.Windows.Forms.CheckBox();
            this.NrUpDnA2 = new System.Windows.Forms.NumericUpDown();
            this.lab1 = new System.Windows.Forms.Label();
            this.CkBxA1 = new System.Windows.Forms.CheckBox();
            this.NrUpDnA1 = new System.Windows.Forms.NumericUpDown();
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
            this.gpBxOpt = new System.Windows.Forms.GroupBox();
            this.CbBxUnit = new System.Windows.Forms.ComboBox();
            this.BtnKsmReset = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gpBxPmp = new System.Windows.Forms.GroupBox();
            this.CbBxPmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.gpBxFw.SuspendLayout();
            this.gpBxFan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrPWUpDn)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gpBxRelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR2)).BeginInit();
            this.gpBxAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NBxLogs)).BeginInit();
            this.gpBxOpt.SuspendLayout();
            this.gpBxPmp.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimeSetActForm
            // 
            this.TimeSetActForm.Interval = 1000;
            this.TimeSetActForm.Tick += new System.EventHandler(this.TimeSetActForm_Tick);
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
            // gpBxFw
            // 
            resources.ApplyResources(this.gpBxFw, "gpBxFw");
            this.gpBxFw.Controls.Add(this.CbBxFlow);
            this.gpBxFw.Controls.Add(this.label22);
            this.gpBxFw.Controls.Add(this.label12);
            this.gpBxFw.Controls.Add(this.CbBxNozle);
            this.gpBxFw.Name = "gpBxFw";
            this.gpBxFw.TabStop = false;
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
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label22.Name = "label22";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label12.Name = "label12";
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
            // gpBxFan
            // 
            resources.ApplyResources(this.gpBxFan, "gpBxFan");
            this.gpBxFan.Controls.Add(this.label4);
            this.gpBxFan.Controls.Add(this.NrPWUpDn);
            this.gpBxFan.Controls.Add(this.labTF);
            this.gpBxFan.Controls.Add(this.labUnit);
            this.gpBxFan.Name = "gpBxFan";
            this.gpBxFan.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Name = "label4";
            // 
            // NrPWUpDn
            // 
            this.NrPWUpDn.DecimalPlaces = 1;
            this.NrPWUpDn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.NrPWUpDn, "NrPWUpDn");
            this.NrPWUpDn.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NrPWUpDn.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            this.NrPWUpDn.Name = "NrPWUpDn";
            this.NrPWUpDn.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labTF
            // 
            this.labTF.ForeColor = System.Drawing.Color.DarkSlateBlue;
            resources.ApplyResources(this.labTF, "labTF");
            this.labTF.Name = "labTF";
            // 
            // labUnit
            // 
            resources.ApplyResources(this.labUnit, "labUnit");
            this.labUnit.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.labUnit.Name = "labUnit";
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
            // BtnApply
            // 
            resources.ApplyResources(this.BtnApply, "BtnApply");
            this.BtnApply.Name = "BtnApply";
            this.BtnApply.UseVisualStyleBackColor = true;
            this.BtnApply.Click += new System.EventHandler(this.BtnApply_Click);
            // 
            // gpBxRelay
            // 
            this.gpBxRelay.Controls.Add(this.NrUpDnR1);
            this.gpBxRelay.Controls.Add(this.label8);
            this.gpBxRelay.Controls.Add(this.NrUpDnR6);
            this.gpBxRelay.Controls.Add(this.CkBxR7);
            this.gpBxRelay.Controls.Add(this.labFlow2);
            this.gpBxRelay.Controls.Add(this.label17);
            this.gpBxRelay.Controls.Add(this.lab6);
            this.gpBxRelay.Controls.Add(this.lab5);
            this.gpBxRelay.Controls.Add(this.CkBxR6);
            this.gpBxRelay.Controls.Add(this.CkBxR5);
            this.gpBxRelay.Controls.Add(this.NrUpDnR5);
            this.gpBxRelay.Controls.Add(this.CkBxR3);
            this.gpBxRelay.Controls.Add(this.NrUpDnR3);
            this.gpBxRelay.Controls.Add(this.CkBxR2);
            this.gpBxRelay.Controls.Add(this.NrUpDnR2);
            this.gpBxRelay.Controls.Add(this.lab4);
            this.gpBxRelay.Controls.Add(this.CkBxR1);
            resources.ApplyResources(this.gpBxRelay, "gpBxRelay");
            this.gpBxRelay.Name = "gpBxRelay";
            this.gpBxRelay.TabStop = false;
            // 
            // NrUpDnR1
            // 
            resources.ApplyResources(this.NrUpDnR1, "NrUpDnR1");
            this.NrUpDnR1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NrUpDnR1.Minimum = new decimal(new int[] {
            1,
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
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
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label17.Name = "label17";
            // 
            // lab6
            // 
            resources.ApplyResources(this.lab6, "lab6");
            this.lab6.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lab6.Name = "lab6";
            // 
            // lab5
            // 
            resources.ApplyResources(this.lab5, "lab5");
            this.lab5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lab5.Name = "lab5";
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
            // CkBxR3
            // 
            resources.ApplyResources(this.CkBxR3, "CkBxR3");
            this.CkBxR3.Name = "CkBxR3";
            this.CkBxR3.UseVisualStyleBackColor = true;
            // 
            // NrUpDnR3
            // 
            resources.ApplyResources(this.NrUpDnR3, "NrUpDnR3");
            this.NrUpDnR3.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NrUpDnR3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NrUpDnR3.Name = "NrUpDnR3";
            this.NrUpDnR3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CkBxR2
            // 
            resources.ApplyResources(this.CkBxR2, "CkBxR2");
            this.CkBxR2.Name = "CkBxR2";
            this.CkBxR2.UseVisualStyleBackColor = true;
            // 
            // NrUpDnR2
            // 
            resources.ApplyResources(this.NrUpDnR2, "NrUpDnR2");
            this.NrUpDnR2.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NrUpDnR2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NrUpDnR2.Name = "NrUpDnR2";
            this.NrUpDnR2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lab4
            // 
            resources.ApplyResources(this.lab4, "lab4");
            this.lab4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lab4.Name = "lab4";
            // 
            // CkBxR1
            // 
            resources.ApplyResources(this.CkBxR1, "CkBxR1");
            this.CkBxR1.Name = "CkBxR1";
            this.CkBxR1.UseVisualStyleBackColor = true;
            // 
            // gpBxAlarm
            // 
            this.gpBxAlarm.Controls.Add(this.label7);
            this.gpBxAlarm.Controls.Add(this.NrUpDnA6);
            this.gpBxAlarm.Controls.Add(this.CkBxA7);
            this.gpBxAlarm.Controls.Add(this.labFlow1);
            this.gpBxAlarm.Controls.Add(this.label14);
            this.gpBxAlarm.Controls.Add(this.lab3);
            this.gpBxAlarm.Controls.Add(this.lab2);
            this.gpBxAlarm.Controls.Add(this.CkBxA6);
            this.gpBxAlarm.Controls.Add(this.CkBxA5);
            this.gpBxAlarm.Controls.Add(this.NrUpDnA5);
            this.gpBxAlarm.Controls.Add(this.CkBxA3);
            this.gpBxAlarm.Controls.Add(this.NrUpDnA3);
            this.gpBxAlarm.Controls.Add(this.CkBxA2);
            this.gpBxAlarm.Controls.Add(this.NrUpDnA2);
            this.gpBxAlarm.Controls.Add(this.lab1);
            this.gpBxAlarm.Controls.Add(this.CkBxA1);
            this.gpBxAlarm.Controls.Add(this.NrUpDnA1);
            resources.ApplyResources(this.gpBxAlarm, "gpBxAlarm");
            this.gpBxAlarm.Name = "gpBxAlarm";
            this.gpBxAlarm.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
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
            15,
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
            // lab3
            // 
            resources.ApplyResources(this.lab3, "lab3");
            this.lab3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lab3.Name = "lab3";
            // 
            // lab2
            // 
            resources.ApplyResources(this.lab2, "lab2");
            this.lab2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lab2.Name = "lab2";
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
            // CkBxA3
            // 
            resources.ApplyResources(this.CkBxA3, "CkBxA3");
            this.CkBxA3.Name = "CkBxA3";
            this.CkBxA3.UseVisualStyleBackColor = true;
            // 
            // NrUpDnA3
            // 
            resources.ApplyResources(this.NrUpDnA3, "NrUpDnA3");
            this.NrUpDnA3.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NrUpDnA3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NrUpDnA3.Name = "NrUpDnA3";
            this.NrUpDnA3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CkBxA2
            // 
            resources.ApplyResources(this.CkBxA2, "CkBxA2");
            this.CkBxA2.Name = "CkBxA2";
            this.CkBxA2.UseVisualStyleBackColor = true;
            // 
            // NrUpDnA2
            // 
            resources.ApplyResources(this.NrUpDnA2, "NrUpDnA2");
            this.NrUpDnA2.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NrUpDnA2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NrUpDnA2.Name = "NrUpDnA2";
            this.NrUpDnA2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lab1
            // 
            resources.ApplyResources(this.lab1, "lab1");
            this.lab1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lab1.Name = "lab1";
            // 
            // CkBxA1
            // 
            resources.ApplyResources(this.CkBxA1, "CkBxA1");
            this.CkBxA1.Name = "CkBxA1";
            this.CkBxA1.UseVisualStyleBackColor = true;
            // 
            // NrUpDnA1
            // 
            resources.ApplyResources(this.NrUpDnA1, "NrUpDnA1");
            this.NrUpDnA1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NrUpDnA1.Minimum = new decimal(new int[] {
            1,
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
            this.BtnLogSave.Click += new System.EventHandler(this.BtnLogSave_Click);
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label5.Name = "label5";
            // 
            // gpBxPmp
            // 
            resources.ApplyResources(this.gpBxPmp, "gpBxPmp");
            this.gpBxPmp.Controls.Add(this.CbBxPmp);
            this.gpBxPmp.Controls.Add(this.label26);
            this.gpBxPmp.Name = "gpBxPmp";
            this.gpBxPmp.TabStop = false;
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
            // FmCfg46
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.BtnIniLoad);
            this.Controls.Add(this.BtnIniSave);
            this.Controls.Add(this.gpBxFw);
            this.Controls.Add(this.gpBxFan);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.BtnEnd);
            this.Controls.Add(this.BtnApply);
            this.Controls.Add(this.gpBxRelay);
            this.Controls.Add(this.gpBxAlarm);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpBxOpt);
            this.Controls.Add(this.gpBxPmp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmCfg46";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MCfg46_FormClosing);
            this.Load += new System.EventHandler(this.FmCfg46_Load);
            this.gpBxFw.ResumeLayout(false);
            this.gpBxFw.PerformLayout();
            this.gpBxFan.ResumeLayout(false);
            this.gpBxFan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrPWUpDn)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpBxRelay.ResumeLayout(false);
            this.gpBxRelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnR2)).EndInit();

            this.gpBxAlarm.ResumeLayout(false);
            this.gpBxAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrUpDnA1)).EndInit();

            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NBxLogs)).EndInit();
            this.gpBxOpt.ResumeLayout(false);
            this.gpBxOpt.PerformLayout();
            this.gpBxPmp.ResumeLayout(false);
            this.gpBxPmp.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
