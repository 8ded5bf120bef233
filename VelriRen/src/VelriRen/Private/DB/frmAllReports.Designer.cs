namespace VelriRen.Private.DB
{
    partial class frmAllReports
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.ColumnHeader dateColumn;
            System.Windows.Forms.ColumnHeader captionColumn;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAllReports));
            this.lstReports = new System.Windows.Forms.ListView();
            this.user = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnView = new System.Windows.Forms.Button();
            this.btnGoto = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.базаДанныхToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewReportNewWnd = new System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLog = new System.Windows.Forms.ToolStripMenuItem();
            this.panelLoadData = new System.Windows.Forms.Panel();
            this.btnLoadData = new System.Windows.Forms.Button();
            this.linkFilter = new System.Windows.Forms.LinkLabel();
            this.chkShowAllModules = new System.Windows.Forms.CheckBox();
            this.lblNoAppData = new System.Windows.Forms.Label();
            dateColumn = new System.Windows.Forms.ColumnHeader();
            captionColumn = new System.Windows.Forms.ColumnHeader();
            this.panel1.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.panelLoadData.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateColumn
            // 
            dateColumn.Text = "Дата";
            dateColumn.Width = 129;
            // 
            // captionColumn
            // 
            captionColumn.Text = "Название модуля";
            captionColumn.Width = 400;
            // 
            // lstReports
            // 
            this.lstReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            dateColumn,
            captionColumn,
            this.user});
            this.lstReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstReports.FullRowSelect = true;
            this.lstReports.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstReports.HideSelection = false;
            this.lstReports.Location = new System.Drawing.Point(0, 24);
            this.lstReports.MultiSelect = false;
            this.lstReports.Name = "lstReports";
            this.lstReports.Size = new System.Drawing.Size(784, 431);
            this.lstReports.TabIndex = 0;
            this.lstReports.UseCompatibleStateImageBehavior = false;
            this.lstReports.View = System.Windows.Forms.View.Details;
            this.lstReports.SelectedIndexChanged += new System.EventHandler(this.lstReports_SelectedIndexChanged);
            this.lstReports.DoubleClick += new System.EventHandler(this.lstReports_DoubleClick);
            // 
            // user
            // 
            this.user.Text = "Пользователь";
            this.user.Width = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnView);
            this.panel1.Controls.Add(this.btnGoto);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 60);
            this.panel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(302, 13);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(147, 35);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "Просмотреть отчет...";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnGoto
            // 
            this.btnGoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoto.Location = new System.Drawing.Point(455, 13);
            this.btnGoto.Name = "btnGoto";
            this.btnGoto.Size = new System.Drawing.Size(212, 35);
            this.btnGoto.TabIndex = 1;
            this.btnGoto.Text = "Перейти к отчету в базе данных";
            this.btnGoto.UseVisualStyleBackColor = true;
            this.btnGoto.Click += new System.EventHandler(this.btnGoto_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(673, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(108, 35);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Закрыть";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // menuStrip2
            // 
            this.menuStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.базаДанныхToolStripMenuItem,
            this.справкаToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(784, 24);
            this.menuStrip2.TabIndex = 3;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // базаДанныхToolStripMenuItem
            // 
            this.базаДанныхToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewReport,
            this.mnuGoto,
            this.mnuViewReportNewWnd});
            this.базаДанныхToolStripMenuItem.Name = "базаДанныхToolStripMenuItem";
            this.базаДанныхToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.базаДанныхToolStripMenuItem.Text = "База данных";
            // 
            // mnuViewReport
            // 
            this.mnuViewReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuViewReport.Image")));
            this.mnuViewReport.Name = "mnuViewReport";
            this.mnuViewReport.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuViewReport.Size = new System.Drawing.Size(294, 22);
            this.mnuViewReport.Text = "Просмотреть отчет...";
            this.mnuViewReport.Click += new System.EventHandler(this.btnView_Click);
            // 
            // mnuGoto
            // 
            this.mnuGoto.Name = "mnuGoto";
            this.mnuGoto.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
            this.mnuGoto.Size = new System.Drawing.Size(294, 22);
            this.mnuGoto.Text = "Перейти к отчету в базе данных";
            this.mnuGoto.Click += new System.EventHandler(this.btnGoto_Click);
            // 
            // mnuViewReportNewWnd
            // 
            this.mnuViewReportNewWnd.Name = "mnuViewReportNewWnd";
            this.mnuViewReportNewWnd.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuViewReportNewWnd.Size = new System.Drawing.Size(294, 22);
            this.mnuViewReportNewWnd.Text = "Просмотреть отчет в новом окне";
            this.mnuViewReportNewWnd.Click += new System.EventHandler(this.mnuViewReportNewWnd_Click);
            // 
            // справкаToolStripMenuItem
            // 
            this.справкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout,
            this.toolStripMenuItem1,
            this.mnuLog});
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.справкаToolStripMenuItem.Text = "Справка";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(158, 22);
            this.mnuAbout.Text = "О программе...";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(155, 6);
            // 
            // mnuLog
            // 
            this.mnuLog.Name = "mnuLog";
            this.mnuLog.Size = new System.Drawing.Size(158, 22);
            this.mnuLog.Text = "Журнал...";
            this.mnuLog.Click += new System.EventHandler(this.mnuLog_Click);
            // 
            // panelLoadData
            // 
            this.panelLoadData.Controls.Add(this.btnLoadData);
            this.panelLoadData.Controls.Add(this.linkFilter);
            this.panelLoadData.Controls.Add(this.chkShowAllModules);
            this.panelLoadData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLoadData.Location = new System.Drawing.Point(0, 515);
            this.panelLoadData.Name = "panelLoadData";
            this.panelLoadData.Size = new System.Drawing.Size(784, 46);
            this.panelLoadData.TabIndex = 4;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnLoadData.Location = new System.Drawing.Point(531, 6);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(250, 38);
            this.btnLoadData.TabIndex = 0;
            this.btnLoadData.Text = "Загрузить данные из отчета";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // linkFilter
            // 
            this.linkFilter.AutoSize = true;
            this.linkFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.linkFilter.Location = new System.Drawing.Point(287, 17);
            this.linkFilter.Name = "linkFilter";
            this.linkFilter.Size = new System.Drawing.Size(214, 16);
            this.linkFilter.TabIndex = 2;
            this.linkFilter.TabStop = true;
            this.linkFilter.Text = "Может быть применен фильтр...";
            this.linkFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFilter_LinkClicked);
            // 
            // chkShowAllModules
            // 
            this.chkShowAllModules.AutoSize = true;
            this.chkShowAllModules.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkShowAllModules.Location = new System.Drawing.Point(17, 16);
            this.chkShowAllModules.Name = "chkShowAllModules";
            this.chkShowAllModules.Size = new System.Drawing.Size(258, 20);
            this.chkShowAllModules.TabIndex = 1;
            this.chkShowAllModules.Text = "Показать отчеты для всех модулей";
            this.chkShowAllModules.UseVisualStyleBackColor = true;
            // 
            // lblNoAppData
            // 
            this.lblNoAppData.AutoSize = true;
            this.lblNoAppData.Location = new System.Drawing.Point(636, 8);
            this.lblNoAppData.Name = "lblNoAppData";
            this.lblNoAppData.Size = new System.Drawing.Size(136, 13);
            this.lblNoAppData.TabIndex = 13;
            this.lblNoAppData.Text = "Нет данных для загрузки";
            this.lblNoAppData.Visible = false;
            // 
            // frmAllReports
            // 
            this.AcceptButton = this.btnView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.lblNoAppData);
            this.Controls.Add(this.lstReports);
            this.Controls.Add(this.menuStrip2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelLoadData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmAllReports";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ALNOMEX Shell - Все отчеты всех пользователей";
            this.panel1.ResumeLayout(false);
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.panelLoadData.ResumeLayout(false);
            this.panelLoadData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lstReports;
        private System.Windows.Forms.ColumnHeader user;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnGoto;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem базаДанныхToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuViewReport;
        private System.Windows.Forms.ToolStripMenuItem mnuViewReportNewWnd;
        private System.Windows.Forms.ToolStripMenuItem справкаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuLog;
        private System.Windows.Forms.ToolStripMenuItem mnuGoto;
        private System.Windows.Forms.Panel panelLoadData;
        private System.Windows.Forms.CheckBox chkShowAllModules;
        private System.Windows.Forms.Button btnLoadData;
        private System.Windows.Forms.Label lblNoAppData;
        private System.Windows.Forms.LinkLabel linkFilter;
    }
}
