/*
 * Hosts a toolbar above two fill-docked views, Contents and Search, and shows exactly one of them
 * according to PanelMode, while PanelState switches the panel between hidden, popup and docked
 * layouts. Toolbar clicks and keyboard shortcuts do not change state here; they are handed to
 * Phoenix.Instance.PhoenixPanelAction. While the panel has a handle it is registered as an
 * application-wide message filter. In popup state, that filter closes the popup when a mouse press
 * lands outside the panel. A counter raised by LockPopupMode or ShowDialogLocked suspends that
 * closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static VelriRen.Win32;
using static VelriRen.Private.BRIDENIAShellInstance;
using VelriRen.Private.UI;

namespace VelriRen.Private.Phoenix_ns
{
	[ToolboxItem(false)]
	internal class PhoenixPanel : System.Windows.Forms.UserControl, IMessageFilter, Phoenix.IPhoenixPopup
	{
		/// <summary>
		/// Both views start hidden and disabled; the PanelMode setter later enables and shows one
		/// of them.
		/// </summary>
		public PhoenixPanel(Phoenix phoenix)
		{
			this.SetStyle(ControlStyles.Selectable, false);
			this.Phoenix = phoenix;
			InitializeComponent();
			this.TabStop = false;

			// The designer tooltip is saved because the docked state clears it and the hidden and
			// popup states restore it from this copy.
			m_cmdDocToolTipText = cmdDock.ToolTipText;

			tsMain.Renderer = new BRIDENIAToolStripRenderer();

			Contents = new PhoenixContents(this);
			Contents.Parent = this;
			Contents.Visible = false;
			Contents.Enabled = false;
			Contents.TabStop = true;
			Contents.Dock = DockStyle.Fill;

			Search = new PhoenixSearch(this);
			Search.Parent = this;
			Search.Visible = false;
			Search.Enabled = false;
			Search.TabStop = true;
			Search.Dock = DockStyle.Fill;


			// The toolstrip keeps its default top docking, so moving it to the back of the z-order
			// makes it lay out first and the fill-docked views take the area below it.
			tsMain.SendToBack();

		}

		/// <summary>
		/// Only the popup state is closed; a docked or hidden panel is left as it is.
		/// </summary>
		public void TryClosePopupPanel()
		{
			if ((PanelState == PanelStateEnum.Popup))
			{
				Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Close);
			}
		}

		public void SyncContents()
		{
			Contents.Sync();
		}

		#region message filter
		public enum PanelModeEnum
		{
			Unknown,
			Contents,
			Search,
		}

		public enum PanelStateEnum
		{

			Hidden,
			Popup,
			Docked
		}

		public PhoenixContents Contents { get; private set; }
		public PhoenixSearch Search { get; private set; }
		public Phoenix Phoenix { get; private set; }

		private string m_cmdDocToolTipText;
		/// <summary>
		/// Nesting depth of popup locks; while it is above zero, FilterPopupModeClicks lets every
		/// message through, so LockPopupMode and UnlockPopupMode calls must be paired.
		/// </summary>
		private int m_LockPopupModeCount;

		internal ToolStripOverflow GetOverflowFromTsMain()
		{

			// Returns null when there is no overflow button, or when its dropdown is not a
			// ToolStripOverflow.
			return (tsMain.OverflowButton != null && tsMain.OverflowButton.DropDown != null) ? tsMain.OverflowButton.DropDown as ToolStripOverflow : null;
		}

		public void LockPopupMode()
		{
			m_LockPopupModeCount++;
		}
		public void UnlockPopupMode()
		{
			m_LockPopupModeCount--;
		}

		/// <summary>
		/// Opens a dialog from the panel with the popup mode locked, so a click in the dialog
		/// neither closes the popup nor is swallowed.
		/// </summary>
		public T ShowDialogLocked<T>(Func<T> dialog)
		{
			LockPopupMode();
			// The finally block unlocks even if the dialog throws; otherwise the counter would
			// stay raised and outside clicks would never close the popup again.
			try
			{
				return dialog();
			}
			finally
			{
				UnlockPopupMode();
			}
		}

		/// <summary>
		/// Returns true to swallow the message. Left presses are first offered to
		/// PhoenixBar.CheckPhoenixPanelPopupModeClicks, and a true result lets them pass without
		/// closing. Right, middle and non-client presses skip that check, and all other messages
		/// pass untouched.
		/// </summary>
		private bool FilterPopupModeClicks(ref System.Windows.Forms.Message m)
		{
			if (m_LockPopupModeCount > 0) return false;
			switch ((Msgs)m.Msg)
			{
				case Msgs.WM_LBUTTONDOWN:
				case Msgs.WM_LBUTTONDBLCLK:
					if (Phoenix.Instance.PhoenixBar.CheckPhoenixPanelPopupModeClicks(m.HWnd)) return false;
					break;
				case Msgs.WM_NCLBUTTONDOWN:
				case Msgs.WM_NCLBUTTONDBLCLK:
				case Msgs.WM_NCRBUTTONDOWN:
				case Msgs.WM_NCRBUTTONDBLCLK:
				case Msgs.WM_NCMBUTTONDOWN:
				case Msgs.WM_NCMBUTTONDBLCLK:
				case Msgs.WM_RBUTTONDOWN:
				case Msgs.WM_RBUTTONDBLCLK:
				case Msgs.WM_MBUTTONDOWN:
				case Msgs.WM_MBUTTONDBLCLK:
					break;
				default:
					return false;
			}

			// The overflow dropdown is a separate window that is not nested under the panel, so
			// presses on it are let through and do not close the popup.
			System.Windows.Forms.ToolStripOverflow overflow = GetOverflowFromTsMain();
			if (overflow != null)
			{
				if (TWTX.IsNestedWnd((int)(m.HWnd), (int)(overflow.Handle), true))

					return false;
			}

			// A press in any window outside the panel closes the popup and is consumed, so it
			// never reaches the window that was clicked.
			if (!(TWTX.IsNestedWnd((int)(m.HWnd), (int)(this.Handle), false)))
			{
				Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Close);
				return true;
			}

			return false;
		}




		bool IMessageFilter.PreFilterMessage(ref Message m)
		{
			// The filter sees messages for the whole application, so it does nothing until the
			// panel has a handle and is visible.
			if (!this.IsHandleCreated || !this.Visible) return false;

			if (PanelState == PanelStateEnum.Popup)
			{
				if (FilterPopupModeClicks(ref m)) return true;
			}

			return false;
		}

		protected override void OnHandleCreated(System.EventArgs e)
		{
			base.OnHandleCreated(e);
			// Registering the filter tracks the handle's lifetime, and the matching removal in
			// OnHandleDestroyed stops a destroyed panel from filtering.
			Application.AddMessageFilter(this);
		}

		protected override void OnHandleDestroyed(System.EventArgs e)
		{
			Application.RemoveMessageFilter(this);
			base.OnHandleDestroyed(e);
		}
		#endregion

		#region UI
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ToolStrip tsMain;
		private System.Windows.Forms.ToolStripButton cmdDock;
		private System.Windows.Forms.ToolStripButton cmdClose;
		private System.Windows.Forms.ToolStripButton cmdContents;
		private System.Windows.Forms.ToolStripButton cmdSearch;
		private System.Windows.Forms.ToolStripSeparator sepDoc;
		private System.Windows.Forms.ToolStripSeparator sepClose;
		private bool m_Border;
		private PanelStateEnum m_PanelState;
		private PanelModeEnum m_PanelMode;
		#endregion



		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			if (m_Border)
			{
				using (var p = new Pen(Color.FromKnownColor(KnownColor.WindowFrame), 2))
				{
					p.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
					// With a 428-pixel client width the rectangle runs from -1 to 428. The 2-pixel
					// inset pen leaves 1 visible pixel on the left and top edges and 2 on the
					// right and bottom, matching Padding(1,1,2,2).
					e.Graphics.DrawRectangle(p, -1, -1, ClientRectangle.Width + 1, ClientRectangle.Height + 1);
				}
			}
		}


		private void cmdDock_Click(object sender, EventArgs e)
		{
			Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Dock);
		}


		private void cmdClose_Click(object sender, EventArgs e)
		{
			Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Close);
		}


		/// <summary>
		/// The padding keeps docked children inside the frame painted by OnPaint; assigning the
		/// current value does nothing.
		/// </summary>
		bool Border
		{
			get { return m_Border; }
			set
			{
				if ((m_Border == value)) return;
				m_Border = value;
				if (m_Border)
				{
					Padding = new Padding(1, 1, 2, 2);
				}
				else
				{
					Padding = new Padding(0);
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Hidden and Popup share the bordered layout with the dock button shown, while Docked
		/// removes the border and the dock button. Focus moves into the active view only for Docked
		/// and Popup.
		/// </summary>
		public PanelStateEnum PanelState
		{
			get { return m_PanelState; }
			set
			{
				if ((m_PanelState == value))
					return;
				m_PanelState = value;
				switch (m_PanelState)
				{
					case PanelStateEnum.Docked:
						Border = false;
						cmdDock.ToolTipText = string.Empty;
						cmdDock.Visible = false;
						sepDoc.Visible = false;

						cmdContents.Visible = true;
						cmdSearch.Visible = true;
						SelectPanelInterrior();
						break;
					case PanelStateEnum.Hidden:
					case PanelStateEnum.Popup:
						Border = true;
						cmdDock.ToolTipText = m_cmdDocToolTipText;
						cmdDock.Visible = true;
						sepDoc.Visible = true;

						cmdContents.Visible = true;
						cmdSearch.Visible = true;


						switch (m_PanelState)
						{
							case PanelStateEnum.Popup:
								cmdClose.Enabled = false;
								cmdClose.Enabled = true;
								SelectPanelInterrior();
								break;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Setting Unknown stores the value but returns before touching the views or button checks,
		/// so the previously shown view stays visible.
		/// </summary>
		public PanelModeEnum PanelMode
		{
			get { return m_PanelMode; }
			set
			{
				if ((m_PanelMode == value)) return;
				m_PanelMode = value;

				Control ctlShow = null; Control ctlHide = null;
				ToolStripButton buttonSelect = null; ToolStripButton buttonUnselect = null;
				switch (m_PanelMode)
				{
					case PanelModeEnum.Contents:
						ctlShow = Contents;
						ctlHide = Search;
						buttonSelect = this.cmdContents;
						buttonUnselect = this.cmdSearch;
						break;
					case PanelModeEnum.Search:
						ctlShow = Search;
						ctlHide = Contents;
						buttonSelect = this.cmdSearch;
						buttonUnselect = this.cmdContents;
						break;

					default:
						return;
				}

				buttonSelect.Checked = true;
				buttonUnselect.Checked = false;

				ctlShow.Enabled = true;
				ctlShow.Visible = true;
				ctlHide.Visible = false;
				ctlHide.Enabled = false;
				SelectPanelInterrior();
			}
		}

		/// <summary>
		/// Nothing is focused while the panel is hidden or the mode is Unknown.
		/// </summary>
		public void SelectPanelInterrior()
		{
			if (m_PanelState == PanelStateEnum.Hidden) return;
			switch (m_PanelMode)
			{
				case PanelModeEnum.Contents:
					Contents.Focus();
					break;
				case PanelModeEnum.Search:
					Search.Focus();
					break;
			}
		}

		private void cmdSearch_Click(object sender, EventArgs e)
		{
			Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Search);
		}

		private void cmdContents_Click(object sender, EventArgs e)
		{
			Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Contents);
		}

		/// <summary>
		/// Returns true when the key is handled here, and modifiers must match exactly, so
		/// Ctrl+Shift+W falls through. Ctrl+W or Ctrl+F4 closes the panel when focus is inside it
		/// or it is a popup. Alt+D docks only from popup. Ctrl+PageUp and Ctrl+PageDown page the
		/// shell only when docked with focus inside, and they return the shell's own result.
		/// </summary>
		public bool Ph_PreviewKeyMsg(KeyEventArgs args, bool KeyDown, bool FocusInPhoenixControl)
		{
			switch ((args.KeyCode))
			{
				case Keys.W:
				case Keys.F4:

					if (KeyDown)
					{
						if (((args.Modifiers == Keys.Control) && (FocusInPhoenixControl || PanelState == PanelStateEnum.Popup)))
						{
							Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Close);
							return true;
						}
					}
					break;
				case Keys.D:
					if (KeyDown)
					{
						if (((PanelState == PanelStateEnum.Popup) && (args.Modifiers == Keys.Alt)))
						{
							Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Dock);
							return true;
						}
					}
					break;
				case Keys.Next:
				case Keys.Prior:
					if ((KeyDown && FocusInPhoenixControl && PanelState == PanelStateEnum.Docked && args.Modifiers == Keys.Control))
					{
						if (args.KeyCode == Keys.Prior)
						{
							return BRIDENIAShellObject.PrevPage();
						}
						else
						{
							return BRIDENIAShellObject.NextPage();
						}
					}
					break;
				case Keys.Escape:
					if (KeyDown)
					{
						// In docked state Escape is reported as handled even when focus is outside
						// and nothing is done.
						switch (PanelState)
						{
							case PanelStateEnum.Popup:
								Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Close);
								return true;
							case PanelStateEnum.Docked:
								if (FocusInPhoenixControl)
								{
									Phoenix.Instance.FocusToTWTShell();
								}
								return true;
						}
					}
					break;

				case Keys.Enter:
					if (KeyDown)
					{
						switch (PanelState)
						{
							case PanelStateEnum.Docked:
							case PanelStateEnum.Popup:

								// Enter goes to the active view only when focus is inside the
								// panel; Unknown mode leaves the key unhandled.
								if (!FocusInPhoenixControl) return false;
								switch (m_PanelMode)
								{
									case PanelModeEnum.Contents:
										Contents.OnEnterKeyPresssed();
										break;
									case PanelModeEnum.Search:
										Search.OnEnterKeyPresssed();
										break;
									default:
										return false;
								}
								return true;
						}
					}
					break;
			}
			return false;
		}

		#region IPhoenixPopup
		/// <summary>
		/// Only closes a popup; hidden or docked panels are ignored.
		/// </summary>
		void Phoenix.IPhoenixPopup.HidePopup()
		{
			if (m_PanelState == PanelStateEnum.Popup)
				Phoenix.Instance.PhoenixPanelAction(Phoenix.PhoenixPanelActions.Click_Close);
		}

		bool Phoenix.IPhoenixPopup.PopupVisible
		{
			// Reports control visibility regardless of PanelState, so a docked panel also counts
			// as visible.
			get { return this.Visible; }
		}
		#endregion

		#region UI

		/// <summary>
		/// Disposes designer-held components before the base control releases its handle.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoenixPanel));
			this.tsMain = new System.Windows.Forms.ToolStrip();
			this.cmdDock = new System.Windows.Forms.ToolStripButton();
			this.cmdClose = new System.Windows.Forms.ToolStripButton();
			this.sepClose = new System.Windows.Forms.ToolStripSeparator();
			this.sepDoc = new System.Windows.Forms.ToolStripSeparator();
			this.cmdContents = new System.Windows.Forms.ToolStripButton();
			this.cmdSearch = new System.Windows.Forms.ToolStripButton();
			this.tsMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// tsMain
			// 
			this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdDock,
            this.cmdClose,
            this.sepClose,
            this.sepDoc,
            this.cmdContents,
            this.cmdSearch});
			this.tsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.tsMain.Location = new System.Drawing.Point(0, 0);
			this.tsMain.Name = "tsMain";
			this.tsMain.Size = new System.Drawing.Size(428, 25);
			this.tsMain.TabIndex = 0;
			this.tsMain.Text = "toolStrip1";
			// 
			// cmdDock
			// 
			this.cmdDock.AutoToolTip = false;
			this.cmdDock.Image = ((System.Drawing.Image)(resources.GetObject("cmdDock.Image")));
			this.cmdDock.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdDock.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
			this.cmdDock.Name = "cmdDock";
			this.cmdDock.Size = new System.Drawing.Size(141, 22);
			this.cmdDock.Text = "Закрепить на экране";
			this.cmdDock.ToolTipText = "Закрепить на экране [Alt+D]";
			this.cmdDock.Click += new System.EventHandler(this.cmdDock_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.cmdClose.AutoToolTip = false;
			this.cmdClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
			this.cmdClose.ImageTransparentColor = System.Drawing.Color.White;
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(23, 22);
			this.cmdClose.Text = "toolStripButton1";
			this.cmdClose.ToolTipText = "Закрыть";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// sepClose
			// 
			this.sepClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.sepClose.Name = "sepClose";
			this.sepClose.Size = new System.Drawing.Size(6, 25);
			// 
			// sepDoc
			// 
			this.sepDoc.Name = "sepDoc";
			this.sepDoc.Size = new System.Drawing.Size(6, 25);
			// 
			// cmdContents
			// 
			this.cmdContents.AutoToolTip = false;
			this.cmdContents.Image = ((System.Drawing.Image)(resources.GetObject("cmdContents.Image")));
			this.cmdContents.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdContents.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
			this.cmdContents.Name = "cmdContents";
			this.cmdContents.Size = new System.Drawing.Size(96, 22);
			this.cmdContents.Text = "Содержание";
			this.cmdContents.Click += new System.EventHandler(this.cmdContents_Click);
			// 
			// cmdSearch
			// 
			this.cmdSearch.AutoToolTip = false;
			this.cmdSearch.Image = global::VelriRen.Properties.Resources.search_small;
			this.cmdSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(62, 22);
			this.cmdSearch.Text = "Поиск";
			this.cmdSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
			// 
			// PhoenixPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tsMain);
			this.Name = "PhoenixPanel";
			this.Size = new System.Drawing.Size(428, 539);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion
	}
}
