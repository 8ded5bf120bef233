namespace VelriRen.Private.Phoenix_ns
{
    partial class frmNavigatetoNewProcess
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

        private void InitializeComponent()
        {
            this.cmdDoLink = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.chkNotAsk = new System.Windows.Forms.CheckBox();
            this.twtShellWebWindow1 = new VelriRen.TWTShellWebWindow();
            this.SuspendLayout();
            // 
            // cmdDoLink
            // 
            this.cmdDoLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmdDoLink.Location = new System.Drawing.Point(20, 440);
            this.cmdDoLink.Margin = new System.Windows.Forms.Padding(4);
            this.cmdDoLink.Name = "cmdDoLink";
            this.cmdDoLink.Size = new System.Drawing.Size(468, 54);
            this.cmdDoLink.TabIndex = 0;
            this.cmdDoLink.Text = "Да, открыть ссылку в новом окне [Enter]";
            this.cmdDoLink.UseVisualStyleBackColor = true;
            this.cmdDoLink.Click += new System.EventHandler(this.cmdDoLink_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmdCancel.Location = new System.Drawing.Point(496, 440);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(243, 54);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Отказаться от перехода [Esc]";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // chkNotAsk
            // 
            this.chkNotAsk.AutoSize = true;
            this.chkNotAsk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkNotAsk.Location = new System.Drawing.Point(273, 411);
            this.chkNotAsk.Name = "chkNotAsk";
            this.chkNotAsk.Size = new System.Drawing.Size(213, 22);
            this.chkNotAsk.TabIndex = 3;
            this.chkNotAsk.Text = "Больше не предупреждать";
            this.chkNotAsk.UseVisualStyleBackColor = true;
            // 
            // twtShellWebWindow1
            // 
            this.twtShellWebWindow1.AsyncOnSizeChanged = false;
            this.twtShellWebWindow1.HOST_Allow_DiableIEOptions = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.twtShellWebWindow1.HOST_Allow_UseClearType = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.twtShellWebWindow1.HTMLLayout = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Layout_t.HTML_NOSCROLL;
            this.twtShellWebWindow1.Location = new System.Drawing.Point(20, 14);
            this.twtShellWebWindow1.Margin = new System.Windows.Forms.Padding(4);
            this.twtShellWebWindow1.Name = "twtShellWebWindow1";
            this.twtShellWebWindow1.NoStdWindowExternal = true;
            this.twtShellWebWindow1.Security_Allow_ACTIVEX = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.twtShellWebWindow1.Security_Allow_CROSS_DOMAIN_DATA = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.twtShellWebWindow1.Security_Allow_SCRIPTING = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.twtShellWebWindow1.Security_UseShellExecuteInsteadNewWindowEx = false;
            this.twtShellWebWindow1.Size = new System.Drawing.Size(719, 383);
            this.twtShellWebWindow1.TabIndex = 4;
            this.twtShellWebWindow1.UI_Allow_ContextMenu = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.twtShellWebWindow1.UI_Allow_Select = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.twtShellWebWindow1.UI_NativeContextMenu = true;
            this.twtShellWebWindow1.UI_SafeContextMenu = true;
            this.twtShellWebWindow1.UI_VisualThemes = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.twtShellWebWindow1.UseInternalHandlerForNewWindow2Event = false;
            // 
            // frmNavigatetoNewProcess
            // 
            this.AcceptButton = this.cmdDoLink;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(759, 508);
            this.Controls.Add(this.chkNotAsk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdDoLink);
            this.Controls.Add(this.twtShellWebWindow1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNavigatetoNewProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Внимание";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VelriRen.TWTShellWebWindow twtShellWebWindow1;
        private System.Windows.Forms.Button cmdDoLink;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.CheckBox chkNotAsk;
    }
}
