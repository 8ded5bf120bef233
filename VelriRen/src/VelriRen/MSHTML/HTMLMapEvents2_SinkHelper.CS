#pragma warning disable 1591

namespace VelriRen.MSHTML
{

using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class HTMLMapEvents2_SinkHelper
{
   int m_dwCookie;
   
   // 
   //  Type definitions
   // 
   
   
   public delegate bool onhelpEventHandler(IHTMLEventObj a);
   
   public bool onhelp(IHTMLEventObj a)
   {
    if (m_onhelpDelegate != null)
       return m_onhelpDelegate(a);
    else
       return false;
   }

   public delegate bool onclickEventHandler(IHTMLEventObj a);
   
   public bool onclick(IHTMLEventObj a)
   {
    if (m_onclickDelegate != null)
       return m_onclickDelegate(a);
    else
       return false;
   }

   public delegate bool ondblclickEventHandler(IHTMLEventObj a);
   
   public bool ondblclick(IHTMLEventObj a)
   {
    if (m_ondblclickDelegate != null)
       return m_ondblclickDelegate(a);
    else
       return false;
   }

   public delegate bool onkeypressEventHandler(IHTMLEventObj a);
   
   public bool onkeypress(IHTMLEventObj a)
   {
    if (m_onkeypressDelegate != null)
       return m_onkeypressDelegate(a);
    else
       return false;
   }

   public delegate void onkeydownEventHandler(IHTMLEventObj a);
   
   public void onkeydown(IHTMLEventObj a)
   {
    if (m_onkeydownDelegate != null)
       m_onkeydownDelegate(a);
    else
       return;
   }

   public delegate void onkeyupEventHandler(IHTMLEventObj a);
   
   public void onkeyup(IHTMLEventObj a)
   {
    if (m_onkeyupDelegate != null)
       m_onkeyupDelegate(a);
    else
       return;
   }

   public delegate void onmouseoutEventHandler(IHTMLEventObj a);
   
   public void onmouseout(IHTMLEventObj a)
   {
    if (m_onmouseoutDelegate != null)
       m_onmouseoutDelegate(a);
    else
       return;
   }

   public delegate void onmouseoverEventHandler(IHTMLEventObj a);
   
   public void onmouseover(IHTMLEventObj a)
   {
    if (m_onmouseoverDelegate != null)
       m_onmouseoverDelegate(a);
    else
       return;
   }

   public delegate void onmousemoveEventHandler(IHTMLEventObj a);
   
   public void onmousemove(IHTMLEventObj a)
   {
    if (m_onmousemoveDelegate != null)
       m_onmousemoveDelegate(a);
    else
       return;
   }

   public delegate void onmousedownEventHandler(IHTMLEventObj a);
   
   public void onmousedown(IHTMLEventObj a)
   {
    if (m_onmousedownDelegate != null)
       m_onmousedownDelegate(a);
    else
       return;
   }

   public delegate void onmouseupEventHandler(IHTMLEventObj a);
   
   public void onmouseup(IHTMLEventObj a)
   {
    if (m_onmouseupDelegate != null)
       m_onmouseupDelegate(a);
    else
       return;
   }

   public delegate bool onselectstartEventHandler(IHTMLEventObj a);
   
   public bool onselectstart(IHTMLEventObj a)
   {
    if (m_onselectstartDelegate != null)
       return m_onselectstartDelegate(a);
    else
       return false;
   }

   public delegate void onfilterchangeEventHandler(IHTMLEventObj a);
   
   public void onfilterchange(IHTMLEventObj a)
   {
    if (m_onfilterchangeDelegate != null)
       m_onfilterchangeDelegate(a);
    else
       return;
   }

   public delegate bool ondragstartEventHandler(IHTMLEventObj a);
   
   public bool ondragstart(IHTMLEventObj a)
   {
    if (m_ondragstartDelegate != null)
       return m_ondragstartDelegate(a);
    else
       return false;
   }

   public delegate bool onbeforeupdateEventHandler(IHTMLEventObj a);
   
   public bool onbeforeupdate(IHTMLEventObj a)
   {
    if (m_onbeforeupdateDelegate != null)
       return m_onbeforeupdateDelegate(a);
    else
       return false;
   }

   public delegate void onafterupdateEventHandler(IHTMLEventObj a);
   
   public void onafterupdate(IHTMLEventObj a)
   {
    if (m_onafterupdateDelegate != null)
       m_onafterupdateDelegate(a);
    else
       return;
   }

   public delegate bool onerrorupdateEventHandler(IHTMLEventObj a);
   
   public bool onerrorupdate(IHTMLEventObj a)
   {
    if (m_onerrorupdateDelegate != null)
       return m_onerrorupdateDelegate(a);
    else
       return false;
   }

   public delegate bool onrowexitEventHandler(IHTMLEventObj a);
   
   public bool onrowexit(IHTMLEventObj a)
   {
    if (m_onrowexitDelegate != null)
       return m_onrowexitDelegate(a);
    else
       return false;
   }

   public delegate void onrowenterEventHandler(IHTMLEventObj a);
   
   public void onrowenter(IHTMLEventObj a)
   {
    if (m_onrowenterDelegate != null)
       m_onrowenterDelegate(a);
    else
       return;
   }

   public delegate void ondatasetchangedEventHandler(IHTMLEventObj a);
   
   public void ondatasetchanged(IHTMLEventObj a)
   {
    if (m_ondatasetchangedDelegate != null)
       m_ondatasetchangedDelegate(a);
    else
       return;
   }

   public delegate void ondataavailableEventHandler(IHTMLEventObj a);
   
   public void ondataavailable(IHTMLEventObj a)
   {
    if (m_ondataavailableDelegate != null)
       m_ondataavailableDelegate(a);
    else
       return;
   }

   public delegate void ondatasetcompleteEventHandler(IHTMLEventObj a);
   
   public void ondatasetcomplete(IHTMLEventObj a)
   {
    if (m_ondatasetcompleteDelegate != null)
       m_ondatasetcompleteDelegate(a);
    else
       return;
   }

   public delegate void onlosecaptureEventHandler(IHTMLEventObj a);
   
   public void onlosecapture(IHTMLEventObj a)
   {
    if (m_onlosecaptureDelegate != null)
       m_onlosecaptureDelegate(a);
    else
       return;
   }

   public delegate void onpropertychangeEventHandler(IHTMLEventObj a);
   
   public void onpropertychange(IHTMLEventObj a)
   {
    if (m_onpropertychangeDelegate != null)
       m_onpropertychangeDelegate(a);
    else
       return;
   }

   public delegate void onscrollEventHandler(IHTMLEventObj a);
   
   public void onscroll(IHTMLEventObj a)
   {
    if (m_onscrollDelegate != null)
       m_onscrollDelegate(a);
    else
       return;
   }

   public delegate void onfocusEventHandler(IHTMLEventObj a);
   
   public void onfocus(IHTMLEventObj a)
   {
    if (m_onfocusDelegate != null)
       m_onfocusDelegate(a);
    else
       return;
   }

   public delegate void onblurEventHandler(IHTMLEventObj a);
   
   public void onblur(IHTMLEventObj a)
   {
    if (m_onblurDelegate != null)
       m_onblurDelegate(a);
    else
       return;
   }

   public delegate void onresizeEventHandler(IHTMLEventObj a);
   
   public void onresize(IHTMLEventObj a)
   {
    if (m_onresizeDelegate != null)
       m_onresizeDelegate(a);
    else
       return;
   }

   public delegate bool ondragEventHandler(IHTMLEventObj a);
   
   public bool ondrag(IHTMLEventObj a)
   {
    if (m_ondragDelegate != null)
       return m_ondragDelegate(a);
    else
       return false;
   }

   public delegate void ondragendEventHandler(IHTMLEventObj a);
   
   public void ondragend(IHTMLEventObj a)
   {
    if (m_ondragendDelegate != null)
       m_ondragendDelegate(a);
    else
       return;
   }

   public delegate bool ondragenterEventHandler(IHTMLEventObj a);
   
   public bool ondragenter(IHTMLEventObj a)
   {
    if (m_ondragenterDelegate != null)
       return m_ondragenterDelegate(a);
    else
       return false;
   }

   public delegate bool ondragoverEventHandler(IHTMLEventObj a);
   
   public bool ondragover(IHTMLEventObj a)
   {
    if (m_ondragoverDelegate != null)
       return m_ondragoverDelegate(a);
    else
       return false;
   }

   public delegate void ondragleaveEventHandler(IHTMLEventObj a);
   
   public void ondragleave(IHTMLEventObj a)
   {
    if (m_ondragleaveDelegate != null)
       m_ondragleaveDelegate(a);
    else
       return;
   }

   public delegate bool ondropEventHandler(IHTMLEventObj a);
   
   public bool ondrop(IHTMLEventObj a)
   {
    if (m_ondropDelegate != null)
       return m_ondropDelegate(a);
    else
       return false;
   }

   public delegate bool onbeforecutEventHandler(IHTMLEventObj a);
   
   public bool onbeforecut(IHTMLEventObj a)
   {
    if (m_onbeforecutDelegate != null)
       return m_onbeforecutDelegate(a);
    else
       return false;
   }

   public delegate bool oncutEventHandler(IHTMLEventObj a);
   
   public bool oncut(IHTMLEventObj a)
   {
    if (m_oncutDelegate != null)
       return m_oncutDelegate(a);
    else
       return false;
   }

   public delegate bool onbeforecopyEventHandler(IHTMLEventObj a);
   
   public bool onbeforecopy(IHTMLEventObj a)
   {
    if (m_onbeforecopyDelegate != null)
       return m_onbeforecopyDelegate(a);
    else
       return false;
   }

   public delegate bool oncopyEventHandler(IHTMLEventObj a);
   
   public bool oncopy(IHTMLEventObj a)
   {
    if (m_oncopyDelegate != null)
       return m_oncopyDelegate(a);
    else
       return false;
   }

   public delegate bool onbeforepasteEventHandler(IHTMLEventObj a);
   
   public bool onbeforepaste(IHTMLEventObj a)
   {
    if (m_onbeforepasteDelegate != null)
       return m_onbeforepasteDelegate(a);
    else
       return false;
   }

   public delegate bool onpasteEventHandler(IHTMLEventObj a);
   
   public bool onpaste(IHTMLEventObj a)
   {
    if (m_onpasteDelegate != null)
       return m_onpasteDelegate(a);
    else
       return false;
   }

   public delegate bool oncontextmenuEventHandler(IHTMLEventObj a);
   
   public bool oncontextmenu(IHTMLEventObj a)
   {
    if (m_oncontextmenuDelegate != null)
       return m_oncontextmenuDelegate(a);
    else
       return false;
   }

   public delegate void onrowsdeleteEventHandler(IHTMLEventObj a);
   
   public void onrowsdelete(IHTMLEventObj a)
   {
    if (m_onrowsdeleteDelegate != null)
       m_onrowsdeleteDelegate(a);
    else
       return;
   }

   public delegate void onrowsinsertedEventHandler(IHTMLEventObj a);
   
   public void onrowsinserted(IHTMLEventObj a)
   {
    if (m_onrowsinsertedDelegate != null)
       m_onrowsinsertedDelegate(a);
    else
       return;
   }

   public delegate void oncellchangeEventHandler(IHTMLEventObj a);
   
   public void oncellchange(IHTMLEventObj a)
   {
    if (m_oncellchangeDelegate != null)
       m_oncellchangeDelegate(a);
    else
       return;
   }

   public delegate void onreadystatechangeEventHandler(IHTMLEventObj a);
   
   public void onreadystatechange(IHTMLEventObj a)
   {
    if (m_onreadystatechangeDelegate != null)
       m_onreadystatechangeDelegate(a);
    else
       return;
   }

   public delegate void onlayoutcompleteEventHandler(IHTMLEventObj a);
   
   public void onlayoutcomplete(IHTMLEventObj a)
   {
    if (m_onlayoutcompleteDelegate != null)
       m_onlayoutcompleteDelegate(a);
    else
       return;
   }

   public delegate void onpageEventHandler(IHTMLEventObj a);
   
   public void onpage(IHTMLEventObj a)
   {
    if (m_onpageDelegate != null)
       m_onpageDelegate(a);
    else
       return;
   }

   public delegate void onmouseenterEventHandler(IHTMLEventObj a);
   
   public void onmouseenter(IHTMLEventObj a)
   {
    if (m_onmouseenterDelegate != null)
       m_onmouseenterDelegate(a);
    else
       return;
   }

   public delegate void onmouseleaveEventHandler(IHTMLEventObj a);
   
   public void onmouseleave(IHTMLEventObj a)
   {
    if (m_onmouseleaveDelegate != null)
       m_onmouseleaveDelegate(a);
    else
       return;
   }

   public delegate void onactivateEventHandler(IHTMLEventObj a);
   
   public void onactivate(IHTMLEventObj a)
   {
    if (m_onactivateDelegate != null)
       m_onactivateDelegate(a);
    else
       return;
   }

   public delegate void ondeactivateEventHandler(IHTMLEventObj a);
   
   public void ondeactivate(IHTMLEventObj a)
   {
    if (m_ondeactivateDelegate != null)
       m_ondeactivateDelegate(a);
    else
       return;
   }

   public delegate bool onbeforedeactivateEventHandler(IHTMLEventObj a);
   
   public bool onbeforedeactivate(IHTMLEventObj a)
   {
    if (m_onbeforedeactivateDelegate != null)
       return m_onbeforedeactivateDelegate(a);
    else
       return false;
   }

   public delegate bool onbeforeactivateEventHandler(IHTMLEventObj a);
   
   public bool onbeforeactivate(IHTMLEventObj a)
   {
    if (m_onbeforeactivateDelegate != null)
       return m_onbeforeactivateDelegate(a);
    else
       return false;
   }

   public delegate void onfocusinEventHandler(IHTMLEventObj a);
   
   public void onfocusin(IHTMLEventObj a)
   {
    if (m_onfocusinDelegate != null)
       m_onfocusinDelegate(a);
    else
       return;
   }

   public delegate void onfocusoutEventHandler(IHTMLEventObj a);
   
   public void onfocusout(IHTMLEventObj a)
   {
    if (m_onfocusoutDelegate != null)
       m_onfocusoutDelegate(a);
    else
       return;
   }

   public delegate void onmoveEventHandler(IHTMLEventObj a);
   
   public void onmove(IHTMLEventObj a)
   {
    if (m_onmoveDelegate != null)
       m_onmoveDelegate(a);
    else
       return;
   }

   public delegate bool oncontrolselectEventHandler(IHTMLEventObj a);
   
   public bool oncontrolselect(IHTMLEventObj a)
   {
    if (m_oncontrolselectDelegate != null)
       return m_oncontrolselectDelegate(a);
    else
       return false;
   }

   public delegate bool onmovestartEventHandler(IHTMLEventObj a);
   
   public bool onmovestart(IHTMLEventObj a)
   {
    if (m_onmovestartDelegate != null)
       return m_onmovestartDelegate(a);
    else
       return false;
   }

   public delegate void onmoveendEventHandler(IHTMLEventObj a);
   
   public void onmoveend(IHTMLEventObj a)
   {
    if (m_onmoveendDelegate != null)
       m_onmoveendDelegate(a);
    else
       return;
   }

   public delegate bool onresizestartEventHandler(IHTMLEventObj a);
   
   public bool onresizestart(IHTMLEventObj a)
   {
    if (m_onresizestartDelegate != null)
       return m_onresizestartDelegate(a);
    else
       return false;
   }

   public delegate void onresizeendEventHandler(IHTMLEventObj a);
   
   public void onresizeend(IHTMLEventObj a)
   {
    if (m_onresizeendDelegate != null)
       m_onresizeendDelegate(a);
    else
       return;
   }

   public delegate bool onmousewheelEventHandler(IHTMLEventObj a);
   
   public bool onmousewheel(IHTMLEventObj a)
   {
    if (m_onmousewheelDelegate != null)
       return m_onmousewheelDelegate(a);
    else
       return false;
   }
   
   // 
   // Constructor
   // 
   
   internal HTMLMapEvents2_SinkHelper()
   {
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
   
   // 
   //  Event handler helper variables
   // 
   onhelpEventHandler m_onhelpDelegate;
   onclickEventHandler m_onclickDelegate;
   ondblclickEventHandler m_ondblclickDelegate;
   onkeypressEventHandler m_onkeypressDelegate;
   onkeydownEventHandler m_onkeydownDelegate;
   onkeyupEventHandler m_onkeyupDelegate;
   onmouseoutEventHandler m_onmouseoutDelegate;
   onmouseoverEventHandler m_onmouseoverDelegate;
   onmousemoveEventHandler m_onmousemoveDelegate;
   onmousedownEventHandler m_onmousedownDelegate;
   onmouseupEventHandler m_onmouseupDelegate;
   onselectstartEventHandler m_onselectstartDelegate;
   onfilterchangeEventHandler m_onfilterchangeDelegate;
   ondragstartEventHandler m_ondragstartDelegate;
   onbeforeupdateEventHandler m_onbeforeupdateDelegate;
   onafterupdateEventHandler m_onafterupdateDelegate;
   onerrorupdateEventHandler m_onerrorupdateDelegate;
   onrowexitEventHandler m_onrowexitDelegate;
   onrowenterEventHandler m_onrowenterDelegate;
   ondatasetchangedEventHandler m_ondatasetchangedDelegate;
   ondataavailableEventHandler m_ondataavailableDelegate;
   ondatasetcompleteEventHandler m_ondatasetcompleteDelegate;
   onlosecaptureEventHandler m_onlosecaptureDelegate;
   onpropertychangeEventHandler m_onpropertychangeDelegate;
   onscrollEventHandler m_onscrollDelegate;
   onfocusEventHandler m_onfocusDelegate;
   onblurEventHandler m_onblurDelegate;
   onresizeEventHandler m_onresizeDelegate;
   ondragEventHandler m_ondragDelegate;
   ondragendEventHandler m_ondragendDelegate;
   ondragenterEventHandler m_ondragenterDelegate;
   ondragoverEventHandler m_ondragoverDelegate;
   ondragleaveEventHandler m_ondragleaveDelegate;
   ondropEventHandler m_ondropDelegate;
   onbeforecutEventHandler m_onbeforecutDelegate;
   oncutEventHandler m_oncutDelegate;
   onbeforecopyEventHandler m_onbeforecopyDelegate;
   oncopyEventHandler m_oncopyDelegate;
   onbeforepasteEventHandler m_onbeforepasteDelegate;
   onpasteEventHandler m_onpasteDelegate;
   oncontextmenuEventHandler m_oncontextmenuDelegate;
   onrowsdeleteEventHandler m_onrowsdeleteDelegate;
   onrowsinsertedEventHandler m_onrowsinsertedDelegate;
   oncellchangeEventHandler m_oncellchangeDelegate;
   onreadystatechangeEventHandler m_onreadystatechangeDelegate;
   onlayoutcompleteEventHandler m_onlayoutcompleteDelegate;
   onpageEventHandler m_onpageDelegate;
   onmouseenterEventHandler m_onmouseenterDelegate;
   onmouseleaveEventHandler m_onmouseleaveDelegate;
   onactivateEventHandler m_onactivateDelegate;
   ondeactivateEventHandler m_ondeactivateDelegate;
   onbeforedeactivateEventHandler m_onbeforedeactivateDelegate;
   onbeforeactivateEventHandler m_onbeforeactivateDelegate;
   onfocusinEventHandler m_onfocusinDelegate;
   onfocusoutEventHandler m_onfocusoutDelegate;
   onmoveEventHandler m_onmoveDelegate;
   oncontrolselectEventHandler m_oncontrolselectDelegate;
   onmovestartEventHandler m_onmovestartDelegate;
   onmoveendEventHandler m_onmoveendDelegate;
   onresizestartEventHandler m_onresizestartDelegate;
   onresizeendEventHandler m_onresizeendDelegate;
   onmousewheelEventHandler m_onmousewheelDelegate;
}
}
#pragma warning restore 1591
