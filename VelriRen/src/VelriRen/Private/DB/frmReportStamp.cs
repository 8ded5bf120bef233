/*
 * Edits the report stamp kept in one settings section: two texts, each with a left, center or
 * right alignment, and an always flag. The constructor loads them through the public static
 * ReadStdStamp. btnOK_Click writes all five values back before it closes with OK, and Cancel saves
 * nothing. The texts are URI-escaped, so their line breaks fit in a single setting value.
 */
using System;
using System.Windows.Forms;

namespace VelriRen.Private
{
    /// <summary>
    /// The report stamp: a text above and a text below the report, each with its alignment, and
    /// whether the viewer adds it always. Kept in the settings (TWTShell/ReportStamp); OK saves.
    /// </summary>
    internal class frmReportStamp : Form
    {
        private const string c_Section = "TWTShell/ReportStamp";

        /// <summary>
        /// The choices of the alignment lists, in their order.
        /// </summary>
        private static readonly HorizontalAlignment[] s_Aligns = { HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Right };

        public frmReportStamp()
        {
            InitializeComponent();
            string topText;
            string bottomText;
            HorizontalAlignment topAlign;
            HorizontalAlignment bottomAlign;
            bool always;
            // ReadAlign returns only members of s_Aligns, and both of its defaults are in
            // s_Aligns, so the IndexOf calls below never give -1 and each list gets a selection.
            ReadStdStamp(out topText, out topAlign, out bottomText, out bottomAlign, out always);
            txtTop.Text = topText;
            cmbTopAlign.SelectedIndex = Array.IndexOf(s_Aligns, topAlign);
            txtBottom.Text = bottomText;
            cmbBottomAlign.SelectedIndex = Array.IndexOf(s_Aligns, bottomAlign);
            chkAlways.Checked = always;
        }

        public bool Always
        {
            get { return chkAlways.Checked; }
        }

        /// <summary>
        /// Texts are kept escaped, as they may have several lines.
        /// </summary>
        public static void ReadStdStamp(out string topText, out HorizontalAlignment topAlign, out string bottomText, out HorizontalAlignment bottomAlign, out bool always)
        {
            // A missing setting reads as empty. A text stored as "a%0D%0Ab" reads back as "a", a
            // line break, then "b".
            topText = Uri.UnescapeDataString(BRIDENIAShellMinObject.GetSetting(c_Section, "TopText", string.Empty));
            topAlign = ReadAlign("TopAlign", HorizontalAlignment.Left);
            bottomText = Uri.UnescapeDataString(BRIDENIAShellMinObject.GetSetting(c_Section, "BottomText", string.Empty));
            bottomAlign = ReadAlign("BottomAlign", HorizontalAlignment.Right);
            // When the setting is missing, the default "no" is used; btnOK_Click stores only "yes"
            // or "no".
            always = BRIDENIAShell.Utility.Convert.StringToBool(BRIDENIAShellMinObject.GetSetting(c_Section, "Always", "no"), false);
        }

        private static HorizontalAlignment ReadAlign(string name, HorizontalAlignment def)
        {
            HorizontalAlignment align;
            // A value that fails to parse gives def, and so does one that parses to an alignment
            // outside s_Aligns. For example, "Center" gives Center, while a number such as "7"
            // parses but is not in s_Aligns, so it gives def.
            if (Enum.TryParse(BRIDENIAShellMinObject.GetSetting(c_Section, name, def.ToString()), out align) && Array.IndexOf(s_Aligns, align) >= 0)
                return align;
            return def;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            BRIDENIAShellMinObject.SaveSetting(c_Section, "TopText", Uri.EscapeDataString(txtTop.Text));
            // SelectedIndex indexes s_Aligns directly, so the combo items must stay in the same
            // order as s_Aligns.
            BRIDENIAShellMinObject.SaveSetting(c_Section, "TopAlign", s_Aligns[cmbTopAlign.SelectedIndex].ToString());
            BRIDENIAShellMinObject.SaveSetting(c_Section, "BottomText", Uri.EscapeDataString(txtBottom.Text));
            BRIDENIAShellMinObject.SaveSetting(c_Section, "BottomAlign", s_Aligns[cmbBottomAlign.SelectedIndex].ToString());
            BRIDENIAShellMinObject.SaveSetting(c_Section, "Always", chkAlways.Checked ? "yes" : "no");
            // btnOK has no DialogResult of its own, so the result is set here, after the settings
            // are saved.
            DialogResult = DialogResult.OK;
            Close();
        }

        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.TextBox txtTop;
        private System.Windows.Forms.ComboBox cmbTopAlign;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.TextBox txtBottom;
        private System.Windows.Forms.ComboBox cmbBottomAlign;
        private System.Windows.Forms.CheckBox chkAlways;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.lblTop = new System.Windows.Forms.Label();
            this.txtTop = new System.Windows.Forms.TextBox();
            this.cmbTopAlign = new System.Windows.Forms.ComboBox();
            this.lblBottom = new System.Windows.Forms.Label();
            this.txtBottom = new System.Windows.Forms.TextBox();
            this.cmbBottomAlign = new System.Windows.Forms.ComboBox();
            this.chkAlways = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTop
            // 
            this.lblTop.Location = new System.Drawing.Point(12, 12);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(300, 20);
            this.lblTop.TabIndex = 0;
            this.lblTop.Text = "Текст над отчетом:";
            // 
            // txtTop
            // 
            this.txtTop.AcceptsReturn = true;
            this.txtTop.Location = new System.Drawing.Point(12, 36);
            this.txtTop.Multiline = true;
            this.txtTop.Name = "txtTop";
            this.txtTop.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTop.Size = new System.Drawing.Size(456, 80);
            this.txtTop.TabIndex = 1;
            // 
            // cmbTopAlign
            // 
            this.cmbTopAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTopAlign.Items.AddRange(new object[] { "Слева", "По центру", "Справа" });
            this.cmbTopAlign.Location = new System.Drawing.Point(318, 8);
            this.cmbTopAlign.Name = "cmbTopAlign";
            this.cmbTopAlign.Size = new System.Drawing.Size(150, 24);
            this.cmbTopAlign.TabIndex = 2;
            // 
            // lblBottom
            // 
            this.lblBottom.Location = new System.Drawing.Point(12, 128);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(300, 20);
            this.lblBottom.TabIndex = 3;
            this.lblBottom.Text = "Текст под отчетом:";
            // 
            // txtBottom
            // 
            this.txtBottom.AcceptsReturn = true;
            this.txtBottom.Location = new System.Drawing.Point(12, 152);
            this.txtBottom.Multiline = true;
            this.txtBottom.Name = "txtBottom";
            this.txtBottom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBottom.Size = new System.Drawing.Size(456, 80);
            this.txtBottom.TabIndex = 4;
            // 
            // cmbBottomAlign
            // 
            this.cmbBottomAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBottomAlign.Items.AddRange(new object[] { "Слева", "По центру", "Справа" });
            this.cmbBottomAlign.Location = new System.Drawing.Point(318, 124);
            this.cmbBottomAlign.Name = "cmbBottomAlign";
            this.cmbBottomAlign.Size = new System.Drawing.Size(150, 24);
            this.cmbBottomAlign.TabIndex = 5;
            // 
            // chkAlways
            // 
            this.chkAlways.Location = new System.Drawing.Point(12, 244);
            this.chkAlways.Name = "chkAlways";
            this.chkAlways.Size = new System.Drawing.Size(456, 24);
            this.chkAlways.TabIndex = 6;
            this.chkAlways.Text = "Добавлять штамп к каждому отчету";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(262, 280);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(368, 280);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            // 
            // frmReportStamp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 322);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.txtTop);
            this.Controls.Add(this.cmbTopAlign);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.txtBottom);
            this.Controls.Add(this.cmbBottomAlign);
            this.Controls.Add(this.chkAlways);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportStamp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Штамп отчета";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
