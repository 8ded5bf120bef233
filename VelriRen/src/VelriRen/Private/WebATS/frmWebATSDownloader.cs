/*
 * Downloads every manifest file marked as new into local storage and shows progress in an HTML
 * status page and two progress bars. BeginDownload loads the status page and shows the form
 * modally; once the page has loaded, the timer starts a step loop. Each step picks the next new
 * file and starts an async download of its ".$webats.gz" variant. If that variant fails before any
 * bytes arrive, the plain file is fetched instead. The completion handler unpacks and publishes
 * the file and re-enables the timer for the next one. A second form polls a storage lock delegate
 * every tick until it succeeds or the user cancels.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using VelriRen.MSHTML;
using System.Net;

namespace VelriRen.Private.WebATS
{
    internal partial class frmWebATSDownloader : Form
    {
        /// <summary>
        /// Status page and the paragraph and spans of the current file; set only after the page
        /// finishes loading and the first new file is prepared.
        /// </summary>
        private IHTMLDocument2 m_statusDoc;
        private IHTMLElement m_fileP;
        private IHTMLElement m_fileSizeSPAN;
        private IHTMLElement m_fileStatusSPAN;

        private WebATSLocalStorage m_storage;
        
        /// <summary>
        /// Becomes true only when the step loop moves past the last manifest entry.
        /// </summary>
        private bool m_ok = false;

        /// <summary>
        /// Which variant of the current file is being fetched; UNKNOWN before the first step, so
        /// the first step moves to index 0 in GZIP mode.
        /// </summary>
        private DLType m_DLType = DLType.UNKNOWN;

        /// <summary>
        /// Failures of the gzip and plain attempts for the current file; both are cleared when a
        /// new file's gzip attempt starts, and BeginDownload reads them after the dialog closes.
        /// </summary>
        private DownloadErrorInfo m_GZIPErrInfo = null;
        private DownloadErrorInfo m_FILEErrInfo = null;

        private string FormatFileSize(long size)
        {
            return m_FileSizeFormat.Format(size);
        }

        public bool Ok
        {
            get
            {
                return m_ok;
            }
        }

        /// <summary>
        /// Address of the attempt in progress, recorded with any failure.
        /// </summary>
        private Uri m_CurrentUrl = null;

        /// <summary>
        /// Set only when the download finishes as Cancelled after a user-confirmed close; it
        /// suppresses the error-info exception in BeginDownload.
        /// </summary>
        private bool m_canceled = false;

        /// <summary>
        /// Manifest index, starting at -1 so that the first increment gives 0.
        /// </summary>
        private int m_FileIdx = -1;

        /// <summary>
        /// One-based count of new files started, used in the messages; it is raised once per file,
        /// not again for the plain fallback.
        /// </summary>
        private int m_FileNumber = 0;
        /// <summary>
        /// Bytes of files already completed, plus bytes of the file in progress; their sum drives
        /// the overall bar.
        /// </summary>
        private long m_DownloadedSizeBeforeCurrentFile = 0;
        private long m_DownloadedSizeForCurrentFile = 0;

        /// <summary>
        /// Current manifest entry, also used after the dialog closes to clean up a partial file and
        /// to build the exception.
        /// </summary>
        private WebAtsFileInManifest m_file = null;


        private bool m_FileSizeDisplayed = false;
        /// <summary>
        /// Becomes true once any bytes of the current attempt arrive; after that, a gzip failure
        /// ends the dialog instead of falling back to the plain file.
        /// </summary>
        private bool m_SomeDataDownloaded = false;

        private FileSizeFormat m_FileSizeFormat = new FileSizeFormat();

        /// <summary>
        /// Needs a storage whose manifest lists the files; the closing handler attached here is
        /// detached by the private Close so that closes made by the code skip the confirmation.
        /// </summary>
        public frmWebATSDownloader(WebATSLocalStorage storage, IWebATSManifest manifest)
        {
            InitializeComponent();
            m_storage = storage;
            webDownloader.Initialize(manifest);
            labelInfoAll.Text = String.Format(Properties.Resources.WebAts_DownloadFile_InfoAll, m_storage.NewFilesCount, FormatFileSize(m_storage.NewFilesSize));
            UpdateProgressAll();
            FormClosing += new FormClosingEventHandler(frmWebATSDownloader_FormClosing);
        }

        /// <summary>
        /// Computes the percentage of all new bytes done. For example, NewFilesSize 2000 with 500
        /// downloaded gives 25.00. A zero total shows 100 so nothing divides by zero.
        /// </summary>
        private void UpdateProgressAll()
        {
            long downloaded = m_DownloadedSizeBeforeCurrentFile + m_DownloadedSizeForCurrentFile;
            double d;
            if (m_storage.NewFilesSize > 0)
            {
                d = (((double)downloaded) / ((double)m_storage.NewFilesSize)) * 100.0;
                // Capped so the value never exceeds the bar's default Maximum of 100, since
                // ProgressBar.Value throws when out of range.
                if (d > 100)
                {
                    d = 100;
                }
            }
            else
            {
                d = 100;
            }
            progressAll.Value = (int)d;
            labelProgressAll.Text = String.Format(Properties.Resources.WebAts_DownloadFile_ProgressAll, m_FileNumber, FormatFileSize(downloaded), d.ToString("##0.00"));
            labelProgressAll.Update(); // Ускоренный Update, чтобы испольшить в циклах без timer
        }

        /// <summary>
        /// Blocks until the dialog closes. It returns normally on success or on a plain user
        /// cancel, and otherwise throws DownloadErrorException holding either the two recorded
        /// failures or the caught exception.
        /// </summary>
        public void BeginDownload(IWin32Window owner)
        {
            Exception e = null;
            try
            {
                // Navigation is asynchronous; downloads start only when WBDocumentComplete fires
                // and enables the timer.
                html.Navigate("twtch://local/twtshell/system/twtshell_exe/WebATS/StartDownload.htm");
                ShowDialog(owner);
                // On any unfinished run, KillModuleFile is called on the last file touched.
                if (!m_ok)
                {
                    if (m_file != null)
                    {
                        m_storage.KillModuleFile(m_file);
                    }
                }
            }
            catch (Exception e_)
            {
                e = e_;
            }
            // Recorded download failures win over a caught exception; the caught one is only
            // logged first. They are ignored if the user cancelled.
            if (m_GZIPErrInfo != null || (m_FILEErrInfo != null))
            {
                if (!m_canceled)
                {
                    if (e != null)
                    {
                        LogManager.LogException(e);
                    }
                    throw new DownloadErrorException(m_file, this.m_storage.m_manifest, m_GZIPErrInfo, m_FILEErrInfo);
                }
            }
            if (e != null)
            {
                throw new DownloadErrorException(m_file, this.m_storage.m_manifest, e);
            }
        }

        /// <summary>
        /// Appends a paragraph for the current file with an empty size span and status span, which
        /// the progress and completion handlers fill in later. The file name goes through
        /// TextToHtml because the message is set as innerHTML.
        /// </summary>
        private void PrepareFileMsgs()
        {
            string msg = String.Format(Properties.Resources.WebAts_DownloadFile, DefaultLoboManager.Instance.TextToHtml(m_file.m_name), m_FileNumber, m_storage.NewFilesCount);
            m_fileP = m_statusDoc.createElement("p");
            m_fileP.innerHTML = msg;
            m_fileSizeSPAN = m_statusDoc.createElement("span");
            m_fileStatusSPAN = m_statusDoc.createElement("span");
            IHTMLDOMNode n = (IHTMLDOMNode)(object)m_fileP;
            n.appendChild((IHTMLDOMNode)(object)m_fileSizeSPAN);
            n.appendChild((IHTMLDOMNode)(object)m_fileStatusSPAN);
            n = (IHTMLDOMNode)(object)(m_statusDoc.body);
            n.appendChild((IHTMLDOMNode)(object)m_fileP);
            m_fileP.scrollIntoView(false);
        }

        /// <summary>
        /// Must run before the first step, since PrepareFileMsgs writes into m_statusDoc.
        /// </summary>
        private void html_WBDocumentComplete(object Sender, object pDisp, ref object URL)
        {
            m_statusDoc = (IHTMLDocument2)html.Document;
            timer.Enabled = true;
        }

        private enum DLType
        {
            UNKNOWN,
            GZIP,
            FILE,
        }

        /// <summary>
        /// The name is resolved against FilesUrl with standard Uri rules. For example, "a.dll" in
        /// gzip mode becomes "a.dll.$webats.gz", and a FilesUrl that does not end in "/" loses its
        /// last segment.
        /// </summary>
        private Uri GetFileUrl(WebAtsFileInManifest file, bool gzip)
        {
            return new Uri(m_storage.m_manifest.FilesUrl, file.m_name + (gzip ? ".$webats.gz" : string.Empty));
        }
        /// <summary>
        /// Raised while the cancel confirmation is shown so that timer ticks do nothing meanwhile.
        /// </summary>
        private bool m_Pause = false;

        /// <summary>
        /// One step of the download loop. It chooses the next file and variant, skips entries that
        /// are not new, and starts at most one download before returning. The timer stays off until
        /// the completion handler turns it back on, so two downloads never overlap.
        /// </summary>
        private void timer_Tick(object sender, EventArgs eargs)
        {
            if (!timer.Enabled || this.m_Pause)
            {
                return;
            }
            timer.Enabled = false;
            while (true)
            {
                // A recorded gzip failure keeps the same index and switches to FILE. Otherwise the
                // index advances and the mode goes back to GZIP. For example, a file at index 3
                // whose gzip fails empty is retried as index 3 in FILE mode.
                if (m_DLType == DLType.GZIP)
                {
                    if (m_GZIPErrInfo == null)
                    {
                        m_FileIdx++;
                    }
                    else
                    {
                        m_DLType = DLType.FILE;
                    }
                }
                else
                {
                    m_FileIdx++;
                    m_DLType = DLType.GZIP;
                }

                // Past the end means every new file was handled: Ok is set and the form closes
                // through the private Close, with no confirmation.
                if (m_FileIdx > (m_storage.m_manifest.Files.Count - 1))
                {
                    m_ok = true;
                    this.Close();
                    return;
                }

                # region is new file check
                m_file = m_storage.m_manifest.Files[m_FileIdx];
                // Entries that are not new fall through the loop, which advances to the next index
                // without starting anything.
                if (m_file.IsNewFile)
                {
                    m_FileSizeDisplayed = false;
                    m_SomeDataDownloaded = false;
                    m_DownloadedSizeForCurrentFile = 0;
                    // Per-file setup runs only on the gzip attempt, so the fallback keeps the same
                    // file number and paragraph.
                    if (m_DLType == DLType.GZIP)
                    {
                        m_FileNumber++;
                        PrepareFileMsgs();
                        m_storage.KillModuleFile(m_file); // Если скачено некорретно - он уже не нужен, скачаем FULL версию
                        m_GZIPErrInfo = null;
                        m_FILEErrInfo = null;
                    }
                    try
                    {
                        switch (m_DLType)
                        {
                            case DLType.GZIP:
                                m_CurrentUrl = GetFileUrl(m_file, true);
                                webDownloader.DownloadFileAsync(m_CurrentUrl, this.m_UnGZip.CreateGZIPFile());
                                break;
                            case DLType.FILE:
                                m_CurrentUrl = GetFileUrl(m_file, false);
                                webDownloader.DownloadFileAsync(m_CurrentUrl, m_storage.GetModuleFilePath(m_file));
                                break;
                        }
                    }
                    catch(Exception e)
                    {
                        switch(m_DLType)
                        {
                            case DLType.GZIP:
                                // A gzip start failure with no bytes received loops back at once;
                                // the recorded error then makes the next pass switch to FILE.
                                this.m_GZIPErrInfo = new DownloadErrorInfo(m_CurrentUrl, e);
                                if(m_SomeDataDownloaded)
                                {
                                    this.Close();
                                }
                                else
                                {
                                    continue;
                                }   
                                break;
                            default:
                                // A failure of the plain variant is final and ends the dialog.
                                this.m_FILEErrInfo = new DownloadErrorInfo(m_CurrentUrl, e);
                                this.Close();
                                break;
                        }
                        
                    }
                    // A download was started; the completion handler continues the loop.
                    return;
                }
                # endregion
            }
        }

        /// <summary>
        /// Hides Form.Close for calls made in this class. It detaches the confirmation handler so
        /// that closes from code neither prompt nor wait on the downloader.
        /// </summary>
        private new void Close()
        {
            FormClosing -= new FormClosingEventHandler(frmWebATSDownloader_FormClosing);
            base.Close();
        }

        /// <summary>
        /// Calls base.Close so that the confirmation handler still runs.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Asks before a user close; the timer loop is paused while asking. If a download is still
        /// running, it requests cancellation and keeps the form open; the Cancelled completion then
        /// closes the form.
        /// </summary>
        private void frmWebATSDownloader_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                m_Pause = true;
                try
                {
                    if (MessageBox.Show(this, Properties.Resources.WebAts_AskCancelDownload, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                finally
                {
                    m_Pause = false;
                }
            }
            if (webDownloader.IsBusy)
            {
                webDownloader.CancelAsync();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Continues the loop after each attempt. Cancelled closes the form. An error records a
        /// failure and either re-enables the timer for the plain fallback or closes. Success
        /// unpacks gzip data, adds to the totals, publishes the file and re-enables the timer.
        /// </summary>
        private void webDownloader_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            timer.Enabled = false;
            if (e.Cancelled)
            {
                m_canceled = true;
                Close();
                return;
            }
            if (e.Error != null)
            {
                webDownloader.CancelAsync();
                switch (m_DLType)
                {
                    case DLType.GZIP:
                        m_GZIPErrInfo = new DownloadErrorInfo(m_CurrentUrl, e.Error);
                        if (m_SomeDataDownloaded)
                        {
                            Close();
                        }
                        else
                        {
                            // No bytes arrived, so the next tick retries the same file as FILE.
                            timer.Enabled = true;
                        }
                        break;
                    case DLType.FILE:
                        m_FILEErrInfo = new DownloadErrorInfo(m_CurrentUrl, e.Error);
                        Close();
                        break;
                }
                return;
            }
            m_SomeDataDownloaded = true;
            switch (m_DLType)
            {
                case DLType.GZIP:
                    m_GZIPErrInfo = null;
                    try
                    {
                        // Unpacks the downloaded gzip into the module path; the byte counter is
                        // passed by ref, so UnGZIP can change what is added to the totals below.
                        m_UnGZip.UnGZIP(m_storage.GetModuleFilePath(m_file), ref m_DownloadedSizeForCurrentFile);
                    }
                    catch (Exception ex)
                    {
                        m_GZIPErrInfo = new DownloadErrorInfo(m_CurrentUrl, ex);
                        Close();
                        return;
                    }
                    break;
                case DLType.FILE:
                    m_GZIPErrInfo = null;
                    break;
            }
            // Moves this file's bytes into the completed total so the overall bar keeps its place
            // for the next file.
            m_DownloadedSizeBeforeCurrentFile += m_DownloadedSizeForCurrentFile;
            m_DownloadedSizeForCurrentFile = 0;
            m_fileStatusSPAN.innerHTML = Properties.Resources.WebAts_DownloadFile_Ok;
            UpdateProgressAll();
            m_storage.PublishModuleFile(m_file);
            // Lets the next tick pick the next file.
            timer.Enabled = true;
        }

        /// <summary>
        /// Updates the per-file bar and status text. The size span is filled once per attempt from
        /// TotalBytesToReceive. The current-file count tracks BytesReceived, which in gzip mode
        /// counts compressed bytes.
        /// </summary>
        private void webDownloader_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progress.Value = e.ProgressPercentage;
            if (!m_FileSizeDisplayed)
            {
                m_FileSizeDisplayed = true;
                m_fileSizeSPAN.innerHTML = String.Format(Properties.Resources.WebAts_DownloadFile_Size, FormatFileSize(e.TotalBytesToReceive));
                m_fileP.scrollIntoView(false);
            }
            m_DownloadedSizeForCurrentFile = e.BytesReceived;
            if (e.BytesReceived > 0)
            {
                m_SomeDataDownloaded = true;
            }
            m_fileStatusSPAN.innerText = String.Format(Properties.Resources.WebAts_DownloadFile_Progress, FormatFileSize(e.BytesReceived), e.ProgressPercentage);
            UpdateProgressAll();
        }



        /// <summary>
        /// Formats byte counts with no decimals and "." between groups; for example, 1234567
        /// becomes "1.234.567".
        /// </summary>
        private class FileSizeFormat
        {
            private System.Globalization.NumberFormatInfo m_format;

            public FileSizeFormat()
            {
                m_format = new System.Globalization.NumberFormatInfo();
                m_format.NumberDecimalDigits = 0;
                m_format.NumberGroupSeparator = ".";
            }

            public string Format(long size)
            {
                return size.ToString("N", m_format);
            }
        }

        /// <summary>
        /// Pairs a failed address with its exception; Log writes an advanced log entry with the
        /// URL, message and hash, then logs the exception itself without repeating the message.
        /// </summary>
        private class DownloadErrorInfo
        {
            public Uri m_Uri;
            public Exception m_Exception;

            public DownloadErrorInfo(Uri uri, Exception exception)
            {
                m_Uri = uri;
                m_Exception = exception;
            }

            public void Log()
            {
                WebATSProgram.Log.Advanced.AddMsg("WebAts_DownloadErrorInfo", VelriRen.BRIDENIALogMsgTypes.LOG_MESSAGE, VelriRen.BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, new object[] { m_Uri.ToString(), LogManager.AdvancedLogManager.ExceptionMessageWithInnerMsgs(m_Exception), LogManager.AdvancedLogManager.FormatExceptionHashCode(m_Exception) });
                using (new LogLevel())
                {
                    LogManager.LogException(m_Exception, LogManager.LogExceptionFlags.NOT_WRITEMSG_AGAIN);
                }
            }
        }

        /// <summary>
        /// Thrown by BeginDownload in one of two forms: with the gzip and file failure records, or
        /// wrapping a caught exception. The IExceptionExtraLog members switch behaviour on which
        /// form it is.
        /// </summary>
        private class DownloadErrorException : Exception, IExceptionExtraLog
        {
            public DownloadErrorException(WebAtsFileInManifest File, IWebATSManifest manifest, DownloadErrorInfo GZIPErr, DownloadErrorInfo FileErr)
                : base()
            {
                this.m_File = File;
                this.m_Manifest = manifest;
                this.m_GZIPErr = GZIPErr;
                this.m_FileErr = FileErr;
            }

            public DownloadErrorException(WebAtsFileInManifest File, IWebATSManifest manifest, Exception inner)
                : base(string.Empty, inner)
            {
                this.m_File = File;
                this.m_Manifest = manifest;
                this.m_GZIPErr = null;
                this.m_FileErr = null;
            }

            private IWebATSManifest m_Manifest;
            private WebAtsFileInManifest m_File;
            private DownloadErrorInfo m_GZIPErr;
            private DownloadErrorInfo m_FileErr;

            /// <summary>
            /// True only for the wrapping form, where both records are null and an inner exception
            /// exists.
            /// </summary>
            private bool NoExtraLog
            {
                get
                {
                    return (m_GZIPErr == null)
                        && (m_FileErr == null)
                        && (this.InnerException != null);
                }
            }

            /// <summary>
            /// In the wrapping form, returns the manifest and the file joined by "; ", either alone
            /// if the other is null, or null if both are null; in the record form it is always
            /// null.
            /// </summary>
            string VelriRen.IExceptionExtraLog.ExtraMsg
            {
                get
                {
                    if (NoExtraLog)
                    {
                        if ((m_Manifest != null) || (m_File != null))
                        {
                            var sb = new StringBuilder();
                            if (m_Manifest != null)
                            {
                                sb.Append(m_Manifest.ToString());
                            }
                            if (m_File != null)
                            {
                                if (sb.Length > 0)
                                {
                                    sb.Append("; ");
                                }
                                sb.Append(m_File.ToString());
                            }
                            return sb.ToString();
                        } // if (this.m_Manifest != null || this.m_File != null)
                        return null;
                    }
                    return null;
                }
            }

            bool VelriRen.IExceptionExtraLog.PreProcessInner(LogManager.LogExceptionFlags flags)
            {
                return NoExtraLog;
            }

            /// <summary>
            /// In the wrapping form, returns true and logs nothing. Otherwise it logs each recorded
            /// failure, then one summary message, and returns false.
            /// </summary>
            bool VelriRen.IExceptionExtraLog.PreProcessMsg(LogManager.LogExceptionFlags flags)
            {
                if (NoExtraLog)
                {
                    return true;
                }

                // The id gains "+FILE" when the plain attempt also failed.
                var logId = "WebAts_DownloadErrorException_GZIP";
                Uri GZURI = null;
                string GZMsg = null;
                string GZHash = null;
                if (m_GZIPErr != null)
                {
                    GZURI = m_GZIPErr.m_Uri;
                    GZMsg = LogManager.AdvancedLogManager.ExceptionMessageWithInnerMsgs(m_GZIPErr.m_Exception);
                    GZHash = LogManager.AdvancedLogManager.FormatExceptionHashCode(m_GZIPErr.m_Exception);
                    m_GZIPErr.Log();
                }
                Uri NOURI = null;
                string NOMsg = null;
                string NOHash = null;
                if (m_FileErr != null)
                {
                    logId = "WebAts_DownloadErrorException_GZIP+FILE";
                    NOURI = m_FileErr.m_Uri;
                    NOMsg = LogManager.AdvancedLogManager.ExceptionMessageWithInnerMsgs(m_FileErr.m_Exception);
                    NOHash = LogManager.AdvancedLogManager.FormatExceptionHashCode(m_FileErr.m_Exception);
                    m_FileErr.Log();
                }
                BRIDENIALogMsgTypes logtype;
                // Reports a critical error when the caller's flags include Critical, otherwise a
                // plain error.
                if ((flags & LogManager.LogExceptionFlags.Critical) != 0)
                {
                    logtype = BRIDENIALogMsgTypes.LOG_CRITICAL_ERROR;
                }
                else
                {
                    logtype = BRIDENIALogMsgTypes.LOG_ERROR;
                }



                WebATSProgram.Log.Advanced.AddMsg(logId,
                   logtype,
                  BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS,
                  new object[] { this.m_File.m_name, this.m_Manifest.NameForLog, GZURI, GZMsg, GZHash, NOURI, NOMsg, NOHash });

                return false;
            }

            bool VelriRen.IExceptionExtraLog.PreProcessStack(LogManager.LogExceptionFlags flags)
            {
                return NoExtraLog;
            }
        }
    }

    partial class frmWebAtsLocalStorageLock : Form
    {
        /// <summary>
        /// Delegate polled for the storage lock, and the result of its last call.
        /// </summary>
        private WebATSLocalStorage.LockD m_doLock;
        private bool m_lockOk = false;

        public frmWebAtsLocalStorageLock()
        {
            InitializeComponent();
            html.Navigate("twtch://local/TWTSHELL/SYSTEM/TWTSHELL_EXE/WebATS/TryLock.htm");
        }

        /// <summary>
        /// Shows the form modally and returns whether the lock was taken; a Cancel close returns
        /// false, because any successful poll would have closed the form first.
        /// </summary>
        public bool TryLock(IWin32Window parent, WebATSLocalStorage.LockD doLock)
        {
            this.m_doLock = doLock;
            this.ShowDialog(parent);
            return this.m_lockOk;
        }

        /// <summary>
        /// Called on each tick of tmrTryLock, every 500 ms; the form closes on the first success.
        /// </summary>
        private void tmrTryLock_Tick(object sender, EventArgs e)
        {
            m_lockOk = m_doLock();
            if (m_lockOk)
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
