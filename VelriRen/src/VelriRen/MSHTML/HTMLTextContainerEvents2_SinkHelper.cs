/*
 * Turns calls on the HTMLTextContainerEvents2 event interface into calls on delegate fields, one
 * field per event method. Each method reads only its own delegate. Void events invoke it when it
 * is present and otherwise do nothing, while events that return bool hand back the delegate's
 * result, or false when no delegate is set. The internal constructor starts every delegate at null
 * and the cookie at zero, so an instance reacts to nothing until delegates are assigned. With
 * ClassInterfaceType.None, COM clients reach the object only through the interface it implements,
 * not through a generated class interface.
 */
namespace VelriRen.MSHTML
{
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed partial class HTMLTextContainerEvents2_SinkHelper : HTMLTextContainerEvents2
	{
		/// <summary>
		/// A void event has no result to report, so its only effect is the delegate call, and with
		/// no delegate assigned the event is silently dropped. The same check-then-invoke shape
		/// repeats in every void method below.
		/// </summary>
		public void onreadystatechange(IHTMLEventObj a)
		{
			// The null check is needed because invoking a null delegate throws
			// NullReferenceException, which a fresh instance would hit on its first event, since
			// the constructor leaves every delegate null.
			if ((this.m_onreadystatechangeDelegate != null))
			{
				// The event object is passed through unchanged. Any exception the delegate throws
				// leaves this method without being caught.
				this.m_onreadystatechangeDelegate(a);
				return;
			}
			return;
		}
		/// <summary>
		/// Bool events combine the check and the call with &amp;&amp;. A null delegate
		/// short-circuits to false without invoking anything, and otherwise the delegate's own
		/// return value becomes the result. Example: with no delegate ondrag returns false, and
		/// with a delegate that returns true it returns true.
		/// </summary>
		public bool ondrag(IHTMLEventObj a)
		{
			// If several handlers are combined into one multicast delegate, every one of them
			// runs, but only the last one's return value is used. Handlers returning true and then
			// false therefore yield false.
			return ((this.m_ondragDelegate != null) && this.m_ondragDelegate(a));
		}
		public void onblur(IHTMLEventObj a)
		{
			if ((this.m_onblurDelegate != null))
			{
				this.m_onblurDelegate(a);
				return;
			}
			return;
		}
		public void onfilterchange(IHTMLEventObj a)
		{
			if ((this.m_onfilterchangeDelegate != null))
			{
				this.m_onfilterchangeDelegate(a);
				return;
			}
			return;
		}
		public void ondragleave(IHTMLEventObj a)
		{
			if ((this.m_ondragleaveDelegate != null))
			{
				this.m_ondragleaveDelegate(a);
				return;
			}
			return;
		}
		public void onlosecapture(IHTMLEventObj a)
		{
			if ((this.m_onlosecaptureDelegate != null))
			{
				this.m_onlosecaptureDelegate(a);
				return;
			}
			return;
		}
		public void onactivate(IHTMLEventObj a)
		{
			if ((this.m_onactivateDelegate != null))
			{
				this.m_onactivateDelegate(a);
				return;
			}
			return;
		}
		/// <summary>
		/// Follows the same &amp;&amp; pattern as ondrag, so a missing delegate and a delegate that
		/// returns false both come back as false, and the caller cannot tell them apart.
		/// </summary>
		public bool onerrorupdate(IHTMLEventObj a)
		{
			return ((this.m_onerrorupdateDelegate != null) && this.m_onerrorupdateDelegate(a));
		}
		public bool oncontextmenu(IHTMLEventObj a)
		{
			return ((this.m_oncontextmenuDelegate != null) && this.m_oncontextmenuDelegate(a));
		}
		public void ondeactivate(IHTMLEventObj a)
		{
			if ((this.m_ondeactivateDelegate != null))
			{
				this.m_ondeactivateDelegate(a);
				return;
			}
			return;
		}
		public void onkeyup(IHTMLEventObj a)
		{
			if ((this.m_onkeyupDelegate != null))
			{
				this.m_onkeyupDelegate(a);
				return;
			}
			return;
		}
		public bool ondrop(IHTMLEventObj a)
		{
			return ((this.m_ondropDelegate != null) && this.m_ondropDelegate(a));
		}
		public void onmouseup(IHTMLEventObj a)
		{
			if ((this.m_onmouseupDelegate != null))
			{
				this.m_onmouseupDelegate(a);
				return;
			}
			return;
		}
		public bool onbeforedeactivate(IHTMLEventObj a)
		{
			return ((this.m_onbeforedeactivateDelegate != null) && this.m_onbeforedeactivateDelegate(a));
		}
		public void onresize(IHTMLEventObj a)
		{
			if ((this.m_onresizeDelegate != null))
			{
				this.m_onresizeDelegate(a);
				return;
			}
			return;
		}
		public bool onrowexit(IHTMLEventObj a)
		{
			return ((this.m_onrowexitDelegate != null) && this.m_onrowexitDelegate(a));
		}
		public bool ondragstart(IHTMLEventObj a)
		{
			return ((this.m_ondragstartDelegate != null) && this.m_ondragstartDelegate(a));
		}
		/// <summary>
		/// onclick returns bool, unlike onmousedown and onmouseup, which return nothing. Each
		/// method must match its signature in the implemented interface, so a return type cannot
		/// change here alone.
		/// </summary>
		public bool onclick(IHTMLEventObj a)
		{
			return ((this.m_onclickDelegate != null) && this.m_onclickDelegate(a));
		}
		public void onrowsinserted(IHTMLEventObj a)
		{
			if ((this.m_onrowsinsertedDelegate != null))
			{
				this.m_onrowsinsertedDelegate(a);
				return;
			}
			return;
		}
		public void onkeydown(IHTMLEventObj a)
		{
			if ((this.m_onkeydownDelegate != null))
			{
				this.m_onkeydownDelegate(a);
				return;
			}
			return;
		}
		public void onpage(IHTMLEventObj a)
		{
			if ((this.m_onpageDelegate != null))
			{
				this.m_onpageDelegate(a);
				return;
			}
			return;
		}
		public void onlayoutcomplete(IHTMLEventObj a)
		{
			if ((this.m_onlayoutcompleteDelegate != null))
			{
				this.m_onlayoutcompleteDelegate(a);
				return;
			}
			return;
		}
		public bool onkeypress(IHTMLEventObj a)
		{
			return ((this.m_onkeypressDelegate != null) && this.m_onkeypressDelegate(a));
		}
		public bool oncut(IHTMLEventObj a)
		{
			return ((this.m_oncutDelegate != null) && this.m_oncutDelegate(a));
		}
		public bool onresizestart(IHTMLEventObj a)
		{
			return ((this.m_onresizestartDelegate != null) && this.m_onresizestartDelegate(a));
		}
		public bool onselectstart(IHTMLEventObj a)
		{
			return ((this.m_onselectstartDelegate != null) && this.m_onselectstartDelegate(a));
		}
		public bool onbeforeupdate(IHTMLEventObj a)
		{
			return ((this.m_onbeforeupdateDelegate != null) && this.m_onbeforeupdateDelegate(a));
		}
		public bool onbeforeactivate(IHTMLEventObj a)
		{
			return ((this.m_onbeforeactivateDelegate != null) && this.m_onbeforeactivateDelegate(a));
		}
		public bool onbeforepaste(IHTMLEventObj a)
		{
			return ((this.m_onbeforepasteDelegate != null) && this.m_onbeforepasteDelegate(a));
		}
		public bool onbeforecopy(IHTMLEventObj a)
		{
			return ((this.m_onbeforecopyDelegate != null) && this.m_onbeforecopyDelegate(a));
		}
		/// <summary>
		/// onmouseleave and onmouseenter are both void, so handlers for them cannot report a result
		/// back to the caller.
		/// </summary>
		public void onmouseleave(IHTMLEventObj a)
		{
			if ((this.m_onmouseleaveDelegate != null))
			{
				this.m_onmouseleaveDelegate(a);
				return;
			}
			return;
		}
		public bool oncopy(IHTMLEventObj a)
		{
			return ((this.m_oncopyDelegate != null) && this.m_oncopyDelegate(a));
		}
		public void onselect(IHTMLEventObj a)
		{
			if ((this.m_onselectDelegate != null))
			{
				this.m_onselectDelegate(a);
				return;
			}
			return;
		}
		public bool onbeforecut(IHTMLEventObj a)
		{
			return ((this.m_onbeforecutDelegate != null) && this.m_onbeforecutDelegate(a));
		}
		/// <summary>
		/// onmousewheel is a bool event, so a delegate assigned here must return a value, and false
		/// is also what an unassigned one yields.
		/// </summary>
		public bool onmousewheel(IHTMLEventObj a)
		{
			return ((this.m_onmousewheelDelegate != null) && this.m_onmousewheelDelegate(a));
		}
		public bool onmovestart(IHTMLEventObj a)
		{
			return ((this.m_onmovestartDelegate != null) && this.m_onmovestartDelegate(a));
		}
		public bool onpaste(IHTMLEventObj a)
		{
			return ((this.m_onpasteDelegate != null) && this.m_onpasteDelegate(a));
		}
		public void oncellchange(IHTMLEventObj a)
		{
			if ((this.m_oncellchangeDelegate != null))
			{
				this.m_oncellchangeDelegate(a);
				return;
			}
			return;
		}
		public void onmousemove(IHTMLEventObj a)
		{
			if ((this.m_onmousemoveDelegate != null))
			{
				this.m_onmousemoveDelegate(a);
				return;
			}
			return;
		}
		public void onfocusin(IHTMLEventObj a)
		{
			if ((this.m_onfocusinDelegate != null))
			{
				this.m_onfocusinDelegate(a);
				return;
			}
			return;
		}
		public void ondragend(IHTMLEventObj a)
		{
			if ((this.m_ondragendDelegate != null))
			{
				this.m_ondragendDelegate(a);
				return;
			}
			return;
		}
		public void onmove(IHTMLEventObj a)
		{
			if ((this.m_onmoveDelegate != null))
			{
				this.m_onmoveDelegate(a);
				return;
			}
			return;
		}
		/// <summary>
		/// ondblclick, like onclick, reports its delegate's result. Without a delegate the caller
		/// receives false.
		/// </summary>
		public bool ondblclick(IHTMLEventObj a)
		{
			return ((this.m_ondblclickDelegate != null) && this.m_ondblclickDelegate(a));
		}
		public void onmouseover(IHTMLEventObj a)
		{
			if ((this.m_onmouseoverDelegate != null))
			{
				this.m_onmouseoverDelegate(a);
				return;
			}
			return;
		}
		public bool ondragenter(IHTMLEventObj a)
		{
			return ((this.m_ondragenterDelegate != null) && this.m_ondragenterDelegate(a));
		}
		public void ondataavailable(IHTMLEventObj a)
		{
			if ((this.m_ondataavailableDelegate != null))
			{
				this.m_ondataavailableDelegate(a);
				return;
			}
			return;
		}
		public void onscroll(IHTMLEventObj a)
		{
			if ((this.m_onscrollDelegate != null))
			{
				this.m_onscrollDelegate(a);
				return;
			}
			return;
		}
		public void onchange(IHTMLEventObj a)
		{
			if ((this.m_onchangeDelegate != null))
			{
				this.m_onchangeDelegate(a);
				return;
			}
			return;
		}
		public void onpropertychange(IHTMLEventObj a)
		{
			if ((this.m_onpropertychangeDelegate != null))
			{
				this.m_onpropertychangeDelegate(a);
				return;
			}
			return;
		}
		/// <summary>
		/// ondragover returns bool while ondragleave and ondragend are void. Delegates for these
		/// drag events therefore have different shapes and are not interchangeable.
		/// </summary>
		public bool ondragover(IHTMLEventObj a)
		{
			return ((this.m_ondragoverDelegate != null) && this.m_ondragoverDelegate(a));
		}
		public void onfocus(IHTMLEventObj a)
		{
			if ((this.m_onfocusDelegate != null))
			{
				this.m_onfocusDelegate(a);
				return;
			}
			return;
		}
		public void onrowenter(IHTMLEventObj a)
		{
			if ((this.m_onrowenterDelegate != null))
			{
				this.m_onrowenterDelegate(a);
				return;
			}
			return;
		}
		public void onfocusout(IHTMLEventObj a)
		{
			if ((this.m_onfocusoutDelegate != null))
			{
				this.m_onfocusoutDelegate(a);
				return;
			}
			return;
		}
		public void onmouseout(IHTMLEventObj a)
		{
			if ((this.m_onmouseoutDelegate != null))
			{
				this.m_onmouseoutDelegate(a);
				return;
			}
			return;
		}
		public void ondatasetcomplete(IHTMLEventObj a)
		{
			if ((this.m_ondatasetcompleteDelegate != null))
			{
				this.m_ondatasetcompleteDelegate(a);
				return;
			}
			return;
		}
		public void onmouseenter(IHTMLEventObj a)
		{
			if ((this.m_onmouseenterDelegate != null))
			{
				this.m_onmouseenterDelegate(a);
				return;
			}
			return;
		}
		public void onafterupdate(IHTMLEventObj a)
		{
			if ((this.m_onafterupdateDelegate != null))
			{
				this.m_onafterupdateDelegate(a);
				return;
			}
			return;
		}
		public void ondatasetchanged(IHTMLEventObj a)
		{
			if ((this.m_ondatasetchangedDelegate != null))
			{
				this.m_ondatasetchangedDelegate(a);
				return;
			}
			return;
		}
		public void onrowsdelete(IHTMLEventObj a)
		{
			if ((this.m_onrowsdeleteDelegate != null))
			{
				this.m_onrowsdeleteDelegate(a);
				return;
			}
			return;
		}
		public void onmoveend(IHTMLEventObj a)
		{
			if ((this.m_onmoveendDelegate != null))
			{
				this.m_onmoveendDelegate(a);
				return;
			}
			return;
		}
		public void onresizeend(IHTMLEventObj a)
		{
			if ((this.m_onresizeendDelegate != null))
			{
				this.m_onresizeendDelegate(a);
				return;
			}
			return;
		}
		/// <summary>
		/// oncontrolselect follows the bool pattern. A null delegate never gets called and produces
		/// false.
		/// </summary>
		public bool oncontrolselect(IHTMLEventObj a)
		{
			return ((this.m_oncontrolselectDelegate != null) && this.m_oncontrolselectDelegate(a));
		}
		public void onmousedown(IHTMLEventObj a)
		{
			if ((this.m_onmousedownDelegate != null))
			{
				this.m_onmousedownDelegate(a);
				return;
			}
			return;
		}
		/// <summary>
		/// onhelp is the final bool event method. Like the others, it neither reads nor changes any
		/// state besides its own delegate.
		/// </summary>
		public bool onhelp(IHTMLEventObj a)
		{
			return ((this.m_onhelpDelegate != null) && this.m_onhelpDelegate(a));
		}
		/// <summary>
		/// The constructor is internal, so only code in the same assembly can create a helper. The
		/// object starts inert, with every event taking the no-delegate branch until its delegate
		/// is assigned.
		/// </summary>
		internal HTMLTextContainerEvents2_SinkHelper()
		{
			// The cookie starts at zero. No method in this class reads or changes it afterward.
			this.m_dwCookie = 0;
			// Every delegate is cleared explicitly, in an order unrelated to the method order
			// above. The order has no effect because these are independent field writes. A new
			// event method needs its own line here as well as its own null check.
			this.m_onselectDelegate = null;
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
			// After this last assignment every event method takes its null branch, so void events
			// return at once and bool events return false.
			this.m_onchangeDelegate = null;
		}
	}
}
