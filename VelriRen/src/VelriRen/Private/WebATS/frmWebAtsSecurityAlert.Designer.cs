namespace VelriRen.Private.WebATS
{
    partial class frmWebAtsSecurityAlert
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkYesCheck = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.html = new VelriRen.TWTShellWebWindow();
            this.lnkReport = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(746, 64);
            this.label1.TabIndex = 4;
            this.label1.Text = "Предупреждение системы безопасности ALNOMEX Shell";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtUrl
            // 
            this.txtUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtUrl.Location = new System.Drawing.Point(12, 80);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(722, 24);
            this.txtUrl.TabIndex = 6;
            this.txtUrl.Text = "123";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(204, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Адрес загружаемого модуля WebATS:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(448, 446);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(258, 38);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Нет, не загружать модуль";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // chkYesCheck
            // 
            this.chkYesCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkYesCheck.Location = new System.Drawing.Point(40, 397);
            this.chkYesCheck.Name = "chkYesCheck";
            this.chkYesCheck.Size = new System.Drawing.Size(666, 43);
            this.chkYesCheck.TabIndex = 2;
            this.chkYesCheck.Text = "Да, я уверен(а) в том, что модуль загружается из известного мне надежного источни" +
    "ка, и я действительно хочу загрузить и выполнить этот модуль на моем компьютере" +
    "";
            this.chkYesCheck.UseVisualStyleBackColor = true;
            this.chkYesCheck.CheckedChanged += new System.EventHandler(this.chkYesCheck_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(143, 446);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(258, 38);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Загрузить модуль";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // html
            // 
            this.html.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.html.HOST_Allow_DiableIEOptions = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.HOST_Allow_UseClearType = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.HTMLLayout = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Layout_t.HTML_NORMAL;
            this.html.Location = new System.Drawing.Point(12, 110);
            this.html.Name = "html";
            this.html.NoStdWindowExternal = true;
            this.html.Security_Allow_ACTIVEX = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.Security_Allow_CROSS_DOMAIN_DATA = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.Security_Allow_SCRIPTING = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.Security_UseShellExecuteInsteadNewWindowEx = false;
            this.html.Size = new System.Drawing.Size(722, 281);
            this.html.TabIndex = 7;
            this.html.UI_Allow_ContextMenu = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.UI_Allow_Select = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.UI_NativeContextMenu = true;
            this.html.UI_SafeContextMenu = true;
            this.html.UI_VisualThemes = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.UseInternalHandlerForNewWindow2Event = false;
            // 
            // lnkReport
            // 
            this.lnkReport.AutoSize = true;
            this.lnkReport.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lnkReport.Location = new System.Drawing.Point(9, 459);
            this.lnkReport.Name = "lnkReport";
            this.lnkReport.Size = new System.Drawing.Size(95, 13);
            this.lnkReport.TabIndex = 1;
            this.lnkReport.TabStop = true;
            this.lnkReport.Text = "Отчет ALNOMEX Shell...";
            this.lnkReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReport_LinkClicked);
            // 
            // frmWebAtsSecurityAlert
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(746, 494);
            this.Controls.Add(this.lnkReport);
            this.Controls.Add(this.html);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkYesCheck);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWebAtsSecurityAlert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ALNOMEX Shell";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkYesCheck;
        private System.Windows.Forms.Button btnOk;
        private VelriRen.TWTShellWebWindow html;
        private System.Windows.Forms.LinkLabel lnkReport;
    }
}
