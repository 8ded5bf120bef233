/*
 * Declares the managed event surface for a text input element in the HTML document object model,
 * together with the delegate types that its events use. The interface gathers one event per
 * element notification, and each event is typed by a delegate from the region below. Every
 * delegate in the first group receives the element's event object as an IHTMLEventObj, passed into
 * the handler only. Delegates in the second group take no arguments at all, so a handler built on
 * them gets no event object. Whether a delegate returns bool or void is fixed per event, and
 * subscribers must match it exactly.
 */
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML
{
	/// <summary>
	/// FHidden marks the type as hidden in type library browsers, and ComVisible(false) keeps the
	/// interface from being exported to COM, so it is meant for managed code that attaches handlers
	/// with += and -=. It holds no state of its own; an implementing type decides how each add and
	/// remove is routed to the element.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface HTMLInputTextElementEvents2_Event
	{
		// Events
		event HTMLInputTextElementEvents2_onhelpEventHandler onhelp;

		/// <summary>
		/// onclick uses a bool-returning delegate, so a click handler must return a value to
		/// whoever fires the event, unlike the mouse move and mouse up events around it, whose
		/// handlers return nothing.
		/// </summary>
		event HTMLInputTextElementEvents2_onclickEventHandler onclick;

		event HTMLInputTextElementEvents2_ondblclickEventHandler ondblclick;

		/// <summary>
		/// onkeypress returns bool while onkeydown and onkeyup below return void, so a single
		/// method cannot serve all three key events; only the key press handler hands a result
		/// back.
		/// </summary>
		event HTMLInputTextElementEvents2_onkeypressEventHandler onkeypress;

		event HTMLInputTextElementEvents2_onkeydownEventHandler onkeydown;

		event HTMLInputTextElementEvents2_onkeyupEventHandler onkeyup;

		event HTMLInputTextElementEvents2_onmouseoutEventHandler onmouseout;

		event HTMLInputTextElementEvents2_onmouseoverEventHandler onmouseover;

		event HTMLInputTextElementEvents2_onmousemoveEventHandler onmousemove;

		event HTMLInputTextElementEvents2_onmousedownEventHandler onmousedown;

		event HTMLInputTextElementEvents2_onmouseupEventHandler onmouseup;

		/// <summary>
		/// onselectstart is bool-returning, so its handler answers at the start of a selection,
		/// whereas onselect near the end of the list is void and only reports a selection that has
		/// already happened.
		/// </summary>
		event HTMLInputTextElementEvents2_onselectstartEventHandler onselectstart;

		event HTMLInputTextElementEvents2_onfilterchangeEventHandler onfilterchange;

		event HTMLInputTextElementEvents2_ondragstartEventHandler ondragstart;

		/// <summary>
		/// Of the data-binding update trio, onbeforeupdate and onerrorupdate return bool while
		/// onafterupdate returns void, so only the handlers that run before or on failure of an
		/// update pass a value back.
		/// </summary>
		event HTMLInputTextElementEvents2_onbeforeupdateEventHandler onbeforeupdate;

		event HTMLInputTextElementEvents2_onafterupdateEventHandler onafterupdate;

		event HTMLInputTextElementEvents2_onerrorupdateEventHandler onerrorupdate;

		event HTMLInputTextElementEvents2_onrowexitEventHandler onrowexit;

		event HTMLInputTextElementEvents2_onrowenterEventHandler onrowenter;

		event HTMLInputTextElementEvents2_ondatasetchangedEventHandler ondatasetchanged;

		event HTMLInputTextElementEvents2_ondataavailableEventHandler ondataavailable;

		event HTMLInputTextElementEvents2_ondatasetcompleteEventHandler ondatasetcomplete;

		event HTMLInputTextElementEvents2_onlosecaptureEventHandler onlosecapture;

		/// <summary>
		/// onpropertychange is void, so its handlers only observe the change; any details about
		/// which property changed have to come from the event object passed in.
		/// </summary>
		event HTMLInputTextElementEvents2_onpropertychangeEventHandler onpropertychange;

		event HTMLInputTextElementEvents2_onscrollEventHandler onscroll;

		event HTMLInputTextElementEvents2_onfocusEventHandler onfocus;

		event HTMLInputTextElementEvents2_onblurEventHandler onblur;

		event HTMLInputTextElementEvents2_onresizeEventHandler onresize;

		event HTMLInputTextElementEvents2_ondragEventHandler ondrag;

		event HTMLInputTextElementEvents2_ondragendEventHandler ondragend;

		event HTMLInputTextElementEvents2_ondragenterEventHandler ondragenter;

		event HTMLInputTextElementEvents2_ondragoverEventHandler ondragover;

		event HTMLInputTextElementEvents2_ondragleaveEventHandler ondragleave;

		event HTMLInputTextElementEvents2_ondropEventHandler ondrop;

		/// <summary>
		/// The clipboard events come in before/after pairs, and here both members of each pair
		/// (onbeforecut and oncut, onbeforecopy and oncopy, onbeforepaste and onpaste) use
		/// bool-returning delegates.
		/// </summary>
		event HTMLInputTextElementEvents2_onbeforecutEventHandler onbeforecut;

		event HTMLInputTextElementEvents2_oncutEventHandler oncut;

		event HTMLInputTextElementEvents2_onbeforecopyEventHandler onbeforecopy;

		event HTMLInputTextElementEvents2_oncopyEventHandler oncopy;

		event HTMLInputTextElementEvents2_onbeforepasteEventHandler onbeforepaste;

		event HTMLInputTextElementEvents2_onpasteEventHandler onpaste;

		event HTMLInputTextElementEvents2_oncontextmenuEventHandler oncontextmenu;

		event HTMLInputTextElementEvents2_onrowsdeleteEventHandler onrowsdelete;

		event HTMLInputTextElementEvents2_onrowsinsertedEventHandler onrowsinserted;

		event HTMLInputTextElementEvents2_oncellchangeEventHandler oncellchange;

		/// <summary>
		/// onreadystatechange, onlayoutcomplete and onpage are all void, so they are notifications
		/// only and their handlers produce no result.
		/// </summary>
		event HTMLInputTextElementEvents2_onreadystatechangeEventHandler onreadystatechange;

		event HTMLInputTextElementEvents2_onlayoutcompleteEventHandler onlayoutcomplete;

		event HTMLInputTextElementEvents2_onpageEventHandler onpage;

		event HTMLInputTextElementEvents2_onmouseenterEventHandler onmouseenter;

		event HTMLInputTextElementEvents2_onmouseleaveEventHandler onmouseleave;

		/// <summary>
		/// Activation is split across four events: onbeforeactivate and onbeforedeactivate return
		/// bool, while onactivate and ondeactivate return void, so a handler can return a value
		/// only before the activation change.
		/// </summary>
		event HTMLInputTextElementEvents2_onactivateEventHandler onactivate;

		event HTMLInputTextElementEvents2_ondeactivateEventHandler ondeactivate;

		event HTMLInputTextElementEvents2_onbeforedeactivateEventHandler onbeforedeactivate;

		event HTMLInputTextElementEvents2_onbeforeactivateEventHandler onbeforeactivate;

		/// <summary>
		/// onfocusin and onfocusout sit next to onfocus and onblur, and all four use void
		/// delegates, so none of the focus notifications take a result from a handler.
		/// </summary>
		event HTMLInputTextElementEvents2_onfocusinEventHandler onfocusin;

		event HTMLInputTextElementEvents2_onfocusoutEventHandler onfocusout;

		event HTMLInputTextElementEvents2_onmoveEventHandler onmove;

		event HTMLInputTextElementEvents2_oncontrolselectEventHandler oncontrolselect;

		/// <summary>
		/// onmovestart and onresizestart return bool while onmove, onmoveend and onresizeend return
		/// void, so only the starting event of a move or resize takes a handler result.
		/// </summary>
		event HTMLInputTextElementEvents2_onmovestartEventHandler onmovestart;

		event HTMLInputTextElementEvents2_onmoveendEventHandler onmoveend;

		event HTMLInputTextElementEvents2_onresizestartEventHandler onresizestart;

		event HTMLInputTextElementEvents2_onresizeendEventHandler onresizeend;

		event HTMLInputTextElementEvents2_onmousewheelEventHandler onmousewheel;

		/// <summary>
		/// onchange is bool-returning, unlike onselect after it, so a change handler must produce a
		/// value even if it has nothing to say.
		/// </summary>
		event HTMLInputTextElementEvents2_onchangeEventHandler onchange;

		event HTMLInputTextElementEvents2_onselectEventHandler onselect;

		event HTMLInputTextElementEvents2_onloadEventHandler onload;

		event HTMLInputTextElementEvents2_onerrorEventHandler onerror;

		/// <summary>
		/// onabort, like onload and onerror just above, is void, so these three load-related
		/// notifications carry nothing back from a handler.
		/// </summary>
		event HTMLInputTextElementEvents2_onabortEventHandler onabort;
	}

	#region Event delegate declarations

	/// <summary>
	/// Each delegate below marks its single parameter [In] and marshals it as a COM interface
	/// pointer, so the event object is handed to the handler and any reassignment of the parameter
	/// inside the handler does not flow back to the caller.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onabortEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onactivateEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onafterupdateEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// When several handlers are attached to an event whose delegate returns bool and the combined
	/// delegate is invoked as one call, C# returns only the last handler's result, so earlier
	/// handlers' answers are lost unless the invocation list is walked one by one.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onbeforeactivateEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onbeforecopyEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onbeforecutEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onbeforedeactivateEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onbeforepasteEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onbeforeupdateEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onblurEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_oncellchangeEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// The bool versus void split in this file does not follow the event names alone; onchange here
	/// returns bool while onpropertychange returns void, so each signature has to be checked
	/// against its delegate rather than guessed.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onchangeEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onclickEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_oncontextmenuEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_oncontrolselectEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_oncopyEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_oncutEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_ondataavailableEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_ondatasetchangedEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_ondatasetcompleteEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_ondblclickEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_ondeactivateEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// ondrag, ondragenter, ondragover, ondragstart and ondrop return bool, whereas ondragend and
	/// ondragleave return void, so within one drag the handlers for the middle and start steps give
	/// a result but the leaving and ending ones do not.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_ondragEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_ondragendEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_ondragenterEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_ondragleaveEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_ondragoverEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_ondragstartEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_ondropEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onerror here is void and takes the event object, so an error handler can read details from
	/// it but returns nothing to the element.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onerrorEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onerrorupdateEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onfilterchangeEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onfocusEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onfocusinEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onfocusoutEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onhelp returns bool, and because the interface lists it first, code that walks the events in
	/// declaration order meets a result-returning handler before any void one.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onhelpEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onkeydown and onkeyup are void while onkeypress, next, is bool, matching the split already
	/// set by the interface's event declarations.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onkeydownEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onkeypressEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onkeyupEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onlayoutcompleteEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onloadEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onlosecaptureEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onmousedownEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onmouseenterEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onmouseleaveEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onmousemoveEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onmouseoutEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onmouseoverEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onmouseupEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onmousewheel is the only mouse delegate in this group that returns bool; onmousedown,
	/// onmouseenter, onmouseleave, onmousemove, onmouseout, onmouseover and onmouseup are all void.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onmousewheelEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onmoveEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onmoveendEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onmovestart returns bool and sits between the void onmoveend and onpage delegates, since the
	/// declarations are sorted by name and not by the order in which the events fire.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onmovestartEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onpageEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onpasteEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onpropertychangeEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onreadystatechangeEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onresizeEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onresizeendEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onresizestart returns bool while onresize and onresizeend return void, the same start-only
	/// pattern used for move.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onresizestartEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onrowenterEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onrowexit returns bool while onrowenter, onrowsdelete and onrowsinserted return void, so
	/// among the row events only a handler for leaving a row passes a value back.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onrowexitEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onrowsdeleteEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onrowsinsertedEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onscrollEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents2_onselectEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// onselectstart closes the parameterised group; every delegate from here on takes no
	/// parameters.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents2_onselectstartEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

	/// <summary>
	/// This second group keeps the same names with Events in place of Events2 and drops the event
	/// object parameter entirely, so a handler typed by one of these gets no information about the
	/// event beyond the fact that it fired.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_onabortEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_onactivateEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_onafterupdateEventHandler();

	/// <summary>
	/// In the parameterless group, each event present in both groups keeps the same return type it
	/// has in the parameterised group; onbeforeactivate, for instance, is bool in both.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_onbeforeactivateEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_onbeforecopyEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_onbeforecutEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_onbeforedeactivateEventHandler();

	/// <summary>
	/// onbeforeeditfocus appears only in the parameterless group; the parameterised group and the
	/// interface above declare no event by that name.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_onbeforeeditfocusEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_onbeforepasteEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_onbeforeupdateEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_onblurEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_oncellchangeEventHandler();

	/// <summary>
	/// onchange keeps its bool result here too, so moving a handler between the two groups changes
	/// only its parameter list and not what it returns.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_onchangeEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_onclickEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_oncontextmenuEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_oncontrolselectEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_oncopyEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_oncutEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_ondataavailableEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_ondatasetchangedEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_ondatasetcompleteEventHandler();

	/// <summary>
	/// ondblclick returns bool in both groups, matching onclick.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_ondblclickEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_ondeactivateEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_ondragEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_ondragendEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_ondragenterEventHandler();

	[ComVisible(false)]
	public delegate void HTMLInputTextElementEvents_ondragleaveEventHandler();

	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_ondragoverEventHandler();

	/// <summary>
	/// ondragstart ends the region; the parameterless group stops partway through the alphabet,
	/// after the drag delegates, and does not go on to the later names found in the first group.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLInputTextElementEvents_ondragstartEventHandler();

	#endregion
}
