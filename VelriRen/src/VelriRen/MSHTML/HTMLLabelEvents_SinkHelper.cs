/*
 * Forwards each event method of the HTMLLabelEvents interface to a matching delegate field, so a
 * caller reacts only to the label events whose delegates it sets. Methods that return bool yield
 * false when their delegate is null and otherwise pass back whatever the delegate returns; the &&
 * short-circuits, so a null delegate is never invoked. Void methods call their delegate if one is
 * set and otherwise do nothing. The internal constructor starts every delegate as null and
 * m_dwCookie as zero, so a new instance answers false or does nothing for every event until
 * delegates are assigned. ClassInterfaceType.None exposes the object to COM only through the
 * interfaces it implements, with no generated class interface, and FHidden marks the type as
 * hidden in type library browsers.
 */
using System.Runtime.InteropServices;

using VelriRen.MSHTML;

namespace VelriRen.MSHTML {
	/// <summary>
	///     Client implementation of HTMLLabelEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLLabelEvents_SinkHelper : HTMLLabelEvents {
		/// <summary>
		/// Worked cases: if m_onhelpDelegate is null, the left operand is false, the call is
		/// skipped and onhelp returns false; if a delegate is set and returns true, onhelp returns
		/// true; if it returns false, onhelp returns false.
		/// </summary>
		public bool onhelp() {
			return ((m_onhelpDelegate != null) && (m_onhelpDelegate())); 
		}


		/// <summary>
		/// Same pattern as onhelp: the handler's own bool becomes the interface's return value
		/// unchanged, so the event source receives exactly what the handler answers.
		/// </summary>
		public bool onclick() {
			return ((m_onclickDelegate != null) && (m_onclickDelegate())); 
		}


		public bool ondblclick() {
			return ((m_ondblclickDelegate != null) && (m_ondblclickDelegate())); 
		}


		public bool onkeypress() {
			return ((m_onkeypressDelegate != null) && (m_onkeypressDelegate())); 
		}


		/// <summary>
		/// Unlike the bool methods, nothing is reported back to the event source here, and a null
		/// delegate turns the call into a no-op rather than an error.
		/// </summary>
		public void onkeydown() {
			if (m_onkeydownDelegate != null) { m_onkeydownDelegate(); return; } 
		}


		public void onkeyup() {
			if (m_onkeyupDelegate != null) { m_onkeyupDelegate(); return; } 
		}


		public void onmouseout() {
			if (m_onmouseoutDelegate != null) { m_onmouseoutDelegate(); return; } 
		}


		public void onmouseover() {
			if (m_onmouseoverDelegate != null) { m_onmouseoverDelegate(); return; } 
		}


		public void onmousemove() {
			if (m_onmousemoveDelegate != null) { m_onmousemoveDelegate(); return; } 
		}


		public void onmousedown() {
			if (m_onmousedownDelegate != null) { m_onmousedownDelegate(); return; } 
		}


		public void onmouseup() {
			if (m_onmouseupDelegate != null) { m_onmouseupDelegate(); return; } 
		}


		/// <summary>
		/// An unset delegate makes this return false, the same value a handler would give by
		/// returning false, so the caller of onselectstart cannot tell an absent handler from one
		/// that answered false.
		/// </summary>
		public bool onselectstart() {
			return ((m_onselectstartDelegate != null) && (m_onselectstartDelegate())); 
		}


		public void onfilterchange() {
			if (m_onfilterchangeDelegate != null) { m_onfilterchangeDelegate(); return; } 
		}


		public bool ondragstart() {
			return ((m_ondragstartDelegate != null) && (m_ondragstartDelegate())); 
		}


		public bool onbeforeupdate() {
			return ((m_onbeforeupdateDelegate != null) && (m_onbeforeupdateDelegate())); 
		}


		/// <summary>
		/// Shares only a naming theme with onbeforeupdate; the two read separate delegate fields,
		/// so setting one leaves the other unset and its event still does nothing.
		/// </summary>
		public void onafterupdate() {
			if (m_onafterupdateDelegate != null) { m_onafterupdateDelegate(); return; } 
		}


		public bool onerrorupdate() {
			return ((m_onerrorupdateDelegate != null) && (m_onerrorupdateDelegate())); 
		}


		public bool onrowexit() {
			return ((m_onrowexitDelegate != null) && (m_onrowexitDelegate())); 
		}


		public void onrowenter() {
			if (m_onrowenterDelegate != null) { m_onrowenterDelegate(); return; } 
		}


		public void ondatasetchanged() {
			if (m_ondatasetchangedDelegate != null) { m_ondatasetchangedDelegate(); return; } 
		}


		public void ondataavailable() {
			if (m_ondataavailableDelegate != null) { m_ondataavailableDelegate(); return; } 
		}


		public void ondatasetcomplete() {
			if (m_ondatasetcompleteDelegate != null) { m_ondatasetcompleteDelegate(); return; } 
		}


		public void onlosecapture() {
			if (m_onlosecaptureDelegate != null) { m_onlosecaptureDelegate(); return; } 
		}


		public void onpropertychange() {
			if (m_onpropertychangeDelegate != null) { m_onpropertychangeDelegate(); return; } 
		}


		public void onscroll() {
			if (m_onscrollDelegate != null) { m_onscrollDelegate(); return; } 
		}


		public void onfocus() {
			if (m_onfocusDelegate != null) { m_onfocusDelegate(); return; } 
		}


		public void onblur() {
			if (m_onblurDelegate != null) { m_onblurDelegate(); return; } 
		}


		public void onresize() {
			if (m_onresizeDelegate != null) { m_onresizeDelegate(); return; } 
		}


		/// <summary>
		/// The call to the delegate is not wrapped in any handling, so an exception thrown by the
		/// handler propagates out of ondrag to whoever raised the event.
		/// </summary>
		public bool ondrag() {
			return ((m_ondragDelegate != null) && (m_ondragDelegate())); 
		}


		public void ondragend() {
			if (m_ondragendDelegate != null) { m_ondragendDelegate(); return; } 
		}


		public bool ondragenter() {
			return ((m_ondragenterDelegate != null) && (m_ondragenterDelegate())); 
		}


		public bool ondragover() {
			return ((m_ondragoverDelegate != null) && (m_ondragoverDelegate())); 
		}


		public void ondragleave() {
			if (m_ondragleaveDelegate != null) { m_ondragleaveDelegate(); return; } 
		}


		/// <summary>
		/// If m_ondropDelegate is a multicast delegate, every handler in its invocation list runs,
		/// but C# gives back only the last handler's return value, and that is what ondrop returns.
		/// </summary>
		public bool ondrop() {
			return ((m_ondropDelegate != null) && (m_ondropDelegate())); 
		}


		public bool onbeforecut() {
			return ((m_onbeforecutDelegate != null) && (m_onbeforecutDelegate())); 
		}


		public bool oncut() {
			return ((m_oncutDelegate != null) && (m_oncutDelegate())); 
		}


		public bool onbeforecopy() {
			return ((m_onbeforecopyDelegate != null) && (m_onbeforecopyDelegate())); 
		}


		public bool oncopy() {
			return ((m_oncopyDelegate != null) && (m_oncopyDelegate())); 
		}


		public bool onbeforepaste() {
			return ((m_onbeforepasteDelegate != null) && (m_onbeforepasteDelegate())); 
		}


		public bool onpaste() {
			return ((m_onpasteDelegate != null) && (m_onpasteDelegate())); 
		}


		public bool oncontextmenu() {
			return ((m_oncontextmenuDelegate != null) && (m_oncontextmenuDelegate())); 
		}


		public void onrowsdelete() {
			if (m_onrowsdeleteDelegate != null) { m_onrowsdeleteDelegate(); return; } 
		}


		public void onrowsinserted() {
			if (m_onrowsinsertedDelegate != null) { m_onrowsinsertedDelegate(); return; } 
		}


		public void oncellchange() {
			if (m_oncellchangeDelegate != null) { m_oncellchangeDelegate(); return; } 
		}


		/// <summary>
		/// The delegate is invoked with no arguments, so nothing about the particular state change
		/// reaches the handler through this call.
		/// </summary>
		public void onreadystatechange() {
			if (m_onreadystatechangeDelegate != null) { m_onreadystatechangeDelegate(); return; } 
		}


		public void onbeforeeditfocus() {
			if (m_onbeforeeditfocusDelegate != null) { m_onbeforeeditfocusDelegate(); return; } 
		}


		public void onlayoutcomplete() {
			if (m_onlayoutcompleteDelegate != null) { m_onlayoutcompleteDelegate(); return; } 
		}


		public void onpage() {
			if (m_onpageDelegate != null) { m_onpageDelegate(); return; } 
		}


		public bool onbeforedeactivate() {
			return ((m_onbeforedeactivateDelegate != null) && (m_onbeforedeactivateDelegate())); 
		}


		public bool onbeforeactivate() {
			return ((m_onbeforeactivateDelegate != null) && (m_onbeforeactivateDelegate())); 
		}


		public void onmove() {
			if (m_onmoveDelegate != null) { m_onmoveDelegate(); return; } 
		}


		public bool oncontrolselect() {
			return ((m_oncontrolselectDelegate != null) && (m_oncontrolselectDelegate())); 
		}


		public bool onmovestart() {
			return ((m_onmovestartDelegate != null) && (m_onmovestartDelegate())); 
		}


		public void onmoveend() {
			if (m_onmoveendDelegate != null) { m_onmoveendDelegate(); return; } 
		}


		public bool onresizestart() {
			return ((m_onresizestartDelegate != null) && (m_onresizestartDelegate())); 
		}


		public void onresizeend() {
			if (m_onresizeendDelegate != null) { m_onresizeendDelegate(); return; } 
		}


		public void onmouseenter() {
			if (m_onmouseenterDelegate != null) { m_onmouseenterDelegate(); return; } 
		}


		public void onmouseleave() {
			if (m_onmouseleaveDelegate != null) { m_onmouseleaveDelegate(); return; } 
		}


		/// <summary>
		/// Follows the bool pattern: with no delegate set the result is false; with one set, its
		/// result is returned as is.
		/// </summary>
		public bool onmousewheel() {
			return ((m_onmousewheelDelegate != null) && (m_onmousewheelDelegate())); 
		}


		public void onactivate() {
			if (m_onactivateDelegate != null) { m_onactivateDelegate(); return; } 
		}


		public void ondeactivate() {
			if (m_ondeactivateDelegate != null) { m_ondeactivateDelegate(); return; } 
		}


		public void onfocusin() {
			if (m_onfocusinDelegate != null) { m_onfocusinDelegate(); return; } 
		}


		/// <summary>
		/// For void delegates such as this one, a multicast delegate runs each of its handlers in
		/// invocation-list order, and an exception in one stops the rest from running.
		/// </summary>
		public void onfocusout() {
			if (m_onfocusoutDelegate != null) { m_onfocusoutDelegate(); return; } 
		}


		/// <summary>
		/// Being internal, the constructor can be called only from code in the same assembly.
		/// Assigning null and zero here gives the same values the runtime already puts in fresh
		/// fields, so every event method starts in its no-handler branch.
		/// </summary>
		internal HTMLLabelEvents_SinkHelper() : base() {
			// Reset to zero alongside the delegates; none of the event methods read or change it.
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


	}
	


}
