/*
 * Static front end for report output. Message calls go to the shell object, while anything that
 * needs a live report goes to TWTReportImpl.ActiveReport after an IsActive check that treats a
 * null or disposed report as absent. When no report is active, the getters fall back to empty
 * strings, today's date or the anonymous login, and the write methods return an empty string or do
 * nothing, so callers need no null checks of their own. Two events let outside code step in:
 * AskAboutReport can change report and login options, and PreviewReportMsg can cancel a message.
 * LoginInfo records the report's user and round-trips through XML, keeping two anonymous sentinel
 * instances apart by reference.
 */
using System;
using System.Collections.Generic;
using VelriRen.Private;
using VelriRen.Private.DB;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Xml;
using System.Text;
using VelriRen.XML;

namespace VelriRen
{
    public static class BRIDENIAReport
    {
        public static string BRIDENIAReportCSSUrl
        {
            get { return "twtch://local/TWTSHELL/Report/v1/twtreport.css"; }
        }

        public delegate void AskAboutReportD(AskAboutReportEventArgs e);
        private static AskAboutReportD m_AskAboutReport = null;
        /// <summary>
        /// The custom accessors keep the handler list lock-free. Each add or remove builds a new
        /// combined delegate from the current one and stores it only if no other thread replaced
        /// the field in the meantime; otherwise the loop rereads the field and retries.
        /// </summary>
        public static event AskAboutReportD AskAboutReport
        {
            add
            {
                AskAboutReportD initialHandler, newHandler;
                do
                {
                    initialHandler = m_AskAboutReport;
                    newHandler = (AskAboutReportD)System.Delegate.Combine(initialHandler, value);
                }
                while (initialHandler != Interlocked.CompareExchange(ref m_AskAboutReport, newHandler, initialHandler));
            }
            remove
            {
                AskAboutReportD initialHandler, newHandler;
                do
                {
                    initialHandler = m_AskAboutReport;
                    newHandler = (AskAboutReportD)System.Delegate.Remove(initialHandler, value);
                }
                while (initialHandler != Interlocked.CompareExchange(ref m_AskAboutReport, newHandler, initialHandler));
            }
        }
        /// <summary>
        /// The caller's values are copied into the args and written back only when a handler sets
        /// Handled. A handler that changes DisableReport without setting Handled therefore has no
        /// effect. With no subscribers, the ref arguments are left as they were.
        /// </summary>
        internal static void FireAskAboutReport(ref bool disableReport, ref bool disableLogin, ref HeaderFlags headerFlags)
        {
            if (m_AskAboutReport == null) return;
            AskAboutReportEventArgs e = new AskAboutReportEventArgs();
            e.DisableReport = disableReport;
            e.DisableLogin = disableLogin;
            e.HeaderFlags = headerFlags;
            m_AskAboutReport(e);

            if (e.Handled)
            {
                disableReport = e.DisableReport;
                disableLogin = e.DisableLogin;
                headerFlags = e.HeaderFlags;
            }
        }

        /// <summary>
        /// Bit flags meant to be combined with OR: ReportStdFlags is 1|2|4|8 = 15 and
        /// NestedReportStdFlags is 1|8 = 9.
        /// </summary>
        [Flags]
        public enum HeaderFlags : uint
        {
            NoHeader = 0, /// No strings in the report header
            BRIDENIAReportCaption = 1, /// Show "BRIDENIAReport [User Login -- group name/user name]" in the report header
            Caption = 2, /// Show contructor @caption in the report header
            Date = 4, /// Show Date
            UserLogin = 8, /// Show "[User Login -- group name/user name]" in the report header. Used for nested reports.
            NestedReportCaptionIsHtml = 16,
            NestedReportHyperlinkTextIsHtml = 32,

            ReportStdFlags = BRIDENIAReportCaption | Caption | Date | UserLogin,
            NestedReportStdFlags = BRIDENIAReportCaption | UserLogin,
        }

        public class AskAboutReportEventArgs : EventArgs
        {
            public bool Handled { get; set; }
            public bool DisableReport { get; set; }
            public bool DisableLogin { get; set; }
            public HeaderFlags HeaderFlags { get; set; }
        }

        #region BRIDENIAMsgToReports
        public static void MsgToReport(BRIDENIAMsgToReportTypeEnum msgType, string Caption, string moreinfo)
        {
            MsgToReport(msgType, Caption, moreinfo, BRIDENIAMsgToReportFlags.none);
        }
        public static void MsgToReport(BRIDENIAMsgToReportTypeEnum msgType, string Caption, BRIDENIAMsgToReportFlags flags)
        {
            MsgToReport(msgType, Caption, string.Empty, flags);
        }
        /// <summary>
        /// The ignore_ReportMsgsIsEnabled bit (0x8) selects the shell's MsgToReportHi entry point;
        /// without it the plain MsgToReport is used. The whole flags value, that bit included, is
        /// passed on as an int, and the type as a short.
        /// </summary>
        public static void MsgToReport(BRIDENIAMsgToReportTypeEnum msgType, string Caption, string moreinfo, BRIDENIAMsgToReportFlags flags)
        {
            if ((flags & BRIDENIAMsgToReportFlags.ignore_ReportMsgsIsEnabled )== BRIDENIAMsgToReportFlags.ignore_ReportMsgsIsEnabled)
            {
                BRIDENIAShellInstance.BRIDENIAShellObject.MsgToReportHi(Caption, moreinfo, (short)msgType, (int)flags);
            }
            else
            {
                BRIDENIAShellInstance.BRIDENIAShellObject.MsgToReport(Caption, moreinfo, (short)msgType, (int)flags);
            }
        }

        public static bool ReportMsgsIsEnabled()
        {
            return BRIDENIAShellInstance.BRIDENIAShellObject.ReportMsgsIsEnabled();
        }

        public enum BRIDENIAMsgToReportTypeEnum : short
        {
            TWTRM_SYSMSG = 0,
	        TWTRM_ERRHI = 1,
	        TWTRM_ERR = 2,
	        TWTRM_MSGHI = 3,
	        TWTRM_MSG = 4,
	        TWTRM_NOTE = 5,
	        TWTRM_TWTRM_MARK_SYSTEM = 6,
            TWTRM_HTML_CSS = 7,
            TWTRM_HTML_HEAD = 8,
        }

        [Flags]
        public enum BRIDENIAMsgToReportFlags : int
        {
            none = 0x0,
            top = 0x1,
            html = 0x2,
            handle_twturls = 0x4,
            ignore_ReportMsgsIsEnabled = 0x8
        }

        /// <summary>
        /// Shares values 0 to 8 with the public enum, so casting between the two keeps their
        /// meaning. Values 100 and 101 exist only here and reach the report by being cast through
        /// the public type.
        /// </summary>
        internal enum BRIDENIAMsgToReportTypeEnum_private : short
        {
            TWTRM_SYSMSG = 0,
            TWTRM_ERRHI = 1,
            TWTRM_ERR = 2,
            TWTRM_MSGHI = 3,
            TWTRM_MSG = 4,
            TWTRM_NOTE = 5,
            TWTRM_TWTRM_MARK_SYSTEM = 6,
            TWTRM_HTML_CSS = 7,
            TWTRM_HTML_HEAD = 8,
            TWTRM_NestedReport = 100,
            TWTRM_IMGPOPUP = 101,
        }

        public static class TSF
        {
            public static void TSFMsgToReport(string tsfname)
            {
                BRIDENIAShellInstance.BRIDENIAShellObject.TSFMsgToReportHi(tsfname);
            }
            public static bool ThisTSFReportMsgIsAvailable(string tsfname)
            {
                return BRIDENIAShellInstance.BRIDENIAShellObject.ThisReportMsgIsAvailable(tsfname);
            }
        }

        public delegate void PreviewReportMsgDelegate(PreviewReportMsgArgs e);
        private static PreviewReportMsgDelegate m_PreviewReportMsg = null;
        /// <summary>
        /// Uses the same compare-and-swap subscription scheme as AskAboutReport.
        /// </summary>
        public static event PreviewReportMsgDelegate PreviewReportMsg
        {
            add
            {
                PreviewReportMsgDelegate initialHandler, newHandler;
                do
                {
                    initialHandler = m_PreviewReportMsg;
                    newHandler = (PreviewReportMsgDelegate)System.Delegate.Combine(initialHandler, value);
                }
                while (initialHandler != Interlocked.CompareExchange(ref m_PreviewReportMsg, newHandler, initialHandler));
            }
            remove
            {
                PreviewReportMsgDelegate initialHandler, newHandler;
                do
                {
                    initialHandler = m_PreviewReportMsg;
                    newHandler = (PreviewReportMsgDelegate)System.Delegate.Remove(initialHandler, value);
                }
                while (initialHandler != Interlocked.CompareExchange(ref m_PreviewReportMsg, newHandler, initialHandler));
            }
        }
        /// <summary>
        /// Returns true when the message is to be suppressed. It returns false with no subscribers,
        /// e.Cancel after the handlers run, and true if any handler throws, after logging the
        /// exception. Handled is not read here. Example: one handler sets Cancel = true, so the
        /// result is true.
        /// </summary>
        internal static bool RaisePreviewReportMsg(bool ReportMsgsIsEnabled, short msgType, string msgCaption, string msgMoreInfo, int flags)
        {
            if (m_PreviewReportMsg == null) return false;
            PreviewReportMsgArgs e = new PreviewReportMsgArgs(ReportMsgsIsEnabled, msgType, msgCaption, msgMoreInfo, flags);
            try
            {
                m_PreviewReportMsg(e);
            }
            catch (Exception _e)
            {
                LogManager.LogException(_e);
                return true;
            }
            return e.Cancel;
        }

        public class PreviewReportMsgArgs : EventArgs
        {
            public bool ReportMsgsIsEnabled { get; private set; }
            public BRIDENIAMsgToReportTypeEnum MsgType { get; private set; }
            public string MsgCaption { get; private set; }
            public string MsgMoreInfo { get; private set; }
            public bool Cancel { get; set; }
            public bool Handled { get; set; }
            public BRIDENIAMsgToReportFlags Flags { get; private set; }

            /// <summary>
            /// The raw short and int values are cast to the public enums without checks, so a type
            /// of 100 or 101 shows up as a MsgType outside the public members.
            /// </summary>
            internal PreviewReportMsgArgs(bool ReportMsgsIsEnabled, short msgType, string msgCaption, string msgMoreInfo, int flags)
            {
                this.ReportMsgsIsEnabled = ReportMsgsIsEnabled;
                MsgType = (BRIDENIAMsgToReportTypeEnum)msgType;
                MsgCaption = msgCaption;
                MsgMoreInfo = msgMoreInfo;
                Flags = (BRIDENIAMsgToReportFlags)flags;
            }
        }

        #endregion

        private static TWTReportImpl ActiveReport
        {
            get { return TWTReportImpl.ActiveReport; }
        }

        /// <summary>
        /// A report counts as active only while TWTReportImpl holds one and it is not disposed.
        /// Every wrapper below that checks IsActive does nothing or returns a default otherwise.
        /// </summary>
        public static bool IsActive
        {
            get { return ActiveReport != null && !ActiveReport.IsDisposed; }
        }

        public static string SourceName
        {
            get
            {
                if (!IsActive) return string.Empty;
                return ActiveReport.SourceName;
            }
        }

        public static string Caption
        {
            get
            {
                if (!IsActive) return string.Empty;
                return ActiveReport.Caption;
            }
        }

        public static string Module
        {
            get
            {
                if (!IsActive) return string.Empty;
                return ActiveReport.Module;
            }
        }

        /// <summary>
        /// Login identity of a report. The two sentinel instances have identical empty names and
        /// are told apart only by reference, so comparing GroupName and UserName cannot show which
        /// kind of anonymous login an instance is.
        /// </summary>
        public class LoginInfo
        {
            public string GroupName { get; private set; }
            public string UserName { get; private set; }
            /// <summary>
            /// True for either sentinel only. A LoginInfo created elsewhere with empty names does
            /// not count as anonymous.
            /// </summary>
            public bool IsAnonymous
            {
                get { return IsStartupAnonymous || object.ReferenceEquals(this, AnonymousLogin); }
            }
            internal bool IsStartupAnonymous
            {
                get { return object.ReferenceEquals(this, StartupAnonymousLogin); }
            }

            internal LoginInfo(string groupName, string userName)
            {
                GroupName = groupName;
                UserName = userName;
            }

            internal static readonly LoginInfo AnonymousLogin = new LoginInfo(string.Empty, string.Empty);
            internal static readonly LoginInfo StartupAnonymousLogin = new LoginInfo(string.Empty, string.Empty);

            /// <summary>
            /// forceStartupAnonymous writes the startup marker even for a named login, and the
            /// names are then dropped. Otherwise the attribute written matches the instance's
            /// identity, and only a non-anonymous login stores its names.
            /// </summary>
            internal void SaveToXML(XmlWriter writer, bool forceStartupAnonymous)
            {
                writer.WriteStartElement("VelriRen.BRIDENIAReport.LoginInfo");
                if (IsStartupAnonymous || forceStartupAnonymous)
                {
                    writer.WriteAttributeString("IsStartupAnonymous", "yes");
                }
                else if (IsAnonymous)
                {
                    writer.WriteAttributeString("IsAnonymous", "yes");
                }
                else
                {
                    writer.WriteAttributeString("GroupName", GroupName);
                    writer.WriteAttributeString("UserName", UserName);
                }
                writer.WriteEndElement();
            }

            /// <summary>
            /// Maps the markers back to the shared sentinel instances, so reference checks still
            /// work after a round trip. A missing element gives null, and a named login with a
            /// missing attribute gets "Unknown" for that attribute.
            /// </summary>
            internal static LoginInfo FromXML(TWTXMLElement xml)
            {
                xml = xml.GetElement("VelriRen.BRIDENIAReport.LoginInfo");
                if (xml.IsMissing) return null;
                if (xml.GetBoolAttribute("IsStartupAnonymous", false)) return StartupAnonymousLogin;
                if (xml.GetBoolAttribute("IsAnonymous", false)) return AnonymousLogin;
                return new LoginInfo(xml.GetAttribute("GroupName", "Unknown"), xml.GetAttribute("UserName", "Unknown"));
            }
        }

        /// <summary>
        /// With no active report this returns AnonymousLogin, not the startup sentinel, so
        /// NeedDoLogin is false in that case.
        /// </summary>
        public static LoginInfo Login
        {
            get
            {
                if (!IsActive) return LoginInfo.AnonymousLogin;
                return ActiveReport.Login;
            }
        }
        /// <summary>
        /// True only when a report is active and its login is still the startup anonymous sentinel.
        /// </summary>
        public static bool NeedDoLogin
        {
            get
            {
                if (!IsActive) return false;
                if (!Login.IsStartupAnonymous) return false;
                return true;
            }
        }
        /// <summary>
        /// Returns true without prompting when no login is needed. A dispatch result of -1 counts
        /// as a cancel only when canCancel is true. Every other result, and -1 with canCancel
        /// false, counts as success.
        /// </summary>
        public static bool DoLogin(IWin32Window owner, bool canCancel)
        {
            if (!NeedDoLogin) return true;

            int r = TWTReportImpl.LegacyReportDispatch_UserLogin(owner, frmLogin.LoginReason.LoginOnApiCall, canCancel, null);
            if (canCancel && r == -1) return false;

            return true;
        }
        public static DateTime Date
        {
            get
            {
                if (!IsActive) return DateTime.Today;
                return ActiveReport.Date;
            }
        }

        public static string BeginNestedReport(string caption, string hyperlinkText, HeaderFlags headerFlags)
        {
            if (!IsActive) return string.Empty;
            return ActiveReport.BeginNestedReport(caption, hyperlinkText, headerFlags);
        }
        public static void EndNestedReport()
        {
            if (!IsActive) return;
            ActiveReport.EndNestedReport();
        }
        [Flags]
        public enum ShowReportFlags : int
        {
            None = 0,
            DisableSaveToDB = 0x1,
            AskSaveToDBBeforeClose = 0x2,
        }
        public static void ShowReport(ShowReportFlags flags)
        {
            ShowReport(flags, null);
        }
        /// <summary>
        /// Unlike the other wrappers, this checks only for null, not IsDisposed, before forwarding.
        /// </summary>
        public static void ShowReport(ShowReportFlags flags, string nestedReport)
        {
            if (ActiveReport == null) return;
            ActiveReport.ShowReport(flags, nestedReport);
        }

        /// <summary>
        /// Packs the three arguments as attributes of a single imgpopup element, so the XmlWriter
        /// escapes any markup characters in them. The resulting XML string becomes the message's
        /// more-info text.
        /// </summary>
        public static void WriteImgPopupToReport(string imgUrl, string buttonText, string popupCaption, BRIDENIAMsgToReportFlags flags)
        {
            StringBuilder strBld = new StringBuilder();

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = false;
            settings.Encoding = System.Text.Encoding.Unicode;
            using (XmlWriter writer = XmlWriter.Create(strBld, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("imgpopup");
                writer.WriteAttributeString("imgUrl", imgUrl);
                writer.WriteAttributeString("buttonText", buttonText);
                writer.WriteAttributeString("popupCaption", popupCaption);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            string moreinfo = strBld.ToString();


            // TWTRM_IMGPOPUP (101) has no public member. The cast carries it through
            // WriteMsgToReport, which casts it back to the private enum.
            WriteMsgToReport((BRIDENIAMsgToReportTypeEnum)BRIDENIAMsgToReportTypeEnum_private.TWTRM_IMGPOPUP, string.Empty, moreinfo, flags);
        }

        /// <summary>
        /// Writes straight to the active report, whereas MsgToReport goes through the shell object.
        /// Nothing is written when no report is active.
        /// </summary>
        public static void WriteMsgToReport(BRIDENIAMsgToReportTypeEnum msgType, string Caption, string moreinfo, BRIDENIAMsgToReportFlags flags)
        {
            if (!IsActive) return;
            ActiveReport.WriteMsgToReport((BRIDENIAMsgToReportTypeEnum_private)msgType, Caption, moreinfo, flags);
        }

        [Flags]
        public enum WriteToReport_flags : int
        {
            none = 0x0,
            compress = 0x1,
            ordinal = 0x2,
            no_error_if_exists = 0x4,
            not_get_url = 0x8,
            throw_exceptions = 0x10,
        }
        /// <summary>
        /// The Write...ToReport methods return whatever string ActiveReport returns, or
        /// string.Empty when no report is active. An empty result can therefore also mean nothing
        /// was written.
        /// </summary>
        public static string WriteStreamToReport(Stream stream, string path, WriteToReport_flags flags)
        {
            if (!IsActive) return string.Empty;
            return ActiveReport.WriteStreamToReport(stream, path, flags);
        }
        public static string WriteTWTURLStreamToReport(string url, string path, WriteToReport_flags flags)
        {
            if (!IsActive) return string.Empty;
            return ActiveReport.WriteTWTURLStreamToReport(url,path,flags);
        }
        public static string WriteStringToReport(string data, string path, WriteToReport_flags flags)
        {
            if (!IsActive) return string.Empty;
            return ActiveReport.WriteStringToReport(data,path,flags);
        }
        public static string WriteHtmlToReport(string html, string path, WriteToReport_flags flags)
        {
            if (!IsActive) return string.Empty;
            return ActiveReport.WriteHtmlToReport(html, path, flags);
        }

        [Flags]
        public enum SaveBRIDENIAUrl_flags : int
        {
            none = 0x0,
            throw_exceptions = 0x10, // Передавать все исключения программе
        }
        public static string SaveBRIDENIAUrlToReport(string url, SaveBRIDENIAUrl_flags flags)
        {
            if (!IsActive) return string.Empty;
            return ActiveReport.SaveTWTUrlToReport(url, flags);
        }

        public static void SetAppDataFlag()
        {
            SetAppDataFlag(false);
        }
        /// <summary>
        /// The parameterless overload passes false.
        /// </summary>
        public static void SetAppDataFlag(bool throw_exceptions)
        {
            if (!IsActive) return;
            ActiveReport.SetAppDataFlag(throw_exceptions);
        }
        public static void SetClearFromPrevAppDataFlag()
        {
            if (!IsActive) return;
            ActiveReport.SetClearFromPrevAppDataFlag();
        }

        /// <summary>
        /// Empty when no report is active. Otherwise the folder comes from a static TWTReportImpl
        /// method, not from the active instance.
        /// </summary>
        public static string AutosaveFolder
        {
            get 
            { 
                if (!IsActive) return string.Empty;
                return TWTReportImpl.GetAutosaveTWTReportFolder();
            }
        }

        /// <summary>
        /// Passes false to ProcessAutosaveTWTReportFolder, and does nothing when no report is
        /// active.
        /// </summary>
        public static void TrySaveToAutosaveFolder()
        {
            if (!IsActive) return;
            ActiveReport.ProcessAutosaveTWTReportFolder(false);
        }

    }
}
