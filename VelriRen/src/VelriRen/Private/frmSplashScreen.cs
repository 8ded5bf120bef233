/*
 * Splash form that is created and shown even when showSplash is false. In that case it is placed
 * just left of the leftmost working area, with its logo and text hidden, so it stays off-screen. A
 * user close request is cancelled, so the form goes away only when it is disposed.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace VelriRen.Private
{
    partial class frmSplashScreen : Form
    {
		/// <summary>
		/// Hides Form.Show and repaints synchronously right after showing, so the logo is drawn
		/// before the caller continues.
		/// </summary>
		public new void Show()
		{
			base.Show();
			picLogo.Refresh();
			Refresh();
		}

        public bool ShowSplashAtStart
        {
            get;
            private set;
        }

        public frmSplashScreen(bool showSplash)
        {
            InitializeComponent();
            ShowInTaskbar = false;
            ShowSplashAtStart = showSplash;
            if(!showSplash)
            {
                StartPosition = FormStartPosition.Manual;
                int virtualLeft = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Left;
                foreach(Screen scr in Screen.AllScreens)
                {
                    Rectangle rect = scr.WorkingArea;
                    if(rect.Left < virtualLeft)
                    {
                        virtualLeft = scr.WorkingArea.Left;
                    }
                }
                // Example: a leftmost working area starting at x=-1920 and a form 350 wide give
                // Left = -1920 - 350 - 10 = -2280.
                Left = virtualLeft - Width - 10;
                picLogo.Visible = false;
                lblCopyright.Visible = false;
            }
        }
        
        private void frmSplashScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
