/*
 * Forwards HTML control element events, delivered through the HTMLControlElementEvents2 interface,
 * to per-event delegate fields, with one handler method per event. Each method reads only its own
 * m_on…Delegate field, so the handlers share no state with one another. Methods that return bool
 * pass back the delegate's answer, or false when no delegate is held. Methods that return void
 * call the delegate when one is present and otherwise do nothing. ClassInterfaceType.None keeps
 * COM from generating a class interface, so callers reach the object only through the interface it
 * implements. The internal constructor sets every delegate field to null and m_dwCookie to zero,
 * so a new instance forwards nothing until a delegate is assigned.
 */
namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;

    using Microsoft.Win32;

    #region MSHTML PINVOKE

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLControlElementEvents2_SinkHelper
        : HTMLControlElementEvents2
    {
        /// <summary>
        /// Every bool handler follows this shape. The &amp;&amp; short-circuits, so a null delegate
        /// yields false without any call. Otherwise the method returns exactly what the delegate
        /// returns.
        /// </summary>
        public bool onhelp(IHTMLEventObj a)
        {
            // If several handlers have been combined into one multicast delegate, all of them run
            // in order, but only the last one's bool return value comes back here.
            return (
                (m_onhelpDelegate != null && m_onhelpDelegate(a))
            );
        }

        /// <summary>
        /// Worked case: with no handler assigned, onclick returns false. With one handler that
        /// returns true, it returns true. With two combined handlers returning true and then false,
        /// it returns false.
        /// </summary>
        public bool onclick(IHTMLEventObj a)
        {
            return (
                (m_onclickDelegate != null && m_onclickDelegate(a))
            );
        }

        /// <summary>
        /// Only m_ondblclickDelegate is consulted here. A handler assigned for onclick is not
        /// called by this method.
        /// </summary>
        public bool ondblclick(IHTMLEventObj a)
        {
            return (
                (m_ondblclickDelegate != null && m_ondblclickDelegate(a))
            );
        }

        /// <summary>
        /// A key press is reported as a bool like onclick: false when unassigned, otherwise the
        /// delegate's result.
        /// </summary>
        public bool onkeypress(IHTMLEventObj a)
        {
            return (
                (m_onkeypressDelegate != null && m_onkeypressDelegate(a))
            );
        }

        /// <summary>
        /// Every void handler follows this shape. The caller gets no result back, whatever the
        /// delegate does.
        /// </summary>
        public void onkeydown(IHTMLEventObj a)
        {
            // The null check is what lets an unassigned event pass through silently. Calling a
            // null delegate would throw NullReferenceException.
            if (m_onkeydownDelegate != null) {
                m_onkeydownDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The keyup handler uses its own field, independent of onkeydown's. Assigning one does not
        /// wire up the other.
        /// </summary>
        public void onkeyup(IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null) {
                m_onkeyupDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The handler runs synchronously on the calling thread, so a slow delegate delays the
        /// caller until it returns.
        /// </summary>
        public void onmouseout(IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null) {
                m_onmouseoutDelegate(a);
                return;
            }
        }

        public void onmouseover(IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null) {
                m_onmouseoverDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Same void pattern as the other mouse handlers, reading only m_onmousemoveDelegate.
        /// </summary>
        public void onmousemove(IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null) {
                m_onmousemoveDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Mouse down and mouse up use separate fields, so a maintainer wiring both must assign
        /// both.
        /// </summary>
        public void onmousedown(IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null) {
                m_onmousedownDelegate(a);
                return;
            }
        }

        public void onmouseup(IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null) {
                m_onmouseupDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Returns false when no selectstart delegate is assigned; otherwise the delegate's bool is
        /// returned unchanged.
        /// </summary>
        public bool onselectstart(IHTMLEventObj a)
        {
            return (
                (m_onselectstartDelegate != null && m_onselectstartDelegate(a))
            );
        }

        /// <summary>
        /// A plain void forward: when m_onfilterchangeDelegate is null, the method returns without
        /// doing anything.
        /// </summary>
        public void onfilterchange(IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null) {
                m_onfilterchangeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Start of the drag handlers. This one and ondrag, ondragenter, ondragover and ondrop
        /// return bool, while ondragend and ondragleave return void.
        /// </summary>
        public bool ondragstart(IHTMLEventObj a)
        {
            return (
                (m_ondragstartDelegate != null && m_ondragstartDelegate(a))
            );
        }

        /// <summary>
        /// Before-update, error-update and row-exit all return bool under the same rule: false when
        /// unset, otherwise the delegate's answer.
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a)
        {
            return (
                (m_onbeforeupdateDelegate != null && m_onbeforeupdateDelegate(a))
            );
        }

        public void onafterupdate(IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null) {
                m_onafterupdateDelegate(a);
                return;
            }
        }

        public bool onerrorupdate(IHTMLEventObj a)
        {
            return (
                (m_onerrorupdateDelegate != null && m_onerrorupdateDelegate(a))
            );
        }

        public bool onrowexit(IHTMLEventObj a)
        {
            return (
                (m_onrowexitDelegate != null && m_onrowexitDelegate(a))
            );
        }

        /// <summary>
        /// Row enter returns void, unlike onrowexit, so the caller receives nothing back from it.
        /// </summary>
        public void onrowenter(IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null) {
                m_onrowenterDelegate(a);
                return;
            }
        }

        public void ondatasetchanged(IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null) {
                m_ondatasetchangedDelegate(a);
                return;
            }
        }

        public void ondataavailable(IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null) {
                m_ondataavailableDelegate(a);
                return;
            }
        }

        public void ondatasetcomplete(IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null) {
                m_ondatasetcompleteDelegate(a);
                return;
            }
        }

        public void onlosecapture(IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null) {
                m_onlosecaptureDelegate(a);
                return;
            }
        }

        /// <summary>
        /// An exception thrown by the delegate is not caught here and leaves this method. For a COM
        /// caller, the runtime turns it into a failure HRESULT.
        /// </summary>
        public void onpropertychange(IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null) {
                m_onpropertychangeDelegate(a);
                return;
            }
        }

        public void onscroll(IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null) {
                m_onscrollDelegate(a);
                return;
            }
        }

        public void onfocus(IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null) {
                m_onfocusDelegate(a);
                return;
            }
        }

        public void onblur(IHTMLEventObj a)
        {
            if (m_onblurDelegate != null) {
                m_onblurDelegate(a);
                return;
            }
        }

        public void onresize(IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null) {
                m_onresizeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Drag handler with the bool pattern. An unassigned field gives false.
        /// </summary>
        public bool ondrag(IHTMLEventObj a)
        {
            return (
                (m_ondragDelegate != null && m_ondragDelegate(a))
            );
        }

        /// <summary>
        /// Drag end returns void, so any result the delegate computes is not passed on.
        /// </summary>
        public void ondragend(IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null) {
                m_ondragendDelegate(a);
                return;
            }
        }

        public bool ondragenter(IHTMLEventObj a)
        {
            return (
                (m_ondragenterDelegate != null && m_ondragenterDelegate(a))
            );
        }

        public bool ondragover(IHTMLEventObj a)
        {
            return (
                (m_ondragoverDelegate != null && m_ondragoverDelegate(a))
            );
        }

        public void ondragleave(IHTMLEventObj a)
        {
            if (m_ondragleaveDelegate != null) {
                m_ondragleaveDelegate(a);
                return;
            }
        }

        public bool ondrop(IHTMLEventObj a)
        {
            return (
                (m_ondropDelegate != null && m_ondropDelegate(a))
            );
        }

        /// <summary>
        /// The clipboard handlers come in before/after pairs, each with its own field. The value
        /// returned here is not fed into oncut.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a)
        {
            return (
                (m_onbeforecutDelegate != null && m_onbeforecutDelegate(a))
            );
        }

        public bool oncut(IHTMLEventObj a)
        {
            return (
                (m_oncutDelegate != null && m_oncutDelegate(a))
            );
        }

        public bool onbeforecopy(IHTMLEventObj a)
        {
            return (
                (m_onbeforecopyDelegate != null && m_onbeforecopyDelegate(a))
            );
        }

        /// <summary>
        /// Copy result comes only from m_oncopyDelegate. Whatever onbeforecopy returned has no
        /// effect on it.
        /// </summary>
        public bool oncopy(IHTMLEventObj a)
        {
            return (
                (m_oncopyDelegate != null && m_oncopyDelegate(a))
            );
        }

        public bool onbeforepaste(IHTMLEventObj a)
        {
            return (
                (m_onbeforepasteDelegate != null && m_onbeforepasteDelegate(a))
            );
        }

        public bool onpaste(IHTMLEventObj a)
        {
            return (
                (m_onpasteDelegate != null && m_onpasteDelegate(a))
            );
        }

        /// <summary>
        /// Context menu handling returns false when no delegate is set, and the delegate's bool
        /// otherwise.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a)
        {
            return (
                (m_oncontextmenuDelegate != null && m_oncontextmenuDelegate(a))
            );
        }

        public void onrowsdelete(IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null) {
                m_onrowsdeleteDelegate(a);
                return;
            }
        }

        public void onrowsinserted(IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null) {
                m_onrowsinsertedDelegate(a);
                return;
            }
        }

        public void oncellchange(IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null) {
                m_oncellchangeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Ready-state changes are forwarded without a return value, following the void pattern.
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null) {
                m_onreadystatechangeDelegate(a);
                return;
            }
        }

        public void onlayoutcomplete(IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null) {
                m_onlayoutcompleteDelegate(a);
                return;
            }
        }

        public void onpage(IHTMLEventObj a)
        {
            if (m_onpageDelegate != null) {
                m_onpageDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Mouse enter and mouse leave are separate void handlers with separate fields.
        /// </summary>
        public void onmouseenter(IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null) {
                m_onmouseenterDelegate(a);
                return;
            }
        }

        public void onmouseleave(IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null) {
                m_onmouseleaveDelegate(a);
                return;
            }
        }

        public void onactivate(IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null) {
                m_onactivateDelegate(a);
                return;
            }
        }

        public void ondeactivate(IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null) {
                m_ondeactivateDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Before-deactivate and before-activate return bool, while the matching activate and
        /// deactivate handlers return void.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a)
        {
            return (
                (m_onbeforedeactivateDelegate != null && m_onbeforedeactivateDelegate(a))
            );
        }

        public bool onbeforeactivate(IHTMLEventObj a)
        {
            return (
                (m_onbeforeactivateDelegate != null && m_onbeforeactivateDelegate(a))
            );
        }

        public void onfocusin(IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null) {
                m_onfocusinDelegate(a);
                return;
            }
        }

        public void onfocusout(IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null) {
                m_onfocusoutDelegate(a);
                return;
            }
        }

        public void onmove(IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null) {
                m_onmoveDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Control selection, move start and resize start share the bool pattern. Move end and
        /// resize end are their void counterparts.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a)
        {
            return (
                (m_oncontrolselectDelegate != null && m_oncontrolselectDelegate(a))
            );
        }

        public bool onmovestart(IHTMLEventObj a)
        {
            return (
                (m_onmovestartDelegate != null && m_onmovestartDelegate(a))
            );
        }

        public void onmoveend(IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null) {
                m_onmoveendDelegate(a);
                return;
            }
        }

        public bool onresizestart(IHTMLEventObj a)
        {
            return (
                (m_onresizestartDelegate != null && m_onresizestartDelegate(a))
            );
        }

        public void onresizeend(IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null) {
                m_onresizeendDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Mouse wheel is a bool handler: false when unassigned, otherwise the delegate's result.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a)
        {
            return (
                (m_onmousewheelDelegate != null && m_onmousewheelDelegate(a))
            );
        }

        #region Constructor/Destructor
        /// <summary>
        /// Internal, so instances can be created only from within this assembly.
        /// </summary>
        internal HTMLControlElementEvents2_SinkHelper()
        {
            // The cookie starts at zero in a new instance.
            m_dwCookie = 0;
            // Every delegate field starts null, so each bool handler returns false and each void
            // handler does nothing until a delegate is assigned.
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
            // This list resets one field per handler method above. A newly added event method
            // needs its field reset here to keep the all-null starting state.
            m_onmousewheelDelegate = null;
        }
        #endregion Constructor/Destructor
    }
    #endregion MSHTML PINVOKE
}
