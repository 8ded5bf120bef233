/*
 * Declares the COM dispatch interface through which an image element's event source calls a
 * listener, with one member per event. Every call arrives through IDispatch::Invoke, so the source
 * picks each member by its DispId and not by its name or its position in the declaration. The Guid
 * ties the whole set to the source's outgoing interface. The members share no state, and this code
 * sets no order for calls. The runtime's COM interop supplies every member body.
 */
namespace VelriRen.MSHTML;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The interface identifier must stay exactly as written, because a connection to the event source
/// is matched on it; any other value names a different interface that the source does not know.
/// </summary>
[Guid("3050F25B-98B5-11CF-BB82-00AA00BDCE0B")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface HTMLImgEvents
{
	/// <summary>
	/// Each member carries the same three attributes. The DispId routes the call. InternalCall with
	/// the Runtime code type leaves the body to COM interop. PreserveSig uses the declared
	/// signature as it is, with no HRESULT translation.
	/// </summary>
	[DispId(-2147418102)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onhelp();

	/// <summary>
	/// Members typed bool hand a value back to the caller as Invoke's result, while void members
	/// hand back nothing. Changing a return type therefore changes what the event source receives.
	/// </summary>
	[DispId(-600)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onclick();

	[DispId(-601)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool ondblclick();

	[DispId(-603)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onkeypress();

	/// <summary>
	/// The DispIds do not follow declaration order: here -602 is declared after -603. This is
	/// harmless, because dispatch looks up the number and not the slot.
	/// </summary>
	[DispId(-602)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onkeydown();

	[DispId(-604)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onkeyup();

	/// <summary>
	/// Every DispId in this interface appears exactly once. Keeping them unique ensures that each
	/// incoming call lands on a single member, so check any new member's number against all the
	/// others.
	/// </summary>
	[DispId(-2147418103)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onmouseout();

	[DispId(-2147418104)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onmouseover();

	[DispId(-606)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onmousemove();

	[DispId(-605)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onmousedown();

	[DispId(-607)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onmouseup();

	/// <summary>
	/// This member returns bool, unlike the mouse members declared just before it, which are all
	/// void.
	/// </summary>
	[DispId(-2147418100)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onselectstart();

	[DispId(-2147418095)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onfilterchange();

	[DispId(-2147418101)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool ondragstart();

	/// <summary>
	/// This update pair differs in return type: onbeforeupdate returns bool and onafterupdate is
	/// void, so only the first can pass a value back.
	/// </summary>
	[DispId(-2147418108)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onbeforeupdate();

	[DispId(-2147418107)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onafterupdate();

	[DispId(-2147418099)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onerrorupdate();

	/// <summary>
	/// The row pair follows the same split: onrowexit returns bool and onrowenter returns nothing.
	/// </summary>
	[DispId(-2147418106)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onrowexit();

	[DispId(-2147418105)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onrowenter();

	[DispId(-2147418098)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void ondatasetchanged();

	[DispId(-2147418097)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void ondataavailable();

	[DispId(-2147418096)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void ondatasetcomplete();

	[DispId(-2147418094)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onlosecapture();

	[DispId(-2147418093)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onpropertychange();

	/// <summary>
	/// Positive DispIds such as 1014 sit among the negative ones. Dispatch only tests the number
	/// for equality, so its sign does not matter here.
	/// </summary>
	[DispId(1014)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onscroll();

	[DispId(-2147418111)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onfocus();

	[DispId(-2147418112)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onblur();

	[DispId(1016)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onresize();

	/// <summary>
	/// In the drag group, ondrag, ondragenter, ondragover and ondrop return bool, while ondragend
	/// and ondragleave are void.
	/// </summary>
	[DispId(-2147418092)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool ondrag();

	[DispId(-2147418091)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void ondragend();

	[DispId(-2147418090)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool ondragenter();

	[DispId(-2147418089)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool ondragover();

	[DispId(-2147418088)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void ondragleave();

	[DispId(-2147418087)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool ondrop();

	/// <summary>
	/// The clipboard members are declared out of DispId order: onbeforecut uses -2147418083, while
	/// oncut, declared next, uses -2147418086.
	/// </summary>
	[DispId(-2147418083)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onbeforecut();

	[DispId(-2147418086)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool oncut();

	[DispId(-2147418082)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onbeforecopy();

	[DispId(-2147418085)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool oncopy();

	[DispId(-2147418081)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onbeforepaste();

	[DispId(-2147418084)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onpaste();

	/// <summary>
	/// oncontextmenu returns bool and uses a small positive DispId, unlike the clipboard members
	/// above it.
	/// </summary>
	[DispId(1023)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool oncontextmenu();

	[DispId(-2147418080)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onrowsdelete();

	[DispId(-2147418079)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onrowsinserted();

	[DispId(-2147418078)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void oncellchange();

	/// <summary>
	/// onreadystatechange uses -609, which is close to the click and key numbers at the top rather
	/// than to its neighbours in this list.
	/// </summary>
	[DispId(-609)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onreadystatechange();

	[DispId(1027)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onbeforeeditfocus();

	[DispId(1030)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onlayoutcomplete();

	[DispId(1031)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onpage();

	/// <summary>
	/// onbeforedeactivate has DispId 1034, but onbeforeactivate, declared right after it, has 1047,
	/// so neighbouring declarations can be far apart in number.
	/// </summary>
	[DispId(1034)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onbeforedeactivate();

	[DispId(1047)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onbeforeactivate();

	/// <summary>
	/// The move and resize groups share a shape: onmovestart and onresizestart return bool, while
	/// onmove, onmoveend and onresizeend are void.
	/// </summary>
	[DispId(1035)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onmove();

	[DispId(1036)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool oncontrolselect();

	[DispId(1038)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onmovestart();

	[DispId(1039)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onmoveend();

	[DispId(1040)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onresizestart();

	[DispId(1041)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onresizeend();

	/// <summary>
	/// onmouseenter and onmouseleave use 1042 and 1043 and are void, whereas onmousewheel below
	/// uses 1033 and returns bool.
	/// </summary>
	[DispId(1042)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onmouseenter();

	[DispId(1043)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onmouseleave();

	[DispId(1033)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	bool onmousewheel();

	/// <summary>
	/// The activation and focus-in/out members, 1044 through 1049, are all void, so only their
	/// before-activation counterparts return a value.
	/// </summary>
	[DispId(1044)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onactivate();

	[DispId(1045)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void ondeactivate();

	[DispId(1048)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onfocusin();

	[DispId(1049)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onfocusout();

	/// <summary>
	/// onload, onerror and onabort close the interface with DispIds 1003, 1002 and 1000. All three
	/// are void, so an implementer cannot return a value from them.
	/// </summary>
	[DispId(1003)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onload();

	[DispId(1002)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onerror();

	[DispId(1000)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	void onabort();
}
