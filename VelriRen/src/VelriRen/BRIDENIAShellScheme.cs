using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VelriRen.Private;
using System.Reflection;
using System.Drawing;
using System.Security.Permissions;

namespace VelriRen
{
	public class BRIDENIAShellScheme : UserControl, ITWTShellSchemeVirtualScrolling, ITWTShellScheme, ITWTShellSchemePointTranslate, ITWTShellSchemeRendering
	{
		#region Private Classes

		class EventsHandler : QuaroTra.ITWTOpeningWindow_events4
		{
			BRIDENIAShellScheme m_Owner;
			public EventsHandler(BRIDENIAShellScheme owner)
			{
				m_Owner = owner;
			}

			public void OnMousePreview(int WindowsMessageCode, int x, int y, ref bool cancel)
			{
				if (m_Owner.SchemeMousePreview != null)
					m_Owner.SchemeMousePreview(m_Owner, WindowsMessageCode, x, y, ref cancel);
			}

			public void OnResize()
			{
			}

			public void OnScroll()
			{
				if (m_Owner.SchemeScroll != null)
					m_Owner.SchemeScroll(m_Owner);
			}

			public void UpdateScrollBarsVisibility()
			{
				// The viewer changed its scrollbars, so the scroller's client area may have
				// changed and the nest is resized to match.
				m_Owner.SetSchemeNestBounds(true);
			}

			public void OnMouseAfterHandling(int WindowsMessageCode, int x, int y)
			{
				if (m_Owner.SchemeMouseAfterProcess != null)
					m_Owner.SchemeMouseAfterProcess(m_Owner, WindowsMessageCode, x, y);
			}

			public void VirtualScrolling_OnMouseScroll(int dx, int dy)
			{
				if (m_Owner.SchemeVirtualScrollingMouseScroll != null)
					m_Owner.SchemeVirtualScrollingMouseScroll(m_Owner, dx, dy);
			}

			public void VirtualScrolling_OnMouseWheel(int wheelDelta, int xPos, int yPos, int keys)
			{
				if (m_Owner.SchemeVirtualScrollingMouseWheel != null)
				{
					Keys modifiers = Keys.None;
					// The bits are the Win32 MK_SHIFT (0x4), MK_CONTROL (0x8) and MK_ALT (0x10)
					// key-state flags. Mouse-button bits are dropped. For example, keys 0x0C gives
					// Shift | Control.
					if ((keys & 0x4) != 0)
						modifiers |= Keys.Shift;
					if ((keys & 0x8) != 0)
						modifiers |= Keys.Control;
					if ((keys & 0x10) != 0)
						modifiers |= Keys.Alt;
					m_Owner.SchemeVirtualScrollingMouseWheel(m_Owner, wheelDelta, xPos, yPos, modifiers);
				}
			}

			public void SchemeWindow_MouseEnter()
			{
				if (m_Owner.SchemeWindowMouseEnter != null)
					m_Owner.SchemeWindowMouseEnter(m_Owner);
			}

			public void SchemeWindow_MouseLeave()
			{
				if (m_Owner.SchemeWindowMouseLeave != null)
					m_Owner.SchemeWindowMouseLeave(m_Owner);
			}

			public void MouseScrolling_Begin()
			{
				if (m_Owner.MouseScrollingBegin != null)
					m_Owner.MouseScrollingBegin(m_Owner);
			}

			public void MouseScrolling_End()
			{
				if (m_Owner.MouseScrollingEnd != null)
					m_Owner.MouseScrollingEnd(m_Owner);
			}
		}
		#endregion //Private Classes

		const int c_TWTSS_DISPLAYONLYSCROLLRECT = 4;
		const int c_TWTSS_REPAIREDSCROLLING = 8;

		EventsHandler m_eventsHandler;

		protected internal WelvoVan.IOpeningWindowClass SchX;

		Axinternal_Scheme_NoSelect Sch;

		Panel DesignModeImg;

		protected readonly SchemeNest schemeNest;
		readonly Scroller scroller;
		[System.ComponentModel.Browsable(false)]
		public bool AsyncOnSizeChanged
		{
			get;
			set;
		}

		/// <summary>
		/// This is the queued half of OnSizeChanged. If AsyncOnSizeChanged was switched off before
		/// the queued call runs, the size change is not raised to the base.
		/// </summary>
		void OnSizeChangedAsync()
		{
			if (this.AsyncOnSizeChanged)
				ProcessOnSizeChangedNow();
		}

		/// <summary>
		/// This runs base OnSizeChanged at once, but only when AsyncOnSizeChanged is set. A handle
		/// is forced first, as in OnSizeChanged. With the flag off, this does nothing.
		/// </summary>
		public void ProcessOnSizeChangedNow()
		{
			if(this.AsyncOnSizeChanged)
			{
				const bool __Workaround_NeedHandleExists = true; //for controls on forms call create handle, for we call the method by BeginInvoke.. but code analysis compains.. We disable standard warning.
				if (__Workaround_NeedHandleExists == true)
				{
					IntPtr h = this.Handle;
				}
				base.OnSizeChanged(EventArgs.Empty);
			}
		}


		protected override void OnSizeChanged(EventArgs e)
		{
			if (this.AsyncOnSizeChanged)
			{
				const bool __Workaround_NeedHandleExists = true; //for controls on forms call create handle, for we call the method by BeginInvoke.. but code analysis compains.. We disable standard warning.
				if (__Workaround_NeedHandleExists == true)
				{
					IntPtr h = this.Handle;
					// Base OnSizeChanged is deferred through the message queue. BeginInvoke needs
					// a handle, so reading Handle first forces one to exist, even for a control
					// that has not been shown yet.
					this.BeginInvoke( new MethodInvoker( () =>
						{
							this.OnSizeChangedAsync();
						} )
					);
				}
			}
			else
			{
				base.OnSizeChanged(e);
			}
		}

		bool m_ProcessActivationClick = true;

		/// <summary>
		/// Creates control instance
		/// </summary>
		public BRIDENIAShellScheme()
		{
			AsyncOnSizeChanged = false;

			this.BackColor = Color.White;

			SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
			SetStyle(System.Windows.Forms.ControlStyles.UserPaint, false);

			InitializeComponent();

			m_eventsHandler = new EventsHandler(this);

			this.BackColorChanged += this.BRIDENIAShellScheme_BackColorChanged;
			this.SystemColorsChanged += new EventHandler(BRIDENIAShellScheme_SystemColorsChanged);

			// With no shell instance, only a tiled placeholder panel is shown. scroller,
			// schemeNest, Sch and SchX stay null, so every member below checks for null.
			if (BRIDENIAShellInstance.Instance == null)
			{
				if (DesignModeImg == null)
				{
					DesignModeImg = new Panel();
					this.SuspendLayout();
					this.DesignModeImg.BackgroundImage = global::VelriRen.Properties.Resources.scheme;
					this.DesignModeImg.BackgroundImageLayout = ImageLayout.Tile;
					this.DesignModeImg.Dock = DockStyle.Fill;
					this.DesignModeImg.Location = new System.Drawing.Point(0, 0);
					this.DesignModeImg.Name = "DesignModeImg";
					this.DesignModeImg.Size = new System.Drawing.Size(443, 371);
					this.DesignModeImg.TabIndex = 0;
					this.Controls.Add(this.DesignModeImg);
					this.ResumeLayout(false);
				}
			}
			else
			{
				this.SuspendLayout();

				this.scroller = new Scroller();
				this.scroller.Name = "scroller";
				this.Controls.Add(scroller);
				this.scroller.TabIndex = 0;
				this.scroller.Left = 0;
				this.scroller.Top = 0;
				this.scroller.Size = this.Size;
				// The scroller fills the whole control behind the nest. Its client area, which
				// excludes its scrollbars, gives the size of the nest and the viewer.
				this.scroller.SendToBack();

				this.schemeNest = new SchemeNest();
				this.schemeNest.Name = "schemeNest";
				this.Controls.Add(schemeNest);
				this.schemeNest.TabIndex = 0;

				this.schemeNest.BringToFront();

				this.Sch = new Axinternal_Scheme_NoSelect();
				((System.ComponentModel.ISupportInitialize)(this.Sch)).BeginInit();
				this.Sch.Enabled = true;
				this.Sch.Location = new System.Drawing.Point(0, 0);
				this.Sch.Name = "axinternal_Ctrl1";
				this.Sch.Left = 0;
				this.Sch.Top = 0;
				this.Sch.TabIndex = 0;
				this.schemeNest.Controls.Add(this.Sch);
				((System.ComponentModel.ISupportInitialize)(this.Sch)).EndInit();

				// The native object is taken only after EndInit, because the ActiveX control must
				// be initialised before it can be queried.
				SchX = (WelvoVan.IOpeningWindowClass)this.Sch.GetTWTSHELXObject();
				this.Sch.SetEventsHandler(m_eventsHandler);

				// false is passed so the viewer is told about its new size through UpdateSize.
				SetSchemeNestBounds(false);

				this.SchX.ProcessActivationClick = m_ProcessActivationClick;

				UpdateSchemeBackColor();

				this.ResumeLayout(false);
			}
		}

		protected override void OnResize(EventArgs e)
		{
			if(scroller != null)
			{
				this.SuspendLayout();

				this.scroller.Size = this.Size;
				this.SetSchemeNestBounds(false);

				this.ResumeLayout(false);
			}
			base.OnResize(e);
		}

		/// <summary>
		/// The nest and viewer are sized to the scroller's client area. When the call comes from
		/// the viewer's own UpdateScrollBarsVisibility callback, UpdateSize is skipped, so the
		/// viewer is not called back into while it is already handling the scrollbars.
		/// </summary>
		private void SetSchemeNestBounds(bool fromUpdateScrollBarsVisibility)
		{
			if(scroller != null && schemeNest != null)
			{
				this.SuspendLayout();

				this.schemeNest.Size = this.scroller.ClientRectangle.Size;

				if (Sch != null)
				{
					this.Sch.Size = this.schemeNest.Size;
					if(!fromUpdateScrollBarsVisibility)
						this.SchX.UpdateSize();
				}

				this.ResumeLayout(false);
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			if(scroller != null && this.IsHandleCreated)
			{
				// Child handles are created here so that scroller.Handle and the viewer refer to
				// live windows when they are linked below.
				this.schemeNest.CreateControl();
				this.Sch.CreateControl();
				this.scroller.CreateControl();
				int wnd = 0;
				// The scroller's window must exist before its handle is passed to the viewer. The
				// viewer hands back the window that should receive scroll messages, and the
				// scroller starts relaying only after this value is set.
				SchX.SetExternalScrollerWnd(scroller.Handle.ToInt32(), ref wnd);
				scroller.m_hWndForScrollMsgs = new IntPtr(wnd);
			}
			base.OnHandleCreated(e);
		}

		/// <summary>
		/// Clear all BRIDENIAShell COM objects
		/// </summary>
		void ClearBRIDENIAShellObjects()
		{
			if (SchX != null)
			{
				// The COM reference is released before the ActiveX host is disposed. Setting both
				// fields to null makes later calls no-ops, or ObjectDisposedException for
				// rendering.
				if (Marshal.IsComObject(SchX)) Marshal.ReleaseComObject(SchX);
				SchX = null;
			}
			if (Sch != null)
			{
				// Sch is detached from its parent before Dispose.
				Sch.Parent = null;
				Sch.Dispose();
				Sch = null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ClearBRIDENIAShellObjects();
			}

			if (disposing && (components != null)) 
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		protected override void WndProc(ref Message m)
		{
			// Message 2 is WM_DESTROY. The hosted viewer is detached from this control while the
			// base handles the destroy, then reattached, so its site is not torn down with this
			// window.
			if (m.Msg == 2 && Sch != null) 
			{ //We need to prevent SetParent for AxControlsSite. 
				//It will be child of control in protected method. And we need not Set/Reset parent
				Control p = Sch.Parent;
				if (p == this)
					Sch.Parent = null;
				base.WndProc(ref m);
				if (p == this)
					Sch.Parent = this;
				return;				
			}
			base.WndProc(ref m);
		}


		void UpdateSchemeBackColor()
		{
			if (SchX==null)
				return;
			// The background style must be set to use the back colour, or the BackColor value is
			// not applied.
			this.SchX.BackgroundStyle = WelvoVan.OpeningWindowClass_BackgroundStyle_t.OWCBS_OpeningBackColor;
			// BackColor is converted to a Win32 COLORREF. This also runs on a system colour
			// change, so a system colour is re-read.
			this.SchX.BackColor = ColorTranslator.ToWin32(this.BackColor);
		}

		void BRIDENIAShellScheme_SystemColorsChanged(object sender, EventArgs e)
		{
			UpdateSchemeBackColor();
		}

		void BRIDENIAShellScheme_BackColorChanged(object sender, EventArgs e)
		{
			UpdateSchemeBackColor();
		}


		/// <summary>
		/// Attach this instance of BRIDENIAShell control to specified scheme.
		/// If this control is already attached to some scheme (it may be the same or other scheme), it will be detached first.
		/// If specified scheme is already attached to another instance of BRIDENIAShell control, it will be detached from that instance.
		/// </summary>
		/// <param name="SchemeName">Scheme path or empty string (to ~TWTSHELL_SCHEME)</param>
		/// <param name="KillSchemeWhenDone">
		/// If this control is the last one which own this scheme,this parameter specifies whether schem is closed </param>
		/// <returns>true on success, false if some error occurs.</returns>
		/// <exception cref="System.Runtime.InteropServices.COMException">On errors occurs in unmanaged code</exception>
		public bool AttachToScheme(string SchemeName, bool KillSchemeWhenDone)
		{
			if (SchX == null)
				return false;
			try
			{
				// The viewer is hidden while the native call changes what it shows. finally makes
				// it visible again even if the call throws a COMException.
				this.Sch.Visible = false;
				return SchX.AttachToScheme(SchemeName, KillSchemeWhenDone);
			}
			finally
			{
				this.Sch.Visible = true;
			}
		}

		/// <summary>
		/// Detach this instance of BRIDENIAShell control from scheme. It will stop all tasks from scheme and activate default startup screen.
		/// </summary>
		/// <exception cref="System.Runtime.InteropServices.COMException">On errors occurs in unmanaged code</exception>
		public void DetachFromScheme()
		{
			if (SchX == null)
				return;
			try
			{
				this.Sch.Visible = false;
				SchX.DetachFromScheme();
			}
			finally
			{
				this.Sch.Visible = true;
			}
		}


		/// <summary>
		/// Returns managed object for attached scheme, or null.
		/// </summary>
		public SchemeObject AttachedScheme
		{
			get
			{
				if (SchX == null)
					return null;
				else
					return (SchemeObject)SchemeBase.WrapObject((dynamic)SchX.GetAttachedScheme(), null, typeof(SchemeObject));
			}
		}

		/// <summary>
		/// Start scheme scrolling mode.<br/>
		/// You must call this method only if you want to change parameters of scroll, otherwise use SetScrollModeDefault
		/// </summary>
		/// <param name="Width">Fixed width for attached scheme or 0 for variable.</param>
		/// <param name="Height">Fixed height for attached scheme or 0 for variable.</param>
		/// <param name="flags">Scroll flags (use one of style flags (TWTSS_XXXX) plus additional options if applicable (TWTSS_XXXX)). TWTSS_DISPLAYONLYSCROLLRECT will always included </param>
		public void SetScrollMode(int Width, int Height, BRIDENIAShellSchemeScrollFlags flags)
		{
			if (SchX == null)
				return;
			
			try
			{
				// A handle is created first, so the scroller is already linked to the viewer
				// through OnHandleCreated before a scroll mode is set.
				if (!IsHandleCreated)
					CreateHandle();
				this.Sch.Visible = false;
				// Both of these native flags are always forced on, whatever the caller passes.
				flags |= (BRIDENIAShellSchemeScrollFlags)c_TWTSS_DISPLAYONLYSCROLLRECT;
				flags |= (BRIDENIAShellSchemeScrollFlags)c_TWTSS_REPAIREDSCROLLING;

				// Both bits are removed from flags before they are passed on, because centering is
				// sent as separate arguments.
				bool centerH = ((flags & BRIDENIAShellSchemeScrollFlags.TWTSS_CenterH) != 0);
				if (centerH)
					flags &= ~BRIDENIAShellSchemeScrollFlags.TWTSS_CenterH;
				bool centerV = ((flags & BRIDENIAShellSchemeScrollFlags.TWTSS_CenterV) != 0);
				if (centerV)
					flags &= ~BRIDENIAShellSchemeScrollFlags.TWTSS_CenterV;
				// The scheme-mode bit only chooses which native call is made. It is cleared before
				// flags are passed to that call.
				if ((flags & BRIDENIAShellSchemeScrollFlags.TWTSS_ScrollSchemeMode) != 0)
				{
					flags &= ~BRIDENIAShellSchemeScrollFlags.TWTSS_ScrollSchemeMode;

					SchX.SetSchemeScrollMode(string.Empty, Width, Height, centerV, centerH, (int)flags);
				}
				else
				{
					SchX.SetWindowScrollMode(Width, Height, centerV, centerH, (int)flags);
				}
			}
			finally
			{
				this.Sch.Visible = true;
			}
		}

		/// <summary>
		/// Start scheme scrolling mode with some default flags: TWTSS_MOUSESCROLL, TWTSS_CenterH and TWTSS_CenterV<br/>
		/// </summary>
		/// <param name="Width">Fixed width for attached scheme or 0 for variable.</param>
		/// <param name="Height">Fixed height for attached scheme or 0 for variable.</param>
		public void SetScrollMode(int Width, int Height)
		{
			SetScrollMode(Width, Height, BRIDENIAShellSchemeScrollFlags.TWTSS_DefaultCombination);
		}

		/// <summary>
		/// Enable virtual scrolling and show scrollbars
		/// </summary>
		/// <param name="flags">Scroll flags (use TWTSS_MOUSESCROLL or 0) BRIDENIA_CENTERH and BRIDENIA_CENTERV can be included</param>
		public void SetVirtualScrollMode(BRIDENIAShellSchemeScrollFlags flags)
		{
			if (SchX != null)
				SchX.SetVirtualScrollMode((int)flags);
		}

		/// <summary>
		/// Enable virtual scrolling and show scrollbars
		/// </summary>
		public void SetVirtualScrollMode()
		{
			SetVirtualScrollMode(0);
		}

		/// <summary>
		/// Start mouse scroll immediately from last position relative to mouse down point.
		/// If desired minimal width/height is set, and visible scheme area is bigger this size - mouse scroll will not be started. It may be used if user click does not start real drag, but only intended to double click.
		/// </summary>
		public void BeginMouseScroll()
		{
			if (SchX != null)
				SchX.BeginMouseScroll();
		}

		/// <summary>
		/// Cancel scroll mode.
		/// If scheme is scrolling in scheme mode the scheme may be detached according to call to AttachToScheme.
		/// </summary>
		public void CancelScrollMode()
		{
			if (SchX != null)
			{
				try
				{
					this.Sch.Visible = false;
					SchX.CancelScrollMode();
				}
				finally
				{
					this.Sch.Visible = true;
				}
			}
		}


		/// <summary>
		/// Scroll specified rect into view
		/// </summary>
		/// <param name="Left">Left of rect</param>
		/// <param name="Top">Top of rect</param>
		/// <param name="Right">Right of rect</param>
		/// <param name="Bottom">Bottom of rect</param>
		/// <param name="ToCenter">If true and rect meets inside viewport partially - bring rect to center of viewport,
		/// otherwise only do complete scroll.</param>
		/// <returns>true if scroll has been changed. false otherwise</returns>
		public bool ScrollRectIntoView(int Left, int Top, int Right, int Bottom, bool ToCenter)
		{
			if (SchX == null)
				return false;
			return SchX.ScrollRectIntoView(Left, Top, Right, Bottom, ToCenter);
		}

		public bool ScrollRectIntoView(int Left, int Top, int Right, int Bottom)
		{
			// The default centres a rectangle that is only partly visible.
			return ScrollRectIntoView(Left, Top, Right, Bottom, true);
		}

		/// <summary>
		/// Gets scheme visible rect. Normally you need not use this method for virtual scrolling - just use ScrollRectIntoView.
		/// </summary>
		/// <param name="visibleRectLeft">Out variable for left of visible rect.</param>
		/// <param name="visibleRectTop">Out variable for top of visible rect.</param>
		/// <param name="visibleRectRight">Out variable for right of visible rect.</param>
		/// <param name="visibleRectBottom">Out variable for bottom of visible rect.</param>
		/// <param name="normalized">Normally left/top are greater that right/bottom. If normalized parameter is true result is transformed to Left &lt;= Right and Top &lt;= Bottom</param>
		public void GetVisibleRect(out int visibleRectLeft, out int visibleRectTop, out int visibleRectRight, out int visibleRectBottom, bool normalized)
		{
			if (SchX == null)
			{
				// Without a viewer, every coordinate is 0.
				visibleRectLeft = visibleRectTop = visibleRectRight = visibleRectBottom = 0;
				return;
			}
			SchX.GetVisibleRect(out visibleRectLeft, out visibleRectTop, out visibleRectRight, out visibleRectBottom, normalized);
		}

		public void GetVisibleRect(out int visibleRectLeft, out int visibleRectTop, out int visibleRectRight, out int visibleRectBottom)
		{
			// By default the rectangle is returned with Left <= Right and Top <= Bottom.
			GetVisibleRect(out visibleRectLeft, out visibleRectTop, out visibleRectRight, out visibleRectBottom, true);
		}

		/// <summary>
		/// Scroll scheme by specified delta.
		/// </summary>
		/// <param name="dx">Horzontal scroll delta in windows client coordinates</param>
		/// <param name="dy">Vertical scroll delta in windows client coordinates</param>
		public void DoScroll(int dx, int dy)
		{
			if (SchX != null)
				SchX.DoScroll(dx, dy);
		}
		public bool DoScrollKbd(Keys KeyCode, bool Shift, bool Control, bool Alt)
		{
			if (SchX != null)
			{
				// The native modifier mask is Shift=1, Control=2, Alt=4. For example, Shift with
				// Alt gives 5.
				short modifierMask = 0;
				if(Shift)
					modifierMask |= 1;
				if(Control)
					modifierMask |= 2;
				if(Alt)
					modifierMask |= 4;
				// The cast passes only the key-code part of Keys, because modifier bits are sent
				// separately in modifierMask and are not set in e.KeyCode.
				return SchX.DoScrollKbd((short)KeyCode, modifierMask);
			}
			return false;
		}
		public bool DoScrollKbd(KeyEventArgs e)
		{
			// A key that was already handled is ignored. Otherwise Handled reflects whether the
			// viewer scrolled.
			if (e.Handled)
				return false;
			e.Handled = DoScrollKbd(e.KeyCode, e.Shift, e.Control, e.Alt);
			return e.Handled;
		}

		/// <summary>
		/// Translate scheme pt (in px) to windows client pt.
		/// </summary>
		/// <param name="x">In: scheme pt x, out: px</param>
		/// <param name="y">In: scheme pt y, out: py</param>
		public void SchemePtToClientPt(ref int x, ref int y)
		{
			if (SchX != null)
				SchX.TranslateSchemePtToWindowClientPt(ref x, ref y);
		}

		/// <summary>
		/// Translate windows client pt (in px) to scheme pt.
		/// </summary>
		/// <param name="x">In: windows client x, out: scheme x</param>
		/// <param name="y">In: windows client y, out: scheme y</param>
		public void ClientPtToSchemePt(ref int x, ref int y)
		{
			if (SchX != null)
				SchX.TranslateWindowClientPtToSchemePt(ref x, ref y);
		}
		/// <summary>
		/// Translate windows client pt (in px) to screen pt, and vice-versa.
		/// </summary>
		/// <param name="x">In: windows client x, out: screen x (in px)</param>
		/// <param name="y">In: windows client y, out: screen y (in px)</param>
		public void ClientPtToScreenPt(ref int x, ref int y)
		{
			if (SchX != null)
				SchX.TranslateWindowClientPtToScreenPt(ref x, ref y);
		}

		/// <summary>
		/// Translate screen pt (in px) to windows client pt
		/// </summary>
		/// <param name="x">In: screen x, out: windows client x</param>
		/// <param name="y">In: screen y, out: windows client y</param>
		public void ScreenPtToClientPt(ref int x, ref int y)
		{
			if (SchX != null)
				SchX.TranslateScreenPtToWindowClientPt(ref x, ref y);
		}

		/// <summary>
		/// Translate scheme pt (in px) to screen pt
		/// </summary>
		/// <param name="x">In: scheme x, out: screen x (in px)</param>
		/// <param name="y">In: scheme y, out: screen y (in px)</param>
		public void SchemePtToScreenPt(ref int x, ref int y)
		{
			if (SchX != null)
			{
				// The conversion goes scheme to client, then client to screen, so it depends on
				// both native translations.
				SchemePtToClientPt(ref x, ref y);
				ClientPtToScreenPt(ref x, ref y);
			}
		}

		/// <summary>
		/// Translate screen pt (in px) to scheme pt
		/// </summary>
		/// <param name="x">In: screen x, out: scheme x (in px)</param>
		/// <param name="y">In: screen y, out: scheme y (in px)</param>
		public void ScreenPtToSchemePt(ref int x, ref int y)
		{
			if (SchX != null)
			{
				// This is the reverse order of SchemePtToScreenPt: screen to client, then scheme.
				ScreenPtToClientPt(ref x, ref y);
				ClientPtToSchemePt(ref x, ref y);
			}
		}

		public bool ProcessActivationClick
		{
			get
			{
				return m_ProcessActivationClick;
			}
			set
			{
				m_ProcessActivationClick = value;
				// The value is stored even without a viewer, and the constructor applies it once
				// the viewer exists.
				if(SchX != null)
					this.SchX.ProcessActivationClick = m_ProcessActivationClick;
			}
		}

		/// <summary>
		/// True if some control in current appdomain is performing scroll in mouse scrolling mode
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public static bool SomeSchemeInMouseScrollMode
		{
			get
			{
				if (BRIDENIAShellInstance.Instance == null)
					return false;
				// This is shared state across every opening in the shell instance, not just this
				// control.
				return BRIDENIAShellInstance.TWTX.ActiveMouseScrollerInSomeOpening;
			}
		}

		/// <summary>
		/// True if scheme scrolling in mouse scroll mode
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool InMouseScrollMode
		{
			get
			{
				if (SchX == null)
					return false;
				else
					return SchX.InMouseScrollMode;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool MouseInSchemeWindow
		{
			get
			{
				if (SchX == null)
					return false;
				else
					return SchX.MouseInSchemeWindow;
			}
		}

		public enum BRIDENIAShellSchemeScrollFlags
		{
			/// <summary>
			/// Prevent track when thumb size is small
			/// </summary>
			TWTSS_NOTHUMBTRACK = 0x00000001,
			/// <summary>
			/// Scroll scheme by dragging with mouse
			/// </summary>
			TWTSS_MOUSESCROLL = 0x00000002,
			/// <summary>
			/// Cursor "hand" gripped is set for mouse scrolling. Use only in conjunction with TWTSS_MOUSESCROLL
			/// </summary>
			TWTSS_MOUSESCROLL_HANDCURSOR = 0x00000020,
			/// <summary>
			/// Scheme should be centered when it can be fit in view on horizontal dimension
			/// </summary>
			TWTSS_CenterH = 0x100,
			/// <summary>
			/// Scheme should be centered when it can be fit in view on vertical dimension
			/// </summary>
			TWTSS_CenterV = 0x200,
			/// <summary>
			/// Use scheme scroll mode instead of window scroll mode, next two are relevant
			/// </summary>
			TWTSS_ScrollSchemeMode = 0x0800,
			/// <summary>
			/// Combination of TWTSS_MOUSESCROLL, TWTSS_CenterH and TWTSS_CenterV
			/// </summary>
			TWTSS_DefaultCombination = TWTSS_MOUSESCROLL | TWTSS_CenterH | TWTSS_CenterV,
		}

		public enum BRIDENIAShellSchemeScrollMode
		{
			TWTSS_SCROLLMODENONE = 0,
			TWTSS_SCROLLMODEWINDOW = 1,
			TWTSS_SCROLLMODESCHEME = 2,
		}

		#region events

		public delegate void SchemeScrollDelegate(object sender);
		/// <summary>
		/// This event is fired when scheme pos changed by user drag (or by code - but not programatically scroll)
		/// </summary>
		public event SchemeScrollDelegate SchemeScroll;

		public delegate void SchemeMousePreviewDelegate(object sender, int WindowsMessageCode, int x, int y, ref bool cancel);
		/// <summary>
		/// This event is fired when some windows mouse input event comes. sender is this control.
		/// If you set cancel to true - event and handled by control - and case will not forwarded to scheme.
		/// </summary>
		public event SchemeMousePreviewDelegate SchemeMousePreview;

		public delegate void SchemeMouseAfterProcessDelegate(object sender, int WindowsMessageCode, int x, int y);
		/// <summary>
		/// This event is fired after a mouse event has been handled. sender is this control.
		/// </summary>
		public event SchemeMouseAfterProcessDelegate SchemeMouseAfterProcess;

		public delegate void SchemeVirtualScrollingMouseScrollDelegate(object sender, int dx, int dy);
		/// <summary>
		/// This event is fired when user scrolls with mouse in virtual scrolling mode
		/// </summary>
		public event SchemeVirtualScrollingMouseScrollDelegate SchemeVirtualScrollingMouseScroll;

		public delegate void SchemeVirtualScrollingMouseWheelDelegate(object sender, int wheelDelta, int xPos, int yPos, Keys modifiers);
		/// <summary>
		/// This event is fired when user makes mouse wheel 
		/// </summary>
		public event SchemeVirtualScrollingMouseWheelDelegate SchemeVirtualScrollingMouseWheel;

		public delegate void SchemeWindowMouseEnterDelegate(object sender);
		public event SchemeWindowMouseEnterDelegate SchemeWindowMouseEnter;

		public delegate void SchemeWindowMouseLeaveDelegate(object sender);
		public event SchemeWindowMouseLeaveDelegate SchemeWindowMouseLeave;

		public delegate void MouseScrollingBeginDelegate(object sender);
		public event MouseScrollingBeginDelegate MouseScrollingBegin;

		public delegate void MouseScrollingEndDelegate(object sender);
		public event MouseScrollingEndDelegate MouseScrollingEnd;
		#endregion //events

		protected internal class SchemeNest : ContainerControl
		{
			public SchemeNest()
			{
				SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
				SetStyle(System.Windows.Forms.ControlStyles.UserPaint, false);

				this.TabStop = false;
			}
		}
		
		internal class Scroller : Control
		{
			public IntPtr m_hWndForScrollMsgs = IntPtr.Zero;
			public Scroller()
			{
				this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
				this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, false);

				this.TabStop = false;
			}

			protected override void WndProc(ref Message m)
			{
				if(m_hWndForScrollMsgs != IntPtr.Zero)
				{
					// Messages 276 and 277 are WM_HSCROLL and WM_VSCROLL. Once the viewer has
					// supplied a target window, these are relayed to it and their result is
					// returned. Before that, the scroller handles them as an ordinary control.
					if ((m.Msg == 276) || (m.Msg == 277))
					{
						m.Result = new IntPtr(Win32.User32.SendMessage(m_hWndForScrollMsgs, m.Msg, m.WParam, m.LParam));
						return;
					}
				}
				base.WndProc(ref m);
			}
		}

		internal class Axinternal_Scheme_NoSelect: AxBRIDENIAShel3ForDotNet.Axinternal_Scheme
		{
			public Axinternal_Scheme_NoSelect()
			{
				this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
			}
		}

		/// <summary>
		/// A null SchX means the control was disposed, or was created without a shell instance.
		/// Rendering requires the viewer, so it throws here instead of returning quietly.
		/// </summary>
		private void ChechDisposed()
		{
			if (SchX == null)
				throw new ObjectDisposedException(this.GetType().ToString());
		}
		public void RenderToFile(string fname, Rectangle rect)
		{
			RenderToFile(fname, rect.Left, rect.Top, rect.Width, rect.Height);
		}
		public void RenderToFile(string fname)
		{
			// Width and height of -1 are passed to the native renderer for the whole-scheme case.
			RenderToFile(fname, 0, 0, -1, -1);
		}
		void RenderToFile(string fname, int left, int top, int width, int height)
		{
			ChechDisposed();
			SchX.RenderToFile(fname, left, top, width, height);
		}

		public void RenderToBitmap(Bitmap bitmap, Rectangle rect)
		{
			RenderToBitmap(bitmap, rect.Left, rect.Top, rect.Width, rect.Height);
		}
		public void RenderToBitmap(Bitmap bitmap)
		{
			RenderToBitmap(bitmap, 0, 0, -1, -1);
		}
		void RenderToBitmap(Bitmap bitmap, int left, int top, int width, int height)
		{
			ChechDisposed();
			using(Graphics g = Graphics.FromImage(bitmap))
			{
				// The HDC of the bitmap's Graphics is locked until ReleaseHdc. finally releases it
				// even if rendering throws, so the Graphics stays usable until it is disposed.
				IntPtr hdc = g.GetHdc();
				try
				{
					// ToInt32 truncates the HDC to 32 bits, because the native method takes an
					// int.
					SchX.RenderToDC(hdc.ToInt64(), left, top, width, height);
				}
				finally
				{
					g.ReleaseHdc(hdc);
				}
			}
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // BRIDENIAShellScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BRIDENIAShellScheme";
            this.Size = new System.Drawing.Size(440, 310);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
