/*
 * Declares parameterless delegate types, one per image-element event, that a handler must match to
 * subscribe; none passes event data, so handlers read any details elsewhere. Some return bool and
 * the rest return void.
 */
namespace VelriRen.MSHTML
{
    /// <summary>
    /// ComVisible(false) keeps each delegate out of what the assembly exposes to COM, so only
    /// managed code can use these types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmouseoverEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmouseupEventHandler();
    
    /// <summary>
    /// A bool result goes back to whoever invokes the delegate; if several handlers are combined,
    /// only the last handler's return value reaches the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onmousewheelEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmoveEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onmoveendEventHandler();
    
    /// <summary>
    /// The start event returns bool, while the matching end event above returns void.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onmovestartEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onpageEventHandler();
    
    /// <summary>
    /// Paste returns bool like the other bool events here, so a combined handler list yields only
    /// its last result.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onpasteEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onpropertychangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onreadystatechangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onresizeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onresizeendEventHandler();
    
    /// <summary>
    /// Resize start returns bool, but resize and resize end do not.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onresizestartEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onrowenterEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onrowexitEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onrowsdeleteEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onrowsinsertedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void HTMLImgEvents_onscrollEventHandler();
    
    /// <summary>
    /// Select start returns bool, unlike scroll above it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool HTMLImgEvents_onselectstartEventHandler();
}
