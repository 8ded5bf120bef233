// Stand-in for the shell's Phoenix support object (WelvoVan.Phoenix_Support), which the shell
// hands to RunPhoenix: it keeps which window has the page UI, the bar's additional window and
// whether the shell's own page controls are shown.
using System;

namespace WelvoVan
{
    public class PhoenixSupportClass : Phoenix_Support
    {
        /// <summary>
        /// The support object of the bar that runs last.
        /// </summary>
        internal static PhoenixSupportClass Current { get; private set; }

        public PhoenixSupportClass()
        {
            Current = this;
        }

        /// <summary>
        /// The window that has the page UI; 0 while the shell has it.
        /// </summary>
        public long UIModeWindow { get; private set; }
        public int UIMode { get; private set; }
        public long AdditionalControl { get; private set; }
        public bool PageControlsVisible { get; private set; } = true;

        public void SetPhoenixUIMode(long hWnd, int mode)
        {
            UIModeWindow = hWnd;
            UIMode = mode;
        }

        public void SetAdditionalPhoenixControl(long hWnd)
        {
            AdditionalControl = hWnd;
        }

        public void ShowPageControls(bool show)
        {
            PageControlsVisible = show;
        }
    }
}
