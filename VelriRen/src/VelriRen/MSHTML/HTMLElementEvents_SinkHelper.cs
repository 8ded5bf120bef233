/*
 * Adapts element events to delegates, so managed code can subscribe to individual element events
 * without implementing the whole event interface. Each event method reads the delegate field for
 * its event: if the field is null, boolean methods return false and void methods return without
 * doing anything; otherwise the method invokes the delegate and passes any boolean result back to
 * the caller. The delegate fields and m_dwCookie are the only state the methods touch, and none of
 * the methods changes them. The constructor has to run before any event arrives, which it does
 * because it is the only way to get an instance.
 */
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML {
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLElementEvents_SinkHelper : HTMLElementEvents {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the sink. Because
        /// ClassInterfaceType.None is set, COM sees only the implemented event interface and no
        /// generated class interface. FHidden marks the type as hidden in type-library browsers.
        /// </summary>
        internal HTMLElementEvents_SinkHelper()
            : base() {
            // Zero is also the CLR default for an integer field, so this line states the starting
            // cookie value explicitly and leaves it unchanged.
            m_dwCookie = 0;
            // This assignment and the ones after it set every event delegate to null, which is
            // already the CLR default for reference fields. Each sink therefore starts with no
            // handlers, and every event method takes its no-handler branch until a delegate is
            // assigned.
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
            m_onfocusoutDelegate = null;
        }

        /// <summary>
        /// Boolean events all follow this pattern. With no handler the result is false. With a
        /// handler, the handler's return value is passed through unchanged. If a handler returns
        /// true, onhelp() returns true.
        /// </summary>
        public bool onhelp() {
            return m_onhelpDelegate == null ? false : m_onhelpDelegate();
        }

        /// <summary>
        /// For a multicast delegate, C# invocation returns only the last handler's result. If two
        /// handlers return true and then false, onclick() returns false.
        /// </summary>
        public bool onclick() {
            return m_onclickDelegate == null ? false : m_onclickDelegate();
        }

        public bool ondblclick() {
            return m_ondblclickDelegate == null ? false : m_ondblclickDelegate();
        }

        public bool onkeypress() {
            return m_onkeypressDelegate == null ? false : m_onkeypressDelegate();
        }

        /// <summary>
        /// Void events only need the null check, which prevents a NullReferenceException when no
        /// handler is attached. Nothing is returned, so an unset handler and a handler that does
        /// nothing look the same to the caller.
        /// </summary>
        public void onkeydown() {
            if (m_onkeydownDelegate != null)
                m_onkeydownDelegate();
        }

        public void onkeyup() {
            if (m_onkeyupDelegate != null)
                m_onkeyupDelegate();
        }

        public void onmouseout() {
            if (m_onmouseoutDelegate != null)
                m_onmouseoutDelegate();
        }

        public void onmouseover() {
            if (m_onmouseoverDelegate != null)
                m_onmouseoverDelegate();
        }

        public void onmousemove() {
            if (m_onmousemoveDelegate != null)
                m_onmousemoveDelegate();
        }

        public void onmousedown() {
            if (m_onmousedownDelegate != null)
                m_onmousedownDelegate();
        }

        public void onmouseup() {
            if (m_onmouseupDelegate != null)
                m_onmouseupDelegate();
        }

        /// <summary>
        /// As with the other boolean events, an absent handler produces false instead of throwing
        /// an exception.
        /// </summary>
        public bool onselectstart() {
            return m_onselectstartDelegate == null ? false : m_onselectstartDelegate();
        }

        public void onfilterchange() {
            if (m_onfilterchangeDelegate != null)
                m_onfilterchangeDelegate();
        }

        /// <summary>
        /// Nothing catches exceptions here, so an exception thrown by the handler propagates to
        /// whoever called ondragstart().
        /// </summary>
        public bool ondragstart() {
            return m_ondragstartDelegate == null ? false : m_ondragstartDelegate();
        }

        /// <summary>
        /// The result comes only from the delegate. The sink keeps no state between calls, so
        /// onbeforeupdate and onafterupdate are handled independently of each other.
        /// </summary>
        public bool onbeforeupdate() {
            return m_onbeforeupdateDelegate == null ? false : m_onbeforeupdateDelegate();
        }

        public void onafterupdate() {
            if (m_onafterupdateDelegate != null)
                m_onafterupdateDelegate();
        }

        /// <summary>
        /// Returns false when no handler is set; otherwise it returns the handler's result
        /// unchanged.
        /// </summary>
        public bool onerrorupdate() {
            return m_onerrorupdateDelegate == null ? false : m_onerrorupdateDelegate();
        }

        public bool onrowexit() {
            return m_onrowexitDelegate == null ? false : m_onrowexitDelegate();
        }

        public void onrowenter() {
            if (m_onrowenterDelegate != null)
                m_onrowenterDelegate();
        }

        public void ondatasetchanged() {
            if (m_ondatasetchangedDelegate != null)
                m_ondatasetchangedDelegate();
        }

        public void ondataavailable() {
            if (m_ondataavailableDelegate != null)
                m_ondataavailableDelegate();
        }

        public void ondatasetcomplete() {
            if (m_ondatasetcompleteDelegate != null)
                m_ondatasetcompleteDelegate();
        }

        public void onlosecapture() {
            if (m_onlosecaptureDelegate != null)
                m_onlosecaptureDelegate();
        }

        public void onpropertychange() {
            if (m_onpropertychangeDelegate != null)
                m_onpropertychangeDelegate();
        }

        public void onscroll() {
            if (m_onscrollDelegate != null)
                m_onscrollDelegate();
        }

        public void onfocus() {
            if (m_onfocusDelegate != null)
                m_onfocusDelegate();
        }

        public void onblur() {
            if (m_onblurDelegate != null)
                m_onblurDelegate();
        }

        public void onresize() {
            if (m_onresizeDelegate != null)
                m_onresizeDelegate();
        }

        /// <summary>
        /// ondrag returns bool, but ondragend below returns void. Each drag method's signature
        /// matches its own delegate field, so a handler must use the matching delegate type.
        /// </summary>
        public bool ondrag() {
            return m_ondragDelegate == null ? false : m_ondragDelegate();
        }

        public void ondragend() {
            if (m_ondragendDelegate != null)
                m_ondragendDelegate();
        }

        public bool ondragenter() {
            return m_ondragenterDelegate == null ? false : m_ondragenterDelegate();
        }

        public bool ondragover() {
            return m_ondragoverDelegate == null ? false : m_ondragoverDelegate();
        }

        public void ondragleave() {
            if (m_ondragleaveDelegate != null)
                m_ondragleaveDelegate();
        }

        /// <summary>
        /// When no handler is attached, ondrop returns false, the same as ondragenter and
        /// ondragover.
        /// </summary>
        public bool ondrop() {
            return m_ondropDelegate == null ? false : m_ondropDelegate();
        }

        /// <summary>
        /// The clipboard events from onbeforecut to onpaste all return the delegate result, or
        /// false when no handler is set.
        /// </summary>
        public bool onbeforecut() {
            return m_onbeforecutDelegate == null ? false : m_onbeforecutDelegate();
        }

        public bool oncut() {
            return m_oncutDelegate == null ? false : m_oncutDelegate();
        }

        public bool onbeforecopy() {
            return m_onbeforecopyDelegate == null ? false : m_onbeforecopyDelegate();
        }

        public bool oncopy() {
            return m_oncopyDelegate == null ? false : m_oncopyDelegate();
        }

        public bool onbeforepaste() {
            return m_onbeforepasteDelegate == null ? false : m_onbeforepasteDelegate();
        }

        public bool onpaste() {
            return m_onpasteDelegate == null ? false : m_onpasteDelegate();
        }

        /// <summary>
        /// This uses the same null-to-false mapping, so with no handler the caller always gets
        /// false.
        /// </summary>
        public bool oncontextmenu() {
            return m_oncontextmenuDelegate == null ? false : m_oncontextmenuDelegate();
        }

        public void onrowsdelete() {
            if (m_onrowsdeleteDelegate != null)
                m_onrowsdeleteDelegate();
        }

        public void onrowsinserted() {
            if (m_onrowsinsertedDelegate != null)
                m_onrowsinsertedDelegate();
        }

        public void oncellchange() {
            if (m_oncellchangeDelegate != null)
                m_oncellchangeDelegate();
        }

        /// <summary>
        /// The handler takes no arguments, so it does not receive the new state and must query the
        /// element itself if it needs that value.
        /// </summary>
        public void onreadystatechange() {
            if (m_onreadystatechangeDelegate != null)
                m_onreadystatechangeDelegate();
        }

        public void onbeforeeditfocus() {
            if (m_onbeforeeditfocusDelegate != null)
                m_onbeforeeditfocusDelegate();
        }

        public void onlayoutcomplete() {
            if (m_onlayoutcompleteDelegate != null)
                m_onlayoutcompleteDelegate();
        }

        public void onpage() {
            if (m_onpageDelegate != null)
                m_onpageDelegate();
        }

        /// <summary>
        /// Paired activation events follow different patterns. The before-events return the
        /// handler's bool, while onactivate and ondeactivate below return nothing.
        /// </summary>
        public bool onbeforedeactivate() {
            return m_onbeforedeactivateDelegate == null ? false : m_onbeforedeactivateDelegate();
        }

        public bool onbeforeactivate() {
            return m_onbeforeactivateDelegate == null ? false : m_onbeforeactivateDelegate();
        }

        public void onmove() {
            if (m_onmoveDelegate != null)
                m_onmoveDelegate();
        }

        /// <summary>
        /// Returns false without a handler; otherwise the delegate decides the result.
        /// </summary>
        public bool oncontrolselect() {
            return m_oncontrolselectDelegate == null ? false : m_oncontrolselectDelegate();
        }

        /// <summary>
        /// onmovestart and onresizestart return a handler result. Their matching end events,
        /// onmoveend and onresizeend, are void.
        /// </summary>
        public bool onmovestart() {
            return m_onmovestartDelegate == null ? false : m_onmovestartDelegate();
        }

        public void onmoveend() {
            if (m_onmoveendDelegate != null)
                m_onmoveendDelegate();
        }

        public bool onresizestart() {
            return m_onresizestartDelegate == null ? false : m_onresizestartDelegate();
        }

        public void onresizeend() {
            if (m_onresizeendDelegate != null)
                m_onresizeendDelegate();
        }

        /// <summary>
        /// onmouseenter, onmouseleave, and onmouseover each have their own field, so attaching a
        /// handler to one event does not attach it to the others.
        /// </summary>
        public void onmouseenter() {
            if (m_onmouseenterDelegate != null)
                m_onmouseenterDelegate();
        }

        public void onmouseleave() {
            if (m_onmouseleaveDelegate != null)
                m_onmouseleaveDelegate();
        }

        /// <summary>
        /// onmousewheel is the only mouse event in this class that returns the handler's bool; the
        /// other mouse events are void.
        /// </summary>
        public bool onmousewheel() {
            return m_onmousewheelDelegate == null ? false : m_onmousewheelDelegate();
        }

        public void onactivate() {
            if (m_onactivateDelegate != null)
                m_onactivateDelegate();
        }

        public void ondeactivate() {
            if (m_ondeactivateDelegate != null)
                m_ondeactivateDelegate();
        }

        /// <summary>
        /// onfocusin and onfocusout are routed independently of onfocus and onblur, since each has
        /// a separate delegate field.
        /// </summary>
        public void onfocusin() {
            if (m_onfocusinDelegate != null)
                m_onfocusinDelegate();
        }

        /// <summary>
        /// This is the last event method. Like every void method here, it does nothing when its
        /// delegate is null.
        /// </summary>
        public void onfocusout() {
            if (m_onfocusoutDelegate != null)
                m_onfocusoutDelegate();
        }
    };
};
