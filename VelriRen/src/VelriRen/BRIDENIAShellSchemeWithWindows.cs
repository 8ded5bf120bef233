/*
 * Hosts floating child windows inside the scheme and tracks which of them is selected.
 * CreateWindowInScheme adds a WindowInScheme to schemeNest and to a linked list kept in selection
 * order, with the selected or most recently selected window at the tail. Focus changes inside a
 * window report back through OnWindowSelected, OnWindowDeselect, OnWindowHide and OnWindowDispose,
 * which reorder that list and update m_SelectedWindow. Each window hosts one attached control and
 * keeps its client area equal to that control's size. The selected window's caption is drawn
 * active or inactive as SchemeParentForm is activated or deactivated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace VelriRen
{
public class BRIDENIAShellSchemeWithWindows : BRIDENIAShellScheme, ITWTShellSchemeWithWindows
{
    /// <summary>
    /// Starts hidden and out of the tab order, and takes native window styles so it paints its own
    /// caption and frame. WindowBorder and WindowCloseBtn pick those styles, and both rebuild them
    /// through UpdateStyles.
    /// </summary>
    internal class WindowInScheme : UserControl, ITWTShellWindowInScheme
    {
        private BRIDENIAShellSchemeWithWindows m_scheme;
        /// <summary>
        /// Shared 1x1 constraint passed to GetPreferredSize in AttachControl; a control reporting
        /// zero or less on an axis falls back to its current Width or Height there.
        /// </summary>
        private static Size m_proposedSize = new Size(1, 1);
        
        public WindowInScheme(BRIDENIAShellSchemeWithWindows scheme)
        {
            m_scheme = scheme;

            Visible = false;
            TabStop = false;
            BackColor = System.Drawing.SystemColors.Control;
            AutoSize = false;
        }
        
        /// <summary>
        /// Evaluated on handle creation and on every UpdateStyles call. A caption frame is always
        /// added with the minimize and maximize boxes removed. The size box is added only for the
        /// two sizable border styles, the system menu, and with it the close box, only when
        /// WindowCloseBtn is true, and the tool-window extended style only for the two tool-window
        /// border styles.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams result = base.CreateParams;
                
                result.Style |= 0x00800000 /*WS_BORDER*/;
                result.Style |= 0x00CF0000 /*WS_OVERLAPPEDWINDOW*/;
                result.Style &= ~0x00020000 /*WS_MAXIMIZEBOX*/;
                result.Style &= ~0x00010000 /*WS_MINIMIZEBOX*/;

                if (m_BorderStyle == WindowInSchemeBorderStyle.Sizable || m_BorderStyle == WindowInSchemeBorderStyle.SizableToolwindow)
                    result.Style |= 0x00040000 /*WS_SIZEBOX*/;
                else
                    result.Style &= ~0x00040000 /*WS_SIZEBOX*/;

                if (m_WindowCloseBtn)
                    result.Style |= 0x00080000 /*WS_SYSMENU*/;
                else
                    result.Style &= ~0x00080000 /*WS_SYSMENU*/;

                result.ExStyle |= 0x00000100; // WS_EX_WINDOWEDGE 
                result.ExStyle |= 0x00000001; // WS_EX_DLGMODALFRAME 
                result.ExStyle |= 0x00040000; // WS_EX_CONTROLPARENT 

                if (m_BorderStyle == WindowInSchemeBorderStyle.FixedToolWindow || m_BorderStyle == WindowInSchemeBorderStyle.SizableToolwindow)
                    result.ExStyle |= 0x00000080; // WS_EX_TOOLWINDOW 
                else
                    result.ExStyle &= ~0x00000080; // WS_EX_TOOLWINDOW 

                return result;
            }
        }

        public event EventHandler WindowCloseBtnClick;
        
        /// <summary>
        /// Clicks on the frame or caption, and mouse activation, move focus into the window, which
        /// raises OnEnter and so selection. A frame click first tries the first tabbable control
        /// inside the attached control and falls back to the window itself. The close command is
        /// consumed here: it raises WindowCloseBtnClick and returns without calling base, so the
        /// window does not close or hide on its own.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            Win32.Msgs msg = (Win32.Msgs)m.Msg;

            switch (msg)
            {
                case Win32.Msgs.WM_NCLBUTTONDOWN: 
                case Win32.Msgs.WM_NCRBUTTONDOWN: 
                {
                    if (m_AttachedControl != null)
                    {
                        if (!m_AttachedControl.SelectNextControl(m_AttachedControl, true, true, true, true))
                            Select();
                    }
                    else
                        Select();

                    break; 
                }
                
                case Win32.Msgs.WM_MOUSEACTIVATE:
                    Select();
                    break;

                case Win32.Msgs.WM_PARENTNOTIFY:
                {
                    // The low word of WParam carries the child's message, so a click on any child
                    // control also selects this window.
                    Win32.Msgs parentMsg = (Win32.Msgs)(ushort)m.WParam;
                    if (parentMsg == Win32.Msgs.WM_LBUTTONDOWN || parentMsg == Win32.Msgs.WM_RBUTTONDOWN)
                        Select();

                    break;
                }
                
                case Win32.Msgs.WM_SYSCOMMAND:
                    if (m.WParam == (IntPtr)0xF060 /*SC_CLOSE*/)
                    {
                        if (WindowCloseBtnClick != null) 
                            WindowCloseBtnClick(this, new EventArgs());
                        m.Result = IntPtr.Zero;
                        return;
                    }
                    break;
            }

            base.WndProc(ref m);
        }
        
        /// <summary>
        /// When tabbing runs past the last control, focus wraps around inside the attached control
        /// instead of leaving the window. True is returned in every case, so the tab key never
        /// reaches the parent.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            bool result = base.ProcessTabKey(forward);
            
            if (result)
                return true;

            if (m_AttachedControl != null)
                m_AttachedControl.SelectNextControl(m_AttachedControl, forward, true, true, true);
            
            return true;
        }

        /// <summary>
        /// The scheme is told first, so m_SelectedWindow and the list order are already updated
        /// when the caption is repainted and the window raised.
        /// </summary>
        protected override void OnEnter(System.EventArgs e)
        {
            m_scheme.OnWindowSelected(this);

            OnSelect();

            base.OnEnter(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            m_scheme.OnWindowDeselect(this);
            
            OnDeselect();

            base.OnLeave(e);
        }

        /// <summary>
        /// Hiding a window draws its caption inactive and, if it was the selected one, makes the
        /// scheme select another visible window.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            if (!Visible)
            {
                OnDeselect();
                
                m_scheme.OnWindowHide(this);
            }

            base.OnVisibleChanged(e);
        }

        #region BRIDENIAShell PP support

        /// <summary>
        /// Forces the caption into its active look with WM_NCACTIVATE. That look is skipped when
        /// SchemeParentForm is set but is not Form.ActiveForm, so a window on an inactive form
        /// never shows an active caption. The window is raised to the top of the z-order either
        /// way.
        /// </summary>
        internal void OnSelect()
        {
            bool activate = true;
            if (m_scheme.SchemeParentForm != null && !object.ReferenceEquals(m_scheme.SchemeParentForm, Form.ActiveForm))
                activate = false;

            
            if (activate)
                Win32.User32.SendMessage(Handle, (int)Win32.Msgs.WM_NCACTIVATE, (IntPtr)1, IntPtr.Zero);

            BringToFront();
        }

        /// <summary>
        /// Draws the caption inactive; the selection state in the scheme is not touched here.
        /// </summary>
        internal void OnDeselect()
        {
            Win32.User32.SendMessage(Handle, (int)Win32.Msgs.WM_NCACTIVATE, (IntPtr)0, IntPtr.Zero);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        
        public BRIDENIAShellSchemeWithWindows Scheme
        {
            get{ return m_scheme; }
        }

        #region ITWTShellWindowInScheme Members

        /// <summary>
        /// Keeps the window inside the parent's client area. With WND_ENSVIS_CENTER it is centered;
        /// otherwise it is shifted left or up just enough for the right and bottom edges to fit.
        /// The left and top edges are then clamped, so a window larger than the client area stays
        /// pinned to the top-left. Example: client width 500 and a window 100 wide at x=450 ends at
        /// 550 and moves to x=400; centered, it goes to x=200.
        /// </summary>
        public void EnsureVisible(WindowInSchemeVisibleFlags flags)
        {
            if (Parent == null)
                return;
            
            Rectangle clientRect = Parent.ClientRectangle;
            Rectangle rect = new Rectangle(Location, Size);

            if ((flags & WindowInSchemeVisibleFlags.WND_ENSVIS_CENTER) != 0)
                rect.Location = new Point(clientRect.Left + (clientRect.Width - rect.Width) / 2, clientRect.Top + (clientRect.Height - rect.Height) / 2);
            else
            {
                if (rect.Right > clientRect.Right)
                    rect.Offset(clientRect.Right - rect.Right, 0);
                
                if (rect.Bottom > clientRect.Bottom)
                    rect.Offset(0, clientRect.Bottom - rect.Bottom);
            }

            if (rect.Left < clientRect.Left)
                rect.Offset(clientRect.Left - rect.Left, 0);

            if (rect.Top < clientRect.Top)
                rect.Offset(0, clientRect.Top - rect.Top);

            Location = rect.Location;

            if ((flags & WindowInSchemeVisibleFlags.WND_ENSVIS_SHOW) != 0)
                Visible = true;

            // OnSelect and OnWindowSelected are called directly, so the caption and selection are
            // updated even when Select causes no Enter event.
            if ((flags & WindowInSchemeVisibleFlags.WND_ENSVIS_SELECT) != 0)
            {
                Select();
                OnSelect();
                m_scheme.OnWindowSelected(this);
            }
        }

        public ITWTShellWindowInScheme GetNextWindow()
        {
            return m_scheme.GetNextWindow(this);
        }

        public ITWTShellWindowInScheme GetPrevWindow()
        {
            return m_scheme.GetPrevWindow(this);
        }

        private WindowInSchemeBorderStyle m_BorderStyle = WindowInSchemeBorderStyle.FixedToolWindow;
        /// <summary>
        /// A new style changes the frame thickness. When a handle exists, the client size is saved,
        /// the styles are rebuilt, and the client size is restored, so the attached control keeps
        /// its size while the outer size changes. Before the handle exists, the value is simply
        /// read by CreateParams later.
        /// </summary>
        public WindowInSchemeBorderStyle WindowBorder
        {
            get
            {
                return m_BorderStyle;
            }
            set
            {
                if (m_BorderStyle != value)
                {
                    System.Drawing.Size tmpSize = System.Drawing.Size.Empty;
                    bool isHandleCreated = IsHandleCreated;
                    if (isHandleCreated)
                    {
                        SuspendLayout();
                        tmpSize = ClientSize;
                    }

                    m_BorderStyle = value;

                    if (isHandleCreated)
                    {
                        UpdateStyles();
                        ClientSize = tmpSize;
                        ResumeLayout();
                    }
                }
            }
        }

        private bool m_WindowCloseBtn = true;
        /// <summary>
        /// Setting this rebuilds the styles every time, even when the value is unchanged.
        /// </summary>
        public bool WindowCloseBtn
        { 
            get 
            {
                return m_WindowCloseBtn;
            }
            set
            {
                m_WindowCloseBtn = value;
                UpdateStyles();
            }
        }

        /// <summary>
        /// The single hosted control; its Resize and Disposed events are handled only while it is
        /// attached.
        /// </summary>
        private Control m_AttachedControl = null;
        
        /// <summary>
        /// Throws InvalidOperationException for a disposed control or one that already has a
        /// parent. Any earlier control is detached, not disposed. The window's client area is sized
        /// to the new control's preferred size before the control is added.
        /// </summary>
        public void AttachControl(Control ctrl)
        {
            if (ctrl.IsDisposed)
                throw new InvalidOperationException("Can not attach disposed control.");

            if (ctrl.Parent != null)
                throw new InvalidOperationException("Can not attach control with not null parent.");
            
            // Read before DetachControl removes the old control and the focus with it. If the
            // window held focus, focus moves to the first tab stop in the new control.
            bool focused = ContainsFocus;
            
            DetachControl();

            m_AttachedControl = ctrl;
            m_AttachedControl.Resize += m_AttachedControl_Resize;
            m_AttachedControl.Disposed += m_AttachedControl_Disposed;
            m_AttachedControl.Visible = true;
            m_AttachedControl.TabIndex = 0;
            m_AttachedControl.TabStop = false;
            m_AttachedControl.Left = 0;
            m_AttachedControl.Top = 0;
            
            Size newSize = m_AttachedControl.GetPreferredSize(m_proposedSize);
            
            if (newSize.Width <= 0)
                newSize.Width = m_AttachedControl.Width;
            
            if (newSize.Height <= 0)
                newSize.Height = m_AttachedControl.Height;
                    
            ClientSize = newSize;
        
            Controls.Add(m_AttachedControl);
            
            if (focused)
                m_AttachedControl.SelectNextControl(m_AttachedControl, true, true, true, true);
        }

        /// <summary>
        /// A disposed control is detached so the window stops tracking it; the window itself stays.
        /// </summary>
        private void m_AttachedControl_Disposed(object sender, EventArgs e)
        {
           DetachControl();
        }
        
        /// <summary>
        /// Keeps the client area matching the attached control whenever the control resizes itself.
        /// </summary>
        private void m_AttachedControl_Resize(object sender, EventArgs e)
        {
            ClientSize = m_AttachedControl.Size;
        }
        
        /// <summary>
        /// Re-entrancy guard. Setting ClientSize inside OnResize, or from the attached control's
        /// Resize handler, raises OnResize again, and the nested call returns at once.
        /// </summary>
        private bool m_ResizeHandled = false;
        
        /// <summary>
        /// When the frame is resized, the attached control is stretched to the client area. The
        /// client area is then snapped back to whatever size the control accepted, for example its
        /// minimum size. Nested resizes skip base.OnResize, so Resize is raised once per outer
        /// change.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (m_ResizeHandled)
                return;
            
            m_ResizeHandled = true;
            try
            {
                if (m_AttachedControl != null)
                {
                    m_AttachedControl.Size = ClientSize;
                    ClientSize = m_AttachedControl.Size;
                }
                
                base.OnResize(e);
            }
            finally
            {
                m_ResizeHandled = false;
            }
        }

        public Control AttachedControl
        {
            get{ return m_AttachedControl; }
        }

        /// <summary>
        /// Removes the control and unhooks its events without disposing it, handing it back to the
        /// caller. Returns null when nothing is attached. The window keeps its current size.
        /// </summary>
        public Control DetachControl()
        {
            if (m_AttachedControl == null)
                return null;
            
            if (Controls.Contains(m_AttachedControl))        
                Controls.Remove(m_AttachedControl);

            Control result = m_AttachedControl;
            m_AttachedControl.Resize -= m_AttachedControl_Resize;
            m_AttachedControl.Disposed -= m_AttachedControl_Disposed;
            m_AttachedControl = null;
            return result;
        }

        #endregion

        #region IWTShellWindowInScheme Members

        /// <summary>
        /// These explicit interface members forward unchanged to the inherited Control members.
        /// </summary>
        bool ITWTShellWindowInScheme.Visible
        {
            get
            {
                return Visible;
            }
            set
            {
                Visible = value;
            }
        }

        int ITWTShellWindowInScheme.Left
        {
            get
            {
                return Left;
            }
            set 
            {
                Left = value;
            }
        }

        int ITWTShellWindowInScheme.Top
        {
            get
            {
                return Top;
            }
            set
            {
                Top = value;
            }
        }

        Point ITWTShellWindowInScheme.Location
        {
            get
            {
                return Location;
            }
            set
            {
                Location = value;
            }
        }

        int ITWTShellWindowInScheme.Width
        {
            get
            {
                return Width;
            }
            set
            {
                Width = value;
            }
        }

        int ITWTShellWindowInScheme.Height
        {
            get
            {
                return Height;
            }
            set
            {
                Height = value;
            }
        }

        Size ITWTShellWindowInScheme.Size
        {
            get
            {
                return Size;
            }
            set
            {
                Size = value;
            }
        }

        Size ITWTShellWindowInScheme.ClientSize
        {
            get
            {
                return ClientSize;
            }
            set
            {
                ClientSize = value;
            }
        }

        bool ITWTShellWindowInScheme.IsDisposed
        {
            get { return IsDisposed; }
        }

        bool ITWTShellWindowInScheme.Disposing
        {
            get { return Disposing; }
        }
        
        void ITWTShellWindowInScheme.Select()
        {
            Select();
        }

        event EventHandler ITWTShellWindowInScheme.Move
        {
            add { Move += value; }
            remove { Move -= value; }
        }

        event EventHandler ITWTShellWindowInScheme.Enter
        {
            add { Enter += value; }
            remove { Enter -= value; }
        }

        event EventHandler ITWTShellWindowInScheme.Leave
        {
            add { Leave += value; }
            remove { Leave -= value; }
        }

        event EventHandler ITWTShellWindowInScheme.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        #endregion

        /// <summary>
        /// Disposing the window disposes its attached control, whose Disposed handler detaches it.
        /// The window is then removed from the scheme's list and selection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_AttachedControl != null)
                    m_AttachedControl.Dispose();

                m_scheme.OnWindowDispose(this);
            }

            base.Dispose(disposing);
        }
    }

    private Form m_SchemeParentForm;
    /// <summary>
    /// Kept in order of last selection: the tail is the selected or most recent window, and the
    /// head is the least recent.
    /// </summary>
    private LinkedList<WindowInScheme> m_Windows = new LinkedList<WindowInScheme>();
    private WindowInScheme m_SelectedWindow;
    
    public BRIDENIAShellSchemeWithWindows()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Unhooks the parent form's activation handlers and clears the list. OnWindowDispose returns
    /// early while the scheme is disposing, so windows disposed afterwards leave the cleared list
    /// alone.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            SchemeParentForm = null;
            m_Windows.Clear();
            m_SelectedWindow = null;
        }

        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Walks up from ctrl's parent and returns the first enclosing WindowInScheme, or null. A
    /// WindowInScheme passed in itself is not returned.
    /// </summary>
    public static ITWTShellWindowInScheme GetWindowFromControl(Control ctrl)
    {
        for (var parent = ctrl.Parent; parent != null; parent = parent.Parent)
        {
            if (parent is WindowInScheme)
                return (ITWTShellWindowInScheme)parent;
        }
        return null;
    }

    private IContainer components;

    /// <summary>
    /// Moves the Activated and Deactivate handlers from the old form to the new one; null just
    /// detaches them. OnSelect also compares this form with Form.ActiveForm.
    /// </summary>
    [Browsable(false)]
    public System.Windows.Forms.Form SchemeParentForm
    {
        get
        {
            return m_SchemeParentForm;
        }
        set
        {
            if (m_SchemeParentForm != null)
            {
                m_SchemeParentForm.Activated -= m_ParentForm_Activated;
                m_SchemeParentForm.Deactivate -= m_ParentForm_Deactivate;
            }

            m_SchemeParentForm = value;

            if (m_SchemeParentForm != null)
            {
                m_SchemeParentForm.Activated += m_ParentForm_Activated;
                m_SchemeParentForm.Deactivate += m_ParentForm_Deactivate;
            }
        }
    }

    void m_ParentForm_Activated(object sender, EventArgs e)
    {
        if (m_SelectedWindow != null)
            m_SelectedWindow.OnSelect();
    }

    void m_ParentForm_Deactivate(object sender, EventArgs e)
    {
        if (m_SelectedWindow != null)
            m_SelectedWindow.OnDeselect();
    }

    /// <summary>
    /// Adds the window at the list tail and at the top of the z-order. It does not select it or
    /// change m_SelectedWindow, and the window stays hidden until shown.
    /// </summary>
    public ITWTShellWindowInScheme CreateWindowInScheme()
    {
        WindowInScheme window = new WindowInScheme(this);
        m_Windows.AddLast(window);
        schemeNest.Controls.Add(window);
        window.BringToFront();
        return window;
    }

    /// <summary>
    /// Moves the window's node to the tail, so the list records selection order. A window no longer
    /// in the list clears the selection instead.
    /// </summary>
    void OnWindowSelected(WindowInScheme window)
    {
        LinkedListNode<WindowInScheme> node = m_Windows.Find(window);
        if (node != null)
        {
            m_SelectedWindow = window;
            m_Windows.Remove(node);
            m_Windows.AddLast(node);
        }
        else
            m_SelectedWindow = null;
    }

    /// <summary>
    /// Clears the selection and returns true only when the given window was the selected one.
    /// </summary>
    bool OnWindowDeselect(WindowInScheme window)
    {
        if (object.ReferenceEquals(m_SelectedWindow, window))
        {
            m_SelectedWindow = null;
            return true;
        }
        else
            return false;
    }

    void OnWindowHide(WindowInScheme window)
    {
        if (OnWindowDeselect(window))
            SelectAnotherWindow(true);
    }

    /// <summary>
    /// Removes the window from the list and, if it was selected, selects another visible window.
    /// Nothing is done while the scheme itself is being disposed.
    /// </summary>
    void OnWindowDispose(WindowInScheme window)
    {
        if (Disposing || IsDisposed)
            return;
        
        bool wasSelected = OnWindowDeselect(window);

        LinkedListNode<WindowInScheme> node = m_Windows.Find(window);
        if (node != null)
            m_Windows.Remove(node);        

        if (wasSelected)
            SelectAnotherWindow(true);
    }

    [Browsable(false)]
    public int WindowsCount
    {
        get { return m_Windows.Count; }
    }

    public ITWTShellWindowInScheme GetLastWindow()
    {
        return (m_Windows.Count == 0) ? null : m_Windows.Last.Value;
    }

    public ITWTShellWindowInScheme GetFirstWindow()
    {
        return (m_Windows.Count == 0) ? null : m_Windows.First.Value;
    }

    public ITWTShellWindowInScheme GetSelectedWindow()
    {
        return m_SelectedWindow;
    }

    /// <summary>
    /// Finds the window by reference and returns its neighbour in selection order, not screen
    /// order. Null comes back for a null window, one not in this scheme, or the end of the list. A
    /// window of another implementing type throws InvalidCastException at the cast.
    /// </summary>
    ITWTShellWindowInScheme GetNextPrevWindowImpl(ITWTShellWindowInScheme window, bool next)
    {
        if (window == null)
            return null;
        LinkedListNode<WindowInScheme> node = m_Windows.Find((WindowInScheme)window);
        if (node == null)
            return null;
        LinkedListNode<WindowInScheme> sibling = (next) ? node.Next : node.Previous;
        return (sibling != null) ? sibling.Value : null;
    }

    public ITWTShellWindowInScheme GetNextWindow(ITWTShellWindowInScheme window)
    {
        return GetNextPrevWindowImpl(window, true);
    }

    public ITWTShellWindowInScheme GetPrevWindow(ITWTShellWindowInScheme window)
    {
        return GetNextPrevWindowImpl(window, false);
    }

    /// <summary>
    /// Walks visible windows toward the head. With no selection, the walk starts at the tail;
    /// forward starts one before the tail and goes toward the head; backward starts at the head and
    /// goes toward the tail. After a forward move, the old window goes to the head so repeated
    /// calls cycle. Example: with A,B,C and C selected, forward selects B and the list becomes
    /// C,A,B, so the next call selects A. The result is m_SelectedWindow as set by the focus
    /// change, or null when no window is visible.
    /// </summary>
    public ITWTShellWindowInScheme SelectAnotherWindow(bool forward)
    {
        if (m_Windows.Count == 0)
            return null;

        WindowInScheme prevSelected = m_SelectedWindow;
        LinkedListNode<WindowInScheme> node = null;
        if (prevSelected == null)
            node = m_Windows.Last;
        else if (forward)
            node = m_Windows.Last.Previous;
        else
            node = m_Windows.First;

        while (node != null && !node.Value.Visible)
        {
            node = (forward) ? node.Previous : node.Next;
        }
        
        if (node == null)
            return null;
        if (node.Value != prevSelected)
        {
            node.Value.Select();
            if (forward && prevSelected != null)
            {
                node = m_Windows.Find(prevSelected);
                if (node != null)
                {
                    m_Windows.Remove(node);
                    m_Windows.AddFirst(node);
                }
            }
        }
        return m_SelectedWindow;
    }

    /// <summary>
    /// Designer setup with font-based autoscaling and a default size; no child controls are created
    /// here.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // BRIDENIAShellSchemeWithWindows
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "BRIDENIAShellSchemeWithWindows";
        this.Size = new System.Drawing.Size(572, 421);
        this.ResumeLayout(false);
    }
}
}
