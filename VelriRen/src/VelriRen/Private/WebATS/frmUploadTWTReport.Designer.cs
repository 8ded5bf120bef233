namespace VelriRen.Private.WebATS
{
	partial class frmUploadTWTReport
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUploadTWTReport));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.progressAll = new System.Windows.Forms.ProgressBar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.webUploader = new Http10WebClient(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 51);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(54, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 16;
			this.pictureBox1.TabStop = false;
			// 
			// progressAll
			// 
			this.progressAll.Location = new System.Drawing.Point(12, 22);
			this.progressAll.Name = "progressAll";
			this.progressAll.Size = new System.Drawing.Size(522, 21);
			this.progressAll.TabIndex = 14;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(413, 67);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(121, 29);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Отмена";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// webUploader
			// 
			this.webUploader.BaseAddress = "";
			this.webUploader.CachePolicy = null;
			this.webUploader.Credentials = null;
			this.webUploader.Encoding = ((System.Text.Encoding)(resources.GetObject("webUploader.Encoding")));
			this.webUploader.Headers = ((System.Net.WebHeaderCollection)(resources.GetObject("webUploader.Headers")));
			this.webUploader.QueryString = ((System.Collections.Specialized.NameValueCollection)(resources.GetObject("webUploader.QueryString")));
			this.webUploader.UseDefaultCredentials = false;
			// 
			// frmUploadTWTReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(547, 108);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.progressAll);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUploadTWTReport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Идет отправка отчета ТВТ Shell на сервер WebATS, ждите...";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ProgressBar progressAll;
		private System.Windows.Forms.Button btnCancel;
		private Http10WebClient webUploader;
	}
}
