/*
 * Declares the managed delegate types for the events of an MSHTML label element, in two families.
 * The HTMLLabelEvents delegates take no arguments, and the HTMLLabelEvents2 delegates each receive
 * the event as an IHTMLEventObj interface passed in. Within both families a delegate returns
 * either void or bool, depending on the event it stands for. Where an event name appears in both
 * families, the return type is the same. Only the types live here; whatever declares events with
 * them, or raises and sinks those events, sits elsewhere in the program.
 */
namespace VelriRen.MSHTML
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// ComVisible(false) keeps each delegate out of what is exposed to COM, so these stay
    /// managed-only types for .NET events. The parameterless family starts here; its handlers learn
    /// nothing from their arguments about the event that fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onactivateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onafterupdateEventHandler();
    /// <summary>
    /// The first delegate returning bool. A bool delegate hands its result back to the code that
    /// invokes it, which for MSHTML events of this kind can report something like false to cancel
    /// the default action. When several handlers are combined into one multicast delegate, invoking
    /// it yields only the last handler's return value.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onbeforeactivateEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onbeforecopyEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onbeforecutEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onbeforedeactivateEventHandler();
    /// <summary>
    /// Although its name begins with onbefore, this one returns void, so a name alone does not tell
    /// whether the handler returns a result. Check the declaration before changing a handler's
    /// signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onbeforeeditfocusEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onbeforepasteEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onbeforeupdateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onblurEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_oncellchangeEventHandler();
    /// <summary>
    /// Click returns bool, while the mouse down and up delegates further on return void. Swapping
    /// the return type on either side would make handlers of the other shape fail to bind to events
    /// declared with these types.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onclickEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_oncontextmenuEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_oncontrolselectEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_oncopyEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_oncutEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_ondataavailableEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_ondatasetchangedEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_ondatasetcompleteEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_ondblclickEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_ondeactivateEventHandler();
    /// <summary>
    /// In the drag group, drag, dragenter, dragover, dragstart and drop return bool. Dragend and
    /// dragleave return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_ondragEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_ondragendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_ondragenterEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_ondragleaveEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_ondragoverEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_ondragstartEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_ondropEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onerrorupdateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onfilterchangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onfocusEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onfocusinEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onfocusoutEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onhelpEventHandler();
    /// <summary>
    /// Of the three key delegates, only keypress returns bool. Keydown and keyup are notifications
    /// with no result.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onkeydownEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onkeypressEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onkeyupEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onlayoutcompleteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onlosecaptureEventHandler();
    /// <summary>
    /// Every mouse delegate from here through onmouseup returns void. Onmousewheel is the exception
    /// and returns bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onmousedownEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onmouseenterEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onmouseleaveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onmousemoveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onmouseoutEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onmouseoverEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onmouseupEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onmousewheelEventHandler();
    /// <summary>
    /// In the move group, onmove and onmoveend return void and only onmovestart returns bool,
    /// following the same start/end split seen elsewhere in the file.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onmoveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onmoveendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onmovestartEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLabelEvents_onpageEventHandler();
    /// <summary>
    /// The last parameterless delegate. The HTMLLabelEvents2 family continues with more event
    /// names, none of which have a parameterless counterpart here.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents_onpasteEventHandler();
    /// <summary>
    /// The HTMLLabelEvents2 family starts here. Each delegate takes one pEvtObj parameter marked
    /// [In], so it is marshaled only from caller to handler, and MarshalAs(UnmanagedType.Interface)
    /// passes it as a COM interface pointer of the IHTMLEventObj type. A handler reads the details
    /// of the event through that object instead of getting them as separate arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onafterupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onbeforeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onbeforecopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onbeforecutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// After onbeforedeactivate this family goes straight to onbeforepaste, with no
    /// onbeforeeditfocus delegate. A handler written for the parameterless onbeforeeditfocus
    /// therefore has no counterpart that takes an event object.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onbeforedeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onbeforepasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onbeforeupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onblurEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_oncellchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Like its parameterless twin, onclick returns bool here as well. Code that moves a handler
    /// from the first family to this one only needs to add the pEvtObj parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_oncontextmenuEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_oncontrolselectEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_oncopyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_oncutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_ondataavailableEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_ondatasetchangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_ondatasetcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Dblclick returns bool in both families, whereas deactivate on the next line returns void in
    /// both.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_ondblclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_ondeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_ondragEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_ondragendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_ondragenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_ondragleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_ondragoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_ondragstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_ondropEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onerrorupdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onfilterchangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onfocusEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onfocusinEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onfocusoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Onhelp returns bool here, matching its parameterless twin.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onhelpEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onkeydownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onkeypressEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onkeyupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onlayoutcompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onlosecaptureEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onmousedownEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onmouseenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onmouseleaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onmousemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onmouseoutEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onmouseoverEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onmouseupEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Onmousewheel keeps its bool return in this family, while the other mouse delegates stay
    /// void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onmousewheelEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onmoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onmoveendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onmovestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Onpage returns void, and onpaste on the next line returns bool, in both families.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onpageEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onpasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// From here to the end, each delegate has no parameterless counterpart in the first family.
    /// Handlers for these events can only be written against the event-object form.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onpropertychangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Onreadystatechange returns void, so its handlers cannot hand a result back to the invoker.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onreadystatechangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onresizeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onresizeendEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Of the three resize delegates, only onresizestart returns bool; onresize and onresizeend
    /// return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onresizestartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onrowenterEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Onrowexit returns bool, unlike onrowenter before it and the two row insert and delete
    /// delegates after it.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onrowexitEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onrowsdeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onrowsinsertedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Onscroll returns void, so its handlers have no result to pass back.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLabelEvents2_onscrollEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
    /// <summary>
    /// Onselectstart is the final delegate and returns bool, so, as with the other bool delegates,
    /// a multicast invocation reports only the last handler's result.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLabelEvents2_onselectstartEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
}
