namespace VelriRen.Private.Phoenix_ns
{
    partial class PhoenixBar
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoenixBar));
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tbTTBack = new System.Windows.Forms.ToolStripButton();
            this.tbHistoryBack = new System.Windows.Forms.ToolStripButton();
            this.tbHistoryForward = new System.Windows.Forms.ToolStripButton();
            this.tsHistorySep = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrevFind = new System.Windows.Forms.ToolStripButton();
            this.tsNextFind = new System.Windows.Forms.ToolStripButton();
            this.tsCancelFind = new System.Windows.Forms.ToolStripButton();
            this.tsFindSep = new System.Windows.Forms.ToolStripSeparator();
            this.cmdContent = new System.Windows.Forms.ToolStripButton();
            this.cmdSearch = new System.Windows.Forms.ToolStripButton();
            this.tsCopyText = new System.Windows.Forms.ToolStripButton();
            this.tsPageSep = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrevPage = new System.Windows.Forms.ToolStripButton();
            this.tsNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsPrint = new System.Windows.Forms.ToolStripButton();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbTTBack,
            this.tbHistoryBack,
            this.tbHistoryForward,
            this.tsHistorySep,
            this.tsPrevFind,
            this.tsNextFind,
            this.tsCancelFind,
            this.tsFindSep,
            this.cmdContent,
            this.cmdSearch,
            this.tsCopyText,
            this.tsPageSep,
            this.tsPrevPage,
            this.tsNextPage,
            this.tsPrint});
            this.tsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.MaximumSize = new System.Drawing.Size(0, 38);
            this.tsMain.MinimumSize = new System.Drawing.Size(0, 38);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(958, 38);
            this.tsMain.TabIndex = 0;
            // 
            // tbTTBack
            // 
            this.tbTTBack.AutoToolTip = false;
            this.tbTTBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbTTBack.Image = ((System.Drawing.Image)(resources.GetObject("tbTTBack.Image")));
            this.tbTTBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbTTBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbTTBack.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.tbTTBack.Name = "tbTTBack";
            this.tbTTBack.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tbTTBack.Size = new System.Drawing.Size(47, 37);
            this.tbTTBack.Text = "toolStripButton1";
            this.tbTTBack.Click += new System.EventHandler(this.tbTTBack_Click);
            this.tbTTBack.MouseEnter += new System.EventHandler(this.tbHistory_MouseEnter);
            this.tbTTBack.MouseLeave += new System.EventHandler(this.tbHistory_MouseLeave);
            // 
            // tbHistoryBack
            // 
            this.tbHistoryBack.AutoToolTip = false;
            this.tbHistoryBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbHistoryBack.Image = ((System.Drawing.Image)(resources.GetObject("tbHistoryBack.Image")));
            this.tbHistoryBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbHistoryBack.ImageTransparentColor = System.Drawing.Color.White;
            this.tbHistoryBack.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.tbHistoryBack.Name = "tbHistoryBack";
            this.tbHistoryBack.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tbHistoryBack.Size = new System.Drawing.Size(36, 37);
            this.tbHistoryBack.Click += new System.EventHandler(this.tbHistoryBack_Click);
            this.tbHistoryBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbHistory_MouseDown);
            this.tbHistoryBack.MouseEnter += new System.EventHandler(this.tbHistory_MouseEnter);
            this.tbHistoryBack.MouseLeave += new System.EventHandler(this.tbHistory_MouseLeave);
            // 
            // tbHistoryForward
            // 
            this.tbHistoryForward.AutoToolTip = false;
            this.tbHistoryForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbHistoryForward.Image = ((System.Drawing.Image)(resources.GetObject("tbHistoryForward.Image")));
            this.tbHistoryForward.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbHistoryForward.ImageTransparentColor = System.Drawing.Color.White;
            this.tbHistoryForward.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.tbHistoryForward.Name = "tbHistoryForward";
            this.tbHistoryForward.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tbHistoryForward.Size = new System.Drawing.Size(36, 37);
            this.tbHistoryForward.Click += new System.EventHandler(this.tbHistoryForward_Click);
            this.tbHistoryForward.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbHistory_MouseDown);
            this.tbHistoryForward.MouseEnter += new System.EventHandler(this.tbHistory_MouseEnter);
            this.tbHistoryForward.MouseLeave += new System.EventHandler(this.tbHistory_MouseLeave);
            // 
            // tsHistorySep
            // 
            this.tsHistorySep.Name = "tsHistorySep";
            this.tsHistorySep.Size = new System.Drawing.Size(6, 38);
            // 
            // tsPrevFind
            // 
            this.tsPrevFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPrevFind.Image = ((System.Drawing.Image)(resources.GetObject("tsPrevFind.Image")));
            this.tsPrevFind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsPrevFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrevFind.Name = "tsPrevFind";
            this.tsPrevFind.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsPrevFind.Size = new System.Drawing.Size(36, 35);
            this.tsPrevFind.Text = "К предыдущему найденному слову";
            this.tsPrevFind.Click += new System.EventHandler(this.tsPrevFind_Click);
            // 
            // tsNextFind
            // 
            this.tsNextFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNextFind.Image = ((System.Drawing.Image)(resources.GetObject("tsNextFind.Image")));
            this.tsNextFind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsNextFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNextFind.Name = "tsNextFind";
            this.tsNextFind.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsNextFind.Size = new System.Drawing.Size(36, 35);
            this.tsNextFind.Text = "К следующему найденному слову";
            this.tsNextFind.Click += new System.EventHandler(this.tsNextFind_Click);
            // 
            // tsCancelFind
            // 
            this.tsCancelFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCancelFind.Image = ((System.Drawing.Image)(resources.GetObject("tsCancelFind.Image")));
            this.tsCancelFind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsCancelFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCancelFind.Name = "tsCancelFind";
            this.tsCancelFind.Size = new System.Drawing.Size(36, 35);
            this.tsCancelFind.Text = "Скрыть/показать найденные слова";
            this.tsCancelFind.Click += new System.EventHandler(this.tsCancelFind_Click);
            // 
            // tsFindSep
            // 
            this.tsFindSep.Name = "tsFindSep";
            this.tsFindSep.Size = new System.Drawing.Size(6, 38);
            // 
            // cmdContent
            // 
            this.cmdContent.AutoToolTip = false;
            this.cmdContent.Image = ((System.Drawing.Image)(resources.GetObject("cmdContent.Image")));
            this.cmdContent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdContent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdContent.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmdContent.Name = "cmdContent";
            this.cmdContent.Size = new System.Drawing.Size(112, 37);
            this.cmdContent.Text = "Содержание";
            this.cmdContent.Click += new System.EventHandler(this.cmdContent_Click);
            // 
            // cmdSearch
            // 
            this.cmdSearch.AutoToolTip = false;
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(78, 37);
            this.cmdSearch.Text = "Поиск";
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // tsCopyText
            // 
            this.tsCopyText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCopyText.Image = ((System.Drawing.Image)(resources.GetObject("tsCopyText.Image")));
            this.tsCopyText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsCopyText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCopyText.Name = "tsCopyText";
            this.tsCopyText.Size = new System.Drawing.Size(36, 35);
            this.tsCopyText.Text = "Копирование текста и изображений";
            this.tsCopyText.Click += new System.EventHandler(this.tsCopyText_Click);
            // 
            // tsPageSep
            // 
            this.tsPageSep.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tsPageSep.Name = "tsPageSep";
            this.tsPageSep.Size = new System.Drawing.Size(6, 38);
            // 
            // tsPrevPage
            // 
            this.tsPrevPage.AutoToolTip = false;
            this.tsPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("tsPrevPage.Image")));
            this.tsPrevPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrevPage.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.tsPrevPage.Name = "tsPrevPage";
            this.tsPrevPage.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsPrevPage.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tsPrevPage.Size = new System.Drawing.Size(167, 37);
            this.tsPrevPage.Text = "Предыдущая страница";
            this.tsPrevPage.Click += new System.EventHandler(this.tsPrevPage_Click);
            // 
            // tsNextPage
            // 
            this.tsNextPage.AutoToolTip = false;
            this.tsNextPage.Image = ((System.Drawing.Image)(resources.GetObject("tsNextPage.Image")));
            this.tsNextPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNextPage.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.tsNextPage.Name = "tsNextPage";
            this.tsNextPage.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsNextPage.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tsNextPage.Size = new System.Drawing.Size(161, 37);
            this.tsNextPage.Text = "Следующая страница";
            this.tsNextPage.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsNextPage.Click += new System.EventHandler(this.tsNextPage_Click);
            // 
            // tsPrint
            // 
            this.tsPrint.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsPrint.AutoToolTip = false;
            this.tsPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsPrint.Image")));
            this.tsPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrint.Margin = new System.Windows.Forms.Padding(5, 1, 0, 0);
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsPrint.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tsPrint.Size = new System.Drawing.Size(33, 37);
            this.tsPrint.ToolTipText = "Печать";
            this.tsPrint.Click += new System.EventHandler(this.tsPrint_Click);
            // 
            // PhoenixBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tsMain);
            this.Name = "PhoenixBar";
            this.Size = new System.Drawing.Size(958, 100);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton cmdContent;
        private System.Windows.Forms.ToolStripButton cmdSearch;
        private System.Windows.Forms.ToolStripButton tsPrevPage;
        private System.Windows.Forms.ToolStripButton tsNextPage;
        private System.Windows.Forms.ToolStripSeparator tsPageSep;
        private System.Windows.Forms.ToolStripSeparator tsHistorySep;
        private System.Windows.Forms.ToolStripButton tsNextFind;
        private System.Windows.Forms.ToolStripButton tsPrevFind;
        private System.Windows.Forms.ToolStripButton tsCancelFind;
        private System.Windows.Forms.ToolStripSeparator tsFindSep;
        private System.Windows.Forms.ToolStripButton tbHistoryBack;
        private System.Windows.Forms.ToolStripButton tbHistoryForward;
        private System.Windows.Forms.ToolStripButton tbTTBack;
        private System.Windows.Forms.ToolStripButton tsCopyText;
        private System.Windows.Forms.ToolStripButton tsPrint;
    }
}
