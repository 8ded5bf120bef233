/*
 * Routes marquee element events, each arriving as an IHTMLEventObj, to per-event delegate fields.
 * Each public method checks its own m_ field and, if it is set, invokes it with the same event
 * object. Methods returning void do nothing when no delegate is stored. Methods returning bool
 * answer false in that case and otherwise pass back whatever the delegate returns. The constructor
 * clears m_dwCookie and every delegate field, so until other code stores a delegate, each call is
 * a no-op or yields false. No forwarder catches exceptions, so anything a handler throws reaches
 * the caller of the forwarder.
 */
namespace VelriRen.MSHTML
{
    #region HTMLMarqueeElementEvents2_SinkHelper
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class HTMLMarqueeElementEvents2_SinkHelper
    {

        #region Event Forwarders

        /// <summary>
        /// Forwards the select event. Like every void forwarder here, it invokes the stored handler
        /// with the caller's event object unchanged, and returns without doing anything when
        /// m_onselectDelegate is null.
        /// </summary>
        public void onselect(IHTMLEventObj a)
        {
            if (null != m_onselectDelegate) m_onselectDelegate(a);
        }

        /// <summary>
        /// bounce, finish and start follow the same void pattern; none of them inspects or alters
        /// the event object before passing it on.
        /// </summary>
        public void onbounce(IHTMLEventObj a)
        {
            if (null != m_onbounceDelegate) m_onbounceDelegate(a);
        }

        public void onfinish(IHTMLEventObj a)
        {
            if (null != m_onfinishDelegate) m_onfinishDelegate(a);
        }

        public void onstart(IHTMLEventObj a)
        {
            if (null != m_onstartDelegate) m_onstartDelegate(a);
        }

        /// <summary>
        /// First of the bool forwarders. With m_onhelpDelegate null, &amp;&amp; short-circuits, so
        /// the handler is never invoked and the result is false. With a handler set, the result is
        /// exactly what the handler returns, true or false.
        /// </summary>
        public bool onhelp(IHTMLEventObj a)
        {
            // The null test must stay on the left of &&. Swapping the operands would invoke a null
            // delegate and throw NullReferenceException instead of returning false.
            return (null != m_onhelpDelegate) && (m_onhelpDelegate(a));
        }

        /// <summary>
        /// With no handler stored, the caller receives false, the same answer as a handler that
        /// returns false, so the two cases cannot be told apart from the result alone.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            return (null != m_onclickDelegate) && (m_onclickDelegate(a));
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            return (null != m_ondblclickDelegate) && (m_ondblclickDelegate(a));
        }

        /// <summary>
        /// keypress returns a bool, while keydown and keyup below return nothing, so only keypress
        /// hands a handler's answer back to its caller.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {
            return (null != m_onkeypressDelegate) && (m_onkeypressDelegate(a));
        }

        public void onkeydown(IHTMLEventObj a)
        {
            if (null != m_onkeydownDelegate) m_onkeydownDelegate(a);
        }

        public void onkeyup(IHTMLEventObj a)
        {
            if (null != m_onkeyupDelegate) m_onkeyupDelegate(a);
        }

        /// <summary>
        /// The mouse forwarders from here through onmouseup share the void pattern and pass on the
        /// same IHTMLEventObj instance the caller supplied.
        /// </summary>
        public void onmouseout(IHTMLEventObj a)
        {
            if (null != m_onmouseoutDelegate) m_onmouseoutDelegate(a);
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (null != m_onmouseoverDelegate) m_onmouseoverDelegate(a);
        }

        public void onmousemove(IHTMLEventObj a)
        {
            if (null != m_onmousemoveDelegate) m_onmousemoveDelegate(a);
        }

        public void onmousedown(IHTMLEventObj a)
        {
            if (null != m_onmousedownDelegate) m_onmousedownDelegate(a);
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (null != m_onmouseupDelegate) m_onmouseupDelegate(a);
        }

        /// <summary>
        /// selectstart, dragstart, beforeupdate, errorupdate and rowexit return the handler's bool;
        /// with no handler, each of them yields false.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return (null != m_onselectstartDelegate) && (m_onselectstartDelegate(a));
        }

        public void onfilterchange(IHTMLEventObj a)
        {
            if (null != m_onfilterchangeDelegate) m_onfilterchangeDelegate(a);
        }

        public bool ondragstart(IHTMLEventObj a)
        {
            return (null != m_ondragstartDelegate) && (m_ondragstartDelegate(a));
        }

        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return (null != m_onbeforeupdateDelegate) && (m_onbeforeupdateDelegate(a));
        }

        /// <summary>
        /// Unlike onbeforeupdate, no result flows back from this forwarder; running the handler is
        /// its only effect.
        /// </summary>
        public void onafterupdate(IHTMLEventObj a)
        {
            if (null != m_onafterupdateDelegate) m_onafterupdateDelegate(a);
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            return (null != m_onerrorupdateDelegate) && (m_onerrorupdateDelegate(a));
        }

        public bool onrowexit(IHTMLEventObj a)
        {
            return (null != m_onrowexitDelegate) && (m_onrowexitDelegate(a));
        }

        /// <summary>
        /// The forwarders from onrowenter through ondatasetcomplete are void, so each runs its
        /// handler only for the handler's side effects.
        /// </summary>
        public void onrowenter(IHTMLEventObj a)
        {
            if (null != m_onrowenterDelegate) m_onrowenterDelegate(a);
        }

        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (null != m_ondatasetchangedDelegate) m_ondatasetchangedDelegate(a);
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (null != m_ondataavailableDelegate) m_ondataavailableDelegate(a);
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (null != m_ondatasetcompleteDelegate) m_ondatasetcompleteDelegate(a);
        }

        public void onlosecapture(IHTMLEventObj a)
        {
            if (null != m_onlosecaptureDelegate) m_onlosecaptureDelegate(a);
        }

        /// <summary>
        /// onpropertychange through onresize follow the void pattern: invoke when set, otherwise
        /// return at once.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a)
        {
            if (null != m_onpropertychangeDelegate) m_onpropertychangeDelegate(a);
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (null != m_onscrollDelegate) m_onscrollDelegate(a);
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (null != m_onfocusDelegate) m_onfocusDelegate(a);
        }

        public void onblur(IHTMLEventObj a)
        {
            if (null != m_onblurDelegate) m_onblurDelegate(a);
        }

        public void onresize(IHTMLEventObj a)
        {
            if (null != m_onresizeDelegate) m_onresizeDelegate(a);
        }

        /// <summary>
        /// The drag forwarders mix both shapes. ondrag, ondragenter, ondragover and ondrop return
        /// the handler's bool, while ondragend and ondragleave return nothing.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return (null != m_ondragDelegate) && (m_ondragDelegate(a));
        }

        public void ondragend(IHTMLEventObj a)
        {
            if (null != m_ondragendDelegate) m_ondragendDelegate(a);
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            return (null != m_ondragenterDelegate) && (m_ondragenterDelegate(a));
        }

        public bool ondragover(IHTMLEventObj a)
        {
            return (null != m_ondragoverDelegate) && (m_ondragoverDelegate(a));
        }

        public void ondragleave(IHTMLEventObj a)
        {
            if (null != m_ondragleaveDelegate) m_ondragleaveDelegate(a);
        }

        public bool ondrop(IHTMLEventObj a)
        {
            return (null != m_ondropDelegate) && (m_ondropDelegate(a));
        }

        /// <summary>
        /// The clipboard forwarders from onbeforecut through onpaste all return bool, and a missing
        /// handler for any of them yields false.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            return (null != m_onbeforecutDelegate) && (m_onbeforecutDelegate(a));
        }

        public bool oncut(IHTMLEventObj a)
        {
            return (null != m_oncutDelegate) && (m_oncutDelegate(a));
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            return (null != m_onbeforecopyDelegate) && (m_onbeforecopyDelegate(a));
        }

        public bool oncopy(IHTMLEventObj a)
        {
            return (null != m_oncopyDelegate) && (m_oncopyDelegate(a));
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            return (null != m_onbeforepasteDelegate) && (m_onbeforepasteDelegate(a));
        }

        public bool onpaste(IHTMLEventObj a)
        {
            return (null != m_onpasteDelegate) && (m_onpasteDelegate(a));
        }

        /// <summary>
        /// Returns false when m_oncontextmenuDelegate is null, and the handler's own result
        /// otherwise.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return (null != m_oncontextmenuDelegate) && (m_oncontextmenuDelegate(a));
        }

        /// <summary>
        /// The row, cell, ready-state, layout and page forwarders from here through onpage are
        /// void.
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a)
        {
            if (null != m_onrowsdeleteDelegate) m_onrowsdeleteDelegate(a);
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (null != m_onrowsinsertedDelegate) m_onrowsinsertedDelegate(a);
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (null != m_oncellchangeDelegate) m_oncellchangeDelegate(a);
        }

        public void onreadystatechange(IHTMLEventObj a)
        {
            if (null != m_onreadystatechangeDelegate) m_onreadystatechangeDelegate(a);
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (null != m_onlayoutcompleteDelegate) m_onlayoutcompleteDelegate(a);
        }

        public void onpage(IHTMLEventObj a)
        {
            if (null != m_onpageDelegate) m_onpageDelegate(a);
        }

        /// <summary>
        /// onmouseenter and onmouseleave are void, unlike onmouseover and onmouseout only in which
        /// delegate field they read.
        /// </summary>
        public void onmouseenter(IHTMLEventObj a)
        {
            if (null != m_onmouseenterDelegate) m_onmouseenterDelegate(a);
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (null != m_onmouseleaveDelegate) m_onmouseleaveDelegate(a);
        }

        /// <summary>
        /// onactivate and ondeactivate are void, while onbeforedeactivate and onbeforeactivate
        /// below return the handler's bool, or false when unset.
        /// </summary>
        public void onactivate(IHTMLEventObj a)
        {
            if (null != m_onactivateDelegate) m_onactivateDelegate(a);
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (null != m_ondeactivateDelegate) m_ondeactivateDelegate(a);
        }

        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return (null != m_onbeforedeactivateDelegate) && (m_onbeforedeactivateDelegate(a));
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return (null != m_onbeforeactivateDelegate) && (m_onbeforeactivateDelegate(a));
        }

        /// <summary>
        /// onfocusin and onfocusout are void and read separate fields from onfocus and onblur, so
        /// each needs its own delegate stored.
        /// </summary>
        public void onfocusin(IHTMLEventObj a)
        {
            if (null != m_onfocusinDelegate) m_onfocusinDelegate(a);
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (null != m_onfocusoutDelegate) m_onfocusoutDelegate(a);
        }

        /// <summary>
        /// onmove is void, but oncontrolselect, onmovestart and onresizestart return bool, and
        /// onmoveend and onresizeend return nothing.
        /// </summary>
        public void onmove(IHTMLEventObj a)
        {
            if (null != m_onmoveDelegate) m_onmoveDelegate(a);
        }

        public bool oncontrolselect(IHTMLEventObj a)
        {
            return (null != m_oncontrolselectDelegate) && (m_oncontrolselectDelegate(a));
        }

        public bool onmovestart(IHTMLEventObj a)
        {
            return (null != m_onmovestartDelegate) && (m_onmovestartDelegate(a));
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (null != m_onmoveendDelegate) m_onmoveendDelegate(a);
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            return (null != m_onresizestartDelegate) && (m_onresizestartDelegate(a));
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (null != m_onresizeendDelegate) m_onresizeendDelegate(a);
        }

        /// <summary>
        /// Returns the handler's bool, or false when m_onmousewheelDelegate is null.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return (null != m_onmousewheelDelegate) && (m_onmousewheelDelegate(a));
        }

        /// <summary>
        /// The last forwarder; like the other void ones, it does nothing without a handler.
        /// </summary>
        public void onchange(IHTMLEventObj a)
        {
            if (null != m_onchangeDelegate) m_onchangeDelegate(a);
        }

        #endregion Event Forwarders

        /// <summary>
        /// Being internal limits construction to code in the same assembly; code outside it can
        /// only use an instance made there.
        /// </summary>
        internal HTMLMarqueeElementEvents2_SinkHelper()
        {
            // m_dwCookie starts at 0; none of the forwarders reads it.
            m_dwCookie = 0;
            // Setting each delegate to null puts every forwarder in its no-handler state: void
            // forwarders do nothing and bool forwarders return false until a delegate is assigned.
            m_onselectDelegate = null;
            m_onbounceDelegate = null;
            m_onfinishDelegate = null;
            m_onstartDelegate = null;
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
            m_onmousewheelDelegate = null;
            // The last of the cleared handlers. There is one per forwarder, cleared in the same
            // order in which the forwarders appear.
            m_onchangeDelegate = null;
        }
    }
    #endregion HTMLMarqueeElementEvents2_SinkHelper
}
