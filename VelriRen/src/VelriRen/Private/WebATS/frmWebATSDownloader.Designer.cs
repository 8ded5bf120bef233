namespace VelriRen.Private.WebATS
{
    partial class frmWebATSDownloader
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWebATSDownloader));
            this.progress = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.webDownloader = new VelriRen.Private.WebATS.Http10WebClient(this.components);
            this.html = new VelriRen.TWTShellWebWindow();
            this.progressAll = new System.Windows.Forms.ProgressBar();
            this.labelProgressAll = new System.Windows.Forms.Label();
            this.labelInfoAll = new System.Windows.Forms.Label();
            this.m_UnGZip = new VelriRen.Private.WebATS.WebAtsUnGZip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(12, 303);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(680, 12);
            this.progress.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(571, 401);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(121, 29);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // webDownloader
            // 
            this.webDownloader.BaseAddress = "";
            this.webDownloader.CachePolicy = null;
            this.webDownloader.Credentials = null;
            this.webDownloader.Encoding = ((System.Text.Encoding)(resources.GetObject("webDownloader.Encoding")));
            this.webDownloader.Headers = ((System.Net.WebHeaderCollection)(resources.GetObject("webDownloader.Headers")));
            this.webDownloader.QueryString = ((System.Collections.Specialized.NameValueCollection)(resources.GetObject("webDownloader.QueryString")));
            this.webDownloader.UseDefaultCredentials = false;
            this.webDownloader.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.webDownloader_DownloadFileCompleted);
            this.webDownloader.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(this.webDownloader_DownloadProgressChanged);
            // 
            // html
            // 
            this.html.AsyncOnSizeChanged = false;
            this.html.HOST_Allow_DiableIEOptions = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.HOST_Allow_UseClearType = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
            this.html.HTMLLayout = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Layout_t.HTML_NORMAL;
            this.html.Location = new System.Drawing.Point(12, 12);
            this.html.Name = "html";
            this.html.NoStdWindowExternal = true;
            this.html.Security_Allow_ACTIVEX = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.Security_Allow_CROSS_DOMAIN_DATA = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.Security_Allow_SCRIPTING = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.Security_UseShellExecuteInsteadNewWindowEx = false;
            this.html.Size = new System.Drawing.Size(680, 285);
            this.html.TabIndex = 8;
            this.html.UI_Allow_ContextMenu = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Disallow;
            this.html.UI_Allow_Select = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Disallow;
            this.html.UI_NativeContextMenu = true;
            this.html.UI_SafeContextMenu = true;
            this.html.UI_VisualThemes = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
            this.html.UseInternalHandlerForNewWindow2Event = false;
            this.html.WBDocumentComplete += new VelriRen.TWTShellWebWindow.WBDocumentCompleteDelegate(this.html_WBDocumentComplete);
            // 
            // progressAll
            // 
            this.progressAll.Location = new System.Drawing.Point(12, 375);
            this.progressAll.Name = "progressAll";
            this.progressAll.Size = new System.Drawing.Size(680, 12);
            this.progressAll.TabIndex = 9;
            // 
            // labelProgressAll
            // 
            this.labelProgressAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelProgressAll.Location = new System.Drawing.Point(12, 351);
            this.labelProgressAll.Name = "labelProgressAll";
            this.labelProgressAll.Size = new System.Drawing.Size(680, 21);
            this.labelProgressAll.TabIndex = 10;
            this.labelProgressAll.Text = "labelProgressAll";
            // 
            // labelInfoAll
            // 
            this.labelInfoAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelInfoAll.Location = new System.Drawing.Point(12, 330);
            this.labelInfoAll.Name = "labelInfoAll";
            this.labelInfoAll.Size = new System.Drawing.Size(680, 21);
            this.labelInfoAll.TabIndex = 11;
            this.labelInfoAll.Text = "labelInfoAll";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 393);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(54, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // frmWebATSDownloader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(708, 442);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelInfoAll);
            this.Controls.Add(this.labelProgressAll);
            this.Controls.Add(this.progressAll);
            this.Controls.Add(this.html);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWebATSDownloader";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Идет загрузка файлов модуля, ждите...";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer timer;
        private Http10WebClient webDownloader;
        private TWTShellWebWindow html;
        private System.Windows.Forms.ProgressBar progressAll;
        private System.Windows.Forms.Label labelProgressAll;
        private System.Windows.Forms.Label labelInfoAll;
        private WebAtsUnGZip m_UnGZip;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
