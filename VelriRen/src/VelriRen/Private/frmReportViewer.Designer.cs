namespace VelriRen.Private
{
	partial class frmReportViewer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportViewer));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSaveToDB = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSaveToFile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuStamp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStampProps = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuLog = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenu = new System.Windows.Forms.ToolStrip();
			this.tbExit = new System.Windows.Forms.ToolStripButton();
			this.tbBack = new System.Windows.Forms.ToolStripButton();
			this.tbForward = new System.Windows.Forms.ToolStripButton();
			this.tbHome = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbFind = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsStamp = new System.Windows.Forms.ToolStripButton();
			this.tsPrint = new System.Windows.Forms.ToolStripButton();
			this.saveBRIDENIAReportDialog = new System.Windows.Forms.SaveFileDialog();
			this.panelLoadData = new System.Windows.Forms.Panel();
			this.btnLoadData = new System.Windows.Forms.Button();
			this.reportBrowser = new VelriRen.TWTShellWebWindow();
			this.menuStrip1.SuspendLayout();
			this.tsMenu.SuspendLayout();
			this.panelLoadData.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuHelp});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(769, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveToDB,
            this.mnuSaveToFile,
            this.toolStripMenuItem2,
            this.mnuStamp,
            this.mnuStampProps,
            this.mnuPrint,
            this.toolStripMenuItem1,
            this.mnuExit});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(48, 20);
			this.mnuFile.Text = "Файл";
			// 
			// mnuSaveToDB
			// 
			this.mnuSaveToDB.Image = ((System.Drawing.Image)(resources.GetObject("mnuSaveToDB.Image")));
			this.mnuSaveToDB.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.mnuSaveToDB.Name = "mnuSaveToDB";
			this.mnuSaveToDB.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.mnuSaveToDB.Size = new System.Drawing.Size(408, 22);
			this.mnuSaveToDB.Text = "Сохранить отчет в базе данных пользователей...";
			this.mnuSaveToDB.Click += new System.EventHandler(this.mnuSaveToDB_Click);
			// 
			// mnuSaveToFile
			// 
			this.mnuSaveToFile.Image = ((System.Drawing.Image)(resources.GetObject("mnuSaveToFile.Image")));
			this.mnuSaveToFile.Name = "mnuSaveToFile";
			this.mnuSaveToFile.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
			this.mnuSaveToFile.Size = new System.Drawing.Size(408, 22);
			this.mnuSaveToFile.Text = "Сохранить отчет в файле...";
			this.mnuSaveToFile.Click += new System.EventHandler(this.mnuSaveToFile_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(405, 6);
			// 
			// mnuStamp
			// 
			this.mnuStamp.BackColor = System.Drawing.SystemColors.Control;
			this.mnuStamp.Image = ((System.Drawing.Image)(resources.GetObject("mnuStamp.Image")));
			this.mnuStamp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuStamp.Name = "mnuStamp";
			this.mnuStamp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.mnuStamp.Size = new System.Drawing.Size(408, 22);
			this.mnuStamp.Text = "Добавить в отчет текст для оформления протокола...";
			this.mnuStamp.Click += new System.EventHandler(this.tsStamp_Click);
			// 
			// mnuStampProps
			// 
			this.mnuStampProps.Name = "mnuStampProps";
			this.mnuStampProps.Size = new System.Drawing.Size(408, 22);
			this.mnuStampProps.Text = "Изменить текст для оформления протокола...";
			this.mnuStampProps.Click += new System.EventHandler(this.mnuStampProps_Click);
			// 
			// mnuPrint
			// 
			this.mnuPrint.Name = "mnuPrint";
			this.mnuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.mnuPrint.Size = new System.Drawing.Size(408, 22);
			this.mnuPrint.Text = "Печать...";
			this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(405, 6);
			// 
			// mnuExit
			// 
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this.mnuExit.Size = new System.Drawing.Size(408, 22);
			this.mnuExit.Text = "Закрыть";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout,
            this.toolStripMenuItem3,
            this.mnuLog});
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(65, 20);
			this.mnuHelp.Text = "Справка";
			// 
			// mnuAbout
			// 
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.Size = new System.Drawing.Size(158, 22);
			this.mnuAbout.Text = "О программе...";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(155, 6);
			// 
			// mnuLog
			// 
			this.mnuLog.Name = "mnuLog";
			this.mnuLog.Size = new System.Drawing.Size(158, 22);
			this.mnuLog.Text = "Журнал...";
			this.mnuLog.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// tsMenu
			// 
			this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbExit,
            this.tbBack,
            this.tbForward,
            this.tbHome,
            this.toolStripSeparator1,
            this.tbFind,
            this.toolStripSeparator2,
            this.tsStamp,
            this.tsPrint});
			this.tsMenu.Location = new System.Drawing.Point(0, 24);
			this.tsMenu.Name = "tsMenu";
			this.tsMenu.Size = new System.Drawing.Size(769, 33);
			this.tsMenu.TabIndex = 2;
			this.tsMenu.Text = "toolStrip1";
			// 
			// tbExit
			// 
			this.tbExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbExit.AutoToolTip = false;
			this.tbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbExit.Name = "tbExit";
			this.tbExit.Size = new System.Drawing.Size(85, 30);
			this.tbExit.Text = "Закрыть [Esc]";
			this.tbExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// tbBack
			// 
			this.tbBack.Enabled = false;
			this.tbBack.Image = ((System.Drawing.Image)(resources.GetObject("tbBack.Image")));
			this.tbBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbBack.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbBack.Name = "tbBack";
			this.tbBack.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
			this.tbBack.Size = new System.Drawing.Size(59, 30);
			this.tbBack.Text = "Назад";
			this.tbBack.Click += new System.EventHandler(this.tbBack_Click);
			// 
			// tbForward
			// 
			this.tbForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbForward.Enabled = false;
			this.tbForward.Image = ((System.Drawing.Image)(resources.GetObject("tbForward.Image")));
			this.tbForward.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbForward.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbForward.Name = "tbForward";
			this.tbForward.Size = new System.Drawing.Size(23, 30);
			this.tbForward.Text = "Вперед";
			this.tbForward.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.tbForward.Click += new System.EventHandler(this.tbForward_Click);
			// 
			// tbHome
			// 
			this.tbHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbHome.Image = ((System.Drawing.Image)(resources.GetObject("tbHome.Image")));
			this.tbHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbHome.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbHome.Name = "tbHome";
			this.tbHome.Size = new System.Drawing.Size(23, 30);
			this.tbHome.Text = "Домой";
			this.tbHome.Click += new System.EventHandler(this.tbHome_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
			// 
			// tbFind
			// 
			this.tbFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbFind.Image = ((System.Drawing.Image)(resources.GetObject("tbFind.Image")));
			this.tbFind.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbFind.Name = "tbFind";
			this.tbFind.Size = new System.Drawing.Size(23, 30);
			this.tbFind.Text = "Найти текст [Ctrl+F]";
			this.tbFind.Click += new System.EventHandler(this.tbFind_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
			// 
			// tsStamp
			// 
			this.tsStamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsStamp.Image = ((System.Drawing.Image)(resources.GetObject("tsStamp.Image")));
			this.tsStamp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsStamp.Name = "tsStamp";
			this.tsStamp.Size = new System.Drawing.Size(23, 30);
			this.tsStamp.Text = "Добавить в отчет текст для оформления протокола";
			this.tsStamp.Click += new System.EventHandler(this.tsStamp_Click);
			// 
			// tsPrint
			// 
			this.tsPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsPrint.Image")));
			this.tsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsPrint.Name = "tsPrint";
			this.tsPrint.Size = new System.Drawing.Size(23, 30);
			this.tsPrint.Text = "Печать";
			this.tsPrint.Click += new System.EventHandler(this.mnuPrint_Click);
			// 
			// saveBRIDENIAReportDialog
			// 
			this.saveBRIDENIAReportDialog.DefaultExt = "TWTReport";
			this.saveBRIDENIAReportDialog.Filter = "Отчеты BRIDENIA Shell (*.TWTReport)|*.TWTReport|Все файлы (*.*)|*.*";
			this.saveBRIDENIAReportDialog.Title = "Сохранить отчет в файле BRIDENIAReport";
			// 
			// panelLoadData
			// 
			this.panelLoadData.Controls.Add(this.btnLoadData);
			this.panelLoadData.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelLoadData.Location = new System.Drawing.Point(0, 493);
			this.panelLoadData.Name = "panelLoadData";
			this.panelLoadData.Size = new System.Drawing.Size(769, 51);
			this.panelLoadData.TabIndex = 4;
			// 
			// btnLoadData
			// 
			this.btnLoadData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoadData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnLoadData.Location = new System.Drawing.Point(507, 6);
			this.btnLoadData.Name = "btnLoadData";
			this.btnLoadData.Size = new System.Drawing.Size(250, 38);
			this.btnLoadData.TabIndex = 0;
			this.btnLoadData.Text = "Загрузить данные из отчета";
			this.btnLoadData.UseVisualStyleBackColor = true;
			this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
			// 
			// reportBrowser
			// 
			this.reportBrowser.AsyncOnSizeChanged = false;
			this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportBrowser.HOST_Allow_DiableIEOptions = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
			this.reportBrowser.HOST_Allow_UseClearType = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
			this.reportBrowser.HTMLLayout = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Layout_t.HTML_NORMAL;
			this.reportBrowser.Location = new System.Drawing.Point(0, 57);
			this.reportBrowser.Name = "reportBrowser";
			this.reportBrowser.NoStdWindowExternal = true;
			this.reportBrowser.Security_Allow_ACTIVEX = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.reportBrowser.Security_Allow_CROSS_DOMAIN_DATA = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.reportBrowser.Security_Allow_SCRIPTING = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.reportBrowser.Security_UseShellExecuteInsteadNewWindowEx = false;
			this.reportBrowser.Size = new System.Drawing.Size(769, 436);
			this.reportBrowser.TabIndex = 3;
			this.reportBrowser.UI_Allow_ContextMenu = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.reportBrowser.UI_Allow_Select = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.reportBrowser.UI_NativeContextMenu = true;
			this.reportBrowser.UI_SafeContextMenu = true;
			this.reportBrowser.UI_VisualThemes = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
			this.reportBrowser.UseInternalHandlerForNewWindow2Event = false;
			// 
			// frmReportViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(769, 544);
			this.Controls.Add(this.reportBrowser);
			this.Controls.Add(this.tsMenu);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.panelLoadData);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.MinimizeBox = false;
			this.Name = "frmReportViewer";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "BRIDENIA Shell - Просмотр отчета";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tsMenu.ResumeLayout(false);
			this.tsMenu.PerformLayout();
			this.panelLoadData.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem mnuFile;
		private System.Windows.Forms.ToolStripMenuItem mnuSaveToDB;
		private System.Windows.Forms.ToolStripMenuItem mnuSaveToFile;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mnuExit;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem mnuPrint;
		private System.Windows.Forms.ToolStrip tsMenu;
		private System.Windows.Forms.ToolStripButton tsPrint;
		private System.Windows.Forms.ToolStripButton tbExit;
		private VelriRen.TWTShellWebWindow reportBrowser;
		private System.Windows.Forms.ToolStripButton tbBack;
		private System.Windows.Forms.ToolStripButton tbForward;
		private System.Windows.Forms.ToolStripButton tbHome;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mnuHelp;
		private System.Windows.Forms.ToolStripMenuItem mnuAbout;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem mnuLog;
		private System.Windows.Forms.ToolStripButton tbFind;
		private System.Windows.Forms.SaveFileDialog saveBRIDENIAReportDialog;
		private System.Windows.Forms.ToolStripMenuItem mnuStamp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tsStamp;
		private System.Windows.Forms.ToolStripMenuItem mnuStampProps;
		private System.Windows.Forms.Panel panelLoadData;
		private System.Windows.Forms.Button btnLoadData;
	}
}
