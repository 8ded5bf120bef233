/*
 * A small notice placed at the top right of the shell's root panel when Phoenix is not licensed.
 * Run lets the base store the support object and then places the banner, and each resize of the
 * display panel places it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelvoVan;

namespace VelriRen.Private.Phoenix_ns
{
    /// <summary>
    /// Runs in Phoenix's place when it is not licensed: a notice in the top right corner of the
    /// display. It offers no navigation and leaves the page UI to the shell.
    /// </summary>
    internal class PhoenixBannerCtl : PhoenixBase
    {
        private const int c_Margin = 4;

        private Label lblBanner;

        public PhoenixBannerCtl()
        {
            InitializeComponent();
            this.Visible = false;
        }

        public override int Run(bool licstate, string PhoenixIni, Phoenix_Support support)
        {
            int hr = base.Run(licstate, PhoenixIni, support);
            // A non-zero base result is passed on, and the banner is not placed.
            if (hr != 0)
                return hr;

            Display();
            return 0;
        }

        public override void OnDisplayPanelResize()
        {
            Display();
        }

        private void Display()
        {
            Rectangle rect = BRIDENIAShellInstance.MainForm.GetRootPanel.ClientRectangle;
            // For a panel 1000 wide with the 180-wide banner, x = 1000 - 180 - 4 = 816 and y = 0 +
            // 4 = 4.
            BRIDENIAShellInstance.MainForm.DispayPhoenixBanner(this, rect.Right - this.Width - c_Margin, rect.Top + c_Margin);
        }

        private void InitializeComponent()
        {
            this.lblBanner = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBanner
            // 
            this.lblBanner.BackColor = System.Drawing.SystemColors.Info;
            this.lblBanner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBanner.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblBanner.Name = "lblBanner";
            this.lblBanner.Text = "Phoenix: нет лицензии";
            this.lblBanner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PhoenixBannerCtl
            // 
            this.Controls.Add(this.lblBanner);
            this.Name = "PhoenixBannerCtl";
            this.Size = new System.Drawing.Size(180, 24);
            this.TabStop = false;
            this.ResumeLayout(false);
        }
    }
}
