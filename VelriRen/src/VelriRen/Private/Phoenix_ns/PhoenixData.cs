using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VelriRen.XML;
using static VelriRen.LogManager;
using VelriRen.FullTextSearch.Version1;

namespace VelriRen.Private.Phoenix_ns
{
    /// <summary>
    /// Данные источника Phoenix
    /// </summary>
    class PhoenixData : IDisposable
    {
        /// <summary>
        /// Страницы
        /// </summary>
        private Dictionary<string, Page> m_PagesMap = new Dictionary<string, Page>();

        /// <summary>
        /// Имя источника LOBO
        /// </summary>
        private string m_TWTCHSourceName;

        /// <summary>
        /// Менеджер источника LOBO
        /// </summary>
        private BRIDENIALoboManager m_LoboManager;

        /// <summary>
        /// Состояние индекса
        /// </summary>
        private enum FinderState
        {
            /// <summary>
            /// NotOpen is the default value, so a new object starts here without explicit setup.
            /// OpenIndex tries to open the index only from this state, so Error is never retried.
            /// </summary>
            NotOpen,
            Ok,
            Error
        };

        /// <summary>
        /// Состояние индекса
        /// </summary>
        private FinderState m_FinderState;
        
        /// <summary>
        /// Поисковик
        /// </summary>
        private Finder m_Finder;
        
        /// <summary>
        /// Состояния данных
        /// </summary>
        public enum DataOpenState
        {
            /// <summary>
            /// Все в порядке
            /// </summary>
            Ok,

            /// <summary>
            /// Не определено
            /// </summary>
            Unknown,

            /// <summary>
            /// Конструктор закончился успешно
            /// </summary>
            ConstructedOk,

            /// <summary>
            /// Не найден файл модуля
            /// </summary>
            TSFNotFound,

            /// <summary>
            /// Не найдены данные модуля
            /// </summary>
            PhoenixDataNotFound,

            /// <summary>
            /// Не удалось прочитать содержимое Phoenix.xml
            /// </summary>
            BadContents
        };

        /// <summary>
        /// Список всех страниц
        /// </summary>
        public Dictionary<string, Page> PagesMap
        {
            get { return m_PagesMap; }
        }

        /// <summary>
        /// Корневой раздел библиотек
        /// </summary>
        public ContentItem RootContentsItem { get; private set; }

        /// <summary>
        /// Cтрока все буквы
        /// </summary>
        public string AllView { get; private set; }

        /// <summary>
        /// Состояние данных источника
        /// </summary>
        public PhoenixData.DataOpenState State { get; private set; }

        /// <summary>
        /// Имя модуля
        /// </summary>
        public string TSFName { get; private set; }

        /// <summary>
        /// Путь к данным
        /// </summary>
        public string PhoenixDataPath { get; private set; }

        /// <summary>
        /// Возвращает индекс библиотеки, если он открыт
        /// </summary>
        public Finder Finder
        {
            get
            {
                // Null until OpenIndex has succeeded, which happens only through BeginSearch.
                if (m_FinderState != FinderState.Ok)
                    return null;

                return m_Finder;
            }
        }
        
        /// <summary>
        /// Страница по имени с учетом только данной библиотеки
        /// </summary>
        /// <param name="pageName">имя страницы</param>
        /// <returns>Информация о странице или null</returns>
        public Page GetPage(string pageName)
        {
            // Any state other than Ok yields null, including ConstructedOk, so pages are not
            // visible while contents are still being read.
            if (State != PhoenixData.DataOpenState.Ok)
                return null;

            // AddPage stores keys in m_PagesMap normalized, so lookups must normalize the same
            // way.
            pageName = BRIDENIAShell.Utility.NormalizeTSFName(pageName);

            Page item;
            if (!PagesMap.TryGetValue(pageName, out item))
                return null;

            return item;
        }

        /// <summary>
        /// Страница по имени страницы с учетом библиотеки
        /// </summary>
        /// <param name="pageName">имя страницы вида tsf.page или tsf.tsf.page</param>
        /// <returns>Информация о странице или null</returns>
        public static Page GetGlobalPage(string pageName)
        {
            string tsfName;
            string subPageName;
            // The module part picks the library, and the full name is then looked up inside it.
            if (!BRIDENIAShell.Utility.SplitTSFName(pageName, out tsfName, out subPageName))
                return null;

            // Only modules already opened with state Ok are searched. This never loads a library.
            PhoenixData data = GetData(tsfName);
            if (data == null)
                return null;

            return data.GetPage(pageName);
        }

        /// <summary>
        /// Информация о модуле с загрузкой данных, если их ещё нет и
        /// обработкой импорта данных
        /// </summary>
        /// <param name="tsfName">имя модуля</param>
        /// <returns>Объект или null</returns>
        public static PhoenixData OpenMainModulePhoenixData(string tsfName)
        {
            // OpenPhoenixData never returns null, so callers of this method check State rather
            // than null.
            PhoenixData data = OpenPhoenixData(tsfName);
            if (data.State == DataOpenState.Ok)
            {
                // Imports are processed only when the main module opened with Ok. A failed import
                // is logged, but the main data is still returned with state Ok.
                if (!PhoenixData.ProcessImport(data))
                    VelriRenLog.Error("Ph_ImportPhoenixData_Err");
            }
            else
                VelriRenLog.CriticalError("Ph_MainDataOpen_Err", tsfName, data.State.ToString());
            return data;
        }

        /// <summary>
        /// Данные загруженные по имени модуля
        /// </summary>
        private static Dictionary<string, PhoenixData> m_DataMap = new Dictionary<string, PhoenixData>();

        /// <summary>
        /// Данные с состоянием DataOpenState.Ok загруженные по имени модуля
        /// </summary>
        private static List<PhoenixData> m_OkDataList = new List<PhoenixData>();

        /// <summary>
        /// Данные с состоянием DataOpenState.Ok загруженные по имени модуля
        /// </summary>
        public static List<PhoenixData> OkDataList
        {
            get { return m_OkDataList; }
        }

        /// <summary>
        /// Информация о модуле без учета импорта модулей
        /// </summary>
        /// <param name="tsfName">имя модуля</param>
        /// <returns>Объект или null</returns>
        public static PhoenixData GetData(string tsfName)
        {
            // Lookup only. Returns null for modules not yet opened and for those not in the Ok
            // state.
            return GetData(tsfName, true);
        }

        /// <summary>
        /// Информация о модуле без учета импорта модулей
        /// </summary>
        /// <param name="tsfName">имя модуля</param>
        /// <param name="onlyOkState">возвращать только если статус данных = Ok</param>
        /// <returns>Объект или null</returns>
        public static PhoenixData GetData(string tsfName, bool onlyOkState)
        {
            // Module names are matched by upper-casing them. A null name throws here.
            tsfName = tsfName.ToUpper();

            PhoenixData data;
            if (!m_DataMap.TryGetValue(tsfName, out data))
                return null;
            if (onlyOkState && data.State != DataOpenState.Ok)
                return null;

            return data;
        }

        /// <summary>
        /// Информация о модуле с загрузкой данных
        /// </summary>
        /// <param name="tsfName">имя модуля</param>
        /// <returns>Объект или null</returns>
        public static PhoenixData OpenPhoenixData(string tsfName)
        {
            tsfName = tsfName.ToUpper();

            VelriRenLog.Message("Ph_BeginOpenPhoenixData", tsfName);

            // быстрый поиск в существующем
            PhoenixData data;
            // The cached object is returned whatever its state.
            if (m_DataMap.TryGetValue(tsfName, out data))
                return data;

            // поиск подходящего TSF
            string path;
            
            WelvoVan.ITSFFile TSFFile = (WelvoVan.ITSFFile)VelriRen.Private.BRIDENIAShellInstance.TWTX.CreateTSFFile();
            try
            {
                // The main ATS extension is tried first, then the plain "tsf" extension.
                if (!TSFFile.OpenTSFFile(VelriRen.Private.BRIDENIAShellInstance.BRIDENIAShellObject.GetMainATSPath(), tsfName, VelriRen.Private.BRIDENIAShellInstance.BRIDENIAShellObject.GetMainATSExt()) &&
                    !TSFFile.OpenTSFFile(VelriRen.Private.BRIDENIAShellInstance.BRIDENIAShellObject.GetMainATSPath(), tsfName, "tsf")) // не нашли файл модуля
                {
                    VelriRenLog.Warning("Ph_FindTSFFile_War", tsfName);
                    data = new PhoenixData(tsfName, DataOpenState.TSFNotFound);
                    // Cached under the requested name, so repeated requests return this failure at
                    // once until DisposeAll.
                    m_DataMap.Add(tsfName, data);
                    return data;
                }
                // The name reported by the file replaces the requested one, so the cache key can
                // differ from the requested name.
                tsfName = TSFFile.name;
                path = TSFFile.path;
            }
            finally
            {
                // Released in finally so the COM object is freed both on the early return and on
                // exceptions.
                if (Marshal.IsComObject(TSFFile))
                    Marshal.FinalReleaseComObject(TSFFile);
            }

            // If the resolved name is already loaded, it is reused instead of opening the archive
            // a second time.
            if (m_DataMap.TryGetValue(tsfName, out data))
                return data;

            // открытие данных
            data = new PhoenixData(tsfName, path);
            // Added to the map before contents are read, so objects that stop at
            // PhoenixDataNotFound or BadContents stay cached with that state.
            m_DataMap.Add(tsfName, data);
            if (data.State != DataOpenState.ConstructedOk)
                return data;
            if (!data.OpenContents())
                return data;

            // Ok is set only after the whole contents tree was read. Only such objects go into
            // m_OkDataList and get an index in BeginSearch.
            data.State = DataOpenState.Ok;

            m_OkDataList.Add(data);

            return data;
        }

        /// <summary>
        /// Признак автоматического импорта
        /// </summary>
        public static bool AutoImport { get; private set; }

        /// <summary>
        /// Открытие данных модулей, импортируемых данным модулем
        /// </summary>
        /// <param name="data">данные модуля</param>
        /// <returns>все импортируемые данные открыты</returns>
        private static bool ProcessImport(PhoenixData data)
        {
            // The import list is read from this module's own archive.
            string fileName = data.GetDataTWTChUrl("Phoenix.Import.xml");
            VelriRenLog.Message("Ph_BeginImport", fileName);

            using (LogLevel logLevel = new LogLevel())
            {
                TWTXMLParser XML = new TWTXMLParser();
                if (!XML.OpenXMLFromLoboUrl(fileName, string.Format("Phoenix Import for module: {0}", data.TSFName)))
                {
                    VelriRenLog.Warning("Ph_XmlRead_War", fileName);
                    return false;
                }

                // AutoImport is static, so each call overwrites it. A missing attribute gives
                // false.
                AutoImport = XML.GetBoolAttribute("auto", false);

                bool allImported = true;
                foreach (TWTXMLElement item in XML.GetElements("i"))
                {
                    string importName = item.GetText(string.Empty);
                    // Imported modules are opened without ProcessImport, so imports are followed
                    // one level deep only.
                    PhoenixData importData = OpenPhoenixData(importName);
                    if (importData.State != DataOpenState.Ok)
                    {
                        allImported = false;
                        VelriRenLog.Warning("Ph_ImportPhoenixData_War", importName);
                    }
                }

                // All entries are tried even after one fails. False means at least one import is
                // not Ok.
                return allImported;
            }
        }

        /// <summary>
        /// Удалить все данные
        /// </summary>
        public static void DisposeAll()
        {
            // Failed entries are disposed too. Dispose skips fields that were never set.
            foreach (PhoenixData data in m_DataMap.Values)
                data.Dispose();
            // After clearing, the next OpenPhoenixData reads every module from disk again.
            m_DataMap.Clear();
            m_OkDataList.Clear();
        }

        /// <summary>
        /// Элемент конентов
        /// </summary>
        public class ContentItem
        {
            /// <summary>
            /// Создание
            /// </summary>
            /// <param name="data">данные, к которым относится содержимое</param>
            /// <param name="parent">родительский объект</param>
            public ContentItem(PhoenixData data, ContentItem parent)
            {
                OwnerData = data;
                // The parent is null for the root item.
                ParentItem = parent;
                SubItems = new List<ContentItem>();
                Pages = new List<Page>();
            }

            /// <summary>
            /// Прочитать XML для данного элемента
            /// </summary>
            /// <param name="xml">объект с данными</param>
            public bool ReadFromXml(TWTXMLElement xml)
            {
                // содержимое объекта
                Text = xml.GetAttribute("t");
                Link = xml.GetAttribute("l");

                // A trainer control view always counts as a trainer view.
                IsTTControlView = xml.GetBoolAttribute("tt_ctrl_vw", false);
                if (IsTTControlView)
                    IsTTView = true;
                else
                    IsTTView = xml.GetBoolAttribute("tt", false);

                // чтение вложенных элементов
                foreach (TWTXMLElement item in xml.GetAllElements())
                {
                    // Tags other than p, pn and c are ignored.
                    switch (item.TagName)
                    {
                        case "p": // обычная страница
                            // In a control view, plain pages are skipped entirely: they go neither
                            // into Pages nor into the page map. The continue resumes the foreach
                            // loop.
                            if (IsTTControlView || AddPage(false, item))
                                continue;
                            return false;

                        case "pn": // страница-шапка
                            // Header pages are added even in a control view.
                            if (AddPage(true, item))
                                continue;
                            return false;

                        case "c": // подраздел
                            {
                                ContentItem cont = new ContentItem(OwnerData, this);
                                // A failure anywhere in a subsection fails the whole contents
                                // read. The subsection is attached only after it has been read
                                // completely.
                                if (!cont.ReadFromXml(item))
                                    return false;
                                SubItems.Add(cont);
                            }
                            break;
                    }
                }

                return true;
            }

            /// <summary>
            /// Добавление страницы к контентному блоку
            /// </summary>
            /// <param name="InNest">страница вложена в блок как шапка</param>
            /// <param name="xml">данные о странице</param>
            /// <returns>удачно</returns>
            private bool AddPage(bool InNest, TWTXMLElement xml)
            {
                string pageName = BRIDENIAShell.Utility.NormalizeTSFName(xml.GetText(string.Empty));

                Page page;
                // Pages are shared by name, so the same Page object can appear in the Pages list
                // of several items.
                if (!OwnerData.m_PagesMap.TryGetValue(pageName, out page))
                {
                    page = new Page(pageName);
                    OwnerData.m_PagesMap.Add(pageName, page);
                }

                if (InNest)
                {
                    // A page may be the header (pn) of only one item. A second pn for it fails the
                    // whole contents.
                    if (page.Nest != null)
                    {
                        VelriRenLog.Warning("Ph_PageMultiNest_War", pageName, this.Text, page.Nest.Text);
                        return false;
                    }
                    page.SetNest(this);

                    // The tt flag is honoured only on pn elements.
                    if (xml.GetBoolAttribute("tt", false))
                        page.SetIsTTPage();
                }
                // Both p and pn entries are listed in this item's Pages, in document order.
                Pages.Add(page);

                return true;
            }

            /// <summary>
            /// Родительский объект
            /// </summary>
            public ContentItem ParentItem { get; private set; }

            /// <summary>
            /// Данные, к которым относится содержимое
            /// </summary>
            public PhoenixData OwnerData { get; private set; }

            /// <summary>
            /// Список страниц на данном уровне
            /// </summary>
            public List<Page> Pages { get; private set; }

            /// <summary>
            /// Подразделы
            /// </summary>
            public List<ContentItem> SubItems { get; private set; }

            /// <summary>
            /// Заголовок
            /// </summary>
            public string Text { get; private set; }

            /// <summary>
            /// Ссылка (для Ctrl-клика)
            /// </summary>
            public string Link { get; private set; }

            /// <summary>
            /// Страница является страницей кнопок интерфейса управления тренажером
            /// </summary>
            public bool IsTTControlView { get; private set; }

            /// <summary>
            /// Страница является страницей тренажера
            /// </summary>
            public bool IsTTView { get; private set; }
        }

        /// <summary>
        /// Страница, размещенная в библиотеке
        /// </summary>
        public class Page
        {
            /// <summary>
            /// Создание
            /// </summary>
            /// <param name="name">название страницы</param>
            public Page(string name)
            {
                Name = name;
            }

            /// <summary>
            /// Заголовок страницы
            /// </summary>
            public string Text
            {
                get
                {
                    if (Nest == null)
                        return string.Format(VelriRen.Properties.Resources.Phoenix_PageWithoutNest, Name);

                    // realIndex becomes the number of this nest's own header pages that come
                    // before this page in Nest.Pages. Pages listed there but nested elsewhere are
                    // not counted. This page is always in Nest.Pages, because AddPage adds it
                    // right after SetNest.
                    int index = 0, realIndex = -1;
                    foreach (Page item in Nest.Pages)
                    {
                        if (item == this)
                        {
                            realIndex = index;
                            if (index > 0)
                                break;
                        }
                        if (item.Nest == Nest)
                        {
                            if (realIndex > -1)
                                break;
                            index++;
                        }
                    }

                    // The count includes every entry in Nest.Pages, including plain pages nested
                    // elsewhere. Example: Pages = [A(pn), B(pn)] shows A as item 1 and B as item
                    // 2, while a nest holding only A shows just Nest.Text.
                    if (Nest.Pages.Count > 1)
                    {
                        if (IsTTPage)
                            return string.Format(VelriRen.Properties.Resources.Phoenix_TTPageWithIdx, Nest.Text, realIndex + 1);
                        else
                            return string.Format(VelriRen.Properties.Resources.Phoenix_PageWithIdx, Nest.Text, realIndex + 1, Nest.Pages.FindAll(item => item.Nest == Nest).Count);
                    }
                    else
                        return Nest.Text;
                }
            }

            /// <summary>
            /// Связанный со страницей элемент дерева содержания
            /// </summary>
            public object ContentTreeViewLink { get; private set; }
            
            /// <summary>
            /// Название страницы, тип "Страница.х"
            /// </summary>
            public string Name { get; private set; }

            /// <summary>
            /// Контентный блок, с которым связана страница
            /// </summary>
            public ContentItem Nest { get; private set; }

            /// <summary>
            /// Страница является страницей тренажера
            /// </summary>
            public bool IsTTPage { get; private set; }

            /// <summary>
            /// Пометить страницу как страницу тренажера
            /// </summary>
            public void SetIsTTPage()
            {
                IsTTPage = true;
            }

            /// <summary>
            /// Устанавливает элемент дерева содержания для страницы (только первый)
            /// </summary>
            /// <param name="link">элемент дерева</param>
            public void SetContentTreeViewLink(object link)
            {
                // Only the first link is kept. Later calls are ignored.
                if (ContentTreeViewLink == null)
                    ContentTreeViewLink = link;
            }

            /// <summary>
            /// Устанавливает контентный блок - только первый объект 
            /// </summary>
            /// <param name="nest">контентный блок</param>
            public void SetNest(ContentItem nest)
            {
                if (Nest == null)
                    Nest = nest;
            }
        }

        /// <summary>
        /// Адрес файла в источнике LOBO
        /// </summary>
        /// <param name="path">путь на файле</param>
        /// <returns>адрес файла</returns>
        public string GetDataTWTChUrl(string path)
        {
            return string.Format("twtch://local/{0}/{1}", m_TWTCHSourceName, path);
        }

        /// <summary>
        /// Создание
        /// </summary>
        /// <param name="tsfName">имя модуля</param>
        /// <param name="state">статус данных</param>
        private PhoenixData(string tsfName, DataOpenState state)
        {
            // Used only for modules whose TSF file was not found. No archive is opened and no
            // source name is set.
            State = state;
            TSFName = tsfName;
            PhoenixDataPath = string.Empty;
        }

        /// <summary>
        /// Создание
        /// </summary>
        private PhoenixData(string tsfName, string tsfPath)
        {
            State = DataOpenState.Unknown;

            TSFName = tsfName;
            // Example: path C:\M and module ABC give C:\M\PhoenixData\ABC, with the archive at
            // C:\M\PhoenixData\ABC\TWTShell-Phoenix-ABC.twtch.
            PhoenixDataPath = tsfPath + "\\PhoenixData\\" + tsfName;

            m_TWTCHSourceName = "TWTShell-Phoenix-" + tsfName;
            m_LoboManager = new BRIDENIALoboManager(m_TWTCHSourceName);

            // пробуем открыть архив
            string archiveName = PhoenixDataPath + "\\" + m_TWTCHSourceName + ".twtch";
            string archiveCookies = string.Empty;
            if (!m_LoboManager.OpenAlternativeSource(m_TWTCHSourceName, archiveName, archiveCookies, string.Empty))
            {
                // не нашли данные
                m_LoboManager.Dispose();
                // State is Unknown only during construction. It leaves as either
                // PhoenixDataNotFound or ConstructedOk.
                State = DataOpenState.PhoenixDataNotFound;
                VelriRenLog.Warning("Ph_DataNotFound_War", archiveName);
                return;
            }

            // ConstructedOk means the archive is open but Phoenix.xml has not been read yet.
            // OpenPhoenixData moves it on to Ok or BadContents.
            State = DataOpenState.ConstructedOk;
            return;
        }

        /// <summary>
        /// Открытие индекса
        /// </summary>
        private bool OpenIndex()
        {
            // открытый или точно не открывающийся индекс не открывать
            if (m_FinderState != FinderState.NotOpen)
                return true;

            // The early return above also gives true in the Error state, so a true result does not
            // mean the index is usable. Read the Finder property for that.
            string finderDir = PhoenixDataPath + "\\Index";
            try
            {
                m_Finder = new Finder(finderDir);
                m_FinderState = FinderState.Ok;
            }
            catch
            {
                m_Finder = null;
                m_FinderState = FinderState.Error;
                // RootContentsItem is set here, since OpenIndex runs only for objects in
                // m_OkDataList, and all of them passed OpenContents.
                VelriRenLog.Error("Ph_OpenIndex_Err", finderDir, TSFName, RootContentsItem.Text);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Начать открытие индекса
        /// </summary>
        public static void BeginSearch()
        {
            // Each library tries its index at most once. Later calls do nothing for indexes
            // already opened or failed.
            foreach (PhoenixData data in m_OkDataList)
                data.OpenIndex();
        }

        /// <summary>
        /// Парсинг XML.
        /// Заодно чтение всех страниц
        /// </summary>
        private bool OpenContents()
        {
            // Set first so every early false return leaves BadContents. OpenPhoenixData sets Ok on
            // success.
            State = DataOpenState.BadContents;

            // читаем XML
            TWTXMLParser XML = new TWTXMLParser();
            string fileName = GetDataTWTChUrl("Phoenix.xml");
            if (!XML.OpenXMLFromLoboUrl(fileName, string.Format("Phoenix Data for module: {0}", TSFName)))
            {
                VelriRenLog.Warning("Ph_XmlRead_War", fileName);
                return false;
            }

            int version = XML.GetIntAttribute("version", 0, BRIDENIAShell.Utility.Convert.ConvertFlags.WarningToLog);
            // A missing version attribute reads as 0 and is rejected like any value other than 1.
            if (version != 1)
            {
                VelriRenLog.Warning("Ph_BadContVersion_War", version, fileName);
                return false;
            }

            AllView = XML.GetAttribute("all");
            if (AllView.Length == 0)
            {
                VelriRenLog.Warning("Ph_BadContFormat_War", fileName, "AllView.Length==0");
                return false;
            }

            // читаем контентные блоки
            TWTXMLElement cont = XML.GetElement("contents").GetElement("c");
            if (cont.IsMissing)
            {
                VelriRenLog.Warning("Ph_BadContFormat_War", fileName, "cont.IsMissing");
                return false;
            }
            
            RootContentsItem = new ContentItem(this, null);
            if (!RootContentsItem.ReadFromXml(cont))
            {
                VelriRenLog.Warning("Ph_BadContFormat_War", fileName, "cont.ReadFromXml");
                RootContentsItem = null;
                // AddPage has already filled the page map, so it is emptied along with the partial
                // tree.
                this.m_PagesMap.Clear();
                return false;
            }

            // все ли страницы размещены в макете?
            bool allPagesWithNest = true;
            // Every page must be the header of some item. A page named only in p elements fails
            // the whole library.
            foreach (Page item in this.m_PagesMap.Values)
            {
                if (item.Nest == null)
                {
                    allPagesWithNest = false;
                    VelriRenLog.Warning("Ph_PageNoNest_War", item.Name);
                }
            }
            if (!allPagesWithNest)
            {
                VelriRenLog.Warning("Ph_BadContFormat_War", fileName, "!allPagesWithNest");
                return false;
            }

            return true;
        }

        // ============[реализация IDisposable]============
        #region IDisposable

        /// <summary>
        /// Удаление данных
        /// </summary>
        public void Dispose()
        {
            // Can be called more than once: each field is released once and then set to null.
            if (m_LoboManager != null)
            {
                m_LoboManager.Dispose();
                m_LoboManager = null;
            }
            if (m_Finder != null)
            {
                m_Finder.Dispose();
                m_Finder = null;
            }
        }
        #endregion
    }
}
