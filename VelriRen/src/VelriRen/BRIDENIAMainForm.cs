/*
 * Hosts at most one active page control inside a host panel layered over a display panel, and
 * passes key previews, system-setting changes, page begin/end/reload and close requests between
 * that page and the shell. ActivatePageControl deactivates the previous page and adds the new page
 * to the host if it is not there yet. It then sizes the host and page to the client area and hooks
 * the page's Disposed event, so that disposing the active page deactivates it. A named kernel
 * event is opened per window handle and closed when the handle is destroyed. Phoenix controls go
 * into the root panel, and DonePhoenix hands the display panel back to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VelriRen
{
    public sealed partial class BRIDENIAMainForm : Form
    {
        /// <summary>
        /// Page currently shown, or null; set only by ActivatePageControl and cleared only by
        /// DeactivatePageControl.
        /// </summary>
        UserControl m_ActiveControl;
        /// <summary>
        /// Same object as m_ActiveControl when it derives from BRIDENIAPageControlBase, otherwise
        /// null; the two are always set and cleared together.
        /// </summary>
        BRIDENIAPageControlBase m_ActiveControl_BRIDENIAPageControlBase;
        /// <summary>
        /// Kernel event handle from CreateEvent; 0 means no event is open.
        /// </summary>
        int m_hWndFlagEvent = 0;

        /// <summary>
        /// The handle is written in base 10, so ToUpper leaves the digits as they are; for example,
        /// handle 1234 produces a name ending in "hwnd=1234".
        /// </summary>
        static string GetEvName(int hwnd)
        {
            return "TWTS.A7464319FB34.hwnd=" + Convert.ToString(hwnd, 10).ToUpper();
        }

        public BRIDENIAMainForm()
        {
            InitializeComponent();

            // In invisible mode the form is hidden, and both panels are undocked, sized 2000x2000
            // and moved to x = -2500, so they sit entirely off-screen and hidden.
            if (Private.BRIDENIAShellInstance.TWTX.IsInvisibleMainFrameMode())
            {
                this.Visible = false;

                panelDisplayRoot.Dock = DockStyle.None; panelDisplayRoot.Left = -2500; panelDisplayRoot.Width = 2000; panelDisplayRoot.Height = 2000; panelDisplayRoot.Visible = false;
                panelDisplay.Dock = DockStyle.None; panelDisplay.Width = panelDisplayRoot.Width; panelDisplay.Height = panelDisplayRoot.Height; panelDisplay.Visible = false;
            }

            // Runs the display panel's size handling once for its starting size before any resize
            // event has occurred.
            ProcessOnSizeChangedNow();

            panelDisplayRoot.Text = panelDisplayRoot.Name;
            panelDisplay.Text = panelDisplay.Name;
            panelControlsHost.Text = panelControlsHost.Name;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Creates the event after the base call, when Handle is valid; a recreated handle gets
            // a new event under a new name.
            m_hWndFlagEvent = Win32.Kernel32.CreateEvent(0, true, false, GetEvName(this.Handle.ToInt32()));
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            // Zeroing after CloseHandle keeps a later destroy from closing the same handle twice.
            if (m_hWndFlagEvent != 0)
            {
                Win32.Kernel32.CloseHandle(m_hWndFlagEvent);
                m_hWndFlagEvent = 0;
            }
        }

        /// <summary>
        /// Only adds the page to the host; it is not shown or made active.
        /// </summary>
        public void AddPageControl(UserControl PageControl)
        {
            panelControlsHost.Controls.Add(PageControl);
        }

        public void RemovePageConrol(UserControl PageControl)
        {
            // Deactivating first unhooks Disposed and clears both cached references before the
            // control leaves the host.
            if (object.ReferenceEquals(m_ActiveControl, PageControl))
            {
                DeactivatePageControl(m_ActiveControl);
            }
            panelControlsHost.Controls.Remove(PageControl);
        }

        public void ActivatePageControl(UserControl PageControl)
        {
            // Only one page may be active, so the previous one is hidden and unhooked first.
            if (m_ActiveControl != null)
            {
                DeactivatePageControl(m_ActiveControl);
            }

            // A page can be activated without a prior AddPageControl call; the check keeps it from
            // being added twice.
            if (!panelControlsHost.Controls.Contains(PageControl))
            {
                AddPageControl(PageControl);
            }

            // The host is undocked, given the client rectangle as explicit bounds, then re-docked,
            // so its size is correct before the page is laid out inside it.
            panelControlsHost.Dock = DockStyle.None;
            panelControlsHost.SetBounds(
                this.ClientRectangle.Left,
                this.ClientRectangle.Top,
                this.ClientRectangle.Width,
                this.ClientRectangle.Height);
            panelControlsHost.Dock = DockStyle.Fill;

            m_ActiveControl = PageControl;

            // Removed again in DeactivatePageControl, so each activation leaves exactly one
            // subscription.
            m_ActiveControl.Disposed += new EventHandler(m_ActiveControl_Disposed);
            m_ActiveControl.Dock = DockStyle.None;
            m_ActiveControl.SetBounds(
                panelControlsHost.ClientRectangle.Left,
                panelControlsHost.ClientRectangle.Top,
                panelControlsHost.ClientRectangle.Width,
                panelControlsHost.ClientRectangle.Height);
            m_ActiveControl.Dock = DockStyle.Fill;
            // The page goes above other pages in the host, and then the host goes above its
            // siblings.
            m_ActiveControl.BringToFront();
            m_ActiveControl.Visible = true;

            panelControlsHost.BringToFront();
            panelControlsHost.Visible = true;

            // A failure in Select is ignored, so activation still completes and the base-class
            // reference below is still set.
            try
            {
                m_ActiveControl.Select();
            }
            catch
            {
            }

            // This is null when the page does not derive from BRIDENIAPageControlBase. Key
            // forwarding, focus, reload and page begin/end are then skipped.
            m_ActiveControl_BRIDENIAPageControlBase = m_ActiveControl as BRIDENIAPageControlBase;
        }

        /// <summary>
        /// Returns true whenever the active page derives from the base class, even if its
        /// BRIDENIASetFocus threw; returns false when there is no such page.
        /// </summary>
        internal bool TryCallBRIDENIASetFocus()
        {
            if (m_ActiveControl_BRIDENIAPageControlBase != null)
            {
                try
                {
                    m_ActiveControl_BRIDENIAPageControlBase.BRIDENIASetFocus();
                }
                catch
                {
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs only while the disposed page is still the active one, because deactivation unhooks
        /// this handler.
        /// </summary>
        void m_ActiveControl_Disposed(object sender, EventArgs e)
        {
            if (m_ActiveControl != null)
            {
                DeactivatePageControl(m_ActiveControl);
            }
        }

        public void LockNextWM_NCACTIVATE()
        {
            Private.BRIDENIAShellInstance.TWTX.LockNextWM_NCACTIVATE(Handle.ToInt32());
        }

        public void DeactivatePageControl(UserControl PageControl)
        {
            // Does nothing for any control other than the active one.
            if (!object.ReferenceEquals(m_ActiveControl, PageControl))
            {
                return;
            }
            // Hiding the host as well leaves panelControlsHost invisible until the next
            // activation.
            panelControlsHost.Visible = false;
            m_ActiveControl.Visible = false;
            m_ActiveControl.Disposed -= new EventHandler(m_ActiveControl_Disposed);
            m_ActiveControl = null;
            m_ActiveControl_BRIDENIAPageControlBase = null;
        }

        public UserControl ActivePageControl
        {
            get
            {
                return m_ActiveControl;
            }
        }

        /// <summary>
        /// Always returns false; it does not look at the key.
        /// </summary>
        internal bool BeforePreviewKeyMsg(ref short KeyCode, ref short Shift, bool KeyDown, bool MainFrameIsActive)
        {
            return false;
        }

        /// <summary>
        /// The global preview runs first. If it sets Handled, the main-form check is evaluated
        /// again and fails, so the page preview is skipped. Example: a global handler marks the key
        /// handled, bCanRaiseMainForm becomes false, and KeyCode is set to 0 through the ref
        /// parameter, which tells the caller the key was consumed.
        /// </summary>
        internal void PreviewKeyMsg(ref short KeyCode, ref short Shift, bool KeyDown, bool MainFrameIsActive)
        {
            bool bCanRaiseGlobal = BRIDENIAShell.Keyboard.CanRaiseGlobalPreviewKey(KeyDown);
            bool bCanRaiseMainForm = BRIDENIAPageControlBase.CanRaisePreviewBRIDENIAMainFormKey(KeyDown, MainFrameIsActive, m_ActiveControl_BRIDENIAPageControlBase);
            if (bCanRaiseGlobal || bCanRaiseMainForm)
            {
                KeyEventArgs args = BRIDENIAShell.Keyboard.KeyEventArgsFromWin32KeyCodeAndShift(KeyCode, Shift);
                if (bCanRaiseGlobal)
                {
                    BRIDENIAShell.Keyboard.RaiseGlobalPreviewKey(KeyDown, this, args);
                    bCanRaiseMainForm = !args.Handled && BRIDENIAPageControlBase.CanRaisePreviewBRIDENIAMainFormKey(KeyDown, MainFrameIsActive, m_ActiveControl_BRIDENIAPageControlBase);
                }
                if (bCanRaiseMainForm)
                {
                    m_ActiveControl_BRIDENIAPageControlBase.RaisePreviewBRIDENIAMainFormKey(KeyDown, this, args);
                }
                if (args.Handled)
                {
                    KeyCode = 0;
                }
            }
        }

        /// <summary>
        /// WM_SETTINGCHANGE is announced to the shell before default handling; every message,
        /// including that one, still reaches base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x1A://WM_SETTINGCHANGE
                    BRIDENIAShell.SystemHooks.RaiseSystemSettingsChange(this);
                    break;
            }

            base.WndProc(ref m);
        }

        internal void DisplayErrorCtrl()
        {
            var ctl = new Private.MainForm.BadBeginDotNetPage();
            AddPageControl(ctl);
            ActivatePageControl(ctl);
        }

        /// <summary>
        /// Any exception from the shell query is reported as not-invisible mode.
        /// </summary>
        public static bool IsInvisibleMainFrameMode
        {
            get
            {
                try
                {
                    return Private.BRIDENIAShellInstance.TWTX.IsInvisibleMainFrameMode();
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// In invisible mode nothing is cancelled. A user close is cancelled when MainFormClose
        /// returns true, and is allowed to proceed if that call throws. A Task Manager close is
        /// always cancelled. At Windows shutdown the close is cancelled when QueryEndShell returns
        /// true. All other reasons proceed.
        /// </summary>
        private void BRIDENIAMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Private.BRIDENIAShellInstance.TWTX.IsInvisibleMainFrameMode())
            {
                return;
            }
            switch (e.CloseReason)
            {
                case CloseReason.UserClosing:
                    try
                    {
                        if (Private.BRIDENIAShellInstance.BRIDENIAShelXEntryPoint.MainFormClose())
                        {
                            e.Cancel = true;
                        }
                    }
                    catch
                    {
                    }
                    break;

                case CloseReason.TaskManagerClosing:
                    e.Cancel = true;
                    break;

                case CloseReason.WindowsShutDown:
                    e.Cancel = Private.BRIDENIAShellInstance.LegacyUI.QueryEndShell();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// x and y are in root-panel coordinates; BringToFront puts the banner above the display
        /// panel.
        /// </summary>
        internal void DispayPhoenixBanner(Private.Phoenix_ns.PhoenixBannerCtl banner, int x, int y)
        {
            panelDisplayRoot.Controls.Add(banner);

            banner.Left = x;
            banner.Top = y;

            banner.Visible = true;
            banner.BringToFront();
        }

        /// <summary>
        /// The phoenix control is placed above everything else in the root panel.
        /// </summary>
        internal void InitPhoenix(Private.Phoenix_ns.Phoenix phoenix)
        {
            panelDisplayRoot.Controls.Add(phoenix);
            phoenix.BringToFront();
        }

        internal void RestorePanelDisplay()
        {
            // Acts only after panelDisplay has been moved to another parent. It is re-added while
            // hidden, given the full root-panel bounds with Dock switched off, has its size
            // handling run, and then gets its previous Dock value back before being shown.
            if (!object.ReferenceEquals(panelDisplay.Parent, panelDisplayRoot))
            {
                panelDisplay.Visible = false;
                panelDisplayRoot.Controls.Add(panelDisplay);
                panelDisplay.BringToFront();
                var d = panelDisplay.Dock;
                panelDisplay.Dock = DockStyle.None;
                panelDisplay.SetBounds(0, 0, panelDisplayRoot.Width, panelDisplayRoot.Height);
                panelDisplay.ProcessOnSizeChangedNow();
                panelDisplay.Dock = d;
                panelDisplay.Visible = true;
            }
        }

        public void ProcessOnSizeChangedNow()
        {
            if (panelDisplay != null)
            {
                panelDisplay.ProcessOnSizeChangedNow();
            }
        }

        /// <summary>
        /// Hides the phoenix and the display panel and takes the phoenix out of the root panel
        /// before the display panel is restored.
        /// </summary>
        internal void DonePhoenix(Private.Phoenix_ns.Phoenix phoenix)
        {
            phoenix.Visible = false;
            panelDisplay.Visible = false;

            panelDisplayRoot.Controls.Remove(phoenix);

            RestorePanelDisplay();
        }

        internal Private.MainForm.DisplayPanel PanelDisplay
        {
            get
            {
                return panelDisplay;
            }
        }

        internal Panel GetRootPanel
        {
            get
            {
                return panelDisplayRoot;
            }
        }

        /// <summary>
        /// Empty; destroying a page needs no action here.
        /// </summary>
        internal void OnDestroyPage()
        {
        }

        /// <summary>
        /// Returns false when the active page does not derive from the base class; otherwise
        /// returns that page's reload result.
        /// </summary>
        internal bool OnReloadPage()
        {
            return m_ActiveControl_BRIDENIAPageControlBase != null && m_ActiveControl_BRIDENIAPageControlBase.BRIDENIAReloadPage();
        }

        /// <summary>
        /// Begin and end notifications reach only pages derived from BRIDENIAPageControlBase.
        /// </summary>
        internal void BeginDotNetPage(BRIDENIAShell.BeginPageArgs args)
        {
            if (m_ActiveControl_BRIDENIAPageControlBase != null)
            {
                m_ActiveControl_BRIDENIAPageControlBase.BRIDENIABeginPage(args);
            }
        }

        internal void EndDotNetPage(BRIDENIAShell.EndPageArgs args)
        {
            if (m_ActiveControl_BRIDENIAPageControlBase != null)
            {
                m_ActiveControl_BRIDENIAPageControlBase.BRIDENIAEndPage(args);
            }
        }
    }
}
