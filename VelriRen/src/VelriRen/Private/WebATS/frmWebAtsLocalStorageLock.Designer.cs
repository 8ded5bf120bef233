namespace VelriRen.Private.WebATS
{
    partial class frmWebAtsLocalStorageLock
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tmrTryLock = new System.Windows.Forms.Timer(this.components);
            this.html = new VelriRen.TWTShellWebWindow();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(381, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(123, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tmrTryLock
            // 
            this.tmrTryLock.Enabled = true;
            this.tmrTryLock.Interval = 500;
            this.tmrTryLock.Tick += new System.EventHandler(this.tmrTryLock_Tick);
            // 
            // html
            // 
            this.html.Dock = System.Windows.Forms.DockStyle.Top;
            this.html.HOST_Allow_DiableIEOptions = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.HOST_Allow_UseClearType = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.HTMLLayout = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Layout_t.HTML_NORMAL;
            this.html.Location = new System.Drawing.Point(0, 0);
            this.html.Name = "html";
            this.html.NoStdWindowExternal = true;
            this.html.Security_Allow_ACTIVEX = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.Security_Allow_CROSS_DOMAIN_DATA = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.Security_Allow_SCRIPTING = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.Security_UseShellExecuteInsteadNewWindowEx = false;
            this.html.Size = new System.Drawing.Size(516, 120);
            this.html.TabIndex = 8;
            this.html.UI_Allow_ContextMenu = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.UI_Allow_Select = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.UI_NativeContextMenu = true;
            this.html.UI_SafeContextMenu = true;
            this.html.UI_VisualThemes = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.UseInternalHandlerForNewWindow2Event = false;
            // 
            // frmWebAtsLocalStorageLock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(516, 168);
            this.Controls.Add(this.html);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWebAtsLocalStorageLock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ТВТ Shell";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer tmrTryLock;
        private TWTShellWebWindow html;



    }
}
