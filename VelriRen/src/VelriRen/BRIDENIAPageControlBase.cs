/*
 * Base user control for pages hosted in the main form. It exposes preview key-down and key-up
 * events that the host can forward to the page, and a static check that decides whether forwarding
 * should happen. It also has virtual page lifecycle hooks that derived pages override. The host is
 * expected to call CanRaisePreviewBRIDENIAMainFormKey first and only then
 * RaisePreviewBRIDENIAMainFormKey.
 */
using System.Windows.Forms;
using static VelriRen.BRIDENIAShell;
namespace VelriRen
{
	[System.ComponentModel.ToolboxItem(false)]
	public class BRIDENIAPageControlBase : UserControl
	{
		#region PreviewBRIDENIAMainFormKeyDown

		public event KeyEventHandler PreviewBRIDENIAMainFormKeyDown;

		#endregion

		#region PreviewBRIDENIAMainFormKeyUp

		public event KeyEventHandler PreviewBRIDENIAMainFormKeyUp;

		#endregion

		/// <summary>
		/// Returns true only when the main frame is active, control is non-null and a handler is
		/// attached for the requested direction. Before that, an active Phoenix UI with a focused
		/// Phoenix control (nonzero) blocks forwarding outright.
		/// </summary>
		internal static bool CanRaisePreviewBRIDENIAMainFormKey(bool keydown, bool MainFrameIsActive, BRIDENIAPageControlBase control)
		{
			if (Private.Phoenix_ns.Phoenix.Instance != null && Private.Phoenix_ns.Phoenix.Instance.UIActive && Private.BRIDENIAShellInstance.BRIDENIAShellObject.GetFocusedPhoenixControl() != 0)
				return false;

			if (MainFrameIsActive && control != null)
			{
				if (keydown)
				{
					if (control.PreviewBRIDENIAMainFormKeyDown != null)
						return true;
				}
				else
				{
					if (control.PreviewBRIDENIAMainFormKeyUp != null)
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Invokes the event with no null check. Call only after CanRaisePreviewBRIDENIAMainFormKey
		/// returned true for the same direction.
		/// </summary>
		internal void RaisePreviewBRIDENIAMainFormKey(
			bool KeyDown,
			object sender, KeyEventArgs e)
		{
			if (KeyDown)
				this.PreviewBRIDENIAMainFormKeyDown(sender, e);
			else
				this.PreviewBRIDENIAMainFormKeyUp(sender, e);
		}

		public virtual bool BRIDENIAReloadPage()
		{
			return false;
		}
		
		public virtual void BRIDENIABeginPage(BeginPageArgs args)
		{
		}

		public virtual void BRIDENIAEndPage(EndPageArgs args)
		{
		}

		public virtual void BRIDENIASetFocus()
		{
		}
	}
}
