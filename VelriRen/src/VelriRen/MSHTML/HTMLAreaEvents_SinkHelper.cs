#pragma warning disable 108

namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


/// <summary>
/// FHidden sets the hidden flag for this type in a type library, which tells tools that browse that
/// library not to display it.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
public sealed class HTMLAreaEvents_SinkHelper
{
    /// <summary>
    /// Starts at 0 in the constructor, and no method of this class reads or writes it afterwards;
    /// being internal, it is open to other code in the same assembly.
    /// </summary>
    internal int m_dwCookie;
    /// <summary>
    /// One delegate field per event, each read by the public method with the same event name; null
    /// means no handler is attached, and the field can be assigned, replaced or cleared by any code
    /// in the assembly because it is internal.
    /// </summary>
    internal HTMLAreaEvents_onhelpEventHandler m_onhelpDelegate;
    internal HTMLAreaEvents_onclickEventHandler m_onclickDelegate;
    internal HTMLAreaEvents_ondblclickEventHandler m_ondblclickDelegate;
    /// <summary>
    /// Backs onkeypress, a bool event, so whatever the handler returns is handed straight back to
    /// the caller of that method.
    /// </summary>
    internal HTMLAreaEvents_onkeypressEventHandler m_onkeypressDelegate;
    /// <summary>
    /// Backs onkeydown, a void method, so the caller learns only that the handler ran; whether an
    /// event is bool or void is fixed by its method's return type below, not by the order of these
    /// fields.
    /// </summary>
    internal HTMLAreaEvents_onkeydownEventHandler m_onkeydownDelegate;
    internal HTMLAreaEvents_onkeyupEventHandler m_onkeyupDelegate;
    internal HTMLAreaEvents_onmouseoutEventHandler m_onmouseoutDelegate;
    internal HTMLAreaEvents_onmouseoverEventHandler m_onmouseoverDelegate;
    internal HTMLAreaEvents_onmousemoveEventHandler m_onmousemoveDelegate;
    internal HTMLAreaEvents_onmousedownEventHandler m_onmousedownDelegate;
    internal HTMLAreaEvents_onmouseupEventHandler m_onmouseupDelegate;
    internal HTMLAreaEvents_onselectstartEventHandler m_onselectstartDelegate;
    internal HTMLAreaEvents_onfilterchangeEventHandler m_onfilterchangeDelegate;
    internal HTMLAreaEvents_ondragstartEventHandler m_ondragstartDelegate;
    internal HTMLAreaEvents_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
    internal HTMLAreaEvents_onafterupdateEventHandler m_onafterupdateDelegate;
    internal HTMLAreaEvents_onerrorupdateEventHandler m_onerrorupdateDelegate;
    internal HTMLAreaEvents_onrowexitEventHandler m_onrowexitDelegate;
    internal HTMLAreaEvents_onrowenterEventHandler m_onrowenterDelegate;
    internal HTMLAreaEvents_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
    internal HTMLAreaEvents_ondataavailableEventHandler m_ondataavailableDelegate;
    internal HTMLAreaEvents_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
    internal HTMLAreaEvents_onlosecaptureEventHandler m_onlosecaptureDelegate;
    internal HTMLAreaEvents_onpropertychangeEventHandler m_onpropertychangeDelegate;
    internal HTMLAreaEvents_onscrollEventHandler m_onscrollDelegate;
    internal HTMLAreaEvents_onfocusEventHandler m_onfocusDelegate;
    internal HTMLAreaEvents_onblurEventHandler m_onblurDelegate;
    internal HTMLAreaEvents_onresizeEventHandler m_onresizeDelegate;
    internal HTMLAreaEvents_ondragEventHandler m_ondragDelegate;
    internal HTMLAreaEvents_ondragendEventHandler m_ondragendDelegate;
    internal HTMLAreaEvents_ondragenterEventHandler m_ondragenterDelegate;
    internal HTMLAreaEvents_ondragoverEventHandler m_ondragoverDelegate;
    internal HTMLAreaEvents_ondragleaveEventHandler m_ondragleaveDelegate;
    internal HTMLAreaEvents_ondropEventHandler m_ondropDelegate;
    internal HTMLAreaEvents_onbeforecutEventHandler m_onbeforecutDelegate;
    internal HTMLAreaEvents_oncutEventHandler m_oncutDelegate;
    internal HTMLAreaEvents_onbeforecopyEventHandler m_onbeforecopyDelegate;
    internal HTMLAreaEvents_oncopyEventHandler m_oncopyDelegate;
    internal HTMLAreaEvents_onbeforepasteEventHandler m_onbeforepasteDelegate;
    internal HTMLAreaEvents_onpasteEventHandler m_onpasteDelegate;
    internal HTMLAreaEvents_oncontextmenuEventHandler m_oncontextmenuDelegate;
    internal HTMLAreaEvents_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
    internal HTMLAreaEvents_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
    internal HTMLAreaEvents_oncellchangeEventHandler m_oncellchangeDelegate;
    internal HTMLAreaEvents_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
    internal HTMLAreaEvents_onbeforeeditfocusEventHandler m_onbeforeeditfocusDelegate;
    internal HTMLAreaEvents_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
    internal HTMLAreaEvents_onpageEventHandler m_onpageDelegate;
    internal HTMLAreaEvents_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
    internal HTMLAreaEvents_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
    internal HTMLAreaEvents_onmoveEventHandler m_onmoveDelegate;
    internal HTMLAreaEvents_oncontrolselectEventHandler m_oncontrolselectDelegate;
    internal HTMLAreaEvents_onmovestartEventHandler m_onmovestartDelegate;
    internal HTMLAreaEvents_onmoveendEventHandler m_onmoveendDelegate;
    internal HTMLAreaEvents_onresizestartEventHandler m_onresizestartDelegate;
    internal HTMLAreaEvents_onresizeendEventHandler m_onresizeendDelegate;
    internal HTMLAreaEvents_onmouseenterEventHandler m_onmouseenterDelegate;
    internal HTMLAreaEvents_onmouseleaveEventHandler m_onmouseleaveDelegate;
    internal HTMLAreaEvents_onmousewheelEventHandler m_onmousewheelDelegate;
    internal HTMLAreaEvents_onactivateEventHandler m_onactivateDelegate;
    internal HTMLAreaEvents_ondeactivateEventHandler m_ondeactivateDelegate;
    internal HTMLAreaEvents_onfocusinEventHandler m_onfocusinDelegate;
    /// <summary>
    /// Last of the delegate fields; the constructor lists the same set in the same order, so adding
    /// an event means adding a field here, a method below and, to keep the listing complete, a line
    /// in the constructor.
    /// </summary>
    internal HTMLAreaEvents_onfocusoutEventHandler m_onfocusoutDelegate;

    public bool onhelp()
    {
        // Returns false both when no handler is attached and when the handler itself returns
        // false, so a caller cannot tell those two cases apart from the result.
        return (m_onhelpDelegate == null) ? false : m_onhelpDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onclickEventHandler
    /// </summary>
    public bool onclick()
    {
        // If the field holds a combined delegate, every handler runs in order and only the last
        // one's result comes back; for example, handlers returning true then false yield false.
        return (m_onclickDelegate == null) ? false : m_onclickDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondblclickEventHandler
    /// </summary>
    public bool ondblclick()
    {
        // The handler runs synchronously on the calling thread, so ondblclick returns only after
        // it finishes, and any exception it throws passes straight out to the caller.
        return (m_ondblclickDelegate == null) ? false : m_ondblclickDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onkeypressEventHandler
    /// </summary>
    public bool onkeypress()
    {
        // The field is read once for the null test and again for the call, so it must not be
        // cleared on another thread while this method runs, or the second read could find null.
        return (m_onkeypressDelegate == null) ? false : m_onkeypressDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onkeydownEventHandler
    /// </summary>
    public void onkeydown()
    {
        // With no handler the call has no effect at all; with one, it runs and any exception
        // propagates.
        if (m_onkeydownDelegate != null) m_onkeydownDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onkeyupEventHandler
    /// </summary>
    public void onkeyup()
    {
        if (m_onkeyupDelegate != null) m_onkeyupDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmouseoutEventHandler
    /// </summary>
    public void onmouseout()
    {
        if (m_onmouseoutDelegate != null) m_onmouseoutDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmouseoverEventHandler
    /// </summary>
    public void onmouseover()
    {
        if (m_onmouseoverDelegate != null) m_onmouseoverDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmousemoveEventHandler
    /// </summary>
    public void onmousemove()
    {
        // Mouse-move calls follow the same guard as the other void events, costing one field read
        // when nothing is attached.
        if (m_onmousemoveDelegate != null) m_onmousemoveDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmousedownEventHandler
    /// </summary>
    public void onmousedown()
    {
        if (m_onmousedownDelegate != null) m_onmousedownDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmouseupEventHandler
    /// </summary>
    public void onmouseup()
    {
        if (m_onmouseupDelegate != null) m_onmouseupDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onselectstartEventHandler
    /// </summary>
    public bool onselectstart()
    {
        // The conditional passes the delegate's result through as the method's bool, so turning an
        // event from bool to void, or back, means changing both this return type and the delegate
        // type of its field.
        return (m_onselectstartDelegate == null) ? false : m_onselectstartDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onfilterchangeEventHandler
    /// </summary>
    public void onfilterchange()
    {
        // Void event sitting between two bool ones; nothing here returns a value, whatever the
        // handler does.
        if (m_onfilterchangeDelegate != null) m_onfilterchangeDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondragstartEventHandler
    /// </summary>
    public bool ondragstart()
    {
        return (m_ondragstartDelegate == null) ? false : m_ondragstartDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onbeforeupdateEventHandler
    /// </summary>
    public bool onbeforeupdate()
    {
        // Example: with m_onbeforeupdateDelegate null the conditional yields false without calling
        // anything; once it holds a handler returning true, the same call yields true.
        return (m_onbeforeupdateDelegate == null) ? false : m_onbeforeupdateDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onafterupdateEventHandler
    /// </summary>
    public void onafterupdate()
    {
        if (m_onafterupdateDelegate != null) m_onafterupdateDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onerrorupdateEventHandler
    /// </summary>
    public bool onerrorupdate()
    {
        // Same pass-through of the handler's bool; the default of false applies only when the
        // field is null, never when a handler is attached.
        return (m_onerrorupdateDelegate == null) ? false : m_onerrorupdateDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onrowexitEventHandler
    /// </summary>
    public bool onrowexit()
    {
        return (m_onrowexitDelegate == null) ? false : m_onrowexitDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onrowenterEventHandler
    /// </summary>
    public void onrowenter()
    {
        if (m_onrowenterDelegate != null) m_onrowenterDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondatasetchangedEventHandler
    /// </summary>
    public void ondatasetchanged()
    {
        // The field is read afresh on each call, so replacing the delegate takes effect at the
        // very next ondatasetchanged, with nothing cached from earlier calls.
        if (m_ondatasetchangedDelegate != null) m_ondatasetchangedDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondataavailableEventHandler
    /// </summary>
    public void ondataavailable()
    {
        if (m_ondataavailableDelegate != null) m_ondataavailableDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondatasetcompleteEventHandler
    /// </summary>
    public void ondatasetcomplete()
    {
        if (m_ondatasetcompleteDelegate != null) m_ondatasetcompleteDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onlosecaptureEventHandler
    /// </summary>
    public void onlosecapture()
    {
        if (m_onlosecaptureDelegate != null) m_onlosecaptureDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onpropertychangeEventHandler
    /// </summary>
    public void onpropertychange()
    {
        // Setting the field back to null detaches the handler: the next onpropertychange sees null
        // and does nothing.
        if (m_onpropertychangeDelegate != null) m_onpropertychangeDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onscrollEventHandler
    /// </summary>
    public void onscroll()
    {
        if (m_onscrollDelegate != null) m_onscrollDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onfocusEventHandler
    /// </summary>
    public void onfocus()
    {
        if (m_onfocusDelegate != null) m_onfocusDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onblurEventHandler
    /// </summary>
    public void onblur()
    {
        if (m_onblurDelegate != null) m_onblurDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onresizeEventHandler
    /// </summary>
    public void onresize()
    {
        if (m_onresizeDelegate != null) m_onresizeDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondragEventHandler
    /// </summary>
    public bool ondrag()
    {
        // The invocation sits only in the second branch of the conditional, so a null field never
        // reaches the call in single-threaded use.
        return (m_ondragDelegate == null) ? false : m_ondragDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondragendEventHandler
    /// </summary>
    public void ondragend()
    {
        if (m_ondragendDelegate != null) m_ondragendDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondragenterEventHandler
    /// </summary>
    public bool ondragenter()
    {
        // Enter and over during a drag each return their own handler's result; one field being set
        // says nothing about the other.
        return (m_ondragenterDelegate == null) ? false : m_ondragenterDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondragoverEventHandler
    /// </summary>
    public bool ondragover()
    {
        return (m_ondragoverDelegate == null) ? false : m_ondragoverDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondragleaveEventHandler
    /// </summary>
    public void ondragleave()
    {
        if (m_ondragleaveDelegate != null) m_ondragleaveDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondropEventHandler
    /// </summary>
    public bool ondrop()
    {
        // Like the other bool events, a drop with no handler reports false rather than throwing.
        return (m_ondropDelegate == null) ? false : m_ondropDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onbeforecutEventHandler
    /// </summary>
    public bool onbeforecut()
    {
        // The cut and copy pairs each have a separate before-event field, so a handler for one
        // does not answer the other; with only m_oncutDelegate set, onbeforecut still returns
        // false.
        return (m_onbeforecutDelegate == null) ? false : m_onbeforecutDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_oncutEventHandler
    /// </summary>
    public bool oncut()
    {
        return (m_oncutDelegate == null) ? false : m_oncutDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onbeforecopyEventHandler
    /// </summary>
    public bool onbeforecopy()
    {
        return (m_onbeforecopyDelegate == null) ? false : m_onbeforecopyDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_oncopyEventHandler
    /// </summary>
    public bool oncopy()
    {
        return (m_oncopyDelegate == null) ? false : m_oncopyDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onbeforepasteEventHandler
    /// </summary>
    public bool onbeforepaste()
    {
        return (m_onbeforepasteDelegate == null) ? false : m_onbeforepasteDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onpasteEventHandler
    /// </summary>
    public bool onpaste()
    {
        return (m_onpasteDelegate == null) ? false : m_onpasteDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_oncontextmenuEventHandler
    /// </summary>
    public bool oncontextmenu()
    {
        // Returns the handler's bool unchanged; no other state of the helper affects the result.
        return (m_oncontextmenuDelegate == null) ? false : m_oncontextmenuDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onrowsdeleteEventHandler
    /// </summary>
    public void onrowsdelete()
    {
        if (m_onrowsdeleteDelegate != null) m_onrowsdeleteDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onrowsinsertedEventHandler
    /// </summary>
    public void onrowsinserted()
    {
        if (m_onrowsinsertedDelegate != null) m_onrowsinsertedDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_oncellchangeEventHandler
    /// </summary>
    public void oncellchange()
    {
        if (m_oncellchangeDelegate != null) m_oncellchangeDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onreadystatechangeEventHandler
    /// </summary>
    public void onreadystatechange()
    {
        // Void event: any value a caller needs from a ready-state change must come through the
        // handler's own side effects, since this method returns nothing.
        if (m_onreadystatechangeDelegate != null) m_onreadystatechangeDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onbeforeeditfocusEventHandler
    /// </summary>
    public void onbeforeeditfocus()
    {
        if (m_onbeforeeditfocusDelegate != null) m_onbeforeeditfocusDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onlayoutcompleteEventHandler
    /// </summary>
    public void onlayoutcomplete()
    {
        if (m_onlayoutcompleteDelegate != null) m_onlayoutcompleteDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onpageEventHandler
    /// </summary>
    public void onpage()
    {
        if (m_onpageDelegate != null) m_onpageDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onbeforedeactivateEventHandler
    /// </summary>
    public bool onbeforedeactivate()
    {
        // The before-deactivate and before-activate events are bool, while onactivate and
        // ondeactivate further down are void, so only the before-events report a result.
        return (m_onbeforedeactivateDelegate == null) ? false : m_onbeforedeactivateDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onbeforeactivateEventHandler
    /// </summary>
    public bool onbeforeactivate()
    {
        return (m_onbeforeactivateDelegate == null) ? false : m_onbeforeactivateDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmoveEventHandler
    /// </summary>
    public void onmove()
    {
        if (m_onmoveDelegate != null) m_onmoveDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_oncontrolselectEventHandler
    /// </summary>
    public bool oncontrolselect()
    {
        // Example: with m_oncontrolselectDelegate set to a handler returning true the call returns
        // true; clearing the field makes the next call return false.
        return (m_oncontrolselectDelegate == null) ? false : m_oncontrolselectDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmovestartEventHandler
    /// </summary>
    public bool onmovestart()
    {
        return (m_onmovestartDelegate == null) ? false : m_onmovestartDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmoveendEventHandler
    /// </summary>
    public void onmoveend()
    {
        if (m_onmoveendDelegate != null) m_onmoveendDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onresizestartEventHandler
    /// </summary>
    public bool onresizestart()
    {
        // Start events for move and resize return the handler's result; their matching end events
        // below are void.
        return (m_onresizestartDelegate == null) ? false : m_onresizestartDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onresizeendEventHandler
    /// </summary>
    public void onresizeend()
    {
        if (m_onresizeendDelegate != null) m_onresizeendDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmouseenterEventHandler
    /// </summary>
    public void onmouseenter()
    {
        if (m_onmouseenterDelegate != null) m_onmouseenterDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmouseleaveEventHandler
    /// </summary>
    public void onmouseleave()
    {
        if (m_onmouseleaveDelegate != null) m_onmouseleaveDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onmousewheelEventHandler
    /// </summary>
    public bool onmousewheel()
    {
        // The wheel event is bool while the enter and leave events above it are void; the default
        // stays false when nothing is attached.
        return (m_onmousewheelDelegate == null) ? false : m_onmousewheelDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onactivateEventHandler
    /// </summary>
    public void onactivate()
    {
        // Void, and guarded like the rest; with no handler nothing runs.
        if (m_onactivateDelegate != null) m_onactivateDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_ondeactivateEventHandler
    /// </summary>
    public void ondeactivate()
    {
        if (m_ondeactivateDelegate != null) m_ondeactivateDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onfocusinEventHandler
    /// </summary>
    public void onfocusin()
    {
        if (m_onfocusinDelegate != null) m_onfocusinDelegate();
    }

    /// <summary>
    /// Event HTMLAreaEvents_onfocusoutEventHandler
    /// </summary>
    public void onfocusout()
    {
        // Last dispatch method; like every void method here it returns without effect when its
        // field is null.
        if (m_onfocusoutDelegate != null) m_onfocusoutDelegate();
    }

    /// <summary>
    /// Internal, so only code in this assembly can create a helper; a new one has every event
    /// unhandled until its fields are assigned.
    /// </summary>
    internal HTMLAreaEvents_SinkHelper()
    {
        // The cookie starts at 0, the value int fields already hold by default.
        m_dwCookie = 0;
            // Every field would already be null by default; these assignments spell out the
            // starting state, in which each bool method returns false and each void method does
            // nothing.
            m_onhelpDelegate = null;
            m_onclickDelegate = null;
            m_ondblclickDelegate = null;
            m_onkeypressDelegate = null;
            m_onkeydownDelegate = null;
            m_onkeyupDelegate = null;
            m_onmouseoutDelegate = null;
            m_onmouseoverDelegate = null;
            m_onmousemoveDelegate = null;
            m_onmousedownDelegate = null;
            m_onmouseupDelegate = null;
            m_onselectstartDelegate = null;
            m_onfilterchangeDelegate = null;
            m_ondragstartDelegate = null;
            m_onbeforeupdateDelegate = null;
            m_onafterupdateDelegate = null;
            m_onerrorupdateDelegate = null;
            m_onrowexitDelegate = null;
            m_onrowenterDelegate = null;
            m_ondatasetchangedDelegate = null;
            m_ondataavailableDelegate = null;
            m_ondatasetcompleteDelegate = null;
            m_onlosecaptureDelegate = null;
            m_onpropertychangeDelegate = null;
            m_onscrollDelegate = null;
            m_onfocusDelegate = null;
            m_onblurDelegate = null;
            m_onresizeDelegate = null;
            m_ondragDelegate = null;
            m_ondragendDelegate = null;
            m_ondragenterDelegate = null;
            m_ondragoverDelegate = null;
            m_ondragleaveDelegate = null;
            m_ondropDelegate = null;
            m_onbeforecutDelegate = null;
            m_oncutDelegate = null;
            m_onbeforecopyDelegate = null;
            m_oncopyDelegate = null;
            m_onbeforepasteDelegate = null;
            m_onpasteDelegate = null;
            m_oncontextmenuDelegate = null;
            m_onrowsdeleteDelegate = null;
            m_onrowsinsertedDelegate = null;
            m_oncellchangeDelegate = null;
            m_onreadystatechangeDelegate = null;
            m_onbeforeeditfocusDelegate = null;
            m_onlayoutcompleteDelegate = null;
            m_onpageDelegate = null;
            m_onbeforedeactivateDelegate = null;
            m_onbeforeactivateDelegate = null;
            m_onmoveDelegate = null;
            m_oncontrolselectDelegate = null;
            m_onmovestartDelegate = null;
            m_onmoveendDelegate = null;
            m_onresizestartDelegate = null;
            m_onresizeendDelegate = null;
            m_onmouseenterDelegate = null;
            m_onmouseleaveDelegate = null;
            m_onmousewheelDelegate = null;
            m_onactivateDelegate = null;
            m_ondeactivateDelegate = null;
            m_onfocusinDelegate = null;
            // After this last assignment, every event field listed above is null.
            m_onfocusoutDelegate = null;
    }
}
}
