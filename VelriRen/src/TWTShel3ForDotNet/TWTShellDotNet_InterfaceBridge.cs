/*
 * Declares the contracts .NET code uses to talk to a COM-based shell and its controls, along with
 * the managed interfaces, enums and delegates those controls share. The COM interfaces carry Guid,
 * ComImport and DispId attributes, so the runtime reaches the COM object through a
 * runtime-callable wrapper and matches the interface by GUID and each member by its dispatch id.
 * Those values, and the member order of interfaces left dual by default, must agree with the COM
 * server. The VelriRen interfaces split a scheme control and a shell scheme into small pieces, so
 * a class can implement only the parts it supports. The enums name integer codes, several of them
 * bit flags meant to be combined with |. The delegates fix the sender-plus-arguments signature of
 * event handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;


namespace TWTShel3ForDotNet
{
    /// <summary>
    /// TypeIdentifier together with the Guid lets the runtime treat this local declaration as the
    /// same type as any other ComImport interface with that GUID, so values can pass between
    /// assemblies that each declare their own copy. No InterfaceType attribute is given, so the
    /// interface is dual and early-bound calls go through vtable slots taken in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E8BF4888-A386-4F8B-9B50-C0F63CCA6EEA")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface _DotNetEntryPoint
    {
	/// <summary>
	/// Only a setter is declared, so .NET can push this value to the COM object but cannot read it
	/// back through this interface. The BStr marshaling converts the .NET string to a COM BSTR for
	/// the call.
	/// </summary>
	string RDRParam
	{
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		[param: System.Runtime.InteropServices.InAttribute()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}

	string RDRCaption
	{
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		[param: System.Runtime.InteropServices.InAttribute()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}	

        /// <summary>
        /// Nothing is returned. A failing HRESULT from the COM side reaches the caller only as an
        /// exception thrown by the runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]   
	void ForceDebugMode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pwd);
	
        /// <summary>
        /// Returns bool with default COM interface marshaling, which is a VARIANT_BOOL. A failing
        /// HRESULT becomes an exception instead of a false result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]   
	bool RunModule([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ATSFullName);
	
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]   
	void StopModule();
        
        /// <summary>
        /// Both strings are in-only BSTRs. They are passed positionally, folder first and then
        /// name, so swapping them produces no compile error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]   
	bool OpenTSFLibrary([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LibraryFolder, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LibraryName);
	
        /// <summary>
        /// Both strings are marshaled as BSTRs and t as a 32-bit integer by value. The int result
        /// comes back unchanged from the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]   
	int HTMLMsgBox([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string caption, [System.Runtime.InteropServices.InAttribute()] int t);
	
	/// <summary>
	/// Write-only like RDRParam. The member name is used exactly as declared, and the dispatch id
	/// is what the COM side matches on.
	/// </summary>
	string StartEvnetName
	{
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027082)]
		[param: System.Runtime.InteropServices.InAttribute()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}
        
        /// <summary>
        /// RunInfo is handed over as an IDispatch pointer, so the argument must be an object COM
        /// can expose through IDispatch. A plain .NET object needs to be COM-visible for the
        /// runtime to wrap it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]   
	void RunStandaloneShell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object RunInfo);
	
	/// <summary>
	/// A window handle passed as a 32-bit int and settable only. An IntPtr handle must be converted
	/// first; IntPtr.ToInt32 throws OverflowException in a 64-bit process when the value does not
	/// fit.
	/// </summary>
	int  hWndTWTShellExe
	{
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027086)]
		[param: System.Runtime.InteropServices.InAttribute()]
		set;
	}
	
        /// <summary>
        /// The result is an IDispatch, typed here as object, so callers reach its members
        /// late-bound, through dynamic or reflection, or by casting to a known COM interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]   
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object AxReg([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);

	/// <summary>
	/// The getter and setter share one dispatch id because COM treats them as the get and put
	/// halves of one property.
	/// </summary>
	bool ConfigInRunShellMode
	{
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027094)]
		get;
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027094)]
		[param: System.Runtime.InteropServices.InAttribute()]
		set;
	}

	/// <summary>
	/// Strings cross as BSTRs in both directions. The getter's return value is converted into a new
	/// .NET string.
	/// </summary>
	string ConfigInRunShellModeView
	{
		[System.Runtime.InteropServices.DispIdAttribute(1745027093)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027093)]
		[param: System.Runtime.InteropServices.InAttribute()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}

        /// <summary>
        /// Like AxReg, this returns a late-bound IDispatch object, looked up by the uniqueName
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]   
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object GetModule([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string uniqueName);

	bool IsDotNetConfig
	{
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027104)]
		get;
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027104)]
		[param: System.Runtime.InteropServices.InAttribute()]
		set;
	}

        /// <summary>
        /// Takes the same ATSFullName string as RunModule, plus a dbgForm object that must be
        /// passable as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]   
	bool VB6RunModule([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object dbgForm, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ATSFullName);
    }

    /// <summary>
    /// The shell's entry point class over its default interface _DotNetEntryPoint.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E8BF4888-A386-4F8B-9B50-C0F63CCA6EEA")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(DotNetEntryPointClass))]
    public interface DotNetEntryPoint : _DotNetEntryPoint
    {
    }

#region Internals for COM Interfaces
        /// <summary>
        /// Follows the same pattern as the next two interfaces. SetEventsHandler gives the COM
        /// object an interface pointer to a .NET callback sink. GetTWTSHELXObject returns an
        /// IUnknown, seen here as object, which callers cast to a COM interface; that cast makes
        /// the runtime call QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("7D69C888-1A27-4B74-9F36-D63ACF6261C5")]
        [System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeIdentifier]
        public interface _internal_Btn
        {
            /*
            ITWTButtonCtrl_events
             */
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            void SetEventsHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] QuaroTra.ITWTButtonCtrl_events v);

            [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            object GetTWTSHELXObject();
        }

        /// <summary>
        /// Same shape as _internal_Btn, but the sink type is QuaroTra.ITWTOpeningWindow_events. Its
        /// own GUID keeps it a distinct type to the runtime even though the members match.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("6436A6E8-F8B8-40C6-B1D8-FC6B4756AEE9")]
        [System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeIdentifier]
        public interface _internal_Scheme
        {
            [System.Runtime.InteropServices.DispId(1610809344)]
            void SetEventsHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuaroTra.ITWTOpeningWindow_events v);

            [System.Runtime.InteropServices.DispId(1610809345)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            object GetTWTSHELXObject();
        }


        /// <summary>
        /// Its dispatch ids start one higher than in the two interfaces above, and it adds
        /// Document. Each interface's ids are matched separately, so they need not line up across
        /// interfaces.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("087C7937-25F7-4190-ADBD-CC0F931D7CB4")]
        [System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeIdentifier]
        public interface _internal_WebWnd
        {
            /*
            ITWTWebWindow_events
             */
            [System.Runtime.InteropServices.DispId(1610809345)]
            void SetEventsHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuaroTra.ITWTWebWindow_events v);

            [System.Runtime.InteropServices.DispId(1610809346)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            object GetTWTSHELXObject();

            /// <summary>
            /// Read-only, and returned as a late-bound IDispatch object.
            /// </summary>
            object Document
            {
                [System.Runtime.InteropServices.DispId(1745027072)]
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                get;
            }
        } 
#endregion
}
namespace VelriRen
{
    /// <summary>
    /// Base contract for controls hosted in a scheme, covering identity, visibility, appearance,
    /// sound, cursor and tooltip members. Geometry, text, picture, shape and point conversion live
    /// in the separate ISchemeControl* interfaces, so a control type adds only those it supports.
    /// </summary>
    public interface ISchemeControl
    {
        SchemeObject Scheme { get; }
        /// <summary>
        /// C# requires an implementation to assign both out parameters on every return path,
        /// including one that returns false.
        /// </summary>
        bool GetMousePos(out int x, out int y);
        void SetCapture();
        bool IsCaptureOwner { get; }
        void LockUpdates();
        bool UnlockUpdates();
        void Refresh();
        void Refresh(bool immediately);
        string Name { get; }
        string Tag { get; set; }
        void Destroy();
        bool Visible { get; set; }
        bool Enabled { get; set; }
        int Layer { get; set; }
        int BorderWidth { get; set; }
        Color BorderColor { get; set; }
        Color BackColor { get; set; }
        Color Color { get; set; }
        bool PlayClickWave { get; set; }
        bool PlayDisabledWave { get; set; }
        TWTCursorsTypesEnum CursorsType { get; set; }
        string GlobalTooltipName { get; set; }
        /// <summary>
        /// The Type parameter is a System.Type, so a caller names the tooltip type at run time, for
        /// example with typeof.
        /// </summary>
        SchemeTooltip GetTooltip(Type objType);
        SchemeTooltip Tooltip { get; }
        SchemeTooltip CreateTooltip(Type objType);
        SchemeTooltip CreateTooltip();
        void DestroyTooltip();
    }

    /// <summary>
    /// Button-only members, kept apart from ISchemeControl. A control type takes them on by
    /// implementing this interface as well.
    /// </summary>
    public interface ISchemeControlButton
    {
        bool Up { get; set; }
        bool RealUp { get; }
        double TimerClickDelay1 { get; set; }
        double TimerClickDelay2 { get; set; }
        bool TimerClickHasProcessed { get; }
        bool ProcessTimerClicks { get; set; }
        bool NoDisabledDraw { get; set; }
        bool SysColors { get; set; }
    }

    /// <summary>
    /// Extends ISchemeControlOutline, so any line implementation must also supply the point list,
    /// and a line can always be used where an outline is expected.
    /// </summary>
    public interface ISchemeControlLine : ISchemeControlOutline
    {
        int LineWidth { get; set; }
        TWTLineStyleEnum LineStyle { get; set; }
        bool Arrow { get; set; }
    }

    public interface ISchemeControlOutline
    {
        /// <summary>
        /// Points are addressed by the int index nPoint. GetPointXY returns the coordinates through
        /// out parameters, which the implementation must assign.
        /// </summary>
        int PointsCount { get; set; }
        void SetPointXY(int nPoint, int x, int y);
        void GetPointXY(int nPoint, out int x, out int y);
        void RemovePoint(int nPoint);
    }

    /// <summary>
    /// ColorMask can be set, while ColorMaskPropertyInUse is read-only, so callers can query that
    /// state but cannot change it directly.
    /// </summary>
    public interface ISchemeControlPicture
    {
        string PictureTSFName { get; set; }
        string AnimationTSFName { get; set; }
        string MaskTSFName { get; set; }
        bool TrueSprite { get; set; }
        Color ColorMask { get; set; }
        bool ColorMaskPropertyInUse { get; }
    }

    public interface ISchemeControlPointTranslate
    {
        /// <summary>
        /// Both methods rewrite x and y in place through ref, so callers must pass variables, not
        /// literals or properties.
        /// </summary>
        void ControlPtToSchemePt(ref int x, ref int y);
        void SchemePtToControlPt(ref int x, ref int y);
    }

    public interface ISchemeControlPos
    {
        int Left { get; set; }
        int Top { get; set; }
        int Width { get; set; }
        int Height { get; set; }
    }

    public interface ISchemeControlShape
    {
        TWTFillStylesEnum FillStyle { get; set; }
        /// <summary>
        /// BackAlpha and BorderAplha are plain ints. The interface itself enforces no range on
        /// them.
        /// </summary>
        int BackAlpha { get; set; }
        int BorderAplha { get; set; }
        bool Antialiasing { get; set; }
        bool GdiPlus { get; set; }
    }

    public interface ISchemeControlText
    {
        string Text { get; set; }
        string TextTSFName { get; set; }
        bool TextTransparent { get; set; }
        int TextTopMargin { get; set; }
        int TextBottomMargin { get; set; }
        int TextLeftMargin { get; set; }
        int TextRightMargin { get; set; }
        Color TextLinksColor { get; set; }
        /// <summary>
        /// Uses TWTCheckTextBoundsEnum, whose underlying type is short.
        /// </summary>
        TWTCheckTextBoundsEnum CheckTextBounds { get; set; }
        void TextCalcExactArea();
        void TextUpdate();
    }

    /// <summary>
    /// Extends IDisposable, so implementers must provide Dispose and can be used in a using
    /// statement. Init and PostInit report success as bool.
    /// </summary>
    public interface ITWTAssemblyClass : IDisposable
    {
        bool Init();
        bool PostInit();
        void Spy();
    }

    /// <summary>
    /// Adds PreInit, which takes a folder path. Code holding an ITWTAssemblyClass can test for this
    /// contract with is or as before calling PreInit.
    /// </summary>
    public interface ITWTAssemblyClass2 : ITWTAssemblyClass, IDisposable
    {
        void PreInit(string AssemblyFolder);
    }

    public interface ITWTAssemblyConfig
    {
        string GetConfigTSFView();
    }

    public interface ITWTShellScheme
    {
        /// <summary>
        /// The scheme is identified by its name string. The second argument is a bool passed
        /// straight to the implementation.
        /// </summary>
        bool AttachToScheme(string SchemeName, bool KillSchemeWhenDone);
        void DetachFromScheme();
        SchemeObject AttachedScheme { get; }
        /// <summary>
        /// The flags type is nested in the BRIDENIAShellScheme class. The two-argument overload has
        /// no flags parameter.
        /// </summary>
        void SetScrollMode(int Width, int Height, BRIDENIAShellScheme.BRIDENIAShellSchemeScrollFlags flags);
        void SetScrollMode(int Width, int Height);
        void CancelScrollMode();
        bool ScrollRectIntoView(int Left, int Top, int Right, int Bottom, bool ToCenter);
        bool ScrollRectIntoView(int Left, int Top, int Right, int Bottom);
        /// <summary>
        /// Returns the four edges through out parameters, which an implementation must assign. The
        /// overload without normalized leaves that choice to the implementation.
        /// </summary>
        void GetVisibleRect(out int visibleRectLeft, out int visibleRectTop, out int visibleRectRight, out int visibleRectBottom, bool normalized);
        void GetVisibleRect(out int visibleRectLeft, out int visibleRectTop, out int visibleRectRight, out int visibleRectBottom);
        void DoScroll(int dx, int dy);
        /// <summary>
        /// The KeyEventArgs overload carries the same data as the first one: KeyCode plus the
        /// Shift, Control and Alt modifier states.
        /// </summary>
        bool DoScrollKbd(Keys KeyCode, bool Shift, bool Control, bool Alt);
        bool DoScrollKbd(KeyEventArgs e);
        bool ProcessActivationClick { get; set; }
        /// <summary>
        /// Browsable(false) hides this member from design-time property browsers that read the
        /// attribute.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        bool InMouseScrollMode { get; }
    }

    /// <summary>
    /// The six methods cover every direction between the three coordinate spaces, scheme, client
    /// and screen (3 spaces × 2 directions). Each one rewrites x and y in place.
    /// </summary>
    public interface ITWTShellSchemePointTranslate
    {
        void SchemePtToClientPt(ref int x, ref int y);
        void ClientPtToSchemePt(ref int x, ref int y);
        void ClientPtToScreenPt(ref int x, ref int y);
        void ScreenPtToClientPt(ref int x, ref int y);
        void SchemePtToScreenPt(ref int x, ref int y);
        void ScreenPtToSchemePt(ref int x, ref int y);
    }

    public interface ITWTShellSchemeRendering
    {
        /// <summary>
        /// Each rendering method has an overload that also takes a System.Drawing.Rectangle.
        /// </summary>
        void RenderToFile(string fname);
        void RenderToFile(string fname, Rectangle rect);
        void RenderToBitmap(Bitmap bitmap);
        void RenderToBitmap(Bitmap bitmap, Rectangle rect);
    }

    /// <summary>
    /// Inherits ITWTShellScheme, so a virtual-scrolling implementation must also provide every
    /// member of the plain scroll contract.
    /// </summary>
    public interface ITWTShellSchemeVirtualScrolling : ITWTShellScheme
    {
        void SetVirtualScrollMode();
        void BeginMouseScroll();
    }

    public interface ITWTShellSchemeWithWindows : ITWTShellScheme
    {
        /// <summary>
        /// A settable System.Windows.Forms.Form.
        /// </summary>
        Form SchemeParentForm { get; set; }
        ITWTShellWindowInScheme CreateWindowInScheme();
        int WindowsCount { get; }
        ITWTShellWindowInScheme GetLastWindow();
        ITWTShellWindowInScheme GetFirstWindow();
        ITWTShellWindowInScheme GetSelectedWindow();
        /// <summary>
        /// GetNextWindow and GetPrevWindow take the reference window as an argument.
        /// ITWTShellWindowInScheme also offers parameterless versions that start from the window
        /// itself.
        /// </summary>
        ITWTShellWindowInScheme GetNextWindow(ITWTShellWindowInScheme window);
        ITWTShellWindowInScheme GetPrevWindow(ITWTShellWindowInScheme window);
        ITWTShellWindowInScheme SelectAnotherWindow(bool forward);
    }

    /// <summary>
    /// Has three ways to track its lifetime: IsDisposed, Disposing and the Disposed event,
    /// alongside Dispose from IDisposable. Scheme returns the concrete
    /// BRIDENIAShellSchemeWithWindows class, not an interface.
    /// </summary>
    public interface ITWTShellWindowInScheme : IDisposable
    {
        BRIDENIAShellSchemeWithWindows Scheme { get; }
        bool Visible { get; set; }
        WindowInSchemeBorderStyle WindowBorder { get; set; }
        bool WindowCloseBtn { get; set; }
        string Text { get; set; }
        void AttachControl(Control ctrl);
        Control AttachedControl { get; }
        /// <summary>
        /// Returns a Control, unlike AttachControl, which returns nothing.
        /// </summary>
        Control DetachControl();
        int Left { get; set; }
        int Top { get; set; }
        Point Location { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        Size Size { get; set; }
        Size ClientSize { get; set; }
        bool IsDisposed { get; }
        bool Disposing { get; }
        void Select();
        /// <summary>
        /// Takes WindowInSchemeVisibleFlags, a [Flags] enum, so options can be combined.
        /// </summary>
        void EnsureVisible(WindowInSchemeVisibleFlags flags);
        ITWTShellWindowInScheme GetNextWindow();
        ITWTShellWindowInScheme GetPrevWindow();
        /// <summary>
        /// Every event uses the plain EventHandler signature, so handlers get EventArgs with no
        /// payload.
        /// </summary>
        event EventHandler WindowCloseBtnClick;
        event EventHandler Disposed;
        event EventHandler Move;
        event EventHandler Enter;
        event EventHandler Leave;
        event EventHandler VisibleChanged;
    }

    public enum BRIDENIAControlStyleEnum
    {
        STYLE_BLANK = 0,
        HORZ_VERT_ADJUST = 1,
    }

    /// <summary>
    /// The short underlying type stores values in 16 bits. Casting an int outside the short range
    /// to this enum wraps silently in unchecked code.
    /// </summary>
    public enum TWTCheckTextBoundsEnum : short
    {
        CHECK_TEXT_BOUNDS_OFF = 0,
        CHECK_TEXT_BOUNDS_ON = 1,
        CHECK_TEXT_BOUNDS_SPY = 2,
    }

    public enum TWTControlResidenceEnum
    {
        RESIDENCE_CLIENT = 0,
        RESIDENCE_STATUSBAR = 1,
        RESIDENCE_CAPTION = 2,
    }

    /// <summary>
    /// TWTCT_ARROW is 0, so it is the value of an unassigned field of this type.
    /// </summary>
    public enum TWTCursorsTypesEnum : short
    {
        TWTCT_ARROW = 0,
        TWTCT_FINGER = 1,
        TWTCT_HAND = 2,
        TWTCT_FIST = 3,
        TWTCT_CUSTOM = 4,
    }

    public enum TWTFillStylesEnum : short
    {
        TWTFS_SOLID = 0,
        TWTFS_L2RDIAGONAL = 1,
        TWTFS_R2LDIAGONAL = 2,
        TWTFS_CROSS = 3,
        TWTFS_CROSSDIAGONAL = 4,
        TWTFS_HORIZONTAL = 5,
        TWTFS_VERTICAL = 6,
        TWTFS_TRANSPARENT = 7,
        TWTFS_GLASS = 8,
    }

    public enum TWTLineStyleEnum : short
    {
        TWTLS_SOLID = 0,
        TWTLS_DASH = 1,
        TWTLS_DOT = 2,
        TWTLS_DASHDOT = 3,
        TWTLS_DASHDOTDOT = 4,
        TWTLS_NULL = 5,
    }

    public enum TWTMouseButtonsEnum
    {
        TWTMB_LEFT = 0,
        TWTMB_RIGHT = 1,
    }

    public enum TWTPanelActiveLinkOpeningEnum
    {
        ACTIVELINK_OPENING_NONE = 0,
        ACTIVELINK_OPENING_NOTREVERSE = 1,
        ACTIVELINK_OPENING_REVERSE = 2,
        ACTIVELINK_OPENING_ALWAYS = 3,
    }

    /// <summary>
    /// Not marked [Flags], but every value is a distinct power of two, so values can still be
    /// combined. For example, PANEL_ENSVIS_CENTER | PANEL_ENSVIS_SHOW gives 2 + 32 = 34. Without
    /// the attribute, ToString prints such a combination as the number 34.
    /// </summary>
    public enum TWTPanelEnsureVisibleFlagsEnum
    {
        PANEL_ENSVIS_NONE = 0,
        PANEL_ENSVIS_INCLUDEPARENTS = 1,
        PANEL_ENSVIS_CENTER = 2,
        PANEL_ENSVIS_CENTERPARENTS = 4,
        PANEL_ENSVIS_CANCELCONVOLUTE = 8,
        PANEL_ENSVIS_CANCELCONVOLUTEPARENTS = 16,
        PANEL_ENSVIS_SHOW = 32,
        PANEL_ENSVIS_SHOWPARENTS = 64,
        PANEL_ENSVIS_GOTOP = 128,
        PANEL_ENSVIS_GOTOPPARENTS = 256,
        PANEL_ENSVIS_IGNOREBORDER = 512,
    }

    public enum TWTPanelLinkReleaseButtonsEnum
    {
        PANEL_BUTTON_NONE = 0,
        PANEL_BUTTON_LEFT = 1,
        PANEL_BUTTON_RIGHT = 2,
        PANEL_INTERNAL_BUTTON_CAPTIONCLICK = 3,
    }

    public enum TWTPanelNotifyCodesEnum
    {
        PANEL_NOTIFY_CLOSE = 0,
        PANEL_NOTIFY_MOVE = 1,
        PANEL_NOTIFY_PIN = 2,
        PANEL_NOTIFY_CONVOLUTE = 3,
        PANEL_NOTIFY_ENSUREVISIBLE = 4,
        PANEL_NOTIFY_DONEFLASH = 5,
    }

    public enum TWTPanelTransparencyEnum : short
    {
        TWTPANEL_TRANSPARENT_NONE = 0,
        TWTPANEL_TRANSPARENT = 1,
        TWTPANEL_TRANSPARENT_BACKGROUND = 2,
    }

    public enum TWTToolTipActionsEnum : short
    {
        TWTTT_HIDE = 0,
        TWTTT_NOHIDE = 1,
        TWTTT_HIDEANDSHOW = 2,
    }

    /// <summary>
    /// Sizable is 0, so it is the default value.
    /// </summary>
    public enum WindowInSchemeBorderStyle
    {
        Sizable = 0,
        Fixed = 1,
        SizableToolwindow = 2,
        FixedToolWindow = 3,
    }

    /// <summary>
    /// [Flags] lets ToString list the parts of a combination. For example, WND_ENSVIS_CENTER |
    /// WND_ENSVIS_SHOW | WND_ENSVIS_SELECT is 1 + 2 + 4 = 7.
    /// </summary>
    [Flags]
    public enum WindowInSchemeVisibleFlags
    {
        WND_ENSVIS_NONE = 0,
        WND_ENSVIS_CENTER = 1,
        WND_ENSVIS_SHOW = 2,
        WND_ENSVIS_SELECT = 4,
    }
}
namespace VelriRen.AxCortonaVRMLClientLibrary
{
    /// <summary>
    /// There is one handler delegate per event-argument type, each with the (object sender, args)
    /// shape that C# events use.
    /// </summary>
    public delegate void _CortonaEvents_MouseDownEventHandler(object sender, _CortonaEvents_MouseDownEvent e);
    public delegate void _CortonaEvents_MouseMoveEventHandler(object sender, _CortonaEvents_MouseMoveEvent e);
    public delegate void _CortonaEvents_MouseUpEventHandler(object sender, _CortonaEvents_MouseUpEvent e);
    public delegate void _CortonaEvents_OnAnchorEventHandler(object sender, _CortonaEvents_OnAnchorEvent e);
    public delegate void _CortonaEvents_OnCameraMoveEventHandler(object sender, _CortonaEvents_OnCameraMoveEvent e);
    public delegate void _CortonaEvents_OnDragEventHandler(object sender, _CortonaEvents_OnDragEvent e);
    public delegate void _CortonaEvents_OnDropEventHandler(object sender, _CortonaEvents_OnDropEvent e);
    public delegate void _CortonaEvents_OnEventOutEventHandler(object sender, _CortonaEvents_OnEventOutEvent e);
    public delegate void _CortonaEvents_OnFrameRateMeasuredEventHandler(object sender, _CortonaEvents_OnFrameRateMeasuredEvent e);
    public delegate void _CortonaEvents_OnKeyDownEventHandler(object sender, _CortonaEvents_OnKeyDownEvent e);
    public delegate void _CortonaEvents_OnKeyUpEventHandler(object sender, _CortonaEvents_OnKeyUpEvent e);
    public delegate void _CortonaEvents_OnMouseWheelEventHandler(object sender, _CortonaEvents_OnMouseWheelEvent e);
    public delegate void _CortonaEvents_OnSceneLoadedEventHandler(object sender, _CortonaEvents_OnSceneLoadedEvent e);
}
namespace VelriRen.AxScript
{
    /// <summary>
    /// TWTAXSEH_MSG is 0, so an unset field of this type holds it.
    /// </summary>
    public enum AXScriptErrHandling
    {
        TWTAXSEH_MSG = 0,
        TWTAXSEH_SPYMSG = 1,
        TWTAXSEH_SILENT = 2,
    }

    /// <summary>
    /// LANG_Unknown is 0, so it is the default for an unset field of this type.
    /// </summary>
    public enum AXScriptLang
    {
        LANG_Unknown = 0,
        LANG_VBScript = 1,
        LANG_JScript = 2,
    }

    public delegate void AxScriptErrDelegate(object sender, AxScriptErrArgs args);
}
namespace VelriRen.Cortona
{
    public delegate void VRMLAnchorEventHandler(object sender, VRMLAnchorEventArgs e);
    public delegate void VRMLCameraMoveEventHandler(object sender, VRMLCameraMoveEventArgs e);

    /// <summary>
    /// No member equals 0, so default(VRMLCameraMoveFlags) has no name. cmfStart | cmfStop gives 3.
    /// </summary>
    [Flags]
    public enum VRMLCameraMoveFlags
    {
        cmfStart = 1,
        cmfStop = 2,
    }

    /// <summary>
    /// VRMLColliderModeEnum, VRMLMuteSoundEnum and VRMLViewpointTransitionEnum reuse the names
    /// tsAuto, tsAlways and tsNever with the values 0, 1 and 2. They are still separate types, so
    /// converting between them needs an explicit cast.
    /// </summary>
    public enum VRMLColliderModeEnum : short
    {
        tsAuto = 0,
        tsAlways = 1,
        tsNever = 2,
    }

    public enum VRMLConsoleModeEnum : short
    {
        conShowOnMessage = 0,
        conHide = 1,
        conShow = 2,
    }

    public delegate void VRMLEventOutEventHandler(object sender, VRMLEventOutArgs e);

    /// <summary>
    /// The combined members are unions of the single bits. devMouseAndKeyboard is devKeyboard |
    /// devMouse = 1 | 2 = 3, and devMouseKeyboardJoystick adds devJoystick for 1 | 2 | 4 = 7.
    /// </summary>
    [Flags]
    public enum VRMLInputDevicesEnum
    {
        devKeyboard = 1,
        devMouse = 2,
        devJoystick = 4,
        devNone = 0,
        devMouseAndKeyboard = 3,
        devMouseKeyboardJoystick = 7,
    }

    /// <summary>
    /// A 16-bit flags enum. Pressing left and right together gives LeftButton | RightButton = 3.
    /// </summary>
    [Flags]
    public enum VRMLMouseButtons : short
    {
        LeftButton = 1,
        RightButton = 2,
        MiddleButton = 4,
    }

    public delegate void VRMLMouseEventHandler(object sender, VRMLMouseEventArgs e);

    public enum VRMLMuteSoundEnum : short
    {
        tsAuto = 0,
        tsAlways = 1,
        tsNever = 2,
    }

    /// <summary>
    /// Each hint is a single bit, with some bit positions unused. For example, rhTextureFastest |
    /// rhMipMapping = 16 + 4096 = 4112.
    /// </summary>
    [Flags]
    public enum VRMLRendererHintsEnum
    {
        rhNone = 0,
        rhTextureFastest = 16,
        rhTextureNicest = 32,
        rhTextureNone = 128,
        rhWireFrame = 256,
        rhAntiAliasing = 512,
        rhDithering = 1024,
        rhMipMapping = 4096,
        rhMotionBlur = 8192,
        rhPhongLighting = 16384,
        rhStaticJitter = 32768,
        rhExtendedZBuffer = 131072,
        rhAdvancedAlphaBlending = 262144,
        rhRealisticFog = 524288,
        rhStrictVrml97Compliance = 1048576,
    }

    public enum VRMLRendererType
    {
        SystemDefault_Renderer = 0,
        DirectX9_Renderer = 1,
        DirectX7_Renderer = 2,
        OpenGL_Renderer = 3,
        R98_Renderer = 4,
    }

    public delegate void VRMLSceneLoadedEventHandler(object sender, VRMLSceneLoadedArgs e);
    /// <summary>
    /// Uses plain EventArgs, so the handler receives no scene data.
    /// </summary>
    public delegate void VRMLSceneUnloadesEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Modifiers combine as bits. For example, SHIFT | CTRL = 3, and NONE is 0.
    /// </summary>
    [Flags]
    public enum VRMLShiftKeys : short
    {
        NONE = 0,
        SHIFT = 1,
        CTRL = 2,
        ALT = 4,
    }

    public enum VRMLTravelSpeedEnum
    {
        tsMuchSlower = 0,
        tsSlower = 1,
        tsNormal = 2,
        tsFaster = 3,
        tsMuchFaster = 4,
    }

    public enum VRMLViewpointTransitionEnum
    {
        tsAuto = 0,
        tsAlways = 1,
        tsNever = 2,
    }
}
namespace VelriRen.Interop
{
	/// <summary>
	/// InterfaceIsIDispatch makes every call late-bound through IDispatch::Invoke, so each DispId,
	/// not the member order, selects the member.
	/// </summary>
	[Guid("EAB22AC1-30C1-11CF-A7EB-0000C05BAE0B"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)4176)]
	public interface IWebBrowser
	{
		
		[DispId(100)]
		void GoBack();
		
		[DispId(101)]
		void GoForward();
		
		[DispId(102)]
		void GoHome();
		
		[DispId(103)]
		void GoSearch();
		
		/// <summary>
		/// Each of the four ref object arguments must be given as a variable. It is marshaled as a
		/// VARIANT, which can hold a boxed value or null.
		/// </summary>
		[DispId(104)]
		void Navigate([MarshalAs(UnmanagedType.BStr)] string URL, [In] ref object Flags, [In] ref object TargetFrameName, [In] ref object PostData, [In] ref object Headers);
		
		[DispId(-550)]
		void Refresh();
		
		/// <summary>
		/// Level is passed by reference as a VARIANT, like the optional arguments of Navigate.
		/// </summary>
		[DispId(105)]
		void Refresh2([In] ref object Level);
		
		[DispId(106)]
		void Stop();

		
		object Application { [DispId(200)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		
		/// <summary>
		/// Marshaled as VARIANT_BOOL, the 16-bit COM boolean in which true is -1. The runtime
		/// converts it to a .NET bool.
		/// </summary>
		bool Busy { [DispId(212)] [return: MarshalAs(UnmanagedType.VariantBool)] get; }

		
		object Container { [DispId(202)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		
		object Document { [DispId(203)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		
		/// <summary>
		/// A DispId placed on the property itself applies to both the get and set accessors.
		/// </summary>
		[DispId(209)]
		int Height { get; set; }

		
		[DispId(206)]
		int Left { get; set; }

		
		string LocationName { [DispId(210)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		
		string LocationURL { [DispId(211)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		
		object Parent { [DispId(201)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		
		[DispId(207)]
		int Top { get; set; }

		
		bool TopLevelContainer { [DispId(204)] [return: MarshalAs(UnmanagedType.VariantBool)] get; }

		
		string Type { [DispId(205)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		
		[DispId(208)]
		int Width { get; set; }

	}
}
