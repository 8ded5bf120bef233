/*
 * Shows the text of the current page, read through the search pane's GetPageText, in a read-only
 * box. The text is read when the form opens and again after each copy, and the box stays empty
 * when there is no Phoenix instance.
 */
using System;
using System.Windows.Forms;

namespace VelriRen.Private.Phoenix_ns
{
    /// <summary>
    /// Copy of the text of the page shown, for when the shell does not let the page itself be
    /// copied. The button copies the selected text (all of it when nothing is selected) and reads
    /// the page text again, since a running page changes its values.
    /// </summary>
    internal class frmCopy : Form
    {
        private TextBox txtText;
        private Button cmdCopy;
        private Button cmdClose;

        public frmCopy()
        {
            InitializeComponent();
            cmdCopy.Text = Properties.Resources.Phoenix_CopyReload;
            ReloadText();
        }

        private void ReloadText()
        {
            Phoenix phoenix = Phoenix.Instance;
            txtText.Text = (phoenix == null) ? string.Empty : phoenix.PhoenixPanel.Search.GetPageText();
            // Selecting everything makes the whole text the default copy, and HideSelection false
            // keeps the selection visible.
            txtText.SelectAll();
        }

        private void cmdCopy_Click(object sender, EventArgs e)
        {
            string text = (txtText.SelectionLength > 0) ? txtText.SelectedText : txtText.Text;
            // An empty string is not passed to Clipboard.SetText, which throws on empty text.
            if (text.Length > 0)
                Clipboard.SetText(text);
            ReloadText();
        }

        private void InitializeComponent()
        {
            this.txtText = new System.Windows.Forms.TextBox();
            this.cmdCopy = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText.HideSelection = false;
            this.txtText.Location = new System.Drawing.Point(12, 12);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.ReadOnly = true;
            this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtText.Size = new System.Drawing.Size(560, 380);
            this.txtText.TabIndex = 0;
            // 
            // cmdCopy
            // 
            this.cmdCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCopy.Location = new System.Drawing.Point(346, 402);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new System.Drawing.Size(120, 27);
            this.cmdCopy.TabIndex = 1;
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(472, 402);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(100, 27);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Закрыть";
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmCopy
            // 
            this.AcceptButton = this.cmdCopy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(584, 441);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.cmdCopy);
            this.Controls.Add(this.cmdClose);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "frmCopy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Копирование текста";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
