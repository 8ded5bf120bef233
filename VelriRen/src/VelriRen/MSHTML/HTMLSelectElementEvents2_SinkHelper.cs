/*
 * Forwards events for an HTML select element, received through the HTMLSelectElementEvents2
 * interface, to one delegate field per event. Each interface method reads only its own delegate
 * field. If the field is set, the method passes the event object on; bool-returning methods also
 * hand back the delegate's result. If the field is null, nothing is called and bool-returning
 * methods return false. The constructor sets m_dwCookie to zero and nulls each delegate field, so
 * a new instance handles no events until delegates are assigned. The ClassInterfaceType.None
 * attribute stops COM interop from generating a class interface, so COM sees only the implemented
 * event interface; FHidden marks the type as hidden in type libraries.
 */
namespace VelriRen.MSHTML
{
    [global::System.Runtime.InteropServices.TypeLibType(((global::System.Runtime.InteropServices.TypeLibTypeFlags)((global::System.Int16)(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public  sealed partial class HTMLSelectElementEvents2_SinkHelper : global::VelriRen.MSHTML.HTMLSelectElementEvents2
    {
        /// <summary>
        /// This is the pattern for every bool-returning handler here. When m_onhelpDelegate is
        /// null, onhelp(e) returns false (the default of System.Boolean) without touching e. When
        /// the delegate is set, its own return value goes back unchanged.
        /// </summary>
        public bool onhelp(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            // The event object a is passed straight to the delegate; this method does not read,
            // check or store it, so a null a reaches the delegate as null.
            return (m_onhelpDelegate != null? m_onhelpDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// Each event has its own field, so a delegate set for click is never called for a
        /// double-click. A true returned by the delegate reaches the interface caller as true.
        /// </summary>
        public bool onclick(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onclickDelegate != null? m_onclickDelegate(a): default(System.Boolean));
        }
        
        public bool ondblclick(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_ondblclickDelegate != null? m_ondblclickDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// Of the three key events, only onkeypress returns bool; onkeydown and onkeyup are void,
        /// so only a keypress delegate's result is sent back to the caller.
        /// </summary>
        public bool onkeypress(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onkeypressDelegate != null? m_onkeypressDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// This is the pattern for every void handler here. If m_onkeydownDelegate is set it is
        /// invoked with a; if it is null the event is dropped quietly, with no exception and no
        /// other effect.
        /// </summary>
        public void onkeydown(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onkeydownDelegate != null)
            {
                m_onkeydownDelegate(a);
                return;
            }
        }
        
        public void onkeyup(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null)
            {
                m_onkeyupDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The mouse-tracking events (out, over, move, down, up) are all void, so their delegates'
        /// results, if any, are discarded.
        /// </summary>
        public void onmouseout(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null)
            {
                m_onmouseoutDelegate(a);
                return;
            }
        }
        
        public void onmouseover(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null)
            {
                m_onmouseoverDelegate(a);
                return;
            }
        }
        
        public void onmousemove(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null)
            {
                m_onmousemoveDelegate(a);
                return;
            }
        }
        
        public void onmousedown(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null)
            {
                m_onmousedownDelegate(a);
                return;
            }
        }
        
        public void onmouseup(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null)
            {
                m_onmouseupDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onselectstart is bool-returning: with no delegate assigned it answers false; otherwise
        /// it answers with whatever the delegate returns.
        /// </summary>
        public bool onselectstart(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onselectstartDelegate != null? m_onselectstartDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// onfilterchange follows the void pattern; a missing delegate means the notification has
        /// no effect at all.
        /// </summary>
        public void onfilterchange(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null)
            {
                m_onfilterchangeDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The drag family is mixed. ondragstart, ondrag, ondragenter, ondragover and ondrop return
        /// the delegate's bool or false, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondragstart(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_ondragstartDelegate != null? m_ondragstartDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// Among the update events, onbeforeupdate and onerrorupdate return bool, but onafterupdate
        /// is void. Only the first two can pass a delegate result back.
        /// </summary>
        public bool onbeforeupdate(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onbeforeupdateDelegate != null? m_onbeforeupdateDelegate(a): default(System.Boolean));
        }
        
        public void onafterupdate(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null)
            {
                m_onafterupdateDelegate(a);
                return;
            }
        }
        
        public bool onerrorupdate(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onerrorupdateDelegate != null? m_onerrorupdateDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// onrowexit returns bool, but its counterpart onrowenter is void. A delegate with a result
        /// type therefore fits only the exit case.
        /// </summary>
        public bool onrowexit(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onrowexitDelegate != null? m_onrowexitDelegate(a): default(System.Boolean));
        }
        
        public void onrowenter(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null)
            {
                m_onrowenterDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The three dataset and data-availability handlers are void and independent. Assigning one
        /// delegate leaves the other two null and their events ignored.
        /// </summary>
        public void ondatasetchanged(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null)
            {
                m_ondatasetchangedDelegate(a);
                return;
            }
        }
        
        public void ondataavailable(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null)
            {
                m_ondataavailableDelegate(a);
                return;
            }
        }
        
        public void ondatasetcomplete(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null)
            {
                m_ondatasetcompleteDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onlosecapture uses the void pattern: the delegate is invoked when present, otherwise the
        /// call returns with no effect.
        /// </summary>
        public void onlosecapture(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null)
            {
                m_onlosecaptureDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onpropertychange is void; no value can be returned to the caller, whatever the delegate
        /// does.
        /// </summary>
        public void onpropertychange(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null)
            {
                m_onpropertychangeDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onscroll and onresize are void and read separate fields, so handling one does not make
        /// the other reach a delegate.
        /// </summary>
        public void onscroll(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null)
            {
                m_onscrollDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onfocus, onblur, onfocusin and onfocusout are all void, each tied to its own delegate
        /// field. Setting m_onfocusDelegate does not route focusin events.
        /// </summary>
        public void onfocus(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null)
            {
                m_onfocusDelegate(a);
                return;
            }
        }
        
        public void onblur(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onblurDelegate != null)
            {
                m_onblurDelegate(a);
                return;
            }
        }
        
        public void onresize(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null)
            {
                m_onresizeDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// ondrag may fire many times during a drag; each call reads m_ondragDelegate afresh. A
        /// delegate assigned mid-drag is therefore used from the next call on.
        /// </summary>
        public bool ondrag(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_ondragDelegate != null? m_ondragDelegate(a): default(System.Boolean));
        }
        
        public void ondragend(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null)
            {
                m_ondragendDelegate(a);
                return;
            }
        }
        
        public bool ondragenter(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_ondragenterDelegate != null? m_ondragenterDelegate(a): default(System.Boolean));
        }
        
        public bool ondragover(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_ondragoverDelegate != null? m_ondragoverDelegate(a): default(System.Boolean));
        }
        
        public void ondragleave(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_ondragleaveDelegate != null)
            {
                m_ondragleaveDelegate(a);
                return;
            }
        }
        
        public bool ondrop(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_ondropDelegate != null? m_ondropDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// The clipboard events come in before/after pairs: cut, copy and paste each have a
        /// before-event. All six return the delegate's bool, or false when their field is null.
        /// </summary>
        public bool onbeforecut(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onbeforecutDelegate != null? m_onbeforecutDelegate(a): default(System.Boolean));
        }
        
        public bool oncut(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_oncutDelegate != null? m_oncutDelegate(a): default(System.Boolean));
        }
        
        public bool onbeforecopy(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onbeforecopyDelegate != null? m_onbeforecopyDelegate(a): default(System.Boolean));
        }
        
        public bool oncopy(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_oncopyDelegate != null? m_oncopyDelegate(a): default(System.Boolean));
        }
        
        public bool onbeforepaste(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onbeforepasteDelegate != null? m_onbeforepasteDelegate(a): default(System.Boolean));
        }
        
        public bool onpaste(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onpasteDelegate != null? m_onpasteDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// oncontextmenu returns bool, like the clipboard members, and falls back to false when no
        /// delegate is set.
        /// </summary>
        public bool oncontextmenu(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_oncontextmenuDelegate != null? m_oncontextmenuDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// The row-deletion, row-insertion and cell-change handlers are void, so a delegate for
        /// them has no way to answer the caller.
        /// </summary>
        public void onrowsdelete(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null)
            {
                m_onrowsdeleteDelegate(a);
                return;
            }
        }
        
        public void onrowsinserted(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null)
            {
                m_onrowsinsertedDelegate(a);
                return;
            }
        }
        
        public void oncellchange(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null)
            {
                m_oncellchangeDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onreadystatechange, onlayoutcomplete and onpage each forward a to their own void
        /// delegate and otherwise do nothing.
        /// </summary>
        public void onreadystatechange(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null)
            {
                m_onreadystatechangeDelegate(a);
                return;
            }
        }
        
        public void onlayoutcomplete(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null)
            {
                m_onlayoutcompleteDelegate(a);
                return;
            }
        }
        
        public void onpage(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onpageDelegate != null)
            {
                m_onpageDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onmouseenter and onmouseleave are void, unlike onmousewheel further down, which returns
        /// the delegate's bool.
        /// </summary>
        public void onmouseenter(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null)
            {
                m_onmouseenterDelegate(a);
                return;
            }
        }
        
        public void onmouseleave(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null)
            {
                m_onmouseleaveDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onactivate and ondeactivate are void, while onbeforeactivate and onbeforedeactivate
        /// below return bool. Only the "before" pair gives a delegate's result back to the caller.
        /// </summary>
        public void onactivate(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null)
            {
                m_onactivateDelegate(a);
                return;
            }
        }
        
        public void ondeactivate(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null)
            {
                m_ondeactivateDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// With no delegate set this returns false. The same holds for onbeforeactivate below,
        /// since both use the bool pattern.
        /// </summary>
        public bool onbeforedeactivate(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onbeforedeactivateDelegate != null? m_onbeforedeactivateDelegate(a): default(System.Boolean));
        }
        
        public bool onbeforeactivate(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onbeforeactivateDelegate != null? m_onbeforeactivateDelegate(a): default(System.Boolean));
        }
        
        public void onfocusin(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null)
            {
                m_onfocusinDelegate(a);
                return;
            }
        }
        
        public void onfocusout(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null)
            {
                m_onfocusoutDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The move events follow the start/end split: onmovestart returns bool, while onmove and
        /// onmoveend are void.
        /// </summary>
        public void onmove(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null)
            {
                m_onmoveDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// oncontrolselect returns the delegate's bool, or false when m_oncontrolselectDelegate is
        /// null.
        /// </summary>
        public bool oncontrolselect(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_oncontrolselectDelegate != null? m_oncontrolselectDelegate(a): default(System.Boolean));
        }
        
        public bool onmovestart(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onmovestartDelegate != null? m_onmovestartDelegate(a): default(System.Boolean));
        }
        
        public void onmoveend(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null)
            {
                m_onmoveendDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onresizestart returns bool and onresizeend is void, which matches the move pair above.
        /// </summary>
        public bool onresizestart(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onresizestartDelegate != null? m_onresizestartDelegate(a): default(System.Boolean));
        }
        
        public void onresizeend(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null)
            {
                m_onresizeendDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// onmousewheel is the only mouse event here that returns a value; its fallback without a
        /// delegate is false.
        /// </summary>
        public bool onmousewheel(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            return (m_onmousewheelDelegate != null? m_onmousewheelDelegate(a): default(System.Boolean));
        }
        
        /// <summary>
        /// onchange is void. For a select element the change event reports a changed selection, and
        /// without a delegate that notification is dropped.
        /// </summary>
        public void onchange(global::VelriRen.MSHTML.IHTMLEventObj a)
        {
            if (m_onchangeDelegate != null)
            {
                m_onchangeDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create a helper.
        /// Callers outside must obtain one through that code.
        /// </summary>
        internal HTMLSelectElementEvents2_SinkHelper()
        {
            // m_dwCookie starts at zero. None of the event methods here read or change it, so any
            // other value must be set from outside these methods.
            m_dwCookie = ((global::System.Int32)(0));
            // Nulling each delegate field puts every handler in its no-listener branch: bool
            // members return false and void members do nothing until a field is assigned.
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
            // m_onchangeDelegate is the last field cleared. Each event member reads a field reset
            // in this list, so a newly created helper responds to no event.
            m_onchangeDelegate = null;
        }
    }
}
