/*
 * Settings window for a device reached over a serial port: it shows the device's settings, lets
 * the user edit them, and sends them back as one hex frame. A one-second timer watches
 * ClsSerial.ActConn and, each time that state changes, enables or disables the editing groups. On
 * connect it copies the 51-entry received buffer from ClsReceive.arrHexVelderia into cHx and
 * decodes it into the controls. Apply encodes the controls into cSdHx, adds a checksum and hands
 * the text to ClsSerial.SendHex. The unit combo converts the shown values between C/LPM and F/GPM
 * and resets each control's range, while the log and ini handlers save the values to
 * Properties.Settings or to an ini file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.ComponentModel;
 
using Velderia.Properties;

namespace Velderia
{
	/// <summary>
	/// The form keeps the main window's button and enables it again when it closes, whether through
	/// the End button or any other way.
	/// </summary>
	public class FmCfg32 : Form
	{
		/// <summary>
		/// Shared application settings: the log options, the last-used alarm and relay values and
		/// the fan set points are read from here, and Save writes them to disk.
		/// </summary>
		private Properties.Settings pSettings = Properties.Settings.Default;
		private Button MainSetButton;

		/// <summary>
		/// 0 means C and LPM; any value above 0 means F and GPM. The range, conversion and label
		/// code branches on this.
		/// </summary>
		private int cUnit;
		/// <summary>
		/// Unit text without the prefix ("C"/"F" and "LPM"/"GPM"). It builds the labels and the
		/// settings keys such as "AL0C".
		/// </summary>
		private string cUnitTm, cUnitFw;
		/// <summary>
		/// Prefix put before "C" or "F" in every temperature unit label.
		/// </summary>
		private string cDot = Convert.ToChar(176).ToString();

		private System.Windows.Forms.GroupBox gBoxHeater;
        private System.Windows.Forms.ComboBox CbBxHeater;
        private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox gpBxFw;
        private System.Windows.Forms.ComboBox CbBxFlow;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox CbBxNozle;
		private System.Windows.Forms.GroupBox gpBxFan;
        private System.Windows.Forms.NumericUpDown NrPWUpDn;
        private System.Windows.Forms.ComboBox CbBxFan;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labTF;
        private System.Windows.Forms.Label labUnit;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button BtnClose;
		private System.Windows.Forms.Button BtnOpen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CboBx1;
        private System.Windows.Forms.Button BtnEnd;
        private System.Windows.Forms.Button BtnApply;
		private System.Windows.Forms.GroupBox gpBxRelay;
        private System.Windows.Forms.NumericUpDown NrUpDnR6;
        private System.Windows.Forms.CheckBox CkBxR7;
        private System.Windows.Forms.Label labFlow2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lab6;
        private System.Windows.Forms.Label lab5;
        private System.Windows.Forms.CheckBox CkBxR6;
        private System.Windows.Forms.CheckBox CkBxR5;
        private System.Windows.Forms.NumericUpDown NrUpDnR5;
        private System.Windows.Forms.CheckBox CkBxR4;
        private System.Windows.Forms.NumericUpDown NrUpDnR4;
        private System.Windows.Forms.CheckBox CkBxR3;
        private System.Windows.Forms.NumericUpDown NrUpDnR3;
        private System.Windows.Forms.CheckBox CkBxR2;
        private System.Windows.Forms.NumericUpDown NrUpDnR2;
        private System.Windows.Forms.Label lab4;
        private System.Windows.Forms.CheckBox CkBxR1;
        private System.Windows.Forms.NumericUpDown NrUpDnR1;
		private System.Windows.Forms.GroupBox gpBxAlarm;
        private System.Windows.Forms.NumericUpDown NrUpDnA6;
        private System.Windows.Forms.CheckBox CkBxA7;
        private System.Windows.Forms.Label labFlow1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lab3;
        private System.Windows.Forms.Label lab2;
        private System.Windows.Forms.CheckBox CkBxA6;
        private System.Windows.Forms.CheckBox CkBxA5;
        private System.Windows.Forms.NumericUpDown NrUpDnA5;
        private System.Windows.Forms.CheckBox CkBxA4;
        private System.Windows.Forms.NumericUpDown NrUpDnA4;
        private System.Windows.Forms.CheckBox CkBxA3;
        private System.Windows.Forms.NumericUpDown NrUpDnA3;
        private System.Windows.Forms.CheckBox CkBxA2;
        private System.Windows.Forms.NumericUpDown NrUpDnA2;
        private System.Windows.Forms.Label lab1;
        private System.Windows.Forms.CheckBox CkBxA1;
        private System.Windows.Forms.NumericUpDown NrUpDnA1;
		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown NBxLogs;
        private System.Windows.Forms.CheckBox chkLogs;
        private System.Windows.Forms.TextBox TxBoxName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lablogs;
        private System.Windows.Forms.TextBox TxBoxFolder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnFolder;
		private System.Windows.Forms.GroupBox gpBxOpt;
        private System.Windows.Forms.ComboBox CbBxUnit;
        private System.Windows.Forms.Button BtnTorlevexReset;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox gpBxPmp;
        private System.Windows.Forms.ComboBox CbBxPmp;
        private System.Windows.Forms.Label label26;
		private System.Windows.Forms.FolderBrowserDialog opFolderDg;
		private System.Windows.Forms.Timer TimeSetActForm;
		private System.Windows.Forms.Button BtnLogSave;
		private System.Windows.Forms.Button BtnIniLoad;
		private System.Windows.Forms.Button BtnIniSave;
		/// <summary>
		/// Copy of the last received frame, 51 two-character hex strings. Index 45 holds the unit,
		/// 14 to 17 the fan, heater and pump, 20 to 43 the alarm and relay limits, and 49 the level
		/// sensor.
		/// </summary>
		private string[] cHx = new string[51];
		/// <summary>
		/// Outgoing frame in the same layout as cHx. Index 50 holds the checksum of entries 0 to
		/// 49.
		/// </summary>
		private string[] cSdHx = new string[51];
		/// <summary>
		/// Latch for CbBxUnit_SelectedIndexChanged. It stays false until the first index change has
		/// been let through unconverted.
		/// </summary>
		private bool cTimeUnit = false;
		/// <summary>
		/// cViewON and cViewOFF make MsFormWindosSet act once per connect or disconnect instead of
		/// on every timer tick.
		/// </summary>
		private bool cViewON = false;
		private bool cViewOFF = false;
		/// <summary>
		/// Set while Apply is building and sending a frame, so a second click in that time returns
		/// at once.
		/// </summary>
		private bool cActBtnApply = false;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Fmain is the caller's button. It is kept only so that FmCfg32_FormClosing and
		/// BtnEnd_Click can enable it again.
		/// </summary>
		public FmCfg32(Button Fmain)
		{
			InitializeComponent();
			MainSetButton = Fmain;
		}

		/// <summary>
		/// Load fills the unit list and the log fields from settings, applies the current
		/// connection state, lists the ports and then starts the one-second poll timer.
		/// </summary>
		private void FmCfg32_Load(object sender, System.EventArgs e)
		{
			this.TopMost = pSettings.AlwayTop;

			CbBxUnit.Items.Clear();
			CbBxUnit.Items.Add(cDot+"C, LPM");
			CbBxUnit.Items.Add(cDot+"F, GPM");
			
			TxBoxFolder.Text = pSettings.LogPath;
			TxBoxName.Text = pSettings.LogName;
			chkLogs.Checked = pSettings.Logs;
			// LogSec must lie in NBxLogs' range of 1 to 10000, or assigning Value throws.
			NBxLogs.Value = Convert.ToDecimal(pSettings.LogSec);

			// The connection state is applied before the timer starts, so the form opens with its
			// groups already enabled or disabled and, when connected, already filled from the
			// device.
			MsFormWindosSet();
			MsScanPortSet();
			TimeSetActForm.Enabled = true;
		}
        /// <summary>
        /// Runs on every way of closing, so the caller's button is enabled again even when the
        /// window's close box is used instead of End.
        /// </summary>
        private void FmCfg32_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            MainSetButton.Enabled = true;
        }
        /// <summary>
        /// Lets the user pick a log folder, starting from the current one. A folder is accepted
        /// only if ClsLogs.CLogSaveCheck approves it with a trailing backslash. Cancelling the
        /// dialog leaves the text unchanged.
        /// </summary>
        private void BtnFolder_Click(object sender, EventArgs e)
		{
			try
			{
				string npath = TxBoxFolder.Text;
				opFolderDg.SelectedPath = npath;

				DialogResult dlgResult = opFolderDg.ShowDialog();
				if (dlgResult == DialogResult.OK)
				{
					// The stored path always ends in a backslash, so the log code can add a file
					// name directly.
					string folderPath = opFolderDg.SelectedPath + "\\";
					if (ClsLogs.CLogSaveCheck(folderPath))
					{
						TxBoxFolder.Text = folderPath;
					}
					else
					{
						string msgStr = "This folder cannot be used. Choose another folder. "; 

						MessageBox.Show(msgStr, "Select Directory", 
							MessageBoxButtons.OK, MessageBoxIcon.Warning);

						// A rejected choice does not keep the old text. It is replaced by
						// ClsFiles.CPath(3) plus a backslash.
						TxBoxFolder.Text = ClsFiles.CPath(3) + "\\";
					}
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void BtnEnd_Click(object sender, EventArgs e)
		{
			MainSetButton.Enabled = true;
			this.Close();
		}
		/// <summary>
		/// After confirmation, clears the stored maximum and minimum for channels 0 to 6, both in
		/// settings and in ClsReceive's live arrays.
		/// </summary>
		private void BtnTorlevexReset_Click(object sender, EventArgs e)
		{
			try
			{
				string msgStr = "Do you want to reset the Min and Max value?    ";
				// The owner is a new TopMost form so that the question appears above this window,
				// which is itself TopMost. "No" is the default button.
				DialogResult dlgRes = MessageBox.Show(new Form{TopMost = true},
					msgStr, "Settings", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button2);
				if (dlgRes == DialogResult.Yes)
				{
					string mxCh;
					// Settings keys run from "MxCh0"/"MnCh0" to "MxCh6"/"MnCh6". Save runs inside
					// the loop, so the channels cleared before an exception stay cleared.
					for (int i = 0; i < 7; i++)
					{
						mxCh = i.ToString();
						pSettings["MxCh" + i.ToString()] = "";	// Max 초기화
						pSettings["MnCh" + i.ToString()] = "";	// Min 초기화
						ClsReceive.arrMax[i] = "";
						ClsReceive.arrMin[i] = "";
						pSettings.Save();
					}
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Requests a connection on the chosen port. The form only sets ClsSerial's flags; its own
		/// groups change later, when the timer sees ClsSerial.ActConn become true.
		/// </summary>
		private void BtnOpen_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClsSerial.ActConn) 
				{
					return;
				}
				// An empty combo means no ports were found. A FrmExitBox message of kind "Ports"
				// is shown, and the ports are scanned again afterwards.
				if (CboBx1.Text == "")
				{
					ClsSys.FrmMsgBox = "Ports";
					Form msgForm = new FrmExitBox
					{
						StartPosition = FormStartPosition.Manual
					};
					// Centres the message over this form. Example: form at X 100 and 600 wide,
					// message 300 wide, gives 100 + (300 - 150) = 250.
					int X = this.Location.X + (this.Width/2 - msgForm.Width/2);
					int Y = this.Location.Y + (this.Height/2 - msgForm.Height/2);
					msgForm.Location = new System.Drawing.Point(X, Y);
					msgForm.ShowDialog();
					msgForm.Dispose();

					MsScanPortSet();
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

					// ScanPort names the port, and the two flags are set in opposite states so
					// that only the "on" request is pending.
					ClsSerial.ScanPort = CboBx1.Text; 
					ClsSerial.BtnComON = true;
					ClsSerial.BtnComOFF = false;

					ClsSys.CDelay(1000);

					this.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Asks through FrmExitBox ("Disconnect") and, if ClsSys.MgBxBtnYes is set, raises the
		/// "off" request. Nothing happens when no connection is active.
		/// </summary>
		private void BtnClose_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClsSerial.ActConn) 
				{
					ClsSys.FrmMsgBox = "Disconnect";
					Form msgForm = new FrmExitBox
					{
						StartPosition = FormStartPosition.Manual
					};
					int X = Location.X + (Width / 2 - msgForm.Width / 2);
					int Y = Location.Y + (Height / 2 - msgForm.Height / 2);
					msgForm.Location = new System.Drawing.Point(X, Y);
					msgForm.ShowDialog();
					msgForm.Dispose();

					if (ClsSys.MgBxBtnYes)
					{
						// The wait cursor stays until MsFormWindosSet sees the disconnect and sets
						// the arrow again.
						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
						
						ClsSerial.BtnComOFF = true;
						ClsSerial.BtnComON = false;
					}
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Stores the log fields first, then sets ClsLogs.ClickSave and confirms. The message
		/// appears even if MsSaveLogFile reported an error.
		/// </summary>
		private void BtnLogSave_Click(object sender, EventArgs e)
		{
			MsSaveLogFile();

			ClsLogs.ClickSave = true;

			string msgStr = "The log settings have been updated.";

			MessageBox.Show(msgStr, "TORLEVEX " + ClsSys.sVer, 
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		/// <summary>
		/// Sends the form's values to the device. It only runs when every numeric box holds a value
		/// and a connection is active; otherwise it does nothing beyond the validation message.
		/// </summary>
		private void BtnApply_Click(object sender, EventArgs e)
		{
			try
			{
				if (!MsChkNumericBox()) return;

				if (ClsSerial.ActConn)
				{
					// Re-entry guard. The flag is cleared both on normal completion and in the
					// catch block, so one failure does not block later clicks.
					if (this.cActBtnApply) return;
					cActBtnApply = true;

					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

					MsHexSetup();

					ClsSys.CDelay(1000);

					this.Cursor = System.Windows.Forms.Cursors.Arrow;

					cActBtnApply = false;
				}
			}
			catch (Exception er)
			{
				cActBtnApply = false;

				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Runs when the fan mode changes, either from the user or from code. It sets NrPWUpDn's
		/// range and label for the mode and unit, then shows that mode's last stored set point.
		/// </summary>
		private void CbBxFan_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				Int64 i64Min = 0;
				Int64 i64Max = 0;
				string cStr = "";
				decimal mDec = 0;

				int i32Idx = CbBxFan.SelectedIndex;

				// Index 0 is a percentage from 0 to 100. Index 1 allows -30 to 90 C (-22 to 194
				// F). Any other index allows -20 to 120 C (-4 to 248 F).
				if (i32Idx == 0)
				{
					i64Min = 0; i64Max = 100;
					cStr = "%";
				}
				else if (i32Idx == 1)
				{
					if (cUnit > 0)
					{
						i64Min = -22; i64Max = 194;
						cStr = cDot+"F";
					}
					else
					{
						i64Min = -30; i64Max = 90;
						cStr = cDot+"C";
					}
				}
				else
				{
					if (cUnit > 0)
					{
						i64Min = -4; i64Max = 248;
						cStr = cDot+"F";
					}
					else
					{
						i64Min = -20; i64Max = 120;
						cStr = cDot+"C";
					}
				}

				this.labUnit.Text = cStr;
				// The range is set before Value, because Value is assigned at the end. A stored
				// value outside the new range throws and is reported by the catch block.
				NrPWUpDn.Minimum = i64Min;
				NrPWUpDn.Maximum = i64Max;

				// Each mode and unit has its own stored value. Index 3 reads the CH2 values, and
				// indexes 2 and 3 share one range.
				if (i32Idx == 0) mDec = pSettings.FanDuty;
				else if (i32Idx == 1)
				{
					if (cUnit > 0) mDec = pSettings.FanLIQF;
					else mDec = pSettings.FanLIQC;
				}
				else if (i32Idx == 2)
				{
					if (cUnit > 0) mDec = pSettings.FanCH1F;
					else mDec = pSettings.FanCH1C;
				}
				else
				{
					if (cUnit > 0) mDec = pSettings.FanCH2F;
					else mDec = pSettings.FanCH2C;
				}
				NrPWUpDn.Value = mDec; // Value Save
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Converts every shown temperature, flow and fan set point to the newly chosen unit and
		/// moves the control ranges to match.
		/// </summary>
		private void CbBxUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The first change is skipped. It comes from MsTORLEVEXUnit setting the index
				// while showing data from the device, and the values are already in that unit.
				// Every later change converts the values on screen.
				if (!cTimeUnit) { cTimeUnit = true; return;}

				float fA, fR;
				float[] mfArr = new float[6];
                float[] ftF = new float[2];
                // nLab positions 0 to 2 are the alarm temperatures, 3 to 5 the relay temperatures,
                // and 6 and 7 the alarm and relay flows.
                System.Windows.Forms.NumericUpDown[] nLab = new System.Windows.Forms.NumericUpDown[]
					{NrUpDnA1, NrUpDnA2, NrUpDnA3, NrUpDnR1, NrUpDnR2, NrUpDnR3, NrUpDnA6, NrUpDnR6};

				cUnit = CbBxUnit.SelectedIndex;
				if (cUnit > 0) // 'F-GPM'
				{
					cUnitTm = "F"; cUnitFw = "GPM";
					// LPM to GPM divides by 3.7853. For example, 1.5 LPM gives 0.396, shown as
					// 0.4.
					ftF[0] = Convert.ToSingle(nLab[6].Value) / 3.7853f;
					ftF[1] = Convert.ToSingle(nLab[7].Value) / 3.7853f;

					for (int i = 0; i < 6; i++)
					{
						// C to F is C*1.8+32, so 25 C becomes 77 F.
						mfArr[i] = Convert.ToSingle(nLab[i].Value) * 1.8f + 32;
					}
					// All values are read before MsAlRyMxMn changes the limits, because a new
					// Minimum or Maximum moves a NumericUpDown's value inside it and would alter
					// the input.
					MsAlRyMxMn(); // 조절 유닛별 Max, Min
					for (int i = 0; i< 6; i++)
					{
						nLab[i].Value = Convert.ToDecimal(Math.Round(mfArr[i]));
					}
					// Flows under 0.1 GPM (below about 0.38 LPM) are raised to the 0.1 minimum,
					// and that alarm is unchecked.
					if (ftF[0] < 0.1f)
					{
						CkBxA6.Checked = false;
						nLab[6].Value = Convert.ToDecimal(0.1);
					}
					else
					{
						nLab[6].Value = Convert.ToDecimal(Math.Round(ftF[0],1));
					}
					if (ftF[1] < 0.1f)
					{
						CkBxR6.Checked = false;
						nLab[7].Value = Convert.ToDecimal(0.1);
					}
					else
					{
						nLab[7].Value = Convert.ToDecimal(Math.Round(ftF[1],1));
					}

					if (this.labUnit.Text != "%")
					{
						// A percentage set point has no unit, so only the temperature modes are
						// converted. For example, 90 C in LIQ mode becomes 194 F.
						fA = Convert.ToSingle(NrPWUpDn.Value) * 1.8f + 32;
						// The fan mode's range and label in the new unit; LIQ mode's is narrower.
						MsViewTmpFan(CbBxFan.SelectedIndex, Convert.ToDecimal(Math.Round(fA)));
					}
				}
				else // 'C-LPM'
				{
					cUnitTm = "C"; cUnitFw = "LPM";
					ftF[0] = Convert.ToSingle(nLab[6].Value) * 3.7853f;
					ftF[1] = Convert.ToSingle(nLab[7].Value) * 3.7853f;

					for (int i = 0; i < 6; i++)
					{
						// F to C is (F-32)/1.8, so 77 F becomes 25 C. The result is rounded to a
						// whole degree.
						mfArr[i] = (Convert.ToSingle(nLab[i].Value) - 32 ) / 1.8f;
					}
					MsAlRyMxMn(); // 조절 유닛별 Max, Min
					for (int i = 0; i< 6; i++)
					{
						nLab[i].Value = Convert.ToDecimal(Math.Round(mfArr[i]));
					}
					// 5.3 GPM gives 20.1 LPM, which is held at the 20 LPM maximum.
					nLab[6].Value = Convert.ToDecimal(Math.Min(Math.Round(ftF[0],1), 20));
					nLab[7].Value = Convert.ToDecimal(Math.Min(Math.Round(ftF[1],1), 20));

					if (this.labUnit.Text != "%")
					{
						fR = (Convert.ToSingle(NrPWUpDn.Value) - 32) / 1.8f;
						MsViewTmpFan(CbBxFan.SelectedIndex, Convert.ToDecimal(Math.Round(fR)));
					}
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void TimeSetActForm_Tick(object sender, System.EventArgs e)
		{
			MsFormWindosSet();
		}
		
		
		/// <summary>
		/// Returns false and focuses the first of the 13 numeric boxes whose text the user has
		/// cleared. A cleared box still keeps an older Value, so the text is what is checked.
		/// </summary>
		private bool MsChkNumericBox()
		{
			bool res = true;
            System.Windows.Forms.NumericUpDown[] nLab = new System.Windows.Forms.NumericUpDown[]
			{	NrUpDnA1, NrUpDnA2, NrUpDnA3, NrUpDnA4, NrUpDnA5, NrUpDnA6,
				NrUpDnR1, NrUpDnR2, NrUpDnR3, NrUpDnR4, NrUpDnR5, NrUpDnR6, NrPWUpDn};

			for (int i = 0; i < 13; i++)
			{
				if (nLab[i].Text == "")
				{
					res = false; nLab[i].Focus();
					break;
				}
			}
			if (!res)
			{
				string msgStr = "Please enter a valid value.";
				MessageBox.Show(msgStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			return res;
		}
		/// <summary>
		/// Every editing group and the Apply and ini buttons follow ClsSerial.ActConn. The port
		/// group and the End button are not in this list, so they stay usable while disconnected.
		/// </summary>
		private void MsEnableForm()
		{
			bool res = ClsSerial.ActConn;

			groupBox1.Enabled = res;
			gpBxAlarm.Enabled = res;
			gpBxRelay.Enabled = res;
			gpBxFan.Enabled = res;
			gpBxFw.Enabled = res;
			gpBxPmp.Enabled = res;
			gpBxOpt.Enabled = res;
			BtnApply.Enabled = res;
			BtnIniSave.Enabled = res;
			BtnIniLoad.Enabled = res;
		}
		/// <summary>
		/// Called at load and on each timer tick. It acts only on a change of connection state, so
		/// the user's edits are not overwritten on every tick while connected.
		/// </summary>
		private void MsFormWindosSet()
		{
			if (ClsSerial.ActConn)  // 연결이 된 상태
			{
				if (!cViewON)
				{
					cViewON = true; cViewOFF = false;
					MsEnableForm();
					// The device values are decoded only on the transition to connected. Later
					// changes in the receive buffer are not shown until the form reconnects or is
					// reopened.
					MsViewData();
					this.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
			else   // 연결이 않된 상태
			{
				if (!cViewOFF)
				{
					cViewOFF = true; cViewON = false;
					MsEnableForm();
					this.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		/// <summary>
		/// Snapshots the receive buffer and decodes it. The unit is applied first, because it sets
		/// the ranges and the settings-key suffix the later steps depend on. A value outside a
		/// control's range would throw.
		/// </summary>
		private void MsViewData()
		{
			for (int i = 0; i < 51; i++) { cHx[i] = ClsReceive.arrHexVelderia[i];}

			MsTORLEVEXUnit(cHx[45]);  // Temp Unit
			MsAlRyMxMn();  // Temp Unit
			MsSetTmpAmRy();  // Temp Unit
			MsSetFPAmRy();  // Fan, Pump
			MsSetFMAmRy();  // Flow Meter
			MfLevelSet();  // Lever Sensor
			MsFanPowerSet(); // Fan Power
			MsHeaterSet(); // Heater
			MsPumpSet();  // Pump Level
			MsFlowMeter();  // Flow

		}
		/// <summary>
		/// Rebuilds the port list from ClsSerial.arPort. While connected it shows the port in use,
		/// otherwise it selects the first port. With no ports the list stays empty, and
		/// BtnOpen_Click handles that case.
		/// </summary>
		private void MsScanPortSet()  // Scan Port 세팅
		{
			try
			{
				ClsSerial.CSetPorts();

				int i32Port = ClsSerial.Ports;
				CboBx1.Items.Clear();

				if (i32Port > 0)
                {
					for (int i = 0; i < i32Port; i++)
					{
						CboBx1.Items.Add(ClsSerial.arPort[i]);
					}
                    if (ClsSerial.ActConn)
                    {
                        CboBx1.Text = ClsSerial.ScanPort;
                    }
                    else
                    {
                        CboBx1.SelectedIndex = 0;
                    }
				}

			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// "01" selects C/LPM, and any other code selects F/GPM. Assigning SelectedIndex fires
		/// CbBxUnit_SelectedIndexChanged when the index changes.
		/// </summary>
		private void MsTORLEVEXUnit(String hx1)  // Temp Unit
		{
			if (hx1  == "01")  // C-LPM
			{
				cUnit = 0;
				cUnitTm = "C"; cUnitFw = "LPM";
			}
			else  // F-GPM
			{
				cUnit = 1;
				cUnitTm = "F"; cUnitFw = "GPM";
			}
			CbBxUnit.SelectedIndex = cUnit;  // comboBox
		}
		/// <summary>
		/// This sets the temperature and flow limits for the current unit: 0-99 and 0-119 C, or
		/// 32-211 and 32-247 F; flow 0.1-20 LPM or 0.1-5.3 GPM.
		/// </summary>
		private void MsAlRyMxMn()  // 조절 유닛별 Max, Min 
		{
			try
			{
				if (cUnit > 0)  // F-GPM
				{
					NrUpDnA1.Minimum = 32; NrUpDnA2.Minimum = 32; NrUpDnA3.Minimum = 32; NrUpDnA6.Minimum = Convert.ToDecimal(0.1);
					NrUpDnA1.Maximum = 211; NrUpDnA2.Maximum = 247; NrUpDnA3.Maximum = 247; NrUpDnA6.Maximum = Convert.ToDecimal(5.3);

					NrUpDnR1.Minimum = 32; NrUpDnR2.Minimum = 32; NrUpDnR3.Minimum = 32; NrUpDnR6.Minimum = Convert.ToDecimal(0.1);
					NrUpDnR1.Maximum = 211; NrUpDnR2.Maximum = 247; NrUpDnR3.Maximum = 247; NrUpDnR6.Maximum = Convert.ToDecimal(5.3);
				}
				else  // C-LPM
				{
					NrUpDnA1.Maximum = 99; NrUpDnA2.Maximum = 119; NrUpDnA3.Maximum = 119; NrUpDnA6.Maximum = 20;
					NrUpDnA1.Minimum = 0; NrUpDnA2.Minimum = 0; NrUpDnA3.Minimum = 0; NrUpDnA6.Minimum = Convert.ToDecimal(0.1);

					NrUpDnR1.Maximum = 99; NrUpDnR2.Maximum = 119; NrUpDnR3.Maximum = 119; NrUpDnR6.Maximum = 20;
					NrUpDnR1.Minimum = 0; NrUpDnR2.Minimum = 0; NrUpDnR3.Minimum = 0; NrUpDnR6.Minimum = Convert.ToDecimal(0.1);
				}

                System.Windows.Forms.Label[] lab = new System.Windows.Forms.Label[]{lab1, lab2, lab3, lab4, lab5, lab6};
				for (int i = 0; i < 6; i++)
				{
					lab[i].Text = cDot + cUnitTm;
				}
				labFlow1.Text = cUnitFw;
				labFlow2.Text = cUnitFw;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Decodes the three alarm and three relay temperatures. A disabled entry is sent as
		/// "AAAA"; its box is unchecked and shows the last value stored in settings under a key
		/// such as "AL0C" or "RY2F".
		/// </summary>
		private void MsSetTmpAmRy()  // 앨라,릴레이 온도 조절 유닛별
		{
			try
			{
				decimal dVal = 0;
				string cStr = "", keyStr = "";
				bool bSet = false;
				int j;

                System.Windows.Forms.NumericUpDown[] nud1 = new System.Windows.Forms.NumericUpDown[] { NrUpDnA1, NrUpDnA2, NrUpDnA3 };
                System.Windows.Forms.NumericUpDown[] nud2 = new System.Windows.Forms.NumericUpDown[] { NrUpDnR1, NrUpDnR2, NrUpDnR3 };
                System.Windows.Forms.CheckBox[] chk1 = new System.Windows.Forms.CheckBox[] { CkBxA1, CkBxA2, CkBxA3 };
                System.Windows.Forms.CheckBox[] chk2 = new System.Windows.Forms.CheckBox[] { CkBxR1, CkBxR2, CkBxR3 };

				for (int i = 0; i < 3; i++)  // Alarm Temp
				{
					j = 20 + (i*2);

					cStr = cHx[j]+cHx[j+1];
					if (cStr == "AAAA")
					{
						bSet = false;
						keyStr = "AL"+i.ToString()+cUnitTm;
						dVal = Convert.ToDecimal(pSettings[keyStr]); // 마지막 사용한 값
					}
					else
					{
						bSet = true;
						// Device value = temperature*10 + 2000. For example, "08CA" is 2250, and
						// (2250-2000)/10 = 25. The division is integer, so tenths are dropped.
						dVal = Convert.ToDecimal((Convert.ToInt32(cStr,16) - 2000) / 10);
					}
					nud1[i].Value = dVal;
					chk1[i].Checked = bSet;

					j = 32 + (i*2);

					cStr = cHx[j]+cHx[j+1];
					if (cStr  == "AAAA")
					{
						bSet = false;
						keyStr = "RY"+i.ToString()+cUnitTm;
						dVal = Convert.ToDecimal(pSettings[keyStr]); // 마지막 사용한 값
					}
					else
					{
						bSet = true;
						dVal = Convert.ToDecimal((Convert.ToInt32(cStr,16) - 2000) / 10);
					}
					chk2[i].Checked = bSet;
					nud2[i].Value = dVal;
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Decodes the fan and pump RPM limits from byte pairs 28 to 31 (alarm) and 40 to 43
		/// (relay). The value is the plain hex number, so "03E8" is 1000.
		/// </summary>
		private void MsSetFPAmRy()  // 앨라,릴레이 FAN, PMP
		{
			try
			{
				decimal dVal = 0;
				string cStr = "", keyStr = "";
				bool bSet = false;
				int j;

                System.Windows.Forms.NumericUpDown[] nud1 = new System.Windows.Forms.NumericUpDown[] { NrUpDnA4, NrUpDnA5 };
                System.Windows.Forms.NumericUpDown[] nud2 = new System.Windows.Forms.NumericUpDown[] { NrUpDnR4, NrUpDnR5 };
                System.Windows.Forms.CheckBox[] chk1 = new System.Windows.Forms.CheckBox[] { CkBxA4, CkBxA5 };
                System.Windows.Forms.CheckBox[] chk2 = new System.Windows.Forms.CheckBox[] { CkBxR4, CkBxR5 };

				for (int i = 0; i < 2; i++)  // RPM
				{
					j = 28 + (i*2);

					cStr = cHx[j]+cHx[j+1];
					if (cStr  == "AAAA")
					{
						// RPM settings keys carry no unit suffix: "AL4", "AL5", "RY4" and "RY5".
						bSet = false; keyStr = "AL"+(i+4).ToString();
						dVal = Convert.ToDecimal(pSettings[keyStr]); // 마지막 사용한 값
					}
					else
					{
						bSet = true;
						dVal = Convert.ToDecimal(Convert.ToInt32(cStr,16));
					}
					chk1[i].Checked = bSet;
					nud1[i].Value = dVal;

					j = 40 + (i*2);

					cStr = cHx[j]+cHx[j+1];
					if (cStr  == "AAAA")
					{
						bSet = false; keyStr = "RY"+(i+4).ToString();
						dVal = Convert.ToDecimal(pSettings[keyStr]); // 마지막 사용한 값
					}
					else
					{
						bSet = true;
						dVal = Convert.ToDecimal(Convert.ToInt32(cStr,16));
					}
					chk2[i].Checked = bSet;
					nud2[i].Value = dVal;
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Decodes the flow limits from bytes 26/27 (alarm) and 38/39 (relay). The value is in
		/// tenths, so "000F" shows as 1.5.
		/// </summary>
		private void MsSetFMAmRy()  // 앨라,릴레이 Flow Meter
		{
			try
			{
				decimal dVal = 0;
				string cStr = "", keyStr = "";
				bool bSet = false;

				cStr = cHx[26]+cHx[27];
				if (cStr  == "AAAA")
				{
					// Flow keys reuse index 3 with the unit suffix, such as "AL3C".
					bSet = false; keyStr = "AL3"+cUnitTm;
					dVal = Convert.ToDecimal(pSettings[keyStr]); // 마지막 사용한 값
				}
				else
				{
					bSet = true; dVal = Convert.ToDecimal(Convert.ToInt32(cStr,16) / 10.0f);
				}
				CkBxA6.Checked = bSet;
				NrUpDnA6.Value = dVal;

				cStr = cHx[38]+cHx[39];
				if (cStr  == "AAAA")
				{
					bSet = false; keyStr = "RY3"+cUnitTm;
					dVal = Convert.ToDecimal(pSettings[keyStr]); // 마지막 사용한 값
				}
				else
				{
					bSet = true; dVal = Convert.ToDecimal(Convert.ToInt32(cStr,16) / 10.0f);
				}
				CkBxR6.Checked = bSet;
				NrUpDnR6.Value = dVal;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Byte 49 holds both level flags: "01" means neither, "02" alarm only, "03" relay only and
		/// "04" both. Any other code clears both boxes.
		/// </summary>
		private void MfLevelSet()  // Level Sensor
		{
			try
			{
				bool alarm = false, relay = false;
				switch(cHx[49])
				{
					case "01": alarm = false; relay = false; break;
					case "02": alarm = true; relay = false; break;
					case "03": alarm = false; relay = true; break;
					case "04": alarm = true; relay = true; break;
					default: break;
				}
				CkBxA7.Checked = alarm;
				CkBxR7.Checked = relay;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Bytes 14 and 15 hold the fan mode and its value in one number. 0 to 100 is a percentage,
		/// and each temperature mode adds an offset of 300, 600 or 900.
		/// </summary>
		private void MsFanPowerSet()  // Fan Power
		{
			try
			{
				Int64 fanSet = 0;
				string mStr = "";
				decimal mDec = 0;
				int mIdx = 0;

				// Example: "010E" is 270, which falls in the 270 to 548 band, giving mode 1 and a
				// value of -30.
				fanSet = Convert.ToInt32(cHx[14]+cHx[15], 16);
				mStr = fanSet.ToString();

				if (0 <= fanSet && fanSet <= 100)
				{
					mIdx = 0; mDec = fanSet;
				}
				else if (270 <= fanSet && fanSet <= 548)
				{
					mIdx = 1; mDec = fanSet - 300;
				}
				else if (570 <= fanSet && fanSet <= 848)
				{
					mIdx = 2; mDec = fanSet - 600;
				}
				else if (870 <= fanSet && fanSet <= 1148)
				{
					mIdx = 3; mDec = fanSet - 900;
				}
				else
				{
					// A number outside every band falls back to percentage mode with a value of 0.
					mIdx = 0;
				}

				this.CbBxFan.SelectedIndex = mIdx;
				// Setting SelectedIndex has already run CbBxFan_SelectedIndexChanged, which loaded
				// the stored value. This call replaces it with the value from the device.
				MsViewTmpFan(mIdx, mDec);
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Sets the same ranges and label as the fan combo handler, but shows the given value
		/// instead of a stored one. The value must fit the new range, or the catch block reports
		/// it.
		/// </summary>
		private void MsViewTmpFan(int n, decimal dec)
		{
			try
			{
				string cStr = "";
				Int64 nMax = 0, nMin = 0;
				if (n == 0)
				{
					nMin = 0; nMax = 100;
					cStr = "%";
				}
				else if (n == 1)
				{
					if (cUnit > 0)
					{
						nMin = -22; nMax = 194;
						cStr = cDot+"F";
					}
					else
					{
						nMin = -30; nMax = 90;
						cStr = cDot+"C";
					}
				}
				else
				{
					if (cUnit > 0)
					{
						nMin = -4; nMax = 248;
						cStr = cDot+"F";
					}
					else
					{
						nMin = -20; nMax = 120;
						cStr = cDot+"C";
					}
				}
				this.labUnit.Text = cStr;
				NrPWUpDn.Minimum = nMin;
				NrPWUpDn.Maximum = nMax;
				NrPWUpDn.Enabled = true;
				NrPWUpDn.Value = dec;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Byte 16 equal to "10" selects item 0 (on). Any other value selects item 1.
		/// </summary>
		private void MsHeaterSet()  // Heater
		{
			try
			{
				if (cHx[16] == "10") CbBxHeater.SelectedIndex = 0;  // On
				else CbBxHeater.SelectedIndex = 1;                  // Off
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// The list always has 11 entries, "Off" and "Level 1" to "Level 10", so the item index
		/// equals the device's pump level.
		/// </summary>
		private void MsPumpSet()  // Pump
		{
			try
			{
				CbBxPmp.Items.Clear(); // Pump
				CbBxPmp.Items.Add("Off");
				for (int i = 1; i < 11; i++)
				{
					CbBxPmp.Items.Add("Level " + i.ToString());
				}
				// Byte 17 is read as hex, so "0A" selects "Level 10". A value above 10 throws and
				// is reported.
				CbBxPmp.SelectedIndex = Convert.ToInt32(cHx[17], 16); // Pump (00 ~ 09, 10)
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Each of these combos is given one item by the designer, so index 0 is the only choice.
		/// The device bytes are not read here.
		/// </summary>
		private void MsFlowMeter()  // Flow Meter
		{
			this.CbBxFlow.SelectedIndex = 0;
			this.CbBxNozle.SelectedIndex = 0;
		}
		/// <summary>
		/// Builds the outgoing frame from the controls. Every entry starts as "00", header "CF 04"
		/// is set, each field is encoded into its byte pair, and the checksum is computed last
		/// because it covers entries 0 to 49.
		/// </summary>
		private void MsHexSetup()  // Hex Setting
		{
			try
			{
				// Zero-filling first means unused positions such as 2 to 13, 44 and 46 to 48 are
				// sent as "00" and add nothing to the checksum.
				for (int i = 0; i < 51; i++) { cSdHx[i] = "00"; }
				
				cSdHx[0] = "CF"; cSdHx[1] = "04";

				MsFanTemp();
				MsHeaterPump();
				MsSetFlowMtTubeSz();

				MfTemp(CkBxA1, NrUpDnA1.Value, 20, 21);
				MfTemp(CkBxA2, NrUpDnA2.Value, 22, 23);
				MfTemp(CkBxA3, NrUpDnA3.Value, 24, 25);
				MfFlow(CkBxA6, NrUpDnA6.Value, 26, 27);

				MfRPM(CkBxA4, NrUpDnA4.Value, 28, 29);
				MfRPM(CkBxA5, NrUpDnA5.Value, 30, 31);

				MfTemp(CkBxR1, NrUpDnR1.Value, 32, 33);
				MfTemp(CkBxR2, NrUpDnR2.Value, 34, 35);
				MfTemp(CkBxR3, NrUpDnR3.Value, 36, 37);
				MfFlow(CkBxR6, NrUpDnR6.Value, 38, 39);

				MfRPM(CkBxR4, NrUpDnR4.Value, 40, 41);
				MfRPM(CkBxR5, NrUpDnR5.Value, 42, 43);

				// The unit byte is "01" for C/LPM and "02" for F/GPM. This matches how
				// MsTORLEVEXUnit reads byte 45.
				cSdHx[45] = (CbBxUnit.SelectedIndex + 1).ToString("00");

				MfSetLevel();
				
				MsHexChkSum();
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Copies the log fields, trimmed, to settings and to ClsLogs' path and name, then saves
		/// the settings.
		/// </summary>
		private void MsSaveLogFile()  // Log
		{
			try
			{
				pSettings.LogPath = TxBoxFolder.Text.Trim();
				pSettings.LogSec = Convert.ToInt32(NBxLogs.Value);
				pSettings.Logs = this.chkLogs.Checked;
				pSettings.LogName = TxBoxName.Text.Trim();

				ClsLogs.csvKsmName = TxBoxName.Text.Trim();
				ClsLogs.csvPath = TxBoxFolder.Text.Trim();
				pSettings.Save();
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Encodes the fan mode and value into bytes 14 and 15, using the reverse of
		/// MsFanPowerSet's offsets. Example: mode 2 at 40 C gives 640 = "0280".
		/// </summary>
		private void MsFanTemp()  // Fan Set
		{
			try
			{
				string mStr = "0000"; 
				int index = CbBxFan.SelectedIndex;
				int fanSet = Convert.ToInt32(NrPWUpDn.Value);

				if (index == 0)	{mStr = fanSet.ToString("X4");}  // Unit(%), 0000 ~ 0064
				else if (index == 1)  // -30 ~ 90 C
				{
					mStr = (fanSet+300).ToString("X4");
				}
				else if (index == 2)  // -20 ~ 120 C
				{
					mStr = (fanSet+600).ToString("X4");
				}
				else 
				{
					mStr = (fanSet+900).ToString("X4");
				}
				// The four hex digits are split into a high byte and a low byte.
				cSdHx[14] = mStr.Substring(0,2);
				cSdHx[15] = mStr.Substring(2);
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void MsSetFlowMtTubeSz()
		{
			// Bytes 18 and 19 are always sent as these fixed values, whatever CbBxFlow and
			// CbBxNozle show.
			cSdHx[18] = "07";
			cSdHx[19] = "12";
		}
		private void MsHeaterPump()  // Heater & Pump
		{
			try
			{
				cSdHx[16] = MfSetHeater(); // Heater
				// Pump level is sent as two hex digits, so "Level 10" becomes "0A".
				cSdHx[17] = CbBxPmp.SelectedIndex.ToString("X2");  // Level 
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Encodes a checked temperature as value*10+2000 in four hex digits. For example, 25 gives
		/// 2250 = "08CA". An unchecked box sends "AAAA", which marks the entry as disabled when it
		/// is read back.
		/// </summary>
		private void MfTemp(CheckBox ch, decimal dec, int n1, int n2)  // Temp
		{
			string cStr = "";
			if (ch.Checked)
			{
				// The temperature boxes have no decimal places, so the text is a whole number that
				// ToInt32 can parse.
				int tt = Convert.ToInt32(dec.ToString());
				cStr = (tt*10 + 2000).ToString("X4");
				cSdHx[n1] = cStr.Substring(0, 2);
				cSdHx[n2] = cStr.Substring(2);
			}
			else
			{
				cSdHx[n1] = "AA"; cSdHx[n2] = "AA";
			}
		}
		/// <summary>
		/// Encodes flow in tenths. For example, 1.5 gives 15 = "000F". An unchecked box sends
		/// "AAAA".
		/// </summary>
		private void MfFlow(CheckBox ch, decimal dec, int n1, int n2) // Flow
		{
			string cStr = "";
			if (ch.Checked) 
			{
				float tt = Convert.ToSingle(dec.ToString()) * 10;
                int tInt = Convert.ToInt32(tt);
				cStr = tInt.ToString("X4");
				cSdHx[n1] = cStr.Substring(0,2);
				cSdHx[n2] = cStr.Substring(2);
			}
			else
			{
				cSdHx[n1] = "AA"; cSdHx[n2] = "AA";
			}
		}
		/// <summary>
		/// Encodes RPM as the plain number. For example, 1000 gives "03E8". An unchecked box sends
		/// "AAAA".
		/// </summary>
		private void MfRPM(CheckBox ch, decimal dec, int n1, int n2) // Fan & Pump Rpm
		{
			string cStr = "";
			if (ch.Checked) 
			{
				int tt = Convert.ToInt32(dec.ToString());
                cStr = tt.ToString("X4");
				cSdHx[n1] = cStr.Substring(0, 2);
				cSdHx[n2] = cStr.Substring(2);
			}
			else
			{
				cSdHx[n1] = "AA"; cSdHx[n2] = "AA";
			}
		}
		/// <summary>
		/// Builds byte 49 from the two level checkboxes, using the same codes MfLevelSet reads.
		/// </summary>
		private void MfSetLevel()  // Level Sensor
		{
			try
			{
				string alarm = "0", relay = "0", cStr = "00";
				if (CkBxA7.Checked) {alarm = "1";} else {alarm = "0";}
				if (CkBxR7.Checked) {relay = "1";} else {relay = "0";}

				switch(alarm+relay)
				{
					case "00" : cStr = "01"; break;
					case "10" : cStr = "02"; break;
					case "01" : cStr = "03"; break;
					case "11" : cStr = "04"; break;
					default: break;
				}
				cSdHx[49] = cStr;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Adds the 50 bytes as numbers and makes entry 50 from that sum. The frame is passed to
		/// ClsSerial.SendHex as space-separated hex text.
		/// </summary>
		private void MsHexChkSum()  // Hex Chk Sum
		{
			try
			{
				int res = 0;
				string mStr = "", cStr = "00";
				for (int i = 0; i < 50; i++)
				{
					res = res + Convert.ToInt32(cSdHx[i], 16);
					mStr = mStr + cSdHx[i] + " ";
				}
				// The sum's decimal text goes through ClsFiles.NRight with 2. The result is parsed
				// as a base-10 number and written as two hex digits, so "34" becomes "22".
				cStr = ClsFiles.NRight(res.ToString(),2);
				cStr = String.Format( "{0:X2}", Int32.Parse(cStr) );
				cSdHx[50] = cStr;

				ClsSerial.SendHex = mStr + cSdHx[50]; // Chk Sum 
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        /// <summary>
        /// Item 0 is sent as "10" and any other selection as "00", matching what MsHeaterSet reads.
        /// </summary>
        private string MfSetHeater()  // Heater Set
        {
            string cStr = "";
            if (CbBxHeater.SelectedIndex == 0) // On
            {
                cStr = "10";
            }
            else // Off
            {
                cStr = "00";
            }
            return cStr;
        }
		/// <summary>
		/// Asks for an ini path, starting in the log folder, and exports the current form values
		/// there.
		/// </summary>
		private void BtnIniSave_Click(object sender, EventArgs e)
		{
			try
			{
				string fPath = "", fName = "", mPath = "";
				mPath = this.TxBoxFolder.Text;

				SaveFileDialog SaveFileDialog = new SaveFileDialog
				{
					InitialDirectory = mPath,
					Title = "Export Settings",
					DefaultExt = "ini",
					Filter = "ini files(*.ini) |*.ini"
				};
				if (SaveFileDialog.ShowDialog() == DialogResult.OK)
				{
					fPath = SaveFileDialog.FileName.ToString();
					fName = System.IO.Path.GetFileName(fPath);

					ExportSettings(fPath, fName);
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Asks for a file and imports it. Cancel returns without changes.
		/// </summary>
		private void BtnIniLoad_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog OpenFileDialog = new OpenFileDialog
				{
					Title = "Import Settings", FileName = "",
					Filter = "ini files (*.ini) |*.ini| All files (*.*) |*.*"
				};
    			DialogResult DiaRes = OpenFileDialog.ShowDialog();
				if (DiaRes == DialogResult.OK)
				{
					string fPath = OpenFileDialog.FileName;

					ImportSettings(fPath);
				}
				else if (DiaRes == DialogResult.Cancel)
				{
					return;
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Loads an ini file written by ExportSettings into the controls. The values are only
		/// shown; nothing is sent until Apply.
		/// </summary>
		private void ImportSettings(string fFileName)
		{
			try
			{
				string msgStr = "";
				int i32Val = 0;
				IniFile fFile = new IniFile();
				fFile.Load(fFileName, false);

				// The unit is set first. Changing it runs the unit handler, which resets the
				// ranges that ErrMsgBox checks the imported values against.
				this.CbBxUnit.SelectedIndex = Convert.ToInt32(fFile["Option"]["UnitIndex"].ToString());

				this.TxBoxFolder.Text = fFile["LogFile"]["SaveDirectory"].ToString();
				this.TxBoxName.Text = fFile["LogFile"]["FileNamePrefix"].ToString();
				// A missing or malformed key throws, and the catch block reports it. Fields
				// assigned before that point keep their new values.
				this.chkLogs.Checked = Convert.ToBoolean(fFile["LogFile"]["Enable"].ToString());
				this.NBxLogs.Value = Convert.ToInt32(fFile["LogFile"]["Sec"].ToString());

				this.CkBxA1.Checked = Convert.ToBoolean(fFile["Alarm"]["LIQ"].ToString());
				this.CkBxA2.Checked = Convert.ToBoolean(fFile["Alarm"]["CH1"].ToString());
				this.CkBxA3.Checked = Convert.ToBoolean(fFile["Alarm"]["CH2"].ToString());
				this.CkBxA4.Checked = Convert.ToBoolean(fFile["Alarm"]["Fan"].ToString());
				this.CkBxA5.Checked = Convert.ToBoolean(fFile["Alarm"]["Pump"].ToString());
				this.CkBxA6.Checked = Convert.ToBoolean(fFile["Alarm"]["FlowMeter"].ToString());
				this.CkBxA7.Checked = Convert.ToBoolean(fFile["Alarm"]["LevelSensor"].ToString());

				this.CkBxR1.Checked = Convert.ToBoolean(fFile["Relay"]["LIQ"].ToString());
				this.CkBxR2.Checked = Convert.ToBoolean(fFile["Relay"]["CH1"].ToString());
				this.CkBxR3.Checked = Convert.ToBoolean(fFile["Relay"]["CH2"].ToString());
				this.CkBxR4.Checked = Convert.ToBoolean(fFile["Relay"]["Fan"].ToString());
				this.CkBxR5.Checked = Convert.ToBoolean(fFile["Relay"]["Pump"].ToString());
				this.CkBxR6.Checked = Convert.ToBoolean(fFile["Relay"]["FlowMeter"].ToString());
				this.CkBxR7.Checked = Convert.ToBoolean(fFile["Relay"]["LevelSensor"].ToString());

				// Import stops at the first value outside its control's range. The earlier fields
				// stay as imported, and the fan, flow, heater and pump fields are left unchanged.
				if (!ErrMsgBox(this.NrUpDnA1, fFile["Alarm"]["Temp.LIQ"].ToString(), "Temp.LIQ")) return;     // Temp
				if (!ErrMsgBox(this.NrUpDnA2, fFile["Alarm"]["Temp.CH1"].ToString(), "Temp.CH1")) return;
				if (!ErrMsgBox(this.NrUpDnA3, fFile["Alarm"]["Temp.CH2"].ToString(), "Temp.CH2")) return;
				if (!ErrMsgBox(this.NrUpDnA4, fFile["Alarm"]["RPM.Fan"].ToString(), "RPM.Fan")) return;            // rpm
				if (!ErrMsgBox(this.NrUpDnA5, fFile["Alarm"]["RPM.Pump"].ToString(), "RPM.Pump")) return;
				if (!ErrMsgBox(this.NrUpDnA6, fFile["Alarm"]["LPM.FlowMeter"].ToString(), "LPM.FlowMeter")) return;  // lpm

				if (!ErrMsgBox(this.NrUpDnR1, fFile["Relay"]["Temp.LIQ"].ToString(), "Temp.LIQ")) return;     // Temp
				if (!ErrMsgBox(this.NrUpDnR2, fFile["Relay"]["Temp.CH1"].ToString(), "Temp.CH1")) return;
				if (!ErrMsgBox(this.NrUpDnR3, fFile["Relay"]["Temp.CH2"].ToString(), "Temp.CH2")) return;
				if (!ErrMsgBox(this.NrUpDnR4, fFile["Relay"]["RPM.Fan"].ToString(), "RPM.Fan")) return;            // rpm
				if (!ErrMsgBox(this.NrUpDnR5, fFile["Relay"]["RPM.Pump"].ToString(), "RPM.Pump")) return;
				if (!ErrMsgBox(this.NrUpDnR6, fFile["Relay"]["LPM.FlowMeter"].ToString(), "LPM.FlowMeter")) return;  // lpm

				// Setting the fan index runs CbBxFan_SelectedIndexChanged, which sets the range
				// and a stored value. The file's set point is then assigned over it.
				this.CbBxFan.SelectedIndex = Convert.ToInt32(fFile["Temp/Fan"]["FanPWRIndex"].ToString());
				this.NrPWUpDn.Value = Convert.ToInt32(fFile["Temp/Fan"]["SetPoint"].ToString());
				this.labUnit.Text = fFile["Temp/Fan"]["Unit"].ToString();

				this.CbBxFlow.Text = fFile["FlowMeter"]["FlowMeter"].ToString();
				this.CbBxNozle.Text = fFile["FlowMeter"]["NozzleID"].ToString();

				this.CbBxHeater.Text = fFile["Heater"]["Set"].ToString();

				// Any pump index outside 0 to 10, including a negative one, selects item 10.
				i32Val = Convert.ToInt32(fFile["Pump"]["Index"].ToString());
				if (i32Val >= 0 && i32Val <= 10)
				{
					this.CbBxPmp.SelectedIndex = i32Val;
				}
				else 
				{
					this.CbBxPmp.SelectedIndex = 10;
				}
                
				msgStr = " The operation completed successfully.";

				MessageBox.Show(msgStr, "Import Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Assigns fValue to fCtl only if it parses as a decimal and lies within the control's
		/// current Minimum and Maximum. Example: "130" for NrUpDnA2 in C (maximum 119) shows a
		/// warning with the range and returns false. A parse error shows the exception text and
		/// also returns false.
		/// </summary>
		private static bool ErrMsgBox(NumericUpDown fCtl, string fValue, string fItem)
		{
			bool bConv = false;
            try
            {
				decimal valDec = Convert.ToDecimal(fValue);
                if ((valDec >= fCtl.Minimum) && (valDec <= fCtl.Maximum))
                {
                    fCtl.Value = valDec; bConv = true;
                }
                else
                {
                    string mStr = " Value of " + fValue + " is not valid \r\n The " + fItem + " value must be between '" +
                        fCtl.Minimum.ToString() + "' and '" + fCtl.Maximum.ToString() + "'.";

					MessageBox.Show(mStr, "Import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
				return bConv;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return bConv;
            }

		}
		/// <summary>
		/// Writes every form value to an ini file, in the sections and keys that ImportSettings
		/// reads. It also writes version, model, file name, save date and time, and the port name.
		/// </summary>
		private void ExportSettings(string fFlieName, string fName)
		{
			try
			{
				// cF and cL record the unit in words next to the numeric UnitIndex.
				string cF = "C", cL = "LPM";
				if (CbBxUnit.SelectedIndex == 0) {cF = "C"; cL = "LPM";}
				else { cF = "F"; cL = "GPM";}

				IniFile fFile = new IniFile();
				// The version key is ClsSys.sVer with ".9" appended.
				fFile["TORLEVEX Settings"]["Version"] = ClsSys.sVer + ".9";
				fFile["TORLEVEX Settings"]["ModelCode"] = "32";
				fFile["TORLEVEX Settings"]["FileName"] = fName;
				fFile["TORLEVEX Settings"]["SaveDate"] = System.DateTime.Now.ToString("yyyy-MM-dd");
				fFile["TORLEVEX Settings"]["SaveTime"] = System.DateTime.Now.ToString("HH:mm:ss");

				fFile["Connection"]["COMPort"] = CboBx1.Text.ToString();
				
				fFile["LogFile"]["SaveDirectory"] = TxBoxFolder.Text.ToString();
				fFile["LogFile"]["FileNamePrefix"] = TxBoxName.Text.ToString();
				fFile["LogFile"]["Enable"] = chkLogs.Checked.ToString();
				fFile["LogFile"]["Sec"] = NBxLogs.Value.ToString();

				fFile["Alarm"]["LIQ"] = CkBxA1.Checked.ToString();
				fFile["Alarm"]["CH1"] = CkBxA2.Checked.ToString();
				fFile["Alarm"]["CH2"] = CkBxA3.Checked.ToString();
				fFile["Alarm"]["Fan"] = CkBxA4.Checked.ToString();
				fFile["Alarm"]["Pump"] = CkBxA5.Checked.ToString();
				fFile["Alarm"]["FlowMeter"] = CkBxA6.Checked.ToString();
				fFile["Alarm"]["LevelSensor"] = CkBxA7.Checked.ToString();

				fFile["Alarm"]["Temp.LIQ"] = NrUpDnA1.Value.ToString();
				fFile["Alarm"]["Temp.CH1"] = NrUpDnA2.Value.ToString();
				fFile["Alarm"]["Temp.CH2"] = NrUpDnA3.Value.ToString();
				fFile["Alarm"]["RPM.Fan"] = NrUpDnA4.Value.ToString();
				fFile["Alarm"]["RPM.Pump"] = NrUpDnA5.Value.ToString();
				fFile["Alarm"]["LPM.FlowMeter"] = NrUpDnA6.Value.ToString();

				fFile["Relay"]["LIQ"] = CkBxR1.Checked.ToString();
				fFile["Relay"]["CH1"] = CkBxR2.Checked.ToString();
				fFile["Relay"]["CH2"] = CkBxR3.Checked.ToString();
				fFile["Relay"]["Fan"] = CkBxR4.Checked.ToString();
				fFile["Relay"]["Pump"] = CkBxR5.Checked.ToString();
				fFile["Relay"]["FlowMeter"] = CkBxR6.Checked.ToString();
				fFile["Relay"]["LevelSensor"] = CkBxR7.Checked.ToString();

				fFile["Relay"]["Temp.LIQ"] = NrUpDnR1.Value.ToString();
				fFile["Relay"]["Temp.CH1"] = NrUpDnR2.Value.ToString();
				fFile["Relay"]["Temp.CH2"] = NrUpDnR3.Value.ToString();
				fFile["Relay"]["RPM.Fan"] = NrUpDnR4.Value.ToString();
				fFile["Relay"]["RPM.Pump"] = NrUpDnR5.Value.ToString();
				fFile["Relay"]["LPM.FlowMeter"] = NrUpDnR6.Value.ToString();

				fFile["Pump"]["Power"] = CbBxPmp.Text.ToString();
				fFile["Pump"]["Index"] = CbBxPmp.SelectedIndex.ToString();

				fFile["Temp/Fan"]["FanPWR"] = CbBxFan.Text.ToString();
				fFile["Temp/Fan"]["FanPWRIndex"] = CbBxFan.SelectedIndex.ToString();
				fFile["Temp/Fan"]["SetPoint"] = NrPWUpDn.Value.ToString();
				fFile["Temp/Fan"]["Unit"] = labUnit.Text.ToString();

				fFile["FlowMeter"]["FlowMeter"] = CbBxFlow.Text.ToString();
				fFile["FlowMeter"]["NozzleID"] = CbBxNozle.Text.ToString();
				fFile["FlowMeter"]["FlowMeterIndex"] = CbBxFlow.SelectedIndex.ToString();
				fFile["FlowMeter"]["NozzleIDIndex"] = CbBxNozle.SelectedIndex.ToString();

				fFile["Heater"]["Set"] = CbBxHeater.Text.ToString();

				fFile["Option"]["UnitIndex"] = CbBxUnit.SelectedIndex.ToString();
				fFile["Option"]["Temp"] = cF;
				fFile["Option"]["Flow"] = cL;

				// FileMode.Create replaces any existing file with the same name.
				fFile.Save(fFlieName, FileMode.Create);
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, here the container that owns the timer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmCfg32));
			this.gBoxHeater = new System.Windows.Forms.GroupBox();
			this.CbBxHeater = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.gpBxFw = new System.Windows.Forms.GroupBox();
			this.CbBxFlow = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.CbBxNozle = new System.Windows.Forms.ComboBox();
			this.gpBxFan = new System.Windows.Forms.GroupBox();
			this.NrPWUpDn = new System.Windows.Forms.NumericUpDown();
			this.CbBxFan = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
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
			this.NrUpDnR6 = new System.Windows.Forms.NumericUpDown();
			this.CkBxR7 = new System.Windows.Forms.CheckBox();
			this.labFlow2 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.lab6 = new System.Windows.Forms.Label();
			this.lab5 = new System.Windows.Forms.Label();
			this.CkBxR6 = new System.Windows.Forms.CheckBox();
			this.CkBxR5 = new System.Windows.Forms.CheckBox();
			this.NrUpDnR5 = new System.Windows.Forms.NumericUpDown();
			this.CkBxR4 = new System.Windows.Forms.CheckBox();
			this.NrUpDnR4 = new System.Windows.Forms.NumericUpDown();
			this.CkBxR3 = new System.Windows.Forms.CheckBox();
			this.NrUpDnR3 = new System.Windows.Forms.NumericUpDown();
			this.CkBxR2 = new System.Windows.Forms.CheckBox();
			this.NrUpDnR2 = new System.Windows.Forms.NumericUpDown();
			this.lab4 = new System.Windows.Forms.Label();
			this.CkBxR1 = new System.Windows.Forms.CheckBox();
			this.NrUpDnR1 = new System.Windows.Forms.NumericUpDown();
			this.gpBxAlarm = new System.Windows.Forms.GroupBox();
			this.NrUpDnA6 = new System.Windows.Forms.NumericUpDown();
			this.CkBxA7 = new System.Windows.Forms.CheckBox();
			this.labFlow1 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.lab3 = new System.Windows.Forms.Label();
			this.lab2 = new System.Windows.Forms.Label();
			this.CkBxA6 = new System.Windows.Forms.CheckBox();
			this.CkBxA5 = new System.Windows.Forms.CheckBox();
			this.NrUpDnA5 = new System.Windows.Forms.NumericUpDown();
			this.CkBxA4 = new System.Windows.Forms.CheckBox();
			this.NrUpDnA4 = new System.Windows.Forms.NumericUpDown();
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
			this.BtnTorlevexReset = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.gpBxPmp = new System.Windows.Forms.GroupBox();
			this.CbBxPmp = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.opFolderDg = new System.Windows.Forms.FolderBrowserDialog();
			this.TimeSetActForm = new System.Windows.Forms.Timer(this.components);
			this.BtnIniLoad = new System.Windows.Forms.Button();
			this.BtnIniSave = new System.Windows.Forms.Button();
			this.gBoxHeater.SuspendLayout();
			this.gpBxFw.SuspendLayout();
			this.gpBxFan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NrPWUpDn)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.gpBxRelay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR1)).BeginInit();
			this.gpBxAlarm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnA6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnA5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnA4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnA3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnA2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnA1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NBxLogs)).BeginInit();
			this.gpBxOpt.SuspendLayout();
			this.gpBxPmp.SuspendLayout();
			this.SuspendLayout();
			// 
			// gBoxHeater
			// 
			resources.ApplyResources(this.gBoxHeater, "gBoxHeater");
			this.gBoxHeater.Controls.Add(this.CbBxHeater);
			this.gBoxHeater.Controls.Add(this.label9);
			this.gBoxHeater.Name = "gBoxHeater";
			this.gBoxHeater.TabStop = false;
			// 
			// CbBxHeater
			// 
			this.CbBxHeater.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbBxHeater.FormattingEnabled = true;
			this.CbBxHeater.Items.AddRange(new object[] {
            resources.GetString("CbBxHeater.Items"),
            resources.GetString("CbBxHeater.Items1")});
			resources.ApplyResources(this.CbBxHeater, "CbBxHeater");
			this.CbBxHeater.Name = "CbBxHeater";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label9.Name = "label9";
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
			this.gpBxFan.Controls.Add(this.NrPWUpDn);
			this.gpBxFan.Controls.Add(this.CbBxFan);
			this.gpBxFan.Controls.Add(this.label10);
			this.gpBxFan.Controls.Add(this.labTF);
			this.gpBxFan.Controls.Add(this.labUnit);
			this.gpBxFan.Name = "gpBxFan";
			this.gpBxFan.TabStop = false;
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
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label10.Name = "label10";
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
			this.gpBxRelay.Controls.Add(this.NrUpDnR6);
			this.gpBxRelay.Controls.Add(this.CkBxR7);
			this.gpBxRelay.Controls.Add(this.labFlow2);
			this.gpBxRelay.Controls.Add(this.label17);
			this.gpBxRelay.Controls.Add(this.label18);
			this.gpBxRelay.Controls.Add(this.lab6);
			this.gpBxRelay.Controls.Add(this.lab5);
			this.gpBxRelay.Controls.Add(this.CkBxR6);
			this.gpBxRelay.Controls.Add(this.CkBxR5);
			this.gpBxRelay.Controls.Add(this.NrUpDnR5);
			this.gpBxRelay.Controls.Add(this.CkBxR4);
			this.gpBxRelay.Controls.Add(this.NrUpDnR4);
			this.gpBxRelay.Controls.Add(this.CkBxR3);
			this.gpBxRelay.Controls.Add(this.NrUpDnR3);
			this.gpBxRelay.Controls.Add(this.CkBxR2);
			this.gpBxRelay.Controls.Add(this.NrUpDnR2);
			this.gpBxRelay.Controls.Add(this.lab4);
			this.gpBxRelay.Controls.Add(this.CkBxR1);
			this.gpBxRelay.Controls.Add(this.NrUpDnR1);
			resources.ApplyResources(this.gpBxRelay, "gpBxRelay");
			this.gpBxRelay.Name = "gpBxRelay";
			this.gpBxRelay.TabStop = false;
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
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label18.Name = "label18";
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
            119,
            0,
            0,
            0});
			this.NrUpDnR3.Name = "NrUpDnR3";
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
            119,
            0,
            0,
            0});
			this.NrUpDnR2.Name = "NrUpDnR2";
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
			// NrUpDnR1
			// 
			resources.ApplyResources(this.NrUpDnR1, "NrUpDnR1");
			this.NrUpDnR1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.NrUpDnR1.Name = "NrUpDnR1";
			// 
			// gpBxAlarm
			// 
			this.gpBxAlarm.Controls.Add(this.NrUpDnA6);
			this.gpBxAlarm.Controls.Add(this.CkBxA7);
			this.gpBxAlarm.Controls.Add(this.labFlow1);
			this.gpBxAlarm.Controls.Add(this.label14);
			this.gpBxAlarm.Controls.Add(this.label13);
			this.gpBxAlarm.Controls.Add(this.lab3);
			this.gpBxAlarm.Controls.Add(this.lab2);
			this.gpBxAlarm.Controls.Add(this.CkBxA6);
			this.gpBxAlarm.Controls.Add(this.CkBxA5);
			this.gpBxAlarm.Controls.Add(this.NrUpDnA5);
			this.gpBxAlarm.Controls.Add(this.CkBxA4);
			this.gpBxAlarm.Controls.Add(this.NrUpDnA4);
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
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label13.Name = "label13";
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
            119,
            0,
            0,
            0});
			this.NrUpDnA3.Name = "NrUpDnA3";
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
            119,
            0,
            0,
            0});
			this.NrUpDnA2.Name = "NrUpDnA2";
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
            99,
            0,
            0,
            0});
			this.NrUpDnA1.Name = "NrUpDnA1";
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
			this.gpBxOpt.Controls.Add(this.BtnTorlevexReset);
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
			// BtnTorlevexReset
			// 
			resources.ApplyResources(this.BtnTorlevexReset, "BtnTorlevexReset");
			this.BtnTorlevexReset.Name = "BtnTorlevexReset";
			this.BtnTorlevexReset.UseVisualStyleBackColor = true;
			this.BtnTorlevexReset.Click += new System.EventHandler(this.BtnTorlevexReset_Click);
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
			resources.ApplyResources(this.CbBxPmp, "CbBxPmp");
			this.CbBxPmp.Name = "CbBxPmp";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label26.Name = "label26";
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
			// FmCfg32
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.BtnIniLoad);
			this.Controls.Add(this.BtnIniSave);
			this.Controls.Add(this.gBoxHeater);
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
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FmCfg32";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmCfg32_FormClosing);
			this.Load += new System.EventHandler(this.FmCfg32_Load);
			this.gBoxHeater.ResumeLayout(false);
			this.gBoxHeater.PerformLayout();
			this.gpBxFw.ResumeLayout(false);
			this.gpBxFw.PerformLayout();
			this.gpBxFan.ResumeLayout(false);
			this.gpBxFan.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NrPWUpDn)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.gpBxRelay.ResumeLayout(false);
			this.gpBxRelay.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnR1)).EndInit();
			this.gpBxAlarm.ResumeLayout(false);
			this.gpBxAlarm.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnA6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnA5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NrUpDnA4)).EndInit();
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
		#endregion
	}
}
