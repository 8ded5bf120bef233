/*
 * Routes each HTML element event to a delegate field with the matching name, one public method per
 * event, each taking an IHTMLEventObj. Void methods call their delegate only when it is set and
 * otherwise ignore the event. Bool methods return the delegate's result, or false when no delegate
 * is set. The internal constructor sets the cookie to 0 and every delegate to null, so every call
 * is a no-op or returns false until a delegate is assigned. The only state the methods share is
 * the delegate fields, and a delegate must be assigned before the event it should receive arrives.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace VelriRen.MSHTML
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLStyleElementEvents2_SinkHelper 
	{
		/// <summary>
		/// Void pattern: the event object goes to the delegate unchanged, and with no delegate
		/// assigned the call has no effect at all.
		/// </summary>
		public void onerror(IHTMLEventObj a)
		{
			if (m_onerrorDelegate != null)
				m_onerrorDelegate(a);
		}
		
		/// <summary>
		/// Bool pattern: the return value is the delegate's own answer. With no delegate the result
		/// is false, so a caller sees an unhandled event and an explicit false from a handler the
		/// same way.
		/// </summary>
		public bool onhelp(IHTMLEventObj a)
		{
			return m_onhelpDelegate != null ? m_onhelpDelegate(a) : false;
		}
		
		public bool onclick(IHTMLEventObj a)
		{
			return m_onclickDelegate != null ? m_onclickDelegate(a) : false;
		}
		
		public bool ondblclick(IHTMLEventObj a)
		{
			return m_ondblclickDelegate != null ? m_ondblclickDelegate(a) : false;
		}
		
		/// <summary>
		/// Of the three key events only onkeypress returns bool. A key-press handler can report a
		/// value back, while onkeydown and onkeyup handlers cannot.
		/// </summary>
		public bool onkeypress(IHTMLEventObj a)
		{
			return m_onkeypressDelegate != null ? m_onkeypressDelegate(a) : false;
		}
		
		public void onkeydown(IHTMLEventObj a)
		{
			if (m_onkeydownDelegate != null)
				m_onkeydownDelegate(a);
		}
		
		public void onkeyup(IHTMLEventObj a)
		{
			if (m_onkeyupDelegate != null)
				m_onkeyupDelegate(a);
		}
		
		/// <summary>
		/// The mouse movement and button events from here to onmouseup are all void, so their
		/// handlers cannot send a result back through this class.
		/// </summary>
		public void onmouseout(IHTMLEventObj a)
		{
			if (m_onmouseoutDelegate != null)
				m_onmouseoutDelegate(a);
		}
		
		public void onmouseover(IHTMLEventObj a)
		{
			if (m_onmouseoverDelegate != null)
				m_onmouseoverDelegate(a);
		}
		
		public void onmousemove(IHTMLEventObj a)
		{
			if (m_onmousemoveDelegate != null)
				m_onmousemoveDelegate(a);
		}
		
		public void onmousedown(IHTMLEventObj a)
		{
			if (m_onmousedownDelegate != null)
				m_onmousedownDelegate(a);
		}
		
		public void onmouseup(IHTMLEventObj a)
		{
			if (m_onmouseupDelegate != null)
				m_onmouseupDelegate(a);
		}
		
		/// <summary>
		/// Returns bool like the other start events, onselectstart, ondragstart, onmovestart and
		/// onresizestart, each defaulting to false when unset.
		/// </summary>
		public bool onselectstart(IHTMLEventObj a)
		{
			return m_onselectstartDelegate != null ? m_onselectstartDelegate(a) : false;
		}
		
		public void onfilterchange(IHTMLEventObj a)
		{
			if (m_onfilterchangeDelegate != null)
				m_onfilterchangeDelegate(a);
		}
		
		public bool ondragstart(IHTMLEventObj a)
		{
			return m_ondragstartDelegate != null ? m_ondragstartDelegate(a) : false;
		}
		
		/// <summary>
		/// onbeforeupdate returns bool, while the matching onafterupdate below is void. Only the
		/// "before" step can pass a handler's answer back.
		/// </summary>
		public bool onbeforeupdate(IHTMLEventObj a)
		{
			return m_onbeforeupdateDelegate != null ? m_onbeforeupdateDelegate(a) : false;
		}
		
		public void onafterupdate(IHTMLEventObj a)
		{
			if (m_onafterupdateDelegate != null)
				m_onafterupdateDelegate(a);
		}
		
		/// <summary>
		/// onerrorupdate and onrowexit return bool. The data events that follow, onrowenter through
		/// ondatasetcomplete, are void.
		/// </summary>
		public bool onerrorupdate(IHTMLEventObj a)
		{
			return m_onerrorupdateDelegate != null ? m_onerrorupdateDelegate(a) : false;
		}
		
		public bool onrowexit(IHTMLEventObj a)
		{
			return m_onrowexitDelegate != null ? m_onrowexitDelegate(a) : false;
		}
		
		public void onrowenter(IHTMLEventObj a)
		{
			if (m_onrowenterDelegate != null)
				m_onrowenterDelegate(a);
		}
		
		public void ondatasetchanged(IHTMLEventObj a)
		{
			if (m_ondatasetchangedDelegate != null)
				m_ondatasetchangedDelegate(a);
		}
		
		public void ondataavailable(IHTMLEventObj a)
		{
			if (m_ondataavailableDelegate != null)
				m_ondataavailableDelegate(a);
		}
		
		public void ondatasetcomplete(IHTMLEventObj a)
		{
			if (m_ondatasetcompleteDelegate != null)
				m_ondatasetcompleteDelegate(a);
		}
		
		public void onlosecapture(IHTMLEventObj a)
		{
			if (m_onlosecaptureDelegate != null)
				m_onlosecaptureDelegate(a);
		}
		
		/// <summary>
		/// Fires for every property change reported for the element. An assigned delegate is called
		/// once per event object received.
		/// </summary>
		public void onpropertychange(IHTMLEventObj a)
		{
			if (m_onpropertychangeDelegate != null)
				m_onpropertychangeDelegate(a);
		}
		
		public void onscroll(IHTMLEventObj a)
		{
			if (m_onscrollDelegate != null)
				m_onscrollDelegate(a);
		}
		
		public void onfocus(IHTMLEventObj a)
		{
			if (m_onfocusDelegate != null)
				m_onfocusDelegate(a);
		}
		
		public void onblur(IHTMLEventObj a)
		{
			if (m_onblurDelegate != null)
				m_onblurDelegate(a);
		}
		
		public void onresize(IHTMLEventObj a)
		{
			if (m_onresizeDelegate != null)
				m_onresizeDelegate(a);
		}
		
		/// <summary>
		/// In the drag group ondrag, ondragenter, ondragover and ondrop return bool, while
		/// ondragend and ondragleave are void.
		/// </summary>
		public bool ondrag(IHTMLEventObj a)
		{
			return m_ondragDelegate != null ? m_ondragDelegate(a) : false;
		}
		
		public void ondragend(IHTMLEventObj a)
		{
			if (m_ondragendDelegate != null)
				m_ondragendDelegate(a);
		}
		
		public bool ondragenter(IHTMLEventObj a)
		{
			return m_ondragenterDelegate != null ? m_ondragenterDelegate(a) : false;
		}
		
		public bool ondragover(IHTMLEventObj a)
		{
			return m_ondragoverDelegate != null ? m_ondragoverDelegate(a) : false;
		}
		
		public void ondragleave(IHTMLEventObj a)
		{
			if (m_ondragleaveDelegate != null)
				m_ondragleaveDelegate(a);
		}
		
		public bool ondrop(IHTMLEventObj a)
		{
			return m_ondropDelegate != null ? m_ondropDelegate(a) : false;
		}
		
		/// <summary>
		/// All six clipboard methods, onbeforecut through onpaste, return bool. Each has a "before"
		/// variant, and every one of them falls back to false with no handler.
		/// </summary>
		public bool onbeforecut(IHTMLEventObj a)
		{
			return m_onbeforecutDelegate != null ? m_onbeforecutDelegate(a) : false;
		}
		
		public bool oncut(IHTMLEventObj a)
		{
			return m_oncutDelegate != null ? m_oncutDelegate(a) : false;
		}
		
		public bool onbeforecopy(IHTMLEventObj a)
		{
			return m_onbeforecopyDelegate != null ? m_onbeforecopyDelegate(a) : false;
		}
		
		public bool oncopy(IHTMLEventObj a)
		{
			return m_oncopyDelegate != null ? m_oncopyDelegate(a) : false;
		}
		
		public bool onbeforepaste(IHTMLEventObj a)
		{
			return m_onbeforepasteDelegate != null ? m_onbeforepasteDelegate(a) : false;
		}
		
		public bool onpaste(IHTMLEventObj a)
		{
			return m_onpasteDelegate != null ? m_onpasteDelegate(a) : false;
		}
		
		/// <summary>
		/// Returns bool like the clipboard methods above. With no delegate assigned the caller
		/// receives false.
		/// </summary>
		public bool oncontextmenu(IHTMLEventObj a)
		{
			return m_oncontextmenuDelegate != null ? m_oncontextmenuDelegate(a) : false;
		}
		
		/// <summary>
		/// The row and cell change events, onrowsdelete, onrowsinserted and oncellchange, are all
		/// void.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a)
		{
			if (m_onrowsdeleteDelegate != null)
				m_onrowsdeleteDelegate(a);
		}
		
		public void onrowsinserted(IHTMLEventObj a)
		{
			if (m_onrowsinsertedDelegate != null)
				m_onrowsinsertedDelegate(a);
		}
		
		public void oncellchange(IHTMLEventObj a)
		{
			if (m_oncellchangeDelegate != null)
				m_oncellchangeDelegate(a);
		}
		
		public void onreadystatechange(IHTMLEventObj a)
		{
			if (m_onreadystatechangeDelegate != null)
				m_onreadystatechangeDelegate(a);
		}
		
		public void onlayoutcomplete(IHTMLEventObj a)
		{
			if (m_onlayoutcompleteDelegate != null)
				m_onlayoutcompleteDelegate(a);
		}
		
		public void onpage(IHTMLEventObj a)
		{
			if (m_onpageDelegate != null)
				m_onpageDelegate(a);
		}
		
		/// <summary>
		/// onmouseenter and onmouseleave are void, like onmouseover and onmouseout earlier.
		/// </summary>
		public void onmouseenter(IHTMLEventObj a)
		{
			if (m_onmouseenterDelegate != null)
				m_onmouseenterDelegate(a);
		}
		
		public void onmouseleave(IHTMLEventObj a)
		{
			if (m_onmouseleaveDelegate != null)
				m_onmouseleaveDelegate(a);
		}
		
		/// <summary>
		/// onactivate and ondeactivate are void, while their "before" counterparts below return
		/// bool. Only the "before" step can pass a handler's result back.
		/// </summary>
		public void onactivate(IHTMLEventObj a)
		{
			if (m_onactivateDelegate != null)
				m_onactivateDelegate(a);
		}
		
		public void ondeactivate(IHTMLEventObj a)
		{
			if (m_ondeactivateDelegate != null)
				m_ondeactivateDelegate(a);
		}
		
		public bool onbeforedeactivate(IHTMLEventObj a)
		{
			return m_onbeforedeactivateDelegate != null ? m_onbeforedeactivateDelegate(a) : false;
		}
		
		public bool onbeforeactivate(IHTMLEventObj a)
		{
			return m_onbeforeactivateDelegate != null ? m_onbeforeactivateDelegate(a) : false;
		}
		
		/// <summary>
		/// onfocusin and onfocusout are void, matching onfocus and onblur above.
		/// </summary>
		public void onfocusin(IHTMLEventObj a)
		{
			if (m_onfocusinDelegate != null)
				m_onfocusinDelegate(a);
		}
		
		public void onfocusout(IHTMLEventObj a)
		{
			if (m_onfocusoutDelegate != null)
				m_onfocusoutDelegate(a);
		}
		
		/// <summary>
		/// onmove and onmoveend are void, while onmovestart returns bool. onresize, onresizestart
		/// and onresizeend follow the same split.
		/// </summary>
		public void onmove(IHTMLEventObj a)
		{
			if (m_onmoveDelegate != null)
				m_onmoveDelegate(a);
		}
		
		/// <summary>
		/// Returns bool, defaulting to false when no delegate is set.
		/// </summary>
		public bool oncontrolselect(IHTMLEventObj a)
		{
			return m_oncontrolselectDelegate != null ? m_oncontrolselectDelegate(a) : false;
		}
		
		public bool onmovestart(IHTMLEventObj a)
		{
			return m_onmovestartDelegate != null ? m_onmovestartDelegate(a) : false;
		}
		
		public void onmoveend(IHTMLEventObj a)
		{
			if (m_onmoveendDelegate != null)
				m_onmoveendDelegate(a);
		}
		
		public bool onresizestart(IHTMLEventObj a)
		{
			return m_onresizestartDelegate != null ? m_onresizestartDelegate(a) : false;
		}
		
		public void onresizeend(IHTMLEventObj a)
		{
			if (m_onresizeendDelegate != null)
				m_onresizeendDelegate(a);
		}
		
		/// <summary>
		/// The only wheel event. It returns bool, so a handler's answer reaches the caller, and
		/// false is returned when none is assigned.
		/// </summary>
		public bool onmousewheel(IHTMLEventObj a)
		{
			return m_onmousewheelDelegate != null ? m_onmousewheelDelegate(a) : false;
		}
		
		/// <summary>
		/// The last handler method. It is void, so a load event with no delegate assigned is
		/// ignored.
		/// </summary>
		public void onload(IHTMLEventObj a)
		{
			if (m_onloadDelegate != null)
				m_onloadDelegate(a);
		}
		
		/// <summary>
		/// Internal, so only code in the same assembly can create an instance. Callers then assign
		/// the delegates they need.
		/// </summary>
		internal HTMLStyleElementEvents2_SinkHelper()
		{
			// The cookie starts at 0. No method here reads or changes it.
			m_dwCookie = 0;
			// Every delegate field starts null, so each handler method above takes its no-op or
			// false branch until a delegate is assigned. Example: onclick on a new instance
			// returns false.
			m_onerrorDelegate = null;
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
			// The assignments cover one field per handler method. A new event method needs its
			// delegate reset here too to keep that starting state.
			m_onloadDelegate = null;
		}
	}
}
