/*
 * Declares the delegate types that .NET code uses to receive HTML anchor events from the MSHTML
 * COM event model. There are two parallel groups. The HTMLAnchorEvents2 delegates each take an
 * IHTMLEventObj passed in from COM. The HTMLAnchorEvents delegates take no arguments. Within both
 * groups each delegate returns either bool or void, and for every event name that appears in both
 * groups the return type is the same. Every delegate is marked ComVisible(false), so the types are
 * kept out of what the assembly exposes to COM; they exist only for managed handlers to be
 * assigned to.
 */
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML
{
    /// <summary>
    /// In the first group, [In] marshals the event object only from caller to handler.
    /// MarshalAs(UnmanagedType.Interface) passes it as a COM interface pointer typed as
    /// IHTMLEventObj. This is why the handler can read event details from the object rather than
    /// from separate parameters. Any handler method bound to these delegates must have exactly this
    /// parameter and return type, or it will not convert to the delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onafterupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// The first bool-returning delegate in the group: the handler's return value goes back to the
    /// code that raised the event. The void delegates, such as onactivate above, give the handler
    /// no way to send a value back. Changing a delegate between bool and void changes the signature
    /// that every subscribed method must match.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforecopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforecutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforedeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforepasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onbeforeupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onblurEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_oncellchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// onclick returns bool in both groups, so a click handler always has to produce a result, even
    /// if it only observes the click.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_oncontextmenuEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_oncontrolselectEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_oncopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_oncutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondataavailableEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondatasetchangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondatasetcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondblclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// The drag sequence mixes return types. ondrag, ondragenter, ondragover, ondragstart and
    /// ondrop return bool, while ondragend and ondragleave return void. A shared handler cannot
    /// serve both kinds without an adapter.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondragEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondragendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondragenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_ondragleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondragoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondragstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_ondropEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onerrorupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onfilterchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onfocusEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onfocusinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onfocusoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onhelpEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// Keyboard events differ in the same way. onkeydown and onkeyup return void, while onkeypress,
    /// below, returns bool. A handler written for one cannot be attached to the other without
    /// changing its return type.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onkeydownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onkeypressEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onkeyupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onlayoutcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onlosecaptureEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmousedownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmousemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmouseupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// onmousewheel is the only mouse event in this group that returns bool. onmousedown,
    /// onmouseenter, onmouseleave, onmousemove, onmouseout, onmouseover and onmouseup all return
    /// void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onmousewheelEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onmoveendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// Move and resize events follow a start/end pattern. onmovestart and onresizestart return
    /// bool, while onmove, onmoveend, onresize and onresizeend return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onmovestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onpageEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onpasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// onpropertychange and onreadystatechange are void, so handlers for them can only react to the
    /// event object and cannot return a result.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onpropertychangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onreadystatechangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onresizeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onresizeendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onresizestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onrowenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// Of the data-row events, only onrowexit returns bool. onrowenter, onrowsdelete and
    /// onrowsinserted are void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onrowexitEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onrowsdeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onrowsinsertedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents2_onscrollEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// onselectstart is the last delegate that takes an IHTMLEventObj. Everything after it belongs
    /// to the parameterless group.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents2_onselectstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    /// <summary>
    /// The second group mirrors the event names of the first but has no parameters. A handler bound
    /// here learns only that the event fired, and must get any event details another way. Because
    /// the signatures differ, a method written for an HTMLAnchorEvents2 delegate cannot be assigned
    /// to the matching delegate here.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onactivateEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onafterupdateEventHandler();

    /// <summary>
    /// Like their counterparts in the first group, the onbefore delegates here mostly return bool:
    /// onbeforeactivate, onbeforecopy, onbeforecut, onbeforedeactivate, onbeforepaste and
    /// onbeforeupdate.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforeactivateEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforecopyEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforecutEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforedeactivateEventHandler();

    /// <summary>
    /// onbeforeeditfocus appears only in this parameterless group. Unlike the other onbefore
    /// delegates in this file, it returns void.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onbeforeeditfocusEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforepasteEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onbeforeupdateEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onblurEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_oncellchangeEventHandler();

    /// <summary>
    /// Matches HTMLAnchorEvents2_onclickEventHandler in return type but not in parameters. Code
    /// that converts between the two groups only has to drop or supply the event object.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onclickEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_oncontextmenuEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_oncontrolselectEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_oncopyEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_oncutEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondataavailableEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondatasetchangedEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondatasetcompleteEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondblclickEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondeactivateEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondragEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondragendEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondragenterEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_ondragleaveEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondragoverEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondragstartEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_ondropEventHandler();

    /// <summary>
    /// onerrorupdate returns bool in both groups, unlike onafterupdate, which is void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onerrorupdateEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onfilterchangeEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onfocusEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onfocusinEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onfocusoutEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onhelpEventHandler();

    /// <summary>
    /// As in the first group, onkeydown and onkeyup are void while onkeypress returns bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onkeydownEventHandler();

    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onkeypressEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onkeyupEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onlayoutcompleteEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onlosecaptureEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmousedownEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseenterEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseleaveEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmousemoveEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseoutEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseoverEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmouseupEventHandler();

    /// <summary>
    /// onmousewheel keeps its bool return here, so it is again the only mouse delegate with one.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onmousewheelEventHandler();

    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmoveEventHandler();

    /// <summary>
    /// onmoveend closes this group and, like its counterpart in the first group, returns void.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onmoveendEventHandler();
}
