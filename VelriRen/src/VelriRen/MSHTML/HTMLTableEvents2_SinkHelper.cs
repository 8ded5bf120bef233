/*
 * Forwards table element events to handlers stored in delegate fields, with one field per event.
 * The constructor sets all of those fields to null and the cookie to zero, so a new instance
 * handles nothing until fields are assigned. Each public method takes the event object, checks its
 * own field, and calls that handler with the same object if one is set. Methods typed bool return
 * the handler's result, or false when no handler is set; void methods do nothing in that case. The
 * class is sealed, hidden from type library browsers, and exposes no automatically generated class
 * interface to COM.
 */
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML
{

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLTableEvents2_SinkHelper
	{
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a helper. The new
		/// object has no handlers and does nothing for any event until its fields are assigned.
		/// </summary>
		internal HTMLTableEvents2_SinkHelper()
		{
			// The cookie starts at zero, and nothing in this class reads or changes it afterward.
			m_dwCookie = 0;
			// Setting each delegate to null gives the same values the runtime would assign by
			// default. It keeps every event method on its no-handler path until a field is
			// assigned.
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
		}

		/// <summary>
		/// With no handler stored, the result is false; otherwise the delegate's own return value
		/// is passed back unchanged. For example, a handler that returns true makes onhelp return
		/// true.
		/// </summary>
		public bool onhelp(IHTMLEventObj a)
		{
			if (m_onhelpDelegate == null)
			{
				return false;
			}
			return m_onhelpDelegate(a);
		}

		public bool onclick(IHTMLEventObj a)
		{
			if (m_onclickDelegate == null)
			{
				return false;
			}
			return m_onclickDelegate(a);
		}

		public bool ondblclick(IHTMLEventObj a)
		{
			if (m_ondblclickDelegate == null)
			{
				return false;
			}
			return m_ondblclickDelegate(a);
		}

		public bool onkeypress(IHTMLEventObj a)
		{
			if (m_onkeypressDelegate == null)
			{
				return false;
			}
			return m_onkeypressDelegate(a);
		}

		/// <summary>
		/// For void events, the handler gets the event object exactly once when the field is set.
		/// When the field is null, the call is ignored with no fallback or error. Any exception the
		/// handler throws propagates to the caller.
		/// </summary>
		public void onkeydown(IHTMLEventObj a)
		{
			if (m_onkeydownDelegate != null)
			{
				m_onkeydownDelegate(a);
				return;
			}
		}

		public void onkeyup(IHTMLEventObj a)
		{
			if (m_onkeyupDelegate != null)
			{
				m_onkeyupDelegate(a);
				return;
			}
		}

		public void onmouseout(IHTMLEventObj a)
		{
			if (m_onmouseoutDelegate != null)
			{
				m_onmouseoutDelegate(a);
				return;
			}
		}

		public void onmouseover(IHTMLEventObj a)
		{
			if (m_onmouseoverDelegate != null)
			{
				m_onmouseoverDelegate(a);
				return;
			}
		}

		public void onmousemove(IHTMLEventObj a)
		{
			if (m_onmousemoveDelegate != null)
			{
				m_onmousemoveDelegate(a);
				return;
			}
		}

		public void onmousedown(IHTMLEventObj a)
		{
			if (m_onmousedownDelegate != null)
			{
				m_onmousedownDelegate(a);
				return;
			}
		}

		public void onmouseup(IHTMLEventObj a)
		{
			if (m_onmouseupDelegate != null)
			{
				m_onmouseupDelegate(a);
				return;
			}
		}

		/// <summary>
		/// This follows the same bool pattern as onhelp: false is returned whenever the field is
		/// null, so a caller cannot tell a missing handler from a handler that returned false.
		/// </summary>
		public bool onselectstart(IHTMLEventObj a)
		{
			if (m_onselectstartDelegate == null)
			{
				return false;
			}
			return m_onselectstartDelegate(a);
		}

		public void onfilterchange(IHTMLEventObj a)
		{
			if (m_onfilterchangeDelegate != null)
			{
				m_onfilterchangeDelegate(a);
				return;
			}
		}

		public bool ondragstart(IHTMLEventObj a)
		{
			if (m_ondragstartDelegate == null)
			{
				return false;
			}
			return m_ondragstartDelegate(a);
		}

		public bool onbeforeupdate(IHTMLEventObj a)
		{
			if (m_onbeforeupdateDelegate == null)
			{
				return false;
			}
			return m_onbeforeupdateDelegate(a);
		}

		public void onafterupdate(IHTMLEventObj a)
		{
			if (m_onafterupdateDelegate != null)
			{
				m_onafterupdateDelegate(a);
				return;
			}
		}

		public bool onerrorupdate(IHTMLEventObj a)
		{
			if (m_onerrorupdateDelegate == null)
			{
				return false;
			}
			return m_onerrorupdateDelegate(a);
		}

		public bool onrowexit(IHTMLEventObj a)
		{
			if (m_onrowexitDelegate == null)
			{
				return false;
			}
			return m_onrowexitDelegate(a);
		}

		/// <summary>
		/// onrowexit above returns bool while onrowenter is void, so only the exit side can report
		/// a result back.
		/// </summary>
		public void onrowenter(IHTMLEventObj a)
		{
			if (m_onrowenterDelegate != null)
			{
				m_onrowenterDelegate(a);
				return;
			}
		}

		public void ondatasetchanged(IHTMLEventObj a)
		{
			if (m_ondatasetchangedDelegate != null)
			{
				m_ondatasetchangedDelegate(a);
				return;
			}
		}

		public void ondataavailable(IHTMLEventObj a)
		{
			if (m_ondataavailableDelegate != null)
			{
				m_ondataavailableDelegate(a);
				return;
			}
		}

		public void ondatasetcomplete(IHTMLEventObj a)
		{
			if (m_ondatasetcompleteDelegate != null)
			{
				m_ondatasetcompleteDelegate(a);
				return;
			}
		}

		public void onlosecapture(IHTMLEventObj a)
		{
			if (m_onlosecaptureDelegate != null)
			{
				m_onlosecaptureDelegate(a);
				return;
			}
		}

		/// <summary>
		/// The event object is passed through without inspection, so a null argument reaches the
		/// handler as null.
		/// </summary>
		public void onpropertychange(IHTMLEventObj a)
		{
			if (m_onpropertychangeDelegate != null)
			{
				m_onpropertychangeDelegate(a);
				return;
			}
		}

		public void onscroll(IHTMLEventObj a)
		{
			if (m_onscrollDelegate != null)
			{
				m_onscrollDelegate(a);
				return;
			}
		}

		public void onfocus(IHTMLEventObj a)
		{
			if (m_onfocusDelegate != null)
			{
				m_onfocusDelegate(a);
				return;
			}
		}

		public void onblur(IHTMLEventObj a)
		{
			if (m_onblurDelegate != null)
			{
				m_onblurDelegate(a);
				return;
			}
		}

		public void onresize(IHTMLEventObj a)
		{
			if (m_onresizeDelegate != null)
			{
				m_onresizeDelegate(a);
				return;
			}
		}

		/// <summary>
		/// Unlike ondragend and ondragleave, this drag event returns the handler's bool, and it
		/// defaults to false when no handler is set.
		/// </summary>
		public bool ondrag(IHTMLEventObj a)
		{
			if (m_ondragDelegate == null)
			{
				return false;
			}
			return m_ondragDelegate(a);
		}

		public void ondragend(IHTMLEventObj a)
		{
			if (m_ondragendDelegate != null)
			{
				m_ondragendDelegate(a);
				return;
			}
		}

		public bool ondragenter(IHTMLEventObj a)
		{
			if (m_ondragenterDelegate == null)
			{
				return false;
			}
			return m_ondragenterDelegate(a);
		}

		public bool ondragover(IHTMLEventObj a)
		{
			if (m_ondragoverDelegate == null)
			{
				return false;
			}
			return m_ondragoverDelegate(a);
		}

		public void ondragleave(IHTMLEventObj a)
		{
			if (m_ondragleaveDelegate != null)
			{
				m_ondragleaveDelegate(a);
				return;
			}
		}

		public bool ondrop(IHTMLEventObj a)
		{
			if (m_ondropDelegate == null)
			{
				return false;
			}
			return m_ondropDelegate(a);
		}

		/// <summary>
		/// Each clipboard event here, including the before variants, follows the bool pattern and
		/// returns false when no handler is set.
		/// </summary>
		public bool onbeforecut(IHTMLEventObj a)
		{
			if (m_onbeforecutDelegate == null)
			{
				return false;
			}
			return m_onbeforecutDelegate(a);
		}

		public bool oncut(IHTMLEventObj a)
		{
			if (m_oncutDelegate == null)
			{
				return false;
			}
			return m_oncutDelegate(a);
		}

		public bool onbeforecopy(IHTMLEventObj a)
		{
			if (m_onbeforecopyDelegate == null)
			{
				return false;
			}
			return m_onbeforecopyDelegate(a);
		}

		public bool oncopy(IHTMLEventObj a)
		{
			if (m_oncopyDelegate == null)
			{
				return false;
			}
			return m_oncopyDelegate(a);
		}

		public bool onbeforepaste(IHTMLEventObj a)
		{
			if (m_onbeforepasteDelegate == null)
			{
				return false;
			}
			return m_onbeforepasteDelegate(a);
		}

		public bool onpaste(IHTMLEventObj a)
		{
			if (m_onpasteDelegate == null)
			{
				return false;
			}
			return m_onpasteDelegate(a);
		}

		public bool oncontextmenu(IHTMLEventObj a)
		{
			if (m_oncontextmenuDelegate == null)
			{
				return false;
			}
			return m_oncontextmenuDelegate(a);
		}

		/// <summary>
		/// Row and cell change notifications are void, so anything their handlers compute is not
		/// passed back to the caller.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj a)
		{
			if (m_onrowsdeleteDelegate != null)
			{
				m_onrowsdeleteDelegate(a);
				return;
			}
		}

		public void onrowsinserted(IHTMLEventObj a)
		{
			if (m_onrowsinsertedDelegate != null)
			{
				m_onrowsinsertedDelegate(a);
				return;
			}
		}

		public void oncellchange(IHTMLEventObj a)
		{
			if (m_oncellchangeDelegate != null)
			{
				m_oncellchangeDelegate(a);
				return;
			}
		}

		public void onreadystatechange(IHTMLEventObj a)
		{
			if (m_onreadystatechangeDelegate != null)
			{
				m_onreadystatechangeDelegate(a);
				return;
			}
		}

		public void onlayoutcomplete(IHTMLEventObj a)
		{
			if (m_onlayoutcompleteDelegate != null)
			{
				m_onlayoutcompleteDelegate(a);
				return;
			}
		}

		public void onpage(IHTMLEventObj a)
		{
			if (m_onpageDelegate != null)
			{
				m_onpageDelegate(a);
				return;
			}
		}

		public void onmouseenter(IHTMLEventObj a)
		{
			if (m_onmouseenterDelegate != null)
			{
				m_onmouseenterDelegate(a);
				return;
			}
		}

		public void onmouseleave(IHTMLEventObj a)
		{
			if (m_onmouseleaveDelegate != null)
			{
				m_onmouseleaveDelegate(a);
				return;
			}
		}

		public void onactivate(IHTMLEventObj a)
		{
			if (m_onactivateDelegate != null)
			{
				m_onactivateDelegate(a);
				return;
			}
		}

		public void ondeactivate(IHTMLEventObj a)
		{
			if (m_ondeactivateDelegate != null)
			{
				m_ondeactivateDelegate(a);
				return;
			}
		}

		/// <summary>
		/// Both before-activation methods return bool, while onactivate and ondeactivate are void.
		/// The return statement depends on the stored delegate producing a bool, so the method and
		/// field types must change together.
		/// </summary>
		public bool onbeforedeactivate(IHTMLEventObj a)
		{
			if (m_onbeforedeactivateDelegate == null)
			{
				return false;
			}
			return m_onbeforedeactivateDelegate(a);
		}

		public bool onbeforeactivate(IHTMLEventObj a)
		{
			if (m_onbeforeactivateDelegate == null)
			{
				return false;
			}
			return m_onbeforeactivateDelegate(a);
		}

		public void onfocusin(IHTMLEventObj a)
		{
			if (m_onfocusinDelegate != null)
			{
				m_onfocusinDelegate(a);
				return;
			}
		}

		public void onfocusout(IHTMLEventObj a)
		{
			if (m_onfocusoutDelegate != null)
			{
				m_onfocusoutDelegate(a);
				return;
			}
		}

		public void onmove(IHTMLEventObj a)
		{
			if (m_onmoveDelegate != null)
			{
				m_onmoveDelegate(a);
				return;
			}
		}

		/// <summary>
		/// The start-style events here (control select, move start, resize start) return bool,
		/// while their end counterparts are void and report nothing back.
		/// </summary>
		public bool oncontrolselect(IHTMLEventObj a)
		{
			if (m_oncontrolselectDelegate == null)
			{
				return false;
			}
			return m_oncontrolselectDelegate(a);
		}

		public bool onmovestart(IHTMLEventObj a)
		{
			if (m_onmovestartDelegate == null)
			{
				return false;
			}
			return m_onmovestartDelegate(a);
		}

		/// <summary>
		/// This is a void end event: when no handler is stored, the notification has no effect.
		/// </summary>
		public void onmoveend(IHTMLEventObj a)
		{
			if (m_onmoveendDelegate != null)
			{
				m_onmoveendDelegate(a);
				return;
			}
		}

		public bool onresizestart(IHTMLEventObj a)
		{
			if (m_onresizestartDelegate == null)
			{
				return false;
			}
			return m_onresizestartDelegate(a);
		}

		public void onresizeend(IHTMLEventObj a)
		{
			if (m_onresizeendDelegate != null)
			{
				m_onresizeendDelegate(a);
				return;
			}
		}

		/// <summary>
		/// Like the others, this method checks only its own field, so assigning one delegate never
		/// changes how any other event is handled.
		/// </summary>
		public bool onmousewheel(IHTMLEventObj a)
		{
			if (m_onmousewheelDelegate == null)
			{
				return false;
			}
			return m_onmousewheelDelegate(a);
		}
	}
}
