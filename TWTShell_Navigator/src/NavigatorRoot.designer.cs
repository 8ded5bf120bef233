using System.Windows.Forms;
using System.Collections.Generic;

namespace TWTShell_Navigator
{
    partial class NavigatorRoot
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private NextPrevPagePanelControl nextPrevPagePanelControl1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigatorRoot));
            this.panel1 = new System.Windows.Forms.Panel();
            this.nextPrevPagePanelControl1 = new TWTShell_Navigator.NextPrevPagePanelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(1, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(208, 284);
            this.panel1.TabIndex = 0;
            // 
            // nextPrevPagePanelControl1
            // 
            this.nextPrevPagePanelControl1.AutoSize = true;
            this.nextPrevPagePanelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nextPrevPagePanelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nextPrevPagePanelControl1.Location = new System.Drawing.Point(0, 335);
            this.nextPrevPagePanelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.nextPrevPagePanelControl1.Name = "nextPrevPagePanelControl1";
            this.nextPrevPagePanelControl1.Size = new System.Drawing.Size(1001, 35);
            this.nextPrevPagePanelControl1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1001, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(57, 22);
            this.toolStripButton1.Text = "Поиск";
            // 
            // NavigatorRoot
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.nextPrevPagePanelControl1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NavigatorRoot";
            this.Size = new System.Drawing.Size(1001, 370);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
