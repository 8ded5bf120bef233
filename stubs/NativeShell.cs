// Stand-in for the native shell: its entry points for the .NET half (CDotNetEntryPoint over
// IDotNetEntryPoint, DotNetEntryPoint over _DotNetEntryPoint) and the shell object
// (ITWTShellObject) with pages, markers, time, text parameters and messages.
//
// RunModule(file) reads a module description, an INI file:
//
//   [module]
//   shell=<name>           optional; **DOTNET_APPLICATION** runs the module in app mode
//   assembly1=<folder>     the assembly folders (each holds a twtshell.assembly.ext), loaded in
//   assembly2=<folder>     order; relative to the module's folder, or rooted after the prefix
//                          **TWTSHEL3.DLL:LoadOnStart/rooted/
//   navigator=yes          optional; loads the navigator page
//   page1=<name>,<tag>     the pages in order; next and previous page move through them
//   page2=<name>,<tag>
//   start=<name>           optional start page (default page1); InitializeAssemblies may change it
//   report=yes             optional; the run makes a report (login, messages, final report)
//   upload=<url>           optional; the WebATS address the report is uploaded to at the end
//   upload_id=<id>         (a URL with a query string), the report's id and its file name there
//   upload_name=<name>
//   std_ui=yes             optional; the standard UI (navigation bar) is enabled and visible
//   phoenix=<ini>          optional; runs the navigation bar (Phoenix) with this INI file,
//                          relative to the module's folder
//   [page:<name>]          optional markers of a page: <marker>=<value>
//   [tsf:<name>]           optional TSF messages: caption=, text=
//   [properties]           optional D-file properties: <name>=<value>
//
// It calls IDotNetEntryPoint_Events back as the host does: LoadAssembly for each folder,
// Run_BRIDENIAShell_Navigator, InitializeAssemblies, ShowMainForm, BeginDotNetPage of the start
// page; EndDotNetPage/BeginDotNetPage on each move; Timer and AfterTimer from the idle
// procedure; Final when the module ends; EndDotNetPage, DestroyPage and DisposeAssemblies in
// StopModule. A user's close of the main form ends the module and leaves the form to the end of
// the run, as when the module ends itself. With report=yes the report goes through
// LegacyReportDispatch: 2 (create, extensions, login) before the start page, where a cancelled
// login (-1) ends the run; 4 for each message; when the module ends, Final with the report's
// statistics, 5 (done), 8 (the final report, unless the handlers took FF_ReportIsAvailable
// away) and 9 (the upload named by upload=, told first through WebATSReportDispath SetUpload);
// 6 (kill) in StopModule. The module *TWTDLL$<folder>\TWTSHELX.DLL\TWTSHELL_EXE is the shell's
// own, with no pages.
// With phoenix= it starts the bar with RunPhoenix after InitializeAssemblies, with the
// shell's licence state (none is held: the bar's unlicensed banner runs) and a Phoenix_Support,
// and calls the IPhoenix_Events it gets back: Ph_OnNewPage and Ph_OnPageLoaded after each
// BeginDotNetPage, Ph_OnKillPageBeforeEndShell before the last page ends and Ph_OnDone after it.
// Pages are .NET pages, never browser pages, so Ph_OnNewPage is told htmlPage false and
// Ph_WBDocumentComplete is not called. The idle procedure answers 1 until the module is ended or
// the main form is closed, then 0. Time runs from the start of the run, scaled by the product of
// the time scales, and stops while locked. Report messages go to the report through
// LegacyReportDispatch; text parameters and the demo state are kept in memory, permanent text
// parameters also in the settings (section BRIDENIAShell/TextParams); no licence is held, so
// the module runs as a demo.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using VelriRen.Private;

namespace WelvoVan
{
    public class CDotNetEntryPoint : IDotNetEntryPoint, IMessageFilter
    {
        delegate int IdleProc();

        /// <summary>
        /// On Mono a function pointer made from a delegate turns back into that same delegate,
        /// so the idle procedure is made with the delegate type the shell instance reads it as.
        /// </summary>
        static readonly Type s_idleProcType = typeof(CDotNetEntryPoint).Assembly.GetType("VelriRen.Private.BRIDENIAShellInstance+IdleProc_t") ?? typeof(IdleProc);

        internal static CDotNetEntryPoint Current { get; private set; }

        IDotNetEntryPoint_Events m_events;
        Delegate m_idleProc;
        readonly TWTShellObject m_shell;
        internal readonly ShellTime Time;
        WelvoVanLibraryInitializer m_libraries;
        readonly Stopwatch m_timerClock = Stopwatch.StartNew();
        double m_lastTimerTime = double.NaN;
        double m_lastTimerInternal = double.NaN;
        bool m_forceTimer;

        internal IntPtr MainFormHandle { get; private set; }
        internal bool Ended { get; private set; }
        internal bool Running { get; private set; }

        // the module
        internal ShellModule Module { get; private set; }
        int m_page = -1;
        readonly Stack<int> m_history = new Stack<int>();
        IPhoenix_Events m_phoenix;
        internal string LinkInfo = string.Empty;

        public CDotNetEntryPoint()
        {
            m_shell = new TWTShellObject(this);
            Time = new ShellTime(this);
            if (!WelvoVanLibraryInitializer.Initialized)
                m_libraries = new WelvoVanLibraryInitializer(AppDomain.CurrentDomain);
            Current = this;
        }

        internal IDotNetEntryPoint_Events Events
        {
            get { return m_events; }
        }

        internal Form MainForm
        {
            get { return MainFormHandle == IntPtr.Zero ? null : Control.FromHandle(MainFormHandle) as Form; }
        }

        /// <summary>
        /// Taking the callbacks back ends the shell's hold on the domain's libraries.
        /// </summary>
        public void SetEvents(IDotNetEntryPoint_Events events)
        {
            m_events = events;
            if (events == null && m_libraries != null)
            {
                m_libraries.Dispose();
                m_libraries = null;
            }
        }

        public void SetMainFormHWnd(long hWndMainForm, long hWndDisplayRoot, long hWndDisplay, long hWndControlsHost)
        {
            MainFormHandle = (IntPtr)hWndMainForm;
        }

        public long SetEPIdle(TWTShel3ForDotNet._DotNetEntryPoint entryPoint)
        {
            if (entryPoint == null)
            {
                m_idleProc = null;
                return 0;
            }
            m_idleProc = Delegate.CreateDelegate(s_idleProcType, this, typeof(CDotNetEntryPoint).GetMethod("Idle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            return (long)Marshal.GetFunctionPointerForDelegate(m_idleProc);
        }

        public ITWTShellObject GetBRIDENIAShellObject()
        {
            return m_shell;
        }

        /// <summary>
        /// The display panel has a new size; the page controls follow it by docking.
        /// </summary>
        public void OnDisplayPanelResize()
        {
        }

        /// <summary>
        /// Asks the module's handlers (and, unless they handle it, the user) whether the shell may
        /// end; when it may, the module ends and the form stays until the run ends.
        /// </summary>
        public bool MainFormClose()
        {
            if (Ended || m_events == null)
                return false;
            int flags = 0;
            m_events.QueryCloseShell(ref flags);
            if ((flags & (int)VelriRen.BRIDENIAShell.QueryCloseShellEventArgs.QueryCloseShellFlags.Handled) != 0)
            {
                if ((flags & (int)VelriRen.BRIDENIAShell.QueryCloseShellEventArgs.QueryCloseShellFlags.Cancel) != 0)
                    return true;
            }
            else if ((flags & (int)VelriRen.BRIDENIAShell.QueryCloseShellEventArgs.QueryCloseShellFlags.DisableStdDialogs) == 0 && MessageBox.Show(MainForm, "End " + ModuleCaption + "?", BRIDENIAShellMinObject.ShellName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return true;
            }
            EndModule(true);
            return true;
        }

        public bool LoadAssembly(AppDomain domain, string file, string pdbFile, string twtasm, ref object result)
        {
            result = null;
            if (string.IsNullOrEmpty(file))
                return false; // packed assemblies (twtasm) are not read here
            file = BRIDENIAShellMinObject.LocalPath(file);
            if (!File.Exists(file))
                return false;
            if (domain != AppDomain.CurrentDomain)
            {
                result = domain.Load(System.Reflection.AssemblyName.GetAssemblyName(file));
                return true;
            }
            result = System.Reflection.Assembly.LoadFrom(file);
            return true;
        }

        public double GetTime()
        {
            return Time.GetTime();
        }

        public void SetTime(double newTime)
        {
            Time.SetTime(newTime);
        }

        public void LockTime()
        {
            Time.Lock();
        }

        public void UnlockTime()
        {
            Time.Unlock();
        }

        public bool TimeLocked()
        {
            return Time.Locked;
        }

        internal string ModuleCaption
        {
            get
            {
                string caption = TWTShel3ForDotNet.DotNetEntryPointClass.Current == null ? string.Empty : TWTShel3ForDotNet.DotNetEntryPointClass.Current.Caption;
                if (string.IsNullOrEmpty(caption) && Module != null)
                    caption = Path.GetFileNameWithoutExtension(Module.File);
                return caption;
            }
        }

        /// <summary>
        /// Runs the module: loads its assemblies, initializes them and begins the start page.
        /// </summary>
        internal bool RunModule(string file)
        {
            ShellModule module = ShellModule.Read(file);
            if (module == null || m_events == null)
                return false;
            Module = module;
            Ended = false;
            Running = true;
            Application.AddMessageFilter(this);

            foreach (string folder in module.AssemblyFolders)
            {
                if (!m_events.LoadAssembly(folder))
                    return false;
            }
            if (module.Navigator)
                m_events.Run_BRIDENIAShell_Navigator();

            string startView = module.Start;
            if (!m_events.InitializeAssemblies(ref startView))
                return false;

            Form main = MainForm;
            if (main != null && !BRIDENIAShellMinObject.TWTX.IsInvisibleMainFrameMode())
            {
                main.Text = ModuleCaption;
                m_events.ShowMainForm(true);
            }

            if (module.Phoenix.Length > 0)
                m_events.RunPhoenix(m_shell.GetATSRegState(), module.Phoenix, new PhoenixSupportClass(), ref m_phoenix);

            if (module.Upload.Length > 0)
                m_events.WebATSReportDispath((int)VelriRen.Private.WebATS.WebReport.WebATSReportDispath_ActionId.SetUpload, 0, 0, 0, module.Upload, module.UploadId, module.UploadName);
            if (module.Report && m_events.LegacyReportDispatch(2, 0, 0, (int)VelriRen.BRIDENIAReport.HeaderFlags.ReportStdFlags, ModuleCaption, m_shell.GetMainATSName(), null) == -1)
            {
                Ended = true; // the login was cancelled: the run ends
                return true;
            }

            if (m_shell.BeginLinkObject != null && m_shell.BeginLinkObject.DoLink())
                return true;
            int start = module.FindPage(startView);
            if (start < 0)
                start = module.FindPage(module.Start);
            if (start < 0 && module.Pages.Count > 0)
                start = 0;
            return start < 0 || GoToPage(start, false);
        }

        /// <summary>
        /// Ends the current page and begins the page at index; the left page goes on the history
        /// when addHistory is set.
        /// </summary>
        internal bool GoToPage(int index, bool addHistory)
        {
            if (Module == null || index < 0 || index >= Module.Pages.Count || m_events == null)
                return false;
            if (m_page >= 0)
            {
                m_events.EndDotNetPage(0);
                if (addHistory)
                    m_history.Push(m_page);
            }
            m_page = index;
            return BeginPage(0);
        }

        internal bool ReloadPage()
        {
            if (CurrentPage == null || !m_events.ReloadPage())
                return false;
            m_events.EndDotNetPage(DotNetPageControlFlags_t.DotNetPage_Reload);
            return BeginPage(DotNetPageControlFlags_t.DotNetPage_Reload);
        }

        /// <summary>
        /// Begins the current page and tells the navigation bar about it.
        /// </summary>
        bool BeginPage(DotNetPageControlFlags_t flags)
        {
            bool result = m_events.BeginDotNetPage(flags, CurrentPage.Name, CurrentPage.Tag, null);
            if (m_phoenix != null)
            {
                m_phoenix.Ph_OnNewPage(false, (int)PhoenixFlags.PHF_NONE);
                m_phoenix.Ph_OnPageLoaded();
            }
            return result;
        }

        internal ShellPage CurrentPage
        {
            get { return Module != null && m_page >= 0 ? Module.Pages[m_page] : null; }
        }

        internal int CurrentPageIndex
        {
            get { return m_page; }
        }

        internal bool BackAvailable
        {
            get { return m_history.Count > 0; }
        }

        internal bool Back()
        {
            return m_history.Count > 0 && GoToPage(m_history.Pop(), false);
        }

        internal void ClearHistory()
        {
            m_history.Clear();
        }

        /// <summary>
        /// Ends the module: the handlers get Final, the report is done, shown and uploaded, then
        /// the idle procedure answers 0.
        /// </summary>
        internal void EndModule(bool userEnd)
        {
            if (Ended)
                return;
            Ended = true;
            if (m_events != null && Running)
            {
                bool report = m_events.LegacyReportDispatch(3, 0, 0, 0, null, null, null) == -1;
                int flags = (userEnd ? (int)VelriRen.BRIDENIAShell.FinalFlags_t.FF_UserEnd : 0) | (report ? (int)VelriRen.BRIDENIAShell.FinalFlags_t.FF_ReportIsAvailable : 0);
                object statistics = report ? m_shell.ReportStatistics : null;
                m_events.Final(ref flags, ref statistics);
                if (report)
                {
                    m_events.LegacyReportDispatch(5, 0, 0, 0, Convert.ToString(statistics), null, null);
                    if ((flags & (int)VelriRen.BRIDENIAShell.FinalFlags_t.FF_ReportIsAvailable) != 0)
                        m_events.LegacyReportDispatch(8, (flags & (int)VelriRen.BRIDENIAShell.FinalFlags_t.FF_QueryPasswordBeforeReport) != 0 ? 1 : 0, 0, 0, null, null, null);
                    m_events.LegacyReportDispatch(9, 0, 0, 0, null, null, null);
                }
            }
        }

        internal void StopModule()
        {
            if (!Running || m_events == null)
                return;
            Running = false;
            Application.RemoveMessageFilter(this);
            if (m_page >= 0)
            {
                if (m_phoenix != null)
                    m_phoenix.Ph_OnKillPageBeforeEndShell();
                m_events.EndDotNetPage(DotNetPageControlFlags_t.DotNetPage_KillPage);
                m_events.DestroyPage();
                m_page = -1;
            }
            if (m_phoenix != null)
            {
                m_phoenix.Ph_OnDone();
                m_phoenix = null;
            }
            m_history.Clear();
            m_events.LegacyReportDispatch(6, 0, 0, 0, null, null, null);
            m_events.DisposeAssemblies();
        }

        /// <summary>
        /// Fires Timer (with the changes since the last call) and AfterTimer.
        /// </summary>
        internal void FireTimer(bool force)
        {
            if (m_events == null || !Running)
                return;
            double time = Time.GetTime();
            double internalTime = Time.GetInternalTime();
            uint flags = 0;
            if (time != m_lastTimerTime)
                flags |= (uint)VelriRen.BRIDENIAShell.Time.TimerFlags.TimeChanged;
            if (internalTime != m_lastTimerInternal)
                flags |= (uint)VelriRen.BRIDENIAShell.Time.TimerFlags.InternalTimeChanged;
            if (m_shell.MainFrameIsActive)
                flags |= (uint)VelriRen.BRIDENIAShell.Time.TimerFlags.MainFrameActive;
            if (force)
                flags |= (uint)VelriRen.BRIDENIAShell.Time.TimerFlags.Force;
            m_lastTimerTime = time;
            m_lastTimerInternal = internalTime;
            m_events.Timer(time, internalTime, flags);
            m_events.AfterTimer();
        }

        /// <summary>
        /// Keys go to the handlers before the windows get them: the running navigation bar first
        /// (Ph_PreviewKeyMsg, for the main form's windows), then PreviewKeyMsgForAll for every
        /// window, BeforePreviewKeyMsg and PreviewKeyMsg for the main form's windows. A key code
        /// set to 0 swallows the key. A failing handler is passed over, as the host passes over a
        /// failed call.
        /// </summary>
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (!Running || m_events == null || (m.Msg != 0x0100 && m.Msg != 0x0101 && m.Msg != 0x0104 && m.Msg != 0x0105)) // WM_KEYDOWN, WM_KEYUP, WM_SYSKEYDOWN, WM_SYSKEYUP
                return false;
            bool down = m.Msg == 0x0100 || m.Msg == 0x0104;
            Keys modifiers = Control.ModifierKeys;
            short shift = (short)(((modifiers & Keys.Shift) != 0 ? 1 : 0) | ((modifiers & Keys.Control) != 0 ? 2 : 0) | ((modifiers & Keys.Alt) != 0 ? 4 : 0));
            short key = (short)m.WParam.ToInt64();
            bool active = m_shell.MainFrameIsActive;
            Control target = Control.FromChildHandle(m.HWnd);
            bool mainFormWindow = target != null && MainForm != null && target.FindForm() == MainForm;
            try
            {
                if (m_phoenix != null && mainFormWindow)
                {
                    m_phoenix.Ph_PreviewKeyMsg(ref key, shift, down, (int)m_shell.GetFocusedPhoenixControl());
                    if (key == 0)
                        return true;
                }
                m_events.PreviewKeyMsgForAll(ref key, shift, down, active, (int)m.HWnd.ToInt64(), m.Msg, (int)m.WParam.ToInt64(), (int)m.LParam.ToInt64());
                if (key == 0)
                    return true;
                if (!mainFormWindow)
                    return false;
                bool disableStdKbdProcess;
                m_events.BeforePreviewKeyMsg(ref key, shift, down, active, out disableStdKbdProcess);
                if (key == 0)
                    return true;
                m_events.PreviewKeyMsg(ref key, shift, down, active);
                return key == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The next idle pass fires the timer at once.
        /// </summary>
        internal void ForceTimer()
        {
            m_forceTimer = true;
        }

        int Idle()
        {
            Form main = MainForm;
            if (Ended || main == null || main.IsDisposed)
                return 0;
            if (m_forceTimer || m_timerClock.ElapsedMilliseconds >= 50)
            {
                bool force = m_forceTimer;
                m_forceTimer = false;
                m_timerClock.Restart();
                FireTimer(force);
            }
            else
            {
                Thread.Sleep(5);
            }
            return Ended ? 0 : 1;
        }
    }
}

namespace TWTShel3ForDotNet
{
    using WelvoVan;

    public class DotNetEntryPointClass : DotNetEntryPoint
    {
        internal static DotNetEntryPointClass Current { get; private set; }

        string m_rdrParam = string.Empty;
        int m_hWndShellExe;
        readonly Dictionary<string, string> m_tsfLibraries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public DotNetEntryPointClass()
        {
            Current = this;
        }

        internal string Caption { get; private set; }
        internal string StartEventName { get; private set; }
        internal object RunInfo { get; private set; }

        public string RDRParam
        {
            set { m_rdrParam = value ?? string.Empty; }
        }

        public string RDRCaption
        {
            set { Caption = value ?? string.Empty; }
        }

        /// <summary>
        /// Debug mode needs the debug password saved in the settings (BRIDENIAShell/Reg,
        /// DebugPassword); when none is handed over, the user is asked for it in the admin
        /// password's dialog. A wrong one, or none saved, leaves it off.
        /// </summary>
        public void ForceDebugMode(string pwd)
        {
            string saved = BRIDENIAShellMinObject.GetSetting("BRIDENIAShell/Reg", "DebugPassword", string.Empty);
            if (string.IsNullOrEmpty(pwd) ? !VelriRen.Private.TWTSHELM.LegacyUIClass.AskPassword("DebugPassword", "Debug", false, null, IntPtr.Zero) : saved.Length == 0 || saved != pwd)
                return;
            TWTShellObject shell = ShellObject;
            if (shell != null)
                shell.SetDebugMode(true);
        }

        static TWTShellObject ShellObject
        {
            get { return CDotNetEntryPoint.Current == null ? null : (TWTShellObject)CDotNetEntryPoint.Current.GetBRIDENIAShellObject(); }
        }

        /// <summary>
        /// Once the module runs, the run info (the splash screen) is told to hide, late-bound as
        /// the host calls it.
        /// </summary>
        public bool RunModule(string ATSFullName)
        {
            if (CDotNetEntryPoint.Current == null || !CDotNetEntryPoint.Current.RunModule(ATSFullName))
                return false;
            if (RunInfo != null)
            {
                System.Reflection.MethodInfo hide = RunInfo.GetType().GetMethod("BRIDENIA_HideSplashScreen", Type.EmptyTypes);
                if (hide != null)
                    hide.Invoke(RunInfo, null);
            }
            return true;
        }

        /// <summary>
        /// A legacy client's module runs as any other; its debug form is not used here.
        /// </summary>
        public bool VB6RunModule(object dbgForm, string ATSFullName)
        {
            return RunModule(ATSFullName);
        }

        public void StopModule()
        {
            if (CDotNetEntryPoint.Current != null)
                CDotNetEntryPoint.Current.StopModule();
        }

        /// <summary>
        /// Remembers the library folder under its name; an unknown name with no existing folder
        /// fails.
        /// </summary>
        public bool OpenTSFLibrary(string LibraryFolder, string LibraryName)
        {
            string folder;
            if (m_tsfLibraries.TryGetValue(LibraryName ?? string.Empty, out folder))
                return Directory.Exists(folder);
            folder = BRIDENIAShellMinObject.LocalPath(LibraryFolder);
            if (!Directory.Exists(folder))
                return false;
            m_tsfLibraries[LibraryName ?? string.Empty] = folder;
            return true;
        }

        /// <summary>
        /// Shows the page (a file or URL) as text in a message box; Yes/No boxes answer 1 or 2.
        /// </summary>
        public int HTMLMsgBox(string url, string caption, int t)
        {
            string text = url ?? string.Empty;
            string file = text.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(text).LocalPath : BRIDENIAShellMinObject.LocalPath(text);
            if (File.Exists(file))
                text = PageText(File.ReadAllText(file));
            return TWTShellObject.ShowMessage(text, caption, t);
        }

        /// <summary>
        /// The text of an HTML page without its markup.
        /// </summary>
        internal static string PageText(string html)
        {
            return Regex.Replace(Regex.Replace(html, "<[^>]*>", " "), @"[ \t]+", " ").Trim();
        }

        public string StartEvnetName
        {
            set { StartEventName = value ?? string.Empty; }
        }

        /// <summary>
        /// The shell starts without a program of its own: the run info (the splash screen) is
        /// kept for the run.
        /// </summary>
        public void RunStandaloneShell(object RunInfo)
        {
            this.RunInfo = RunInfo;
        }

        public int hWndTWTShellExe
        {
            set { m_hWndShellExe = value; }
        }

        /// <summary>
        /// ActiveX controls cannot be registered here.
        /// </summary>
        public object AxReg(string path)
        {
            return null;
        }

        public bool ConfigInRunShellMode { get; set; }

        public string ConfigInRunShellModeView { get; set; }

        /// <summary>
        /// Modules of the COM kind are not created here; none is known by name.
        /// </summary>
        public object GetModule(string uniqueName)
        {
            return null;
        }

        public bool IsDotNetConfig { get; set; }
    }
}

namespace WelvoVan
{
    /// <summary>
    /// A module description read from its INI file.
    /// </summary>
    internal class ShellModule
    {
        public string File;
        public string Shell = string.Empty;
        public readonly List<string> AssemblyFolders = new List<string>();
        public readonly List<ShellPage> Pages = new List<ShellPage>();
        public string Start = string.Empty;
        public string Phoenix = string.Empty;
        public bool Navigator;
        public bool Report;
        public bool StdUI;
        public string Upload = string.Empty;
        public string UploadId = string.Empty;
        public string UploadName = string.Empty;

        public static ShellModule Read(string file)
        {
            if (file.StartsWith("*TWTDLL$", StringComparison.OrdinalIgnoreCase))
                return new ShellModule { File = BRIDENIAShellMinObject.LocalPath(file.Substring("*TWTDLL$".Length)) };
            file = BRIDENIAShellMinObject.LocalPath(file);
            if (!System.IO.File.Exists(file))
                return null;
            ShellModule m = new ShellModule();
            m.File = Path.GetFullPath(file);
            foreach (KeyValuePair<string, string> kv in IniFile.ReadSection(file, "module"))
            {
                string key = kv.Key.ToLowerInvariant();
                if (key == "shell")
                    m.Shell = kv.Value;
                else if (key == "start")
                    m.Start = kv.Value;
                else if (key == "navigator")
                    m.Navigator = BRIDENIAShellMinObject.StringToBool(kv.Value, false);
                else if (key == "report")
                    m.Report = BRIDENIAShellMinObject.StringToBool(kv.Value, false);
                else if (key == "std_ui")
                    m.StdUI = BRIDENIAShellMinObject.StringToBool(kv.Value, false);
                else if (key == "upload")
                    m.Upload = kv.Value;
                else if (key == "upload_id")
                    m.UploadId = kv.Value;
                else if (key == "upload_name")
                    m.UploadName = kv.Value;
                else if (key == "phoenix" && kv.Value.Length > 0)
                    m.Phoenix = BRIDENIAShellMinObject.GoUpPath(Path.GetDirectoryName(m.File), kv.Value);
                else if (key.StartsWith("assembly") && kv.Value.Length > 0)
                    m.AssemblyFolders.Add(kv.Value);
                else if (key.StartsWith("page") && kv.Value.Length > 0)
                {
                    int comma = kv.Value.IndexOf(',');
                    string name = (comma < 0 ? kv.Value : kv.Value.Substring(0, comma)).Trim();
                    string tag = comma < 0 ? string.Empty : kv.Value.Substring(comma + 1).Trim();
                    m.Pages.Add(new ShellPage(name, tag, IniFile.ReadSection(file, "page:" + name)));
                }
            }
            return m;
        }

        /// <summary>
        /// Page names are compared as the shell normalizes TSF names, without regard to case.
        /// </summary>
        public int FindPage(string name)
        {
            BRIDENIAShellMinObjClass twtx = BRIDENIAShellMinObject.TWTX;
            string normalized = twtx.NormalizeTSFName(name);
            if (normalized.Length == 0)
                return -1;
            return Pages.FindIndex(p => string.Equals(twtx.NormalizeTSFName(p.Name), normalized, StringComparison.OrdinalIgnoreCase));
        }

        public string Property(string name, string def)
        {
            return IniFile.Read(File, "properties", name, def);
        }

        public string TSFMessage(string name, string key)
        {
            return IniFile.Read(File, "tsf:" + name, key, null);
        }
    }

    internal class ShellPage
    {
        public readonly string Name;
        public readonly string Tag;
        public readonly List<KeyValuePair<string, string>> Markers;

        public ShellPage(string name, string tag, List<KeyValuePair<string, string>> markers)
        {
            Name = name;
            Tag = tag;
            Markers = markers;
        }
    }

    /// <summary>
    /// The shell's clocks: the internal time runs from the start (or the last reset); the module
    /// time follows it, scaled by the product of the time scales, and stands still while locked.
    /// </summary>
    internal class ShellTime
    {
        class Scale
        {
            public double Value = 1.0;
            public int Frozen;
        }

        readonly CDotNetEntryPoint m_owner;
        readonly Stopwatch m_clock = Stopwatch.StartNew();
        readonly Dictionary<string, Scale> m_scales = new Dictionary<string, Scale>(StringComparer.OrdinalIgnoreCase);
        double m_time;
        double m_lastInternal;
        int m_locks;

        public ShellTime(CDotNetEntryPoint owner)
        {
            m_owner = owner;
        }

        public double GetInternalTime()
        {
            return m_clock.Elapsed.TotalSeconds;
        }

        void Advance()
        {
            double now = GetInternalTime();
            if (m_locks == 0)
                m_time += (now - m_lastInternal) * CurrentScale;
            m_lastInternal = now;
        }

        public double GetTime()
        {
            Advance();
            return m_time;
        }

        public void SetTime(double time)
        {
            Advance();
            m_time = time;
        }

        public bool Locked
        {
            get { return m_locks > 0; }
        }

        public void Lock()
        {
            Advance();
            if (++m_locks == 1 && m_owner.Events != null)
                m_owner.Events.TimeLockChanged(true);
        }

        public void Unlock()
        {
            if (m_locks == 0)
                return;
            Advance();
            if (--m_locks == 0 && m_owner.Events != null)
                m_owner.Events.TimeLockChanged(false);
        }

        public void Reset()
        {
            m_clock.Restart();
            m_time = m_lastInternal = 0;
        }

        static string Key(string name, string group)
        {
            return (group ?? string.Empty) + "/" + (name ?? string.Empty);
        }

        public double CurrentScale
        {
            get
            {
                double scale = 1.0;
                foreach (Scale s in m_scales.Values)
                    scale *= s.Value;
                return scale;
            }
        }

        /// <summary>
        /// A frozen scale keeps its value unless resetFrozen is given.
        /// </summary>
        public void SetScale(string name, string group, double value, bool resetFrozen)
        {
            Advance();
            Scale s;
            if (!m_scales.TryGetValue(Key(name, group), out s))
                m_scales.Add(Key(name, group), s = new Scale());
            if (resetFrozen)
                s.Frozen = 0;
            if (s.Frozen == 0)
                s.Value = value;
        }

        public double GetScale(string name, string group)
        {
            Scale s;
            return m_scales.TryGetValue(Key(name, group), out s) ? s.Value : 1.0;
        }

        public void DeleteScale(string name, string group)
        {
            Advance();
            m_scales.Remove(Key(name, group));
        }

        public void Freeze(string name, string group, bool freeze)
        {
            Scale s;
            if (!m_scales.TryGetValue(Key(name, group), out s))
                m_scales.Add(Key(name, group), s = new Scale());
            s.Frozen = freeze ? s.Frozen + 1 : Math.Max(0, s.Frozen - 1);
        }

        public int FrozenCount(string name, string group)
        {
            Scale s;
            return m_scales.TryGetValue(Key(name, group), out s) ? s.Frozen : 0;
        }
    }

    /// <summary>
    /// The running shell as the .NET half sees it.
    /// </summary>
    public class TWTShellObject : ITWTShellObject
    {
        readonly CDotNetEntryPoint m_ep;
        readonly Dictionary<string, string> m_textParams = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly SchemeEngine m_schemes = new SchemeEngine();
        int m_drawLocks;
        int m_uiLocks;
        int m_reportErrors;
        int m_reportMessages;
        bool m_debugMode;
        Form m_zoomWindow;
        HiResFlags_enum m_hiRes;

        internal TWTShellObject(CDotNetEntryPoint ep)
        {
            m_ep = ep;
            foreach (KeyValuePair<string, string> kv in IniFile.ReadSection(BRIDENIAShellMinObject.SettingsFile, PermanentTextParams))
                m_textParams[kv.Key] = kv.Value;
        }

        internal LinkObject BeginLinkObject { get; private set; }
        internal bool BeginAppData { get; private set; }

        ShellModule Module
        {
            get { return m_ep.Module; }
        }

        internal static int ShowMessage(string text, string caption, int type)
        {
            if ((type & 0x01) != 0)
                return System.Windows.Forms.MessageBox.Show(text, caption, MessageBoxButtons.YesNo) == DialogResult.Yes ? 1 : 2;
            System.Windows.Forms.MessageBox.Show(text, caption, MessageBoxButtons.OK);
            return 0;
        }

        /// <summary>
        /// Spy mode, with the spy tools, comes with debug mode (a linked shell is started with
        /// /Debug+ in spy mode).
        /// </summary>
        internal void SetDebugMode(bool on)
        {
            m_debugMode = on;
            if (m_ep.Events != null)
                m_ep.Events.DebugMode(on);
            SetSpyMode(on);
        }

        void SetSpyMode(bool on)
        {
            BRIDENIAShellMinObjClass twtx = BRIDENIAShellMinObject.TWTX;
            if (twtx.SpyModeOn == on)
                return;
            twtx.SpyModeOn = on;
            if (m_ep.Events != null)
                m_ep.Events.SpyMode(on);
        }

        public string GetMainATSName()
        {
            return Module == null ? string.Empty : Path.GetFileNameWithoutExtension(Module.File);
        }

        public string GetMainATSExt()
        {
            return Module == null ? string.Empty : Path.GetExtension(Module.File).TrimStart('.');
        }

        public string GetMainATSPath()
        {
            return Module == null ? string.Empty : Path.GetDirectoryName(Module.File);
        }

        /// <summary>
        /// No licence is held here.
        /// </summary>
        public bool GetATSRegState()
        {
            return false;
        }

        /// <summary>
        /// Without a licence the module runs as a demo.
        /// </summary>
        public bool GetATSRegTimerDemo()
        {
            return true;
        }

        const string PermanentTextParams = "BRIDENIAShell/TextParams";

        public string GetTextParam(string paraName)
        {
            string value;
            return m_textParams.TryGetValue(paraName ?? string.Empty, out value) ? value : string.Empty;
        }

        /// <summary>
        /// A permanent parameter is also saved in the settings, where the next run reads it.
        /// </summary>
        public void SetTextParam(string paraName, string paraValue, bool permanent)
        {
            m_textParams[paraName ?? string.Empty] = paraValue ?? string.Empty;
            if (permanent)
                BRIDENIAShellMinObject.SaveSetting(PermanentTextParams, paraName ?? string.Empty, paraValue ?? string.Empty);
        }

        public bool ThisTextParamIsAvailable(string paraName)
        {
            return m_textParams.ContainsKey(paraName ?? string.Empty);
        }

        public void DeleteTextParam(string paraName)
        {
            m_textParams.Remove(paraName ?? string.Empty);
        }

        public void EndCurrentATS(bool userEnd)
        {
            m_ep.EndModule(userEnd);
        }

        /// <summary>
        /// In app mode the mode window closes too, which ends the run.
        /// </summary>
        public void CloseCurrentATS()
        {
            m_ep.EndModule(false);
            if (VelriRen.BRIDENIAShell.AppMode && VelriRen.BRIDENIAShell.AppModeModalForm != null)
                VelriRen.BRIDENIAShell.AppModeModalForm.Close();
        }

        public bool ShellStopped()
        {
            return m_ep.Ended || !m_ep.Running;
        }

        public bool MainFrameIsActive
        {
            get { return m_ep.MainForm != null && Form.ActiveForm == m_ep.MainForm; }
        }

        public string GetDFileProperty(string name, string defVal)
        {
            return Module == null ? defVal : Module.Property(name, defVal);
        }

        /// <summary>
        /// The module is its description file.
        /// </summary>
        public int ModuleFilesCount
        {
            get { return Module == null ? 0 : 1; }
        }

        public string GetModuleFile(int idx)
        {
            return Module != null && idx == 0 ? Module.File : string.Empty;
        }

        public void SetBeginShellLinkObject(object linkObject)
        {
            BeginLinkObject = linkObject as LinkObject;
        }

        public void SetBeginShellAppDataFlag()
        {
            BeginAppData = true;
        }

        public bool NextPage()
        {
            return m_ep.GoToPage(m_ep.CurrentPageIndex + 1, true);
        }

        public bool NextPageAvailable()
        {
            return Module != null && m_ep.CurrentPageIndex + 1 < Module.Pages.Count;
        }

        public bool PrevPage()
        {
            return m_ep.CurrentPageIndex > 0 && m_ep.GoToPage(m_ep.CurrentPageIndex - 1, true);
        }

        public bool PrevPageAvailable()
        {
            return m_ep.CurrentPageIndex > 0;
        }

        public bool BackPage()
        {
            return m_ep.Back();
        }

        public bool BackPageAvailable()
        {
            return m_ep.BackAvailable;
        }

        public object GetPageInfo()
        {
            return new PageInfo(m_ep.CurrentPage == null ? string.Empty : m_ep.CurrentPage.Name);
        }

        public string LinkInfo
        {
            get { return m_ep.LinkInfo; }
        }

        public void ChangeLinkInfo(string info)
        {
            m_ep.LinkInfo = info ?? string.Empty;
        }

        public int EnumPagesInCurrentView(int idx, ref string name)
        {
            if (Module == null || idx < 0 || idx >= Module.Pages.Count)
                return -1;
            name = Module.Pages[idx].Name;
            return idx + 1;
        }

        public IMarkersBag GetMarkersForPage(string tsfPageName)
        {
            int idx = Module == null ? -1 : Module.FindPage(tsfPageName);
            return new MarkersBag(idx < 0 ? null : Module.Pages[idx].Markers);
        }

        public object GetPageMarkers()
        {
            return new MarkersBag(m_ep.CurrentPage == null ? null : m_ep.CurrentPage.Markers);
        }

        /// <summary>
        /// Pages are .NET controls here; the shell has no printer of its own for them.
        /// </summary>
        public bool PrintCurrentPageEnabled()
        {
            return false;
        }

        public void PrintCurrentPage()
        {
        }

        /// <summary>
        /// There is no browser page whose text the shell could copy.
        /// </summary>
        public bool IECopyEnabled()
        {
            return false;
        }

        public bool StdUIEnabled
        {
            get { return Module != null && Module.StdUI; }
        }

        public bool StdUIVisible
        {
            get { return Module != null && Module.StdUI; }
        }

        /// <summary>
        /// The window of the navigation bar (its page UI window or additional window, as handed to
        /// the Phoenix support) that holds the focus, else 0.
        /// </summary>
        public long GetFocusedPhoenixControl()
        {
            PhoenixSupportClass support = PhoenixSupportClass.Current;
            if (support == null)
                return 0;
            foreach (long hWnd in new[] { support.UIModeWindow, support.AdditionalControl })
            {
                Control c = Control.FromHandle((IntPtr)hWnd);
                if (c != null && c.ContainsFocus)
                    return hWnd;
            }
            return 0;
        }

        /// <summary>
        /// The popup is shown as a message box naming its page.
        /// </summary>
        public void ShowXPSPopup(string url, string caption, long hWndParent, int left, int top, int width, int height, int flags)
        {
            System.Windows.Forms.MessageBox.Show(Control.FromHandle((IntPtr)hWndParent), url, caption);
        }

        /// <summary>
        /// Schemes and global tooltips are kept by the scheme engine (SchemeEngine.cs).
        /// </summary>
        public void AddScheme(string name)
        {
            m_schemes.AddScheme(name);
        }

        public object GetScheme(string name)
        {
            return m_schemes.GetScheme(name);
        }

        public bool KillScheme(string name)
        {
            return m_schemes.KillScheme(name);
        }

        public void CreateToolTip(string name)
        {
            m_schemes.CreateToolTip(name);
        }

        public object GetToolTip(string name)
        {
            return m_schemes.GetToolTip(name);
        }

        public void DrawLock()
        {
            m_drawLocks++;
        }

        /// <summary>
        /// True when the last lock is gone and the main form has been redrawn.
        /// </summary>
        public bool DrawUnlock()
        {
            if (m_drawLocks > 0)
                m_drawLocks--;
            if (m_drawLocks > 0)
                return false;
            if (m_ep.MainForm != null)
                m_ep.MainForm.Invalidate(true);
            return true;
        }

        public void ReleaseCapture()
        {
            m_schemes.ReleaseCapture();
            Form f = m_ep.MainForm;
            if (f != null)
                ReleaseCapture(f);
        }

        static void ReleaseCapture(Control c)
        {
            if (c.Capture)
                c.Capture = false;
            foreach (Control child in c.Controls)
                ReleaseCapture(child);
        }

        /// <summary>
        /// Quotes are doubled (and the text enclosed in them when quote is given); with
        /// fixedSpaces spaces become non-breaking spaces.
        /// </summary>
        public string ProcessTxtString(string src, string quote, bool fixedSpaces)
        {
            string s = src ?? string.Empty;
            if (!string.IsNullOrEmpty(quote))
                s = quote + s.Replace(quote, quote + quote) + quote;
            if (fixedSpaces)
                s = s.Replace(' ', '\u00A0');
            return s;
        }

        public object CreateBRIDENIAText()
        {
            return new BRIDENIATextClass();
        }

        public short MessageBox(string text, string caption, short type)
        {
            return (short)ShowMessage(text, caption, type);
        }

        /// <summary>
        /// The message is the [tsf:name] section of the module (caption, text).
        /// </summary>
        public short TSFMessageBox(string tsfname, short type)
        {
            string text = Module == null ? null : Module.TSFMessage(tsfname, "text");
            string caption = Module == null ? null : Module.TSFMessage(tsfname, "caption");
            return (short)ShowMessage(text ?? tsfname, caption ?? BRIDENIAShellMinObject.ShellName, type);
        }

        /// <summary>
        /// A message the handlers let through goes to the report as the host adds it: through
        /// LegacyReportDispatch (AddMsgToReport: type, flags, caption, more info).
        /// </summary>
        void AddReportMsg(string caption, string moreinfo, short msgType, int flags, bool always)
        {
            bool enabled = ReportMsgsIsEnabled();
            bool cancel = false;
            if (m_ep.Events == null)
                return;
            m_ep.Events.PreviewReportMsg(enabled, msgType, caption, moreinfo, flags, ref cancel);
            if (!cancel && (enabled || always))
            {
                m_ep.Events.LegacyReportDispatch(4, msgType, flags, 0, caption, moreinfo ?? string.Empty, null);
                if (msgType == (short)VelriRen.BRIDENIAReport.BRIDENIAMsgToReportTypeEnum.TWTRM_ERRHI || msgType == (short)VelriRen.BRIDENIAReport.BRIDENIAMsgToReportTypeEnum.TWTRM_ERR)
                    m_reportErrors++;
                else
                    m_reportMessages++;
            }
        }

        /// <summary>
        /// The report's statistics as the host hands them to Final: the messages it added.
        /// </summary>
        internal string ReportStatistics
        {
            get { return string.Format("{0} errors, {1} other messages", m_reportErrors, m_reportMessages); }
        }

        public void MsgToReport(string caption, string moreinfo, short msgType, int flags)
        {
            AddReportMsg(caption, moreinfo, msgType, flags, false);
        }

        public void MsgToReportHi(string caption, string moreinfo, short msgType, int flags)
        {
            AddReportMsg(caption, moreinfo, msgType, flags, true);
        }

        public bool ReportMsgsIsEnabled()
        {
            return Module != null && Module.Report;
        }

        public void TSFMsgToReportHi(string tsfname)
        {
            string text = Module == null ? null : Module.TSFMessage(tsfname, "text");
            string caption = Module == null ? null : Module.TSFMessage(tsfname, "caption");
            AddReportMsg(caption ?? tsfname, text ?? string.Empty, (short)VelriRen.BRIDENIAReport.BRIDENIAMsgToReportTypeEnum.TWTRM_MSG, 0, true);
        }

        public bool ThisReportMsgIsAvailable(string tsfname)
        {
            return Module != null && Module.TSFMessage(tsfname, "text") != null;
        }

        public bool SpyMode
        {
            get { return BRIDENIAShellMinObject.TWTX.SpyModeOn; }
        }

        public bool DebugMode
        {
            get { return m_debugMode; }
        }

        /// <summary>
        /// 1 turns spy mode on (in debug mode only) and hands the spy to the handlers, 2 shows
        /// the engine's log window, 3 reloads the page, 5 shows the magnifier in a window of its
        /// own; PickUp (4) is not here.
        /// </summary>
        public void RunSpyUtility(int id)
        {
            if (id == 1 && m_debugMode)
            {
                SetSpyMode(true);
                if (m_ep.Events != null)
                    m_ep.Events.Spy();
            }
            else if (id == 2)
            {
                VelriRen.LogManager.VelriRenLog.Show(m_ep.MainForm);
            }
            else if (id == 3)
            {
                m_ep.ReloadPage();
            }
            else if (id == 5)
            {
                ShowZoom();
            }
        }

        void ShowZoom()
        {
            if (m_zoomWindow == null || m_zoomWindow.IsDisposed)
            {
                m_zoomWindow = new Form();
                m_zoomWindow.Text = "Zoom";
                m_zoomWindow.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                m_zoomWindow.ShowInTaskbar = false;
                m_zoomWindow.ClientSize = new System.Drawing.Size(300, 200);
                VelriRen.TWTShellZoom zoom = new VelriRen.TWTShellZoom();
                zoom.Dock = DockStyle.Fill;
                zoom.On = true;
                m_zoomWindow.Controls.Add(zoom);
                m_zoomWindow.Show(m_ep.MainForm);
            }
            m_zoomWindow.Activate();
        }

        public double GetInternalTime()
        {
            return m_ep.Time.GetInternalTime();
        }

        public void SetTimeScale(string name, string group, double scale)
        {
            m_ep.Time.SetScale(name, group, scale, false);
        }

        public void SetTimeScaleAndResetFrozenCount(string name, string group, double scale)
        {
            m_ep.Time.SetScale(name, group, scale, true);
        }

        public double GetTimeScale(string group, string name)
        {
            return m_ep.Time.GetScale(name, group);
        }

        public double GetCurrentTimeScale()
        {
            return m_ep.Time.CurrentScale;
        }

        public void DeleteTimeScale(string name, string group)
        {
            m_ep.Time.DeleteScale(name, group);
        }

        public void FreezeTimeScale(string name, string group)
        {
            m_ep.Time.Freeze(name, group, true);
        }

        public void UnfreezeTimeScale(string name, string group)
        {
            m_ep.Time.Freeze(name, group, false);
        }

        public int GetTimeScaleFrozenCount(string name, string group)
        {
            return m_ep.Time.FrozenCount(name, group);
        }

        public void TimeIdle()
        {
            m_ep.FireTimer(true);
        }

        public void ResetStartTime()
        {
            m_ep.Time.Reset();
        }

        static void SetCursor(Cursor cursor)
        {
            Cursor.Current = cursor;
        }

        public void SetFingerCursor()
        {
            SetCursor(Cursors.Hand);
        }

        public void SetArrowCursor()
        {
            SetCursor(Cursors.Default);
        }

        public void SetHandCursor()
        {
            SetCursor(Cursors.Hand);
        }

        public void SetFistCursor()
        {
            SetCursor(Cursors.SizeAll);
        }

        public void SetWaitCursor()
        {
            SetCursor(Cursors.WaitCursor);
        }

        /// <summary>
        /// The main form takes no input while the UI is locked.
        /// </summary>
        public void LockUI()
        {
            if (++m_uiLocks == 1 && m_ep.MainForm != null)
                m_ep.MainForm.Enabled = false;
        }

        public void UnlockUI()
        {
            if (m_uiLocks == 0)
                return;
            if (--m_uiLocks == 0 && m_ep.MainForm != null)
                m_ep.MainForm.Enabled = true;
        }

        public void SysHiResControl(HiResFlags_enum flags)
        {
            m_hiRes |= flags;
        }
    }

    public class PageInfo : IPageInfo
    {
        public PageInfo(string name)
        {
            pageName = name;
            HtmlLayout = -1;
        }

        public string pageName { get; set; }

        /// <summary>
        /// -1: the page is not an HTML page.
        /// </summary>
        public int HtmlLayout { get; set; }
    }

    public class MarkersBag : IMarkersBag
    {
        readonly List<KeyValuePair<string, string>> m_markers;

        internal MarkersBag(List<KeyValuePair<string, string>> markers)
        {
            m_markers = markers ?? new List<KeyValuePair<string, string>>();
        }

        int Find(string name)
        {
            return m_markers.FindIndex(kv => string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase));
        }

        public string GetMarker(string name)
        {
            int i = Find(name);
            return i < 0 ? string.Empty : m_markers[i].Value;
        }

        public bool ThisMarkerIsAvailable(string name)
        {
            return Find(name) >= 0;
        }

        public int GetFirstMarkerNamePos()
        {
            return m_markers.Count > 0 ? 1 : 0;
        }

        public int GetNextMarkerName(int pos, ref string name)
        {
            if (pos < 1 || pos > m_markers.Count)
                return 0;
            name = m_markers[pos - 1].Key;
            return pos < m_markers.Count ? pos + 1 : 0;
        }
    }
}
