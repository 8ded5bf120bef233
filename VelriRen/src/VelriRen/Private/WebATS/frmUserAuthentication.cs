/*
 * Wraps the designer's login dialog so callers set and read the user name, password and
 * save-password choice straight through its controls, and a subclass can replace the prompt text.
 */
using System;
using System.Windows.Forms;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Asks for the login a WebATS server wants (HTTP 401).
    /// </summary>
    partial class frmUserAuthentication : Form
    {
        public frmUserAuthentication(Uri url)
        {
            InitializeComponent();
            // A null URL leaves the address label empty, which the proxy prompt relies on when the
            // proxy is unknown.
            if (url != null)
                this.lblUrl.Text = url.ToString();
        }

        protected frmUserAuthentication(Uri url, string info)
            : this(url)
        {
            this.lblInfo.Text = info;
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
