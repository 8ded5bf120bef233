/*
 * Hosts a native web-window ActiveX control inside a WinForms UserControl and gives managed code
 * its options, navigation and browser events. The constructor builds the ActiveX host, fetches its
 * scriptable object and pushes every cached setting into it. After that, each property setter both
 * stores its value and forwards it live. A private EventsHandler receives the native callbacks and
 * re-raises them as the public events with this control as sender. When the native library has not
 * been initialized, only a placeholder picture is shown, both native references stay null, and
 * every null-guarded member does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelvoVan;
using VelriRen.Interop;
using VelriRen.MSHTML;
using VelriRen.Private;
using QuaroTra;

namespace VelriRen
{
	public class TWTShellWebWindow : UserControl
	{
		const int WM_DESTROY = 0x0002;

		/// <summary>
		/// Cached option values. Each setter stores here first, so values set before or without a
		/// native object are kept. In the constructor the field initializers are what gets pushed;
		/// permits without an initializer start at 0 (Default), and the three Security permits
		/// start at Allow.
		/// </summary>
		bool m_NoStdWindowExternal = true;
		TWTShellWebWindow_Permit_t m_UI_Allow_Select;
		TWTShellWebWindow_Permit_t m_UI_Allow_ContextMenu;
		TWTShellWebWindow_Permit_t m_Security_Allow_CROSS_DOMAIN_DATA = TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
		TWTShellWebWindow_Permit_t m_Security_Allow_ACTIVEX = TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
		TWTShellWebWindow_Permit_t m_Security_Allow_SCRIPTING = TWTShellWebWindow_Permit_t.TWTShellWebWindow_Permit_Allow;
		bool m_UI_SafeContextMenu = true;
		bool m_UI_NativeContextMenu = true;
		TWTShellWebWindow_Permit_t m_UI_VisualThemes;
		bool m_UseInternalHandlerForNewWindow2Event;
		bool m_Security_UseShellExecuteInsteadNewWindowEx;
		TWTShellWebWindow_Layout_t m_layout = TWTShellWebWindow_Layout_t.HTML_NOSCROLL;
		TWTShellWebWindow_Permit_t m_HOST_Allow_DiableIEOptions;
		TWTShellWebWindow_Permit_t m_HOST_Allow_UseClearType;

		/// <summary>
		/// Passed to the ActiveX host in the constructor. Each native callback goes through this
		/// instance back to the owner's events.
		/// </summary>
		EventsHandler m_eventsHandler;

		/// <summary>
		/// Scriptable object taken from the ActiveX host. It is null when the library was not
		/// initialized, and again after ClearTWTShellObjects. Every option and command member
		/// checks it before use.
		/// </summary>
		ITWTWebWindow WebWndX;
		/// <summary>
		/// ActiveX wrapper docked to fill this control. Document and focus handling read it
		/// directly, not through WebWndX.
		/// </summary>
		AxTWTShel3ForDotNet.Axinternal_WebWnd WebWnd;
		/// <summary>
		/// Placeholder shown only when the native library is not initialized.
		/// </summary>
		Panel DesignModeImg;

		private System.ComponentModel.IContainer components = null;

		[Browsable(false)]
		public bool AsyncOnSizeChanged { get; set; }

		/// <summary>
		/// Posted by OnSizeChanged. It re-checks the flag, so if AsyncOnSizeChanged was cleared
		/// before the posted call runs, no SizeChanged is raised for that resize.
		/// </summary>
		void OnSizeChangedAsync()
		{
			if (AsyncOnSizeChanged) {
				ProcessOnSizeChangedNow();
			}
		}

		/// <summary>
		/// Raises the base SizeChanged at once with EventArgs.Empty, so any args from the original
		/// resize are not carried over. It does nothing while AsyncOnSizeChanged is false. Reading
		/// Handle forces the window handle to exist first.
		/// </summary>
		public void ProcessOnSizeChangedNow()
		{
			if (AsyncOnSizeChanged) {
				IntPtr handle = this.Handle;
				base.OnSizeChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// In async mode each resize posts its own callback, so three quick resizes raise
		/// SizeChanged three times later on the UI thread. BeginInvoke needs a window handle, and
		/// reading Handle creates one if it is missing.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			if (AsyncOnSizeChanged) {
				IntPtr handle = this.Handle;
				this.BeginInvoke(new MethodInvoker(OnSizeChangedAsync));
				return;
			}
			base.OnSizeChanged(e);
		}

		/// <summary>
		/// The order matters here. InitializeComponent and the events handler come first. Then
		/// either the placeholder path returns early, or the ActiveX host is created and the cached
		/// settings are copied into its object.
		/// </summary>
		public TWTShellWebWindow()
		{

			AsyncOnSizeChanged = false;

			InitializeComponent();

			m_eventsHandler = new EventsHandler(this);

			// Without an initialized library no native object exists. The early return leaves
			// WebWnd and WebWndX null for the life of this control, and nothing is registered with
			// the initializer.
			if (WelvoVanLibraryInitializer.Initialized == false) {
                if (DesignModeImg == null) {
					DesignModeImg = new Panel();
					SuspendLayout();
					DesignModeImg.BackgroundImage = VelriRen.Properties.Resources.WebWnd;
					DesignModeImg.BackgroundImageLayout = ImageLayout.Stretch;
					DesignModeImg.Dock = DockStyle.Fill;
					DesignModeImg.Location = new Point(0, 0);
					DesignModeImg.Name = "DesignModeImg";
					DesignModeImg.Size = new Size(Size.Width, Size.Height);
					DesignModeImg.TabIndex = 0;
					this.Controls.Add(DesignModeImg);
					ResumeLayout(false);
				}
				return;
			}

			// Registers the control with the initializer so it can be disposed before the domain
			// ends. Dispose removes the registration again.
			WelvoVanLibraryInitializer.AddDisposeBeforeEndDomain(this);

			WebWnd = new AxTWTShel3ForDotNet.Axinternal_WebWnd();
			((System.ComponentModel.ISupportInitialize)WebWnd).BeginInit();
			this.SuspendLayout();
			WebWnd.Dock = DockStyle.Fill;
			WebWnd.Enabled = true;
			WebWnd.Location = new System.Drawing.Point(0, 0);
			WebWnd.Name = "axinternal_Ctrl1";
			WebWnd.Size = new System.Drawing.Size(543, 497);
			WebWnd.TabIndex = 0;
			this.Controls.Add(WebWnd);
			((System.ComponentModel.ISupportInitialize)WebWnd).EndInit();

			// The scriptable object must be fetched and the handler attached before any option is
			// assigned below. All later setters talk to this object.
			WebWndX = (ITWTWebWindow)(WebWnd.GetTWTSHELXObject());
			WebWnd.SetEventsHandler(m_eventsHandler);

			WebWndX.NoStdWnidowExteranl = m_NoStdWindowExternal;
			// Permit values cross between the two enum types by numeric value. 1 (Allow) stays 1
			// on the native side.
			WebWndX.Security_Allow_CROSS_DOMAIN_DATA = (TWTWebWindow_Permit_t)(m_Security_Allow_CROSS_DOMAIN_DATA);
			WebWndX.Security_Allow_ACTIVEX = (TWTWebWindow_Permit_t)(m_Security_Allow_ACTIVEX);
			WebWndX.Security_Allow_SCRIPTING = (TWTWebWindow_Permit_t)(m_Security_Allow_SCRIPTING);

			WebWndX.UI_Allow_ContextMenu = (TWTWebWindow_Permit_t)(m_UI_Allow_ContextMenu);
			WebWndX.UI_Allow_Select = (TWTWebWindow_Permit_t)(m_UI_Allow_Select);
			WebWndX.UI_SafeContextMenu = m_UI_SafeContextMenu;
			WebWndX.UI_NativeContextMenu = m_UI_NativeContextMenu;
			WebWndX.UI_VisualThemes = (TWTWebWindow_Permit_t)(m_UI_VisualThemes);


			WebWndX.HOST_Allow_DiableIEOptions = (TWTWebWindow_Permit_t)(m_HOST_Allow_DiableIEOptions);
			WebWndX.HOST_Allow_UseClearType = (TWTWebWindow_Permit_t)(m_HOST_Allow_UseClearType);
			WebWndX.Layout = (int)m_layout;

			WebWndX.UseInternalHandlerForNewWindow2Event = m_UseInternalHandlerForNewWindow2Event;
            ResumeLayout(false);
		}

		/// <summary>
		/// Releases the COM object behind WebWndX first. Then it detaches the ActiveX host from
		/// this control and disposes it. Both fields are nulled, so calling this twice does nothing
		/// the second time.
		/// </summary>
		void ClearTWTShellObjects()
		{
			if (this.WebWndX != null ) {
				if (System.Runtime.InteropServices.Marshal.IsComObject(WebWndX)) System.Runtime.InteropServices.Marshal.ReleaseComObject(WebWndX);
				WebWndX = null;
			}

			if (WebWnd != null) {
				WebWnd.Parent = null;
				WebWnd.Dispose();
				WebWnd = null;
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1#")]
		protected override void Dispose(bool disposing)
		{
			if(WelvoVanLibraryInitializer.Initialized)
			{
				WelvoVanLibraryInitializer.RemoveDisposeBeforeEndDomain(this); 
			}

			if (disposing)
			{
				ClearTWTShellObjects();
			}

			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// On WM_DESTROY the ActiveX host is taken out of this control while the base destroy runs,
		/// then put back. It therefore stays in Controls for any later handle re-creation. If it
		/// had been moved under another parent, it is left alone.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_DESTROY && WebWnd != null) {
				Control oldParent = WebWnd.Parent;
				if (oldParent == this) {
					WebWnd.Parent = null;
				}
				base.WndProc(ref m);
				if (oldParent == this) {
					WebWnd.Parent = this;
				}
            }
			else {
                base.WndProc(ref m);
            }
		}

		/// <summary>
		/// Moves focus from this container to the ActiveX host when the control is entered.
		/// </summary>
		void TWTShellWebWindow_Enter(object sender, EventArgs e)
		{
			if (WebWnd != null) {
				WebWnd.Focus();
			}
		}

		/// <summary>
		/// The flags travel as a boxed Int16, and both the flags and the frame are passed by ref as
		/// the native signature requires. Nothing happens when no native object exists.
		/// </summary>
		public void Navigate(string Url, TWTSWW_NavFlags flags, object TargetFrame)
		{
			if (WebWndX != null) {
				object arg2 = (Int16)flags;
				WebWndX.Navigate(Url,ref arg2,ref TargetFrame);
			}
		}


		/// <summary>
		/// Combines NoHistory, NoReadFromCache and NoWriteToCache: 0x2 | 0x4 | 0x8 = 0x0E. The
		/// target frame is null.
		/// </summary>
		public void Navigate(string Url)
		{
			Navigate(Url, TWTSWW_NavFlags.TWTSWW_NavNoHistory | TWTSWW_NavFlags.TWTSWW_NavNoReadFromCache | TWTSWW_NavFlags.TWTSWW_NavNoWriteToCache, null);
		}


		[Browsable(false)]
		public object WebBrowser 
		{ 
			get { 
				if (WebWndX != null) {
					return WebWndX.WebBrowser;
				}
				else {
					return null;
				}
			}
		}

		[Browsable(false)]
		public IWebBrowser2 WebBrowser2
		{
			get
			{
				return (IWebBrowser2)WebBrowser;
			}
		}

		[Browsable(false)]
		public Object Document 
		{ 
			get { 
				if (WebWnd != null) {
					return WebWnd.Document;
				}
				else {
					return null;
				}
			}
		}

		[Browsable(false)]
		public HTMLDocument HTMLDocument 
		{ 
			get { 
				return (HTMLDocument)Document;
			}
		}

		/// <summary>
		/// Forwarded to the native property spelled NoStdWnidowExteranl.
		/// </summary>
		public bool NoStdWindowExternal 
		{ 
			get { 
				return m_NoStdWindowExternal;
			}
			set {
				m_NoStdWindowExternal = value;
				if (WebWndX != null) {
					WebWndX.NoStdWnidowExteranl = value;
				}
			}
		}

		public TWTShellWebWindow_Permit_t Security_Allow_CROSS_DOMAIN_DATA
		{
			get { 
				return m_Security_Allow_CROSS_DOMAIN_DATA;
			}
			set {
				m_Security_Allow_CROSS_DOMAIN_DATA = value;
				if (WebWndX != null) {
					WebWndX.Security_Allow_CROSS_DOMAIN_DATA = (TWTWebWindow_Permit_t)(m_Security_Allow_CROSS_DOMAIN_DATA);
				}
			}
		}


		public TWTShellWebWindow_Permit_t Security_Allow_ACTIVEX
		{
			get { 
				return m_Security_Allow_ACTIVEX;
			}
			set {
				m_Security_Allow_ACTIVEX = value;
				if (WebWndX != null) {
					WebWndX.Security_Allow_ACTIVEX = (TWTWebWindow_Permit_t)(m_Security_Allow_ACTIVEX);
				}
			}
		}


		public TWTShellWebWindow_Permit_t Security_Allow_SCRIPTING
		{
			get { 
				return m_Security_Allow_SCRIPTING;
			}
			set {
				m_Security_Allow_SCRIPTING = value;
				if (WebWndX != null) {
					WebWndX.Security_Allow_SCRIPTING = (TWTWebWindow_Permit_t)(m_Security_Allow_SCRIPTING);
				}
			}
		}

		public TWTShellWebWindow_Permit_t UI_Allow_Select
		{ 
			get { 
				return m_UI_Allow_Select;
			}
			set {
				m_UI_Allow_Select = value;
				if (WebWndX != null) {
					WebWndX.UI_Allow_Select = (TWTWebWindow_Permit_t)(m_UI_Allow_Select);
				}
			}
		}

		public TWTShellWebWindow_Permit_t UI_Allow_ContextMenu
		{ 
			get { 
				return m_UI_Allow_ContextMenu;
			}
			set {
				m_UI_Allow_ContextMenu = value;
				if (WebWndX != null) {
					WebWndX.UI_Allow_ContextMenu = (TWTWebWindow_Permit_t)(m_UI_Allow_ContextMenu);
				}
			}
		}

		public bool UI_SafeContextMenu
		{ 
			get { 
				return m_UI_SafeContextMenu;
			}
			set {
				m_UI_SafeContextMenu = value;
				if (WebWndX != null) {
					WebWndX.UI_SafeContextMenu = m_UI_SafeContextMenu;
				}
			}
		}

		public bool UI_NativeContextMenu
		{ 
			get { 
				return m_UI_NativeContextMenu;
			}
			set {
				m_UI_NativeContextMenu = value;
				if (WebWndX != null) {
					WebWndX.UI_NativeContextMenu = m_UI_NativeContextMenu;
				}
			}
		}


		public TWTShellWebWindow_Permit_t UI_VisualThemes
		{ 
			get { 
				return m_UI_VisualThemes;
			}
			set {
				m_UI_VisualThemes = value;
				if (WebWndX != null) {
					WebWndX.UI_VisualThemes = (TWTWebWindow_Permit_t)(m_UI_VisualThemes);
				}
			}
		}

		public TWTShellWebWindow_Layout_t HTMLLayout 
		{
			get 
			{
				return m_layout;
			}
			set {
				m_layout = value;
				if (WebWndX != null) {
					WebWndX.Layout = (int)m_layout;
				}
			}
		}

		/// <summary>
		/// Pushed to the native object, which decides how NewWindow2 is handled there.
		/// </summary>
		public bool UseInternalHandlerForNewWindow2Event 
		{
			get {
				return m_UseInternalHandlerForNewWindow2Event;
			}
			set {
				m_UseInternalHandlerForNewWindow2Event = value;
				if (WebWndX != null) {
					WebWndX.UseInternalHandlerForNewWindow2Event = m_UseInternalHandlerForNewWindow2Event;
				}
			}
		}

		/// <summary>
		/// Unlike the other options, this one is never sent to the native object. Only
		/// EventsHandler.NewWindowEx reads it when a new window is requested.
		/// </summary>
		public bool Security_UseShellExecuteInsteadNewWindowEx
		{
			get {
				return m_Security_UseShellExecuteInsteadNewWindowEx;
			}
			set {
				m_Security_UseShellExecuteInsteadNewWindowEx= value;
			}
		}

		/// <summary>
		/// Asks the native object to show its find dialog. Does nothing without one.
		/// ShowPrintDialog works the same way.
		/// </summary>
		public void ShowFindDialog()
		{
			if (WebWndX != null) {
				WebWndX.Find();
			}
		}

		public void ShowPrintDialog()
		{
			if (WebWndX != null) {
				WebWndX.Print();
			}
		}

		/// <summary>
		/// Set HTML &lt;style&gt; to the host WebWindow class. You can set a HTML CSS text to single host WebWindow class.
		/// </summary>
		/// <param name="cssText"></param>
		public void SetHostCSS(string cssText)
		{
			if (WebWndX != null) {
				WebWndX.SetHostCSS(cssText);
			}
		}

		
		/// <summary>
		/// Allow prevent the change of browser options which should not be changed by any scripts.
		/// </summary>
		public TWTShellWebWindow_Permit_t HOST_Allow_DiableIEOptions 
		{
			get 
			{
				return m_HOST_Allow_DiableIEOptions;
			}
			set {
				m_HOST_Allow_DiableIEOptions = value;
				if (WebWndX != null) {
					WebWndX.HOST_Allow_DiableIEOptions= (TWTWebWindow_Permit_t)(m_HOST_Allow_DiableIEOptions);
				}
			}
		}

		public TWTShellWebWindow_Permit_t HOST_Allow_UseClearType 
		{
			get 
			{
				return m_HOST_Allow_UseClearType;
			}
			set {
				m_HOST_Allow_UseClearType = value;
				if (WebWndX != null) {
					WebWndX.HOST_Allow_UseClearType= (TWTWebWindow_Permit_t)(m_HOST_Allow_UseClearType);
				}
			}
		}


		/// <summary>
		/// Passes a registry subkey, value name and DWORD data straight to the native object. The
		/// string variant below does the same with string data.
		/// </summary>
		public void OverrideDWORDIEOptionInHKCU(string subkey, string value, int data)
		{
			if (WebWndX != null) {
				WebWndX.OverrideDWORDIEOptionInHKCU(subkey, value, data);
			}
		}

		public void OverrideStrIEOptionInHKCU(string subkey, string value, string data)
		{
			if (WebWndX != null) {
				WebWndX.OverrideStrIEOptionInHKCU(subkey, value, data);
			}
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "TWTShellWebWindow";
			this.Size = new System.Drawing.Size(443, 371);
			this.Enter += new System.EventHandler(this.TWTShellWebWindow_Enter);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Implements the native callback interface. Each callback checks the matching owner event
		/// for null, then invokes it with the owner as sender. Ref parameters pass through, so
		/// handlers can change URLs, flags or cancel and the native side sees the change.
		/// </summary>
		private class EventsHandler : ITWTWebWindow_events4
		{
			TWTShellWebWindow m_Owner;

			public EventsHandler(TWTShellWebWindow owner)
			{
				m_Owner = owner;
			}


			// ITWTWebWindow_events3 ƒƒ“ƒo

#pragma warning disable 1591
			public void GetExternal(ref object disp)
			{
				if (m_Owner.GetExternal != null) {
					disp = m_Owner.GetExternal(m_Owner);
				}
			}

			/// <summary>
			/// Lets WinForms key handling see a native message before the browser does. If the
			/// owner has no parent, the message is left untouched. If ProcessKeyMessage reports it
			/// handled, the message number is set to 0 so the native side gets a null message.
			/// Message number, wParam and lParam are always written back.
			/// </summary>
			public void KeyPreviewEx(ref QuaroTra.tagMSG srcMsg, ref short KeyCode, short Shift)
			{
				if (m_Owner.Parent == null) {
					return;
				}

				Message msg = Message.Create(srcMsg.hWnd, (int)srcMsg.message, (IntPtr)srcMsg.wParam, (IntPtr)srcMsg.lParam);
				if(m_Owner.ProcessKeyMessage(ref msg)) {
					msg.Msg = 0x0000;
				}
				
				srcMsg.message = (uint)msg.Msg;
				// WParam goes through int to uint. A wParam of 0x41 returns as 0x41.
				srcMsg.wParam = (uint)((int)msg.WParam);
				srcMsg.lParam = (int)msg.LParam;
			}

			/// <summary>
			/// Shift holds bit flags: 0x1 Shift, 0x2 Control, 0x4 Alt. For example, KeyCode 0x41
			/// with Shift 3 becomes Keys.A | Shift | Control. If a handler sets Handled, KeyCode
			/// becomes 0. Shift itself is never changed.
			/// </summary>
			void FireKeyPreview(KeyEventHandler hdlr, ref short KeyCode, ref short Shift)
			{
				if (hdlr == null) {
					return;
				}

				Keys keys = (Keys)KeyCode;
				if ((Shift & 0x1) != 0) {
					keys |= Keys.Shift;
				}
				if ((Shift & 0x2) != 0) {
					keys |= Keys.Control;
				}
				if ((Shift & 0x4) != 0) {
					keys |= Keys.Alt;
				}

				KeyEventArgs e = new KeyEventArgs(keys);
				hdlr(m_Owner, e);
				if (e.Handled) {
					KeyCode = 0x0000;
				}
			}

			public void KeyDownPreview(ref short KeyCode, ref short Shift)
			{
				FireKeyPreview(m_Owner.KeyDownPreview, ref KeyCode, ref Shift);	
			}

			public void KeyUpPreview(ref short KeyCode, ref short Shift)
			{
				FireKeyPreview(m_Owner.KeyUpPreview, ref KeyCode, ref Shift);	
			}


			// ITWTWebWindow_events2 ƒƒ“ƒo

			public void WBBeforeNavigate2(object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool cancel)
			{
				if (m_Owner.WBBeforeNavigate2 != null) {
					m_Owner.WBBeforeNavigate2(m_Owner, pDisp, ref URL, ref Flags, ref TargetFrameName, ref PostData, ref Headers, ref cancel);
				}
			}

			public void WBCommandStateChange(int Command, bool Enable)
			{
				if (m_Owner.WBCommandStateChange != null) {
					m_Owner.WBCommandStateChange(m_Owner, Command, Enable);
				}
			}

			public void WBDocumentComplete(object pDisp, ref object URL)
			{
				if (m_Owner.WBDocumentComplete != null) {
					m_Owner.WBDocumentComplete(m_Owner, pDisp, ref URL);
				}
			}

			public void WBDownloadBegin()
			{
				if (m_Owner.WBDownloadBegin != null) {
					m_Owner.WBDownloadBegin(m_Owner);
				}
			}

			public void WBDownloadComplete()
			{
				if (m_Owner.WBDownloadComplete != null) {
					m_Owner.WBDownloadComplete(m_Owner);
				}
			}

			public void WBNavigateComplete2(object pDisp, ref object URL)
			{
				if (m_Owner.WBNavigateComplete2 != null) {
					m_Owner.WBNavigateComplete2(m_Owner, pDisp, ref URL);
				}
			}

			/// <summary>
			/// ppDisp and cancel are by ref, so a handler can supply the new window object or
			/// cancel the popup.
			/// </summary>
			public void WBNewWindow2(ref object ppDisp, ref bool cancel)
			{
				if (m_Owner.WBNewWindow2 != null) {
					m_Owner.WBNewWindow2(m_Owner, ref ppDisp, ref cancel);
				}
			}

			public void WBOnFullScreen(bool FullScreen)
			{
				if (m_Owner.WBOnFullScreen != null) {
					m_Owner.WBOnFullScreen(m_Owner, FullScreen);
				}
			}

			public void WBOnMenuBar(bool MenuBar)
			{
				if (m_Owner.WBOnMenuBar != null) {
					m_Owner.WBOnMenuBar(m_Owner, MenuBar);
				}
			}

			public void WBOnQuit()
			{
				if (m_Owner.WBOnQuit != null) {
					m_Owner.WBOnQuit(m_Owner);
				}
			}

			public void WBOnStatusBar(bool StatusBar)
			{
				if (m_Owner.WBOnStatusBar != null) {
					m_Owner.WBOnStatusBar(m_Owner, StatusBar);
				}
			}

			public void WBOnTheaterMode(bool TheaterMode)
			{
				if (m_Owner.WBOnTheaterMode != null) {
					m_Owner.WBOnTheaterMode(m_Owner, TheaterMode);
				}
			}

			public void WBOnToolBar(bool ToolBar)
			{
				if (m_Owner.WBOnToolBar != null) {
					m_Owner.WBOnToolBar(m_Owner, ToolBar);
				}
			}

			public void WBOnVisible(bool Visible)
			{
				if (m_Owner.WBOnVisible != null) {
					m_Owner.WBOnVisible(m_Owner, Visible);
				}
			}

			public void WBProgressChange(int Progress, int ProgressMax)
			{
				if (m_Owner.WBProgressChange != null) {
					m_Owner.WBProgressChange(m_Owner, Progress, ProgressMax);
				}
			}

			public void WBPropertyChange(string szProperty)
			{
				if (m_Owner.WBPropertyChange != null) {
					m_Owner.WBPropertyChange(m_Owner, szProperty);
				}
			}

			public void WBStatusTextChange(string text)
			{
				if (m_Owner.WBStatusTextChange != null) {
					m_Owner.WBStatusTextChange(m_Owner, text);
				}
			}

			public void WBTitleChange(string text)
			{
				if (m_Owner.WBTitleChange != null) {
					m_Owner.WBTitleChange(m_Owner, text);
				}
			}

			/// <summary>
			/// StatusCode and cancel come back to the native side after handlers run.
			/// </summary>
			public void WBNavigateError(object pDisp, ref object URL, ref object TargetFrameName, ref object StatusCode, ref bool cancel)
			{
				if (m_Owner.WBNavigateError != null) {
					m_Owner.WBNavigateError(m_Owner, pDisp, ref URL, ref TargetFrameName, ref StatusCode, ref cancel);
				}
			}

			// ITWTWebWindow_events3 ƒƒ“ƒo


			public void NewWindowEx(string URL, int hWnd)
			{
				if (m_Owner.m_Security_UseShellExecuteInsteadNewWindowEx) {
					if (IsShellLaunchableUrl(URL)) {
						BRIDENIAShellMinObject.ShellExecute(new IntPtr(hWnd), "open", URL, String.Empty, String.Empty, BRIDENIAShellMinObject.SW_NORMAL);
					}
				}
				else {
					if (m_Owner.NewWindowEx != null) {
						m_Owner.NewWindowEx(m_Owner, URL, new IntPtr(hWnd));
					}
				}
			}

			/// <summary>
			/// Only absolute http and https URLs are handed to the shell. All other targets are
			/// ignored.
			/// </summary>
			private static bool IsShellLaunchableUrl(string url)
			{
				Uri uri;
				return Uri.TryCreate(url, UriKind.Absolute, out uri) && !uri.IsFile && !uri.IsUnc
					&& (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
			}

			/// <summary>
			/// Forwards the native request to the owner's event with the options path unchanged.
			/// </summary>
			public void OverrideIEOptionsInHKCU(String OptionsPath)
			{
				if (m_Owner.OverrideIEOptionsInHKCU != null) {
					m_Owner.OverrideIEOptionsInHKCU(m_Owner, OptionsPath);
				}
			}

#pragma warning restore 1591
		}

		/// <summary>
		/// These events are raised only by EventsHandler. None can fire when the library was not
		/// initialized, because no handler is attached to a native object then.
		/// </summary>
		public event GetExternalDelegate GetExternal;
		public event KeyEventHandler KeyDownPreview;
		public event KeyEventHandler KeyUpPreview;
		public event WBBeforeNavigate2Delegate WBBeforeNavigate2;
		public event WBCommandStateChangeDelegate WBCommandStateChange;
		public event WBDocumentCompleteDelegate WBDocumentComplete;
		public event WBDownloadBeginDelegate WBDownloadBegin;
		public event WBDownloadCompleteDelegate WBDownloadComplete;
		public event WBNavigateComplete2Delegate WBNavigateComplete2;
		public event WBNewWindow2Delegate WBNewWindow2;
		public event WBOnFullScreenDelegate WBOnFullScreen;
		public event WBOnMenuBarDelegate WBOnMenuBar;
		public event WBOnQuitDelegate WBOnQuit;
		public event WBOnStatusBarDelegate WBOnStatusBar;
		public event WBOnTheaterModeDelegate WBOnTheaterMode;
		public event WBOnToolBarDelegate WBOnToolBar;
		public event WBOnVisibleDelegate WBOnVisible;
		public event WBProgressChangeDelegate WBProgressChange;
		public event WBPropertyChangeDelegate WBPropertyChange;
		public event WBStatusTextChangeDelegate WBStatusTextChange;
		public event WBTitleChangeDelegate WBTitleChange;
		public event WBNavigateErrorDelegate WBNavigateError;

		public event NewWindowExDelegate NewWindowEx;
		public event OverrideIEOptionsInHKCUDelegate OverrideIEOptionsInHKCU;
		


		/// <summary>
		/// Its return value becomes the object handed back through GetExternal's ref parameter.
		/// </summary>
		public delegate object GetExternalDelegate(object Sender);
		public delegate void WBBeforeNavigate2Delegate(object Sender, object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool cancel);
		public delegate void WBCommandStateChangeDelegate(object Sender, int Command, bool Enable);
		public delegate void WBDocumentCompleteDelegate(object Sender, object pDisp, ref object URL);
		public delegate void WBDownloadBeginDelegate(object Sender);
		public delegate void WBDownloadCompleteDelegate(object Sender);
		public delegate void WBNavigateComplete2Delegate(object Sender, object pDisp, ref object URL);
		public delegate void WBNewWindow2Delegate(object Sender, ref object ppDisp, ref bool cancel);
		public delegate void WBOnFullScreenDelegate(object Sender, bool FullScreen);
		public delegate void WBOnMenuBarDelegate(object Sender, bool MenuBar);
		public delegate void WBOnQuitDelegate(object Sender);
		public delegate void WBOnStatusBarDelegate(object Sender, bool StatusBar);
		public delegate void WBOnTheaterModeDelegate(object Sender, bool TheaterMode);
		public delegate void WBOnToolBarDelegate(object Sender, bool ToolBar);
		public delegate void WBOnVisibleDelegate(object Sender, bool Visible);
		public delegate void WBProgressChangeDelegate(object Sender, int Progress, int ProgressMax);
		public delegate void WBPropertyChangeDelegate(object Sender, string szProperty);
		public delegate void WBStatusTextChangeDelegate(object Sender, string text);
		public delegate void WBTitleChangeDelegate(object Sender, string text);
		public delegate void WBNavigateErrorDelegate(object Sender, object pDisp, ref object URL, ref object TargetFrameName, ref object StatusCode, ref bool cancel);

		public delegate void NewWindowExDelegate(object Sender, String Url, System.IntPtr hWnd);
		public delegate void OverrideIEOptionsInHKCUDelegate(object Sender, String OptionsPath);

		/// <summary>
		/// Bit values meant to be OR-combined and passed as an Int16 by Navigate. RespectCache is
		/// 0, meaning no flag is set.
		/// </summary>
		public enum TWTSWW_NavFlags
		{
			/// <summary>
			/// Navigate without recording the URL to the travel log.
			/// </summary>
			TWTSWW_NavNoHistory = 0x0002,
			/// <summary>
			/// Navigate without reading from the cache.
			/// </summary>
			TWTSWW_NavNoReadFromCache = 0x0004,
			/// <summary>
			/// Navigate without writing to the cache.
			/// </summary>
			TWTSWW_NavNoWriteToCache= 0x0008,
			/// <summary>
			/// Navigate reading and writing the cache as usual (no cache flag set).
			/// </summary>
			TWTSWW_NavRespectCache = 0
		}


		/// <summary>
		/// Web‚PÀ‹†‚Ì”ÍˆÍB
		/// </summary>
		public enum TWTShellWebWindow_Permit_t
		{
			/// <summary>
			/// ·ºÄ
			/// </summary>
			TWTShellWebWindow_Permit_Default		= 0x0000,
			/// <summary>
			/// ‹–‰Â
			/// </summary>
			TWTShellWebWindow_Permit_Allow			= 0x0001,
			/// <summary>
			/// ‹–‰Â‚µ‚È‚¢
			/// </summary>
			TWTShellWebWindow_Permit_Disallow		= 0x0002,

		}

		/// <summary>
		/// ÚºÃÛÙ‚³‚ê‚éWeb‚PÀ‹†‚ÌÎß°Ø—pŽ¯•Ê’è”B
		/// </summary>
		public enum TWTShellWebWindow_Layout_t
		{
			/// <summary>
			/// ·ºÄ
			/// </summary>
			HTML_NORMAL					= ( 0x00000000 ),
			/// <summary>
			/// ½|Ð×°Ù•s‰Â‚ÌÈãˆÊ”Ø°Ä×ê¯¸‚ðŒÂl“o˜^‚Å‚«‚é
			/// </summary>
			HTML_NOSCROLL				= ( 0x00000008 ),
			/// <summary>
			/// ³‚÷ìçËß³ÙI¥ÌÞÄÌÞ×°‚ð“K—p‚µ‚½•`‰æ‚ðs‚¤
			/// </summary>
			HTML_3D						= ( 0x00000040 ),
			/// <summary>
			/// ³‚÷ìçËß³ÙI¥ÌÞÄÌÞ×°‚ð“K—p‚µ‚½•`‰æ‚ðs‚¤ AND ½|Ð×°Ù•s‰Â
			/// </summary>
			HTML_NOSCROLL_3D			= 	(HTML_NOSCROLL+HTML_3D)
		}
	}
}
