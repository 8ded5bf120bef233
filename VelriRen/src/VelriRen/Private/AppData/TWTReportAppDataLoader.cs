using System;
using System.Windows.Forms;
using VelriRen.Private.AppData;
using VelriRen.Private.DB;
using VelriRen.Properties;

namespace VelriRen.Private.AppData
{
    /// <summary>
    /// Loads report data into modules of a map through a callback. The callback is set only for the
    /// span of LoadAppData.
    /// </summary>
    sealed internal class TWTReportAppDataLoader : IDisposable
    {
        private ITWTReportAppDataLoaderCallback _callback;

        /// <summary>
        /// Карта модуля (Проекта), к которому привязан Загрузчик Данных из Отчета.
        /// </summary>
        internal ModulesTreeModulesMap ModulesMap { get; private set; }

        /// <summary>
        /// Привязывает Загрузчик Данных из Отчета к одному из блоков на одном из Узлов Дерева Модулей.
        /// </summary>
        /// <param name="modMap">Карта модулей, к которой привязывается загрузчик.</param>
        internal TWTReportAppDataLoader(ModulesTreeModulesMap modMap)
            : base()
        {
            this.ModulesMap = modMap;
        }
        /// <summary>
        /// Загрузчик Данных из Отчета, привязанный к карте текущего модуля.
        /// </summary>
        public TWTReportAppDataLoader()
            : this(ModulesTreeModulesMap.CreateMapForCurrentModule())
        {
        }

        /// <summary>
        /// Only drops the callback reference.
        /// </summary>
        public void Dispose()
        {
            this.Clear();
        }
        private void Clear()
        {
            this._callback = null;
        }

        /// <summary>
        /// Расширение Отчетов. Осуществляется автоматическое вытаскивание Данных из Отчета, если такое расширение есть.
        /// </summary>
        public string LoadFromFileExt { get; set; }
        /// <summary>
        /// Описания Отчетов. Осуществляется автоматическое вытаскивание Данных из Отчета, если такое описание есть.
        /// </summary>
        public string LoadFromFileDesc { get; set; }

        /// <summary>
        /// Просматривает список Отчетов для загрузки Данных, и при выборе одного из них - загружает данные из отчета в Графический Терминал ТВТ Shell.
        /// </summary>
        /// <param name="caption">Загаловок окна просмотра списка Отчетов.</param>
        /// <param name="callback">Интерфейс Вызова для Загрузки Данных из Отчета</param>
        /// <param name="owner">Родительское окно для окна списка Отчетов.</param>
        public void LoadAppData(string caption, ITWTReportAppDataLoaderCallback callback, IWin32Window owner)
        {
            this.Clear();
            _callback = callback;
            // The dialog's buttons call back into this loader and use _callback, so the callback
            // must be assigned before ShowDialog.
            using (frmLoadAppData frm = new frmLoadAppData(this))
            {
                if (caption != null)
                    frm.Text = caption;
                frm.ShowDialog(owner);
            }
        }
        internal void TryLoadDataFromFile(string fname, IWin32Window owner, bool showReportBeforeLoad)
        {
            try
            {
                // Files with the custom extension bypass the report reader. The callback gets null
                // selection info and the name prefixed "F*", e.g. "F*C:\r.abc".
                if (!string.IsNullOrEmpty(this.LoadFromFileExt) && !string.IsNullOrEmpty(this.LoadFromFileDesc) && fname.EndsWith("." + this.LoadFromFileExt, StringComparison.InvariantCultureIgnoreCase))
                {
                    this._callback.LoadAppData(null, "F*" + fname);
                    return;
                }

                using (BRIDENIAReportReader reader = new BRIDENIAReportReader(VelriRen.BRIDENIAReport.ShowReportFlags.None, fname, this, false))
                {
                    if (showReportBeforeLoad)
                    {
                        using (frmReportViewer frmRep = new frmReportViewer(reader, null))
                        {
                            frmRep.StartPosition = FormStartPosition.CenterScreen;
                            frmRep.AutoMax = false;
                            // Closing the viewer without OK abandons the load.
                            if (frmRep.ShowDialog(owner) != DialogResult.OK)
                                return;
                        }
                    }
                    // A report without app data is refused with a warning, and nothing is loaded.
                    if (!reader.AppDataFlag)
                    {
                        MessageBox.Show(owner, Resources.RepAppData_NoData, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (this.ModulesMap.Count == 1)
                    {
                        // With a single-module map, a module name mismatch (case-insensitive) only
                        // warns. The default button is No, so Enter cancels.
                        if (string.Compare(reader.Module, this.ModulesMap.GetFirstModule(), true) != 0 && MessageBox.Show(owner, string.Format(Resources.RepAppData_WrongSysName, reader.Module, this.ModulesMap.GetFirstModule()), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            return;
                        this._callback.LoadAppData(this.ModulesMap.GetFirstSelectionInfo(), fname);
                    }
                    else
                    {
                        // With several modules, the report's module must be in the map. Otherwise
                        // an error is shown and nothing is loaded.
                        if (!this.ModulesMap.CheckModuleInMap(reader.Module))
                        {
                            MessageBox.Show(owner, string.Format(Resources.RepAppData_NoSelectionInfo, reader.Module, this.ModulesMap.ResourceName), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        this._callback.LoadAppData(this.ModulesMap.GetModuleSelectionInfo(reader.Module), fname);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one raised by the callback, is logged and swallowed. The
                // caller gets no result and the user sees no message.
                LogManager.LogException(ex);
            }
        }
    }
}
