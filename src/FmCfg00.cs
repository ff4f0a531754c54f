/*
 * A settings dialog that lets the user pick a serial port and ask for a connect or disconnect, set
 * the CSV log folder, name prefix, interval and on/off switch, and clear stored Min/Max values.
 * Load copies Properties.Settings into the controls, and Save or Reset writes them back.
 * Connecting and disconnecting happen only through flags set on ClsSerial (ScanPort, BtnComON,
 * BtnComOFF); the form never opens a port itself. A one-second timer watches ClsSerial.ActConn to
 * end the wait cursor. The main-window button passed to the constructor is re-enabled when the
 * dialog closes.
 */
using System;
using System.Windows.Forms;

#region Info
// ------------------- Settings Form Setting 
#endregion

namespace Velderia
{
    public class FmCfg00 : Form
    {
        /// <summary>
        /// Button from the main window. It is enabled again in FormClosing and BtnEnd_Click,
        /// whichever way the dialog is closed.
        /// </summary>
        private Button MainSetButton;
        private GroupBox groupBox2;
        private Button BtnClose;
        private Button BtnOpen;
        private Label label3;
        private ComboBox CboBx1;
        private GroupBox groupBox1;
        private NumericUpDown NBxLogs;
        private CheckBox chkLogs;
        private TextBox TxBoxName;
        private Label label2;
        private Label lablogs;
        private TextBox TxBoxFolder;
        private Label label1;
        private Button BtnFolder;
        private GroupBox gpBxOpt;
        private Button BtnKsmReset;
        private Label label5;
        private Button BtnEnd;
        private Button BtnLogSave;
        private Timer TimeSetActForm;
        private FolderBrowserDialog opFolderDg;

        /// <summary>
        /// The shared default settings instance. Assignments reach disk only when Save() is called.
        /// </summary>
        Properties.Settings pSettings = Properties.Settings.Default;
        private string cDot = Convert.ToChar( 0xB0 ).ToString( );

        private System.ComponentModel.IContainer components = null;

        public FmCfg00( Button Fmain )
        {

            InitializeComponent( ) ;
            // The button is stored after InitializeComponent, so no designer code can touch it
            // before it is set.
            this.MainSetButton = Fmain ;

        }

        #region  ---------------------------------- Event Function


        /// <summary>
        /// LogSec must fall within NBxLogs' 1 to 10000 range, because NumericUpDown throws
        /// ArgumentOutOfRangeException for values outside it. Load has no try/catch.
        /// </summary>
        private void FmCfg00_Load( object sender , EventArgs e )
        {
            this.TopMost = pSettings.AlwayTop ;

            TxBoxFolder.Text = pSettings.LogPath ;
            TxBoxName.Text = pSettings.LogName ;
            chkLogs.Checked = pSettings.Logs ;
            NBxLogs.Value = Convert.ToDecimal( pSettings.LogSec ) ;

            // Filling the port list before the timer starts lets the combo show the active port if
            // a connection already exists.
            MsScanPortSet( ) ;

            this.TimeSetActForm.Enabled = true ;
        }
        /// <summary>
        /// Runs for every kind of close, including the title-bar button, so the main button is
        /// always released.
        /// </summary>
        private void FmCfg00_FormClosing( object sender , FormClosingEventArgs e )
        {
            MainSetButton.Enabled = true ;
        }

        /// <summary>
        /// Latches so each tick acts once per connection state. Both start false, so the first tick
        /// sets one of them.
        /// </summary>
        private bool cViewON = false, cViewOFF = false;
        private void TimeSetActForm_Tick( object sender , EventArgs e )
        {
            // Acts only when the connection state changes, as the other settings dialogs do.
            if ( ClsSerial.ActConn )
            {
                // Setting the cursor to Arrow ends the wait cursor that BtnClose_Click sets, once
                // the timer sees the connection state change.
                if ( !cViewON ) { cViewON = true ; cViewOFF = false ; this.Cursor = Cursors.Arrow ; }
            }
            else
            {
                if ( !cViewOFF ) { cViewOFF = true ; cViewON = false ; this.Cursor = Cursors.Arrow ; }
            }
        }

        private void BtnEnd_Click( object sender , EventArgs e )
        {
            MainSetButton.Enabled = true ;
            this.Close( ) ;
        }

        private void BtnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClsSerial.ActConn)
                {
                    return;
                }

                // An empty Text means the port list has no entries. The shared FrmExitBox is shown
                // with FrmMsgBox set to "Ports", then the list is scanned again.
                if (CboBx1.Text == "")
                {

                    ClsSys.FrmMsgBox = "Ports";
                    Form Exitfrm = new FrmExitBox
                    {
                        StartPosition = FormStartPosition.Manual
                    };
                    // Centres the box over this form. For example, X = 100, Width = 452 and box
                    // width 200 give 100 + 226 - 100 = 226.
                    int formX = Location.X + this.Width / 2 - Exitfrm.Width / 2;
                    int formY = Location.Y + this.Height / 2 - Exitfrm.Height / 2;
                    Exitfrm.Location = new System.Drawing.Point(formX, formY);
                    Exitfrm.ShowDialog();
                    Exitfrm.Dispose();

                    MsScanPortSet();

                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Only records the requested port and raises the ON flag. ON and OFF are
                    // always set as a pair so that only one request is pending.
                    ClsSerial.ScanPort = this.CboBx1.Text;
                    ClsSerial.BtnComON = true;
                    ClsSerial.BtnComOFF = false;

                    // The wait cursor stays visible for the duration of this call.
                    ClsSys.CDelay(1000);

                    this.Cursor = Cursors.Arrow;
                }

            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message , "Error" , MessageBoxButtons.OK , MessageBoxIcon.Error ) ;
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // When there is no connection, the click does nothing. When connected, the user
                // confirms in FrmExitBox and the answer is read back from ClsSys.MgBxBtnYes.
                if (ClsSerial.ActConn)
                {
                    ClsSys.FrmMsgBox = "Disconnect";
                    Form Exitfrm = new FrmExitBox
                    {
                        StartPosition = FormStartPosition.Manual
                    };
                    int formX = Location.X + this.Width / 2 - Exitfrm.Width / 2;
                    int formY = Location.Y + this.Height / 2 - Exitfrm.Height / 2;
                    Exitfrm.Location = new System.Drawing.Point(formX, formY);
                    Exitfrm.ShowDialog();
                    Exitfrm.Dispose();

                    if (ClsSys.MgBxBtnYes == true)
                    {
                        // The cursor is left as WaitCursor here and restored by the timer once
                        // ActConn turns false.
                        this.Cursor = Cursors.WaitCursor;
                        ClsSerial.BtnComOFF = true;
                        ClsSerial.BtnComON = false ;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnFolder_Click(object sender, EventArgs e)
        {
            try
            {

                String dirPath = TxBoxFolder.Text;
                // Browsing starts at the folder currently shown. TxBoxFolder is read-only, so this
                // dialog is the only way to change it.
                this.opFolderDg.SelectedPath = dirPath;

                DialogResult result = opFolderDg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // A trailing backslash is appended, so C:\Logs becomes C:\Logs\. The stored
                    // LogPath keeps this form.
                    string dname = opFolderDg.SelectedPath + @"\";

                    if (ClsLogs.CLogSaveCheck(dname))
                    {
                        TxBoxFolder.Text = dname;
                    }
                    else
                    {
                        string sMsg = "This folder cannot be used. Choose another folder. ";
                        MessageBox.Show(sMsg, "Select Directory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // A rejected folder is replaced by ClsFiles.CPath(3) plus a backslash
                        // rather than kept.
                        TxBoxFolder.Text = ClsFiles.CPath(3) + @"\";
                    }
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        private void BtnLogSave_Click(object sender, EventArgs e)
        {
            MsSaveLogFile();

            // MsSaveLogFile runs first, so ClsLogs.csvPath and csvKsmName already hold the new
            // values when ClickSave is raised.
            ClsLogs.ClickSave = true;

            string sMsg = "The log settings have been updated.";
            MessageBox.Show(sMsg, "KSM " + ClsSys.sVer, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void BtnKsmReset_Click(object sender, EventArgs e)
        {
            try
            {
                string sMsg = "Do you want to reset the Min and Max value?    ";

                // The message box is owned by a new TopMost form so that it shows above this
                // window, which is itself TopMost. The owner is disposed once answered.
                Form fOwner = new Form() { TopMost = true };
                DialogResult msgResult = MessageBox.Show(fOwner, sMsg, "Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                fOwner.Dispose();
                if (msgResult == DialogResult.Yes)
                {
                    string sInput;
                    // Channels 0 to 6 give the setting keys MxCh0..MxCh6 and MnCh0..MnCh6. Both
                    // the stored and the live arrMax/arrMin values are cleared to "", and for
                    // channels 0 to 5 the AlxMxCh/AlxMnCh keys and arrMaxAlx/arrMinAlx that the
                    // main window shows.
                    for (int ch = 0; ch < 7; ch++)
                    {
                        sInput = ch.ToString();

                        pSettings["MxCh" + ch.ToString()] = ("");
                        pSettings["MnCh" + ch.ToString()] = ("");

                        ClsReceive.arrMax[ch] = "";
                        ClsReceive.arrMin[ch] = "";
                        if (ch < 6)
                        {
                            pSettings["AlxMxCh" + ch.ToString()] = "";
                            pSettings["AlxMnCh" + ch.ToString()] = "";
                            ClsReceive.arrMaxAlx[ch] = "";
                            ClsReceive.arrMinAlx[ch] = "";
                        }

                        // Save is called inside the loop, so settings are written once per
                        // channel, seven times in all.
                        pSettings.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        #region ---------------------------------- Function

        /// <summary>
        /// CSetPorts refreshes ClsSerial.Ports and arPort before they are read. When Ports is zero,
        /// the combo stays empty, which BtnOpen_Click treats as having no port.
        /// </summary>
        private void MsScanPortSet()
        {
            try
            {
                ClsSerial.CSetPorts();

                int iPorts = ClsSerial.Ports;

                CboBx1.Items.Clear();

                if ( iPorts  >  0 )
                {
                    for ( int i = 0 ; i < iPorts ; i++ )
                    {                  
                        CboBx1.Items.Add( ClsSerial.arPort[i] ) ;                    
                    }
                    if ( ClsSerial.ActConn )
                    {
                        // While connected, the combo shows the port in use. Otherwise the first
                        // listed port is selected.
                        CboBx1.Text = ClsSerial.ScanPort ;
                    }
                    else
                    {
                        CboBx1.SelectedIndex = 0 ;
                    }
                }
            }
            catch ( Exception ex )

            {
                MessageBox.Show( ex.Message , "Error" , MessageBoxButtons.OK , MessageBoxIcon.Error ) ;
            }
        }


        /// <summary>
        /// Both the persisted settings and the live ClsLogs fields get the same trimmed text, so
        /// the logger does not have to reload the settings.
        /// </summary>
        private void MsSaveLogFile()
        { 
            try 
            {


                pSettings.LogPath = TxBoxFolder.Text.Trim( ) ;
                // NBxLogs has no decimal places, so converting to int does not change the value.
                pSettings.LogSec  =  Convert.ToInt32( NBxLogs.Value ) ;
                pSettings.Logs    = chkLogs.Checked ;
                pSettings.LogName = TxBoxName.Text.Trim( ) ;

                ClsLogs.csvKsmName = TxBoxName.Text.Trim( ) ;
                ClsLogs.csvPath = TxBoxFolder.Text.Trim( );

                pSettings.Save( ) ;


            }
            catch (Exception ex) 
            { 
                MessageBox.Show( ex.Message , "Error" , MessageBoxButtons.OK , MessageBoxIcon.Error ) ;
            }
        }

        #endregion

        #region ---------------------------------- Designer

        /// <summary>
        /// The components container owns the timer, so disposing it also stops and releases
        /// TimeSetActForm.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose( ) ;
            }
            base.Dispose( disposing ) ;
        }

        /// <summary>
        /// Designer layout. NBxLogs is limited to 1 to 10000, the name prefix to 50 characters, and
        /// the window to a fixed 452 x 382. The timer ticks every 1000 ms and is started in Load.
        /// </summary>
        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container( ) ;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FmCfg00 ) ) ;
            this.groupBox2 = new GroupBox( ) ;
            this.BtnClose = new Button( ) ;
            this.BtnOpen = new Button( ) ;
            this.label3 = new Label( ) ;
            this.CboBx1 = new ComboBox( ) ;
            this.groupBox1 = new GroupBox( ) ;
            this.BtnLogSave = new Button( ) ;
            this.NBxLogs = new NumericUpDown( ) ;
            this.chkLogs = new CheckBox( ) ;
            this.TxBoxName = new TextBox( ) ;
            this.label2 = new Label( ) ;
            this.lablogs = new Label( ) ;
            this.TxBoxFolder = new TextBox( ) ;
            this.label1 = new Label( ) ;
            this.BtnFolder = new Button( ) ;
            this.gpBxOpt = new GroupBox( ) ;
            this.BtnKsmReset = new Button( ) ;
            this.label5 = new Label( ) ;
            this.BtnEnd = new Button( ) ;
            this.TimeSetActForm = new Timer( this.components ) ;
            this.opFolderDg = new FolderBrowserDialog( ) ;
            this.groupBox2.SuspendLayout( ) ;
            this.groupBox1.SuspendLayout( ) ;
            ( ( System.ComponentModel.ISupportInitialize )( this.NBxLogs ) ).BeginInit( ) ;
            this.gpBxOpt.SuspendLayout( ) ;
            this.SuspendLayout( ) ;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.BtnClose ) ;
            this.groupBox2.Controls.Add( this.BtnOpen ) ;
            this.groupBox2.Controls.Add( this.label3 ) ;
            this.groupBox2.Controls.Add( this.CboBx1 ) ;
            this.groupBox2.Location = new System.Drawing.Point( 12 , 12 ) ;
            this.groupBox2.Name = "groupBox2" ;
            this.groupBox2.Size = new System.Drawing.Size( 410 , 76 ) ;
            this.groupBox2.TabIndex = 295 ;
            this.groupBox2.TabStop = false ;
            this.groupBox2.Text = "Connection" ;
            // 
            // BtnClose
            // 
            this.BtnClose.Cursor = Cursors.Default ;
            this.BtnClose.Font = new System.Drawing.Font( "Arial" , 9F ) ;
            this.BtnClose.ImeMode = ImeMode.NoControl ;
            this.BtnClose.Location = new System.Drawing.Point( 317 , 30 ) ;
            this.BtnClose.Margin = new Padding( 1 ) ;
            this.BtnClose.Name = "BtnClose" ;
            this.BtnClose.Size = new System.Drawing.Size( 82 , 24 ) ;
            this.BtnClose.TabIndex = 261 ;
            this.BtnClose.Text = "Disconnect" ;
            this.BtnClose.UseVisualStyleBackColor = true ;
            this.BtnClose.Click += new EventHandler( this.BtnClose_Click ) ;
            // 
            // BtnOpen
            // 
            this.BtnOpen.Cursor = Cursors.Default ;
            this.BtnOpen.Font = new System.Drawing.Font( "Arial" , 9F ) ;
            this.BtnOpen.ImeMode = ImeMode.NoControl ;
            this.BtnOpen.Location = new System.Drawing.Point( 233 , 30 ) ;
            this.BtnOpen.Margin = new Padding( 1 ) ;
            this.BtnOpen.Name = "BtnOpen" ;
            this.BtnOpen.Size = new System.Drawing.Size( 82 , 24 ) ;
            this.BtnOpen.TabIndex = 260 ;
            this.BtnOpen.Text = "Connect" ;
            this.BtnOpen.UseVisualStyleBackColor = true ;
            this.BtnOpen.Click += new EventHandler( this.BtnOpen_Click ) ;
            // 
            // label3
            // 
            this.label3.AutoSize = true ;
            this.label3.Font = new System.Drawing.Font( "Arial" , 9F ) ;
            this.label3.ImeMode = ImeMode.NoControl ;
            this.label3.Location = new System.Drawing.Point( 37 , 34 ) ;
            this.label3.Name = "label3" ;
            this.label3.Size = new System.Drawing.Size( 81 , 17 ) ;
            this.label3.TabIndex = 259 ;
            this.label3.Text = "COM Port :" ;
            // 
            // CboBx1
            // 
            this.CboBx1.DropDownStyle = ComboBoxStyle.DropDownList ;
            this.CboBx1.Font = new System.Drawing.Font( "Arial" , 9F ) ;
            this.CboBx1.FormattingEnabled = true ;
            this.CboBx1.Location = new System.Drawing.Point( 102 , 30 ) ;
            this.CboBx1.Name = "CboBx1" ;
            this.CboBx1.Size = new System.Drawing.Size( 73 , 25 ) ;
            this.CboBx1.TabIndex = 258 ;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.BtnLogSave ) ;
            this.groupBox1.Controls.Add( this.NBxLogs ) ;
            this.groupBox1.Controls.Add( this.chkLogs ) ;
            this.groupBox1.Controls.Add( this.TxBoxName ) ;
            this.groupBox1.Controls.Add( this.label2 ) ;
            this.groupBox1.Controls.Add( this.lablogs ) ;
            this.groupBox1.Controls.Add( this.TxBoxFolder ) ;
            this.groupBox1.Controls.Add( this.label1 ) ;
            this.groupBox1.Controls.Add( this.BtnFolder ) ;
            this.groupBox1.Location = new System.Drawing.Point( 12 , 92 ) ;
            this.groupBox1.Name = "groupBox1" ;
            this.groupBox1.Size = new System.Drawing.Size( 410 , 132 ) ;
            this.groupBox1.TabIndex = 294 ;
            this.groupBox1.TabStop = false ;
            this.groupBox1.Text = "Log File (.csv)" ;
            // 
            // BtnLogSave
            // 
            this.BtnLogSave.ImeMode = ImeMode.NoControl ;
            this.BtnLogSave.Location = new System.Drawing.Point( 317 , 68 ) ;
            this.BtnLogSave.Name = "BtnLogSave" ;
            this.BtnLogSave.Size = new System.Drawing.Size( 82 , 47 ) ;
            this.BtnLogSave.TabIndex = 290 ;
            this.BtnLogSave.Text = "Save" ;
            this.BtnLogSave.UseVisualStyleBackColor = true ;
            this.BtnLogSave.Click += new EventHandler( this.BtnLogSave_Click ) ;
            // 
            // NBxLogs
            // 
            this.NBxLogs.Location = new System.Drawing.Point( 212 , 95 ) ;
            this.NBxLogs.Maximum = new decimal( new int[ ] { 10000 , 0 , 0 , 0 } ) ;
            this.NBxLogs.Minimum = new decimal( new int[ ] { 1 , 0 , 0 , 0 } ) ;
            this.NBxLogs.Name = "NBxLogs" ;
            this.NBxLogs.Size = new System.Drawing.Size( 58 , 25 ) ;
            this.NBxLogs.TabIndex = 288 ;
            this.NBxLogs.Value = new decimal( new int[ ] { 1 , 0 , 0 , 0 } ) ;
            // 
            // chkLogs
            // 
            this.chkLogs.AutoSize = true ;
            this.chkLogs.Checked = true ;
            this.chkLogs.CheckState = CheckState.Checked ;
            this.chkLogs.ImeMode = ImeMode.NoControl ;
            this.chkLogs.Location = new System.Drawing.Point( 138 , 97 ) ;
            this.chkLogs.Name = "chkLogs" ;
            this.chkLogs.Size = new System.Drawing.Size( 79 , 21 ) ;
            this.chkLogs.TabIndex = 269 ;
            this.chkLogs.Text = "Enable " ;
            this.chkLogs.UseVisualStyleBackColor = true ;
            // 
            // TxBoxName
            // 
            this.TxBoxName.BackColor = System.Drawing.Color.White ;
            this.TxBoxName.Location = new System.Drawing.Point( 126 , 68 ) ;
            this.TxBoxName.MaxLength = 50 ;
            this.TxBoxName.Name = "TxBoxName" ;
            this.TxBoxName.Size = new System.Drawing.Size( 188 , 25 ) ;
            this.TxBoxName.TabIndex = 268 ;
            // 
            // label2
            // 
            this.label2.AutoSize = true ;
            this.label2.ForeColor = System.Drawing.Color.DarkSlateBlue ;
            this.label2.ImeMode = ImeMode.NoControl ;
            this.label2.Location = new System.Drawing.Point( 17 , 25 ) ;
            this.label2.Name = "label2" ;
            this.label2.Size = new System.Drawing.Size( 112 , 17 ) ;
            this.label2.TabIndex = 267 ;
            this.label2.Text = "Save Directory :" ;
            // 
            // lablogs
            // 
            this.lablogs.ForeColor = System.Drawing.Color.DarkSlateBlue ;
            this.lablogs.ImeMode = ImeMode.NoControl ;
            this.lablogs.Location = new System.Drawing.Point( 276 , 97 ) ;
            this.lablogs.Name = "lablogs" ;
            this.lablogs.Size = new System.Drawing.Size( 35 , 18 ) ;
            this.lablogs.TabIndex = 266 ;
            this.lablogs.Text = "sec" ;
            // 
            // TxBoxFolder
            // 
            this.TxBoxFolder.BackColor = System.Drawing.Color.White ;
            this.TxBoxFolder.Location = new System.Drawing.Point( 20 , 44 ) ;
            this.TxBoxFolder.Name = "TxBoxFolder" ;
            this.TxBoxFolder.ReadOnly = true ;
            this.TxBoxFolder.Size = new System.Drawing.Size( 294 , 25 ) ;
            this.TxBoxFolder.TabIndex = 263 ;
            // 
            // label1
            // 
            this.label1.AutoSize = true ;
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue ;
            this.label1.ImeMode = ImeMode.NoControl ;
            this.label1.Location = new System.Drawing.Point( 17 , 71 ) ;
            this.label1.Name = "label1" ;
            this.label1.Size = new System.Drawing.Size( 123 , 17 ) ;
            this.label1.TabIndex = 260 ;
            this.label1.Text = "File Name Prefix :" ;
            // 
            // BtnFolder
            // 
            this.BtnFolder.ImeMode = ImeMode.NoControl ;
            this.BtnFolder.Location = new System.Drawing.Point( 317 , 43 ) ;
            this.BtnFolder.Name = "BtnFolder" ;
            this.BtnFolder.Size = new System.Drawing.Size( 82 , 24 ) ;
            this.BtnFolder.TabIndex = 258 ;
            this.BtnFolder.Text = "Browse" ;
            this.BtnFolder.UseVisualStyleBackColor = true ;
            this.BtnFolder.Click += new EventHandler( this.BtnFolder_Click ) ;
            // 
            // gpBxOpt
            // 
            this.gpBxOpt.Controls.Add( this.BtnKsmReset ) ;
            this.gpBxOpt.Controls.Add( this.label5 ) ;
            this.gpBxOpt.Location = new System.Drawing.Point( 12 , 230 ) ;
            this.gpBxOpt.Name = "gpBxOpt" ;
            this.gpBxOpt.Size = new System.Drawing.Size( 410 , 61 ) ;
            this.gpBxOpt.TabIndex = 293 ;
            this.gpBxOpt.TabStop = false ;
            this.gpBxOpt.Text = "Option" ;
            // 
            // BtnKsmReset
            // 
            this.BtnKsmReset.Font = new System.Drawing.Font( "Arial" , 9F ) ;
            this.BtnKsmReset.ImeMode = ImeMode.NoControl ;
            this.BtnKsmReset.Location = new System.Drawing.Point( 317 , 22 ) ;
            this.BtnKsmReset.Margin = new Padding( 3 , 4 , 3 , 4 ) ;
            this.BtnKsmReset.Name = "BtnKsmReset" ;
            this.BtnKsmReset.Size = new System.Drawing.Size( 82 , 23 ) ;
            this.BtnKsmReset.TabIndex = 273 ;
            this.BtnKsmReset.Text = "Reset" ;
            this.BtnKsmReset.UseVisualStyleBackColor = true ;
            this.BtnKsmReset.Click += new EventHandler( this.BtnKsmReset_Click ) ;
            // 
            // label5
            // 
            this.label5.AutoSize = true ;
            this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue ;
            this.label5.ImeMode = ImeMode.NoControl ;
            this.label5.Location = new System.Drawing.Point( 250 , 26 ) ;
            this.label5.Name = "label5" ;
            this.label5.Size = new System.Drawing.Size( 80 , 17 ) ;
            this.label5.TabIndex = 264 ;
            this.label5.Text = " Min / Max :" ;
            // 
            // BtnEnd
            // 
            this.BtnEnd.Anchor = AnchorStyles.Bottom ;
            this.BtnEnd.Font = new System.Drawing.Font( "Arial" , 9F ) ;
            this.BtnEnd.ImeMode = ImeMode.NoControl ;
            this.BtnEnd.Location = new System.Drawing.Point( 176 , 297 ) ;
            this.BtnEnd.Margin = new Padding( 3 , 5 , 3 , 5 ) ;
            this.BtnEnd.Name = "BtnEnd" ;
            this.BtnEnd.Size = new System.Drawing.Size( 82 , 25 ) ;
            this.BtnEnd.TabIndex = 291 ;
            this.BtnEnd.Text = "Close" ;
            this.BtnEnd.UseVisualStyleBackColor = true ;
            this.BtnEnd.Click += new EventHandler( this.BtnEnd_Click ) ;
            // 
            // TimeSetActForm
            // 
            this.TimeSetActForm.Interval = 1000 ;
            this.TimeSetActForm.Tick += new EventHandler( this.TimeSetActForm_Tick ) ;
            // 
            // FmCfg00
            // 
            this.AutoScaleMode = AutoScaleMode.None ;
            this.BackColor = System.Drawing.Color.White ;
            this.ClientSize = new System.Drawing.Size( 434 , 335 ) ;
            this.Controls.Add( this.groupBox2 ) ;
            this.Controls.Add( this.groupBox1 ) ;
            this.Controls.Add( this.gpBxOpt ) ;
            this.Controls.Add( this.BtnEnd ) ;
            this.Font = new System.Drawing.Font( "Arial" , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) ) ;
            this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) ) ;
            this.Margin = new Padding( 3 , 4 , 3 , 4 ) ;
            this.MaximizeBox = false ;
            this.MaximumSize = new System.Drawing.Size( 452 , 382 ) ;
            this.MinimizeBox = false ;
            this.MinimumSize = new System.Drawing.Size( 452 , 382 ) ;
            this.Name = "FmCfg00" ;
            this.StartPosition = FormStartPosition.CenterScreen ;
            this.Text = "Settings" ;
            this.TopMost = true ;
            this.FormClosing += new FormClosingEventHandler( this.FmCfg00_FormClosing ) ;
            this.Load += new EventHandler( this.FmCfg00_Load ) ;
            this.groupBox2.ResumeLayout( false ) ;
            this.groupBox2.PerformLayout( ) ;
            this.groupBox1.ResumeLayout( false ) ;
            this.groupBox1.PerformLayout( ) ;
            ( ( System.ComponentModel.ISupportInitialize )( this.NBxLogs ) ).EndInit( ) ;
            this.gpBxOpt.ResumeLayout( false ) ;
            this.gpBxOpt.PerformLayout( ) ;
            this.ResumeLayout( false ) ;
        }

        #endregion


    }
}
