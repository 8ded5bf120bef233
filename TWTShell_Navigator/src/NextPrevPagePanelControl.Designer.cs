using System;
using System.Windows.Forms;
using VelriRen;

namespace TWTShell_Navigator
{
    internal sealed partial class NextPrevPagePanelControl : UserControl
    {
        private System.ComponentModel.IContainer components;      
        private ImageList imgList_Arrows;
        private ImageList imgList_Book;
        private ToolStrip tsPrevPage;
        private ToolStripButton btnPrevPage;
        private ToolStrip tsNextPage;
        private ToolStripButton btnNextPage;
        private PictureBox pbBookAni;
        private ImageList imgList_Spy;
        private ToolStripSplitButton btnSpy;
        private ToolStripMenuItem btnZoom;
        private ToolStripMenuItem btnReload;
        private ToolStripMenuItem btnLog;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NextPrevPagePanelControl));
            this.imgList_Arrows = new System.Windows.Forms.ImageList(this.components);
            this.imgList_Book = new System.Windows.Forms.ImageList(this.components);
            this.tsPrevPage = new System.Windows.Forms.ToolStrip();
            this.btnSpy = new System.Windows.Forms.ToolStripSplitButton();
            this.btnZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLog = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrevPage = new System.Windows.Forms.ToolStripButton();
            this.tsNextPage = new System.Windows.Forms.ToolStrip();
            this.btnNextPage = new System.Windows.Forms.ToolStripButton();
            this.pbBookAni = new System.Windows.Forms.PictureBox();
            this.imgList_Spy = new System.Windows.Forms.ImageList(this.components);
            this.tsPrevPage.SuspendLayout();
            this.tsNextPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBookAni)).BeginInit();
            this.SuspendLayout();
            // 
            // imgList_Arrows
            // 
            this.imgList_Arrows.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList_Arrows.ImageStream")));
            this.imgList_Arrows.TransparentColor = System.Drawing.Color.Magenta;
            this.imgList_Arrows.Images.SetKeyName(0, "prevpg_g.bmp");
            this.imgList_Arrows.Images.SetKeyName(1, "nextpg_g.bmp");
            this.imgList_Arrows.Images.SetKeyName(2, "Prevpage2.bmp");
            this.imgList_Arrows.Images.SetKeyName(3, "Nextpage2.bmp");
            // 
            // imgList_Book
            // 
            this.imgList_Book.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList_Book.ImageStream")));
            this.imgList_Book.TransparentColor = System.Drawing.Color.Magenta;
            this.imgList_Book.Images.SetKeyName(0, "Book2_0.bmp");
            this.imgList_Book.Images.SetKeyName(1, "Book2_1.bmp");
            this.imgList_Book.Images.SetKeyName(2, "Book2_2.bmp");
            this.imgList_Book.Images.SetKeyName(3, "Book2_3.bmp");
            this.imgList_Book.Images.SetKeyName(4, "Book2_4.bmp");
            this.imgList_Book.Images.SetKeyName(5, "Book2_5.bmp");
            this.imgList_Book.Images.SetKeyName(6, "Book2_6.bmp");
            // 
            // tsPrevPage
            // 
            this.tsPrevPage.Dock = System.Windows.Forms.DockStyle.None;
            this.tsPrevPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.tsPrevPage.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsPrevPage.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPrevPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSpy,
            this.btnPrevPage});
            this.tsPrevPage.Location = new System.Drawing.Point(17, 36);
            this.tsPrevPage.Name = "tsPrevPage";
            this.tsPrevPage.Padding = new System.Windows.Forms.Padding(0);
            this.tsPrevPage.Size = new System.Drawing.Size(359, 39);
            this.tsPrevPage.TabIndex = 2;
            this.tsPrevPage.Text = "toolStrip2";
            // 
            // btnSpy
            // 
            this.btnSpy.AutoToolTip = false;
            this.btnSpy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSpy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnZoom,
            this.btnReload,
            this.btnLog});
            this.btnSpy.Image = ((System.Drawing.Image)(resources.GetObject("btnSpy.Image")));
            this.btnSpy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSpy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSpy.Margin = new System.Windows.Forms.Padding(7, 3, 5, 0);
            this.btnSpy.Name = "btnSpy";
            this.btnSpy.Size = new System.Drawing.Size(48, 36);
            this.btnSpy.Text = "toolStripSplitButton1";
            this.btnSpy.ButtonClick += new System.EventHandler(this.btnSpy_ButtonClick);
            // 
            // btnZoom
            // 
            this.btnZoom.Image = ((System.Drawing.Image)(resources.GetObject("btnZoom.Image")));
            this.btnZoom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnZoom.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(141, 38);
            this.btnZoom.Text = "Zoom";
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // btnReload
            // 
            this.btnReload.Image = ((System.Drawing.Image)(resources.GetObject("btnReload.Image")));
            this.btnReload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnReload.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(141, 38);
            this.btnReload.Text = "Reload";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnLog
            // 
            this.btnLog.Image = ((System.Drawing.Image)(resources.GetObject("btnLog.Image")));
            this.btnLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLog.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(141, 38);
            this.btnLog.Text = "Log";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnPrevPage
            // 
            this.btnPrevPage.AutoToolTip = false;
            this.btnPrevPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevPage.Image")));
            this.btnPrevPage.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrevPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrevPage.ImageTransparentColor = System.Drawing.Color.Silver;
            this.btnPrevPage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.btnPrevPage.Name = "btnPrevPage";
            this.btnPrevPage.Padding = new System.Windows.Forms.Padding(100, 5, 0, 0);
            this.btnPrevPage.Size = new System.Drawing.Size(297, 34);
            this.btnPrevPage.Text = "   Предыдущая страница";
            this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
            // 
            // tsNextPage
            // 
            this.tsNextPage.Dock = System.Windows.Forms.DockStyle.None;
            this.tsNextPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.tsNextPage.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsNextPage.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsNextPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNextPage});
            this.tsNextPage.Location = new System.Drawing.Point(349, 89);
            this.tsNextPage.Name = "tsNextPage";
            this.tsNextPage.Padding = new System.Windows.Forms.Padding(0);
            this.tsNextPage.Size = new System.Drawing.Size(291, 39);
            this.tsNextPage.TabIndex = 3;
            this.tsNextPage.Text = "toolStrip2";
            // 
            // btnNextPage
            // 
            this.btnNextPage.AutoToolTip = false;
            this.btnNextPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPage.Image")));
            this.btnNextPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNextPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextPage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Padding = new System.Windows.Forms.Padding(100, 5, 0, 0);
            this.btnNextPage.Size = new System.Drawing.Size(289, 34);
            this.btnNextPage.Text = "Следующая страница   ";
            this.btnNextPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNextPage.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // pbBookAni
            // 
            this.pbBookAni.Image = global::TWTShell_Navigator.Properties.Resources.Book2_0;
            this.pbBookAni.Location = new System.Drawing.Point(349, 3);
            this.pbBookAni.Margin = new System.Windows.Forms.Padding(0);
            this.pbBookAni.Name = "pbBookAni";
            this.pbBookAni.Size = new System.Drawing.Size(41, 35);
            this.pbBookAni.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBookAni.TabIndex = 4;
            this.pbBookAni.TabStop = false;
            this.pbBookAni.WaitOnLoad = true;
            // 
            // imgList_Spy
            // 
            this.imgList_Spy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList_Spy.ImageStream")));
            this.imgList_Spy.TransparentColor = System.Drawing.Color.Magenta;
            this.imgList_Spy.Images.SetKeyName(0, "spy.bmp");
            this.imgList_Spy.Images.SetKeyName(1, "spy_g.bmp");
            this.imgList_Spy.Images.SetKeyName(2, "beavis.bmp");
            this.imgList_Spy.Images.SetKeyName(3, "beavis_g.bmp");
            // 
            // NextPrevPagePanelControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.pbBookAni);
            this.Controls.Add(this.tsNextPage);
            this.Controls.Add(this.tsPrevPage);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NextPrevPagePanelControl";
            this.Size = new System.Drawing.Size(753, 170);
            this.tsPrevPage.ResumeLayout(false);
            this.tsPrevPage.PerformLayout();
            this.tsNextPage.ResumeLayout(false);
            this.tsNextPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBookAni)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
