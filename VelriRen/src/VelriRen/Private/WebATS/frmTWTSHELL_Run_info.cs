using System.Windows.Forms;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Shows the site's information page before its table of contents.
    /// </summary>
    partial class frmTWTSHELL_Run_info : Form
    {
        public frmTWTSHELL_Run_info(string url)
        {
            InitializeComponent();
            this.html.Navigate(url);
        }
    }
}
