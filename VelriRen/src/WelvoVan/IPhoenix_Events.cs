using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// What the shell offers the navigation bar (Phoenix).
    /// </summary>
    [ComImport]
    [Guid("E53A8B95-E520-43A2-B163-598D032E3173")]
    public interface Phoenix_Support
    {
        /// <summary>
        /// Hands the page UI to the given window; 0 gives it back to the shell.
        /// </summary>
        void SetPhoenixUIMode(long hWnd, int mode);
        /// <summary>
        /// A further window of the bar that the shell treats as part of it (the history popup).
        /// </summary>
        void SetAdditionalPhoenixControl(long hWnd);
        /// <summary>
        /// Shows or hides the shell's own previous/next page controls.
        /// </summary>
        void ShowPageControls(bool show);
    }

    /// <summary>
    /// Calls from the shell into the navigation bar (Phoenix).
    /// </summary>
    [ComImport]
    [Guid("C8205FFD-D464-4425-B375-7633728DEF63")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPhoenix_Events
    {
        /// <summary>
        /// A new page is shown; flags are PhoenixFlags.
        /// </summary>
        void Ph_OnNewPage(bool htmlPage, int flags);
        void Ph_OnDone();
        void Ph_OnKillPageBeforeEndShell();
        void Ph_OnPageLoaded();
        void Ph_WBDocumentComplete([MarshalAs(UnmanagedType.IDispatch)] object WebBrowser);
        /// <summary>
        /// Shift holds 1 for Shift, 2 for Control, 4 for Alt; a KeyCode set to 0 marks the key
        /// as consumed.
        /// </summary>
        void Ph_PreviewKeyMsg(ref short KeyCode, short Shift, bool KeyDown, int hWndFocusedPhoenixControl);
        /// <summary>
        /// True: the bar has handled the parameter, value is what it stands for.
        /// </summary>
        bool Ph_PreviewBARParam([MarshalAs(UnmanagedType.BStr)] string paramName, [MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// True: the bar has handled the navigation and the shell does not navigate.
        /// </summary>
        bool Ph_PreviewPhoenixNavigation([MarshalAs(UnmanagedType.BStr)] string navigationStr);
    }

    /// <summary>
    /// Flags of IPhoenix_Events.Ph_OnNewPage.
    /// </summary>
    [Flags]
    public enum PhoenixFlags
    {
        PHF_NONE = 0,
        /// <summary>
        /// The page uses the whole client area: bar and display are not centred.
        /// </summary>
        PHF_FULLSCREENLAYOUT = 1
    }
}
