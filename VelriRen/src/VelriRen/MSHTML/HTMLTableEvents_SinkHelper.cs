/*
 * Forwards each table event call to a matching delegate field, so a caller can handle one event by
 * assigning only that field and leave the rest unset. Every method reads its own field, invokes
 * the delegate only when the field is non-null, and otherwise does nothing. Methods typed bool
 * pass the delegate's result back and yield false when no delegate is set; void methods just run
 * the delegate. The internal constructor clears every delegate and sets m_dwCookie to zero, so a
 * new instance handles each event as a no-op until delegates are assigned. The class attributes
 * stop an automatic class interface from being generated and mark the type library entry hidden.
 */
namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLTableEvents_SinkHelper
    {
        /// <summary>
        /// Sets the pattern every bool method in this class follows: the method's result is the
        /// handler's result, or false when there is no handler.
        /// </summary>
        public bool onhelp()
        {
            // The && short-circuits, so a null field is never invoked. With no delegate the method
            // returns false; with a delegate that returns true it returns true; with one that
            // returns false it returns false.
            return this.m_onhelpDelegate != null && this.m_onhelpDelegate();
        }

        /// <summary>
        /// Because an absent handler also yields false, a caller of onclick cannot tell "no handler
        /// assigned" apart from "handler returned false".
        /// </summary>
        public bool onclick()
        {
            return this.m_onclickDelegate != null && this.m_onclickDelegate();
        }

        /// <summary>
        /// Each event reads only its own field, so assigning a handler for clicks does not make
        /// double clicks reach it.
        /// </summary>
        public bool ondblclick()
        {
            return this.m_ondblclickDelegate != null && this.m_ondblclickDelegate();
        }

        /// <summary>
        /// Key press returns bool, while key down and key up below are void. Anything that wraps
        /// these must keep each event's return type as declared here.
        /// </summary>
        public bool onkeypress()
        {
            return this.m_onkeypressDelegate != null && this.m_onkeypressDelegate();
        }

        /// <summary>
        /// Sets the pattern every void method in this class follows: the call does nothing when the
        /// field is null, and any result the delegate has is not passed back.
        /// </summary>
        public void onkeydown()
        {
            // Without this check, invoking a null delegate field would throw a
            // NullReferenceException for every key event that has no handler.
            if (this.m_onkeydownDelegate != null)
            {
                this.m_onkeydownDelegate();
            }
        }

        public void onkeyup()
        {
            if (this.m_onkeyupDelegate != null)
            {
                this.m_onkeyupDelegate();
            }
        }

        /// <summary>
        /// The mouse events from here through mouse up all use the void pattern, so a handler
        /// cannot pass a value back through them.
        /// </summary>
        public void onmouseout()
        {
            if (this.m_onmouseoutDelegate != null)
            {
                this.m_onmouseoutDelegate();
            }
        }

        public void onmouseover()
        {
            if (this.m_onmouseoverDelegate != null)
            {
                this.m_onmouseoverDelegate();
            }
        }

        public void onmousemove()
        {
            if (this.m_onmousemoveDelegate != null)
            {
                this.m_onmousemoveDelegate();
            }
        }

        public void onmousedown()
        {
            if (this.m_onmousedownDelegate != null)
            {
                this.m_onmousedownDelegate();
            }
        }

        public void onmouseup()
        {
            if (this.m_onmouseupDelegate != null)
            {
                this.m_onmouseupDelegate();
            }
        }

        /// <summary>
        /// Select start uses the bool pattern, so the delegate assigned to m_onselectstartDelegate
        /// must return a bool to compile against this call.
        /// </summary>
        public bool onselectstart()
        {
            return this.m_onselectstartDelegate != null && this.m_onselectstartDelegate();
        }

        public void onfilterchange()
        {
            if (this.m_onfilterchangeDelegate != null)
            {
                this.m_onfilterchangeDelegate();
            }
        }

        /// <summary>
        /// Drag start, drag, drag enter, drag over and drop return bool, while drag end and drag
        /// leave are void. A handler for the void ones can only cause side effects.
        /// </summary>
        public bool ondragstart()
        {
            return this.m_ondragstartDelegate != null && this.m_ondragstartDelegate();
        }

        /// <summary>
        /// The before and after update events differ in shape: before update returns the handler's
        /// bool, after update returns nothing.
        /// </summary>
        public bool onbeforeupdate()
        {
            return this.m_onbeforeupdateDelegate != null && this.m_onbeforeupdateDelegate();
        }

        public void onafterupdate()
        {
            if (this.m_onafterupdateDelegate != null)
            {
                this.m_onafterupdateDelegate();
            }
        }

        /// <summary>
        /// The error update event uses the bool pattern, so with no handler assigned it returns
        /// false like every other bool event.
        /// </summary>
        public bool onerrorupdate()
        {
            return this.m_onerrorupdateDelegate != null && this.m_onerrorupdateDelegate();
        }

        /// <summary>
        /// The row exit event returns bool, while the row enter event below is void.
        /// </summary>
        public bool onrowexit()
        {
            return this.m_onrowexitDelegate != null && this.m_onrowexitDelegate();
        }

        public void onrowenter()
        {
            if (this.m_onrowenterDelegate != null)
            {
                this.m_onrowenterDelegate();
            }
        }

        /// <summary>
        /// The three dataset events below all use the void pattern and do not depend on one
        /// another. Each checks only its own field.
        /// </summary>
        public void ondatasetchanged()
        {
            if (this.m_ondatasetchangedDelegate != null)
            {
                this.m_ondatasetchangedDelegate();
            }
        }

        public void ondataavailable()
        {
            if (this.m_ondataavailableDelegate != null)
            {
                this.m_ondataavailableDelegate();
            }
        }

        public void ondatasetcomplete()
        {
            if (this.m_ondatasetcompleteDelegate != null)
            {
                this.m_ondatasetcompleteDelegate();
            }
        }

        public void onlosecapture()
        {
            if (this.m_onlosecaptureDelegate != null)
            {
                this.m_onlosecaptureDelegate();
            }
        }

        /// <summary>
        /// Property change carries no arguments here, so the delegate is told only that the event
        /// happened.
        /// </summary>
        public void onpropertychange()
        {
            if (this.m_onpropertychangeDelegate != null)
            {
                this.m_onpropertychangeDelegate();
            }
        }

        public void onscroll()
        {
            if (this.m_onscrollDelegate != null)
            {
                this.m_onscrollDelegate();
            }
        }

        public void onfocus()
        {
            if (this.m_onfocusDelegate != null)
            {
                this.m_onfocusDelegate();
            }
        }

        public void onblur()
        {
            if (this.m_onblurDelegate != null)
            {
                this.m_onblurDelegate();
            }
        }

        public void onresize()
        {
            if (this.m_onresizeDelegate != null)
            {
                this.m_onresizeDelegate();
            }
        }

        /// <summary>
        /// Drag is a bool event. A handler that returns true makes this method return true; with no
        /// handler it returns false.
        /// </summary>
        public bool ondrag()
        {
            return this.m_ondragDelegate != null && this.m_ondragDelegate();
        }

        public void ondragend()
        {
            if (this.m_ondragendDelegate != null)
            {
                this.m_ondragendDelegate();
            }
        }

        public bool ondragenter()
        {
            return this.m_ondragenterDelegate != null && this.m_ondragenterDelegate();
        }

        public bool ondragover()
        {
            return this.m_ondragoverDelegate != null && this.m_ondragoverDelegate();
        }

        public void ondragleave()
        {
            if (this.m_ondragleaveDelegate != null)
            {
                this.m_ondragleaveDelegate();
            }
        }

        public bool ondrop()
        {
            return this.m_ondropDelegate != null && this.m_ondropDelegate();
        }

        /// <summary>
        /// Each clipboard event, before and after cut, copy and paste, returns bool, and each has
        /// its own delegate field.
        /// </summary>
        public bool onbeforecut()
        {
            return this.m_onbeforecutDelegate != null && this.m_onbeforecutDelegate();
        }

        public bool oncut()
        {
            return this.m_oncutDelegate != null && this.m_oncutDelegate();
        }

        public bool onbeforecopy()
        {
            return this.m_onbeforecopyDelegate != null && this.m_onbeforecopyDelegate();
        }

        public bool oncopy()
        {
            return this.m_oncopyDelegate != null && this.m_oncopyDelegate();
        }

        public bool onbeforepaste()
        {
            return this.m_onbeforepasteDelegate != null && this.m_onbeforepasteDelegate();
        }

        public bool onpaste()
        {
            return this.m_onpasteDelegate != null && this.m_onpasteDelegate();
        }

        /// <summary>
        /// The context menu event returns the handler's bool, or false when m_oncontextmenuDelegate
        /// is null.
        /// </summary>
        public bool oncontextmenu()
        {
            return this.m_oncontextmenuDelegate != null && this.m_oncontextmenuDelegate();
        }

        /// <summary>
        /// The row and cell change events below are void, so handlers for them cannot pass a value
        /// back through these methods.
        /// </summary>
        public void onrowsdelete()
        {
            if (this.m_onrowsdeleteDelegate != null)
            {
                this.m_onrowsdeleteDelegate();
            }
        }

        public void onrowsinserted()
        {
            if (this.m_onrowsinsertedDelegate != null)
            {
                this.m_onrowsinsertedDelegate();
            }
        }

        public void oncellchange()
        {
            if (this.m_oncellchangeDelegate != null)
            {
                this.m_oncellchangeDelegate();
            }
        }

        /// <summary>
        /// Ready state change is void, and a handler assigned after a call only affects later
        /// calls, because each call reads the field afresh.
        /// </summary>
        public void onreadystatechange()
        {
            if (this.m_onreadystatechangeDelegate != null)
            {
                this.m_onreadystatechangeDelegate();
            }
        }

        public void onbeforeeditfocus()
        {
            if (this.m_onbeforeeditfocusDelegate != null)
            {
                this.m_onbeforeeditfocusDelegate();
            }
        }

        public void onlayoutcomplete()
        {
            if (this.m_onlayoutcompleteDelegate != null)
            {
                this.m_onlayoutcompleteDelegate();
            }
        }

        public void onpage()
        {
            if (this.m_onpageDelegate != null)
            {
                this.m_onpageDelegate();
            }
        }

        /// <summary>
        /// Before deactivate and before activate return bool, while activate and deactivate further
        /// down are void.
        /// </summary>
        public bool onbeforedeactivate()
        {
            return this.m_onbeforedeactivateDelegate != null && this.m_onbeforedeactivateDelegate();
        }

        public bool onbeforeactivate()
        {
            return this.m_onbeforeactivateDelegate != null && this.m_onbeforeactivateDelegate();
        }

        public void onmove()
        {
            if (this.m_onmoveDelegate != null)
            {
                this.m_onmoveDelegate();
            }
        }

        /// <summary>
        /// The control select event returns the handler's bool, or false when
        /// m_oncontrolselectDelegate is null.
        /// </summary>
        public bool oncontrolselect()
        {
            return this.m_oncontrolselectDelegate != null && this.m_oncontrolselectDelegate();
        }

        /// <summary>
        /// Move start returns bool, while move and move end are void. The resize start and resize
        /// end pair below has the same split.
        /// </summary>
        public bool onmovestart()
        {
            return this.m_onmovestartDelegate != null && this.m_onmovestartDelegate();
        }

        public void onmoveend()
        {
            if (this.m_onmoveendDelegate != null)
            {
                this.m_onmoveendDelegate();
            }
        }

        public bool onresizestart()
        {
            return this.m_onresizestartDelegate != null && this.m_onresizestartDelegate();
        }

        public void onresizeend()
        {
            if (this.m_onresizeendDelegate != null)
            {
                this.m_onresizeendDelegate();
            }
        }

        /// <summary>
        /// Mouse enter and mouse leave are void, unlike mouse wheel, which returns the handler's
        /// bool.
        /// </summary>
        public void onmouseenter()
        {
            if (this.m_onmouseenterDelegate != null)
            {
                this.m_onmouseenterDelegate();
            }
        }

        public void onmouseleave()
        {
            if (this.m_onmouseleaveDelegate != null)
            {
                this.m_onmouseleaveDelegate();
            }
        }

        /// <summary>
        /// With no handler this returns false, so an unassigned m_onmousewheelDelegate behaves the
        /// same as a handler that always returns false.
        /// </summary>
        public bool onmousewheel()
        {
            return this.m_onmousewheelDelegate != null && this.m_onmousewheelDelegate();
        }

        public void onactivate()
        {
            if (this.m_onactivateDelegate != null)
            {
                this.m_onactivateDelegate();
            }
        }

        public void ondeactivate()
        {
            if (this.m_ondeactivateDelegate != null)
            {
                this.m_ondeactivateDelegate();
            }
        }

        /// <summary>
        /// Focus in and focus out have their own fields, separate from m_onfocusDelegate and
        /// m_onblurDelegate, so each needs its own handler.
        /// </summary>
        public void onfocusin()
        {
            if (this.m_onfocusinDelegate != null)
            {
                this.m_onfocusinDelegate();
            }
        }

        public void onfocusout()
        {
            if (this.m_onfocusoutDelegate != null)
            {
                this.m_onfocusoutDelegate();
            }
        }

        /// <summary>
        /// Being internal, this constructor can only be called from code in the same assembly.
        /// After it runs, every event method above is a no-op or returns false until a delegate
        /// field is assigned.
        /// </summary>
        internal HTMLTableEvents_SinkHelper()
        {
            // m_dwCookie starts at zero. Nothing in these methods reads it.
            this.m_dwCookie = 0;
            // Each delegate field is nulled one by one, in the same order as the event methods are
            // declared above.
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
            // This is the last field to be cleared. An event added later needs its field nulled
            // here and a matching forwarding method above.
            this.m_onfocusoutDelegate = null;
        }
    }
}
