/*
 * Declares delegate signatures for handling HTML form element events in two parallel families.
 * Delegates named HTMLFormElementEvents2_* take the event object as a COM interface argument.
 * Delegates named HTMLFormElementEvents_* take no arguments, so their handlers receive no event
 * object. Within each family a delegate returns either void or bool, and a handler method must
 * match that return type exactly to be assigned to it. The using directive supplies ComVisible, In
 * and MarshalAs, which the delegates below rely on.
 */
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML
{
	#region Delegates

	/// <summary>
	/// ComVisible(false) keeps this delegate type hidden from COM clients of the assembly. The In
	/// attribute makes the parameter marshal only toward the handler, and
	/// MarshalAs(UnmanagedType.Interface) marshals it as a COM interface pointer. Every
	/// HTMLFormElementEvents2_* delegate below uses the same attribute pattern.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onafterupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// This is the first bool-returning delegate. The value a handler returns goes back to whoever
	/// invokes the delegate, so unlike the void activate and afterupdate signatures above, a
	/// handler here must produce a result. Switching a delegate between void and bool changes its
	/// type and breaks every handler method already bound to it.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforecopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforecutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforedeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforepasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onbeforeupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onblurEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_oncellchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// In this family onclick returns bool, while onmousedown and onmouseup further down return
	/// void. Because delegate return types must match, one method cannot serve both kinds without
	/// an adapter.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_oncontextmenuEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_oncontrolselectEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_oncopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_oncutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondataavailableEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondatasetchangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondatasetcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// Like onclick, ondblclick returns bool, so both can be handled by one method that takes
	/// IHTMLEventObj and returns bool.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondblclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// The drag delegates do not share a return type: ondrag, ondragenter, ondragover, ondragstart
	/// and ondrop return bool, while ondragend and ondragleave return void. Check each event before
	/// writing a shared handler.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondragEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondragendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondragenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_ondragleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondragoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondragstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_ondropEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onerrorupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onfilterchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onfocusEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onfocusinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onfocusoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onhelpEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// Keyboard events split by return type: onkeydown and onkeyup return void, but onkeypress
	/// between them returns bool.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onkeydownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onkeypressEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onkeyupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onlayoutcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onlosecaptureEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmousedownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmousemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmouseupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// In this family onmousewheel is the only onmouse* delegate with a bool result. The other
	/// mouse delegates around it all return void.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onmousewheelEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onmoveendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// Of the move delegates, only onmovestart returns bool, while onmove and onmoveend return
	/// void. The resize delegates below follow the same pattern, with onresizestart as the bool
	/// one.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onmovestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onpageEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onpasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onpropertychangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onreadystatechangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onreset returns bool, as does onsubmit at the end of this family. Both take the event object
	/// like every other HTMLFormElementEvents2_* delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onresetEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onresizeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onresizeendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onresizestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onrowenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// Among the row events, onrowexit returns bool, while onrowenter, onrowsdelete and
	/// onrowsinserted return void.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onrowexitEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onrowsdeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onrowsinsertedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents2_onscrollEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onselectstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onsubmit is the last delegate of the event-object family. The declarations after it switch
	/// to the parameterless HTMLFormElementEvents_* family.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents2_onsubmitEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// From here on, each delegate takes no parameters, so it has no marshaling attributes and its
	/// handler gets no event object, though ComVisible(false) is still applied. Every delegate here
	/// that has a same-named HTMLFormElementEvents2_* counterpart uses the same return type. For
	/// example, onactivate returns void and onbeforeactivate returns bool in both families.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onactivateEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onafterupdateEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforeactivateEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforecopyEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforecutEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforedeactivateEventHandler();

	/// <summary>
	/// onbeforeeditfocus has no counterpart in the event-object family above. It also returns void,
	/// unlike the other onbefore* delegates in this family, which all return bool.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onbeforeeditfocusEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforepasteEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onbeforeupdateEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onblurEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_oncellchangeEventHandler();

	/// <summary>
	/// This onclick handler gets no details about the click through its parameters. The bool it
	/// returns is still passed back to the invoker, just as with the event-object onclick delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onclickEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_oncontextmenuEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_oncontrolselectEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_oncopyEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_oncutEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondataavailableEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondatasetchangedEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondatasetcompleteEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondblclickEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondeactivateEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondragEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondragendEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondragenterEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_ondragleaveEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondragoverEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondragstartEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_ondropEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onerrorupdateEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onfilterchangeEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onfocusEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onfocusinEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onfocusoutEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onhelpEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onkeydownEventHandler();

	/// <summary>
	/// As in the event-object family, onkeypress returns bool, while onkeydown and onkeyup on
	/// either side return void.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onkeypressEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onkeyupEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onlayoutcompleteEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onlosecaptureEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmousedownEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmouseenterEventHandler();

	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmouseleaveEventHandler();

	/// <summary>
	/// onmousemove is the last delegate in this family, and the region closes after it. Like the
	/// other parameterless onmouse* delegates, it returns void.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmousemoveEventHandler();

	#endregion
}
