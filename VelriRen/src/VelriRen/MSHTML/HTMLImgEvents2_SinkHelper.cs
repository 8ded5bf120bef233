namespace VelriRen.MSHTML
{
	using System.Runtime.InteropServices;
	using Microsoft.Win32;

	/// <summary>
	///HTMLImgEvents2_SinkHelper implements server-side handling for the following event interfaces:
	///DIID_HTMLImgEvents2
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLImgEvents2_SinkHelper : HTMLImgEvents2
	{
		#region event delegates

		/// <summary>
		/// method signature for HTMLImgEvents2.onerror event 
		/// </summary>
		public void onerror(IHTMLEventObj a) 
		{
			// Void events with no handler do nothing and report nothing. Any exception a handler
			// throws is not caught here and leaves this method to the caller.
			if (m_onerrorDelegate != null) {
				m_onerrorDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onabort event 
		/// </summary>
		public void onabort(IHTMLEventObj a) 
		{
			if (m_onabortDelegate != null) {
				m_onabortDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onhelp event 
		/// </summary>
		public bool onhelp(IHTMLEventObj a) 
		{
			if (m_onhelpDelegate != null) {
				// The handler's answer goes back to the event source unchanged. Whatever the host
				// returns here is the whole result of the event.
				return m_onhelpDelegate(a);
			} else {
				// With no handler attached, this yes/no event answers false. Every bool event in
				// this class uses the same default, so a host that attaches nothing gets false for
				// all of them.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onclick event 
		/// </summary>
		public bool onclick(IHTMLEventObj a) 
		{
			if (m_onclickDelegate != null) {
				return m_onclickDelegate(a);
			} else {
				// Click defaults to false like every other bool event here. Changing one default
				// without the others would make the events inconsistent for hosts that attach no
				// handlers.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondblclick event 
		/// </summary>
		public bool ondblclick(IHTMLEventObj a) 
		{
			if (m_ondblclickDelegate != null) {
				return m_ondblclickDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onkeypress event 
		/// </summary>
		public bool onkeypress(IHTMLEventObj a) 
		{
			if (m_onkeypressDelegate != null) {
				return m_onkeypressDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onkeydown event 
		/// </summary>
		public void onkeydown(IHTMLEventObj a) 
		{
			if (m_onkeydownDelegate != null) {
				// Key down and key up are void. Only onkeypress, at line 82, returns the handler's
				// answer.
				m_onkeydownDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onkeyup event 
		/// </summary>
		public void onkeyup(IHTMLEventObj a) 
		{
			if (m_onkeyupDelegate != null) {
				m_onkeyupDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmouseout event 
		/// </summary>
		public void onmouseout(IHTMLEventObj a) 
		{
			if (m_onmouseoutDelegate != null) {
				// Mouse movement and button events in this group are void. The handler's work is
				// the only effect of the call.
				m_onmouseoutDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmouseover event 
		/// </summary>
		public void onmouseover(IHTMLEventObj a) 
		{
			if (m_onmouseoverDelegate != null) {
				m_onmouseoverDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmousemove event 
		/// </summary>
		public void onmousemove(IHTMLEventObj a) 
		{
			if (m_onmousemoveDelegate != null) {
				m_onmousemoveDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmousedown event 
		/// </summary>
		public void onmousedown(IHTMLEventObj a) 
		{
			if (m_onmousedownDelegate != null) {
				m_onmousedownDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmouseup event 
		/// </summary>
		public void onmouseup(IHTMLEventObj a) 
		{
			if (m_onmouseupDelegate != null) {
				m_onmouseupDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onselectstart event 
		/// </summary>
		public bool onselectstart(IHTMLEventObj a) 
		{
			if (m_onselectstartDelegate != null) {
				return m_onselectstartDelegate(a);
			} else {
				// Select start answers false when no handler is attached.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onfilterchange event 
		/// </summary>
		public void onfilterchange(IHTMLEventObj a) 
		{
			if (m_onfilterchangeDelegate != null) {
				m_onfilterchangeDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondragstart event 
		/// </summary>
		public bool ondragstart(IHTMLEventObj a) 
		{
			if (m_ondragstartDelegate != null) {
				return m_ondragstartDelegate(a);
			} else {
				// Drag start answers false when no handler is attached. The same false comes back
				// for ondrag, ondragenter, ondragover and ondrop when their handlers are missing.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onbeforeupdate event 
		/// </summary>
		public bool onbeforeupdate(IHTMLEventObj a) 
		{
			if (m_onbeforeupdateDelegate != null) {
				return m_onbeforeupdateDelegate(a);
			} else {
				// The update-related bool events, onbeforeupdate, onerrorupdate and onrowexit, all
				// default to false. Their matching after and enter events are void.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onafterupdate event 
		/// </summary>
		public void onafterupdate(IHTMLEventObj a) 
		{
			if (m_onafterupdateDelegate != null) {
				m_onafterupdateDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onerrorupdate event 
		/// </summary>
		public bool onerrorupdate(IHTMLEventObj a) 
		{
			if (m_onerrorupdateDelegate != null) {
				return m_onerrorupdateDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onrowexit event 
		/// </summary>
		public bool onrowexit(IHTMLEventObj a) 
		{
			if (m_onrowexitDelegate != null) {
				return m_onrowexitDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onrowenter event 
		/// </summary>
		public void onrowenter(IHTMLEventObj a) 
		{
			if (m_onrowenterDelegate != null) {
				m_onrowenterDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondatasetchanged event 
		/// </summary>
		public void ondatasetchanged(IHTMLEventObj a) 
		{
			if (m_ondatasetchangedDelegate != null) {
				m_ondatasetchangedDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondataavailable event 
		/// </summary>
		public void ondataavailable(IHTMLEventObj a) 
		{
			if (m_ondataavailableDelegate != null) {
				m_ondataavailableDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondatasetcomplete event 
		/// </summary>
		public void ondatasetcomplete(IHTMLEventObj a) 
		{
			if (m_ondatasetcompleteDelegate != null) {
				m_ondatasetcompleteDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onlosecapture event 
		/// </summary>
		public void onlosecapture(IHTMLEventObj a) 
		{
			if (m_onlosecaptureDelegate != null) {
				m_onlosecaptureDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onpropertychange event 
		/// </summary>
		public void onpropertychange(IHTMLEventObj a) 
		{
			if (m_onpropertychangeDelegate != null) {
				m_onpropertychangeDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onscroll event 
		/// </summary>
		public void onscroll(IHTMLEventObj a) 
		{
			if (m_onscrollDelegate != null) {
				m_onscrollDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onfocus event 
		/// </summary>
		public void onfocus(IHTMLEventObj a) 
		{
			if (m_onfocusDelegate != null) {
				m_onfocusDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onblur event 
		/// </summary>
		public void onblur(IHTMLEventObj a) 
		{
			if (m_onblurDelegate != null) {
				m_onblurDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onresize event 
		/// </summary>
		public void onresize(IHTMLEventObj a) 
		{
			if (m_onresizeDelegate != null) {
				m_onresizeDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondrag event 
		/// </summary>
		public bool ondrag(IHTMLEventObj a) 
		{
			if (m_ondragDelegate != null) {
				return m_ondragDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondragend event 
		/// </summary>
		public void ondragend(IHTMLEventObj a) 
		{
			if (m_ondragendDelegate != null) {
				m_ondragendDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondragenter event 
		/// </summary>
		public bool ondragenter(IHTMLEventObj a) 
		{
			if (m_ondragenterDelegate != null) {
				return m_ondragenterDelegate(a);
			} else {
				// Drag enter and drag over share the false default. A host that wants a different
				// answer must attach handlers for both, since this method never reads the other's
				// handler.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondragover event 
		/// </summary>
		public bool ondragover(IHTMLEventObj a) 
		{
			if (m_ondragoverDelegate != null) {
				return m_ondragoverDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondragleave event 
		/// </summary>
		public void ondragleave(IHTMLEventObj a) 
		{
			if (m_ondragleaveDelegate != null) {
				m_ondragleaveDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondrop event 
		/// </summary>
		public bool ondrop(IHTMLEventObj a) 
		{
			if (m_ondropDelegate != null) {
				return m_ondropDelegate(a);
			} else {
				// Drop answers false when no handler is attached. The drop handler's own answer is
				// used only when one is attached.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onbeforecut event 
		/// </summary>
		public bool onbeforecut(IHTMLEventObj a) 
		{
			if (m_onbeforecutDelegate != null) {
				return m_onbeforecutDelegate(a);
			} else {
				// Each clipboard step has its own handler. The "before" event and the action event
				// are checked separately, so attaching one never supplies an answer for the other.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.oncut event 
		/// </summary>
		public bool oncut(IHTMLEventObj a) 
		{
			if (m_oncutDelegate != null) {
				return m_oncutDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onbeforecopy event 
		/// </summary>
		public bool onbeforecopy(IHTMLEventObj a) 
		{
			if (m_onbeforecopyDelegate != null) {
				return m_onbeforecopyDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.oncopy event 
		/// </summary>
		public bool oncopy(IHTMLEventObj a) 
		{
			if (m_oncopyDelegate != null) {
				return m_oncopyDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onbeforepaste event 
		/// </summary>
		public bool onbeforepaste(IHTMLEventObj a) 
		{
			if (m_onbeforepasteDelegate != null) {
				return m_onbeforepasteDelegate(a);
			} else {
				// Paste answers false when its handler is missing, even when onbeforepaste has a
				// handler.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onpaste event 
		/// </summary>
		public bool onpaste(IHTMLEventObj a) 
		{
			if (m_onpasteDelegate != null) {
				return m_onpasteDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.oncontextmenu event 
		/// </summary>
		public bool oncontextmenu(IHTMLEventObj a) 
		{
			if (m_oncontextmenuDelegate != null) {
				return m_oncontextmenuDelegate(a);
			} else {
				// The context menu event answers false without a handler. Any other answer has to
				// come from a handler attached by the host.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onrowsdelete event 
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a) 
		{
			if (m_onrowsdeleteDelegate != null) {
				m_onrowsdeleteDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onrowsinserted event 
		/// </summary>
		public void onrowsinserted(IHTMLEventObj a) 
		{
			if (m_onrowsinsertedDelegate != null) {
				m_onrowsinsertedDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.oncellchange event 
		/// </summary>
		public void oncellchange(IHTMLEventObj a) 
		{
			if (m_oncellchangeDelegate != null) {
				m_oncellchangeDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onreadystatechange event 
		/// </summary>
		public void onreadystatechange(IHTMLEventObj a) 
		{
			if (m_onreadystatechangeDelegate != null) {
				m_onreadystatechangeDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onlayoutcomplete event 
		/// </summary>
		public void onlayoutcomplete(IHTMLEventObj a) 
		{
			if (m_onlayoutcompleteDelegate != null) {
				m_onlayoutcompleteDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onpage event 
		/// </summary>
		public void onpage(IHTMLEventObj a) 
		{
			if (m_onpageDelegate != null) {
				m_onpageDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmouseenter event 
		/// </summary>
		public void onmouseenter(IHTMLEventObj a) 
		{
			if (m_onmouseenterDelegate != null) {
				m_onmouseenterDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmouseleave event 
		/// </summary>
		public void onmouseleave(IHTMLEventObj a) 
		{
			if (m_onmouseleaveDelegate != null) {
				m_onmouseleaveDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onactivate event 
		/// </summary>
		public void onactivate(IHTMLEventObj a) 
		{
			if (m_onactivateDelegate != null) {
				m_onactivateDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.ondeactivate event 
		/// </summary>
		public void ondeactivate(IHTMLEventObj a) 
		{
			if (m_ondeactivateDelegate != null) {
				m_ondeactivateDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onbeforedeactivate event 
		/// </summary>
		public bool onbeforedeactivate(IHTMLEventObj a) 
		{
			if (m_onbeforedeactivateDelegate != null) {
				return m_onbeforedeactivateDelegate(a);
			} else {
				// Before-deactivate and before-activate each take their answer only from their own
				// handler and default to false.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onbeforeactivate event 
		/// </summary>
		public bool onbeforeactivate(IHTMLEventObj a) 
		{
			if (m_onbeforeactivateDelegate != null) {
				return m_onbeforeactivateDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onfocusin event 
		/// </summary>
		public void onfocusin(IHTMLEventObj a) 
		{
			if (m_onfocusinDelegate != null) {
				m_onfocusinDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onfocusout event 
		/// </summary>
		public void onfocusout(IHTMLEventObj a) 
		{
			if (m_onfocusoutDelegate != null) {
				m_onfocusoutDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmove event 
		/// </summary>
		public void onmove(IHTMLEventObj a) 
		{
			if (m_onmoveDelegate != null) {
				m_onmoveDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.oncontrolselect event 
		/// </summary>
		public bool oncontrolselect(IHTMLEventObj a) 
		{
			if (m_oncontrolselectDelegate != null) {
				return m_oncontrolselectDelegate(a);
			} else {
				// Control select answers false when no handler is attached.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmovestart event 
		/// </summary>
		public bool onmovestart(IHTMLEventObj a) 
		{
			if (m_onmovestartDelegate != null) {
				return m_onmovestartDelegate(a);
			} else {
				// Move start and resize start answer false without a handler. Their end events,
				// onmoveend and onresizeend, are void and return nothing either way.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmoveend event 
		/// </summary>
		public void onmoveend(IHTMLEventObj a) 
		{
			if (m_onmoveendDelegate != null) {
				m_onmoveendDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onresizestart event 
		/// </summary>
		public bool onresizestart(IHTMLEventObj a) 
		{
			if (m_onresizestartDelegate != null) {
				return m_onresizestartDelegate(a);
			} else {
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onresizeend event 
		/// </summary>
		public void onresizeend(IHTMLEventObj a) 
		{
			if (m_onresizeendDelegate != null) {
				m_onresizeendDelegate(a);
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onmousewheel event 
		/// </summary>
		public bool onmousewheel(IHTMLEventObj a) 
		{
			if (m_onmousewheelDelegate != null) {
				return m_onmousewheelDelegate(a);
			} else {
				// Mouse wheel is a yes/no event here, unlike onmousemove, which is void. It
				// answers false without a handler.
				return false;
			}
		}

		/// <summary>
		/// method signature for HTMLImgEvents2.onload event 
		/// </summary>
		public void onload(IHTMLEventObj a) 
		{
			if (m_onloadDelegate != null) {
				// Load is void here. With no handler attached it has no effect.
				m_onloadDelegate(a);
			}
		}
		#endregion

		/// <summary>
		/// constructor
		/// </summary>
		internal HTMLImgEvents2_SinkHelper() : base() {
			// The cookie starts at 0 and every handler starts unattached. Until handlers are
			// assigned, each bool event answers false and each void event is a no-op.
			m_dwCookie = 0;
			// These assignments repeat the field defaults the runtime already gives. Removing one
			// changes nothing, but a new event added to the class should get a matching line so
			// the list stays complete.
			m_onerrorDelegate = null;
			m_onabortDelegate = null;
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
			m_onloadDelegate = null;
		}
	}
}
