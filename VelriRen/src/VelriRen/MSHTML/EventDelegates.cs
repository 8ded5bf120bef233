/*
 * Declares parameterless handler delegates for the HTMLAnchorEvents, HTMLAreaEvents,
 * HTMLFormElementEvents and HTMLLinkElementEvents sets, one per event. The non-2 sink helpers in
 * SinkHelpers.Fields.cs type their fields with them, for example
 * HTMLFormElementEvents_SinkHelper.m_onsubmitDelegate. Each delegate returns either bool or void.
 * Event by event, that split matches the Func<bool> and Action fields of helpers such as
 * HTMLMapEvents_SinkHelper. Every declaration carries ComVisible(false), which keeps the managed
 * delegate type out of what COM clients see of the assembly.
 */
namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;

    // HTMLAnchorEvents: the rest of the set in AbstractDOM.cs.
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onmovestartEventHandler();
    /// <summary>
    /// onpage is void; HTMLAnchorEvents_SinkHelper.m_onpageDelegate is typed with it, so only a
    /// method taking nothing and returning nothing fits there.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onpageEventHandler();
    /// <summary>
    /// onpaste returns bool, like every clipboard handler declared in this file: onbeforecopy,
    /// onbeforecut, onbeforepaste, oncopy, oncut and onpaste.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onpasteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onpropertychangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onreadystatechangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onresizeEventHandler();
    /// <summary>
    /// onresizeend is void while onresizestart, the next delegate, returns bool; the move handlers
    /// of the area and form sets split the same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onresizeendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onresizestartEventHandler();
    /// <summary>
    /// onrowenter is void, and onrowexit, two declarations down, returns bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onrowenterEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onrowexitEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onrowsdeleteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onrowsinsertedEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAnchorEvents_onscrollEventHandler();
    /// <summary>
    /// onselectstart returns bool in each of the three sets that declare it here: anchor, area and
    /// form.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAnchorEvents_onselectstartEventHandler();

    /// <summary>
    /// The area set is declared in full below, 63 delegates: 26 return bool and 37 return void.
    /// Name for name, that is the split of HTMLMapEvents_SinkHelper's Func&lt;bool&gt; and Action
    /// fields.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onactivateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onafterupdateEventHandler();
    /// <summary>
    /// onbeforeactivate and onbeforedeactivate return bool, while onactivate and ondeactivate
    /// return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onbeforeactivateEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onbeforecopyEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onbeforecutEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onbeforedeactivateEventHandler();
    /// <summary>
    /// onbeforeeditfocus is void, unlike the other before- handlers here. Among the sink helpers it
    /// has a field in the non-2 and document helpers, but in none of the element Events2 helpers.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onbeforeeditfocusEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onbeforepasteEventHandler();
    /// <summary>
    /// onbeforeupdate returns bool, onafterupdate above is void, and onerrorupdate further down
    /// returns bool.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onbeforeupdateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onblurEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_oncellchangeEventHandler();
    /// <summary>
    /// onclick and ondblclick both return bool; in the sink helpers' Func lists they sit next to
    /// onhelp, which returns bool here too.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onclickEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_oncontextmenuEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_oncontrolselectEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_oncopyEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_oncutEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_ondataavailableEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_ondatasetchangedEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_ondatasetcompleteEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_ondblclickEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_ondeactivateEventHandler();
    /// <summary>
    /// Of the drag handlers, ondrag, ondragenter, ondragover, ondragstart and ondrop return bool,
    /// while ondragend and ondragleave return void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_ondragEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_ondragendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_ondragenterEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_ondragleaveEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_ondragoverEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_ondragstartEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_ondropEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onerrorupdateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onfilterchangeEventHandler();
    /// <summary>
    /// The focus handlers onfocus, onfocusin and onfocusout are void, as is onblur above.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onfocusEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onfocusinEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onfocusoutEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onhelpEventHandler();
    /// <summary>
    /// onkeydown and onkeyup are void, while onkeypress between them returns bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onkeydownEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onkeypressEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onkeyupEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onlayoutcompleteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onlosecaptureEventHandler();
    /// <summary>
    /// The mouse handlers are void except onmousewheel, which returns bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onmousedownEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onmouseenterEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onmouseleaveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onmousemoveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onmouseoutEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onmouseoverEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onmouseupEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onmousewheelEventHandler();
    /// <summary>
    /// onmove and onmoveend are void; onmovestart, two declarations down, returns bool, as
    /// onresizestart does among the resize handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onmoveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onmoveendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onmovestartEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onpageEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onpasteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onpropertychangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onreadystatechangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onresizeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onresizeendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onresizestartEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onrowenterEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onrowexitEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onrowsdeleteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onrowsinsertedEventHandler();
    [ComVisible(false)]
    public delegate void HTMLAreaEvents_onscrollEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLAreaEvents_onselectstartEventHandler();

    // HTMLFormElementEvents: the rest of the set in FormEvents.generated.cs.
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onmouseoutEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onmouseoverEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onmouseupEventHandler();
    /// <summary>
    /// onmousewheel returns bool in the form set as well, while onmouseover and onmouseup above are
    /// void.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLFormElementEvents_onmousewheelEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onmoveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onmoveendEventHandler();
    /// <summary>
    /// onmovestart returns bool, as it does in the anchor and area sets.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLFormElementEvents_onmovestartEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onpageEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLFormElementEvents_onpasteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onpropertychangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onreadystatechangeEventHandler();
    /// <summary>
    /// onreset and onsubmit, both bool, are the two handlers the form set has beyond those of the
    /// area set. HTMLFormElementEvents_SinkHelper lists them first, ahead of the 63 shared events.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLFormElementEvents_onresetEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onresizeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onresizeendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLFormElementEvents_onresizestartEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onrowenterEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLFormElementEvents_onrowexitEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onrowsdeleteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onrowsinsertedEventHandler();
    [ComVisible(false)]
    public delegate void HTMLFormElementEvents_onscrollEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLFormElementEvents_onselectstartEventHandler();
    /// <summary>
    /// onsubmit returns bool. HTMLFormElementEvents_SinkHelper.m_onsubmitDelegate uses this type,
    /// so only a parameterless method returning bool can be stored there.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLFormElementEvents_onsubmitEventHandler();

    // HTMLLinkElementEvents: the rest of the set in Events.cs.
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onactivateEventHandler();
    /// <summary>
    /// onafterupdate is void; the link set splits its update handlers as the area set does, with
    /// onbeforeupdate and onerrorupdate returning bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onafterupdateEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onbeforeactivateEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onbeforecopyEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onbeforecutEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onbeforedeactivateEventHandler();
    /// <summary>
    /// onbeforeeditfocus is void here, as in the area set. HTMLLinkElementEvents_SinkHelper keeps a
    /// field for it, while HTMLLinkElementEvents2_SinkHelper has none.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onbeforeeditfocusEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onbeforepasteEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onbeforeupdateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onblurEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_oncellchangeEventHandler();
    /// <summary>
    /// onclick returns bool; HTMLLinkElementEvents_SinkHelper.m_onclickDelegate is typed with it.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onclickEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_oncontextmenuEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_oncontrolselectEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_oncopyEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_oncutEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_ondataavailableEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_ondatasetchangedEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_ondatasetcompleteEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_ondblclickEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_ondeactivateEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_ondragEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_ondragendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_ondragenterEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_ondragleaveEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_ondragoverEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_ondragstartEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_ondropEventHandler();
    /// <summary>
    /// onerror is void while onerrorupdate, the next delegate, returns bool. The names are close
    /// but the shapes differ, so a handler for one does not fit the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onerrorEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onerrorupdateEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onfilterchangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onfocusEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onfocusinEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onfocusoutEventHandler();
    /// <summary>
    /// onhelp returns bool, while onkeydown and onkeyup below return void and onkeypress returns
    /// bool.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onhelpEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onkeydownEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onkeypressEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onkeyupEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onlayoutcompleteEventHandler();
    /// <summary>
    /// onload is void, like onerror. Both sit at the head of HTMLLinkElementEvents_SinkHelper's
    /// field list, before the events it shares with the area set.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onloadEventHandler();
}
