/*
 * Declares COM interfaces for a native scheme-control library, so managed code can drive button,
 * ellipse and line controls through early-bound vtable calls or late-bound IDispatch calls.
 * ISchemeDotNetObject groups click, mouse, paint, picture and button-state entry points, and
 * ISchemeDotNetWrapper stores and returns one such object along with a name. For every ComImport
 * interface here, the declaration order of members fixes the vtable slots, so reordering,
 * inserting or removing a member shifts every later slot and makes early-bound calls land on the
 * wrong native method.
 */
namespace WelvoVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A dual interface, so each member can be reached through its vtable slot or through IDispatch
    /// by its DispId. The DispIds do not follow declaration order (3, 4, 5, 12, 13…), so late-bound
    /// and early-bound callers depend on different facts: keep both the order and the numbers when
    /// editing.
    /// </summary>
    [ComImport, Guid("354925A0-523B-11D2-A509-008048ACF209"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISchemeButtonControl
    {
        /// <summary>
        /// Bool members in COM interop interfaces marshal by default as VARIANT_BOOL, where true is
        /// -1, not as a 4-byte Win32 BOOL.
        /// </summary>
        [DispId(3)]
        bool PlayClickWave { get; [param: In] set; }

        [DispId(4)]
        bool Enabled { get; [param: In] set; }

        [DispId(5)]
        bool PlayDisabledWave { get; [param: In] set; }

        [DispId(12)]
        int Left { get; [param: In] set; }

        [DispId(13)]
        int Top { get; [param: In] set; }

        [DispId(14)]
        bool Up { get; [param: In] set; }

        [DispId(6)]
        bool ProcessTimerClicks { get; [param: In] set; }

        [DispId(7)]
        double TimerClickDelay1 { get; [param: In] set; }

        [DispId(8)]
        double TimerClickDelay2 { get; [param: In] set; }

        [DispId(15)]
        bool TimerClickHasProcessed { get; [param: In] set; }

        /// <summary>
        /// Strings cross as BSTRs: the marshaler allocates and frees them under COM rules, so
        /// managed code never manages that memory itself.
        /// </summary>
        [DispId(16)]
        string Text { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(17)]
        string Animation { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(18)]
        string TSFText { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(19)]
        string Picture { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Size and border width are 16-bit here while Left and Top are 32-bit, so sizes above
        /// 32767 cannot be represented; an unchecked cast of 40000 to short yields -25536.
        /// </summary>
        [DispId(0x18)]
        short width { get; [param: In] set; }

        [DispId(0x19)]
        short height { get; [param: In] set; }

        [DispId(0x1a)]
        short borderWidth { get; [param: In] set; }

        [DispId(0x1b)]
        int borderColor { get; [param: In] set; }

        [DispId(0x1c)]
        bool Visible { get; [param: In] set; }

        [DispId(1)]
        string Tag { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(9)]
        string ToolTip { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x1d)]
        short checkBounds { get; [param: In] set; }

        [DispId(30)]
        int layer { get; [param: In] set; }

        [DispId(10)]
        bool NoDisabledDraw { get; [param: In] set; }

        [DispId(0x1f)]
        void LockUpdates();
        [DispId(0x20)]
        bool UnlockUpdates();
        [DispId(0x21)]
        void Destroy();
        /// <summary>
        /// The scheme arrives as a plain IDispatch reference typed object, so callers need late
        /// binding or a cast to a known interface to use it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x22)]
        object GetScheme();
        [DispId(0x25)]
        void Refresh([In] bool immediately);
        [DispId(0x26)]
        void UpdateText();
        /// <summary>
        /// Both coordinates are passed by reference in and out, so the native side writes its
        /// results back into the caller's x and y variables.
        /// </summary>
        [DispId(0x27)]
        bool GetMousePosEx([In, Out] ref int x, [In, Out] ref int y);
        [DispId(40)]
        void CreateLocalTooltip();
        [DispId(0x29)]
        void DestroyLocalTooltip();

        /// <summary>
        /// Typed as IDispatch in both directions; CreateLocalTooltip and DestroyLocalTooltip are
        /// separate members from this property.
        /// </summary>
        [DispId(0x2a)]
        object LocalTooltip { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        /// <summary>
        /// Read-only: no setter is declared, so only the native side determines this value.
        /// </summary>
        [DispId(0x2b)]
        bool RealUp { get; }

        [DispId(0x2c)]
        bool SysColors { get; [param: In] set; }
    }

    /// <summary>
    /// IUnknown-only and hidden from type-library browsers, so it has no IDispatch and no DispIds;
    /// only the vtable order of these twenty methods binds them.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3009E63A-028F-4C49-BA5E-96FD8BE96536"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISchemeDotNetObject
    {
        void ReleaseObject();
        void RenameObject([In, MarshalAs(UnmanagedType.BStr)] string new_name);
        void DeviceWindowMovedByUser();
        void DeviceWindowHidedByUser();
        /// <summary>
        /// Because cancel is passed in and out by reference, whatever value the implementation
        /// leaves in it is returned to the caller.
        /// </summary>
        void PanelNotify([In] int code, [In, Out] ref bool cancel);
        void ButtonControlTimerClick([In] bool first);
        void ButtonControlPreClick();
        void ControlClick();
        void ControlCancelCapture();
        void ControlMouseDown([In] int button, [In] int x, [In] int y);
        void ControlMouseUp([In] int button, [In] int x, [In] int y);
        void ControlMouseMove([In] int x, [In] int y);
        void ControlSetCustomCursor();
        void ControlRClick();
        /// <summary>
        /// The device context handle is passed as a 32-bit int, followed by the drawing rectangle
        /// as left, top, width and height rather than as right and bottom edges.
        /// </summary>
        void PainterControlPaint([In] int hDC, [In] int drawRectLeft, [In] int drawRectTop, [In] int drawRectWidth, [In] int drawRectHeight);
        void PictureControlStop();
        void PictureControlPause();
        void PictureControlPlay();
        void ButtonControlUp();
        void ButtonControlDown();
    }

    /// <summary>
    /// Pairs a name with one attached ISchemeDotNetObject: DotNet_SetObject stores the object that
    /// DotNet_GetObject later returns, and both pass it as a COM interface pointer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden), Guid("F950DD5B-53E2-4CC4-AC87-5B5068B6B894")]
    public interface ISchemeDotNetWrapper
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchemeDotNetObject DotNet_GetObject();
        void DotNet_SetObject([In, MarshalAs(UnmanagedType.Interface)] ISchemeDotNetObject obj);
        [return: MarshalAs(UnmanagedType.BStr)]
        string DotNet_GetName();
    }

    /// <summary>
    /// Another dual interface with its own DispId numbering; the shared member names do not share
    /// DispIds with the button interface (Visible is 5 here but 0x1c there), so late-bound code
    /// must not reuse the numbers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("17E30922-5C5B-11D2-A509-008048ACF209"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISchemeEllipseControl
    {
        [DispId(5)]
        bool Visible { get; [param: In] set; }

        [DispId(6)]
        bool PlayClickWave { get; [param: In] set; }

        [DispId(7)]
        short CursorType { get; [param: In] set; }

        [DispId(1)]
        bool Enabled { get; [param: In] set; }

        [DispId(2)]
        bool PlayDisabledWave { get; [param: In] set; }

        [DispId(9)]
        int BackColor { get; [param: In] set; }

        [DispId(10)]
        int borderColor { get; [param: In] set; }

        [DispId(11)]
        int Color { get; [param: In] set; }

        [DispId(12)]
        short FillStyle { get; [param: In] set; }

        [DispId(13)]
        short borderWidth { get; [param: In] set; }

        [DispId(15)]
        int Left { get; [param: In] set; }

        [DispId(0x10)]
        int Top { get; [param: In] set; }

        [DispId(0x11)]
        short width { get; [param: In] set; }

        [DispId(0x12)]
        short height { get; [param: In] set; }

        [DispId(3)]
        string Tag { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(8)]
        string ToolTip { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x13)]
        int layer { get; [param: In] set; }

        [DispId(20)]
        void LockUpdates();
        [DispId(0x15)]
        bool UnlockUpdates();
        [DispId(0x16)]
        void Refresh([In] bool immediately);
        [DispId(0x18)]
        void Destroy();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x19)]
        object GetScheme();
        /// <summary>
        /// Converts a point in place between the control's local coordinates and global ones,
        /// overwriting the x and y passed by reference.
        /// </summary>
        [DispId(0x1c)]
        void Global2Local([In, Out] ref int x, [In, Out] ref int y);
        [DispId(0x1d)]
        void Local2Global([In, Out] ref int x, [In, Out] ref int y);
        [DispId(0x1f)]
        void SetCapture();
        /// <summary>
        /// Returns a VARIANT_BOOL-marshaled flag and is declared alongside SetCapture.
        /// </summary>
        [DispId(0x20)]
        bool IsCaptureOwner();
        [DispId(0x22)]
        bool GetMousePosEx([In, Out] ref int x, [In, Out] ref int y);
        [DispId(0x23)]
        void CreateLocalTooltip();
        [DispId(0x24)]
        void DestroyLocalTooltip();

        [DispId(0x25)]
        object LocalTooltip { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x26)]
        bool GdiPlus { get; [param: In] set; }

        [DispId(0x27)]
        bool Antialiasing { get; [param: In] set; }

        [DispId(40)]
        int BackAlpha { get; [param: In] set; }

        [DispId(0x29)]
        int BorderAlpha { get; [param: In] set; }
    }

    /// <summary>
    /// A dual interface for a line made of indexed points, which are read and written one
    /// coordinate at a time by point number.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("17E30920-5C5B-11D2-A509-008048ACF209"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISchemeLineControl
    {
        [DispId(3)]
        bool Visible { get; [param: In] set; }

        /// <summary>
        /// A 16-bit count, matching the short point indexes that the indexer, get_PointY,
        /// SetPointXY and RemovePoint take.
        /// </summary>
        [DispId(4)]
        short PointsCount { get; [param: In] set; }

        [DispId(6)]
        object scheme { [return: MarshalAs(UnmanagedType.IDispatch)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(7)]
        int Color { get; [param: In] set; }

        [DispId(8)]
        short LineStyle { get; [param: In] set; }

        [DispId(9)]
        bool Arrow { get; [param: In] set; }

        [DispId(10)]
        short width { get; [param: In] set; }

        [DispId(1)]
        string Tag { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(11)]
        int layer { get; [param: In] set; }

        /// <summary>
        /// C# cannot declare named parameterized properties, so the PointX property with DispId 20
        /// surfaces as an indexer: line[n] reads or writes the x of point n.
        /// </summary>
        [DispId(20), IndexerName("PointX")]
        [CompilerGenerated]
        int this[[In] short n] { get; [param: In] set; }

        /// <summary>
        /// PointY is the same kind of indexed property, exposed as an explicit getter and setter
        /// pair; both carry DispId 0x15 because they are the get and put halves of one property.
        /// </summary>
        [CompilerGenerated, DispId(0x15)]
        int get_PointY([In] short n);
        [DispId(0x15), CompilerGenerated]
        void set_PointY([In] short n, [In] int val);

        [DispId(12)]
        void LockUpdates();
        /// <summary>
        /// Sets both coordinates of point n in a single call instead of assigning PointX and PointY
        /// separately.
        /// </summary>
        [DispId(13)]
        void SetPointXY([In] short n, [In] int x, [In] int y);
        [DispId(14)]
        bool UnlockUpdates();
        [DispId(0x10)]
        void Destroy();
        [DispId(0x11)]
        void Refresh([In] bool immediately);
        [DispId(0x12)]
        void RemovePoint([In] short nPoint);
        [DispId(0x13)]
        bool GetMousePosEx([In, Out] ref int x, [In, Out] ref int y);
        /// <summary>
        /// Read-only, with the DispId placed on the getter accessor instead of on the property.
        /// </summary>
        int Left { [DispId(0x16)] get; }

        int Top { [DispId(0x17)] get; }

        [DispId(0x18)]
        void LocalToGlobal([In, Out] ref int x, [In, Out] ref int y);
        [DispId(0x19)]
        void GlobalToLocal([In, Out] ref int x, [In, Out] ref int y);

        [DispId(0x1a)]
        bool GdiPlus { get; [param: In] set; }

        [DispId(0x1b)]
        bool Antialiasing { get; [param: In] set; }

        [DispId(0x1c)]
        int Alpha { get; [param: In] set; }

        /// <summary>
        /// Read-only dimensions of the control, unlike the writable width member, which holds a
        /// 16-bit value.
        /// </summary>
        [DispId(0x1d)]
        int CtrlWidth { get; }

        [DispId(30)]
        int CtrlHeight { get; }
    }
}
