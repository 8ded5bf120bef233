/*
 * Receives label element events from MSHTML and hands each one to an optional delegate. The class
 * implements HTMLLabelEvents2 with one method per event, and each method has a matching internal
 * delegate field that starts out null. When a method is called, it invokes its delegate with the
 * IHTMLEventObj only if the field is set. Otherwise the call does nothing; bool methods return
 * false in that case. Code elsewhere in the assembly fills or clears the fields to attach or
 * detach handlers. The class itself only reads them.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection.Emit;

namespace VelriRen.MSHTML
{
	/// <summary>
	/// ClassInterface None stops interop from generating a class interface, so COM callers reach
	/// this object only through the HTMLLabelEvents2 interface it implements. FHidden marks the
	/// type as hidden in the exported type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class HTMLLabelEvents2_SinkHelper : HTMLLabelEvents2
	{
		/// <summary>
		/// The constructor sets this to zero and no method in this class changes it. Any other
		/// value comes from code elsewhere in the assembly that holds the instance.
		/// </summary>
		internal int m_dwCookie;

		/// <summary>
		/// There is one field for each interface method, named after the event it serves. A null
		/// field means no handler for that event. A field can also hold a multicast delegate built
		/// with Delegate.Combine, so one event can fan out to several handlers.
		/// </summary>
		internal HTMLLabelEvents2_onhelpEventHandler m_onhelpDelegate;
		internal HTMLLabelEvents2_onclickEventHandler m_onclickDelegate;
		internal HTMLLabelEvents2_ondblclickEventHandler m_ondblclickDelegate;
		internal HTMLLabelEvents2_onkeypressEventHandler m_onkeypressDelegate;
		internal HTMLLabelEvents2_onkeydownEventHandler m_onkeydownDelegate;
		internal HTMLLabelEvents2_onkeyupEventHandler m_onkeyupDelegate;
		internal HTMLLabelEvents2_onmouseoutEventHandler m_onmouseoutDelegate;
		internal HTMLLabelEvents2_onmouseoverEventHandler m_onmouseoverDelegate;
		internal HTMLLabelEvents2_onmousemoveEventHandler m_onmousemoveDelegate;
		internal HTMLLabelEvents2_onmousedownEventHandler m_onmousedownDelegate;
		internal HTMLLabelEvents2_onmouseupEventHandler m_onmouseupDelegate;
		internal HTMLLabelEvents2_onselectstartEventHandler m_onselectstartDelegate;
		internal HTMLLabelEvents2_onfilterchangeEventHandler m_onfilterchangeDelegate;
		internal HTMLLabelEvents2_ondragstartEventHandler m_ondragstartDelegate;
		internal HTMLLabelEvents2_onbeforeupdateEventHandler m_onbeforeupdateDelegate;
		internal HTMLLabelEvents2_onafterupdateEventHandler m_onafterupdateDelegate;
		internal HTMLLabelEvents2_onerrorupdateEventHandler m_onerrorupdateDelegate;
		internal HTMLLabelEvents2_onrowexitEventHandler m_onrowexitDelegate;
		internal HTMLLabelEvents2_onrowenterEventHandler m_onrowenterDelegate;
		internal HTMLLabelEvents2_ondatasetchangedEventHandler m_ondatasetchangedDelegate;
		internal HTMLLabelEvents2_ondataavailableEventHandler m_ondataavailableDelegate;
		internal HTMLLabelEvents2_ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
		internal HTMLLabelEvents2_onlosecaptureEventHandler m_onlosecaptureDelegate;
		internal HTMLLabelEvents2_onpropertychangeEventHandler m_onpropertychangeDelegate;
		internal HTMLLabelEvents2_onscrollEventHandler m_onscrollDelegate;
		internal HTMLLabelEvents2_onfocusEventHandler m_onfocusDelegate;
		internal HTMLLabelEvents2_onblurEventHandler m_onblurDelegate;
		internal HTMLLabelEvents2_onresizeEventHandler m_onresizeDelegate;
		internal HTMLLabelEvents2_ondragEventHandler m_ondragDelegate;
		internal HTMLLabelEvents2_ondragendEventHandler m_ondragendDelegate;
		internal HTMLLabelEvents2_ondragenterEventHandler m_ondragenterDelegate;
		internal HTMLLabelEvents2_ondragoverEventHandler m_ondragoverDelegate;
		internal HTMLLabelEvents2_ondragleaveEventHandler m_ondragleaveDelegate;
		internal HTMLLabelEvents2_ondropEventHandler m_ondropDelegate;
		internal HTMLLabelEvents2_onbeforecutEventHandler m_onbeforecutDelegate;
		internal HTMLLabelEvents2_oncutEventHandler m_oncutDelegate;
		internal HTMLLabelEvents2_onbeforecopyEventHandler m_onbeforecopyDelegate;
		internal HTMLLabelEvents2_oncopyEventHandler m_oncopyDelegate;
		internal HTMLLabelEvents2_onbeforepasteEventHandler m_onbeforepasteDelegate;
		internal HTMLLabelEvents2_onpasteEventHandler m_onpasteDelegate;
		internal HTMLLabelEvents2_oncontextmenuEventHandler m_oncontextmenuDelegate;
		internal HTMLLabelEvents2_onrowsdeleteEventHandler m_onrowsdeleteDelegate;
		internal HTMLLabelEvents2_onrowsinsertedEventHandler m_onrowsinsertedDelegate;
		internal HTMLLabelEvents2_oncellchangeEventHandler m_oncellchangeDelegate;
		internal HTMLLabelEvents2_onreadystatechangeEventHandler m_onreadystatechangeDelegate;
		internal HTMLLabelEvents2_onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
		internal HTMLLabelEvents2_onpageEventHandler m_onpageDelegate;
		internal HTMLLabelEvents2_onmouseenterEventHandler m_onmouseenterDelegate;
		internal HTMLLabelEvents2_onmouseleaveEventHandler m_onmouseleaveDelegate;
		internal HTMLLabelEvents2_onactivateEventHandler m_onactivateDelegate;
		internal HTMLLabelEvents2_ondeactivateEventHandler m_ondeactivateDelegate;
		internal HTMLLabelEvents2_onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
		internal HTMLLabelEvents2_onbeforeactivateEventHandler m_onbeforeactivateDelegate;
		internal HTMLLabelEvents2_onfocusinEventHandler m_onfocusinDelegate;
		internal HTMLLabelEvents2_onfocusoutEventHandler m_onfocusoutDelegate;
		internal HTMLLabelEvents2_onmoveEventHandler m_onmoveDelegate;
		internal HTMLLabelEvents2_oncontrolselectEventHandler m_oncontrolselectDelegate;
		internal HTMLLabelEvents2_onmovestartEventHandler m_onmovestartDelegate;
		internal HTMLLabelEvents2_onmoveendEventHandler m_onmoveendDelegate;
		internal HTMLLabelEvents2_onresizestartEventHandler m_onresizestartDelegate;
		internal HTMLLabelEvents2_onresizeendEventHandler m_onresizeendDelegate;
		internal HTMLLabelEvents2_onmousewheelEventHandler m_onmousewheelDelegate;

		/// <summary>
		/// The bool events share this pattern. The &amp;&amp; short-circuits, so a null field skips
		/// the call and returns false. With a handler that returns true, onhelp returns true. With
		/// a multicast delegate, only the last handler's return value comes back to the caller, and
		/// the earlier results are discarded.
		/// </summary>
		public bool onhelp (IHTMLEventObj a)
		{
			return (m_onhelpDelegate != null) && m_onhelpDelegate(a);
		}

		/// <summary>
		/// If the onclick handler throws, the exception is not caught here, so it leaves this
		/// method and goes back across the interop boundary to the COM caller.
		/// </summary>
		public bool onclick (IHTMLEventObj a)
		{
			return (m_onclickDelegate != null) && m_onclickDelegate(a);
		}

		public bool ondblclick (IHTMLEventObj a)
		{
			return (m_ondblclickDelegate != null) && m_ondblclickDelegate(a);
		}

		public bool onkeypress (IHTMLEventObj a)
		{
			return (m_onkeypressDelegate != null) && m_onkeypressDelegate(a);
		}

		/// <summary>
		/// The void events use an if instead of &amp;&amp;, because there is no result to produce.
		/// With no handler the call is simply dropped, and with a handler the event object passes
		/// through unchanged.
		/// </summary>
		public void onkeydown (IHTMLEventObj a)
		{
			if (m_onkeydownDelegate != null) m_onkeydownDelegate(a);
		}

		public void onkeyup (IHTMLEventObj a)
		{
			if (m_onkeyupDelegate != null) m_onkeyupDelegate(a);
		}

		public void onmouseout (IHTMLEventObj a)
		{
			if (m_onmouseoutDelegate != null) m_onmouseoutDelegate(a);
		}

		public void onmouseover (IHTMLEventObj a)
		{
			if (m_onmouseoverDelegate != null) m_onmouseoverDelegate(a);
		}

		public void onmousemove (IHTMLEventObj a)
		{
			if (m_onmousemoveDelegate != null) m_onmousemoveDelegate(a);
		}

		public void onmousedown (IHTMLEventObj a)
		{
			if (m_onmousedownDelegate != null) m_onmousedownDelegate(a);
		}

		public void onmouseup (IHTMLEventObj a)
		{
			if (m_onmouseupDelegate != null) m_onmouseupDelegate(a);
		}

		/// <summary>
		/// This follows the same bool pattern as onhelp. Whether a method returns bool or void is
		/// fixed by the matching member of HTMLLabelEvents2. Changing it here would stop the class
		/// from implementing that interface.
		/// </summary>
		public bool onselectstart (IHTMLEventObj a)
		{
			return (m_onselectstartDelegate != null) && m_onselectstartDelegate(a);
		}

		public void onfilterchange (IHTMLEventObj a)
		{
			if (m_onfilterchangeDelegate != null) m_onfilterchangeDelegate(a);
		}

		public bool ondragstart (IHTMLEventObj a)
		{
			return (m_ondragstartDelegate != null) && m_ondragstartDelegate(a);
		}

		/// <summary>
		/// This is one of three data-update events, and they use different return types.
		/// onbeforeupdate returns the handler's bool, onafterupdate returns nothing, and
		/// onerrorupdate returns a bool again.
		/// </summary>
		public bool onbeforeupdate (IHTMLEventObj a)
		{
			return (m_onbeforeupdateDelegate != null) && m_onbeforeupdateDelegate(a);
		}

		public void onafterupdate (IHTMLEventObj a)
		{
			if (m_onafterupdateDelegate != null) m_onafterupdateDelegate(a);
		}

		public bool onerrorupdate (IHTMLEventObj a)
		{
			return (m_onerrorupdateDelegate != null) && m_onerrorupdateDelegate(a);
		}

		/// <summary>
		/// onrowexit returns a bool, while its counterpart onrowenter below is void. Keep each
		/// signature exactly as the interface declares it when editing.
		/// </summary>
		public bool onrowexit (IHTMLEventObj a)
		{
			return (m_onrowexitDelegate != null) && m_onrowexitDelegate(a);
		}

		public void onrowenter (IHTMLEventObj a)
		{
			if (m_onrowenterDelegate != null) m_onrowenterDelegate(a);
		}

		/// <summary>
		/// The three dataset events below are all void. Each one forwards its event object only
		/// when its own field is set.
		/// </summary>
		public void ondatasetchanged (IHTMLEventObj a)
		{
			if (m_ondatasetchangedDelegate != null) m_ondatasetchangedDelegate(a);
		}

		public void ondataavailable (IHTMLEventObj a)
		{
			if (m_ondataavailableDelegate != null) m_ondataavailableDelegate(a);
		}

		public void ondatasetcomplete (IHTMLEventObj a)
		{
			if (m_ondatasetcompleteDelegate != null) m_ondatasetcompleteDelegate(a);
		}

		public void onlosecapture (IHTMLEventObj a)
		{
			if (m_onlosecaptureDelegate != null) m_onlosecaptureDelegate(a);
		}

		public void onpropertychange (IHTMLEventObj a)
		{
			if (m_onpropertychangeDelegate != null) m_onpropertychangeDelegate(a);
		}

		public void onscroll (IHTMLEventObj a)
		{
			if (m_onscrollDelegate != null) m_onscrollDelegate(a);
		}

		public void onfocus (IHTMLEventObj a)
		{
			if (m_onfocusDelegate != null) m_onfocusDelegate(a);
		}

		public void onblur (IHTMLEventObj a)
		{
			if (m_onblurDelegate != null) m_onblurDelegate(a);
		}

		public void onresize (IHTMLEventObj a)
		{
			if (m_onresizeDelegate != null) m_onresizeDelegate(a);
		}

		/// <summary>
		/// The drag events mix both patterns. ondrag, ondragenter, ondragover and ondrop return the
		/// handler's bool, or false when there is no handler. ondragend and ondragleave only
		/// forward the event.
		/// </summary>
		public bool ondrag (IHTMLEventObj a)
		{
			return (m_ondragDelegate != null) && m_ondragDelegate(a);
		}

		public void ondragend (IHTMLEventObj a)
		{
			if (m_ondragendDelegate != null) m_ondragendDelegate(a);
		}

		public bool ondragenter (IHTMLEventObj a)
		{
			return (m_ondragenterDelegate != null) && m_ondragenterDelegate(a);
		}

		public bool ondragover (IHTMLEventObj a)
		{
			return (m_ondragoverDelegate != null) && m_ondragoverDelegate(a);
		}

		public void ondragleave (IHTMLEventObj a)
		{
			if (m_ondragleaveDelegate != null) m_ondragleaveDelegate(a);
		}

		public bool ondrop (IHTMLEventObj a)
		{
			return (m_ondropDelegate != null) && m_ondropDelegate(a);
		}

		/// <summary>
		/// The clipboard group, from onbeforecut through onpaste, is bool throughout. Each method
		/// returns false with no handler attached.
		/// </summary>
		public bool onbeforecut (IHTMLEventObj a)
		{
			return (m_onbeforecutDelegate != null) && m_onbeforecutDelegate(a);
		}

		public bool oncut (IHTMLEventObj a)
		{
			return (m_oncutDelegate != null) && m_oncutDelegate(a);
		}

		public bool onbeforecopy (IHTMLEventObj a)
		{
			return (m_onbeforecopyDelegate != null) && m_onbeforecopyDelegate(a);
		}

		public bool oncopy (IHTMLEventObj a)
		{
			return (m_oncopyDelegate != null) && m_oncopyDelegate(a);
		}

		public bool onbeforepaste (IHTMLEventObj a)
		{
			return (m_onbeforepasteDelegate != null) && m_onbeforepasteDelegate(a);
		}

		public bool onpaste (IHTMLEventObj a)
		{
			return (m_onpasteDelegate != null) && m_onpasteDelegate(a);
		}

		/// <summary>
		/// With no handler set, oncontextmenu returns false just like the other bool events.
		/// Attaching a handler that returns true makes it return true.
		/// </summary>
		public bool oncontextmenu (IHTMLEventObj a)
		{
			return (m_oncontextmenuDelegate != null) && m_oncontextmenuDelegate(a);
		}

		/// <summary>
		/// The row, cell, ready-state, layout and page events below are all void. Their handlers
		/// can only inspect the event object, because nothing is returned.
		/// </summary>
		public void onrowsdelete (IHTMLEventObj a)
		{
			if (m_onrowsdeleteDelegate != null) m_onrowsdeleteDelegate(a);
		}

		public void onrowsinserted (IHTMLEventObj a)
		{
			if (m_onrowsinsertedDelegate != null) m_onrowsinsertedDelegate(a);
		}

		public void oncellchange (IHTMLEventObj a)
		{
			if (m_oncellchangeDelegate != null) m_oncellchangeDelegate(a);
		}

		public void onreadystatechange (IHTMLEventObj a)
		{
			if (m_onreadystatechangeDelegate != null) m_onreadystatechangeDelegate(a);
		}

		public void onlayoutcomplete (IHTMLEventObj a)
		{
			if (m_onlayoutcompleteDelegate != null) m_onlayoutcompleteDelegate(a);
		}

		public void onpage (IHTMLEventObj a)
		{
			if (m_onpageDelegate != null) m_onpageDelegate(a);
		}

		/// <summary>
		/// onmouseenter and onmouseleave have their own fields, separate from onmouseover and
		/// onmouseout. Attaching a handler to one pair does not affect the other pair.
		/// </summary>
		public void onmouseenter (IHTMLEventObj a)
		{
			if (m_onmouseenterDelegate != null) m_onmouseenterDelegate(a);
		}

		public void onmouseleave (IHTMLEventObj a)
		{
			if (m_onmouseleaveDelegate != null) m_onmouseleaveDelegate(a);
		}

		public void onactivate (IHTMLEventObj a)
		{
			if (m_onactivateDelegate != null) m_onactivateDelegate(a);
		}

		public void ondeactivate (IHTMLEventObj a)
		{
			if (m_ondeactivateDelegate != null) m_ondeactivateDelegate(a);
		}

		/// <summary>
		/// The activation events split by timing. onbeforedeactivate and onbeforeactivate return
		/// bool, while ondeactivate and onactivate above are void.
		/// </summary>
		public bool onbeforedeactivate (IHTMLEventObj a)
		{
			return (m_onbeforedeactivateDelegate != null) && m_onbeforedeactivateDelegate(a);
		}

		public bool onbeforeactivate (IHTMLEventObj a)
		{
			return (m_onbeforeactivateDelegate != null) && m_onbeforeactivateDelegate(a);
		}

		public void onfocusin (IHTMLEventObj a)
		{
			if (m_onfocusinDelegate != null) m_onfocusinDelegate(a);
		}

		public void onfocusout (IHTMLEventObj a)
		{
			if (m_onfocusoutDelegate != null) m_onfocusoutDelegate(a);
		}

		public void onmove (IHTMLEventObj a)
		{
			if (m_onmoveDelegate != null) m_onmoveDelegate(a);
		}

		/// <summary>
		/// oncontrolselect, onmovestart and onresizestart return bool. The matching end events,
		/// onmoveend and onresizeend, are void.
		/// </summary>
		public bool oncontrolselect (IHTMLEventObj a)
		{
			return (m_oncontrolselectDelegate != null) && m_oncontrolselectDelegate(a);
		}

		public bool onmovestart (IHTMLEventObj a)
		{
			return (m_onmovestartDelegate != null) && m_onmovestartDelegate(a);
		}

		public void onmoveend (IHTMLEventObj a)
		{
			if (m_onmoveendDelegate != null) m_onmoveendDelegate(a);
		}

		public bool onresizestart (IHTMLEventObj a)
		{
			return (m_onresizestartDelegate != null) && m_onresizestartDelegate(a);
		}

		public void onresizeend (IHTMLEventObj a)
		{
			if (m_onresizeendDelegate != null) m_onresizeendDelegate(a);
		}

		/// <summary>
		/// onmousewheel follows the same bool pattern as the other bool events. It is the last
		/// interface method in this class and has its own field.
		/// </summary>
		public bool onmousewheel (IHTMLEventObj a)
		{
			return (m_onmousewheelDelegate != null) && m_onmousewheelDelegate(a);
		}

		/// <summary>
		/// The internal constructor means only code in this assembly can create the class.
		/// </summary>
		internal HTMLLabelEvents2_SinkHelper()
		{
			m_dwCookie = 0;

			// C# already defaults these fields to null. Setting them explicitly here means every
			// event starts with no handler, so each void method is a no-op and each bool method
			// returns false until a handler is attached.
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
			// This list, the field declarations and the event methods each cover the same set of
			// events. A new event needs a field, a method that checks and invokes that field, and
			// a line here.
			m_onmousewheelDelegate = null;
		}
	}
}
