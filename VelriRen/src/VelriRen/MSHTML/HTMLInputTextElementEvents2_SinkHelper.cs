/*
 * Receives events for an HTML text input element through the HTMLInputTextElementEvents2 interface
 * and hands each one to a matching delegate field, one field per event method. Each method checks
 * its own field and, when it is set, calls it with the incoming IHTMLEventObj unchanged; when the
 * field is null the event is dropped. Methods declared to return bool pass back the delegate's
 * result, or false when no delegate is set, while void methods do nothing in that case. The
 * constructor starts every delegate field cleared, so events that arrive before a caller assigns a
 * delegate are ignored.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed partial class HTMLInputTextElementEvents2_SinkHelper : HTMLInputTextElementEvents2
	{
		/// <summary>
		/// Being internal, this constructor can only be called by code inside the same assembly,
		/// and the instance it builds starts with no handlers attached.
		/// </summary>
		internal HTMLInputTextElementEvents2_SinkHelper()
		{
			// m_dwCookie starts at zero; none of the event methods below read or change it.
			m_dwCookie = 0;

			// Setting each field to null matches the default for reference fields, but it states
			// the starting rule outright: until a caller assigns a delegate, the matching event
			// method takes its no-handler branch.
			m_onselectDelegate = null;
			m_onloadDelegate = null;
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
			m_onchangeDelegate = null;
		}
		
		/// <summary>
		/// This is the void pattern that every void event method here repeats. The event source
		/// calls it, the argument is forwarded as is, and if the delegate holds several targets,
		/// each runs in the order it was added.
		/// </summary>
		public void onselect (IHTMLEventObj a)
		{
			if (m_onselectDelegate != null)
			{
				// An exception thrown by the delegate is not caught here, so it leaves this method
				// and reaches whoever raised the event.
				m_onselectDelegate(a);
			}
		}
		
		public void onload (IHTMLEventObj a)
		{
			if (m_onloadDelegate != null)
			{
				m_onloadDelegate(a);
			}
		}
		
		public void onerror (IHTMLEventObj a)
		{
			if (m_onerrorDelegate != null)
			{
				m_onerrorDelegate(a);
			}
		}
		
		public void onabort (IHTMLEventObj a)
		{
			if (m_onabortDelegate != null)
			{
				m_onabortDelegate(a);
			}
		}
		
		/// <summary>
		/// This is the bool pattern that the other bool methods repeat. With a delegate set, its
		/// return value becomes the result. If that delegate holds several targets, C# returns only
		/// the last target's value: handlers returning true and then false give false. With no
		/// delegate, the result is false.
		/// </summary>
		public bool onhelp (IHTMLEventObj a)
		{
			if (m_onhelpDelegate != null)
			{
				return m_onhelpDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Traced: with m_onclickDelegate null, onclick returns false; with a single handler that
		/// returns true, onclick returns true. The method adds no logic of its own between the
		/// delegate's result and the caller.
		/// </summary>
		public bool onclick (IHTMLEventObj a)
		{
			if (m_onclickDelegate != null)
			{
				return m_onclickDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool ondblclick (IHTMLEventObj a)
		{
			if (m_ondblclickDelegate != null)
			{
				return m_ondblclickDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool onkeypress (IHTMLEventObj a)
		{
			if (m_onkeypressDelegate != null)
			{
				return m_onkeypressDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Unlike onkeypress above, onkeydown and onkeyup return nothing. Each method's return type
		/// follows the interface signature it implements, so a handler for these two cannot pass a
		/// value back.
		/// </summary>
		public void onkeydown (IHTMLEventObj a)
		{
			if (m_onkeydownDelegate != null)
			{
				m_onkeydownDelegate(a);
			}
		}
		
		public void onkeyup (IHTMLEventObj a)
		{
			if (m_onkeyupDelegate != null)
			{
				m_onkeyupDelegate(a);
			}
		}
		
		public void onmouseout (IHTMLEventObj a)
		{
			if (m_onmouseoutDelegate != null)
			{
				m_onmouseoutDelegate(a);
			}
		}
		
		public void onmouseover (IHTMLEventObj a)
		{
			if (m_onmouseoverDelegate != null)
			{
				m_onmouseoverDelegate(a);
			}
		}
		
		public void onmousemove (IHTMLEventObj a)
		{
			if (m_onmousemoveDelegate != null)
			{
				m_onmousemoveDelegate(a);
			}
		}
		
		public void onmousedown (IHTMLEventObj a)
		{
			if (m_onmousedownDelegate != null)
			{
				m_onmousedownDelegate(a);
			}
		}
		
		public void onmouseup (IHTMLEventObj a)
		{
			if (m_onmouseupDelegate != null)
			{
				m_onmouseupDelegate(a);
			}
		}
		
		/// <summary>
		/// onselectstart returns the handler's bool, or false when m_onselectstartDelegate is null.
		/// A caller that wants anything other than false must assign this delegate.
		/// </summary>
		public bool onselectstart (IHTMLEventObj a)
		{
			if (m_onselectstartDelegate != null)
			{
				return m_onselectstartDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public void onfilterchange (IHTMLEventObj a)
		{
			if (m_onfilterchangeDelegate != null)
			{
				m_onfilterchangeDelegate(a);
			}
		}
		
		public bool ondragstart (IHTMLEventObj a)
		{
			if (m_ondragstartDelegate != null)
			{
				return m_ondragstartDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool onbeforeupdate (IHTMLEventObj a)
		{
			if (m_onbeforeupdateDelegate != null)
			{
				return m_onbeforeupdateDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public void onafterupdate (IHTMLEventObj a)
		{
			if (m_onafterupdateDelegate != null)
			{
				m_onafterupdateDelegate(a);
			}
		}
		
		/// <summary>
		/// onerrorupdate returns a bool, while its neighbours onafterupdate and onrowenter are
		/// void. The delegate type for each field therefore differs by event, and a handler
		/// assigned to a bool field must return a value.
		/// </summary>
		public bool onerrorupdate (IHTMLEventObj a)
		{
			if (m_onerrorupdateDelegate != null)
			{
				return m_onerrorupdateDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool onrowexit (IHTMLEventObj a)
		{
			if (m_onrowexitDelegate != null)
			{
				return m_onrowexitDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public void onrowenter (IHTMLEventObj a)
		{
			if (m_onrowenterDelegate != null)
			{
				m_onrowenterDelegate(a);
			}
		}
		
		public void ondatasetchanged (IHTMLEventObj a)
		{
			if (m_ondatasetchangedDelegate != null)
			{
				m_ondatasetchangedDelegate(a);
			}
		}
		
		public void ondataavailable (IHTMLEventObj a)
		{
			if (m_ondataavailableDelegate != null)
			{
				m_ondataavailableDelegate(a);
			}
		}
		
		public void ondatasetcomplete (IHTMLEventObj a)
		{
			if (m_ondatasetcompleteDelegate != null)
			{
				m_ondatasetcompleteDelegate(a);
			}
		}
		
		public void onlosecapture (IHTMLEventObj a)
		{
			if (m_onlosecaptureDelegate != null)
			{
				m_onlosecaptureDelegate(a);
			}
		}
		
		public void onpropertychange (IHTMLEventObj a)
		{
			if (m_onpropertychangeDelegate != null)
			{
				m_onpropertychangeDelegate(a);
			}
		}
		
		public void onscroll (IHTMLEventObj a)
		{
			if (m_onscrollDelegate != null)
			{
				m_onscrollDelegate(a);
			}
		}
		
		public void onfocus (IHTMLEventObj a)
		{
			if (m_onfocusDelegate != null)
			{
				m_onfocusDelegate(a);
			}
		}
		
		public void onblur (IHTMLEventObj a)
		{
			if (m_onblurDelegate != null)
			{
				m_onblurDelegate(a);
			}
		}
		
		public void onresize (IHTMLEventObj a)
		{
			if (m_onresizeDelegate != null)
			{
				m_onresizeDelegate(a);
			}
		}
		
		/// <summary>
		/// Within the drag group, ondrag, ondragenter and ondragover return bool, while ondragend
		/// and ondragleave are void. Changing any of these signatures would break the match with
		/// the interface this class implements.
		/// </summary>
		public bool ondrag (IHTMLEventObj a)
		{
			if (m_ondragDelegate != null)
			{
				return m_ondragDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public void ondragend (IHTMLEventObj a)
		{
			if (m_ondragendDelegate != null)
			{
				m_ondragendDelegate(a);
			}
		}
		
		public bool ondragenter (IHTMLEventObj a)
		{
			if (m_ondragenterDelegate != null)
			{
				return m_ondragenterDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool ondragover (IHTMLEventObj a)
		{
			if (m_ondragoverDelegate != null)
			{
				return m_ondragoverDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public void ondragleave (IHTMLEventObj a)
		{
			if (m_ondragleaveDelegate != null)
			{
				m_ondragleaveDelegate(a);
			}
		}
		
		/// <summary>
		/// ondrop ends the drag group and, like ondrag, falls back to false when no handler is
		/// assigned.
		/// </summary>
		public bool ondrop (IHTMLEventObj a)
		{
			if (m_ondropDelegate != null)
			{
				return m_ondropDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// The next six methods, onbeforecut through onpaste, all follow the bool pattern. Each
		/// reports its own handler's result, or false when that handler is null, and none of them
		/// calls any other.
		/// </summary>
		public bool onbeforecut (IHTMLEventObj a)
		{
			if (m_onbeforecutDelegate != null)
			{
				return m_onbeforecutDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool oncut (IHTMLEventObj a)
		{
			if (m_oncutDelegate != null)
			{
				return m_oncutDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool onbeforecopy (IHTMLEventObj a)
		{
			if (m_onbeforecopyDelegate != null)
			{
				return m_onbeforecopyDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool oncopy (IHTMLEventObj a)
		{
			if (m_oncopyDelegate != null)
			{
				return m_oncopyDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool onbeforepaste (IHTMLEventObj a)
		{
			if (m_onbeforepasteDelegate != null)
			{
				return m_onbeforepasteDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool onpaste (IHTMLEventObj a)
		{
			if (m_onpasteDelegate != null)
			{
				return m_onpasteDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// oncontextmenu returns the handler's bool, or false when no handler is set.
		/// </summary>
		public bool oncontextmenu (IHTMLEventObj a)
		{
			if (m_oncontextmenuDelegate != null)
			{
				return m_oncontextmenuDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public void onrowsdelete (IHTMLEventObj a)
		{
			if (m_onrowsdeleteDelegate != null)
			{
				m_onrowsdeleteDelegate(a);
			}
		}
		
		public void onrowsinserted (IHTMLEventObj a)
		{
			if (m_onrowsinsertedDelegate != null)
			{
				m_onrowsinsertedDelegate(a);
			}
		}
		
		public void oncellchange (IHTMLEventObj a)
		{
			if (m_oncellchangeDelegate != null)
			{
				m_oncellchangeDelegate(a);
			}
		}
		
		/// <summary>
		/// onreadystatechange is void, so the handler's work is its only effect.
		/// </summary>
		public void onreadystatechange (IHTMLEventObj a)
		{
			if (m_onreadystatechangeDelegate != null)
			{
				m_onreadystatechangeDelegate(a);
			}
		}
		
		public void onlayoutcomplete (IHTMLEventObj a)
		{
			if (m_onlayoutcompleteDelegate != null)
			{
				m_onlayoutcompleteDelegate(a);
			}
		}
		
		public void onpage (IHTMLEventObj a)
		{
			if (m_onpageDelegate != null)
			{
				m_onpageDelegate(a);
			}
		}
		
		public void onmouseenter (IHTMLEventObj a)
		{
			if (m_onmouseenterDelegate != null)
			{
				m_onmouseenterDelegate(a);
			}
		}
		
		public void onmouseleave (IHTMLEventObj a)
		{
			if (m_onmouseleaveDelegate != null)
			{
				m_onmouseleaveDelegate(a);
			}
		}
		
		public void onactivate (IHTMLEventObj a)
		{
			if (m_onactivateDelegate != null)
			{
				m_onactivateDelegate(a);
			}
		}
		
		public void ondeactivate (IHTMLEventObj a)
		{
			if (m_ondeactivateDelegate != null)
			{
				m_ondeactivateDelegate(a);
			}
		}
		
		/// <summary>
		/// onbeforedeactivate and onbeforeactivate return bool, unlike onactivate and ondeactivate
		/// just above them. Each reads only its own field, so setting one handler does not affect
		/// any other event.
		/// </summary>
		public bool onbeforedeactivate (IHTMLEventObj a)
		{
			if (m_onbeforedeactivateDelegate != null)
			{
				return m_onbeforedeactivateDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool onbeforeactivate (IHTMLEventObj a)
		{
			if (m_onbeforeactivateDelegate != null)
			{
				return m_onbeforeactivateDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public void onfocusin (IHTMLEventObj a)
		{
			if (m_onfocusinDelegate != null)
			{
				m_onfocusinDelegate(a);
			}
		}
		
		public void onfocusout (IHTMLEventObj a)
		{
			if (m_onfocusoutDelegate != null)
			{
				m_onfocusoutDelegate(a);
			}
		}
		
		public void onmove (IHTMLEventObj a)
		{
			if (m_onmoveDelegate != null)
			{
				m_onmoveDelegate(a);
			}
		}
		
		/// <summary>
		/// oncontrolselect, onmovestart and onresizestart are the bool methods in this move and
		/// resize group. onmove, onmoveend and onresizeend are void, and their handlers' results
		/// are not used.
		/// </summary>
		public bool oncontrolselect (IHTMLEventObj a)
		{
			if (m_oncontrolselectDelegate != null)
			{
				return m_oncontrolselectDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public bool onmovestart (IHTMLEventObj a)
		{
			if (m_onmovestartDelegate != null)
			{
				return m_onmovestartDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public void onmoveend (IHTMLEventObj a)
		{
			if (m_onmoveendDelegate != null)
			{
				m_onmoveendDelegate(a);
			}
		}
		
		public bool onresizestart (IHTMLEventObj a)
		{
			if (m_onresizestartDelegate != null)
			{
				return m_onresizestartDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		public void onresizeend (IHTMLEventObj a)
		{
			if (m_onresizeendDelegate != null)
			{
				m_onresizeendDelegate(a);
			}
		}
		
		/// <summary>
		/// Among the mouse methods, only onmousewheel returns bool. The others, such as onmousemove
		/// and onmouseenter, just forward the event.
		/// </summary>
		public bool onmousewheel (IHTMLEventObj a)
		{
			if (m_onmousewheelDelegate != null)
			{
				return m_onmousewheelDelegate(a);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// onchange follows the same bool rule as the rest: the handler's value when
		/// m_onchangeDelegate is set, otherwise false.
		/// </summary>
		public bool onchange (IHTMLEventObj a)
		{
			if (m_onchangeDelegate != null)
			{
				return m_onchangeDelegate(a);
			}
			else
			{
				return false;
			}
		}
	}
}
