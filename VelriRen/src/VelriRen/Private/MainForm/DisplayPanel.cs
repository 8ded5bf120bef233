using System;
using System.Windows.Forms;
using VelriRen.Private;
using static VelriRen.BRIDENIAShell;
namespace VelriRen.Private.MainForm
{
	[System.ComponentModel.ToolboxItem(false)]
	internal class DisplayPanel : Panel
	{
		public DisplayPanel()
		{
			this.TabStop = false; // формально вид работает аналогично MainForm,
			// а именно, форма имеет TabStop, ею можно управлять относительно фокуса, но
			// MainForm имеет TabStop == false, то есть, знчеит, что она может быть фокусирована,
			// но не переходом по Tab, и т.к. фокус на форму метит она сама, пользовательсике фокусировки она игнорирует.

		}

		void OnSizeChangedAsync()
		{
			this.ProcessOnSizeChangedNow();
		}

		public void ProcessOnSizeChangedNow()
		{
			// Reading Handle forces the window handle to exist. BeginInvoke throws
			// InvalidOperationException when there is none.
			var x = this.Handle;
			// This is the only place the base handler runs, so SizeChanged subscribers are reached
			// only through the deferred call.
			base.OnSizeChanged(EventArgs.Empty);
		}



		// асинхронно, чтобы избежать Top на центрировании и не ждать перерасчета размеров,
		// и чтобы предотвратить прокрутку из-за корректур надписей лейбов
		protected override void OnSizeChanged(EventArgs e)
		{
			var x = this.Handle;

			// The base handler is not called here. It runs later from the message queue, once the
			// current layout pass has finished.
			this.BeginInvoke(new MethodInvoker(() =>
			{
				this.OnSizeChangedAsync();
			}));
		}

		#region BRIDENIAEvents

		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);

			// Skipped while no entry point is set; Phoenix is notified either way.
			if (BRIDENIAShellInstance.BRIDENIAShelXEntryPoint != null)
				BRIDENIAShellInstance.BRIDENIAShelXEntryPoint.OnDisplayPanelResize();

			Phoenix_ns.PhoenixManager.OnDisplayPanelResize();
		}



		#endregion
	}
}
