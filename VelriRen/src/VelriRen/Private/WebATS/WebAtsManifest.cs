/*
 * Downloads and parses a module manifest whose location comes from a WebAtsURL. When the server or
 * proxy asks for credentials it retries the request, and after a plain failure it falls back to
 * HTTP 1.0. The constructor carries the whole flow: the load loop passes
 * LoadFromInternetUrl_ErrCallback, whose 401 and 407 handlers show credential forms, update
 * ConnectionData and set the flags that the loop reads to retry or stop. After a successful load
 * it finds the root URL and the shell release and revision. Then it either wraps the document as a
 * WebAtsTOC or reads resource id, start, folders and files into readonly fields, exposed through
 * IWebATSManifest.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VelriRen.XML;

namespace VelriRen.Private.WebATS
{
    // Описывает Web-ATS модуль, получаемый по текущему
    // URL, на основе инструкции.
    // Заполняет поля базируюсь на содержимом манифеста.
    class WebAtsManifest : IWebATSManifest {
        // Был ли отменен ввод на одном из этапов загрузки
        // манифеста.
        bool m_UserCancel;
        /// <summary>
        /// When true the constructor has returned early, leaving most fields null, so callers check
        /// this before using the manifest.
        /// </summary>
        public bool UserCancel {
            get { return m_UserCancel; }
        }

        // Данные о соединении.
        public WebATSSession.ConnectionData ConnectionData { get; private set; }

        // Уровень стадии аутентификации в прокси сервере.
        enum ProxyAuthenticationPhase {
            /// <summary>
            /// Phase_1 applies only to the first 407: stored proxy credentials are tried without a
            /// form; after that the form is shown on each request.
            /// </summary>
            Phase_1 = 0,    // попытка без запроса, если что-то уже есть
                            // в кэше, то используем.
            Phase_2 = 1,    // дальнейшие попытки.
        }

        /// <summary>
        /// Reset at the start of each load attempt and set by the 401/407 handlers, telling the
        /// loop to retry rather than fall back to HTTP 1.0.
        /// </summary>
        bool m_UserOrProxyAuthenticationRequiredErrFlag = false;    // Нужны ли дальнейшие шаги 
                                                // по аутентификации пользователя
                                                // или прокси.

        ProxyAuthenticationPhase m_ProxyAuthenticationPhase = ProxyAuthenticationPhase.Phase_1;

        /// <summary>
        /// Uses the proxy configured on an Http10WebClient; when GetProxy returns the destination
        /// itself, the destination bypasses the proxy, so null is returned. Any exception also
        /// yields null.
        /// </summary>
        private static Uri GetDefaultProxyUri(Uri destenation)
        {
            Uri proxyUri = null;
            try
            {
                using (Http10WebClient client = new Http10WebClient())
                {
                    if(client.Proxy != null)
                    {
                        proxyUri = client.Proxy.GetProxy(destenation);
                        if (destenation == proxyUri) proxyUri = null;
                    }
                }
            }
            catch { proxyUri = null; }

            return proxyUri;
        }

        /// <summary>
        /// Every path returns true; the outcome is carried by
        /// m_UserOrProxyAuthenticationRequiredErrFlag for a retry or by m_UserCancel for a stop.
        /// </summary>
        bool HandleProxyAuthenticationRequired(SimpleMSXMLParser sender, int StatusCode) {
            // Прокси сервер требует аутентификации.
            bool emptyProxyUri = false;
            Uri proxyUri = GetDefaultProxyUri(m_Url);
            if (null == proxyUri)
            {
            	emptyProxyUri = true;
                // With no proxy found, this fixed URI keys the stored proxy password, and the form
                // is given null instead of it.
                proxyUri = new Uri(@"unknown://unknown_proxy_2E396C54FF184a4dB93B13F1142622B0");
            }

            // Есть ли сохраненный логин?
            string UserName, Password;
            bool storedFind = PasswordsStorage.GetPassword(proxyUri, out UserName, out Password, PasswordsStorage.PasswordType.ProxyPassword);
            // The phase moves to Phase_2 even when nothing is stored. Example: the first 407 with
            // a saved login retries with it silently; a second 407 shows the form filled with that
            // login.
            if (ProxyAuthenticationPhase.Phase_1 == m_ProxyAuthenticationPhase) {
               m_ProxyAuthenticationPhase = ProxyAuthenticationPhase.Phase_2;
               if (storedFind) {
                    // Есть сохраненный логин, попробуем его.
                    ConnectionData.ProxyUserName = UserName;
                    ConnectionData.ProxyPassword = Password;
                    // Повторим запрос.
                    m_UserOrProxyAuthenticationRequiredErrFlag = true;
                    return true;
                }
            }

            using (frmProxyAuthentication form = new frmProxyAuthentication(emptyProxyUri ? null : proxyUri)) {
                if (storedFind) {
                    // Есть сохраненный логин, установим его на форму
                    // аутентификации.
                    form.UserName = UserName;
                    form.Password = Password;
                    form.SavePwd = true;
                }
                if (DialogResult.OK == form.ShowDialog()) {
                    ConnectionData.ProxyUserName = form.UserName;
                    ConnectionData.ProxyPassword = form.Password;
                    // Ticking SavePwd stores the entered login; unticking it deletes any stored
                    // one for this proxy key.
                    if (form.SavePwd) {
                        PasswordsStorage.SavePassword(proxyUri, ConnectionData.ProxyUserName, ConnectionData.ProxyPassword, PasswordsStorage.PasswordType.ProxyPassword);
                    } else {
                        PasswordsStorage.DeletePassword(proxyUri, PasswordsStorage.PasswordType.ProxyPassword);
                    }
                    // Повторим запрос.
                    m_UserOrProxyAuthenticationRequiredErrFlag = true;
                    return true;
                } else {
                    // Нужно прервать.
                    m_UserCancel = true;
                    return true;
                }
            }
        }

        bool HandleUserAuthenticationRequired(SimpleMSXMLParser sender, int StatusCode) {
            Uri dir = new Uri(m_Url, ".");

            // Запросим логин пользователя.
            using (frmUserAuthentication form = new frmUserAuthentication(dir)) {

                // Есть ли сохраненный пароль?
                string UserName, Password;
                // A stored login overwrites ConnectionData first, so the name put on the form
                // below is the stored one when it exists, otherwise the session's.
                if (PasswordsStorage.GetPassword(dir, out UserName, out Password, PasswordsStorage.PasswordType.HTTPPasword)) {
                    // Есть сохраненный логин, попробуем его.
                    ConnectionData.UserName = UserName;
                    ConnectionData.UserPassword = Password;
                    form.SavePwd = true;
                    form.Password = ConnectionData.UserPassword;
                }
                // config имеет приоритет
                form.UserName = ConnectionData.UserName;

                if (DialogResult.OK == form.ShowDialog()) {
                    ConnectionData.UserName = form.UserName;
                    ConnectionData.UserPassword = form.Password;

                    if (form.SavePwd) {
                        // Запомним новый пароль для текущего пути.
                        PasswordsStorage.SavePassword(dir, ConnectionData.UserName, ConnectionData.UserPassword, PasswordsStorage.PasswordType.HTTPPasword);
                    } else {
                        // удалим существующий, если есть
                        PasswordsStorage.DeletePassword(dir, PasswordsStorage.PasswordType.HTTPPasword);
                    }

                    // Повторим запрос.
                    m_UserOrProxyAuthenticationRequiredErrFlag = true;
                    return true;
                } else {
                    // Нужно прервать.
                    m_UserCancel = true;
                    return true;
                }
            }
        }

        // HTTP код а том, что произошла ошибка- например 404.
        bool LoadFromInternetUrl_ErrCallback(SimpleMSXMLParser sender, int StatusCode) {
            // Other status codes set neither flag, so the load loop treats them as a plain
            // download failure.
            switch (StatusCode) {
                case 401:    // страница требует наличия регистрации пользователя // ACCESS_UNAUTHORIZED
                    return HandleUserAuthenticationRequired(sender, StatusCode);
                case 407: // Требуется аутентификация proxy сервера // PROXY_AUTHENTICATION_REQUIRED
                    return HandleProxyAuthenticationRequired(sender, StatusCode);
            }
            return false;
        }

        // Таблица содержания модуля.
        public WebAtsTOC TOC { get; private set; }

        // Конструктор для загрузки манифеста с URL.
        public WebAtsManifest(WebAtsURL url, WebATSSession.ConnectionData sessionData)
        {
            string location = url.m_manifest;
            ConnectionData = sessionData;

                WebATSProgram.Log.Message("WebATS_WebAtsManifest_Begin", location);
                using (new LogLevel())
                {
                    m_Url = new Uri(location);
                    using (SimpleMSXMLParser parser = new SimpleMSXMLParser())
                    {
                        parser.ErrorHandlingMode = SimpleMSXMLParserErrHandling.TWTXMLEH_SILENT;

                        parser.WarningToLogInSilentMode = true;

                        // Each pass reapplies the HTTP mode and credentials, since the handlers
                        // may have changed them. The loop breaks on success, returns on cancel and
                        // retries after a credential prompt. On the first plain failure it
                        // switches to HTTP 1.0, and on a failure in HTTP 1.0 it throws
                        // BadManifestException. Credential retries continue until success or
                        // cancel.
                        while (true)
                        {
                            m_UserOrProxyAuthenticationRequiredErrFlag = false;

                            parser.SetHttp10(ConnectionData.Http10);
                            parser.SetProxyCredentials(ConnectionData.ProxyUserName, ConnectionData.ProxyPassword);
                            parser.SetUserCredentials(ConnectionData.UserName, ConnectionData.UserPassword);
                            if (parser.LoadFromInternetUrl(location, string.Empty, LoadFromInternetUrl_ErrCallback))
                                break;
                            if (m_UserCancel)
                            {
                                // Leaves the constructor with m_Url set but most other fields
                                // unassigned.
                                return;
                            }
                            else
                            {
                                if (m_UserOrProxyAuthenticationRequiredErrFlag) continue;
                                if (ConnectionData.Http10)
                                {
                                    // Уже была попытка с Http 1.0
                                    WebATSProgram.Log.Error("WebATS_WebAtsManifest_DwonloadError", location);
                                    throw new BadManifestException(location);
                                }
                                else
                                {
                                    // Попробуем Http 1.0
                                    ConnectionData.Http10 = true;
                                    WebATSProgram.Log.Message("WebATS_TryHttp10");
                                }
                            }
                        }

                        // separate_mods is only read for commands other than TWTSHELL_Run.
                        if (url.m_cmd == WebAtsURL.Cmd.TWTSHELL_Run)
                        {
                            // Обычный сайт, нету поддержки независимых от модуля модов
                            m_SeparateMods = false;
                        }
                        else
                        {
                            // Есть ли секция в TWT шелловском манифесте, хранящая инструкции
                            // для загрузки независимых от модуля модов.
                            m_SeparateMods = BRIDENIAShellMinObject.StringToBool(parser.GetSetting("separate_mods"), false);
                        }

                        if (m_SeparateMods)
                            m_rootUrl = new Uri(m_Url, new Uri("../", UriKind.Relative));
                        else
                            m_rootUrl = new Uri(m_Url, new Uri("./", UriKind.Relative));

                        WebATSProgram.Log.Message("WebATS_WebAtsManifest_Version_Begin", location);
                        using (new LogLevel())
                        {
                            // Получим релиз и номер ревизии.
                            Uri verUrl = new Uri(m_rootUrl, "_twtshell/twtshell_version.xml");

                            // A nonzero release or revision from the URL skips the download of the
                            // version file.
                            if (url.TWTShellRelease != 0 || url.TWTShellRevision != 0)
                            {
                                WebATSProgram.Log.Message("WebATS_WebAtsManifest_Version_FromURL", url.TWTShellRelease, url.TWTShellRevision, verUrl.ToString());
                                m_TWTShellRelease = url.TWTShellRelease;
                                m_TWTShellRevision = url.TWTShellRevision;
                            }
                            else
                            {
                                using (SimpleMSXMLParser verParser = new SimpleMSXMLParser())
                                {
                                    verParser.ErrorHandlingMode = SimpleMSXMLParserErrHandling.XMLEH_MSG;

                                    verParser.SetHttp10(ConnectionData.Http10);
                                    verParser.SetProxyCredentials(ConnectionData.ProxyUserName, ConnectionData.ProxyPassword);
                                    verParser.SetUserCredentials(ConnectionData.UserName, ConnectionData.UserPassword);

                                    string verUrlStr = string.Empty, redirectTo = string.Empty;
                                    int redirectLoopCnt = 0;
                                    // An "@redirect" value is resolved against the current version
                                    // URL and loaded again. The counter is checked before it is
                                    // incremented, so 100 redirects are followed and the 101st
                                    // throws.
                                    while (true)
                                    {
                                        verUrlStr = verUrl.AbsoluteUri;
                                        WebATSProgram.Log.Message("WebATS_WebAtsManifest_Version_Url", verUrlStr);
                                        // A failure here throws at once, with no credential prompt
                                        // or HTTP 1.0 fallback; it uses the connection settings
                                        // that the manifest load ended with.
                                        if (false == verParser.LoadFromInternetUrl(verUrlStr, string.Empty))
                                        {
                                            throw new BadManifestException(verUrlStr);
                                        }
                                        redirectTo = verParser.GetSetting("@redirect");
                                        if (redirectTo.Length > 0)
                                        {
                                            WebATSProgram.Log.Message("WebATS_WebAtsManifest_Version_Redirect",
                                                verUrlStr, redirectTo);
                                            if (redirectLoopCnt >= 100)
                                            {
                                                WebATSProgram.Log.Error("WebATS_WebAtsManifest_Version_TooManyRedirect");
                                                throw new BadManifestException(verUrlStr);
                                            }
                                            verUrl = new Uri(verUrl, redirectTo);
                                            redirectLoopCnt++;
                                            continue;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    // A missing or non-integer value makes int.Parse throw, and
                                    // the constructor fails.
                                    m_TWTShellRelease = int.Parse(verParser.GetSetting("release"));
                                    m_TWTShellRevision = int.Parse(verParser.GetSetting("revision"));
                                }
                            }
                            WebATSProgram.Log.Message("WebATS_WebAtsManifest_Version_Done", m_TWTShellRelease, m_TWTShellRevision);
                        }

                        m_TWTShellUpdateUrl = (new Uri(m_rootUrl, new Uri("_twtshell/index.htm", UriKind.Relative))).AbsoluteUri;

                        // For TWTSHELL_Run the parsed document moves into the TOC, and the TOC's
                        // release and revision replace those found above. The early return leaves
                        // m_resourceId, m_folders, m_files and the module URLs null.
                        if (url.m_cmd == WebAtsURL.Cmd.TWTSHELL_Run)
                        {
                            // Содержание обычного сайта (webats/toc.xml)
                            object tocObj = parser.Detach();
                            TOC = new WebAtsTOC(tocObj, m_Url.ToString());
                            m_TWTShellRelease = TOC.Release;
                            m_TWTShellRevision = TOC.Revision;

                            WebATSProgram.Log.Message("WebATS_WebAtsManifest_Done", location);
                            return;
                        }

                        // Module files are fetched from "_modules/" under the root, which is what
                        // IWebATSManifest.FilesUrl returns.
                        m_modulesUrl = new Uri(m_rootUrl, "_modules/");
                        m_ondemandUrl = new Uri(m_rootUrl, "_ondemand/");

                        // Идентификатор ресурса.
                        m_resourceId = parser.GetSetting("resource_id");
                        // Если в манифесте не указан идентификатор ресурса,
                        // будем считать, что должен использоваться ресурс Default.
                        if (0 == m_resourceId.Length) m_resourceId = "Default";
                        // Зарактеристики ресурса - заголовок
                        m_resourceCaption = parser.GetSetting("resource_caption");
                        // Начало.
                        m_start = parser.GetSetting("start");

                        WebATSProgram.Log.Message("WebATS_WebAtsManifest_Dwonloaded", location,  m_resourceId, m_resourceCaption, m_start);

                        // Папки по требованию в корневом каталоге загруженного модуля
                        // и её подпапках.
                        m_foldersOnDemand = new List<string>();
                        // Numbered entries are read from 1 until the first empty name, so a gap
                        // ends the list: folder#1, folder#2, folder#4 yields only the first two.
                        int i = 1;
                        while (true)
                        {
                            string folderOnDemand = parser.GetSetting(string.Format(@"folders_on_demand\folder#{0}\name", i));
                            if (0 == folderOnDemand.Length) break;
                            WebATSProgram.Log.Message("WebATS_WebAtsManifest_FolderOnDemand", folderOnDemand);
                            m_foldersOnDemand.Add(folderOnDemand);
                            ++i;
                        }

                        // Папки как требота для запуска модуля, тоже в корневом каталоге
                        // загруженного модуля и её подпапках.
                        m_folders = new List<string>();
                        i = 1;
                        while (true)
                        {
                            string folder = parser.GetSetting(string.Format(@"folders\folder#{0}\name", i));
                            if (0 == folder.Length) break;
                            WebATSProgram.Log.Message("WebATS_WebAtsManifest_Folder", folder);
                            m_folders.Add(folder);
                            ++i;
                        }
                        // Sorting is by length only, so a parent path, always shorter than its
                        // children, comes before them; equal lengths keep no defined order.
                        m_folders.Sort(new FoldersSortComparer());

                        // И сами файлы.
                        m_files = new List<WebAtsFileInManifest>();
                        i = 1;
                        while (true)
                        {
                            string fileName = parser.GetSetting(string.Format(@"files\file#{0}\name", i));
                            if (0 == fileName.Length) break;
                            string timestamp = parser.GetSetting(string.Format(@"files\file#{0}\timestamp", i));
                            string sizeStr = parser.GetSetting(string.Format(@"files\file#{0}\size", i));
                            WebATSProgram.Log.Message("WebATS_WebAtsManifest_File", fileName, timestamp, sizeStr);
                            // The size must parse as a long or the constructor throws; the
                            // timestamp string is kept as given for the local timestamp
                            // comparison.
                            m_files.Add(new WebAtsFileInManifest(fileName, timestamp, long.Parse(sizeStr)));
                            ++i;
                        }
                    }
                    WebATSProgram.Log.Message("WebATS_WebAtsManifest_Done", location);
                }
        }
        /// <summary>
        /// Null entries sort first, then shorter strings before longer ones.
        /// </summary>
        class FoldersSortComparer : IComparer<string> {
            public int Compare(string x, string y) {
                if (null == x) {
                    if (null == y)
                        return 0;
                    return -1;
                }
                if (null == y)
                    return 1;
                return x.Length.CompareTo(y.Length);
            }
        }
        /// <summary>
        /// The message is the resource prefix followed by the failing URL.
        /// </summary>
        class BadManifestException : Exception {
            public BadManifestException(string url)
                : base(Properties.Resources.WebAts_BadManifest + url) {
            }
            public BadManifestException(string url, Exception innerException)
                : base(Properties.Resources.WebAts_BadManifest + url, innerException) {
            }
        }

        #region Описание

        // Таблица содержания сайта
        public readonly Uri m_Url;

        // Корневой каталог модуля.
        public readonly Uri m_rootUrl;

        // Каталог модулей
        public readonly Uri m_modulesUrl;

        // Каталог ondemand
        public readonly Uri m_ondemandUrl;

        // Идентификатор ресурса.
        public readonly string m_resourceId;

        // Зарактеристики ресурса - заголовок
        public readonly string m_resourceCaption;

        // Начальный путь к точке входа в модуль - старт!
        public readonly string m_start;

        // Папки по требованию в корневом каталоге загруженного модуля
        // и её подпапках.
        public readonly List<string> m_foldersOnDemand;

        // Папки как требота для запуска модуля, тоже в корневом каталоге
        // загруженного модуля и её подпапках.
        public readonly List<string> m_folders;

        // И сами файлы.
        public readonly List<WebAtsFileInManifest> m_files;

        // Есть ли кстановка для TWT шелловского манифеста, хранящая инструкции
        // для загрузки независимых от модуля модов.
        public readonly bool m_SeparateMods;

        // Версия TWT-шелла как приложения из манифеста.
        public readonly int m_TWTShellRelease;
        public readonly int m_TWTShellRevision;
        /// <summary>
        /// Built from the root URL for every command once the manifest has loaded.
        /// </summary>
        public readonly string m_TWTShellUpdateUrl;
        #endregion

        /// <summary>
        /// Yields the type name, followed by " --&gt; " and the manifest URL when one is set.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(base.ToString());
            if (m_Url != null)
            {
                sb.Append(" --> ");
                sb.Append(m_Url.ToString());
            }
            return sb.ToString();
        }

        string IWebATSManifest.NameForLog {
            get { return m_Url.ToString(); }
        }

        /// <summary>
        /// These credential members read ConnectionData, so they show the values after any prompts
        /// during loading.
        /// </summary>
        bool IWebATSManifest.Http10 {
            get { return ConnectionData.Http10; }
        }

        string IWebATSManifest.UserName {
            get { return ConnectionData.UserName; }
        }

        string IWebATSManifest.UserPassword {
            get { return ConnectionData.UserPassword; }
        }

        string IWebATSManifest.ProxyUserName {
            get { return ConnectionData.ProxyUserName; }
        }

        string IWebATSManifest.ProxyPassword {
            get { return ConnectionData.ProxyPassword; }
        }

        List<string> IWebATSManifest.Folders {
            get { return m_folders; }
        }

        List<WebAtsFileInManifest> IWebATSManifest.Files {
            get { return m_files; }
        }

        Uri IWebATSManifest.FilesUrl {
            get { return m_modulesUrl; }
        }

    }
}
