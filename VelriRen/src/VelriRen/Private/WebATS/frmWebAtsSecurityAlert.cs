/*
 * Security prompt that shows the URL of a WebATS module beside a local help page; the OK button
 * works only while the confirmation box is ticked, and the link opens the log window.
 */
using System;
using System.Windows.Forms;


namespace VelriRen.Private.WebATS
{
    partial class frmWebAtsSecurityAlert : Form
    {
        public frmWebAtsSecurityAlert(string url)
        {
            InitializeComponent();
            this.txtUrl.Text = url;
            this.html.Navigate("twtch://local/TWTSHELL/SYSTEM/TWTSHELL_EXE/WebATS/SecurityAlert.htm");
        }

        private void chkYesCheck_CheckedChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = chkYesCheck.Checked;
        }

        private void lnkReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LogManager.VelriRenLog.Show(this);
        }
    }
}
