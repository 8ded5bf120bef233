/*
 * Lets the user choose where report data comes from, and passes that choice to the owning
 * TWTReportAppDataLoader. A file is picked in the open-file dialog, previewed and loaded. The user
 * database opens only after its password prompt, and the form closes with OK only if the database
 * explorer reports success. KeyPreview lets F2 and F6 run the same handlers as the buttons.
 */
using System;
using System.Windows.Forms;
using VelriRen.Private.DB;
using VelriRen.Properties;

namespace VelriRen.Private.AppData
{
    internal partial class frmLoadAppData : Form
    {
        private readonly TWTReportAppDataLoader _loader;

        public frmLoadAppData(TWTReportAppDataLoader loader)
        {
            this._loader = loader;
            this.InitializeComponent();

            // Adds a filter only when both values are set, the same test TryLoadDataFromFile uses
            // to send such files straight to the callback; description "Data" with extension "dat"
            // appends "|Data|*.dat".
            if (!string.IsNullOrEmpty(loader.LoadFromFileExt) && !string.IsNullOrEmpty(loader.LoadFromFileDesc))
                this.openFileDialog.Filter += string.Format("|{0}|*.{1}", loader.LoadFromFileDesc, loader.LoadFromFileExt);
        }

        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            // true shows the report before loading; the form stays open afterwards.
            this._loader.TryLoadDataFromFile(this.openFileDialog.FileName, this, true);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnLoadFromDB_Click(object sender, EventArgs e)
        {
            bool exclusiveMode = this.chkDBExclusive.Checked;
            // The prompt may change exclusiveMode; false aborts.
            if (!frmDBExplorer.AskDBAccessPassword(ref exclusiveMode, false))
                return;
            if (frmDBExplorer.DisplayDBExplorerForLoadAppData(this._loader, this, exclusiveMode))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void mnuDBSettings_Click(object sender, EventArgs e)
        {
            if (!BRIDENIAMsgBox.AdminPassword.Ask(false))
                return;
            BRIDENIAShellInstance.LegacyUI.DbMan();
            ReportsDBManager.Instance.UpdateDBPath();
        }

        private void frmLoadAppData_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // Marked handled so the key goes no further after running the button's
                    // handler.
                    e.Handled = true;
                    this.btnLoadFromFile_Click(sender, e);
                    break;
                case Keys.F6:
                    e.Handled = true;
                    this.btnLoadFromDB_Click(sender, e);
                    break;
            }
        }
    }
}
