using System.Windows.Forms;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Offers to install the shell version a run URL asks for. OK goes to the download page,
    /// Cancel runs the module with the installed shell.
    /// </summary>
    partial class frmWabATSInstallNewShell : Form
    {
        public frmWabATSInstallNewShell(WebAtsURL url)
        {
            InitializeComponent();
            this.lblInfo.Text = string.Format(this.lblInfo.Text, url.TWTShellRelease, url.TWTShellRevision);
        }
    }
}
