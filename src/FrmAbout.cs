/*
 * A fixed-size About dialog whose label lists version, firmware, start time and uptime from
 * ClsSys; OK closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Velderia
{
    /// <summary>
    /// About box: version, firmware, start time and uptime held in ClsSys.
    /// </summary>
    public class FrmAbout : Form
    {
        private System.Windows.Forms.Label labInfo;
        private System.Windows.Forms.Button BtnOK;

        public FrmAbout()
        {
            InitializeComponent();
            // The text is read once at construction, so the uptime shown stays as it was when the
            // box opened.
            labInfo.Text = ClsSys.cVersion + Environment.NewLine +
                           "Firmware: " + ClsSys.cFirmware + Environment.NewLine +
                           "Started: " + ClsSys.cStartTime + Environment.NewLine +
                           "Uptime: " + ClsSys.cUptime;
        }

        private void InitializeComponent()
        {
            this.labInfo = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.labInfo.Location = new System.Drawing.Point(12, 12);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(276, 70);

            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(109, 88);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(82, 27);
            this.BtnOK.Text = "OK";

            this.AcceptButton = this.BtnOK;
            this.ClientSize = new System.Drawing.Size(300, 125);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.BtnOK);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
