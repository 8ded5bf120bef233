/*
 * Routes events raised on a frame site to optional handlers kept in one delegate field per event.
 * Each public method checks its own field and, when a handler is set, passes the event object
 * straight to it; when none is set the call does nothing. Methods returning bool hand back the
 * handler's result and return false when no handler is set. The constructor starts every delegate
 * field at null and the cookie field at zero, so a new instance treats every event as unhandled
 * until handlers are assigned.
 */
namespace VelriRen.MSHTML
{
	using System.Runtime.InteropServices;
	
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLFrameSiteEvents2_SinkHelper
	{
		/// <summary>
		/// With ClassInterfaceType.None no class interface is generated for COM, so COM callers
		/// reach these methods only through interfaces the class implements, and
		/// TypeLibTypeFlags.FHidden marks the type as hidden from type library browsers.
		/// </summary>
		public bool onhelp(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			// The && short-circuits: with no handler the delegate is never invoked and the result
			// is false, while a handler that returns true makes onhelp return true; an exception
			// thrown by the handler propagates to whoever called onhelp.
			return this.m_onhelpDelegate != null && this.m_onhelpDelegate(eventObj);
		}

		public bool onclick(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			// If several handlers are combined into m_onclickDelegate, all of them run in order
			// but only the last one's return value comes back, following the usual C# multicast
			// delegate rules.
			return this.m_onclickDelegate != null && this.m_onclickDelegate(eventObj);
		}

		public bool ondblclick(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			// Example: with no handler assigned ondblclick returns false; after assigning a
			// handler that returns true, the next call returns true.
			return this.m_ondblclickDelegate != null && this.m_ondblclickDelegate(eventObj);
		}

		public bool onkeypress(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onkeypressDelegate != null && this.m_onkeypressDelegate(eventObj);
		}

		/// <summary>
		/// Void events have no result to report, so when m_onkeydownDelegate is null the method
		/// simply falls through and returns.
		/// </summary>
		public void onkeydown(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onkeydownDelegate != null)
			{
				// The event object is passed on unchanged; because nothing is returned, a handler
				// can only report back through eventObj itself or by throwing.
				this.m_onkeydownDelegate(eventObj);
				return;
			}
		}

		public void onkeyup(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onkeyupDelegate != null)
			{
				this.m_onkeyupDelegate(eventObj);
				return;
			}
		}

		public void onmouseout(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onmouseoutDelegate != null)
			{
				this.m_onmouseoutDelegate(eventObj);
				return;
			}
		}

		public void onmouseover(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onmouseoverDelegate != null)
			{
				this.m_onmouseoverDelegate(eventObj);
				return;
			}
		}

		public void onmousemove(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onmousemoveDelegate != null)
			{
				this.m_onmousemoveDelegate(eventObj);
				return;
			}
		}

		public void onmousedown(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onmousedownDelegate != null)
			{
				this.m_onmousedownDelegate(eventObj);
				return;
			}
		}

		public void onmouseup(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onmouseupDelegate != null)
			{
				this.m_onmouseupDelegate(eventObj);
				return;
			}
		}

		public bool onselectstart(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			// A handler that returns false and no handler at all give the same result, so a caller
			// cannot tell those two cases apart from the return value.
			return this.m_onselectstartDelegate != null && this.m_onselectstartDelegate(eventObj);
		}

		public void onfilterchange(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onfilterchangeDelegate != null)
			{
				this.m_onfilterchangeDelegate(eventObj);
				return;
			}
		}

		public bool ondragstart(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			// Clearing m_ondragstartDelegate back to null takes effect on the next call, because
			// the field is checked again on every event rather than once at setup.
			return this.m_ondragstartDelegate != null && this.m_ondragstartDelegate(eventObj);
		}

		public bool onbeforeupdate(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			// The bool result of onbeforeupdate comes only from the handler, while the matching
			// onafterupdate is void and has no result to return.
			return this.m_onbeforeupdateDelegate != null && this.m_onbeforeupdateDelegate(eventObj);
		}

		public void onafterupdate(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onafterupdateDelegate != null)
			{
				this.m_onafterupdateDelegate(eventObj);
				return;
			}
		}

		public bool onerrorupdate(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onerrorupdateDelegate != null && this.m_onerrorupdateDelegate(eventObj);
		}

		public bool onrowexit(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onrowexitDelegate != null && this.m_onrowexitDelegate(eventObj);
		}

		public void onrowenter(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onrowenterDelegate != null)
			{
				this.m_onrowenterDelegate(eventObj);
				return;
			}
		}

		public void ondatasetchanged(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_ondatasetchangedDelegate != null)
			{
				this.m_ondatasetchangedDelegate(eventObj);
				return;
			}
		}

		public void ondataavailable(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_ondataavailableDelegate != null)
			{
				this.m_ondataavailableDelegate(eventObj);
				return;
			}
		}

		public void ondatasetcomplete(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_ondatasetcompleteDelegate != null)
			{
				this.m_ondatasetcompleteDelegate(eventObj);
				return;
			}
		}

		public void onlosecapture(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onlosecaptureDelegate != null)
			{
				this.m_onlosecaptureDelegate(eventObj);
				return;
			}
		}

		public void onpropertychange(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onpropertychangeDelegate != null)
			{
				this.m_onpropertychangeDelegate(eventObj);
				return;
			}
		}

		public void onscroll(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onscrollDelegate != null)
			{
				this.m_onscrollDelegate(eventObj);
				return;
			}
		}

		public void onfocus(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onfocusDelegate != null)
			{
				this.m_onfocusDelegate(eventObj);
				return;
			}
		}

		public void onblur(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onblurDelegate != null)
			{
				this.m_onblurDelegate(eventObj);
				return;
			}
		}

		public void onresize(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onresizeDelegate != null)
			{
				this.m_onresizeDelegate(eventObj);
				return;
			}
		}

		public bool ondrag(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_ondragDelegate != null && this.m_ondragDelegate(eventObj);
		}

		public void ondragend(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_ondragendDelegate != null)
			{
				this.m_ondragendDelegate(eventObj);
				return;
			}
		}

		/// <summary>
		/// ondragenter, ondragover, ondrop and ondrag return the handler's bool, while ondragleave
		/// and ondragend are void, so only the first group can pass a decision back through the
		/// return value.
		/// </summary>
		public bool ondragenter(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_ondragenterDelegate != null && this.m_ondragenterDelegate(eventObj);
		}

		public bool ondragover(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_ondragoverDelegate != null && this.m_ondragoverDelegate(eventObj);
		}

		public void ondragleave(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_ondragleaveDelegate != null)
			{
				this.m_ondragleaveDelegate(eventObj);
				return;
			}
		}

		public bool ondrop(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_ondropDelegate != null && this.m_ondropDelegate(eventObj);
		}

		/// <summary>
		/// Each before-clipboard event has its own delegate, separate from the matching cut, copy
		/// or paste event, so a handler on onbeforecut has no effect on what oncut returns.
		/// </summary>
		public bool onbeforecut(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onbeforecutDelegate != null && this.m_onbeforecutDelegate(eventObj);
		}

		public bool oncut(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_oncutDelegate != null && this.m_oncutDelegate(eventObj);
		}

		public bool onbeforecopy(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onbeforecopyDelegate != null && this.m_onbeforecopyDelegate(eventObj);
		}

		public bool oncopy(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_oncopyDelegate != null && this.m_oncopyDelegate(eventObj);
		}

		public bool onbeforepaste(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onbeforepasteDelegate != null && this.m_onbeforepasteDelegate(eventObj);
		}

		public bool onpaste(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onpasteDelegate != null && this.m_onpasteDelegate(eventObj);
		}

		public bool oncontextmenu(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_oncontextmenuDelegate != null && this.m_oncontextmenuDelegate(eventObj);
		}

		/// <summary>
		/// The row and cell data events (onrowsdelete, onrowsinserted, oncellchange) are void, so a
		/// handler here can report nothing through the return value.
		/// </summary>
		public void onrowsdelete(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onrowsdeleteDelegate != null)
			{
				this.m_onrowsdeleteDelegate(eventObj);
				return;
			}
		}

		public void onrowsinserted(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onrowsinsertedDelegate != null)
			{
				this.m_onrowsinsertedDelegate(eventObj);
				return;
			}
		}

		public void oncellchange(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_oncellchangeDelegate != null)
			{
				this.m_oncellchangeDelegate(eventObj);
				return;
			}
		}

		/// <summary>
		/// Returns nothing even when a handler runs, so nothing the handler decides reaches the
		/// caller through this method.
		/// </summary>
		public void onreadystatechange(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onreadystatechangeDelegate != null)
			{
				this.m_onreadystatechangeDelegate(eventObj);
				return;
			}
		}

		public void onlayoutcomplete(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onlayoutcompleteDelegate != null)
			{
				this.m_onlayoutcompleteDelegate(eventObj);
				return;
			}
		}

		public void onpage(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onpageDelegate != null)
			{
				this.m_onpageDelegate(eventObj);
				return;
			}
		}

		public void onmouseenter(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onmouseenterDelegate != null)
			{
				this.m_onmouseenterDelegate(eventObj);
				return;
			}
		}

		public void onmouseleave(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onmouseleaveDelegate != null)
			{
				this.m_onmouseleaveDelegate(eventObj);
				return;
			}
		}

		public void onactivate(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onactivateDelegate != null)
			{
				this.m_onactivateDelegate(eventObj);
				return;
			}
		}

		public void ondeactivate(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_ondeactivateDelegate != null)
			{
				this.m_ondeactivateDelegate(eventObj);
				return;
			}
		}

		/// <summary>
		/// onbeforedeactivate and onbeforeactivate return a result while onactivate and
		/// ondeactivate are void, so only the before-events carry a handler's bool back.
		/// </summary>
		public bool onbeforedeactivate(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onbeforedeactivateDelegate != null && this.m_onbeforedeactivateDelegate(eventObj);
		}

		public bool onbeforeactivate(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onbeforeactivateDelegate != null && this.m_onbeforeactivateDelegate(eventObj);
		}

		public void onfocusin(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onfocusinDelegate != null)
			{
				this.m_onfocusinDelegate(eventObj);
				return;
			}
		}

		public void onfocusout(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onfocusoutDelegate != null)
			{
				this.m_onfocusoutDelegate(eventObj);
				return;
			}
		}

		public void onmove(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onmoveDelegate != null)
			{
				this.m_onmoveDelegate(eventObj);
				return;
			}
		}

		public bool oncontrolselect(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_oncontrolselectDelegate != null && this.m_oncontrolselectDelegate(eventObj);
		}

		/// <summary>
		/// Start events for move and resize return the handler's bool, while onmove, onmoveend,
		/// onresize and onresizeend are void.
		/// </summary>
		public bool onmovestart(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onmovestartDelegate != null && this.m_onmovestartDelegate(eventObj);
		}

		public void onmoveend(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onmoveendDelegate != null)
			{
				this.m_onmoveendDelegate(eventObj);
				return;
			}
		}

		public bool onresizestart(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onresizestartDelegate != null && this.m_onresizestartDelegate(eventObj);
		}

		public void onresizeend(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onresizeendDelegate != null)
			{
				this.m_onresizeendDelegate(eventObj);
				return;
			}
		}

		/// <summary>
		/// Unlike the mouse move, button, enter and leave methods, which are void, onmousewheel
		/// returns the handler's bool, or false with no handler.
		/// </summary>
		public bool onmousewheel(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			return this.m_onmousewheelDelegate != null && this.m_onmousewheelDelegate(eventObj);
		}

		/// <summary>
		/// Like the other void methods, onload does nothing when no handler is set, and any
		/// exception from the handler propagates to the caller.
		/// </summary>
		public void onload(VelriRen.MSHTML.IHTMLEventObj eventObj)
		{
			if (this.m_onloadDelegate != null)
			{
				this.m_onloadDelegate(eventObj);
				return;
			}
		}

		/// <summary>
		/// Being internal, the constructor can only be called from code in the same assembly.
		/// </summary>
		internal HTMLFrameSiteEvents2_SinkHelper()
		{
			this.m_dwCookie = 0;
			// C# already gives reference fields a null default, so these assignments spell out the
			// starting state rather than change it; null is the value every forwarding method
			// reads as no handler present.
			this.m_onhelpDelegate = null;
			this.m_onclickDelegate = null;
			this.m_ondblclickDelegate = null;
			this.m_onkeypressDelegate = null;
			this.m_onkeydownDelegate = null;
			this.m_onkeyupDelegate = null;
			this.m_onmouseoutDelegate = null;
			this.m_onmouseoverDelegate = null;
			this.m_onmousemoveDelegate = null;
			this.m_onmousedownDelegate = null;
			this.m_onmouseupDelegate = null;
			this.m_onselectstartDelegate = null;
			this.m_onfilterchangeDelegate = null;
			this.m_ondragstartDelegate = null;
			this.m_onbeforeupdateDelegate = null;
			this.m_onafterupdateDelegate = null;
			this.m_onerrorupdateDelegate = null;
			this.m_onrowexitDelegate = null;
			this.m_onrowenterDelegate = null;
			this.m_ondatasetchangedDelegate = null;
			this.m_ondataavailableDelegate = null;
			this.m_ondatasetcompleteDelegate = null;
			this.m_onlosecaptureDelegate = null;
			this.m_onpropertychangeDelegate = null;
			this.m_onscrollDelegate = null;
			this.m_onfocusDelegate = null;
			this.m_onblurDelegate = null;
			this.m_onresizeDelegate = null;
			this.m_ondragDelegate = null;
			this.m_ondragendDelegate = null;
			this.m_ondragenterDelegate = null;
			this.m_ondragoverDelegate = null;
			this.m_ondragleaveDelegate = null;
			this.m_ondropDelegate = null;
			this.m_onbeforecutDelegate = null;
			this.m_oncutDelegate = null;
			this.m_onbeforecopyDelegate = null;
			this.m_oncopyDelegate = null;
			this.m_onbeforepasteDelegate = null;
			this.m_onpasteDelegate = null;
			this.m_oncontextmenuDelegate = null;
			this.m_onrowsdeleteDelegate = null;
			this.m_onrowsinsertedDelegate = null;
			this.m_oncellchangeDelegate = null;
			this.m_onreadystatechangeDelegate = null;
			this.m_onlayoutcompleteDelegate = null;
			this.m_onpageDelegate = null;
			this.m_onmouseenterDelegate = null;
			this.m_onmouseleaveDelegate = null;
			this.m_onactivateDelegate = null;
			this.m_ondeactivateDelegate = null;
			this.m_onbeforedeactivateDelegate = null;
			this.m_onbeforeactivateDelegate = null;
			this.m_onfocusinDelegate = null;
			this.m_onfocusoutDelegate = null;
			this.m_onmoveDelegate = null;
			this.m_oncontrolselectDelegate = null;
			this.m_onmovestartDelegate = null;
			this.m_onmoveendDelegate = null;
			this.m_onresizestartDelegate = null;
			this.m_onresizeendDelegate = null;
			this.m_onmousewheelDelegate = null;
			// Once these assignments finish, every bool method returns false and every void method
			// does nothing until its delegate field is given a handler.
			this.m_onloadDelegate = null;
		}
	}
}
