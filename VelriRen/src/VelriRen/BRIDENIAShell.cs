using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WelvoVan;
using System.Runtime.InteropServices;
using VelriRen.Private;
using VelriRen.Private.WebATS;
using VelriRen.XML;
using System.IO;
using System.Xml;
using System.Security.Policy;
using System.Threading;
using System.Drawing;
using System.Reflection;
using System.Security.Principal;

namespace VelriRen {
    /// <summary>
    /// The class is static, so every member and event is shared process-wide. The Raise and Fire
    /// methods are internal, so only code in this assembly can invoke the events, while any module
    /// can subscribe.
    /// </summary>
    public static class BRIDENIAShell {
        public static Assembly GetBRIDENIAShellAssemblyExt(String assemblyName) {
            // Returns null while the shell instance or its assembly collection does not exist yet,
            // so the call can be made outside run mode without throwing; otherwise the
            // collection's own lookup decides the result.
            if ((BRIDENIAShellInstance.Instance == null) || (BRIDENIAShellInstance.Instance.AssembliesCollection == null))
                return null;

            return BRIDENIAShellInstance.Instance.AssembliesCollection.GetBRIDENIAShellAssemblyExt(assemblyName);
        }

        /// <summary>
        /// Returns release part from BRIDENIAShell version number
        /// </summary>
        /// <example>5</example>
        public static int BRIDENIAShellRelease {
            get {
                // Release and revision are read through LegacyUI, not through Instance, so the
                // null check that IsRunMode relies on does not guard them.
                return BRIDENIAShellInstance.LegacyUI.BRIDENIAShellRelease;
            }
        }

        /// <summary>
        /// Returns revision part from BRIDENIAShell version number
        /// </summary>
        /// <example>1</example>
        public static int BRIDENIAShellRevision {
            get {
                return BRIDENIAShellInstance.LegacyUI.BRIDENIAShellRevision;
            }
        }

        /// <summary>
        /// Returns '/RDRParam' if present.
        /// </summary>
        public static string RDRParam {
            get {
                // Instance is dereferenced without a null check, so reading this while IsRunMode
                // is false throws NullReferenceException. DoLinkInNewProcess falls back to this
                // value when its own RDRParam argument is null or empty.
                return BRIDENIAShellInstance.Instance.RDRParam;
            }
        }

        /// <summary>
        /// Returns '/RDRCaption' if present.
        /// </summary>
        public static string RDRCaption {
            // Same precondition as RDRParam. DoLinkInNewProcess copies this value into a child
            // process when the caller passes no caption.
            get {
                return BRIDENIAShellInstance.Instance.RDRCaption;
            }
        }

        public static string INIPath {
            get {
                return BRIDENIAShellInstance.LegacyUI.INIPath;
            }
        }

        /// <summary>
        /// Return full path to local ini file
        /// </summary>
        public static string BRIDENIAShellLocalIniPath {
            get {
                // DoLinkInNewProcess forwards this path as /localini only when
                // BRIDENIAShellLocalIniIsPredef is true, so a child process gets the same local
                // ini only when the current one was started with it.
                return BRIDENIAShellInstance.TWTX.GetBRIDENIAShellLocalIniPath();
            }
        }

        /// <summary>
        /// Return true if /localini parametr is given.
        /// </summary>
        public static bool BRIDENIAShellLocalIniIsPredef {
            get {
                return BRIDENIAShellInstance.TWTX.GetBRIDENIAShellLocalIniIsPredef();
            }
        }

        public static System.IO.Stream GetStreamFromSupportedUrl(string url) {
            // TWTX returns a plain object, and the cast to the COM IStream interface throws
            // InvalidCastException if that object does not implement it. A null result is passed
            // through to the caller as null.
            System.Runtime.InteropServices.ComTypes.IStream res = (System.Runtime.InteropServices.ComTypes.IStream)BRIDENIAShellInstance.TWTX.GetStreamFromTwtsOrFileUrl(url);
            if (res == null)
                return null;

            // The IStream is handed over by ref to ComStream, which adapts it to System.IO.Stream
            // so callers can use the ordinary stream API on data read from a TWTS or file URL.
            return new ComStream(ref res);
        }

        public static bool GetATSRegState() {
            // DoLinkInNewProcess reads this together with GetATSRegTimerDemo: a false registration
            // state or a true timer-demo state adds /demo+ to the child command line.
            return BRIDENIAShellInstance.BRIDENIAShellObject.GetATSRegState();
        }

        public static bool GetATSRegTimerDemo() {
            return BRIDENIAShellInstance.BRIDENIAShellObject.GetATSRegTimerDemo();
        }

        /// <summary>
        /// Return true if BRIDENIAShell object is loaded, and configuration is initilized.
        /// </summary>
        public static bool IsRunMode {
            get {
                // Run mode means only that Instance has been assigned; no other shell object is
                // checked here.
                return BRIDENIAShellInstance.Instance != null;
            }
        }

        /// <summary>
        /// Return true if ATS is in config mode. This mode allow to edit/wiew report pages.
        /// </summary>
        public static bool IsConfigMode {
            get {
                // The && short-circuits, so ConfigMode is read only after the Instance null check
                // has passed, and the property returns false instead of throwing outside run mode.
                return IsRunMode && BRIDENIAShellInstance.Instance.ConfigMode;
            }
        }

        /// <summary>
        /// Returns filename, which point to the resolved main ATS, (bin/MainATSFile.bridenia.conf).
        /// Optionaly it can be followed by '?'.
        /// If no ATS file opened, the returned string does not contain a file name.
        /// </summary>
        public static string MainATSName {
            get {
                return BRIDENIAShellInstance.BRIDENIAShellObject.GetMainATSName();
            }
        }

        /// <summary>
        /// Return extention, which point to the resolved main ATS, (bin/MainATSFile.bridenia.conf).
        /// Optionaly it can be followed by '?'.
        /// </summary>
        public static string MainATSExt {
            get {
                return BRIDENIAShellInstance.BRIDENIAShellObject.GetMainATSExt();
            }
        }

        /// <summary>
        /// Returns path, which point to the resolved main ATS, (bin/MainATSFile.bridenia.conf).
        /// Optionaly it can be followed by '?'.
        /// </summary>
        public static string MainATSPath {
            get {
                return BRIDENIAShellInstance.BRIDENIAShellObject.GetMainATSPath();
            }
        }

        /// <summary>
        /// Returns full file path, which point to the resolved main ATS, (bin/MainATSFile.bridenia.conf).
        /// Optionaly it can be followed by '?'.
        /// For example: /instdir/bin/MainATSFile.bridenia.conf
        /// </summary>
        public static string MainATSFullFilePath {
            get {
                // The extension is appended only when not empty, so no trailing dot appears; for
                // example path "/instdir/bin", name "MainATSFile.bridenia" and ext "conf" give
                // "/instdir/bin/MainATSFile.bridenia.conf".
                string file = System.IO.Path.Combine(MainATSPath, MainATSName);
                if (MainATSExt.Length > 0)
                    file += "." + MainATSExt;

                // DoLinkInNewProcess wraps this value in double quotes as the first token of the
                // child command line, so a path containing spaces stays one argument.
                return file;
            }
        }

        /// <summary>
        /// Returns the 'TextParam'. 
        /// This 'TextParam' can be specified as argument in entry point (.clg, html, etc.)
        /// A name must begin with the "TextParam:", e.g. "TextParam:MyTextParam"
        /// </summary>
        public static string GetTextParam(string paraName) {
            return BRIDENIAShellInstance.BRIDENIAShellObject.GetTextParam(paraName);
        }

        /// <summary>
        /// Sets the 'TextParam'. 
        /// This 'TextParam' can be specified as argument in entry point (.clg, html, etc.)
        /// A name must begin with the "TextParam:", e.g. "TextParam:MyTextParam"
        /// </summary>
        /// <param name="permanet">When false, the parameter is set only for current session and will be lost after the program terminates.</param>
        public static void SetTextParam(string paraName, string paraValue, bool permanet) {
            // LinkObject.ProcessSetTextParamForDoLinkInNewProcess calls the public SetTextParam
            // for each queued pair with permanet set to true, so those values outlive the current
            // session.
            BRIDENIAShellInstance.BRIDENIAShellObject.SetTextParam(paraName, paraValue, permanet);
        }

        /// <summary>
        /// Check if the 'TextParam' exists.
        /// A name must begin with the "TextParam:", e.g. "TextParam:MyTextParam"
        /// You could use GetTextParam in this case:
        /// if( BRIDENIAShell.ThisTextParamIsAvailable( "TextParam:MyParam" ) )
        /// {
        ///     //....//
        /// }
        /// else
        /// {
        ///     //....//
        /// }
        /// </summary>
        public static bool ThisTextParamIsAvailable(string paraName) {
            // Forwards the name unchanged; the case of the name is not changed here. LinkObject
            // uppercases the names it queues, so a parameter carried that way arrives under its
            // uppercased name.
            return BRIDENIAShellInstance.BRIDENIAShellObject.ThisTextParamIsAvailable(paraName);
        }

        /// <summary>
        /// Removes previously set 'TextParam'.
        /// </summary>
        public static void DeleteTextParam(string paramName) {
            BRIDENIAShellInstance.BRIDENIAShellObject.DeleteTextParam(paramName);
        }

        /// <summary>
        /// When module is initialized by ATS file as COM, uniqueName is dependent to COM parameters.
        /// Also module can be initialized/created through configuration .ini file. In this case
        /// uniqueName has current view name + module name format.
        /// </summary>
        public static object GetCOMModule(String uniqueName) {
            // The lookup goes through BRIDENIAShel3EntryPoint and not through BRIDENIAShellObject,
            // and the result is returned as a plain object that the caller must cast itself.
            return BRIDENIAShellInstance.BRIDENIAShel3EntryPoint.GetModule(uniqueName);
        }

        /// <summary>
        /// Ends the currently running ATS session
        /// </summary>
        public static void EndCurrentATS(bool userEnd) {
            BRIDENIAShellInstance.BRIDENIAShellObject.EndCurrentATS(userEnd);
        }

        /// <summary>
        /// Closes the currently running ATS session.
        /// In the app mode, closes the mode window.
        /// </summary>
        public static void CloseCurrentATS() {
            BRIDENIAShellInstance.BRIDENIAShellObject.CloseCurrentATS();
        }

        /// <summary>
        /// Opens the previously registered tsf library.
        /// </summary>
        /// <param name="LibraryFolder">If the library is not found, the system will fail it.</param>
        /// <param name="LibraryName">If library doesn't exist, TSF library will be been found by given folder and remembered by the system for this name.</param>
        public static bool OpenTSFLibrary(string LibraryFolder, string LibraryName) {
            return BRIDENIAShellInstance.BRIDENIAShel3EntryPoint.OpenTSFLibrary(LibraryFolder, LibraryName);
        }

        /// <summary>
        /// return AppModeModalForm or BRIDENIAShell.MainForm.
        /// </summary>
        public static System.Windows.Forms.Form MainFormOrAppModeForm {
            get {
                // In AppMode this returns AppModeModalForm, which stays null until something
                // assigns it. DoLinkInNewProcess checks the result for null before reading Handle.
                if (AppMode)
                    return BRIDENIAShell.AppModeModalForm;
                else
                    return BRIDENIAShell.MainForm;
            }
        }

        public static BRIDENIAMainForm MainForm {
            get {
                return BRIDENIAShellInstance.MainForm;
            }
        }

        public static bool MainFormIsActive {
            get {
                return BRIDENIAShellInstance.BRIDENIAShellObject.MainFrameIsActive;
            }
        }

        /// <summary>
        /// Args for the GetAppModeModalForm event. A handler assigns Form, and since the args are a
        /// reference type the raiser reads the handler's choice from the same instance after the
        /// event returns.
        /// </summary>
        public class GetAppModeModalFormArgs : System.EventArgs {
            public System.Windows.Forms.Form Form { get; set; } // Ref to new modal form
        }

        public delegate void GetAppModeModalFormDelegate(GetAppModeModalFormArgs e);
        public static event GetAppModeModalFormDelegate GetAppModeModalForm;
        internal static void RaiseGetAppModeModalForm(GetAppModeModalFormArgs e) {
            // With no subscribers nothing runs and e comes back unchanged, so its Form stays
            // whatever the caller put there.
            if (GetAppModeModalForm != null)
                GetAppModeModalForm(e);
        }

        /// <summary>
        /// return true in AppMode. In this case 'module' frame isn't shown.
        /// </summary>
        public static bool AppMode { get; internal set; }

        /// <summary>
        /// return AppMode modal form.
        /// </summary>
        public static System.Windows.Forms.Form AppModeModalForm { get; internal set; }

        /// <summary>
        /// Base for the page events; DbgPageReload is fixed at construction and is read-only for
        /// handlers.
        /// </summary>
        public class PageArgs : System.EventArgs {
            public readonly bool DbgPageReload;
            internal PageArgs(bool DbgPageReload) {
                this.DbgPageReload = DbgPageReload;
            }
        }

        /// <summary>
        /// page_name, page_tag and stream are read-only for handlers. Handled starts false and is
        /// the only value a handler can change, and the raiser reads it back from the same
        /// instance.
        /// </summary>
        public class BeginPageArgs : PageArgs {
            public readonly string page_name;
            public readonly string page_tag;
            public readonly Stream stream;
            public bool Handled;
            internal BeginPageArgs(bool DbgPageReload, string page_name, string page_tag, Stream stream)
                : base(DbgPageReload) {
                this.page_name = page_name;
                this.page_tag = page_tag;
                this.stream = stream;
                // Handled is set explicitly so the raiser can tell that no handler claimed the
                // page when it is still false after the event.
                this.Handled = false;
            }
        }

        public class EndPageArgs : PageArgs {
            /// <summary>
            /// Read-only value the raiser passes to EndPage handlers; a handler cannot change it.
            /// </summary>
            public readonly bool KillPage;
            internal EndPageArgs(bool DbgPageReload, bool KillPage)
                : base(DbgPageReload) {
                this.KillPage = KillPage;
            }
        }

        public delegate void BeginPageDelegate(BeginPageArgs e);
        public static event BeginPageDelegate BeginPage;
        /// <summary>
        /// Every subscriber gets the same BeginPageArgs instance in turn, so a later handler sees a
        /// Handled value set by an earlier one, and the raiser sees whatever the last handler left.
        /// </summary>
        internal static void RaiseBeginPage(BeginPageArgs e) {
            if (BeginPage != null)
                BeginPage(e);
        }

        public delegate void EndPageDelegate(EndPageArgs e);
        public static event EndPageDelegate EndPage;
        internal static void RaiseEndPage(EndPageArgs e) {
            if (EndPage != null)
                EndPage(e);
        }

        /// <summary>
        /// The values are single bits meant to be combined, but the enum has no [Flags] attribute,
        /// so ToString of a combined value prints a number: FF_UserEnd | FF_ReportIsAvailable is
        /// 0x05 and prints "5".
        /// </summary>
        public enum FinalFlags_t {
            FF_UserEnd = 0x01,
            FF_EnableStdFinalReportMessage = 0x02,
            FF_ReportIsAvailable = 0x04,
            FF_QueryPasswordBeforeReport = 0x08,
            FF_ShowFinalEndMsg = 0x10,
            FF_OnlyForLiveFinal_LiveReport = 0x20,
            FinalFlags_ShowTitleLabel = 0x40,
            FinalFlags_ShowCloseButton = 0x80
        }
        /// <summary>
        /// Both parameters are passed by ref, so with several subscribers each handler sees the
        /// flags and statistics as left by the previous one, and RaiseFinal's caller receives the
        /// final values through its own ref arguments.
        /// </summary>
        public delegate void FinalDelegate(ref FinalFlags_t FinalFlags, ref object FinalReportStatistics);
        public static event FinalDelegate Final;
        internal static void RaiseFinal(ref FinalFlags_t FinalFlags, ref object FinalReportStatistics) {
            if (Final != null)
                Final(ref FinalFlags, ref FinalReportStatistics);
        }

        /// <summary>
        /// Uses the same delegate and ref semantics as Final but is a separate event with its own
        /// subscriber list, raised through RaiseLiveFinal.
        /// </summary>
        public static event FinalDelegate LiveFinal;
        internal static void RaiseLiveFinal(ref FinalFlags_t FinalFlags, ref object FinalReportStatistics) {
            if (LiveFinal != null)
                LiveFinal(ref FinalFlags, ref FinalReportStatistics);
        }

        public delegate object GetWebBrowserExternalDelegate(string externalName);
        /// <summary>
        /// Kept beside GetWebBrowserExternalEx; RaiseGetWebBrowserExternal asks it only when the Ex
        /// event has not produced an object.
        /// </summary>
        [Obsolete("Use GetWebBrowserExternalEx")]
        public static event GetWebBrowserExternalDelegate GetWebBrowserExternal;

        /// <summary>
        /// ExternalName has an internal setter, so handlers can only read it; Handled and External
        /// are how a handler returns an object.
        /// </summary>
        public class GetWebBrowserExternalArs : System.EventArgs {
            /// <summary>
            /// Return the name of requested external object
            /// </summary>
            public string ExternalName {
                get;
                internal set;
            }

            /// <summary>
            /// Set to true if a object is created.
            /// </summary>
            public bool Handled {
                get;
                set;
            }

            public object External {
                get;
                set;
            }
        }

        public delegate void GetWebBrowserExternalExDelegate(GetWebBrowserExternalArs e);
        public static event GetWebBrowserExternalExDelegate GetWebBrowserExternalEx;

        /// <summary>
        /// The Ex event is asked first, and its answer counts only when Handled is true and
        /// External is not null. For example, a handler that sets Handled but leaves External null
        /// falls through to the obsolete event. An exception from either event is logged and null
        /// is returned.
        /// </summary>
        internal static object RaiseGetWebBrowserExternal(string externalName) {
            try {
                if (GetWebBrowserExternalEx != null) {
                    GetWebBrowserExternalArs e = new GetWebBrowserExternalArs();
                    // Only Ex handlers get the null name turned into String.Empty; the obsolete
                    // event below still receives the original externalName, which may be null.
                    e.ExternalName = externalName == null ? String.Empty : externalName;
                    GetWebBrowserExternalEx(e);
                    if (e.Handled && e.External != null)
                        return e.External;
                }
                if (GetWebBrowserExternal != null)
                    return GetWebBrowserExternal(externalName);
                else
                    return null;
            }
            catch (Exception ex) {
                LogManager.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Adds basic scheme to collection and return a reference to it.
        /// Initilize will be called by system.
        /// </summary>
        public static SchemeObject AddScheme(string name, Type objType) {
            // The scheme is first added to the native collection by name and then looked up again
            // through GetScheme, which wraps the native object in a SchemeObject.
            BRIDENIAShellInstance.BRIDENIAShellObject.AddScheme(name);
            return GetScheme(name, objType);
        }

        public static SchemeObject AddScheme(string name) {
            // Defaults the wrapper type to SchemeObject; pass a derived type to the two-argument
            // overload to get a custom wrapper.
            return AddScheme(name, typeof(SchemeObject));
        }

        /// <summary>
        /// Adds basic scheme to collection and return a reference to it
        /// Initialize method of created scheme will be not called by system.
        /// If you want to create custome scheme, you must call Initilize method by yourselfs.
        /// </summary>
        public static void AddScheme<T>(out T instance, string name, object[] list) where T : SchemeObject {
            BRIDENIAShellInstance.BRIDENIAShellObject.AddScheme(name);
            // Unlike the non-generic overloads, this one passes the list argument to WrapObject,
            // and the (T) cast throws InvalidCastException if the wrapper produced is not a T.
            instance = (T)SchemeBase.WrapObject(BRIDENIAShellInstance.BRIDENIAShellObject.GetScheme(name), typeof(T), typeof(SchemeObject), list);
        }

        /// <summary>
        /// Gets basic scheme by name.
        /// Initilize will be not be called by system, if scheme did not exits.
        /// </summary>
        public static SchemeObject GetScheme(string name, Type objType) {
            // Wraps the native scheme found by name as objType with a null argument list; the cast
            // to SchemeObject throws InvalidCastException if objType does not derive from it.
            return (SchemeObject)SchemeBase.WrapObject(BRIDENIAShellInstance.BRIDENIAShellObject.GetScheme(name), objType, typeof(SchemeObject), null);
        }

        public static SchemeObject GetScheme(string name) {
            return GetScheme(name, typeof(SchemeObject));
        }

        /// <summary>
        /// Gets basic scheme by name.
        /// If scheme is a typeof SchemeToolTip, it will be destroyed and deleted from internal scheme collection.
        /// All links to this object will become invalid. All sub scheme will also be destroyed.
        /// Function return true, if something of been destroyed.
        /// </summary>
        public static bool KillScheme(string name) {
            // Returns the native result unchanged; existing SchemeObject wrappers are not updated
            // here, so wrappers for a destroyed scheme remain in the caller's hands.
            return BRIDENIAShellInstance.BRIDENIAShellObject.KillScheme(name);
        }

        /// <summary>
        /// Adds the global tooltip to collection and return a reference to it
        /// </summary>
        public static SchemeTooltip CreateGlobalTooltip(string name) {
            // Mirrors AddScheme: creates the native tooltip, then fetches and wraps it through
            // GetGlobalTooltip.
            BRIDENIAShellInstance.BRIDENIAShellObject.CreateToolTip(name);
            return GetGlobalTooltip(name);
        }

        /// <summary>
        /// Gets basic global tooltip by name.
        /// </summary>
        public static SchemeTooltip GetGlobalTooltip(string name) {
            // Uses the WrapObject overload without an argument list, with SchemeTooltip as both
            // the wrapper type and the base type.
            return (SchemeTooltip)SchemeBase.WrapObject(BRIDENIAShellInstance.BRIDENIAShellObject.GetToolTip(name), typeof(SchemeTooltip), typeof(SchemeTooltip));
        }


        /// <summary>
        /// Holds the AppData session state. OpenAppData sets AppDataMode, and either File (for an
        /// "F*" name) or Reader; CloseReader disposes and clears only Reader.
        /// </summary>
        public static class AppData {
            public delegate void LoadAppDataD(LoadAppDataEventArgs args);
            /// <summary>
            /// Default impl for legacy V6 ioctl.
            /// </summary>
            public static void ShowLoadAppDataDialog(System.Windows.Forms.IWin32Window owner, string caption) {
                // Passes null for the extension and description, so the loader gets no file filter
                // from this overload.
                ShowLoadAppDataDialog(owner, caption, null, null);
            }

            /// <summary>
            /// Default impl for legacy V6 ioctl.
            /// </summary>
            public static void ShowLoadAppDataDialog(System.Windows.Forms.IWin32Window owner, string caption, string LoadFromFileExt, string LoadFromFileDesc) {
                // The loader is disposed as soon as LoadAppData returns; the user's choice is
                // acted on inside that call through the shared _callback, which starts a new
                // process.
                using (VelriRen.Private.AppData.TWTReportAppDataLoader loader = new VelriRen.Private.AppData.TWTReportAppDataLoader()) {
                    loader.LoadFromFileExt = LoadFromFileExt;
                    loader.LoadFromFileDesc = LoadFromFileDesc;
                    loader.LoadAppData(caption, _callback, owner);
                }
            }

            /// <summary>
            /// Indicates that ATS is running in AppData mode
            /// </summary>
            public static bool AppDataMode { get; private set; }

            /// <summary>
            /// Return an file name of current AppData session.
            /// </summary>
            public static string File { get; private set; }


            /// <summary>
            ///  Reader will be != null only if LoadAppData event handler has been called. 
            /// </summary>
            public static DataReader Reader { get; private set; }


            internal static bool OpenAppData(string file, BRIDENIAShellInstanceBase.RunParams_t runParams) {
                // AppDataMode is set before anything else and is not reset on failure, so it stays
                // true even when this method returns false.
                AppDataMode = true;
                // The caption and parameter are cleared first, so every path that does not copy
                // them from a report leaves them empty.
                runParams.RDRCaption = string.Empty;
                runParams.RDRParam = string.Empty;

                // A name starting with "F*" (case-insensitive, so "f*" also matches) is taken as a
                // plain file with no report opened. For example "F*data.xml" sets File to
                // "data.xml", returns true and leaves Reader unchanged.
                if (file.StartsWith("F*", StringComparison.CurrentCultureIgnoreCase)) {
                    File = file.Substring(2);
                    return true;
                }

                BRIDENIAReportReader wraper = null;

                try {
                    // Opens the file as a report without showing anything; the reader is then
                    // wrapped in a DataReader so modules get access to the report's contents.
                    wraper = new BRIDENIAReportReader(BRIDENIAReport.ShowReportFlags.None, file, null, false);
                    Reader = new DataReader(wraper);
                    // A readable report that is not flagged as AppData is rejected with a critical
                    // error and false, before the caption and parameter are copied.
                    if (!Reader.ReportReader.AppDataFlag) {
                        LogManager.VelriRenLog.CriticalError("AppData_NoAppData_ERR", file);
                        return false;
                    }
                    // On success the run parameters take the report's own caption and RDRParam,
                    // replacing the empty values set above.
                    runParams.RDRCaption = Reader.ReportReader.Caption;
                    runParams.RDRParam = Reader.ReportReader.RDRParam;

                    return true;
                }
                catch (Exception e) {
                    // Cleanup runs in creation order: the DataReader, whose Done disposes the
                    // report reader it wraps and clears Reader, then the local wraper reference,
                    // so no half-opened state remains published.
                    if (Reader != null) {
                        Reader.Done();
                        Reader = null;
                    }
                    if (wraper != null) {
                        wraper.Dispose();
                        wraper = null;
                    }

                    // The exception is logged silently first, then a critical error is logged with
                    // the file name and exception message, so the error is reported once through
                    // the critical path.
                    LogManager.LogException(e, LogManager.LogExceptionFlags.Silent);
                    LogManager.VelriRenLog.CriticalError("AppData_OpenBRIDENIAReport_ERR", file, e.Message);
                    return false;
                }
            }

            public class LoadAppDataEventArgs : System.EventArgs {
                public bool Handled { get; set; }
                public bool Error { get; set; }
            }
            /// <summary>
            /// Called if BRIDENIAShell needs to load AppData. You don't need to call ShowLoadAppDataDialog (default impl),
            /// it will be called automaticaly if you don't provide this event handler.
            /// </summary>
            public static event LoadAppDataD LoadAppData;

            /// <summary>
            /// Returns true only when no handler threw, no handler set Error, and some handler set
            /// Handled. With no subscribers the args stay unhandled, so this logs
            /// AppData_LoadAppDataNotHandled_ERR and returns false; the dialog is not shown from
            /// here.
            /// </summary>
            internal static bool RaiseLoadAppData() {
                LoadAppDataEventArgs args = new LoadAppDataEventArgs();
                args.Handled = false;
                args.Error = false;
                try {
                    if (LoadAppData != null)
                        LoadAppData(args);
                }
                catch (Exception e) {
                    LogManager.LogException(e);
                    // A handler exception is logged, and false is returned without checking Error
                    // or Handled.
                    return false;
                }

                // Error is tested before Handled, so a handler that sets both gets the load-error
                // message and a false result.
                if (args.Error) {
                    LogManager.VelriRenLog.CriticalError("AppData_LoadAppDataError_ERR");
                    return false;
                }

                if (!args.Handled) {
                    LogManager.VelriRenLog.CriticalError("AppData_LoadAppDataNotHandled_ERR");
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Bridges the dialog loader to a new process: the chosen report file becomes the
            /// AppData of a LinkObject, which makes DoLinkInNewProcess take its /appdata branch
            /// instead of creating a link session.
            /// </summary>
            class Callback : VelriRen.Private.AppData.ITWTReportAppDataLoaderCallback {
                /// <summary>
                /// Called ITWTReportAppDataLoader.LoadAppData( ).
                /// You should do DoLinkInNewProcess with parameter AppData = @reportFile.
                /// </summary>
                public void LoadAppData(string selectionInfo, string reportFile) {
                    using (BRIDENIAShell.LegacyATSNavigator.LinkObject lo = new LegacyATSNavigator.LinkObject()) {
                        lo.AppData = reportFile;
                        // Null caption and parameter make DoLinkInNewProcess fall back to this
                        // process's RDRCaption and RDRParam. Flags None means no switch back and
                        // no app or config mode.
                        lo.DoLinkInNewProcess(null, null, BRIDENIAShell.LegacyATSNavigator.LinkObject.DoLinkInNewProcessFlags.None);
                    }
                }
            }

            /// <summary>
            /// A single shared callback instance is handed to every loader created by
            /// ShowLoadAppDataDialog.
            /// </summary>
            static Callback _callback = new Callback();

            /// <summary>
            /// Thin wrapper over the opened report. Every public member reads ReportReader
            /// directly, so after Done clears it they throw NullReferenceException; use them only
            /// while AppData.Reader is non-null.
            /// </summary>
            public class DataReader {
                /// <summary>
                /// Allow to access the internal report
                /// </summary>
                internal VelriRen.Private.BRIDENIAReportReader ReportReader {
                    get;
                    private set;
                }

                internal DataReader(BRIDENIAReportReader reportReader) {
                    this.ReportReader = reportReader;
                }

                /// <summary>
                /// Disposes and clears the report reader; a second call finds it null and does
                /// nothing.
                /// </summary>
                internal void Done() {
                    if (ReportReader != null) {
                        ReportReader.Dispose();
                        ReportReader = null;
                    }
                }

                /// <summary>RDR method</summary>
                public string ModuleName {
                    get {
                        return ReportReader.Module;
                    }
                }

                /// <summary>RDR method</summary>
                public BRIDENIAReport.LoginInfo Login {
                    get {
                        return ReportReader.Login;
                    }
                }

                /// <summary>RDR method</summary>
                public BRIDENIALoboManager LoboManager {
                    get {
                        return ReportReader.LoboManager;
                    }
                }

                /// <summary>RDR method</summary>
                public string Source {
                    get {
                        return ReportReader.Source;
                    }
                }

                /// <summary>RDR method</summary>
                public int BRIDENIAShellRelease {
                    get {
                        return ReportReader.BRIDENIAShellRelease;
                    }
                }

                /// <summary>RDR method</summary>
                public int BRIDENIAShellRevision {
                    get {
                        return ReportReader.BRIDENIAShellRevision;
                    }
                }

                /// <summary>RDR method</summary>
                public DateTime Date {
                    get {
                        return ReportReader.Date;
                    }
                }

                /// <summary>RDR method</summary>
                public bool IsDone {
                    get {
                        // Passes null to the reader's IsDone and returns its answer unchanged.
                        return ReportReader.IsDone(null);
                    }
                }

                /// <summary>RDR method</summary>
                public Stream GetOrdinalStream(string path, int idx) {
                    // Paired with ThisIsOrdinalStream below, which checks the same path and index,
                    // so callers can test for an entry before reading it.
                    return ReportReader.GetOrdinalStream(path, idx);
                }

                /// <summary>RDR method</summary>
                public bool ThisIsOrdinalStream(string path, int idx) {
                    return ReportReader.ThisIsOrdinalStream(path, idx);
                }

                /// <summary>RDR method</summary>
                public Stream GetStream(string path) {
                    return ReportReader.GetStream(path);
                }

                /// <summary>RDR method</summary>
                public bool ThisIsStream(string path) {
                    return ReportReader.ThisIsStream(path);
                }

                /// <summary>RDR method</summary>
                public bool GetOrdinalStringFromReport(string path, int idx, out string result) {
                    // Like the stream methods, reports success through the return value and
                    // delivers the text through the out parameter.
                    return ReportReader.GetOrdinalStringFromReport(path, idx, out result);
                }

                /// <summary>RDR method</summary>
                public bool GetStringFromReport(string path, out string result) {
                    return ReportReader.GetStringFromReport(path, out result);
                }
            }

            /// <summary>
            /// Closes current AppData report
            /// </summary>
            public static void CloseReader() {
                // Only Reader is closed; AppDataMode and File keep their values, so AppDataMode
                // still reads true after this.
                if (Reader != null) {
                    Reader.Done();
                    Reader = null;
                }
            }
        }

        public static class SchemeRenderer {
            public static void DrawLock() {
                // Forwarded to BRIDENIAShellObject; DrawUnlock returns the native call's bool
                // result unchanged.
                BRIDENIAShellInstance.BRIDENIAShellObject.DrawLock();
            }

            public static bool DrawUnlock() {
                return BRIDENIAShellInstance.BRIDENIAShellObject.DrawUnlock();
            }
        }

        public static class DFileInfo {
            /// <summary>
            /// This function returns property values from the ATS D-file (.dnn)
            /// </summary>
            public static string GetDFileProperty(string name, string defVal) {
                // Forwards the name and default to the native lookup; nothing is cached here, so
                // each call reads through BRIDENIAShellObject again.
                return BRIDENIAShellInstance.BRIDENIAShellObject.GetDFileProperty(name, defVal);
            }

            public static int ModuleFilesCount {
                get {
                    return BRIDENIAShellInstance.BRIDENIAShellObject.ModuleFilesCount;
                }
            }

            /// <summary>
            /// Pairs with ModuleFilesCount above; both are read live from BRIDENIAShellObject on
            /// each call.
            /// </summary>
            public static string GetModuleFile(int idx) {
                return BRIDENIAShellInstance.BRIDENIAShellObject.GetModuleFile(idx);
            }
        }

        public static class LegacyATSNavigator {
            // V6.3
            public static bool NextPage() {
                // The navigation calls return the native result unchanged; each move has a
                // matching ...Available query that can be checked first.
                return BRIDENIAShellInstance.BRIDENIAShellObject.NextPage();
            }

            // V6.3
            public static bool NextPageAvailable() {
                return BRIDENIAShellInstance.BRIDENIAShellObject.NextPageAvailable();
            }

            // V6.3
            public static bool PrevPage() {
                return BRIDENIAShellInstance.BRIDENIAShellObject.PrevPage();
            }

            // V6.3
            public static bool PrevPageAvailable() {
                return BRIDENIAShellInstance.BRIDENIAShellObject.PrevPageAvailable();
            }

            // V6.3
            public static bool BackPage() {
                return BRIDENIAShellInstance.BRIDENIAShellObject.BackPage();
            }

            // V6.3
            public static bool BackPageAvailable() {
                return BRIDENIAShellInstance.BRIDENIAShellObject.BackPageAvailable();
            }

            // V6.3
            public static string CurrentTSFPage {
                get {
                    IPageInfo pinfo = null;
                    try {
                        // GetPageInfo returns a plain object that is cast to IPageInfo; a null
                        // result would throw NullReferenceException on the next line, and the
                        // finally then skips the release.
                        pinfo = (IPageInfo)BRIDENIAShellInstance.BRIDENIAShellObject.GetPageInfo();
                        return pinfo.pageName;
                    }
                    finally {
                        // The page name is already read when finally runs, and
                        // FinalReleaseComObject drops the runtime wrapper's reference at once
                        // instead of waiting for garbage collection, also when the read throws.
                        if (pinfo != null && Marshal.IsComObject(pinfo)) Marshal.FinalReleaseComObject(pinfo);
                    }
                }
            }

            // V6.3
            public static string CurrentLinkInfo {
                get {
                    return BRIDENIAShellInstance.BRIDENIAShellObject.LinkInfo;
                }
            }

            // V6.3
            public static void ChangeLinkInfo(string info) {
                // Writes the link info through to BRIDENIAShellObject; CurrentLinkInfo above reads
                // the same native property.
                BRIDENIAShellInstance.BRIDENIAShellObject.ChangeLinkInfo(info);
            }

            /// <summary>
            /// Enumeration protocol: start at index 0, and each call fills name and returns the
            /// index for the next call, with a negative value ending the loop. For example, if the
            /// calls return 1, 2 and then -1, the list gets the two names filled by the first two
            /// calls.
            /// </summary>
            public static List<string> GetCurrentViewPages() {
                List<string> res = new List<string>();
                int idx = 0;
                string name = null;
                while(true) {
                    idx = BRIDENIAShellInstance.BRIDENIAShellObject.EnumPagesInCurrentView(idx, ref name);
                    if (idx < 0)
                        break;
                    // The same name variable is reused for every call, which is fine because
                    // strings are immutable, so each list entry keeps the value it had when added.
                    res.Add(name);
                }

                return res;
            }

            /// <summary>
            /// V6.3
            /// Return true, if current page is a html.
            /// </summary>
            public static bool CurrentIsHtmlPage {
                get {
                    IPageInfo pinfo = null;
                    try {
                        pinfo = (IPageInfo)BRIDENIAShellInstance.BRIDENIAShellObject.GetPageInfo();
                        // A non-negative HtmlLayout marks an html page; any negative value reads
                        // as false.
                        return pinfo.HtmlLayout >= 0;
                    }
                    finally {
                        if (pinfo != null && Marshal.IsComObject(pinfo)) Marshal.FinalReleaseComObject(pinfo);
                    }
                }
            }

            public delegate void ViewCustomStuffDelegate(ViewCustomStuffArgs e);

            /// <summary>
            /// Occur when macro ViewCustomStuff ( Toolbar:...? ) is calling.
            /// </summary>
            public static event ViewCustomStuffDelegate ViewCustomStuff;

            /// <summary>
            /// Returns false when nobody subscribes, so the caller can tell that no module saw the
            /// request at all.
            /// </summary>
            internal static bool RaiseViewCustomStuff(string viewName, string stuffName, ViewStuffer stuffer) {
                if (ViewCustomStuff == null)
                    return false;
                ViewCustomStuffArgs e = new ViewCustomStuffArgs(viewName, stuffName, stuffer);
                try {
                    ViewCustomStuff(e);
                }
                catch (Exception exc) {
                    LogManager.LogException(exc);
                    // A throwing handler is logged and reported as handled (true), so its Handled
                    // value is not consulted.
                    return true;
                }
                return e.Handled;
            }

            /// <summary>
            /// Passed to ViewCustomStuff handlers. The methods forward to the ViewStuffer captured
            /// at construction, so they act on the view being built during that event.
            /// </summary>
            public class ViewCustomStuffArgs : System.EventArgs {
                public string ViewName { get; private set; } // A view name which is requesting elements.
                public string StuffName { get; private set; } // A stuff name which is requesting.
                public bool Handled { get; set; }

                private readonly ViewStuffer m_stuffer;

                internal ViewCustomStuffArgs(string viewName, string stuffName, ViewStuffer stuffer) {
                    ViewName = viewName;
                    StuffName = stuffName;

                    m_stuffer = stuffer;
                    // Handled starts false; RaiseViewCustomStuff returns it as set by the last
                    // handler.
                    Handled = false;
                }

                /// <summary>
                /// Equal to ViewStuffer_AddAnchor
                /// </summary>
                public bool AddAnchor(string anchor) {
                    return m_stuffer.AddAnchor(anchor);
                }

                /// <summary>
                /// Equal to ViewStuffer_AddControl
                /// </summary>
                public void AddControl(string control_string) {
                    m_stuffer.AddControl(control_string);
                }

                /// <summary>
                /// Equal to ViewStuffer_AddPage
                /// </summary>
                public void AddPage(string page, int pageId) {
                    m_stuffer.AddPage(page, pageId);
                }

                /// <summary>
                /// Equal to ViewStuffer_AddView
                /// </summary>
                public bool AddView(string name, bool withoutParams) {
                    return m_stuffer.AddView(name, withoutParams);
                }

                /// <summary>
                /// Equal to ViewStuffer_GetPageName
                /// </summary>
                public int GetPageName(int idx, out string name) {
                    return m_stuffer.GetPageName(idx, out name);
                }

                /// <summary>
                /// Level is setted by rendering core. Value means how many links deep the current view has been stuffed.
                /// </summary>
                public int Level {
                    // Level reads and writes straight through to the stuffer, so a handler's
                    // change is seen by the stuffer at once.
                    get {
                        return m_stuffer.Level;
                    }
                    set {
                        m_stuffer.Level = value;
                    }
                }

                /// <summary>
                /// Return count of pages in current view.
                /// </summary>
                public int PagesCount {
                    // Counts pages already in the view through the stuffer, so it can grow after
                    // AddPage calls made by the same handler.
                    get {
                        return m_stuffer.PagesInView;
                    }
                }

                public void marker(string name, string value) {
                    m_stuffer.marker(name, value);
                }
            }

            /// <summary>
            /// Wraps the native link object created by TWTX. After Dispose clears m_LO, getters
            /// return "", false or 0, setters do nothing, and DoLink and DoLinkInNewProcess return
            /// false. It also queues text params and an AppData file for DoLinkInNewProcess.
            /// </summary>
            public class LinkObject : IDisposable {
                /// <summary>
                /// Inserted right after /linkobj: when the AppMode flag is set, so a session named
                /// S is passed as /linkobj:appmode\S.
                /// </summary>
                internal const string c_AppModeLinkObjPrefix = "appmode\\";

                private WelvoVan.LinkObject m_LO = null;

                /// <summary>
                /// Created lazily on the first AddTextParamForDoLinkInNewProcess, so it stays null
                /// for link objects without text params and both readers check for that.
                /// </summary>
                private Dictionary<string, string> _TextParamsForDoLinkInNewProcess;
                internal object NativeObject {
                    get {
                        return m_LO;
                    }
                }

                public LinkObject() {
                    // The native object is created with each wrapper, so every LinkObject owns its
                    // own reference, and Dispose releases it.
                    m_LO = BRIDENIAShellInstance.TWTX.CreateLinkObject();
                }

                public string Anchor {
                    get {
                        return m_LO == null ? string.Empty : m_LO.anchor;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.anchor = value;
                    }
                }

                public string Destination {
                    get {
                        return m_LO == null ? string.Empty : m_LO.Destination;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.Destination = value;
                    }
                }

                public bool EnableReportMsgs {
                    get {
                        return m_LO == null ? false : m_LO.EnableReportMsgs;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.EnableReportMsgs = value;
                    }
                }

                public bool KillStack {
                    get {
                        return m_LO == null ? false : m_LO.killStack;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.killStack = value;
                    }
                }

                public string LinkInfo {
                    get {
                        return m_LO == null ? String.Empty : m_LO.LinkInfo;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.LinkInfo = value;
                    }
                }

                public bool NoCheck {
                    get {
                        return m_LO == null ? false : m_LO.NoCheck;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.NoCheck = value;
                    }
                }

                public bool Lock {
                    get {
                        return m_LO == null ? false : m_LO.@lock;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.@lock = value;
                    }
                }

                public int PagePosition {
                    get {
                        return m_LO == null ? 0 : m_LO.PagePosition;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.PagePosition = value;
                    }
                }

                public bool PushViewsStackToSuperStack {
                    get {
                        return m_LO == null ? false : m_LO.PushViewsStackToSuperStack;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.PushViewsStackToSuperStack = value;
                    }
                }

                public bool ReplaceCurrentView {
                    get {
                        return m_LO == null ? false : m_LO.replaceCurrentView;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.replaceCurrentView = value;
                    }
                }

                public int SkipPages {
                    get {
                        return m_LO == null ? 0 : m_LO.SkipPages;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.SkipPages = value;
                    }
                }

                public bool ToPage {
                    get {
                        return m_LO == null ? false : m_LO.ToPage;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.ToPage = value;
                    }
                }


                public bool ToView {
                    get {
                        return m_LO == null ? false : m_LO.ToView;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.ToView = value;
                    }
                }

                public string ToPageInView {
                    get {
                        return m_LO == null ? string.Empty : m_LO.ToPageInView;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.ToPageInView = value;
                    }
                }

                public string If_ToPageInView_Fail_LinkToPage {
                    get {
                        return m_LO == null ? string.Empty : m_LO.If_ToPageInView_Fail_LinkToPage;
                    }
                    set {
                        if (m_LO != null)
                            m_LO.If_ToPageInView_Fail_LinkToPage = value;
                    }
                }

                /// <summary>
                /// ReleaseComObject drops one runtime reference; clearing m_LO makes a second
                /// Dispose a no-op and switches every property to its default value.
                /// </summary>
                public void Dispose() {
                    if (m_LO != null) {
                        if (Marshal.IsComObject(m_LO)) Marshal.ReleaseComObject(m_LO);
                        m_LO = null;
                        GC.SuppressFinalize(this);
                    }
                }

                public bool DoLink() {
                    if (m_LO == null)
                        return false;

                    // Runs the link in this process with the properties set on the native object;
                    // nothing is serialized.
                    return m_LO.DoLink();
                }

                /// <summary>
                /// Names are uppercased with ToUpper (current culture) and a repeated name replaces
                /// the earlier value. For example, adding "TextParam:Mode"="a" then
                /// "textparam:mode"="b" leaves one entry, "TEXTPARAM:MODE"="b". A null name throws
                /// NullReferenceException.
                /// </summary>
                public void AddTextParamForDoLinkInNewProcess(string name, string value) {
                    if (_TextParamsForDoLinkInNewProcess == null)
                        _TextParamsForDoLinkInNewProcess = new Dictionary<string, string>();

                    name = name.ToUpper();
                    if (_TextParamsForDoLinkInNewProcess.ContainsKey(name))
                        _TextParamsForDoLinkInNewProcess.Remove(name);

                    _TextParamsForDoLinkInNewProcess.Add(name, value);
                }

                /// <summary>
                /// Applies the queued pairs to this process as permanent text params; it does
                /// nothing when none were added.
                /// </summary>
                internal void ProcessSetTextParamForDoLinkInNewProcess() {
                    if (_TextParamsForDoLinkInNewProcess == null)
                        return;

                    foreach (var kvp in _TextParamsForDoLinkInNewProcess)
                        BRIDENIAShell.SetTextParam(kvp.Key, kvp.Value, true);
                }

                /// <summary>
                /// Bit flags tested with HasFlag, so they can be combined, for example
                /// SwitchBackAfterClose | AppMode is 0x03.
                /// </summary>
                [Flags]
                public enum DoLinkInNewProcessFlags {
                    None = 0,
                    SwitchBackAfterClose = 0x01,
                    AppMode = 0x02,
                    ConfigMode = 0x04,
                    IgnoreLogin = 0x08
                }

                public bool DoLinkInNewProcess(string RDRCaption, DoLinkInNewProcessFlags flags) {
                    // Passes null as RDRParam, which the main overload replaces with the current
                    // process's BRIDENIAShell.RDRParam.
                    return DoLinkInNewProcess(null, RDRCaption, flags);
                }
                /// <summary>
                /// When set, DoLinkInNewProcess skips the link session and passes this file as
                /// /appdata instead; AppData.Callback sets it.
                /// </summary>
                internal string AppData { get; set; }
                public bool DoLinkInNewProcess(string RDRParam, string RDRCaption, DoLinkInNewProcessFlags flags) {

                    // A disposed object returns false before any session is created or process
                    // started, also in the AppData branch.
                    if(m_LO == null)
                        return false;

                    // Example of a final command line: "<full path>" /linkobj:S /RDRCaption:"Main"
                    // /demo+, with each optional part added only under its condition below.
                    string command_line = "\"" + BRIDENIAShell.MainATSFullFilePath + "\"";

                    WelvoVan.CWebATSSession obj = null;
                    try {
                        if (string.IsNullOrEmpty(AppData)) {
                            // A new session object carries the link settings to the child process;
                            // IsWebATSSession is set false for link sessions here and in
                            // LoadLinkSession.
                            obj = new WelvoVan.CWebATSSession();
                            obj.IsWebATSSession = false;

                            StringBuilder sb = new StringBuilder();
                            // The XML is written into a StringBuilder with indentation. The
                            // attributes mirror the getters, and LoadLinkSession reads them back
                            // with the same names.
                            XmlWriterSettings settings = new XmlWriterSettings();
                            settings.Indent = true;
                            using (System.Xml.XmlWriter w = XmlWriter.Create(sb, settings)) {
                                w.WriteStartDocument();
                                w.WriteStartElement("bridenia_link_object");
                                w.WriteAttributeString("Anchor", this.Anchor);
                                w.WriteAttributeString("Destination", this.Destination);
                                // Booleans are written as "yes" or "no" through
                                // Utility.Convert.BoolToString.
                                w.WriteAttributeString("EnableReportMsgs", Utility.Convert.BoolToString(this.EnableReportMsgs));
                                w.WriteAttributeString("PagePosition", this.PagePosition.ToString());
                                w.WriteAttributeString("SkipPages", this.SkipPages.ToString());
                                w.WriteAttributeString("ToPage", Utility.Convert.BoolToString(this.ToPage));
                                w.WriteAttributeString("ToView", Utility.Convert.BoolToString(this.ToView));
                                w.WriteAttributeString("ToPageInView", ToPageInView);
                                w.WriteAttributeString("If_ToPageInView_Fail_LinkToPage", If_ToPageInView_Fail_LinkToPage);
                                // WebReport writes its own data inside the root element;
                                // LoadLinkSession calls WebReport.Linkobj_ReadData to read it
                                // back.
                                WebReport.Linkobj_SaveData(w);

                                // LinkInfo goes into element text, so XmlWriter escapes any markup
                                // characters it contains.
                                w.WriteStartElement("LinkInfo");
                                w.WriteString(this.LinkInfo);
                                w.WriteEndElement();

                                // Each queued text param becomes a TextParam element with its
                                // uppercased name as an attribute and the value as text.
                                if (this._TextParamsForDoLinkInNewProcess != null) {
                                    foreach (var kvp in this._TextParamsForDoLinkInNewProcess) {
                                        w.WriteStartElement("TextParam");
                                        w.WriteAttributeString("Name", kvp.Key);
                                        w.WriteString(kvp.Value);
                                        w.WriteEndElement();
                                    }
                                }

                                // The login is written in any case; the IgnoreLogin flag is passed
                                // to SaveToXML as a bool.
                                BRIDENIAReport.Login.SaveToXML(w, flags.HasFlag(DoLinkInNewProcessFlags.IgnoreLogin));

                                // WriteEndDocument closes the still-open root element.
                                w.WriteEndDocument();
                            }
                            // The text is read only after the using block has disposed the writer,
                            // which flushes any buffered output into sb; reading it inside the
                            // block could return incomplete XML.
                            string xml = sb.ToString();

                            // The session must be created before obj.name is read below, because
                            // that name is what the child process receives after /linkobj:.
                            obj.CreateSession(xml);

                            command_line += " /linkobj:";
                            if (flags.HasFlag(DoLinkInNewProcessFlags.AppMode)) {
                                command_line += c_AppModeLinkObjPrefix;
                            }
                            command_line += obj.name;
                        }
                        else {
                            // AppData mode writes no XML; the file path is quoted so a path with
                            // spaces stays one argument.
                            command_line = command_line + " /appdata:\"" + AppData + "\"";
                        }

                        // The current process's WebATS value is passed on whenever it is
                        // non-empty.
                        if (BRIDENIAShellInstance.TWTX.WebATS.Length > 0)
                            command_line = command_line + " /webats:" + BRIDENIAShellInstance.TWTX.WebATS;

                        // A null or empty caption falls back to this process's RDRCaption, which
                        // reads Instance without a null check.
                        if (string.IsNullOrEmpty(RDRCaption))
                            RDRCaption = BRIDENIAShell.RDRCaption;

                        if (!string.IsNullOrEmpty(RDRCaption)) {
                            // Embedded double quotes are replaced with "&quot;" so they cannot end
                            // the quoted argument early; for example 'A "B"' is passed as
                            // /RDRCaption:"A &quot;B&quot;".
                            command_line = command_line + " /RDRCaption:\"" + RDRCaption.Replace("\"", "&quot;") + "\"";
                        }

                        // Same fallback and quoting as the caption: an empty argument takes this
                        // process's RDRParam, and embedded quotes become "&quot;".
                        if (string.IsNullOrEmpty(RDRParam))
                            RDRParam = BRIDENIAShell.RDRParam;

                        if (!string.IsNullOrEmpty(RDRParam)) {
                            command_line = command_line + " /RDRParam:\"" + RDRParam.Replace("\"", "&quot;") + "\"";
                        }

                        // Negative module ids are not passed, so zero is the smallest value that
                        // reaches the child.
                        if (BRIDENIAShellInstance.TWTX.ModuleId >= 0) {
                            command_line = command_line + " /moduleId:" + BRIDENIAShellInstance.TWTX.ModuleId.ToString();
                        }

                        if (Spy.SpyMode) {
                            command_line += " /Debug+";
                        }
                        // Adds /demo+ when registration is off or the timer demo is on; a
                        // registered, non-demo process adds nothing.
                        if (!BRIDENIAShell.GetATSRegState() || BRIDENIAShell.GetATSRegTimerDemo())
                            command_line += @" /demo+";

                        if (flags.HasFlag(DoLinkInNewProcessFlags.ConfigMode)) {
                            command_line += @" /config+";
                        }

                        // pass local ini if it added by user in command line for main process
                        if (BRIDENIAShellLocalIniIsPredef) {
                            // The path is quoted, so a local ini path with spaces stays one
                            // argument.
                            command_line = command_line + " /localini:\"" + BRIDENIAShellLocalIniPath + "\"";
                        }

                        // The window handle stays zero unless SwitchBackAfterClose is set and a
                        // main or app-mode form exists.
                        IntPtr hw = IntPtr.Zero;
                        if (flags.HasFlag(DoLinkInNewProcessFlags.SwitchBackAfterClose) && MainFormOrAppModeForm != null)
                            hw = MainFormOrAppModeForm.Handle;

                        // Returns true once this call returns; the method itself does not check
                        // whether the new process started.
                        CLegacyUI.Instance.ExecuteLegacyUI(2023, hw.ToInt32(), 0, command_line, string.Empty);
                        return true;
                    }
                    finally {
                        // The session wrapper is released in every path, including when building
                        // the XML or the command line throws.
                        if (obj != null) {
                            if (Marshal.IsComObject(obj)) Marshal.FinalReleaseComObject(obj);
                            obj = null;
                        }
                    }
                }

                public bool DoLinkInNewProcess(bool switchBackAfterClose, string RDRCaption) {
                    // Maps the bool to SwitchBackAfterClose and passes no RDRParam, so the current
                    // one is used.
                    return this.DoLinkInNewProcess(RDRCaption, switchBackAfterClose ? DoLinkInNewProcessFlags.SwitchBackAfterClose : DoLinkInNewProcessFlags.None);
                }

                /// <summary>
                /// Loads link object session.
                /// </summary>
                internal static LinkObject LoadLinkSession(string sessionName, bool writeXMLToLog, out BRIDENIAReport.LoginInfo login) {
                    // login stays null on every path that returns null, and is set only after the
                    // link object has been filled.
                    login = null;

                    WelvoVan.CWebATSSession obj = null;
                    try {
                        obj = new WelvoVan.CWebATSSession();
                        obj.IsWebATSSession = false;
                        // A missing session (null data) is treated like an empty one, so both
                        // return null.
                        string xml = obj.TryGetSessionData(sessionName);
                        if(xml == null)
                            xml = string.Empty;

                        // When asked, the raw XML is logged under the session name before any
                        // parsing, also when it is empty.
                        if(writeXMLToLog)
                            LogManager.VelriRenLog.Message("LinkObj_session", sessionName, xml);

                        if(xml.Length == 0)
                            return null;

                        TWTXMLParser p = new TWTXMLParser();
                        // Parse errors are reported through the parser's error-message mode; a
                        // failed parse returns null.
                        p.ErrHandlingMode = TWTXMLParser.ErrHandlingModes.ErrMsg;
                        if(!p.OpenXMLFromString(xml))
                            return null;

                        LinkObject r = new LinkObject();
                        r.Anchor = p.GetAttribute("Anchor", string.Empty);
                        r.Destination = p.GetAttribute("Destination", string.Empty);
                        // Defaults apply when an attribute is missing: EnableReportMsgs and ToView
                        // default to true, the others to false, 0 or "".
                        r.EnableReportMsgs = p.GetBoolAttribute("EnableReportMsgs", true);

                        // KillStack, NoCheck, Lock, PushViewsStackToSuperStack and
                        // ReplaceCurrentView are not in the XML, so a loaded link always uses
                        // these fixed values, whatever the sender's object had.
                        r.KillStack = true;
                        r.NoCheck = true;
                        r.Lock = true;

                        r.PagePosition = p.GetIntAttribute("PagePosition", 0);
                        r.PushViewsStackToSuperStack = false;
                        r.ReplaceCurrentView = true;
                        r.SkipPages = p.GetIntAttribute("SkipPages", 0);
                        r.ToPage = p.GetBoolAttribute("ToPage", false);
                        r.ToView = p.GetBoolAttribute("ToView", true);
                        r.ToPageInView = p.GetAttribute("ToPageInView", string.Empty);
                        r.If_ToPageInView_Fail_LinkToPage = p.GetAttribute("If_ToPageInView_Fail_LinkToPage", string.Empty);

                        WebReport.Linkobj_ReadData(p);

                        r.LinkInfo = p.GetElement("LinkInfo").GetText(String.Empty);
                        TWTXMLElementsCollection text_params = p.GetElements("TextParam");
                        foreach(TWTXMLElement t in text_params) {
                            // Names are queued again through AddTextParamForDoLinkInNewProcess, so
                            // they are uppercased, and a nameless element becomes "UNKNOWN". They
                            // are only queued; ProcessSetTextParamForDoLinkInNewProcess applies
                            // them.
                            r.AddTextParamForDoLinkInNewProcess(t.GetAttribute("Name", "Unknown"), t.GetText(String.Empty));
                        }

                        // The login comes from the same parsed document that SaveToXML wrote into.
                        login = BRIDENIAReport.LoginInfo.FromXML(p);

                        return r;
                    }
                    finally {
                        if(obj != null) {
                            if (Marshal.IsComObject(obj)) Marshal.FinalReleaseComObject(obj);
                            obj = null;
                        }
                    }
                }
            }

            /// <summary>
            /// Owns the native markers bag handed to the constructor and releases it fully on
            /// Dispose; after that GetMarker and ThisMarkerIsAvailable throw
            /// NullReferenceException.
            /// </summary>
            public class MarkersBag : IDisposable {
                private WelvoVan.IMarkersBag m_bag = null;

                internal MarkersBag(WelvoVan.IMarkersBag bag) {
                    m_bag = bag;
                }

                public void Dispose() {
                    if (m_bag != null) {
                        if (Marshal.IsComObject(m_bag)) Marshal.FinalReleaseComObject(m_bag);
                        m_bag = null;
                    }
                }

                public string GetMarker(string name) {
                    return m_bag.GetMarker(name);
                }

                public bool ThisMarkerIsAvailable(string name) {
                    return m_bag.ThisMarkerIsAvailable(name);
                }

                /// <summary>
                /// Position protocol: start at the first position, then each GetNextMarkerName call
                /// fills the name for the current position and returns the next one, with zero
                /// ending the loop. For example, returns of 9 with "A", then 0 with "B", give {A,
                /// B}. A repeated name makes Add throw ArgumentException.
                /// </summary>
                private Dictionary<string, string> CreateMarkersDictionary() {
                    Dictionary<string, string> res = new Dictionary<string, string>();

                    string name = null;
                    int pos = m_bag.GetFirstMarkerNamePos();
                    while (pos != 0) {
                        pos = m_bag.GetNextMarkerName(pos, ref name);
                        res.Add(name, m_bag.GetMarker(name));
                    }

                    return res;
                }
            }

            // V6.5
            public static MarkersBag GetMarkersForPage(string tsfPageName) {
                // Each call wraps the native result in a new MarkersBag, whose Dispose releases
                // that reference.
                return new MarkersBag(BRIDENIAShellInstance.BRIDENIAShellObject.GetMarkersForPage(tsfPageName));
            }

            // V6.5
            public static MarkersBag GetCurrentPageMarkers() {
                // GetPageMarkers returns a plain object, so it is cast to IMarkersBag before
                // wrapping; another type throws InvalidCastException.
                return new MarkersBag((WelvoVan.IMarkersBag)BRIDENIAShellInstance.BRIDENIAShellObject.GetPageMarkers());
            }
        }

        public static class Spy {
            /// <summary>
            /// Both flags are read live from BRIDENIAShellObject; the DebugModeChanged and
            /// SpyModeChanged events report changes. DoLinkInNewProcess passes SpyMode on as
            /// /Debug+.
            /// </summary>
            public static bool SpyMode { get { return BRIDENIAShellInstance.BRIDENIAShellObject.SpyMode; } }
            public static bool DebugMode { get { return BRIDENIAShellInstance.BRIDENIAShellObject.DebugMode; } }

            public delegate void DebugModeChangedDelegate(bool DebugMode);
            public static event DebugModeChangedDelegate DebugModeChanged;
            internal static void RaiseDebugModeChanged(bool DebugMode) {
                if (DebugModeChanged != null)
                    DebugModeChanged(DebugMode);
            }

            public delegate void SpyModeChangedDelegate(bool SpyMode);
            public static event SpyModeChangedDelegate SpyModeChanged;
            internal static void RaiseSpyModeChanged(bool SpyMode) {
                if (SpyModeChanged != null)
                    SpyModeChanged(SpyMode);
            }

            /// <summary>
            /// Only Spy is set explicitly, so the rest follow it: Log is 2, PageReload 3, PickUp 4,
            /// Zoom 5. RunSpyUtility passes these as plain ints, so reordering the members changes
            /// the ids sent.
            /// </summary>
            public enum RunSpyUtility_Ids {// must be equal to RunSpyUtility_Ids.hpp
                Spy = 1, Log, PageReload, PickUp, Zoom
            }
            public static void RunSpyUtility( RunSpyUtility_Ids id ) {
                BRIDENIAShellInstance.BRIDENIAShellObject.RunSpyUtility((int)id);
            }
        }

        /// <summary>
        /// Owns a timer-control object created directly in the constructor; Dispose releases it
        /// once and clears the field.
        /// </summary>
        public class TimerAsyncControl : IDisposable {
            private WelvoVan.IPlan9TimerAsyncControl m_com_control = null;

            public TimerAsyncControl() {
                m_com_control = new WelvoVan.CPlan9TimerAsyncControl();
            }

            /// <summary>
            /// Turns a failure after Dispose into ObjectDisposedException named after this type;
            /// otherwise the original exception is thrown again. For example, ForceTimerMsg after
            /// Dispose hits a NullReferenceException, which arrives here and leaves as
            /// ObjectDisposedException.
            /// </summary>
            private void ExceptionHandler(Exception e) {
                if (m_com_control == null)
                    throw new ObjectDisposedException(this.GetType().ToString());
                throw e;
            }

            public void ForceTimerMsg() {
                try {
                    m_com_control.ForceTimerMsg();
                }
                catch (Exception e) {
                    this.ExceptionHandler(e);
                }
            }

            /// <summary>
            /// Clearing the field both makes a second Dispose a no-op and is what ExceptionHandler
            /// checks to detect use after disposal.
            /// </summary>
            public void Dispose() {
                if (m_com_control != null) {
                    if (Marshal.IsComObject(m_com_control)) Marshal.ReleaseComObject(m_com_control);
                    m_com_control = null;
                    System.GC.SuppressFinalize(this);
                }
            }
        }

        public static class Time {
            public delegate void TimerDelegate(double Time, double InternalTime, TimerFlags flags);
            public static event TimerDelegate Timer;
            /// <summary>
            /// Forwards the times and flags unchanged to every subscriber; nothing happens with no
            /// subscribers.
            /// </summary>
            internal static void RaiseTimer(double Time, double InternalTime, TimerFlags flags) {
                if (Timer != null)
                    Timer(Time, InternalTime, flags);
            }

            public delegate void AfterTimerDelegate();
            public static event AfterTimerDelegate AfterTimer;
            internal static void RaiseAfterTimer() {
                if (AfterTimer != null)
                    AfterTimer();
            }

            /// <summary>
            /// Bit flags on a uint base; for example TimeChanged | MainFrameActive is 0x0A.
            /// </summary>
            [Flags]
            public enum TimerFlags : uint {
                InAfterTimer = 0x01,
                TimeChanged = 0x02,
                InternalTimeChanged = 0x04,
                MainFrameActive = 0x08,
                Force = 0x10
            }

            public delegate void TimeLockChangedDelegate(bool bLock);
            public static event TimeLockChangedDelegate TimeLockChanged;
            internal static void RaiseTimeLockChanged(bool bLock) {
                if (TimeLockChanged != null)
                    TimeLockChanged(bLock);
            }

            /// <summary>
            /// GetTime and SetTime go through BRIDENIAShelXEntryPoint, while GetInternalTime goes
            /// through BRIDENIAShellObject, so the two clocks come from different objects.
            /// </summary>
            public static double GetTime() {
                return BRIDENIAShellInstance.BRIDENIAShelXEntryPoint.GetTime();
            }

            public static void SetTime(double newTime) {
                BRIDENIAShellInstance.BRIDENIAShelXEntryPoint.SetTime(newTime);
            }

            public static double GetInternalTime() {
                return BRIDENIAShellInstance.BRIDENIAShellObject.GetInternalTime();
            }

            public static void SetTimeScale(string name, double scale) {
                // Passes ResetFrozenCount false, so the scale changes and the frozen count is
                // kept.
                Time.SetTimeScale(name, scale, false);
            }

            /// <summary>
            /// True calls SetTimeScaleAndResetFrozenCount and false calls SetTimeScale, so the
            /// two-argument overload keeps the frozen count.
            /// </summary>
            public static void SetTimeScale(string name, double scale, bool ResetFrozenCount) {
                // The second string argument is always string.Empty in this overload.
                if (ResetFrozenCount)
                    BRIDENIAShellInstance.BRIDENIAShellObject.SetTimeScaleAndResetFrozenCount(name, string.Empty, scale);
                else
                    BRIDENIAShellInstance.BRIDENIAShellObject.SetTimeScale(name, string.Empty, scale);
            }

            public static double GetTimeScale(string name) {
                return BRIDENIAShellInstance.BRIDENIAShellObject.GetTimeScale(string.Empty, name);
            }

            public static double GetCurrentTimeScale() {
                return BRIDENIAShellInstance.BRIDENIAShellObject.GetCurrentTimeScale();
            }

            public static void DeleteTimeScale(string name) {
                BRIDENIAShellInstance.BRIDENIAShellObject.DeleteTimeScale(name, string.Empty);
            }

            /// <summary>
            /// FreezeTimeScale and UnfreezeTimeScale forward to BRIDENIAShellObject;
            /// GetTimeScaleFrozenCount reads back the count they affect.
            /// </summary>
            public static void FreezeTimeScale(string name) {
                BRIDENIAShellInstance.BRIDENIAShellObject.FreezeTimeScale(name, string.Empty);
            }

            public static void UnfreezeTimeScale(string name) {
                BRIDENIAShellInstance.BRIDENIAShellObject.UnfreezeTimeScale(name, string.Empty);
            }

            public static long GetTimeScaleFrozenCount(string name) {
                return BRIDENIAShellInstance.BRIDENIAShellObject.GetTimeScaleFrozenCount(name, string.Empty);
            }

            public static void LockTime() {
                // LockTime, UnlockTime and TimeLocked all go through BRIDENIAShelXEntryPoint, the
                // same object that serves GetTime and SetTime.
                BRIDENIAShellInstance.BRIDENIAShelXEntryPoint.LockTime();
            }

            public static void UnlockTime() {
                BRIDENIAShellInstance.BRIDENIAShelXEntryPoint.UnlockTime();
            }

            public static bool TimeLocked {
                get {
                    return BRIDENIAShellInstance.BRIDENIAShelXEntryPoint.TimeLocked();
                }
            }

            public static void TimerIdle() {
                BRIDENIAShellInstance.BRIDENIAShellObject.TimeIdle();
            }

            /// <summary>Start counting from zero</summary>
            public static void ResetStartTime(bool doTimerIdle) {
                // With doTimerIdle true, TimerIdle runs before the reset, so pending idle work
                // happens before counting restarts at zero.
                if (doTimerIdle) {
                    TimerIdle();
                }
                BRIDENIAShellInstance.BRIDENIAShellObject.ResetStartTime();
            }
        }

        /// <summary>
        /// Unlike most members above, these call static methods of BRIDENIAShellMinObject and do
        /// not go through BRIDENIAShellInstance.
        /// </summary>
        public static class Utility {
            /// <summary>
            /// Goes up in path from @path at most rootPath.length chars.
            /// If rootPath is empty this method will always return an empty string.
            /// </summary>
            public static string GoUpPathEx(string rootPath, string path, GoUpPathFlags flags) {
                // The flags are cast by numeric value, so GoUpPathFlags below must keep the same
                // values as BRIDENIAShellMinObject.GoUpPathFlags.
                return BRIDENIAShellMinObject.GoUpPathEx(rootPath, path, (BRIDENIAShellMinObject.GoUpPathFlags)flags);
            }

            /// <summary>
            /// Similar to GoUpPathEx(rootPath, path, GoUpPathFlags.None)
            /// </summary>
            public static string GoUpPath(string rootPath, string path) {
                return BRIDENIAShellMinObject.GoUpPath(rootPath, path);
            }

            /// <summary>
            /// Similar to macro GetWinPrivateProfilesString()
            /// </summary>
            /// <returns>Returns def if can't read value from file.</returns>
            public static string GetIniSetting(string file, string section, string key, string def) {
                return BRIDENIAShellMinObject.GetIniSetting(file, section, key, def);
            }

            /// <summary>
            /// Similar to macro GetWinPrivateProfilesString() with def parameter set to "".
            /// </summary>
            /// <returns>Returns empty string if can't read value from file.</returns>
            public static string GetIniSetting(string file, string section, string key) {
                return BRIDENIAShellMinObject.GetIniSetting(file, section, key);
            }

            /// <summary>
            /// Similar to macro WriteWinPrivateProfilesString().
            /// </summary>
            public static void WriteIniSetting(string file, string section, string key, string setting) {
                BRIDENIAShellMinObject.WriteIniSetting(file, section, key, setting);
            }

            /// <summary>
            /// Returns config path if config exists, otherwire returns instance path.
            /// </summary>
            public static string GetLocalIniFolder() {
                return BRIDENIAShellMinObject.GetLocalIniFolder();
            }

            public static string GetGlobalIniFolder() {
                return BRIDENIAShellMinObject.GetGlobalIniFolder();
            }

            /// <summary>
            /// Return values from CurrentATS ini file...
            /// see OmGetSetting in V6LegacyAPI.doc
            /// </summary>
            public static string GetSetting(string path, string name, string def) {
                return BRIDENIAShellMinObject.GetSetting(path, name, def);
            }

            public static int GetLongSetting(string path, string name, int def) {
                return BRIDENIAShellMinObject.GetLongSetting(path, name, def);
            }

            /// <summary>
            /// Save values to CurrentATS ini file...
            /// see OmSaveSetting in V6LegacyAPI.doc
            /// </summary>
            public static bool SaveSetting(string path, string name, string setting) {
                return BRIDENIAShellMinObject.SaveSetting(path, name, setting);
            }

            public static string CreateGUID() {
                return BRIDENIAShellMinObject.CreateGUID();
            }

            /// <summary>
            /// Similar to macro ShellExecute(). EtcParent can contains a handle to parent window after symbol '|'.
            /// </summary>
            /// <returns>Function returns a true if success, otherwise return false.</returns>
            public static bool ShellExecute(IntPtr hWnd, string operation, string file, string cmdLineParams, string dir, int showCmd, string EtcParent) {
                return BRIDENIAShellMinObject.ShellExecute(hWnd, operation, file, cmdLineParams, dir, showCmd, EtcParent);
            }

            /// <summary>
            /// Similar to macro ShellExecute() with parameter EtcParent set to empty string.
            /// </summary>
            /// <returns>Function returns a true if success, otherwise return false.</returns>
            public static bool ShellExecute(IntPtr hWnd, string operation, string file, string cmdLineParams, string dir, int showCmd) {
                return BRIDENIAShellMinObject.ShellExecute(hWnd, operation, file, cmdLineParams, dir, showCmd);
            }

            /// <summary>
            /// Center window in a window
            /// </summary>
            public static void CenterWindowInWindow(IntPtr hWindow, IntPtr in_hWindow) {
                BRIDENIAShellMinObject.CenterWindowInWindow(hWindow, in_hWindow);
            }

            /// <summary>
            /// Center window in a window
            /// </summary>
            public static void CenterWindowInWindow(System.Windows.Forms.IWin32Window window, System.Windows.Forms.IWin32Window inWindow) {
                // Reads Handle from both windows, so a null window throws NullReferenceException
                // before the native call.
                BRIDENIAShellMinObject.CenterWindowInWindow(window.Handle, inWindow.Handle);
            }

            /// <summary>
            /// Split the TWTS or file: URL to a file ref and a name ref by checking and removing the special prefix.
            /// </summary>
            /// <param name="FullTsfName">May be 'name', ' file:new.twts@name1' or 'twts://C:/bin/new.twts/name1'</param>
            /// <param name="file">By default is <c>null</c>; may be <c>string.Empty</c>, when page is in global scope.</param>
            public static bool SplitTSFName( string FullTsfName, out string file, out string name) {
                // The out parameters are set to null first because C# requires them to be
                // assigned, and then passed by ref so the split can fill them.
                file = name = null;
                return BRIDENIAShellMinObject.GetTWTX().SplitFileTSFName(FullTsfName, ref file, ref name);
            }

            /// <summary>
            /// Returns full TSF name
            /// </summary>
            /// <param name="tsfName">May be 'name', ' file:new.twts@name1' or 'twts://C:/bin/new.twts/name1'</param>
            /// <returns>Return '' if can't resolve name.</returns>
            public static string NormalizeTSFName(string tsfName) {
                return BRIDENIAShellMinObject.GetTWTX().NormalizeTSFName(tsfName);
            }

            /// <summary>
            /// Bit values that match BRIDENIAShellMinObject.GoUpPathFlags by number because of the
            /// cast in GoUpPathEx.
            /// </summary>
            [Flags]
            public enum GoUpPathFlags {
                None = 0x00,
                EmptyPathProduceEmptyResult = 0x01,
                EmptyPathProduceRootPathResult = 0x02
            }

            public static class OSVersion {
                /// <summary>
                /// Is Windows 2000 or higher version
                /// </summary>
                public static bool IsWin200OrHigh() {
                    return BRIDENIAShellMinObject.IsWin200OrHigh();
                }

                /// <summary>
                /// Is Windows XP or higher version
                /// </summary>
                public static bool IsWinXPOrHigh() {
                    return BRIDENIAShellMinObject.IsWinXPOrHigh();
                }

                /// <summary>
                /// Is Windows Visita or higher version
                /// </summary>
                public static bool IsWinVIOrHigh() {
                    return BRIDENIAShellMinObject.IsWinVIOrHigh();
                }
            }

            /// <summary>
            /// Conversions with optional logging and rethrow. The double format and the color
            /// converter are created once, in the static constructor, and shared by every call.
            /// </summary>
            public static class Convert {
                static System.Globalization.NumberFormatInfo m_DblFormatInfo;
                static System.Drawing.ColorConverter m_colorConverter;
                static Convert() {
                    // CurrentInfo may be read-only, so a writable Clone is taken before changing
                    // it. The culture is captured once, on first use of this class, and only the
                    // decimal separator is forced to ".".
                    m_DblFormatInfo = (System.Globalization.NumberFormatInfo)System.Globalization.NumberFormatInfo.CurrentInfo.Clone();
                    // With "." forced, a machine whose culture uses "," still parses "1.5" as 1.5
                    // and formats 1.5 as "1.5".
                    m_DblFormatInfo.NumberDecimalSeparator = ".";
                    m_colorConverter = new System.Drawing.ColorConverter();
                }

                [Flags]
                public enum ConvertFlags {
                    None = 0x00,
                    /// <summary>
                    /// When both bits are set, the warning is logged first and then the exception
                    /// is thrown.
                    /// </summary>
                    ThrowException = 0x01, // Re-throw exception generated by parser. If this bit is cleared, function will return defVal as fail result.
                    WarningToLog = 0x02 // Send warning message to log if val can't be parse.
                }

                /// <summary>
                /// Converts 'yes', 'true', 'on' (case insentive) or string of '1'
                /// to true bool value. Thease that mathes 'no', 'false'. 'off' also will be false.
                /// Any other strings will configured as fail result.
                /// </summary>
                /// <returns>Returns defVal if can't convert string to bool.</returns>
                public static bool StringToBool(string val, bool defVal) {
                    // Passes ConvertFlags.None, so an unknown string silently returns defVal.
                    return StringToBool(val, defVal, BRIDENIAShell.Utility.Convert.ConvertFlags.None);
                }

                /// <summary>
                /// Converts 'yes', 'true', 'on' (case insentive) or string of '1'
                /// to true bool value. Thease that mathes 'no', 'false'. 'off' also will be false.
                /// Any other strings will configured as fail result.
                /// </summary>
                public static bool StringToBool(string val, bool defVal, ConvertFlags flags) {
                    // Trims and lowercases before matching, so " ON " gives true and "No" gives
                    // false. Something like "maybe" logs if asked, throws FormatException if
                    // asked, else returns defVal. A null val throws NullReferenceException
                    // whatever the flags.
                    switch (val.Trim().ToLower()) {
                        case "yes":
                        case "true":
                        case "on":
                        case "1":
                            return true;
                        case "no":
                        case "false":
                        case "off":
                        case "0":
                            return false;
                        default:
                            if ((flags & ConvertFlags.WarningToLog) != 0)
                                LogManager.VelriRenLog.Warning("Convert_warning", val, "Bool");
                            if ((flags & ConvertFlags.ThrowException) != 0)
                                throw new FormatException(String.Format("Convert '{0}' to bool error", val));
                            return defVal;
                    }
                }

                /// <summary>
                /// Converts bool value to 'yes', 'no'
                /// </summary>
                public static string BoolToString(bool val) {
                    // "yes" and "no" are both accepted by StringToBool, so the pair round-trips;
                    // LinkObject writes its XML booleans this way.
                    return val == false ? "no" : "yes";
                }

                public static int StringToInt(string val, int defVal, ConvertFlags flags) {
                    try {
                        // int.Parse uses the current culture. Null, non-numeric text and
                        // out-of-range values such as "3000000000" all throw, so they are caught
                        // and end in defVal unless ThrowException is set, where the bare throw
                        // keeps the original exception and stack.
                        return int.Parse(val);
                    }
                    catch {
                        if ((flags & ConvertFlags.WarningToLog) != 0)
                            LogManager.VelriRenLog.Warning("Convert_warning", val, "Int");
                        if ((flags & ConvertFlags.ThrowException) != 0)
                            throw;
                    }
                    return defVal;
                }

                public static double StringToDouble(string val, double defVal, ConvertFlags flags) {
                    try {
                        // Parses with the shared format whose decimal separator is ".", so "0.25"
                        // reads as 0.25 whatever the machine culture.
                        return double.Parse(val, Convert.m_DblFormatInfo);
                    }
                    catch {
                        if ((flags & ConvertFlags.WarningToLog) != 0)
                            LogManager.VelriRenLog.Warning("Convert_warning", val, "Double");
                        if ((flags & ConvertFlags.ThrowException) != 0)
                            throw;
                    }
                    return defVal;
                }

                public static string DoubleToString(double val, string defVal, ConvertFlags flags) {
                    try {
                        // Formats with the same "."-separator info that StringToDouble parses
                        // with, so 0.25 becomes "0.25" and can be read back.
                        return val.ToString(Convert.m_DblFormatInfo);
                    }
                    catch {
                        if ((flags & ConvertFlags.WarningToLog) != 0)
                            LogManager.VelriRenLog.Warning("Convert_warning", val, "string (from Double)");
                        if ((flags & ConvertFlags.ThrowException) != 0)
                            throw;
                    }
                    return defVal;
                }

                public static Color StringToColor(string val, Color defVal, ConvertFlags flags) {
                    try {
                        // ColorConverter accepts known color names such as "Red" and hex forms
                        // such as "#FF0000"; anything it rejects throws and falls to the catch.
                        return (Color)Convert.m_colorConverter.ConvertFrom(val);
                    }
                    catch {
                        if ((flags & ConvertFlags.WarningToLog) != 0)
                            LogManager.VelriRenLog.Warning("Convert_warning", val, "System.Drawing.Color");
                        if ((flags & ConvertFlags.ThrowException) != 0)
                            throw;
                    }
                    return defVal;
                }

                public static string ColorToString(Color val, string defVal, ConvertFlags flags) {
                    try {
                        // Uses the same shared converter as StringToColor, so a string it produces
                        // can normally be parsed back.
                        return (string)Convert.m_colorConverter.ConvertTo(val, typeof(string));
                    }
                    catch {
                        if ((flags & ConvertFlags.WarningToLog) != 0)
                            LogManager.VelriRenLog.Warning("Convert_warning", val, "string (from Color)");
                        if ((flags & ConvertFlags.ThrowException) != 0)
                            throw;
                    }
                    return defVal;
                }
            }
        }

        public static class Keyboard {
            public delegate void KeyEventHandlerForAll(KeyEventArgs e, Message msg);

            /// <summary>
            /// The plain events take a sender and KeyEventArgs; the ...ForAll events also receive
            /// the raw window Message.
            /// </summary>
            public static event KeyEventHandler GlobalPreviewKeyDown;
            public static event KeyEventHandler GlobalPreviewKeyUp;
            public static event KeyEventHandlerForAll GlobalPreviewKeyDownForAll;
            public static event KeyEventHandlerForAll GlobalPreviewKeyUpForAll;

            /// <summary>
            /// Bits of Shift map to modifiers: 1 to Shift, 2 to Control, 4 to Alt. For example,
            /// KeyCode 65 (Keys.A) with Shift 3 gives Keys.A | Keys.Shift | Keys.Control.
            /// </summary>
            internal static KeyEventArgs KeyEventArgsFromWin32KeyCodeAndShift(short KeyCode, short Shift) {
                Keys key = (Keys)KeyCode;
                if ((Shift & 1) != 0)
                    key |= Keys.Shift;
                if ((Shift & 2) != 0)
                    key |= Keys.Control;
                if ((Shift & 4) != 0)
                    key |= Keys.Alt;
                return new KeyEventArgs(key);
            }

            internal static bool CanRaiseGlobalPreviewKey(bool KeyDown) {
                return KeyDown ? GlobalPreviewKeyDown != null : GlobalPreviewKeyUp != null;
            }

            /// <summary>
            /// Invokes the event without a null check, so callers must call
            /// CanRaiseGlobalPreviewKey for the same direction first; with no subscriber this
            /// throws NullReferenceException.
            /// </summary>
            internal static void RaiseGlobalPreviewKey(bool KeyDown, object sender, KeyEventArgs e) {
                if (KeyDown)
                    GlobalPreviewKeyDown(sender, e);
                else
                    GlobalPreviewKeyUp(sender, e);
            }

            internal static bool CanRaiseGlobalPreviewKeyForAll(bool KeyDown) {
                return KeyDown ? GlobalPreviewKeyDownForAll != null : GlobalPreviewKeyUpForAll != null;
            }

            /// <summary>
            /// Same order of calls as RaiseGlobalPreviewKey: check CanRaiseGlobalPreviewKeyForAll
            /// first, since this invokes without a null check.
            /// </summary>
            internal static void RaiseGlobalPreviewKeyForAll(bool KeyDown, KeyEventArgs e, Message msg) {
                if (KeyDown)
                    GlobalPreviewKeyDownForAll(e, msg);
                else
                    GlobalPreviewKeyUpForAll(e, msg);
            }

            /// <summary>
            /// Win32 key-state imports: the returned short is negative (high bit set) while the key
            /// is down, and for GetKeyState the low bit reports the toggle state, such as Caps
            /// Lock.
            /// </summary>
            private static class NativeMethods {
                [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
                public static extern short GetKeyState(int vkey);
                [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
                public static extern short GetAsyncKeyState(int vkey);
            }

            public static bool FirstKeyDown {
                get {
                    return BRIDENIAShellInstance.TWTX.FirstKeyDown;
                }
            }

            public static short GetKeyState(Keys key) {
                return GetKeyState(key, false);
            }

            /// <summary>
            /// async selects GetAsyncKeyState, the physical state at the moment of the call;
            /// otherwise GetKeyState gives the state as of the messages this thread has already
            /// read.
            /// </summary>
            public static short GetKeyState(Keys key, bool async) {
                if (async)
                    return NativeMethods.GetAsyncKeyState((int)key);
                else
                    return NativeMethods.GetKeyState((int)key);
            }

            /// <summary>
            /// Return true, if the specified window has keyboard focus.
            /// </summary>
            public static bool FocusInWindow(IntPtr hwnd) {
                // The handle is converted to Int32 before it is passed to TWTX.
                return BRIDENIAShellInstance.TWTX.FocusInWindow(hwnd.ToInt32());
            }

            public static bool FocusInWindow(IWin32Window wnd) {
                return FocusInWindow(wnd.Handle);
            }
        }

        public static class Mouse {
            public static void SetFingerCursor() {
                BRIDENIAShellInstance.BRIDENIAShellObject.SetFingerCursor();
            }

            public static void SetArrowCursor() {
                BRIDENIAShellInstance.BRIDENIAShellObject.SetArrowCursor();
            }

            public static void SetHandCursor() {
                BRIDENIAShellInstance.BRIDENIAShellObject.SetHandCursor();
            }

            public static void SetFistCursor() {
                BRIDENIAShellInstance.BRIDENIAShellObject.SetFistCursor();
            }

            public static void SetWaitCursor() {
                BRIDENIAShellInstance.BRIDENIAShellObject.SetWaitCursor();
            }
        }

        public static class SystemHooks {
            public static void LockUI() {
                BRIDENIAShellInstance.BRIDENIAShellObject.LockUI();
            }

            public static void UnlockUI() {
                BRIDENIAShellInstance.BRIDENIAShellObject.UnlockUI();
            }

            public static void LockNextWM_NCACTIVATE(System.Windows.Forms.IWin32Window window) {
                BRIDENIAShellInstance.TWTX.LockNextWM_NCACTIVATE((int)window.Handle);
            }

            public static event EventHandler SystemSettingsChange;
            /// <summary>
            /// Raised with EventArgs.Empty and the given sender; nothing happens with no
            /// subscribers.
            /// </summary>
            internal static void RaiseSystemSettingsChange(object sender) {
                if (SystemSettingsChange != null)
                    SystemSettingsChange(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Exposes the close flags as three bool properties. Each setter sets or clears only its
        /// own bit: for flags 0x03, setting Cancel true gives 0x07, and then setting Handled false
        /// gives 0x06.
        /// </summary>
        public class QueryCloseShellEventArgs : System.EventArgs {
            [Flags]
            internal enum QueryCloseShellFlags {
                Handled = 0x01,
                DisableStdDialogs = 0x02,
                Cancel = 0x04,
            }

            /// <summary>
            /// Internal so FireQueryCloseShell can read the combined result after the handlers ran.
            /// </summary>
            internal QueryCloseShellFlags m_flags;

            internal QueryCloseShellEventArgs(QueryCloseShellFlags flags) {
                m_flags = flags;
            }

            public bool Handled {
                get {
                    return (m_flags & QueryCloseShellFlags.Handled) == QueryCloseShellFlags.Handled;
                }
                set {
                    if (value)
                        m_flags |= QueryCloseShellFlags.Handled;
                    else
                        m_flags &= ~QueryCloseShellFlags.Handled;
                }
            }

            public bool Cancel {
                get {
                    return (m_flags & QueryCloseShellFlags.Cancel) == QueryCloseShellFlags.Cancel;
                }
                set {
                    if (value)
                        m_flags |= QueryCloseShellFlags.Cancel;
                    else
                        m_flags &= ~QueryCloseShellFlags.Cancel;
                }
            }

            public bool DisableStdDialogs {
                get {
                    return (m_flags & QueryCloseShellFlags.DisableStdDialogs) == QueryCloseShellFlags.DisableStdDialogs;
                }
                set {
                    if (value)
                        m_flags |= QueryCloseShellFlags.DisableStdDialogs;
                    else
                        m_flags &= ~QueryCloseShellFlags.DisableStdDialogs;
                }
            }
        }
        public delegate void QueryCloseShellD(QueryCloseShellEventArgs e);
        public static event QueryCloseShellD QueryCloseShell;
        /// <summary>
        /// The caller's int is cast into the args and the handlers' result is written back through
        /// ref. Bits without a named value survive both casts, and with no subscribers flags is
        /// left untouched.
        /// </summary>
        internal static void FireQueryCloseShell(ref int flags) {
            if (QueryCloseShell != null) {
                QueryCloseShellEventArgs args = new QueryCloseShellEventArgs((QueryCloseShellEventArgs.QueryCloseShellFlags)flags);
                QueryCloseShell(args);
                flags = (int)args.m_flags;
            }
        }
        /// <summary>
        /// Every exception from the native call is swallowed, so a failure to switch the hi-res
        /// mode is not reported.
        /// </summary>
        public static void SetHiResAlways() {
            try {
                BRIDENIAShellInstance.BRIDENIAShellObject.SysHiResControl(WelvoVan.HiResFlags_enum.HiRes_ALWAYS);
            }
            catch {
            }
        }
    }
}
