/*
 * Wraps the Cortona ActiveX VRML viewer in a WinForms user control. When
 * WelvoVanLibraryInitializer reports the library uninitialized, the control shows a stretched
 * placeholder image; otherwise it creates a live viewer. Each public vrml property caches its
 * value in a field and pushes it through a matching OCX_Update method, which does nothing while no
 * viewer exists. UpdateCortonaProperties replays every cached value at the end of construction.
 * Viewer events are converted into the wrapper's own argument types and raised on this control.
 * Keyboard input pairs the viewer's key notifications with the last Windows message seen by a
 * shared message filter, then runs the standard WinForms key processing here.
 */
namespace VelriRen.Cortona
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using VelriRen;
    using VelriRen.AxCortonaVRMLClientLibrary;
    using VelriRen.Private;
    using WelvoVan;
    using VRMLAutomation;

    /// <summary>
    /// Host-facing control. It owns one CortonaCtrl when live, or one placeholder panel when not,
    /// and never both.
    /// </summary>
    public sealed class VrmlWindow : UserControl
    {
        /// <summary>
        /// Created once, by the first live instance, and registered with Application for the rest
        /// of the process; every later instance reuses it.
        /// </summary>
        private static VrmlWindow.MsgFilter m_MsgFilter = null;
        /// <summary>
        /// Hidden form shared by all instances. Each new viewer is parented here during its
        /// initialization, before being moved into its own VrmlWindow.
        /// </summary>
        private static VrmlWindow.frmCortonaNest m_cortonaNest = null;
        /// <summary>
        /// Placeholder panel, created only when the shell library is not initialized. In that case
        /// m_NativeCortona stays null.
        /// </summary>
        private System.Windows.Forms.Panel DesignModeImg;
        /// <summary>
        /// The hosted viewer. It is null in placeholder mode, and every OCX_Update method and
        /// viewer-backed property checks for that first.
        /// </summary>
        private VrmlWindow.CortonaCtrl m_NativeCortona;
        /// <summary>
        /// The events' backing delegates.
        /// </summary>
        private VRMLMouseEventHandler m_vrmlMouseUp;
        private VRMLMouseEventHandler m_vrmlMouseMove;
        private VRMLMouseEventHandler m_vrmlMouseDown;
        private VRMLCameraMoveEventHandler m_vrmlCameraMove;
        private VRMLAnchorEventHandler m_vrmlAnchorEvent;
        private VRMLEventOutEventHandler m_vrmlEventOut;
        private VRMLSceneLoadedEventHandler m_vrmlSceneLoaded;
        private VRMLSceneUnloadesEventHandler m_vrmlSceneUnloaded;
        /// <summary>
        /// Options object shared by all instances, created lazily by CortonaSetOptions on its first
        /// live call.
        /// </summary>
        private static WelvoVan.ICortona3DOptions _options;
        private Color m_GradientBackColor = Color.White;
        private bool m_GradientBackColorEnabled;
        /// <summary>
        /// The fields from here down are the control's own copy of each viewer setting. Setters
        /// write here first, so a value set while no viewer exists is still returned by the getter.
        /// </summary>
        private VRMLConsoleModeEnum m_consoleMode = VRMLConsoleModeEnum.conHide;
        private VRMLColliderModeEnum m_colliderMode;
        private bool m_contextMenu;
        /// <summary>
        /// Percentage in the range 0 to 100; the vrmlCpuLoading setter clamps any value outside it.
        /// </summary>
        private short m_CpuLoading = 80;
        private bool m_Freeze;
        private bool m_HeadLight = true;
        private VRMLInputDevicesEnum m_InputDevices = VRMLInputDevicesEnum.devMouse;
        public VRMLMuteSoundEnum m_MuteSound;
        private bool m_NavigationBar;
        /// <summary>
        /// Initial requested values only. Once pushed, OCX_UpdateNavigationStyle and
        /// OCX_UpdateNavigationType overwrite these fields with whatever the viewer reports back.
        /// </summary>
        private string m_NavigationStyle = "turn";
        private string m_NavigationType = "EXAMINE";
        /// <summary>
        /// Never negative; the vrmlSlowMode setter raises negative values to 0.
        /// </summary>
        private int m_SlowMode;
        private bool m_ShowHiddenViewpoints;
        private VRMLTravelSpeedEnum m_TravelSpeed = VRMLTravelSpeedEnum.tsNormal;
        private VRMLViewpointTransitionEnum m_ViewpointTransition;
        private bool m_WaitForAllResources = true;
        private string m_baseUrl;
        private string m_Scene = string.Empty;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// VrmlWindow constructor
        /// </summary>
        public VrmlWindow()
        {
            // UserPaint and UserMouse mean this control handles its own painting and mouse input
            // rather than the default window procedure; Selectable lets it take focus so Enter can
            // pass focus on to the viewer.
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.Selectable, true);
            base.SetStyle(ControlStyles.UserMouse, true);
            // This runs before any viewer exists, so nothing is pushed yet;
            // UpdateCortonaProperties at the end of the constructor copies the colour across.
            base.BackColor = Color.White;
            this.InitializeComponent();
            // Placeholder mode: no viewer is created, so IsLive stays false and every
            // viewer-backed getter returns its fallback value.
            if (!WelvoVanLibraryInitializer.Initialized)
            {
                if (this.DesignModeImg == null)
                {
                    this.DesignModeImg = new System.Windows.Forms.Panel();
                    this.SuspendLayout();
                    this.DesignModeImg.BackgroundImage = global::VelriRen.Properties.Resources.Cortona3D;
                    this.DesignModeImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    this.DesignModeImg.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.DesignModeImg.Location = new System.Drawing.Point(0, 0);
                    this.DesignModeImg.Name = "DesignModeImg";
                    // The panel is docked to Fill, so this initial size is replaced as soon as
                    // layout runs.
                    this.DesignModeImg.Size = new System.Drawing.Size(base.Size.Width, base.Size.Height);
                    this.DesignModeImg.TabIndex = 0;
                    this.Controls.Add(this.DesignModeImg);
                    this.ResumeLayout(false);
                }
            }
            else
            {
                // The filter and nest form are static, so only the first live instance creates
                // them; later instances skip these two blocks.
                if (m_MsgFilter == null)
                {
                    m_MsgFilter = new VrmlWindow.MsgFilter();
                    System.Windows.Forms.Application.AddMessageFilter(m_MsgFilter);
                }
                if (m_cortonaNest == null)
                {
                    m_cortonaNest = new VrmlWindow.frmCortonaNest();
                }
                this.m_NativeCortona = new VrmlWindow.CortonaCtrl();
                // The Paint handler is attached only in live mode; in placeholder mode the panel
                // does all drawing.
                this.Paint += new PaintEventHandler(this.VrmlWindow_Paint);
                // The viewer is first parented to the hidden nest form, whose window already
                // exists from CreateControl, so BeginInit and EndInit run with a real parent
                // window. InitializeCortonaCtl, the license call and the event hookups follow
                // before the control is moved here.
                this.m_NativeCortona.BeginInit();
                // The name is prefixed "_cortona" and suffixed with the value from
                // BRIDENIAShellMinObject.CreateGUID.
                this.m_NativeCortona.Name = "_cortona" + BRIDENIAShellMinObject.CreateGUID();
                this.m_NativeCortona.Dock = System.Windows.Forms.DockStyle.Fill;
                m_cortonaNest.Controls.Add(this.m_NativeCortona);
                this.m_NativeCortona.EndInit();
                this.m_NativeCortona.InitializeCortonaCtl();
                // License and options are applied to the underlying ActiveX object from GetOcx,
                // not to the wrapper; both static helpers return at once without the shell
                // library, though this branch only runs when it is initialized.
                CortonaSetLicense(this.m_NativeCortona.GetOcx());
                this.m_NativeCortona.OnSceneLoaded += new _CortonaEvents_OnSceneLoadedEventHandler(this.m_Cortona_OnSceneLoaded);
                this.m_NativeCortona.OnSceneUnloaded += new System.EventHandler(this.m_Cortona_OnSceneUnloaded);
                this.m_NativeCortona.OnEventOut += new VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnEventOutEventHandler(this.m_Cortona_OnEventOut);
                this.m_NativeCortona.OnAnchor += new VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnAnchorEventHandler(this.m_Cortona_OnAnchor);
                this.m_NativeCortona.OnKeyDown += new VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnKeyDownEventHandler(this.m_Cortona_OnKeyDown);
                this.m_NativeCortona.OnKeyUp += new VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnKeyUpEventHandler(this.m_Cortona_OnKeyUp);
                this.m_NativeCortona.OnCameraMove += new VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnCameraMoveEventHandler(this.m_Cortona_OnCameraMove);
                this.m_NativeCortona.MouseDownEvent += new VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_MouseDownEventHandler(this.m_Cortona_MouseDownEvent);
                this.m_NativeCortona.MouseMoveEvent += new VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_MouseMoveEventHandler(this.m_Cortona_MouseMoveEvent);
                this.m_NativeCortona.MouseUpEvent += new VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_MouseUpEventHandler(this.m_Cortona_MouseUpEvent);
                this.m_NativeCortona.ClickEvent += new System.EventHandler(this.m_Cortona_ClickEvent);
                this.m_NativeCortona.DblClick += new System.EventHandler(this.m_Cortona_DblClick);
                // Adding the viewer to this control's collection removes it from the nest form, so
                // it ends up docked inside this window. CortonaCtrl.PreProcessMessage relies on
                // this, because it casts its parent to VrmlWindow.
                this.Controls.Add(this.m_NativeCortona);
                // Entering this control forwards focus to the viewer (see
                // BRIDENIAShellCortona_Enter), so keyboard navigation reaches the scene.
                this.Enter += new System.EventHandler(this.BRIDENIAShellCortona_Enter);
                CortonaSetOptions(this.m_NativeCortona.GetOcx());
            }
            // Pushes every cached setting in one pass. In placeholder mode each call sees a null
            // viewer and does nothing.
            this.UpdateCortonaProperties();
        }


        /// <summary>
        /// Check to see if we have an actual cortona environment 
        /// <para>(Useful for knowing if we are in a visual designer environment for flagging whether it is functional)</para>
        /// </summary>
        public bool IsLive
        {
            // Requires both the wrapper and its ActiveX object. A viewer whose GetOcx still
            // returns null counts as not live.
            get
            {
                if (this.m_NativeCortona == null)
                {
                    return false;
                }
                if (this.m_NativeCortona.GetOcx() == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// A frozen viewer is refreshed whenever this control repaints. When not frozen, the viewer
        /// is left to its own redrawing.
        /// </summary>
        private void VrmlWindow_Paint(object sender, PaintEventArgs e)
        {
            if (this.m_Freeze && this.IsLive)
            {
                this.m_NativeCortona.Refresh();
            }
        }

        /// <summary>
        /// The order matters at the end: baseURL is assigned just before Scene, and Scene comes
        /// last, so every other setting is already in place when the scene property is set. Each
        /// call is a no-op without a viewer.
        /// </summary>
        private void UpdateCortonaProperties()
        {
            this.OCX_UpdateBackColor();
            this.OCX_UpdateGradientBackColor();
            this.OCX_UpdateColliderMode();
            this.OCX_UpdateConsoleMode();
            this.OCX_UpateContextMenu();
            this.OCX_UpdateCpuLoading();
            this.OCX_UpdateFreeze();
            this.OCX_UpdateHeadLight();
            this.OCX_UpdateInputDevices();
            this.OCX_UpdateMuteSound();
            this.OCX_UpateNavigationBar();
            this.OCX_UpdateNavigationStyle();
            this.OCX_UpdateNavigationType();
            this.OCX_UpdateSlowMode();
            this.OCX_UpdateTravelSpeed();
            this.OCX_Update_show_hidden_viewpoints();
            this.OCX_Update_viewpoint_transition_mode();
            this.OCX_UpdateWaitForAllResources();
            this.OCX_UpdateBaseURL();
            this.OCX_UpdateScene();
        }

        /// <summary>
        /// Re-raises the viewer's double click as this control's DoubleClick, so host handlers see
        /// this control as the sender and get empty arguments.
        /// </summary>
        private void m_Cortona_DblClick(object sender, EventArgs e)
        {
            base.OnDoubleClick(System.EventArgs.Empty);
        }

        /// <summary>
        /// Re-raises the viewer's click as this control's Click with empty arguments.
        /// </summary>
        private void m_Cortona_ClickEvent(object sender, EventArgs e)
        {
            base.OnClick(System.EventArgs.Empty);
        }

        /// <summary>
        /// Lock-free subscription. The loop reads the current delegate, builds a combined one, and
        /// swaps it in only if the field still holds what was read. If another thread changed it in
        /// between, CompareExchange returns the newer value and the loop retries with it. The other
        /// events below use the same pattern.
        /// </summary>
        public event VRMLMouseEventHandler vrmlMouseUp
        {
            add
            {
                VRMLMouseEventHandler handler;
                VRMLMouseEventHandler current = this.m_vrmlMouseUp;
                do
                {
                    handler = current;
                    VRMLMouseEventHandler handler3 = (VRMLMouseEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<VRMLMouseEventHandler>(ref this.m_vrmlMouseUp, handler3, handler);
                }
                while (current != handler);
            }
            // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
            // added leaves the list as it was.
            remove
            {
                VRMLMouseEventHandler handler;
                VRMLMouseEventHandler current = this.m_vrmlMouseUp;
                do
                {
                    handler = current;
                    VRMLMouseEventHandler handler3 = (VRMLMouseEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<VRMLMouseEventHandler>(ref this.m_vrmlMouseUp, handler3, handler);
                }
                while (current != handler);
            }
        }

        /// <summary>
        /// Forwarded only when a host handler is attached. Native shift state and button are cast
        /// to the wrapper enums. If the handler sets Handled, the viewer is told the event was
        /// processed.
        /// </summary>
        private void m_Cortona_MouseUpEvent(object sender, VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_MouseUpEvent e)
        {
            if (this.m_vrmlMouseUp != null)
            {
                VRMLMouseEventArgs args = new VRMLMouseEventArgs(e.x, e.y, (VRMLShiftKeys) e.shift, (VRMLMouseButtons) e.button);
                this.m_vrmlMouseUp(this, args);
                if (args.Handled)
                {
#pragma warning disable
                    this.m_NativeCortona.EventProcessed = true;
#pragma warning restore
                }
            }
        }

        /// <summary>
        /// Raised for pointer motion over the viewer, with the same compare-and-swap subscription
        /// as vrmlMouseUp.
        /// </summary>
        public event VRMLMouseEventHandler vrmlMouseMove
        {
            add
            {
                VRMLMouseEventHandler handler;
                VRMLMouseEventHandler current = this.m_vrmlMouseMove;
                do
                {
                    handler = current;
                    VRMLMouseEventHandler handler3 = (VRMLMouseEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<VRMLMouseEventHandler>(ref this.m_vrmlMouseMove, handler3, handler);
                }
                while (current != handler);
            }
            remove
            {
                VRMLMouseEventHandler handler;
                VRMLMouseEventHandler current = this.m_vrmlMouseMove;
                do
                {
                    handler = current;
                    VRMLMouseEventHandler handler3 = (VRMLMouseEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<VRMLMouseEventHandler>(ref this.m_vrmlMouseMove, handler3, handler);
                }
                while (current != handler);
            }
        }

        /// <summary>
        /// Mirrors m_Cortona_MouseUpEvent for motion. The native shift and button values are cast
        /// straight to VRMLShiftKeys and VRMLMouseButtons, so their numbering must match the
        /// viewer's. Setting Handled sets EventProcessed on the viewer.
        /// </summary>
        private void m_Cortona_MouseMoveEvent(object sender, VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_MouseMoveEvent e)
        {
            if (this.m_vrmlMouseMove != null)
            {
                VRMLMouseEventArgs args = new VRMLMouseEventArgs(e.x, e.y, (VRMLShiftKeys) e.shift, (VRMLMouseButtons) e.button);
                this.m_vrmlMouseMove(this, args);
                if (args.Handled)
                {
#pragma warning disable
                    this.m_NativeCortona.EventProcessed = true;
#pragma warning restore
                }
            }
        }

        /// <summary>
        /// Raised for button presses over the viewer, with the same compare-and-swap subscription
        /// as vrmlMouseUp.
        /// </summary>
        public event VRMLMouseEventHandler vrmlMouseDown
        {
            add
            {
                VRMLMouseEventHandler handler;
                VRMLMouseEventHandler current = this.m_vrmlMouseDown;
                do
                {
                    handler = current;
                    VRMLMouseEventHandler handler3 = (VRMLMouseEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<VRMLMouseEventHandler>(ref this.m_vrmlMouseDown, handler3, handler);
                }
                while (current != handler);
            }
            remove
            {
                VRMLMouseEventHandler handler;
                VRMLMouseEventHandler current = this.m_vrmlMouseDown;
                do
                {
                    handler = current;
                    VRMLMouseEventHandler handler3 = (VRMLMouseEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<VRMLMouseEventHandler>(ref this.m_vrmlMouseDown, handler3, handler);
                }
                while (current != handler);
            }
        }

        /// <summary>
        /// Built the same way as the up and move handlers. With no subscriber the native event
        /// passes through untouched, because EventProcessed is only ever set after a handler runs.
        /// </summary>
        private void m_Cortona_MouseDownEvent(object sender, VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_MouseDownEvent e)
        {
            if (this.m_vrmlMouseDown != null)
            {
                VRMLMouseEventArgs args = new VRMLMouseEventArgs(e.x, e.y, (VRMLShiftKeys) e.shift, (VRMLMouseButtons) e.button);
                this.m_vrmlMouseDown(this, args);
                if (args.Handled)
                {
#pragma warning disable
                    this.m_NativeCortona.EventProcessed = true;
#pragma warning restore
                }
            }
        }

        /// <summary>
        /// Raised when the viewer reports camera movement. The native flags are cast to
        /// VRMLCameraMoveFlags.
        /// </summary>
        public event VRMLCameraMoveEventHandler vrmlCameraMove
        {
            add
            {
                VRMLCameraMoveEventHandler handler;
                VRMLCameraMoveEventHandler current = this.m_vrmlCameraMove;
                do
                {
                    handler = current;
                    VRMLCameraMoveEventHandler handler3 = (VRMLCameraMoveEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<VRMLCameraMoveEventHandler>(ref this.m_vrmlCameraMove, handler3, handler);
                }
                while (current != handler);
            }
            remove
            {
                VRMLCameraMoveEventHandler handler;
                VRMLCameraMoveEventHandler current = this.m_vrmlCameraMove;
                do
                {
                    handler = current;
                    VRMLCameraMoveEventHandler handler3 = (VRMLCameraMoveEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<VRMLCameraMoveEventHandler>(ref this.m_vrmlCameraMove, handler3, handler);
                }
                while (current != handler);
            }
        }

        /// <summary>
        /// Has no Handled feedback. The viewer is never told whether the host reacted.
        /// </summary>
        private void m_Cortona_OnCameraMove(object sender, VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnCameraMoveEvent e)
        {
            if (this.m_vrmlCameraMove != null)
            {
                this.m_vrmlCameraMove(this, new VRMLCameraMoveEventArgs((VRMLCameraMoveFlags) e.flags));
            }
        }

        /// <summary>
        /// This is VERY important:  Allows navigation via the keyboard arrow keys.
        /// </summary>
        internal bool PreProcessMessageFromCortona(ref System.Windows.Forms.Message msg)
        {
            // Runs the ordinary WinForms pre-processing on this control rather than on the viewer,
            // so keyboard shortcuts and dialog keys are judged in the context of the host form.
            // CortonaCtrl.PreProcessMessage is the only caller.
            return base.PreProcessMessage(ref msg);
        }

        /// <summary>
        /// Arrow keys are normally dialog keys that move focus between controls. Reporting them as
        /// input keys keeps them on this control so they can drive scene navigation; every other
        /// key gets the default decision.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// The viewer's key event carries no Windows message, so the message the filter recorded
        /// last is used instead. It is processed only if it is a key-up or system key-up. For
        /// example, releasing Left stores WM_KEYUP; this handler passes it to ProcessKeyMessage,
        /// which can raise this control's KeyUp.
        /// </summary>
        private void m_Cortona_OnKeyUp(object sender, VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnKeyUpEvent e)
        {
            switch (VrmlWindow.MsgFilter.m_LastMsg.Msg)
            {
                case (int)Msgs.WM_KEYUP:
                case (int)Msgs.WM_SYSKEYUP:
                    if (this.ProcessKeyMessage(ref VrmlWindow.MsgFilter.m_LastMsg))
                    {
#pragma warning disable
                        // Tells the viewer the key was consumed, so it does not also act on it.
                        this.m_NativeCortona.EventProcessed = true;
#pragma warning restore
                    }
                    // Marks the recorded message as used. A second key notification arriving
                    // before another message is pumped then matches no case and is ignored, rather
                    // than processing the same key twice.
                    VrmlWindow.MsgFilter.m_LastMsg.Msg = (int)Msgs.WM_NULL;
                    break;
            }
        }

        /// <summary>
        /// Same pairing as m_Cortona_OnKeyUp, for key-down, character and system key-down messages.
        /// A recorded WM_KEYUP or any non-key message falls through the switch and leaves m_LastMsg
        /// unchanged.
        /// </summary>
        private void m_Cortona_OnKeyDown(object sender, VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnKeyDownEvent e)
        {
            switch (VrmlWindow.MsgFilter.m_LastMsg.Msg)
            {
                case (int)Msgs.WM_KEYDOWN:
                case (int)Msgs.WM_CHAR:
                case (int)Msgs.WM_SYSKEYDOWN:
                    if (this.ProcessKeyMessage(ref VrmlWindow.MsgFilter.m_LastMsg))
                    {
#pragma warning disable
                        this.m_NativeCortona.EventProcessed = true;
#pragma warning restore
                    }
                    // Resetting to WM_NULL, which is zero, makes the recorded message count once
                    // only.
                    VrmlWindow.MsgFilter.m_LastMsg.Msg = (int)Msgs.WM_NULL;
                    break;
            }
        }

        /// <summary>
        /// Raised when the viewer activates an anchor, with the same compare-and-swap subscription
        /// as the mouse events.
        /// </summary>
        public event VRMLAnchorEventHandler vrmlAnchorEvent
        {
            add
            {
                VRMLAnchorEventHandler handler;
                VRMLAnchorEventHandler current = this.m_vrmlAnchorEvent;
                do
                {
                    handler = current;
                    VRMLAnchorEventHandler handler3 = (VRMLAnchorEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<VRMLAnchorEventHandler>(ref this.m_vrmlAnchorEvent, handler3, handler);
                }
                while (current != handler);
            }
            remove
            {
                VRMLAnchorEventHandler handler;
                VRMLAnchorEventHandler current = this.m_vrmlAnchorEvent;
                do
                {
                    handler = current;
                    VRMLAnchorEventHandler handler3 = (VRMLAnchorEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<VRMLAnchorEventHandler>(ref this.m_vrmlAnchorEvent, handler3, handler);
                }
                while (current != handler);
            }
        }

        /// <summary>
        /// Copies the anchor's url, parameter, description and name into VRMLAnchorEventArgs. A
        /// handler that sets Handled makes the viewer treat the anchor as already dealt with.
        /// </summary>
        private void m_Cortona_OnAnchor(object sender, VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnAnchorEvent e)
        {
            if (this.m_vrmlAnchorEvent != null)
            {
                VRMLAnchorEventArgs args = new VRMLAnchorEventArgs(e.url, e.parameter, e.description, e.name);
                this.m_vrmlAnchorEvent(this, args);
                if (args.Handled)
                {
#pragma warning disable
                    this.m_NativeCortona.EventProcessed = true;
#pragma warning restore
                }
            }
        }

        /// <summary>
        /// Raised for eventOut notifications from the scene, with the same compare-and-swap
        /// subscription.
        /// </summary>
        public event VRMLEventOutEventHandler vrmlEventOut
        {
            add
            {
                VRMLEventOutEventHandler handler;
                VRMLEventOutEventHandler current = this.m_vrmlEventOut;
                do
                {
                    handler = current;
                    VRMLEventOutEventHandler handler3 = (VRMLEventOutEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<VRMLEventOutEventHandler>(ref this.m_vrmlEventOut, handler3, handler);
                }
                while (current != handler);
            }
            remove
            {
                VRMLEventOutEventHandler handler;
                VRMLEventOutEventHandler current = this.m_vrmlEventOut;
                do
                {
                    handler = current;
                    VRMLEventOutEventHandler handler3 = (VRMLEventOutEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<VRMLEventOutEventHandler>(ref this.m_vrmlEventOut, handler3, handler);
                }
                while (current != handler);
            }
        }

        /// <summary>
        /// Forwards the value, node name, eventOut name and timestamp unchanged. There is no
        /// Handled feedback for this event.
        /// </summary>
        private void m_Cortona_OnEventOut(object sender, VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnEventOutEvent e)
        {
            if (this.m_vrmlEventOut != null)
            {
                this.m_vrmlEventOut(this, new VRMLEventOutArgs(e.value, e.nodeName, e.eventOutName, e.timeStamp));
            }
        }

        /// <summary>
        /// Raised when the viewer finishes loading a scene, with the same compare-and-swap
        /// subscription.
        /// </summary>
        public event VRMLSceneLoadedEventHandler vrmlSceneLoaded
        {
            add
            {
                VRMLSceneLoadedEventHandler handler;
                VRMLSceneLoadedEventHandler current = this.m_vrmlSceneLoaded;
                do
                {
                    handler = current;
                    VRMLSceneLoadedEventHandler handler3 = (VRMLSceneLoadedEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<VRMLSceneLoadedEventHandler>(ref this.m_vrmlSceneLoaded, handler3, handler);
                }
                while (current != handler);
            }
            remove
            {
                VRMLSceneLoadedEventHandler handler;
                VRMLSceneLoadedEventHandler current = this.m_vrmlSceneLoaded;
                do
                {
                    handler = current;
                    VRMLSceneLoadedEventHandler handler3 = (VRMLSceneLoadedEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<VRMLSceneLoadedEventHandler>(ref this.m_vrmlSceneLoaded, handler3, handler);
                }
                while (current != handler);
            }
        }

        /// <summary>
        /// The viewer's success flag is passed through, so subscribers also hear about loads that
        /// failed.
        /// </summary>
        private void m_Cortona_OnSceneLoaded(object sender, VelriRen.AxCortonaVRMLClientLibrary._CortonaEvents_OnSceneLoadedEvent e)
        {
            if (this.m_vrmlSceneLoaded != null)
            {
                this.m_vrmlSceneLoaded(this, new VRMLSceneLoadedArgs(e.success));
            }
        }

        /// <summary>
        /// Raised when the viewer unloads its scene, with the same compare-and-swap subscription.
        /// </summary>
        public event VRMLSceneUnloadesEventHandler vrmlSceneUnloaded
        {
            add
            {
                VRMLSceneUnloadesEventHandler handler;
                VRMLSceneUnloadesEventHandler current = this.m_vrmlSceneUnloaded;
                do
                {
                    handler = current;
                    VRMLSceneUnloadesEventHandler handler3 = (VRMLSceneUnloadesEventHandler) Delegate.Combine(handler, value);
                    current = Interlocked.CompareExchange<VRMLSceneUnloadesEventHandler>(ref this.m_vrmlSceneUnloaded, handler3, handler);
                }
                while (current != handler);
            }
            remove
            {
                VRMLSceneUnloadesEventHandler handler;
                VRMLSceneUnloadesEventHandler current = this.m_vrmlSceneUnloaded;
                do
                {
                    handler = current;
                    VRMLSceneUnloadesEventHandler handler3 = (VRMLSceneUnloadesEventHandler) Delegate.Remove(handler, value);
                    current = Interlocked.CompareExchange<VRMLSceneUnloadesEventHandler>(ref this.m_vrmlSceneUnloaded, handler3, handler);
                }
                while (current != handler);
            }
        }

        /// <summary>
        /// Replaces the viewer's arguments with EventArgs.Empty and uses this control as the
        /// sender.
        /// </summary>
        private void m_Cortona_OnSceneUnloaded(object sender, EventArgs e)
        {
            if (this.m_vrmlSceneUnloaded != null)
            {
                this.m_vrmlSceneUnloaded(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Public static so callers can license other viewer objects too; without the shell library
        /// it returns before touching the argument.
        /// </summary>
        public static void CortonaSetLicense(object cortona)
        {
            if (!WelvoVanLibraryInitializer.Initialized)
                return;
            BRIDENIAShellMinObject.CortonaSetLicense(cortona);
        }

        /// <summary>
        /// The options object is created once and shared by all instances;
        /// each call applies it to the given control. Does nothing without the shell library.
        /// </summary>
        public static void CortonaSetOptions(object cortona)
        {
            if (!WelvoVanLibraryInitializer.Initialized)
                return;
            if (_options == null)
                _options = new WelvoVan.Cortona3DOptions();
            _options.ApplySettigsToControl(cortona);
        }

        /// <summary>
        /// Moves focus into the viewer whenever this control is entered. CanFocus is false while
        /// the viewer is hidden or disabled, and then focus stays here.
        /// </summary>
        private void BRIDENIAShellCortona_Enter(object sender, EventArgs e)
        {
            if ((this.m_NativeCortona != null) && this.m_NativeCortona.CanFocus)
            {
                this.m_NativeCortona.Focus();
            }
        }

        /// <summary>
        /// Typed view of the viewer's scripting engine. It is null in placeholder mode, and the
        /// cast requires the engine object to implement IEngine.
        /// </summary>
        [Browsable(false)]
        public IEngine Engine
        {
            get
            {
                if (this.m_NativeCortona != null)
                {
                    return (IEngine) this.m_NativeCortona.Engine;
                }
                return null;
            }
        }

        /// <summary>
        /// The same engine object without the cast, for callers that use late binding.
        /// </summary>
        [Browsable(false)]
        public object EngineObject
        {
            get
            {
                if (this.m_NativeCortona != null)
                {
                    return this.m_NativeCortona.Engine;
                }
                return null;
            }
        }

        /// <summary>
        /// Alias for BackColor, so the setter also goes through the override and updates the
        /// viewer.
        /// </summary>
        public Color vrmlBackColor
        {
            get
            {
                return this.BackColor;
            }
            set
            {
                this.BackColor = value;
            }
        }

        /// <summary>
        /// Overridden so every background change, including one from the designer, reaches the
        /// viewer straight away.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                this.OCX_UpdateBackColor();
            }
        }

        /// <summary>
        /// Without gradient mode, the gradient colour is forced to equal BackColor so the viewer
        /// paints a flat background. For example, with BackColor Black and gradient disabled, both
        /// native colours become Black.
        /// </summary>
        private void OCX_UpdateBackColor()
        {
            if (this.m_NativeCortona != null)
            {
                m_NativeCortona.BackColor = BackColor;
                if (!this.m_GradientBackColorEnabled)
                {
                    m_NativeCortona.GradientBackColor = BackColor;
                }
            }
        }

        /// <summary>
        /// The stored gradient colour reaches the viewer only while vrmlBackGradientColorEnabled is
        /// true; otherwise it is kept for later.
        /// </summary>
        public Color vrmlBackGradientColor
        {
            get
            {
                return this.m_GradientBackColor;
            }
            set
            {
                this.m_GradientBackColor = value;
                this.OCX_UpdateGradientBackColor();
            }
        }

        /// <summary>
        /// Toggling this re-evaluates the gradient colour, but the viewer's BackColor is left as it
        /// is.
        /// </summary>
        public bool vrmlBackGradientColorEnabled
        {
            get
            {
                return this.m_GradientBackColorEnabled;
            }
            set
            {
                this.m_GradientBackColorEnabled = value;
                this.OCX_UpdateGradientBackColor();
            }
        }

        /// <summary>
        /// Picks the second background colour. With BackColor Black and m_GradientBackColor White,
        /// enabled gives Black to White, while disabled sets the gradient to Black and yields a
        /// solid fill.
        /// </summary>
        private void OCX_UpdateGradientBackColor()
        {
            if (this.m_NativeCortona != null)
            {
                if (this.m_GradientBackColorEnabled)
                {
                    m_NativeCortona.GradientBackColor = m_GradientBackColor;
                }
                else
                {
                    m_NativeCortona.GradientBackColor = BackColor;
                }
            }
        }

        public VRMLColliderModeEnum vrmlColliderMode
        {
            get
            {
                return this.m_colliderMode;
            }
            set
            {
                this.m_colliderMode = value;
                this.OCX_UpdateColliderMode();
            }
        }

        /// <summary>
        /// Passes the enum as its raw number, so VRMLColliderModeEnum values must line up with the
        /// viewer's codes.
        /// </summary>
        private void OCX_UpdateColliderMode()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.ColliderMode = (short)this.m_colliderMode;
            }
        }

        public VRMLConsoleModeEnum vrmlConsoleMode
        {
            get
            {
                return this.m_consoleMode;
            }
            set
            {
                this.m_consoleMode = value;
                this.OCX_UpdateConsoleMode();
            }
        }

        /// <summary>
        /// Passes the enum as a short, so VRMLConsoleModeEnum numbering must match the viewer. The
        /// default is conHide.
        /// </summary>
        private void OCX_UpdateConsoleMode()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.ConsoleMode = (short) this.m_consoleMode;
            }
        }

        public bool vrmlCortonaContextMenu
        {
            get
            {
                return this.m_contextMenu;
            }
            set
            {
                this.m_contextMenu = value;
                this.OCX_UpateContextMenu();
            }
        }

        /// <summary>
        /// Enables or disables the viewer's own right-click menu; false, the field default, keeps
        /// it off.
        /// </summary>
        private void OCX_UpateContextMenu()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.CtlContextMenu = this.m_contextMenu;
            }
        }

        public short vrmlCpuLoading
        {
            get
            {
                return this.m_CpuLoading;
            }
            // The stored value is clamped before it is pushed. For example, 150 becomes 100, -5
            // becomes 0, and 80, the default, is unchanged.
            set
            {
                this.m_CpuLoading = value;
                if (this.m_CpuLoading < 0)
                {
                    this.m_CpuLoading = 0;
                }
                else if (this.m_CpuLoading > 100)
                {
                    this.m_CpuLoading = 100;
                }
                this.OCX_UpdateCpuLoading();
            }
        }

        private void OCX_UpdateCpuLoading()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.CpuLoading = this.m_CpuLoading;
            }
        }

        /// <summary>
        /// Read live from the viewer on each call and never cached; 0 without a viewer.
        /// </summary>
        [Browsable(false)]
        public float vrmlFrameRate
        {
            get
            {
                if (this.m_NativeCortona != null)
                {
                    return this.m_NativeCortona.FrameRate;
                }
                return 0f;
            }
        }

        /// <summary>
        /// When true, the Paint handler also refreshes the viewer each time this control repaints.
        /// </summary>
        public bool vrmlFreeze
        {
            get
            {
                return this.m_Freeze;
            }
            set
            {
                this.m_Freeze = value;
                this.OCX_UpdateFreeze();
            }
        }

        private void OCX_UpdateFreeze()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.Freeze = this.m_Freeze;
            }
        }

        public bool vrmlHeadLight
        {
            get
            {
                return this.m_HeadLight;
            }
            set
            {
                this.m_HeadLight = value;
                this.OCX_UpdateHeadLight();
            }
        }

        private void OCX_UpdateHeadLight()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.HeadLight = this.m_HeadLight;
            }
        }

        public VRMLInputDevicesEnum vrmlInputDevices
        {
            get
            {
                return this.m_InputDevices;
            }
            set
            {
                this.m_InputDevices = value;
                this.OCX_UpdateInputDevices();
            }
        }

        /// <summary>
        /// The enum goes across as an int, so flag values from VRMLInputDevicesEnum must use the
        /// viewer's numbering.
        /// </summary>
        private void OCX_UpdateInputDevices()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.InputDevices = (int) this.m_InputDevices;
            }
        }

        public VRMLMuteSoundEnum vrmlMuteSound
        {
            get
            {
                return this.m_MuteSound;
            }
            set
            {
                this.m_MuteSound = value;
                this.OCX_UpdateMuteSound();
            }
        }

        /// <summary>
        /// The enum is narrowed to short for the viewer property.
        /// </summary>
        private void OCX_UpdateMuteSound()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.MuteSound = (short) this.m_MuteSound;
            }
        }

        public bool vrmlNavigationBar
        {
            get
            {
                return this.m_NavigationBar;
            }
            set
            {
                this.m_NavigationBar = value;
                this.OCX_UpateNavigationBar();
            }
        }

        private void OCX_UpateNavigationBar()
        {
            if (this.m_NativeCortona != null)
            {
                // The viewer property is numeric, so true becomes 1 and false becomes 0.
                this.m_NativeCortona.NavigationBar = this.m_NavigationBar ? ((short) 1) : ((short) 0);
            }
        }

        public string vrmlNavigationStyle
        {
            get
            {
                return this.m_NavigationStyle;
            }
            set
            {
                this.m_NavigationStyle = value;
                this.OCX_UpdateNavigationStyle();
            }
        }

        /// <summary>
        /// Assignment errors from the viewer are swallowed, then the field is reloaded from the
        /// viewer. If a style is refused with an exception, the getter reports the style the viewer
        /// still uses, not the requested one.
        /// </summary>
        private void OCX_UpdateNavigationStyle()
        {
            if (this.m_NativeCortona != null)
            {
                try
                {
                    this.m_NativeCortona.NavigationStyle = this.m_NavigationStyle;
                }
                catch
                {
                }
                this.m_NavigationStyle = this.m_NativeCortona.NavigationStyle;
            }
        }

        public string vrmlNavigationType
        {
            get
            {
                return this.m_NavigationType;
            }
            set
            {
                this.m_NavigationType = value;
                this.OCX_UpdateNavigationType();
            }
        }

        /// <summary>
        /// Same set, ignore failure, read back sequence as the navigation style. Starting from
        /// "EXAMINE", a type the viewer rejects leaves the field holding the viewer's current type.
        /// </summary>
        private void OCX_UpdateNavigationType()
        {
            if (this.m_NativeCortona != null)
            {
                try
                {
                    this.m_NativeCortona.NavigationType = this.m_NavigationType;
                }
                catch
                {
                }
                this.m_NavigationType = this.m_NativeCortona.NavigationType;
            }
        }

        /// <summary>
        /// The viewer's list of accepted navigation style strings, read live; empty without a
        /// viewer.
        /// </summary>
        [Browsable(false)]
        public string vrmlSupportedNavigationStyles
        {
            get
            {
                if (this.m_NativeCortona != null)
                {
                    return this.m_NativeCortona.SupportedNavigationStyles;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// The viewer's list of accepted navigation type strings; empty without a viewer.
        /// </summary>
        [Browsable(false)]
        public string vrmlSupportedNavigationTypes
        {
            get
            {
                if (this.m_NativeCortona != null)
                {
                    return this.m_NativeCortona.SupportedNavigationTypes;
                }
                return string.Empty;
            }
        }

        public int vrmlSlowMode
        {
            get
            {
                return this.m_SlowMode;
            }
            // Only the lower bound is enforced: negative values become 0, and there is no upper
            // limit.
            set
            {
                this.m_SlowMode = value;
                if (this.m_SlowMode < 0)
                {
                    this.m_SlowMode = 0;
                }
                this.OCX_UpdateSlowMode();
            }
        }

        private void OCX_UpdateSlowMode()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.SlowMode = this.m_SlowMode;
            }
        }

        public VRMLTravelSpeedEnum vrmlTravelSpeed
        {
            get
            {
                return this.m_TravelSpeed;
            }
            set
            {
                this.m_TravelSpeed = value;
                this.OCX_UpdateTravelSpeed();
            }
        }

        /// <summary>
        /// Cast to int for the viewer; the default enum value is tsNormal.
        /// </summary>
        private void OCX_UpdateTravelSpeed()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.TravelSpeed = (int) this.m_TravelSpeed;
            }
        }

        public bool vrmlShowHiddenViewpoints
        {
            get
            {
                return this.m_ShowHiddenViewpoints;
            }
            set
            {
                this.m_ShowHiddenViewpoints = value;
                this.OCX_Update_show_hidden_viewpoints();
            }
        }

        /// <summary>
        /// Copies the flag to the viewer's show_hidden_viewpoints property.
        /// </summary>
        private void OCX_Update_show_hidden_viewpoints()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.show_hidden_viewpoints = this.m_ShowHiddenViewpoints;
            }
        }

        public VRMLViewpointTransitionEnum vrmlViewpointTransitionMode
        {
            get
            {
                return this.m_ViewpointTransition;
            }
            set
            {
                this.m_ViewpointTransition = value;
                this.OCX_Update_viewpoint_transition_mode();
            }
        }

        /// <summary>
        /// The transition enum is sent as an int, so its numbering must match the viewer's.
        /// </summary>
        private void OCX_Update_viewpoint_transition_mode()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.viewpoint_transition_mode = (int) this.m_ViewpointTransition;
            }
        }

        public bool vrmlWaitForAllResources
        {
            get
            {
                return this.m_WaitForAllResources;
            }
            set
            {
                this.m_WaitForAllResources = value;
                this.OCX_UpdateWaitForAllResources();
            }
        }

        /// <summary>
        /// Default true. Copied to the viewer's WaitForAllResources property on every push.
        /// </summary>
        private void OCX_UpdateWaitForAllResources()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.WaitForAllResources = this.m_WaitForAllResources;
            }
        }

        public string vrmlBaseURL
        {
            get
            {
                return this.m_baseUrl;
            }
            set
            {
                this.m_baseUrl = value;
                this.OCX_UpdateBaseURL();
            }
        }

        /// <summary>
        /// Kept in the field as given, including null, and pushed unchanged.
        /// UpdateCortonaProperties sends it just before Scene.
        /// </summary>
        private void OCX_UpdateBaseURL()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.baseURL = this.m_baseUrl;
            }
        }

        public string vrmlScene
        {
            get
            {
                return this.m_Scene;
            }
            set
            {
                this.m_Scene = value;
                this.OCX_UpdateScene();
            }
        }

        /// <summary>
        /// Assigning Scene is what makes the viewer load content. Setting vrmlScene again with the
        /// same string still reassigns the viewer property.
        /// </summary>
        private void OCX_UpdateScene()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.Scene = this.m_Scene;
            }
        }

        /// <summary>
        /// Not cached in a field, so a value set without a viewer is lost and the getter reports
        /// rhNone. The enum is exchanged as a raw int.
        /// </summary>
        [Browsable(false)]
        public VRMLRendererHintsEnum vrmlRendererHints
        {
            get
            {
                if (this.m_NativeCortona != null)
                {
                    return (VRMLRendererHintsEnum) this.m_NativeCortona.RendererHints;
                }
                return VRMLRendererHintsEnum.rhNone;
            }
            set
            {
                if (this.m_NativeCortona != null)
                {
                    this.m_NativeCortona.RendererHints = (int) value;
                }
            }
        }

        /// <summary>
        /// What the viewer reports it can support, cast to the hint enum; rhNone without a viewer.
        /// </summary>
        [Browsable(false)]
        public VRMLRendererHintsEnum vrmlSupportedRendererHints
        {
            get
            {
                if (this.m_NativeCortona != null)
                {
                    return (VRMLRendererHintsEnum) this.m_NativeCortona.SupportedRendererHints;
                }
                return VRMLRendererHintsEnum.rhNone;
            }
        }

        /// <summary>
        /// Sends the message to the viewer's trace output; silently dropped without a viewer.
        /// </summary>
        public void vrmlTtrace(string message)
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.trace(message);
            }
        }

        /// <summary>
        /// Passes the command string to the viewer's uiAction unchanged; does nothing without a
        /// viewer.
        /// </summary>
        public void vrmlUIAction(string command)
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.uiAction(command);
            }
        }

        /// <summary>
        /// Only the viewer is refreshed. The base Refresh is not called, so this control itself is
        /// not invalidated, and in placeholder mode the call does nothing.
        /// </summary>
        public override void Refresh()
        {
            if (this.m_NativeCortona != null)
            {
                this.m_NativeCortona.Refresh();
            }
        }

        /// <summary>
        /// Kept for compatibility only. The getter always returns SystemDefault_Renderer and the
        /// setter discards its value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), Obsolete]
        public VRMLRendererType vrmlRendererType
        {
            get
            {
                return VRMLRendererType.SystemDefault_Renderer;
            }
            set
            {
            }
        }

        /// <summary>
        /// Only the components container is disposed here; the viewer and placeholder are child
        /// controls, and base.Dispose handles its child collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the control's name and a default size of 204 by 196 pixels, which docked children
        /// later fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BRIDENIAShellCortona";
            this.Size = new System.Drawing.Size(204, 196);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adapter over the generated ActiveX wrapper. It adjusts painting and focus styles,
        /// applies fixed viewer settings, and routes keyboard pre-processing to its parent
        /// VrmlWindow.
        /// </summary>
        [ToolboxItem(false)]
        internal sealed class CortonaCtrl : AxCortonaVRMLClientLibrary.AxCortona
        {
            public CortonaCtrl()
            {
                // UserPaint is off so the native viewer draws its own window content, and
                // Selectable lets it receive focus from BRIDENIAShellCortona_Enter.
                base.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, false);
                base.SetStyle(ControlStyles.Selectable, true);
                base.SetStyle(System.Windows.Forms.ControlStyles.Opaque, false);
            }

            /// <summary>
            /// Called from the VrmlWindow constructor after EndInit and before licensing.
            /// </summary>
            public void InitializeCortonaCtl()
            {
#pragma warning disable
                // Turns off dropped-scene loading and the logo, progress and FPS overlays, so
                // content arrives only through Scene.
                base.LoadDroppedScene = false;
                base.ShowLogo = false;
                base.ShowProgress = false;
                // A fixed skin identifier is applied to every instance.
                base.Skin = "{1706B265-E103-4332-9871-7FEE6C37C699}";
                base.ShowFps = false;
                // Requests whichever renderer optimization the viewer itself reports as supported.
                base.RendererOptimization = SupportedRendererOptimization;
#pragma warning restore
            }

            /// <summary>
            /// While parented to a VrmlWindow, pre-processing is delegated to it so arrow keys and
            /// shortcuts follow the host's rules. The cast assumes any non-null parent is a
            /// VrmlWindow, which holds once the constructor has moved the control out of the nest
            /// form.
            /// </summary>
            public override bool PreProcessMessage(ref System.Windows.Forms.Message msg)
            {
                if (base.Parent != null)
                {
                    return ((VrmlWindow) base.Parent).PreProcessMessageFromCortona(ref msg);
                }
                return base.PreProcessMessage(ref msg);
            }

            /// <summary>
            /// Casting the ActiveX object to the ICortona interface first makes attachment fail
            /// with an InvalidCastException if the object does not expose that interface; the
            /// result itself is discarded.
            /// </summary>
            protected override void AttachInterfaces()
            {
                _ = (CortonaVRMLClientLibrary6.ICortona)base.GetOcx();
                base.AttachInterfaces();
            }
        }

        /// <summary>
        /// Minimized, never-shown form. CreateControl gives it a window handle at construction so
        /// viewers can be initialized inside it.
        /// </summary>
        private class frmCortonaNest : System.Windows.Forms.Form
        {
            public frmCortonaNest()
            {
                this.Text = "BRIDENIA Shell Cortona Nest";
                this.WindowState = FormWindowState.Minimized;
                this.CreateControl();
            }
        }

        /// <summary>
        /// Message filter whose only job is to remember the most recent message pumped by the
        /// WinForms message loop.
        /// </summary>
        private class MsgFilter : IMessageFilter
        {
            /// <summary>
            /// Static and shared by every VrmlWindow. The key handlers read it, and reset it to
            /// WM_NULL once used.
            /// </summary>
            public static System.Windows.Forms.Message m_LastMsg;

            public bool PreFilterMessage(ref System.Windows.Forms.Message m)
            {
                // Returning false lets every message continue to its target; the filter only
                // records.
                m_LastMsg = m;
                return false;
            }
        }

        /// <summary>
        /// Win32 message codes used by the key handlers. WM_NULL, which is zero, doubles as the
        /// marker for an already-consumed message.
        /// </summary>
        private enum Msgs
        {
            WM_NULL,
            WM_KEYDOWN = 0x100,
            WM_KEYUP = 0x101,
            WM_CHAR = 0x102,
            WM_SYSKEYDOWN = 260,
            WM_SYSKEYUP = 0x105
        }
    }
}
