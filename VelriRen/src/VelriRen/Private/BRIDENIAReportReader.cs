using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace VelriRen.Private
{
    /// <summary>
    /// Capsule class around BRIDENIAReport implementation object or existing BRIDENIA Report file
    /// both to read the data and to save it to BRIDENIA Report file
    /// </summary>
    internal class BRIDENIAReportReader : System.IDisposable
    {
        /// <summary>
        /// Name of the manager source that every stream read goes through. In the file constructor
        /// it starts as the generated temp name and is then replaced by the source_name stored in
        /// the file; for a live report it is the report's own SourceName.
        /// </summary>
        private string _source;
        /// <summary>
        /// Set at load to true when the matching stream exists in the file, whatever that stream
        /// contains.
        /// </summary>
        private bool _appDataFlag;
        private bool _fromPrevAppDataFlag;
        private VelriRen.BRIDENIAReport.ShowReportFlags _showReportFlags;
        #region valid only if _twtreportObject == null
        /// <summary>
        /// Dispose deletes this file, including when the caller passed srcIsTempFile as true and
        /// the name is the caller's own file.
        /// </summary>
        private string _twtreportTempFileName;
        #endregion
        #region valid only if _twtreportObject != null
        /// <summary>
        /// Dispose never touches this object; the caller stays responsible for it.
        /// </summary>
        private VelriRen.TWTReportImpl _twtreportObject;
        #endregion
        #region valid always
        /// <summary>
        /// Created by each constructor under a generated temp_ name; Dispose disposes it and sets
        /// it to null.
        /// </summary>
        private VelriRen.BRIDENIALoboManager _manager;
        #endregion
        #region valid always
        /// <summary>
        /// Set by InitLoboApp and used in the app= part of GetIndexUrl; Dispose sets it to null
        /// after unregistering.
        /// </summary>
        private string _appName;
        private BRIDENIAReportReader_LoboApp _app;
        /// <summary>
        /// Only the file constructor fills this list; for a live report it stays null, so Dispose
        /// closes no sources.
        /// </summary>
        private List<string> _closeSourcesOnDispose;
        #endregion
        #region valid only if AppDataFlag is used
        /// <summary>
        /// A non-null loader is what makes LoadAppDataMode true.
        /// </summary>
        private VelriRen.Private.AppData.TWTReportAppDataLoader _loader;
        #endregion
        #region always initialized from the open TWTReportImpl object or from the input file
        /// <summary>
        /// Filled only by the file constructor; for a live report the matching properties read the
        /// object instead.
        /// </summary>
        private string _module;
        private string _caption;
        private int _twtshell_release;
        private int _twtshell_revision;
        private DateTime _date;
        private VelriRen.BRIDENIAReport.LoginInfo _login;
        /// <summary>
        /// Stays null unless the file lacks a complete login and holds the anonymous info stream.
        /// </summary>
        private string _webReportForceLoginAnonInfo;
        #endregion

        public bool LoadAppDataMode
        {
            get
            {
                return (this._loader != null);
            }
        }
        public bool AppDataFlag
        {
            get
            {
                // A live report answers from its object; otherwise the value read from the file at
                // load is returned.
                if (this._twtreportObject != null)
                {
                    return this._twtreportObject.AppDataFlag;
                }
                return this._appDataFlag;
            }
        }
        public bool FromPrevAppDataFlag
        {
            get
            {
                if (this._twtreportObject != null)
                {
                    // For a live report the flag also needs the shell-wide AppDataMode, so it is
                    // false whenever that mode is off.
                    return (!this._twtreportObject.ClearFromPrevAppDataFlag && VelriRen.BRIDENIAShell.AppData.AppDataMode);
                }
                return this._fromPrevAppDataFlag;
            }
        }
        public string RDRParam
        {
            get
            {
                if (this._twtreportObject != null)
                {
                    // A live report takes the shell-wide parameter; a file report uses its stored
                    // rdr_param stream, or an empty string when that stream is missing.
                    return VelriRen.BRIDENIAShell.RDRParam;
                }
                string result;
                if (this.GetStringFromReport("twtreport$/rdr_param", out result))
                {
                    return result;
                }
                return string.Empty;
            }
        }
        public VelriRen.BRIDENIAReport.ShowReportFlags ShowReportFlags
        {
            get
            {
                return this._showReportFlags;
            }
        }
        public VelriRen.BRIDENIALoboManager LoboManager
        {
            get
            {
                return this._manager;
            }
        }
        public string Source
        {
            get
            {
                return this._source;
            }
        }
        public string Module
        {
            get
            {
                if (this._twtreportObject != null)
                {
                    return this._twtreportObject.Module;
                }
                return this._module;
            }
        }
        public string Caption
        {
            get
            {
                if (this._twtreportObject != null)
                {
                    return this._twtreportObject.Caption;
                }
                return this._caption;
            }
        }
        public int BRIDENIAShellRelease
        {
            get
            {
                if (this._twtreportObject != null)
                {
                    // A live report always gives the running shell's own release and revision, so
                    // the version check in the file constructor has no counterpart for it.
                    return BRIDENIAShellInstance.LegacyUI.BRIDENIAShellRelease;
                }

                return this._twtshell_release;
            }
        }
        public int BRIDENIAShellRevision
        {
            get
            {
                if (this._twtreportObject != null)
                {
                    return BRIDENIAShellInstance.LegacyUI.BRIDENIAShellRevision;
                }

                return this._twtshell_revision;
            }
        }
        public DateTime Date
        {
            get
            {
                if (this._twtreportObject != null)
                {
                    return this._twtreportObject.Date;
                }
                return this._date;
            }
        }
        public VelriRen.BRIDENIAReport.LoginInfo Login
        {
            get
            {
                if (this._twtreportObject != null)
                {
                    return this._twtreportObject.Login;
                }
                return this._login;
            }
        }
        public string WebReportForceLoginAnonInfo
        {
            get
            {
                if (this._twtreportObject != null)
                {
                    return this._twtreportObject.WebReportForceLoginAnonInfo;
                }
                return this._webReportForceLoginAnonInfo;
            }
        }
        /// <summary>
        /// Sends a new login to the live report, with null as second argument, or keeps it in the
        /// field for a file report, where the Login property returns it.
        /// </summary>
        private void SetLogin(VelriRen.BRIDENIAReport.LoginInfo login)
        {
            if (this._twtreportObject != null)
            {
                this._twtreportObject.SetLogin(login, null);
            }
            else
            {
                this._login = login;
            }
        }
        public string SourceFileName
        {
            get;
            private set;
        }
        /// <summary>
        /// load existing BRIDENIA Report file
        /// </summary>
        public BRIDENIAReportReader(VelriRen.BRIDENIAReport.ShowReportFlags showReportFlags, string srcFileName, VelriRen.Private.AppData.TWTReportAppDataLoader loader, bool srcIsTempFile)
        {
            // Loads a report file. The manager opens a temp copy rather than the caller's file,
            // and every missing or malformed metadata item throws out of the constructor.
            this._loader = loader;
            //
            // copy to the temp file if not already temp file
            //
            this.SourceFileName = srcFileName;
            if (srcIsTempFile)
            {
                this._twtreportTempFileName = srcFileName;
            }
            else
            {
                // The copy is named twtrepRead_ plus a new GUID plus .tmp in the user temp folder,
                // and File.Copy overwrites any file already there.
                this._twtreportTempFileName = Path.Combine(Path.GetTempPath(),"twtrepRead_" + Guid.NewGuid().ToString() + ".tmp");
                File.Copy(srcFileName, this._twtreportTempFileName, true);
            }
            //
            this._showReportFlags = showReportFlags;
            //
            this._twtreportObject = null;
            this._closeSourcesOnDispose = new List<string>();
            //
            string newsrc = "temp_" + BRIDENIAShellInstance.TWTX.GetGUID();
            // A generated source name is needed first, because the report's real source name is
            // itself stored inside the file and must be read through some source.
            this._manager = new VelriRen.BRIDENIALoboManager(newsrc);
            this._source = newsrc;
            this._manager.DefaultSourceName = newsrc;
            if (!this._manager.OpenAlternativeSource(newsrc, _twtreportTempFileName, "", ""))
            {
                throw new IOException("OpenAlternativeSource/temp");
            }
            this._closeSourcesOnDispose.Add(this._source);
            //
            string sourceSt;
            string releaseSt;
            string revisionSt;
            if (!this.GetStringFromReport("twtreport$/twtshell_release", out releaseSt)
                || !this.GetStringFromReport("twtreport$/twtshell_revision", out revisionSt))
            {
                throw new IOException("GetStringFromReport/twtshell_release");
            }
            // Int32.Parse throws on non-numeric text, and that exception leaves the constructor.
            this._twtshell_release = Int32.Parse(releaseSt);
            this._twtshell_revision = Int32.Parse(revisionSt);
            // Files written by a newer shell are refused. The release is compared first and the
            // revision only when the releases are equal. Example: with the shell at release 5
            // revision 2, a file at 5.3 is rejected and a file at 4.9 is accepted.
            if (_twtshell_release > BRIDENIAShellInstance.LegacyUI.BRIDENIAShellRelease
                || (_twtshell_release == BRIDENIAShellInstance.LegacyUI.BRIDENIAShellRelease && _twtshell_revision > BRIDENIAShellInstance.LegacyUI.BRIDENIAShellRevision))
            {
                LogManager.VelriRenLog.Prohibition("REPORT_NewBRIDENIAShellVersion_PROHIBITION", BRIDENIAShellInstance.LegacyUI.BRIDENIAShellRelease, BRIDENIAShellInstance.LegacyUI.BRIDENIAShellRevision, _twtshell_release, _twtshell_revision);
                throw new IOException("REPORT_NewBRIDENIAShellVersion_PROHIBITION");
            }
            //
            string dateSt;
            // These four reads still go through the temp source, because _source is switched only
            // afterwards.
            if (!this.GetStringFromReport("twtreport$/source_name", out sourceSt)
                || !this.GetStringFromReport("twtreport$/caption", out _caption)
                || !this.GetStringFromReport("twtreport$/module", out _module)
                || !this.GetStringFromReport("twtreport$/date", out dateSt))
            {
                throw new IOException("GetStringFromReport/source_name");
            }
            // From here on, every GetStringFromReport call and every public stream accessor uses
            // the report's stored source name.
            this._source = sourceSt;
            this._manager.DefaultSourceName = this._source;
            // The same temp file is opened a second time under that name, and both source names
            // end up in the close list.
            if (!this._manager.OpenAlternativeSource(this._source, this._twtreportTempFileName, "", ""))
            {
                throw new IOException("OpenAlternativeSource/_source");
            }
            this._closeSourcesOnDispose.Add(this._source);
            // The date text is parsed with the invariant culture, so the result does not depend on
            // the user's locale; malformed text throws.
            this._date = DateTime.Parse(dateSt, System.Globalization.CultureInfo.InvariantCulture);
            //
            // do NOT close source "temp" now - it is needed by the report object until the report is closed
            //
            this._appDataFlag = this.GetStringFromReport("twtreport$/app_data_flag", out sourceSt);
            this._fromPrevAppDataFlag = this.GetStringFromReport("twtreport$/from_prev_app_data_flag", out sourceSt);
            string groupName;
            string userName;
            // If either login stream is missing, the report is anonymous, and only then is the
            // forced anonymous info read. When both streams exist, even with empty text, a named
            // login is built.
            if (!this.GetStringFromReport("twtreport$/login_group_name", out groupName)
                || !this.GetStringFromReport("twtreport$/login_user_name", out userName))
            {
                this._login = VelriRen.BRIDENIAReport.LoginInfo.AnonymousLogin;
                if (!this.GetStringFromReport("twtreport$/web_report_force_login_anon_info", out this._webReportForceLoginAnonInfo))
                {
                    this._webReportForceLoginAnonInfo = null;
                }
            }
            else
            {
                this._login = new VelriRen.BRIDENIAReport.LoginInfo(groupName, userName);
                this._webReportForceLoginAnonInfo = null;
            }
            //
            // create twtch:// engine instance
            //
            this.InitLoboApp();
        }
        /// <summary>
        /// Wraps a live report that has not been saved as a file; no temp file exists, so
        /// IsBRIDENIAReportFile is false and properties are read from the report object.
        /// </summary>
        public BRIDENIAReportReader(VelriRen.BRIDENIAReport.ShowReportFlags showReportFlags, VelriRen.TWTReportImpl report, VelriRen.Private.AppData.TWTReportAppDataLoader loader)
        {
            //
            this._loader = loader;
            // No file is copied or opened here: the manager's default source becomes the live
            // report's source name, and no source is recorded for closing.
            this._showReportFlags = showReportFlags;
            this._source = report.SourceName;
            this._twtreportObject = report;
            //
            this._manager = new VelriRen.BRIDENIALoboManager("temp_" + BRIDENIAShellInstance.TWTX.GetGUID());
            this._manager.DefaultSourceName = this._source;
            //
            // create twtch:// engine instance
            //
            this.InitLoboApp();
            //
            // caller will be responsible for the whole object including twtreport param object
            //
        }
        private void InitLoboApp()
        {
            this._app = new BRIDENIAReportReader_LoboApp(this);
            // Dashes and braces are removed from the GUID text, so the name has none of them when
            // placed in the app= query of GetIndexUrl.
            this._appName = "Report" + VelriRen.BRIDENIAShell.Utility.CreateGUID().Replace("-", string.Empty).Replace("{", string.Empty).Replace("}", string.Empty);
            this.LoboManager.RegisterApplication(_appName, _app.AppImpl);
        }
        /// <summary>
        /// If true the object is surely equal to a BRIDENIA Report file. 
        /// If false then it may be a BRIDENIA Report in the main user interface front, not yet saved as file and only saved in its parameter object.
        /// </summary>
        public bool IsBRIDENIAReportFile
        {
            // True only after the file constructor, which always sets a temp name. Dispose resets
            // the name to null, so this reads false after disposal.
            get { return (this._twtreportTempFileName != null); }
        }
        public bool IsDone(string nestedReport)
        {
            // A finalStat stream for the whole report means done whatever nestedReport is.
            // Otherwise the nested name is appended directly, so n1 checks twtreport$\finalStatn1,
            // and a null or empty name gives false.
            if (this.ThisIsStream("twtreport$\\finalStat"))
            {
                return true;
            }
            return (nestedReport != null
                && nestedReport.Length > 0
                && this.ThisIsStream("twtreport$\\finalStat" + nestedReport));
        }
        #region IDisposable Members

        /// <summary>
        /// Each step checks its field and then clears it, so a second call does nothing more.
        /// </summary>
        public void Dispose()
        {
            if (this._closeSourcesOnDispose != null)
            {
                if (this._manager != null)
                {
                    // Sources are closed before the application is unregistered and the manager
                    // disposed, since all three go through the manager.
                    foreach (string src in _closeSourcesOnDispose)
                    {
                        this._manager.CloseSource(src);
                    }
                }
                this._closeSourcesOnDispose = null;
            }
            //
            if (this._appName != null)
            {
                if (this._manager != null)
                {
                    this._manager.UnregisterApplication(this._appName);
                }
                this._appName = null;
            }
            //
            if (this._manager != null)
            {
                this._manager.Dispose();
                this._manager = null;
            }
            //
            if (this._twtreportTempFileName != null)
            {
                // The temp file is deleted last, after the sources opened on it are closed; a live
                // report has no temp file.
                Win32.Kernel32.DeleteFile(this._twtreportTempFileName);
                this._twtreportTempFileName = null;
            }
        }

        #endregion

        public string GetIndexUrl(string nestedReport)
        {
            if (nestedReport != null && nestedReport.Length > 0)
            {
                return string.Format("twtch://local/{0}/index.htm?app={1}&nest={2}",
                _source, this._appName, nestedReport);
            }
            else
            {
                return string.Format("twtch://local/{0}/index.htm?app={1}",
                   _source, _appName);
            }
        }
        public Stream GetOrdinalStream(string path, int idx)
        {
            // Every stream accessor reads from _source, so what it sees depends on the source
            // switch made in the file constructor.
            return this._manager.GetOrdinalStream(this._source, path, idx);
        }
        public bool ThisIsOrdinalStream(string path, int idx)
        {
            return this._manager.ThisIsOrdinalStream(this._source, path, idx);
        }
        public Stream GetStream(string path)
        {
            return this._manager.GetStream(this._source, path);
        }
        public bool ThisIsStream(string path)
        {
            return this._manager.ThisIsStream(this._source, path);
        }
        private string StreamToString(Stream st)
        {
            try
            {
                // The whole stream is read into one buffer sized by Length and decoded as UTF-8.
                // Any exception, such as a stream without a length, gives null instead of
                // propagating.
                byte[] buf = new byte[st.Length];
                st.Read(buf, 0, (int)st.Length);
                return System.Text.Encoding.UTF8.GetString(buf);
            }
            catch
            {
                return null;
            }
        }
        public bool GetOrdinalStringFromReport(string path, int idx, out string result)
        {
            // The stream is disposed in every case. A missing stream or a failed decode returns
            // false with an empty string, never null.
            using (Stream s = this.GetOrdinalStream(path, idx))
            {
                if (s == null)
                {
                    result = string.Empty;
                    return false;
                }
                result = StreamToString(s);
                if (result == null)
                {
                    result = string.Empty;
                    return false;
                }
                return true;
            }
        }
        public bool GetStringFromReport(string path, out string result)
        {
            // Same contract as the ordinal version but for a plain path. The file constructor
            // relies on a false result either to throw or to choose defaults.
            using (Stream s = this.GetStream(path))
            {
                if (s == null)
                {
                    result = string.Empty;
                    return false;
                }
                result = StreamToString(s);
                if (result == null)
                {
                    result = string.Empty;
                    return false;
                }
                return true;
            }
        }
        #region NOTIFICATIONS

        public void OnReportShown()
        {
            // Only a live report receives the notification; a file report ignores it.
            if (this._twtreportObject != null)
            {
                this._twtreportObject.OnReportShown();
            }
        }

        #endregion
        #region EXTERNAL OUTPUT

        public bool SaveToFile(string filename)
        {
            // Any failure is logged and turned into a false return instead of an exception.
            try
            {
                if (this._twtreportObject != null)
                {
                    // SaveLogin is called before packing, the same order used by the upload and
                    // database paths.
                    this._twtreportObject.SaveLogin();
                    if (!this._twtreportObject.Pack.SavePackToFile(filename, false, null))
                    {
                        throw new IOException(filename);
                    }
                }
                else
                {
                    try
                    {
                        // A file report is saved by copying its temp copy, which overwrites the
                        // target.
                        File.Copy(_twtreportTempFileName, filename, true);
                    }
                    catch (Exception ex)
                    {
                        throw new IOException(filename, ex);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManager.LogException(ex);
                return false;
            }
        }
        public void UploadToWebATSReport(IWin32Window owner)
        {
            // Does nothing when report uploading is switched off.
            if (!VelriRen.Private.WebATS.WebReport.UploadBRIDENIAReports)
            {
                return;
            }

            string tempFile = null;
            try
            {
                //
                // create local temporary file(s) from the report
                //
                string fileToUpload = null;
                if (this._twtreportObject != null)
                {
                    this._twtreportObject.SaveLogin();
                    // A live report is packed into a fresh temp file that finally deletes. A file
                    // report uploads its existing temp copy, which is left for Dispose.
                    fileToUpload = Path.Combine(Path.GetTempPath(), "twtrepUp_" + Guid.NewGuid().ToString() + ".tmp");
                    tempFile = fileToUpload;
                    if (!this._twtreportObject.Pack.SavePackToFile(fileToUpload, false, null))
                    {
                        throw new IOException(fileToUpload);
                    }
                }
                else
                {
                    fileToUpload = _twtreportTempFileName;
                }
                //
                // do upload BRIDENIAReport to web-based ATS
                //
                VelriRen.Private.WebATS.WebReport.UploadBRIDENIAReport(owner, fileToUpload,this.Login);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller gets no failure signal.
                LogManager.LogException(ex);
            }
            finally
            {
                if (tempFile != null)
                {
                    Win32.Kernel32.DeleteFile(tempFile);
                }
            }
        }

        public bool SaveToDB2(IWin32Window owner)
        {
            //
            // enforce login before
            //
            if (this.Login == null || this.Login.IsAnonymous)
            {
                VelriRen.BRIDENIAReport.LoginInfo newlogin = Private.DB.frmLogin.DisplayLogin(owner, Private.DB.frmLogin.LoginReason.LoginOnSaveAnonReport, true);
                if (newlogin == null || newlogin.IsAnonymous)
                {
                    return false;
                }
                //
                this.SetLogin(newlogin);
            }
            // 
            string fileToDeepCleanUp = null;
            // Without a connection, returns false before anything is written.
            if (!Private.DB.ReportsDBManager.Instance.TryConnectToDB(owner, false))
            {
                return false;
            }
            try
            {
                //
                // check login against the database
                //
                int defaultUserLevel;
                bool dbExists;
                // The defaultUserLevel found here is passed on to the new report record.
                Private.DB.ReportsDBManager.Instance.CheckLogin(this.Login,out defaultUserLevel, out dbExists);
                // The name may be changed by AddBRIDENIAReportFile, which is why it is passed by
                // ref and combined into the path only afterwards.
                string uniqueFileName = VelriRen.BRIDENIAShell.Utility.CreateGUID().Replace("-", string.Empty).Replace("{", string.Empty).Replace("}", string.Empty) + ".TWTDBReport";
                //
                // create table if necessary, then insert
                //
                Private.DB.ReportsDBManager.Instance.CreateReportsTableAndUserIndexes();
                string compendiumFileToDeepCleanUp = null;
                // The record is added first. This call may change uniqueFileName and may name a
                // compendium file; both names are relative to TWTDBReportsPath.
                Private.DB.ReportsDBManager.Instance.AddBRIDENIAReportFile(this.Source, this.Module, this.Caption, this.Date, ref uniqueFileName, out compendiumFileToDeepCleanUp, defaultUserLevel, this.AppDataFlag);
                //
                // create target directory if necessary,
                // save internal copy of 00-Readme and save the exported BRIDENIA Report file
                //
                string twtdbreports = Private.DB.ReportsDBManager.Instance.TWTDBReportsPath;
                Directory.CreateDirectory(twtdbreports);
                this._manager.SaveTwtchUrlToFile("twtch://local/TWTSHELL\\Report\\Misc\\TWTDBReports_readme.txt", Path.Combine(twtdbreports, "00-Readme.txt"), true);
                if (compendiumFileToDeepCleanUp != null)
                {
                    compendiumFileToDeepCleanUp = Path.Combine(twtdbreports, compendiumFileToDeepCleanUp);
                }
                // From here twtdbreports holds the full path of the target report file.
                twtdbreports = Path.Combine(twtdbreports, uniqueFileName);
                //
                // save temporary or destroy temporary
                //
                if (this._twtreportObject != null)
                {
                    this._twtreportObject.SaveLogin();
                    if (!this._twtreportObject.Pack.SavePackToFile(twtdbreports, false, null))
                    {
                        // A failed pack marks the target file for deletion in finally.
                        fileToDeepCleanUp = twtdbreports;
                        throw new IOException(twtdbreports);
                    }
                }
                else
                {
                    try
                    {
                        File.Copy(_twtreportTempFileName, twtdbreports);
                    }
                    catch (Exception ex)
                    {
                        // A failed copy likewise marks the target file for deletion.
                        fileToDeepCleanUp = twtdbreports;
                        throw new IOException(twtdbreports, ex);
                    }
                }
                //
                // close database (the database is surely open if this method is invoked)
                //
                if (Private.DB.ReportsDBManager.Instance.CloseDatabase(true))
                {
                    fileToDeepCleanUp = compendiumFileToDeepCleanUp;
                }
                else
                {
                    fileToDeepCleanUp = null;
                }
            }
            catch (Exception ex)
            {
                // On any failure the database is closed with false, the error is logged and false
                // is returned. The finally block still deletes any marked target file.
                Private.DB.ReportsDBManager.Instance.CloseDatabase(false);
                LogManager.LogException(ex);
                return false;
            }
            finally
            {
                Private.DB.ReportsDBManager.Instance.CloseDatabase(false);
                if (fileToDeepCleanUp != null)
                {
                    Win32.Kernel32.DeleteFile(fileToDeepCleanUp);
                }
            }
            return true;
        }
        #endregion
    }
}
