using System;
using System.Windows.Forms;
using WelvoVan;

namespace VelriRen.Private.Phoenix_ns
{
    /// <summary>
    /// What runs in the navigation bar's place: Phoenix itself, or the banner when unlicensed.
    /// The shell's calls arrive here; what a derived class does not override is ignored.
    /// </summary>
    internal abstract class PhoenixBase : UserControl, IPhoenix_Events
    {
        /// <summary>
        /// What the shell offers the bar; set by Run.
        /// </summary>
        protected Phoenix_Support Support { get; private set; }

        /// <summary>
        /// Non-zero stops the start; PhoenixManager hands the result to the shell.
        /// </summary>
        public virtual int Run(bool licstate, string PhoenixIni, Phoenix_Support support)
        {
            Support = support;
            return 0;
        }

        /// <summary>
        /// Phoenix ends for good. Disposing lets PhoenixManager forget this instance.
        /// </summary>
        public virtual void Ph_OnDone()
        {
            Dispose();
        }

        public virtual void Ph_OnKillPageBeforeEndShell() { }
        public virtual void Ph_OnPageLoaded() { }
        public virtual void Ph_OnNewPage(bool htmlPage, int flags) { }
        public virtual void Ph_WBDocumentComplete(object WebBrowser) { }
        public virtual void Ph_PreviewKeyMsg(ref short KeyCode, short Shift, bool KeyDown, int hWndFocusedPhoenixControl) { }
        public virtual bool Ph_PreviewBARParam(string paramName, ref string value) { return false; }
        public virtual bool Ph_PreviewPhoenixNavigation(string navigationStr) { return false; }
        public virtual void OnDisplayPanelResize() { }
    }
}
