/*
 * Declares the delegate types that handlers for image-element events must match, in two families:
 * the HTMLImgEvents2 delegates each take the event object as an IHTMLEventObj interface, while the
 * HTMLImgEvents delegates take no arguments. Within both families a delegate either returns bool
 * or returns nothing, so a handler's return type must match the delegate for that one event. Every
 * delegate is marked ComVisibleAttribute(false), so none is exported to COM as a type of its own.
 * The file holds no state and no logic, only signatures.
 */
using System.Runtime.InteropServices;


namespace VelriRen.MSHTML
{
    #region HTML element interface EventHandlers
    #region HTMLImgEvents2

    /// <summary>
    /// Sets the pattern followed by every HTMLImgEvents2 delegate. [In] marks the event object as
    /// passed one way, from the caller to the handler. MarshalAs(UnmanagedType.Interface) has the
    /// argument arrive as a COM interface pointer typed as IHTMLEventObj, rather than as a generic
    /// object or variant. Changing either attribute changes how the unmanaged caller's argument is
    /// converted, so any edit must match the signature the event source expects.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onabortEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onafterupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    /// <summary>
    /// The first delegate with a bool result. In this family the before-events (onbeforeactivate,
    /// onbeforecopy, onbeforecut, onbeforedeactivate, onbeforepaste, onbeforeupdate) all return
    /// bool. Their matching after-events, such as onactivate, ondeactivate and onafterupdate,
    /// return void, so a handler written for one of a pair cannot be reused for the other without
    /// changing its return type.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onbeforeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onbeforecopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onbeforecutEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onbeforedeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onbeforepasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onbeforeupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onblurEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_oncellchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    /// <summary>
    /// Click, context-menu, control-select, copy and cut handlers return bool. By contrast, the
    /// neighbouring data events ondataavailable, ondatasetchanged and ondatasetcomplete return
    /// void, so those handlers give nothing back to the caller.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_oncontextmenuEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_oncontrolselectEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_oncopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_oncutEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_ondataavailableEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_ondatasetchangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_ondatasetcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_ondblclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    /// <summary>
    /// Drag events split by return type. ondrag, ondragenter, ondragover, ondragstart and ondrop
    /// return bool, while ondeactivate, ondragend and ondragleave return void. A handler method
    /// that attaches to more than one of these must match each delegate's return type separately.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_ondeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_ondragEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_ondragendEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_ondragenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_ondragleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_ondragoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_ondragstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_ondropEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    /// <summary>
    /// onerror returns void, but onerrorupdate, declared just after it, returns bool. The similar
    /// names are no guide to the signature, so check each declaration before writing a handler.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onerrorEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onerrorupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onfilterchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onfocusEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onfocusinEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onfocusoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onhelpEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    /// <summary>
    /// Of the three key events, only onkeypress (the next declaration) returns bool. onkeydown and
    /// onkeyup are void, so a handler method cannot be shared between keypress and the other two.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onkeydownEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onkeypressEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onkeyupEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onlayoutcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onloadEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onlosecaptureEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    /// <summary>
    /// The mouse button, enter, leave, move, out and over events in this family all return void.
    /// onmousewheel, further down, is the only mouse event here that returns bool.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onmousedownEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onmouseenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onmouseleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onmousemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onmouseoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onmouseoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onmouseupEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onmousewheelEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    /// <summary>
    /// The move events follow the start/end split seen for drag: onmove and onmoveend return void,
    /// while onmovestart returns bool. onresize, onresizeend and onresizestart below repeat the
    /// same split.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onmoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onmoveendEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onmovestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onpageEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onpasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onpropertychangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onreadystatechangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onresizeEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onresizeendEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onresizestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    /// <summary>
    /// Of the row events, only onrowexit returns bool. onrowenter, onrowsdelete and onrowsinserted
    /// are void.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onrowenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onrowexitEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onrowsdeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onrowsinsertedEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents2_onscrollEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);

    /// <summary>
    /// onselectstart is the last delegate in the HTMLImgEvents2 family and returns bool. The
    /// declarations that follow belong to the parameterless family.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents2_onselectstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] VelriRen.MSHTML.IHTMLEventObj pEvtObj);
    /// <summary>
    /// Starts the HTMLImgEvents family. These delegates take no parameters at all, so a handler
    /// attached through them receives no event object argument and must get any event details some
    /// other way. Apart from that, return types mirror the first family event by event wherever
    /// both families declare the same event.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onabortEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onactivateEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onafterupdateEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onbeforeactivateEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onbeforecopyEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onbeforecutEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onbeforedeactivateEventHandler();
    /// <summary>
    /// onbeforeeditfocus is declared only in the parameterless family; the HTMLImgEvents2 list
    /// above has no delegate with this name. Unlike the other before-events in this family, it
    /// returns void rather than bool.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onbeforeeditfocusEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onbeforepasteEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onbeforeupdateEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onblurEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_oncellchangeEventHandler();
    /// <summary>
    /// As in the first family, click, context-menu, control-select, copy and cut return bool. A
    /// method with no parameters that returns bool can be bound to any of these delegate types.
    /// Even so, each is a distinct type, so an instance of one cannot be assigned to a variable of
    /// another without being wrapped in a new delegate.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onclickEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_oncontextmenuEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_oncontrolselectEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_oncopyEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_oncutEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_ondataavailableEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_ondatasetchangedEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_ondatasetcompleteEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_ondblclickEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_ondeactivateEventHandler();
    /// <summary>
    /// The drag delegates here keep the same return types as their HTMLImgEvents2 counterparts.
    /// ondrag, ondragenter, ondragover, ondragstart and ondrop return bool; ondragend and
    /// ondragleave return void.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_ondragEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_ondragendEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_ondragenterEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_ondragleaveEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_ondragoverEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_ondragstartEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_ondropEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onerrorEventHandler();
    /// <summary>
    /// onerrorupdate returns bool and onerror returns void, matching the first family. Only the
    /// parameter list differs between the two versions of each event.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onerrorupdateEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onfilterchangeEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onfocusEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onfocusinEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onfocusoutEventHandler();
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onhelpEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onkeydownEventHandler();
    /// <summary>
    /// onkeypress is again the only key event with a bool result. onkeydown and onkeyup stay void
    /// in this family too.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onkeypressEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onkeyupEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onlayoutcompleteEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onloadEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onlosecaptureEventHandler();
    /// <summary>
    /// The mouse events from here to the end of the parameterless family all return void. This
    /// family ends at onmouseout, so these mouse delegates are its final declarations.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmousedownEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmouseenterEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmouseleaveEventHandler();
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmousemoveEventHandler();
    /// <summary>
    /// The last delegate in the file. Like the other parameterless mouse delegates, it returns
    /// void.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmouseoutEventHandler();
    #endregion
    #endregion
}
