/*
 * Forwards HTML area element events to per-event delegate fields. Each event has its own method,
 * and each event arrives as an IHTMLEventObj. Each method reads only its own field. When that
 * field is null the call falls through to a default, and when it is set the delegate receives the
 * same event object unchanged. Methods with a bool result hand the delegate's answer back to the
 * caller and fall back to false, while void methods return nothing either way. The internal
 * constructor sets every delegate field to null and the cookie field to zero, so a fresh instance
 * does nothing with events until its fields are assigned.
 */
namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLAreaEvents2_SinkHelper
    {
        /// <summary>
        /// Pattern for the bool handlers: the delegate's result is returned as is, so a delegate
        /// answering true makes onhelp return true. With no delegate attached the method answers
        /// false instead of throwing.
        /// </summary>
        public bool onhelp(IHTMLEventObj a)
        {
            // The null test guards the call, because invoking a null delegate would throw a
            // NullReferenceException out to whoever raised the event.
            if(m_onhelpDelegate != null)
                return m_onhelpDelegate(a);

            // Reached only when no delegate is attached, and false is the answer reported in that
            // case.
            return false;
        }

        /// <summary>
        /// Example: with m_onclickDelegate null, onclick(a) returns false. Once a delegate that
        /// returns true is assigned, the same call returns true, and a reaches that delegate as the
        /// same object.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            if(m_onclickDelegate != null)
                return m_onclickDelegate(a);

            return false;
        }

        public bool ondblclick(IHTMLEventObj a)
        {
            // The event object is passed straight through and never read or changed here, so
            // anything it carries matters only to the attached delegate.
            if(m_ondblclickDelegate != null)
                return m_ondblclickDelegate(a);

            return false;
        }

        public bool onkeypress(IHTMLEventObj a)
        {
            // Same contract as onclick: the result comes from the delegate, or false when the
            // field is null.
            if(m_onkeypressDelegate != null)
                return m_onkeypressDelegate(a);
            return false;
        }

        // Public void onkeydown(IHTMLEventObj a)
        public void onkeydown(IHTMLEventObj a)
        {
            // Void handlers follow a second pattern. The delegate is invoked as a plain statement,
            // so nothing it produces flows back to the caller, and with no delegate the call does
            // nothing at all.
            if(m_onkeydownDelegate != null)
                m_onkeydownDelegate(a);
            // This explicit return has no effect, since the method would end here anyway.
            return;
        }

        // Public void onkeyup(IHTMLEventObj a)
        public void onkeyup(IHTMLEventObj a)
        {
            if(m_onkeyupDelegate != null)
                m_onkeyupDelegate(a);
            return;
        }

        // Public void onmouseout(IHTMLEventObj a)
        public void onmouseout(IHTMLEventObj a)
        {
            // No state is kept between calls, so nothing in this class depends on the order in
            // which mouseover, mousemove and mouseout arrive. Each call costs one field read plus
            // at most one delegate invocation.
            if(m_onmouseoutDelegate != null)
                m_onmouseoutDelegate(a);
            return;
        }

        // Public void onmouseover(IHTMLEventObj a)
        public void onmouseover(IHTMLEventObj a)
        {
            if(m_onmouseoverDelegate != null)
                m_onmouseoverDelegate(a);
            return;
        }

        // Public void onmousemove(IHTMLEventObj a)
        public void onmousemove(IHTMLEventObj a)
        {
            if(m_onmousemoveDelegate != null)
                m_onmousemoveDelegate(a);
            return;
        }

        // Public void onmousedown(IHTMLEventObj a)
        public void onmousedown(IHTMLEventObj a)
        {
            if(m_onmousedownDelegate != null)
                m_onmousedownDelegate(a);
            return;
        }

        // Public void onmouseup(IHTMLEventObj a)
        public void onmouseup(IHTMLEventObj a)
        {
            if(m_onmouseupDelegate != null)
                m_onmouseupDelegate(a);
            return;
        }

        /// <summary>
        /// Unlike the void mouse handlers around it, this one returns bool. The attached delegate's
        /// answer therefore reaches the caller, and without a delegate the method reports false.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            if(m_onselectstartDelegate != null)
                return m_onselectstartDelegate(a);

            return false;
        }

        // Public void onfilterchange(IHTMLEventObj a)
        public void onfilterchange(IHTMLEventObj a)
        {
            if(m_onfilterchangeDelegate != null)
                m_onfilterchangeDelegate(a);
            return;
        }

        public bool ondragstart(IHTMLEventObj a)
        {
            // Same shape as onselectstart: the delegate's bool is returned, or false when the
            // field is null.
            if(m_ondragstartDelegate != null)
                return m_ondragstartDelegate(a);
            return false;
        }

        public bool onbeforeupdate(IHTMLEventObj a)
        {
            // The before-update handler returns bool, while its after-update counterpart below is
            // void. The two therefore differ in whether the caller gets any answer back.
            if(m_onbeforeupdateDelegate != null)
                return m_onbeforeupdateDelegate(a);
            return false;
        }

        // Public void onafterupdate(IHTMLEventObj a)
        public void onafterupdate(IHTMLEventObj a)
        {
            if(m_onafterupdateDelegate != null)
                m_onafterupdateDelegate(a);
            return;
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            // With no delegate attached, the caller sees false here just as it does for every
            // other bool handler.
            if(m_onerrorupdateDelegate != null)
                return m_onerrorupdateDelegate(a);
            return false;
        }

        public bool onrowexit(IHTMLEventObj a)
        {
            // The row-exit handler returns bool, while onrowenter below is void.
            if(m_onrowexitDelegate != null)
                return m_onrowexitDelegate(a);
            return false;
        }

        // Public void onrowenter(IHTMLEventObj a)
        public void onrowenter(IHTMLEventObj a)
        {
            // Like every void handler, this one gives the caller no signal about whether a
            // delegate was attached.
            if(m_onrowenterDelegate != null)
                m_onrowenterDelegate(a);
            return;
        }

        // Public void ondatasetchanged(IHTMLEventObj a)
        public void ondatasetchanged(IHTMLEventObj a)
        {
            if(m_ondatasetchangedDelegate != null)
                m_ondatasetchangedDelegate(a);
            return;
        }

        // Public void ondataavailable(IHTMLEventObj a)
        public void ondataavailable(IHTMLEventObj a)
        {
            if(m_ondataavailableDelegate != null)
                m_ondataavailableDelegate(a);
            return;
        }

        // Public void ondatasetcomplete(IHTMLEventObj a)
        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if(m_ondatasetcompleteDelegate != null)
                m_ondatasetcompleteDelegate(a);
            return;
        }

        // Public void onlosecapture(IHTMLEventObj a)
        public void onlosecapture(IHTMLEventObj a)
        {
            if(m_onlosecaptureDelegate != null)
                m_onlosecaptureDelegate(a);
            return;
        }

        // Public void onpropertychange(IHTMLEventObj a)
        public void onpropertychange(IHTMLEventObj a)
        {
            // Property changes and scrolls go through the same check-then-invoke step, with no
            // filtering of the event object.
            if(m_onpropertychangeDelegate != null)
                m_onpropertychangeDelegate(a);
            return;
        }

        // Public void onscroll(IHTMLEventObj a)
        public void onscroll(IHTMLEventObj a)
        {
            if(m_onscrollDelegate != null)
                m_onscrollDelegate(a);
            return;
        }

        // Public void onfocus(IHTMLEventObj a)
        public void onfocus(IHTMLEventObj a)
        {
            if(m_onfocusDelegate != null)
                m_onfocusDelegate(a);
            return;
        }

        // Public void onblur(IHTMLEventObj a)
        public void onblur(IHTMLEventObj a)
        {
            if(m_onblurDelegate != null)
                m_onblurDelegate(a);
            return;
        }

        // Public void onresize(IHTMLEventObj a)
        public void onresize(IHTMLEventObj a)
        {
            if(m_onresizeDelegate != null)
                m_onresizeDelegate(a);
            return;
        }

        /// <summary>
        /// The drag events split across both patterns. ondragstart, ondrag, ondragenter, ondragover
        /// and ondrop return the delegate's bool, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            if(m_ondragDelegate != null)
                return m_ondragDelegate(a);
            return false;
        }

        // Public void ondragend(IHTMLEventObj a)
        public void ondragend(IHTMLEventObj a)
        {
            if(m_ondragendDelegate != null)
                m_ondragendDelegate(a);
            return;
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            // Example: with a delegate attached that returns false, ondragenter returns false, the
            // same value it gives when no delegate is attached. The caller cannot tell those two
            // cases apart from the result.
            if(m_ondragenterDelegate != null)
                return m_ondragenterDelegate(a);
            return false;
        }

        public bool ondragover(IHTMLEventObj a)
        {
            if(m_ondragoverDelegate != null)
                return m_ondragoverDelegate(a);
            return false;
        }

        // Public void ondragleave(IHTMLEventObj a)
        public void ondragleave(IHTMLEventObj a)
        {
            if(m_ondragleaveDelegate != null)
                m_ondragleaveDelegate(a);
            return;
        }

        public bool ondrop(IHTMLEventObj a)
        {
            if(m_ondropDelegate != null)
                return m_ondropDelegate(a);
            return false;
        }

        public bool onbeforecut(IHTMLEventObj a)
        {
            // The clipboard group all returns bool with the same false default: onbeforecut,
            // oncut, onbeforecopy, oncopy, onbeforepaste and onpaste.
            if(m_onbeforecutDelegate != null)
                return m_onbeforecutDelegate(a);
            return false;
        }

        public bool oncut(IHTMLEventObj a)
        {
            if(m_oncutDelegate != null)
                return m_oncutDelegate(a);
            return false;
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            if(m_onbeforecopyDelegate != null)
                return m_onbeforecopyDelegate(a);
            return false;
        }

        public bool oncopy(IHTMLEventObj a)
        {
            if(m_oncopyDelegate != null)
                return m_oncopyDelegate(a);
            return false;
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            if(m_onbeforepasteDelegate != null)
                return m_onbeforepasteDelegate(a);
            return false;
        }

        public bool onpaste(IHTMLEventObj a)
        {
            if(m_onpasteDelegate != null)
                return m_onpasteDelegate(a);
            return false;
        }

        public bool oncontextmenu(IHTMLEventObj a)
        {
            // The context-menu handler is bool. Its result is whatever the attached delegate
            // returns, or false when the field is null.
            if(m_oncontextmenuDelegate != null)
                return m_oncontextmenuDelegate(a);
            return false;
        }

        // Public void onrowsdelete(IHTMLEventObj a)
        public void onrowsdelete(IHTMLEventObj a)
        {
            // The row and cell data events, onrowsdelete, onrowsinserted and oncellchange, are all
            // void.
            if(m_onrowsdeleteDelegate != null)
                m_onrowsdeleteDelegate(a);
            return;
        }

        // Public void onrowsinserted(IHTMLEventObj a)
        public void onrowsinserted(IHTMLEventObj a)
        {
            if(m_onrowsinsertedDelegate != null)
                m_onrowsinsertedDelegate(a);
            return;
        }

        // Public void oncellchange(IHTMLEventObj a)
        public void oncellchange(IHTMLEventObj a)
        {
            if(m_oncellchangeDelegate != null)
                m_oncellchangeDelegate(a);
            return;
        }

        // Public void onreadystatechange(IHTMLEventObj a)
        public void onreadystatechange(IHTMLEventObj a)
        {
            // Ready-state, layout and page events are void and only notify the attached delegate.
            if(m_onreadystatechangeDelegate != null)
                m_onreadystatechangeDelegate(a);
            return;
        }

        // Public void onlayoutcomplete(IHTMLEventObj a)
        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if(m_onlayoutcompleteDelegate != null)
                m_onlayoutcompleteDelegate(a);
            return;
        }

        // Public void onpage(IHTMLEventObj a)
        public void onpage(IHTMLEventObj a)
        {
            if(m_onpageDelegate != null)
                m_onpageDelegate(a);
            return;
        }

        // Public void onmouseenter(IHTMLEventObj a)
        public void onmouseenter(IHTMLEventObj a)
        {
            // onmouseenter and onmouseleave are void, like the other mouse movement handlers
            // above.
            if(m_onmouseenterDelegate != null)
                m_onmouseenterDelegate(a);
            return;
        }

        // Public void onmouseleave(IHTMLEventObj a)
        public void onmouseleave(IHTMLEventObj a)
        {
            if(m_onmouseleaveDelegate != null)
                m_onmouseleaveDelegate(a);
            return;
        }

        // Public void onactivate(IHTMLEventObj a)
        public void onactivate(IHTMLEventObj a)
        {
            // onactivate and ondeactivate are void, while the before-activation pair further down
            // returns bool.
            if(m_onactivateDelegate != null)
                m_onactivateDelegate(a);
            return;
        }

        // Public void ondeactivate(IHTMLEventObj a)
        public void ondeactivate(IHTMLEventObj a)
        {
            if(m_ondeactivateDelegate != null)
                m_ondeactivateDelegate(a);
            return;
        }

        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            // The delegate's answer is returned unchanged, with false as the fallback.
            if(m_onbeforedeactivateDelegate != null)
                return m_onbeforedeactivateDelegate(a);
            return false;
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            if(m_onbeforeactivateDelegate != null)
                return m_onbeforeactivateDelegate(a);
            return false;
        }

        // Public void onfocusin(IHTMLEventObj a)
        public void onfocusin(IHTMLEventObj a)
        {
            // onfocusin and onfocusout are void and behave like onfocus and onblur.
            if(m_onfocusinDelegate != null)
                m_onfocusinDelegate(a);
            return;
        }

        // Public void onfocusout(IHTMLEventObj a)
        public void onfocusout(IHTMLEventObj a)
        {
            if(m_onfocusoutDelegate != null)
                m_onfocusoutDelegate(a);
            return;
        }

        // Public void onmove(IHTMLEventObj a)
        public void onmove(IHTMLEventObj a)
        {
            if(m_onmoveDelegate != null)
                m_onmoveDelegate(a);
            return;
        }

        public bool oncontrolselect(IHTMLEventObj a)
        {
            // The control-select handler returns bool, following the same null check and false
            // fallback.
            if(m_oncontrolselectDelegate != null)
                return m_oncontrolselectDelegate(a);
            return false;
        }

        public bool onmovestart(IHTMLEventObj a)
        {
            // The start events onmovestart and onresizestart return bool, while their end
            // counterparts onmoveend and onresizeend are void.
            if(m_onmovestartDelegate != null)
                return m_onmovestartDelegate(a);
            return false;
        }

        // Public void onmoveend(IHTMLEventObj a)
        public void onmoveend(IHTMLEventObj a)
        {
            if(m_onmoveendDelegate != null)
                m_onmoveendDelegate(a);
            return;
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            if(m_onresizestartDelegate != null)
                return m_onresizestartDelegate(a);
            return false;
        }

        // Public void onresizeend(IHTMLEventObj a)
        public void onresizeend(IHTMLEventObj a)
        {
            if(m_onresizeendDelegate != null)
                m_onresizeendDelegate(a);
            return;
        }

        public bool onmousewheel(IHTMLEventObj a)
        {
            // The mouse-wheel handler returns bool, so the caller receives the delegate's answer,
            // or false when none is attached.
            if(m_onmousewheelDelegate != null)
                return m_onmousewheelDelegate(a);
            return false;
        }

        /// <summary>
        /// Internal, so only code in the same assembly can create instances. Every field starts in
        /// the state where the event methods take their no-delegate path.
        /// </summary>
        internal HTMLAreaEvents2_SinkHelper()
        {
            // The cookie starts at zero; none of the event methods above read it.
            m_dwCookie = 0;
            // These null assignments repeat the runtime default for reference fields, but they
            // spell out the starting state field by field. Adding a new event means adding both a
            // method and a line here.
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
            // From here on, every bool handler returns false and every void handler does nothing
            // until its delegate field is assigned.
            m_onmousewheelDelegate = null;
        }
    }
}
