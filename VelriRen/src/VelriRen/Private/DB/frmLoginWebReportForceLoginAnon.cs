/*
 * Asks an anonymous user who they are. The warning text is loaded from resources once the layout
 * exists, and Info gives the trimmed input after the dialog closes with OK or Cancel.
 */
using System;
using System.Windows.Forms;

namespace VelriRen.Private.DB
{
    /// <summary>
    /// Anonymous entry under a forced web report login: asks who the anonymous user is. Info is
    /// what was typed.
    /// </summary>
    internal class frmLoginWebReportForceLoginAnon : Form
    {
        public frmLoginWebReportForceLoginAnon()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates lblWarning without any text.
            lblWarning.Text = Properties.Resources.DB_WebreportForceloginAnonYesNo;
        }

        public string Info
        {
            // Trimming makes input of only spaces read as an empty string.
            get { return txtInfo.Text.Trim(); }
        }

        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(12, 12);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(456, 40);
            this.lblWarning.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 56);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(456, 20);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Кто Вы (например, имя и адрес электронной почты):";
            // 
            // txtInfo
            // 
            this.txtInfo.Location = new System.Drawing.Point(12, 80);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(456, 22);
            this.txtInfo.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(262, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(368, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            // 
            // frmLoginWebReportForceLoginAnon
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 158);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoginWebReportForceLoginAnon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Войти как \"Аноним\"";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
