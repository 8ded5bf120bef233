/*
 * Receives the events of an HTML image element through the HTMLImgEvents interface and hands each
 * one to the delegate field that matches its name. Each handler field starts out null, so a new
 * helper ignores every event until code in the same assembly assigns handlers. Methods declared
 * void just run the handler if one is set. Methods declared bool return the handler's result
 * unchanged, and return false when no handler is attached. ClassInterface(None) keeps COM from
 * generating a class interface, so COM callers see the object only through the interfaces it
 * implements. FHidden marks the type as hidden in type library browsers.
 */
namespace VelriRen.MSHTML 
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLImgEvents_SinkHelper
        : HTMLImgEvents
    {
        #region HTMLImgEvents Members

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. It zeroes
        /// the cookie and clears every handler, so the object delivers nothing until delegates are
        /// assigned one by one after construction.
        /// </summary>
        internal HTMLImgEvents_SinkHelper()
        {
            // The cookie starts at 0 here and the constructor sets it nowhere else, so any other
            // value must be written after the object is built.
            this.m_dwCookie = 0;
            // Each handler is cleared in the same order as the event methods below. To add an
            // event, add a field reset here and a forwarding method further down.
            this.m_onloadDelegate = null;
            this.m_onerrorDelegate = null;
            this.m_onabortDelegate = null;
            this.m_onhelpDelegate = null;
            this.m_onclickDelegate = null;
            this.m_ondblclickDelegate = null;
            this.m_onkeypressDelegate = null;
            this.m_onkeydownDelegate = null;
            this.m_onkeyupDelegate = null;
            this.m_onmouseoutDelegate = null;
            this.m_onmouseoverDelegate = null;
            this.m_onmousemoveDelegate = null;
            this.m_onmousedownDelegate = null;
            this.m_onmouseupDelegate = null;
            this.m_onselectstartDelegate = null;
            this.m_onfilterchangeDelegate = null;
            this.m_ondragstartDelegate = null;
            this.m_onbeforeupdateDelegate = null;
            this.m_onafterupdateDelegate = null;
            this.m_onerrorupdateDelegate = null;
            this.m_onrowexitDelegate = null;
            this.m_onrowenterDelegate = null;
            this.m_ondatasetchangedDelegate = null;
            this.m_ondataavailableDelegate = null;
            this.m_ondatasetcompleteDelegate = null;
            this.m_onlosecaptureDelegate = null;
            this.m_onpropertychangeDelegate = null;
            this.m_onscrollDelegate = null;
            this.m_onfocusDelegate = null;
            this.m_onblurDelegate = null;
            this.m_onresizeDelegate = null;
            this.m_ondragDelegate = null;
            this.m_ondragendDelegate = null;
            this.m_ondragenterDelegate = null;
            this.m_ondragoverDelegate = null;
            this.m_ondragleaveDelegate = null;
            this.m_ondropDelegate = null;
            this.m_onbeforecutDelegate = null;
            this.m_oncutDelegate = null;
            this.m_onbeforecopyDelegate = null;
            this.m_oncopyDelegate = null;
            this.m_onbeforepasteDelegate = null;
            this.m_onpasteDelegate = null;
            this.m_oncontextmenuDelegate = null;
            this.m_onrowsdeleteDelegate = null;
            this.m_onrowsinsertedDelegate = null;
            this.m_oncellchangeDelegate = null;
            this.m_onreadystatechangeDelegate = null;
            this.m_onbeforeeditfocusDelegate = null;
            this.m_onlayoutcompleteDelegate = null;
            this.m_onpageDelegate = null;
            this.m_onbeforedeactivateDelegate = null;
            this.m_onbeforeactivateDelegate = null;
            this.m_onmoveDelegate = null;
            this.m_oncontrolselectDelegate = null;
            this.m_onmovestartDelegate = null;
            this.m_onmoveendDelegate = null;
            this.m_onresizestartDelegate = null;
            this.m_onresizeendDelegate = null;
            this.m_onmouseenterDelegate = null;
            this.m_onmouseleaveDelegate = null;
            this.m_onmousewheelDelegate = null;
            this.m_onactivateDelegate = null;
            this.m_ondeactivateDelegate = null;
            this.m_onfocusinDelegate = null;
            this.m_onfocusoutDelegate = null;
        }

        /// <summary>
        /// This is the pattern for void events. The field is checked, and with no handler the call
        /// returns at once. An exception thrown by the handler is not caught here and passes
        /// straight back to whoever raised the event.
        /// </summary>
        public void onload()
        {
            if (m_onloadDelegate != null)
                m_onloadDelegate();
        }

        public void onerror()
        {
            if (m_onerrorDelegate != null)
                m_onerrorDelegate();
        }

        public void onabort()
        {
            if (m_onabortDelegate != null)
                m_onabortDelegate();
        }

        /// <summary>
        /// This is the pattern for bool events. With m_onhelpDelegate null, onhelp() yields false.
        /// With a handler that returns true, it yields true, because the handler's value is
        /// returned unchanged.
        /// </summary>
        public bool onhelp()
        {
            if (m_onhelpDelegate != null)
                return m_onhelpDelegate();

            return false;
        }

        /// <summary>
        /// Click and double-click both return a bool. The default of false is used whenever no
        /// handler is attached.
        /// </summary>
        public bool onclick()
        {
            if (m_onclickDelegate != null)
                return m_onclickDelegate();

            return false;
        }

        public bool ondblclick()
        {
            if (m_ondblclickDelegate != null)
                return m_ondblclickDelegate();

            return false;
        }

        public bool onkeypress()
        {
            if (m_onkeypressDelegate != null)
                return m_onkeypressDelegate();

            return false;
        }

        /// <summary>
        /// Key-down and key-up are void, unlike onkeypress above, so their handlers cannot send a
        /// value back to the caller.
        /// </summary>
        public void onkeydown()
        {
            if (m_onkeydownDelegate != null)
                m_onkeydownDelegate();
        }

        public void onkeyup()
        {
            if (m_onkeyupDelegate != null)
                m_onkeyupDelegate();
        }

        /// <summary>
        /// The mouse movement and button events are all void and follow the same null check, so
        /// each one has no effect until its own field is set.
        /// </summary>
        public void onmouseout()
        {
            if (m_onmouseoutDelegate != null)
                m_onmouseoutDelegate();
        }

        public void onmouseover()
        {
            if (m_onmouseoverDelegate != null)
                m_onmouseoverDelegate();
        }

        public void onmousemove()
        {
            if (m_onmousemoveDelegate != null)
                m_onmousemoveDelegate();
        }

        public void onmousedown()
        {
            if (m_onmousedownDelegate != null)
                m_onmousedownDelegate();
        }

        public void onmouseup()
        {
            if (m_onmouseupDelegate != null)
                m_onmouseupDelegate();
        }

        /// <summary>
        /// Selection start returns the handler's bool, or false when no handler is set.
        /// </summary>
        public bool onselectstart()
        {
            if (m_onselectstartDelegate != null)
                return m_onselectstartDelegate();

            return false;
        }

        public void onfilterchange()
        {
            if (m_onfilterchangeDelegate != null)
                m_onfilterchangeDelegate();
        }

        /// <summary>
        /// Drag start follows the bool pattern. A handler that returns true is the only way this
        /// method can return true.
        /// </summary>
        public bool ondragstart()
        {
            if (m_ondragstartDelegate != null)
                return m_ondragstartDelegate();

            return false;
        }

        public bool onbeforeupdate()
        {
            if (m_onbeforeupdateDelegate != null)
                return m_onbeforeupdateDelegate();

            return false;
        }

        public void onafterupdate()
        {
            if (m_onafterupdateDelegate != null)
                m_onafterupdateDelegate();
        }

        /// <summary>
        /// Of the three update events, only onafterupdate is void. onbeforeupdate and onerrorupdate
        /// report a bool back, with false as the default.
        /// </summary>
        public bool onerrorupdate()
        {
            if (m_onerrorupdateDelegate != null)
                return m_onerrorupdateDelegate();

            return false;
        }

        public bool onrowexit()
        {
            if (m_onrowexitDelegate != null)
                return m_onrowexitDelegate();

            return false;
        }

        /// <summary>
        /// The row and dataset notifications in this group are void. Each runs its handler when one
        /// is present and otherwise does nothing.
        /// </summary>
        public void onrowenter()
        {
            if (m_onrowenterDelegate != null)
                m_onrowenterDelegate();
        }

        public void ondatasetchanged()
        {
            if (m_ondatasetchangedDelegate != null)
                m_ondatasetchangedDelegate();
        }

        public void ondataavailable()
        {
            if (m_ondataavailableDelegate != null)
                m_ondataavailableDelegate();
        }

        public void ondatasetcomplete()
        {
            if (m_ondatasetcompleteDelegate != null)
                m_ondatasetcompleteDelegate();
        }

        public void onlosecapture()
        {
            if (m_onlosecaptureDelegate != null)
                m_onlosecaptureDelegate();
        }

        public void onpropertychange()
        {
            if (m_onpropertychangeDelegate != null)
                m_onpropertychangeDelegate();
        }

        public void onscroll()
        {
            if (m_onscrollDelegate != null)
                m_onscrollDelegate();
        }

        public void onfocus()
        {
            if (m_onfocusDelegate != null)
                m_onfocusDelegate();
        }

        public void onblur()
        {
            if (m_onblurDelegate != null)
                m_onblurDelegate();
        }

        public void onresize()
        {
            if (m_onresizeDelegate != null)
                m_onresizeDelegate();
        }

        /// <summary>
        /// ondrag, ondragenter, ondragover and ondrop return a bool, while ondragend and
        /// ondragleave are void. A handler's type must match whichever form its event uses.
        /// </summary>
        public bool ondrag()
        {
            if (m_ondragDelegate != null)
                return m_ondragDelegate();

            return false;
        }

        public void ondragend()
        {
            if (m_ondragendDelegate != null)
                m_ondragendDelegate();
        }

        public bool ondragenter()
        {
            if (m_ondragenterDelegate != null)
                return m_ondragenterDelegate();

            return false;
        }

        public bool ondragover()
        {
            if (m_ondragoverDelegate != null)
                return m_ondragoverDelegate();

            return false;
        }

        public void ondragleave()
        {
            if (m_ondragleaveDelegate != null)
                m_ondragleaveDelegate();
        }

        public bool ondrop()
        {
            if (m_ondropDelegate != null)
                return m_ondropDelegate();

            return false;
        }

        /// <summary>
        /// The cut, copy and paste events, together with their before-events, all return a bool.
        /// Each falls back to false independently, so setting the oncopy handler has no effect on
        /// onbeforecopy.
        /// </summary>
        public bool onbeforecut()
        {
            if (m_onbeforecutDelegate != null)
                return m_onbeforecutDelegate();

            return false;
        }

        public bool oncut()
        {
            if (m_oncutDelegate != null)
                return m_oncutDelegate();

            return false;
        }

        public bool onbeforecopy()
        {
            if (m_onbeforecopyDelegate != null)
                return m_onbeforecopyDelegate();

            return false;
        }

        public bool oncopy()
        {
            if (m_oncopyDelegate != null)
                return m_oncopyDelegate();

            return false;
        }

        public bool onbeforepaste()
        {
            if (m_onbeforepasteDelegate != null)
                return m_onbeforepasteDelegate();

            return false;
        }

        public bool onpaste()
        {
            if (m_onpasteDelegate != null)
                return m_onpasteDelegate();

            return false;
        }

        /// <summary>
        /// The context menu event returns the handler's result, or false when the field is null.
        /// </summary>
        public bool oncontextmenu()
        {
            if (m_oncontextmenuDelegate != null)
                return m_oncontextmenuDelegate();

            return false;
        }

        /// <summary>
        /// The row insert/delete and cell change events are void and only forward to their
        /// handlers.
        /// </summary>
        public void onrowsdelete()
        {
            if (m_onrowsdeleteDelegate != null)
                m_onrowsdeleteDelegate();
        }

        public void onrowsinserted()
        {
            if (m_onrowsinsertedDelegate != null)
                m_onrowsinsertedDelegate();
        }

        public void oncellchange()
        {
            if (m_oncellchangeDelegate != null)
                m_oncellchangeDelegate();
        }

        /// <summary>
        /// Ready-state changes carry no return value, so handler errors are the only thing that can
        /// reach the caller.
        /// </summary>
        public void onreadystatechange()
        {
            if (m_onreadystatechangeDelegate != null)
                m_onreadystatechangeDelegate();
        }

        public void onbeforeeditfocus()
        {
            if (m_onbeforeeditfocusDelegate != null)
                m_onbeforeeditfocusDelegate();
        }

        public void onlayoutcomplete()
        {
            if (m_onlayoutcompleteDelegate != null)
                m_onlayoutcompleteDelegate();
        }

        public void onpage()
        {
            if (m_onpageDelegate != null)
                m_onpageDelegate();
        }

        /// <summary>
        /// Both before-activation events return a bool, while onactivate and ondeactivate further
        /// down are void. A handler needs the matching signature for its field.
        /// </summary>
        public bool onbeforedeactivate()
        {
            if (m_onbeforedeactivateDelegate != null)
                return m_onbeforedeactivateDelegate();

            return false;
        }

        public bool onbeforeactivate()
        {
            if (m_onbeforeactivateDelegate != null)
                return m_onbeforeactivateDelegate();

            return false;
        }

        /// <summary>
        /// Move is void, but onmovestart returns a bool and onmoveend is void. The three move
        /// events are therefore wired with different handler shapes.
        /// </summary>
        public void onmove()
        {
            if (m_onmoveDelegate != null)
                m_onmoveDelegate();
        }

        /// <summary>
        /// Control selection returns the handler's bool, or false when no handler is attached.
        /// </summary>
        public bool oncontrolselect()
        {
            if (m_oncontrolselectDelegate != null)
                return m_oncontrolselectDelegate();

            return false;
        }

        public bool onmovestart()
        {
            if (m_onmovestartDelegate != null)
                return m_onmovestartDelegate();

            return false;
        }

        public void onmoveend()
        {
            if (m_onmoveendDelegate != null)
                m_onmoveendDelegate();
        }

        /// <summary>
        /// Resize start returns a bool, while onresize and onresizeend are void.
        /// </summary>
        public bool onresizestart()
        {
            if (m_onresizestartDelegate != null)
                return m_onresizestartDelegate();

            return false;
        }

        public void onresizeend()
        {
            if (m_onresizeendDelegate != null)
                m_onresizeendDelegate();
        }

        public void onmouseenter()
        {
            if (m_onmouseenterDelegate != null)
                m_onmouseenterDelegate();
        }

        public void onmouseleave()
        {
            if (m_onmouseleaveDelegate != null)
                m_onmouseleaveDelegate();
        }

        /// <summary>
        /// The mouse wheel is the only mouse event in this interface that returns a bool. Without a
        /// handler it returns false.
        /// </summary>
        public bool onmousewheel()
        {
            if (m_onmousewheelDelegate != null)
                return m_onmousewheelDelegate();

            return false;
        }

        /// <summary>
        /// The activation and focus-in/out events are void. Each one depends only on its own field,
        /// so attaching one handler leaves the others inert.
        /// </summary>
        public void onactivate()
        {
            if (m_onactivateDelegate != null)
                m_onactivateDelegate();
        }

        public void ondeactivate()
        {
            if (m_ondeactivateDelegate != null)
                m_ondeactivateDelegate();
        }

        public void onfocusin()
        {
            if (m_onfocusinDelegate != null)
                m_onfocusinDelegate();
        }

        /// <summary>
        /// This is the last forwarding method. Like the rest, it reads only its own field and
        /// changes no state of the helper.
        /// </summary>
        public void onfocusout()
        {
            if (m_onfocusoutDelegate != null)
                m_onfocusoutDelegate();
        }
        #endregion
    }
}
