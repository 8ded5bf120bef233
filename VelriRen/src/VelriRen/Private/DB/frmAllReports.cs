/*
 * Shows every report in the reports database as a modal dialog. ShowAllReports reads all rows once
 * into the cached list _reports, closes the database, and then opens the dialog. UpdateReports
 * decides which cached rows appear in the list view, and UpdateUI enables the actions that fit the
 * current selection. Viewing a report leaves the form open. The Goto action closes it with OK and
 * stores the chosen report's ids in the public properties for the caller. A non-null loader adds
 * the load-data panel and filters rows by module.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static VelriRen.LogManager;
using VelriRen.Private.AppData;

namespace VelriRen.Private.DB
{
    internal partial class frmAllReports : Form
    {

        /// <summary>
        /// None is set by the constructor. GotoReport is set only by btnGoto_Click, which also
        /// fills GroupId, UserId, IsLegacy and ReportId and closes the form with OK.
        /// </summary>
        public enum OkReason_t : int
        {
            None,
            GotoReport
        }

        /// <summary>
        /// Given to the constructor; used only to open the selected report, which happens in
        /// ViewRport.
        /// </summary>
        private frmDBExplorer _explorer;

        /// <summary>
        /// Holds every row read by ShowAllReports, unfiltered. UpdateReports picks the visible
        /// subset from it, so changing the checkbox never needs another database read. The list is
        /// emptied if reading fails.
        /// </summary>
        private List<ReportListViewItem> _reports = new List<ReportListViewItem>();

        /// <summary>
        /// Backing field for Loader. Null turns off module filtering and data loading, and several
        /// methods test it directly instead of going through the property.
        /// </summary>
        private TWTReportAppDataLoader _loader;

        #region ==================== Свойства и методы класса  ============

        public frmAllReports(frmDBExplorer explorer)
        {
            InitializeComponent();
            // UpdateUI overwrites the button caption with the "no data" label's text, so the
            // original caption is kept in Tag and restored from there.
            btnLoadData.Tag = btnLoadData.Text;
            _explorer = explorer;
            // The panel stays hidden until ShowAllReports assigns a non-null loader through the
            // Loader setter.
            panelLoadData.Enabled = false;
            panelLoadData.Visible = false;

            OkReason = OkReason_t.None;
        }

        /// <summary>
        /// Together with UserId, IsLegacy and ReportId, meaningful only after the dialog returns OK
        /// with OkReason equal to GotoReport.
        /// </summary>
        public int GroupId { get; private set; }

        public int UserId { get; private set; }

        public bool IsLegacy { get; private set; }

        public int ReportId { get; private set; }

        public OkReason_t OkReason { get; private set; }
        #endregion
        /// <summary>
        /// A list row that also carries the report's database ids and flags. Text fills the date
        /// column, and the two sub-items fill the module-caption and user columns.
        /// </summary>
        private class ReportListViewItem : ListViewItem
        {
            #region ==================== Свойства и методы класса  ============

            public ReportListViewItem(
                bool legacy,
                DateTime date,
                string caption,
                string userName,
                string groupName, int userId, int groupId,
                int reportId,
                bool appDataFlag,
                bool currentModule)
            {
                IsLegacy = legacy;
                Text = date.ToString();
                UserId = userId;
                GroupId = groupId;
                SubItems.Add(caption);
                // For example, "Admin" and "Sales" give "Admin [ Sales ]".
                SubItems.Add(String.Format("{0} [ {1} ]", userName, groupName));
                ReportId = reportId;
                AppDataFlag = appDataFlag;
                CurrentModule = currentModule;
            }

            public bool IsLegacy { get; private set; }
            public int ReportId { get; private set; }
            public int UserId { get; private set; }
            public int GroupId { get; private set; }

            /// <summary>
            /// True when the Module field began with "*"; only then can the Load data button be
            /// enabled.
            /// </summary>
            public bool AppDataFlag { get; private set; }

            /// <summary>
            /// True when no loader was given, or when the loader's module map contains this module.
            /// UpdateReports shows rows without it only when the checkbox is ticked.
            /// </summary>
            public bool CurrentModule { get; private set; }

            #endregion
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            // Passes the form's window handle, converted to an int, to the legacy About dialog.
            BRIDENIAShellInstance.LegacyUI.About(this.Handle.ToInt32());
        }

        private void mnuLog_Click(object sender, EventArgs e)
        {
            VelriRenLog.Show(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The setter keeps the load-data panel visible and enabled exactly when a loader is
        /// present.
        /// </summary>
        private TWTReportAppDataLoader Loader
        {
            get
            {
                return _loader;
            }
            set
            {
                _loader = value;
                panelLoadData.Enabled = _loader != null;
                panelLoadData.Visible = _loader != null;
            }
        }

        /// <summary>
        /// Without a loader this reads false whatever the checkbox shows. Setting it changes the
        /// checkbox, and that refreshes the list only once ShowAllReports has attached the handler.
        /// </summary>
        public bool ShowAllModules
        {
            get
            {
                return _loader != null && chkShowAllModules.Checked;
            }

            set
            {
                chkShowAllModules.Checked = value;
            }
        }

        private void chkShowAllModules_CheckedChanged(object sender, EventArgs e)
        {
            // Without a loader every row is already shown, so the list does not need rebuilding.
            if (_loader == null)
            {
                return;
            }
            UpdateReports();
        }

        /// <summary>
        /// Returns Cancel without showing the form if the connection fails or reading throws.
        /// Otherwise it returns the ShowDialog result, which the Close button makes Cancel and Goto
        /// makes OK. ReportId starts at -1 so that it marks no report until one is chosen.
        /// </summary>
        public DialogResult ShowAllReports(IWin32Window owner, TWTReportAppDataLoader loader)
        {
            ReportId = -1;
            Loader = loader;
            if (Loader != null)
            {
                // The handler is attached only when a loader is present, so ticking the checkbox
                // without a loader never rebuilds the list.
                chkShowAllModules.CheckedChanged += (sender, e) => chkShowAllModules_CheckedChanged(sender, e);
            }
            try
            {
                if (!ReportsDBManager.Instance.TryConnectToDB(owner, true))
                {
                    return System.Windows.Forms.DialogResult.Cancel;
                }
                DAO.Recordset recs = null;

                // The loop below reads the same column names whichever query is chosen.
                if (ReportsDBManager.Instance.ReportsTableIsExists())
                {
                    recs = ReportsDBManager.Instance.OpenRecordset(
                        "GetAllReports.sql", DAO.RecordsetTypeEnum.dbOpenForwardOnly, DAO.RecordsetOptionEnum.dbReadOnly);
                }
                else
                {
                    recs = ReportsDBManager.Instance.OpenRecordset(
                        "GetAllLegacyReports.sql", DAO.RecordsetTypeEnum.dbOpenForwardOnly, DAO.RecordsetOptionEnum.dbReadOnly);
                }

                // With no loader no map is used and module membership is not checked.
                var map = (Loader != null) ? Loader.ModulesMap : null;
                try
                {
                    // Column positions are looked up once by name, so the loop can index fields by
                    // position.
                    var reportTypeIndex = recs.Fields["ReportType"].OrdinalPosition;
                    var datetimeIndex = recs.Fields["Date"].OrdinalPosition;
                    var captionIndex = recs.Fields["Caption"].OrdinalPosition;
                    var userNameIndex = recs.Fields["UserName"].OrdinalPosition;
                    var groupNameIndex = recs.Fields["GroupName"].OrdinalPosition;

                    var userIdIndex = recs.Fields["UserId"].OrdinalPosition;
                    var groupIdIndex = recs.Fields["GroupId"].OrdinalPosition;
                    var reportIdIndex = recs.Fields["ReportId"].OrdinalPosition;

                    var moduleIndex = recs.Fields["Module"].OrdinalPosition;

                    while (!recs.EOF)
                    {
                        // The casts are unchecked. A value of another type throws, the finally
                        // block closes the database, and the outer catch discards every row and
                        // returns Cancel.
                        var reportType = (int)recs.Fields[reportTypeIndex].Value;
                        var datetime = (DateTime)recs.Fields[datetimeIndex].Value;
                        var caption = (string)recs.Fields[captionIndex].Value;
                        var userName = (string)recs.Fields[userNameIndex].Value;
                        var groupName = (string)recs.Fields[groupNameIndex].Value;
                        var userId = (int)recs.Fields[userIdIndex].Value;
                        var groupId = (int)recs.Fields[groupIdIndex].Value;
                        var reportId = (int)recs.Fields[reportIdIndex].Value;
                        var module = (string)recs.Fields[moduleIndex].Value;
                        // For example, "*abc" sets the flag and leaves "ABC" for the map check.
                        var appDataFlag = module.StartsWith("*");
                        if (appDataFlag)
                        {
                            module = module.Substring(1);
                        }
                        module = module.ToUpper();
                        var isCurrentModule = false;
                        // A loader whose ModulesMap is null leaves every row outside the current
                        // module, so rows then appear only when the checkbox is ticked.
                        if (Loader == null)
                        {
                            isCurrentModule = true;
                        }
                        if (map != null)
                        {
                            isCurrentModule = map.CheckModuleInMap(module);
                        }
                        // Any report type other than 0 marks the row as legacy.
                        _reports.Add(new ReportListViewItem((reportType != 0), datetime, caption,
                            userName, groupName, userId, groupId, reportId, appDataFlag, isCurrentModule));
                        recs.MoveNext();
                    }
                    // Fills the list before ShowDialog, so the first row is already selected when
                    // the form opens.
                    UpdateReports();
                }
                finally
                {
                    // Runs on success and on failure, before the outer catch. It closes the
                    // recordset, releases the COM object and closes the database, so the dialog
                    // runs with no open connection.
                    if (recs != null)
                    {
                        recs.Close();
                        if (Marshal.IsComObject(recs))
                            Marshal.FinalReleaseComObject(recs);
                    }
                    ReportsDBManager.Instance.CloseDatabase(false);
                }
            }
            catch (Exception ex)
            {
                _reports.Clear();
                LogManager.LogException(ex);
                return DialogResult.Cancel;
            }
            return ShowDialog(owner);
        }

        /// <summary>
        /// Rebuilds the list view from _reports. A row is shown when there is no loader, when it
        /// belongs to the current module, or when the checkbox is ticked.
        /// </summary>
        private void UpdateReports()
        {
            lstReports.Items.Clear();
            foreach (var i in _reports)
            {
                if (_loader == null || i.CurrentModule || chkShowAllModules.Checked)
                {
                    lstReports.Items.Add(i);
                }
            }
            if (lstReports.Items.Count > 0)
            {
                // Selecting the first row also raises SelectedIndexChanged. The explicit UpdateUI
                // call below covers an empty list, where no selection event fires.
                lstReports.Items[0].Selected = true;
            }
            UpdateUI();
        }

        /// <summary>
        /// Enables the view and goto actions only when a row is selected. The Load data button is
        /// enabled, and keeps its own caption, only if a loader exists and the selected row has
        /// AppDataFlag; in every other case it shows the "no data" text and is disabled.
        /// </summary>
        private void UpdateUI()
        {
            var appdataIsOk = false;
            if (lstReports.Items.Count == 0 || lstReports.SelectedIndices == null || lstReports.SelectedIndices.Count == 0)
            {
                btnView.Enabled = false;
                btnGoto.Enabled = false;
                mnuViewReport.Enabled = false;
                mnuGoto.Enabled = false;
                mnuViewReportNewWnd.Enabled = false;
            }
            else
            {
                btnView.Enabled = true;
                btnGoto.Enabled = true;
                mnuViewReport.Enabled = true;
                mnuGoto.Enabled = true;
                mnuViewReportNewWnd.Enabled = true;
                if (_loader != null)
                {
                    var item = lstReports.Items[lstReports.SelectedIndices[0]] as ReportListViewItem;
                    appdataIsOk = item.AppDataFlag;
                }
            }
            if (!appdataIsOk)
            {
                btnLoadData.Text = lblNoAppData.Text;
            }
            else
            {
                btnLoadData.Text = (string)btnLoadData.Tag;
            }
            btnLoadData.Enabled = appdataIsOk;
        }

        /// <summary>
        /// Uses the first selected index, which is the only one because MultiSelect is off. The
        /// explorer opens the report, in a new window when newWnd is true, and this form stays
        /// open.
        /// </summary>
        private void ViewRport(bool newWnd)
        {
            if (lstReports.SelectedIndices == null || lstReports.SelectedIndices.Count == 0)
            {
                return;
            }
            lstReports.Select(); // чтобы не было белого выделения на остальных строках
            var item = lstReports.Items[lstReports.SelectedIndices[0]] as ReportListViewItem;
            if (item == null)
            {
                return;
            }
            _explorer.ViewReport(this, item.IsLegacy, null, null, item.ReportId, newWnd);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            ViewRport(false);
        }


        private void mnuViewReportNewWnd_Click(object sender, EventArgs e)
        {
            ViewRport(true);
        }

        #region ==================== Свойства и методы класса  ============

        /// <summary>
        /// The caller reads the stored ids after the dialog returns OK and GotoReport.
        /// </summary>
        private void btnGoto_Click(object sender, EventArgs e)
        {
            if (lstReports.SelectedIndices == null || lstReports.SelectedIndices.Count == 0)
            {
                return;
            }
            var item = lstReports.Items[lstReports.SelectedIndices[0]] as ReportListViewItem;
            if (item == null)
            {
                return;
            }
            this.GroupId = item.GroupId;
            this.UserId = item.UserId;
            this.IsLegacy = item.IsLegacy;
            this.ReportId = item.ReportId;
            this.OkReason = OkReason_t.GotoReport;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Loads application data from the selected report without closing the form. Legacy reports
        /// get a warning instead. Other reports are first written to a temporary file by
        /// frmDBExplorer.GetReportFile, and an empty file name stops the action.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            if (_loader == null)
            {
                return;
            }
            if (lstReports.SelectedIndices == null || lstReports.SelectedIndices.Count == 0)
            {
                return;
            }
            var item = lstReports.Items[lstReports.SelectedIndices[0]] as ReportListViewItem;
            if (item == null)
            {
                return;
            }
            if (item.IsLegacy)
            {
                MessageBox.Show(this, Properties.Resources.RepAppData_NoData, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var tempReportFileName = frmDBExplorer.GetReportFile(this, item.ReportId);
            if (String.IsNullOrEmpty(tempReportFileName))
            {
                return;
            }
            _loader.TryLoadDataFromFile(tempReportFileName, this, false);
        }

        /// <summary>
        /// Same as the View button: the report opens without a new window.
        /// </summary>
        private void lstReports_DoubleClick(object sender, EventArgs e)
        {
            btnView_Click(sender, e);
        }

        private void lstReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// Only shows an informational message whose text comes from the resources.
        /// </summary>
        private void linkFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show(this, Properties.Resources.DB_Filter,
                String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion

    }
}
