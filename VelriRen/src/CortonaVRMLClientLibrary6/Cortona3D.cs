/*
 * Declares the managed interop layer for a COM viewer control. It has dual interfaces with fixed
 * DispIds, coclass interfaces that let `new` name a creatable class, a dispinterface of outgoing
 * events with matching delegates, a managed event interface, and ComImport classes whose extern
 * members forward each call to the component. A host creates CortonaClass, reads and sets its
 * properties, calls methods such as trace and uiAction, and walks the Renderers and DisplayModes
 * collections with foreach. It subscribes to the events declared through _CortonaEvents_Event. No
 * member here has a managed body, so the contract is the DispIds, the declaration order and the
 * marshaling attributes; changing any of them changes what reaches the component.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CortonaVRMLClientLibrary6
{
	/// <summary>
	/// Dual interface: members can be called through the vtable or through IDispatch, so both
	/// DispIds and member order must match the component.
	/// </summary>
	[ComImport]
	[Guid("86A88965-7A20-11D2-8EDA-00600818EDB1")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Scene")]
	public interface ICortona
	{
		/// <summary>
		/// -501 is the stock OLE BackColor ID. OLE_COLOR packs a color as 0x00BBGGRR, so pure red
		/// is 0x000000FF and pure blue is 0x00FF0000. A value whose high byte is 0x80 is read as a
		/// system color index, not as RGB. ComAliasName only records the alias for type-library
		/// tools; the value still crosses as a plain 32-bit uint.
		/// </summary>
		[DispId(-501)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColor { get; set; }
		/// <summary>
		/// -520 is the stock Appearance ID. The int crosses unchanged, and the component decides
		/// which values it accepts.
		/// </summary>
		[DispId(-520)]
		int Appearance { get; set; }
		/// <summary>
		/// -525 is the stock ReadyState ID. Because the getter and the setter are both declared,
		/// each takes its own vtable slot, so dropping the setter would shift every later member
		/// out of line with the component.
		/// </summary>
		[DispId(-525)]
		int ReadyState { get; set; }
		/// <summary>
		/// Enabled is get-only, so it takes one vtable slot. Adding a setter here would move every
		/// member after it by one slot and break early-bound calls.
		/// </summary>
		[DispId(-514)]
		bool Enabled { get; }
		/// <summary>
		/// DispId 0 is DISPID_VALUE, which makes Scene the value of the object and matches
		/// DefaultMember("Scene"). A late-bound read of the object with no member name returns this
		/// string.
		/// </summary>
		[DispId(0)]
		string Scene { get; set; }
		/// <summary>
		/// Strings on these dual-interface members cross as BSTRs. A null managed string goes out
		/// as a null BSTR, and whether the component treats that like an empty string is up to the
		/// component.
		/// </summary>
		[DispId(1)]
		string SRC { get; set; }
		/// <summary>
		/// Engine is typed object and has no MarshalAs, so it crosses as a VARIANT. The caller gets
		/// whatever the component stores there and must check the runtime type before casting.
		/// </summary>
		[DispId(2)]
		object Engine { get; set; }
		[DispId(3)]
		int SlowMode { get; set; }
		[DispId(4)]
		bool Freeze { get; set; }
		/// <summary>
		/// A bool on a COM interface marshals as VARIANT_BOOL by default, so true travels as -1 and
		/// false as 0. The managed side only sees true or false.
		/// </summary>
		[DispId(5)]
		bool EventProcessed { get; set; }
		[DispId(6)]
		bool Collider { get; set; }
		[DispId(7)]
		bool HeadLight { get; set; }
		/// <summary>
		/// short maps to a 16-bit COM integer. Widening it to int would change the signature of
		/// both accessors in the vtable and the size of the argument the component reads.
		/// </summary>
		[DispId(8)]
		short NavigationMode { get; set; }
		[DispId(9)]
		short NavigationBar { get; set; }
		[DispId(10)]
		bool AnimateViewpoints { get; set; }
		/// <summary>
		/// Early-bound calls find this member by vtable slot, and late-bound calls find it by
		/// DispId 11, so the managed name is used as it stands and has no effect on either path.
		/// </summary>
		[DispId(11)]
		int viewpoint_transition_mode { get; set; }
		[DispId(12)]
		bool show_hidden_viewpoints { get; set; }
		[DispId(13)]
		short ConsoleMode { get; set; }
		[DispId(14)]
		int TravelSpeed { get; set; }
		/// <summary>
		/// browser is another untyped object that travels as a VARIANT, so its contents need the
		/// same runtime type check as Engine.
		/// </summary>
		[DispId(15)]
		object browser { get; set; }
		[DispId(16)]
		bool ShowFps { get; set; }
		[DispId(17)]
		bool showRenderingTime { get; set; }
		[DispId(18)]
		bool ShowProgress { get; set; }
		[DispId(19)]
		bool WaitForAllResources { get; set; }
		[DispId(20)]
		string RendererName { get; set; }
		[DispId(21)]
		int RendererHints { get; set; }
		[DispId(22)]
		int SupportedRendererHints { get; set; }
		[DispId(23)]
		bool ShowLogo { get; set; }
		[DispId(24)]
		bool ContextMenu { get; set; }
		/// <summary>
		/// address is a read-only 32-bit int. Only its getter takes a slot, which is why baseURL's
		/// accessors follow it directly.
		/// </summary>
		[DispId(25)]
		int address { get; }
		[DispId(26)]
		string baseURL { get; set; }
		[DispId(27)]
		string VRML_BACKGROUND_COLOR { get; set; }
		[DispId(28)]
		string VRML_DASHBOARD { get; set; }
		/// <summary>
		/// ColliderMode, like NavigationMode, is a 16-bit short. The two get and set accessors of
		/// DispId 30 come after it in slot order.
		/// </summary>
		[DispId(29)]
		short ColliderMode { get; set; }

		/// <summary>
		/// let_Mask is the by-value put accessor of the Mask property (DispId 30). SpecialName
		/// keeps it as an accessor name rather than an ordinary method.
		/// </summary>
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		void let_Mask([In(), MarshalAs(UnmanagedType.Struct)] object value);

		/// <summary>
		/// The getter returns a VARIANT, so callers receive a boxed object and must cast it to the
		/// type the component put in it.
		/// </summary>
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Mask();

		/// <summary>
		/// LoadDroppedScene comes after let_Mask and get_Mask in slot order. Moving those Mask
		/// accessors or this property would misalign every member that follows.
		/// </summary>
		[DispId(31)]
		bool LoadDroppedScene { get; set; }
		[DispId(32)]
		short MuteSound { get; set; }
		[DispId(33)]
		short CpuLoading { get; set; }
		/// <summary>
		/// SupportedRendererOptimization is get-only, while RendererOptimization at DispId 35 has
		/// both accessors. Each difference like this changes the slot count and must match the
		/// component.
		/// </summary>
		[DispId(34)]
		int SupportedRendererOptimization { get; }
		[DispId(35)]
		int RendererOptimization { get; set; }
		/// <summary>
		/// Renderers returns the coclass interface, so the wrapper can be walked with foreach
		/// through IRenderers.GetEnumerator or narrowed with get_Versions.
		/// </summary>
		[DispId(36)]
		Renderers Renderers { get; }
		/// <summary>
		/// The Renderer setter passes an interface pointer. A null argument goes out as a null
		/// pointer, and what the component does with it is not shown here.
		/// </summary>
		[DispId(37)]
		Renderer Renderer { get; set; }
		/// <summary>
		/// DisplayModes is get-only and returns a collection that can be walked with foreach
		/// through the enumerator marshaler on IDisplayModes.
		/// </summary>
		[DispId(38)]
		DisplayModes DisplayModes { get; }
		[DispId(39)]
		DisplayMode DisplayMode { get; set; }
		/// <summary>
		/// FrameRate is a single-precision float, a 4-byte COM real. It is read-only, and a new
		/// value is fetched from the component on each read.
		/// </summary>
		[DispId(40)]
		float FrameRate { get; }
		[DispId(41)]
		string Skin { get; set; }
		/// <summary>
		/// -523 is the stock Picture ID. The getter marshals its result as an IDispatch pointer
		/// wrapped in object, and the alias names IPictureDisp only for type-library tools.
		/// </summary>
		[DispId(-523)]
		[ComAliasName("stdole.IPictureDisp")]
		object Picture { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		/// <summary>
		/// SupportedNavigationStyles and SupportedNavigationTypes are get-only strings. The style
		/// and type properties that follow them have setters and sit at the next DispIds.
		/// </summary>
		[DispId(42)]
		string SupportedNavigationStyles { get; }
		[DispId(43)]
		string NavigationStyle { get; set; }
		[DispId(44)]
		string SupportedNavigationTypes { get; }
		[DispId(45)]
		string NavigationType { get; set; }
		[DispId(46)]
		int InputDevices { get; set; }
		/// <summary>
		/// GradientBackColor uses the same OLE_COLOR packing as BackColor, so 0x0000FF00 is pure
		/// green.
		/// </summary>
		[DispId(47)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint GradientBackColor { get; set; }

		/// <summary>
		/// DispId -550 is the standard OLE DISPID_REFRESH, so containers that call Refresh by its
		/// stock ID reach this method.
		/// </summary>
		[DispId(-550), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Refresh();
		
		/// <summary>
		/// DispIds jump from 47 to 50. That is allowed, since a DispId only has to be unique;
		/// vtable position follows declaration order, not the ID.
		/// </summary>
		[DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Edit();
		
		/// <summary>
		/// message crosses as a BSTR, so a null string becomes a null BSTR. Because PreserveSig is
		/// not set, a failure HRESULT from the component is thrown as a COMException.
		/// </summary>
		[DispId(51), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void trace([In(), MarshalAs(UnmanagedType.BStr)] string message);
		
		/// <summary>
		/// command crosses as a BSTR, like trace's message. Which commands are accepted is up to
		/// the component.
		/// </summary>
		[DispId(52), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void uiAction([In(), MarshalAs(UnmanagedType.BStr)] string command);

		/// <summary>
		/// set_Mask shares DispId 30 with let_Mask and get_Mask: one COM property with by-value
		/// put, by-reference putref and get accessors. It is declared last, so it must stay in this
		/// slot order to match the vtable of the dual interface.
		/// </summary>
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		void set_Mask([In(), MarshalAs(UnmanagedType.Struct)] ref object value);
	}

	/// <summary>
	/// Coclass interface: "new Cortona()" stands for "new CortonaClass()".
	/// </summary>
	[ComImport]
	[Guid("86A88965-7A20-11D2-8EDA-00600818EDB1")]
	[CoClass(typeof(CortonaClass))]
	public interface Cortona : ICortona, _CortonaEvents_Event
	{
	}

	/// <summary>
	/// Read-only dual interface of a format plugin. Every member is a getter, so the slots run
	/// Name, Version, Signatures, Priority, IsOperational in that order, and reordering them breaks
	/// early-bound calls.
	/// </summary>
	[ComImport]
	[DefaultMember("Name")]
	[Guid("9A8F51A3-86B5-4303-AA83-3A1126D4F5A8")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICortonaFormatPlugin
	{
		/// <summary>
		/// DispId 0 makes Name the default value of a plugin, which matches DefaultMember("Name").
		/// </summary>
		[DispId(0)]
		string Name{[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		/// <summary>
		/// Version is a BSTR returned by the plugin, and the code here attaches no format to it.
		/// </summary>
		[DispId(1)]
		string Version{[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;}
		
		/// <summary>
		/// Signatures comes back as a VARIANT whose content the component decides; cast it only
		/// after checking its runtime type.
		/// </summary>
		[DispId(2)]
		object Signatures{[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get;}
		
		/// <summary>
		/// Priority comes back as a plain 32-bit int from the plugin. Nothing in this code compares
		/// or sorts by it.
		/// </summary>
		[DispId(3)]
		int Priority{[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;}
		
		/// <summary>
		/// IsOperational marshals as VARIANT_BOOL, so the plugin's -1 reads as true and 0 as false.
		/// </summary>
		[DispId(4)]
		bool IsOperational{[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;}
	}

	/// <summary>
	/// Collection interface that declares only the restricted enumerator slot. Deriving from
	/// IEnumerable is what lets managed code use foreach and LINQ casts over it.
	/// </summary>
	[ComImport]
	[Guid("DEE129E6-B0A1-4A06-B6D9-7B9DB6E3A8FB")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IDisplayModes : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 marks the _NewEnum member; the custom marshaler turns the COM IEnumVARIANT
		/// into a managed IEnumerator, which is what lets foreach run over this collection.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Shares IDisplayModes' GUID and adds no members. CoClass ties it to DisplayModesClass, which
	/// is how the DisplayModes property can be typed with this name.
	/// </summary>
	[ComImport]
	[Guid("DEE129E6-B0A1-4A06-B6D9-7B9DB6E3A8FB")]
	[CoClass(typeof(DisplayModesClass))]
	public interface DisplayModes : IDisplayModes
	{
	}

	/// <summary>
	/// One display mode of the viewer. The library gives it no members that this code calls.
	/// </summary>
	public interface DisplayMode
	{
	}

	/// <summary>
	/// Plugin collection with the slot order Count, get_Item, then GetEnumerator.
	/// DefaultMember("Item") together with DispId 0 lets late-bound callers index the object
	/// directly.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("008F46A9-77D9-4C68-9390-D68E5A682CDE")]
	[DefaultMember("Item")]
	public interface ICortonaFormatPlugins : System.Collections.IEnumerable
	{
		/// <summary>
		/// Count is an extern getter with no cache, so each read is a separate call to the
		/// component. Inside a loop, reading it once saves repeated round trips.
		/// </summary>
		[DispId(1)]
		int Count{[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;}

		/// <summary>
		/// DispId 0 makes Item the default member; index is passed as a VARIANT by reference, so it
		/// can be a number or a key.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICortonaFormatPlugin get_Item([In(), MarshalAs(UnmanagedType.Struct)] ref object index);
		
		/// <summary>
		/// DispId -4 is the COM slot for _NewEnum; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, so foreach over this collection only works while that
		/// marshaler assembly can be loaded.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Dual renderer interface. Its only declared member, GetIndices, returns two ints through out
	/// parameters.
	/// </summary>
	[ComImport]
	[DefaultMember("Name")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("ED0141D6-15CA-4B79-976C-B806DC1FFF66")]
	public interface IRenderer
	{
		/// <summary>
		/// The large DispId is the one the type library gives; changing it breaks late-bound
		/// dispatch. Both out values are written by the component.
		/// </summary>
		[DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetIndices(out int primitive, out int variation);
	}

	/// <summary>
	/// Shares IRenderer's GUID. CoClass points to RendererClass, which lacks FCanCreate.
	/// </summary>
	[ComImport]
	[Guid("ED0141D6-15CA-4B79-976C-B806DC1FFF66")]
	[CoClass(typeof(RendererClass))]
	public interface Renderer : IRenderer
	{
	}

	/// <summary>
	/// Renderer collection whose slot order is the enumerator first, then get_Versions. Swapping
	/// the two would send calls to the wrong method.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("C5A575C1-16B7-49FE-B9C1-C29F27A7F41E")]
	public interface IRenderers : System.Collections.IEnumerable
	{
		/// <summary>
		/// The restricted _NewEnum member (DispId -4) feeds foreach through the standard
		/// EnumVARIANT marshaler; the "new" keyword hides the inherited IEnumerable.GetEnumerator
		/// so the COM-marshaled version is the one called.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// get_Versions returns another Renderers collection filtered by Name; the name is
		/// marshaled as a BSTR.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renderers get_Versions([In(), MarshalAs(UnmanagedType.BStr)] string Name);
	}

	/// <summary>
	/// Shares IRenderers' GUID and points at RenderersClass. That class carries FCanCreate, so `new
	/// Renderers()` compiles to creating it.
	/// </summary>
	[ComImport]
	[Guid("C5A575C1-16B7-49FE-B9C1-C29F27A7F41E")]
	[CoClass(typeof(RenderersClass))]
	public interface Renderers : IRenderers
	{
	}


	#region _CortonaEvents
	/// <summary>
	/// Pure dispinterface (InterfaceIsIDispatch), so events are delivered only through
	/// IDispatch.Invoke with these DispIds; the declaration order does not matter here, but the IDs
	/// must match the component's.
	/// </summary>
	[ComImport]
	[Guid("FDB8ABB0-4362-11D3-9D7C-00A0247A5F3F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _CortonaEvents
	{
		/// <summary>
		/// PreserveSig on every event method means the HRESULT is not turned into an exception.
		/// These methods are only called by the component through the connection point; the host
		/// does not call them.
		/// </summary>
		[DispId(-600), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Click();
		
		/// <summary>
		/// -601 is the stock OLE DblClick ID. Like Click, it carries no arguments.
		/// </summary>
		[DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DblClick();
		
		/// <summary>
		/// DispIds -605 to -607 are the stock OLE mouse events. button and shift are bit masks, and
		/// x and y are pixel positions relative to the control (OLE_XPOS_PIXELS / OLE_YPOS_PIXELS).
		/// </summary>
		[DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void MouseMove([In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);
		
		/// <summary>
		/// -605 is the stock MouseDown ID. It takes the same four arguments, in the same order, as
		/// MouseMove and MouseUp.
		/// </summary>
		[DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void MouseDown([In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);
		
		/// <summary>
		/// -607 is the stock MouseUp ID. x and y are 32-bit pixel positions, not twips.
		/// </summary>
		[DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void MouseUp([In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);
		
		/// <summary>
		/// DispId 1 here does not clash with ICortona's SRC, because this dispinterface has its own
		/// DispId space.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnMouseEnter();
		
		/// <summary>
		/// OnMouseOut takes no arguments. In the managed event interface it pairs with
		/// OnMouseEnter.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnMouseOut();
		
		/// <summary>
		/// Raised when a scene node sends an output event; value arrives as IDispatch, and
		/// TimeStamp is a double given by the component.
		/// </summary>
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnEventOut([In(), MarshalAs(UnmanagedType.IDispatch)] object value, [In(), MarshalAs(UnmanagedType.BStr)] string NodeName, [In(), MarshalAs(UnmanagedType.BStr)] string EventOutName, [In()] double TimeStamp);
		
		/// <summary>
		/// Success is false when the scene failed to load, so handlers should check it before
		/// touching scene content.
		/// </summary>
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnSceneLoaded([In()] bool Success);
		
		/// <summary>
		/// All four arguments arrive as BSTRs. A null BSTR from the component reaches the handler
		/// as a null string, so handlers should allow for null.
		/// </summary>
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnAnchor([In(), MarshalAs(UnmanagedType.BStr)] string Url, [In(), MarshalAs(UnmanagedType.BStr)] string Parameter, [In(), MarshalAs(UnmanagedType.BStr)] string Description, [In(), MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// OnSceneUnloaded has no arguments. In the managed event interface it pairs with
		/// OnSceneLoaded at DispId 6.
		/// </summary>
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnSceneUnloaded();
		
		/// <summary>
		/// OnDrag puts Url first, followed by the same button, shift, x and y arguments that
		/// MouseDown uses.
		/// </summary>
		[DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnDrag([In(), MarshalAs(UnmanagedType.BStr)] string Url, [In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);
		
		/// <summary>
		/// OnDrop has the same five-argument shape as OnDrag, so one handler body can serve both
		/// delegates.
		/// </summary>
		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnDrop([In(), MarshalAs(UnmanagedType.BStr)] string Url, [In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);
		
		/// <summary>
		/// fps arrives as a 4-byte float, the same type that the FrameRate property returns.
		/// </summary>
		[DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnFrameRateMeasured([In()] float fps);
		
		/// <summary>
		/// -602 and -604 are the stock OLE KeyDown and KeyUp IDs; key is a virtual-key code and
		/// shift holds the modifier bits.
		/// </summary>
		[DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnKeyDown([In()] short key, [In()] short shift);
		
		/// <summary>
		/// -604 is the stock KeyUp ID, and its arguments match OnKeyDown. The stock KeyPress ID
		/// -603 is not declared.
		/// </summary>
		[DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnKeyUp([In()] short key, [In()] short shift);
		
		/// <summary>
		/// flags arrives as a raw 32-bit int. Its bits are defined by the component, not by this
		/// code.
		/// </summary>
		[DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnCameraMove([In()] int flags);
		
		/// <summary>
		/// delta is the wheel rotation that goes with this event; its sign gives the direction.
		/// </summary>
		[DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnMouseWheel([In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y, [In()] short delta);
		
		/// <summary>
		/// OnDragLeave takes no arguments, unlike OnDrag and OnDrop, which carry the Url and the
		/// mouse state.
		/// </summary>
		[DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnDragLeave();
	}
	#endregion

	#region _CortonaEvents delegates
	/// <summary>
	/// ComVisible(false) keeps these managed-only event delegates out of any exported type library;
	/// their signatures must match the matching _CortonaEvents methods.
	/// </summary>
	[ComVisible(false)]
	public delegate void _CortonaEvents_ClickEventHandler();

	/// <summary>
	/// The parameter list of each delegate must match the event method of the same name; DblClick
	/// is parameterless, like Click.
	/// </summary>
	[ComVisible(false)]
	public delegate void _CortonaEvents_DblClickEventHandler();

	/// <summary>
	/// Handlers receive button, shift, x and y in this order, which is the order of
	/// _CortonaEvents.MouseDown. Swapping x and y here would swap them for every handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void _CortonaEvents_MouseDownEventHandler([In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);

	[ComVisible(false)]
	public delegate void _CortonaEvents_MouseMoveEventHandler([In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);

	[ComVisible(false)]
	public delegate void _CortonaEvents_MouseUpEventHandler([In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);

	/// <summary>
	/// Mirrors OnAnchor's four BSTR arguments. Any of them may be null when the component sends a
	/// null BSTR.
	/// </summary>
	[ComVisible(false)]
	public delegate void _CortonaEvents_OnAnchorEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string Url, [In(), MarshalAs(UnmanagedType.BStr)] string Parameter, [In(), MarshalAs(UnmanagedType.BStr)] string Description, [In(), MarshalAs(UnmanagedType.BStr)] string Name);

	[ComVisible(false)]
	public delegate void _CortonaEvents_OnCameraMoveEventHandler([In()] int flags);

	[ComVisible(false)]
	public delegate void _CortonaEvents_OnDragEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string Url, [In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);

	[ComVisible(false)]
	public delegate void _CortonaEvents_OnDragLeaveEventHandler();

	[ComVisible(false)]
	public delegate void _CortonaEvents_OnDropEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string Url, [In()] short button, [In()] short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In()] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In()] int y);

	/// <summary>
	/// value reaches the handler as an IDispatch-wrapped object. The handler must test its type
	/// before using it, while NodeName and EventOutName identify the event's source by name.
	/// </summary>
	[ComVisible(false)]
	public delegate void _CortonaEvents_OnEventOutEventHandler([In(), MarshalAs(UnmanagedType.IDispatch)] object value, [In(), MarshalAs(UnmanagedType.BStr)] string NodeName, [In(), MarshalAs(UnmanagedType.BStr)] string EventOutName, [In()] double TimeStamp);

	/// <summary>
	/// fps is a float, matching OnFrameRateMeasured; changing it to double would make the
	/// signatures differ.
	/// </summary>
	[ComVisible(false)]
	public delegate void _CortonaEvents_OnFrameRateMeasuredEventHandler([In()] float fps);

	/// <summary>
	/// key and shift are 16-bit shorts, as in the dispinterface; widening them would break the
	/// signature match.
	/// </summary>
	[ComVisible(false)]
	public delegate void _CortonaEvents_OnKeyDownEventHandler([In()] short key, [In()] short shift);

	[ComVisible(false)]
	public delegate void _CortonaEvents_OnKeyUpEventHandler([In()] short key, [In()] short shift);

	/// <summary>
	/// Parameterless, like the OnMouseOut delegate that follows it.
	/// </summary>
	[ComVisible(false)]
	public delegate void _CortonaEvents_OnMouseEnterEventHandler();

	/// <summary>
	/// Parameterless, matching OnMouseOut in the dispinterface, which has no arguments.
	/// </summary>
	[ComVisible(false)]
	public delegate void _CortonaEvents_OnMouseOutEventHandler();
	#endregion

	#region _CortonaEvents_Event
	/// <summary>
	/// Managed event view of _CortonaEvents; each event uses the _CortonaEvents_ delegate of the
	/// same name.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _CortonaEvents_Event
	{
		/// <summary>
		/// Each event here uses the delegate of the same name. Since the interface is managed-only
		/// and ComVisible(false), it adds no COM slots, and its order does not have to follow the
		/// DispIds.
		/// </summary>
		event _CortonaEvents_ClickEventHandler Click;
		event _CortonaEvents_DblClickEventHandler DblClick;
		event _CortonaEvents_MouseMoveEventHandler MouseMove;
		event _CortonaEvents_MouseDownEventHandler MouseDown;
		event _CortonaEvents_MouseUpEventHandler MouseUp;
		event _CortonaEvents_OnMouseEnterEventHandler OnMouseEnter;
		event _CortonaEvents_OnMouseOutEventHandler OnMouseOut;
		event _CortonaEvents_OnEventOutEventHandler OnEventOut;
		/// <summary>
		/// Handlers receive the Success flag from the dispinterface, so they can branch on whether
		/// the load worked.
		/// </summary>
		event _CortonaEvents_OnSceneLoadedEventHandler OnSceneLoaded;
		event _CortonaEvents_OnAnchorEventHandler OnAnchor;
		event _CortonaEvents_OnSceneUnloadedEventHandler OnSceneUnloaded;
		event _CortonaEvents_OnDragEventHandler OnDrag;
		event _CortonaEvents_OnDropEventHandler OnDrop;
		event _CortonaEvents_OnFrameRateMeasuredEventHandler OnFrameRateMeasured;
		event _CortonaEvents_OnKeyDownEventHandler OnKeyDown;
		event _CortonaEvents_OnKeyUpEventHandler OnKeyUp;
		event _CortonaEvents_OnCameraMoveEventHandler OnCameraMove;
		/// <summary>
		/// Handlers get button, shift, x, y and then delta, the same order as OnMouseWheel in the
		/// dispinterface.
		/// </summary>
		event _CortonaEvents_OnMouseWheelEventHandler OnMouseWheel;
		event _CortonaEvents_OnDragLeaveEventHandler OnDragLeave;
	}
	#endregion

	#region CortonaClass
	/// <summary>
	/// ComImport class: "new CortonaClass()" creates the COM object by this CLSID (FCanCreate), and
	/// every member is extern, forwarding to the component.
	/// </summary>
	[Guid("86A88967-7A20-11D2-8EDA-00600818EDB1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("CortonaVRMLClientLibrary6._CortonaEvents\0\0")]
	[DefaultMember("Scene")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CortonaClass : ICortona, Cortona, _CortonaEvents_Event
	{
		/// <summary>
		/// Each member below repeats the ICortona declaration with the same DispId. InternalCall
		/// together with MethodCodeType.Runtime means there is no IL body, and the runtime sends
		/// the call to the wrapped COM object.
		/// </summary>
		[DispId(-501)]
		[ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint BackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(-520)]
		public virtual extern int Appearance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(-525)]
		public virtual extern int ReadyState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(-514)]
		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		/// <summary>
		/// Scene keeps DispId 0 here too, so DefaultMember("Scene") on the class and the interface
		/// name the same member.
		/// </summary>
		[DispId(0)]
		public virtual extern string Scene { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(1)]
		public virtual extern string SRC { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(2)]
		public virtual extern object Engine { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(3)]
		public virtual extern int SlowMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(4)]
		public virtual extern bool Freeze { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(5)]
		public virtual extern bool EventProcessed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(6)]
		public virtual extern bool Collider { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(7)]
		public virtual extern bool HeadLight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(8)]
		public virtual extern short NavigationMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(9)]
		public virtual extern short NavigationBar { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(10)]
		public virtual extern bool AnimateViewpoints { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(11)]
		public virtual extern int viewpoint_transition_mode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(12)]
		public virtual extern bool show_hidden_viewpoints { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(13)]
		public virtual extern short ConsoleMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(14)]
		public virtual extern int TravelSpeed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(15)]
		public virtual extern object browser { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(16)]
		public virtual extern bool ShowFps { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(17)]
		public virtual extern bool showRenderingTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(18)]
		public virtual extern bool ShowProgress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(19)]
		public virtual extern bool WaitForAllResources { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(20)]
		public virtual extern string RendererName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(21)]
		public virtual extern int RendererHints { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(22)]
		public virtual extern int SupportedRendererHints { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(23)]
		public virtual extern bool ShowLogo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(24)]
		public virtual extern bool ContextMenu { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		/// <summary>
		/// address is get-only, as on ICortona, so the class and the interface agree on its single
		/// accessor.
		/// </summary>
		[DispId(25)]
		public virtual extern int address { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(26)]
		public virtual extern string baseURL { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(27)]
		public virtual extern string VRML_BACKGROUND_COLOR { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(28)]
		public virtual extern string VRML_DASHBOARD { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(29)]
		public virtual extern short ColliderMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

		/// <summary>
		/// let_Mask takes its argument by value, as a VARIANT, and any managed value is boxed into
		/// one. set_Mask below takes the same VARIANT by reference.
		/// </summary>
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern void let_Mask([In(), MarshalAs(UnmanagedType.Struct)] object value);

		/// <summary>
		/// get_Mask returns the VARIANT as a boxed object. A caller should check its runtime type
		/// before casting it.
		/// </summary>
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Mask();

		[DispId(31)]
		public virtual extern bool LoadDroppedScene { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(32)]
		public virtual extern short MuteSound { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(33)]
		public virtual extern short CpuLoading { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(34)]
		public virtual extern int SupportedRendererOptimization { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(35)]
		public virtual extern int RendererOptimization { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		/// <summary>
		/// Returns the coclass interface Renderers, whose wrapper supports foreach and
		/// get_Versions.
		/// </summary>
		[DispId(36)]
		public virtual extern Renderers Renderers { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(37)]
		public virtual extern Renderer Renderer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(38)]
		public virtual extern DisplayModes DisplayModes { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(39)]
		public virtual extern DisplayMode DisplayMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(40)]
		public virtual extern float FrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(41)]
		public virtual extern string Skin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		/// <summary>
		/// The getter marshals as IDispatch, as on ICortona. Changing the MarshalAs on one side
		/// only would make the interface and the class disagree.
		/// </summary>
		[DispId(-523)]
		[ComAliasName("stdole.IPictureDisp")]
		public virtual extern object Picture { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(42)]
		public virtual extern string SupportedNavigationStyles { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(43)]
		public virtual extern string NavigationStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(44)]
		public virtual extern string SupportedNavigationTypes { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(45)]
		public virtual extern string NavigationType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(46)]
		public virtual extern int InputDevices { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		[DispId(47)]
		[ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint GradientBackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		
		/// <summary>
		/// Uses the stock Refresh ID -550, the same as on ICortona, so late-bound and early-bound
		/// calls reach the same method.
		/// </summary>
		[DispId(-550), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Refresh();
		
		[DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Edit();
		
		/// <summary>
		/// Like every non-event member, this has no PreserveSig, so a failure HRESULT from the
		/// component arrives as a COMException.
		/// </summary>
		[DispId(51), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void trace([In(), MarshalAs(UnmanagedType.BStr)] string message);
		
		[DispId(52), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void uiAction([In(), MarshalAs(UnmanagedType.BStr)] string command);

		/// <summary>
		/// Must mirror ICortona's member order and DispIds exactly; this class implements that
		/// interface through COM, so reordering or changing IDs breaks the binding.
		/// </summary>
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_Mask([In(), MarshalAs(UnmanagedType.Struct)] ref object value);

		/// <summary>
		/// The add and remove accessors of each event are extern with runtime code, so subscribing
		/// runs no managed body written here.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_ClickEventHandler Click;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_DblClickEventHandler DblClick;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_MouseMoveEventHandler MouseMove;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_MouseDownEventHandler MouseDown;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_MouseUpEventHandler MouseUp;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnMouseEnterEventHandler OnMouseEnter;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnMouseOutEventHandler OnMouseOut;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnEventOutEventHandler OnEventOut;
		/// <summary>
		/// Subscribing to this event is how a host learns the result of a load, through the Success
		/// flag it passes.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnSceneLoadedEventHandler OnSceneLoaded;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnAnchorEventHandler OnAnchor;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnSceneUnloadedEventHandler OnSceneUnloaded;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnDragEventHandler OnDrag;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnDropEventHandler OnDrop;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnFrameRateMeasuredEventHandler OnFrameRateMeasured;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnKeyDownEventHandler OnKeyDown;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnKeyUpEventHandler OnKeyUp;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnCameraMoveEventHandler OnCameraMove;
		/// <summary>
		/// This event passes the wheel delta to handlers as the fifth argument.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnMouseWheelEventHandler OnMouseWheel;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event _CortonaEvents_OnDragLeaveEventHandler OnDragLeave;
	}
	#endregion

	#region RendererClass
	/// <summary>
	/// Instances come from the component through collections; the class lacks FCanCreate, so it is
	/// not meant to be created directly.
	/// </summary>
	[Guid("185A3A33-1769-4F06-BC1E-ECABE693EA01")]
	[DefaultMember("Name")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RendererClass : IRenderer, Renderer
	{
		/// <summary>
		/// Callers write renderer.GetIndices(out p, out v). The two ints are only usable when the
		/// call returns normally, because a failure HRESULT is thrown as a COMException.
		/// </summary>
		[DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetIndices(out int primitive, out int variation);
	}
	#endregion


	#region RenderersClass
	/// <summary>
	/// Creatable collection coclass; enumeration goes through the COM _NewEnum below, not through
	/// managed code.
	/// </summary>
	[Guid("A87ACC55-2D2D-4BB8-83AB-95234F39B965")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RenderersClass : IRenderers, Renderers, System.Collections.IEnumerable
	{
		/// <summary>
		/// The custom marshaler wraps the component's IEnumVARIANT as an IEnumerator. Each item
		/// comes back as a VARIANT-marshaled object that needs a cast.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Takes Name as a BSTR and returns another Renderers wrapper, which can itself be
		/// enumerated or narrowed again.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Renderers get_Versions([In(), MarshalAs(UnmanagedType.BStr)] string Name);
	}
	#endregion

	#region DisplayModesClass
	/// <summary>
	/// This coclass has no FCanCreate flag, so it is reached only through objects the component
	/// returns and is not created directly.
	/// </summary>
	[Guid("71084E24-A704-4B43-B8BB-1BF5588E211A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class DisplayModesClass : IDisplayModes, DisplayModes, System.Collections.IEnumerable
	{
		/// <summary>
		/// Same enumerator marshaling as RenderersClass. Each item arrives as an object and must be
		/// cast before use.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}

	#endregion
}
