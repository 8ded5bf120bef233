namespace VelriRen
{
    partial class BRIDENIAMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Panel panelDisplayRoot;
        internal Private.MainForm.DisplayPanel panelDisplay;
        internal System.Windows.Forms.Panel panelControlsHost;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRIDENIAMainForm));
            this.panelDisplayRoot = new System.Windows.Forms.Panel();
            this.panelDisplay = new VelriRen.Private.MainForm.DisplayPanel();
            this.panelControlsHost = new System.Windows.Forms.Panel();
            this.panelDisplayRoot.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDisplayRoot
            // 
            this.panelDisplayRoot.Controls.Add(this.panelDisplay);
            this.panelDisplayRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDisplayRoot.Location = new System.Drawing.Point(0, 0);
            this.panelDisplayRoot.Name = "panelDisplayRoot";
            this.panelDisplayRoot.Size = new System.Drawing.Size(461, 405);
            this.panelDisplayRoot.TabIndex = 0;
            // 
            // panelDisplay
            // 
            this.panelDisplay.Controls.Add(this.panelControlsHost);
            this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDisplay.Location = new System.Drawing.Point(0, 0);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(461, 405);
            this.panelDisplay.TabIndex = 0;
            this.panelDisplay.Text = "DisplayPanel";
            // 
            // panelControlsHost
            // 
            this.panelControlsHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlsHost.Location = new System.Drawing.Point(0, 0);
            this.panelControlsHost.Name = "panelControlsHost";
            this.panelControlsHost.Size = new System.Drawing.Size(461, 405);
            this.panelControlsHost.TabIndex = 0;
            this.panelControlsHost.Visible = false;
            // 
            // BRIDENIAMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 405);
            this.Controls.Add(this.panelDisplayRoot);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BRIDENIAMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BRIDENIAMainForm_FormClosing);
            this.panelDisplayRoot.ResumeLayout(false);
            this.panelDisplay.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
