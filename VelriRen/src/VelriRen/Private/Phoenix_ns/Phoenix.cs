/*
 * Hosts a helper UI around the shell's main display: a bar, a contents/search panel that can be
 * hidden, shown as a popup or docked in the splitter's left side, and a history popup, with the
 * right side scrolling a fixed-size display area. The constructor builds every child control
 * hidden, Run registers with the main form and starts the contents, and each Ph_OnNewPage decides
 * from the page type and text parameters whether the UI is shown. When it is shown, the shell's
 * PanelDisplay is moved into displayHost and UpdateLayout centres it or adds scrolling; otherwise
 * NotPhoenixPage hides everything. m_UIActive gates layout, key preview and browser callbacks, and
 * m_ActivePopup records which popup CloseActivePopup must hide before another opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VelriRen.Private.UI;
using VelriRen.Private.Phoenix_ns;
using WelvoVan;
using TWTShell = VelriRen.BRIDENIAShell;
using ATSNavigator = VelriRen.BRIDENIAShell.LegacyATSNavigator;
using Utility = VelriRen.BRIDENIAShell.Utility;

namespace VelriRen.Private.Phoenix_ns
{
   //-----------------------------------------------
   internal class Phoenix
      : PhoenixBase
   {



  /// <summary>
  /// Implemented by the controls that ShowPopupPanel and ShowHistory store in m_ActivePopup;
  /// CloseActivePopup calls HidePopup, and HasActivePopup reads PopupVisible.
  /// </summary>
  public  interface IPhoenixPopup
  {
   void HidePopup();
   bool PopupVisible { get;}
  }
   //---------------------------------------------
    internal enum PhoenixPanelActions
    {
      /// <summary>
      /// Dispatched by PhoenixPanelAction: Contents and Search go through OnClickModeButton, while
      /// Dock and Close change where the panel lives.
      /// </summary>
      Click_Contents,
      Click_Search,
      Click_Dock,
      Click_Close
    }
#region Public properties
 public static Phoenix Instance
  {
   get
   {
    // The as-cast yields null when the manager holds no instance or one of another type, so
    // callers must check.
    return PhoenixManager.Instance as Phoenix;
   }
  }
 //------------------------------------------
 public PhoenixBar PhoenixBar
 {
  get
  {
   return m_PhoenixBar;
  }
 }
   //------------------------------------------
 public PhoenixPanel PhoenixPanel
 {
  get
  {
   return m_PhoenixPanel;
  }
 }
   //------------------------------------------
 public PhoenixHistory PhoenixHistory
 {
  get
  {
   return m_PhoenixHistory;
  }
 }
   //------------------------------------------
 public TTSupport TTSupport
 {
  get
  {
   return m_TTSupport;
  }
 }
#endregion Public properties
#region constructor
   public Phoenix()
   {
      this.Text = "Phoenix";

      this.SuspendLayout();
      try
      {
         InitializeComponent();

         m_TTSupport = new TTSupport(this);
         BRIDENIAShellInstance.BRIDENIAShellObject.SysHiResControl(HiResFlags_enum.HiRes_Phoenix);

         leftPanel = rootSplitter.Panel1;
         rightPanel = rootSplitter.Panel2;

         displayScroll.AutoScroll = true;
         // The minimum scroll size equals the fixed display size, so displayScroll offers scroll
         // bars whenever UpdateLayout makes it smaller than that.
         displayScroll.AutoScrollMinSize = new System.Drawing.Size(Phoenix.c_displayWidth, Phoenix.c_displayHeight);


         // The left side stays collapsed until DockPanel moves the panel into it.
         rootSplitter.Panel1Collapsed = true;
         rootSplitter.Panel1MinSize = 200;
         rootSplitter.Panel2MinSize = 300;
         // Every resize of the right side re-runs UpdateLayout, which returns at once while the UI
         // is inactive.
         rightPanel.Resize += new EventHandler(rightPanel_Resize);

         //-----------------------------------------
         m_PhoenixBar = new PhoenixBar(this);
         // The bar sits in the right panel above displayScroll; UpdateLayout sets its width and
         // location.
         m_PhoenixBar.Parent = rightPanel;
         m_PhoenixBar.TabStop = false;
         //-----------------------------------------
         m_PhoenixPanel = new PhoenixPanel(this);
         m_PhoenixPanel.Visible = false;
         m_PhoenixPanel.Enabled = false;
         // The panel starts parented to this control rather than a splitter side, so it can float
         // over the splitter as a popup; DockPanel uses this parent to tell a floating panel from
         // a docked one.
         m_PhoenixPanel.Parent = this;
         m_PhoenixPanel.TabStop = false;
         //-----------------------------------------
         m_PhoenixHistory = new PhoenixHistory(this);
         m_PhoenixHistory.Visible = false;
         m_PhoenixHistory.Enabled = false;
         m_PhoenixHistory.Parent = rightPanel;
         m_PhoenixHistory.TabStop = false;

         

         this.Visible = true;//required for Invoke in TTSupport(this control has to be visible and also parents)
         this.CreateControl();//to Invoke

         this.Dock = DockStyle.Fill;
        
         // Once the handle exists the control is hidden and disabled again until Ph_OnNewPage
         // decides a page needs it.
         this.Visible = false;
         this.Enabled = false;
      }
      finally
      {
         // In finally so SuspendLayout is balanced even when construction throws.
         this.ResumeLayout();
      }


   }
#endregion//constructor
#region Spy Mode processing

#pragma warning disable 169
   private void HandleSpyMode()
   {
   }
#pragma warning restore 169


   //------------------------------------------
    private void Spy_SpyModeChanged(bool SpyMode)
    {
       HandleSpyMode();
    }

   #endregion Spy Mode Processing
   //------------------------------------------
   public override int Run(bool licstate, string PhoenixIni, Phoenix_Support support)
   {
      // A non-zero result from the base is returned unchanged and skips registration, the spy-mode
      // subscription and starting the contents.
      int hr = base.Run(licstate, PhoenixIni, support);
      if (hr != 0)
      {
          return hr;
      }


      BRIDENIAShellInstance.MainForm.InitPhoenix(this);

      this.HandleSpyMode();


      // Removed again in Dispose.
      TWTShell.Spy.SpyModeChanged += new TWTShell.Spy.SpyModeChangedDelegate(this.Spy_SpyModeChanged);

      m_PhoenixPanel.Contents.RunPhoenix();

      //-----------------------------------------
           
      return 0;
   }

    #region Ph_XXXX handlers
    /// <summary>
    /// Events/Messages: Called to notify the helper that Phoenix is shutting down permanently. 
    /// </summary>
    public override void Ph_OnDone()
    {
    // Counterpart of InitPhoenix in Run, done before the base shutdown runs.
    BRIDENIAShellInstance.MainForm.DonePhoenix(this);
    base.Ph_OnDone();
    }

    /// <summary>
    /// Events/Messages: This messages is sent from the TI interfaces at end the shell 
    /// instance. Part of end shell code in TWT Shell.
    /// </summary>
    public override void Ph_OnKillPageBeforeEndShell()
    {
    //---------------
    this.Visible = false;
    }
    //---------------------------------------------
    public override void Ph_OnPageLoaded()
    {
    }
    //---------------------------------------------
    private void NotPhoenixPage()
    {
     //close history if it is open.
     PhoenixHistory.NewPage(false);

     //clean server
     Support.SetPhoenixUIMode(0, 0);
     // Clearing this makes UpdateLayout, Ph_PreviewKeyMsg and Ph_WBDocumentComplete return early.
     m_UIActive = false;
     this.Visible = false;
     this.Enabled = false;

     // Counterpart of the move in Ph_OnNewPage that places PanelDisplay inside displayHost.
     BRIDENIAShellInstance.MainForm.RestorePanelDisplay();
    }
    public bool UIActive
    {
      get{return m_UIActive;}
    }
    //---------------------------------------------
    //---------------------------------------------
    private bool IsPhoenixPage
    {
      get; set;
    }
    //-----------------------------------------------
    private bool IsTTPhoenixPage
    {
      get; set;
    }
    //---------------------------------------------
    public override void Ph_OnNewPage(bool htmlPage, int flags)
    {
    // Both flags are recomputed for every page. HTML pages are shown only when the standard UI is
    // enabled and visible and ForceHidePanel.ForHtmlPages is not set; other pages are shown when
    // TTSupport reports a TT page or ForceShowPanel is set; ForceHidePanel then overrides
    // everything. Example: a non-HTML, non-TT page with ForceShowPanel true gives IsPhoenixPage
    // true, but if ForceHidePanel is also true both flags end false and NotPhoenixPage runs. Each
    // parameter is read with false as its default.
    IsPhoenixPage = false;
    IsTTPhoenixPage = false;

    // These run before the decision, so they are notified for every page, including pages that end
    // in NotPhoenixPage.
    m_TTSupport.OnNewPage();
    PhoenixPanel.Search.OnNewPage();



    if (htmlPage)
    {  
      if (TWTShell.Utility.Convert.StringToBool(TWTShell.GetTextParam("TWTShell.Phoenix.ForceHidePanel.ForHtmlPages"), false))
      {
       IsPhoenixPage = false;
      }
      else
      {
       IsPhoenixPage = (BRIDENIAShellInstance.BRIDENIAShellObject.StdUIEnabled &&
                        BRIDENIAShellInstance.BRIDENIAShellObject.StdUIVisible);
      }
    }
    else
    {
      if (TTSupport.CurrentPageIsTTAndPhoenixPage())
      {
       IsPhoenixPage = true;
       IsTTPhoenixPage = true;
      }
      if (TWTShell.Utility.Convert.StringToBool(TWTShell.GetTextParam("TWTShell.Phoenix.ForceShowPanel"), false))
      {
       IsPhoenixPage = true;
      }
    }
    if (TWTShell.Utility.Convert.StringToBool(TWTShell.GetTextParam("TWTShell.Phoenix.ForceHidePanel"), false))
    {
       IsPhoenixPage = false;
       IsTTPhoenixPage = false;
    }
    


    if (IsPhoenixPage == false)
    {
     NotPhoenixPage();
     return;
    }

  if (PhoenixData.AutoImport)
   {
    ProcessAutoImport();
   }

    PhoenixHistory.NewPage(true);


    m_UIActive = true;
    // Handles are passed to Support as 32-bit integers.
    Support.SetPhoenixUIMode(m_PhoenixPanel.Handle.ToInt32(), 0);
    Support.SetAdditionalPhoenixControl(m_PhoenixHistory.Handle.ToInt32());

    //first set full client area to Helper
    DockStyle dock = this.Dock;
    // Docking is switched off so the explicit bounds take effect, then the previous dock style is
    // restored.
    this.Dock = DockStyle.None;
    Rectangle rect = BRIDENIAShellInstance.MainForm.GetRootPanel.ClientRectangle;
    this.SetBounds(rect.X, rect.Y, rect.Width, rect.Height);
    this.Dock = dock;

    // PanelDisplay is moved only when it is not already in displayHost, and it is kept hidden
    // during the move, then brought to the front and shown.
    if (BRIDENIAShellInstance.MainForm.PanelDisplay.Parent != displayHost)
    {
       BRIDENIAShellInstance.MainForm.PanelDisplay.Visible = false;
       displayHost.Controls.Add(BRIDENIAShellInstance.MainForm.PanelDisplay);
       BRIDENIAShellInstance.MainForm.PanelDisplay.BringToFront();
       BRIDENIAShellInstance.MainForm.PanelDisplay.Visible = true;
    }

    this.Enabled = true;
    this.Visible = true;
    // Read per page from the flags bit; when set, UpdateLayout fills the right panel instead of
    // centring.
    m_FullScreenLayout = ((flags & (int)PhoenixFlags.PHF_FULLSCREENLAYOUT) != 0);
    // Every new page starts scrolled to the top-left.
    displayScroll.AutoScrollPosition = new Point(0, 0);

    UpdateLayout();
    
    //--------------
    m_PhoenixBar.UpdatePageControls();
    //-------------
    TWTShell.MainForm.TryCallBRIDENIASetFocus();


   }
   //-------------------------
   public void ProcessAutoImport()
   {
    // Public, so it checks the setting itself even though Ph_OnNewPage already did.
    if (PhoenixData.AutoImport == false)
        return;

    string currentTSFPage = ATSNavigator.CurrentTSFPage;
    string tsfName;

    // Nothing is imported when the current page name cannot be split into a name.
    if (!Utility.SplitTSFName (currentTSFPage, out tsfName, out _))
        return;

    // Data already loaded under this name is not imported again.
    if (PhoenixData.GetData(tsfName, false) != null)
      return;

    //log
    LogManager.VelriRenLog.Message("Ph_AutoImport_Begin", tsfName, currentTSFPage);

    using (LogLevel level = new LogLevel())
    {
    PhoenixData phoenixData = PhoenixData.OpenPhoenixData(tsfName);

    // Any state other than Ok is logged with its name and leaves the contents unchanged.
    if (phoenixData.State != PhoenixData.DataOpenState.Ok)
    {
        LogManager.VelriRenLog.Warning("Ph_AutoImport_War", tsfName, phoenixData.State.ToString());

        return;
    }


    this.PhoenixPanel.Contents.LoadContents(phoenixData);

    LogManager.VelriRenLog.Message("Ph_AutoImport_Ok", tsfName);
    }

}

    #endregion//Ph_XXXX handlers
    //-------------------------
    public override void Ph_WBDocumentComplete(object WebBrowser)
    {
       if (m_UIActive == false)
          return;

       m_PhoenixPanel.Search.Ph_WBDocumentComplete(WebBrowser);
    }
    //-------------------------
    //-------------------------
    private void UpdateLayout()
    {
    // Nothing is laid out while the UI is inactive.
    if (m_UIActive == false)
     return;

        Rectangle rightClientRect = rightPanel.ClientRectangle;

        int vsbWidth = 0;
        int hsbHeight = 0;

        int displayScrollX = 0;
        int displayScrollY = 0;
        int displayScrollW = 0;
        int displayScrollH = 0;
    int widthForBar = 0;

    int verticalOffset = 0;
    int horizontalOffset = 0;

    bool firstPass = true;
    bool fullScreenScroll;
    bool horzScroll;
    bool vertScroll;

    // Two passes: the first sizes without scroll bars, the second adds the bar thickness a
    // first-pass overflow calls for. The loop repeats while the display overflows either way,
    // because a bar in one direction eats space in the other and may then need a bar there too.
    do
    {
        // Width check. When the display plus any vertical bar is too wide, the area takes the full
        // width at offset 0 and reserves a horizontal bar's height. Otherwise full-screen layout
        // fills the width, and without it the area keeps the display width and is centred only
        // while the left panel is collapsed.
        if (c_displayWidth + vsbWidth > rightClientRect.Width)
        {
            //side scroll bar
            horizontalOffset = 0;
            widthForBar = rightClientRect.Width;
            hsbHeight = SystemInformation.HorizontalScrollBarHeight;
        }
        else if (m_FullScreenLayout)
        {
            widthForBar = rightClientRect.Width;
            horizontalOffset = 0;
        }
        else
        {
            widthForBar = c_displayWidth + vsbWidth;
            
            if (rootSplitter.Panel1Collapsed)
            {//center bar + display
                // Example: a right side 1000 wide with no vertical bar gives (1000 - 792) / 2 =
                // 104.
                horizontalOffset = (rightClientRect.Width - (c_displayWidth + vsbWidth)) /2;
            }
            else
            {
                horizontalOffset = 0;
            }
        }

        displayScrollX = horizontalOffset;
        displayScrollW = widthForBar;

        m_PhoenixBar.Width = widthForBar;
        m_PhoenixBar.UpdateHeight();

        // Height check, using the bar height UpdateHeight computed for the new width; an overflow
        // reserves a vertical bar's width for the next pass.
        if (m_PhoenixBar.Height + c_displayHeight + hsbHeight > rightClientRect.Height)
        {
            verticalOffset = 0;

            displayScrollH = rightClientRect.Height - m_PhoenixBar.Height;
            //scroll bar
            vsbWidth = SystemInformation.VerticalScrollBarWidth;
        }
        else if (m_FullScreenLayout)
        {
            verticalOffset = 0;

            displayScrollH = rightClientRect.Height - m_PhoenixBar.Height;
        }
        else
        {
            //no scroll bars and centered
            verticalOffset = (rightClientRect.Height - (m_PhoenixBar.Height + c_displayHeight + hsbHeight)) / 2;

            displayScrollH = c_displayHeight + hsbHeight;
        }

        displayScrollY = verticalOffset + m_PhoenixBar.Height;


            fullScreenScroll = false;
            // The second pass always breaks, so the loop runs at most twice.
            if (firstPass == false)
            { //second iteration: scroll bars are taken into account
                horzScroll = c_displayWidth + vsbWidth > rightClientRect.Width;
                vertScroll = m_PhoenixBar.Height + c_displayHeight + hsbHeight > rightClientRect.Height;
                break;
            }
            firstPass = false;
            horzScroll = c_displayWidth > rightClientRect.Width;
            vertScroll = m_PhoenixBar.Height + c_displayHeight > rightClientRect.Height;
            // A page that overflows only vertically, and is not a TT page, scrolls as a whole
            // instead of getting an inner bar. Example: client 1000 x 500 with a 40 high bar gives
            // 40 + 573 > 500, so displayScrollH is 460, vertScroll is cleared and the loop ends
            // after one pass.
            if (horzScroll == false && vertScroll && IsTTPhoenixPage == false)
            {
                fullScreenScroll = true;
                vertScroll = false;
            }

        } while (horzScroll || vertScroll);

            SuspendLayout();
            try
            {
                if (horzScroll == false && vertScroll == false)
                {
                    // Auto-scroll is turned off when nothing overflows, including the whole-page
                    // case, and turned back on below when either direction overflows.
                    displayScroll.AutoScroll = false;
                }
                // Only the location is set here; the width and height were set above.
                m_PhoenixBar.SetBounds(horizontalOffset, verticalOffset, 0, 0, BoundsSpecified.Location);



                displayScroll.SetBounds(displayScrollX, displayScrollY, displayScrollW, displayScrollH);

                // The two conditions are exact opposites, so page controls appear either on the
                // bar or through Support, never both.
                m_PhoenixBar.ShowPageControls(vertScroll || fullScreenScroll || IsTTPhoenixPage);
                Support.ShowPageControls(vertScroll == false && !fullScreenScroll && IsTTPhoenixPage == false);

                if (horzScroll || vertScroll)
                {
                    displayScroll.AutoScroll = true;
                }
            }
            finally
            {
                ResumeLayout();
            }

        
    }
    //-------------------------
    private void rightPanel_Resize(object sender, EventArgs e)
    {
     UpdateLayout();
    }

    public override void Ph_PreviewKeyMsg(ref short KeyCode, short Shift, bool KeyDown,
      int hWndFocusedPhoenixControl)
    {
    if (m_UIActive == false)
     return;

     // Shift bits 1, 2 and 4 map to Shift, Control and Alt.
     Keys key = (Keys)KeyCode;
     if ((Shift & 1) != 0) key |= Keys.Shift;
     if ((Shift & 2) != 0) key |= Keys.Control;
     if ((Shift & 4) != 0) key |= Keys.Alt;

     KeyEventArgs e = new KeyEventArgs(key);
     // The bar and panel compare against the panel's handle; the history uses its own handle
     // below.
     bool parentHasFocus = ((IntPtr)hWndFocusedPhoenixControl == m_PhoenixPanel.Handle);
     
     if (m_PhoenixBar.Ph_PreviewKeyMsg(e, KeyDown, parentHasFocus))
     {
      // Zeroing the ref KeyCode reports the key as handled to the caller, and later controls are
      // not offered it.
      KeyCode = 0;
     return;
     }

    if(m_PhoenixPanel.Ph_PreviewKeyMsg(e, KeyDown, parentHasFocus))
    {
      KeyCode = 0;
      return;
    }

    parentHasFocus = ((IntPtr)hWndFocusedPhoenixControl == m_PhoenixHistory.Handle);
    if(m_PhoenixHistory.Ph_PreviewKeyMsg(e, KeyDown, parentHasFocus))
    {
      KeyCode = 0;
    }
             
   }

   public void FocusToTWTShell()
   {
     try
     {
        // When the shell does not take focus, displayHost gets it instead; any exception is
        // ignored.
        if (!TWTShell.MainForm.TryCallBRIDENIASetFocus())
        {
           displayHost.Focus();
        }
     }
     catch { }
   }

#region Interface events handlers
   private void ClosePanel()
   {
      // Returns the panel to this control's parent, undocked and hidden, with the left side
      // collapsed.
      rootSplitter.Panel1Collapsed = true;

      m_PhoenixPanel.Enabled = false;
      m_PhoenixPanel.Visible = false;
      m_PhoenixPanel.Parent = this;
      m_PhoenixPanel.Dock = DockStyle.None;

      m_PhoenixPanel.PanelState = PhoenixPanel.PanelStateEnum.Hidden;

      FocusToTWTShell();
   }
   //------------------------------------------
   private void DockPanel()
   {
      // Only a floating, visible panel, which means a popup, is docked; calls in other states do
      // nothing.
      if (m_PhoenixPanel.Parent == this && m_PhoenixPanel.Visible == true)
      {
         m_PhoenixPanel.Parent = null;
         rootSplitter.Panel1Collapsed = false;
         m_PhoenixPanel.Dock = DockStyle.Fill;
         m_PhoenixPanel.Parent = leftPanel;
         m_PhoenixPanel.PanelState = PhoenixPanel.PanelStateEnum.Docked;
      }
   }
   //------------------------------------------
   public bool HasActivePopup
   {
      get
      {
         return m_ActivePopup != null && m_ActivePopup.PopupVisible;
      }
   }

   void CloseActivePopup()
   {
      if (m_ActivePopup != null)
      {
         m_ActivePopup.HidePopup();
         m_ActivePopup = null;
      }
   }
   //------------------------------------------
   private void ShowPopupPanel()
   {
      CloseActivePopup();
      m_ActivePopup = m_PhoenixPanel;

      // Hidden while it is moved and sized, then shown once at the end.
      m_PhoenixPanel.Visible = false;
      m_PhoenixPanel.Parent = this;
      m_PhoenixPanel.BringToFront();
      m_PhoenixPanel.Enabled = true;
      m_PhoenixPanel.Dock = DockStyle.None;
      // Inset 5 from the top and bottom and 15 from each side of the right panel; for a 1000 x 700
      // right panel it sits at (15, 5) and is 970 x 690.
      m_PhoenixPanel.Top = 5;
      m_PhoenixPanel.Height = rightPanel.Height - 5 - 5;
      m_PhoenixPanel.Left = 15;
      m_PhoenixPanel.Width = rightPanel.Width - 15 - 15;

      m_PhoenixPanel.Visible = true;
      m_PhoenixPanel.PanelState = PhoenixPanel.PanelStateEnum.Popup;
      m_PhoenixPanel.SyncContents();
   }
   //------------------------------------------
   public void ShowHistory()
   {
      // Does nothing, not even closing the current popup, when the history reports it cannot be
      // shown.
      if (!m_PhoenixHistory.CanShow)
         return;

      CloseActivePopup();
      m_ActivePopup = m_PhoenixHistory;

      m_PhoenixHistory.Visible = false;
      m_PhoenixHistory.Parent = rightPanel;
      m_PhoenixHistory.BringToFront();
      m_PhoenixHistory.Enabled = true;
      // Placed directly under the bar at its left edge, reaching to 15 above the right panel's
      // bottom.
      m_PhoenixHistory.Top = m_PhoenixBar.Bottom;
      m_PhoenixHistory.Left = m_PhoenixBar.Left;
      m_PhoenixHistory.Height = rightPanel.Height - m_PhoenixBar.Bottom - 15;
      object infoToRestore;
      // The before and after calls bracket the visibility change and pass an opaque value between
      // them.
      m_PhoenixHistory.BeforeShowHistroy(out infoToRestore);
      m_PhoenixHistory.Visible = true;
      m_PhoenixHistory.AfterShowHistroy(infoToRestore);

   }
   //-------------------------------------
   public void HideHistroy()
   {
      m_PhoenixHistory.Enabled = false;
      m_PhoenixHistory.Visible = false;
      m_PhoenixHistory.Parent = rightPanel;
      m_PhoenixHistory.AfterHideHistory();
      FocusToTWTShell();
   }
   //------------------------------------------
   private void OnClickModeButton(PhoenixPanel.PanelModeEnum mode)
   {
      // Hidden opens the panel as a popup in the chosen mode. In Popup, clicking the current mode
      // closes it and any other mode switches. Docked switches the mode and selects the interior.
      // Any other state is ignored.
      switch (m_PhoenixPanel.PanelState)
      {
      default:
           return;
   
      case PhoenixPanel.PanelStateEnum.Hidden:
         m_PhoenixPanel.PanelMode = mode;
         ShowPopupPanel();
          break;

      case PhoenixPanel.PanelStateEnum.Popup:
         if (m_PhoenixPanel.PanelMode == mode)
         {
            ClosePanel();
         }
         else
         {
            m_PhoenixPanel.PanelMode = mode;
         }
         break;

      case PhoenixPanel.PanelStateEnum.Docked:
         m_PhoenixPanel.PanelMode = mode;
         m_PhoenixPanel.SelectPanelInterrior();
         break;
      }
   }
   //------------------------------------------
   public void PhoenixPanelAction(PhoenixPanelActions action)
   {
      switch (action)
      {
      case PhoenixPanelActions.Click_Close:
         ClosePanel();
         break;

      case PhoenixPanelActions.Click_Dock:
         DockPanel();
         break;

      case PhoenixPanelActions.Click_Contents:
         OnClickModeButton(PhoenixPanel.PanelModeEnum.Contents);
         break;

      case PhoenixPanelActions.Click_Search:
         OnClickModeButton(PhoenixPanel.PanelModeEnum.Search);
         break;

      default:
         break;
      }
   }
   #endregion

   //-------------------------------------
   public override bool Ph_PreviewBARParam(string paramName, ref string value)
   {
      // Returns true whatever the contents do with the parameter.
      m_PhoenixPanel.Contents.Ph_PreviewBARParam (paramName, ref value);

      return true;
   }
   //-------------------------------------
   public override bool Ph_PreviewPhoenixNavigation(string navigationStr)
   {
      return m_PhoenixPanel.Contents.Ph_PreviewPhoenixNavigation (navigationStr);
   }
    //*****************************************

   protected override void Dispose(bool disposing)
   {
      // Detaches the handler added in Run; removing a handler that was never added has no effect
      // on a C# event.
      TWTShell.Spy.SpyModeChanged -= new TWTShell.Spy.SpyModeChangedDelegate(this.Spy_SpyModeChanged);
      if (disposing && (components != null)) 
      {
         components.Dispose();
      }
      base.Dispose(disposing);
   }

   void InitializeComponent()
   {
      this.rootSplitter = new VelriRen.Private.UI.TWTSplitter();
      this.displayScroll = new System.Windows.Forms.Panel();
      this.displayHost = new System.Windows.Forms.Panel();
      this.rootSplitter.Panel2.SuspendLayout();
      this.rootSplitter.SuspendLayout();
      this.displayScroll.SuspendLayout();
      this.SuspendLayout();
      // 
      // rootSplitter
      // 
      this.rootSplitter.BackColor = System.Drawing.SystemColors.Control;
      this.rootSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rootSplitter.Location = new System.Drawing.Point(0, 0);
      this.rootSplitter.Name = "rootSplitter";
      // 
      // rootSplitter.Panel1
      // 
      this.rootSplitter.Panel1.BackColor = System.Drawing.SystemColors.Control;
      this.rootSplitter.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
      // 
      // rootSplitter.Panel2
      // 
      this.rootSplitter.Panel2.BackColor = System.Drawing.SystemColors.Control;
      this.rootSplitter.Panel2.Controls.Add(this.displayScroll);
      this.rootSplitter.Size = new System.Drawing.Size(1050, 665);
      this.rootSplitter.SplitterDistance = 200;
      this.rootSplitter.TabIndex = 0;
      this.rootSplitter.TabStop = false;
      // 
      // displayScroll
      // 
      this.displayScroll.AutoScroll = true;
      this.displayScroll.Controls.Add(this.displayHost);
      this.displayScroll.Location = new System.Drawing.Point(197, 93);
      this.displayScroll.Name = "displayScroll";
      this.displayScroll.Size = new System.Drawing.Size(370, 463);
      this.displayScroll.TabIndex = 0;
      // 
      // displayHost
      // 
      this.displayHost.Dock = System.Windows.Forms.DockStyle.Fill;
      this.displayHost.Location = new System.Drawing.Point(0, 0);
      this.displayHost.Name = "displayHost";
      this.displayHost.Size = new System.Drawing.Size(370, 463);
      this.displayHost.TabIndex = 0;
      // 
      // Phoenix
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.rootSplitter);
      this.Name = "Phoenix";
      this.Size = new System.Drawing.Size(1050, 665);
      this.rootSplitter.Panel2.ResumeLayout(false);
      this.rootSplitter.ResumeLayout(false);
      this.displayScroll.ResumeLayout(false);
      this.ResumeLayout(false);

   }



    /// <summary>
    /// The fixed display size, used by AutoScrollMinSize and by every overflow check in
    /// UpdateLayout.
    /// </summary>
    private const int c_displayWidth = 792;
    private const int c_displayHeight = 573;
    
    //-------------------
    private SplitterPanel leftPanel;
    private SplitterPanel rightPanel;
    private PhoenixBar m_PhoenixBar;
    private PhoenixPanel m_PhoenixPanel;
    private PhoenixHistory m_PhoenixHistory;
   private TTSupport m_TTSupport;

   //---------------
   private bool m_UIActive;
   /// <summary>
   /// Set on each new page from the page flags; it makes the bar and scroll area fill the right
   /// panel instead of centring them.
   /// </summary>
   private bool m_FullScreenLayout;
   //---------------
   private IPhoenixPopup m_ActivePopup;

   //---------------
   private System.ComponentModel.IContainer components;
   /// <summary>
   /// The left panel holds the docked panel; the right panel holds the bar, displayScroll and the
   /// history.
   /// </summary>
   private VelriRen.Private.UI.TWTSplitter rootSplitter;
   /// <summary>
   /// Fills displayScroll and receives the shell's PanelDisplay in Ph_OnNewPage.
   /// </summary>
   private System.Windows.Forms.Panel displayHost;
   /// <summary>
   /// The scrolling container whose bounds UpdateLayout sets.
   /// </summary>
   private System.Windows.Forms.Panel displayScroll;


}
}
