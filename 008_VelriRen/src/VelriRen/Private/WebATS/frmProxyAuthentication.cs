using System;
using System.Windows.Forms;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Asks for the proxy login (HTTP 407); the proxy may be unknown (null).
    /// </summary>
    partial class frmProxyAuthentication : Form
    {
        public frmProxyAuthentication(Uri proxyUri)
        {
            InitializeComponent();
            if (proxyUri != null)
                this.lblUrl.Text = proxyUri.ToString();
        }

        public string UserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        public bool SavePwd
        {
            get { return chkSavePwd.Checked; }
            set { chkSavePwd.Checked = value; }
        }
    }
}
