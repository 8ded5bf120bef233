/*
 * Declares the state of the MSHTML event sink helpers, one sealed class per event set. Each class
 * holds an int connection cookie and one internal delegate field per event, each null until a
 * handler is stored. In the Func and Action helpers, Events2 handlers receive the IHTMLEventObj
 * while non-2 handlers receive nothing. The element helpers among them split into a fixed bool
 * group of 26 events and a void group, while the two document helpers split 15 and 23. The
 * text-container Events2 helper lists its fields in an order of its own.
 */
namespace VelriRen.MSHTML
{
    using System;

    // The other halves of the partial sink helpers: the connection cookie and one handler field
    // per event. Families without declared handler delegates use Func/Action of the same shape.

    public sealed partial class HTMLAnchorEvents2_SinkHelper
    {
        /// <summary>
        /// In the COM connection-point scheme, IConnectionPoint.Advise hands out this cookie and
        /// Unadvise takes it back. System.Runtime.InteropServices.ComTypes declares that cookie as
        /// int, as here, so a value above int.MaxValue shows up negative and must still be passed
        /// back unchanged. The field is 0 until assigned, and storing or clearing handler fields
        /// never touches it.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Typed with a named delegate declared for this set, not Func. C# does not convert between
        /// delegate types even when their signatures agree. A Func or another set's handler must
        /// therefore be wrapped in a lambda, or passed to new
        /// HTMLAnchorEvents2_onhelpEventHandler(f) when f's signature fits, before it is stored
        /// here.
        /// </summary>
        internal HTMLAnchorEvents2_onhelpEventHandler m_onhelpDelegate;
        internal HTMLAnchorEvents2_onclickEventHandler m_onclickDelegate;
        internal HTMLAnchorEvents2_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLAnchorEvents2_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLAnchorEvents2_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLAnchorEvents2_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLAnchorEvents2_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLAnchorEvents2_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLAnchorEvents2_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLAnchorEvents2_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLAnchorEvents2_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLAnchorEvents2_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLAnchorEvents2_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLAnchorEvents2_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLAnchorEvents2_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLAnchorEvents2_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLAnchorEvents2_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLAnchorEvents2_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLAnchorEvents2_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLAnchorEvents2_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLAnchorEvents2_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLAnchorEvents2_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLAnchorEvents2_onlosecaptureEventHandler m_onlosecaptureDelegate;
        /// <summary>
        /// These are plain fields, not events: = replaces whatever handler was stored, and +=
        /// builds a multicast delegate that runs the added handlers in the order they were added.
        /// Invoking a null field throws NullReferenceException, so a caller must check it first,
        /// for example with ?.Invoke.
        /// </summary>
        internal HTMLAnchorEvents2_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLAnchorEvents2_onscrollEventHandler m_onscrollDelegate;
        internal HTMLAnchorEvents2_onfocusEventHandler m_onfocusDelegate;
        internal HTMLAnchorEvents2_onblurEventHandler m_onblurDelegate;
        internal HTMLAnchorEvents2_onresizeEventHandler m_onresizeDelegate;
        internal HTMLAnchorEvents2_ondragEventHandler m_ondragDelegate;
        internal HTMLAnchorEvents2_ondragendEventHandler m_ondragendDelegate;
        internal HTMLAnchorEvents2_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLAnchorEvents2_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLAnchorEvents2_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLAnchorEvents2_ondropEventHandler m_ondropDelegate;
        internal HTMLAnchorEvents2_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLAnchorEvents2_oncutEventHandler m_oncutDelegate;
        internal HTMLAnchorEvents2_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLAnchorEvents2_oncopyEventHandler m_oncopyDelegate;
        internal HTMLAnchorEvents2_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLAnchorEvents2_onpasteEventHandler m_onpasteDelegate;
        internal HTMLAnchorEvents2_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLAnchorEvents2_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLAnchorEvents2_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLAnchorEvents2_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLAnchorEvents2_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        /// <summary>
        /// The list goes from onreadystatechange straight to onlayoutcomplete.
        /// HTMLAnchorEvents_SinkHelper has onbeforeeditfocus between the same two, and none of the
        /// element Events2 helpers in this file declares it.
        /// </summary>
        internal HTMLAnchorEvents2_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLAnchorEvents2_onpageEventHandler m_onpageDelegate;
        internal HTMLAnchorEvents2_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLAnchorEvents2_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLAnchorEvents2_onactivateEventHandler m_onactivateDelegate;
        internal HTMLAnchorEvents2_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLAnchorEvents2_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLAnchorEvents2_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLAnchorEvents2_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLAnchorEvents2_onfocusoutEventHandler m_onfocusoutDelegate;
        internal HTMLAnchorEvents2_onmoveEventHandler m_onmoveDelegate;
        internal HTMLAnchorEvents2_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLAnchorEvents2_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLAnchorEvents2_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLAnchorEvents2_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLAnchorEvents2_onresizeendEventHandler m_onresizeendDelegate;
        /// <summary>
        /// Last of 62 handler fields, with the same names in the same order as
        /// HTMLElementEvents2_SinkHelper, so the two lists can be compared line by line.
        /// </summary>
        internal HTMLAnchorEvents2_onmousewheelEventHandler m_onmousewheelDelegate;
    }

    public sealed partial class HTMLAnchorEvents_SinkHelper
    {
        /// <summary>
        /// A separate cookie from the one in HTMLAnchorEvents2_SinkHelper. The two helpers are
        /// unrelated types, so an anchor connected through both sets holds two cookies, each
        /// meaningful only for its own connection.
        /// </summary>
        internal int m_dwCookie;
        internal HTMLAnchorEvents_onhelpEventHandler m_onhelpDelegate;
        internal HTMLAnchorEvents_onclickEventHandler m_onclickDelegate;
        internal HTMLAnchorEvents_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLAnchorEvents_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLAnchorEvents_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLAnchorEvents_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLAnchorEvents_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLAnchorEvents_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLAnchorEvents_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLAnchorEvents_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLAnchorEvents_onmouseupEventHandler m_onmouseupDelegate;
        /// <summary>
        /// HTMLAnchorEvents_onselectstartEventHandler takes no arguments and returns bool, so a
        /// handler stored here gets no event object and must produce a bool.
        /// </summary>
        internal HTMLAnchorEvents_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLAnchorEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLAnchorEvents_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLAnchorEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLAnchorEvents_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLAnchorEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
        /// <summary>
        /// onrowexit returns bool while onrowenter in the next field returns void, going by their
        /// delegates in EventDelegates.cs, so a lambda written for one does not fit the other.
        /// </summary>
        internal HTMLAnchorEvents_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLAnchorEvents_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLAnchorEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLAnchorEvents_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLAnchorEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLAnchorEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLAnchorEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLAnchorEvents_onscrollEventHandler m_onscrollDelegate;
        internal HTMLAnchorEvents_onfocusEventHandler m_onfocusDelegate;
        internal HTMLAnchorEvents_onblurEventHandler m_onblurDelegate;
        internal HTMLAnchorEvents_onresizeEventHandler m_onresizeDelegate;
        internal HTMLAnchorEvents_ondragEventHandler m_ondragDelegate;
        internal HTMLAnchorEvents_ondragendEventHandler m_ondragendDelegate;
        internal HTMLAnchorEvents_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLAnchorEvents_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLAnchorEvents_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLAnchorEvents_ondropEventHandler m_ondropDelegate;
        internal HTMLAnchorEvents_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLAnchorEvents_oncutEventHandler m_oncutDelegate;
        internal HTMLAnchorEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLAnchorEvents_oncopyEventHandler m_oncopyDelegate;
        internal HTMLAnchorEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
        /// <summary>
        /// onpaste returns bool. With several handlers combined here by +=, invoking the field runs
        /// all of them but yields only the last one's result. For example, () =&gt; true added
        /// before () =&gt; false gives false.
        /// </summary>
        internal HTMLAnchorEvents_onpasteEventHandler m_onpasteDelegate;
        internal HTMLAnchorEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLAnchorEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLAnchorEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLAnchorEvents_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLAnchorEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        /// <summary>
        /// onbeforeeditfocus, a void handler, exists in this non-2 set and has no field in
        /// HTMLAnchorEvents2_SinkHelper, so a handler for it has nowhere to go in the Events2
        /// helper.
        /// </summary>
        internal HTMLAnchorEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
        internal HTMLAnchorEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLAnchorEvents_onpageEventHandler m_onpageDelegate;
        internal HTMLAnchorEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLAnchorEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLAnchorEvents_onmoveEventHandler m_onmoveDelegate;
        internal HTMLAnchorEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
        /// <summary>
        /// onmovestart returns bool and onmoveend in the next field returns void; two fields later,
        /// onresizestart and onresizeend split the same way.
        /// </summary>
        internal HTMLAnchorEvents_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLAnchorEvents_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLAnchorEvents_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLAnchorEvents_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLAnchorEvents_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLAnchorEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLAnchorEvents_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLAnchorEvents_onactivateEventHandler m_onactivateDelegate;
        internal HTMLAnchorEvents_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLAnchorEvents_onfocusinEventHandler m_onfocusinDelegate;
        /// <summary>
        /// Last of 63 handler fields, one more than the Events2 anchor helper has, the difference
        /// being onbeforeeditfocus.
        /// </summary>
        internal HTMLAnchorEvents_onfocusoutEventHandler m_onfocusoutDelegate;
    }

    public sealed partial class HTMLAreaEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie for the area Events2 connection, held per helper instance. Two areas connected
        /// through two helpers hold two independent cookies, and the helper reference must be kept
        /// to reach a cookie again.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The 26 area Events2 handlers that return bool, each given the event object. Their names
        /// are those of the bool-returning HTMLAreaEvents delegates in EventDelegates.cs. A comma
        /// list still declares one separate field per name, each null until set, so storing one
        /// leaves the others untouched.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onselectstartDelegate,
            m_ondragstartDelegate, m_onbeforeupdateDelegate, m_onerrorupdateDelegate,
            m_onrowexitDelegate, m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate,
            m_ondropDelegate, m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate,
            m_oncopyDelegate, m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// The 36 area Events2 handlers without a result. Removing one with -= needs an equal
        /// delegate, with the same method and target. A second lambda with an identical body is a
        /// different delegate, so the first stays attached. Compared with the HTMLAreaEvents
        /// delegates, the one event this list lacks is onbeforeeditfocus.
        /// </summary>
        internal Action<IHTMLEventObj> m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate;
    }

    public sealed partial class HTMLButtonElementEvents2_SinkHelper
    {
        /// <summary>
        /// Connection cookie of the button Events2 helper. Being internal, it can be read or
        /// overwritten anywhere in the assembly, and once changed it no longer matches the
        /// connection it was issued for.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The same 26 bool handler names, in the same order, as HTMLAreaEvents2_SinkHelper. Plain
        /// = drops a handler already stored, while += adds a second one, after which the field
        /// returns the bool of whichever was added last.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onselectstartDelegate,
            m_ondragstartDelegate, m_onbeforeupdateDelegate, m_onerrorupdateDelegate,
            m_onrowexitDelegate, m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate,
            m_ondropDelegate, m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate,
            m_oncopyDelegate, m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// The 36 void handlers, name for name the area Events2 list. Each takes the IHTMLEventObj,
        /// an interface with no declared members, so a handler can only hold or pass that object on
        /// unless it casts it or uses dynamic.
        /// </summary>
        internal Action<IHTMLEventObj> m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate;
    }

    public sealed partial class HTMLButtonElementEvents_SinkHelper
    {
        /// <summary>
        /// The non-2 button helper's cookie. It identifies the connection as a whole, not any one
        /// handler, so replacing handler fields needs no new cookie.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Typed with HTMLButtonElementEvents delegates. A handler built for another set's delegate
        /// type, such as HTMLAnchorEvents_onhelpEventHandler, cannot be stored here without
        /// wrapping, and Delegate.Combine of the two types throws ArgumentException.
        /// </summary>
        internal HTMLButtonElementEvents_onhelpEventHandler m_onhelpDelegate;
        internal HTMLButtonElementEvents_onclickEventHandler m_onclickDelegate;
        internal HTMLButtonElementEvents_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLButtonElementEvents_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLButtonElementEvents_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLButtonElementEvents_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLButtonElementEvents_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLButtonElementEvents_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLButtonElementEvents_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLButtonElementEvents_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLButtonElementEvents_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLButtonElementEvents_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLButtonElementEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLButtonElementEvents_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLButtonElementEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLButtonElementEvents_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLButtonElementEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLButtonElementEvents_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLButtonElementEvents_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLButtonElementEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLButtonElementEvents_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLButtonElementEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLButtonElementEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLButtonElementEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLButtonElementEvents_onscrollEventHandler m_onscrollDelegate;
        internal HTMLButtonElementEvents_onfocusEventHandler m_onfocusDelegate;
        internal HTMLButtonElementEvents_onblurEventHandler m_onblurDelegate;
        internal HTMLButtonElementEvents_onresizeEventHandler m_onresizeDelegate;
        internal HTMLButtonElementEvents_ondragEventHandler m_ondragDelegate;
        internal HTMLButtonElementEvents_ondragendEventHandler m_ondragendDelegate;
        internal HTMLButtonElementEvents_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLButtonElementEvents_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLButtonElementEvents_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLButtonElementEvents_ondropEventHandler m_ondropDelegate;
        internal HTMLButtonElementEvents_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLButtonElementEvents_oncutEventHandler m_oncutDelegate;
        internal HTMLButtonElementEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLButtonElementEvents_oncopyEventHandler m_oncopyDelegate;
        internal HTMLButtonElementEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLButtonElementEvents_onpasteEventHandler m_onpasteDelegate;
        internal HTMLButtonElementEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLButtonElementEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLButtonElementEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLButtonElementEvents_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLButtonElementEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        /// <summary>
        /// onbeforeeditfocus is the field HTMLButtonElementEvents2_SinkHelper lacks, which makes
        /// this list 63 handlers long against its 62.
        /// </summary>
        internal HTMLButtonElementEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
        internal HTMLButtonElementEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLButtonElementEvents_onpageEventHandler m_onpageDelegate;
        internal HTMLButtonElementEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLButtonElementEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLButtonElementEvents_onmoveEventHandler m_onmoveDelegate;
        internal HTMLButtonElementEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLButtonElementEvents_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLButtonElementEvents_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLButtonElementEvents_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLButtonElementEvents_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLButtonElementEvents_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLButtonElementEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLButtonElementEvents_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLButtonElementEvents_onactivateEventHandler m_onactivateDelegate;
        internal HTMLButtonElementEvents_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLButtonElementEvents_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLButtonElementEvents_onfocusoutEventHandler m_onfocusoutDelegate;
    }

    public sealed partial class HTMLControlElementEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the control Events2 helper. None of these fields is volatile or read under a
        /// lock, so these declarations give no ordering guarantee between a thread that writes them
        /// and one that reads them.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Bool handlers of the control Events2 set, the same 26 as in the area and button Events2
        /// helpers, each taking the event object as its one argument.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onselectstartDelegate,
            m_ondragstartDelegate, m_onbeforeupdateDelegate, m_onerrorupdateDelegate,
            m_onrowexitDelegate, m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate,
            m_ondropDelegate, m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate,
            m_oncopyDelegate, m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// The 36 void handlers of the control Events2 set, again without onbeforeeditfocus, which
        /// the non-2 HTMLControlElementEvents_SinkHelper does hold. A stored lambda keeps every
        /// object it captures reachable for as long as the field holds it.
        /// </summary>
        internal Action<IHTMLEventObj> m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate;
    }

    public sealed partial class HTMLControlElementEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 control helper. int is a value type, so a local copy is a snapshot
        /// that does not follow later assignments to this field.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Parameterless Func&lt;bool&gt; fields, since the non-2 control set passes no event
        /// object. A Func&lt;IHTMLEventObj, bool&gt; from the Events2 helper does not fit; wrap it
        /// as () =&gt; f(obj), with some object to pass.
        /// </summary>
        internal Func<bool> m_onhelpDelegate, m_onclickDelegate, m_ondblclickDelegate,
            m_onkeypressDelegate, m_onselectstartDelegate, m_ondragstartDelegate,
            m_onbeforeupdateDelegate, m_onerrorupdateDelegate, m_onrowexitDelegate,
            m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate, m_ondropDelegate,
            m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate, m_oncopyDelegate,
            m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 37 void handlers, one more than the Events2 list because of onbeforeeditfocus, which
        /// sits here between onreadystatechange and onlayoutcomplete.
        /// </summary>
        internal Action m_onkeydownDelegate, m_onkeyupDelegate, m_onmouseoutDelegate,
            m_onmouseoverDelegate, m_onmousemoveDelegate, m_onmousedownDelegate,
            m_onmouseupDelegate, m_onfilterchangeDelegate, m_onafterupdateDelegate,
            m_onrowenterDelegate, m_ondatasetchangedDelegate, m_ondataavailableDelegate,
            m_ondatasetcompleteDelegate, m_onlosecaptureDelegate, m_onpropertychangeDelegate,
            m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate, m_onresizeDelegate,
            m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onbeforeeditfocusDelegate, m_onlayoutcompleteDelegate, m_onpageDelegate,
            m_onmoveDelegate, m_onmoveendDelegate, m_onresizeendDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate;
    }

    public sealed partial class HTMLDocumentEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the document Events2 helper. One helper holds one cookie, so listening to a
        /// second document takes a second helper instance.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Only 15 bool handlers. From the element helpers' 26, the document set keeps help, click,
        /// dblclick, keypress, beforeupdate, rowexit, dragstart, selectstart, errorupdate,
        /// contextmenu, controlselect, mousewheel and the two before-activation handlers. It adds
        /// onstop, which no element helper here has.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onbeforeupdateDelegate,
            m_onrowexitDelegate, m_ondragstartDelegate, m_onselectstartDelegate,
            m_onerrorupdateDelegate, m_oncontextmenuDelegate, m_onstopDelegate,
            m_oncontrolselectDelegate, m_onmousewheelDelegate, m_onbeforeactivateDelegate,
            m_onbeforedeactivateDelegate;
        /// <summary>
        /// 23 void handlers. Against the element Events2 lists, this one has onbeforeeditfocus and
        /// onselectionchange. It has none of onfocus, onblur, onscroll, onresize, onlosecapture,
        /// onfilterchange, ondragend, ondragleave, onmouseenter, onmouseleave or the move handlers.
        /// </summary>
        internal Action<IHTMLEventObj> m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmousedownDelegate, m_onmousemoveDelegate, m_onmouseupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onreadystatechangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onpropertychangeDelegate,
            m_ondatasetchangedDelegate, m_ondataavailableDelegate, m_ondatasetcompleteDelegate,
            m_onbeforeeditfocusDelegate, m_onselectionchangeDelegate, m_onfocusinDelegate,
            m_onfocusoutDelegate, m_onactivateDelegate, m_ondeactivateDelegate;
    }

    public sealed partial class HTMLDocumentEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 document helper, independent of the Events2 document helper's cookie
        /// even when both listen to one document.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The same 15 bool events as HTMLDocumentEvents2_SinkHelper, onstop included, but as
        /// Func&lt;bool&gt; with no event object.
        /// </summary>
        internal Func<bool> m_onhelpDelegate, m_onclickDelegate, m_ondblclickDelegate,
            m_onkeypressDelegate, m_onbeforeupdateDelegate, m_onrowexitDelegate,
            m_ondragstartDelegate, m_onselectstartDelegate, m_onerrorupdateDelegate,
            m_oncontextmenuDelegate, m_onstopDelegate, m_oncontrolselectDelegate,
            m_onmousewheelDelegate, m_onbeforeactivateDelegate, m_onbeforedeactivateDelegate;
        /// <summary>
        /// The same 23 void events, in the same order, as the Events2 document helper's Action
        /// list, here as parameterless Action. If one handler in a multicast throws, the handlers
        /// added after it do not run.
        /// </summary>
        internal Action m_onkeydownDelegate, m_onkeyupDelegate, m_onmousedownDelegate,
            m_onmousemoveDelegate, m_onmouseupDelegate, m_onmouseoutDelegate,
            m_onmouseoverDelegate, m_onreadystatechangeDelegate, m_onafterupdateDelegate,
            m_onrowenterDelegate, m_onrowsdeleteDelegate, m_onrowsinsertedDelegate,
            m_oncellchangeDelegate, m_onpropertychangeDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onbeforeeditfocusDelegate,
            m_onselectionchangeDelegate, m_onfocusinDelegate, m_onfocusoutDelegate,
            m_onactivateDelegate, m_ondeactivateDelegate;
    }

    public sealed partial class HTMLElementEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the generic element Events2 helper. Like every cookie here, it has no
        /// initializer and no accessor logic, so it starts at 0 and keeps whatever is assigned.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Named HTMLElementEvents2 delegate types throughout. Each field is typed per set, so this
        /// helper and the anchor Events2 helper can never hold the same delegate instance, even for
        /// the same event.
        /// </summary>
        internal HTMLElementEvents2_onhelpEventHandler m_onhelpDelegate;
        internal HTMLElementEvents2_onclickEventHandler m_onclickDelegate;
        internal HTMLElementEvents2_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLElementEvents2_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLElementEvents2_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLElementEvents2_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLElementEvents2_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLElementEvents2_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLElementEvents2_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLElementEvents2_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLElementEvents2_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLElementEvents2_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLElementEvents2_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLElementEvents2_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLElementEvents2_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLElementEvents2_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLElementEvents2_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLElementEvents2_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLElementEvents2_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLElementEvents2_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLElementEvents2_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLElementEvents2_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLElementEvents2_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLElementEvents2_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLElementEvents2_onscrollEventHandler m_onscrollDelegate;
        internal HTMLElementEvents2_onfocusEventHandler m_onfocusDelegate;
        internal HTMLElementEvents2_onblurEventHandler m_onblurDelegate;
        internal HTMLElementEvents2_onresizeEventHandler m_onresizeDelegate;
        internal HTMLElementEvents2_ondragEventHandler m_ondragDelegate;
        internal HTMLElementEvents2_ondragendEventHandler m_ondragendDelegate;
        internal HTMLElementEvents2_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLElementEvents2_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLElementEvents2_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLElementEvents2_ondropEventHandler m_ondropDelegate;
        internal HTMLElementEvents2_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLElementEvents2_oncutEventHandler m_oncutDelegate;
        internal HTMLElementEvents2_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLElementEvents2_oncopyEventHandler m_oncopyDelegate;
        internal HTMLElementEvents2_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLElementEvents2_onpasteEventHandler m_onpasteDelegate;
        internal HTMLElementEvents2_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLElementEvents2_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLElementEvents2_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLElementEvents2_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLElementEvents2_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        internal HTMLElementEvents2_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLElementEvents2_onpageEventHandler m_onpageDelegate;
        internal HTMLElementEvents2_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLElementEvents2_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLElementEvents2_onactivateEventHandler m_onactivateDelegate;
        internal HTMLElementEvents2_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLElementEvents2_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLElementEvents2_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLElementEvents2_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLElementEvents2_onfocusoutEventHandler m_onfocusoutDelegate;
        internal HTMLElementEvents2_onmoveEventHandler m_onmoveDelegate;
        internal HTMLElementEvents2_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLElementEvents2_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLElementEvents2_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLElementEvents2_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLElementEvents2_onresizeendEventHandler m_onresizeendDelegate;
        /// <summary>
        /// Last of the 62 element Events2 handler fields; like the other element Events2 helpers,
        /// it has no field for onbeforeeditfocus.
        /// </summary>
        internal HTMLElementEvents2_onmousewheelEventHandler m_onmousewheelDelegate;
    }

    public sealed partial class HTMLElementEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the generic non-2 element helper, separate from the one in
        /// HTMLElementEvents2_SinkHelper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Named HTMLElementEvents delegate types, beginning with onhelp. Removing the last handler
        /// from a field with -= leaves it null, the same state as a field never set.
        /// </summary>
        internal HTMLElementEvents_onhelpEventHandler m_onhelpDelegate;
        internal HTMLElementEvents_onclickEventHandler m_onclickDelegate;
        internal HTMLElementEvents_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLElementEvents_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLElementEvents_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLElementEvents_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLElementEvents_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLElementEvents_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLElementEvents_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLElementEvents_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLElementEvents_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLElementEvents_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLElementEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLElementEvents_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLElementEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLElementEvents_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLElementEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLElementEvents_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLElementEvents_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLElementEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLElementEvents_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLElementEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLElementEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLElementEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLElementEvents_onscrollEventHandler m_onscrollDelegate;
        internal HTMLElementEvents_onfocusEventHandler m_onfocusDelegate;
        internal HTMLElementEvents_onblurEventHandler m_onblurDelegate;
        internal HTMLElementEvents_onresizeEventHandler m_onresizeDelegate;
        internal HTMLElementEvents_ondragEventHandler m_ondragDelegate;
        internal HTMLElementEvents_ondragendEventHandler m_ondragendDelegate;
        internal HTMLElementEvents_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLElementEvents_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLElementEvents_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLElementEvents_ondropEventHandler m_ondropDelegate;
        internal HTMLElementEvents_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLElementEvents_oncutEventHandler m_oncutDelegate;
        internal HTMLElementEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLElementEvents_oncopyEventHandler m_oncopyDelegate;
        internal HTMLElementEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLElementEvents_onpasteEventHandler m_onpasteDelegate;
        internal HTMLElementEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLElementEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLElementEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLElementEvents_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLElementEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        /// <summary>
        /// onbeforeeditfocus is present here and absent from HTMLElementEvents2_SinkHelper, the one
        /// difference between their 63 and 62 fields.
        /// </summary>
        internal HTMLElementEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
        internal HTMLElementEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLElementEvents_onpageEventHandler m_onpageDelegate;
        internal HTMLElementEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLElementEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLElementEvents_onmoveEventHandler m_onmoveDelegate;
        internal HTMLElementEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLElementEvents_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLElementEvents_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLElementEvents_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLElementEvents_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLElementEvents_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLElementEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLElementEvents_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLElementEvents_onactivateEventHandler m_onactivateDelegate;
        internal HTMLElementEvents_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLElementEvents_onfocusinEventHandler m_onfocusinDelegate;
        /// <summary>
        /// Last handler field. The 63 names match those of HTMLButtonElementEvents_SinkHelper and
        /// HTMLLabelEvents_SinkHelper in the same order.
        /// </summary>
        internal HTMLElementEvents_onfocusoutEventHandler m_onfocusoutDelegate;
    }

    public sealed partial class HTMLFormElementEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the form helper, held for the form connection as the anchor helpers hold
        /// theirs.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// onsubmit leads the list. Its delegate in EventDelegates.cs takes nothing and returns
        /// bool, so a handler sees no event object and gives back a bool. With two handlers
        /// combined, () =&gt; true then () =&gt; false, invoking the field gives false.
        /// </summary>
        internal HTMLFormElementEvents_onsubmitEventHandler m_onsubmitDelegate;
        /// <summary>
        /// onreset returns bool like onsubmit. These two form-only fields come ahead of the 63 the
        /// form helper shares with the generic non-2 element helper.
        /// </summary>
        internal HTMLFormElementEvents_onresetEventHandler m_onresetDelegate;
        internal HTMLFormElementEvents_onhelpEventHandler m_onhelpDelegate;
        internal HTMLFormElementEvents_onclickEventHandler m_onclickDelegate;
        internal HTMLFormElementEvents_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLFormElementEvents_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLFormElementEvents_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLFormElementEvents_onkeyupEventHandler m_onkeyupDelegate;
        /// <summary>
        /// onmouseout, onmouseover and onmouseup are parameterless and void, per their form
        /// delegates; onmousewheel further down returns bool.
        /// </summary>
        internal HTMLFormElementEvents_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLFormElementEvents_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLFormElementEvents_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLFormElementEvents_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLFormElementEvents_onmouseupEventHandler m_onmouseupDelegate;
        /// <summary>
        /// onselectstart returns bool, per its form delegate.
        /// </summary>
        internal HTMLFormElementEvents_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLFormElementEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLFormElementEvents_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLFormElementEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLFormElementEvents_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLFormElementEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLFormElementEvents_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLFormElementEvents_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLFormElementEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLFormElementEvents_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLFormElementEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLFormElementEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLFormElementEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLFormElementEvents_onscrollEventHandler m_onscrollDelegate;
        internal HTMLFormElementEvents_onfocusEventHandler m_onfocusDelegate;
        internal HTMLFormElementEvents_onblurEventHandler m_onblurDelegate;
        internal HTMLFormElementEvents_onresizeEventHandler m_onresizeDelegate;
        internal HTMLFormElementEvents_ondragEventHandler m_ondragDelegate;
        internal HTMLFormElementEvents_ondragendEventHandler m_ondragendDelegate;
        internal HTMLFormElementEvents_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLFormElementEvents_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLFormElementEvents_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLFormElementEvents_ondropEventHandler m_ondropDelegate;
        internal HTMLFormElementEvents_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLFormElementEvents_oncutEventHandler m_oncutDelegate;
        internal HTMLFormElementEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLFormElementEvents_oncopyEventHandler m_oncopyDelegate;
        internal HTMLFormElementEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLFormElementEvents_onpasteEventHandler m_onpasteDelegate;
        internal HTMLFormElementEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLFormElementEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLFormElementEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLFormElementEvents_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLFormElementEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        internal HTMLFormElementEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
        internal HTMLFormElementEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLFormElementEvents_onpageEventHandler m_onpageDelegate;
        internal HTMLFormElementEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLFormElementEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLFormElementEvents_onmoveEventHandler m_onmoveDelegate;
        internal HTMLFormElementEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLFormElementEvents_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLFormElementEvents_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLFormElementEvents_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLFormElementEvents_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLFormElementEvents_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLFormElementEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
        /// <summary>
        /// onmousewheel, whose form delegate returns bool, unlike the other form mouse handlers
        /// declared in EventDelegates.cs.
        /// </summary>
        internal HTMLFormElementEvents_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLFormElementEvents_onactivateEventHandler m_onactivateDelegate;
        internal HTMLFormElementEvents_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLFormElementEvents_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLFormElementEvents_onfocusoutEventHandler m_onfocusoutDelegate;
    }

    public sealed partial class HTMLFrameSiteEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the frame-site Events2 helper, kept apart from the non-2 frame-site helper's
        /// cookie.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The 26 bool handlers shared with the other element Events2 helpers; frame sites add no
        /// bool event of their own.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onselectstartDelegate,
            m_ondragstartDelegate, m_onbeforeupdateDelegate, m_onerrorupdateDelegate,
            m_onrowexitDelegate, m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate,
            m_ondropDelegate, m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate,
            m_oncopyDelegate, m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 37 void handlers, the 36 shared ones plus onload at the end. As in every
        /// Action&lt;IHTMLEventObj&gt; list here, an unset field is null, and invoking it without a
        /// check throws NullReferenceException.
        /// </summary>
        internal Action<IHTMLEventObj> m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate, m_onloadDelegate;
    }

    public sealed partial class HTMLFrameSiteEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 frame-site helper, assigned independently of the Events2 frame-site
        /// helper's cookie.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Parameterless bool handlers, the same 26 as in the non-2 control and map helpers.
        /// </summary>
        internal Func<bool> m_onhelpDelegate, m_onclickDelegate, m_ondblclickDelegate,
            m_onkeypressDelegate, m_onselectstartDelegate, m_ondragstartDelegate,
            m_onbeforeupdateDelegate, m_onerrorupdateDelegate, m_onrowexitDelegate,
            m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate, m_ondropDelegate,
            m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate, m_oncopyDelegate,
            m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 38 void handlers: onload first, then the 37 of the non-2 element sets, onbeforeeditfocus
        /// included. The Events2 frame-site helper has onload last and no onbeforeeditfocus.
        /// </summary>
        internal Action m_onloadDelegate, m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onbeforeeditfocusDelegate, m_onlayoutcompleteDelegate, m_onpageDelegate,
            m_onmoveDelegate, m_onmoveendDelegate, m_onresizeendDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate;
    }

    public sealed partial class HTMLImgEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the image Events2 helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// onerror and onabort head the list, ahead of the 62 shared Events2 element fields, and
        /// onload closes it, 65 handlers in all.
        /// </summary>
        internal HTMLImgEvents2_onerrorEventHandler m_onerrorDelegate;
        /// <summary>
        /// onabort, the second image-specific field. Like the others, it is null until a handler of
        /// its named delegate type is assigned.
        /// </summary>
        internal HTMLImgEvents2_onabortEventHandler m_onabortDelegate;
        internal HTMLImgEvents2_onhelpEventHandler m_onhelpDelegate;
        internal HTMLImgEvents2_onclickEventHandler m_onclickDelegate;
        internal HTMLImgEvents2_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLImgEvents2_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLImgEvents2_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLImgEvents2_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLImgEvents2_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLImgEvents2_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLImgEvents2_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLImgEvents2_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLImgEvents2_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLImgEvents2_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLImgEvents2_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLImgEvents2_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLImgEvents2_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLImgEvents2_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLImgEvents2_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLImgEvents2_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLImgEvents2_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLImgEvents2_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLImgEvents2_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLImgEvents2_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLImgEvents2_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLImgEvents2_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLImgEvents2_onscrollEventHandler m_onscrollDelegate;
        internal HTMLImgEvents2_onfocusEventHandler m_onfocusDelegate;
        internal HTMLImgEvents2_onblurEventHandler m_onblurDelegate;
        internal HTMLImgEvents2_onresizeEventHandler m_onresizeDelegate;
        internal HTMLImgEvents2_ondragEventHandler m_ondragDelegate;
        internal HTMLImgEvents2_ondragendEventHandler m_ondragendDelegate;
        internal HTMLImgEvents2_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLImgEvents2_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLImgEvents2_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLImgEvents2_ondropEventHandler m_ondropDelegate;
        internal HTMLImgEvents2_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLImgEvents2_oncutEventHandler m_oncutDelegate;
        internal HTMLImgEvents2_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLImgEvents2_oncopyEventHandler m_oncopyDelegate;
        internal HTMLImgEvents2_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLImgEvents2_onpasteEventHandler m_onpasteDelegate;
        internal HTMLImgEvents2_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLImgEvents2_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLImgEvents2_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLImgEvents2_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLImgEvents2_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        internal HTMLImgEvents2_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLImgEvents2_onpageEventHandler m_onpageDelegate;
        internal HTMLImgEvents2_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLImgEvents2_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLImgEvents2_onactivateEventHandler m_onactivateDelegate;
        internal HTMLImgEvents2_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLImgEvents2_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLImgEvents2_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLImgEvents2_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLImgEvents2_onfocusoutEventHandler m_onfocusoutDelegate;
        internal HTMLImgEvents2_onmoveEventHandler m_onmoveDelegate;
        internal HTMLImgEvents2_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLImgEvents2_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLImgEvents2_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLImgEvents2_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLImgEvents2_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLImgEvents2_onmousewheelEventHandler m_onmousewheelDelegate;
        /// <summary>
        /// onload is the last field here but the first in HTMLImgEvents_SinkHelper; the order
        /// differs, but the three image-specific events are the same.
        /// </summary>
        internal HTMLImgEvents2_onloadEventHandler m_onloadDelegate;
    }

    public sealed partial class HTMLImgEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 image helper, unrelated to the image Events2 helper's cookie.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// onload, onerror and onabort come first, then the 63 fields of the generic non-2 element
        /// helper, 66 handlers in all.
        /// </summary>
        internal HTMLImgEvents_onloadEventHandler m_onloadDelegate;
        internal HTMLImgEvents_onerrorEventHandler m_onerrorDelegate;
        internal HTMLImgEvents_onabortEventHandler m_onabortDelegate;
        internal HTMLImgEvents_onhelpEventHandler m_onhelpDelegate;
        internal HTMLImgEvents_onclickEventHandler m_onclickDelegate;
        internal HTMLImgEvents_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLImgEvents_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLImgEvents_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLImgEvents_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLImgEvents_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLImgEvents_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLImgEvents_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLImgEvents_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLImgEvents_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLImgEvents_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLImgEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLImgEvents_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLImgEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLImgEvents_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLImgEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLImgEvents_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLImgEvents_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLImgEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLImgEvents_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLImgEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLImgEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLImgEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLImgEvents_onscrollEventHandler m_onscrollDelegate;
        internal HTMLImgEvents_onfocusEventHandler m_onfocusDelegate;
        internal HTMLImgEvents_onblurEventHandler m_onblurDelegate;
        internal HTMLImgEvents_onresizeEventHandler m_onresizeDelegate;
        internal HTMLImgEvents_ondragEventHandler m_ondragDelegate;
        internal HTMLImgEvents_ondragendEventHandler m_ondragendDelegate;
        internal HTMLImgEvents_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLImgEvents_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLImgEvents_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLImgEvents_ondropEventHandler m_ondropDelegate;
        internal HTMLImgEvents_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLImgEvents_oncutEventHandler m_oncutDelegate;
        internal HTMLImgEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLImgEvents_oncopyEventHandler m_oncopyDelegate;
        internal HTMLImgEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLImgEvents_onpasteEventHandler m_onpasteDelegate;
        internal HTMLImgEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLImgEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLImgEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLImgEvents_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLImgEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        /// <summary>
        /// onbeforeeditfocus, which HTMLImgEvents2_SinkHelper lacks; it is the one event separating
        /// the two image helpers apart from their ordering.
        /// </summary>
        internal HTMLImgEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
        internal HTMLImgEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLImgEvents_onpageEventHandler m_onpageDelegate;
        internal HTMLImgEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLImgEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLImgEvents_onmoveEventHandler m_onmoveDelegate;
        internal HTMLImgEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLImgEvents_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLImgEvents_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLImgEvents_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLImgEvents_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLImgEvents_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLImgEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLImgEvents_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLImgEvents_onactivateEventHandler m_onactivateDelegate;
        internal HTMLImgEvents_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLImgEvents_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLImgEvents_onfocusoutEventHandler m_onfocusoutDelegate;
    }

    public sealed partial class HTMLInputImageEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the image-input helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// 26 parameterless bool handlers, the same group as in the other non-2 Func&lt;bool&gt;
        /// helpers.
        /// </summary>
        internal Func<bool> m_onhelpDelegate, m_onclickDelegate, m_ondblclickDelegate,
            m_onkeypressDelegate, m_onselectstartDelegate, m_ondragstartDelegate,
            m_onbeforeupdateDelegate, m_onerrorupdateDelegate, m_onrowexitDelegate,
            m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate, m_ondropDelegate,
            m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate, m_oncopyDelegate,
            m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 40 void handlers: onload, onerror and onabort, the three image helpers' extra events,
        /// then the 37 shared non-2 events.
        /// </summary>
        internal Action m_onloadDelegate, m_onerrorDelegate, m_onabortDelegate,
            m_onkeydownDelegate, m_onkeyupDelegate, m_onmouseoutDelegate, m_onmouseoverDelegate,
            m_onmousemoveDelegate, m_onmousedownDelegate, m_onmouseupDelegate,
            m_onfilterchangeDelegate, m_onafterupdateDelegate, m_onrowenterDelegate,
            m_ondatasetchangedDelegate, m_ondataavailableDelegate, m_ondatasetcompleteDelegate,
            m_onlosecaptureDelegate, m_onpropertychangeDelegate, m_onscrollDelegate,
            m_onfocusDelegate, m_onblurDelegate, m_onresizeDelegate, m_ondragendDelegate,
            m_ondragleaveDelegate, m_onrowsdeleteDelegate, m_onrowsinsertedDelegate,
            m_oncellchangeDelegate, m_onreadystatechangeDelegate, m_onbeforeeditfocusDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate, m_onmouseenterDelegate, m_onmouseleaveDelegate,
            m_onactivateDelegate, m_ondeactivateDelegate, m_onfocusinDelegate,
            m_onfocusoutDelegate;
    }

    public sealed partial class HTMLInputTextElementEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the text-input Events2 helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// onselect is a separate event from onselectstart further down. This set adds onselect,
        /// onload, onerror and onabort at the head and onchange at the end, 67 handlers in all.
        /// </summary>
        internal HTMLInputTextElementEvents2_onselectEventHandler m_onselectDelegate;
        internal HTMLInputTextElementEvents2_onloadEventHandler m_onloadDelegate;
        internal HTMLInputTextElementEvents2_onerrorEventHandler m_onerrorDelegate;
        internal HTMLInputTextElementEvents2_onabortEventHandler m_onabortDelegate;
        internal HTMLInputTextElementEvents2_onhelpEventHandler m_onhelpDelegate;
        internal HTMLInputTextElementEvents2_onclickEventHandler m_onclickDelegate;
        internal HTMLInputTextElementEvents2_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLInputTextElementEvents2_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLInputTextElementEvents2_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLInputTextElementEvents2_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLInputTextElementEvents2_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLInputTextElementEvents2_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLInputTextElementEvents2_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLInputTextElementEvents2_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLInputTextElementEvents2_onmouseupEventHandler m_onmouseupDelegate;
        /// <summary>
        /// onselectstart, distinct from onselect at the top; storing a handler in one field does
        /// not set the other.
        /// </summary>
        internal HTMLInputTextElementEvents2_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLInputTextElementEvents2_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLInputTextElementEvents2_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLInputTextElementEvents2_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLInputTextElementEvents2_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLInputTextElementEvents2_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLInputTextElementEvents2_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLInputTextElementEvents2_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLInputTextElementEvents2_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLInputTextElementEvents2_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLInputTextElementEvents2_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLInputTextElementEvents2_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLInputTextElementEvents2_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLInputTextElementEvents2_onscrollEventHandler m_onscrollDelegate;
        internal HTMLInputTextElementEvents2_onfocusEventHandler m_onfocusDelegate;
        internal HTMLInputTextElementEvents2_onblurEventHandler m_onblurDelegate;
        internal HTMLInputTextElementEvents2_onresizeEventHandler m_onresizeDelegate;
        internal HTMLInputTextElementEvents2_ondragEventHandler m_ondragDelegate;
        internal HTMLInputTextElementEvents2_ondragendEventHandler m_ondragendDelegate;
        internal HTMLInputTextElementEvents2_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLInputTextElementEvents2_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLInputTextElementEvents2_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLInputTextElementEvents2_ondropEventHandler m_ondropDelegate;
        internal HTMLInputTextElementEvents2_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLInputTextElementEvents2_oncutEventHandler m_oncutDelegate;
        internal HTMLInputTextElementEvents2_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLInputTextElementEvents2_oncopyEventHandler m_oncopyDelegate;
        internal HTMLInputTextElementEvents2_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLInputTextElementEvents2_onpasteEventHandler m_onpasteDelegate;
        internal HTMLInputTextElementEvents2_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLInputTextElementEvents2_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLInputTextElementEvents2_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLInputTextElementEvents2_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLInputTextElementEvents2_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        internal HTMLInputTextElementEvents2_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLInputTextElementEvents2_onpageEventHandler m_onpageDelegate;
        internal HTMLInputTextElementEvents2_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLInputTextElementEvents2_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLInputTextElementEvents2_onactivateEventHandler m_onactivateDelegate;
        internal HTMLInputTextElementEvents2_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLInputTextElementEvents2_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLInputTextElementEvents2_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLInputTextElementEvents2_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLInputTextElementEvents2_onfocusoutEventHandler m_onfocusoutDelegate;
        internal HTMLInputTextElementEvents2_onmoveEventHandler m_onmoveDelegate;
        internal HTMLInputTextElementEvents2_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLInputTextElementEvents2_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLInputTextElementEvents2_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLInputTextElementEvents2_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLInputTextElementEvents2_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLInputTextElementEvents2_onmousewheelEventHandler m_onmousewheelDelegate;
        /// <summary>
        /// onchange closes the list, as in HTMLSelectElementEvents2_SinkHelper, while the non-2
        /// select and text-container helpers put onchange first.
        /// </summary>
        internal HTMLInputTextElementEvents2_onchangeEventHandler m_onchangeDelegate;
    }

    public sealed partial class HTMLLabelEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the label helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The label set carries exactly the 63 events of the generic non-2 element helper, in the
        /// same order, with its own delegate types.
        /// </summary>
        internal HTMLLabelEvents_onhelpEventHandler m_onhelpDelegate;
        internal HTMLLabelEvents_onclickEventHandler m_onclickDelegate;
        internal HTMLLabelEvents_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLLabelEvents_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLLabelEvents_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLLabelEvents_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLLabelEvents_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLLabelEvents_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLLabelEvents_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLLabelEvents_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLLabelEvents_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLLabelEvents_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLLabelEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLLabelEvents_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLLabelEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLLabelEvents_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLLabelEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLLabelEvents_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLLabelEvents_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLLabelEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLLabelEvents_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLLabelEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLLabelEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLLabelEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLLabelEvents_onscrollEventHandler m_onscrollDelegate;
        internal HTMLLabelEvents_onfocusEventHandler m_onfocusDelegate;
        internal HTMLLabelEvents_onblurEventHandler m_onblurDelegate;
        internal HTMLLabelEvents_onresizeEventHandler m_onresizeDelegate;
        internal HTMLLabelEvents_ondragEventHandler m_ondragDelegate;
        internal HTMLLabelEvents_ondragendEventHandler m_ondragendDelegate;
        internal HTMLLabelEvents_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLLabelEvents_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLLabelEvents_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLLabelEvents_ondropEventHandler m_ondropDelegate;
        internal HTMLLabelEvents_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLLabelEvents_oncutEventHandler m_oncutDelegate;
        internal HTMLLabelEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLLabelEvents_oncopyEventHandler m_oncopyDelegate;
        internal HTMLLabelEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLLabelEvents_onpasteEventHandler m_onpasteDelegate;
        internal HTMLLabelEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLLabelEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLLabelEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLLabelEvents_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLLabelEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        /// <summary>
        /// onbeforeeditfocus, which has a field in every non-2 helper in this file.
        /// </summary>
        internal HTMLLabelEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
        internal HTMLLabelEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLLabelEvents_onpageEventHandler m_onpageDelegate;
        internal HTMLLabelEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLLabelEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLLabelEvents_onmoveEventHandler m_onmoveDelegate;
        internal HTMLLabelEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLLabelEvents_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLLabelEvents_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLLabelEvents_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLLabelEvents_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLLabelEvents_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLLabelEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLLabelEvents_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLLabelEvents_onactivateEventHandler m_onactivateDelegate;
        internal HTMLLabelEvents_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLLabelEvents_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLLabelEvents_onfocusoutEventHandler m_onfocusoutDelegate;
    }

    public sealed partial class HTMLLinkElementEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the link Events2 helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// 26 bool handlers taking the event object, as in the other element Events2 helpers.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onselectstartDelegate,
            m_ondragstartDelegate, m_onbeforeupdateDelegate, m_onerrorupdateDelegate,
            m_onrowexitDelegate, m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate,
            m_ondropDelegate, m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate,
            m_oncopyDelegate, m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 38 void handlers: onerror first, the 36 shared ones, then onload last.
        /// HTMLLinkElementEvents_SinkHelper has the same two link events at its head, onload before
        /// onerror.
        /// </summary>
        internal Action<IHTMLEventObj> m_onerrorDelegate, m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate, m_onloadDelegate;
    }

    public sealed partial class HTMLLinkElementEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 link helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// onload, whose delegate in EventDelegates.cs is parameterless and void, so only a method
        /// or lambda taking nothing and returning nothing can be stored.
        /// </summary>
        internal HTMLLinkElementEvents_onloadEventHandler m_onloadDelegate;
        /// <summary>
        /// onerror is void too, while onerrorupdate further down returns bool.
        /// </summary>
        internal HTMLLinkElementEvents_onerrorEventHandler m_onerrorDelegate;
        /// <summary>
        /// onhelp returns bool per its link delegate, as do onclick and ondblclick below. onkeydown
        /// and onkeyup return void, and onkeypress returns bool.
        /// </summary>
        internal HTMLLinkElementEvents_onhelpEventHandler m_onhelpDelegate;
        internal HTMLLinkElementEvents_onclickEventHandler m_onclickDelegate;
        internal HTMLLinkElementEvents_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLLinkElementEvents_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLLinkElementEvents_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLLinkElementEvents_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLLinkElementEvents_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLLinkElementEvents_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLLinkElementEvents_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLLinkElementEvents_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLLinkElementEvents_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLLinkElementEvents_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLLinkElementEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLLinkElementEvents_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLLinkElementEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLLinkElementEvents_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLLinkElementEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLLinkElementEvents_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLLinkElementEvents_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLLinkElementEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLLinkElementEvents_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLLinkElementEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLLinkElementEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLLinkElementEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLLinkElementEvents_onscrollEventHandler m_onscrollDelegate;
        internal HTMLLinkElementEvents_onfocusEventHandler m_onfocusDelegate;
        internal HTMLLinkElementEvents_onblurEventHandler m_onblurDelegate;
        internal HTMLLinkElementEvents_onresizeEventHandler m_onresizeDelegate;
        internal HTMLLinkElementEvents_ondragEventHandler m_ondragDelegate;
        internal HTMLLinkElementEvents_ondragendEventHandler m_ondragendDelegate;
        internal HTMLLinkElementEvents_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLLinkElementEvents_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLLinkElementEvents_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLLinkElementEvents_ondropEventHandler m_ondropDelegate;
        internal HTMLLinkElementEvents_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLLinkElementEvents_oncutEventHandler m_oncutDelegate;
        internal HTMLLinkElementEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLLinkElementEvents_oncopyEventHandler m_oncopyDelegate;
        internal HTMLLinkElementEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLLinkElementEvents_onpasteEventHandler m_onpasteDelegate;
        internal HTMLLinkElementEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLLinkElementEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLLinkElementEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLLinkElementEvents_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLLinkElementEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        /// <summary>
        /// onbeforeeditfocus, a void link delegate, which HTMLLinkElementEvents2_SinkHelper has no
        /// field for.
        /// </summary>
        internal HTMLLinkElementEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
        internal HTMLLinkElementEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLLinkElementEvents_onpageEventHandler m_onpageDelegate;
        internal HTMLLinkElementEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLLinkElementEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLLinkElementEvents_onmoveEventHandler m_onmoveDelegate;
        internal HTMLLinkElementEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLLinkElementEvents_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLLinkElementEvents_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLLinkElementEvents_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLLinkElementEvents_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLLinkElementEvents_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLLinkElementEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLLinkElementEvents_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLLinkElementEvents_onactivateEventHandler m_onactivateDelegate;
        internal HTMLLinkElementEvents_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLLinkElementEvents_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLLinkElementEvents_onfocusoutEventHandler m_onfocusoutDelegate;
    }

    public sealed partial class HTMLMapEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the map helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// 26 parameterless bool handlers, name for name the bool-returning HTMLAreaEvents
        /// delegates in EventDelegates.cs.
        /// </summary>
        internal Func<bool> m_onhelpDelegate, m_onclickDelegate, m_ondblclickDelegate,
            m_onkeypressDelegate, m_onselectstartDelegate, m_ondragstartDelegate,
            m_onbeforeupdateDelegate, m_onerrorupdateDelegate, m_onrowexitDelegate,
            m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate, m_ondropDelegate,
            m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate, m_oncopyDelegate,
            m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 37 void handlers matching the void HTMLAreaEvents delegates, onbeforeeditfocus included.
        /// </summary>
        internal Action m_onkeydownDelegate, m_onkeyupDelegate, m_onmouseoutDelegate,
            m_onmouseoverDelegate, m_onmousemoveDelegate, m_onmousedownDelegate,
            m_onmouseupDelegate, m_onfilterchangeDelegate, m_onafterupdateDelegate,
            m_onrowenterDelegate, m_ondatasetchangedDelegate, m_ondataavailableDelegate,
            m_ondatasetcompleteDelegate, m_onlosecaptureDelegate, m_onpropertychangeDelegate,
            m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate, m_onresizeDelegate,
            m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onbeforeeditfocusDelegate, m_onlayoutcompleteDelegate, m_onpageDelegate,
            m_onmoveDelegate, m_onmoveendDelegate, m_onresizeendDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate;
    }

    public sealed partial class HTMLMarqueeElementEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the marquee Events2 helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The shared 26 bool handlers; none of the marquee-specific events is among them.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onselectstartDelegate,
            m_ondragstartDelegate, m_onbeforeupdateDelegate, m_onerrorupdateDelegate,
            m_onrowexitDelegate, m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate,
            m_ondropDelegate, m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate,
            m_oncopyDelegate, m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 41 void handlers: onselect, onbounce, onfinish and onstart first, then the 36 shared
        /// events, then onchange last. Every marquee-specific event is typed Action here, so none
        /// of their handlers returns a result through these fields.
        /// </summary>
        internal Action<IHTMLEventObj> m_onselectDelegate, m_onbounceDelegate, m_onfinishDelegate,
            m_onstartDelegate, m_onkeydownDelegate, m_onkeyupDelegate, m_onmouseoutDelegate,
            m_onmouseoverDelegate, m_onmousemoveDelegate, m_onmousedownDelegate,
            m_onmouseupDelegate, m_onfilterchangeDelegate, m_onafterupdateDelegate,
            m_onrowenterDelegate, m_ondatasetchangedDelegate, m_ondataavailableDelegate,
            m_ondatasetcompleteDelegate, m_onlosecaptureDelegate, m_onpropertychangeDelegate,
            m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate, m_onresizeDelegate,
            m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate, m_onchangeDelegate;
    }

    public sealed partial class HTMLScriptEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the script Events2 helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The shared 26 bool handlers, each given the event object.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onselectstartDelegate,
            m_ondragstartDelegate, m_onbeforeupdateDelegate, m_onerrorupdateDelegate,
            m_onrowexitDelegate, m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate,
            m_ondropDelegate, m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate,
            m_oncopyDelegate, m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 37 void handlers: the 36 shared ones with onerror added at the end. This helper has no
        /// onload field.
        /// </summary>
        internal Action<IHTMLEventObj> m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate, m_onerrorDelegate;
    }

    public sealed partial class HTMLScriptEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 script helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The shared 26 parameterless bool handlers.
        /// </summary>
        internal Func<bool> m_onhelpDelegate, m_onclickDelegate, m_ondblclickDelegate,
            m_onkeypressDelegate, m_onselectstartDelegate, m_ondragstartDelegate,
            m_onbeforeupdateDelegate, m_onerrorupdateDelegate, m_onrowexitDelegate,
            m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate, m_ondropDelegate,
            m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate, m_oncopyDelegate,
            m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 38 void handlers: onerror first, then the 37 shared non-2 events. The Events2 script
        /// helper puts onerror last instead.
        /// </summary>
        internal Action m_onerrorDelegate, m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onbeforeeditfocusDelegate, m_onlayoutcompleteDelegate, m_onpageDelegate,
            m_onmoveDelegate, m_onmoveendDelegate, m_onresizeendDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate;
    }

    public sealed partial class HTMLSelectElementEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the select Events2 helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Named HTMLSelectElementEvents2 delegate types. The list is the 62 shared Events2 element
        /// events plus onchange at the end, 63 in all.
        /// </summary>
        internal HTMLSelectElementEvents2_onhelpEventHandler m_onhelpDelegate;
        internal HTMLSelectElementEvents2_onclickEventHandler m_onclickDelegate;
        internal HTMLSelectElementEvents2_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLSelectElementEvents2_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLSelectElementEvents2_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLSelectElementEvents2_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLSelectElementEvents2_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLSelectElementEvents2_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLSelectElementEvents2_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLSelectElementEvents2_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLSelectElementEvents2_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLSelectElementEvents2_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLSelectElementEvents2_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLSelectElementEvents2_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLSelectElementEvents2_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLSelectElementEvents2_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLSelectElementEvents2_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLSelectElementEvents2_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLSelectElementEvents2_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLSelectElementEvents2_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLSelectElementEvents2_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLSelectElementEvents2_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLSelectElementEvents2_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLSelectElementEvents2_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLSelectElementEvents2_onscrollEventHandler m_onscrollDelegate;
        internal HTMLSelectElementEvents2_onfocusEventHandler m_onfocusDelegate;
        internal HTMLSelectElementEvents2_onblurEventHandler m_onblurDelegate;
        internal HTMLSelectElementEvents2_onresizeEventHandler m_onresizeDelegate;
        internal HTMLSelectElementEvents2_ondragEventHandler m_ondragDelegate;
        internal HTMLSelectElementEvents2_ondragendEventHandler m_ondragendDelegate;
        internal HTMLSelectElementEvents2_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLSelectElementEvents2_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLSelectElementEvents2_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLSelectElementEvents2_ondropEventHandler m_ondropDelegate;
        internal HTMLSelectElementEvents2_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLSelectElementEvents2_oncutEventHandler m_oncutDelegate;
        internal HTMLSelectElementEvents2_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLSelectElementEvents2_oncopyEventHandler m_oncopyDelegate;
        internal HTMLSelectElementEvents2_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLSelectElementEvents2_onpasteEventHandler m_onpasteDelegate;
        internal HTMLSelectElementEvents2_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLSelectElementEvents2_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLSelectElementEvents2_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLSelectElementEvents2_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLSelectElementEvents2_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        internal HTMLSelectElementEvents2_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLSelectElementEvents2_onpageEventHandler m_onpageDelegate;
        internal HTMLSelectElementEvents2_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLSelectElementEvents2_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLSelectElementEvents2_onactivateEventHandler m_onactivateDelegate;
        internal HTMLSelectElementEvents2_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLSelectElementEvents2_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLSelectElementEvents2_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLSelectElementEvents2_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLSelectElementEvents2_onfocusoutEventHandler m_onfocusoutDelegate;
        internal HTMLSelectElementEvents2_onmoveEventHandler m_onmoveDelegate;
        internal HTMLSelectElementEvents2_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLSelectElementEvents2_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLSelectElementEvents2_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLSelectElementEvents2_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLSelectElementEvents2_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLSelectElementEvents2_onmousewheelEventHandler m_onmousewheelDelegate;
        /// <summary>
        /// onchange, the one select-specific event; the non-2 select helper lists it first.
        /// </summary>
        internal HTMLSelectElementEvents2_onchangeEventHandler m_onchangeDelegate;
    }

    public sealed partial class HTMLSelectElementEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 select helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// onchange leads, followed by the 63 events of the generic non-2 element helper, 64 in
        /// all.
        /// </summary>
        internal HTMLSelectElementEvents_onchangeEventHandler m_onchangeDelegate;
        internal HTMLSelectElementEvents_onhelpEventHandler m_onhelpDelegate;
        internal HTMLSelectElementEvents_onclickEventHandler m_onclickDelegate;
        internal HTMLSelectElementEvents_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLSelectElementEvents_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLSelectElementEvents_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLSelectElementEvents_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLSelectElementEvents_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLSelectElementEvents_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLSelectElementEvents_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLSelectElementEvents_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLSelectElementEvents_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLSelectElementEvents_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLSelectElementEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLSelectElementEvents_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLSelectElementEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLSelectElementEvents_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLSelectElementEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLSelectElementEvents_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLSelectElementEvents_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLSelectElementEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLSelectElementEvents_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLSelectElementEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLSelectElementEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLSelectElementEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLSelectElementEvents_onscrollEventHandler m_onscrollDelegate;
        internal HTMLSelectElementEvents_onfocusEventHandler m_onfocusDelegate;
        internal HTMLSelectElementEvents_onblurEventHandler m_onblurDelegate;
        internal HTMLSelectElementEvents_onresizeEventHandler m_onresizeDelegate;
        internal HTMLSelectElementEvents_ondragEventHandler m_ondragDelegate;
        internal HTMLSelectElementEvents_ondragendEventHandler m_ondragendDelegate;
        internal HTMLSelectElementEvents_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLSelectElementEvents_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLSelectElementEvents_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLSelectElementEvents_ondropEventHandler m_ondropDelegate;
        internal HTMLSelectElementEvents_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLSelectElementEvents_oncutEventHandler m_oncutDelegate;
        internal HTMLSelectElementEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLSelectElementEvents_oncopyEventHandler m_oncopyDelegate;
        internal HTMLSelectElementEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLSelectElementEvents_onpasteEventHandler m_onpasteDelegate;
        internal HTMLSelectElementEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLSelectElementEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLSelectElementEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLSelectElementEvents_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLSelectElementEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        /// <summary>
        /// onbeforeeditfocus, the field this helper has beyond the shared part of
        /// HTMLSelectElementEvents2_SinkHelper.
        /// </summary>
        internal HTMLSelectElementEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
        internal HTMLSelectElementEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLSelectElementEvents_onpageEventHandler m_onpageDelegate;
        internal HTMLSelectElementEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLSelectElementEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLSelectElementEvents_onmoveEventHandler m_onmoveDelegate;
        internal HTMLSelectElementEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLSelectElementEvents_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLSelectElementEvents_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLSelectElementEvents_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLSelectElementEvents_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLSelectElementEvents_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLSelectElementEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLSelectElementEvents_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLSelectElementEvents_onactivateEventHandler m_onactivateDelegate;
        internal HTMLSelectElementEvents_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLSelectElementEvents_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLSelectElementEvents_onfocusoutEventHandler m_onfocusoutDelegate;
    }

    public sealed partial class HTMLStyleElementEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the style Events2 helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The shared 26 bool handlers.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onselectstartDelegate,
            m_ondragstartDelegate, m_onbeforeupdateDelegate, m_onerrorupdateDelegate,
            m_onrowexitDelegate, m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate,
            m_ondropDelegate, m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate,
            m_oncopyDelegate, m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 38 void handlers: onerror first, the 36 shared ones, then onload last, the same layout
        /// as the link Events2 helper.
        /// </summary>
        internal Action<IHTMLEventObj> m_onerrorDelegate, m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate, m_onloadDelegate;
    }

    public sealed partial class HTMLStyleElementEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 style helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The shared 26 parameterless bool handlers.
        /// </summary>
        internal Func<bool> m_onhelpDelegate, m_onclickDelegate, m_ondblclickDelegate,
            m_onkeypressDelegate, m_onselectstartDelegate, m_ondragstartDelegate,
            m_onbeforeupdateDelegate, m_onerrorupdateDelegate, m_onrowexitDelegate,
            m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate, m_ondropDelegate,
            m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate, m_oncopyDelegate,
            m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// 39 void handlers: onload and onerror first, then the 37 shared non-2 events.
        /// </summary>
        internal Action m_onloadDelegate, m_onerrorDelegate, m_onkeydownDelegate,
            m_onkeyupDelegate, m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onbeforeeditfocusDelegate, m_onlayoutcompleteDelegate, m_onpageDelegate,
            m_onmoveDelegate, m_onmoveendDelegate, m_onresizeendDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate;
    }

    public sealed partial class HTMLTableEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the table Events2 helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The shared 26 bool handlers; tables add no event of their own.
        /// </summary>
        internal Func<IHTMLEventObj, bool> m_onhelpDelegate, m_onclickDelegate,
            m_ondblclickDelegate, m_onkeypressDelegate, m_onselectstartDelegate,
            m_ondragstartDelegate, m_onbeforeupdateDelegate, m_onerrorupdateDelegate,
            m_onrowexitDelegate, m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate,
            m_ondropDelegate, m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate,
            m_oncopyDelegate, m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// The shared 36 void handlers, with no table-specific event; both lists match
        /// HTMLAreaEvents2_SinkHelper's exactly, in the same order.
        /// </summary>
        internal Action<IHTMLEventObj> m_onkeydownDelegate, m_onkeyupDelegate,
            m_onmouseoutDelegate, m_onmouseoverDelegate, m_onmousemoveDelegate,
            m_onmousedownDelegate, m_onmouseupDelegate, m_onfilterchangeDelegate,
            m_onafterupdateDelegate, m_onrowenterDelegate, m_ondatasetchangedDelegate,
            m_ondataavailableDelegate, m_ondatasetcompleteDelegate, m_onlosecaptureDelegate,
            m_onpropertychangeDelegate, m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate,
            m_onresizeDelegate, m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onlayoutcompleteDelegate, m_onpageDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate, m_onmoveDelegate, m_onmoveendDelegate,
            m_onresizeendDelegate;
    }

    public sealed partial class HTMLTableEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 table helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The shared 26 parameterless bool handlers.
        /// </summary>
        internal Func<bool> m_onhelpDelegate, m_onclickDelegate, m_ondblclickDelegate,
            m_onkeypressDelegate, m_onselectstartDelegate, m_ondragstartDelegate,
            m_onbeforeupdateDelegate, m_onerrorupdateDelegate, m_onrowexitDelegate,
            m_ondragDelegate, m_ondragenterDelegate, m_ondragoverDelegate, m_ondropDelegate,
            m_onbeforecutDelegate, m_oncutDelegate, m_onbeforecopyDelegate, m_oncopyDelegate,
            m_onbeforepasteDelegate, m_onpasteDelegate, m_oncontextmenuDelegate,
            m_onbeforedeactivateDelegate, m_onbeforeactivateDelegate, m_oncontrolselectDelegate,
            m_onmovestartDelegate, m_onresizestartDelegate, m_onmousewheelDelegate;
        /// <summary>
        /// The shared 37 void handlers, onbeforeeditfocus included; both lists here are identical
        /// to those of HTMLMapEvents_SinkHelper.
        /// </summary>
        internal Action m_onkeydownDelegate, m_onkeyupDelegate, m_onmouseoutDelegate,
            m_onmouseoverDelegate, m_onmousemoveDelegate, m_onmousedownDelegate,
            m_onmouseupDelegate, m_onfilterchangeDelegate, m_onafterupdateDelegate,
            m_onrowenterDelegate, m_ondatasetchangedDelegate, m_ondataavailableDelegate,
            m_ondatasetcompleteDelegate, m_onlosecaptureDelegate, m_onpropertychangeDelegate,
            m_onscrollDelegate, m_onfocusDelegate, m_onblurDelegate, m_onresizeDelegate,
            m_ondragendDelegate, m_ondragleaveDelegate, m_onrowsdeleteDelegate,
            m_onrowsinsertedDelegate, m_oncellchangeDelegate, m_onreadystatechangeDelegate,
            m_onbeforeeditfocusDelegate, m_onlayoutcompleteDelegate, m_onpageDelegate,
            m_onmoveDelegate, m_onmoveendDelegate, m_onresizeendDelegate, m_onmouseenterDelegate,
            m_onmouseleaveDelegate, m_onactivateDelegate, m_ondeactivateDelegate,
            m_onfocusinDelegate, m_onfocusoutDelegate;
    }

    public sealed partial class HTMLTextContainerEvents2_SinkHelper
    {
        /// <summary>
        /// Cookie of the text-container Events2 helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The fields follow no grouping order, unlike the other helpers, so comparing this class
        /// with another means matching by name. The set is the 62 shared Events2 element events
        /// plus onselect and onchange, 64 in all, again without onbeforeeditfocus.
        /// </summary>
        internal HTMLTextContainerEvents2_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        internal HTMLTextContainerEvents2_ondragEventHandler m_ondragDelegate;
        internal HTMLTextContainerEvents2_onblurEventHandler m_onblurDelegate;
        internal HTMLTextContainerEvents2_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLTextContainerEvents2_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLTextContainerEvents2_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLTextContainerEvents2_onactivateEventHandler m_onactivateDelegate;
        internal HTMLTextContainerEvents2_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLTextContainerEvents2_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLTextContainerEvents2_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLTextContainerEvents2_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLTextContainerEvents2_ondropEventHandler m_ondropDelegate;
        internal HTMLTextContainerEvents2_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLTextContainerEvents2_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLTextContainerEvents2_onresizeEventHandler m_onresizeDelegate;
        internal HTMLTextContainerEvents2_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLTextContainerEvents2_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLTextContainerEvents2_onclickEventHandler m_onclickDelegate;
        internal HTMLTextContainerEvents2_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLTextContainerEvents2_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLTextContainerEvents2_onpageEventHandler m_onpageDelegate;
        internal HTMLTextContainerEvents2_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLTextContainerEvents2_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLTextContainerEvents2_oncutEventHandler m_oncutDelegate;
        internal HTMLTextContainerEvents2_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLTextContainerEvents2_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLTextContainerEvents2_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLTextContainerEvents2_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLTextContainerEvents2_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLTextContainerEvents2_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLTextContainerEvents2_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLTextContainerEvents2_oncopyEventHandler m_oncopyDelegate;
        /// <summary>
        /// onselect, separate from onselectstart higher up.
        /// </summary>
        internal HTMLTextContainerEvents2_onselectEventHandler m_onselectDelegate;
        internal HTMLTextContainerEvents2_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLTextContainerEvents2_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLTextContainerEvents2_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLTextContainerEvents2_onpasteEventHandler m_onpasteDelegate;
        internal HTMLTextContainerEvents2_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLTextContainerEvents2_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLTextContainerEvents2_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLTextContainerEvents2_ondragendEventHandler m_ondragendDelegate;
        internal HTMLTextContainerEvents2_onmoveEventHandler m_onmoveDelegate;
        internal HTMLTextContainerEvents2_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLTextContainerEvents2_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLTextContainerEvents2_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLTextContainerEvents2_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLTextContainerEvents2_onscrollEventHandler m_onscrollDelegate;
        /// <summary>
        /// onchange, which with onselect makes up the text-container-specific pair.
        /// </summary>
        internal HTMLTextContainerEvents2_onchangeEventHandler m_onchangeDelegate;
        internal HTMLTextContainerEvents2_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLTextContainerEvents2_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLTextContainerEvents2_onfocusEventHandler m_onfocusDelegate;
        internal HTMLTextContainerEvents2_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLTextContainerEvents2_onfocusoutEventHandler m_onfocusoutDelegate;
        internal HTMLTextContainerEvents2_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLTextContainerEvents2_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLTextContainerEvents2_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLTextContainerEvents2_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLTextContainerEvents2_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLTextContainerEvents2_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLTextContainerEvents2_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLTextContainerEvents2_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLTextContainerEvents2_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLTextContainerEvents2_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLTextContainerEvents2_onhelpEventHandler m_onhelpDelegate;
    }

    public sealed partial class HTMLTextContainerEvents_SinkHelper
    {
        /// <summary>
        /// Cookie of the non-2 text-container helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// onchange and onselect lead, then the 63 events of the generic non-2 element helper in
        /// its usual order, 65 in all.
        /// </summary>
        internal HTMLTextContainerEvents_onchangeEventHandler m_onchangeDelegate;
        internal HTMLTextContainerEvents_onselectEventHandler m_onselectDelegate;
        internal HTMLTextContainerEvents_onhelpEventHandler m_onhelpDelegate;
        internal HTMLTextContainerEvents_onclickEventHandler m_onclickDelegate;
        internal HTMLTextContainerEvents_ondblclickEventHandler m_ondblclickDelegate;
        internal HTMLTextContainerEvents_onkeypressEventHandler m_onkeypressDelegate;
        internal HTMLTextContainerEvents_onkeydownEventHandler m_onkeydownDelegate;
        internal HTMLTextContainerEvents_onkeyupEventHandler m_onkeyupDelegate;
        internal HTMLTextContainerEvents_onmouseoutEventHandler m_onmouseoutDelegate;
        internal HTMLTextContainerEvents_onmouseoverEventHandler m_onmouseoverDelegate;
        internal HTMLTextContainerEvents_onmousemoveEventHandler m_onmousemoveDelegate;
        internal HTMLTextContainerEvents_onmousedownEventHandler m_onmousedownDelegate;
        internal HTMLTextContainerEvents_onmouseupEventHandler m_onmouseupDelegate;
        internal HTMLTextContainerEvents_onselectstartEventHandler m_onselectstartDelegate;
        internal HTMLTextContainerEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
        internal HTMLTextContainerEvents_ondragstartEventHandler m_ondragstartDelegate;
        internal HTMLTextContainerEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
        internal HTMLTextContainerEvents_onafterupdateEventHandler m_onafterupdateDelegate;
        internal HTMLTextContainerEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
        internal HTMLTextContainerEvents_onrowexitEventHandler m_onrowexitDelegate;
        internal HTMLTextContainerEvents_onrowenterEventHandler m_onrowenterDelegate;
        internal HTMLTextContainerEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
        internal HTMLTextContainerEvents_ondataavailableEventHandler m_ondataavailableDelegate;
        internal HTMLTextContainerEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
        internal HTMLTextContainerEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
        internal HTMLTextContainerEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
        internal HTMLTextContainerEvents_onscrollEventHandler m_onscrollDelegate;
        internal HTMLTextContainerEvents_onfocusEventHandler m_onfocusDelegate;
        internal HTMLTextContainerEvents_onblurEventHandler m_onblurDelegate;
        internal HTMLTextContainerEvents_onresizeEventHandler m_onresizeDelegate;
        internal HTMLTextContainerEvents_ondragEventHandler m_ondragDelegate;
        internal HTMLTextContainerEvents_ondragendEventHandler m_ondragendDelegate;
        internal HTMLTextContainerEvents_ondragenterEventHandler m_ondragenterDelegate;
        internal HTMLTextContainerEvents_ondragoverEventHandler m_ondragoverDelegate;
        internal HTMLTextContainerEvents_ondragleaveEventHandler m_ondragleaveDelegate;
        internal HTMLTextContainerEvents_ondropEventHandler m_ondropDelegate;
        internal HTMLTextContainerEvents_onbeforecutEventHandler m_onbeforecutDelegate;
        internal HTMLTextContainerEvents_oncutEventHandler m_oncutDelegate;
        internal HTMLTextContainerEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
        internal HTMLTextContainerEvents_oncopyEventHandler m_oncopyDelegate;
        internal HTMLTextContainerEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
        internal HTMLTextContainerEvents_onpasteEventHandler m_onpasteDelegate;
        internal HTMLTextContainerEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
        internal HTMLTextContainerEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
        internal HTMLTextContainerEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
        internal HTMLTextContainerEvents_oncellchangeEventHandler m_oncellchangeDelegate;
        internal HTMLTextContainerEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
        /// <summary>
        /// onbeforeeditfocus, which the Events2 text-container helper has no field for.
        /// </summary>
        internal HTMLTextContainerEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
        internal HTMLTextContainerEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
        internal HTMLTextContainerEvents_onpageEventHandler m_onpageDelegate;
        internal HTMLTextContainerEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
        internal HTMLTextContainerEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
        internal HTMLTextContainerEvents_onmoveEventHandler m_onmoveDelegate;
        internal HTMLTextContainerEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
        internal HTMLTextContainerEvents_onmovestartEventHandler m_onmovestartDelegate;
        internal HTMLTextContainerEvents_onmoveendEventHandler m_onmoveendDelegate;
        internal HTMLTextContainerEvents_onresizestartEventHandler m_onresizestartDelegate;
        internal HTMLTextContainerEvents_onresizeendEventHandler m_onresizeendDelegate;
        internal HTMLTextContainerEvents_onmouseenterEventHandler m_onmouseenterDelegate;
        internal HTMLTextContainerEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
        internal HTMLTextContainerEvents_onmousewheelEventHandler m_onmousewheelDelegate;
        internal HTMLTextContainerEvents_onactivateEventHandler m_onactivateDelegate;
        internal HTMLTextContainerEvents_ondeactivateEventHandler m_ondeactivateDelegate;
        internal HTMLTextContainerEvents_onfocusinEventHandler m_onfocusinDelegate;
        internal HTMLTextContainerEvents_onfocusoutEventHandler m_onfocusoutDelegate;
    }
}
