/*
 * Forwards each named event notification to a matching delegate field, so callers can attach one
 * handler per event. Every method checks its own m_...Delegate field for null and, when it is set,
 * invokes it with no arguments; nothing else is read or changed. Methods declared bool pass the
 * handler's result back to their caller and return false when no handler is attached, while void
 * methods do nothing in that case. The internal constructor zeroes m_dwCookie and nulls every
 * delegate field, so a new instance forwards nothing until fields are assigned.
 * ClassInterface(None) stops COM interop from generating a class interface for the type, and
 * FHidden marks it hidden in type libraries.
 */
namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;    

    // sink helper for interface HTMLFrameSiteEvents
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLFrameSiteEvents_SinkHelper
    {
        /// <summary>
        /// The field is read at call time, so assigning or clearing m_onloadDelegate between events
        /// changes what the next call runs; while it is null the call returns having done nothing.
        /// </summary>
        public void onload()
        {
            if (null != m_onloadDelegate)
                m_onloadDelegate();
        }

        /// <summary>
        /// Returning false when no handler is set makes an unhandled call look the same as a
        /// handler that returned false, so a caller cannot use the result to tell whether anyone is
        /// listening.
        /// </summary>
        public bool onhelp()
        {
            if (null != m_onhelpDelegate)
                return m_onhelpDelegate();
            return false;
        }

        /// <summary>
        /// If m_onclickDelegate holds a combined (multicast) delegate, every target runs in order
        /// but only the last target's bool comes back; for example, targets returning true then
        /// false yield false.
        /// </summary>
        public bool onclick()
        {
            if (null != m_onclickDelegate)
                return m_onclickDelegate();
            return false;
        }

        /// <summary>
        /// An exception thrown by the handler is not caught here and propagates to whoever called
        /// ondblclick.
        /// </summary>
        public bool ondblclick()
        {
            if (null != m_ondblclickDelegate)
                return m_ondblclickDelegate();
            return false;
        }

        public bool onkeypress()
        {
            if (null != m_onkeypressDelegate)
                return m_onkeypressDelegate();
            return false;
        }

        /// <summary>
        /// onkeydown and onkeyup are void while onkeypress returns bool, so only key presses can
        /// hand a result back to the caller.
        /// </summary>
        public void onkeydown()
        {
            if (null != m_onkeydownDelegate)
                m_onkeydownDelegate();
        }

        public void onkeyup()
        {
            if (null != m_onkeyupDelegate)
                m_onkeyupDelegate();
        }

        public void onmouseout()
        {
            if (null != m_onmouseoutDelegate)
                m_onmouseoutDelegate();
        }

        public void onmouseover()
        {
            if (null != m_onmouseoverDelegate)
                m_onmouseoverDelegate();
        }

        public void onmousemove()
        {
            if (null != m_onmousemoveDelegate)
                m_onmousemoveDelegate();
        }

        public void onmousedown()
        {
            if (null != m_onmousedownDelegate)
                m_onmousedownDelegate();
        }

        public void onmouseup()
        {
            if (null != m_onmouseupDelegate)
                m_onmouseupDelegate();
        }

        /// <summary>
        /// onselectstart returns the handler's bool, or false without one, so a handler can pass a
        /// result back when a selection begins; oncontrolselect follows the same pattern.
        /// </summary>
        public bool onselectstart()
        {
            if (null != m_onselectstartDelegate)
                return m_onselectstartDelegate();
            return false;
        }

        public void onfilterchange()
        {
            if (null != m_onfilterchangeDelegate)
                m_onfilterchangeDelegate();
        }

        /// <summary>
        /// ondragstart returns the handler's bool whereas ondragend is void; the same start/end
        /// split holds for onmovestart/onmoveend and onresizestart/onresizeend.
        /// </summary>
        public bool ondragstart()
        {
            if (null != m_ondragstartDelegate)
                return m_ondragstartDelegate();
            return false;
        }

        /// <summary>
        /// Of the three update methods, onbeforeupdate and onerrorupdate forward a bool result
        /// while onafterupdate forwards none.
        /// </summary>
        public bool onbeforeupdate()
        {
            if (null != m_onbeforeupdateDelegate)
                return m_onbeforeupdateDelegate();
            return false;
        }

        public void onafterupdate()
        {
            if (null != m_onafterupdateDelegate)
                m_onafterupdateDelegate();
        }

        public bool onerrorupdate()
        {
            if (null != m_onerrorupdateDelegate)
                return m_onerrorupdateDelegate();
            return false;
        }

        /// <summary>
        /// onrowexit can return a handler result; its counterpart onrowenter is void and cannot.
        /// </summary>
        public bool onrowexit()
        {
            if (null != m_onrowexitDelegate)
                return m_onrowexitDelegate();
            return false;
        }

        public void onrowenter()
        {
            if (null != m_onrowenterDelegate)
                m_onrowenterDelegate();
        }

        public void ondatasetchanged()
        {
            if (null != m_ondatasetchangedDelegate)
                m_ondatasetchangedDelegate();
        }

        public void ondataavailable()
        {
            if (null != m_ondataavailableDelegate)
                m_ondataavailableDelegate();
        }

        public void ondatasetcomplete()
        {
            if (null != m_ondatasetcompleteDelegate)
                m_ondatasetcompleteDelegate();
        }

        public void onlosecapture()
        {
            if (null != m_onlosecaptureDelegate)
                m_onlosecaptureDelegate();
        }

        public void onpropertychange()
        {
            if (null != m_onpropertychangeDelegate)
                m_onpropertychangeDelegate();
        }

        public void onscroll()
        {
            if (null != m_onscrollDelegate)
                m_onscrollDelegate();
        }

        public void onfocus()
        {
            if (null != m_onfocusDelegate)
                m_onfocusDelegate();
        }

        public void onblur()
        {
            if (null != m_onblurDelegate)
                m_onblurDelegate();
        }

        public void onresize()
        {
            if (null != m_onresizeDelegate)
                m_onresizeDelegate();
        }

        public bool ondrag()
        {
            if (null != m_ondragDelegate)
                return m_ondragDelegate();
            return false;
        }

        public void ondragend()
        {
            if (null != m_ondragendDelegate)
                m_ondragendDelegate();
        }

        /// <summary>
        /// Within the drag-target group, ondragenter, ondragover and ondrop return bool and
        /// ondragleave is void, so a handler on the leave event has no way to report a result.
        /// </summary>
        public bool ondragenter()
        {
            if (null != m_ondragenterDelegate)
                return m_ondragenterDelegate();
            return false;
        }

        public bool ondragover()
        {
            if (null != m_ondragoverDelegate)
                return m_ondragoverDelegate();
            return false;
        }

        public void ondragleave()
        {
            if (null != m_ondragleaveDelegate)
                m_ondragleaveDelegate();
        }

        public bool ondrop()
        {
            if (null != m_ondropDelegate)
                return m_ondropDelegate();
            return false;
        }

        /// <summary>
        /// The clipboard methods, the onbeforecut, onbeforecopy and onbeforepaste forms as well as
        /// oncut, oncopy and onpaste, all return bool and fall back to false without a handler.
        /// </summary>
        public bool onbeforecut()
        {
            if (null != m_onbeforecutDelegate)
                return m_onbeforecutDelegate();
            return false;
        }

        public bool oncut()
        {
            if (null != m_oncutDelegate)
                return m_oncutDelegate();
            return false;
        }

        public bool onbeforecopy()
        {
            if (null != m_onbeforecopyDelegate)
                return m_onbeforecopyDelegate();
            return false;
        }

        public bool oncopy()
        {
            if (null != m_oncopyDelegate)
                return m_oncopyDelegate();
            return false;
        }

        public bool onbeforepaste()
        {
            if (null != m_onbeforepasteDelegate)
                return m_onbeforepasteDelegate();
            return false;
        }

        public bool onpaste()
        {
            if (null != m_onpasteDelegate)
                return m_onpasteDelegate();
            return false;
        }

        /// <summary>
        /// oncontextmenu returns bool like the clipboard methods above, defaulting to false when
        /// m_oncontextmenuDelegate is null.
        /// </summary>
        public bool oncontextmenu()
        {
            if (null != m_oncontextmenuDelegate)
                return m_oncontextmenuDelegate();
            return false;
        }

        public void onrowsdelete()
        {
            if (null != m_onrowsdeleteDelegate)
                m_onrowsdeleteDelegate();
        }

        public void onrowsinserted()
        {
            if (null != m_onrowsinsertedDelegate)
                m_onrowsinsertedDelegate();
        }

        public void oncellchange()
        {
            if (null != m_oncellchangeDelegate)
                m_oncellchangeDelegate();
        }

        public void onreadystatechange()
        {
            if (null != m_onreadystatechangeDelegate)
                m_onreadystatechangeDelegate();
        }

        /// <summary>
        /// Unlike the other onbefore... methods here, onbeforeeditfocus is void, so its handler
        /// cannot return a value through this call.
        /// </summary>
        public void onbeforeeditfocus()
        {
            if (null != m_onbeforeeditfocusDelegate)
                m_onbeforeeditfocusDelegate();
        }

        public void onlayoutcomplete()
        {
            if (null != m_onlayoutcompleteDelegate)
                m_onlayoutcompleteDelegate();
        }

        public void onpage()
        {
            if (null != m_onpageDelegate)
                m_onpageDelegate();
        }

        public bool onbeforedeactivate()
        {
            if (null != m_onbeforedeactivateDelegate)
                return m_onbeforedeactivateDelegate();
            return false;
        }

        public bool onbeforeactivate()
        {
            if (null != m_onbeforeactivateDelegate)
                return m_onbeforeactivateDelegate();
            return false;
        }

        public void onmove()
        {
            if (null != m_onmoveDelegate)
                m_onmoveDelegate();
        }

        public bool oncontrolselect()
        {
            if (null != m_oncontrolselectDelegate)
                return m_oncontrolselectDelegate();
            return false;
        }

        public bool onmovestart()
        {
            if (null != m_onmovestartDelegate)
                return m_onmovestartDelegate();
            return false;
        }

        public void onmoveend()
        {
            if (null != m_onmoveendDelegate)
                m_onmoveendDelegate();
        }

        public bool onresizestart()
        {
            if (null != m_onresizestartDelegate)
                return m_onresizestartDelegate();
            return false;
        }

        public void onresizeend()
        {
            if (null != m_onresizeendDelegate)
                m_onresizeendDelegate();
        }

        public void onmouseenter()
        {
            if (null != m_onmouseenterDelegate)
                m_onmouseenterDelegate();
        }

        public void onmouseleave()
        {
            if (null != m_onmouseleaveDelegate)
                m_onmouseleaveDelegate();
        }

        /// <summary>
        /// onmousewheel is the only mouse method here that returns bool; onmouseenter,
        /// onmouseleave, onmouseover, onmouseout, onmousemove, onmousedown and onmouseup are all
        /// void.
        /// </summary>
        public bool onmousewheel()
        {
            if (null != m_onmousewheelDelegate)
                return m_onmousewheelDelegate();
            return false;
        }

        public void onactivate()
        {
            if (null != m_onactivateDelegate)
                m_onactivateDelegate();
        }

        public void ondeactivate()
        {
            if (null != m_ondeactivateDelegate)
                m_ondeactivateDelegate();
        }

        /// <summary>
        /// onfocusin and onfocusout sit alongside onfocus and onblur, and each of the four reads a
        /// separate field, so attaching a handler to one does not attach it to the others.
        /// </summary>
        public void onfocusin()
        {
            if (null != m_onfocusinDelegate)
                m_onfocusinDelegate();
        }

        public void onfocusout()
        {
            if (null != m_onfocusoutDelegate)
                m_onfocusoutDelegate();
        }


        /// <summary>
        /// Internal, so only code in this assembly can construct the helper. Zeroing m_dwCookie and
        /// nulling each delegate field leaves every forwarding method in its no-handler state: void
        /// methods return at once and bool methods return false.
        /// </summary>
        internal HTMLFrameSiteEvents_SinkHelper()
        {
            m_dwCookie = 0;

            // The order of these assignments does not matter because none reads another field;
            // each delegate field needs its own line here for the instance to start with it null.
            m_onloadDelegate = null;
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
    }
}
