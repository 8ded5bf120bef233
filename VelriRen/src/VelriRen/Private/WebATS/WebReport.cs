using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using VelriRen.XML;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Reports of a module run from a WebATS server: the host says through WebATSReportDispath
    /// where reports go and whether a login is forced; the report reader uploads through
    /// UploadBRIDENIAReport. A process started by a link gets the same settings through the link
    /// session.
    /// </summary>
    internal static class WebReport
    {
        /// <summary>
        /// actionId of WebATSReportDispath.
        /// </summary>
        internal enum WebATSReportDispath_ActionId
        {
            /// <summary>
            /// Upload reports to s1 (a URL with a query string) under the report id s2 and the file
            /// name s3 (empty: named after the login). An empty s1 stops uploading.
            /// </summary>
            SetUpload = 1,
            /// <summary>
            /// l1 != 0: every report starts with a login.
            /// </summary>
            SetForceLogin = 2,
        }

        static string s_url = string.Empty;
        static string s_reportId = string.Empty;
        static string s_outFileName = string.Empty;
        static bool s_forceLogin;
        static BRIDENIAReport.LoginInfo s_forcedLogin;

        public static bool ForceLogin
        {
            get { return s_forceLogin; }
        }

        public static bool UploadBRIDENIAReports
        {
            get { return s_url.Length > 0; }
        }

        public static void OnForcedLogin(BRIDENIAReport.LoginInfo login, string anonInfo)
        {
            s_forcedLogin = login;
            WebATSProgram.Log.Message("WebReport_ForcedLogin", login.GroupName, login.UserName, anonInfo);
        }

        /// <summary>
        /// Returns 1 for a known action, 0 for an unknown one or an error.
        /// </summary>
        public static int WebATSReportDispath(int actionId, int l1, int l2, int l3, string s1, string s2, string s3)
        {
            try
            {
                switch ((WebATSReportDispath_ActionId)actionId)
                {
                    case WebATSReportDispath_ActionId.SetUpload:
                        s_url = s1 ?? string.Empty;
                        s_reportId = s2 ?? string.Empty;
                        s_outFileName = s3 ?? string.Empty;
                        WebATSProgram.Log.Message("WebReport_SetUpload", s_url, s_reportId, s_outFileName);
                        return 1;
                    case WebATSReportDispath_ActionId.SetForceLogin:
                        s_forceLogin = l1 != 0;
                        return 1;
                }
            }
            catch (Exception ex)
            {
                LogManager.LogException(ex);
            }
            return 0;
        }

        /// <summary>
        /// Shows the upload window until the server has the whole file or the user cancels.
        /// </summary>
        public static void UploadBRIDENIAReport(IWin32Window owner, string file, BRIDENIAReport.LoginInfo login)
        {
            if (!UploadBRIDENIAReports)
                return;

            if (login == null)
                login = s_forcedLogin;
            string outFileName = s_outFileName;
            if (outFileName.Length == 0)
            {
                outFileName = (login != null && !login.IsAnonymous)
                    ? string.Format("{0}_{1}.BRIDENIAReport", login.GroupName, login.UserName)
                    : Path.GetFileName(file);
            }

            WebATSProgram.Log.Message("WebReport_Upload_Begin", file, s_url, outFileName);
            using (frmUploadTWTReport form = new frmUploadTWTReport())
            {
                DialogResult result = form.StartUpload(owner, WebATSSession.TryGetConnectionDataFromSession(BRIDENIAShellInstance.TWTX.WebATS),
                    file, s_url, s_reportId, outFileName);
                if (result == DialogResult.Abort)
                    WebATSProgram.Log.Error("WebReport_Upload_ERR", file, s_url, form.ErrorString);
                else
                    WebATSProgram.Log.Message("WebReport_Upload_End", file, result);
            }
        }

        /// <summary>
        /// Writes the settings as attributes of the link object's element.
        /// </summary>
        public static void Linkobj_SaveData(XmlWriter w)
        {
            if (UploadBRIDENIAReports)
            {
                w.WriteAttributeString("WebReport_Url", s_url);
                w.WriteAttributeString("WebReport_ReportId", s_reportId);
                w.WriteAttributeString("WebReport_OutFileName", s_outFileName);
            }
            if (s_forceLogin)
                w.WriteAttributeString("WebReport_ForceLogin", BRIDENIAShell.Utility.Convert.BoolToString(true));
        }

        public static void Linkobj_ReadData(TWTXMLElement xml)
        {
            string url = xml.GetAttribute("WebReport_Url", null);
            if (url != null)
            {
                s_url = url;
                s_reportId = xml.GetAttribute("WebReport_ReportId");
                s_outFileName = xml.GetAttribute("WebReport_OutFileName");
            }
            if (xml.GetBoolAttribute("WebReport_ForceLogin", false))
                s_forceLogin = true;
        }

        public static void DoneInstance()
        {
            s_url = string.Empty;
            s_reportId = string.Empty;
            s_outFileName = string.Empty;
            s_forceLogin = false;
            s_forcedLogin = null;
        }
    }
}
