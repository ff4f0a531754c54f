/*
 * Builds the controller's settings window and keeps it in step with the serial link. A one-second
 * timer watches ClsSerial.ActConn, and on each change of link state it enables or disables the
 * setting groups. On connect it also copies the received frame into cHx and decodes it into the
 * controls: unit first, then ranges, thresholds, fan, pump and flow meter. Apply runs the reverse
 * path: MsHexSetup encodes each control into cSdHx, appends a checksum byte and stores the spaced
 * hex text in ClsSerial.SendHex. Switching the unit converts the shown thresholds in place, and
 * log settings go to Settings and ClsLogs. INI export and import carry the whole panel to and from
 * a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Velderia.Properties;

namespace Velderia
{
    /// <summary>
    /// Settings window for the controller. It reads the controller's 51-byte frame
    /// (ClsReceive.arrHexVelderia) into the controls and builds a 51-byte frame from them to send
    /// back. Each byte is kept as a two-character hex string.
    /// </summary>
    public class FmCfgdf : Form
    {
        /// <summary>
        /// Application settings store. It supplies log options, saved fan set points and fallback
        /// thresholds; keys are built at run time, such as "Adf1C" or "Rdf6F", from a prefix, a
        /// channel number and the unit letter in cUnitTm.
        /// </summary>
        private Settings pSettings = Settings.Default;
        /// <summary>
        /// Character 176 gives the degree sign that is prefixed to "C" and "F" in every temperature
        /// label and unit list entry.
        /// </summary>
        private string cDot = Convert.ToChar(176).ToString();
        /// <summary>
        /// Snapshot of the received frame, filled by MsViewData, and read by every decode method
        /// instead of the live ClsReceive array. Used slots: 14-15 fan, 17 pump, 18-19 flow meter,
        /// 20-43 threshold pairs, 45 unit, 49 level sensor.
        /// </summary>
        private string[] cHx = new string[51];
        /// <summary>
        /// Outgoing frame. MsHexSetup rebuilds it from "00" on every Apply, so no value from an
        /// earlier Apply can leak into a later one.
        /// </summary>
        private string[] cSdHx = new string[51];
        /// <summary>
        /// Starts false so that the first unit change of the form's life is only recorded and
        /// converts nothing. That first change is normally the one MsKSMUnit raises while showing
        /// values that are already in the device's unit.
        /// </summary>
        private bool cTimeUnit = false;
        /// <summary>
        /// cViewON and cViewOFF latch the last link state acted on, so MsFormWindosSet runs its
        /// work once per connect or disconnect rather than on every timer tick.
        /// </summary>
        private bool cViewON = false;
        private bool cViewOFF = false;
        /// <summary>
        /// Set while an Apply is waiting out its delay, so a second click in that time returns at
        /// once instead of building and storing a second frame.
        /// </summary>
        private bool cActBtnApply = false;
        /// <summary>
        /// 0 means °C and LPM, 1 means °F and GPM, matching CbBxUnit's item order. It selects the
        /// ranges in MsAlRyMxMn, the fan ranges and which saved set point is read.
        /// </summary>
        private int cUnit;
        /// <summary>
        /// Unit letters ("C"/"F" and "LPM"/"GPM") used both in labels and as suffixes of settings
        /// keys, so they must change together with cUnit.
        /// </summary>
        private string cUnitTm;
        private string cUnitFw;
        /// <summary>
        /// Button on the calling form; this form re-enables it when it is closed by either route.
        /// </summary>
        private Button MainSetButton;
        private GroupBox gpBxFw;
        private Label label22;
        private Label label12;
        private ComboBox CbBxNozle;
        private GroupBox gpBxFan;
        private NumericUpDown NrPWUpDn;
        private ComboBox CbBxFan;
        private Label label10;
        private Label labTF;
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
        private Label label18;
        private Label lab6;
        private Label lab5;
        private CheckBox CkBxR6;
        private CheckBox CkBxR5;
        private NumericUpDown NrUpDnR5;
        private CheckBox CkBxR4;
        private NumericUpDown NrUpDnR4;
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
        private Label label13;
        private Label lab3;
        private Label lab2;
        private CheckBox CkBxA6;
        private CheckBox CkBxA5;
        private NumericUpDown NrUpDnA5;
        private CheckBox CkBxA4;
        private NumericUpDown NrUpDnA4;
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
        private ComboBox CbBxPmp;
        private Label label26;
        private FolderBrowserDialog opFolderDg;
        /// <summary>
        /// One-second poll of the link state. It is only enabled at the end of Load, after the
        /// first check has run.
        /// </summary>
        private System.Windows.Forms.Timer TimeSetActForm;
        private Button BtnIniLoad;
        private Button BtnIniSave;
        private ComboBox CbBxFlow;
        private IContainer components = (IContainer)null;
        /// <summary>
        /// Takes the caller's button so that both the Close button and the FormClosing handler can
        /// re-enable it.
        /// </summary>
        public FmCfgdf(Button Fmain)
        {
            this.InitializeComponent();
            this.MainSetButton = Fmain;
        }
        /// <summary>
        /// Restores window and log options from settings, then runs the first link check directly
        /// so the controls are filled before the first timer tick. The TopMost value from settings
        /// replaces the designer's true.
        /// </summary>
        private void FmCfgdf_Load(object sender, EventArgs e)
        {
            this.TopMost = this.pSettings.AlwayTop;
            this.CbBxUnit.Items.Clear();
            // The unit list must be filled before MsFormWindosSet, because MsKSMUnit selects index
            // 0 or 1 in it, and that would fail on an empty list.
            this.CbBxUnit.Items.Add((object)(this.cDot + "C, LPM"));
            this.CbBxUnit.Items.Add((object)(this.cDot + "F, GPM"));
            this.TxBoxFolder.Text = this.pSettings.LogPath;
            this.TxBoxName.Text = this.pSettings.LogName;
            this.chkLogs.Checked = this.pSettings.Logs;
            this.NBxLogs.Value = Convert.ToDecimal(this.pSettings.LogSec);
            this.MsFormWindosSet();
            // The port list is scanned after the first view so that, when already connected, the
            // current port can be shown as selected.
            this.MsScanPortSet();
            this.TimeSetActForm.Enabled = true;
        }
        /// <summary>
        /// Re-enables the caller's button however the window is closed, including the title-bar
        /// close, which does not go through BtnEnd_Click.
        /// </summary>
        private void FmCfgdf_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.MainSetButton.Enabled = true;
        }
        /// <summary>
        /// Asks for a connection to the chosen port. The port is not opened here; only ClsSerial's
        /// request flags are set, and the timer picks up the resulting change in ActConn.
        /// </summary>
        private void BtnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClsSerial.ActConn)
                    return;
                // No port in the list or none chosen: a FrmExitBox message selected by the "Ports"
                // key is shown, then the list is rescanned so that a newly attached port can
                // appear.
                if (this.CboBx1.Text == "")
                {
                    ClsSys.FrmMsgBox = "Ports";
                    Form frmExitBox = (Form)new FrmExitBox()
                    {
                        StartPosition = FormStartPosition.Manual
                    };

                    // Centres the box over this form, for example form X 100 and width 664 with
                    // box width 300 gives 100 + 332 - 150 = 282.
                    int x = this.Location.X + (this.Width / 2) - (frmExitBox.Width / 2);
                    int y = this.Location.Y + (this.Height / 2) - (frmExitBox.Height / 2);
                    frmExitBox.Location = new Point(x, y);

                    frmExitBox.ShowDialog();
                    frmExitBox.Dispose();
                    this.MsScanPortSet();
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The port name is set before the ON flag, and OFF is cleared, so the request
                    // carries the right port and no stale disconnect request remains.
                    ClsSerial.ScanPort = this.CboBx1.Text;
                    ClsSerial.BtnComON = true;
                    ClsSerial.BtnComOFF = false;
                    // Waits a second with the wait cursor shown, giving the connection time to be
                    // set up before the cursor returns to normal.
                    ClsSys.CDelay(1000);
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Asks for confirmation through FrmExitBox with the "Disconnect" key, then sets the
        /// disconnect request flags. Nothing happens when no link is active.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ClsSerial.ActConn)
                    return;
                ClsSys.FrmMsgBox = "Disconnect";
                Form frmExitBox = (Form)new FrmExitBox()
                {
                    StartPosition = FormStartPosition.Manual
                };
                int x = this.Location.X + (this.Width / 2) - (frmExitBox.Width / 2);
                int y = this.Location.Y + (this.Height / 2) - (frmExitBox.Height / 2);
                frmExitBox.Location = new Point(x, y);
                frmExitBox.ShowDialog();
                frmExitBox.Dispose();
                // The box reports its answer through ClsSys.MgBxBtnYes; any answer other than yes
                // leaves the link as it is.
                if (!ClsSys.MgBxBtnYes)
                    return;
                // The wait cursor stays until MsFormWindosSet sees ActConn turn false and resets
                // it to the arrow.
                this.Cursor = Cursors.WaitCursor;
                ClsSerial.BtnComOFF = true;
                ClsSerial.BtnComON = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Stores the log options, then raises ClsLogs.ClickSave so the logging side can see that
        /// its settings changed, and confirms to the user.
        /// </summary>
        private void BtnLogSave_Click(object sender, EventArgs e)
        {
            this.MsSaveLogFile();
            ClsLogs.ClickSave = true;
            MessageBox.Show("The log settings have been updated.", "KSM " + ClsSys.sVer, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Runs when the fan mode changes. It sets the set point range and unit label for the mode,
        /// then loads that mode's saved set point for the current unit.
        /// </summary>
        private void CbBxFan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                long maximum = 0;
                long minimum = 0;
                string unit = "";
                Decimal setPoint = 0;
                // Index 0 is percent, 0 to 100. Index 1 (LIQ) is -30 to 90 °C or -22 to 194 °F.
                // Indexes 2 and 3 share the default range, -20 to 120 °C or -4 to 248 °F.
                switch (this.CbBxFan.SelectedIndex)
                {
                    case 0:
                        minimum = 0L;
                        maximum = 100L;
                        unit = "%";
                        break;
                    case 1:
                        if (this.cUnit > 0)
                        {
                            minimum = -22L;
                            maximum = 194L;
                            unit = this.cDot + "F";
                        }
                        else
                        {
                            minimum = -30L;
                            maximum = 90L;
                            unit = this.cDot + "C";
                        }
                        break;
                    default:
                        if (this.cUnit > 0)
                        {
                            minimum = -4L;
                            maximum = 248L;
                            unit = this.cDot + "F";
                        }
                        else
                        {
                            minimum = -20L;
                            maximum = 120L;
                            unit = this.cDot + "C";
                        }
                        break;
                }
                this.labUnit.Text = unit;
                // The range is set before the value so the saved set point is checked against the
                // new mode's limits. A saved value outside them throws and is reported by the
                // catch.
                this.NrPWUpDn.Minimum = (Decimal)minimum;
                this.NrPWUpDn.Maximum = (Decimal)maximum;
                // Each mode keeps its own saved set point per unit, for example Auto CH1 in °F
                // reads FanCH1F. Index 3 and any higher index fall to the CH2 values.
                switch (this.CbBxFan.SelectedIndex)
                {
                    case 0:
                        setPoint = this.pSettings.FanDuty;
                        break;
                    case 1:
                        if (this.cUnit > 0)
                        {
                            setPoint = this.pSettings.FanLIQF;
                            break;
                        }
                        setPoint = this.pSettings.FanLIQC;
                        break;
                    case 2:
                        if (this.cUnit > 0)
                        {
                            setPoint = this.pSettings.FanCH1F;
                            break;
                        }
                        setPoint = this.pSettings.FanCH1C;
                        break;
                    default:
                        if (this.cUnit > 0)
                        {
                            setPoint = this.pSettings.FanCH2F;
                            break;
                        }
                        setPoint = this.pSettings.FanCH2C;
                        break;
                }
                this.NrPWUpDn.Value = setPoint;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// After a confirmation whose default button is No, clears the stored minimum and maximum
        /// of every channel, both in settings and in ClsReceive's live arrays.
        /// </summary>
        private void BtnKsmReset_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation box gets a TopMost owner so it is not hidden behind this form,
                // which can itself be TopMost. The owner is disposed once answered.
                Form form = new Form()
                {
                    TopMost = true
                };
                DialogResult answer = MessageBox.Show((IWin32Window)form, "Do you want to reset the Min and Max value?    ", "Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                form.Dispose();
                if (answer != DialogResult.Yes)
                    return;
                // Channels 0 to 6 give keys MxCh0..MxCh6 and MnCh0..MnCh6; both stores get an
                // empty string for each.
                for (int index = 0; index < 7; ++index)
                {
                    this.pSettings["MxCh" + index.ToString()] = (object)"";
                    this.pSettings["MnCh" + index.ToString()] = (object)"";
                    ClsReceive.arrMax[index] = "";
                    ClsReceive.arrMin[index] = "";
                    // Saving inside the loop writes the settings once per channel; the stored
                    // result is the same as one save after the loop.
                    this.pSettings.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Converts the values shown in the threshold and fan boxes into the newly chosen unit,
        /// rounding temperatures to whole degrees and flows to one decimal.
        /// </summary>
        private void CbBxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.cTimeUnit)
                {
                    this.cTimeUnit = true;
                }
                else
                {
                    float fanValue;
                    float[] temps = new float[6];
                    float[] flows = new float[2];
                    // Boxes 0 to 5 are the six temperature thresholds (alarm then relay), and 6
                    // and 7 are the alarm and relay flow thresholds; the conversion loops rely on
                    // this order.
                    NumericUpDown[] boxes = new NumericUpDown[] { this.NrUpDnA1, this.NrUpDnA2, this.NrUpDnA3, this.NrUpDnR1, this.NrUpDnR2, this.NrUpDnR3, this.NrUpDnA6, this.NrUpDnR6 };
                    // cUnit is updated first because MsAlRyMxMn, called next in each branch, reads
                    // it to pick the ranges and labels.
                    this.cUnit = this.CbBxUnit.SelectedIndex;
                    if (this.cUnit > 0)
                    {
                        this.cUnitTm = "F";
                        this.cUnitFw = "GPM";
                        // One gallon is 3.7853 litres, so 15 LPM becomes 15 / 3.7853 = 3.96, shown
                        // as 4.0 GPM.
                        flows[0] = Convert.ToSingle(boxes[6].Value) / 3.7853f;
                        flows[1] = Convert.ToSingle(boxes[7].Value) / 3.7853f;
                        for (int index = 0; index < 6; ++index)
                            temps[index] = Convert.ToSingle(boxes[index].Value) * 1.8f + 32f;
                        // The old values are captured before the ranges change. Changing Minimum
                        // or Maximum clamps a box's current value, and setting 104 while the °C
                        // maximum of 99 still held would throw, so the new values are set after
                        // the ranges.
                        this.MsAlRyMxMn();
                        for (int index = 0; index < 6; ++index)
                            boxes[index].Value = Convert.ToDecimal(Math.Round((double)temps[index]));
                        // A flow below the 0.1 GPM minimum cannot be shown. For example the 0.1
                        // LPM minimum becomes 0.026 GPM; the box then gets 0.1 and its check box
                        // is cleared so that value is not sent.
                        if ((double)flows[0] < 0.1f)
                        {
                            this.CkBxA6.Checked = false;
                            boxes[6].Value = Convert.ToDecimal(0.1);
                        }
                        else
                            boxes[6].Value = Convert.ToDecimal(Math.Round((double)flows[0], 1));
                        if ((double)flows[1] < 0.1f)
                        {
                            this.CkBxR6.Checked = false;
                            boxes[7].Value = Convert.ToDecimal(0.1);
                        }
                        else
                            boxes[7].Value = Convert.ToDecimal(Math.Round((double)flows[1], 1));
                        // In percent mode (Fixed, Manual) the set point has no unit, so nothing
                        // more is converted; this is the last step of the branch either way.
                        if (!(this.labUnit.Text != "%"))
                            return;
                        // The fan mode's range and label in the new unit; LIQ mode's is narrower.
                        fanValue = Convert.ToSingle(this.NrPWUpDn.Value) * 1.8f + 32f;
                        this.MsViewTmpFan(this.CbBxFan.SelectedIndex, Convert.ToDecimal(Math.Round((double)fanValue)));
                    }
                    else
                    {
                        this.cUnitTm = "C";
                        this.cUnitFw = "LPM";
                        flows[0] = Convert.ToSingle(boxes[6].Value) * 3.7853f;
                        flows[1] = Convert.ToSingle(boxes[7].Value) * 3.7853f;
                        for (int index = 0; index < 6; ++index)
                            temps[index] = (Convert.ToSingle(boxes[index].Value) - 32f) / 1.8f;
                        // The °C ranges are set before the converted values for the same reason as
                        // in the °F branch.
                        this.MsAlRyMxMn();
                        for (int index = 0; index < 6; ++index)
                            boxes[index].Value = Convert.ToDecimal(Math.Round((double)temps[index]));
                        // 5.3 GPM gives 20.1 LPM, which is held at the 20 LPM maximum.
                        boxes[6].Value = Convert.ToDecimal(Math.Min(Math.Round((double)flows[0], 1), 20));
                        boxes[7].Value = Convert.ToDecimal(Math.Min(Math.Round((double)flows[1], 1), 20));
                        if (!(this.labUnit.Text != "%"))
                            return;
                        fanValue = (Convert.ToSingle(this.NrPWUpDn.Value) - 32f) / 1.8f;
                        this.MsViewTmpFan(this.CbBxFan.SelectedIndex, Convert.ToDecimal(Math.Round((double)fanValue)));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Sends the panel to the controller: all numeric boxes must hold text, and the link must
        /// be up, or nothing is sent. With no link the click does nothing and shows no message.
        /// </summary>
        private void BtnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // A box the user cleared keeps its last Value, but its Text is empty; such a box
                // blocks the Apply.
                if (!this.MsChkNumericBox())
                    return;
                if (ClsSerial.ActConn)
                {
                    // A click that arrives while the previous Apply is still in its delay is
                    // dropped.
                    if (this.cActBtnApply)
                        return;
                    this.cActBtnApply = true;
                    this.Cursor = Cursors.WaitCursor;
                    // MsHexSetup leaves the finished frame in ClsSerial.SendHex; the one-second
                    // delay with the wait cursor then follows.
                    this.MsHexSetup();
                    ClsSys.CDelay(1000);
                    this.Cursor = Cursors.Arrow;
                    this.cActBtnApply = false;
                }
            }
            catch (Exception ex)
            {
                // The guard flag is cleared on failure too, otherwise later Apply clicks would
                // always return early.
                this.cActBtnApply = false;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            this.MainSetButton.Enabled = true;
            this.Close();
        }
        private void BtnFolder_Click(object sender, EventArgs e)
        {
            try
            {
                string text = this.TxBoxFolder.Text;
                this.opFolderDg.SelectedPath = text;
                if (this.opFolderDg.ShowDialog() != DialogResult.OK)
                    return;
                string selectedPath = this.opFolderDg.SelectedPath + "\\";
                if (ClsLogs.CLogSaveCheck(selectedPath))
                {
                    this.TxBoxFolder.Text = selectedPath;
                }
                else
                {
                    MessageBox.Show("This folder cannot be used. Choose another folder. ", "Select Directory", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.TxBoxFolder.Text = ClsFiles.CPath(3) + "\\";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void TimeSetActForm_Tick(object sender, EventArgs e)
        {
            this.MsFormWindosSet();
        }
        /// <summary>
        /// Checks the thirteen numeric boxes in screen order and stops at the first one whose text
        /// is empty. That box gets the focus and a single message is shown.
        /// </summary>
        private bool MsChkNumericBox()
        {
            bool valid = true;
            NumericUpDown[] boxes = new NumericUpDown[] { this.NrUpDnA1, this.NrUpDnA2, this.NrUpDnA3, this.NrUpDnA4, this.NrUpDnA5, this.NrUpDnA6, this.NrUpDnR1, this.NrUpDnR2, this.NrUpDnR3, this.NrUpDnR4, this.NrUpDnR5, this.NrUpDnR6, this.NrPWUpDn };
            for (int index = 0; index < 13; ++index)
            {
                if (boxes[index].Text == "")
                {
                    valid = false;
                    boxes[index].Focus();
                    break;
                }
            }
            if (!valid)
            {
                MessageBox.Show("Please enter a valid value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return valid;
        }
        /// <summary>
        /// Enables every group except the connection group when the link is up. With no link only
        /// connecting, choosing a port and closing remain possible.
        /// </summary>
        private void MsEnableForm()
        {
            bool actConn = ClsSerial.ActConn;
            this.groupBox1.Enabled = actConn;
            this.gpBxAlarm.Enabled = actConn;
            this.gpBxRelay.Enabled = actConn;
            this.gpBxFan.Enabled = actConn;
            this.gpBxFw.Enabled = actConn;
            this.gpBxPmp.Enabled = actConn;
            this.gpBxOpt.Enabled = actConn;
            this.BtnApply.Enabled = actConn;
            this.BtnIniSave.Enabled = actConn;
            this.BtnIniLoad.Enabled = actConn;
        }
        /// <summary>
        /// Called by Load and by each timer tick. It acts only on a change of ActConn, which keeps
        /// user edits from being overwritten by a fresh view of the device frame every second.
        /// </summary>
        private void MsFormWindosSet()
        {
            if (ClsSerial.ActConn)
            {
                // Already shown as connected: nothing to do until the link drops.
                if (this.cViewON)
                    return;
                this.cViewON = true;
                this.cViewOFF = false;
                this.MsEnableForm();
                // The device frame is loaded into the controls once per connect, right after the
                // groups are enabled.
                this.MsViewData();
                // Also ends the wait cursor left by BtnOpen_Click or BtnClose_Click.
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                if (this.cViewOFF)
                    return;
                this.cViewOFF = true;
                this.cViewON = false;
                this.MsEnableForm();
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Decodes the received frame into the controls. The frame is copied first so all decode
        /// steps see the same bytes.
        /// </summary>
        private void MsViewData()
        {
            for (int index = 0; index < 51; ++index)
                this.cHx[index] = ClsReceive.arrHexVelderia[index];
            // The unit is read first from slot 45, because the ranges set next and the settings
            // keys used for disabled thresholds both depend on it.
            this.MsKSMUnit(this.cHx[45]);
            // Ranges must match the unit before any threshold value is assigned, or values in °F
            // would be rejected by the °C maxima.
            this.MsAlRyMxMn();
            this.MsSetTmpAmRy();
            this.MsSetFPAmRy();
            this.MsSetFMAmRy();
            this.MfLevelSet();
            this.MsFanPowerSet();
            this.MsPumpSet();
            // Firmware "1e" and "23" show the received flow meter and nozzle as single fixed
            // entries; other firmware maps the code into the full lists.
            if (ClsSys.cFirmware == "1e" || ClsSys.cFirmware == "23")
                this.MsFlowMeterOne();
            else
                this.MsFlowMeter();
        }
        /// <summary>
        /// Rebuilds the port list from ClsSerial. With no ports the list stays empty, which
        /// BtnOpen_Click then reports.
        /// </summary>
        private void MsScanPortSet()
        {
            try
            {
                ClsSerial.CSetPorts();
                int ports = ClsSerial.Ports;
                this.CboBx1.Items.Clear();
                if (ports <= 0)
                    return;
                for (int index = 0; index < ports; ++index)
                    this.CboBx1.Items.Add((object)ClsSerial.arPort[index]);
                // When connected, the list shows the port in use; otherwise the first port found
                // is preselected.
                if (ClsSerial.ActConn)
                    this.CboBx1.Text = ClsSerial.ScanPort;
                else
                    this.CboBx1.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Byte "01" selects °C and LPM; any other value, including a missing or unexpected one,
        /// selects °F and GPM.
        /// </summary>
        private void MsKSMUnit(string hx1)
        {
            if (hx1 == "01")
            {
                this.cUnit = 0;
                this.cUnitTm = "C";
                this.cUnitFw = "LPM";
            }
            else
            {
                this.cUnit = 1;
                this.cUnitTm = "F";
                this.cUnitFw = "GPM";
            }
            // Changing the selection raises CbBxUnit_SelectedIndexChanged. The first such event is
            // only recorded (see cTimeUnit), so the device's values are not converted.
            this.CbBxUnit.SelectedIndex = this.cUnit;
        }
        /// <summary>
        /// Sets the range of each threshold box for the current unit, and sets the unit labels. In
        /// Fahrenheit, 32 to 211 and 32 to 247 match 0 to 99 °C and 0 to 119 °C. The flow range is
        /// 0.1 to 5.3 GPM instead of 0.1 to 20 LPM.
        /// </summary>
        private void MsAlRyMxMn()
        {
            try
            {
                // WinForms clamps a box's current value when its limits change. Values therefore
                // only stay meaningful when the caller sets or re-sets them after this method, as
                // MsViewData and CbBxUnit_SelectedIndexChanged do.
                if (this.cUnit > 0)
                {
                    this.NrUpDnA1.Minimum = new Decimal(32);
                    this.NrUpDnA2.Minimum = new Decimal(32);
                    this.NrUpDnA3.Minimum = new Decimal(32);
                    // new Decimal(1, 0, 0, false, 1) is 0.1 (mantissa 1, scale 1), and 53 with
                    // scale 1 is 5.3.
                    this.NrUpDnA6.Minimum = new Decimal(1, 0, 0, false, (byte)1);
                    this.NrUpDnA1.Maximum = new Decimal(211);
                    this.NrUpDnA2.Maximum = new Decimal(247);
                    this.NrUpDnA3.Maximum = new Decimal(247);
                    this.NrUpDnA6.Maximum = new Decimal(53, 0, 0, false, (byte)1);
                    this.NrUpDnR1.Minimum = new Decimal(32);
                    this.NrUpDnR2.Minimum = new Decimal(32);
                    this.NrUpDnR3.Minimum = new Decimal(32);
                    this.NrUpDnR6.Minimum = new Decimal(1, 0, 0, false, (byte)1);
                    this.NrUpDnR1.Maximum = new Decimal(211);
                    this.NrUpDnR2.Maximum = new Decimal(247);
                    this.NrUpDnR3.Maximum = new Decimal(247);
                    this.NrUpDnR6.Maximum = new Decimal(53, 0, 0, false, (byte)1);
                }
                else
                {
                    this.NrUpDnA1.Maximum = new Decimal(99);
                    this.NrUpDnA2.Maximum = new Decimal(119);
                    this.NrUpDnA3.Maximum = new Decimal(119);
                    this.NrUpDnA6.Maximum = new Decimal(20);
                    this.NrUpDnA1.Minimum = Decimal.Zero;
                    this.NrUpDnA2.Minimum = Decimal.Zero;
                    this.NrUpDnA3.Minimum = Decimal.Zero;
                    this.NrUpDnA6.Minimum = new Decimal(1, 0, 0, false, (byte)1);
                    this.NrUpDnR1.Maximum = new Decimal(99);
                    this.NrUpDnR2.Maximum = new Decimal(119);
                    this.NrUpDnR3.Maximum = new Decimal(119);
                    this.NrUpDnR6.Maximum = new Decimal(20);
                    this.NrUpDnR1.Minimum = Decimal.Zero;
                    this.NrUpDnR2.Minimum = Decimal.Zero;
                    this.NrUpDnR3.Minimum = Decimal.Zero;
                    this.NrUpDnR6.Minimum = new Decimal(1, 0, 0, false, (byte)1);
                }
                // Every temperature label gets the degree sign plus C or F, and both flow labels
                // get LPM or GPM.
                Label[] labelArray = new Label[] { this.lab1, this.lab2, this.lab3, this.lab4, this.lab5, this.lab6 };
                for (int index = 0; index < 6; ++index)
                    labelArray[index].Text = this.cDot + this.cUnitTm;
                this.labFlow1.Text = this.cUnitFw;
                this.labFlow2.Text = this.cUnitFw;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Decodes the three alarm and three relay temperature thresholds. Each is a two-byte
        /// big-endian value, where "AAAA" means disabled.
        /// </summary>
        private void MsSetTmpAmRy()
        {
            try
            {
                Decimal value = 0;
                string hex = "";
                string key;
                bool enabled = false;
                int pos;
                NumericUpDown[] alarmBoxes = new NumericUpDown[] { this.NrUpDnA1, this.NrUpDnA2, this.NrUpDnA3 };
                NumericUpDown[] relayBoxes = new NumericUpDown[] { this.NrUpDnR1, this.NrUpDnR2, this.NrUpDnR3 };
                CheckBox[] alarmChecks = new CheckBox[] { this.CkBxA1, this.CkBxA2, this.CkBxA3 };
                CheckBox[] relayChecks = new CheckBox[] { this.CkBxR1, this.CkBxR2, this.CkBxR3 };
                for (int i = 0; i < 3; ++i)
                {
                    // Alarm pairs sit at slots 20-21, 22-23 and 24-25 for LIQ, CH1 and CH2.
                    pos = 20 + i * 2;
                    hex = this.cHx[pos] + this.cHx[pos + 1];
                    // A disabled threshold unticks its box and shows the saved default instead,
                    // for example key "Adf2C" for the CH1 alarm in °C.
                    if ((hex ?? "") == "AAAA")
                    {
                        enabled = false;
                        key = "Adf" + (i + 1).ToString() + this.cUnitTm;
                        value = Convert.ToDecimal(this.pSettings[key]);
                    }
                    else
                    {
                        enabled = true;
                        // Raw = value × 10 + 2000, decoded with integer division: "08CA" = 2250
                        // gives (2250 - 2000) / 10 = 25, and "0BE0" = 3040 gives 104.
                        value = Convert.ToDecimal((Convert.ToInt32(hex, 16) - 2000) / 10);
                    }
                    alarmBoxes[i].Value = value;
                    alarmChecks[i].Checked = enabled;
                    // Relay pairs sit at slots 32-33, 34-35 and 36-37, with saved defaults under
                    // keys such as "Rdf1F".
                    pos = 32 + i * 2;
                    hex = this.cHx[pos] + this.cHx[pos + 1];
                    if ((hex ?? "") == "AAAA")
                    {
                        enabled = false;
                        key = "Rdf" + (i + 1).ToString() + this.cUnitTm;
                        value = Convert.ToDecimal(this.pSettings[key]);
                    }
                    else
                    {
                        enabled = true;
                        value = Convert.ToDecimal((Convert.ToInt32(hex, 16) - 2000) / 10);
                    }
                    relayChecks[i].Checked = enabled;
                    relayBoxes[i].Value = value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Decodes the fan and pump RPM thresholds for alarm and relay. Values are plain 16-bit
        /// numbers, with no offset or scale.
        /// </summary>
        private void MsSetFPAmRy()
        {
            try
            {
                Decimal value = 0;
                string hex = "";
                string key;
                bool enabled = false;
                int pos;
                NumericUpDown[] alarmBoxes = new NumericUpDown[] { this.NrUpDnA4, this.NrUpDnA5 };
                NumericUpDown[] relayBoxes = new NumericUpDown[] { this.NrUpDnR4, this.NrUpDnR5 };
                CheckBox[] alarmChecks = new CheckBox[] { this.CkBxA4, this.CkBxA5 };
                CheckBox[] relayChecks = new CheckBox[] { this.CkBxR4, this.CkBxR5 };
                for (int i = 0; i < 2; ++i)
                {
                    // Alarm RPM pairs are at slots 28-29 (fan) and 30-31 (pump); relay pairs at
                    // 40-41 and 42-43.
                    pos = 28 + i * 2;
                    hex = this.cHx[pos] + this.cHx[pos + 1];
                    if ((hex ?? "") == "AAAA")
                    {
                        enabled = false;
                        // The settings keys for RPM are Adf4/Adf5 and Rdf4/Rdf5, with no unit
                        // letter, because RPM does not depend on the unit.
                        key = "Adf" + (i + 4).ToString();
                        value = Convert.ToDecimal(this.pSettings[key]);
                    }
                    else
                    {
                        enabled = true;
                        // For example "0BB8" gives 3000 RPM. A value outside the box's 100 to
                        // 10000 range throws and is reported by the catch.
                        value = Convert.ToDecimal(Convert.ToInt32(hex, 16));
                    }
                    alarmChecks[i].Checked = enabled;
                    alarmBoxes[i].Value = value;
                    pos = 40 + i * 2;
                    hex = this.cHx[pos] + this.cHx[pos + 1];
                    if ((hex ?? "") == "AAAA")
                    {
                        enabled = false;
                        key = "Rdf" + (i + 4).ToString();
                        value = Convert.ToDecimal(this.pSettings[key]);
                    }
                    else
                    {
                        enabled = true;
                        value = Convert.ToDecimal(Convert.ToInt32(hex, 16));
                    }
                    relayChecks[i].Checked = enabled;
                    relayBoxes[i].Value = value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Decodes the alarm (slots 26-27) and relay (slots 38-39) flow thresholds. The raw value
        /// is tenths of a flow unit, and "AAAA" means disabled.
        /// </summary>
        private void MsSetFMAmRy()
        {
            try
            {
                Decimal value = 0;
                string key = "";
                bool enabled = false;
                string hex = this.cHx[26] + this.cHx[27];
                if ((hex ?? "") == "AAAA")
                {
                    enabled = false;
                    key = "Adf6" + this.cUnitTm;
                    value = Convert.ToDecimal(this.pSettings[key]);
                }
                else
                {
                    enabled = true;
                    // For example "0096" = 150 gives 15.0, and "000F" = 15 gives 1.5, in the unit
                    // chosen by slot 45.
                    value = Convert.ToDecimal((float)Convert.ToInt32(hex, 16) / 10f);
                }
                this.CkBxA6.Checked = enabled;
                this.NrUpDnA6.Value = value;
                hex = this.cHx[38] + this.cHx[39];
                if ((hex ?? "") == "AAAA")
                {
                    enabled = false;
                    key = "Rdf6" + this.cUnitTm;
                    value = Convert.ToDecimal(this.pSettings[key]);
                }
                else
                {
                    enabled = true;
                    value = Convert.ToDecimal((float)Convert.ToInt32(hex, 16) / 10f);
                }
                this.CkBxR6.Checked = enabled;
                this.NrUpDnR6.Value = value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Slot 49 holds both level sensor flags in one code: "01" none, "02" alarm only, "03"
        /// relay only, "04" both.
        /// </summary>
        private void MfLevelSet()
        {
            try
            {
                bool alarm = false;
                bool relay = false;
                // Any other code leaves both boxes unticked.
                switch (this.cHx[49])
                {
                    case "01":
                        alarm = false;
                        relay = false;
                        break;
                    case "02":
                        alarm = true;
                        relay = false;
                        break;
                    case "03":
                        alarm = false;
                        relay = true;
                        break;
                    case "04":
                        alarm = true;
                        relay = true;
                        break;
                }
                this.CkBxA7.Checked = alarm;
                this.CkBxR7.Checked = relay;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Slots 14-15 hold the fan mode and set point in one number: 0 to 100 is a percent, and
        /// modes 1, 2 and 3 add 300, 600 and 900 to a temperature.
        /// </summary>
        private void MsFanPowerSet()
        {
            try
            {
                long raw = Convert.ToInt32(this.cHx[14] + this.cHx[15], 16);
                int mode = 0;
                Decimal dec = 0;
                // Values in the gaps between the bands, such as 101 to 269, fall to mode 0 with a
                // set point of 0.
                if (0L <= raw && raw <= 100L)
                {
                    mode = 0;
                    dec = (Decimal)raw;
                }
                else if (270L <= raw && raw <= 548L)
                {
                    // For example "0172" = 370 is in the LIQ band and gives a set point of 370 -
                    // 300 = 70.
                    mode = 1;
                    dec = (Decimal)(raw - 300L);
                }
                else if (570L <= raw && raw <= 848L)
                {
                    mode = 2;
                    dec = (Decimal)(raw - 600L);
                }
                else if (870L <= raw && raw <= 1148L)
                {
                    mode = 3;
                    dec = (Decimal)(raw - 900L);
                }
                else
                    mode = 0;
                // Changing the selection raises CbBxFan_SelectedIndexChanged, which loads a saved
                // set point. MsViewTmpFan runs after it, so the device's value is what stays
                // shown.
                this.CbBxFan.SelectedIndex = mode;
                this.MsViewTmpFan(mode, dec);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Sets the set point box's range and unit label for fan mode n, then shows dec. The ranges
        /// are the same as those in CbBxFan_SelectedIndexChanged, with modes 2 and 3 sharing one.
        /// </summary>
        private void MsViewTmpFan(int n, Decimal dec)
        {
            try
            {
                string unit = "";
                long maximum = 0;
                long minimum = 0;
                if (n == 0)
                {
                    minimum = 0L;
                    maximum = 100L;
                    unit = "%";
                }
                else if (n == 1)
                {
                    if (this.cUnit > 0)
                    {
                        minimum = -22L;
                        maximum = 194L;
                        unit = this.cDot + "F";
                    }
                    else
                    {
                        minimum = -30L;
                        maximum = 90L;
                        unit = this.cDot + "C";
                    }
                }
                else if (this.cUnit > 0)
                {
                    minimum = -4L;
                    maximum = 248L;
                    unit = this.cDot + "F";
                }
                else
                {
                    minimum = -20L;
                    maximum = 120L;
                    unit = this.cDot + "C";
                }
                this.labUnit.Text = unit;
                // The range is set before the value so a device value valid for the mode is
                // accepted. One outside it throws and is reported by the catch, leaving the box at
                // its clamped value.
                this.NrPWUpDn.Minimum = (Decimal)minimum;
                this.NrPWUpDn.Maximum = (Decimal)maximum;
                this.NrPWUpDn.Enabled = true;
                this.NrPWUpDn.Value = dec;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Builds the pump list for the firmware and selects the entry for slot 17.
        /// </summary>
        private void MsPumpSet()
        {
            try
            {
                int offset = 1;
                this.CbBxPmp.Items.Clear();
                // Only firmware "df" has no "Off" entry, so its byte 1 maps to index 0. Other
                // firmware puts "Off" at index 0 for byte 0.
                if (ClsSys.cFirmware != "df")
                {
                    this.CbBxPmp.Items.Add((object)"Off");
                    offset = 0;
                }
                for (int index = 1; index < 11; ++index)
                    this.CbBxPmp.Items.Add((object)("Lv " + index.ToString()));
                // For example byte "05" selects index 4 on "df" and index 5 elsewhere, both
                // showing "Lv 5"; MsPumpPower applies the reverse offset.
                this.CbBxPmp.SelectedIndex = Convert.ToInt32(this.cHx[17], 16) - offset;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Maps the two-byte code in slots 18-19 to a flow meter index and a nozzle index, three
        /// nozzle codes per meter. The same table is used in reverse by MsSetFlowMtTubeSz.
        /// </summary>
        private void MsFlowMeter()
        {
            try
            {
                int flowIndex = 0;
                int nozzleIndex = 0;
                string hex = this.cHx[18] + this.cHx[19];
                // A code not in the table leaves both indexes at 0, so the first meter and the
                // first nozzle are shown.
                switch (hex)
                {
                    case "057E":
                        flowIndex = 0;
                        nozzleIndex = 0;
                        break;
                    case "0582":
                        flowIndex = 0;
                        nozzleIndex = 1;
                        break;
                    case "0586":
                        flowIndex = 0;
                        nozzleIndex = 2;
                        break;
                    case "0646":
                        flowIndex = 1;
                        nozzleIndex = 0;
                        break;
                    case "064A":
                        flowIndex = 1;
                        nozzleIndex = 1;
                        break;
                    case "064E":
                        flowIndex = 1;
                        nozzleIndex = 2;
                        break;
                    case "06AA":
                        flowIndex = 2;
                        nozzleIndex = 0;
                        break;
                    case "06AE":
                        flowIndex = 2;
                        nozzleIndex = 1;
                        break;
                    case "06B2":
                        flowIndex = 2;
                        nozzleIndex = 2;
                        break;
                    case "070E":
                        flowIndex = 3;
                        nozzleIndex = 0;
                        break;
                    case "0712":
                        flowIndex = 3;
                        nozzleIndex = 1;
                        break;
                    case "0716":
                        flowIndex = 3;
                        nozzleIndex = 2;
                        break;
                    case "0772":
                        flowIndex = 4;
                        nozzleIndex = 0;
                        break;
                    case "0776":
                        flowIndex = 4;
                        nozzleIndex = 1;
                        break;
                    case "077A":
                        flowIndex = 4;
                        nozzleIndex = 2;
                        break;
                }
                // Both lists keep their designer entries here; only the selection changes.
                this.CbBxFlow.SelectedIndex = flowIndex;
                this.CbBxNozle.SelectedIndex = nozzleIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Same code table as MsFlowMeter, but each list is replaced by the single decoded name. An
        /// unknown code leaves one empty entry in each.
        /// </summary>
        private void MsFlowMeterOne()
        {
            try
            {
                string flowMeter = "";
                string nozzle = "";
                string hex = this.cHx[18] + this.cHx[19];
                switch (hex)
                {
                    case "057E":
                        flowMeter = "FM-14";
                        nozzle = "6mm";
                        break;
                    case "0582":
                        flowMeter = "FM-14";
                        nozzle = "10mm";
                        break;
                    case "0586":
                        flowMeter = "FM-14";
                        nozzle = "13mm";
                        break;
                    case "0646":
                        flowMeter = "FM-16";
                        nozzle = "6mm";
                        break;
                    case "064A":
                        flowMeter = "FM-16";
                        nozzle = "10mm";
                        break;
                    case "064E":
                        flowMeter = "FM-16";
                        nozzle = "13mm";
                        break;
                    case "06AA":
                        flowMeter = "FM-17";
                        nozzle = "6mm";
                        break;
                    case "06AE":
                        flowMeter = "FM-17";
                        nozzle = "10mm";
                        break;
                    case "06B2":
                        flowMeter = "FM-17";
                        nozzle = "13mm";
                        break;
                    case "070E":
                        flowMeter = "FM-18";
                        nozzle = "6mm";
                        break;
                    case "0712":
                        flowMeter = "FM-18";
                        nozzle = "10mm";
                        break;
                    case "0716":
                        flowMeter = "FM-18";
                        nozzle = "13mm";
                        break;
                    case "0772":
                        flowMeter = "FM-19";
                        nozzle = "6mm";
                        break;
                    case "0776":
                        flowMeter = "FM-19";
                        nozzle = "10mm";
                        break;
                    case "077A":
                        flowMeter = "FM-19";
                        nozzle = "13mm";
                        break;
                }
                // After this the lists hold one item, so their selected indexes are always 0.
                // MsSetFlowMtTubeSz therefore sends back the received bytes for these firmware
                // values.
                this.CbBxFlow.Items.Clear();
                this.CbBxNozle.Items.Clear();
                this.CbBxFlow.Items.Add((object)flowMeter);
                this.CbBxNozle.Items.Add((object)nozzle);
                this.CbBxFlow.SelectedIndex = 0;
                this.CbBxNozle.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Builds the full outgoing frame. All slots start as "00", and slots 2-13, 16, 44 and
        /// 46-48 are left that way.
        /// </summary>
        private void MsHexSetup()
        {
            try
            {
                for (int index = 0; index < 51; ++index)
                    this.cSdHx[index] = "00";
                // Slots 0 and 1 are fixed values written on every frame.
                this.cSdHx[0] = "CF";
                this.cSdHx[1] = "04";
                this.MsFanTemp();
                this.MsPumpPower();
                this.MsSetFlowMtTubeSz();
                // Threshold slots mirror the decode side: temperatures at 20-25 and 32-37, flow at
                // 26-27 and 38-39, RPM at 28-31 and 40-43.
                this.MfTemp(this.CkBxA1, this.NrUpDnA1.Value, 20, 21);
                this.MfTemp(this.CkBxA2, this.NrUpDnA2.Value, 22, 23);
                this.MfTemp(this.CkBxA3, this.NrUpDnA3.Value, 24, 25);
                this.MfFlow(this.CkBxA6, this.NrUpDnA6.Value, 26, 27);
                this.MfRPM(this.CkBxA4, this.NrUpDnA4.Value, 28, 29);
                this.MfRPM(this.CkBxA5, this.NrUpDnA5.Value, 30, 31);
                this.MfTemp(this.CkBxR1, this.NrUpDnR1.Value, 32, 33);
                this.MfTemp(this.CkBxR2, this.NrUpDnR2.Value, 34, 35);
                this.MfTemp(this.CkBxR3, this.NrUpDnR3.Value, 36, 37);
                this.MfFlow(this.CkBxR6, this.NrUpDnR6.Value, 38, 39);
                this.MfRPM(this.CkBxR4, this.NrUpDnR4.Value, 40, 41);
                this.MfRPM(this.CkBxR5, this.NrUpDnR5.Value, 42, 43);
                // Unit index 0 gives "01" and index 1 gives "02"; on the read side only "01" means
                // °C.
                this.cSdHx[45] = (this.CbBxUnit.SelectedIndex + 1).ToString("00");
                this.MfSetLevel();
                // Must run last, because the checksum covers slots 0 to 49 as they stand.
                this.MsHexChkSum();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Writes the trimmed log folder, name prefix, interval and enable flag to settings, and
        /// passes the folder and prefix to ClsLogs for use without a restart.
        /// </summary>
        private void MsSaveLogFile()
        {
            try
            {
                this.pSettings.LogPath = this.TxBoxFolder.Text.Trim();
                this.pSettings.LogSec = Convert.ToInt32(this.NBxLogs.Value);
                this.pSettings.Logs = this.chkLogs.Checked;
                this.pSettings.LogName = this.TxBoxName.Text.Trim();
                ClsLogs.csvKsmName = this.TxBoxName.Text.Trim();
                ClsLogs.csvPath = this.TxBoxFolder.Text.Trim();
                this.pSettings.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Encodes the fan set point using the same bands as MsFanPowerSet: mode 0 as is, modes 1,
        /// 2 and 3 plus 300, 600 and 900.
        /// </summary>
        private void MsFanTemp()
        {
            try
            {
                int mode = this.CbBxFan.SelectedIndex;
                int value = Convert.ToInt32(this.NrPWUpDn.Value);
                string hex;
                if (mode == 0)
                {
                    // For example 55 % gives "0037". In mode 1, -30 gives 270 = "010E", and in
                    // mode 3, 50 gives 950 = "03B6".
                    hex = value.ToString("X4");
                }
                else if (mode == 1)
                {
                    hex = (value + 300).ToString("X4");
                }
                else
                {
                    hex = mode == 2 ? (value + 600).ToString("X4") : (value + 900).ToString("X4");
                }
                // The four hex digits are split into high byte (slot 14) and low byte (slot 15).
                this.cSdHx[14] = hex.Substring(0, 2);
                this.cSdHx[15] = hex.Substring(2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Encodes the chosen meter and nozzle into slots 18-19 by the reverse of MsFlowMeter's
        /// table.
        /// </summary>
        private void MsSetFlowMtTubeSz()
        {
            try
            {
                // These values are sent only if the index pair is not in the table, for example
                // when a list has no selection.
                string high = "00";
                string low = "05";
                // The key is the two indexes joined, for example meter 2 and nozzle 1 give "21".
                string key = this.CbBxFlow.SelectedIndex.ToString() + this.CbBxNozle.SelectedIndex.ToString();
                switch (key)
                {
                    case "00":
                        high = "05";
                        low = "7E";
                        break;
                    case "01":
                        high = "05";
                        low = "82";
                        break;
                    case "02":
                        high = "05";
                        low = "86";
                        break;
                    case "10":
                        high = "06";
                        low = "46";
                        break;
                    case "11":
                        high = "06";
                        low = "4A";
                        break;
                    case "12":
                        high = "06";
                        low = "4E";
                        break;
                    case "20":
                        high = "06";
                        low = "AA";
                        break;
                    case "21":
                        high = "06";
                        low = "AE";
                        break;
                    case "22":
                        high = "06";
                        low = "B2";
                        break;
                    case "30":
                        high = "07";
                        low = "0E";
                        break;
                    case "31":
                        high = "07";
                        low = "12";
                        break;
                    case "32":
                        high = "07";
                        low = "16";
                        break;
                    case "40":
                        high = "07";
                        low = "72";
                        break;
                    case "41":
                        high = "07";
                        low = "76";
                        break;
                    case "42":
                        high = "07";
                        low = "7A";
                        break;
                }
                // On firmware "1e" and "23" the lists hold single entries, so the key would always
                // be "00". The received bytes are sent back instead, which leaves the device's
                // setting unchanged.
                if (ClsSys.cFirmware == "1e" || ClsSys.cFirmware == "23") { high = this.cHx[18]; low = this.cHx[19]; }
                this.cSdHx[18] = high;
                this.cSdHx[19] = low;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Reverses MsPumpSet's offset: on "df", index 4 ("Lv 5") gives "05"; elsewhere index 5
        /// ("Lv 5") gives "05" and index 0 ("Off") gives "00".
        /// </summary>
        private void MsPumpPower()
        {
            try
            {
                int offset = 1;
                if (ClsSys.cFirmware != "df")
                    offset = 0;
                this.cSdHx[17] = (this.CbBxPmp.SelectedIndex + offset).ToString("X2");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Encodes a temperature threshold as value × 10 + 2000 in two hex bytes, or "AA AA" when
        /// its box is unticked, matching the "AAAA" read by MsSetTmpAmRy.
        /// </summary>
        private void MfTemp(CheckBox ch, Decimal dec, int n1, int n2)
        {
            if (ch.Checked)
            {
                int value = Convert.ToInt32(dec.ToString());
                // For example 25 gives 2250 = "08CA", stored as "08" and "CA".
                string hex = (value * 10 + 2000).ToString("X4");
                this.cSdHx[n1] = hex.Substring(0, 2);
                this.cSdHx[n2] = hex.Substring(2);
            }
            else
            {
                this.cSdHx[n1] = "AA";
                this.cSdHx[n2] = "AA";
            }
        }
        /// <summary>
        /// Encodes a flow threshold in tenths, for example 1.5 gives 15 = "000F"; an unticked box
        /// gives "AA AA".
        /// </summary>
        private void MfFlow(CheckBox ch, Decimal dec, int n1, int n2)
        {
            if (ch.Checked)
            {
                int value = Convert.ToInt32(Convert.ToSingle(dec.ToString()) * 10f);
                string hex = value.ToString("X4");
                this.cSdHx[n1] = hex.Substring(0, 2);
                this.cSdHx[n2] = hex.Substring(2);
            }
            else
            {
                this.cSdHx[n1] = "AA";
                this.cSdHx[n2] = "AA";
            }
        }
        /// <summary>
        /// Encodes an RPM threshold as a plain number, for example 3000 gives "0BB8"; an unticked
        /// box gives "AA AA".
        /// </summary>
        private void MfRPM(CheckBox ch, Decimal dec, int n1, int n2)
        {
            if (ch.Checked)
            {
                int value = Convert.ToInt32(dec.ToString());
                string hex = value.ToString("X4");
                this.cSdHx[n1] = hex.Substring(0, 2);
                this.cSdHx[n2] = hex.Substring(2);
            }
            else
            {
                this.cSdHx[n1] = "AA";
                this.cSdHx[n2] = "AA";
            }
        }
        /// <summary>
        /// Reverses MfLevelSet: the alarm flag then the relay flag form a two-character key, which
        /// maps to codes "01" to "04".
        /// </summary>
        private void MfSetLevel()
        {
            try
            {
                string alarm = "0";
                string relay = "0";
                string level = "00";
                if (this.CkBxA7.Checked)
                    alarm = "1";
                else
                    alarm = "0";
                if (this.CkBxR7.Checked)
                    relay = "1";
                else
                    relay = "0";
                // For example alarm ticked and relay unticked give "10", which becomes "02".
                switch (alarm + relay)
                {
                    case "00":
                        level = "01";
                        break;
                    case "10":
                        level = "02";
                        break;
                    case "01":
                        level = "03";
                        break;
                    case "11":
                        level = "04";
                        break;
                }
                this.cSdHx[49] = level;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Adds slots 0 to 49 as numbers and builds the frame text. Slot 50 is formed from two
        /// decimal digits of the sum, read as a decimal number and written in hex.
        /// </summary>
        private void MsHexChkSum()
        {
            try
            {
                int sum = 0;
                string line = "";
                // The text is built in the same pass, with each byte followed by a space; the
                // checksum byte is appended last without one.
                for (int index = 0; index < 50; ++index)
                {
                    sum += Convert.ToInt32(this.cSdHx[index], 16);
                    line = line + this.cSdHx[index] + " ";
                }
                string digits = ClsFiles.NRight(sum.ToString(), 2);
                // For example, if the sum is 1234 and the digits returned are "34", int 34 is
                // written as "22".
                this.cSdHx[50] = string.Format("{0:X2}", (object)int.Parse(digits));
                // The finished 51-byte frame is stored in ClsSerial as spaced hex text, for
                // example "CF 04 00 ...".
                ClsSerial.SendHex = line + this.cSdHx[50];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Asks for a file name, starting in the log folder, and writes the panel to it as INI. A
        /// cancelled dialog writes nothing.
        /// </summary>
        private void BtnIniSave_Click(object sender, EventArgs e)
        {
            try
            {
                string fFileName = "";
                string fName = "";
                string initialDirectory = this.TxBoxFolder.Text;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.InitialDirectory = initialDirectory;
                saveFileDialog.Title = "Export Settings";
                saveFileDialog.DefaultExt = "ini";
                saveFileDialog.Filter = "ini files(*.ini) |*.ini";
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                fFileName = saveFileDialog.FileName.ToString();
                fName = Path.GetFileName(fFileName);
                this.ExportSettings(fFileName, fName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Asks for an INI file and loads it into the controls; nothing is sent until Apply is
        /// clicked.
        /// </summary>
        private void BtnIniLoad_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Import Settings";
                openFileDialog.FileName = "";
                openFileDialog.Filter = "ini files (*.ini) |*.ini| All files (*.*) |*.*";
                DialogResult dialogResult = openFileDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    string fileName = openFileDialog.FileName;
                    this.ImportSettings(fileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Loads a file written by ExportSettings. The unit comes first, then log options and check
        /// boxes, then the range-checked numbers, and last fan, flow meter and pump.
        /// </summary>
        private void ImportSettings(string fFileName)
        {
            try
            {
                IniFile iniFile = new IniFile();
                iniFile.Load(fFileName, false);
                // Setting the unit first converts the current values and sets the ranges. The
                // file's thresholds are then checked against ranges for the unit they were saved
                // in.
                this.CbBxUnit.SelectedIndex = Convert.ToInt32(iniFile["Option"]["UnitIndex"].ToString());
                this.TxBoxFolder.Text = iniFile["LogFile"]["SaveDirectory"].ToString();
                this.TxBoxName.Text = iniFile["LogFile"]["FileNamePrefix"].ToString();
                this.chkLogs.Checked = Convert.ToBoolean(iniFile["LogFile"]["Enable"].ToString());
                this.NBxLogs.Value = (Decimal)Convert.ToInt32(iniFile["LogFile"]["Sec"].ToString());
                this.CkBxA1.Checked = Convert.ToBoolean(iniFile["Alarm"]["LIQ"].ToString());
                this.CkBxA2.Checked = Convert.ToBoolean(iniFile["Alarm"]["CH1"].ToString());
                this.CkBxA3.Checked = Convert.ToBoolean(iniFile["Alarm"]["CH2"].ToString());
                this.CkBxA4.Checked = Convert.ToBoolean(iniFile["Alarm"]["Fan"].ToString());
                this.CkBxA5.Checked = Convert.ToBoolean(iniFile["Alarm"]["Pump"].ToString());
                this.CkBxA6.Checked = Convert.ToBoolean(iniFile["Alarm"]["FlowMeter"].ToString());
                this.CkBxA7.Checked = Convert.ToBoolean(iniFile["Alarm"]["LevelSensor"].ToString());
                this.CkBxR1.Checked = Convert.ToBoolean(iniFile["Relay"]["LIQ"].ToString());
                this.CkBxR2.Checked = Convert.ToBoolean(iniFile["Relay"]["CH1"].ToString());
                this.CkBxR3.Checked = Convert.ToBoolean(iniFile["Relay"]["CH2"].ToString());
                this.CkBxR4.Checked = Convert.ToBoolean(iniFile["Relay"]["Fan"].ToString());
                this.CkBxR5.Checked = Convert.ToBoolean(iniFile["Relay"]["Pump"].ToString());
                this.CkBxR6.Checked = Convert.ToBoolean(iniFile["Relay"]["FlowMeter"].ToString());
                this.CkBxR7.Checked = Convert.ToBoolean(iniFile["Relay"]["LevelSensor"].ToString());
                // The numbers are checked in order and the chain stops at the first failure. That
                // value's message is shown, and fan, flow meter and pump settings are left as they
                // were, with no success message.
                if (!FmCfgdf.ErrMsgBox(this.NrUpDnA1, iniFile["Alarm"]["Temp.LIQ"].ToString(), "Temp.LIQ") || !FmCfgdf.ErrMsgBox(this.NrUpDnA2, iniFile["Alarm"]["Temp.CH1"].ToString(), "Temp.CH1") || (!FmCfgdf.ErrMsgBox(this.NrUpDnA3, iniFile["Alarm"]["Temp.CH2"].ToString(), "Temp.CH2") || !FmCfgdf.ErrMsgBox(this.NrUpDnA4, iniFile["Alarm"]["RPM.Fan"].ToString(), "RPM.Fan")) || (!FmCfgdf.ErrMsgBox(this.NrUpDnA5, iniFile["Alarm"]["RPM.Pump"].ToString(), "RPM.Pump") || !FmCfgdf.ErrMsgBox(this.NrUpDnA6, iniFile["Alarm"]["LPM.FlowMeter"].ToString(), "LPM.FlowMeter") || (!FmCfgdf.ErrMsgBox(this.NrUpDnR1, iniFile["Relay"]["Temp.LIQ"].ToString(), "Temp.LIQ") || !FmCfgdf.ErrMsgBox(this.NrUpDnR2, iniFile["Relay"]["Temp.CH1"].ToString(), "Temp.CH1")) || (!FmCfgdf.ErrMsgBox(this.NrUpDnR3, iniFile["Relay"]["Temp.CH2"].ToString(), "Temp.CH2") || !FmCfgdf.ErrMsgBox(this.NrUpDnR4, iniFile["Relay"]["RPM.Fan"].ToString(), "RPM.Fan")) || (!FmCfgdf.ErrMsgBox(this.NrUpDnR5, iniFile["Relay"]["RPM.Pump"].ToString(), "RPM.Pump") || !FmCfgdf.ErrMsgBox(this.NrUpDnR6, iniFile["Relay"]["LPM.FlowMeter"].ToString(), "LPM.FlowMeter"))))
                    return;
                // Changing the fan mode loads a saved set point and range; the file's set point,
                // assigned next, replaces it and must lie in that range.
                this.CbBxFan.SelectedIndex = Convert.ToInt32(iniFile["Temp/Fan"]["FanPWRIndex"].ToString());
                this.NrPWUpDn.Value = (Decimal)Convert.ToInt32(iniFile["Temp/Fan"]["SetPoint"].ToString());
                // The unit label is taken from the file as written, not recomputed from the mode.
                this.labUnit.Text = iniFile["Temp/Fan"]["Unit"].ToString();
                // The meter and nozzle are selected by their text rather than by the saved
                // indexes.
                this.CbBxFlow.Text = iniFile["FlowMeter"]["FlowMeter"].ToString();
                this.CbBxNozle.Text = iniFile["FlowMeter"]["NozzleID"].ToString();
                int pumpIndex = Convert.ToInt32(iniFile["Pump"]["Index"].ToString());
                // An index outside the list selects its last entry.
                if (pumpIndex >= 0 && pumpIndex < this.CbBxPmp.Items.Count)
                    this.CbBxPmp.SelectedIndex = pumpIndex;
                else
                    this.CbBxPmp.SelectedIndex = this.CbBxPmp.Items.Count - 1;
                MessageBox.Show(" The operation completed successfully.", "Import Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Sets a box from file text only if the number lies within the box's current limits, since
        /// an assignment outside them would throw. It returns whether the value was used.
        /// </summary>
        private static bool ErrMsgBox(NumericUpDown fCtl, string fValue, string fItem)
        {
            bool valid = false;
            try
            {
                Decimal value = Convert.ToDecimal(fValue);
                // For example "104" passes for a °F LIQ box (32 to 211) but fails for a °C one (0
                // to 99), and the message shows those limits.
                if (value >= fCtl.Minimum && value <= fCtl.Maximum)
                {
                    fCtl.Value = value;
                    valid = true;
                }
                else
                {
                    string text = " Value of " + fValue + " is not valid \r\n The " + fItem + " value must be between '" + fCtl.Minimum.ToString() + "' and '" + fCtl.Maximum.ToString() + "'.";
                    MessageBox.Show(text, "Import", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return valid;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return valid;
            }
        }
        /// <summary>
        /// Writes every panel value, both display texts and list indexes, to a new INI file; an
        /// existing file is overwritten.
        /// </summary>
        private void ExportSettings(string fFlieName, string fName)
        {
            try
            {
                string tempUnit = "C";
                string flowUnit = "LPM";
                if (this.CbBxUnit.SelectedIndex == 0)
                {
                    tempUnit = "C";
                    flowUnit = "LPM";
                }
                else
                {
                    tempUnit = "F";
                    flowUnit = "GPM";
                }
                IniFile iniFile = new IniFile();
                // A header section records the program version with ".9" appended, the model code
                // "df", the file name and the save date and time.
                iniFile["KSM Settings"]["Version"] = (IniValue)(ClsSys.sVer + ".9");
                iniFile["KSM Settings"]["ModelCode"] = (IniValue)"df";
                iniFile["KSM Settings"]["FileName"] = (IniValue)fName;
                iniFile["KSM Settings"]["SaveDate"] = (IniValue)DateTime.Now.ToString("yyyy-MM-dd");
                iniFile["KSM Settings"]["SaveTime"] = (IniValue)DateTime.Now.ToString("HH:mm:ss");
                // ImportSettings does not read this port, the header section, FanPWR, the pump
                // power text, the flow list indexes or the Option Temp and Flow texts.
                iniFile["Connection"]["COMPort"] = (IniValue)this.CboBx1.Text.ToString();
                iniFile["LogFile"]["SaveDirectory"] = (IniValue)this.TxBoxFolder.Text.ToString();
                iniFile["LogFile"]["FileNamePrefix"] = (IniValue)this.TxBoxName.Text.ToString();
                iniFile["LogFile"]["Enable"] = (IniValue)this.chkLogs.Checked.ToString();
                iniFile["LogFile"]["Sec"] = (IniValue)this.NBxLogs.Value.ToString();
                iniFile["Alarm"]["LIQ"] = (IniValue)this.CkBxA1.Checked.ToString();
                iniFile["Alarm"]["CH1"] = (IniValue)this.CkBxA2.Checked.ToString();
                iniFile["Alarm"]["CH2"] = (IniValue)this.CkBxA3.Checked.ToString();
                iniFile["Alarm"]["Fan"] = (IniValue)this.CkBxA4.Checked.ToString();
                iniFile["Alarm"]["Pump"] = (IniValue)this.CkBxA5.Checked.ToString();
                iniFile["Alarm"]["FlowMeter"] = (IniValue)this.CkBxA6.Checked.ToString();
                iniFile["Alarm"]["LevelSensor"] = (IniValue)this.CkBxA7.Checked.ToString();
                iniFile["Alarm"]["Temp.LIQ"] = (IniValue)this.NrUpDnA1.Value.ToString();
                iniFile["Alarm"]["Temp.CH1"] = (IniValue)this.NrUpDnA2.Value.ToString();
                iniFile["Alarm"]["Temp.CH2"] = (IniValue)this.NrUpDnA3.Value.ToString();
                iniFile["Alarm"]["RPM.Fan"] = (IniValue)this.NrUpDnA4.Value.ToString();
                iniFile["Alarm"]["RPM.Pump"] = (IniValue)this.NrUpDnA5.Value.ToString();
                iniFile["Alarm"]["LPM.FlowMeter"] = (IniValue)this.NrUpDnA6.Value.ToString();
                iniFile["Relay"]["LIQ"] = (IniValue)this.CkBxR1.Checked.ToString();
                iniFile["Relay"]["CH1"] = (IniValue)this.CkBxR2.Checked.ToString();
                iniFile["Relay"]["CH2"] = (IniValue)this.CkBxR3.Checked.ToString();
                iniFile["Relay"]["Fan"] = (IniValue)this.CkBxR4.Checked.ToString();
                iniFile["Relay"]["Pump"] = (IniValue)this.CkBxR5.Checked.ToString();
                iniFile["Relay"]["FlowMeter"] = (IniValue)this.CkBxR6.Checked.ToString();
                iniFile["Relay"]["LevelSensor"] = (IniValue)this.CkBxR7.Checked.ToString();
                iniFile["Relay"]["Temp.LIQ"] = (IniValue)this.NrUpDnR1.Value.ToString();
                iniFile["Relay"]["Temp.CH1"] = (IniValue)this.NrUpDnR2.Value.ToString();
                iniFile["Relay"]["Temp.CH2"] = (IniValue)this.NrUpDnR3.Value.ToString();
                iniFile["Relay"]["RPM.Fan"] = (IniValue)this.NrUpDnR4.Value.ToString();
                iniFile["Relay"]["RPM.Pump"] = (IniValue)this.NrUpDnR5.Value.ToString();
                iniFile["Relay"]["LPM.FlowMeter"] = (IniValue)this.NrUpDnR6.Value.ToString();
                iniFile["Pump"]["Power"] = (IniValue)this.CbBxPmp.Text.ToString();
                iniFile["Pump"]["Index"] = (IniValue)this.CbBxPmp.SelectedIndex.ToString();
                iniFile["Temp/Fan"]["FanPWR"] = (IniValue)this.CbBxFan.Text.ToString();
                iniFile["Temp/Fan"]["SetPoint"] = (IniValue)this.NrPWUpDn.Value.ToString();
                iniFile["Temp/Fan"]["Unit"] = (IniValue)this.labUnit.Text.ToString();
                iniFile["Temp/Fan"]["FanPWRIndex"] = (IniValue)this.CbBxFan.SelectedIndex.ToString();
                iniFile["FlowMeter"]["FlowMeter"] = (IniValue)this.CbBxFlow.Text.ToString();
                iniFile["FlowMeter"]["NozzleID"] = (IniValue)this.CbBxNozle.Text.ToString();
                iniFile["FlowMeter"]["FlowMeterIndex"] = (IniValue)this.CbBxFlow.SelectedIndex.ToString();
                iniFile["FlowMeter"]["NozzleIDIndex"] = (IniValue)this.CbBxNozle.SelectedIndex.ToString();
                iniFile["Option"]["UnitIndex"] = (IniValue)this.CbBxUnit.SelectedIndex.ToString();
                iniFile["Option"]["Temp"] = (IniValue)tempUnit;
                iniFile["Option"]["Flow"] = (IniValue)flowUnit;
                // FileMode.Create replaces any existing file of that name.
                iniFile.Save(fFlieName, FileMode.Create);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Disposes the designer's component container, which holds the polling timer, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The decimal constants whose last element is 65536 have scale 1, so 1
        /// means 0.1 and 15 means 1.5. The designer's °C limits (99, 119 and 20) are replaced at
        /// run time by MsAlRyMxMn. The timer's 1000 ms interval applies only once Load enables it,
        /// and its TopMost value is replaced from settings in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FmCfgdf));
            this.gpBxFw = new GroupBox();
            this.CbBxFlow = new ComboBox();
            this.label22 = new Label();
            this.label12 = new Label();
            this.CbBxNozle = new ComboBox();
            this.gpBxFan = new GroupBox();
            this.NrPWUpDn = new NumericUpDown();
            this.CbBxFan = new ComboBox();
            this.label10 = new Label();
            this.labTF = new Label();
            this.labUnit = new Label();
            this.groupBox2 = new GroupBox();
            this.BtnClose = new Button();
            this.BtnOpen = new Button();
            this.label3 = new Label();
            this.CboBx1 = new ComboBox();
            this.BtnEnd = new Button();
            this.BtnApply = new Button();
            this.gpBxRelay = new GroupBox();
            this.NrUpDnR6 = new NumericUpDown();
            this.CkBxR7 = new CheckBox();
            this.labFlow2 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.lab6 = new Label();
            this.lab5 = new Label();
            this.CkBxR6 = new CheckBox();
            this.CkBxR5 = new CheckBox();
            this.NrUpDnR5 = new NumericUpDown();
            this.CkBxR4 = new CheckBox();
            this.NrUpDnR4 = new NumericUpDown();
            this.CkBxR3 = new CheckBox();
            this.NrUpDnR3 = new NumericUpDown();
            this.CkBxR2 = new CheckBox();
            this.NrUpDnR2 = new NumericUpDown();
            this.lab4 = new Label();
            this.CkBxR1 = new CheckBox();
            this.NrUpDnR1 = new NumericUpDown();
            this.gpBxAlarm = new GroupBox();
            this.NrUpDnA6 = new NumericUpDown();
            this.CkBxA7 = new CheckBox();
            this.labFlow1 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.lab3 = new Label();
            this.lab2 = new Label();
            this.CkBxA6 = new CheckBox();
            this.CkBxA5 = new CheckBox();
            this.NrUpDnA5 = new NumericUpDown();
            this.CkBxA4 = new CheckBox();
            this.NrUpDnA4 = new NumericUpDown();
            this.CkBxA3 = new CheckBox();
            this.NrUpDnA3 = new NumericUpDown();
            this.CkBxA2 = new CheckBox();
            this.NrUpDnA2 = new NumericUpDown();
            this.lab1 = new Label();
            this.CkBxA1 = new CheckBox();
            this.NrUpDnA1 = new NumericUpDown();
            this.groupBox1 = new GroupBox();
            this.BtnLogSave = new Button();
            this.NBxLogs = new NumericUpDown();
            this.chkLogs = new CheckBox();
            this.TxBoxName = new TextBox();
            this.label2 = new Label();
            this.lablogs = new Label();
            this.TxBoxFolder = new TextBox();
            this.label1 = new Label();
            this.BtnFolder = new Button();
            this.gpBxOpt = new GroupBox();
            this.CbBxUnit = new ComboBox();
            this.BtnKsmReset = new Button();
            this.label6 = new Label();
            this.label5 = new Label();
            this.gpBxPmp = new GroupBox();
            this.CbBxPmp = new ComboBox();
            this.label26 = new Label();
            this.opFolderDg = new FolderBrowserDialog();
            this.TimeSetActForm = new System.Windows.Forms.Timer(this.components);
            this.BtnIniLoad = new Button();
            this.BtnIniSave = new Button();
            this.gpBxFw.SuspendLayout();
            this.gpBxFan.SuspendLayout();
            ((ISupportInitialize)this.NrPWUpDn).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gpBxRelay.SuspendLayout();
            ((ISupportInitialize)this.NrUpDnR6).BeginInit();
            ((ISupportInitialize)this.NrUpDnR5).BeginInit();
            ((ISupportInitialize)this.NrUpDnR4).BeginInit();
            ((ISupportInitialize)this.NrUpDnR3).BeginInit();
            ((ISupportInitialize)this.NrUpDnR2).BeginInit();
            ((ISupportInitialize)this.NrUpDnR1).BeginInit();
            this.gpBxAlarm.SuspendLayout();
            ((ISupportInitialize)this.NrUpDnA6).BeginInit();
            ((ISupportInitialize)this.NrUpDnA5).BeginInit();
            ((ISupportInitialize)this.NrUpDnA4).BeginInit();
            ((ISupportInitialize)this.NrUpDnA3).BeginInit();
            ((ISupportInitialize)this.NrUpDnA2).BeginInit();
            ((ISupportInitialize)this.NrUpDnA1).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.NBxLogs).BeginInit();
            this.gpBxOpt.SuspendLayout();
            this.gpBxPmp.SuspendLayout();
            this.SuspendLayout();
            this.gpBxFw.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gpBxFw.Controls.Add((Control)this.CbBxFlow);
            this.gpBxFw.Controls.Add((Control)this.label22);
            this.gpBxFw.Controls.Add((Control)this.label12);
            this.gpBxFw.Controls.Add((Control)this.CbBxNozle);
            this.gpBxFw.Location = new Point(429, 196);
            this.gpBxFw.Name = "gpBxFw";
            this.gpBxFw.Size = new Size(205, 98);
            this.gpBxFw.TabIndex = 303;
            this.gpBxFw.TabStop = false;
            this.gpBxFw.Text = "Flow Meter";
            this.CbBxFlow.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBxFlow.FormattingEnabled = true;
            this.CbBxFlow.Items.AddRange(new object[5]
            {
                (object) "FM-14",
                (object) "FM-16",
                (object) "FM-17",
                (object) "FM-18",
                (object) "FM-19"
            });
            this.CbBxFlow.Location = new Point(89, 26);
            this.CbBxFlow.Name = "CbBxFlow";
            this.CbBxFlow.Size = new Size(78, 23);
            this.CbBxFlow.TabIndex = 287;
            this.label22.AutoSize = true;
            this.label22.ForeColor = Color.DarkSlateBlue;
            this.label22.ImeMode = ImeMode.NoControl;
            this.label22.Location = new Point(24, 55);
            this.label22.Name = "label22";
            this.label22.Size = new Size(64, 15);
            this.label22.TabIndex = 289;
            this.label22.Text = "Nozzle ID :";
            this.label12.AutoSize = true;
            this.label12.ForeColor = Color.DarkSlateBlue;
            this.label12.ImeMode = ImeMode.NoControl;
            this.label12.Location = new Point(16, 29);
            this.label12.Name = "label12";
            this.label12.Size = new Size(72, 15);
            this.label12.TabIndex = 286;
            this.label12.Text = "Flow Meter :";
            this.CbBxNozle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBxNozle.FormattingEnabled = true;
            this.CbBxNozle.Items.AddRange(new object[3]
            {
                (object) "6mm",
                (object) "10mm",
                (object) "13mm"
            });
            this.CbBxNozle.Location = new Point(89, 52);
            this.CbBxNozle.Name = "CbBxNozle";
            this.CbBxNozle.Size = new Size(78, 23);
            this.CbBxNozle.TabIndex = 288;
            this.gpBxFan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gpBxFan.Controls.Add((Control)this.NrPWUpDn);
            this.gpBxFan.Controls.Add((Control)this.CbBxFan);
            this.gpBxFan.Controls.Add((Control)this.label10);
            this.gpBxFan.Controls.Add((Control)this.labTF);
            this.gpBxFan.Controls.Add((Control)this.labUnit);
            this.gpBxFan.Location = new Point(429, 63);
            this.gpBxFan.Name = "gpBxFan";
            this.gpBxFan.Size = new Size(205, 132);
            this.gpBxFan.TabIndex = 302;
            this.gpBxFan.TabStop = false;
            this.gpBxFan.Text = "Temp / Fan";
            this.NrPWUpDn.Location = new Point(89, 67);
            this.NrPWUpDn.Maximum = new Decimal(new int[4]
            {
                99,
                0,
                0,
                0
            });
            this.NrPWUpDn.Name = "NrPWUpDn";
            this.NrPWUpDn.Size = new Size(51, 21);
            this.NrPWUpDn.TabIndex = 295;
            this.CbBxFan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CbBxFan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBxFan.FormattingEnabled = true;
            this.CbBxFan.Items.AddRange(new object[4]
            {
                (object) "Fixed, Manual",
                (object) "Auto, LIQ",
                (object) "Auto, CH1",
                (object) "Auto, CH2"
            });
            this.CbBxFan.Location = new Point(89, 40);
            this.CbBxFan.Name = "CbBxFan";
            this.CbBxFan.Size = new Size(99, 23);
            this.CbBxFan.TabIndex = 290;
            this.CbBxFan.SelectedIndexChanged += new EventHandler(this.CbBxFan_SelectedIndexChanged);
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.DarkSlateBlue;
            this.label10.ImeMode = ImeMode.NoControl;
            this.label10.Location = new Point(23, 44);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 15);
            this.label10.TabIndex = 284;
            this.label10.Text = "Fan PWR :";
            this.label10.TextAlign = ContentAlignment.TopRight;
            this.labTF.ForeColor = Color.DarkSlateBlue;
            this.labTF.ImeMode = ImeMode.NoControl;
            this.labTF.Location = new Point(22, 71);
            this.labTF.Name = "labTF";
            this.labTF.Size = new Size(66, 15);
            this.labTF.TabIndex = 285;
            this.labTF.Text = "Set Point :";
            this.labTF.TextAlign = ContentAlignment.TopRight;
            this.labUnit.AutoSize = true;
            this.labUnit.ForeColor = Color.DarkSlateBlue;
            this.labUnit.ImeMode = ImeMode.NoControl;
            this.labUnit.Location = new Point(142, 69);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new Size(18, 15);
            this.labUnit.TabIndex = 293;
            this.labUnit.Text = "%";
            this.groupBox2.Controls.Add((Control)this.BtnClose);
            this.groupBox2.Controls.Add((Control)this.BtnOpen);
            this.groupBox2.Controls.Add((Control)this.label3);
            this.groupBox2.Controls.Add((Control)this.CboBx1);
            this.groupBox2.Location = new Point(13, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(410, 54);
            this.groupBox2.TabIndex = 298;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Connection";
            this.BtnClose.Cursor = Cursors.Default;
            this.BtnClose.Font = new Font("Arial", 9f);
            this.BtnClose.ImeMode = ImeMode.NoControl;
            this.BtnClose.Location = new Point(317, 18);
            this.BtnClose.Margin = new Padding(1);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new Size(82, 24);
            this.BtnClose.TabIndex = 261;
            this.BtnClose.Text = "Disconnect";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new EventHandler(this.BtnClose_Click);
            this.BtnOpen.Cursor = Cursors.Default;
            this.BtnOpen.Font = new Font("Arial", 9f);
            this.BtnOpen.ImeMode = ImeMode.NoControl;
            this.BtnOpen.Location = new Point(233, 18);
            this.BtnOpen.Margin = new Padding(1);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new Size(82, 24);
            this.BtnOpen.TabIndex = 260;
            this.BtnOpen.Text = "Connect";
            this.BtnOpen.UseVisualStyleBackColor = true;
            this.BtnOpen.Click += new EventHandler(this.BtnOpen_Click);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 9f);
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(37, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 15);
            this.label3.TabIndex = 259;
            this.label3.Text = "COM Port :";
            this.CboBx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CboBx1.Font = new Font("Arial", 9f);
            this.CboBx1.FormattingEnabled = true;
            this.CboBx1.Location = new Point(102, 18);
            this.CboBx1.Name = "CboBx1";
            this.CboBx1.Size = new Size(73, 23);
            this.CboBx1.TabIndex = 258;
            this.BtnEnd.Anchor = AnchorStyles.Top;
            this.BtnEnd.Font = new Font("Arial", 9f);
            this.BtnEnd.ImeMode = ImeMode.NoControl;
            this.BtnEnd.Location = new Point(561, 403);
            this.BtnEnd.Margin = new Padding(3, 4, 3, 4);
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.Size = new Size(73, 24);
            this.BtnEnd.TabIndex = 296;
            this.BtnEnd.Text = "Close";
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new EventHandler(this.BtnEnd_Click);
            this.BtnApply.Anchor = AnchorStyles.Top;
            this.BtnApply.Font = new Font("Arial", 9f);
            this.BtnApply.ImeMode = ImeMode.NoControl;
            this.BtnApply.Location = new Point(485, 403);
            this.BtnApply.Margin = new Padding(3, 4, 3, 4);
            this.BtnApply.Name = "BtnApply";
            this.BtnApply.Size = new Size(73, 24);
            this.BtnApply.TabIndex = 305;
            this.BtnApply.Text = "Apply";
            this.BtnApply.UseVisualStyleBackColor = true;
            this.BtnApply.Click += new EventHandler(this.BtnApply_Click);
            this.gpBxRelay.Controls.Add((Control)this.NrUpDnR6);
            this.gpBxRelay.Controls.Add((Control)this.CkBxR7);
            this.gpBxRelay.Controls.Add((Control)this.labFlow2);
            this.gpBxRelay.Controls.Add((Control)this.label17);
            this.gpBxRelay.Controls.Add((Control)this.label18);
            this.gpBxRelay.Controls.Add((Control)this.lab6);
            this.gpBxRelay.Controls.Add((Control)this.lab5);
            this.gpBxRelay.Controls.Add((Control)this.CkBxR6);
            this.gpBxRelay.Controls.Add((Control)this.CkBxR5);
            this.gpBxRelay.Controls.Add((Control)this.NrUpDnR5);
            this.gpBxRelay.Controls.Add((Control)this.CkBxR4);
            this.gpBxRelay.Controls.Add((Control)this.NrUpDnR4);
            this.gpBxRelay.Controls.Add((Control)this.CkBxR3);
            this.gpBxRelay.Controls.Add((Control)this.NrUpDnR3);
            this.gpBxRelay.Controls.Add((Control)this.CkBxR2);
            this.gpBxRelay.Controls.Add((Control)this.NrUpDnR2);
            this.gpBxRelay.Controls.Add((Control)this.lab4);
            this.gpBxRelay.Controls.Add((Control)this.CkBxR1);
            this.gpBxRelay.Controls.Add((Control)this.NrUpDnR1);
            this.gpBxRelay.Location = new Point(221, 196);
            this.gpBxRelay.Name = "gpBxRelay";
            this.gpBxRelay.Size = new Size(202, 201);
            this.gpBxRelay.TabIndex = 301;
            this.gpBxRelay.TabStop = false;
            this.gpBxRelay.Text = "Relay";
            this.NrUpDnR6.DecimalPlaces = 1;
            this.NrUpDnR6.Increment = new Decimal(new int[4]
            {
                1,
                0,
                0,
                65536
            });
            this.NrUpDnR6.Location = new Point(102, 148);
            this.NrUpDnR6.Maximum = new Decimal(new int[4]
            {
                20,
                0,
                0,
                0
            });
            this.NrUpDnR6.Minimum = new Decimal(new int[4]
            {
                1,
                0,
                0,
                65536
            });
            this.NrUpDnR6.Name = "NrUpDnR6";
            this.NrUpDnR6.Size = new Size(57, 21);
            this.NrUpDnR6.TabIndex = 300;
            this.NrUpDnR6.Value = new Decimal(new int[4]
            {
                1,
                0,
                0,
                65536
            });
            this.CkBxR7.AutoSize = true;
            this.CkBxR7.ImeMode = ImeMode.NoControl;
            this.CkBxR7.Location = new Point(15, 174);
            this.CkBxR7.Name = "CkBxR7";
            this.CkBxR7.Size = new Size(98, 19);
            this.CkBxR7.TabIndex = 308;
            this.CkBxR7.Text = "Level Sensor";
            this.CkBxR7.UseVisualStyleBackColor = true;
            this.labFlow2.AutoSize = true;
            this.labFlow2.ForeColor = Color.DarkSlateBlue;
            this.labFlow2.ImeMode = ImeMode.NoControl;
            this.labFlow2.Location = new Point(160, 150);
            this.labFlow2.Name = "labFlow2";
            this.labFlow2.Size = new Size(31, 15);
            this.labFlow2.TabIndex = 306;
            this.labFlow2.Text = "LPM";
            this.label17.AutoSize = true;
            this.label17.ForeColor = Color.DarkSlateBlue;
            this.label17.ImeMode = ImeMode.NoControl;
            this.label17.Location = new Point(160, 125);
            this.label17.Name = "label17";
            this.label17.Size = new Size(33, 15);
            this.label17.TabIndex = 305;
            this.label17.Text = "RPM";
            this.label18.AutoSize = true;
            this.label18.ForeColor = Color.DarkSlateBlue;
            this.label18.ImeMode = ImeMode.NoControl;
            this.label18.Location = new Point(160, 100);
            this.label18.Name = "label18";
            this.label18.Size = new Size(33, 15);
            this.label18.TabIndex = 304;
            this.label18.Text = "RPM";
            this.lab6.AutoSize = true;
            this.lab6.ForeColor = Color.DarkSlateBlue;
            this.lab6.ImeMode = ImeMode.NoControl;
            this.lab6.Location = new Point(160, 75);
            this.lab6.Name = "lab6";
            this.lab6.Size = new Size(21, 15);
            this.lab6.TabIndex = 303;
            this.lab6.Text = "°C";
            this.lab5.AutoSize = true;
            this.lab5.ForeColor = Color.DarkSlateBlue;
            this.lab5.ImeMode = ImeMode.NoControl;
            this.lab5.Location = new Point(160, 50);
            this.lab5.Name = "lab5";
            this.lab5.Size = new Size(21, 15);
            this.lab5.TabIndex = 302;
            this.lab5.Text = "°C";
            this.CkBxR6.AutoSize = true;
            this.CkBxR6.ImeMode = ImeMode.NoControl;
            this.CkBxR6.Location = new Point(15, 149);
            this.CkBxR6.Name = "CkBxR6";
            this.CkBxR6.Size = new Size(85, 19);
            this.CkBxR6.TabIndex = 301;
            this.CkBxR6.Text = "Flow Meter";
            this.CkBxR6.UseVisualStyleBackColor = true;
            this.CkBxR5.AutoSize = true;
            this.CkBxR5.ImeMode = ImeMode.NoControl;
            this.CkBxR5.Location = new Point(15, 124);
            this.CkBxR5.Name = "CkBxR5";
            this.CkBxR5.Size = new Size(59, 19);
            this.CkBxR5.TabIndex = 299;
            this.CkBxR5.Text = "Pump";
            this.CkBxR5.UseVisualStyleBackColor = true;
            this.NrUpDnR5.Increment = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.NrUpDnR5.Location = new Point(102, 123);
            this.NrUpDnR5.Maximum = new Decimal(new int[4]
            {
                10000,
                0,
                0,
                0
            });
            this.NrUpDnR5.Minimum = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.NrUpDnR5.Name = "NrUpDnR5";
            this.NrUpDnR5.Size = new Size(57, 21);
            this.NrUpDnR5.TabIndex = 298;
            this.NrUpDnR5.Value = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.CkBxR4.AutoSize = true;
            this.CkBxR4.ImeMode = ImeMode.NoControl;
            this.CkBxR4.Location = new Point(15, 99);
            this.CkBxR4.Name = "CkBxR4";
            this.CkBxR4.Size = new Size(47, 19);
            this.CkBxR4.TabIndex = 297;
            this.CkBxR4.Text = "Fan";
            this.CkBxR4.UseVisualStyleBackColor = true;
            this.NrUpDnR4.Increment = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.NrUpDnR4.Location = new Point(102, 98);
            this.NrUpDnR4.Maximum = new Decimal(new int[4]
            {
                10000,
                0,
                0,
                0
            });
            this.NrUpDnR4.Minimum = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.NrUpDnR4.Name = "NrUpDnR4";
            this.NrUpDnR4.Size = new Size(57, 21);
            this.NrUpDnR4.TabIndex = 296;
            this.NrUpDnR4.Value = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.CkBxR3.AutoSize = true;
            this.CkBxR3.ImeMode = ImeMode.NoControl;
            this.CkBxR3.Location = new Point(15, 74);
            this.CkBxR3.Name = "CkBxR3";
            this.CkBxR3.Size = new Size(51, 19);
            this.CkBxR3.TabIndex = 295;
            this.CkBxR3.Text = "CH2";
            this.CkBxR3.UseVisualStyleBackColor = true;
            this.NrUpDnR3.Location = new Point(102, 73);
            this.NrUpDnR3.Maximum = new Decimal(new int[4]
            {
                119,
                0,
                0,
                0
            });
            this.NrUpDnR3.Name = "NrUpDnR3";
            this.NrUpDnR3.Size = new Size(57, 21);
            this.NrUpDnR3.TabIndex = 294;
            this.CkBxR2.AutoSize = true;
            this.CkBxR2.ImeMode = ImeMode.NoControl;
            this.CkBxR2.Location = new Point(15, 49);
            this.CkBxR2.Name = "CkBxR2";
            this.CkBxR2.Size = new Size(51, 19);
            this.CkBxR2.TabIndex = 293;
            this.CkBxR2.Text = "CH1";
            this.CkBxR2.UseVisualStyleBackColor = true;
            this.NrUpDnR2.Location = new Point(102, 48);
            this.NrUpDnR2.Maximum = new Decimal(new int[4]
            {
                119,
                0,
                0,
                0
            });
            this.NrUpDnR2.Name = "NrUpDnR2";
            this.NrUpDnR2.Size = new Size(57, 21);
            this.NrUpDnR2.TabIndex = 292;
            this.lab4.AutoSize = true;
            this.lab4.ForeColor = Color.DarkSlateBlue;
            this.lab4.ImeMode = ImeMode.NoControl;
            this.lab4.Location = new Point(160, 25);
            this.lab4.Name = "lab4";
            this.lab4.Size = new Size(21, 15);
            this.lab4.TabIndex = 282;
            this.lab4.Text = "°C";
            this.CkBxR1.AutoSize = true;
            this.CkBxR1.ImeMode = ImeMode.NoControl;
            this.CkBxR1.Location = new Point(15, 24);
            this.CkBxR1.Name = "CkBxR1";
            this.CkBxR1.Size = new Size(45, 19);
            this.CkBxR1.TabIndex = 291;
            this.CkBxR1.Text = "LIQ";
            this.CkBxR1.UseVisualStyleBackColor = true;
            this.NrUpDnR1.Location = new Point(102, 23);
            this.NrUpDnR1.Maximum = new Decimal(new int[4]
            {
                99,
                0,
                0,
                0
            });
            this.NrUpDnR1.Name = "NrUpDnR1";
            this.NrUpDnR1.Size = new Size(57, 21);
            this.NrUpDnR1.TabIndex = 287;
            this.gpBxAlarm.Controls.Add((Control)this.NrUpDnA6);
            this.gpBxAlarm.Controls.Add((Control)this.CkBxA7);
            this.gpBxAlarm.Controls.Add((Control)this.labFlow1);
            this.gpBxAlarm.Controls.Add((Control)this.label14);
            this.gpBxAlarm.Controls.Add((Control)this.label13);
            this.gpBxAlarm.Controls.Add((Control)this.lab3);
            this.gpBxAlarm.Controls.Add((Control)this.lab2);
            this.gpBxAlarm.Controls.Add((Control)this.CkBxA6);
            this.gpBxAlarm.Controls.Add((Control)this.CkBxA5);
            this.gpBxAlarm.Controls.Add((Control)this.NrUpDnA5);
            this.gpBxAlarm.Controls.Add((Control)this.CkBxA4);
            this.gpBxAlarm.Controls.Add((Control)this.NrUpDnA4);
            this.gpBxAlarm.Controls.Add((Control)this.CkBxA3);
            this.gpBxAlarm.Controls.Add((Control)this.NrUpDnA3);
            this.gpBxAlarm.Controls.Add((Control)this.CkBxA2);
            this.gpBxAlarm.Controls.Add((Control)this.NrUpDnA2);
            this.gpBxAlarm.Controls.Add((Control)this.lab1);
            this.gpBxAlarm.Controls.Add((Control)this.CkBxA1);
            this.gpBxAlarm.Controls.Add((Control)this.NrUpDnA1);
            this.gpBxAlarm.Location = new Point(13, 196);
            this.gpBxAlarm.Name = "gpBxAlarm";
            this.gpBxAlarm.Size = new Size(202, 201);
            this.gpBxAlarm.TabIndex = 300;
            this.gpBxAlarm.TabStop = false;
            this.gpBxAlarm.Text = "Alarm";
            this.NrUpDnA6.DecimalPlaces = 1;
            this.NrUpDnA6.Increment = new Decimal(new int[4]
            {
                1,
                0,
                0,
                65536
            });
            this.NrUpDnA6.Location = new Point(102, 148);
            this.NrUpDnA6.Maximum = new Decimal(new int[4]
            {
                20,
                0,
                0,
                0
            });
            this.NrUpDnA6.Minimum = new Decimal(new int[4]
            {
                1,
                0,
                0,
                65536
            });
            this.NrUpDnA6.Name = "NrUpDnA6";
            this.NrUpDnA6.Size = new Size(57, 21);
            this.NrUpDnA6.TabIndex = 300;
            this.NrUpDnA6.Value = new Decimal(new int[4]
            {
                15,
                0,
                0,
                65536
            });
            this.CkBxA7.AutoSize = true;
            this.CkBxA7.ImeMode = ImeMode.NoControl;
            this.CkBxA7.Location = new Point(15, 174);
            this.CkBxA7.Name = "CkBxA7";
            this.CkBxA7.Size = new Size(98, 19);
            this.CkBxA7.TabIndex = 307;
            this.CkBxA7.Text = "Level Sensor";
            this.CkBxA7.UseVisualStyleBackColor = true;
            this.labFlow1.AutoSize = true;
            this.labFlow1.ForeColor = Color.DarkSlateBlue;
            this.labFlow1.ImeMode = ImeMode.NoControl;
            this.labFlow1.Location = new Point(161, 150);
            this.labFlow1.Name = "labFlow1";
            this.labFlow1.Size = new Size(31, 15);
            this.labFlow1.TabIndex = 306;
            this.labFlow1.Text = "LPM";
            this.label14.AutoSize = true;
            this.label14.ForeColor = Color.DarkSlateBlue;
            this.label14.ImeMode = ImeMode.NoControl;
            this.label14.Location = new Point(161, 125);
            this.label14.Name = "label14";
            this.label14.Size = new Size(33, 15);
            this.label14.TabIndex = 305;
            this.label14.Text = "RPM";
            this.label13.AutoSize = true;
            this.label13.ForeColor = Color.DarkSlateBlue;
            this.label13.ImeMode = ImeMode.NoControl;
            this.label13.Location = new Point(161, 100);
            this.label13.Name = "label13";
            this.label13.Size = new Size(33, 15);
            this.label13.TabIndex = 304;
            this.label13.Text = "RPM";
            this.lab3.AutoSize = true;
            this.lab3.ForeColor = Color.DarkSlateBlue;
            this.lab3.ImeMode = ImeMode.NoControl;
            this.lab3.Location = new Point(161, 75);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(21, 15);
            this.lab3.TabIndex = 303;
            this.lab3.Text = "°C";
            this.lab2.AutoSize = true;
            this.lab2.ForeColor = Color.DarkSlateBlue;
            this.lab2.ImeMode = ImeMode.NoControl;
            this.lab2.Location = new Point(161, 50);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(21, 15);
            this.lab2.TabIndex = 302;
            this.lab2.Text = "°C";
            this.CkBxA6.AutoSize = true;
            this.CkBxA6.ImeMode = ImeMode.NoControl;
            this.CkBxA6.Location = new Point(15, 149);
            this.CkBxA6.Name = "CkBxA6";
            this.CkBxA6.Size = new Size(85, 19);
            this.CkBxA6.TabIndex = 301;
            this.CkBxA6.Text = "Flow Meter";
            this.CkBxA6.UseVisualStyleBackColor = true;
            this.CkBxA5.AutoSize = true;
            this.CkBxA5.ImeMode = ImeMode.NoControl;
            this.CkBxA5.Location = new Point(15, 124);
            this.CkBxA5.Name = "CkBxA5";
            this.CkBxA5.Size = new Size(59, 19);
            this.CkBxA5.TabIndex = 299;
            this.CkBxA5.Text = "Pump";
            this.CkBxA5.UseVisualStyleBackColor = true;
            this.NrUpDnA5.Increment = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.NrUpDnA5.Location = new Point(102, 123);
            this.NrUpDnA5.Maximum = new Decimal(new int[4]
            {
                10000,
                0,
                0,
                0
            });
            this.NrUpDnA5.Minimum = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.NrUpDnA5.Name = "NrUpDnA5";
            this.NrUpDnA5.Size = new Size(57, 21);
            this.NrUpDnA5.TabIndex = 298;
            this.NrUpDnA5.Value = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.CkBxA4.AutoSize = true;
            this.CkBxA4.ImeMode = ImeMode.NoControl;
            this.CkBxA4.Location = new Point(15, 99);
            this.CkBxA4.Name = "CkBxA4";
            this.CkBxA4.Size = new Size(47, 19);
            this.CkBxA4.TabIndex = 297;
            this.CkBxA4.Text = "Fan";
            this.CkBxA4.UseVisualStyleBackColor = true;
            this.NrUpDnA4.Increment = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.NrUpDnA4.Location = new Point(102, 98);
            this.NrUpDnA4.Maximum = new Decimal(new int[4]
            {
                10000,
                0,
                0,
                0
            });
            this.NrUpDnA4.Minimum = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.NrUpDnA4.Name = "NrUpDnA4";
            this.NrUpDnA4.Size = new Size(57, 21);
            this.NrUpDnA4.TabIndex = 296;
            this.NrUpDnA4.Value = new Decimal(new int[4]
            {
                100,
                0,
                0,
                0
            });
            this.CkBxA3.AutoSize = true;
            this.CkBxA3.ImeMode = ImeMode.NoControl;
            this.CkBxA3.Location = new Point(15, 74);
            this.CkBxA3.Name = "CkBxA3";
            this.CkBxA3.Size = new Size(51, 19);
            this.CkBxA3.TabIndex = 295;
            this.CkBxA3.Text = "CH2";
            this.CkBxA3.UseVisualStyleBackColor = true;
            this.NrUpDnA3.Location = new Point(102, 73);
            this.NrUpDnA3.Maximum = new Decimal(new int[4]
            {
                119,
                0,
                0,
                0
            });
            this.NrUpDnA3.Name = "NrUpDnA3";
            this.NrUpDnA3.Size = new Size(57, 21);
            this.NrUpDnA3.TabIndex = 294;
            this.CkBxA2.AutoSize = true;
            this.CkBxA2.ImeMode = ImeMode.NoControl;
            this.CkBxA2.Location = new Point(15, 49);
            this.CkBxA2.Name = "CkBxA2";
            this.CkBxA2.Size = new Size(51, 19);
            this.CkBxA2.TabIndex = 293;
            this.CkBxA2.Text = "CH1";
            this.CkBxA2.UseVisualStyleBackColor = true;
            this.NrUpDnA2.Location = new Point(102, 48);
            this.NrUpDnA2.Maximum = new Decimal(new int[4]
            {
                119,
                0,
                0,
                0
            });
            this.NrUpDnA2.Name = "NrUpDnA2";
            this.NrUpDnA2.Size = new Size(57, 21);
            this.NrUpDnA2.TabIndex = 292;
            this.lab1.AutoSize = true;
            this.lab1.ForeColor = Color.DarkSlateBlue;
            this.lab1.ImeMode = ImeMode.NoControl;
            this.lab1.Location = new Point(161, 25);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(21, 15);
            this.lab1.TabIndex = 282;
            this.lab1.Text = "°C";
            this.CkBxA1.AutoSize = true;
            this.CkBxA1.ImeMode = ImeMode.NoControl;
            this.CkBxA1.Location = new Point(15, 24);
            this.CkBxA1.Name = "CkBxA1";
            this.CkBxA1.Size = new Size(45, 19);
            this.CkBxA1.TabIndex = 291;
            this.CkBxA1.Text = "LIQ";
            this.CkBxA1.UseVisualStyleBackColor = true;
            this.NrUpDnA1.Location = new Point(102, 23);
            this.NrUpDnA1.Maximum = new Decimal(new int[4]
            {
                99,
                0,
                0,
                0
            });
            this.NrUpDnA1.Name = "NrUpDnA1";
            this.NrUpDnA1.Size = new Size(57, 21);
            this.NrUpDnA1.TabIndex = 287;
            this.groupBox1.Controls.Add((Control)this.BtnLogSave);
            this.groupBox1.Controls.Add((Control)this.NBxLogs);
            this.groupBox1.Controls.Add((Control)this.chkLogs);
            this.groupBox1.Controls.Add((Control)this.TxBoxName);
            this.groupBox1.Controls.Add((Control)this.label2);
            this.groupBox1.Controls.Add((Control)this.lablogs);
            this.groupBox1.Controls.Add((Control)this.TxBoxFolder);
            this.groupBox1.Controls.Add((Control)this.label1);
            this.groupBox1.Controls.Add((Control)this.BtnFolder);
            this.groupBox1.Location = new Point(13, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(410, 132);
            this.groupBox1.TabIndex = 297;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Log File (.csv)";
            this.BtnLogSave.ImeMode = ImeMode.NoControl;
            this.BtnLogSave.Location = new Point(317, 68);
            this.BtnLogSave.Name = "BtnLogSave";
            this.BtnLogSave.Size = new Size(82, 47);
            this.BtnLogSave.TabIndex = 289;
            this.BtnLogSave.Text = "Save";
            this.BtnLogSave.UseVisualStyleBackColor = true;
            this.BtnLogSave.Click += new EventHandler(this.BtnLogSave_Click);
            this.NBxLogs.Location = new Point(209, 95);
            this.NBxLogs.Maximum = new Decimal(new int[4]
            {
                10000,
                0,
                0,
                0
            });
            this.NBxLogs.Minimum = new Decimal(new int[4]
            {
                1,
                0,
                0,
                0
            });
            this.NBxLogs.Name = "NBxLogs";
            this.NBxLogs.Size = new Size(58, 21);
            this.NBxLogs.TabIndex = 288;
            this.NBxLogs.Value = new Decimal(new int[4]
            {
                1,
                0,
                0,
                0
            });
            this.chkLogs.AutoSize = true;
            this.chkLogs.Checked = true;
            this.chkLogs.CheckState = CheckState.Checked;
            this.chkLogs.ImeMode = ImeMode.NoControl;
            this.chkLogs.Location = new Point(134, 97);
            this.chkLogs.Name = "chkLogs";
            this.chkLogs.Size = new Size(68, 19);
            this.chkLogs.TabIndex = 269;
            this.chkLogs.Text = "Enable ";
            this.chkLogs.UseVisualStyleBackColor = true;
            this.TxBoxName.BackColor = Color.White;
            this.TxBoxName.Location = new Point(126, 68);
            this.TxBoxName.MaxLength = 50;
            this.TxBoxName.Name = "TxBoxName";
            this.TxBoxName.Size = new Size(188, 21);
            this.TxBoxName.TabIndex = 268;
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.DarkSlateBlue;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(17, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(91, 15);
            this.label2.TabIndex = 267;
            this.label2.Text = "Save Directory :";
            this.lablogs.ForeColor = Color.DarkSlateBlue;
            this.lablogs.ImeMode = ImeMode.NoControl;
            this.lablogs.Location = new Point(273, 97);
            this.lablogs.Name = "lablogs";
            this.lablogs.Size = new Size(35, 18);
            this.lablogs.TabIndex = 266;
            this.lablogs.Text = "sec";
            this.TxBoxFolder.BackColor = Color.White;
            this.TxBoxFolder.Location = new Point(20, 44);
            this.TxBoxFolder.Name = "TxBoxFolder";
            this.TxBoxFolder.ReadOnly = true;
            this.TxBoxFolder.Size = new Size(294, 21);
            this.TxBoxFolder.TabIndex = 263;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.DarkSlateBlue;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(17, 71);
            this.label1.Name = "label1";
            this.label1.Size = new Size(103, 15);
            this.label1.TabIndex = 260;
            this.label1.Text = "File Name Prefix :";
            this.BtnFolder.ImeMode = ImeMode.NoControl;
            this.BtnFolder.Location = new Point(317, 43);
            this.BtnFolder.Name = "BtnFolder";
            this.BtnFolder.Size = new Size(82, 23);
            this.BtnFolder.TabIndex = 258;
            this.BtnFolder.Text = "Browse";
            this.BtnFolder.UseVisualStyleBackColor = true;
            this.BtnFolder.Click += new EventHandler(this.BtnFolder_Click);
            this.gpBxOpt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gpBxOpt.Controls.Add((Control)this.CbBxUnit);
            this.gpBxOpt.Controls.Add((Control)this.BtnKsmReset);
            this.gpBxOpt.Controls.Add((Control)this.label6);
            this.gpBxOpt.Controls.Add((Control)this.label5);
            this.gpBxOpt.Location = new Point(429, 296);
            this.gpBxOpt.Name = "gpBxOpt";
            this.gpBxOpt.Size = new Size(205, 101);
            this.gpBxOpt.TabIndex = 299;
            this.gpBxOpt.TabStop = false;
            this.gpBxOpt.Text = "Option";
            this.CbBxUnit.BackColor = SystemColors.Window;
            this.CbBxUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBxUnit.FormattingEnabled = true;
            this.CbBxUnit.Location = new Point(89, 54);
            this.CbBxUnit.Name = "CbBxUnit";
            this.CbBxUnit.Size = new Size(78, 23);
            this.CbBxUnit.TabIndex = 300;
            this.CbBxUnit.SelectedIndexChanged += new EventHandler(this.CbBxUnit_SelectedIndexChanged);
            this.BtnKsmReset.Font = new Font("Arial", 9f);
            this.BtnKsmReset.ImeMode = ImeMode.NoControl;
            this.BtnKsmReset.Location = new Point(89, 28);
            this.BtnKsmReset.Margin = new Padding(3, 4, 3, 4);
            this.BtnKsmReset.Name = "BtnKsmReset";
            this.BtnKsmReset.Size = new Size(78, 23);
            this.BtnKsmReset.TabIndex = 273;
            this.BtnKsmReset.Text = "Reset";
            this.BtnKsmReset.UseVisualStyleBackColor = true;
            this.BtnKsmReset.Click += new EventHandler(this.BtnKsmReset_Click);
            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.DarkSlateBlue;
            this.label6.ImeMode = ImeMode.NoControl;
            this.label6.Location = new Point(53, 57);
            this.label6.Name = "label6";
            this.label6.Size = new Size(35, 15);
            this.label6.TabIndex = 271;
            this.label6.Text = "Unit :";
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.DarkSlateBlue;
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(23, 34);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 15);
            this.label5.TabIndex = 264;
            this.label5.Text = " Min / Max :";
            this.gpBxPmp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gpBxPmp.Controls.Add((Control)this.CbBxPmp);
            this.gpBxPmp.Controls.Add((Control)this.label26);
            this.gpBxPmp.Location = new Point(429, 9);
            this.gpBxPmp.Name = "gpBxPmp";
            this.gpBxPmp.Size = new Size(205, 54);
            this.gpBxPmp.TabIndex = 304;
            this.gpBxPmp.TabStop = false;
            this.gpBxPmp.Text = "Pump";
            this.CbBxPmp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBxPmp.FormattingEnabled = true;
            this.CbBxPmp.Location = new Point(89, 20);
            this.CbBxPmp.Name = "CbBxPmp";
            this.CbBxPmp.Size = new Size(78, 23);
            this.CbBxPmp.TabIndex = 298;
            this.label26.AutoSize = true;
            this.label26.ForeColor = Color.DarkSlateBlue;
            this.label26.ImeMode = ImeMode.NoControl;
            this.label26.Location = new Point(40, 23);
            this.label26.Name = "label26";
            this.label26.Size = new Size(48, 15);
            this.label26.TabIndex = 297;
            this.label26.Text = "Power :";
            this.TimeSetActForm.Interval = 1000;
            this.TimeSetActForm.Tick += new EventHandler(this.TimeSetActForm_Tick);
            this.BtnIniLoad.Anchor = AnchorStyles.Top;
            this.BtnIniLoad.Font = new Font("Arial", 9f);
            this.BtnIniLoad.ImeMode = ImeMode.NoControl;
            this.BtnIniLoad.Location = new Point(114, 403);
            this.BtnIniLoad.Margin = new Padding(3, 4, 3, 4);
            this.BtnIniLoad.Name = "BtnIniLoad";
            this.BtnIniLoad.Size = new Size(98, 24);
            this.BtnIniLoad.TabIndex = 307;
            this.BtnIniLoad.Text = "Import Settings";
            this.BtnIniLoad.UseVisualStyleBackColor = true;
            this.BtnIniLoad.Click += new EventHandler(this.BtnIniLoad_Click);
            this.BtnIniSave.Anchor = AnchorStyles.Top;
            this.BtnIniSave.Font = new Font("Arial", 9f);
            this.BtnIniSave.ImeMode = ImeMode.NoControl;
            this.BtnIniSave.Location = new Point(13, 403);
            this.BtnIniSave.Margin = new Padding(3, 4, 3, 4);
            this.BtnIniSave.Name = "BtnIniSave";
            this.BtnIniSave.Size = new Size(98, 24);
            this.BtnIniSave.TabIndex = 306;
            this.BtnIniSave.Text = "Export Settings";
            this.BtnIniSave.UseVisualStyleBackColor = true;
            this.BtnIniSave.Click += new EventHandler(this.BtnIniSave_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(648, 448);
            this.Controls.Add((Control)this.BtnIniLoad);
            this.Controls.Add((Control)this.BtnIniSave);
            this.Controls.Add((Control)this.gpBxFw);
            this.Controls.Add((Control)this.gpBxFan);
            this.Controls.Add((Control)this.groupBox2);
            this.Controls.Add((Control)this.BtnEnd);
            this.Controls.Add((Control)this.BtnApply);
            this.Controls.Add((Control)this.gpBxRelay);
            this.Controls.Add((Control)this.gpBxAlarm);
            this.Controls.Add((Control)this.groupBox1);
            this.Controls.Add((Control)this.gpBxOpt);
            this.Controls.Add((Control)this.gpBxPmp);
            this.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(664, 487);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(664, 487);
            this.Name = "FmCfgdf";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.FmCfgdf_FormClosing);
            this.Load += new EventHandler(this.FmCfgdf_Load);
            this.gpBxFw.ResumeLayout(false);
            this.gpBxFw.PerformLayout();
            this.gpBxFan.ResumeLayout(false);
            this.gpBxFan.PerformLayout();
            ((ISupportInitialize)this.NrPWUpDn).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpBxRelay.ResumeLayout(false);
            this.gpBxRelay.PerformLayout();
            ((ISupportInitialize)this.NrUpDnR6).EndInit();
            ((ISupportInitialize)this.NrUpDnR5).EndInit();
            ((ISupportInitialize)this.NrUpDnR4).EndInit();
            ((ISupportInitialize)this.NrUpDnR3).EndInit();
            ((ISupportInitialize)this.NrUpDnR2).EndInit();
            ((ISupportInitialize)this.NrUpDnR1).EndInit();
            this.gpBxAlarm.ResumeLayout(false);
            this.gpBxAlarm.PerformLayout();
            ((ISupportInitialize)this.NrUpDnA6).EndInit();
            ((ISupportInitialize)this.NrUpDnA5).EndInit();
            ((ISupportInitialize)this.NrUpDnA4).EndInit();
            ((ISupportInitialize)this.NrUpDnA3).EndInit();
            ((ISupportInitialize)this.NrUpDnA2).EndInit();
            ((ISupportInitialize)this.NrUpDnA1).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.NBxLogs).EndInit();
            this.gpBxOpt.ResumeLayout(false);
            this.gpBxOpt.PerformLayout();
            this.gpBxPmp.ResumeLayout(false);
            this.gpBxPmp.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
