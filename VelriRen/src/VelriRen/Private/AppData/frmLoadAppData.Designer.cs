namespace VelriRen.Private.AppData
{
    partial class frmLoadAppData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoadAppData));
            this.btnLoadFromDB = new System.Windows.Forms.Button();
            this.btnLoadFromFile = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.picLoadFromDB = new System.Windows.Forms.PictureBox();
            this.picLoadFromFile = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDBSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.chkDBExclusive = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadFromDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadFromFile)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoadFromDB
            // 
            this.btnLoadFromDB.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnLoadFromDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadFromDB.Location = new System.Drawing.Point(67, 42);
            this.btnLoadFromDB.Margin = new System.Windows.Forms.Padding(4);
            this.btnLoadFromDB.Name = "btnLoadFromDB";
            this.btnLoadFromDB.Size = new System.Drawing.Size(514, 64);
            this.btnLoadFromDB.TabIndex = 0;
            this.btnLoadFromDB.Text = "Загрузить данные из отчета, сохраненного в \r\n\"Базе данных пользователей\" <F6>...  ";
            this.btnLoadFromDB.UseVisualStyleBackColor = true;
            this.btnLoadFromDB.Click += new System.EventHandler(this.btnLoadFromDB_Click);
            // 
            // btnLoadFromFile
            // 
            this.btnLoadFromFile.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnLoadFromFile.Location = new System.Drawing.Point(67, 162);
            this.btnLoadFromFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnLoadFromFile.Name = "btnLoadFromFile";
            this.btnLoadFromFile.Size = new System.Drawing.Size(514, 64);
            this.btnLoadFromFile.TabIndex = 2;
            this.btnLoadFromFile.Text = "Загрузить данные из отчета, сохраненного в файле <F2>...";
            this.btnLoadFromFile.UseVisualStyleBackColor = true;
            this.btnLoadFromFile.Click += new System.EventHandler(this.btnLoadFromFile_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.Location = new System.Drawing.Point(452, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(129, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "TWTReport";
            this.openFileDialog.Filter = "Отчеты ТВТ Shell (*.TWTReport)|*.TWTReport|Все файлы (*.*)|*.*";
            // 
            // picLoadFromDB
            // 
            this.picLoadFromDB.Image = ((System.Drawing.Image)(resources.GetObject("picLoadFromDB.Image")));
            this.picLoadFromDB.Location = new System.Drawing.Point(12, 49);
            this.picLoadFromDB.Name = "picLoadFromDB";
            this.picLoadFromDB.Size = new System.Drawing.Size(48, 48);
            this.picLoadFromDB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoadFromDB.TabIndex = 4;
            this.picLoadFromDB.TabStop = false;
            this.picLoadFromDB.Click += new System.EventHandler(this.btnLoadFromDB_Click);
            // 
            // picLoadFromFile
            // 
            this.picLoadFromFile.Image = ((System.Drawing.Image)(resources.GetObject("picLoadFromFile.Image")));
            this.picLoadFromFile.Location = new System.Drawing.Point(12, 169);
            this.picLoadFromFile.Name = "picLoadFromFile";
            this.picLoadFromFile.Size = new System.Drawing.Size(48, 48);
            this.picLoadFromFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoadFromFile.TabIndex = 5;
            this.picLoadFromFile.TabStop = false;
            this.picLoadFromFile.Click += new System.EventHandler(this.btnLoadFromFile_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdmin});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(591, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuAdmin
            // 
            this.mnuAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDBSettings});
            this.mnuAdmin.Name = "mnuAdmin";
            this.mnuAdmin.Size = new System.Drawing.Size(171, 20);
            this.mnuAdmin.Text = "База данных пользователей";
            // 
            // mnuDBSettings
            // 
            this.mnuDBSettings.Name = "mnuDBSettings";
            this.mnuDBSettings.Size = new System.Drawing.Size(394, 22);
            this.mnuDBSettings.Text = "Настройка и обслуживание базы данных пользователей...";
            this.mnuDBSettings.Click += new System.EventHandler(this.mnuDBSettings_Click);
            // 
            // chkDBExclusive
            // 
            this.chkDBExclusive.AutoSize = true;
            this.chkDBExclusive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkDBExclusive.Location = new System.Drawing.Point(91, 113);
            this.chkDBExclusive.Name = "chkDBExclusive";
            this.chkDBExclusive.Size = new System.Drawing.Size(472, 19);
            this.chkDBExclusive.TabIndex = 1;
            this.chkDBExclusive.Text = "Открыть базу данных в эксклюзивном режиме (с возможностью изменений)";
            this.chkDBExclusive.UseVisualStyleBackColor = true;
            // 
            // frmLoadAppData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(591, 290);
            this.Controls.Add(this.chkDBExclusive);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.picLoadFromFile);
            this.Controls.Add(this.picLoadFromDB);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLoadFromFile);
            this.Controls.Add(this.btnLoadFromDB);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoadAppData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Загрузить данные из отчета";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLoadAppData_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picLoadFromDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadFromFile)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnLoadFromDB;
        private System.Windows.Forms.Button btnLoadFromFile;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.PictureBox picLoadFromDB;
        private System.Windows.Forms.PictureBox picLoadFromFile;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuAdmin;
        private System.Windows.Forms.ToolStripMenuItem mnuDBSettings;
        private System.Windows.Forms.CheckBox chkDBExclusive;
    }
}
