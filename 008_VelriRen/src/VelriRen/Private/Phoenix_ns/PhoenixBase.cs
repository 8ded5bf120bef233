using System;
using System.Windows.Forms;
using WelvoVan;

namespace VelriRen.Private.Phoenix_ns
{
    /// <summary>
    /// What runs in the navigation bar's place: Phoenix itself, or the banner when unlicensed.
    /// </summary>
    internal abstract class PhoenixBase : UserControl, IPhoenix_Events
    {
        public virtual int Run(bool licstate, string PhoenixIni, Phoenix_Support support) { return 0; }
        public virtual void Ph_OnDone() { }
        public virtual void Ph_OnKillPageBeforeEndShell() { }
        public virtual void Ph_OnPageLoaded() { }
        public virtual void Ph_OnNewPage(bool htmlPage, int flags) { }
        public virtual void Ph_WBDocumentComplete(object WebBrowser) { }
        public virtual void Ph_PreviewKeyMsg(ref short KeyCode, short Shift, bool KeyDown, int flags) { }
        public virtual bool Ph_PreviewBARParam(string paramName, ref string value) { return false; }
        public virtual bool Ph_PreviewPhoenixNavigation(string navigationStr) { return false; }
        public virtual void OnDisplayPanelResize() { }
    }
}
