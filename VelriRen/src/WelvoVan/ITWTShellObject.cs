using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The running shell: pages, navigation, schemes, time, cursors and messages.
    /// </summary>
    [ComImport]
    [Guid("BB2BD719-DA77-487A-BCA3-EEA73C56DCBC")]
    public interface ITWTShellObject
    {
        // module and session
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMainATSName();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMainATSExt();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMainATSPath();
        bool GetATSRegState();
        bool GetATSRegTimerDemo();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextParam([MarshalAs(UnmanagedType.BStr)] string paraName);
        void SetTextParam([MarshalAs(UnmanagedType.BStr)] string paraName, [MarshalAs(UnmanagedType.BStr)] string paraValue, bool permanent);
        bool ThisTextParamIsAvailable([MarshalAs(UnmanagedType.BStr)] string paraName);
        void DeleteTextParam([MarshalAs(UnmanagedType.BStr)] string paraName);
        void EndCurrentATS(bool userEnd);
        void CloseCurrentATS();
        bool ShellStopped();
        bool MainFrameIsActive { get; }
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDFileProperty([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string defVal);
        int ModuleFilesCount { get; }
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetModuleFile(int idx);
        void SetBeginShellLinkObject([MarshalAs(UnmanagedType.IDispatch)] object linkObject);
        void SetBeginShellAppDataFlag();

        // pages and navigation
        bool NextPage();
        bool NextPageAvailable();
        bool PrevPage();
        bool PrevPageAvailable();
        bool BackPage();
        bool BackPageAvailable();
        /// <summary>
        /// Returns an IPageInfo of the current page.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPageInfo();
        string LinkInfo { [return: MarshalAs(UnmanagedType.BStr)] get; }
        void ChangeLinkInfo([MarshalAs(UnmanagedType.BStr)] string info);
        /// <summary>
        /// Gives the name of the page at idx and returns the index to pass next; a negative
        /// result ends the list.
        /// </summary>
        int EnumPagesInCurrentView(int idx, [MarshalAs(UnmanagedType.BStr)] ref string name);
        IMarkersBag GetMarkersForPage([MarshalAs(UnmanagedType.BStr)] string tsfPageName);
        /// <summary>
        /// Returns the IMarkersBag of the current page.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPageMarkers();
        bool PrintCurrentPageEnabled();
        void PrintCurrentPage();
        bool IECopyEnabled();
        bool StdUIEnabled { get; }
        bool StdUIVisible { get; }
        /// <summary>
        /// Window handle of the focused control of the navigation bar, 0 when none has the focus.
        /// </summary>
        long GetFocusedPhoenixControl();
        void ShowXPSPopup([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string caption, long hWndParent, int left, int top, int width, int height, int flags);

        // schemes
        void AddScheme([MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Returns the ISchemeObject of the named scheme, null when there is none.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetScheme([MarshalAs(UnmanagedType.BStr)] string name);
        bool KillScheme([MarshalAs(UnmanagedType.BStr)] string name);
        void CreateToolTip([MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Returns the IToolTip of the named tooltip.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetToolTip([MarshalAs(UnmanagedType.BStr)] string name);
        void DrawLock();
        bool DrawUnlock();
        void ReleaseCapture();

        // text
        [return: MarshalAs(UnmanagedType.BStr)]
        string ProcessTxtString([MarshalAs(UnmanagedType.BStr)] string src, [MarshalAs(UnmanagedType.BStr)] string quote, bool fixedSpaces);
        /// <summary>
        /// Returns a new BRIDENIAText.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateBRIDENIAText();

        // messages and report
        short MessageBox([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string caption, short type);
        short TSFMessageBox([MarshalAs(UnmanagedType.BStr)] string tsfname, short type);
        void MsgToReport([MarshalAs(UnmanagedType.BStr)] string caption, [MarshalAs(UnmanagedType.BStr)] string moreinfo, short msgType, int flags);
        void MsgToReportHi([MarshalAs(UnmanagedType.BStr)] string caption, [MarshalAs(UnmanagedType.BStr)] string moreinfo, short msgType, int flags);
        bool ReportMsgsIsEnabled();
        void TSFMsgToReportHi([MarshalAs(UnmanagedType.BStr)] string tsfname);
        bool ThisReportMsgIsAvailable([MarshalAs(UnmanagedType.BStr)] string tsfname);

        // spy and debug
        bool SpyMode { get; }
        bool DebugMode { get; }
        void RunSpyUtility(int id);

        // time
        double GetInternalTime();
        void SetTimeScale([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string group, double scale);
        void SetTimeScaleAndResetFrozenCount([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string group, double scale);
        double GetTimeScale([MarshalAs(UnmanagedType.BStr)] string group, [MarshalAs(UnmanagedType.BStr)] string name);
        double GetCurrentTimeScale();
        void DeleteTimeScale([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string group);
        void FreezeTimeScale([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string group);
        void UnfreezeTimeScale([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string group);
        int GetTimeScaleFrozenCount([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string group);
        void TimeIdle();
        void ResetStartTime();

        // cursors, UI and screen
        void SetFingerCursor();
        void SetArrowCursor();
        void SetHandCursor();
        void SetFistCursor();
        void SetWaitCursor();
        void LockUI();
        void UnlockUI();
        void SysHiResControl(HiResFlags_enum flags);
    }

    /// <summary>
    /// The shell's helper object (the "TWTX" object): INI and settings access, mode flags, file
    /// and window helpers, and factories of the shell's smaller objects.
    /// </summary>
    [ComImport]
    [Guid("04C8366D-F9C7-46A6-8FBC-50F978D9A71B")]
    public interface BRIDENIAShellMinObj
    {
        // modes
        bool IsInvisibleMainFrameMode();
        void SetInvisibleMainFrameMode();
        void SetInvisibleMainFrameTWTSHELLEXEMode();
        void AlwaysRunInDemoMode();
        /// <summary>
        /// Whether a module runs in this domain, and whether it runs in config mode.
        /// </summary>
        void SetRunMode(bool runMode);
        void SetConfigMode(bool configMode);
        /// <summary>
        /// The module id given on the command line, -1 when none.
        /// </summary>
        int ModuleId { get; set; }
        string WebATS { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Facts of the WebATS mode by number (2 site URL, 3/4 proxy user and password, 5/6 user
        /// and password, 7 HTTP 1.0, 8 local storage folder, 9/10 manifest and folder of data set
        /// idx); an empty string when there is none.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWebATSModeInfo(int what, int idx);

        // files and settings
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIniSetting([MarshalAs(UnmanagedType.BStr)] string file, [MarshalAs(UnmanagedType.BStr)] string section, [MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string def);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBRIDENIAShellLocalIniPath();
        bool GetBRIDENIAShellLocalIniIsPredef();
        [return: MarshalAs(UnmanagedType.BStr)]
        string NormalizePath([MarshalAs(UnmanagedType.BStr)] string path);
        bool SplitFileTSFName([MarshalAs(UnmanagedType.BStr)] string fullTsfName, [MarshalAs(UnmanagedType.BStr)] ref string file, [MarshalAs(UnmanagedType.BStr)] ref string name);
        [return: MarshalAs(UnmanagedType.BStr)]
        string NormalizeTSFName([MarshalAs(UnmanagedType.BStr)] string tsfName);
        /// <summary>
        /// Returns an IStream over a twts: or file: URL, null when it cannot be opened.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetStreamFromTwtsOrFileUrl([MarshalAs(UnmanagedType.BStr)] string url);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetGUID();

        // factories
        LinkObject CreateLinkObject();
        TSFInfoHeader CreateTSFInfoHeader();
        /// <summary>
        /// Returns a new ITSFFile.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateTSFFile();
        /// <summary>
        /// Returns a new IMouseZoom.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreatemouseZoom();

        // keyboard, mouse and windows
        bool FirstKeyDown { get; }
        bool DblClick { get; }
        bool ActiveMouseScrollerInSomeOpening { get; }
        bool FocusInWindow(long hWnd);
        void LockNextWM_NCACTIVATE(long hWnd);
        /// <summary>
        /// True when hWnd is hWndParent or a window nested in it; with withOwned also when it is
        /// nested in a window hWndParent owns (a drop-down).
        /// </summary>
        bool IsNestedWnd(long hWnd, long hWndParent, bool withOwned);
    }

    /// <summary>
    /// The header of a module file, made by the TWTX object's CreateTSFInfoHeader.
    /// </summary>
    [ComImport]
    [Guid("3B1C5F0E-2C61-4F52-9E0B-8B6A4C1D2E71")]
    public interface TSFInfoHeader
    {
        bool ReadHeader([MarshalAs(UnmanagedType.BStr)] string file);
        string ShellName { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
