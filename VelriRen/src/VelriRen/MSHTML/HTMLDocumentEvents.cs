/*
 * Declares .NET delegate types that give the signatures of handlers for HTML element events raised
 * over COM interop. Most events come as a pair. The HTMLElementEvents_ form takes no arguments,
 * and the HTMLElementEvents2_ form receives an IHTMLEventObj describing the event. A delegate
 * returns bool where the event can report a result back to whoever invokes the handler, and void
 * where the handler only observes. Every delegate is marked ComVisible(false), so these managed
 * types are left out of any COM type information exported from the assembly, while code that
 * subscribes to the events still uses them as ordinary delegates.
 */
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML
{
	/// <summary>
	/// The activate pair shows the pattern repeated through the file. The parameterless delegate
	/// suits a handler that only needs to know the event fired. The delegate carrying IHTMLEventObj
	/// suits a handler that must inspect the event's details through that interface.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onactivateEventHandler();

	/// <summary>
	/// MarshalAs(UnmanagedType.Interface) makes the interop layer treat pEvtObj as a COM interface
	/// pointer and not as a variant or struct. In marks it as flowing only into the handler, so
	/// nothing is marshaled back through the parameter.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onactivateEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onafterupdateEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onafterupdateEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// This is the first pair that returns bool. Whatever the handler returns goes back to the code
	/// that invokes the delegate. In every pair in this file, both forms have the same return type,
	/// so switching a subscription from one form to the other keeps the handler's result type.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onbeforeactivateEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onbeforeactivateEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// The copy, cut and paste events each come in a bool-returning "before" pair and a
	/// bool-returning pair without that prefix, for example onbeforecopy and oncopy.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onbeforecopyEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onbeforecopyEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onbeforecutEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onbeforecutEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onbeforedeactivateEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onbeforedeactivateEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onbeforeeditfocus is declared only in the parameterless form and returns void. No
	/// HTMLElementEvents2_ counterpart appears here, so a handler for it cannot receive an
	/// IHTMLEventObj through these types.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onbeforeeditfocusEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onbeforepasteEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onbeforepasteEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onbeforeupdateEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onbeforeupdateEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onblur returns void in both forms. A handler for it only observes and has no way to hand a
	/// result back through the delegate.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onblurEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onblurEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_oncellchangeEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_oncellchangeEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onclick returns bool in both forms. Compare the mouse button events further down,
	/// onmousedown and onmouseup, which are void.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onclickEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onclickEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_oncontextmenuEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_oncontextmenuEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_oncontrolselectEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_oncontrolselectEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_oncopyEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_oncopyEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_oncutEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_oncutEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// The data events ondataavailable, ondatasetchanged and ondatasetcomplete all return void in
	/// both forms.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_ondataavailableEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_ondataavailableEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_ondatasetchangedEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_ondatasetchangedEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_ondatasetcompleteEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_ondatasetcompleteEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// ondblclick returns bool, like onclick. A handler written for onclick can therefore share a
	/// signature with one for ondblclick, but not with onmousedown.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents_ondblclickEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_ondblclickEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// ondeactivate is void, while onbeforedeactivate above returns bool. That matches onactivate
	/// (void) against onbeforeactivate (bool).
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_ondeactivateEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_ondeactivateEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// Across the drag events, ondrag, ondragenter, ondragover, ondragstart and ondrop return bool.
	/// ondragend and ondragleave return void.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents_ondragEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_ondragEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_ondragendEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_ondragendEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_ondragenterEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_ondragenterEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_ondragleaveEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_ondragleaveEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_ondragoverEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_ondragoverEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_ondragstartEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_ondragstartEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_ondropEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_ondropEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onerrorupdate returns bool. Its neighbours onafterupdate and onbeforeupdate split the same
	/// way as the other before and after events: onbeforeupdate is bool and onafterupdate is void.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onerrorupdateEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onerrorupdateEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onfilterchangeEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onfilterchangeEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onfocus, onfocusin and onfocusout all return void in both forms, like onblur.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onfocusEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onfocusEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onfocusinEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onfocusinEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onfocusoutEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onfocusoutEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onhelp returns bool in both forms.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onhelpEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onhelpEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// The keyboard events split by return type. onkeydown and onkeyup are void, and onkeypress,
	/// declared between them, is bool.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onkeydownEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onkeydownEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onkeypressEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onkeypressEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onkeyupEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onkeyupEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onlayoutcomplete and onlosecapture both return void in both forms.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onlayoutcompleteEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onlayoutcompleteEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onlosecaptureEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onlosecaptureEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onmousedown through onmouseup are void in both forms, covering enter, leave, move, out and
	/// over as well. onmousewheel, declared after them, is the one mouse event here that returns
	/// bool.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onmousedownEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onmousedownEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onmouseenterEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onmouseenterEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onmouseleaveEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onmouseleaveEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onmousemoveEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onmousemoveEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onmouseoutEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onmouseoutEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onmouseoverEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onmouseoverEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onmouseupEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onmouseupEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onmousewheel returns bool in both forms, unlike the other mouse events above.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onmousewheelEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onmousewheelEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// Among the move events, onmove and onmoveend return void and onmovestart returns bool. The
	/// start event is the only one of the three whose handler passes a result back.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onmoveEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onmoveEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onmoveendEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onmoveendEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onmovestartEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onmovestartEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onpage returns void in both forms.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onpageEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onpageEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onpaste returns bool, as does onbeforepaste declared earlier. The full copy, cut and paste
	/// family therefore uses bool throughout.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents_onpasteEventHandler();

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onpasteEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onpropertychange and onreadystatechange both return void in both forms.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onpropertychangeEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onpropertychangeEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onreadystatechangeEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onreadystatechangeEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onresize and onresizeend are void and have both forms. onresizestart, below, is declared
	/// only with the event object and returns bool.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents_onresizeEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onresizeEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents_onresizeendEventHandler();

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onresizeendEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// From here to the end, only HTMLElementEvents2_ forms are declared, seven delegates in all.
	/// Handlers for these events must accept the IHTMLEventObj argument.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onresizestartEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onrowenter returns void. Its partner onrowexit, next, returns bool.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onrowenterEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onrowexitEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onrowsdelete and onrowsinserted both return void and take the event object.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onrowsdeleteEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onrowsinsertedEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onscroll returns void and is declared only with the event object.
	/// </summary>
	[ComVisible( false )]
	public delegate void HTMLElementEvents2_onscrollEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

	/// <summary>
	/// onselectstart returns bool and takes the event object. It is the last delegate in the
	/// namespace.
	/// </summary>
	[ComVisible( false )]
	public delegate bool HTMLElementEvents2_onselectstartEventHandler( [In, MarshalAs( UnmanagedType.Interface )] IHTMLEventObj pEvtObj );

}
