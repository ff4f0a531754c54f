/*
 * Configuration dialog that shows the controller's 51-byte hex settings frame and builds a
 * matching frame for ClsSerial when Apply is pressed. It reads the frame from ClsReceive and shows
 * it as unit, fan-mode set point, alarm and relay thresholds, pump index and level flags. A
 * one-second timer calls MsFormWindosSet, which acts only when ClsSerial.ActConn changes. On
 * connect it enables the groups and fills them once through MsKsmViewData; on disconnect it
 * disables them. Unit state lives in cUnit, cUnitTm and cUnitFw, set only by MsKSMUnit, and must
 * be set before the range and label helpers run. Reading (cHx) and writing (cSdHx) use the same
 * byte positions, with "AAAA" marking a disabled threshold, and settings can also be exported to
 * or imported from an ini file.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace Velderia
{
	public partial class FmCfg3c : Form
	{
		/// <summary>
		/// 0 for Celsius and LPM, 1 for Fahrenheit and GPM; it doubles as the CbBxUnit index and is
		/// written only by MsKSMUnit.
		/// </summary>
		private int cUnit;
		/// <summary>
		/// "C" or "F", appended to cDot for the temperature labels and used in the settings keys
		/// AL7C, AL7F, RY7C and RY7F.
		/// </summary>
		private string cUnitTm;
		/// <summary>
		/// "LPM" or "GPM", shown in both flow labels.
		/// </summary>
		private string cUnitFw;
		/// <summary>
		/// The main form's button is kept so it can be re-enabled when this dialog closes.
		/// </summary>
		public FmCfg3c(Button Fmain)
		{
			InitializeComponent();
			MainSetButton = Fmain;
		}  

		private void FmCfg3c_Load(object sender, EventArgs e)
		{
			// The saved setting overrides the TopMost value set in the designer.
			this.TopMost = pSettings.AlwayTop;

			// Index 0 is Celsius/LPM and index 1 is Fahrenheit/GPM, matching cUnit and the frame's
			// unit byte minus one.
			CbBxUnit.Items.Clear();
			CbBxUnit.Items.Add(cDot + "C, LPM");
			CbBxUnit.Items.Add(cDot + "F, GPM");

			//--- KSM Save Log settings -------
			TxBoxFolder.Text = pSettings.LogPath;
			TxBoxName.Text = pSettings.LogName;
			chkLogs.Checked = pSettings.Logs;
			// LogSec must lie within NBxLogs' designer range of 1 to 10000.
			NBxLogs.Value = Convert.ToDecimal(pSettings.LogSec);
			//------------------

			MsFormWindosSet();
			// MsFormWindosSet, just above, has already enabled and filled or disabled the groups
			// for the current link state; the port list is filled after it and shows the open port
			// when connected.
			MsScanPortSet();

			// The timer ticks every 1000 ms and calls MsFormWindosSet, so the form follows later
			// connects and disconnects.
			TimeSetActForm.Enabled = true;
		}//Form Load ---

		private void MsEnableForm()
		{
			// The port group and BtnEnd are not touched here, so a port can still be opened while
			// everything else is locked.
			bool Bln = ClsSerial.ActConn;
			this.groupBox1.Enabled = Bln;
			this.gpBxAlarm.Enabled = Bln;
			this.gpBxRelay.Enabled = Bln;
			this.gpBxFan.Enabled = Bln;
			this.gpBxFw.Enabled = Bln;
			this.gpBxPmp.Enabled = Bln;
			this.gpBxOpt.Enabled = Bln;
			this.BtnApply.Enabled = Bln;
			this.BtnIniSave.Enabled = Bln;
			this.BtnIniLoad.Enabled = Bln;
		}

		private void FmCfg3c_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Also reached from BtnEnd, whose Close call raises this event.
			MainSetButton.Enabled = true;
		}

		#region Buttons ---

		private void BtnFolder_Click(object sender, EventArgs e)
		{
			try
			{
				string sd;
				sd = TxBoxFolder.Text;
				// The dialog opens at the current log folder.
				opFolderDg.SelectedPath = sd;
				DialogResult result = this.opFolderDg.ShowDialog();
				if (result == DialogResult.OK)
				{
					// A backslash is appended before the check, so the stored folder always ends
					// in one, also in the fallback below.
					string sf = this.opFolderDg.SelectedPath + "\\";
					if (ClsLogs.CLogSaveCheck(sf) == true)
					{
						TxBoxFolder.Text = sf;
					}
					else
					{
						sd = "This folder cannot be used. Choose another folder. ";
						MessageBox.Show(sd, "Select Directory", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						// A rejected folder replaces the old text with ClsFiles.CPath(3) plus a
						// backslash.
						TxBoxFolder.Text = ClsFiles.CPath(3) + "\\";
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BtnEnd_Click(object sender, EventArgs e)
		{
			MainSetButton.Enabled = true;
			this.Close();
		}

		private void BtnKsmReset_Click(object sender, EventArgs e)
		{
			try
			{
				string sd = "Do you want to reset the Min and Max value?    ";
				// A temporary TopMost owner keeps the question above this form, which may itself
				// be TopMost; it is disposed right after the answer.
				Form fOwner = new Form { TopMost = true };
				DialogResult dla = MessageBox.Show(
					fOwner,
					sd, "Settings", MessageBoxButtons.YesNo, 
					MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
				fOwner.Dispose();
				if (dla == DialogResult.Yes)
				{
					string st;
					int xh;
					// Clears the stored minimum and maximum of channels 0 to 6, both in the
					// MxCh/MnCh settings and in ClsReceive's arrays; settings are saved on each
					// pass.
					for (int a = 0; a < 7; a++)
					{
						xh = a;
						st = xh.ToString();
						pSettings["MxCh" + a.ToString()] = "";
						pSettings["MnCh" + a.ToString()] = "";
						ClsReceive.arrMax[a] = "";
						ClsReceive.arrMin[a] = "";
						pSettings.Save();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BtnOpen_Click(object sender, EventArgs e)
		{
			try
			{
				// Opening while a link is active does nothing.
				if (ClsSerial.ActConn == true)
				{
					return;
				}
				// Empty text means MsScanPortSet found no port; FrmExitBox reports it, then the
				// list is scanned again.
				if (this.CboBx1.Text == "")
				{
					ClsSys.FrmMsgBox = "Ports";
					Form FrmExt = new FrmExitBox
					{
						StartPosition = FormStartPosition.Manual
					};

					// Centres the box over this form: a form at X 100 with width 600 and a box of
					// width 200 give 100 + 300 - 100 = 300.
					int h = Location.X + (Width / 2) - (FrmExt.Width / 2);
					int v = Location.Y + (Height / 2) - (FrmExt.Height / 2);
					FrmExt.Location = new Point(h, v); FrmExt.ShowDialog(); FrmExt.Dispose();

					MsScanPortSet();
				}
				else
				{
					Cursor = System.Windows.Forms.Cursors.WaitCursor;
					// This method only sets ScanPort and the ON/OFF flags and does not wait for
					// ActConn; the timer picks up the new state through MsFormWindosSet.
					ClsSerial.ScanPort = CboBx1.Text;
					ClsSerial.BtnComON = true;
					ClsSerial.BtnComOFF = false;
					ClsSys.CDelay(1000);
					Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClsSerial.ActConn == true)
				{
					// FrmExitBox asks for confirmation, and ClsSys.MgBxBtnYes holds the answer
					// after ShowDialog returns.
					ClsSys.FrmMsgBox = "Disconnect";
					Form FrmExt = new FrmExitBox
					{
						StartPosition = FormStartPosition.Manual
					};

					int h = Location.X + (Width / 2) - (FrmExt.Width / 2);
					int v = Location.Y + (Height / 2) - (FrmExt.Height / 2);
					FrmExt.Location = new Point(h, v); FrmExt.ShowDialog(); FrmExt.Dispose();
					if (ClsSys.MgBxBtnYes == true)
					{
						// The wait cursor stays until MsFormWindosSet sees ActConn false on a
						// later tick and sets the arrow.
						Cursor = System.Windows.Forms.Cursors.WaitCursor;
						ClsSerial.BtnComOFF = true;
						ClsSerial.BtnComON = false;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region Save Log and KSM Config data in the .ini file.---

		private void BtnSaveLog_Click(object sender, EventArgs e)
		{
			// Settings are saved first, then ClsLogs.ClickSave is raised.
			MsSaveLogFile();
			ClsLogs.ClickSave = true;

			string msg = "The log settings have been updated.";
			MessageBox.Show(msg, "KSM " + ClsSys.sVer, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		#endregion Save Log and KSM Config data in the .ini file.---

		private void BtnApply_Click(object sender, EventArgs e)
		{
			try
			{
				// An emptied numeric box stops Apply before anything is built.
				if (MsChkNumericBox() == false)
				{ return; }

				if (ClsSerial.ActConn == true)
				{
					// cActBtnApply blocks a second Apply while one is still running.
					if (cActBtnApply == true)
					{
						return;
					}
					Cursor = System.Windows.Forms.Cursors.WaitCursor;
					cActBtnApply = true;

					// MsHexSetup builds the frame and hands its text to ClsSerial.SendHex; nothing
					// is built when no link is active.
					MsHexSetup();
					ClsSys.CDelay(1000);
					Cursor = System.Windows.Forms.Cursors.Arrow;
					cActBtnApply = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion Buttons ---//
		
		#region Selected Index ---

		//--- Selected Index ---------------------
		private void CbBxFan_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int iv = 0, iMn = 0;
				// r must be 0 to 3. In Celsius, modes 0 and 1 allow -20 to 120 and the difference
				// modes -50 to 50; the Fahrenheit limits are the same temperatures: -4 to 248, and
				// ±90.
				int r = CbBxFan.SelectedIndex;
				string[] ss = new string[4] { "LIQ", "EXT", "LIQ-AMB", "EXT-AMB" };
				if (cUnit == 0) //--- Unit C ---
				{
					iMn = new int[4] { -20, -20, -50, -50 }[r];
					iv = new int[4] { 120, 120, 50, 50 }[r];
				}
				else
				{
					iMn = new int[4] { -4, -4, -90, -90 }[r];
					iv = new int[4] { 248, 248, 90, 90 }[r];
				}
				this.NrPWUpDn.Maximum = Convert.ToDecimal(iv);
				this.NrPWUpDn.Minimum = Convert.ToDecimal(iMn);

				// The caption names the mode; MsSetTempAmRy uses the same names shifted by one
				// because ClsSys.cModCH counts from 1.
				CkBxA1.Text = ss[r]; CkBxR1.Text = ss[r];

				// The threshold maximum depends only on the unit: 50 for Celsius, 90 for
				// Fahrenheit.
				if (cUnit == 0)
				{
					iv = 50;
				}
				else
				{
					iv = 90;
				}
				NrUpDnA1.Maximum = Convert.ToDecimal(iv);
				NrUpDnR1.Maximum = Convert.ToDecimal(iv);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		//--- Change Unit... ---
		private void CbBxUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// ccu is the newly chosen unit: 0 for Celsius, 1 for Fahrenheit.
				int ccu = CbBxUnit.SelectedIndex;
				// The first event, raised when MsKSMUnit first sets the index, only arms the
				// handler.
				if (cStartActOnce == false)
				{
					cStartActOnce = true;
					return;
				}
				// MsKSMUnit sets cUnit before the index, so its programmatic changes end here
				// without converting anything.
				if (cUnit == ccu)
				{
					return;
				}
				// Passes "01" or "02" like the frame's unit byte. This updates cUnit and the unit
				// strings; setting the index again re-enters this handler, which stops at the
				// equality check.
				MsKSMUnit(Convert.ToString(ccu + 1).PadLeft(2, '0'));
				//---- PWM, Alarm, Relay Temp. ----
				double chTemp = (double)NrPWUpDn.Value;
				// The values are read before FrmCtlRangeReset, because changing Maximum or Minimum
				// clamps a control's current Value; reading them after the reset would convert
				// clamped numbers.
				double chTmpA1 = (double)NrUpDnA1.Value;
				double chTmpR1 = (double)NrUpDnR1.Value;
				double chFlowA6 = (double)NrUpDnA6.Value;
				double chFlowR6 = (double)NrUpDnR6.Value;
				//---- Reset Temp. ----

				FrmCtlRangeReset(ccu);

				if (ccu == 0)   //--- Set Unit ---
				{ //Temp. --
					// Fahrenheit to Celsius. The set point uses the full formula: 104 gives
					// round(72 / 1.8), which is 40; in the difference modes it is only scaled.
					// The alarm and relay thresholds are only scaled, without the 32 offset: 90
					// becomes 50.
					chTemp = CbBxFan.SelectedIndex >= 2 ? Math.Round(chTemp / 1.8) : Math.Round((chTemp - 32) / 1.8);
					chTmpA1 = Math.Round(chTmpA1 / 1.8);
					chTmpR1 = Math.Round(chTmpR1 / 1.8);
					//Flow --
					chFlowA6 = Math.Round((chFlowA6 * 3.7853), 1);
					chFlowR6 = Math.Round((chFlowR6 * 3.7853), 1);
					// 5.3 GPM times 3.7853 is 20.06, which rounds to 20.1. That is above the 20
					// LPM maximum, so it is capped.
					if (chFlowA6 > 20) { chFlowA6 = 20; }
					if (chFlowR6 > 20) { chFlowR6 = 20; }					
				}
				else
				{ //Temp. --
					// Celsius to Fahrenheit. A set point of 40 becomes 104 (in the difference
					// modes 72), and a threshold of 50 becomes 90. Flow is capped at the 5.3 GPM
					// maximum.
					chTemp = CbBxFan.SelectedIndex >= 2 ? Math.Round(chTemp * 1.8) : Math.Round((chTemp * 1.8) + 32);
					chTmpA1 = Math.Round((chTmpA1 * 1.8));
					chTmpR1 = Math.Round((chTmpR1 * 1.8));
					//Flow --
					chFlowA6 = Math.Round((chFlowA6 / 3.7853), 1);
					chFlowR6 = Math.Round((chFlowR6 / 3.7853), 1);
					// 20 LPM divided by 3.7853 is 5.28, which rounds to 5.3.
					if (chFlowA6 > 5.3) { chFlowA6 = 5.3; }
					if (chFlowR6 > 5.3) { chFlowR6 = 5.3; }
				}
				// The labels now use the cUnitTm just set by MsKSMUnit.
				labUnit.Text = cDot + cUnitTm;
				this.NrPWUpDn.Value = Convert.ToDecimal(chTemp);
				this.NrUpDnA1.Value = Convert.ToDecimal(chTmpA1);
				this.NrUpDnR1.Value = Convert.ToDecimal(chTmpR1);
				lab1.Text = cDot + cUnitTm;
				lab2.Text = cDot + cUnitTm;

				labFlow1.Text = cUnitFw; labFlow2.Text = cUnitFw;
				// 0.1 LPM divided by 3.7853 rounds to 0.0 GPM, so it is raised to the controls'
				// 0.1 minimum.
				if (chFlowA6 < 0.1)
				{ chFlowA6 = 0.1;}
				if (chFlowR6 < 0.1)
				{ chFlowR6 = 0.1; }
				this.NrUpDnA6.Value = Convert.ToDecimal(chFlowA6);
				this.NrUpDnR6.Value = Convert.ToDecimal(chFlowR6);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Resets the set point range with the same tables as the fan handler, then the threshold
		/// maximum (50 or 90) and the flow maximum (20 LPM or 5.3 GPM). It needs a selected fan
		/// mode to index the tables.
		/// </summary>
		private void FrmCtlRangeReset(int unit)
		{
			int iv = 0, iMn = 0;
			decimal dc;
			int r = CbBxFan.SelectedIndex;

			if (unit == 0) //--- Unit C ---
			{
				iMn = new int[4] { -20, -20, -50, -50 }[r];
				iv = new int[4] { 120, 120, 50, 50 }[r];
			}
			else
			{
				iMn = new int[4] { -4, -4, -90, -90 }[r];
				iv = new int[4] { 248, 248, 90, 90 }[r];
			}
			this.NrPWUpDn.Maximum = Convert.ToDecimal(iv);
			this.NrPWUpDn.Minimum = Convert.ToDecimal(iMn);

			if (unit == 0)
			{
				iv = 50;
			}
			else
			{
				iv = 90;
			}
			NrUpDnA1.Maximum = Convert.ToDecimal(iv);
			NrUpDnR1.Maximum = Convert.ToDecimal(iv);

			if (unit == 0)
			{
				dc = 20;
			}
			else
			{
				dc = (decimal)5.3;
			}
			NrUpDnA6.Maximum = Convert.ToDecimal(dc);
			NrUpDnR6.Maximum = Convert.ToDecimal(dc);
		}

		#endregion Selected Index ---

		#region Timer ---

		private void TimeSetActForm_Tick(object sender, EventArgs e)
		{
			// Most ticks return early in MsFormWindosSet, because nothing changed.
			MsFormWindosSet();
		}
		#endregion Timer ---

		#region SubRoutines ---//

		private bool MsChkNumericBox()
		{
			bool bl = true;
			// The array order decides which empty box receives focus; NrPWUpDn is checked last.
			NumericUpDown[] NrBx = new NumericUpDown[9]
					{NrUpDnA1,NrUpDnA4,NrUpDnA5,NrUpDnA6,
					 NrUpDnR1,NrUpDnR4,NrUpDnR5,NrUpDnR6,NrPWUpDn};

			for (int xi = 0; xi < 9; xi++)
			{
				// A NumericUpDown shows empty text when the user has cleared the field.
				if (NrBx[xi].Text == "")
				{
					NrBx[xi].Focus();
					bl = false;
					break;
				}
			}
			if (bl == false)
			{
				String ls;
				ls = "Please enter a valid value.";
				MessageBox.Show(ls, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			return bl;
		}
		//--- Update Form active ---
		private void MsFormWindosSet()
		{
			// cViewON and cViewOFF record the last state, so enabling and reading run once per
			// change rather than every second, and the timer never overwrites the user's edits.
			if (ClsSerial.ActConn == true)
			{
				if (cViewON == true)
				{
					return;
				}
				cViewON = true;
				cViewOFF = false;
				MsEnableForm();
				// MsKsmViewData is called only here, so the shown values are those read at connect
				// time.
				MsKsmViewData();
				Cursor = System.Windows.Forms.Cursors.Arrow;
			}
			else
			{
				if (cViewOFF == true)
				{
					return;
				}
				cViewOFF = true;
				cViewON = false;
				MsEnableForm();
				Cursor = System.Windows.Forms.Cursors.Arrow;
			}
		}
		//--- Receive data consolidated ---
		private void MsKsmViewData()
		{
			// Takes a copy of all 51 received entries so the helpers below work on one consistent
			// frame.
			for (int s = 0; s < 51; s++)
			{
				cHx[s] = ClsReceive.arrHexVelderia[s];
			}
			// The unit byte 45 comes first, because the later helpers rely on cUnit and cUnitTm
			// for ranges, labels and settings keys.
			MsKSMUnit(cHx[45]);
			MsAlRyMxMn();
			MsSetTempAmRy();
			MsSetFanPmpAmRy();
			MsSetFlowMterAmRy();
			MfLevelSet();
			MsTempModeSet();
			MsPumpSet();
			MsFlowMeter();

		}
		//--- Set ports ---
		private void MsScanPortSet()
		{
			try
			{
				// CSetPorts refreshes ClsSerial.Ports and arPort before they are read.
				ClsSerial.CSetPorts();
				int cp = ClsSerial.Ports;
				CboBx1.Items.Clear();
				// With no ports the list stays empty, which BtnOpen reports as "Ports".
				if (cp > 0)
				{
					for (int i = 0; i < cp; i++)
					{
						CboBx1.Items.Add(ClsSerial.arPort[i]);
					}
					if (ClsSerial.ActConn == true)
					{
						CboBx1.Text = ClsSerial.ScanPort;
					}
					else
					{
						CboBx1.SelectedIndex = 0;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		//--- Unit ---
		private void MsKSMUnit(String hx1)
		{
			// Any value other than "01", not only "02", selects Fahrenheit.
			if (hx1 == "01")       //--- Unit ---
			{
				cUnit = 0; cUnitTm = "C"; cUnitFw = "LPM";
			}
			else
			{
				cUnit = 1; cUnitTm = "F"; cUnitFw = "GPM";
			}
			// Raises CbBxUnit_SelectedIndexChanged, which returns because cUnit already matches.
			CbBxUnit.SelectedIndex = cUnit;
		}
		//--- Set Mix-Max ---
		private void MsAlRyMxMn()
		{
			try
			{
				int iv;
				decimal dv;
				// The maxima are set before MsSetTempAmRy and MsSetFlowMterAmRy load values, so
				// those values are checked against the unit's limits.
				if (cUnit == 0)
				{
					iv = 50;
				}
				else
				{
					iv = 90;
				}

				NrUpDnA1.Maximum = Convert.ToDecimal(iv);
				NrUpDnR1.Maximum = Convert.ToDecimal(iv);
				if (cUnit == 0)
				{
					dv = 20;
				}
				else
				{
					dv = (decimal)5.3;
				}
				NrUpDnA6.Maximum = Convert.ToDecimal(dv);
				NrUpDnR6.Maximum = Convert.ToDecimal(dv);

				//--- Unit set ---				
				lab1.Text = cDot + cUnitTm; lab2.Text = cDot + cUnitTm;
				labFlow1.Text = cUnitFw; labFlow2.Text = cUnitFw;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//--- Max Min set ---
		//--- Alarm Temp Relay Temp. Set ---
		private void MsSetTempAmRy()
		{
			try
			{
				// cModCH counts modes from 1; 0 gives an empty caption. The temperature values
				// come from ClsSys, not from cHx.
				int mx = ClsSys.cModCH;
				string[] smx = new string[5] { "", "LIQ", "EXT", "LIQ-AMB", "EXT-AMB" };
				CkBxA1.Text = smx[mx]; CkBxR1.Text = smx[mx];
				NrUpDnA1.Value = Convert.ToDecimal(ClsSys.cModAlarm);
				NrUpDnR1.Value = Convert.ToDecimal(ClsSys.cModRelay);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//--- Alarm Temp Relay Temp. Set ---		
		//--- Alarm and Relay   Fan, Pump ---
		private void MsSetFanPmpAmRy()
		{
			try
			{
			    int iv=0;		    
				string sc = "";
				bool bn=false;
				int x;

				NumericUpDown[] nUpDA = new NumericUpDown[2] { NrUpDnA4, NrUpDnA5 };
				NumericUpDown[] nUpDR = new NumericUpDown[2] { NrUpDnR4, NrUpDnR5 };
				CheckBox[] cBx1 = new CheckBox[2] { CkBxA4, CkBxA5 };
				CheckBox[] cBx2 = new CheckBox[2] { CkBxR4, CkBxR5 };

				for (int i=0;i<2;i++)
				{
					// i = 0 is the fan (alarm bytes 28-29, relay bytes 40-41) and i = 1 the pump
					// (30-31, 42-43). The high byte comes first: "05" + "DC" is 0x05DC, or 1500.
					x = 28 + (i * 2);
					sc = cHx[x] + cHx[x + 1];
					// "AAAA" marks a disabled threshold: the box is unchecked and the value comes
					// from settings key AL5/AL6 or RY5/RY6.
					if (sc == "AAAA")
					{
						bn = false;
						iv = (int)pSettings["AL" + (i + 5).ToString()];
					}
					else
					{
						bn = true;
						iv = Convert.ToInt32(sc, 16);
					}
					cBx1[i].Checked = bn;
					// The value must lie in the control's 100 to 10000 range; otherwise the
					// assignment throws and the catch reports it.
					nUpDA[i].Value = iv;
					x = 40 + (i * 2);
					sc = cHx[x] + cHx[x + 1];
					if (sc == "AAAA")
					{
						bn = false;
						iv =(int)pSettings["RY" + (i + 5).ToString()];
					}
					else
					{
						bn = true;
						iv = Convert.ToInt32(sc, 16);
					}
					cBx2[i].Checked = bn;
					nUpDR[i].Value = iv;
				}				
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//--- Alarm and Relay Fan, Pump ---
		//--- Alarm and Relay Flow Meter ---
		private void MsSetFlowMterAmRy()
		{
			try
			{
				float iv = 0;
				string sc= "";
				bool bn = false;
				
				// Alarm flow sits in bytes 26-27 and relay flow in bytes 38-39, in tenths: "00" +
				// "64" is 100, shown as 10.0.
				sc = cHx[26] + cHx[27];
				if (sc == "AAAA")
				{
					bn = false;
					// The fallback key depends on the unit, as AL7C or AL7F.
					iv = (float)pSettings["AL7"+cUnitTm];
				}
				else
				{
					bn = true;
					iv = Convert.ToInt32(sc, 16) /(float)10;
				}
				CkBxA6.Checked = bn;
				NrUpDnA6.Value = Convert.ToDecimal(iv);
				
				sc = cHx[38] + cHx[39];
				if (sc == "AAAA")
				{
					bn = false;
					iv = (float)pSettings["RY7"+cUnitTm];
				}
				else
				{
					bn = true;
					iv = Convert.ToInt32(sc, 16) / (float)10;
				}
				CkBxR6.Checked = bn;
				NrUpDnR6.Value = Convert.ToDecimal(iv);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//--- Alarm and Relay Flow Meter ---
		//--- Level Sensor Alarm Relay ---
		private void MfLevelSet()
		{
			try
			{
				bool al = false, ry = false;
				string cm = cHx[49];
				// Byte 49: 01 means neither, 02 alarm only, 03 relay only, 04 both; any other
				// value leaves both unchecked. MfSetLevel is the inverse.
				switch (cm)
				{
					case "01":
						al = false; ry = false;
						break;
					case "02":
						al = true; ry = false;
						break;
					case "03":
						al = false; ry = true;
						break;
					case "04":
						al = true; ry = true;
						break;
				}
				this.CkBxA7.Checked = al;
				this.CkBxR7.Checked = ry;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//--- Level Sensor Alarm Relay ---
		//--- Fan, Temp. Set ---
		private void MsTempModeSet()
		{
			try
			{
				int iv=0, im=0,mm=ClsSys.cModCH;
				// Converts the 1-based cModCH to CbBxFan's 0 to 3; 0 stays 0.
				if (mm > 0)
				{
					mm--;
				}
				// This raises the CbBxFan handler, which sets the range from cUnit; the lines
				// below set the same range again from cUnitTm and then the value.
				this.CbBxFan.SelectedIndex = mm;
				labUnit.Text = cDot + cUnitTm;
				if (cUnitTm == "C")
				{
					im = new int[4] { -20, -20, -50, -50 }[mm];
					iv = new int[4] { 120, 120, 50, 50 }[mm];
				}
				else
				{
					im = new int[4] { -4, -4, -90, -90 }[mm];
					iv = new int[4] { 248, 248, 90, 90 }[mm];
				}
				this.NrPWUpDn.Maximum = Convert.ToDecimal(iv);
				this.NrPWUpDn.Minimum = Convert.ToDecimal(im);
				this.NrPWUpDn.Value = Convert.ToDecimal(ClsSys.cModTemp);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//--- Fan, Temp. Set ---
		//--- Pump Setting ---
		private void MsPumpSet()
		{
			try
			{
				// Byte 17 is read as hex; CbBxPmp has 11 items, so only 00 to 0A select one.
				CbBxPmp.SelectedIndex = (int)Convert.ToInt32(cHx[17], 16);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//--- Pump Setting ---
		//--- Flow Meter ---
		private void MsFlowMeter()
		{
			// Each list holds a single item.
			CbBxFlow.SelectedIndex = 0;
			CbBxNozle.SelectedIndex = 0;
		}
		//--- Send data setup ---
		private void MsHexSetup()
		{
			try
			{
				// Unused positions stay "00". Layout: 0-1 header, 14-15 set point, 17 pump, 18-19
				// fixed, 20-21 alarm temp, 26-27 alarm flow, 28-31 alarm fan and pump, 32-33 relay
				// temp, 38-39 relay flow, 40-43 relay fan and pump, 45 unit, 49 level, 50
				// checksum. These are the positions that MsKsmViewData reads.
				for (int i = 0; i < 51; i++)
				{
					cSdHx[i] = "00";
				}
				int np = CbBxPmp.SelectedIndex, nu = CbBxUnit.SelectedIndex;

				cSdHx[0] = "CF";//Adr
				cSdHx[1] = "04";//Cmd				
				this.MsTempSetMode();//PWM Temp.

				cSdHx[17] = np.ToString("X2");
				//Alarm Relay Temp. 0
				cSdHx[18] = "06";
				cSdHx[19] = "AE";
				MfTemp(NrUpDnA1.Value, 20, 21);
				MfFlow(CkBxA6, NrUpDnA6.Value, 26, 27);
				MfRPM(CkBxA4, NrUpDnA4.Value, 28, 29);
				MfRPM(CkBxA5, NrUpDnA5.Value, 30, 31);
				MfTemp(NrUpDnR1.Value, 32, 33);
				MfFlow(CkBxR6, NrUpDnR6.Value, 38, 39);
				MfRPM(CkBxR4, NrUpDnR4.Value, 40, 41);
				MfRPM(CkBxR5, NrUpDnR5.Value, 42, 43);

				// "01" for Celsius and "02" for Fahrenheit, the values MsKSMUnit accepts.
				cSdHx[45] = Convert.ToString(nu + 1).PadLeft(2, '0');
				MfSetLevel();//Level
				//--- CHECKSUM ---
				MsHexChkSum();

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		//--- Save KSM Log File---
		private void MsSaveLogFile()
		{
			try
			{
				// Trimmed values go both to the settings and to ClsLogs' fields; the settings are
				// saved last.
				pSettings.LogPath = TxBoxFolder.Text.Trim();
				pSettings.LogSec = Convert.ToInt32(NBxLogs.Value);
				pSettings.Logs = chkLogs.Checked;
				pSettings.LogName = TxBoxName.Text.Trim();

				ClsLogs.csvKsmName = TxBoxName.Text.Trim();
				ClsLogs.csvPath = TxBoxFolder.Text.Trim();
				pSettings.Save();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
		}//--- Save KSM Log File ---
		//--- Fan and Temp. mode setup 
		private void MsTempSetMode()
		{
			try
			{
				string fh = "0000";
				int mx = CbBxFan.SelectedIndex;
				int[] dv = new int[4] { 500, 1000, 1500, 2000 };
				// The mode offset shares one 16-bit word with the value: mode 0 at 25 gives 525 =
				// 0x020D, so "02" and "0D"; mode 2 at -50 gives 1450 = 0x05AA. With the allowed
				// ranges the modes fall in separate bands (480-748, 980-1248, 1410-1590,
				// 1910-2090).
				int pp = (int)NrPWUpDn.Value + dv[mx];

				fh = (pp).ToString("X4");
				cSdHx[14] = fh.Substring(0, 2);
				cSdHx[15] = fh.Substring(2);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}//--- Fan and Temp. mode setup ---
		//--- Temp. setup ---
		private void MfTemp(decimal dec, int n1, int n2)
		{
			int r = CbBxFan.SelectedIndex;
			// The offsets are in a different order than in MsTempSetMode: mode 1 with a threshold
			// of 50 gives 3050 = 0x0BEA; mode 2 adds nothing, so 50 becomes 0x0032.
			int[] dv = new int[4] { 2000, 3000, 0, 1000 };
			int np = (int)dec + dv[r];
			string hx = (np).ToString("X4");
			cSdHx[n1] = hx.Substring(0, 2);
			cSdHx[n2] = hx.Substring(2);
		}//--- Temp. setup ---
		//--- Flow setup ---
		private void MfFlow(CheckBox ch, decimal dec, int n1, int n2)
		{
			if (ch.Checked == true)
			{
				// Flow is sent in tenths: 2.5 becomes 25, so "00" and "19". An unchecked box
				// writes "AA" "AA", the marker that MsSetFlowMterAmRy reads as disabled.
				int np = Convert.ToInt32(dec * 10);
				string hx = (np).ToString("X4");
				cSdHx[n1] = hx.Substring(0, 2);
				cSdHx[n2] = hx.Substring(2);
			}
			else
			{
				cSdHx[n1] = "AA";
				cSdHx[n2] = "AA";
			}
		}//--- Flow setup ---
		//--- RPM setup ---
		private void MfRPM(CheckBox ch, decimal dec, int n1, int n2)
		{
			if (ch.Checked == true)
			{
				// 1500 RPM becomes "05" and "DC".
				int np = (int)dec;
				string hx = (np).ToString("X4");
				cSdHx[n1] = hx.Substring(0, 2);
				cSdHx[n2] = hx.Substring(2);
			}
			else
			{
				cSdHx[n1] = "AA";
				cSdHx[n2] = "AA";
			}
		}//--- RPM setup ---
		//--- SetLevel Alarm Relay ---
		private void MfSetLevel()
		{
			try
			{
				string s1 = "0", s2 = "0", s3 = "00";
				if (CkBxA7.Checked == true)
				{
					s1 = "1";
				}
				else
				{
					s1 = "0";
				}
				if (CkBxR7.Checked == true)
				{
					s2 = "1";
				}
				else
				{
					s2 = "0";
				}
				// The alarm digit comes first: alarm only, "10", gives "02", and relay only, "01",
				// gives "03".
				switch (s1 + s2)
				{
					case "00":
						s3 = "01";
						break;
					case "10":
						s3 = "02";
						break;
					case "01":
						s3 = "03";
						break;
					case "11":
						s3 = "04";
						break;
				}
				cSdHx[49] = s3;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//--- SetLevel Alarm Relay ---
		//--- Checksum setup ---
		private void MsHexChkSum()
		{
			try
			{
				int ck = 0;
				string hx = "";
				string shs = "00";
				// Bytes 0 to 49 are summed and also joined, each followed by a space. The decimal
				// text of the sum goes to ClsFiles.NRight with 2, and the result is parsed as a
				// decimal number and written as two hex digits.
				for (int i = 0; i < 50; i++)
				{
					ck += Convert.ToInt32(cSdHx[i], 16);
					hx += cSdHx[i] + " ";
				}
				shs = ClsFiles.NRight(ck.ToString(), 2);
				shs = string.Format("{0:X2}", Int32.Parse(shs));
				cSdHx[50] = shs;
				// The sent text holds all 51 two-character tokens separated by single spaces.
				ClsSerial.SendHex = hx + cSdHx[50];
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion  SubRoutines ---//





		#region ini File Setup ---

		private void BtnIniSave_Click(object sender, EventArgs e)
		{
			try
			{

				String fName = "";
				String fFlieName = "";
				// The dialog starts in the log folder.
				string iniFolder = TxBoxFolder.Text;
				SaveFileDialog Save_File_Dialog = new SaveFileDialog
				{
					InitialDirectory = iniFolder,
					Title = "Export Settings",
					DefaultExt = "ini",
					Filter = "ini files(*.ini) |*.ini"
				};
				//---------------------------------------

				if (Save_File_Dialog.ShowDialog() == DialogResult.OK)
				{
					fFlieName = Save_File_Dialog.FileName.ToString();
					fName = System.IO.Path.GetFileName(fFlieName);
					// The full path is used for writing; only the bare file name is recorded
					// inside the file.
					ExportSettings(fFlieName, fName);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BtnIniLoad_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog ofd = new OpenFileDialog
				{
					Title = "Import Settings",
					FileName = "",
					Filter = "ini files (*.ini) |*.ini| All files (*.*) |*.*"
				};
				DialogResult MsFld = ofd.ShowDialog();
				if (MsFld == DialogResult.OK)
				{
					String fPath = ofd.FileName;
					ImportSettings(fPath);
				}
				else if (MsFld == DialogResult.Cancel)
				{
					// Cancel returns; other results fall through with no action.
					return;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}
		
		private void ImportSettings(String fFileName)
		{
			try
			{

				String sMsg = "";
				int xVal;
				IniFile iniY = new IniFile();

				// The unit index is applied first. Its change handler converts the current values
				// and resets the NrPWUpDn, A1/R1 and A6/R6 ranges for the imported unit, so the
				// thresholds below are checked against the right limits.
				iniY.Load(fFileName, false);

				//--- Unit Index ---
				CbBxUnit.SelectedIndex = Convert.ToInt32(iniY["Option"]["UnitIndex"].ToString());

				//--- KSM Log Setup ---				
				TxBoxFolder.Text = iniY["LogFile"]["SaveDirectory"].ToString();
				TxBoxName.Text = iniY["LogFile"]["FileNamePrefix"].ToString();
				chkLogs.Checked = Convert.ToBoolean(iniY["LogFile"]["Enable"].ToString());
				NBxLogs.Value = Convert.ToInt32(iniY["LogFile"]["Sec"].ToString());

				//--- Alarm check ---
				CkBxA1.Checked = Convert.ToBoolean(iniY["Alarm"]["EXT-AMB"].ToString());
				CkBxA4.Checked = Convert.ToBoolean(iniY["Alarm"]["Fan"].ToString());
				CkBxA5.Checked = Convert.ToBoolean(iniY["Alarm"]["Pump"].ToString());
				CkBxA6.Checked = Convert.ToBoolean(iniY["Alarm"]["FlowMeter"].ToString());
				CkBxA7.Checked = Convert.ToBoolean(iniY["Alarm"]["LevelSensor"].ToString());
				//--- Relay check ---
				CkBxR1.Checked = Convert.ToBoolean(iniY["Relay"]["EXT-AMB"].ToString());
				CkBxR4.Checked = Convert.ToBoolean(iniY["Relay"]["Fan"].ToString());
				CkBxR5.Checked = Convert.ToBoolean(iniY["Relay"]["Pump"].ToString());
				CkBxR6.Checked = Convert.ToBoolean(iniY["Relay"]["FlowMeter"].ToString());
				CkBxR7.Checked = Convert.ToBoolean(iniY["Relay"]["LevelSensor"].ToString());

				//--- Alarm Config ---
				//Temp
				if (ErrMsgBox(NrUpDnA1, iniY["Alarm"]["Temp.EXT-AMB"].ToString(), "Temp.EXT-AMB") == false)
				{ return; }
				//RPM
				if (ErrMsgBox(NrUpDnA4, iniY["Alarm"]["RPM.Fan"].ToString(), "RPM.Fan") == false)
				{ return; }
				// Any failed ErrMsgBox stops the import. Fields set earlier keep their imported
				// values, and no success message appears.
				if (ErrMsgBox(NrUpDnA5, iniY["Alarm"]["RPM.Pump"].ToString(), "RPM.Pump") == false)
				{ return; }
				//LPM
				if (ErrMsgBox(NrUpDnA6, iniY["Alarm"]["LPM.FlowMeter"].ToString(), "LPM.FlowMeter") == false)
				{ return; }
				//--- Relay Config ---
				//Temp
				if (ErrMsgBox(NrUpDnR1, iniY["Relay"]["Temp.EXT-AMB"].ToString(), "Temp.EXT-AMB") == false)
				{ return;}
				//RPM
				if (ErrMsgBox(NrUpDnR4, iniY["Relay"]["RPM.Fan"].ToString(), "RPM.Fan") == false)
				{ return; }
				if (ErrMsgBox(NrUpDnR5, iniY["Relay"]["RPM.Pump"].ToString(), "RPM.Pump") == false)
				{ return; }
				//LPM
				if (ErrMsgBox(NrUpDnR6, iniY["Relay"]["LPM.FlowMeter"].ToString(), "LPM.FlowMeter") == false)
				{ return; }

				//--- Temp. control mode ---
				CbBxFan.SelectedIndex = Convert.ToInt32(iniY["TempSet"]["ModeIndex"].ToString());
				// Set after CbBxFan, so the value is checked against the range for the imported
				// mode; a value out of range throws and reaches the catch.
				NrPWUpDn.Value = Convert.ToInt32(iniY["TempSet"]["Temp"].ToString());
				// The temperature label takes the file's text as it is.
				labUnit.Text = iniY["TempSet"]["Unit"].ToString();

				//--- Flow Meter ---
				CbBxFlow.Text = iniY["FlowMeter"]["FlowMeter"].ToString();
				CbBxNozle.Text = iniY["FlowMeter"]["NozzleID"].ToString();

				//--- Pump Setup				
				xVal = Convert.ToInt32(iniY["Pump"]["Index"].ToString());
				// An index outside 0 to 10 falls back to 10, the last entry.
				if (xVal>=0 && xVal<=10)
				{
				    CbBxPmp.SelectedIndex = xVal;
				}
				else
				{
					CbBxPmp.SelectedIndex = 10;
				}				

				sMsg = " The operation completed successfully.";
				MessageBox.Show(sMsg, "Import Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Parses the text and accepts it only within the control's current Minimum and Maximum.
		/// For example, 95 for NrUpDnA1 (maximum 90, default minimum 0) warns "between '0' and
		/// '90'". Returns false both when the value is out of range and when parsing fails.
		/// </summary>
		private static Boolean ErrMsgBox(NumericUpDown fCtl, String fValue, String fItem)
		{
			Boolean returnVal = false;
			try
			{
				decimal CtlValue = Convert.ToDecimal(fValue);
				if (CtlValue >= fCtl.Minimum && CtlValue <= fCtl.Maximum)
				{
					fCtl.Value = CtlValue;
					returnVal = true;
				}
				else
				{
					string sMsg =" Value of "+ fValue + " is not valid " +
						"\r\n The " + fItem + " value must be between '"+ 
						fCtl.Minimum.ToString() + "' and '" +fCtl.Maximum.ToString() +"'.";
					MessageBox.Show(sMsg, "Import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return returnVal;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return returnVal;
			}
		}

		/// <summary>
		/// Writes the current form values under the keys that ImportSettings reads. The KSM
		/// Settings and Connection sections, the mode and pump texts, the flow indexes and the
		/// Option Temp/Flow entries are written, but ImportSettings does not read them.
		/// </summary>
		private void ExportSettings(string fFlieName, string fName)
		{
			try
			{
				string sTemp = "C";
				string sFL = "LPM";
				// The unit strings follow the unit index, as in MsKSMUnit.
				if (CbBxUnit.SelectedIndex == 0)
				{
					sTemp = "C";
					sFL = "LPM";
				}
				else
				{
					sTemp = "F";
					sFL = "GPM";
				}

				IniFile iniX = new IniFile();	//--- New IniFile ---				
				iniX["KSM Settings"]["Version"] = ClsSys.sVer + ".9";
				iniX["KSM Settings"]["ModelCode"] = "3c";
				iniX["KSM Settings"]["FileName"] = fName;
				iniX["KSM Settings"]["SaveDate"] = DateTime.Now.ToString("yyyy-MM-dd");
				iniX["KSM Settings"]["SaveTime"] = DateTime.Now.ToString("HH:mm:ss");

				iniX["Connection"]["COMPort"] = CboBx1.Text.ToString();

				iniX["LogFile"]["SaveDirectory"] = TxBoxFolder.Text.ToString();
				iniX["LogFile"]["FileNamePrefix"] = TxBoxName.Text.ToString();
				iniX["LogFile"]["Enable"] = chkLogs.Checked.ToString();
				iniX["LogFile"]["Sec"] = NBxLogs.Value.ToString();
				//--- Alarm check ---
				iniX["Alarm"]["EXT-AMB"] = CkBxA1.Checked.ToString();
				iniX["Alarm"]["Fan"] = CkBxA4.Checked.ToString();
				iniX["Alarm"]["Pump"] = CkBxA5.Checked.ToString();
				iniX["Alarm"]["FlowMeter"] = CkBxA6.Checked.ToString();
				iniX["Alarm"]["LevelSensor"] = CkBxA7.Checked.ToString();
				//--- Relay check ---
				iniX["Relay"]["EXT-AMB"] = CkBxR1.Checked.ToString();
				iniX["Relay"]["Fan"] = CkBxR4.Checked.ToString();
				iniX["Relay"]["Pump"] = CkBxR5.Checked.ToString();
				iniX["Relay"]["FlowMeter"] = CkBxR6.Checked.ToString();
				iniX["Relay"]["LevelSensor"] = CkBxR7.Checked.ToString();
				//--- Temp writing ---
				iniX["Alarm"]["Temp.EXT-AMB"] = NrUpDnA1.Value.ToString();
				iniX["Alarm"]["RPM.Fan"] = NrUpDnA4.Value.ToString();
				iniX["Alarm"]["RPM.Pump"] = NrUpDnA5.Value.ToString();
				iniX["Alarm"]["LPM.FlowMeter"] = NrUpDnA6.Value.ToString();

				iniX["Relay"]["Temp.EXT-AMB"] = NrUpDnR1.Value.ToString();
				iniX["Relay"]["RPM.Fan"] = NrUpDnR4.Value.ToString();
				iniX["Relay"]["RPM.Pump"] = NrUpDnR5.Value.ToString();
				iniX["Relay"]["LPM.FlowMeter"] = NrUpDnR6.Value.ToString();

				iniX["Pump"]["Power"] = CbBxPmp.Text.ToString();
				iniX["Pump"]["Index"] = CbBxPmp.SelectedIndex.ToString();

				iniX["TempSet"]["Mode"] = CbBxFan.Text.ToString();
				iniX["TempSet"]["ModeIndex"] = CbBxFan.SelectedIndex.ToString();
				iniX["TempSet"]["Temp"] = NrPWUpDn.Value.ToString();
				iniX["TempSet"]["unit"] = labUnit.Text.ToString();

				iniX["FlowMeter"]["FlowMeter"] = CbBxFlow.Text.ToString();
				iniX["FlowMeter"]["NozzleID"] = CbBxNozle.Text.ToString();
				iniX["FlowMeter"]["FlowMeterIndex"] = CbBxFlow.SelectedIndex.ToString();
				iniX["FlowMeter"]["NozzleIDIndex"] = CbBxNozle.SelectedIndex.ToString();

				iniX["Option"]["UnitIndex"] = CbBxUnit.SelectedIndex.ToString();
				iniX["Option"]["Temp"] = sTemp;
				iniX["Option"]["Flow"] = sFL;

				iniX.Save(fFlieName, System.IO.FileMode.Create);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		#endregion  ini File Setup ---
	}//--- Form ---
}
