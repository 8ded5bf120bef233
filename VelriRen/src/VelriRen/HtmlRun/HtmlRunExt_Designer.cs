/*
 * Lays out the HTML page control: a web window filling the middle, a top toolbar of six buttons, a
 * bottom status strip, and a 1 ms timer owned by components. Web window events and button clicks
 * are wired here to handlers in the other part of the class.
 */
namespace VelriRen.HtmlRun
{
	partial class HtmlRunExt
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components owns timerTB, so disposing it also stops the timer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs whatever the value of disposing, so the base control still releases its own
			// resources.
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlRunExt));
			this.WebWnd = new TWTShellWebWindow();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tbBack = new System.Windows.Forms.ToolStripButton();
			this.tbForward = new System.Windows.Forms.ToolStripButton();
			this.tbRefresh = new System.Windows.Forms.ToolStripButton();
			this.tbHome = new System.Windows.Forms.ToolStripButton();
			this.tbExit = new System.Windows.Forms.ToolStripButton();
			this.tbPrint = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.timerTB = new System.Windows.Forms.Timer(this.components);
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// WebWnd
			// 
			this.WebWnd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WebWnd.HTMLLayout = TWTShellWebWindow.TWTShellWebWindow_Layout_t.HTML_NORMAL;
			this.WebWnd.Location = new System.Drawing.Point(0, 32);
			this.WebWnd.Name = "WebWnd";
			this.WebWnd.NoStdWindowExternal = true;
			this.WebWnd.Security_Allow_ACTIVEX = TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.WebWnd.Security_Allow_CROSS_DOMAIN_DATA = TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.WebWnd.Security_Allow_SCRIPTING = TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.WebWnd.Security_UseShellExecuteInsteadNewWindowEx = true;
			this.WebWnd.Size = new System.Drawing.Size(634, 404);
			this.WebWnd.TabIndex = 0;
			this.WebWnd.UI_Allow_ContextMenu = TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.WebWnd.UI_Allow_Select = TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.WebWnd.UI_NativeContextMenu = false;
			this.WebWnd.UI_SafeContextMenu = false;
			this.WebWnd.UI_VisualThemes = TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
			this.WebWnd.UseInternalHandlerForNewWindow2Event = true;
			this.WebWnd.WBCommandStateChange += new TWTShellWebWindow.WBCommandStateChangeDelegate(this.WebWnd_WBCommandStateChange);
			this.WebWnd.GetExternal += new TWTShellWebWindow.GetExternalDelegate(this.WebWnd_GetExternal);
			this.WebWnd.WBStatusTextChange += new TWTShellWebWindow.WBStatusTextChangeDelegate(this.WebWnd_WBStatusTextChange);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbBack,
            this.tbForward,
            this.tbRefresh,
            this.tbHome,
            this.tbExit,
            this.tbPrint});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(634, 32);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tbBack
			// 
			this.tbBack.Enabled = false;
			this.tbBack.Image = ((System.Drawing.Image)(resources.GetObject("tbBack.Image")));
			this.tbBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbBack.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbBack.Name = "tbBack";
			this.tbBack.Size = new System.Drawing.Size(71, 29);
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
			this.tbForward.Size = new System.Drawing.Size(33, 29);
			this.tbForward.Text = "Вперед";
			this.tbForward.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.tbForward.Click += new System.EventHandler(this.tbForward_Click);
			// 
			// tbRefresh
			// 
			this.tbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tbRefresh.Image")));
			this.tbRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbRefresh.Name = "tbRefresh";
			this.tbRefresh.Size = new System.Drawing.Size(33, 29);
			this.tbRefresh.Text = "Обновить";
			this.tbRefresh.Click += new System.EventHandler(this.tbRefresh_Click);
			// 
			// tbHome
			// 
			this.tbHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbHome.Image = ((System.Drawing.Image)(resources.GetObject("tbHome.Image")));
			this.tbHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbHome.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbHome.Name = "tbHome";
			this.tbHome.Size = new System.Drawing.Size(33, 29);
			this.tbHome.Text = "Домой";
			this.tbHome.Click += new System.EventHandler(this.tbHome_Click);
			// 
			// tbExit
			// 
			this.tbExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbExit.Image = ((System.Drawing.Image)(resources.GetObject("tbExit.Image")));
			this.tbExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbExit.Name = "tbExit";
			this.tbExit.Size = new System.Drawing.Size(73, 29);
			this.tbExit.Text = "Выход";
			this.tbExit.Click += new System.EventHandler(this.tbExit_Click);
			// 
			// tbPrint
			// 
			this.tbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbPrint.Image")));
			this.tbPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbPrint.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
			this.tbPrint.Name = "tbPrint";
			this.tbPrint.Size = new System.Drawing.Size(33, 29);
			this.tbPrint.Text = "Печать";
			this.tbPrint.Click += new System.EventHandler(this.tbPrint_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 436);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(634, 22);
			this.statusStrip1.TabIndex = 2;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.AutoSize = false;
			this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(609, 17);
			this.toolStripStatusLabel1.Spring = true;
			this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// timerTB
			// 
			this.timerTB.Interval = 1;
			this.timerTB.Tick += new System.EventHandler(this.timerTB_Tick);
			// 
			// HtmlRunExt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.WebWnd);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "HtmlRunExt";
			this.Size = new System.Drawing.Size(634, 458);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Scripting, ActiveX and cross-domain data are all allowed in this window. The external
		/// object comes from the GetExternal handler.
		/// </summary>
		private TWTShellWebWindow WebWnd;
		/// <summary>
		/// Holds the six buttons; tbExit sits at the right end and tbPrint has a 20-pixel left gap.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		/// <summary>
		/// Springs to fill the status strip; WebWnd_WBStatusTextChange writes the page's status
		/// text into it.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// tbBack and tbForward start disabled, and WBCommandStateChange enables them.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tbBack;
		private System.Windows.Forms.ToolStripButton tbForward;
		private System.Windows.Forms.ToolStripButton tbRefresh;
		private System.Windows.Forms.ToolStripButton tbHome;
		private System.Windows.Forms.ToolStripButton tbExit;
		private System.Windows.Forms.ToolStripButton tbPrint;
		/// <summary>
		/// Interval is 1 ms, so it runs the pending toolbar action almost at once, outside the
		/// click handler.
		/// </summary>
		private System.Windows.Forms.Timer timerTB;


	}
}
