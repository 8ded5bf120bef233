using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Convert = VelriRen.BRIDENIAShell.Utility.Convert;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// A WebATS session of the host: the module's URLs, its folder in local storage, the on-demand
    /// manifests and the connection data, kept under a name that the shell passes on with /webats:.
    /// The session outlives this object, so later processes can read it by name.
    /// </summary>
    internal class WebATSSession : IDisposable
    {
        /// <summary>
        /// How to reach the WebATS server. No member is ever null; empty names mean the default
        /// credentials.
        /// </summary>
        public class ConnectionData
        {
            string m_UserName = string.Empty;
            string m_UserPassword = string.Empty;
            string m_ProxyUserName = string.Empty;
            string m_ProxyPassword = string.Empty;

            public bool Http10 { get; set; }

            public string UserName
            {
                get { return m_UserName; }
                set { m_UserName = value ?? string.Empty; }
            }

            public string UserPassword
            {
                get { return m_UserPassword; }
                set { m_UserPassword = value ?? string.Empty; }
            }

            public string ProxyUserName
            {
                get { return m_ProxyUserName; }
                set { m_ProxyUserName = value ?? string.Empty; }
            }

            public string ProxyPassword
            {
                get { return m_ProxyPassword; }
                set { m_ProxyPassword = value ?? string.Empty; }
            }
        }

        /// <summary>
        /// The host's session object (WelvoVan.CWebATSSession) while this session is open.
        /// </summary>
        object m_session;

        /// <summary>
        /// Empty until OpenSession.
        /// </summary>
        public string Name { get; private set; } = string.Empty;

        /// <summary>
        /// The session data is what the host answers through GetWebATSModeInfo, as INI text: one
        /// section [webats] with url (where on-demand files are), storage (the module's folder in
        /// local storage), user, password, proxy_user, proxy_password, http10 and, for each
        /// on-demand folder N (from 0), manifestN (its downloaded manifest, one of files) and
        /// folderN. folder and files are null for a table of contents.
        /// </summary>
        public void OpenSession(WebAtsManifest manifest, string folder, List<string> files)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[webats]");
            if (manifest.m_ondemandUrl != null)
                sb.AppendLine("url=" + manifest.m_ondemandUrl.AbsoluteUri);
            if (folder != null)
                sb.AppendLine("storage=" + folder);
            sb.AppendLine("user=" + manifest.ConnectionData.UserName);
            sb.AppendLine("password=" + manifest.ConnectionData.UserPassword);
            sb.AppendLine("proxy_user=" + manifest.ConnectionData.ProxyUserName);
            sb.AppendLine("proxy_password=" + manifest.ConnectionData.ProxyPassword);
            sb.AppendLine("http10=" + Convert.BoolToString(manifest.ConnectionData.Http10));
            if (files != null)
            {
                for (int i = 0; i < files.Count; i++)
                {
                    sb.AppendLine("manifest" + i + "=" + files[i]);
                    sb.AppendLine("folder" + i + "=" + manifest.m_foldersOnDemand[i]);
                }
            }

            WelvoVan.CWebATSSession session = new WelvoVan.CWebATSSession();
            m_session = session;
            session.IsWebATSSession = true;
            session.CreateSession(sb.ToString());
            Name = session.name;
            WebATSProgram.Log.Message("WebATS_Session_Open", Name, manifest.m_Url.AbsoluteUri, folder);
        }

        /// <summary>
        /// The connection data of a session opened by another process; an unknown session gives
        /// the defaults.
        /// </summary>
        public static ConnectionData TryGetConnectionDataFromSession(string sessionName)
        {
            ConnectionData data = new ConnectionData();
            WelvoVan.CWebATSSession obj = null;
            try
            {
                obj = new WelvoVan.CWebATSSession();
                obj.IsWebATSSession = true;
                string text = obj.TryGetSessionData(sessionName);
                if (string.IsNullOrEmpty(text))
                    return data;

                foreach (string line in text.Split('\r', '\n'))
                {
                    int pos = line.IndexOf('=');
                    if (pos < 0)
                        continue;
                    string value = line.Substring(pos + 1);
                    switch (line.Substring(0, pos).Trim().ToLower())
                    {
                        case "user": data.UserName = value; break;
                        case "password": data.UserPassword = value; break;
                        case "proxy_user": data.ProxyUserName = value; break;
                        case "proxy_password": data.ProxyPassword = value; break;
                        case "http10": data.Http10 = Convert.StringToBool(value, false); break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.LogException(ex, LogManager.LogExceptionFlags.Silent);
            }
            finally
            {
                if (obj != null && Marshal.IsComObject(obj))
                    Marshal.FinalReleaseComObject(obj);
            }
            return data;
        }

        public void Dispose()
        {
            if (m_session != null && Marshal.IsComObject(m_session))
                Marshal.FinalReleaseComObject(m_session);
            m_session = null;
        }
    }
}
