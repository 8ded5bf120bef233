/*
 * A page control that builds its contents when constructed and, once InitEntryPoint is called,
 * fills its parent, adds itself to the shell's main form and listens for the shell's BeginPage
 * requests. When a request arrives that is still unhandled and carries this page's fixed tag, the
 * control claims it and asks the main form to activate it.
 */
using System;

using System.Xml.XPath;
using System.Windows.Forms;
using VelriRen;
using TWTShell = VelriRen.BRIDENIAShell;
using System.Net.Security;

namespace TWTShell_Navigator
{
    partial class NavigatorRoot : BRIDENIAPageControlBase
    {
        private Contents m_Contents;

        public NavigatorRoot()
        {
            InitializeComponent();

            m_Contents = new Contents();
            m_Contents.LoadNavigatorRootContents();
            
            Disposed += new EventHandler(NavigatorRoot_Disposed);
        }

        void NavigatorRoot_Disposed(object sender, EventArgs e)
        {
            
        }
                
        //PUBLIC
        public void InitEntryPoint()
        {
            Dock = DockStyle.Fill;
            TWTShell.MainForm.AddPageControl(this);
            TWTShell.BeginPage += new TWTShell.BeginPageDelegate(TWTShell_BeginPage);
        }

        void TWTShell_BeginPage(TWTShell.BeginPageArgs e)
        {
            // A request already claimed by an earlier handler is left alone, so this page never
            // takes over another page's request.
            if (e.Handled)
            {
                return;
            }

            if (e.page_tag == "TWTSHELL_NAVIGATOR-ROOT-PAGE-919D2FCB4028")
            {
                // Setting Handled lets later handlers that check the flag, as this one does, skip
                // the request.
                e.Handled = true;
                TWTShell.MainForm.ActivatePageControl(this);
            }
        }

        public override bool BRIDENIAReloadPage()
        {
            return true;
        }
    }
}
