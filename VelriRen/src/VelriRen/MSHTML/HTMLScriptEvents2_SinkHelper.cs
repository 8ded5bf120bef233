/*
 * Routes script-element events, each arriving as an IHTMLEventObj, to optional per-event delegates
 * held in fields named after the event. Each of the 63 public event methods reads its own field
 * and, when it is non-null, invokes it with the event object passed through unchanged. When the
 * field is null the method does nothing, and the 26 methods that return bool return false. The
 * class is hidden in the type library and gets no automatically generated class interface for COM.
 */
namespace VelriRen.MSHTML {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class HTMLScriptEvents2_SinkHelper {
        
        /// <summary>
        /// onhelp EventHandler
        /// </summary>
        public bool onhelp(IHTMLEventObj a) { if ((m_onhelpDelegate != null)) { return m_onhelpDelegate(a); } return false; }
        
        /// <summary>
        /// onclick EventHandler
        /// </summary>
        public bool onclick(IHTMLEventObj a) { if ((m_onclickDelegate != null)) { return m_onclickDelegate(a); } return false; }
        
        /// <summary>
        /// ondblclick EventHandler
        /// </summary>
        public bool ondblclick(IHTMLEventObj a) { if ((m_ondblclickDelegate != null)) { return m_ondblclickDelegate(a); } return false; }
        
        /// <summary>
        /// onkeypress EventHandler
        /// </summary>
        public bool onkeypress(IHTMLEventObj a) { if ((m_onkeypressDelegate != null)) { return m_onkeypressDelegate(a); } return false; }
        
        /// <summary>
        /// onkeydown EventHandler
        /// </summary>
        public void onkeydown(IHTMLEventObj a) { if ((m_onkeydownDelegate != null)) { m_onkeydownDelegate(a); return; }}
        
        /// <summary>
        /// onkeyup EventHandler
        /// </summary>
        public void onkeyup(IHTMLEventObj a) { if ((m_onkeyupDelegate != null)) { m_onkeyupDelegate(a); return; }}
        
        /// <summary>
        /// onmouseout EventHandler
        /// </summary>
        public void onmouseout(IHTMLEventObj a) { if ((m_onmouseoutDelegate != null)) { m_onmouseoutDelegate(a); return; }}
        
        /// <summary>
        /// onmouseover EventHandler
        /// </summary>
        public void onmouseover(IHTMLEventObj a) { if ((m_onmouseoverDelegate != null)) { m_onmouseoverDelegate(a); return; }}
        
        /// <summary>
        /// onmousemove EventHandler
        /// </summary>
        public void onmousemove(IHTMLEventObj a) { if ((m_onmousemoveDelegate != null)) { m_onmousemoveDelegate(a); return; }}
        
        /// <summary>
        /// onmousedown EventHandler
        /// </summary>
        public void onmousedown(IHTMLEventObj a) { if ((m_onmousedownDelegate != null)) { m_onmousedownDelegate(a); return; }}
        
        /// <summary>
        /// onmouseup EventHandler
        /// </summary>
        public void onmouseup(IHTMLEventObj a) { if ((m_onmouseupDelegate != null)) { m_onmouseupDelegate(a); return; }}
        
        /// <summary>
        /// onselectstart EventHandler
        /// </summary>
        public bool onselectstart(IHTMLEventObj a) { if ((m_onselectstartDelegate != null)) { return m_onselectstartDelegate(a); } return false; }
        
        /// <summary>
        /// onfilterchange EventHandler
        /// </summary>
        public void onfilterchange(IHTMLEventObj a) { if ((m_onfilterchangeDelegate != null)) { m_onfilterchangeDelegate(a); return; }}
        
        /// <summary>
        /// ondragstart EventHandler
        /// </summary>
        public bool ondragstart(IHTMLEventObj a) { if ((m_ondragstartDelegate != null)) { return m_ondragstartDelegate(a); } return false; }
        
        /// <summary>
        /// onbeforeupdate EventHandler
        /// </summary>
        public bool onbeforeupdate(IHTMLEventObj a) { if ((m_onbeforeupdateDelegate != null)) { return m_onbeforeupdateDelegate(a); } return false; }
        
        /// <summary>
        /// onafterupdate EventHandler
        /// </summary>
        public void onafterupdate(IHTMLEventObj a) { if ((m_onafterupdateDelegate != null)) { m_onafterupdateDelegate(a); return; }}
        
        /// <summary>
        /// onerrorupdate EventHandler
        /// </summary>
        public bool onerrorupdate(IHTMLEventObj a) { if ((m_onerrorupdateDelegate != null)) { return m_onerrorupdateDelegate(a); } return false; }
        
        /// <summary>
        /// onrowexit EventHandler
        /// </summary>
        public bool onrowexit(IHTMLEventObj a) { if ((m_onrowexitDelegate != null)) { return m_onrowexitDelegate(a); } return false; }
        
        /// <summary>
        /// onrowenter EventHandler
        /// </summary>
        public void onrowenter(IHTMLEventObj a) { if ((m_onrowenterDelegate != null)) { m_onrowenterDelegate(a); return; }}
        
        /// <summary>
        /// ondatasetchanged EventHandler
        /// </summary>
        public void ondatasetchanged(IHTMLEventObj a) { if ((m_ondatasetchangedDelegate != null)) { m_ondatasetchangedDelegate(a); return; }}
        
        /// <summary>
        /// ondataavailable EventHandler
        /// </summary>
        public void ondataavailable(IHTMLEventObj a) { if ((m_ondataavailableDelegate != null)) { m_ondataavailableDelegate(a); return; }}
        
        /// <summary>
        /// ondatasetcomplete EventHandler
        /// </summary>
        public void ondatasetcomplete(IHTMLEventObj a) { if ((m_ondatasetcompleteDelegate != null)) { m_ondatasetcompleteDelegate(a); return; }}
        
        /// <summary>
        /// onlosecapture EventHandler
        /// </summary>
        public void onlosecapture(IHTMLEventObj a) { if ((m_onlosecaptureDelegate != null)) { m_onlosecaptureDelegate(a); return; }}
        
        /// <summary>
        /// onpropertychange EventHandler
        /// </summary>
        public void onpropertychange(IHTMLEventObj a) { if ((m_onpropertychangeDelegate != null)) { m_onpropertychangeDelegate(a); return; }}
        
        /// <summary>
        /// onscroll EventHandler
        /// </summary>
        public void onscroll(IHTMLEventObj a) { if ((m_onscrollDelegate != null)) { m_onscrollDelegate(a); return; }}
        
        /// <summary>
        /// onfocus EventHandler
        /// </summary>
        public void onfocus(IHTMLEventObj a) { if ((m_onfocusDelegate != null)) { m_onfocusDelegate(a); return; }}
        
        /// <summary>
        /// onblur EventHandler
        /// </summary>
        public void onblur(IHTMLEventObj a) { if ((m_onblurDelegate != null)) { m_onblurDelegate(a); return; }}
        
        /// <summary>
        /// onresize EventHandler
        /// </summary>
        public void onresize(IHTMLEventObj a) { if ((m_onresizeDelegate != null)) { m_onresizeDelegate(a); return; }}
        
        /// <summary>
        /// ondrag EventHandler
        /// </summary>
        public bool ondrag(IHTMLEventObj a) { if ((m_ondragDelegate != null)) { return m_ondragDelegate(a); } return false; }
        
        /// <summary>
        /// ondragend EventHandler
        /// </summary>
        public void ondragend(IHTMLEventObj a) { if ((m_ondragendDelegate != null)) { m_ondragendDelegate(a); return; }}
        
        /// <summary>
        /// ondragenter EventHandler
        /// </summary>
        public bool ondragenter(IHTMLEventObj a) { if ((m_ondragenterDelegate != null)) { return m_ondragenterDelegate(a); } return false; }
        
        /// <summary>
        /// ondragover EventHandler
        /// </summary>
        public bool ondragover(IHTMLEventObj a) { if ((m_ondragoverDelegate != null)) { return m_ondragoverDelegate(a); } return false; }
        
        /// <summary>
        /// ondragleave EventHandler
        /// </summary>
        public void ondragleave(IHTMLEventObj a) { if ((m_ondragleaveDelegate != null)) { m_ondragleaveDelegate(a); return; }}
        
        /// <summary>
        /// ondrop EventHandler
        /// </summary>
        public bool ondrop(IHTMLEventObj a) { if ((m_ondropDelegate != null)) { return m_ondropDelegate(a); } return false; }
        
        /// <summary>
        /// onbeforecut EventHandler
        /// </summary>
        public bool onbeforecut(IHTMLEventObj a) { if ((m_onbeforecutDelegate != null)) { return m_onbeforecutDelegate(a); } return false; }
        
        /// <summary>
        /// oncut EventHandler
        /// </summary>
        public bool oncut(IHTMLEventObj a) { if ((m_oncutDelegate != null)) { return m_oncutDelegate(a); } return false; }
        
        /// <summary>
        /// onbeforecopy EventHandler
        /// </summary>
        public bool onbeforecopy(IHTMLEventObj a) { if ((m_onbeforecopyDelegate != null)) { return m_onbeforecopyDelegate(a); } return false; }
        
        /// <summary>
        /// oncopy EventHandler
        /// </summary>
        public bool oncopy(IHTMLEventObj a) { if ((m_oncopyDelegate != null)) { return m_oncopyDelegate(a); } return false; }
        
        /// <summary>
        /// onbeforepaste EventHandler
        /// </summary>
        public bool onbeforepaste(IHTMLEventObj a) { if ((m_onbeforepasteDelegate != null)) { return m_onbeforepasteDelegate(a); } return false; }
        
        /// <summary>
        /// onpaste EventHandler
        /// </summary>
        public bool onpaste(IHTMLEventObj a) { if ((m_onpasteDelegate != null)) { return m_onpasteDelegate(a); } return false; }
        
        /// <summary>
        /// oncontextmenu EventHandler
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj a) { if ((m_oncontextmenuDelegate != null)) { return m_oncontextmenuDelegate(a); } return false; }
        
        /// <summary>
        /// onrowsdelete EventHandler
        /// </summary>
        public void onrowsdelete(IHTMLEventObj a) { if ((m_onrowsdeleteDelegate != null)) { m_onrowsdeleteDelegate(a); return; }}
        
        /// <summary>
        /// onrowsinserted EventHandler
        /// </summary>
        public void onrowsinserted(IHTMLEventObj a) { if ((m_onrowsinsertedDelegate != null)) { m_onrowsinsertedDelegate(a); return; }}
        
        /// <summary>
        /// oncellchange EventHandler
        /// </summary>
        public void oncellchange(IHTMLEventObj a) { if ((m_oncellchangeDelegate != null)) { m_oncellchangeDelegate(a); return; }}
        
        /// <summary>
        /// onreadystatechange EventHandler
        /// </summary>
        public void onreadystatechange(IHTMLEventObj a) { if ((m_onreadystatechangeDelegate != null)) { m_onreadystatechangeDelegate(a); return; }}
        
        /// <summary>
        /// onlayoutcomplete EventHandler
        /// </summary>
        public void onlayoutcomplete(IHTMLEventObj a) { if ((m_onlayoutcompleteDelegate != null)) { m_onlayoutcompleteDelegate(a); return; }}
        
        /// <summary>
        /// onpage EventHandler
        /// </summary>
        public void onpage(IHTMLEventObj a) { if ((m_onpageDelegate != null)) { m_onpageDelegate(a); return; }}
        
        /// <summary>
        /// onmouseenter EventHandler
        /// </summary>
        public void onmouseenter(IHTMLEventObj a) { if ((m_onmouseenterDelegate != null)) { m_onmouseenterDelegate(a); return; }}
        
        /// <summary>
        /// onmouseleave EventHandler
        /// </summary>
        public void onmouseleave(IHTMLEventObj a) { if ((m_onmouseleaveDelegate != null)) { m_onmouseleaveDelegate(a); return; }}
        
        /// <summary>
        /// onactivate EventHandler
        /// </summary>
        public void onactivate(IHTMLEventObj a) { if ((m_onactivateDelegate != null)) { m_onactivateDelegate(a); return; }}
        
        /// <summary>
        /// ondeactivate EventHandler
        /// </summary>
        public void ondeactivate(IHTMLEventObj a) { if ((m_ondeactivateDelegate != null)) { m_ondeactivateDelegate(a); return; }}
        
        /// <summary>
        /// onbeforedeactivate EventHandler
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj a) { if ((m_onbeforedeactivateDelegate != null)) { return m_onbeforedeactivateDelegate(a); } return false; }
        
        /// <summary>
        /// onbeforeactivate EventHandler
        /// </summary>
        public bool onbeforeactivate(IHTMLEventObj a) { if ((m_onbeforeactivateDelegate != null)) { return m_onbeforeactivateDelegate(a); } return false; }
        
        /// <summary>
        /// onfocusin EventHandler
        /// </summary>
        public void onfocusin(IHTMLEventObj a) { if ((m_onfocusinDelegate != null)) { m_onfocusinDelegate(a); return; }}
        
        /// <summary>
        /// onfocusout EventHandler
        /// </summary>
        public void onfocusout(IHTMLEventObj a) { if ((m_onfocusoutDelegate != null)) { m_onfocusoutDelegate(a); return; }}
        
        /// <summary>
        /// onmove EventHandler
        /// </summary>
        public void onmove(IHTMLEventObj a) { if ((m_onmoveDelegate != null)) { m_onmoveDelegate(a); return; }}
        
        /// <summary>
        /// oncontrolselect EventHandler
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj a) { if ((m_oncontrolselectDelegate != null)) { return m_oncontrolselectDelegate(a); } return false; }
        
        /// <summary>
        /// onmovestart EventHandler
        /// </summary>
        public bool onmovestart(IHTMLEventObj a) { if ((m_onmovestartDelegate != null)) { return m_onmovestartDelegate(a); } return false; }
        
        /// <summary>
        /// onmoveend EventHandler
        /// </summary>
        public void onmoveend(IHTMLEventObj a) { if ((m_onmoveendDelegate != null)) { m_onmoveendDelegate(a); return; }}
        
        /// <summary>
        /// onresizestart EventHandler
        /// </summary>
        public bool onresizestart(IHTMLEventObj a) { if ((m_onresizestartDelegate != null)) { return m_onresizestartDelegate(a); } return false; }
        
        /// <summary>
        /// onresizeend EventHandler
        /// </summary>
        public void onresizeend(IHTMLEventObj a) { if ((m_onresizeendDelegate != null)) { m_onresizeendDelegate(a); return; }}
        
        /// <summary>
        /// onmousewheel EventHandler
        /// </summary>
        public bool onmousewheel(IHTMLEventObj a) { if ((m_onmousewheelDelegate != null)) { return m_onmousewheelDelegate(a); } return false; }
        
        /// <summary>
        /// onerror EventHandler
        /// </summary>
        public void onerror(IHTMLEventObj a) { if ((m_onerrorDelegate != null)) { m_onerrorDelegate(a); return; }}
        
        /// <summary>
        /// Internal, so only code in the same assembly can create a sink. A fresh instance
        /// dispatches nothing until its delegate fields are set. Fields are assigned in the same
        /// order as the event methods above, which makes it easy to confirm that all 63 handlers
        /// are covered. A new event method needs its own field and a matching line here, even
        /// though C# would already default the field to null.
        /// </summary>
        internal HTMLScriptEvents2_SinkHelper() {
            // No event method reads m_dwCookie, so its starting value of 0 has no effect on
            // dispatch; it is the only non-delegate field this constructor sets.
            this.m_dwCookie = 0;
            // onhelp is the first handler whose method returns bool. With m_onhelpDelegate left
            // null, onhelp(a) returns false without touching a; once a delegate is assigned, its
            // return value is passed straight back. If that delegate combines several handlers, C#
            // returns the result of the last one invoked.
            this.m_onhelpDelegate = null;
            // onclick follows the same bool pattern, so a caller checking the result cannot tell
            // an unassigned m_onclickDelegate from a delegate that returned false.
            this.m_onclickDelegate = null;
            this.m_ondblclickDelegate = null;
            this.m_onkeypressDelegate = null;
            // onkeydown begins the void handlers: with m_onkeydownDelegate null the call returns
            // at once, and with it set the delegate runs but nothing comes back to the caller
            // either way.
            this.m_onkeydownDelegate = null;
            this.m_onkeyupDelegate = null;
            // The five mouse movement and button handlers from onmouseout to onmouseup are all
            // void, so a delegate on them can act on the event object but cannot pass a result
            // back through these methods.
            this.m_onmouseoutDelegate = null;
            this.m_onmouseoverDelegate = null;
            this.m_onmousemoveDelegate = null;
            this.m_onmousedownDelegate = null;
            this.m_onmouseupDelegate = null;
            // onselectstart returns bool, unlike its neighbour onfilterchange, so changing either
            // method's return type means changing the delegate type of its field to match.
            this.m_onselectstartDelegate = null;
            this.m_onfilterchangeDelegate = null;
            // ondragstart returns bool, whereas ondragend further down is void; the drag family is
            // mixed, so check each method's signature before wiring a handler.
            this.m_ondragstartDelegate = null;
            // The update trio splits by type: onbeforeupdate and onerrorupdate return bool and
            // fall back to false, while onafterupdate is void.
            this.m_onbeforeupdateDelegate = null;
            this.m_onafterupdateDelegate = null;
            this.m_onerrorupdateDelegate = null;
            // onrowexit returns bool and onrowenter is void, even though the two are paired
            // events, so only the exit handler can hand a value back.
            this.m_onrowexitDelegate = null;
            this.m_onrowenterDelegate = null;
            // The three data-set handlers, and onlosecapture, onpropertychange and onscroll after
            // them, all follow the void pattern: a null field makes the event a silent no-op.
            this.m_ondatasetchangedDelegate = null;
            this.m_ondataavailableDelegate = null;
            this.m_ondatasetcompleteDelegate = null;
            this.m_onlosecaptureDelegate = null;
            this.m_onpropertychangeDelegate = null;
            this.m_onscrollDelegate = null;
            // onfocus, onblur and onresize are void. A delegate assigned to onfocus does not also
            // receive onfocusin, which has its own field further down.
            this.m_onfocusDelegate = null;
            this.m_onblurDelegate = null;
            this.m_onresizeDelegate = null;
            // Among the drag handlers, ondrag, ondragenter, ondragover and ondrop return bool and
            // fall back to false, while ondragend and ondragleave are void.
            this.m_ondragDelegate = null;
            this.m_ondragendDelegate = null;
            this.m_ondragenterDelegate = null;
            this.m_ondragoverDelegate = null;
            this.m_ondragleaveDelegate = null;
            this.m_ondropDelegate = null;
            // The six clipboard handlers, from onbeforecut to onpaste, all return bool, so each
            // before-and-after pair has the same fallback of false when its delegate is null.
            // Setting only m_onbeforecutDelegate, for example, still leaves oncut returning false.
            this.m_onbeforecutDelegate = null;
            this.m_oncutDelegate = null;
            this.m_onbeforecopyDelegate = null;
            this.m_oncopyDelegate = null;
            this.m_onbeforepasteDelegate = null;
            this.m_onpasteDelegate = null;
            // oncontextmenu returns bool, so an unassigned delegate here yields false just like
            // the clipboard handlers above it.
            this.m_oncontextmenuDelegate = null;
            // onrowsdelete, onrowsinserted and oncellchange are void, so their delegates receive
            // the event object and return nothing through the sink.
            this.m_onrowsdeleteDelegate = null;
            this.m_onrowsinsertedDelegate = null;
            this.m_oncellchangeDelegate = null;
            // onreadystatechange through onpage are void, so leaving any of these fields null
            // turns the matching event into a call that returns immediately.
            this.m_onreadystatechangeDelegate = null;
            this.m_onlayoutcompleteDelegate = null;
            this.m_onpageDelegate = null;
            // onmouseenter and onmouseleave are separate from onmouseover and onmouseout; each
            // pair has its own fields, so assigning one pair does not route the other.
            this.m_onmouseenterDelegate = null;
            this.m_onmouseleaveDelegate = null;
            // The activation handlers split: onactivate and ondeactivate are void, while
            // onbeforedeactivate and onbeforeactivate return bool. The before pair is declared
            // deactivate first, in both the methods and these assignments.
            this.m_onactivateDelegate = null;
            this.m_ondeactivateDelegate = null;
            this.m_onbeforedeactivateDelegate = null;
            this.m_onbeforeactivateDelegate = null;
            // onfocusin and onfocusout are void and independent of onfocus and onblur, each
            // reading only its own field.
            this.m_onfocusinDelegate = null;
            this.m_onfocusoutDelegate = null;
            // Move and resize each have a bool start handler, onmovestart and onresizestart, while
            // onmove, onmoveend and onresizeend are void.
            this.m_onmoveDelegate = null;
            // oncontrolselect returns bool, falling back to false while this field stays null.
            this.m_oncontrolselectDelegate = null;
            this.m_onmovestartDelegate = null;
            this.m_onmoveendDelegate = null;
            this.m_onresizestartDelegate = null;
            this.m_onresizeendDelegate = null;
            // onmousewheel is the last bool handler, returning false while this field stays null,
            // even though the other mouse handlers above are void.
            this.m_onmousewheelDelegate = null;
            // onerror is void and separate from onerrorupdate, which returns bool; assigning one
            // of the two delegates has no effect on the other event.
            this.m_onerrorDelegate = null;
        }
    }
}
