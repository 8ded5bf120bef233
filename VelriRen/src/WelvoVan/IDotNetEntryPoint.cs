using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The shell's entry point for the .NET half: the engine hands it its callbacks (SetEvents)
    /// and its main window, and gets back the idle procedure and the shell object.
    /// </summary>
    [ComImport]
    [Guid("3968E2FD-60A8-4AB5-BF1E-1BD0A95925E3")]
    public interface IDotNetEntryPoint
    {
        /// <summary>
        /// Hands the shell the callbacks; null takes them back.
        /// </summary>
        void SetEvents(IDotNetEntryPoint_Events events);
        /// <summary>
        /// The main form and its display root, display and controls host panels.
        /// </summary>
        void SetMainFormHWnd(long hWndMainForm, long hWndDisplayRoot, long hWndDisplay, long hWndControlsHost);
        /// <summary>
        /// Returns the shell's idle procedure (int __stdcall (void)), 0 when it cannot run; null
        /// takes it back.
        /// </summary>
        long SetEPIdle(TWTShel3ForDotNet._DotNetEntryPoint entryPoint);
        ITWTShellObject GetBRIDENIAShellObject();
        void OnDisplayPanelResize();
        /// <summary>
        /// The user closes the main form; true keeps it open.
        /// </summary>
        bool MainFormClose();
        /// <summary>
        /// Loads an assembly into the domain from a file (with its pdb when given) or from a
        /// packed assembly; the Assembly comes back in result.
        /// </summary>
        bool LoadAssembly(AppDomain domain, [MarshalAs(UnmanagedType.BStr)] string file, [MarshalAs(UnmanagedType.BStr)] string pdbFile, [MarshalAs(UnmanagedType.BStr)] string twtasm, ref object result);
        double GetTime();
        void SetTime(double newTime);
        void LockTime();
        void UnlockTime();
        bool TimeLocked();
    }

    /// <summary>
    /// Callbacks from the shell into the .NET half; BRIDENIAShellInstance implements them.
    /// </summary>
    [ComImport]
    [Guid("AE898206-CD23-4461-BBD6-CF288388D99A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDotNetEntryPoint_Events
    {
        void EnableVisualThemes(bool Enabled);
        void ShowMainForm(bool bShow);
        void SetMainFormWindowState(int WindowState);
        void DisposeAssemblies();
        bool InitializeAssemblies([MarshalAs(UnmanagedType.BStr)] ref string outStartView);
        bool LoadAssembly([MarshalAs(UnmanagedType.BStr)] string AssemblyFolder);
        bool BeginDotNetPage(DotNetPageControlFlags_t flags, [MarshalAs(UnmanagedType.BStr)] string page_name, [MarshalAs(UnmanagedType.BStr)] string page_tag, IStream text_stream);
        void EndDotNetPage(DotNetPageControlFlags_t flags);
        void Final(ref int FinalFlags_int, ref object FinalReportStatistics);
        void LiveFinal(ref int FinalFlags_int, ref object FinalReportStatistics);
        void BeforePreviewKeyMsg(ref short KeyCode, short Shift, bool KeyDown, bool MainFrameIsActive, out bool disableStdKbdProcess);
        void PreviewKeyMsg(ref short KeyCode, short Shift, bool KeyDown, bool MainFrameIsActive);
        void AfterTimer();
        void Timer(double Time, double InternalTime, uint flags);
        void TimeLockChanged(bool bLock);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetWebBrowserExternal([MarshalAs(UnmanagedType.BStr)] string externalName);
        void RunPhoenix(bool licstate, [MarshalAs(UnmanagedType.BStr)] string PhoenixIni, Phoenix_Support support, ref IPhoenix_Events events);
        void DebugMode(bool DebugMode);
        void SpyMode(bool SpyMode);
        void Run_BRIDENIAShell_Navigator();
        bool ReloadPage();
        bool Spy();
        void PreviewKeyMsgForAll(ref short KeyCode, short Shift, bool KeyDown, bool MainFrameIsActive, int hWnd, int msg, int wParam, int lParam);
        void QueryCloseShell(ref int flags);
        void PreviewReportMsg(bool ReportMsgsIsEnabled, short msgType, [MarshalAs(UnmanagedType.BStr)] string msgCaption, [MarshalAs(UnmanagedType.BStr)] string msgMoreInfo, int flags, ref bool cancel);
        void ViewCustomStuff([MarshalAs(UnmanagedType.BStr)] string viewName, [MarshalAs(UnmanagedType.BStr)] string stuffName, ViewStuffer stuffer, ref bool handled);
        int LegacyReportDispatch(int actionId, int l1, int l2, int l3, [MarshalAs(UnmanagedType.BStr)] string s1, [MarshalAs(UnmanagedType.BStr)] string s2, [MarshalAs(UnmanagedType.BStr)] string s3);
        [return: MarshalAs(UnmanagedType.BStr)]
        string LegacyReportDispatchStr(int actionId, int l1, int l2, int l3, [MarshalAs(UnmanagedType.BStr)] string s1, [MarshalAs(UnmanagedType.BStr)] string s2, [MarshalAs(UnmanagedType.BStr)] string s3);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object LegacyReportDispatchObj(int actionId, int l1, int l2, int l3, [MarshalAs(UnmanagedType.BStr)] string s1, [MarshalAs(UnmanagedType.BStr)] string s2, [MarshalAs(UnmanagedType.BStr)] string s3);
        void DestroyPage();
        int WebATSReportDispath(int actionId, int l1, int l2, int l3, [MarshalAs(UnmanagedType.BStr)] string s1, [MarshalAs(UnmanagedType.BStr)] string s2, [MarshalAs(UnmanagedType.BStr)] string s3);
    }

    /// <summary>
    /// The page text stream as the shell's type library names it; it is the COM IStream.
    /// </summary>
    [ComImport]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : System.Runtime.InteropServices.ComTypes.IStream
    {
    }

    /// <summary>
    /// What a view hands to a module that draws custom stuff into it.
    /// </summary>
    [ComImport]
    [Guid("3F942D6A-73FE-42E2-98E1-C1995C526C01")]
    public interface ViewStuffer
    {
        bool AddAnchor([MarshalAs(UnmanagedType.BStr)] string anchor);
        void AddControl([MarshalAs(UnmanagedType.BStr)] string control_string);
        void AddPage([MarshalAs(UnmanagedType.BStr)] string page, int pageId);
        bool AddView([MarshalAs(UnmanagedType.BStr)] string name, bool withoutParams);
        int GetPageName(int idx, [MarshalAs(UnmanagedType.BStr)] out string name);
        int Level { get; set; }
        int PagesInView { get; }
        void marker([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value);
    }
}
