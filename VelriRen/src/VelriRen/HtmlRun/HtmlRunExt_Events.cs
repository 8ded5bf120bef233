/*
 * Hosts an HTML page in a web window inside the shell's main form and wires up its toolbar and
 * status bar. Init registers the control with the main form, subscribes to the shell's BeginPage
 * event and creates the CHtmlRunImpl that supplies the home URL and the script external object. A
 * toolbar click only records the pressed button in timerTB.Tag and enables the timer. On the next
 * tick, timerTB_Tick performs the matching exit, home, print, refresh, back or forward action
 * once.
 */
using System;
using System.Windows.Forms;
using static VelriRen.BRIDENIAShell;
using TWTShel3ForDotNet;
using VelriRen.Private;
using System.Runtime.InteropServices;

namespace VelriRen.HtmlRun
{
	public partial class HtmlRunExt : BRIDENIAPageControlBase, ITWTAssemblyClass2, ITWTAssemblyClass, IDisposable
	{
		CHtmlRunImpl m_HtmlRunImp;

		public HtmlRunExt()
		{
			InitializeComponent();
			this.toolStripStatusLabel1.Text = string.Empty;
		}

		public void PreInit(string AssemblyFolder)
		{

		}

		public bool Init()
		{
			BRIDENIAShellInstance.LegacyUI.FreeCloseShell = true;

			BRIDENIAShell.MainForm.AddPageControl(this);
			BRIDENIAShell.BeginPage += BRIDENIAShell_BeginPage;


			m_HtmlRunImp = new CHtmlRunImpl();
			m_HtmlRunImp.Init_HTML_Run();
			return true;
		}

		public bool PostInit()
		{
			return true;
		}

		public void Spy()
		{

		}


		/// <summary>
		/// Claims only the page tag below, and only if no earlier handler has already set Handled;
		/// it then navigates home, activates this control and marks the event handled.
		/// </summary>
		void BRIDENIAShell_BeginPage(BeginPageArgs e)
		{
			if (e.Handled) 
				return;
			if (e.page_tag != @"BRIDENIA.HRUN.31AF48EA1509")
				return;
			this.GoHome();
			BRIDENIAShell.MainForm.ActivatePageControl(this);
			e.Handled = true;
		}

		private void tbExit_Click(object sender, EventArgs e)
		{
			this.timerTB.Enabled = true;
			this.timerTB.Tag = this.tbExit;
		}

		/// <summary>
		/// Uses the home URL from m_HtmlRunImp, so Init must have run first; the navigation is
		/// flagged not to enter history.
		/// </summary>
		void GoHome()
		{
			this.WebWnd.Navigate(m_HtmlRunImp.HomeURL, TWTShellWebWindow.TWTSWW_NavFlags.TWTSWW_NavNoHistory
				| TWTShellWebWindow.TWTSWW_NavFlags.TWTSWW_NavRespectCache, null);
		}

		private void tbHome_Click(object sender, EventArgs e)
		{
			this.timerTB.Enabled = true;
			this.timerTB.Tag = this.tbHome;
		}

		object WebWnd_GetExternal(object Sender)
		{
			return m_HtmlRunImp.External;
		}



		private void tbPrint_Click(object sender, EventArgs e)
		{
			this.timerTB.Enabled = true;
			this.timerTB.Tag = this.tbPrint;            
		}

		private void timerTB_Tick(object sender, EventArgs e)
		{
			// Disabling the timer straight away makes each click produce a single action, and Tag
			// is cleared at the end so the same button is not acted on again.
			if (!this.timerTB.Enabled)
				return;
			this.timerTB.Enabled = false;


			if (this.timerTB.Tag == this.tbExit)
				BRIDENIAShell.CloseCurrentATS();
			else
				if (this.timerTB.Tag == this.tbHome)
					this.GoHome();
				else
					if (this.timerTB.Tag == this.tbPrint)
						this.WebWnd.ShowPrintDialog();
					else
						if (this.timerTB.Tag == this.tbRefresh)
							this.WebWnd.WebBrowser2.Refresh();
						else
							if (this.timerTB.Tag == this.tbBack)
							{
								// Any exception from GoBack is ignored, and the tick still goes on
								// to clear Tag.
								try
								{
									this.WebWnd.WebBrowser2.GoBack();
								}
								catch
								{
								}
							}
							else
								if (this.timerTB.Tag == this.tbForward)
								{
									try
									{
										this.WebWnd.WebBrowser2.GoForward();
									}
									catch
									{
									}
								}

			this.timerTB.Tag = null;
		}

		private void tbRefresh_Click(object sender, EventArgs e)
		{
			this.timerTB.Tag = this.tbRefresh;
			this.timerTB.Enabled = true;
		}

		private void tbBack_Click(object sender, EventArgs e)
		{
			this.timerTB.Tag = this.tbBack;
			this.timerTB.Enabled = true;

		}

		private void tbForward_Click(object sender, EventArgs e)
		{
			this.timerTB.Tag = this.tbForward;
			this.timerTB.Enabled = true;

		}


		private void WebWnd_WBStatusTextChange(object Sender, string text)
		{
			this.toolStripStatusLabel1.Text = text;
		}

		private void WebWnd_WBCommandStateChange(object Sender, int Command, bool Enable)
		{
			switch (Command)
			{
				case 1: //CSC_NAVIGATEFORWARD 
					this.tbForward.Enabled = Enable;
					break;
				case 2:  //CSC_NAVIGATEBACK 
					this.tbBack.Enabled = Enable;
					break;
			}
		}


	}
}
