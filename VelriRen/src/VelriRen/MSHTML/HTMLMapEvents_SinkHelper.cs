/*
 * Forwards HTML map element events to delegate fields held by this partial class, with one public
 * method per event. Each method reads its own delegate field. When that field is set, the method
 * invokes the delegate with no arguments; when it is null, the method falls back without raising
 * an error. Methods typed bool return the delegate's result, or false when no delegate is set,
 * while void methods simply return. The internal constructor sets m_dwCookie to 0 and all 63
 * delegate fields used here to null. Until code in the same assembly assigns delegates, every bool
 * event yields false and every void event does nothing.
 */
namespace VelriRen.MSHTML
{
  
using System.Runtime.InteropServices;

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed partial class HTMLMapEvents_SinkHelper
{
    /// <summary>
    /// The null check and the call are one conditional expression, so a missing handler yields
    /// false rather than a NullReferenceException. A handler that returns true makes onhelp return
    /// true, and the result is never altered on the way out.
    /// </summary>
    public bool onhelp()
    {
        return m_onhelpDelegate == null ? false : m_onhelpDelegate();
    }

    /// <summary>
    /// onclick, ondblclick and onkeypress use the same false fallback. The related key events
    /// onkeydown and onkeyup below are void, so their handlers can hand nothing back to the caller.
    /// </summary>
    public bool onclick()
    {
        return m_onclickDelegate == null ? false : m_onclickDelegate();
    }

    public bool ondblclick()
    {
        return m_ondblclickDelegate == null ? false : m_ondblclickDelegate();
    }

    public bool onkeypress()
    {
        return m_onkeypressDelegate == null ? false : m_onkeypressDelegate();
    }

    /// <summary>
    /// A void event has no result to default. With m_onkeydownDelegate null, the call returns
    /// straight away and has no effect.
    /// </summary>
    public void onkeydown()
    {
        if (null != m_onkeydownDelegate) m_onkeydownDelegate();
    }

    public void onkeyup()
    {
        if (null != m_onkeyupDelegate) m_onkeyupDelegate();
    }

    /// <summary>
    /// All the mouse pointer events in this run (out, over, move, down, up) are void. Of the mouse
    /// events, only onclick, ondblclick and onmousewheel return a value.
    /// </summary>
    public void onmouseout()
    {
        if (null != m_onmouseoutDelegate) m_onmouseoutDelegate();
    }

    public void onmouseover()
    {
        if (null != m_onmouseoverDelegate) m_onmouseoverDelegate();
    }

    public void onmousemove()
    {
        if (null != m_onmousemoveDelegate) m_onmousemoveDelegate();
    }

    public void onmousedown()
    {
        if (null != m_onmousedownDelegate) m_onmousedownDelegate();
    }

    public void onmouseup()
    {
        if (null != m_onmouseupDelegate) m_onmouseupDelegate();
    }

    /// <summary>
    /// With no delegate assigned, onselectstart returns false. With a delegate that returns true,
    /// it returns true.
    /// </summary>
    public bool onselectstart()
    {
        return m_onselectstartDelegate == null ? false : m_onselectstartDelegate();
    }

    public void onfilterchange()
    {
        if (null != m_onfilterchangeDelegate) m_onfilterchangeDelegate();
    }

    public bool ondragstart()
    {
        return m_ondragstartDelegate == null ? false : m_ondragstartDelegate();
    }

    /// <summary>
    /// onbeforeupdate and onerrorupdate return bool, while onafterupdate between them is void. Only
    /// the before and error steps can report a result from their handlers.
    /// </summary>
    public bool onbeforeupdate()
    {
        return m_onbeforeupdateDelegate == null ? false : m_onbeforeupdateDelegate();
    }

    public void onafterupdate()
    {
        if (null != m_onafterupdateDelegate) m_onafterupdateDelegate();
    }

    public bool onerrorupdate()
    {
        return m_onerrorupdateDelegate == null ? false : m_onerrorupdateDelegate();
    }

    /// <summary>
    /// onrowexit is bool, whereas onrowenter and the dataset events that follow are void.
    /// </summary>
    public bool onrowexit()
    {
        return m_onrowexitDelegate == null ? false : m_onrowexitDelegate();
    }

    public void onrowenter()
    {
        if (null != m_onrowenterDelegate) m_onrowenterDelegate();
    }

    public void ondatasetchanged()
    {
        if (null != m_ondatasetchangedDelegate) m_ondatasetchangedDelegate();
    }

    public void ondataavailable()
    {
        if (null != m_ondataavailableDelegate) m_ondataavailableDelegate();
    }

    public void ondatasetcomplete()
    {
        if (null != m_ondatasetcompleteDelegate) m_ondatasetcompleteDelegate();
    }

    public void onlosecapture()
    {
        if (null != m_onlosecaptureDelegate) m_onlosecaptureDelegate();
    }

    public void onpropertychange()
    {
        if (null != m_onpropertychangeDelegate) m_onpropertychangeDelegate();
    }

    public void onscroll()
    {
        if (null != m_onscrollDelegate) m_onscrollDelegate();
    }

    public void onfocus()
    {
        if (null != m_onfocusDelegate) m_onfocusDelegate();
    }

    public void onblur()
    {
        if (null != m_onblurDelegate) m_onblurDelegate();
    }

    public void onresize()
    {
        if (null != m_onresizeDelegate) m_onresizeDelegate();
    }

    /// <summary>
    /// Among the drag events, ondragstart, ondrag, ondragenter, ondragover and ondrop return bool
    /// with the false default. ondragend and ondragleave are void.
    /// </summary>
    public bool ondrag()
    {
        return m_ondragDelegate == null ? false : m_ondragDelegate();
    }

    public void ondragend()
    {
        if (null != m_ondragendDelegate) m_ondragendDelegate();
    }

    public bool ondragenter()
    {
        return m_ondragenterDelegate == null ? false : m_ondragenterDelegate();
    }

    public bool ondragover()
    {
        return m_ondragoverDelegate == null ? false : m_ondragoverDelegate();
    }

    public void ondragleave()
    {
        if (null != m_ondragleaveDelegate) m_ondragleaveDelegate();
    }

    public bool ondrop()
    {
        return m_ondropDelegate == null ? false : m_ondropDelegate();
    }

    /// <summary>
    /// Each cut, copy and paste event, and each of their before counterparts, returns bool. With no
    /// handler, each one returns false.
    /// </summary>
    public bool onbeforecut()
    {
        return m_onbeforecutDelegate == null ? false : m_onbeforecutDelegate();
    }

    public bool oncut()
    {
        return m_oncutDelegate == null ? false : m_oncutDelegate();
    }

    public bool onbeforecopy()
    {
        return m_onbeforecopyDelegate == null ? false : m_onbeforecopyDelegate();
    }

    public bool oncopy()
    {
        return m_oncopyDelegate == null ? false : m_oncopyDelegate();
    }

    public bool onbeforepaste()
    {
        return m_onbeforepasteDelegate == null ? false : m_onbeforepasteDelegate();
    }

    public bool onpaste()
    {
        return m_onpasteDelegate == null ? false : m_onpasteDelegate();
    }

    public bool oncontextmenu()
    {
        return m_oncontextmenuDelegate == null ? false : m_oncontextmenuDelegate();
    }

    /// <summary>
    /// The row insert, row delete and cell change notifications are void, so handlers for them can
    /// only observe the event.
    /// </summary>
    public void onrowsdelete()
    {
        if (null != m_onrowsdeleteDelegate) m_onrowsdeleteDelegate();
    }

    public void onrowsinserted()
    {
        if (null != m_onrowsinsertedDelegate) m_onrowsinsertedDelegate();
    }

    public void oncellchange()
    {
        if (null != m_oncellchangeDelegate) m_oncellchangeDelegate();
    }

    public void onreadystatechange()
    {
        if (null != m_onreadystatechangeDelegate) m_onreadystatechangeDelegate();
    }

    public void onbeforeeditfocus()
    {
        if (null != m_onbeforeeditfocusDelegate) m_onbeforeeditfocusDelegate();
    }

    public void onlayoutcomplete()
    {
        if (null != m_onlayoutcompleteDelegate) m_onlayoutcompleteDelegate();
    }

    public void onpage()
    {
        if (null != m_onpageDelegate) m_onpageDelegate();
    }

    /// <summary>
    /// onbeforedeactivate and onbeforeactivate return bool, whereas onactivate and ondeactivate
    /// further down are void.
    /// </summary>
    public bool onbeforedeactivate()
    {
        return m_onbeforedeactivateDelegate == null ? false : m_onbeforedeactivateDelegate();
    }

    public bool onbeforeactivate()
    {
        return m_onbeforeactivateDelegate == null ? false : m_onbeforeactivateDelegate();
    }

    public void onmove()
    {
        if (null != m_onmoveDelegate) m_onmoveDelegate();
    }

    /// <summary>
    /// oncontrolselect, onmovestart and onresizestart return bool. The matching onmove, onmoveend
    /// and onresizeend are void.
    /// </summary>
    public bool oncontrolselect()
    {
        return m_oncontrolselectDelegate == null ? false : m_oncontrolselectDelegate();
    }

    public bool onmovestart()
    {
        return m_onmovestartDelegate == null ? false : m_onmovestartDelegate();
    }

    public void onmoveend()
    {
        if (null != m_onmoveendDelegate) m_onmoveendDelegate();
    }

    public bool onresizestart()
    {
        return m_onresizestartDelegate == null ? false : m_onresizestartDelegate();
    }

    public void onresizeend()
    {
        if (null != m_onresizeendDelegate) m_onresizeendDelegate();
    }

    public void onmouseenter()
    {
        if (null != m_onmouseenterDelegate) m_onmouseenterDelegate();
    }

    public void onmouseleave()
    {
        if (null != m_onmouseleaveDelegate) m_onmouseleaveDelegate();
    }

    /// <summary>
    /// onmousewheel returns the delegate's result, or false when m_onmousewheelDelegate is null.
    /// </summary>
    public bool onmousewheel()
    {
        return m_onmousewheelDelegate == null ? false : m_onmousewheelDelegate();
    }

    public void onactivate()
    {
        if (null != m_onactivateDelegate) m_onactivateDelegate();
    }

    public void ondeactivate()
    {
        if (null != m_ondeactivateDelegate) m_ondeactivateDelegate();
    }

    public void onfocusin()
    {
        if (null != m_onfocusinDelegate) m_onfocusinDelegate();
    }

    /// <summary>
    /// onfocusin and onfocusout are void, like onfocus and onblur earlier. None of the focus events
    /// return a value.
    /// </summary>
    public void onfocusout()
    {
        if (null != m_onfocusoutDelegate) m_onfocusoutDelegate();
    }

    /// <summary>
    /// Being internal, this constructor can only be called from within this assembly.
    /// </summary>
    internal HTMLMapEvents_SinkHelper()
    {
        // m_dwCookie starts at 0, and no method shown here reads or changes it.
        m_dwCookie = 0;
        // C# reference fields already default to null, so these assignments make the starting
        // state explicit. Each event method starts in its fallback state: bool events return false
        // and void events do nothing until a delegate is assigned.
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
        m_onbeforeeditfocusDelegate = null;
        m_onlayoutcompleteDelegate = null;
        m_onpageDelegate = null;
        m_onbeforedeactivateDelegate = null;
        m_onbeforeactivateDelegate = null;
        m_onmoveDelegate = null;
        m_oncontrolselectDelegate = null;
        m_onmovestartDelegate = null;
        m_onmoveendDelegate = null;
        m_onresizestartDelegate = null;
        m_onresizeendDelegate = null;
        m_onmouseenterDelegate = null;
        m_onmouseleaveDelegate = null;
        m_onmousewheelDelegate = null;
        m_onactivateDelegate = null;
        m_ondeactivateDelegate = null;
        m_onfocusinDelegate = null;
        // Each delegate read by an event method above is cleared in this list, from
        // m_onhelpDelegate through m_onfocusoutDelegate, so the constructor leaves no event with a
        // handler set.
        m_onfocusoutDelegate = null;
    }
}
}
