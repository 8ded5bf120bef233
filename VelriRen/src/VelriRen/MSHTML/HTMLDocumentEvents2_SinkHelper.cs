/*
 * Forwards document events from COM to .NET delegates. Each handler method checks the delegate
 * field named after its event and, if that field is set, passes the same IHTMLEventObj straight
 * through. Handlers that return Boolean hand back the delegate's result unchanged and return false
 * when no delegate is set. Void handlers do nothing when no delegate is set. The internal
 * constructor starts every delegate field as null and m_dwCookie as 0, so each event is ignored
 * until a delegate is assigned.
 */
using System;
using System.Runtime.InteropServices;
namespace VelriRen.MSHTML
{
	/// <summary>
	/// Helper class for wrapping COM events as .NET events
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLDocumentEvents2_SinkHelper {
		/// <summary>
		/// Boolean handlers all follow this shape: the delegate's return value becomes the caller's
		/// result, and with no subscriber the method returns false without using eventObj.
		/// </summary>
		public Boolean onhelp(IHTMLEventObj eventObj) {
			if(m_onhelpDelegate != null) {
				return m_onhelpDelegate(eventObj);
			}
			return false;
		}

		/// <summary>
		/// A click with no subscriber reports false, exactly like onhelp.
		/// </summary>
		public Boolean onclick(IHTMLEventObj eventObj) {
			if(m_onclickDelegate != null) {
				return m_onclickDelegate(eventObj);
			}
			return false;
		}

		public Boolean ondblclick(IHTMLEventObj eventObj) {
			if(m_ondblclickDelegate != null) {
				return m_ondblclickDelegate(eventObj);
			}
			return false;
		}

		/// <summary>
		/// Void handlers such as onkeydown call the delegate only when it is set; without one, the
		/// event object is accepted and dropped, and nothing is returned.
		/// </summary>
		public void onkeydown(IHTMLEventObj eventObj) {
			if(m_onkeydownDelegate != null) {
				m_onkeydownDelegate(eventObj);
			}
		}

		public void onkeyup(IHTMLEventObj eventObj) {
			if(m_onkeyupDelegate != null) {
				m_onkeyupDelegate(eventObj);
			}
		}

		/// <summary>
		/// Unlike onkeydown and onkeyup, keypress passes a Boolean back from its delegate, which is
		/// false when none is set.
		/// </summary>
		public Boolean onkeypress(IHTMLEventObj eventObj) {
			if(m_onkeypressDelegate != null) {
				return m_onkeypressDelegate(eventObj);
			}
			return false;
		}

		/// <summary>
		/// The five mouse button and movement handlers below are void, so a subscriber cannot send
		/// a value back through them.
		/// </summary>
		public void onmousedown(IHTMLEventObj eventObj) {
			if(m_onmousedownDelegate != null) {
				m_onmousedownDelegate(eventObj);
			}
		}

		public void onmousemove(IHTMLEventObj eventObj) {
			if(m_onmousemoveDelegate != null) {
				m_onmousemoveDelegate(eventObj);
			}
		}

		public void onmouseup(IHTMLEventObj eventObj) {
			if(m_onmouseupDelegate != null) {
				m_onmouseupDelegate(eventObj);
			}
		}

		public void onmouseout(IHTMLEventObj eventObj) {
			if(m_onmouseoutDelegate != null) {
				m_onmouseoutDelegate(eventObj);
			}
		}

		public void onmouseover(IHTMLEventObj eventObj) {
			if(m_onmouseoverDelegate != null) {
				m_onmouseoverDelegate(eventObj);
			}
		}

		/// <summary>
		/// Void handler: it runs the delegate if one is set, and nothing else.
		/// </summary>
		public void onreadystatechange(IHTMLEventObj eventObj) {
			if(m_onreadystatechangeDelegate != null) {
				m_onreadystatechangeDelegate(eventObj);
			}
		}

		/// <summary>
		/// The before-update event returns its delegate's Boolean, while the matching after-update
		/// handler below is void.
		/// </summary>
		public Boolean onbeforeupdate(IHTMLEventObj eventObj) {
			if(m_onbeforeupdateDelegate != null) {
				return m_onbeforeupdateDelegate(eventObj);
			}
			return false;
		}

		public void onafterupdate(IHTMLEventObj eventObj) {
			if(m_onafterupdateDelegate != null) {
				m_onafterupdateDelegate(eventObj);
			}
		}

		/// <summary>
		/// Row exit returns a Boolean from its delegate, while the row enter handler that follows
		/// is void.
		/// </summary>
		public Boolean onrowexit(IHTMLEventObj eventObj) {
			if(m_onrowexitDelegate != null) {
				return m_onrowexitDelegate(eventObj);
			}
			return false;
		}

		public void onrowenter(IHTMLEventObj eventObj) {
			if(m_onrowenterDelegate != null) {
				m_onrowenterDelegate(eventObj);
			}
		}

		/// <summary>
		/// Returns false when no delegate is set, the same as every Boolean handler here.
		/// </summary>
		public Boolean ondragstart(IHTMLEventObj eventObj) {
			if(m_ondragstartDelegate != null) {
				return m_ondragstartDelegate(eventObj);
			}
			return false;
		}

		public Boolean onselectstart(IHTMLEventObj eventObj) {
			if(m_onselectstartDelegate != null) {
				return m_onselectstartDelegate(eventObj);
			}
			return false;
		}

		public Boolean onerrorupdate(IHTMLEventObj eventObj) {
			if(m_onerrorupdateDelegate != null) {
				return m_onerrorupdateDelegate(eventObj);
			}
			return false;
		}

		/// <summary>
		/// With no subscriber the caller gets false; otherwise it gets whatever the delegate
		/// returns.
		/// </summary>
		public Boolean oncontextmenu(IHTMLEventObj eventObj) {
			if(m_oncontextmenuDelegate != null) {
				return m_oncontextmenuDelegate(eventObj);
			}
			return false;
		}

		public Boolean onstop(IHTMLEventObj eventObj) {
			if(m_onstopDelegate != null) {
				return m_onstopDelegate(eventObj);
			}
			return false;
		}

		/// <summary>
		/// The row, cell, property and data set handlers from here on are void forwarders that run
		/// the delegate only when it is set.
		/// </summary>
		public void onrowsdelete(IHTMLEventObj eventObj) {
			if(m_onrowsdeleteDelegate != null) {
				m_onrowsdeleteDelegate(eventObj);
			}
		}

		public void onrowsinserted(IHTMLEventObj eventObj) {
			if(m_onrowsinsertedDelegate != null) {
				m_onrowsinsertedDelegate(eventObj);
			}
		}

		public void oncellchange(IHTMLEventObj eventObj) {
			if(m_oncellchangeDelegate != null) {
				m_oncellchangeDelegate(eventObj);
			}
		}

		public void onpropertychange(IHTMLEventObj eventObj) {
			if(m_onpropertychangeDelegate != null) {
				m_onpropertychangeDelegate(eventObj);
			}
		}

		public void ondatasetchanged(IHTMLEventObj eventObj) {
			if(m_ondatasetchangedDelegate != null) {
				m_ondatasetchangedDelegate(eventObj);
			}
		}

		public void ondataavailable(IHTMLEventObj eventObj) {
			if(m_ondataavailableDelegate != null) {
				m_ondataavailableDelegate(eventObj);
			}
		}

		public void ondatasetcomplete(IHTMLEventObj eventObj) {
			if(m_ondatasetcompleteDelegate != null) {
				m_ondatasetcompleteDelegate(eventObj);
			}
		}

		public void onbeforeeditfocus(IHTMLEventObj eventObj) {
			if(m_onbeforeeditfocusDelegate != null) {
				m_onbeforeeditfocusDelegate(eventObj);
			}
		}

		/// <summary>
		/// Void handler: selection changes are forwarded only when a delegate is set.
		/// </summary>
		public void onselectionchange(IHTMLEventObj eventObj) {
			if(m_onselectionchangeDelegate != null) {
				m_onselectionchangeDelegate(eventObj);
			}
		}

		/// <summary>
		/// Control select and mouse wheel return their delegate's Boolean, or false when none is
		/// set.
		/// </summary>
		public Boolean oncontrolselect(IHTMLEventObj eventObj) {
			if(m_oncontrolselectDelegate != null) {
				return m_oncontrolselectDelegate(eventObj);
			}
			return false;
		}

		public Boolean onmousewheel(IHTMLEventObj eventObj) {
			if(m_onmousewheelDelegate != null) {
				return m_onmousewheelDelegate(eventObj);
			}
			return false;
		}

		/// <summary>
		/// Focus in and focus out are void and return nothing to the caller.
		/// </summary>
		public void onfocusin(IHTMLEventObj eventObj) {
			if(m_onfocusinDelegate != null) {
				m_onfocusinDelegate(eventObj);
			}
		}

		public void onfocusout(IHTMLEventObj eventObj) {
			if(m_onfocusoutDelegate != null) {
				m_onfocusoutDelegate(eventObj);
			}
		}

		public void onactivate(IHTMLEventObj eventObj) {
			if(m_onactivateDelegate != null) {
				m_onactivateDelegate(eventObj);
			}
		}

		public void ondeactivate(IHTMLEventObj eventObj) {
			if(m_ondeactivateDelegate != null) {
				m_ondeactivateDelegate(eventObj);
			}
		}

		/// <summary>
		/// The before-activate and before-deactivate handlers return Booleans, while activate and
		/// deactivate above are void.
		/// </summary>
		public Boolean onbeforeactivate(IHTMLEventObj eventObj) {
			if(m_onbeforeactivateDelegate != null) {
				return m_onbeforeactivateDelegate(eventObj);
			}
			return false;
		}

		/// <summary>
		/// This is the last Boolean handler; like the others, it returns false when its delegate is
		/// null.
		/// </summary>
		public Boolean onbeforedeactivate(IHTMLEventObj eventObj) {
			if(m_onbeforedeactivateDelegate != null) {
				return m_onbeforedeactivateDelegate(eventObj);
			}
			return false;
		}

        /// <summary>
        /// Internal, so only code in this assembly can create the helper.
        /// </summary>
        internal HTMLDocumentEvents2_SinkHelper()
		{
			// m_dwCookie starts at 0, and the assignments below leave every handler inactive until
			// a delegate is stored in its field.
			m_dwCookie = 0;
			m_onhelpDelegate = null;
			m_onclickDelegate = null;
			m_ondblclickDelegate = null;
			m_onkeydownDelegate = null;
			m_onkeyupDelegate = null;
			m_onkeypressDelegate = null;
			m_onmousedownDelegate = null;
			m_onmousemoveDelegate = null;
			m_onmouseupDelegate = null;
			m_onmouseoutDelegate = null;
			m_onmouseoverDelegate = null;
			m_onreadystatechangeDelegate = null;
			m_onbeforeupdateDelegate = null;
			m_onafterupdateDelegate = null;
			m_onrowexitDelegate = null;
			m_onrowenterDelegate = null;
			m_ondragstartDelegate = null;
			m_onselectstartDelegate = null;
			m_onerrorupdateDelegate = null;
			m_oncontextmenuDelegate = null;
			m_onstopDelegate = null;
			m_onrowsdeleteDelegate = null;
			m_onrowsinsertedDelegate = null;
			m_oncellchangeDelegate = null;
			m_onpropertychangeDelegate = null;
			m_ondatasetchangedDelegate = null;
			m_ondataavailableDelegate = null;
			m_ondatasetcompleteDelegate = null;
			m_onbeforeeditfocusDelegate = null;
			m_onselectionchangeDelegate = null;
			m_oncontrolselectDelegate = null;
			m_onmousewheelDelegate = null;
			m_onfocusinDelegate = null;
			m_onfocusoutDelegate = null;
			m_onactivateDelegate = null;
			m_ondeactivateDelegate = null;
			m_onbeforeactivateDelegate = null;
			// The reset list matches the handler methods one to one; any added event needs both a
			// forwarding method and a reset here.
			m_onbeforedeactivateDelegate = null;
		}
	}
}
