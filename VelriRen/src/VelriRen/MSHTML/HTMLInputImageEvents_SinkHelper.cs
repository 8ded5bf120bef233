/*
 * Relays events raised on an HTMLInputImageEvents interface to delegate fields, one method and one
 * field per event. Each void method calls its delegate if one is set and otherwise does nothing.
 * Each bool method returns its delegate's result, or true if no delegate is set. The internal
 * constructor sets the cookie to 0 and every delegate to null, so a new instance treats every
 * event as a no-op until handlers are assigned. ClassInterfaceType.None stops COM from generating
 * a class interface, so only the implemented event interface is exposed. FHidden marks the type as
 * hidden in type-library browsers.
 */
namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// simple receiver class that relays events to the supplied governing
    /// object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class HTMLInputImageEvents_SinkHelper : VelriRen.MSHTML.HTMLInputImageEvents
    {
		/// <summary>
		/// Void events all follow this pattern. The null check means an unassigned handler turns
		/// the call into a no-op instead of throwing a NullReferenceException.
		/// </summary>
		public void onload()
		{
			if (this.m_onloadDelegate != null)
			{
				this.m_onloadDelegate();
			}
		}
		
		public void onerror()
		{
			if (this.m_onerrorDelegate != null)
			{
				this.m_onerrorDelegate();
			}
		}
		
		public void onabort()
		{
			if (this.m_onabortDelegate != null)
			{
				this.m_onabortDelegate();
			}
		}
		
		/// <summary>
		/// Bool events pass the delegate's result straight back to the caller. With no handler set,
		/// onhelp answers true; with a handler that returns false, it answers false.
		/// </summary>
		public bool onhelp()
		{
			return (this.m_onhelpDelegate != null? this.m_onhelpDelegate() : true);
		}
		
		/// <summary>
		/// The same default-true rule applies here: a click with no delegate assigned returns true.
		/// </summary>
		public bool onclick()
		{
			return (this.m_onclickDelegate != null? this.m_onclickDelegate() : true);
		}
		
		public bool ondblclick()
		{
			return (this.m_ondblclickDelegate != null? this.m_ondblclickDelegate() : true);
		}
		
		public bool onkeypress()
		{
			return (this.m_onkeypressDelegate != null? this.m_onkeypressDelegate() : true);
		}
		
		/// <summary>
		/// Unlike onkeypress above, key-down and key-up return nothing, so a handler attached here
		/// cannot pass a value back through this method.
		/// </summary>
		public void onkeydown()
		{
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
		/// Returns the handler's answer for selection start, or true if no handler is set.
		/// </summary>
		public bool onselectstart()
		{
			return (this.m_onselectstartDelegate != null? this.m_onselectstartDelegate() : true);
		}
		
		public void onfilterchange()
		{
			if (this.m_onfilterchangeDelegate != null)
			{
				this.m_onfilterchangeDelegate();
			}
		}
		
		/// <summary>
		/// Drag events mix both forms. ondragstart, ondrag, ondragenter, ondragover and ondrop
		/// return bool, while ondragend and ondragleave are void. Each signature must stay as the
		/// implemented interface declares it, or the class stops compiling against that interface.
		/// </summary>
		public bool ondragstart()
		{
			return (this.m_ondragstartDelegate != null? this.m_ondragstartDelegate() : true);
		}
		
		public bool onbeforeupdate()
		{
			return (this.m_onbeforeupdateDelegate != null? this.m_onbeforeupdateDelegate() : true);
		}
		
		public void onafterupdate()
		{
			if (this.m_onafterupdateDelegate != null)
			{
				this.m_onafterupdateDelegate();
			}
		}
		
		/// <summary>
		/// Returns true when no handler is attached for the update error.
		/// </summary>
		public bool onerrorupdate()
		{
			return (this.m_onerrorupdateDelegate != null? this.m_onerrorupdateDelegate() : true);
		}
		
		public bool onrowexit()
		{
			return (this.m_onrowexitDelegate != null? this.m_onrowexitDelegate() : true);
		}
		
		public void onrowenter()
		{
			if (this.m_onrowenterDelegate != null)
			{
				this.m_onrowenterDelegate();
			}
		}
		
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
		/// Returns the handler's result for each drag step, or true when no handler is set.
		/// </summary>
		public bool ondrag()
		{
			return (this.m_ondragDelegate != null? this.m_ondragDelegate() : true);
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
			return (this.m_ondragenterDelegate != null? this.m_ondragenterDelegate() : true);
		}
		
		public bool ondragover()
		{
			return (this.m_ondragoverDelegate != null? this.m_ondragoverDelegate() : true);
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
			return (this.m_ondropDelegate != null? this.m_ondropDelegate() : true);
		}
		
		/// <summary>
		/// The clipboard group is cut, copy, paste and their before- variants. Every member returns
		/// a value, and each defaults to true when unhandled.
		/// </summary>
		public bool onbeforecut()
		{
			return (this.m_onbeforecutDelegate != null? this.m_onbeforecutDelegate() : true);
		}
		
		public bool oncut()
		{
			return (this.m_oncutDelegate != null? this.m_oncutDelegate() : true);
		}
		
		public bool onbeforecopy()
		{
			return (this.m_onbeforecopyDelegate != null? this.m_onbeforecopyDelegate() : true);
		}
		
		public bool oncopy()
		{
			return (this.m_oncopyDelegate != null? this.m_oncopyDelegate() : true);
		}
		
		public bool onbeforepaste()
		{
			return (this.m_onbeforepasteDelegate != null? this.m_onbeforepasteDelegate() : true);
		}
		
		public bool onpaste()
		{
			return (this.m_onpasteDelegate != null? this.m_onpasteDelegate() : true);
		}
		
		/// <summary>
		/// Like the clipboard events, the context-menu event yields true if no delegate is
		/// assigned.
		/// </summary>
		public bool oncontextmenu()
		{
			return (this.m_oncontextmenuDelegate != null? this.m_oncontextmenuDelegate() : true);
		}
		
		/// <summary>
		/// Row and cell change notifications are void and only forward to their handlers.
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
		/// The before-deactivate and before-activate events return their handler's result, or true.
		/// The plain onactivate and ondeactivate further down are void.
		/// </summary>
		public bool onbeforedeactivate()
		{
			return (this.m_onbeforedeactivateDelegate != null? this.m_onbeforedeactivateDelegate() : true);
		}
		
		public bool onbeforeactivate()
		{
			return (this.m_onbeforeactivateDelegate != null? this.m_onbeforeactivateDelegate() : true);
		}
		
		public void onmove()
		{
			if (this.m_onmoveDelegate != null)
			{
				this.m_onmoveDelegate();
			}
		}
		
		/// <summary>
		/// Control selection returns the handler's result, defaulting to true.
		/// </summary>
		public bool oncontrolselect()
		{
			return (this.m_oncontrolselectDelegate != null? this.m_oncontrolselectDelegate() : true);
		}
		
		public bool onmovestart()
		{
			return (this.m_onmovestartDelegate != null? this.m_onmovestartDelegate() : true);
		}
		
		public void onmoveend()
		{
			if (this.m_onmoveendDelegate != null)
			{
				this.m_onmoveendDelegate();
			}
		}
		
		/// <summary>
		/// Resize start returns a value while resize end is void, matching the onmovestart and
		/// onmoveend pair above.
		/// </summary>
		public bool onresizestart()
		{
			return (this.m_onresizestartDelegate != null? this.m_onresizestartDelegate() : true);
		}
		
		public void onresizeend()
		{
			if (this.m_onresizeendDelegate != null)
			{
				this.m_onresizeendDelegate();
			}
		}
		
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
		/// Mouse wheel is the only mouse event in this class that returns a value; the others are
		/// void relays.
		/// </summary>
		public bool onmousewheel()
		{
			return (this.m_onmousewheelDelegate != null? this.m_onmousewheelDelegate() : true);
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
		/// Focus-in and focus-out are void relays, like onfocus and onblur.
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
        /// The constructor is internal, so only code in the same assembly can create the sink. It
        /// leaves the instance in a known empty state: with every delegate null, each void method
        /// does nothing and each bool method returns true until a handler is assigned.
        /// </summary>
        internal HTMLInputImageEvents_SinkHelper()
        {
			m_dwCookie = 0;
			
			// Initialize all delegate variables
			m_onloadDelegate = null;
			m_onerrorDelegate = null;
			m_onabortDelegate = null;
			m_onhelpDelegate = null;
			// With this field cleared, onclick returns true until a click handler is stored here.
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
			// Each field cleared in this block is read by exactly one event method above. A new
			// event method needs its delegate cleared here too, so that it starts in the same
			// no-op state as the rest.
			m_onfocusoutDelegate = null;
		}
    }
}
