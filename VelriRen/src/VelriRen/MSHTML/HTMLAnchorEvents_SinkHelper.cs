/*
 * Forwards events raised through the HTMLAnchorEvents interface to optional delegates, one
 * delegate field per event. Each event method reads its matching field: when the field is null the
 * call does nothing, and when it is set the delegate runs. Methods declared bool hand back the
 * delegate's result, or false when nothing is attached, while void methods only run the delegate.
 * The constructor clears the cookie and every delegate, so nothing is forwarded until a delegate
 * field is assigned. The attributes stop COM from generating a class interface, so only the
 * implemented interface is exposed, and they hide the type in type-library browsers.
 */
namespace VelriRen.MSHTML
{
   using System.Runtime.InteropServices;

   [ClassInterface(ClassInterfaceType.None)]
      [TypeLibType(TypeLibTypeFlags.FHidden)]
      public sealed partial class HTMLAnchorEvents_SinkHelper : HTMLAnchorEvents
   {
      /// <summary>
      /// The constructor is internal, so only code in the same assembly can create a sink.
      /// </summary>
      internal HTMLAnchorEvents_SinkHelper()
      {
         // The cookie starts at 0 for every new sink, and no event method reads it, so forwarding
         // behaves the same whatever value it later holds.
         this.m_dwCookie = 0;
         // Default field values would already be null, so these assignments only state the
         // starting rule outright: a new sink handles no event, every bool event returns false and
         // every void event does nothing until a delegate is stored.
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
         this.m_onbeforeeditfocusDelegate = null;
         this.m_onlayoutcompleteDelegate = null;
         this.m_onpageDelegate = null;
         this.m_onbeforedeactivateDelegate = null;
         this.m_onbeforeactivateDelegate = null;
         this.m_onmoveDelegate = null;
         this.m_oncontrolselectDelegate = null;
         this.m_onmovestartDelegate = null;
         this.m_onmoveendDelegate = null;
         this.m_onresizestartDelegate = null;
         this.m_onresizeendDelegate = null;
         this.m_onmouseenterDelegate = null;
         this.m_onmouseleaveDelegate = null;
         this.m_onmousewheelDelegate = null;
         this.m_onactivateDelegate = null;
         this.m_ondeactivateDelegate = null;
         this.m_onfocusinDelegate = null;
         this.m_onfocusoutDelegate = null;
      }

      /// <summary>
      /// Bool events share one shape. With no delegate, the &amp;&amp; short-circuits and the
      /// method returns false without calling anything. With a delegate, the method returns
      /// whatever the delegate returned; for example, a delegate that returns true makes onhelp
      /// return true.
      /// </summary>
      public bool onhelp()
      {
         // If several handlers are combined into this delegate, all of them run, but by C#
         // multicast rules only the last handler's result is returned.
         return ((this.m_onhelpDelegate != null) && this.m_onhelpDelegate());
      }

      /// <summary>
      /// An exception thrown by the delegate is not caught here, so it leaves this method. When the
      /// call came in over COM, interop turns it into a failure HRESULT for the caller.
      /// </summary>
      public bool onclick()
      {
         return ((this.m_onclickDelegate != null) && this.m_onclickDelegate());
      }

      public bool ondblclick()
      {
         return ((this.m_ondblclickDelegate != null) && this.m_ondblclickDelegate());
      }

      public bool onkeypress()
      {
         return ((this.m_onkeypressDelegate != null) && this.m_onkeypressDelegate());
      }

      /// <summary>
      /// Void events share the other shape: the delegate, if present, is called only for its side
      /// effects, and a missing delegate is silently ignored.
      /// </summary>
      public void onkeydown()
      {
         // Without this null check, an event arriving before any handler is assigned would throw a
         // NullReferenceException.
         if (this.m_onkeydownDelegate != null)
            this.m_onkeydownDelegate();
         return;

      }

      public void onkeyup()
      {
         if (this.m_onkeyupDelegate != null)
            this.m_onkeyupDelegate();
         return;

      }

      public void onmouseout()
      {
         if (this.m_onmouseoutDelegate != null)
            this.m_onmouseoutDelegate();
         return;

      }

      public void onmouseover()
      {
         if (this.m_onmouseoverDelegate != null)
            this.m_onmouseoverDelegate();
         return;

      }

      public void onmousemove()
      {
         if (this.m_onmousemoveDelegate != null)
            this.m_onmousemoveDelegate();
         return;

      }

      public void onmousedown()
      {
         if (this.m_onmousedownDelegate != null)
            this.m_onmousedownDelegate();
         return;

      }

      public void onmouseup()
      {
         if (this.m_onmouseupDelegate != null)
            this.m_onmouseupDelegate();
         return;

      }

      /// <summary>
      /// This follows the bool shape, so an unhandled select-start event reports false.
      /// </summary>
      public bool onselectstart()
      {
         return ((this.m_onselectstartDelegate != null) && this.m_onselectstartDelegate());
      }

      public void onfilterchange()
      {
         if (this.m_onfilterchangeDelegate != null)
            this.m_onfilterchangeDelegate();
         return;

      }

      /// <summary>
      /// Drag events mix both shapes. ondragstart, ondrag, ondragenter, ondragover and ondrop
      /// return bool, while ondragend and ondragleave are void. Which shape each method takes must
      /// match the interface signature and cannot be changed here alone.
      /// </summary>
      public bool ondragstart()
      {
         return ((this.m_ondragstartDelegate != null) && this.m_ondragstartDelegate());
      }

      /// <summary>
      /// Among the data-update and row events, onbeforeupdate, onerrorupdate and onrowexit return
      /// bool, while onafterupdate and onrowenter are void and so cannot hand a value back.
      /// </summary>
      public bool onbeforeupdate()
      {
         return ((this.m_onbeforeupdateDelegate != null) && this.m_onbeforeupdateDelegate());
      }

      public void onafterupdate()
      {
         if (this.m_onafterupdateDelegate != null)
            this.m_onafterupdateDelegate();
         return;

      }

      public bool onerrorupdate()
      {
         return ((this.m_onerrorupdateDelegate != null) && this.m_onerrorupdateDelegate());
      }

      public bool onrowexit()
      {
         return ((this.m_onrowexitDelegate != null) && this.m_onrowexitDelegate());
      }

      public void onrowenter()
      {
         if (this.m_onrowenterDelegate != null)
            this.m_onrowenterDelegate();
         return;

      }

      /// <summary>
      /// The three dataset events are all void and only notify the delegate.
      /// </summary>
      public void ondatasetchanged()
      {
         if (this.m_ondatasetchangedDelegate != null)
            this.m_ondatasetchangedDelegate();
         return;

      }

      public void ondataavailable()
      {
         if (this.m_ondataavailableDelegate != null)
            this.m_ondataavailableDelegate();
         return;

      }

      public void ondatasetcomplete()
      {
         if (this.m_ondatasetcompleteDelegate != null)
            this.m_ondatasetcompleteDelegate();
         return;

      }

      public void onlosecapture()
      {
         if (this.m_onlosecaptureDelegate != null)
            this.m_onlosecaptureDelegate();
         return;

      }

      public void onpropertychange()
      {
         if (this.m_onpropertychangeDelegate != null)
            this.m_onpropertychangeDelegate();
         return;

      }

      public void onscroll()
      {
         if (this.m_onscrollDelegate != null)
            this.m_onscrollDelegate();
         return;

      }

      public void onfocus()
      {
         if (this.m_onfocusDelegate != null)
            this.m_onfocusDelegate();
         return;

      }

      public void onblur()
      {
         if (this.m_onblurDelegate != null)
            this.m_onblurDelegate();
         return;

      }

      public void onresize()
      {
         if (this.m_onresizeDelegate != null)
            this.m_onresizeDelegate();
         return;

      }

      public bool ondrag()
      {
         return ((this.m_ondragDelegate != null) && this.m_ondragDelegate());
      }

      public void ondragend()
      {
         if (this.m_ondragendDelegate != null)
            this.m_ondragendDelegate();
         return;

      }

      public bool ondragenter()
      {
         return ((this.m_ondragenterDelegate != null) && this.m_ondragenterDelegate());
      }

      public bool ondragover()
      {
         return ((this.m_ondragoverDelegate != null) && this.m_ondragoverDelegate());
      }

      public void ondragleave()
      {
         if (this.m_ondragleaveDelegate != null)
            this.m_ondragleaveDelegate();
         return;

      }

      public bool ondrop()
      {
         return ((this.m_ondropDelegate != null) && this.m_ondropDelegate());
      }

      /// <summary>
      /// All six clipboard events, onbeforecut through onpaste, use the bool shape, so each returns
      /// false when its delegate is unset.
      /// </summary>
      public bool onbeforecut()
      {
         return ((this.m_onbeforecutDelegate != null) && this.m_onbeforecutDelegate());
      }

      public bool oncut()
      {
         return ((this.m_oncutDelegate != null) && this.m_oncutDelegate());
      }

      public bool onbeforecopy()
      {
         return ((this.m_onbeforecopyDelegate != null) && this.m_onbeforecopyDelegate());
      }

      public bool oncopy()
      {
         return ((this.m_oncopyDelegate != null) && this.m_oncopyDelegate());
      }

      public bool onbeforepaste()
      {
         return ((this.m_onbeforepasteDelegate != null) && this.m_onbeforepasteDelegate());
      }

      public bool onpaste()
      {
         return ((this.m_onpasteDelegate != null) && this.m_onpasteDelegate());
      }

      /// <summary>
      /// This is a bool event: a handler's result passes straight back to the caller, and an unset
      /// handler yields false.
      /// </summary>
      public bool oncontextmenu()
      {
         return ((this.m_oncontextmenuDelegate != null) && this.m_oncontextmenuDelegate());
      }

      /// <summary>
      /// The row-change and cell-change notifications here are void, so handlers only observe them.
      /// </summary>
      public void onrowsdelete()
      {
         if (this.m_onrowsdeleteDelegate != null)
            this.m_onrowsdeleteDelegate();
         return;

      }

      public void onrowsinserted()
      {
         if (this.m_onrowsinsertedDelegate != null)
            this.m_onrowsinsertedDelegate();
         return;

      }

      public void oncellchange()
      {
         if (this.m_oncellchangeDelegate != null)
            this.m_oncellchangeDelegate();
         return;

      }

      public void onreadystatechange()
      {
         if (this.m_onreadystatechangeDelegate != null)
            this.m_onreadystatechangeDelegate();
         return;

      }

      public void onbeforeeditfocus()
      {
         if (this.m_onbeforeeditfocusDelegate != null)
            this.m_onbeforeeditfocusDelegate();
         return;

      }

      public void onlayoutcomplete()
      {
         if (this.m_onlayoutcompleteDelegate != null)
            this.m_onlayoutcompleteDelegate();
         return;

      }

      public void onpage()
      {
         if (this.m_onpageDelegate != null)
            this.m_onpageDelegate();
         return;

      }

      /// <summary>
      /// Both before-activation events return bool, while their counterparts onactivate and
      /// ondeactivate are void.
      /// </summary>
      public bool onbeforedeactivate()
      {
         return ((this.m_onbeforedeactivateDelegate != null) && this.m_onbeforedeactivateDelegate());
      }

      public bool onbeforeactivate()
      {
         return ((this.m_onbeforeactivateDelegate != null) && this.m_onbeforeactivateDelegate());
      }

      public void onmove()
      {
         if (this.m_onmoveDelegate != null)
            this.m_onmoveDelegate();
         return;

      }

      /// <summary>
      /// oncontrolselect follows the bool shape like the other events that come before an action.
      /// </summary>
      public bool oncontrolselect()
      {
         return ((this.m_oncontrolselectDelegate != null) && this.m_oncontrolselectDelegate());
      }

      /// <summary>
      /// For move and resize, the start events onmovestart and onresizestart return bool, while the
      /// end events onmoveend and onresizeend are void.
      /// </summary>
      public bool onmovestart()
      {
         return ((this.m_onmovestartDelegate != null) && this.m_onmovestartDelegate());
      }

      public void onmoveend()
      {
         if (this.m_onmoveendDelegate != null)
            this.m_onmoveendDelegate();
         return;

      }

      public bool onresizestart()
      {
         return ((this.m_onresizestartDelegate != null) && this.m_onresizestartDelegate());
      }

      public void onresizeend()
      {
         if (this.m_onresizeendDelegate != null)
            this.m_onresizeendDelegate();
         return;

      }

      public void onmouseenter()
      {
         if (this.m_onmouseenterDelegate != null)
            this.m_onmouseenterDelegate();
         return;

      }

      public void onmouseleave()
      {
         if (this.m_onmouseleaveDelegate != null)
            this.m_onmouseleaveDelegate();
         return;

      }

      /// <summary>
      /// This is the only method named onmouse... that returns bool; onmouseout, onmouseover,
      /// onmousemove, onmousedown, onmouseup, onmouseenter and onmouseleave are all void.
      /// </summary>
      public bool onmousewheel()
      {
         return ((this.m_onmousewheelDelegate != null) && this.m_onmousewheelDelegate());
      }

      public void onactivate()
      {
         if (this.m_onactivateDelegate != null)
            this.m_onactivateDelegate();
         return;

      }

      public void ondeactivate()
      {
         if (this.m_ondeactivateDelegate != null)
            this.m_ondeactivateDelegate();
         return;

      }

      public void onfocusin()
      {
         if (this.m_onfocusinDelegate != null)
            this.m_onfocusinDelegate();
         return;

      }

      /// <summary>
      /// This is the last forwarding method. Like onfocusin, onfocus and onblur it is void, so
      /// focus changes reach the delegate but no result is returned.
      /// </summary>
      public void onfocusout()
      {
         if (this.m_onfocusoutDelegate != null)
            this.m_onfocusoutDelegate();
         return;

      }
   }
}
