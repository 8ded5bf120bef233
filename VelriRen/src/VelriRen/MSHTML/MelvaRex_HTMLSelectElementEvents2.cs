/*
 * Declares the argument-carrying variants of the select-element event handlers. Every delegate
 * takes a single IHTMLEventObj, so a handler can read details of the event from that object. The
 * parameter is marshaled as a COM interface pointer and marked In, so it flows only into the
 * handler. Names that appear in both files keep the same bool or void result, and this set
 * continues past onmouseleave through the mouse move and wheel, move, resize, row, scroll and
 * selectstart events. All of these delegates are ComVisible(false), so COM does not see them as
 * types.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML;

/// <summary>
/// MarshalAs(UnmanagedType.Interface) passes pEvtObj as an interface pointer. The In attribute
/// makes it input only, so reassigning pEvtObj inside a handler does not change the caller's
/// reference. Calls made through the object still reach the underlying COM object.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onactivateEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onafterupdateEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// Here the bool result goes back to the code that raised the event. A method written to return
/// void will not bind to this delegate or the other onbefore delegates here as a method group.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onbeforeactivateEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onbeforecopyEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onbeforecutEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onbeforedeactivateEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onbeforepasteEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onbeforeupdateEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// onblur, like the focus delegates further down, returns void, so a handler can inspect pEvtObj
/// but returns nothing.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onblurEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_oncellchangeEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onchangeEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// onclick returns bool here just as in the parameterless set, so switching a handler between the
/// two sets only adds the pEvtObj parameter.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onclickEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_oncontextmenuEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_oncontrolselectEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_oncopyEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_oncutEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_ondataavailableEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_ondatasetchangedEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_ondatasetcompleteEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_ondblclickEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_ondeactivateEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// Within the drag group, ondrag, ondragenter, ondragover, ondragstart and ondrop return bool,
/// while ondragend and ondragleave return void. A shared handler must match whichever kind it is
/// attached to.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_ondragEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_ondragendEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_ondragenterEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_ondragleaveEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_ondragoverEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_ondragstartEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_ondropEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onerrorupdateEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onfilterchangeEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onfocusEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onfocusinEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onfocusoutEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onhelpEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// ondragleave/onkeydown and onkeyup return void, but onkeypress returns bool. A method such as
/// void H(IHTMLEventObj e) fits onkeydown and onkeyup, but not onkeypress.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onkeydownEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onkeypressEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onkeyupEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onlayoutcompleteEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onlosecaptureEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onmousedownEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onmouseenterEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onmouseleaveEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// onmousemove is the first name in this file with no counterpart in the parameterless set. It
/// returns void, as onmouseout, onmouseover and onmouseup also do.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onmousemoveEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onmouseoutEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onmouseoverEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onmouseupEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// Of the mouse delegates in this file, only onmousewheel returns bool, so a wheel handler needs a
/// different signature from the move, over, out and up handlers.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onmousewheelEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onmoveEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onmoveendEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// onmovestart returns bool while onmove and onmoveend return void. The resize trio below follows
/// the same split, with only onresizestart returning bool.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onmovestartEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onpageEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// onpaste returns bool, matching onbeforepaste, oncopy and oncut earlier in this file.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onpasteEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// onpropertychange and onreadystatechange both return void, so these handlers only observe the
/// change described by pEvtObj.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onpropertychangeEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onreadystatechangeEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onresizeEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onresizeendEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onresizestartEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// Among the row delegates, onrowexit is the only one returning bool. onrowenter, onrowsdelete and
/// onrowsinserted return void.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onrowenterEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onrowexitEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onrowsdeleteEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onrowsinsertedEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// onscroll returns void, like onresize and onmove, so it has no result to pass back.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents2_onscrollEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);

/// <summary>
/// onselectstart is the last delegate in this file and returns bool, like the other start events
/// here apart from ondragstart's void neighbours onmovestart/onresizestart's void counterparts.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLSelectElementEvents2_onselectstartEventHandler([MarshalAs(UnmanagedType.Interface), In] IHTMLEventObj pEvtObj);
