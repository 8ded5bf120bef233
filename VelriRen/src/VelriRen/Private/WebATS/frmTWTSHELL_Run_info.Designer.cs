namespace VelriRen.Private.WebATS
{
    partial class frmTWTSHELL_Run_info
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
            this.html = new VelriRen.TWTShellWebWindow();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // html
            // 
            this.html.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.html.Location = new System.Drawing.Point(12, 12);
            this.html.Name = "html";
            this.html.Size = new System.Drawing.Size(680, 400);
            this.html.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(571, 421);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(121, 29);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Продолжить";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // frmTWTSHELL_Run_info
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(704, 462);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.html);
            this.MinimizeBox = false;
            this.Name = "frmTWTSHELL_Run_info";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ALNOMEX Shell";
            this.ResumeLayout(false);

        }

        #endregion

        private VelriRen.TWTShellWebWindow html;
        private System.Windows.Forms.Button btnOk;
    }
}
