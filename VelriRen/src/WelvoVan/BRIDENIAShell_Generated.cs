/*
 * Declares managed views of unmanaged COM interfaces for a zoom tool, a scrollable window that
 * hosts a scheme, page properties and a timer, so .NET code can call objects created elsewhere.
 * Each interface has ComImport, a fixed Guid and TypeIdentifier, so the runtime treats it as
 * equivalent to any other interface with the same GUID. Callers reach members early bound through
 * the vtable, whose slots follow declaration order, or late bound through IDispatch using each
 * member's DispId. Strings cross as BSTRs, and several coordinate pairs are rewritten in place
 * through ref parameters.
 */
namespace WelvoVan
{
#pragma warning disable 108

    /// <summary>
    /// With no InterfaceType attribute the interface is treated as dual, so its vtable slots follow
    /// IDispatch's in the order declared here; moving or inserting a member shifts every later slot
    /// and misroutes early-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeIdentifier()]
    [System.Runtime.InteropServices.Guid("c96d1960-f8d1-11d3-8659-006097d866dd")]
    public interface IMouseZoom
    {
        /// <summary>
        /// The getter and setter share DispId 1, which is how a COM property pair is addressed
        /// through IDispatch; the setter's value is marshalled in only.
        /// </summary>
        bool Sight
        {
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        bool Grid
        {
            [System.Runtime.InteropServices.DispId(2)]
            get;
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Init and DoZoom take the same two 32-bit arguments but are separate dispatch members, 3
        /// and 4, so late-bound callers must use the right number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void Init([System.Runtime.InteropServices.In] int hWnd, [System.Runtime.InteropServices.In] int scale);

        [System.Runtime.InteropServices.DispId(4)]
        void DoZoom([System.Runtime.InteropServices.In()] int hWnd, [System.Runtime.InteropServices.In()] int scale);

        [System.Runtime.InteropServices.DispId(5)]
        void MoveCursor([System.Runtime.InteropServices.In()] int dx, [System.Runtime.InteropServices.In()] int dy);

        /// <summary>
        /// Text is marshalled as a BSTR for the duration of the call, and a null string crosses as
        /// a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        void DoZoomWText([System.Runtime.InteropServices.In()] int hWnd, [System.Runtime.InteropServices.In()] int scale, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
    }

#pragma warning restore 108



#pragma warning disable 108

    /// <summary>
    /// DispIds here start at 14 and skip values such as 20 to 24; late-bound callers find members
    /// only by these numbers, so changing one breaks IDispatch calls even when vtable calls still
    /// work.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeIdentifier()]
    [System.Runtime.InteropServices.Guid("1f045a00-0174-11d4-8659-006097d866dd")]
    public interface IOpeningWindowClass
    {
        [System.Runtime.InteropServices.DispId(14)]
        void SetWindowScrollMode([System.Runtime.InteropServices.In()] int width, [System.Runtime.InteropServices.In()] int height, [System.Runtime.InteropServices.In()] bool centerV, [System.Runtime.InteropServices.In()] bool centerH, [System.Runtime.InteropServices.In()] int flags);

        [System.Runtime.InteropServices.DispId(15)]
        void SetSchemeScrollMode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string scheme, [System.Runtime.InteropServices.In()] int width, [System.Runtime.InteropServices.In()] int height, [System.Runtime.InteropServices.In()] bool centerV, [System.Runtime.InteropServices.In()] bool centerH, [System.Runtime.InteropServices.In()] int flags);

        [System.Runtime.InteropServices.DispId(16)]
        void CancelScrollMode();

        /// <summary>
        /// The bool is the unmanaged method's result; because signatures are not preserved, a
        /// failing HRESULT surfaces as an exception rather than as false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        bool ScrollRectIntoView([System.Runtime.InteropServices.In()] int Left, [System.Runtime.InteropServices.In()] int Top, [System.Runtime.InteropServices.In()] int right, [System.Runtime.InteropServices.In()] int bottom, [System.Runtime.InteropServices.In()] bool to_center);

        [System.Runtime.InteropServices.DispId(18)]
        bool DoScroll([System.Runtime.InteropServices.In()] int dx, [System.Runtime.InteropServices.In()] int dy);

        /// <summary>
        /// The key code and shift state are both 16-bit shorts, so callers holding int key values
        /// must narrow them first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        bool DoScrollKbd([System.Runtime.InteropServices.In()] short KeyCode, [System.Runtime.InteropServices.In()] short Shift);

        /// <summary>
        /// The four edges come back through out parameters in left, top, right, bottom order, so
        /// callers need not initialize them; the bool argument is passed in by value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        void GetVisibleRect(out int visibleRectLeft, out int visibleRectTop, out int visibleRectRight, out int visibleRectBottom, [System.Runtime.InteropServices.In()] bool normalized);

        OpeningWindowClass_BackgroundStyle_t BackgroundStyle
        {
            [System.Runtime.InteropServices.DispId(33)]
            get;
            [System.Runtime.InteropServices.DispId(33)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        int BackColor
        {
            [System.Runtime.InteropServices.DispId(34)]
            get;
            [System.Runtime.InteropServices.DispId(34)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispId(37)]
        bool AttachToScheme([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string schemeName, [System.Runtime.InteropServices.In()] bool DeleteSchemeWhenDone);

        [System.Runtime.InteropServices.DispId(38)]
        void DetachFromScheme();

        /// <summary>
        /// The scheme comes back as a raw IUnknown wrapped in an object, and casting it to a
        /// specific interface triggers a QueryInterface on the underlying COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetAttachedScheme();

        bool ProcessActivationClick
        {
            [System.Runtime.InteropServices.DispId(40)]
            get;
            [System.Runtime.InteropServices.DispId(40)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so code that assigns this property does not compile.
        /// </summary>
        bool InMouseScrollMode
        {
            [System.Runtime.InteropServices.DispId(41)]
            get;
        }

        /// <summary>
        /// hWndForScrollMsgs is both sent and written back, so the caller's variable may hold a
        /// different handle after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        void SetExternalScrollerWnd([System.Runtime.InteropServices.In()] int hScrollerWnd, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int hWndForScrollMsgs);

        [System.Runtime.InteropServices.DispId(43)]
        void UpdateSize();

        /// <summary>
        /// The conversion happens in place: x and y go in as one kind of point and the same
        /// variables come back holding the converted values, so pass copies if the originals are
        /// needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        void TranslateWindowClientPtToSchemePt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int x, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int y);

        [System.Runtime.InteropServices.DispId(46)]
        void TranslateSchemePtToWindowClientPt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int x, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int y);

        [System.Runtime.InteropServices.DispId(60)]
        void RenderToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fname, [System.Runtime.InteropServices.In()] int Left, [System.Runtime.InteropServices.In()] int Top, [System.Runtime.InteropServices.In()] int width, [System.Runtime.InteropServices.In()] int height);

        [System.Runtime.InteropServices.DispId(61)]
        void SetVirtualScrollMode([System.Runtime.InteropServices.In()] int flags);

        [System.Runtime.InteropServices.DispId(63)]
        void BeginMouseScroll();

        /// <summary>
        /// Like InMouseScrollMode, this property has only a getter.
        /// </summary>
        bool MouseInSchemeWindow
        {
            [System.Runtime.InteropServices.DispId(65)]
            get;
        }

        [System.Runtime.InteropServices.DispId(66)]
        void TranslateWindowClientPtToScreenPt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int x, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int y);

        [System.Runtime.InteropServices.DispId(67)]
        void TranslateScreenPtToWindowClientPt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int x, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int y);

        /// <summary>
        /// The device context handle is a pointer, so it crosses as a 64-bit value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        void RenderToDC([System.Runtime.InteropServices.In()] long hDC, [System.Runtime.InteropServices.In()] int Left, [System.Runtime.InteropServices.In()] int Top, [System.Runtime.InteropServices.In()] int width, [System.Runtime.InteropServices.In()] int height);
    }

#pragma warning restore 108


#pragma warning disable 108

    /// <summary>
    /// The property name is lowercase, but late binding matches on DispId 2 and not on spelling.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeIdentifier()]
    [System.Runtime.InteropServices.Guid("c26d45e0-4333-11d2-a509-008048acf209")]
    public interface IPageInfo
    {
        string pageName
        {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        int HtmlLayout
        {
            [System.Runtime.InteropServices.DispId(16)]
            get;
            [System.Runtime.InteropServices.DispId(16)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }

#pragma warning restore 108

}

namespace WelvoVan
{
#pragma warning disable 108

    /// <summary>
    /// Its single member takes no arguments and returns nothing, so any effect is visible only
    /// through the unmanaged object's state.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeIdentifier()]
    [System.Runtime.InteropServices.Guid("0682D061-BDB8-44DA-882E-8448E2E87047")]
    public interface IPlan9TimerAsyncControl
    {
        [System.Runtime.InteropServices.DispId(1610743808)]
        void ForceTimerMsg();
    }


#pragma warning restore 108

}
