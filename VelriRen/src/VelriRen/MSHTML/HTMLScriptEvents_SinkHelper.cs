using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace VelriRen.MSHTML
{
	/// <summary>
	/// An object of this class implements the event handlers (sink interface) for the event source
	/// interface HTMLScriptEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLScriptEvents_SinkHelper
	{
		/// <summary>
		/// Internal so that only code in this assembly can create the sink; the host shell receives
		/// it already built and only fills in the handler slots.
		/// </summary>
		internal HTMLScriptEvents_SinkHelper()
		{
			// The cookie starts at zero and stays so until the sink is connected to the event
			// source; a nonzero value marks a live connection that must be undone on teardown.
			m_dwCookie = 0;

			// Every handler slot starts empty, so each helper below falls back to its no-handler
			// path until the host shell assigns a delegate.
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
			m_onfocusoutDelegate = null;
		}

		// onerror event helper
		public void onerror() 
		{
			// Events that cannot be cancelled return nothing, so a missing handler simply means
			// the event is dropped without any effect on the engine.
			if (m_onerrorDelegate != null) 
				m_onerrorDelegate();
		}

		// onhelp event helper
		public bool onhelp() 
		{
			// When no handler is registered a cancellable event answers true, so the engine
			// carries on with its default action; only a registered handler returning false can
			// cancel it.
			return m_onhelpDelegate != null ? m_onhelpDelegate() : true;
		}

		// onclick event helper
		public bool onclick() 
		{
			// Returning false from the click handler stops the engine's default handling of the
			// click, for example following a link.
			return m_onclickDelegate != null ? m_onclickDelegate() : true;
		}

		// ondblclick event helper
		public bool ondblclick() 
		{
			return m_ondblclickDelegate != null ? m_ondblclickDelegate() : true;
		}

		// onkeypress event helper
		public bool onkeypress() 
		{
			// Key presses are cancellable but key down and key up are not, so a handler wanting to
			// suppress typed characters must act here.
			return m_onkeypressDelegate != null ? m_onkeypressDelegate() : true;
		}

		// onkeydown event helper
		public void onkeydown() 
		{
			if (m_onkeydownDelegate != null) 
				m_onkeydownDelegate();
		}

		// onkeyup event helper
		public void onkeyup() 
		{
			if (m_onkeyupDelegate != null) 
				m_onkeyupDelegate();
		}

		// onmouseout event helper
		public void onmouseout() 
		{
			if (m_onmouseoutDelegate != null) 
				m_onmouseoutDelegate();
		}

		// onmouseover event helper
		public void onmouseover() 
		{
			if (m_onmouseoverDelegate != null) 
				m_onmouseoverDelegate();
		}

		// onmousemove event helper
		public void onmousemove() 
		{
			if (m_onmousemoveDelegate != null) 
				m_onmousemoveDelegate();
		}

		// onmousedown event helper
		public void onmousedown() 
		{
			if (m_onmousedownDelegate != null) 
				m_onmousedownDelegate();
		}

		// onmouseup event helper
		public void onmouseup() 
		{
			if (m_onmouseupDelegate != null) 
				m_onmouseupDelegate();
		}

		// onselectstart event helper
		public bool onselectstart() 
		{
			// Returning false here prevents the user from starting a text selection in the
			// element.
			return m_onselectstartDelegate != null ? m_onselectstartDelegate() : true;
		}

		// onfilterchange event helper
		public void onfilterchange() 
		{
			if (m_onfilterchangeDelegate != null) 
				m_onfilterchangeDelegate();
		}

		// ondragstart event helper
		public bool ondragstart() 
		{
			// This is the only drag event whose answer can stop a drag before it begins; ondrag,
			// ondragenter, ondragover and ondrop are cancellable too, while ondragend and
			// ondragleave are not.
			return m_ondragstartDelegate != null ? m_ondragstartDelegate() : true;
		}

		// onbeforeupdate event helper
		public bool onbeforeupdate() 
		{
			// A false answer rejects the pending data-bound update before it is written, so
			// onafterupdate is then not expected to follow.
			return m_onbeforeupdateDelegate != null ? m_onbeforeupdateDelegate() : true;
		}

		// onafterupdate event helper
		public void onafterupdate() 
		{
			if (m_onafterupdateDelegate != null) 
				m_onafterupdateDelegate();
		}

		// onerrorupdate event helper
		public bool onerrorupdate() 
		{
			return m_onerrorupdateDelegate != null ? m_onerrorupdateDelegate() : true;
		}

		// onrowexit event helper
		public bool onrowexit() 
		{
			// A false answer keeps the current data row from being left, so onrowenter does not
			// fire for the next row.
			return m_onrowexitDelegate != null ? m_onrowexitDelegate() : true;
		}

		// onrowenter event helper
		public void onrowenter() 
		{
			if (m_onrowenterDelegate != null) 
				m_onrowenterDelegate();
		}

		// ondatasetchanged event helper
		public void ondatasetchanged() 
		{
			if (m_ondatasetchangedDelegate != null) 
				m_ondatasetchangedDelegate();
		}

		// ondataavailable event helper
		public void ondataavailable() 
		{
			if (m_ondataavailableDelegate != null) 
				m_ondataavailableDelegate();
		}

		// ondatasetcomplete event helper
		public void ondatasetcomplete() 
		{
			if (m_ondatasetcompleteDelegate != null) 
				m_ondatasetcompleteDelegate();
		}

		// onlosecapture event helper
		public void onlosecapture() 
		{
			if (m_onlosecaptureDelegate != null) 
				m_onlosecaptureDelegate();
		}

		// onpropertychange event helper
		public void onpropertychange() 
		{
			if (m_onpropertychangeDelegate != null) 
				m_onpropertychangeDelegate();
		}

		// onscroll event helper
		public void onscroll() 
		{
			if (m_onscrollDelegate != null) 
				m_onscrollDelegate();
		}

		// onfocus event helper
		public void onfocus() 
		{
			if (m_onfocusDelegate != null) 
				m_onfocusDelegate();
		}

		// onblur event helper
		public void onblur() 
		{
			if (m_onblurDelegate != null) 
				m_onblurDelegate();
		}

		// onresize event helper
		public void onresize() 
		{
			if (m_onresizeDelegate != null) 
				m_onresizeDelegate();
		}

		// ondrag event helper
		public bool ondrag() 
		{
			return m_ondragDelegate != null ? m_ondragDelegate() : true;
		}

		// ondragend event helper
		public void ondragend() 
		{
			if (m_ondragendDelegate != null) 
				m_ondragendDelegate();
		}

		// ondragenter event helper
		public bool ondragenter() 
		{
			return m_ondragenterDelegate != null ? m_ondragenterDelegate() : true;
		}

		// ondragover event helper
		public bool ondragover() 
		{
			return m_ondragoverDelegate != null ? m_ondragoverDelegate() : true;
		}

		// ondragleave event helper
		public void ondragleave() 
		{
			if (m_ondragleaveDelegate != null) 
				m_ondragleaveDelegate();
		}

		// ondrop event helper
		public bool ondrop() 
		{
			return m_ondropDelegate != null ? m_ondropDelegate() : true;
		}

		// onbeforecut event helper
		public bool onbeforecut() 
		{
			// Each clipboard action has a "before" event and a main event, and both are
			// cancellable; the "before" answer decides whether the action is offered at all.
			return m_onbeforecutDelegate != null ? m_onbeforecutDelegate() : true;
		}

		// oncut event helper
		public bool oncut() 
		{
			return m_oncutDelegate != null ? m_oncutDelegate() : true;
		}

		// onbeforecopy event helper
		public bool onbeforecopy() 
		{
			return m_onbeforecopyDelegate != null ? m_onbeforecopyDelegate() : true;
		}

		// oncopy event helper
		public bool oncopy() 
		{
			return m_oncopyDelegate != null ? m_oncopyDelegate() : true;
		}

		// onbeforepaste event helper
		public bool onbeforepaste() 
		{
			return m_onbeforepasteDelegate != null ? m_onbeforepasteDelegate() : true;
		}

		// onpaste event helper
		public bool onpaste() 
		{
			return m_onpasteDelegate != null ? m_onpasteDelegate() : true;
		}

		// oncontextmenu event helper
		public bool oncontextmenu() 
		{
			// Returning false suppresses the engine's own context menu, which lets the host shell
			// show its own in its place.
			return m_oncontextmenuDelegate != null ? m_oncontextmenuDelegate() : true;
		}

		// onrowsdelete event helper
		public void onrowsdelete() 
		{
			if (m_onrowsdeleteDelegate != null) 
				m_onrowsdeleteDelegate();
		}

		// onrowsinserted event helper
		public void onrowsinserted() 
		{
			if (m_onrowsinsertedDelegate != null) 
				m_onrowsinsertedDelegate();
		}

		// oncellchange event helper
		public void oncellchange() 
		{
			if (m_oncellchangeDelegate != null) 
				m_oncellchangeDelegate();
		}

		// onreadystatechange event helper
		public void onreadystatechange() 
		{
			if (m_onreadystatechangeDelegate != null) 
				m_onreadystatechangeDelegate();
		}

		// onbeforeeditfocus event helper
		public void onbeforeeditfocus() 
		{
			if (m_onbeforeeditfocusDelegate != null) 
				m_onbeforeeditfocusDelegate();
		}

		// onlayoutcomplete event helper
		public void onlayoutcomplete() 
		{
			if (m_onlayoutcompleteDelegate != null) 
				m_onlayoutcompleteDelegate();
		}

		// onpage event helper
		public void onpage() 
		{
			if (m_onpageDelegate != null) 
				m_onpageDelegate();
		}

		// onbeforedeactivate event helper
		public bool onbeforedeactivate() 
		{
			// Returning false keeps focus on the current element, so the deactivate and activate
			// events that would follow do not occur.
			return m_onbeforedeactivateDelegate != null ? m_onbeforedeactivateDelegate() : true;
		}

		// onbeforeactivate event helper
		public bool onbeforeactivate() 
		{
			return m_onbeforeactivateDelegate != null ? m_onbeforeactivateDelegate() : true;
		}

		// onmove event helper
		public void onmove() 
		{
			if (m_onmoveDelegate != null) 
				m_onmoveDelegate();
		}

		// oncontrolselect event helper
		public bool oncontrolselect() 
		{
			// A false answer stops the element from being selected as a control in editing mode.
			return m_oncontrolselectDelegate != null ? m_oncontrolselectDelegate() : true;
		}

		// onmovestart event helper
		public bool onmovestart() 
		{
			// Move and resize only let their start events cancel the operation; the later move,
			// moveend and resizeend events are notifications only.
			return m_onmovestartDelegate != null ? m_onmovestartDelegate() : true;
		}

		// onmoveend event helper
		public void onmoveend() 
		{
			if (m_onmoveendDelegate != null) 
				m_onmoveendDelegate();
		}

		// onresizestart event helper
		public bool onresizestart() 
		{
			return m_onresizestartDelegate != null ? m_onresizestartDelegate() : true;
		}

		// onresizeend event helper
		public void onresizeend() 
		{
			if (m_onresizeendDelegate != null) 
				m_onresizeendDelegate();
		}

		// onmouseenter event helper
		public void onmouseenter() 
		{
			if (m_onmouseenterDelegate != null) 
				m_onmouseenterDelegate();
		}

		// onmouseleave event helper
		public void onmouseleave() 
		{
			if (m_onmouseleaveDelegate != null) 
				m_onmouseleaveDelegate();
		}

		// onmousewheel event helper
		public bool onmousewheel() 
		{
			// Returning false cancels the wheel's default scrolling of the content.
			return m_onmousewheelDelegate != null ? m_onmousewheelDelegate() : true;
		}

		// onactivate event helper
		public void onactivate() 
		{
			if (m_onactivateDelegate != null) 
				m_onactivateDelegate();
		}

		// ondeactivate event helper
		public void ondeactivate() 
		{
			if (m_ondeactivateDelegate != null) 
				m_ondeactivateDelegate();
		}

		// onfocusin event helper
		public void onfocusin() 
		{
			if (m_onfocusinDelegate != null) 
				m_onfocusinDelegate();
		}

		// onfocusout event helper
		public void onfocusout() 
		{
			if (m_onfocusoutDelegate != null) 
				m_onfocusoutDelegate();
		}

	} // class HTMLScriptEvents_SinkHelper
}
