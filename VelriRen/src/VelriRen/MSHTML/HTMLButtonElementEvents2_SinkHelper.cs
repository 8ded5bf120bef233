/*
 * Routes each event notification that arrives through the HTMLButtonElementEvents2 interface to a
 * delegate field kept for that one event. Every interface method reads its own field and passes
 * the IHTMLEventObj through unchanged. When the field is null, a void method does nothing and a
 * bool method returns false. The internal constructor sets every handler field to null and
 * m_dwCookie to zero, so every event is ignored until a field is assigned. ClassInterfaceType.None
 * stops COM from generating a class interface, so callers reach the object only through the
 * interface it implements.
 */
namespace VelriRen.MSHTML
{
    #region SinkHelper
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLButtonElementEvents2_SinkHelper : HTMLButtonElementEvents2
    {
        /// <summary>
        /// Every bool-returning method follows the same rule: an unassigned handler yields false,
        /// and an assigned handler's return value goes back to the caller untouched. If several
        /// handlers are combined into one delegate field, C# delegate invocation returns only the
        /// result of the last one in the invocation list.
        /// </summary>
        public bool onhelp(IHTMLEventObj eventObj)
        {
            return m_onhelpDelegate == null ? false : m_onhelpDelegate(eventObj);
        }

        /// <summary>
        /// Example: with m_onclickDelegate null, a click returns false. With a handler assigned
        /// that returns true, the caller receives true.
        /// </summary>
        public bool onclick(IHTMLEventObj eventObj)
        {
            return m_onclickDelegate == null ? false : m_onclickDelegate(eventObj);
        }

        public bool ondblclick(IHTMLEventObj eventObj)
        {
            return m_ondblclickDelegate == null ? false : m_ondblclickDelegate(eventObj);
        }

        public bool onkeypress(IHTMLEventObj eventObj)
        {
            return m_onkeypressDelegate == null ? false : m_onkeypressDelegate(eventObj);
        }

        /// <summary>
        /// Void events have no result to report, so a null field just drops the notification. An
        /// exception thrown by an assigned handler is not caught here and propagates to whoever
        /// invoked this method.
        /// </summary>
        public void onkeydown(IHTMLEventObj eventObj)
        {
            if (m_onkeydownDelegate != null) { m_onkeydownDelegate(eventObj); }
        }

        public void onkeyup(IHTMLEventObj eventObj)
        {
            if (m_onkeyupDelegate != null) { m_onkeyupDelegate(eventObj); }
        }

        public void onmouseout(IHTMLEventObj eventObj)
        {
            if (m_onmouseoutDelegate != null) { m_onmouseoutDelegate(eventObj); }
        }

        public void onmouseover(IHTMLEventObj eventObj)
        {
            if (m_onmouseoverDelegate != null) { m_onmouseoverDelegate(eventObj); }
        }

        public void onmousemove(IHTMLEventObj eventObj)
        {
            if (m_onmousemoveDelegate != null) { m_onmousemoveDelegate(eventObj); }
        }

        public void onmousedown(IHTMLEventObj eventObj)
        {
            if (m_onmousedownDelegate != null) { m_onmousedownDelegate(eventObj); }
        }

        public void onmouseup(IHTMLEventObj eventObj)
        {
            if (m_onmouseupDelegate != null) { m_onmouseupDelegate(eventObj); }
        }

        /// <summary>
        /// Like the other bool events, a null field returns false instead of throwing. This lets a
        /// sink with only a few handlers assigned still receive every method of the interface
        /// without failing.
        /// </summary>
        public bool onselectstart(IHTMLEventObj eventObj)
        {
            return m_onselectstartDelegate == null ? false : m_onselectstartDelegate(eventObj);
        }

        public void onfilterchange(IHTMLEventObj eventObj)
        {
            if (m_onfilterchangeDelegate != null) { m_onfilterchangeDelegate(eventObj); }
        }

        /// <summary>
        /// Within the drag family, ondragstart, ondrag, ondragenter, ondragover and ondrop return
        /// bool, while ondragend and ondragleave are void. Each signature must match the
        /// implemented interface exactly, so changing a return type here breaks the implementation.
        /// </summary>
        public bool ondragstart(IHTMLEventObj eventObj)
        {
            return m_ondragstartDelegate == null ? false : m_ondragstartDelegate(eventObj);
        }

        /// <summary>
        /// onbeforeupdate and onerrorupdate hand back their handler's result, while onafterupdate,
        /// between them, has nothing to return.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj eventObj)
        {
            return m_onbeforeupdateDelegate == null ? false : m_onbeforeupdateDelegate(eventObj);
        }

        public void onafterupdate(IHTMLEventObj eventObj)
        {
            if (m_onafterupdateDelegate != null) { m_onafterupdateDelegate(eventObj); }
        }

        public bool onerrorupdate(IHTMLEventObj eventObj)
        {
            return m_onerrorupdateDelegate == null ? false : m_onerrorupdateDelegate(eventObj);
        }

        public bool onrowexit(IHTMLEventObj eventObj)
        {
            return m_onrowexitDelegate == null ? false : m_onrowexitDelegate(eventObj);
        }

        public void onrowenter(IHTMLEventObj eventObj)
        {
            if (m_onrowenterDelegate != null) { m_onrowenterDelegate(eventObj); }
        }

        public void ondatasetchanged(IHTMLEventObj eventObj)
        {
            if (m_ondatasetchangedDelegate != null) { m_ondatasetchangedDelegate(eventObj); }
        }

        public void ondataavailable(IHTMLEventObj eventObj)
        {
            if (m_ondataavailableDelegate != null) { m_ondataavailableDelegate(eventObj); }
        }

        public void ondatasetcomplete(IHTMLEventObj eventObj)
        {
            if (m_ondatasetcompleteDelegate != null) { m_ondatasetcompleteDelegate(eventObj); }
        }

        public void onlosecapture(IHTMLEventObj eventObj)
        {
            if (m_onlosecaptureDelegate != null) { m_onlosecaptureDelegate(eventObj); }
        }

        /// <summary>
        /// The event object is forwarded as-is without being read or copied. Any property-change
        /// details must be read by the handler from eventObj itself.
        /// </summary>
        public void onpropertychange(IHTMLEventObj eventObj)
        {
            if (m_onpropertychangeDelegate != null) { m_onpropertychangeDelegate(eventObj); }
        }

        public void onscroll(IHTMLEventObj eventObj)
        {
            if (m_onscrollDelegate != null) { m_onscrollDelegate(eventObj); }
        }

        public void onfocus(IHTMLEventObj eventObj)
        {
            if (m_onfocusDelegate != null) { m_onfocusDelegate(eventObj); }
        }

        public void onblur(IHTMLEventObj eventObj)
        {
            if (m_onblurDelegate != null) { m_onblurDelegate(eventObj); }
        }

        public void onresize(IHTMLEventObj eventObj)
        {
            if (m_onresizeDelegate != null) { m_onresizeDelegate(eventObj); }
        }

        public bool ondrag(IHTMLEventObj eventObj)
        {
            return m_ondragDelegate == null ? false : m_ondragDelegate(eventObj);
        }

        public void ondragend(IHTMLEventObj eventObj)
        {
            if (m_ondragendDelegate != null) { m_ondragendDelegate(eventObj); }
        }

        public bool ondragenter(IHTMLEventObj eventObj)
        {
            return m_ondragenterDelegate == null ? false : m_ondragenterDelegate(eventObj);
        }

        public bool ondragover(IHTMLEventObj eventObj)
        {
            return m_ondragoverDelegate == null ? false : m_ondragoverDelegate(eventObj);
        }

        public void ondragleave(IHTMLEventObj eventObj)
        {
            if (m_ondragleaveDelegate != null) { m_ondragleaveDelegate(eventObj); }
        }

        public bool ondrop(IHTMLEventObj eventObj)
        {
            return m_ondropDelegate == null ? false : m_ondropDelegate(eventObj);
        }

        /// <summary>
        /// The before and actual clipboard events each have their own field. Assigning only
        /// m_oncutDelegate, for example, still leaves onbeforecut returning false.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj eventObj)
        {
            return m_onbeforecutDelegate == null ? false : m_onbeforecutDelegate(eventObj);
        }

        public bool oncut(IHTMLEventObj eventObj)
        {
            return m_oncutDelegate == null ? false : m_oncutDelegate(eventObj);
        }

        public bool onbeforecopy(IHTMLEventObj eventObj)
        {
            return m_onbeforecopyDelegate == null ? false : m_onbeforecopyDelegate(eventObj);
        }

        public bool oncopy(IHTMLEventObj eventObj)
        {
            return m_oncopyDelegate == null ? false : m_oncopyDelegate(eventObj);
        }

        public bool onbeforepaste(IHTMLEventObj eventObj)
        {
            return m_onbeforepasteDelegate == null ? false : m_onbeforepasteDelegate(eventObj);
        }

        public bool onpaste(IHTMLEventObj eventObj)
        {
            return m_onpasteDelegate == null ? false : m_onpasteDelegate(eventObj);
        }

        /// <summary>
        /// The context menu event is a bool event, so a null field returns false, the same as every
        /// other bool method.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj eventObj)
        {
            return m_oncontextmenuDelegate == null ? false : m_oncontextmenuDelegate(eventObj);
        }

        public void onrowsdelete(IHTMLEventObj eventObj)
        {
            if (m_onrowsdeleteDelegate != null) { m_onrowsdeleteDelegate(eventObj); }
        }

        public void onrowsinserted(IHTMLEventObj eventObj)
        {
            if (m_onrowsinsertedDelegate != null) { m_onrowsinsertedDelegate(eventObj); }
        }

        public void oncellchange(IHTMLEventObj eventObj)
        {
            if (m_oncellchangeDelegate != null) { m_oncellchangeDelegate(eventObj); }
        }

        public void onreadystatechange(IHTMLEventObj eventObj)
        {
            if (m_onreadystatechangeDelegate != null) { m_onreadystatechangeDelegate(eventObj); }
        }

        public void onlayoutcomplete(IHTMLEventObj eventObj)
        {
            if (m_onlayoutcompleteDelegate != null) { m_onlayoutcompleteDelegate(eventObj); }
        }

        public void onpage(IHTMLEventObj eventObj)
        {
            if (m_onpageDelegate != null) { m_onpageDelegate(eventObj); }
        }

        /// <summary>
        /// onmouseenter and onmouseleave are separate from onmouseover and onmouseout and use their
        /// own fields. A handler assigned to one pair is not called for the other.
        /// </summary>
        public void onmouseenter(IHTMLEventObj eventObj)
        {
            if (m_onmouseenterDelegate != null) { m_onmouseenterDelegate(eventObj); }
        }

        public void onmouseleave(IHTMLEventObj eventObj)
        {
            if (m_onmouseleaveDelegate != null) { m_onmouseleaveDelegate(eventObj); }
        }

        public void onactivate(IHTMLEventObj eventObj)
        {
            if (m_onactivateDelegate != null) { m_onactivateDelegate(eventObj); }
        }

        public void ondeactivate(IHTMLEventObj eventObj)
        {
            if (m_ondeactivateDelegate != null) { m_ondeactivateDelegate(eventObj); }
        }

        /// <summary>
        /// The before-activation events return the handler's bool. The matching onactivate and
        /// ondeactivate are void and only notify.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj eventObj)
        {
            return m_onbeforedeactivateDelegate == null ? false : m_onbeforedeactivateDelegate(eventObj);
        }

        public bool onbeforeactivate(IHTMLEventObj eventObj)
        {
            return m_onbeforeactivateDelegate == null ? false : m_onbeforeactivateDelegate(eventObj);
        }

        public void onfocusin(IHTMLEventObj eventObj)
        {
            if (m_onfocusinDelegate != null) { m_onfocusinDelegate(eventObj); }
        }

        public void onfocusout(IHTMLEventObj eventObj)
        {
            if (m_onfocusoutDelegate != null) { m_onfocusoutDelegate(eventObj); }
        }

        public void onmove(IHTMLEventObj eventObj)
        {
            if (m_onmoveDelegate != null) { m_onmoveDelegate(eventObj); }
        }

        public bool oncontrolselect(IHTMLEventObj eventObj)
        {
            return m_oncontrolselectDelegate == null ? false : m_oncontrolselectDelegate(eventObj);
        }

        public bool onmovestart(IHTMLEventObj eventObj)
        {
            return m_onmovestartDelegate == null ? false : m_onmovestartDelegate(eventObj);
        }

        /// <summary>
        /// onmovestart and onresizestart return bool, while their end counterparts are void. Each
        /// phase reads a different field, so the start and end handlers are assigned independently.
        /// </summary>
        public void onmoveend(IHTMLEventObj eventObj)
        {
            if (m_onmoveendDelegate != null) { m_onmoveendDelegate(eventObj); }
        }

        public bool onresizestart(IHTMLEventObj eventObj)
        {
            return m_onresizestartDelegate == null ? false : m_onresizestartDelegate(eventObj);
        }

        public void onresizeend(IHTMLEventObj eventObj)
        {
            if (m_onresizeendDelegate != null) { m_onresizeendDelegate(eventObj); }
        }

        /// <summary>
        /// onmousewheel is the last forwarding method. Any method added for the interface needs its
        /// own field, and the same null branch is needed: return false for bool, do nothing for
        /// void.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj eventObj)
        {
            return m_onmousewheelDelegate == null ? false : m_onmousewheelDelegate(eventObj);
        }

        /// <summary>
        /// Being internal, the constructor can only be called by code in the same assembly. The
        /// explicit zero and null assignments match the defaults the runtime already gives fields.
        /// They state the starting state rather than change it.
        /// </summary>
        internal HTMLButtonElementEvents2_SinkHelper()
        {
            // m_dwCookie starts at zero. None of the forwarding methods read or change it.
            m_dwCookie = 0;
            // Clearing every delegate field means any event that arrives before a handler is
            // assigned takes the null branch of its method: void events return quietly and bool
            // events return false.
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
            m_onlayoutcompleteDelegate = null;
            m_onpageDelegate = null;
            m_onmouseenterDelegate = null;
            m_onmouseleaveDelegate = null;
            m_onactivateDelegate = null;
            m_ondeactivateDelegate = null;
            m_onbeforedeactivateDelegate = null;
            m_onbeforeactivateDelegate = null;
            m_onfocusinDelegate = null;
            m_onfocusoutDelegate = null;
            m_onmoveDelegate = null;
            m_oncontrolselectDelegate = null;
            m_onmovestartDelegate = null;
            m_onmoveendDelegate = null;
            m_onresizestartDelegate = null;
            m_onresizeendDelegate = null;
            // A field added for a new interface method should also be cleared here, to keep this
            // list aligned with the forwarding methods above.
            m_onmousewheelDelegate = null;
        }
    }
    #endregion
}
