/*
 * Loads an XML document from a string, a stream, a lobo URL, a lobo source or a file, and exposes
 * its root element through the TWTXMLElement base, with the parser set as its own Parser. Every
 * Open method follows the same order: Close, record a source description, create an XmlDocument
 * with XmlResolver set to null, load, then point NativeXmlElement at the document element. Any
 * load failure goes to HandleOpenXMLException, which closes the parser, may log the failure
 * depending on ErrHandlingMode, and decides whether the caller's catch rethrows or the method
 * returns false. A true result therefore means a document is loaded and IsClosed is false.
 */
using System;
using System.Xml;
using System.IO;

namespace VelriRen.XML
{
    public sealed class TWTXMLParser : TWTXMLElement
    {
        private XmlDocument m_XmlDoc = null;
        public XmlDocument NativeXmlDocument { get { return m_XmlDoc; } }

        private string m_sourceDescription = null;
        public string SourceDescription { get { return m_sourceDescription; } }

        public class XMLSourceNotFoundExceptioion : Exception
        {
            public XMLSourceNotFoundExceptioion(string description)
                : base(description)
            {
            }
            public XMLSourceNotFoundExceptioion(string description, Exception innerEx)
                : base(description, innerEx)
            {
            }
        }

        /// <summary>
        /// Each ...ThrowException value equals its base mode plus 4, but the switch in
        /// HandleOpenXMLException names every mode explicitly and does not test that bit.
        /// </summary>
        public enum ErrHandlingModes
        {
            Silent = 0,
            Warning = 1,
            ErrMsgInSpyMode = 2,
            ErrMsg = 3,
            SilentThrowException = 4,
            WarningThrowException = 5,
            ErrMsgInSpyModeThrowException = 6,
            ErrMsgThrowException = 7,
        };

        /// <summary>
        /// The default is Warning: failures are logged as warnings and the Open methods return
        /// false.
        /// </summary>
        private ErrHandlingModes m_ErrHandlingMode = ErrHandlingModes.Warning;

        #region Constructor/Deconstructor

        /// <summary>
        /// Close puts the fields into the closed state before the instance sets itself as its own
        /// Parser.
        /// </summary>
        public TWTXMLParser()
        {
            Close();
            this.Parser = this;
        }
        #endregion

        /// <summary>
        /// After Close, SourceDescription reads "[closed]", NativeXmlDocument is null and IsClosed
        /// is true.
        /// </summary>
        public void Close()
        {
            m_XmlDoc = null;
            m_sourceDescription = "[closed]";
            NativeXmlElement = null;
        }
        public bool IsClosed
        {
            get { return m_XmlDoc == null; }
        }

        public ErrHandlingModes ErrHandlingMode
        {
            get { return m_ErrHandlingMode; }
            set { m_ErrHandlingMode = value; }
        }

        /// <summary>
        /// Returns true when the caller should rethrow. The description is copied first, because
        /// Close overwrites it with "[closed]". The two silent modes return without any logging;
        /// all other modes log the exception with forced_log and then a message of the chosen
        /// severity.
        /// </summary>
        private bool HandleOpenXMLException(Exception ex)
        {
            string s = m_sourceDescription;
            Close();

            bool throw_exception = false;
            BRIDENIALogMsgTypes msgtype;
            switch (m_ErrHandlingMode)
            {
                case ErrHandlingModes.Silent:
                    return false;

                case ErrHandlingModes.SilentThrowException:
                    return true;

                case ErrHandlingModes.ErrMsg:
                    msgtype = BRIDENIALogMsgTypes.LOG_ERROR;
                    break;

                case ErrHandlingModes.ErrMsgInSpyMode:
                    // In spy mode the failure is reported as an error, otherwise as a warning.
                    msgtype = (VelriRen.Private.BRIDENIAShellMinObject.SpyMode) ? BRIDENIALogMsgTypes.LOG_ERROR : BRIDENIALogMsgTypes.LOG_WARNING;
                    break;

                case ErrHandlingModes.WarningThrowException:
                    msgtype = BRIDENIALogMsgTypes.LOG_WARNING;
                    throw_exception = true;
                    break;

                case ErrHandlingModes.ErrMsgInSpyModeThrowException:
                    msgtype = (VelriRen.Private.BRIDENIAShellMinObject.SpyMode) ? BRIDENIALogMsgTypes.LOG_ERROR : BRIDENIALogMsgTypes.LOG_WARNING;
                    throw_exception = true;
                    break;

                case ErrHandlingModes.ErrMsgThrowException:
                    msgtype = BRIDENIALogMsgTypes.LOG_ERROR;
                    throw_exception = true;
                    break;

                // Any value not listed above, such as one cast from an int, falls here and behaves
                // like Warning.
                case ErrHandlingModes.Warning:
                default:
                    msgtype = BRIDENIALogMsgTypes.LOG_WARNING;
                    break;
            }

            LogManager.LogException(ex, LogManager.LogExceptionFlags.forced_log);

            if (LogManager.VelriRenLog.Advanced.BeginMsg(msgtype))
            {
                // A missing source logs only the description; any other failure logs the exception
                // message followed by the description.
                if (ex is XMLSourceNotFoundExceptioion)
                {
                    LogManager.VelriRenLog.Advanced.SetParam(s);
                    LogManager.VelriRenLog.Advanced.Msg("TWTXMLParser_OpenSourceError", BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS);
                }
                else
                {
                    LogManager.VelriRenLog.Advanced.SetParam(ex.Message);
                    LogManager.VelriRenLog.Advanced.SetParam(s);
                    LogManager.VelriRenLog.Advanced.Msg("TWTXMLParser_Error", BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS);
                }
            }

            if (throw_exception)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A non-empty extra part is appended in brackets. For example,
        /// ("TWTXMLParser.OpenXMLFromString: ", "cfg") gives "TWTXMLParser.OpenXMLFromString:
        /// [cfg]", with two spaces because the prefix already ends in one. A null or empty extra
        /// part leaves the prefix as it is.
        /// </summary>
        private void SetSourceDescription(string srcDescription, string additionalSrcDesription)
        {
            if ((additionalSrcDesription != null) && (additionalSrcDesription.Length > 0))
            {
                m_sourceDescription = string.Format("{0} [{1}]", srcDescription, additionalSrcDesription);
            }
            else
            {
                m_sourceDescription = srcDescription;
            }
        }

        #region OpenXMLFrom...

        public bool OpenXMLFromString(string str)
        {
            return OpenXMLFromString(str, null);
        }
        public bool OpenXMLFromString(string str, string additionalSrcDesription)
        {
            Close();
            SetSourceDescription("TWTXMLParser.OpenXMLFromString: ", additionalSrcDesription);

            try
            {
                m_XmlDoc = new XmlDocument();
                // With no resolver, XmlDocument does not resolve external references such as DTDs
                // or external entities named in the input.
                m_XmlDoc.XmlResolver = null;
                m_XmlDoc.LoadXml(str);
                NativeXmlElement = m_XmlDoc.DocumentElement;
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace, and the
                // parser is already closed at this point.
                if (HandleOpenXMLException(ex)) throw;
                return false;
            }

            return true;
        }

        public bool OpenXMLFromStream(Stream stream)
        {
            return OpenXMLFromStream(stream, null);
        }
        public bool OpenXMLFromStream(Stream stream, string additionalSrcDesription)
        {
            Close();
            SetSourceDescription("TWTXMLParser.OpenXMLFromStream: ", additionalSrcDesription);

            try
            {
                m_XmlDoc = new XmlDocument();
                m_XmlDoc.XmlResolver = null;
                m_XmlDoc.Load(stream);
                NativeXmlElement = m_XmlDoc.DocumentElement;
            }
            catch (Exception ex)
            {
                if (HandleOpenXMLException(ex)) throw;
                return false;
            }

            return true;
        }

        public bool OpenXMLFromLoboUrl(string loboUrl)
        {
            return OpenXMLFromLoboUrl(loboUrl, null);
        }
        public bool OpenXMLFromLoboUrl(string loboUrl, string additionalSrcDesription)
        {
            Close();
            SetSourceDescription(string.Format("TWTXMLParser.OpenXMLFromLoboUrl: {0}",loboUrl), additionalSrcDesription);

            try
            {
                m_XmlDoc = new XmlDocument();
                m_XmlDoc.XmlResolver = null;

                // The using block disposes the stream. A null stream is turned into
                // XMLSourceNotFoundExceptioion, so it takes the same handling path as a load error
                // and is logged as a missing source.
                using (Stream s = VelriRen.Private.DefaultLoboManager.Instance.GetStreamFromTwtchUrl(loboUrl))
                {
                    if (s == null) throw new XMLSourceNotFoundExceptioion(m_sourceDescription);
                    m_XmlDoc.Load(s);
                    NativeXmlElement = m_XmlDoc.DocumentElement;
                }
            }
            catch (Exception ex)
            {
                if (HandleOpenXMLException(ex)) throw;
                return false;
            }

            return true;
        }

        public bool OpenXMLFromLoboSource(string sourceName, string file)
        {
            return OpenXMLFromLoboSource(sourceName, file, null, null);
        }
        public bool OpenXMLFromLoboSource(string sourceName, string file, string additionalSrcDesription)
        {
            return OpenXMLFromLoboSource(sourceName, file, null, additionalSrcDesription);
        }
        /// <summary>
        /// The cookie name is added to the description only when a cookie is given. The cookie
        /// itself, null included, is passed to GetStream unchanged.
        /// </summary>
        public bool OpenXMLFromLoboSource(string sourceName, string file, BRIDENIALoboCookie cookie, string additionalSrcDesription)
        {
            Close();
            if (cookie != null)
            {
                SetSourceDescription(string.Format("TWTXMLParser.OpenXMLFromLoboSource: sourceName={0}; file={1}; cookie={2}", sourceName, file, cookie.Name), additionalSrcDesription);
            }
            else
            {
                SetSourceDescription(string.Format("TWTXMLParser.OpenXMLFromLoboSource: sourceName={0}; file={1}", sourceName, file), additionalSrcDesription);
            }

            try
            {
                m_XmlDoc = new XmlDocument();
                m_XmlDoc.XmlResolver = null;

                using (Stream s = VelriRen.Private.DefaultLoboManager.Instance.GetStream(sourceName, file, cookie))
                {
                    if (s == null) throw new XMLSourceNotFoundExceptioion(m_sourceDescription);
                    m_XmlDoc.Load(s);
                    NativeXmlElement = m_XmlDoc.DocumentElement;
                }
            }
            catch (Exception ex)
            {
                if (HandleOpenXMLException(ex)) throw;
                return false;
            }

            return true;
        }

        public bool OpenXMLFromFile(string file)
        {
            return OpenXMLFromFile(file, null);
        }
        public bool OpenXMLFromFile(string file, string additionalSrcDesription)
        {
            Close();
            string fileUri = string.Format("file://{0}", file);
            SetSourceDescription(string.Format("TWTXMLParser.OpenXMLFromFile: {0}", fileUri), additionalSrcDesription);

            FileStream stream = null;

            try
            {
                m_XmlDoc = new XmlDocument();
                m_XmlDoc.XmlResolver = null;
                try
                {
                    // The file is opened up front only so that a missing or locked file is
                    // reported as a missing source, with the I/O error kept as the inner
                    // exception. The document itself is loaded from that stream, which is
                    // released in finally.
                    stream = new FileStream(file, FileMode.Open, FileAccess.Read);
                }
                catch (Exception ex)
                {
                    throw new XMLSourceNotFoundExceptioion(m_sourceDescription, ex);
                }
                m_XmlDoc.Load(stream);
                NativeXmlElement = m_XmlDoc.DocumentElement;
            }
            catch (Exception ex)
            {
                if (HandleOpenXMLException(ex)) throw;
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so the file handle is released even when
                // loading throws.
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            return true;
        }

        #endregion
    }
}
