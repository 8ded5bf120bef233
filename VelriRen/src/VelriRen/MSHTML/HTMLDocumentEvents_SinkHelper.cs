/*
 * Relays HTML document event callbacks to optional per-event delegates held on the instance. Each
 * public method checks its own delegate field and invokes it when one is set. Void events then
 * simply return, while events with a bool result pass the delegate's answer back to the caller.
 * With no delegate assigned, a call does nothing, and the bool-returning handlers report false.
 * The internal constructor starts every delegate as null and the cookie as zero, so nothing is
 * forwarded until code in the same assembly assigns a delegate.
 */
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace VelriRen.MSHTML
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLDocumentEvents_SinkHelper
	{
		/// <summary>
		/// Returns whatever the help delegate returns. When none is assigned the result is false,
		/// so a caller reading the value cannot tell it apart from a delegate that returned false.
		/// </summary>
		public bool onhelp()
		{
			if (m_onhelpDelegate != null)
			{
				return m_onhelpDelegate();
			}
			else
				return false;
		}

		/// <summary>
		/// Example: with a delegate that returns true, onclick returns true. After the delegate is
		/// set back to null, onclick returns false without invoking anything.
		/// </summary>
		public bool onclick()
		{
			if (m_onclickDelegate != null)
			{
				return m_onclickDelegate();
			}
			else
				return false;
		}

		public bool ondblclick()
		{
			if (m_ondblclickDelegate != null)
			{
				return m_ondblclickDelegate();
			}
			else	
				return false;
		}

		/// <summary>
		/// Void handlers give no result back, so the caller cannot tell a missing delegate from one
		/// that ran. The null check only keeps an unassigned delegate from being invoked.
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

		public bool onkeypress()
		{
			if (m_onkeypressDelegate != null)
			{
				return m_onkeypressDelegate();
			}
			else
				return false;
		}

		public void onmousedown()
		{
			if (m_onmousedownDelegate != null)
			{
				m_onmousedownDelegate();
			}
		}

		public void onmousemove()
		{
			if (m_onmousemoveDelegate != null)
			{
				m_onmousemoveDelegate();
			}
		}

		public void onmouseup()
		{
			if (m_onmouseupDelegate != null)
			{
				m_onmouseupDelegate();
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

		/// <summary>
		/// Fires only the delegate stored for ready-state changes and reads or alters no other
		/// state of the helper.
		/// </summary>
		public void onreadystatechange()
		{
			if (m_onreadystatechangeDelegate != null)
			{
				m_onreadystatechangeDelegate();
			}
		}

		public bool onbeforeupdate()
		{
			if (m_onbeforeupdateDelegate != null)
			{
				return m_onbeforeupdateDelegate();
			}
			else
				return false;
		}

		public void onafterupdate()
		{
			if (m_onafterupdateDelegate != null)
			{
				m_onafterupdateDelegate();
			}
		}

		public bool onrowexit()
		{
			if (m_onrowexitDelegate != null)
			{
				return m_onrowexitDelegate();
			}
			else
				return false;
		}

		public void onrowenter()
		{
			if (m_onrowenterDelegate != null)
			{
				m_onrowenterDelegate();
			}
		}

		/// <summary>
		/// Drag start, and select start below it, forward a bool the same way, so the event reports
		/// whatever value the assigned delegate returns.
		/// </summary>
		public bool ondragstart()
		{
			if (m_ondragstartDelegate != null)
			{
				return m_ondragstartDelegate();
			}
			else
				return false;
		}

		public bool onselectstart()
		{
			if (m_onselectstartDelegate != null)
			{
				return m_onselectstartDelegate();
			}
			else
				return false;
		}

		public bool onerrorupdate()
		{
			if (m_onerrorupdateDelegate != null)
			{
				return m_onerrorupdateDelegate();
			}
			else
				return false;
		}

		public bool oncontextmenu()
		{
			if (m_oncontextmenuDelegate != null)
			{
				return m_oncontextmenuDelegate();
			}
			else
				return false;
		}

		public bool onstop()
		{
			if (m_onstopDelegate != null)
			{
				return m_onstopDelegate();
			}
			else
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

		public void onpropertychange()
		{
			if (m_onpropertychangeDelegate != null)
			{
				m_onpropertychangeDelegate();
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

		public void onbeforeeditfocus()
		{
			if (m_onbeforeeditfocusDelegate != null)
			{
				m_onbeforeeditfocusDelegate();
			}
		}

		public void onselectionchange()
		{
			if (m_onselectionchangeDelegate != null)
			{
				m_onselectionchangeDelegate();
			}
		}

		public bool oncontrolselect()
		{
			if (m_oncontrolselectDelegate != null)
			{
				return m_oncontrolselectDelegate();
			}
			else
				return false;
		}

		/// <summary>
		/// Like the other bool handlers, the wheel result is false unless an assigned delegate
		/// returns true.
		/// </summary>
		public bool onmousewheel()
		{
			if (m_onmousewheelDelegate != null)
			{
				return m_onmousewheelDelegate();
			}
			else
				return false;
		}

		public void onfocusin()
		{
			if (m_onfocusinDelegate != null)
			{
				m_onfocusinDelegate();
			}
		}

		public void onfocusout()
		{
			if (m_onfocusoutDelegate != null)
			{
				m_onfocusoutDelegate();
			}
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

		/// <summary>
		/// The two before-activation handlers mirror each other. Each consults only its own
		/// delegate, so assigning one does not affect the other.
		/// </summary>
		public bool onbeforeactivate()
		{
			if (m_onbeforeactivateDelegate != null)
			{
				return m_onbeforeactivateDelegate();
			}
			else
				return false;
		}

		public bool onbeforedeactivate()
		{
			if (m_onbeforedeactivateDelegate != null)
			{
				return m_onbeforedeactivateDelegate();
			}
			else
				return false;
		}

        /// <summary>
        /// Internal, so only code in this assembly can create the helper. It starts with no
        /// delegates, so every handler is a no-op until one is assigned.
        /// </summary>
        internal HTMLDocumentEvents_SinkHelper()
        {
            // The cookie begins at zero, and this constructor never sets it to anything else.
            this.m_dwCookie = 0;
            // Clearing each delegate explicitly gives every handler its default path: void events
            // do nothing and bool events return false.
            this.m_onhelpDelegate = null;
            this.m_onclickDelegate = null;
            this.m_ondblclickDelegate = null;
            this.m_onkeydownDelegate = null;
            this.m_onkeyupDelegate = null;
            this.m_onkeypressDelegate = null;
            this.m_onmousedownDelegate = null;
            this.m_onmousemoveDelegate = null;
            this.m_onmouseupDelegate = null;
            this.m_onmouseoutDelegate = null;
            this.m_onmouseoverDelegate = null;
            this.m_onreadystatechangeDelegate = null;
            this.m_onbeforeupdateDelegate = null;
            this.m_onafterupdateDelegate = null;
            this.m_onrowexitDelegate = null;
            this.m_onrowenterDelegate = null;
            this.m_ondragstartDelegate = null;
            this.m_onselectstartDelegate = null;
            this.m_onerrorupdateDelegate = null;
            this.m_oncontextmenuDelegate = null;
            this.m_onstopDelegate = null;
            this.m_onrowsdeleteDelegate = null;
            this.m_onrowsinsertedDelegate = null;
            this.m_oncellchangeDelegate = null;
            this.m_onpropertychangeDelegate = null;
            this.m_ondatasetchangedDelegate = null;
            this.m_ondataavailableDelegate = null;
            this.m_ondatasetcompleteDelegate = null;
            this.m_onbeforeeditfocusDelegate = null;
            this.m_onselectionchangeDelegate = null;
            this.m_oncontrolselectDelegate = null;
            this.m_onmousewheelDelegate = null;
            this.m_onfocusinDelegate = null;
            this.m_onfocusoutDelegate = null;
            this.m_onactivateDelegate = null;
            this.m_ondeactivateDelegate = null;
            this.m_onbeforeactivateDelegate = null;
            this.m_onbeforedeactivateDelegate = null;
        }
	}
}
