/*
 * A small topmost dialog whose text and buttons follow ClsSys.FrmMsgBox, read when the box loads;
 * the answer goes back in ClsSys.MgBxBtnYes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Velderia
{
    /// <summary>
    /// The app's message box, chosen by ClsSys.FrmMsgBox: "Exit" asks to end the program,
    /// "Disconnect" asks Yes/No into ClsSys.MgBxBtnYes, "Ports" says no port is available.
    /// </summary>
    public class FrmExitBox : Form
    {
        private System.Windows.Forms.Label labMsg;
        private System.Windows.Forms.Button BtnYes;
        private System.Windows.Forms.Button BtnNo;

        public FrmExitBox()
        {
            InitializeComponent();
        }

        void FrmExitBox_Load(object sender, EventArgs e)
        {
            // Reset before anything else so that closing the box any way other than by Yes leaves
            // the answer false.
            ClsSys.MgBxBtnYes = false;
            switch (ClsSys.FrmMsgBox)
            {
                case "Disconnect":
                    labMsg.Text = "Disconnect from the unit?";
                    break;
                case "Ports":
                    labMsg.Text = "No serial port is available.";
                    // Ports only informs: Yes is hidden, and No, relabelled OK, closes with the
                    // answer false.
                    BtnYes.Visible = false;
                    BtnNo.Text = "OK";
                    break;
                default:
                    labMsg.Text = "Exit " + ClsSys.cVersion + "?";
                    break;
            }
        }

        void BtnYes_Click(object sender, EventArgs e)
        {
            ClsSys.MgBxBtnYes = true;
            Close();
            // CEndTMS runs only for the exact value "Exit", and after Close; Disconnect just
            // leaves true in MgBxBtnYes.
            if (ClsSys.FrmMsgBox == "Exit")
                ClsSys.CEndTMS();
        }

        void BtnNo_Click(object sender, EventArgs e)
        {
            ClsSys.MgBxBtnYes = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.labMsg = new System.Windows.Forms.Label();
            this.BtnYes = new System.Windows.Forms.Button();
            this.BtnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.labMsg.Location = new System.Drawing.Point(12, 15);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(276, 40);

            this.BtnYes.Location = new System.Drawing.Point(60, 62);
            this.BtnYes.Name = "BtnYes";
            this.BtnYes.Size = new System.Drawing.Size(82, 27);
            this.BtnYes.Text = "Yes";
            this.BtnYes.Click += new System.EventHandler(this.BtnYes_Click);

            this.BtnNo.Location = new System.Drawing.Point(158, 62);
            this.BtnNo.Name = "BtnNo";
            this.BtnNo.Size = new System.Drawing.Size(82, 27);
            this.BtnNo.Text = "No";
            this.BtnNo.Click += new System.EventHandler(this.BtnNo_Click);

            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.BtnYes);
            this.Controls.Add(this.BtnNo);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExitBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KSM " + ClsSys.sVer;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmExitBox_Load);
            this.ResumeLayout(false);
        }
    }
}
