/*
 * Declares the managed COM surface of a viewer control: wrapper classes for the control and its
 * two collections, the dual interfaces they implement, coclass interfaces that let `new` create
 * those classes, a dispatch-only event interface with one delegate per event, and integer enums. A
 * caller creates CortonaClass through the Cortona interface, then reads and writes its extern
 * properties, and each access is forwarded into the native object with no managed state kept in
 * between. The Renderers and DisplayModes properties return collections that are walked with
 * foreach through dispatch id -4. On the control side, events arrive by dispatch id on
 * _CortonaEvents, and the managed side sees them as the events of _CortonaEvents_Event. The member
 * order of the dual interfaces has to follow the native vtable, while the event interface relies
 * on its dispatch ids.
 */
namespace CortonaVRMLClientLibrary {

/// <summary>
/// Runtime-callable wrapper for the viewer control. Its events come through the _CortonaEvents
/// source interface. The string lists source interfaces separated by NUL characters and must end
/// with a double NUL, so keep the trailing "\0\0" if you add another interface.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ComSourceInterfaces("CortonaVRMLClientLibrary._CortonaEvents\0\0")]
[System.Reflection.DefaultMember("Scene")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("86A88967-7A20-11D2-8EDA-00600818EDB1")]
public class CortonaClass : ICortona, Cortona, _CortonaEvents_Event {
    /// <summary>
    /// -501 is the stock BackColor dispatch id. ColorTranslator.ToOle returns an int, so a
    /// System.Drawing.Color needs a cast to uint before it is assigned here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-501)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint BackColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// -520 is the stock Appearance id. Like every extern property of this class, it implicitly
    /// implements the ICortona member with the same name and type, so a call on a CortonaClass
    /// reference goes straight into the COM object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-520)]
    public virtual extern int Appearance { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// -525 is the stock ReadyState id. The int is returned as the control reports it and is not
    /// mapped to any enum in this file.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-525)]
    public virtual extern int ReadyState { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// -514 is the stock Enabled id. Only a getter is declared, so assigning to Enabled through
    /// this class does not compile.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-514)]
    public virtual extern bool Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Dispatch id 0 is the default-value id, and the DefaultMember attribute names this same
    /// property, so a late-bound read of the object's default value lands on Scene.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public virtual extern string Scene { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Dispatch id 1 is the first of the control's own ids, which run upward from here without gaps
    /// to 46.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public virtual extern string SRC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Typed object because it crosses as a VARIANT: a COM object comes back as a runtime wrapper,
    /// which the caller casts to an interface it knows.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public virtual extern object Engine { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// A plain int with no enum in this file to limit its values.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public virtual extern int SlowMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Every bool property here crosses as a VARIANT_BOOL, the default marshaling for bool on a COM
    /// interface, so true travels as -1 and false as 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public virtual extern bool Freeze { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// A read/write bool, marshaled the same way as Freeze.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public virtual extern bool EventProcessed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Separate from ColliderMode, which is a short with its own dispatch id of 29.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public virtual extern bool Collider { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(7)]
    public virtual extern bool HeadLight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// A short, while the tag enums in this file have the default int base type, so pairing one
    /// with an enum value needs an explicit cast both ways, for example
    /// (short)tagNavigationMode.nmFly gives 2.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public virtual extern short NavigationMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Also a short, so the same cast rule applies when an int value is assigned.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public virtual extern short NavigationBar { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(10)]
    public virtual extern bool AnimateViewpoints { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// The lower-case name is used as it stands; COM reaches it by dispatch id 11 or by its vtable
    /// slot, not by the managed name.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public virtual extern int viewpoint_transition_mode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(12)]
    public virtual extern bool show_hidden_viewpoints { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// A short; (short)tagConsoleMode.conShow gives 2 when that enum is paired with it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public virtual extern short ConsoleMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// An int, so a tagTravelSpeed value needs only a cast, for example
    /// (int)tagTravelSpeed.tsNormal gives 2.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public virtual extern int TravelSpeed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Another VARIANT-typed property that holds whatever object the control stores or returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public virtual extern object browser { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(16)]
    public virtual extern bool ShowFps { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(17)]
    public virtual extern bool showRenderingTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(18)]
    public virtual extern bool ShowProgress { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(19)]
    public virtual extern bool WaitForAllResources { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// A read/write string with no format check on the managed side; whatever is assigned is passed
    /// to the control as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public virtual extern string RendererName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// An int that can carry tagRendererHints bits once cast; combining every hint in that enum
    /// gives 0x1FFFF0, which still fits in an int.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public virtual extern int RendererHints { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Declared with both accessors, like RendererHints, so it occupies two vtable slots in
    /// ICortona.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public virtual extern int SupportedRendererHints { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(23)]
    public virtual extern bool ShowLogo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(24)]
    public virtual extern bool ContextMenu { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Get-only, so only one vtable slot is used, and nothing can be assigned through it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public virtual extern int address { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// A read/write string that crosses as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(26)]
    public virtual extern string baseURL { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(27)]
    public virtual extern string VRML_BACKGROUND_COLOR { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(28)]
    public virtual extern string VRML_DASHBOARD { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// A short, unlike the bool Collider with dispatch id 6.
    /// </summary>
    [System.Runtime.InteropServices.DispId(29)]
    public virtual extern short ColliderMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// VARIANT-typed, so any object or boxed value can be passed and the control decides what it
    /// accepts.
    /// </summary>
    [System.Runtime.InteropServices.DispId(30)]
    public virtual extern object Mask { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [System.Runtime.InteropServices.DispId(31)]
    public virtual extern bool LoadDroppedScene { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// A short that holds a raw 16-bit value; no enum in this file is paired with it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public virtual extern short MuteSound { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// A short, also with no enum in this file.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    public virtual extern short CpuLoading { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Get-only, while RendererOptimization below can be set; a cast of tagRendererOptimization
    /// gives 0 or 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public virtual extern int SupportedRendererOptimization { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// An int; (int)tagRendererOptimization.roNone gives 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)]
    public virtual extern int RendererOptimization { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Get-only and typed as the Renderers coclass interface, so a foreach over the result goes
    /// through dispatch id -4 on IRenderers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    public virtual extern Renderers Renderers { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Typed as Renderer, an interface with no members, so the value can only be kept and assigned
    /// back.
    /// </summary>
    [System.Runtime.InteropServices.DispId(37)]
    public virtual extern Renderer Renderer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Get-only; the collection it returns is walked with foreach through
    /// DisplayModesClass.GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public virtual extern DisplayModes DisplayModes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Read/write and typed as DisplayMode, which declares no members in this file.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public virtual extern DisplayMode DisplayMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Get-only float, separate from the fps value passed by OnFrameRateMeasured.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    public virtual extern float FrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// A read/write string with no managed check on its contents.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public virtual extern string Skin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// -523 is the stock Picture id. The getter marshals the result as an IDispatch, and the alias
    /// only records the picture interface name, so the caller gets an object to cast.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-523)]
    [System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
    public virtual extern object Picture { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
    /// <summary>
    /// Get-only, while NavigationStyle below can be set; both are plain strings.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public virtual extern string SupportedNavigationStyles { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// A read/write string; the managed side does not check it against SupportedNavigationStyles.
    /// </summary>
    [System.Runtime.InteropServices.DispId(43)]
    public virtual extern string NavigationStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Get-only, the read-only partner of NavigationType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(44)]
    public virtual extern string SupportedNavigationTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// A read/write string; nothing here checks it against SupportedNavigationTypes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    public virtual extern string NavigationType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// The last property; the four methods after it keep the ids -550 and 50 to 52.
    /// </summary>
    [System.Runtime.InteropServices.DispId(46)]
    public virtual extern int InputDevices { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// DispId -550 is the standard OLE Refresh dispatch id. Containers and late-bound callers find
    /// the method by this number, so it must not change.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-550)]
    public virtual extern void Refresh();
    /// <summary>
    /// Takes no arguments and returns nothing; an HRESULT failure from the control surfaces as an
    /// exception, because no PreserveSig is set.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(50)]
    public virtual extern void Edit();
    /// <summary>
    /// The string is marshaled as a BSTR. A null string reaches the control as a null BSTR, and
    /// what the control does with that is up to the control.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(51)]
    public virtual extern void trace([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message);
    /// <summary>
    /// command is an input BSTR, like message in trace, so the control receives a copy and nothing
    /// is written back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(52)]
    public virtual extern void uiAction([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string command);
    /// <summary>
    /// The method: target puts InternalCall on both the add and the remove accessor, so subscribing
    /// and unsubscribing are done by the runtime, not by managed code.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_ClickEventHandler Click;
    /// <summary>
    /// Same pattern as Click: an extern event whose delegate takes no arguments.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_DblClickEventHandler DblClick;
    /// <summary>
    /// Handlers get button, shift, x and y in the order of the _CortonaEvents method with id -606.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_MouseMoveEventHandler MouseMove;
    /// <summary>
    /// Same signature as MouseMove, but a different delegate type, so a handler instance of one
    /// cannot be added to the other.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_MouseDownEventHandler MouseDown;
    /// <summary>
    /// Matches id -607 on the event interface, with the same four arguments as MouseDown.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_MouseUpEventHandler MouseUp;
    /// <summary>
    /// Takes no arguments; the matching sink method has dispatch id 1.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnMouseEnterEventHandler OnMouseEnter;
    /// <summary>
    /// Pairs with OnMouseEnter and takes no arguments; dispatch id 2.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnMouseOutEventHandler OnMouseOut;
    /// <summary>
    /// Handlers get the value object, the two names and the time stamp in that order.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnEventOutEventHandler OnEventOut;
    /// <summary>
    /// Handlers get a single bool.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnSceneLoadedEventHandler OnSceneLoaded;
    /// <summary>
    /// Handlers get four strings, in the order Url, Parameter, Description, Name.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnAnchorEventHandler OnAnchor;
    /// <summary>
    /// Takes no arguments; it is the partner of OnSceneLoaded.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnSceneUnloadedEventHandler OnSceneUnloaded;
    /// <summary>
    /// Same five arguments as OnDrop, but a different delegate type.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnDragEventHandler OnDrag;
    /// <summary>
    /// Url first, then button, shift, x and y.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnDropEventHandler OnDrop;
    /// <summary>
    /// The handler gets a float.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnFrameRateMeasuredEventHandler OnFrameRateMeasured;
    /// <summary>
    /// Handlers get key and shift as shorts.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnKeyDownEventHandler OnKeyDown;
    /// <summary>
    /// Same arguments as OnKeyDown, with its own delegate type.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnKeyUpEventHandler OnKeyUp;
    /// <summary>
    /// Handlers get the int flags, which can be tested against tagCameraMoveFlags.
    /// </summary>
    [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _CortonaEvents_OnCameraMoveEventHandler OnCameraMove;
}

/// <summary>
/// Wrapper for the display-mode collection. It exposes nothing but enumeration, so callers can only
/// iterate it with foreach.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("71084E24-A704-4B43-B8BB-1BF5588E211A")]
public class DisplayModesClass : IDisplayModes, DisplayModes, System.Collections.IEnumerable {
    /// <summary>
    /// DispId -4 is the standard "new enumerator" id. The custom marshaler wraps the returned
    /// IEnumVARIANT as an IEnumerator, and every call returns a new enumerator that starts at the
    /// first item.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
}

/// <summary>
/// This is a dual interface, so the runtime binds through the vtable in declaration order.
/// Reordering, inserting or removing members shifts the vtable slots and makes calls reach the
/// wrong native method. The dispatch ids guard only late-bound callers.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Reflection.DefaultMember("Scene")]
[System.Runtime.InteropServices.Guid("86A88965-7A20-11D2-8EDA-00600818EDB1")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface ICortona {
    /// <summary>
    /// As the first member of a dual interface it takes the first slot after IUnknown's three and
    /// IDispatch's four methods: the getter is slot 7 and the setter slot 8.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-501)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint BackColor { get; set; }
    /// <summary>
    /// Getter slot 9, setter slot 10; each read/write property takes two consecutive slots, getter
    /// first.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-520)]
    int Appearance { get; set; }
    /// <summary>
    /// Slots 11 and 12.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-525)]
    int ReadyState { get; set; }
    /// <summary>
    /// Get-only, so it takes the single slot 13. Adding a setter here would move every later member
    /// up by one slot.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-514)]
    bool Enabled { get; }
    /// <summary>
    /// Getter slot 14, setter slot 15; the DefaultMember attribute on this interface also names it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    string Scene { get; set; }
    /// <summary>
    /// Slots 16 and 17.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    string SRC { get; set; }
    /// <summary>
    /// Slots 18 and 19; the value crosses as a VARIANT.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    object Engine { get; set; }
    /// <summary>
    /// Slots 20 and 21.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    int SlowMode { get; set; }
    /// <summary>
    /// Slots 22 and 23; the bool crosses as a VARIANT_BOOL.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    bool Freeze { get; set; }
    [System.Runtime.InteropServices.DispId(5)]
    bool EventProcessed { get; set; }
    [System.Runtime.InteropServices.DispId(6)]
    bool Collider { get; set; }
    [System.Runtime.InteropServices.DispId(7)]
    bool HeadLight { get; set; }
    /// <summary>
    /// A short here as in CortonaClass; the two declarations must have the same type, or the class
    /// no longer implements this member.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    short NavigationMode { get; set; }
    [System.Runtime.InteropServices.DispId(9)]
    short NavigationBar { get; set; }
    [System.Runtime.InteropServices.DispId(10)]
    bool AnimateViewpoints { get; set; }
    [System.Runtime.InteropServices.DispId(11)]
    int viewpoint_transition_mode { get; set; }
    [System.Runtime.InteropServices.DispId(12)]
    bool show_hidden_viewpoints { get; set; }
    [System.Runtime.InteropServices.DispId(13)]
    short ConsoleMode { get; set; }
    [System.Runtime.InteropServices.DispId(14)]
    int TravelSpeed { get; set; }
    /// <summary>
    /// Slots 44 and 45, both VARIANT-typed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    object browser { get; set; }
    [System.Runtime.InteropServices.DispId(16)]
    bool ShowFps { get; set; }
    [System.Runtime.InteropServices.DispId(17)]
    bool showRenderingTime { get; set; }
    [System.Runtime.InteropServices.DispId(18)]
    bool ShowProgress { get; set; }
    [System.Runtime.InteropServices.DispId(19)]
    bool WaitForAllResources { get; set; }
    [System.Runtime.InteropServices.DispId(20)]
    string RendererName { get; set; }
    [System.Runtime.InteropServices.DispId(21)]
    int RendererHints { get; set; }
    [System.Runtime.InteropServices.DispId(22)]
    int SupportedRendererHints { get; set; }
    [System.Runtime.InteropServices.DispId(23)]
    bool ShowLogo { get; set; }
    [System.Runtime.InteropServices.DispId(24)]
    bool ContextMenu { get; set; }
    /// <summary>
    /// The second get-only property, at slot 64; the next property, baseURL, starts at 65.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    int address { get; }
    [System.Runtime.InteropServices.DispId(26)]
    string baseURL { get; set; }
    [System.Runtime.InteropServices.DispId(27)]
    string VRML_BACKGROUND_COLOR { get; set; }
    [System.Runtime.InteropServices.DispId(28)]
    string VRML_DASHBOARD { get; set; }
    [System.Runtime.InteropServices.DispId(29)]
    short ColliderMode { get; set; }
    [System.Runtime.InteropServices.DispId(30)]
    object Mask { get; set; }
    [System.Runtime.InteropServices.DispId(31)]
    bool LoadDroppedScene { get; set; }
    [System.Runtime.InteropServices.DispId(32)]
    short MuteSound { get; set; }
    [System.Runtime.InteropServices.DispId(33)]
    short CpuLoading { get; set; }
    /// <summary>
    /// Get-only at slot 81, just before RendererOptimization at slots 82 and 83.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    int SupportedRendererOptimization { get; }
    [System.Runtime.InteropServices.DispId(35)]
    int RendererOptimization { get; set; }
    /// <summary>
    /// Get-only at slot 84; it returns the coclass interface type, so callers can use the result
    /// with the Renderers members directly.
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    Renderers Renderers { get; }
    [System.Runtime.InteropServices.DispId(37)]
    Renderer Renderer { get; set; }
    /// <summary>
    /// Get-only at slot 87, with DisplayMode at slots 88 and 89.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    DisplayModes DisplayModes { get; }
    [System.Runtime.InteropServices.DispId(39)]
    DisplayMode DisplayMode { get; set; }
    /// <summary>
    /// Get-only float at slot 90.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    float FrameRate { get; }
    [System.Runtime.InteropServices.DispId(41)]
    string Skin { get; set; }
    /// <summary>
    /// Get-only at slot 93; the return value is marshaled as an IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-523)]
    [System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
    object Picture { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
    /// <summary>
    /// Get-only at slot 94.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    string SupportedNavigationStyles { get; }
    [System.Runtime.InteropServices.DispId(43)]
    string NavigationStyle { get; set; }
    /// <summary>
    /// Get-only at slot 97.
    /// </summary>
    [System.Runtime.InteropServices.DispId(44)]
    string SupportedNavigationTypes { get; }
    [System.Runtime.InteropServices.DispId(45)]
    string NavigationType { get; set; }
    /// <summary>
    /// The last property, at slots 100 and 101, so Refresh lands at slot 102.
    /// </summary>
    [System.Runtime.InteropServices.DispId(46)]
    int InputDevices { get; set; }
    /// <summary>
    /// The members and their order here must match CortonaClass and the native type library one for
    /// one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-550)]
    void Refresh();
    /// <summary>
    /// Slot 103, between Refresh and trace.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(50)]
    void Edit();
    /// <summary>
    /// Slot 104; message crosses as an input BSTR.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(51)]
    void trace([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message);
    /// <summary>
    /// Slot 105, the last slot of this interface; a new member placed after it leaves every earlier
    /// slot where it is.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(52)]
    void uiAction([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string command);
}

/// <summary>
/// Coclass interface: "new Cortona()" stands for "new CortonaClass()".
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("86A88965-7A20-11D2-8EDA-00600818EDB1")]
[System.Runtime.InteropServices.CoClass(typeof(CortonaClass))]
public interface Cortona : ICortona, _CortonaEvents_Event {
}

/// <summary>
/// This dual interface has a single member, the enumerator. Adding a member before it would change
/// its vtable slot.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("DEE129E6-B0A1-4A06-B6D9-7B9DB6E3A8FB")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface IDisplayModes : System.Collections.IEnumerable {
    /// <summary>
    /// This redeclaration hides IEnumerable.GetEnumerator on the interface; foreach over a
    /// DisplayModes value uses it, and each item comes back as object for the caller to cast.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    System.Collections.IEnumerator GetEnumerator();
}

/// <summary>
/// Shares its Guid with IDisplayModes, so a cast to either queries the same native interface.
/// CoClass makes `new DisplayModes()` create DisplayModesClass by that class's own Guid.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("DEE129E6-B0A1-4A06-B6D9-7B9DB6E3A8FB")]
[System.Runtime.InteropServices.CoClass(typeof(DisplayModesClass))]
public interface DisplayModes : IDisplayModes {
}

/// <summary>
/// One display mode of the viewer. The library gives it no members that this code calls.
/// </summary>
public interface DisplayMode {
}

/// <summary>
/// The renderer collection is enumerable, and each named entry can also be looked up for its
/// versions.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.Guid("C5A575C1-16B7-49FE-B9C1-C29F27A7F41E")]
public interface IRenderers : System.Collections.IEnumerable {
    /// <summary>
    /// The enumerator must stay in the first slot, before get_Versions, to match the native vtable
    /// order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    System.Collections.IEnumerator GetEnumerator();
    /// <summary>
    /// SpecialName marks this as the getter of an indexed property, Versions[Name]. It returns a
    /// Renderers collection, so the versions of a renderer are enumerated in the same way as the
    /// renderers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.SpecialName]
    Renderers get_Versions([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
}

/// <summary>
/// Shares the Guid of IRenderers. The CoClass attribute makes `new Renderers()` create
/// RenderersClass, which carries FCanCreate.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("C5A575C1-16B7-49FE-B9C1-C29F27A7F41E")]
[System.Runtime.InteropServices.CoClass(typeof(RenderersClass))]
public interface Renderers : IRenderers {
}

/// <summary>
/// One renderer of the viewer. This code only passes it through.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("ED0141D6-15CA-4B79-976C-B806DC1FFF66")]
public interface Renderer {
}

/// <summary>
/// Creatable wrapper for the renderer collection. Its members repeat IRenderers in the same order.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("A87ACC55-2D2D-4BB8-83AB-95234F39B965")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class RenderersClass : IRenderers, Renderers, System.Collections.IEnumerable {
    /// <summary>
    /// Implicitly implements both IRenderers.GetEnumerator and IEnumerable.GetEnumerator, so a
    /// foreach on the class or on the interface takes this same path.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
    /// <summary>
    /// Name crosses as an input BSTR. The result is another Renderers, so its versions are walked
    /// with foreach through the same -4 path.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.SpecialName]
    public virtual extern Renderers get_Versions([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
}

/// <summary>
/// This event interface is dispatch-only, so the control calls its methods by dispatch id, not by
/// slot. Member order is free here, but each DispId must match what the control fires.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("FDB8ABB0-4362-11D3-9D7C-00A0247A5F3F")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface _CortonaEvents {
    /// <summary>
    /// PreserveSig keeps HRESULTs from being turned into exceptions on this sink path. The negative
    /// ids from -600 to -607 are the standard OLE stock event ids for click, double click, key and
    /// mouse events.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(-600)]
    void Click();
    /// <summary>
    /// -601 is the stock double-click id; with PreserveSig, a failure HRESULT is not turned into an
    /// exception on this path.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(-601)]
    void DblClick();
    /// <summary>
    /// The x and y values are pixel positions, as the stdole OLE_XPOS_PIXELS and OLE_YPOS_PIXELS
    /// aliases declare. button and shift arrive as 16-bit values.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(-606)]
    void MouseMove([System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <summary>
    /// -605 is the stock mouse-down id; its arguments are the same as MouseMove's.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(-605)]
    void MouseDown([System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <summary>
    /// -607 is the stock mouse-up id, with the same four arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(-607)]
    void MouseUp([System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <summary>
    /// The control's own event ids start at 1 here, so unlike the negative stock ids they are
    /// specific to this interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(1)]
    void OnMouseEnter();
    /// <summary>
    /// Id 2, paired with OnMouseEnter at id 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(2)]
    void OnMouseOut();
    /// <summary>
    /// value is passed as an IDispatch, so a handler receives a COM object whose members are
    /// reached late-bound. TimeStamp is a double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(5)]
    void OnEventOut([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object value, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NodeName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EventOutName, [System.Runtime.InteropServices.In] double TimeStamp);
    /// <summary>
    /// Success is false when a scene load does not complete. Handlers should check it before
    /// touching the scene.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(6)]
    void OnSceneLoaded([System.Runtime.InteropServices.In] bool Success);
    /// <summary>
    /// Dispatch calls pass arguments by position, so the order of the four strings must follow the
    /// control even though the order of the members does not.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(7)]
    void OnAnchor([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Url, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Parameter, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    /// <summary>
    /// Id 8 and no arguments; it fires separately from OnSceneLoaded at id 6.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(8)]
    void OnSceneUnloaded();
    /// <summary>
    /// Url is a BSTR, followed by the same four values as the mouse events.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(9)]
    void OnDrag([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Url, [System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <summary>
    /// Same argument list as OnDrag, under id 10.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(10)]
    void OnDrop([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Url, [System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <summary>
    /// fps arrives as a single-precision float.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(11)]
    void OnFrameRateMeasured([System.Runtime.InteropServices.In] float fps);
    /// <summary>
    /// -602 is the stock key-down id; key and shift both arrive as shorts.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(-602)]
    void OnKeyDown([System.Runtime.InteropServices.In] short key, [System.Runtime.InteropServices.In] short shift);
    /// <summary>
    /// -604 is the stock key-up id, with the same two arguments as OnKeyDown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(-604)]
    void OnKeyUp([System.Runtime.InteropServices.In] short key, [System.Runtime.InteropServices.In] short shift);
    /// <summary>
    /// flags carries an int. The values in tagCameraMoveFlags are single bits, 1 and 2, so they can
    /// be tested with a bitwise AND.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.InteropServices.DispId(12)]
    void OnCameraMove([System.Runtime.InteropServices.In] int flags);
}

/// <summary>
/// Each delegate below must keep the same parameter list and marshaling as the matching
/// _CortonaEvents method. The event glue forwards the arguments unchanged, and a mismatch fails
/// when the event is raised. ComVisible(false) keeps these delegates out of any exported type
/// library.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_ClickEventHandler();

/// <summary>
/// Takes no arguments, like the Click delegate, but it is a separate type, so the two cannot be
/// assigned to each other.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_DblClickEventHandler();

/// <summary>
/// Same parameter list as the MouseMove and MouseUp delegates. One handler method can serve all
/// three, but each event needs a delegate of its own type.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_MouseDownEventHandler([System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

/// <summary>
/// Mirrors the -606 sink method, parameter for parameter.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_MouseMoveEventHandler([System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

/// <summary>
/// Mirrors the -607 sink method.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_MouseUpEventHandler([System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

/// <summary>
/// Four BSTR strings in the sink's order; swapping two would hand Url to a handler as Parameter.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnAnchorEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Url, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Parameter, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

/// <summary>
/// flags is a plain int; with both tagCameraMoveFlags bits set it would be 3.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnCameraMoveEventHandler([System.Runtime.InteropServices.In] int flags);

/// <summary>
/// Url is marshaled as a BSTR, followed by the two shorts and the two pixel ints.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnDragEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Url, [System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

/// <summary>
/// The same shape as the OnDrag delegate.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnDropEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Url, [System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short shift, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

/// <summary>
/// value keeps the IDispatch marshaling of the sink method, so a handler receives a COM object
/// rather than a converted managed value.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnEventOutEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object value, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NodeName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EventOutName, [System.Runtime.InteropServices.In] double TimeStamp);

/// <summary>
/// A single float, the same type as the sink's fps.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnFrameRateMeasuredEventHandler([System.Runtime.InteropServices.In] float fps);

/// <summary>
/// key, then shift, both shorts.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In] short key, [System.Runtime.InteropServices.In] short shift);

/// <summary>
/// The same two shorts as the key-down delegate.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.In] short key, [System.Runtime.InteropServices.In] short shift);

/// <summary>
/// No parameters.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnMouseEnterEventHandler();

/// <summary>
/// No parameters, the partner of the mouse-enter delegate.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnMouseOutEventHandler();

/// <summary>
/// A single bool named Success, as on the sink.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnSceneLoadedEventHandler([System.Runtime.InteropServices.In] bool Success);

/// <summary>
/// No parameters.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _CortonaEvents_OnSceneUnloadedEventHandler();

/// <summary>
/// Managed event view of _CortonaEvents; each event uses the delegate above of the same name.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public interface _CortonaEvents_Event {
    /// <summary>
    /// CortonaClass and the Cortona interface both implement this member, so a handler added
    /// through a Cortona reference reaches the extern event on the class.
    /// </summary>
    event _CortonaEvents_ClickEventHandler Click;
    /// <summary>
    /// Same pattern as Click, with the double-click delegate.
    /// </summary>
    event _CortonaEvents_DblClickEventHandler DblClick;
    /// <summary>
    /// The order of events here matches the order in CortonaClass: MouseMove before MouseDown.
    /// </summary>
    event _CortonaEvents_MouseMoveEventHandler MouseMove;
    /// <summary>
    /// Uses the MouseDown delegate.
    /// </summary>
    event _CortonaEvents_MouseDownEventHandler MouseDown;
    /// <summary>
    /// Uses the MouseUp delegate.
    /// </summary>
    event _CortonaEvents_MouseUpEventHandler MouseUp;
    /// <summary>
    /// A handler takes no arguments.
    /// </summary>
    event _CortonaEvents_OnMouseEnterEventHandler OnMouseEnter;
    /// <summary>
    /// A handler takes no arguments.
    /// </summary>
    event _CortonaEvents_OnMouseOutEventHandler OnMouseOut;
    /// <summary>
    /// A handler receives the IDispatch value, two names and a double.
    /// </summary>
    event _CortonaEvents_OnEventOutEventHandler OnEventOut;
    /// <summary>
    /// A handler receives one bool.
    /// </summary>
    event _CortonaEvents_OnSceneLoadedEventHandler OnSceneLoaded;
    /// <summary>
    /// A handler receives four strings.
    /// </summary>
    event _CortonaEvents_OnAnchorEventHandler OnAnchor;
    /// <summary>
    /// A handler takes no arguments.
    /// </summary>
    event _CortonaEvents_OnSceneUnloadedEventHandler OnSceneUnloaded;
    /// <summary>
    /// A handler receives a string, two shorts and two pixel ints.
    /// </summary>
    event _CortonaEvents_OnDragEventHandler OnDrag;
    /// <summary>
    /// Same handler shape as OnDrag.
    /// </summary>
    event _CortonaEvents_OnDropEventHandler OnDrop;
    /// <summary>
    /// A handler receives one float.
    /// </summary>
    event _CortonaEvents_OnFrameRateMeasuredEventHandler OnFrameRateMeasured;
    /// <summary>
    /// A handler receives key and shift.
    /// </summary>
    event _CortonaEvents_OnKeyDownEventHandler OnKeyDown;
    /// <summary>
    /// Same handler shape as OnKeyDown.
    /// </summary>
    event _CortonaEvents_OnKeyUpEventHandler OnKeyUp;
    /// <summary>
    /// A handler receives the int flags.
    /// </summary>
    event _CortonaEvents_OnCameraMoveEventHandler OnCameraMove;
}

/// <summary>
/// The numeric values must match the native type library, because they cross the COM boundary as
/// plain integers.
/// </summary>
public enum tagCameraMoveFlags {
    /// <summary>
    /// Bit 0. The enum has no Flags attribute, so a combined value of 3 prints as "3" rather than
    /// as both names.
    /// </summary>
    cmfStart = 1,
    /// <summary>
    /// Bit 1; (flags &amp; (int)tagCameraMoveFlags.cmfStop) != 0 tests it in an int received from
    /// OnCameraMove.
    /// </summary>
    cmfStop = 2
}

/// <summary>
/// conShowOnMessage is 0, so a default-initialized field of this type holds that mode.
/// </summary>
public enum tagConsoleMode {
    /// <summary>
    /// Value 0, which matches a short of 0 read from ConsoleMode.
    /// </summary>
    conShowOnMessage = 0,
    /// <summary>
    /// Value 1.
    /// </summary>
    conHide = 1,
    /// <summary>
    /// Value 2, the highest; a short outside 0 to 2 matches no name here.
    /// </summary>
    conShow = 2
}

/// <summary>
/// nmNone is 0, so a default-initialized value means no navigation mode. The values from 1 to 5 are
/// sequential and are not bit flags.
/// </summary>
public enum tagNavigationMode {
    /// <summary>
    /// Value 0.
    /// </summary>
    nmNone = 0,
    /// <summary>
    /// Value 1; a check like mode == tagNavigationMode.nmWalk works, but masking with &amp; does
    /// not, because the values share bits: 3 is 1 | 2.
    /// </summary>
    nmWalk = 1,
    /// <summary>
    /// Value 2.
    /// </summary>
    nmFly = 2,
    /// <summary>
    /// Value 3.
    /// </summary>
    nmExamine = 3,
    /// <summary>
    /// Value 4.
    /// </summary>
    nmAvatar = 4,
    /// <summary>
    /// Value 5, the highest named value.
    /// </summary>
    nmUserDefined = 5
}

/// <summary>
/// Every value is a single bit starting at 0x10, so hints can be combined with |. For example,
/// rhWireFrame | rhAntiAliasing = 0x100 | 0x200 = 0x300. No member is declared for 0, so a default
/// value matches no named hint.
/// </summary>
public enum tagRendererHints {
    /// <summary>
    /// The four texture values are separate bits, 0x10, 0x20, 0x40 and 0x80. Nothing in the type
    /// prevents setting more than one of them at once.
    /// </summary>
    rhTextureFastest = 0x10,
    /// <summary>
    /// Bit 5; for example rhTextureNicest | rhMipMapping gives 0x20 | 0x1000 = 0x1020.
    /// </summary>
    rhTextureNicest = 0x20,
    /// <summary>
    /// Bit 6.
    /// </summary>
    rhTextureStrictVrml20 = 0x40,
    /// <summary>
    /// Bit 7, the last of the four texture bits.
    /// </summary>
    rhTextureNone = 0x80,
    /// <summary>
    /// Bit 8, the first hint above the texture bits.
    /// </summary>
    rhWireFrame = 0x100,
    /// <summary>
    /// Bit 9.
    /// </summary>
    rhAntiAliasing = 0x200,
    /// <summary>
    /// Bit 10.
    /// </summary>
    rhDithering = 0x400,
    /// <summary>
    /// Bit 11.
    /// </summary>
    rhAutomaticLOD = 0x800,
    /// <summary>
    /// Bit 12.
    /// </summary>
    rhMipMapping = 0x1000,
    /// <summary>
    /// Bit 13.
    /// </summary>
    rhMotionBlur = 0x2000,
    /// <summary>
    /// Bit 14; rhMipMapping | rhPhongLighting gives 0x1000 | 0x4000 = 0x5000.
    /// </summary>
    rhPhongLighting = 0x4000,
    /// <summary>
    /// Bit 15.
    /// </summary>
    rhStaticJitter = 0x8000,
    /// <summary>
    /// Bit 16, a separate bit from rhStaticJitter, so both can be set at once.
    /// </summary>
    rhDynamicJitter = 0x10000,
    /// <summary>
    /// Bit 17.
    /// </summary>
    rhExtendedZBuffer = 0x20000,
    /// <summary>
    /// Bit 18.
    /// </summary>
    rhAdvancedAlphaBlending = 0x40000,
    /// <summary>
    /// Bit 19.
    /// </summary>
    rhRealisticFog = 0x80000,
    /// <summary>
    /// Bit 20, the highest; all hints together make 0x1FFFF0, which is 2097136 and fits the int
    /// RendererHints property.
    /// </summary>
    rhStrictVrml20 = 0x100000
}

/// <summary>
/// The values are matched by number across the COM boundary. Renumbering would change which
/// optimization the control selects.
/// </summary>
public enum tagRendererOptimization {
    /// <summary>
    /// Value 0, also the default of the type.
    /// </summary>
    roNone = 0,
    /// <summary>
    /// Value 1, the only other named value; casting it to int gives 1 for the RendererOptimization
    /// property.
    /// </summary>
    roIntelPentiumIII = 1
}

/// <summary>
/// The speeds run in order from 0 to 4, with tsNormal at 2. A default-initialized value of 0 is
/// tsMuchSlower, not the normal speed.
/// </summary>
public enum tagTravelSpeed {
    /// <summary>
    /// The slowest speed, at value 0.
    /// </summary>
    tsMuchSlower = 0,
    /// <summary>
    /// Value 1, between tsMuchSlower and tsNormal.
    /// </summary>
    tsSlower = 1,
    /// <summary>
    /// Value 2, the middle of the five.
    /// </summary>
    tsNormal = 2,
    /// <summary>
    /// Value 3.
    /// </summary>
    tsFaster = 3,
    /// <summary>
    /// Value 4, the highest; an int above 4 matches no name here.
    /// </summary>
    tsMuchFaster = 4
}

/// <summary>
/// The ts prefix is also used by tagTravelSpeed, so an unqualified name is ambiguous when reading.
/// tsAuto is 0, so it is the default value.
/// </summary>
public enum tagTriState {
    /// <summary>
    /// Value 0.
    /// </summary>
    tsAuto = 0,
    /// <summary>
    /// Value 1; the same number as tsSlower in tagTravelSpeed, so only the enum type tells the two
    /// apart.
    /// </summary>
    tsAlways = 1,
    /// <summary>
    /// Value 2, the highest of the three.
    /// </summary>
    tsNever = 2
}

}
