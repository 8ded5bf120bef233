/*
 * A fixed Yes/No dialog about a missing group or name. Each button sets its own DialogResult, and
 * both Enter and Esc choose No.
 */
using System;
using System.Windows.Forms;

namespace VelriRen.Private.DB
{
    /// <summary>
    /// "Not in the list?" of the login dialog: Yes opens the database of users.
    /// </summary>
    internal class frmLoginInfo : Form
    {
        public frmLoginInfo()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(456, 110);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Если Вашей группы или Вашего имени нет в списке, обратитесь к администратору: он добавит их в базу данных пользователей.\r\n\r\nОткрыть базу данных пользователей сейчас (нужен пароль администратора)?";
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(262, 130);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(100, 30);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "Да";
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(368, 130);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(100, 30);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "Нет";
            // 
            // frmLoginInfo
            // 
            this.AcceptButton = this.btnNo;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(480, 172);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoginInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Вас нет в списке?";
            this.ResumeLayout(false);
        }
    }
}
