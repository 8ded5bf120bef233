/*
 * Turns each call made on the HTMLLinkElementEvents interface into a call on a matching delegate
 * field of this partial class. Each event method reads its own field and calls it only when it is
 * non-null, so an event with no handler attached does nothing. Methods with a bool result pass the
 * handler's answer back to their caller, or false when no handler is set. The internal constructor
 * starts every delegate field as null and the cookie field at zero. Handlers therefore have to be
 * stored in those fields after construction before any event can reach them.
 */
using System.Runtime.InteropServices;
namespace VelriRen.MSHTML {
[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLLinkElementEvents_SinkHelper : HTMLLinkElementEvents
	{
		/// <summary>
		/// Void events give the caller nothing back, so a missing handler and a handler that runs
		/// look the same from outside.
		/// </summary>
		public void onload()
		{
			if (m_onloadDelegate != null)
			{
				m_onloadDelegate();
			}
		}

		/// <summary>
		/// The field is read once for the null test and again for the call, so clearing it from
		/// elsewhere between those reads is not guarded against here.
		/// </summary>
		public void onerror()
		{
			if (m_onerrorDelegate != null)
			{
				m_onerrorDelegate();
			}
		}

		/// <summary>
		/// When a handler is set, its bool result is returned unchanged.
		/// </summary>
		public bool onhelp()
		{
			if (m_onhelpDelegate != null)
			{
				return m_onhelpDelegate();
			}
			// False is the fixed answer when no handler is set. For example, with m_onhelpDelegate
			// null, onhelp() returns false without calling anything.
			return false;
		}

		/// <summary>
		/// Follows the same pattern as onhelp. The result comes only from m_onclickDelegate, and
		/// false is returned when that field is null.
		/// </summary>
		public bool onclick()
		{
			if (m_onclickDelegate != null)
			{
				return m_onclickDelegate();
			}
			return false;
		}

		public bool ondblclick()
		{
			if (m_ondblclickDelegate != null)
			{
				return m_ondblclickDelegate();
			}
			return false;
		}

		public bool onkeypress()
		{
			if (m_onkeypressDelegate != null)
			{
				return m_onkeypressDelegate();
			}
			return false;
		}

		/// <summary>
		/// Key down and key up are void here, while onkeypress returns bool, so only the key press
		/// handler can send a value back.
		/// </summary>
		public void onkeydown()
		{
			if (m_onkeydownDelegate != null)
			{
				m_onkeydownDelegate();
			}
		}

		public void onkeyup()
		{
			if (m_onkeyupDelegate != null)
			{
				m_onkeyupDelegate();
			}
		}

		public void onmouseout()
		{
			if (m_onmouseoutDelegate != null)
			{
				m_onmouseoutDelegate();
			}
		}

		public void onmouseover()
		{
			if (m_onmouseoverDelegate != null)
			{
				m_onmouseoverDelegate();
			}
		}

		public void onmousemove()
		{
			if (m_onmousemoveDelegate != null)
			{
				m_onmousemoveDelegate();
			}
		}

		public void onmousedown()
		{
			if (m_onmousedownDelegate != null)
			{
				m_onmousedownDelegate();
			}
		}

		public void onmouseup()
		{
			if (m_onmouseupDelegate != null)
			{
				m_onmouseupDelegate();
			}
		}

		/// <summary>
		/// The caller receives exactly what the handler returns. If the field is null, the caller
		/// gets false rather than a default taken from anywhere else.
		/// </summary>
		public bool onselectstart()
		{
			if (m_onselectstartDelegate != null)
			{
				return m_onselectstartDelegate();
			}
			return false;
		}

		public void onfilterchange()
		{
			if (m_onfilterchangeDelegate != null)
			{
				m_onfilterchangeDelegate();
			}
		}

		/// <summary>
		/// ondragstart, ondrag, ondragenter, ondragover and ondrop return bool, while ondragend and
		/// ondragleave are void. Their handler fields must use the matching delegate shapes.
		/// </summary>
		public bool ondragstart()
		{
			if (m_ondragstartDelegate != null)
			{
				return m_ondragstartDelegate();
			}
			return false;
		}

		public bool onbeforeupdate()
		{
			if (m_onbeforeupdateDelegate != null)
			{
				return m_onbeforeupdateDelegate();
			}
			return false;
		}

		public void onafterupdate()
		{
			if (m_onafterupdateDelegate != null)
			{
				m_onafterupdateDelegate();
			}
		}

		/// <summary>
		/// onerrorupdate returns bool, while onerror and onafterupdate are void, so each needs a
		/// handler of a different shape.
		/// </summary>
		public bool onerrorupdate()
		{
			if (m_onerrorupdateDelegate != null)
			{
				return m_onerrorupdateDelegate();
			}
			return false;
		}

		public bool onrowexit()
		{
			if (m_onrowexitDelegate != null)
			{
				return m_onrowexitDelegate();
			}
			return false;
		}

		public void onrowenter()
		{
			if (m_onrowenterDelegate != null)
			{
				m_onrowenterDelegate();
			}
		}

		public void ondatasetchanged()
		{
			if (m_ondatasetchangedDelegate != null)
			{
				m_ondatasetchangedDelegate();
			}
		}

		public void ondataavailable()
		{
			if (m_ondataavailableDelegate != null)
			{
				m_ondataavailableDelegate();
			}
		}

		public void ondatasetcomplete()
		{
			if (m_ondatasetcompleteDelegate != null)
			{
				m_ondatasetcompleteDelegate();
			}
		}

		public void onlosecapture()
		{
			if (m_onlosecaptureDelegate != null)
			{
				m_onlosecaptureDelegate();
			}
		}

		public void onpropertychange()
		{
			if (m_onpropertychangeDelegate != null)
			{
				m_onpropertychangeDelegate();
			}
		}

		public void onscroll()
		{
			if (m_onscrollDelegate != null)
			{
				m_onscrollDelegate();
			}
		}

		public void onfocus()
		{
			if (m_onfocusDelegate != null)
			{
				m_onfocusDelegate();
			}
		}

		public void onblur()
		{
			if (m_onblurDelegate != null)
			{
				m_onblurDelegate();
			}
		}

		public void onresize()
		{
			if (m_onresizeDelegate != null)
			{
				m_onresizeDelegate();
			}
		}

		/// <summary>
		/// A handler stored here runs on every ondrag call, and each call returns that handler's
		/// result separately.
		/// </summary>
		public bool ondrag()
		{
			if (m_ondragDelegate != null)
			{
				return m_ondragDelegate();
			}
			return false;
		}

		public void ondragend()
		{
			if (m_ondragendDelegate != null)
			{
				m_ondragendDelegate();
			}
		}

		public bool ondragenter()
		{
			if (m_ondragenterDelegate != null)
			{
				return m_ondragenterDelegate();
			}
			return false;
		}

		public bool ondragover()
		{
			if (m_ondragoverDelegate != null)
			{
				return m_ondragoverDelegate();
			}
			return false;
		}

		public void ondragleave()
		{
			if (m_ondragleaveDelegate != null)
			{
				m_ondragleaveDelegate();
			}
		}

		public bool ondrop()
		{
			if (m_ondropDelegate != null)
			{
				return m_ondropDelegate();
			}
			return false;
		}

		public bool onbeforecut()
		{
			if (m_onbeforecutDelegate != null)
			{
				return m_onbeforecutDelegate();
			}
			return false;
		}

		public bool oncut()
		{
			if (m_oncutDelegate != null)
			{
				return m_oncutDelegate();
			}
			return false;
		}

		public bool onbeforecopy()
		{
			if (m_onbeforecopyDelegate != null)
			{
				return m_onbeforecopyDelegate();
			}
			return false;
		}

		public bool oncopy()
		{
			if (m_oncopyDelegate != null)
			{
				return m_oncopyDelegate();
			}
			return false;
		}

		public bool onbeforepaste()
		{
			if (m_onbeforepasteDelegate != null)
			{
				return m_onbeforepasteDelegate();
			}
			return false;
		}

		public bool onpaste()
		{
			if (m_onpasteDelegate != null)
			{
				return m_onpasteDelegate();
			}
			return false;
		}

		/// <summary>
		/// Returns false with no handler set, and otherwise returns whatever
		/// m_oncontextmenuDelegate yields.
		/// </summary>
		public bool oncontextmenu()
		{
			if (m_oncontextmenuDelegate != null)
			{
				return m_oncontextmenuDelegate();
			}
			return false;
		}

		public void onrowsdelete()
		{
			if (m_onrowsdeleteDelegate != null)
			{
				m_onrowsdeleteDelegate();
			}
		}

		public void onrowsinserted()
		{
			if (m_onrowsinsertedDelegate != null)
			{
				m_onrowsinsertedDelegate();
			}
		}

		public void oncellchange()
		{
			if (m_oncellchangeDelegate != null)
			{
				m_oncellchangeDelegate();
			}
		}

		/// <summary>
		/// Void like most notification events here. Any value the handler computes cannot be passed
		/// back through this method.
		/// </summary>
		public void onreadystatechange()
		{
			if (m_onreadystatechangeDelegate != null)
			{
				m_onreadystatechangeDelegate();
			}
		}

		public void onbeforeeditfocus()
		{
			if (m_onbeforeeditfocusDelegate != null)
			{
				m_onbeforeeditfocusDelegate();
			}
		}

		public void onlayoutcomplete()
		{
			if (m_onlayoutcompleteDelegate != null)
			{
				m_onlayoutcompleteDelegate();
			}
		}

		public void onpage()
		{
			if (m_onpageDelegate != null)
			{
				m_onpageDelegate();
			}
		}

		/// <summary>
		/// onbeforedeactivate and onbeforeactivate return bool, while the matching onactivate and
		/// ondeactivate are void.
		/// </summary>
		public bool onbeforedeactivate()
		{
			if (m_onbeforedeactivateDelegate != null)
			{
				return m_onbeforedeactivateDelegate();
			}
			return false;
		}

		public bool onbeforeactivate()
		{
			if (m_onbeforeactivateDelegate != null)
			{
				return m_onbeforeactivateDelegate();
			}
			return false;
		}

		public void onmove()
		{
			if (m_onmoveDelegate != null)
			{
				m_onmoveDelegate();
			}
		}

		/// <summary>
		/// Same null test and false fallback as the other bool events, applied to
		/// m_oncontrolselectDelegate.
		/// </summary>
		public bool oncontrolselect()
		{
			if (m_oncontrolselectDelegate != null)
			{
				return m_oncontrolselectDelegate();
			}
			return false;
		}

		public bool onmovestart()
		{
			if (m_onmovestartDelegate != null)
			{
				return m_onmovestartDelegate();
			}
			return false;
		}

		public void onmoveend()
		{
			if (m_onmoveendDelegate != null)
			{
				m_onmoveendDelegate();
			}
		}

		public bool onresizestart()
		{
			if (m_onresizestartDelegate != null)
			{
				return m_onresizestartDelegate();
			}
			return false;
		}

		public void onresizeend()
		{
			if (m_onresizeendDelegate != null)
			{
				m_onresizeendDelegate();
			}
		}

		public void onmouseenter()
		{
			if (m_onmouseenterDelegate != null)
			{
				m_onmouseenterDelegate();
			}
		}

		public void onmouseleave()
		{
			if (m_onmouseleaveDelegate != null)
			{
				m_onmouseleaveDelegate();
			}
		}

		/// <summary>
		/// onmousewheel is the only mouse event here that returns bool. The enter, leave, move,
		/// down and up events are all void.
		/// </summary>
		public bool onmousewheel()
		{
			if (m_onmousewheelDelegate != null)
			{
				return m_onmousewheelDelegate();
			}
			return false;
		}

		public void onactivate()
		{
			if (m_onactivateDelegate != null)
			{
				m_onactivateDelegate();
			}
		}

		public void ondeactivate()
		{
			if (m_ondeactivateDelegate != null)
			{
				m_ondeactivateDelegate();
			}
		}

		public void onfocusin()
		{
			if (m_onfocusinDelegate != null)
			{
				m_onfocusinDelegate();
			}
		}

		/// <summary>
		/// This is the last event method. Every event method above has exactly one delegate field,
		/// which it tests and calls.
		/// </summary>
		public void onfocusout()
		{
			if (m_onfocusoutDelegate != null)
			{
				m_onfocusoutDelegate();
			}
		}

		/// <summary>
		/// Internal access means only code in this assembly can create the helper. Handlers are
		/// attached afterwards by assigning the fields.
		/// </summary>
		internal HTMLLinkElementEvents_SinkHelper()
		{
			// Every delegate field is set to null and m_dwCookie to zero, so a freshly built
			// helper ignores all void events and answers false to all bool events. Any new event
			// method needs its field added to this list as well.
			m_dwCookie = 0; m_onloadDelegate = null; m_onerrorDelegate = null; m_onhelpDelegate = null; m_onclickDelegate = null; m_ondblclickDelegate = null; m_onkeypressDelegate = null; m_onkeydownDelegate = null; m_onkeyupDelegate = null; m_onmouseoutDelegate = null; m_onmouseoverDelegate = null; m_onmousemoveDelegate = null; m_onmousedownDelegate = null; m_onmouseupDelegate = null; m_onselectstartDelegate = null; m_onfilterchangeDelegate = null; m_ondragstartDelegate = null; m_onbeforeupdateDelegate = null; m_onafterupdateDelegate = null; m_onerrorupdateDelegate = null; m_onrowexitDelegate = null; m_onrowenterDelegate = null; m_ondatasetchangedDelegate = null; m_ondataavailableDelegate = null; m_ondatasetcompleteDelegate = null; m_onlosecaptureDelegate = null; m_onpropertychangeDelegate = null; m_onscrollDelegate = null; m_onfocusDelegate = null; m_onblurDelegate = null; m_onresizeDelegate = null; m_ondragDelegate = null; m_ondragendDelegate = null; m_ondragenterDelegate = null; m_ondragoverDelegate = null; m_ondragleaveDelegate = null; m_ondropDelegate = null; m_onbeforecutDelegate = null; m_oncutDelegate = null; m_onbeforecopyDelegate = null; m_oncopyDelegate = null; m_onbeforepasteDelegate = null; m_onpasteDelegate = null; m_oncontextmenuDelegate = null; m_onrowsdeleteDelegate = null; m_onrowsinsertedDelegate = null; m_oncellchangeDelegate = null; m_onreadystatechangeDelegate = null; m_onbeforeeditfocusDelegate = null; m_onlayoutcompleteDelegate = null; m_onpageDelegate = null; m_onbeforedeactivateDelegate = null; m_onbeforeactivateDelegate = null; m_onmoveDelegate = null; m_oncontrolselectDelegate = null; m_onmovestartDelegate = null; m_onmoveendDelegate = null; m_onresizestartDelegate = null; m_onresizeendDelegate = null; m_onmouseenterDelegate = null; m_onmouseleaveDelegate = null; m_onmousewheelDelegate = null; m_onactivateDelegate = null; m_ondeactivateDelegate = null; m_onfocusinDelegate = null; m_onfocusoutDelegate = null;
		}
	}
}
