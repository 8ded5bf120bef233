/*
 * Shows a fixed-size dialog whose message comes from a local HTML page and whose three buttons
 * each set DialogResult and close the form. Backspace is routed to the don't-save button.
 */
using System;
using System.Windows.Forms;

namespace VelriRen.Private.Phoenix_ns
{
	/// <summary>
	/// Modal prompt. The result is Yes for save, No for don't save, or Cancel to stay.
	/// RememberAnswer is read separately from the result.
	/// </summary>
	public class frmLeaveTTDialog:System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private VelriRen.TWTShellWebWindow brideniaShellWebWindow1;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdNotSave;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.CheckBox chkRememberAnswer;
		public frmLeaveTTDialog()
		{
			InitializeComponent();
			// The message text comes from the HTML page shown in the web window. Only the buttons
			// and checkbox are native controls.
			brideniaShellWebWindow1.Navigate("twtch://local/twtshell/Phoenix/TT/LeaveTTTask.htm");
        }

		/// <summary>
		/// Reads the checkbox live. A form shown with ShowDialog is hidden, not disposed, when it
		/// closes, so the caller can still read this afterwards.
		/// </summary>
		public bool RememberAnswer
		{
			get{return this.chkRememberAnswer.Checked;}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdNotSave = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.chkRememberAnswer = new System.Windows.Forms.CheckBox();
			this.brideniaShellWebWindow1 = new VelriRen.TWTShellWebWindow();
			this.SuspendLayout();
			// 
			// cmdSave
			// 
			this.cmdSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.cmdSave.Location = new System.Drawing.Point(20, 440);
			this.cmdSave.Margin = new System.Windows.Forms.Padding(4);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(213, 54);
			this.cmdSave.TabIndex = 0;
			this.cmdSave.Text = "Да, запомнить [Enter]";
			this.cmdSave.UseVisualStyleBackColor = true;
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdNotSave
			// 
			this.cmdNotSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.cmdNotSave.Location = new System.Drawing.Point(241, 440);
			this.cmdNotSave.Margin = new System.Windows.Forms.Padding(4);
			this.cmdNotSave.Name = "cmdNotSave";
			this.cmdNotSave.Size = new System.Drawing.Size(247, 54);
			this.cmdNotSave.TabIndex = 1;
			this.cmdNotSave.Text = "Нет, не запоминать [Backspace]";
			this.cmdNotSave.UseVisualStyleBackColor = true;
			this.cmdNotSave.Click += new System.EventHandler(this.cmdNotSave_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.cmdCancel.Location = new System.Drawing.Point(496, 440);
			this.cmdCancel.Margin = new System.Windows.Forms.Padding(4);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(243, 54);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Отказаться от перехода [Esc]";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// chkRememberAnswer
			// 
			this.chkRememberAnswer.AutoSize = true;
			this.chkRememberAnswer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.chkRememberAnswer.Location = new System.Drawing.Point(32, 411);
			this.chkRememberAnswer.Name = "chkRememberAnswer";
			this.chkRememberAnswer.Size = new System.Drawing.Size(323, 22);
			this.chkRememberAnswer.TabIndex = 3;
			this.chkRememberAnswer.Text = "Запомнить ответ и больше не спрашивать";
			this.chkRememberAnswer.UseVisualStyleBackColor = true;
			// 
			// brideniaShellWebWindow1
			// 
			this.brideniaShellWebWindow1.HOST_Allow_DiableIEOptions = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
			this.brideniaShellWebWindow1.HOST_Allow_UseClearType = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
			this.brideniaShellWebWindow1.HTMLLayout = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Layout_t.HTML_NOSCROLL;
			this.brideniaShellWebWindow1.Location = new System.Drawing.Point(20, 14);
			this.brideniaShellWebWindow1.Margin = new System.Windows.Forms.Padding(4);
			this.brideniaShellWebWindow1.Name = "brideniaShellWebWindow1";
			this.brideniaShellWebWindow1.NoStdWindowExternal = true;
			this.brideniaShellWebWindow1.Security_Allow_ACTIVEX = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.brideniaShellWebWindow1.Security_Allow_CROSS_DOMAIN_DATA = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.brideniaShellWebWindow1.Security_Allow_SCRIPTING = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
			this.brideniaShellWebWindow1.Security_UseShellExecuteInsteadNewWindowEx = false;
			this.brideniaShellWebWindow1.Size = new System.Drawing.Size(719, 383);
			this.brideniaShellWebWindow1.TabIndex = 4;
			this.brideniaShellWebWindow1.UI_Allow_ContextMenu = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
			this.brideniaShellWebWindow1.UI_Allow_Select = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
			this.brideniaShellWebWindow1.UI_NativeContextMenu = true;
			this.brideniaShellWebWindow1.UI_SafeContextMenu = true;
			this.brideniaShellWebWindow1.UI_VisualThemes = VelriRen.TWTShellWebWindow.TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Default;
			this.brideniaShellWebWindow1.UseInternalHandlerForNewWindow2Event = false;
			// 
			// frmLeaveTTDialog
			// 
			this.AcceptButton = this.cmdSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(759, 508);
			this.Controls.Add(this.chkRememberAnswer);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdNotSave);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.brideniaShellWebWindow1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLeaveTTDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Внимание";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLeaveTTDialog_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// This repeats the button's own DialogResult. Esc also ends in Cancel, through
			// CancelButton.
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}
		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			// Enter reaches this handler too, because AcceptButton performs a click on cmdSave.
			this.DialogResult=DialogResult.Yes;
			this.Close();
		}
		private void cmdNotSave_Click(object sender, System.EventArgs e)
		{
			// Backspace also lands here, called from the KeyDown handler below.
			this.DialogResult=DialogResult.No;
			this.Close();
		}

		/// <summary>
		/// Enter and Esc are covered by AcceptButton and CancelButton. Backspace has no such
		/// property, so KeyPreview routes it here. Handled stops it reaching the focused control.
		/// </summary>
		private void frmLeaveTTDialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				// Other keys fall through untouched, so the focused control still receives them.
				case Keys.Back:
					e.Handled=true;
					this.cmdNotSave_Click(sender,e);
					break;
			}
		}
    }
}
