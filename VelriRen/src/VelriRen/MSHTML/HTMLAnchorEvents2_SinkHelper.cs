/*
 * Receives anchor-element events through the HTMLAnchorEvents2 interface and passes each one to
 * its own delegate field. Methods whose signature returns bool hand back the delegate's result, or
 * false when that field is null. Void methods just skip the call when nothing is assigned. The
 * internal constructor clears every handler and the cookie, so a new sink ignores all events until
 * handlers are assigned. Warning 1591 is disabled because the public members carry no XML
 * documentation.
 */
#pragma warning disable 1591

namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class HTMLAnchorEvents2_SinkHelper : HTMLAnchorEvents2 
    {
	    /// <summary>
	    /// The &amp;&amp; short-circuits, so the delegate runs only when assigned. With no handler
	    /// the caller gets false; with a handler the caller gets exactly what that handler returns.
	    /// </summary>
	    public bool onhelp( IHTMLEventObj a) {return 
                 (m_onhelpDelegate != null)&&m_onhelpDelegate( a);}

        /// <summary>
        /// Worked case: with m_onclickDelegate null, onclick returns false without touching the
        /// event object. With a handler that returns true, onclick returns true.
        /// </summary>
        public bool onclick( IHTMLEventObj a) {return 
                 (m_onclickDelegate != null)&&m_onclickDelegate( a);}

        public bool ondblclick( IHTMLEventObj a) {return 
                 (m_ondblclickDelegate != null)&&m_ondblclickDelegate( a);}

        public bool onkeypress( IHTMLEventObj a) {return 
                 (m_onkeypressDelegate != null)&&m_onkeypressDelegate( a);}

        /// <summary>
        /// Void form: nothing flows back to the caller, so any value the handler produces is
        /// dropped. A null field makes the whole call a no-op.
        /// </summary>
        public void onkeydown( IHTMLEventObj a)
        {
            if (m_onkeydownDelegate != null) m_onkeydownDelegate( a);        
        }

        public void onkeyup( IHTMLEventObj a)
        {
            if (m_onkeyupDelegate != null) m_onkeyupDelegate( a);        
        }

        /// <summary>
        /// Mouse-out and mouse-over are separate fields. Assigning one leaves the other a no-op
        /// until it gets its own handler.
        /// </summary>
        public void onmouseout( IHTMLEventObj a)
        {
            if (m_onmouseoutDelegate != null) m_onmouseoutDelegate( a);        
        }

        public void onmouseover( IHTMLEventObj a)
        {
            if (m_onmouseoverDelegate != null) m_onmouseoverDelegate( a);        
        }

        public void onmousemove( IHTMLEventObj a)
        {
            if (m_onmousemoveDelegate != null) m_onmousemoveDelegate( a);        
        }

        public void onmousedown( IHTMLEventObj a)
        {
            if (m_onmousedownDelegate != null) m_onmousedownDelegate( a);        
        }

        public void onmouseup( IHTMLEventObj a)
        {
            if (m_onmouseupDelegate != null) m_onmouseupDelegate( a);        
        }

        /// <summary>
        /// onselectstart returns bool like onhelp. An unassigned handler yields false here too,
        /// whatever the event object contains.
        /// </summary>
        public bool onselectstart( IHTMLEventObj a) {return 
                 (m_onselectstartDelegate != null)&&m_onselectstartDelegate( a);}

        public void onfilterchange( IHTMLEventObj a)
        {
            if (m_onfilterchangeDelegate != null) m_onfilterchangeDelegate( a);        
        }

        /// <summary>
        /// Only the drag start uses the bool form here. onfilterchange above and onafterupdate
        /// below both return nothing.
        /// </summary>
        public bool ondragstart( IHTMLEventObj a) {return 
                 (m_ondragstartDelegate != null)&&m_ondragstartDelegate( a);}

        /// <summary>
        /// onbeforeupdate returns the handler's answer, while onafterupdate below has no return
        /// path. Only the "before" step of the update pair can report back through this sink.
        /// </summary>
        public bool onbeforeupdate( IHTMLEventObj a) {return 
                 (m_onbeforeupdateDelegate != null)&&m_onbeforeupdateDelegate( a);}

        public void onafterupdate( IHTMLEventObj a)
        {
            if (m_onafterupdateDelegate != null) m_onafterupdateDelegate( a);        
        }

        /// <summary>
        /// Error-update and row-exit both use the bool form. Row-enter, just below, is void, so
        /// entering a row gives no result back.
        /// </summary>
        public bool onerrorupdate( IHTMLEventObj a) {return 
                 (m_onerrorupdateDelegate != null)&&m_onerrorupdateDelegate( a);}

        public bool onrowexit( IHTMLEventObj a) {return 
                 (m_onrowexitDelegate != null)&&m_onrowexitDelegate( a);}

        public void onrowenter( IHTMLEventObj a)
        {
            if (m_onrowenterDelegate != null) m_onrowenterDelegate( a);        
        }

        public void ondatasetchanged( IHTMLEventObj a)
        {
            if (m_ondatasetchangedDelegate != null) m_ondatasetchangedDelegate( a);        
        }

        public void ondataavailable( IHTMLEventObj a)
        {
            if (m_ondataavailableDelegate != null) m_ondataavailableDelegate( a);        
        }

        public void ondatasetcomplete( IHTMLEventObj a)
        {
            if (m_ondatasetcompleteDelegate != null) m_ondatasetcompleteDelegate( a);        
        }

        public void onlosecapture( IHTMLEventObj a)
        {
            if (m_onlosecaptureDelegate != null) m_onlosecaptureDelegate( a);        
        }

        /// <summary>
        /// Property changes, scroll, focus, blur and resize are all forwarded without a result.
        /// Each checks only its own field.
        /// </summary>
        public void onpropertychange( IHTMLEventObj a)
        {
            if (m_onpropertychangeDelegate != null) m_onpropertychangeDelegate( a);        
        }

        public void onscroll( IHTMLEventObj a)
        {
            if (m_onscrollDelegate != null) m_onscrollDelegate( a);        
        }

        public void onfocus( IHTMLEventObj a)
        {
            if (m_onfocusDelegate != null) m_onfocusDelegate( a);        
        }

        public void onblur( IHTMLEventObj a)
        {
            if (m_onblurDelegate != null) m_onblurDelegate( a);        
        }

        public void onresize( IHTMLEventObj a)
        {
            if (m_onresizeDelegate != null) m_onresizeDelegate( a);        
        }

        /// <summary>
        /// Among the drag events, ondrag, ondragenter, ondragover and ondrop return the handler's
        /// bool, while ondragend and ondragleave are void.
        /// </summary>
        public bool ondrag( IHTMLEventObj a) {return 
                 (m_ondragDelegate != null)&&m_ondragDelegate( a);}

        public void ondragend( IHTMLEventObj a)
        {
            if (m_ondragendDelegate != null) m_ondragendDelegate( a);        
        }

        /// <summary>
        /// ondragenter and ondragover are checked independently. A handler on one does not supply a
        /// result for the other, which still returns false when unassigned.
        /// </summary>
        public bool ondragenter( IHTMLEventObj a) {return 
                 (m_ondragenterDelegate != null)&&m_ondragenterDelegate( a);}

        public bool ondragover( IHTMLEventObj a) {return 
                 (m_ondragoverDelegate != null)&&m_ondragoverDelegate( a);}

        public void ondragleave( IHTMLEventObj a)
        {
            if (m_ondragleaveDelegate != null) m_ondragleaveDelegate( a);        
        }

        public bool ondrop( IHTMLEventObj a) {return 
                 (m_ondropDelegate != null)&&m_ondropDelegate( a);}

        /// <summary>
        /// Each clipboard action has a "before" method and a main method, all returning bool.
        /// Assigning only oncut leaves onbeforecut returning false.
        /// </summary>
        public bool onbeforecut( IHTMLEventObj a) {return 
                 (m_onbeforecutDelegate != null)&&m_onbeforecutDelegate( a);}

        public bool oncut( IHTMLEventObj a) {return 
                 (m_oncutDelegate != null)&&m_oncutDelegate( a);}

        public bool onbeforecopy( IHTMLEventObj a) {return 
                 (m_onbeforecopyDelegate != null)&&m_onbeforecopyDelegate( a);}

        public bool oncopy( IHTMLEventObj a) {return 
                 (m_oncopyDelegate != null)&&m_oncopyDelegate( a);}

        public bool onbeforepaste( IHTMLEventObj a) {return 
                 (m_onbeforepasteDelegate != null)&&m_onbeforepasteDelegate( a);}

        public bool onpaste( IHTMLEventObj a) {return 
                 (m_onpasteDelegate != null)&&m_onpasteDelegate( a);}

        /// <summary>
        /// oncontextmenu follows the same rule: false unless a handler is set, otherwise the
        /// handler's value unchanged.
        /// </summary>
        public bool oncontextmenu( IHTMLEventObj a) {return 
                 (m_oncontextmenuDelegate != null)&&m_oncontextmenuDelegate( a);}

        /// <summary>
        /// The row-set and cell events pass the event object on and return nothing.
        /// </summary>
        public void onrowsdelete( IHTMLEventObj a)
        {
            if (m_onrowsdeleteDelegate != null) m_onrowsdeleteDelegate( a);        
        }

        public void onrowsinserted( IHTMLEventObj a)
        {
            if (m_onrowsinsertedDelegate != null) m_onrowsinsertedDelegate( a);        
        }

        public void oncellchange( IHTMLEventObj a)
        {
            if (m_oncellchangeDelegate != null) m_oncellchangeDelegate( a);        
        }

        /// <summary>
        /// Ready-state, layout and page events are void. A handler runs only for its own event and
        /// cannot report a value back through this sink.
        /// </summary>
        public void onreadystatechange( IHTMLEventObj a)
        {
            if (m_onreadystatechangeDelegate != null) m_onreadystatechangeDelegate( a);        
        }

        public void onlayoutcomplete( IHTMLEventObj a)
        {
            if (m_onlayoutcompleteDelegate != null) m_onlayoutcompleteDelegate( a);        
        }

        public void onpage( IHTMLEventObj a)
        {
            if (m_onpageDelegate != null) m_onpageDelegate( a);        
        }

        /// <summary>
        /// Mouse enter and leave are void, unlike onmousewheel at the end of the list, which
        /// returns the handler's bool.
        /// </summary>
        public void onmouseenter( IHTMLEventObj a)
        {
            if (m_onmouseenterDelegate != null) m_onmouseenterDelegate( a);        
        }

        public void onmouseleave( IHTMLEventObj a)
        {
            if (m_onmouseleaveDelegate != null) m_onmouseleaveDelegate( a);        
        }

        public void onactivate( IHTMLEventObj a)
        {
            if (m_onactivateDelegate != null) m_onactivateDelegate( a);        
        }

        public void ondeactivate( IHTMLEventObj a)
        {
            if (m_ondeactivateDelegate != null) m_ondeactivateDelegate( a);        
        }

        /// <summary>
        /// The "before" forms of activation return bool, while onactivate and ondeactivate above do
        /// not. Only the "before" step can pass a result back.
        /// </summary>
        public bool onbeforedeactivate( IHTMLEventObj a) {return 
                 (m_onbeforedeactivateDelegate != null)&&m_onbeforedeactivateDelegate( a);}

        public bool onbeforeactivate( IHTMLEventObj a) {return 
                 (m_onbeforeactivateDelegate != null)&&m_onbeforeactivateDelegate( a);}

        public void onfocusin( IHTMLEventObj a)
        {
            if (m_onfocusinDelegate != null) m_onfocusinDelegate( a);        
        }

        public void onfocusout( IHTMLEventObj a)
        {
            if (m_onfocusoutDelegate != null) m_onfocusoutDelegate( a);        
        }

        public void onmove( IHTMLEventObj a)
        {
            if (m_onmoveDelegate != null) m_onmoveDelegate( a);        
        }

        /// <summary>
        /// Control selection, move start and resize start return the handler's bool. Their matching
        /// end events, onmoveend and onresizeend, are void.
        /// </summary>
        public bool oncontrolselect( IHTMLEventObj a) {return 
                 (m_oncontrolselectDelegate != null)&&m_oncontrolselectDelegate( a);}

        public bool onmovestart( IHTMLEventObj a) {return 
                 (m_onmovestartDelegate != null)&&m_onmovestartDelegate( a);}

        public void onmoveend( IHTMLEventObj a)
        {
            if (m_onmoveendDelegate != null) m_onmoveendDelegate( a);        
        }

        public bool onresizestart( IHTMLEventObj a) {return 
                 (m_onresizestartDelegate != null)&&m_onresizestartDelegate( a);}

        public void onresizeend( IHTMLEventObj a)
        {
            if (m_onresizeendDelegate != null) m_onresizeendDelegate( a);        
        }

        /// <summary>
        /// onmousewheel is the last bool member. With no handler it returns false, as every other
        /// bool member does.
        /// </summary>
        public bool onmousewheel( IHTMLEventObj a) {return 
                 (m_onmousewheelDelegate != null)&&m_onmousewheelDelegate( a);}

	    /// <summary>
	    /// The constructor is internal, so only code in the same assembly can create a sink. Its
	    /// body puts every handler into the null state that the event methods test for.
	    /// </summary>
	    internal HTMLAnchorEvents2_SinkHelper() 
	    {
		    // The cookie starts at zero. Every handler below is cleared to null, so each event
		    // method begins on its no-handler path.
		    m_dwCookie = 0;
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
		    // The last handler is now cleared. A new sink returns false for every bool event and
		    // does nothing for every void event until a delegate is assigned.
		    m_onmousewheelDelegate = null;
	    }
    }
}
