using System;
using System.IO;
using System.Net;
using System.Xml;
using VelriRen.Private.WebATS;

namespace VelriRen.XML
{
    /// <summary>
    /// Reads one XML document, usually from a web server, and answers settings by path from its
    /// root element.
    /// </summary>
    public class SimpleMSXMLParser : IDisposable
    {
        /// <summary>
        /// Called with the HTTP status of a failed request. True means the caller handles it (for
        /// example by asking for a login and loading again), so the failure is not reported.
        /// </summary>
        public delegate bool ErrCallback(SimpleMSXMLParser sender, int StatusCode);

        XmlDocument m_XmlDoc;

        readonly WebATSSession.ConnectionData m_connection = new WebATSSession.ConnectionData();

        public SimpleMSXMLParserErrHandling ErrorHandlingMode { get; set; } = SimpleMSXMLParserErrHandling.XMLEH_MSG;

        /// <summary>
        /// In silent mode a failure is still written to the log as a warning.
        /// </summary>
        public bool WarningToLogInSilentMode { get; set; }

        public void SetHttp10(bool http10)
        {
            m_connection.Http10 = http10;
        }

        /// <summary>
        /// Empty name and password send the current logon.
        /// </summary>
        public void SetUserCredentials(string userName, string password)
        {
            m_connection.UserName = userName;
            m_connection.UserPassword = password;
        }

        public void SetProxyCredentials(string userName, string password)
        {
            m_connection.ProxyUserName = userName;
            m_connection.ProxyPassword = password;
        }

        public bool LoadFromInternetUrl(string url, string rootElement)
        {
            return LoadFromInternetUrl(url, rootElement, null);
        }

        /// <summary>
        /// rootElement, when not empty, is the name the document element must have. On failure
        /// the previous document is gone and false is returned.
        /// </summary>
        public bool LoadFromInternetUrl(string url, string rootElement, ErrCallback errCallback)
        {
            m_XmlDoc = null;
            try
            {
                byte[] data;
                using (Http10WebClient client = new Http10WebClient())
                {
                    client.Initialize(m_connection);
                    data = client.DownloadData(url);
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                using (MemoryStream ms = new MemoryStream(data))
                {
                    doc.Load(ms);
                }
                if (!string.IsNullOrEmpty(rootElement) && doc.DocumentElement.Name != rootElement)
                    throw new XmlException(string.Format("<{0}> expected, <{1}> found", rootElement, doc.DocumentElement.Name));
                m_XmlDoc = doc;
                return true;
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null && errCallback != null && errCallback(this, (int)response.StatusCode))
                    return false;
                ReportError(url, ex);
                return false;
            }
            catch (Exception ex)
            {
                ReportError(url, ex);
                return false;
            }
        }

        void ReportError(string url, Exception ex)
        {
            switch (ErrorHandlingMode)
            {
                case SimpleMSXMLParserErrHandling.TWTXMLEH_SILENT:
                    if (WarningToLogInSilentMode)
                        LogManager.VelriRenLog.Warning("SimpleMSXMLParser_LoadError", url, ex.Message);
                    break;
                case SimpleMSXMLParserErrHandling.XMLEH_SPYMSG:
                    if (VelriRen.Private.BRIDENIAShellMinObject.SpyMode)
                        LogManager.VelriRenLog.Error("SimpleMSXMLParser_LoadError", url, ex.Message);
                    else
                        LogManager.VelriRenLog.Warning("SimpleMSXMLParser_LoadError", url, ex.Message);
                    break;
                default:
                    LogManager.VelriRenLog.Error("SimpleMSXMLParser_LoadError", url, ex.Message);
                    break;
            }
        }

        public string GetSetting(string path)
        {
            return GetSetting(path, string.Empty);
        }

        /// <summary>
        /// The path starts at the root element: "a\b" is the child b of the child a, "b#2" the
        /// second child named b (from 1), "@n" the attribute n. An element gives its trimmed text.
        /// A missing element or attribute, or no document, gives defVal.
        /// </summary>
        public string GetSetting(string path, string defVal)
        {
            XmlElement element = m_XmlDoc == null ? null : m_XmlDoc.DocumentElement;
            foreach (string part in path.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (element == null)
                    return defVal;
                if (part.StartsWith("@"))
                {
                    string name = part.Substring(1);
                    return element.HasAttribute(name) ? element.GetAttribute(name) : defVal;
                }

                string tagName = part;
                int index = 1;
                int pos = part.IndexOf('#');
                if (pos >= 0)
                {
                    tagName = part.Substring(0, pos);
                    index = int.Parse(part.Substring(pos + 1));
                }

                XmlElement found = null;
                foreach (XmlNode node in element.ChildNodes)
                {
                    if (node is XmlElement && node.Name == tagName && --index == 0)
                    {
                        found = (XmlElement)node;
                        break;
                    }
                }
                element = found;
            }
            return element == null ? defVal : element.InnerText.Trim();
        }

        /// <summary>
        /// Hands the document over to the caller; the parser is empty afterwards.
        /// </summary>
        public object Detach()
        {
            XmlDocument doc = m_XmlDoc;
            m_XmlDoc = null;
            return doc;
        }

        /// <summary>
        /// A parser over a document given by Detach.
        /// </summary>
        public static SimpleMSXMLParser FromDetached(object detached)
        {
            SimpleMSXMLParser parser = new SimpleMSXMLParser();
            parser.m_XmlDoc = (XmlDocument)detached;
            return parser;
        }

        public void Dispose()
        {
            m_XmlDoc = null;
        }
    }
}
