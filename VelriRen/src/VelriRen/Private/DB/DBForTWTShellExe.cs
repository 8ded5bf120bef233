using System.Windows.Forms;

namespace VelriRen.Private.DB
{
    /// <summary>
    /// Действия с Базой Данных Пользователей, вызываемые из TWTShell.exe
    /// </summary>
    public static class DBForTWTShellExe
    {
        /// <summary>
        /// Отображает окно управления Базой Данных Пользователей.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="askPassword">Потребовать ввести пароль доступа в Базу Данных Пользователей.</param>
        /// <returns>true, если Базу Данных Пользователей удалось открыть.</returns>
        public static bool DisplayDBExplorer(IWin32Window owner, bool askPassword)
        {
            // Run_Done runs in finally only when this init call returned true. That holds on early
            // return and on exception alike.
            bool mustStop = BRIDENIAShellInstance.InitDBForBRIDENIAShellExe();
            try
            {
                // Without askPassword the explorer opens in exclusive mode. The password prompt
                // may change the mode through ref.
                bool exclusiveMode = true;
                if (askPassword)
                {
                    // A refused or cancelled password returns false without opening the explorer.
                    if (!frmDBExplorer.AskDBAccessPassword(ref exclusiveMode, false))
                        return false;
                }
                return frmDBExplorer.DisplayDBExplorer(owner, exclusiveMode);
            }
            finally
            {
                if (mustStop)
                    BRIDENIAShellInstance.Instance.Run_Done();
            }
        }
        /// <summary>
        /// Отображает окно настроек Базы Данных Пользователей.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <returns>Признак Необходимости перезапуска Базы Данных Пользователей с Новыми Настройками.</returns>
        public static bool DisplayDBSettings(IWin32Window owner)
        {
            // The path is re-read after the settings dialog. The method always returns true, so
            // callers always treat the settings as changed.
            CLegacyUI.Instance.DbMan();
            ReportsDBManager.Instance.UpdateDBPath();

            return true;
        }

        /// <summary>
        /// Просматривает список Отчетов для загрузки Данных, и при выборе одного из них - загружает данные из отчета в Графический Терминал ТВТ Shell.
        /// </summary>
        /// <param name="caption">Загаловок окна просмотра списка Отчетов.</param>
        /// <param name="modulesMap">Карта Данных для загрузки Данных из Отчета.</param>
        /// <param name="selectionInfo">Параметры выбранного Блока Узла Дерева Модулей, для которого будут загружаться данные из Отчета.</param>
        /// <param name="owner">Родительское окно для окна списка Отчетов.</param>
        /// <param name="callback">Интерфейс Вызова для Загрузки Данных из Отчета</param>
        public static void LoadAppData(string caption, ModulesTreeModulesMap modulesMap, string selectionInfo, IWin32Window owner, VelriRen.Private.AppData.ITWTReportAppDataLoaderCallback callback)
        {
            bool mustStop = BRIDENIAShellInstance.InitDBForBRIDENIAShellExe();
            try
            {
                // Narrows the map to the one module owning the selection. The loader then takes
                // its single-module branch, e.g. warning on a name mismatch instead of rejecting.
                if (!string.IsNullOrEmpty(selectionInfo))
                {
                    var moduleName = modulesMap.FindModuleForSelectionInfo(selectionInfo);
                    // If no module owns the selection, the method returns silently and no dialog
                    // is shown.
                    if (string.IsNullOrEmpty(moduleName))
                        return;
                    modulesMap = Private.DB.ModulesTreeModulesMap.CreateMapForSingleModule(modulesMap.ResourceName, moduleName, selectionInfo, true);
                }
                // Disposing the loader clears its callback once the dialog has closed.
                using (var loader = new VelriRen.Private.AppData.TWTReportAppDataLoader(modulesMap))
                {
                    loader.LoadAppData(caption, callback, owner);
                }
            }
            finally
            {
                if (mustStop)
                    BRIDENIAShellInstance.Instance.Run_Done();
            }
        }
    }
}
