using System;
using System.Drawing;
using System.Windows.Forms;
using static VelriRen.BRIDENIAShell;
namespace VelriRen.Private.MainForm
{
	/// <summary>
	/// Shown in place of a .NET page that no handler took or whose handler failed (the error itself
	/// is in the log); it shows the log's text for this page. Nobody else owns it, so it removes
	/// itself when the page ends.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	internal class BadBeginDotNetPage : BRIDENIAPageControlBase
	{
		Label m_ErrorLabel;

		public BadBeginDotNetPage()
		{
			m_ErrorLabel = new Label();
			m_ErrorLabel.Dock = DockStyle.Fill;
			m_ErrorLabel.TextAlign = ContentAlignment.MiddleCenter;
			m_ErrorLabel.ForeColor = Color.DarkRed;
			m_ErrorLabel.Text = LogManager.VelriRenLog.Advanced.GetMsgText("BadBeginDotNetPage");

			this.BackColor = SystemColors.Window;
			this.Controls.Add(m_ErrorLabel);
		}

		public override void BRIDENIAEndPage(EndPageArgs args)
		{
			// Dispose takes the control out of the host; the main form then drops it as active page.
			this.Dispose();
		}
	}
}
