/*
 * Loads the reports database into a tree of groups, their users and the users' reports, and lets
 * an admin add groups and users or open a report. Every read or change goes through
 * ReportsDBManager's single shared connection, which is closed again before the method returns.
 * ReadDB opens it and rolls back. UpdateDB commits one change and then calls ReadDB again. User
 * nodes are keyed "u" plus the user id so that reports and the all-reports list can find them with
 * Nodes.Find. Report nodes carry a ReportNode tag, which ViewReport uses either to look up the
 * file or to send a legacy report to the shell's console.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VelriRen.Private.AppData;

namespace VelriRen.Private.DB
{
    /// <summary>
    /// The reports database as a tree: groups, their users, and the users' reports. Groups and
    /// users are added only in exclusive mode; each change is committed at once.
    /// </summary>
    internal class frmDBExplorer : Form
    {
        private const string c_AskExclusiveMode = "Открыть базу данных в эксклюзивном режиме (с возможностью изменений)?";

        /// <summary>
        /// Null when the form is opened through DisplayDBExplorer; it is passed on to
        /// frmAllReports.
        /// </summary>
        private readonly TWTReportAppDataLoader _loader;
        /// <summary>
        /// Decides whether ReadDB opens the database read-only and whether UpdateDB accepts any
        /// change at all.
        /// </summary>
        private readonly bool _exclusiveMode;

        /// <summary>
        /// Tag of a report node.
        /// </summary>
        private class ReportNode
        {
            /// <summary>
            /// Set from the query's ReportType column, where nonzero marks a report of an older
            /// shell; ViewReport sends those to the legacy console instead of opening a file.
            /// </summary>
            public bool IsLegacy;
            /// <summary>
            /// The id read from the query's ReportId column; GetReportFile uses it to look up the
            /// file when the report is viewed.
            /// </summary>
            public int ReportId;
        }

        private frmDBExplorer(TWTReportAppDataLoader loader, bool exclusiveMode)
        {
            _loader = loader;
            _exclusiveMode = exclusiveMode;
            InitializeComponent();
        }

        /// <summary>
        /// Asks the admin password; with askMode the user then chooses between exclusive mode and
        /// read-only mode. False when the password is refused or the question cancelled.
        /// </summary>
        internal static bool AskDBAccessPassword(ref bool exclusiveMode, bool askMode)
        {
            // A refused password returns here and leaves exclusiveMode as the caller passed it.
            if (!BRIDENIAMsgBox.AdminPassword.Ask(false))
                return false;
            // Without askMode, exclusiveMode keeps the caller's value.
            if (askMode)
            {
                switch (MessageBox.Show(c_AskExclusiveMode, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        exclusiveMode = true;
                        break;
                    case DialogResult.No:
                        exclusiveMode = false;
                        break;
                    // Cancel, or closing the box, counts as a refusal even though the password was
                    // accepted.
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True when the database could be read and the explorer was shown.
        /// </summary>
        internal static bool DisplayDBExplorer(IWin32Window owner, bool exclusiveMode)
        {
            return DisplayDBExplorerForLoadAppData(null, owner, exclusiveMode);
        }

        /// <summary>
        /// As DisplayDBExplorer; the list of all reports then offers to load data from a report.
        /// </summary>
        internal static bool DisplayDBExplorerForLoadAppData(TWTReportAppDataLoader loader, IWin32Window owner, bool exclusiveMode)
        {
            // The tree is filled before the form is shown, so an unreadable database yields false
            // without an empty window; ReadDB has already shown its message by then.
            using (frmDBExplorer dlg = new frmDBExplorer(loader, exclusiveMode))
            {
                if (!dlg.ReadDB())
                    return false;
                // The dialog's result is not used; true only means the form was shown.
                dlg.ShowDialog(owner);
                return true;
            }
        }

        /// <summary>
        /// The file of a stored report, or null (after a message) when it cannot be had.
        /// </summary>
        internal static string GetReportFile(IWin32Window owner, int reportId)
        {
            // The lookup changes nothing, so it opens read-only and rolls back in the finally; the
            // connection is closed before the file check, so none stays open while a message box
            // waits.
            if (!ReportsDBManager.Instance.TryConnectToDB(owner, true))
                return null;
            string file = null;
            try
            {
                file = ReportsDBManager.Instance.GetBRIDENIAReportFile(reportId);
            }
            catch (Exception e)
            {
                // A failed lookup leaves file null, so it is reported below as not found.
                LogManager.LogException(e);
            }
            finally
            {
                ReportsDBManager.Instance.CloseDatabase(false);
            }
            // A missing row and a row whose file is gone from disk both end here; the message gets
            // the path when it is known, else the id, so id 17 with no row shows "17".
            if (file == null || !File.Exists(file))
            {
                MessageBox.Show(owner, string.Format(Properties.Resources.DB_ReportNotFound, file ?? reportId.ToString()), Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return file;
        }

        /// <summary>
        /// Shows a stored report, in a dialog or in a window of its own. A report of an older shell
        /// is shown by the shell's database console. reportFile, when given, is shown instead of the
        /// file looked up by reportId; caption, when given, titles the viewer.
        /// </summary>
        internal void ViewReport(IWin32Window owner, bool isLegacy, string reportFile, string caption, int reportId, bool newWnd)
        {
            if (isLegacy)
            {
                // For a legacy report, reportFile, caption, reportId and newWnd are not used.
                BRIDENIAShellInstance.LegacyUI.DbView();
                return;
            }
            // An empty reportFile is not null, so no lookup replaces it, and the check below
            // returns without a message.
            string file = reportFile ?? GetReportFile(owner, reportId);
            if (string.IsNullOrEmpty(file))
                return;
            BRIDENIAReportReader reader = null;
            try
            {
                // Already in the database, so saving it there again is not offered.
                reader = new BRIDENIAReportReader(BRIDENIAReport.ShowReportFlags.DisableSaveToDB, file, null, false);
                frmReportViewer viewer = new frmReportViewer(reader, null);
                if (caption != null)
                    viewer.Text = caption;
                if (newWnd)
                {
                    // The viewer window takes over the reader: the handler disposes it when the
                    // window closes, and setting reader to null keeps the finally from disposing
                    // it while the window still uses it.
                    BRIDENIAReportReader ownReader = reader;
                    viewer.FormClosed += (sender, e) => ownReader.Dispose();
                    viewer.AutoMax = false;
                    viewer.ShowInTaskbar = true;
                    viewer.StartPosition = FormStartPosition.CenterScreen;
                    reader = null;
                    viewer.Show();
                    return;
                }
                // In the dialog case the finally disposes the reader after the viewer closes.
                using (viewer)
                    viewer.ShowDialog(owner);
            }
            catch (Exception e)
            {
                // Any failure while opening or showing the file is logged and reported as the
                // report not being found.
                LogManager.LogException(e);
                MessageBox.Show(owner, string.Format(Properties.Resources.DB_ReportNotFound, file), Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
            }
        }

        /// <summary>
        /// Fills the tree from the database; false (after a message) when it cannot be read.
        /// </summary>
        private bool ReadDB()
        {
            // Outside exclusive mode the database opens read-only; the finally rolls back because
            // reading makes no change.
            if (!ReportsDBManager.Instance.TryConnectToDB(this, !_exclusiveMode))
                return false;
            DAO.Recordset recs = null;
            try
            {
                treeDB.BeginUpdate();
                // Cleared so that a reread after UpdateDB does not add the nodes a second time.
                treeDB.Nodes.Clear();
                foreach (ReportsDBManager.UsersGroup group in ReportsDBManager.Instance.GetGroups())
                {
                    TreeNode groupNode = treeDB.Nodes.Add(group.Name);
                    groupNode.Tag = group;
                    // Only user nodes get a key ("u" plus the id); the report loop below and
                    // btnAllReports_Click find them by it.
                    foreach (ReportsDBManager.User user in group.Users)
                        groupNode.Nodes.Add("u" + user.Id, user.Name).Tag = user;
                }
                // Until the Reports table exists, only the legacy reports are listed; both queries
                // must return UserId, Date, Caption, ReportType and ReportId.
                recs = ReportsDBManager.Instance.OpenRecordset(ReportsDBManager.Instance.ReportsTableIsExists() ? "GetAllReports.sql" : "GetAllLegacyReports.sql",
                    DAO.RecordsetTypeEnum.dbOpenForwardOnly, DAO.RecordsetOptionEnum.dbReadOnly);
                while (!recs.EOF)
                {
                    // Searches the whole tree; a report whose user has no node is skipped. A
                    // node's text is the date, two spaces, then the caption.
                    TreeNode[] userNodes = treeDB.Nodes.Find("u" + recs.Fields["UserId"].Value, true);
                    if (userNodes.Length > 0)
                    {
                        userNodes[0].Nodes.Add(((DateTime)recs.Fields["Date"].Value).ToString() + "  " + recs.Fields["Caption"].Value).Tag =
                            new ReportNode { IsLegacy = (int)recs.Fields["ReportType"].Value != 0, ReportId = (int)recs.Fields["ReportId"].Value };
                    }
                    recs.MoveNext();
                }
                return true;
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                MessageBox.Show(this, Properties.Resources.DB_ExplorerReadDBErr, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                treeDB.EndUpdate();
                if (recs != null)
                    recs.Close();
                // Closed on success too, so the form holds no connection while it is shown, and
                // UpdateDB can open its own.
                ReportsDBManager.Instance.CloseDatabase(false);
            }
        }

        /// <summary>
        /// Runs one change in its own transaction, then reads the tree again. change returns false
        /// when the name is taken; existsMsg is then shown.
        /// </summary>
        private void UpdateDB(Func<bool> change, string existsMsg)
        {
            // In read-only mode a warning is shown and nothing is changed.
            if (!_exclusiveMode)
            {
                MessageBox.Show(this, Properties.Resources.DB_ReadOnly, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!ReportsDBManager.Instance.TryConnectToDB(this, false))
                return;
            try
            {
                // change runs inside the transaction that TryConnectToDB began; a false result or
                // an exception rolls it back, so a refused name leaves nothing half-written.
                if (!change())
                {
                    ReportsDBManager.Instance.CloseDatabase(false);
                    MessageBox.Show(this, existsMsg, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception e)
            {
                ReportsDBManager.Instance.CloseDatabase(false);
                LogManager.LogException(e);
                MessageBox.Show(this, Properties.Resources.DB_ExplorerUpdateDBErr, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // CloseDatabase logs a failed commit and this shows it; the tree is read again either
            // way, so it shows what the database actually holds.
            if (!ReportsDBManager.Instance.CloseDatabase(true))
                MessageBox.Show(this, Properties.Resources.DB_SaveDBChangesErr, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            ReadDB();
        }

        private ReportsDBManager.UsersGroup SelectedGroup
        {
            get
            {
                TreeNode node = treeDB.SelectedNode;
                // Walks up from a user or report node to its group, so a user can be added while
                // any node of that group is selected.
                while (node != null && !(node.Tag is ReportsDBManager.UsersGroup))
                    node = node.Parent;
                return node == null ? null : (ReportsDBManager.UsersGroup)node.Tag;
            }
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // An empty or all-blank name does nothing and shows no message.
            if (name.Length == 0)
                return;
            UpdateDB(() => ReportsDBManager.Instance.AddGroup(name), string.Format(Properties.Resources.DB_GroupAlreadyExists, name));
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            ReportsDBManager.UsersGroup group = SelectedGroup;
            // Needs both a name and a selected group; otherwise nothing happens.
            if (name.Length == 0 || group == null)
                return;
            UpdateDB(() => ReportsDBManager.Instance.AddUser(group.Id, name), string.Format(Properties.Resources.DB_UserAlreadyExists, name));
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            TreeNode node = treeDB.SelectedNode;
            // Group and user nodes carry other tags, so with one of them selected nothing is
            // opened.
            ReportNode report = node == null ? null : node.Tag as ReportNode;
            if (report != null)
                ViewReport(this, report.IsLegacy, null, node.Text, report.ReportId, false);
        }

        private void btnAllReports_Click(object sender, EventArgs e)
        {
            using (frmAllReports frm = new frmAllReports(this))
            {
                // Only an OK closing with the reason GotoReport moves the selection; any other
                // outcome just returns.
                if (frm.ShowAllReports(this, _loader) != DialogResult.OK || frm.OkReason != frmAllReports.OkReason_t.GotoReport)
                    return;
                // Goes to the report's node in the tree.
                foreach (TreeNode userNode in treeDB.Nodes.Find("u" + frm.UserId, true))
                    foreach (TreeNode reportNode in userNode.Nodes)
                    {
                        // The children of user nodes are report nodes with ReportNode tags, so the
                        // cast holds; a node matches only when both its id and its legacy flag
                        // agree.
                        ReportNode report = (ReportNode)reportNode.Tag;
                        if (report.ReportId == frm.ReportId && report.IsLegacy == frm.IsLegacy)
                        {
                            treeDB.SelectedNode = reportNode;
                            treeDB.Focus();
                        }
                    }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void treeDB_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the clicked node first because btnView_Click works from SelectedNode.
            treeDB.SelectedNode = e.Node;
            btnView_Click(sender, e);
        }

        private System.Windows.Forms.TreeView treeDB;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btnAddGroup;
        private System.Windows.Forms.Button btnAddUser;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnAllReports;
        private System.Windows.Forms.Button btnClose;

        private void InitializeComponent()
        {
            this.treeDB = new System.Windows.Forms.TreeView();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnAddGroup = new System.Windows.Forms.Button();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnAllReports = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeDB
            // 
            this.treeDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDB.HideSelection = false;
            this.treeDB.Name = "treeDB";
            this.treeDB.TabIndex = 0;
            this.treeDB.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeDB_NodeMouseDoubleClick);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.txtName);
            this.panelButtons.Controls.Add(this.btnAddGroup);
            this.panelButtons.Controls.Add(this.btnAddUser);
            this.panelButtons.Controls.Add(this.btnView);
            this.panelButtons.Controls.Add(this.btnAllReports);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(240, 420);
            this.panelButtons.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(10, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 22);
            this.txtName.TabIndex = 0;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Location = new System.Drawing.Point(10, 40);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(220, 30);
            this.btnAddGroup.TabIndex = 1;
            this.btnAddGroup.Text = "Добавить группу";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new System.Drawing.Point(10, 76);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(220, 30);
            this.btnAddUser.TabIndex = 2;
            this.btnAddUser.Text = "Добавить пользователя в группу";
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(10, 130);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(220, 30);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "Просмотреть отчет...";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnAllReports
            // 
            this.btnAllReports.Location = new System.Drawing.Point(10, 166);
            this.btnAllReports.Name = "btnAllReports";
            this.btnAllReports.Size = new System.Drawing.Size(220, 30);
            this.btnAllReports.TabIndex = 4;
            this.btnAllReports.Text = "Все отчеты всех пользователей...";
            this.btnAllReports.Click += new System.EventHandler(this.btnAllReports_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(10, 380);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(220, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDBExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.treeDB);
            this.Controls.Add(this.panelButtons);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.MinimizeBox = false;
            this.Name = "frmDBExplorer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "База данных пользователей";
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
