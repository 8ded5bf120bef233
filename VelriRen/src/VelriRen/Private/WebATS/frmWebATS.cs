using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Security.Policy;

using static VelriRen.BRIDENIAShell;
using static VelriRen.BRIDENIAShell.Utility;
using VelriRen.XML;

namespace VelriRen.Private.WebATS
{
    partial class frmWebATS: Form
    {
        private BRIDENIAShellInstanceBase.RunParams_t m_runParams;
        private WebAtsURL m_url;
        private WebAtsManifest m_manifest;
        private WebATSSession.ConnectionData m_sessionData;
        private bool m_SecurityChecked;


        public frmWebATS()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Инициализация формы. Если инициализация не прошла, возвращатся false и форму показывать не надо.
        /// </summary>
        /// <returns></returns>
        public bool Initialize(BRIDENIAShellInstanceBase.RunParams_t runParams)
        {
            m_runParams = runParams;

            //
            // Получить информацию о подключении к серверу
            //
            if (!string.IsNullOrEmpty(runParams._WebATSFrom))
                m_sessionData = WebATSSession.TryGetConnectionDataFromSession(runParams._WebATSFrom);
            else
                m_sessionData = new WebATSSession.ConnectionData();

            //
            // Установить имя стартового события для передачи в главный процесс
            //
            BRIDENIAShellMinObject.SwitchToBRIDENIAShellExe.SetStartEvent(runParams._StartEventName);

            //
            // Просто запомним URL - всю работу будем делать при показе формы
            //
            WebATSProgram.Log.Advanced.Activate();
            try
            {
                WebATSProgram.Log.Message("WEBATS_Begin", m_runParams.WebATS);

                m_url = new WebAtsURL(m_runParams.WebATS);

                //Обработка /admin - обработать все и выйти
                if (m_url.m_cmd == WebAtsURL.Cmd.Admin)
                {
                    if (BRIDENIAShellMinObject.RunBRIDENIAShell_EXE("/admin"))
                        WebATSInternetExplorerStop(m_url.m_uuid);
                    return false;
                }
            }
            catch (Exception exception)
            {
                VelriRen.LogManager.LogException(exception);
                return false;
            }
            finally
            {
                WebATSProgram.Log.Advanced.Deactivate();
            }

            this.Shown += new EventHandler(frmWebATS_Shown);

            return true;
        }

        private void frmWebATS_Shown(object sender, EventArgs e)
        {
            this.Shown -= frmWebATS_Shown;
            
            pictureBox1.Refresh();
            this.lblStatus.Refresh();
            this.RunWebATS();
            this.Hide();           
        }

        private bool CheckSecurity()
        {
            //если уже был разрешен запуск - больше не проверяем.
            if (m_SecurityChecked)
                return true;
            
            string url = m_manifest.m_rootUrl.AbsoluteUri;
            Zone mineZone = Zone.CreateFromUrl(url);
            if (mineZone.SecurityZone == System.Security.SecurityZone.Trusted)
            {
                m_SecurityChecked = true;
                return true;
            }


            using (frmWebAtsSecurityAlert dlg = new frmWebAtsSecurityAlert(url))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_SecurityChecked = true;
                    return true;
                }
            }

            m_SecurityChecked = false;
            return false;
        }

        private bool CheckBRIDENIAShellVersonBefore5911_1(int release, int revision)
        {
            bool shellIsUpToDate = false;

            if (m_manifest.m_TWTShellRelease > release)
            {
                shellIsUpToDate = false;
            }
            else if (m_manifest.m_TWTShellRelease < release)
            {
                shellIsUpToDate = true;
            }
            else
            {
                if (m_manifest.m_TWTShellRevision >=0 && m_manifest.m_TWTShellRevision > revision)
                    shellIsUpToDate = false;
                else
                    shellIsUpToDate = true;
            }

            if (shellIsUpToDate == true)
                return true;

            WebATSProgram.Log.Message("WebATS_BRIDENIAShell_UpdateRequired", release, revision, m_manifest.m_TWTShellRelease, m_manifest.m_TWTShellRevision, m_manifest.m_TWTShellUpdateUrl);
            if (MessageBox.Show(this, String.Format(VelriRen.Properties.Resources.WebAts_UpdateShellQ, m_manifest.m_TWTShellRelease, m_manifest.m_TWTShellRevision),
                this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return true;

              MessageBox.Show(this, VelriRen.Properties.Resources.WebAts_UpdateShellSecurityMsg,
                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            WebATSProgram.Log.Message("WebATS_BRIDENIAShell_UpdateExitAndGoToDownload", m_manifest.m_TWTShellUpdateUrl);
            OpenUpdateUrl(m_manifest.m_TWTShellUpdateUrl);
            return false;
        }

        private static void OpenUpdateUrl(string updateUrl)
        {
            Uri uri;
            if (Uri.TryCreate(updateUrl, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }

        private bool CheckBRIDENIAShellVerson(WebAtsURL url)
        {
            int release, revision;

            WebATSProgram.LegacyUI.GetBRIDENIAShellVerson(out release, out revision);
            
            if (url.TWTShellRelease == 0 && url.TWTShellRevision == 0)
            {
                // Случай особого взаимодействия с url, где нет версии
                return CheckBRIDENIAShellVersonBefore5911_1(release, revision);
            }

            bool shellIsUpToDate = false;

            if (url.TWTShellRelease > release)
            {
                shellIsUpToDate = false;
            }
            else if (url.TWTShellRelease < release)
            {
                shellIsUpToDate = true;
            }
            else
            {
                if (url.TWTShellRevision >= 0 && url.TWTShellRevision > revision)
                    shellIsUpToDate = false;
                else
                    shellIsUpToDate = true;
            }

            if (shellIsUpToDate == true)
                return true;

            WebATSProgram.Log.Message("WebATS_BRIDENIAShell_UpdateRequired_InRunUrl", url.TWTShellRelease, url.TWTShellRevision, release, revision,
                m_manifest.m_TWTShellRelease, m_manifest.m_TWTShellRevision, m_manifest.m_TWTShellUpdateUrl);

            using (frmWabATSInstallNewShell dlg = new frmWabATSInstallNewShell(url))
            {
                if (dlg.ShowDialog(this) == DialogResult.Cancel)
                    return true;
            }

            MessageBox.Show(this, VelriRen.Properties.Resources.WebAts_UpdateShellSecurityMsg,
              this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            WebATSProgram.Log.Message("WebATS_BRIDENIAShell_UpdateExitAndGoToDownload", m_manifest.m_TWTShellUpdateUrl);
            OpenUpdateUrl(m_manifest.m_TWTShellUpdateUrl);
            return false;
        }

        private void SetStatusText(string text)
        {
            this.lblStatus.Text = text;
            this.lblStatus.Update();
        }

        /// <summary>
        /// Послать основному процессу команду, чтобы он закрыл все процессы IE, относящиеся к группе с uuid
        /// </summary>
        /// <param name="uuid"></param>
        private void WebATSInternetExplorerStop(string uuid)
        {
            if (string.IsNullOrEmpty(uuid) || uuid == "0")
                return;
            BRIDENIAShellMinObject.RunBRIDENIAShell_EXE("/_webatsStopIE:" + uuid);
        }

        private void RunWebATS()
        {
            WebATSProgram.Log.Advanced.Activate();
            List<FileStream> fsToRelease = new List<FileStream>();
            List<string> fileToDelete = new List<string>();
            try
            {
                //
                // Загружаем манифест
                //

                SetStatusText(VelriRen.Properties.Resources.WebAts_Status_DownloadManifest);

                string info_url = null;

                // Для команды TWTSHELL_Run возможно нужно будет показать некую страницу перед запуском модуля
                if (m_url.m_cmd == WebAtsURL.Cmd.TWTSHELL_Run)
                {
                    //перед запуском модуля надо пброверить - возможно нужно показать пользователю окошко с инфой об обновлении
                    Uri uriInfo = new Uri(new Uri(m_url.m_manifest), @"../info/_TWTSHELL_Run_info.xml");
                    SimpleMSXMLParser xmlInfo = new SimpleMSXMLParser();
                    xmlInfo.ErrorHandlingMode = SimpleMSXMLParserErrHandling.TWTXMLEH_SILENT;
                    if (xmlInfo.LoadFromInternetUrl(uriInfo.ToString(), string.Empty, null))
                    {
                        if (VelriRen.BRIDENIAShell.Utility.Convert.StringToBool(xmlInfo.GetSetting("@show", "no"), false))
                        {
                            info_url = new Uri(new Uri(m_url.m_manifest), @"../info/index.htm").ToString();
                            using (frmTWTSHELL_Run_info frm = new frmTWTSHELL_Run_info(info_url))
                            {
                                frm.ShowDialog(this);
                            }
                        }
                    }
                }

                m_manifest = new WebAtsManifest(m_url, m_sessionData);

                if (m_manifest.UserCancel)
                {
                    return;
                }

                if (m_manifest.TOC != null)
                {
                    //
                    //ОСОБЫЙ СЛУЧАЙ - WebAtsTOC - просто показываем страницу
                    //
                    m_url.OverrideTWTShellReleaseAndRevision(m_manifest.TOC.Release, m_manifest.TOC.Revision);
                    if (!CheckBRIDENIAShellVerson(m_url))
                        return;
                    WebATSInternetExplorerStop(m_url.m_uuid);

                    if (info_url != null)
                        m_manifest.TOC.InfoUrl = info_url;

                    using (WebATSSession session = new WebATSSession())
                    {
                        session.OpenSession(m_manifest, null, null);
                        BRIDENIAShellInstance.TWTX.WebATS = session.Name; 
                    }
                    WebAtsTOC.Instance = m_manifest.TOC;
                    return;
                }

                //
                // ОБЫЧНЫЙ СЛУЧАЙ - Открытие или WebATS-сессии, или WebATSOnDemand
                //

                this.webDownloader.Initialize(m_manifest);

                bool isStartAll = string.Compare(m_manifest.m_start, "**WebATS:_all**", true) == 0;

                string sessionFolder = string.Empty;


                //Проверка Storage для WebAtsOnDemand
                // Существует несколько наборов файлов .ondemand-файлов
                // Сначала загружаются все, их разматывать в Temp и сетить на них Lock.
                string url = string.Empty;
                string filename = string.Empty;
                try
                {
                    //загружаем все .ondemand файлы в память
                    foreach (string od_folder in m_manifest.m_foldersOnDemand)
                    {
                        url = m_manifest.m_ondemandUrl + od_folder.Replace('\\', '/') + @"/~BRIDENIAShell-WebATS-OnDemand/webats-ondemand.xml";
                        filename = Path.Combine(Path.GetTempPath(), "brideniaOnDemand_" + Guid.NewGuid().ToString() + ".tmp");

#if !NetCfEngine
                        WebATSProgram.Log.Message("WebAtsOnDemand_WebAtsManifest_Begin", url, filename);
#endif
                        fileToDelete.Add(filename);

                        this.webDownloader.DownloadFile(url, filename);
                        FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                        fsToRelease.Add(fs);
#if !NetCfEngine
                        WebATSProgram.Log.Message("WebAtsOnDemand_WebAtsManifest_End", url, filename);
#endif
                    }
                }
                catch (Exception ex)
                {
                    VelriRen.LogManager.LogException(ex, LogManager.LogExceptionFlags.Silent);
                    WebATSProgram.Log.CriticalError("WebAtsOnDemand_WebAtsManifest_ERR", url, filename, ex.Message);
                    return;
                }

                SetStatusText(VelriRen.Properties.Resources.WebAts_Status_AfterDownloadManifest);

                // проверить версию BRIDENIAShell модуля
                if (!CheckBRIDENIAShellVerson(m_url))
                    return;
                WebATSInternetExplorerStop(m_url.m_uuid);

                //все размотано - теперь проверяем Storage на полноту и сеттим lock
                WebATSLocalStorage storage = null;
                {

                    bool okCheck = false;
                    string runParam = string.Empty;

                    try
                    {
                        storage = new WebATSLocalStorage(m_manifest);
                        sessionFolder = storage.Folder;

                        runParam = isStartAll ? m_manifest.m_start : string.Format("{0}|{1}", storage.GetModuleFilePath(m_manifest.m_start), m_url.m_group);

                        if (storage.Lock(this))
                        {
                            okCheck = storage.PrepareFoldersAndCheckFiles();
                            if (!okCheck && CheckSecurity())
                            {
                                // Синхронизуем файлы локально.
                                using (frmWebATSDownloader frm = new frmWebATSDownloader(storage, m_manifest))
                                {
                                    frm.BeginDownload(this);
                                    okCheck = frm.Ok;
                                }                                   
                            }
                        }
                    }
                    finally
                    {
                        if (storage != null)
                            storage.Dispose();
                    }

                    //теперь уже запускаем, если все нормально, кроме случая, когда запускали синхронизацию на весь WebATS
                    if (okCheck)
                    {
                        if (isStartAll)
                            WebATSProgram.Log.Advanced.AddMsg("WebAts_all_download_ok", VelriRen.Properties.Resources.WebAts_All_dowload_End, BRIDENIALogMsgTypes.LOG_MESSAGE, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, sessionFolder);
                        else
                        {
                            using (WebATSSession session = new WebATSSession())
                            {
                                session.OpenSession(m_manifest, sessionFolder, fileToDelete);

                                switch (m_url.m_cmd)
                                {
                                    case WebAtsURL.Cmd.Run:

                                        if (!frmWebATS.ParseModuleInStorage(this.Handle, runParam, false, m_runParams))
                                        {
                                            m_runParams.ATSModule = null;
                                            return;
                                        }
                                        //прописать в BRIDENIAShellXML...
                                        BRIDENIAShellInstance.TWTX.WebATS = session.Name;                                            
                                        fileToDelete.Clear();

                                        if (!WebATSOnDemand.Initialize())
                                        {
                                            m_runParams.ATSModule = null;
                                            return;
                                        }
                                        break;

                                    case WebAtsURL.Cmd.Cfg:

                                        if (!frmWebATS.ParseModuleInStorage(this.Handle, runParam, true, m_runParams))
                                        {
                                            m_runParams.ATSModule = null;
                                            return;
                                        }
                                        
                                        if (!m_runParams.config)
                                        {
                                            m_runParams.ATSModule = null;
                                            WebATSProgram.LegacyUI.WEBAts_RunModuleConfig(session.Name, runParam, 0, true);
                                        }
                                        else
                                        {

                                            //прописать в BRIDENIAShellXML...
                                            BRIDENIAShellInstance.TWTX.WebATS = session.Name; 
                                            fileToDelete.Clear();

                                            if (!WebATSOnDemand.Initialize())
                                            {
                                                m_runParams.ATSModule = null;
                                                return;
                                            }
                                        }

                                        break;

                                    case WebAtsURL.Cmd.Doc:
                                        WebATSProgram.LegacyUI.WEBAts_ShowModuleDoc(session.Name, runParam, 0, true);
                                        break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception exception)
            {
                VelriRen.LogManager.LogException(exception);
            }
            finally
            {
                foreach (FileStream fs in fsToRelease)
                {
                    try
                    {
                        fs.Dispose();
                    }
                    catch
                    { }
                }
                //Для доставок - удаляем использованные временные файлы, если не стартовали модуль. Так как он скорее всего что-то прочитает по ходу дела и удалит их потом
                foreach (string filename in fileToDelete)
                    Win32.Kernel32.DeleteFile(filename);

                WebATSProgram.Log.Advanced.Deactivate();
            }
        }

        /// <summary>
        /// Распарсивает модуль в хранилище и заполняет все, что касается modulerunparams.
        /// В случае успеха возвращает true и так же заполняет соответствующие поля.
        /// Иначе возвращает false.
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="moduleInStorage"></param>
        /// <param name="ExtCfg"></param>
        /// <param name="runParams"></param>
        /// <returns></returns>
        static private bool ParseModuleInStorage(IntPtr hWnd, string moduleInStorage, bool ExtCfg, BRIDENIAShellInstanceBase.RunParams_t  runParams)
        {
            // сообщить в главный процесс, чтобы вшел в WebATS-mode
            string startup = string.Empty;

            int processId = BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.FUNC_WEBATS_SETMODE, 0, 0, moduleInStorage, string.Empty, ref startup);

            // распарсить ATS модуль
            if (BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.FUNC_WEBATS_PARSEMODULE, processId,
                hWnd.ToInt32(), startup, ExtCfg ? "-1" : string.Empty) <= 0)
            {
                return false;
            }

            // определить, какие запускались параметры в зависимости от Run/Cfg
            if (ExtCfg)
            {
                bool res = ! (BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.FUNC_WEBATS_DETECT_RUNPARAM_IS_CFG, 0, 0, string.Empty, string.Empty) == 0);
                if (!res) // если не todo_Cfg на создание, то кто-то решил что-то попутать =) 
                    return true;

                runParams.config = true;
            }

            // заполнить runParams
            BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.FUNC_MODULERUN_ATSMODULE, 0, 0, string.Empty, string.Empty, ref runParams.ATSModule);
            BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.FUNC_MODULERUN_RDRPARAM,  0, 0, string.Empty, string.Empty, ref runParams.RDRParam);
            BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.FUNC_MODULERUN_RDRCAPTION, 0, 0, string.Empty, string.Empty, ref runParams.RDRCaption);

            runParams.moduleId = BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.FUNC_MODULERUN_MODULEID, 0, 0, string.Empty, string.Empty);
            // резет функции через чтение выходных...
            BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.FUNC_WEBATS_RESETMODE, 0, 0, string.Empty, string.Empty);

            return true;
        }
    }
}
