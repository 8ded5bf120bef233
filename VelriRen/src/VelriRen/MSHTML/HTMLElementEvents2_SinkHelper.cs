/*
 * Adapts an interface of HTML element events to .NET delegates: each method gets the event object
 * and forwards it to its own delegate field, or does nothing when that field is null. Methods that
 * return bool hand the delegate's result back to the caller and return true when no delegate is
 * set. The constructor clears every delegate and sets m_dwCookie to 0, so no handler runs until a
 * field is assigned. ClassInterfaceType.None keeps COM interop from generating a class interface,
 * so COM sees only HTMLElementEvents2, and FHidden hides the type in a type library.
 */
using System.Runtime.InteropServices;
namespace VelriRen.MSHTML
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLElementEvents2_SinkHelper : HTMLElementEvents2
    {
        /// <summary>
        /// Pattern for the bool events: the result comes straight from the delegate when one is
        /// set, otherwise it is the fixed value true. For example, a handler that returns false
        /// makes onhelp return false, while with m_onhelpDelegate null the call returns true
        /// without touching pEvtObj.
        /// </summary>
        public bool onhelp(IHTMLEventObj pEvtObj) { return m_onhelpDelegate != null ? m_onhelpDelegate(pEvtObj) : true; }
        /// <summary>
        /// pEvtObj is passed on unchanged and unchecked, so a null event object reaches the handler
        /// as null.
        /// </summary>
        public bool onclick(IHTMLEventObj pEvtObj) { return m_onclickDelegate != null ? m_onclickDelegate(pEvtObj) : true; }
        public bool ondblclick(IHTMLEventObj pEvtObj) { return m_ondblclickDelegate != null ? m_ondblclickDelegate(pEvtObj) : true; }
        public bool onkeypress(IHTMLEventObj pEvtObj) { return m_onkeypressDelegate != null ? m_onkeypressDelegate(pEvtObj) : true; }
        /// <summary>
        /// Pattern for the void events: the delegate is called only when it is not null, and any
        /// value it might produce is discarded because the interface member returns nothing.
        /// </summary>
        public void onkeydown(IHTMLEventObj pEvtObj) { if (m_onkeydownDelegate != null) m_onkeydownDelegate(pEvtObj); }
        public void onkeyup(IHTMLEventObj pEvtObj) { if (m_onkeyupDelegate != null) m_onkeyupDelegate(pEvtObj); }
        public void onmouseout(IHTMLEventObj pEvtObj) { if (m_onmouseoutDelegate != null) m_onmouseoutDelegate(pEvtObj); }
        public void onmouseover(IHTMLEventObj pEvtObj) { if (m_onmouseoverDelegate != null) m_onmouseoverDelegate(pEvtObj); }
        public void onmousemove(IHTMLEventObj pEvtObj) { if (m_onmousemoveDelegate != null) m_onmousemoveDelegate(pEvtObj); }
        public void onmousedown(IHTMLEventObj pEvtObj) { if (m_onmousedownDelegate != null) m_onmousedownDelegate(pEvtObj); }
        public void onmouseup(IHTMLEventObj pEvtObj) { if (m_onmouseupDelegate != null) m_onmouseupDelegate(pEvtObj); }
        /// <summary>
        /// Bool like onhelp, so selection-start handlers can pass a result back while the unhandled
        /// case still yields true.
        /// </summary>
        public bool onselectstart(IHTMLEventObj pEvtObj) { return m_onselectstartDelegate != null ? m_onselectstartDelegate(pEvtObj) : true; }
        public void onfilterchange(IHTMLEventObj pEvtObj) { if (m_onfilterchangeDelegate != null) m_onfilterchangeDelegate(pEvtObj); }
        public bool ondragstart(IHTMLEventObj pEvtObj) { return m_ondragstartDelegate != null ? m_ondragstartDelegate(pEvtObj) : true; }
        public bool onbeforeupdate(IHTMLEventObj pEvtObj) { return m_onbeforeupdateDelegate != null ? m_onbeforeupdateDelegate(pEvtObj) : true; }
        /// <summary>
        /// The return type of each method follows the interface member it implements, so
        /// onafterupdate stays void while its neighbours return bool. Changing a signature here
        /// would stop the class from implementing HTMLElementEvents2.
        /// </summary>
        public void onafterupdate(IHTMLEventObj pEvtObj) { if (m_onafterupdateDelegate != null) m_onafterupdateDelegate(pEvtObj); }
        public bool onerrorupdate(IHTMLEventObj pEvtObj) { return m_onerrorupdateDelegate != null ? m_onerrorupdateDelegate(pEvtObj) : true; }
        public bool onrowexit(IHTMLEventObj pEvtObj) { return m_onrowexitDelegate != null ? m_onrowexitDelegate(pEvtObj) : true; }
        public void onrowenter(IHTMLEventObj pEvtObj) { if (m_onrowenterDelegate != null) m_onrowenterDelegate(pEvtObj); }
        public void ondatasetchanged(IHTMLEventObj pEvtObj) { if (m_ondatasetchangedDelegate != null) m_ondatasetchangedDelegate(pEvtObj); }
        public void ondataavailable(IHTMLEventObj pEvtObj) { if (m_ondataavailableDelegate != null) m_ondataavailableDelegate(pEvtObj); }
        public void ondatasetcomplete(IHTMLEventObj pEvtObj) { if (m_ondatasetcompleteDelegate != null) m_ondatasetcompleteDelegate(pEvtObj); }
        public void onlosecapture(IHTMLEventObj pEvtObj) { if (m_onlosecaptureDelegate != null) m_onlosecaptureDelegate(pEvtObj); }
        /// <summary>
        /// Every property change on the element reaches this one delegate, so the handler must
        /// inspect pEvtObj itself to tell which property changed.
        /// </summary>
        public void onpropertychange(IHTMLEventObj pEvtObj) { if (m_onpropertychangeDelegate != null) m_onpropertychangeDelegate(pEvtObj); }
        public void onscroll(IHTMLEventObj pEvtObj) { if (m_onscrollDelegate != null) m_onscrollDelegate(pEvtObj); }
        public void onfocus(IHTMLEventObj pEvtObj) { if (m_onfocusDelegate != null) m_onfocusDelegate(pEvtObj); }
        public void onblur(IHTMLEventObj pEvtObj) { if (m_onblurDelegate != null) m_onblurDelegate(pEvtObj); }
        public void onresize(IHTMLEventObj pEvtObj) { if (m_onresizeDelegate != null) m_onresizeDelegate(pEvtObj); }
        /// <summary>
        /// ondrag, ondragenter, ondragover and ondrop return the handler's bool, while ondragend
        /// and ondragleave are void, so only the bool members can report a result back.
        /// </summary>
        public bool ondrag(IHTMLEventObj pEvtObj) { return m_ondragDelegate != null ? m_ondragDelegate(pEvtObj) : true; }
        public void ondragend(IHTMLEventObj pEvtObj) { if (m_ondragendDelegate != null) m_ondragendDelegate(pEvtObj); }
        public bool ondragenter(IHTMLEventObj pEvtObj) { return m_ondragenterDelegate != null ? m_ondragenterDelegate(pEvtObj) : true; }
        public bool ondragover(IHTMLEventObj pEvtObj) { return m_ondragoverDelegate != null ? m_ondragoverDelegate(pEvtObj) : true; }
        public void ondragleave(IHTMLEventObj pEvtObj) { if (m_ondragleaveDelegate != null) m_ondragleaveDelegate(pEvtObj); }
        public bool ondrop(IHTMLEventObj pEvtObj) { return m_ondropDelegate != null ? m_ondropDelegate(pEvtObj) : true; }
        /// <summary>
        /// Each clipboard event comes as a "before" member and a main member, and all six of them
        /// return bool with the same default of true.
        /// </summary>
        public bool onbeforecut(IHTMLEventObj pEvtObj) { return m_onbeforecutDelegate != null ? m_onbeforecutDelegate(pEvtObj) : true; }
        public bool oncut(IHTMLEventObj pEvtObj) { return m_oncutDelegate != null ? m_oncutDelegate(pEvtObj) : true; }
        public bool onbeforecopy(IHTMLEventObj pEvtObj) { return m_onbeforecopyDelegate != null ? m_onbeforecopyDelegate(pEvtObj) : true; }
        public bool oncopy(IHTMLEventObj pEvtObj) { return m_oncopyDelegate != null ? m_oncopyDelegate(pEvtObj) : true; }
        public bool onbeforepaste(IHTMLEventObj pEvtObj) { return m_onbeforepasteDelegate != null ? m_onbeforepasteDelegate(pEvtObj) : true; }
        public bool onpaste(IHTMLEventObj pEvtObj) { return m_onpasteDelegate != null ? m_onpasteDelegate(pEvtObj) : true; }
        /// <summary>
        /// Context-menu handling follows the bool pattern, so with no delegate attached the caller
        /// always receives true.
        /// </summary>
        public bool oncontextmenu(IHTMLEventObj pEvtObj) { return m_oncontextmenuDelegate != null ? m_oncontextmenuDelegate(pEvtObj) : true; }
        public void onrowsdelete(IHTMLEventObj pEvtObj) { if (m_onrowsdeleteDelegate != null) m_onrowsdeleteDelegate(pEvtObj); }
        public void onrowsinserted(IHTMLEventObj pEvtObj) { if (m_onrowsinsertedDelegate != null) m_onrowsinsertedDelegate(pEvtObj); }
        public void oncellchange(IHTMLEventObj pEvtObj) { if (m_oncellchangeDelegate != null) m_oncellchangeDelegate(pEvtObj); }
        public void onreadystatechange(IHTMLEventObj pEvtObj) { if (m_onreadystatechangeDelegate != null) m_onreadystatechangeDelegate(pEvtObj); }
        public void onlayoutcomplete(IHTMLEventObj pEvtObj) { if (m_onlayoutcompleteDelegate != null) m_onlayoutcompleteDelegate(pEvtObj); }
        public void onpage(IHTMLEventObj pEvtObj) { if (m_onpageDelegate != null) m_onpageDelegate(pEvtObj); }
        /// <summary>
        /// Enter and leave are separate members from mouseover and mouseout, each with its own
        /// delegate field, so attaching one handler does not cover the others.
        /// </summary>
        public void onmouseenter(IHTMLEventObj pEvtObj) { if (m_onmouseenterDelegate != null) m_onmouseenterDelegate(pEvtObj); }
        public void onmouseleave(IHTMLEventObj pEvtObj) { if (m_onmouseleaveDelegate != null) m_onmouseleaveDelegate(pEvtObj); }
        public void onactivate(IHTMLEventObj pEvtObj) { if (m_onactivateDelegate != null) m_onactivateDelegate(pEvtObj); }
        public void ondeactivate(IHTMLEventObj pEvtObj) { if (m_ondeactivateDelegate != null) m_ondeactivateDelegate(pEvtObj); }
        /// <summary>
        /// The "before" activation members return bool while onactivate and ondeactivate are void,
        /// so only these two can return a value from a handler.
        /// </summary>
        public bool onbeforedeactivate(IHTMLEventObj pEvtObj) { return m_onbeforedeactivateDelegate != null ? m_onbeforedeactivateDelegate(pEvtObj) : true; }
        public bool onbeforeactivate(IHTMLEventObj pEvtObj) { return m_onbeforeactivateDelegate != null ? m_onbeforeactivateDelegate(pEvtObj) : true; }
        public void onfocusin(IHTMLEventObj pEvtObj) { if (m_onfocusinDelegate != null) m_onfocusinDelegate(pEvtObj); }
        public void onfocusout(IHTMLEventObj pEvtObj) { if (m_onfocusoutDelegate != null) m_onfocusoutDelegate(pEvtObj); }
        public void onmove(IHTMLEventObj pEvtObj) { if (m_onmoveDelegate != null) m_onmoveDelegate(pEvtObj); }
        /// <summary>
        /// Bool pattern again: a control-selection handler's result is passed back, and true is
        /// returned when m_oncontrolselectDelegate is null.
        /// </summary>
        public bool oncontrolselect(IHTMLEventObj pEvtObj) { return m_oncontrolselectDelegate != null ? m_oncontrolselectDelegate(pEvtObj) : true; }
        public bool onmovestart(IHTMLEventObj pEvtObj) { return m_onmovestartDelegate != null ? m_onmovestartDelegate(pEvtObj) : true; }
        public void onmoveend(IHTMLEventObj pEvtObj) { if (m_onmoveendDelegate != null) m_onmoveendDelegate(pEvtObj); }
        public bool onresizestart(IHTMLEventObj pEvtObj) { return m_onresizestartDelegate != null ? m_onresizestartDelegate(pEvtObj) : true; }
        public void onresizeend(IHTMLEventObj pEvtObj) { if (m_onresizeendDelegate != null) m_onresizeendDelegate(pEvtObj); }
        /// <summary>
        /// Last interface member; the wheel handler's bool result is passed back, and true is
        /// returned when no delegate is set.
        /// </summary>
        public bool onmousewheel(IHTMLEventObj pEvtObj) { return m_onmousewheelDelegate != null ? m_onmousewheelDelegate(pEvtObj) : true; }
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the helper; the
        /// interface methods stay public as the interface requires.
        /// </summary>
        internal HTMLElementEvents2_SinkHelper()
        {
            // m_dwCookie is set to 0 here and is not read or changed anywhere else in this code.
            m_dwCookie = 0;
            // Reference-type fields already start as null in C#, so these assignments leave the
            // same state as the defaults; they list every delegate field in the same order as the
            // interface methods above.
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
            // After this line no delegate is set, so every void event is ignored and every bool
            // event returns true until a field is assigned.
            m_onmousewheelDelegate = null;
        }
    }
}
