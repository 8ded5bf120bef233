/*
 * Declares the web window's callback interfaces as IUnknown-based vtables. The host calls each
 * interface's members by slot in declaration order, so they must not be reordered.
 * ITWTWebWindow_events4 inherits the other three, which lets one managed class implement every
 * version the host calls.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaroTra
{
    /// <summary>
    /// Callbacks of the shell's web window, in four versions; the host registers the sink as
    /// ITWTWebWindow_events and calls the later versions' members on the same object.
    /// </summary>
    [ComImport]
    [Guid("A4C3A0B1-1B8B-4C6E-9D52-6E0D2E7D1A21")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTWebWindow_events
    {
        /// <summary>
        /// disp is in/out, so the sink hands the window an IDispatch object through it.
        /// </summary>
        void GetExternal([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object disp);
        /// <summary>
        /// Key code and shift state are passed by reference, so the sink can change the values the
        /// host reads back.
        /// </summary>
        void KeyDownPreview([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        void KeyUpPreview([In, Out] ref short KeyCode, [In, Out] ref short Shift);
    }

    [ComImport]
    [Guid("A4C3A0B1-1B8B-4C6E-9D52-6E0D2E7D1A22")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTWebWindow_events2
    {
        /// <summary>
        /// The WB members carry web browser events. URL and the other values come as VARIANT refs,
        /// and cancel is a ref bool that the sink can set for the host to read.
        /// </summary>
        void WBBeforeNavigate2([MarshalAs(UnmanagedType.IDispatch)] object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool cancel);
        void WBCommandStateChange(int Command, bool Enable);
        void WBDocumentComplete([MarshalAs(UnmanagedType.IDispatch)] object pDisp, ref object URL);
        void WBDownloadBegin();
        void WBDownloadComplete();
        void WBNavigateComplete2([MarshalAs(UnmanagedType.IDispatch)] object pDisp, ref object URL);
        /// <summary>
        /// ppDisp is in/out, so the sink can supply the object for the new window.
        /// </summary>
        void WBNewWindow2([MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp, ref bool cancel);
        void WBOnFullScreen(bool FullScreen);
        void WBOnMenuBar(bool MenuBar);
        void WBOnQuit();
        void WBOnStatusBar(bool StatusBar);
        void WBOnTheaterMode(bool TheaterMode);
        void WBOnToolBar(bool ToolBar);
        void WBOnVisible(bool Visible);
        void WBProgressChange(int Progress, int ProgressMax);
        void WBPropertyChange([MarshalAs(UnmanagedType.BStr)] string szProperty);
        void WBStatusTextChange([MarshalAs(UnmanagedType.BStr)] string text);
        void WBTitleChange([MarshalAs(UnmanagedType.BStr)] string text);
        void WBNavigateError([MarshalAs(UnmanagedType.IDispatch)] object pDisp, ref object URL, ref object TargetFrameName, ref object StatusCode, ref bool cancel);
    }

    [ComImport]
    [Guid("A4C3A0B1-1B8B-4C6E-9D52-6E0D2E7D1A23")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTWebWindow_events3
    {
        void NewWindowEx([MarshalAs(UnmanagedType.BStr)] string URL, int hWnd);
        void OverrideIEOptionsInHKCU([MarshalAs(UnmanagedType.BStr)] string OptionsPath);
    }

    [ComImport]
    [Guid("A4C3A0B1-1B8B-4C6E-9D52-6E0D2E7D1A24")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTWebWindow_events4 : ITWTWebWindow_events3, ITWTWebWindow_events2, ITWTWebWindow_events
    {
        /// <summary>
        /// The native message comes along with the key. srcMsg and KeyCode are in/out, while Shift
        /// is input only.
        /// </summary>
        void KeyPreviewEx([In, Out] ref tagMSG srcMsg, [In, Out] ref short KeyCode, [In] short Shift);
    }
}
