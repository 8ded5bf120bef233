/*
 * Builds a toolbar that routes button clicks and Alt hotkeys to the Phoenix instance, its history,
 * search and TT support, and the shell object. The owner calls UpdateHistoryCtrls,
 * UpdateTTBackCtrl, UpdatePageControls and SetFindCtrlsVis to bring button state into line with
 * current state. The history back, history forward and TT-back buttons each have their own ToolTip
 * and cached text. Those hints are shown by calling tbHistory_MouseEnter rather than through
 * AutoToolTip, and they are cleared before navigation or opening the history menu so stale text
 * does not stay on screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelvoVan;
using VelriRen.Private.Phoenix_ns;
using static VelriRen.Private.BRIDENIAShellInstance;
using VelriRen.Private.UI;
using System.Drawing;
using static VelriRen.Win32;
using VelriRen.Private;

namespace VelriRen.Private.Phoenix_ns
{
    [ToolboxItem(false)]
    internal partial class PhoenixBar : UserControl
    {
		/// <summary>
		/// Set once in the constructor; the history, search and TT handlers below reach their state
		/// through it.
		/// </summary>
		public Phoenix Phoenix { get; private set; }
		/// <summary>
		/// Each history-style button has a separate ToolTip plus cached text. The text is rebuilt
		/// in UpdateHistoryCtrls or UpdateTTBackCtrl and stays empty while the button is disabled.
		/// </summary>
		ToolTip m_HistoryBackTT = new ToolTip();
		string m_HistoryBacckTTText = string.Empty;
		ToolTip m_HistoryForwardTT = new ToolTip();
		string m_HistoryForwardTTText = string.Empty;
		ToolTip m_TTBackTT = new ToolTip();
		string m_TTBackTTText = string.Empty;

        public PhoenixBar(Phoenix phoenix)
        {
			this.Phoenix = phoenix;

            InitializeComponent();

            // Указываем остальные подсказки вручную, добавляя в них горячую клавишу
            cmdContent.ToolTipText = cmdContent.Text + " [Alt+C]";
			cmdSearch.ToolTipText = cmdSearch.Text + " [Alt+F]";

            // Assigning a renderer replaces the Professional render mode set in the designer.
            tsMain.Renderer = new BRIDENIAToolStripRenderer();
			// The history and TT-back buttons start disabled; UpdateHistoryCtrls and
			// UpdateTTBackCtrl enable them once history or a saved TT page exists.
			tbHistoryBack.Enabled = false;
			tbHistoryForward.Enabled = false;
			tbTTBack.Enabled = false;
			tbTTBack.Visible = false;
			// The copy button appears only while the shell reports IE copying as not enabled;
			// tsCopyText_Click checks this again after its dialog closes.
			tsCopyText.Visible = !BRIDENIAShellObject.IECopyEnabled();

			// These ToolTips are plain fields, not entries in the designer's components container,
			// so Dispose(bool) does not release them and this handler does.
			this.Disposed += PhoenixBar_Disposed;
        }

		/// <summary>
		/// Each ToolTip is disposed and its field nulled, and the null checks make a second call do
		/// nothing.
		/// </summary>
		private void PhoenixBar_Disposed(object sender, EventArgs e)
		{
			if (m_HistoryForwardTT != null)
			{
				m_HistoryForwardTT.Dispose();
				m_HistoryForwardTT = null;
			}

			if (m_HistoryBackTT != null)
			{
				m_HistoryBackTT.Dispose();
				m_HistoryBackTT = null;
			}

			if (m_TTBackTT != null)
			{
				m_TTBackTT.Dispose();
				m_TTBackTT = null;
			}
		}

		public void UpdateHeight()
		{
			// The designer pins the strip at 38 pixels with equal minimum and maximum heights, so
			// this shrinks the host from its designer height of 100.
			this.Height = this.tsMain.Height;
		}
		#region Нажатие кнопок "Содержание" и "Поиск"

		private void cmdContent_Click(object sender, EventArgs e)
		{
			Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Contents);
		}

		private void cmdSearch_Click(object sender, EventArgs e)
		{
            Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Search);
		}

		#endregion

        #region Определение возможности закрытия Фэникса при клике по указанным кнопкам

        /// <summary>
        /// Returns true only when hWnd is nested in the strip's own window (per TWTX.IsNestedWnd)
        /// and the cursor is over the Contents or Search button. False is returned if the strip has
        /// no handle or is hidden.
        /// </summary>
        public bool CheckPhoenixPanelPopupModeClicks(IntPtr hWnd)
		{
			// Так делаем, чтобы определить именно тоолбар ToolStrip, а не дочерние объекты
			if (tsMain.IsHandleCreated == false || tsMain.Visible == false || (TWTX.IsNestedWnd((int)hWnd, (int)tsMain.Handle, true) == false))
				return (false);

			// Hit testing uses the live cursor position converted to strip coordinates, not a
			// position carried by hWnd.
			Point mp = tsMain.PointToClient(Control.MousePosition);
			ToolStripItem item = tsMain.GetItemAt(mp);
			if (item == cmdContent || item == cmdSearch)
				return (true);

			return (false);
		}
		#endregion

		#region Подсистема горячих клавиш

		/// <summary>
		/// Returning true consumes the key. Each shortcut acts only when Keyboard.FirstKeyDown and
		/// KeyDown are both set and the modifiers match exactly, so Alt+Shift+C, for example, is
		/// not handled.
		/// </summary>
		public bool Ph_PreviewKeyMsg(KeyEventArgs args, bool KeyDown, bool FocusInPhoenixControl)
		{
			switch (args.KeyCode)
			{
				case Keys.C: // Нажатие кнопки "Содержание"
					if (VelriRen.BRIDENIAShell.Keyboard.FirstKeyDown && KeyDown && args.Modifiers == Keys.Alt)
					{
						Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Contents);
						// Если тут не вернуть czc передачи клавиши дальше, то движок их неправильно обработает
						return (true);
					}
					break;
				case Keys.F: // Нажатие кнопки "Поиск"
					// In Spy mode the Search shortcut becomes Ctrl+Alt+F instead of Alt+F.
					if (VelriRen.BRIDENIAShell.Keyboard.FirstKeyDown && KeyDown && args.Modifiers == (VelriRen.BRIDENIAShell.Spy.SpyMode ? Keys.Control | Keys.Alt : Keys.Alt))
					{
						Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Search);
						// Если тут не вернуть передачи клавиши дальше, то движок их неправильно обработает
						return (true);
					}
					break;
				case Keys.H: // Контекстное меню истории
					if (VelriRen.BRIDENIAShell.Keyboard.FirstKeyDown && KeyDown && args.Modifiers == Keys.Alt)
					{
						// When a popup is already active the key is not consumed and falls through
						// to return false. Otherwise both history hints are cleared so they do not
						// sit over the menu.
						if (Phoenix.Instance.HasActivePopup == false)
						{
							m_HistoryBackTT.RemoveAll();
							m_HistoryForwardTT.RemoveAll();
							Phoenix.Instance.ShowHistory();
							return (true);
						}
					}
					break;
			}

			return (false);
		}
		#endregion

		#region Отображение истории страниц и ТТ

		/// <summary>
		/// The page buttons and their separator share one visibility flag. UpdatePageControls then
		/// refreshes their enabled state and the print button.
		/// </summary>
		public void ShowPageControls(bool show)
		{
			tsPrevPage.Visible = show;
			tsNextPage.Visible = show;
			tsPageSep.Visible = show;
			UpdatePageControls();
		}

		public void UpdatePageControls()
		{
			tsPrevPage.Enabled = BRIDENIAShellObject.PrevPageAvailable();
			tsNextPage.Enabled = BRIDENIAShellObject.NextPageAvailable();
			// Print is shown only if the shell allows printing and the page buttons are visible,
			// so ShowPageControls(false) also hides it.
			tsPrint.Visible = BRIDENIAShellObject.PrintCurrentPageEnabled() && tsPrevPage.Visible;
		}

		private void tsPrevPage_Click(object sender, EventArgs e)
		{
			BRIDENIAShellObject.PrevPage();
		}

		private void tsNextPage_Click(object sender, EventArgs e)
		{
			BRIDENIAShellObject.NextPage();
		}

		private void tsPrint_Click(object sender, EventArgs e)
		{
			User32.ReleaseCapture();
			BRIDENIAShellObject.PrintCurrentPage();
		}

		#endregion

		#region Отображение "кнопок быстрого поиска"

        /// <summary>
        /// Shows and enables the three find buttons together, or hides and disables them. The
        /// Checked state of tsCancelFind is left unchanged.
        /// </summary>
        public void SetFindCtrlsVis(bool vis) 
        {
            tsNextFind.Visible = vis; tsNextFind.Enabled = vis;
            tsPrevFind.Visible = vis; tsPrevFind.Enabled = vis;
            tsCancelFind.Visible = vis; tsCancelFind.Enabled = vis;
            tsFindSep.Visible = vis;
        }

        private void tsNextFind_Click(object sender, EventArgs e) 
        {
            // The flag selects direction: the Next button passes true and the Prev button passes
            // false.
            Phoenix.PhoenixPanel.Search.Highlight(true);
        }

        private void tsPrevFind_Click(object sender, EventArgs e)
        {
            Phoenix.PhoenixPanel.Search.Highlight(false);
        }

        private void tsCancelFind_Click(object sender, EventArgs e)
        {
            // The button works as a toggle, where Checked means highlights are hidden, and the new
            // state goes to HideHighlight. If that call returns false, an error box is shown and
            // the whole find group is hidden.
            tsCancelFind.Checked = !tsCancelFind.Checked;
            if (Phoenix.PhoenixPanel.Search.HideHighlight(tsCancelFind.Checked) == false)
            {
				MessageBox.Show(this, Properties.Resources.Phoenix_ShowHideHighlightErr, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetFindCtrlsVis(false);
                return;
            }

            // While highlights are hidden, next and previous are disabled; unchecking enables them
            // again.
            tsNextFind.Enabled = tsCancelFind.Checked == false;
            tsPrevFind.Enabled = tsCancelFind.Checked == false;
        }

		#endregion

		#region Элементы истории страниц и ТТ

		private void tbHistory_MouseDown(object sender, MouseEventArgs e)
		{
			// Отображаем меню истории страниц/ТТ
			if (e.Button != MouseButtons.Right)
				return;

			ToolStripButton btn = sender as ToolStripButton;
			if (btn == null)
				return;

			if (btn == tbHistoryBack)
				m_HistoryBackTT.RemoveAll();
			else if (btn == tbHistoryForward)
				m_HistoryForwardTT.RemoveAll();
			else
				return;

			Phoenix.Instance.ShowHistory();
		}

		public void UpdateHistoryCtrls()
		{
			// Проверяем параметр, который указывает, нужно ли скрывать элементы истории страниц и ТТ
			if (BRIDENIAShell.Utility.Convert.StringToBool(BRIDENIAShell.GetTextParam("TWTShell.Phoenix.HideHistoryControls"), false))
			{
				tbHistoryForward.Enabled = false;
				tbHistoryForward.Visible = false;
				tbHistoryBack.Enabled = false;
				tbHistoryBack.Visible = false;
				UpdateTTBackCtrl();
                tsHistorySep.Visible = false;
				return;
			}

            tbHistoryForward.Visible = true;
            tbHistoryBack.Visible = true;
			tsHistorySep.Visible = true;

            // Обновляем элементы истории страниц
            tbHistoryForward.Enabled = Phoenix.PhoenixHistory.CanForward;
			m_HistoryForwardTTText = string.Empty;
			m_HistoryForwardTT.RemoveAll();
			if (tbHistoryForward.Enabled)
			{
				// The hint is formatted from a resource with the forward page's text. Calling
				// tbHistory_MouseEnter directly shows it at once if the cursor is already over the
				// button, since no MouseEnter event fires in that case.
				m_HistoryForwardTTText = string.Format(Properties.Resources.Phoenix_HistoryForwardTT, Phoenix.PhoenixHistory.ForwardPageText);
				// Отображаем ToolTip
				tbHistory_MouseEnter(tbHistoryForward, EventArgs.Empty);
			}

			// The back button follows the same steps as forward above, using BackPageText.
			tbHistoryBack.Enabled = Phoenix.PhoenixHistory.CanBack;
			m_HistoryBacckTTText = string.Empty;
			m_HistoryBackTT.RemoveAll();
			if (tbHistoryBack.Enabled)
			{
				m_HistoryBacckTTText = string.Format(Properties.Resources.Phoenix_HistoryBackTT, Phoenix.PhoenixHistory.BackPageText);
				// Отображаем ToolTip
				tbHistory_MouseEnter(tbHistoryBack, EventArgs.Empty);
			}

            UpdateTTBackCtrl();
		}

        public void UpdateTTBackCtrl()
        {
            // Проверяем параметр, который указывает, нужно ли скрывать элементы истории страниц и ТТ
            if (BRIDENIAShell.Utility.Convert.StringToBool(BRIDENIAShell.GetTextParam("TWTShell.Phoenix.HideHistoryControls"), false))
            {
                tbTTBack.Enabled = false;
                tbTTBack.Visible = false;
                return;
            }

            // Обновляем элемент возврата на ТТ (только по необходимости, т.к. он занимает бо́льшую часть места на тулбаре)
            tbTTBack.Enabled = (Phoenix.TTSupport.SavedTTPage != null);
            tbTTBack.Visible = (Phoenix.TTSupport.SavedTTPage != null);
            m_TTBackTTText = string.Empty;
            m_TTBackTT.RemoveAll();
            if (tbTTBack.Enabled)
            {
                // SavedTTPage is non-null here because Enabled was just set from that same check.
                m_TTBackTTText = string.Format(Properties.Resources.Phoenix_TTBackTT, Phoenix.TTSupport.SavedTTPage.Text);
                // Отображаем ToolTip
                tbHistory_MouseEnter(tbTTBack, EventArgs.Empty);
            }
        }

		private void tbHistoryBack_Click(object sender, EventArgs e)
		{
			// Clears the hint before navigating so the old page's text is not left on screen;
			// UIDoBack receives this bar as its argument.
			m_HistoryBackTT.RemoveAll();
			Phoenix.PhoenixHistory.UIDoBack(this);
		}

		private void tbHistoryForward_Click(object sender, EventArgs e)
		{
			m_HistoryForwardTT.RemoveAll();
			Phoenix.PhoenixHistory.UIDoForward(this);
		}

		/// <summary>
		/// Отображает подсказку <code>ToolTip</code> для элементов истории страниц и ТТ
		/// </summary>
		private void tbHistory_MouseEnter(object sender, EventArgs e)
		{
			// Не отображаем подсказку, если отображено меню истории страниц/ТТ
			if (Phoenix.PhoenixHistory.Visible)
				return;

			ToolStripButton btn = sender as ToolStripButton;
			if (btn == null)
				return;

			ToolTip tt;
			string txt;

			if (btn == tbHistoryBack)
			{
				tt = m_HistoryBackTT;
				txt = m_HistoryBacckTTText;
			}
			else if (btn == tbHistoryForward)
			{
				tt = m_HistoryForwardTT;
				txt = m_HistoryForwardTTText;
			}
            else if (btn == tbTTBack)
            {
                tt = m_TTBackTT;
                txt = m_TTBackTTText;
            }
            else
            {
                return;
            }

            // This check matters for the direct calls from the Update methods, which run whether
            // or not the mouse is over the button. When the hint is shown, it appears 5 pixels
            // right of and below the button's lower-left corner.
            Point mP = tsMain.PointToClient(Cursor.Position);
            if (!btn.Bounds.Contains(mP))
            {
                return;
            }
            
			// Используем указанный ToolTip для заполнения, чтобы не перемешивать подсказки
			tt.Show(txt, this.tsMain, btn.Bounds.Left + 5, btn.Bounds.Bottom + 5);
		}

		private void tbHistory_MouseLeave(object sender, EventArgs e)
		{
			ToolStripButton btn = sender as ToolStripButton;
			if (btn == null)
				return;

			ToolTip tt;

			if (btn == tbHistoryBack)
			{
				tt = m_HistoryBackTT;
			}
			else if (btn == tbHistoryForward)
			{
				tt = m_HistoryForwardTT;
			}
            else if (btn == tbTTBack)
            {
                tt = m_TTBackTT;
            }
            else
            {
                return;
            }

			// Используем указанный ToolTip для очистки, чтобы не перемешивать подсказки
			tt.RemoveAll();
		}
		#endregion

        #region Нажатие кнопки возврата на ТТ

        private void tbTTBack_Click(object sender, EventArgs e)
        {
            m_TTBackTT.RemoveAll();
            Phoenix.TTSupport.NavigateToSavedPage();
        }
		#endregion

		/// <summary>
		/// The modal copy dialog is disposed by the using block. Afterwards the button's visibility
		/// is recomputed from IECopyEnabled, so it disappears once copying is enabled.
		/// </summary>
		private void tsCopyText_Click(object sender, EventArgs e)
		{
			using (frmCopy frm = new frmCopy())
			{
				frm.ShowDialog(this);
			}
			tsCopyText.Visible = !BRIDENIAShellObject.IECopyEnabled();
		}
	}
}
