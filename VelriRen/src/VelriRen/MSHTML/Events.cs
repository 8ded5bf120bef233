/*
 * Declares parameterless delegate types for link-element events, one per event name, each marked
 * ComVisible(false) so COM type export leaves it out. Most return void. Those for mousewheel,
 * movestart, paste, resizestart, rowexit and selectstart return bool, so a handler can pass a
 * value back to the code that raises the event. Handlers receive no event details through these
 * signatures.
 */
namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents delegates of events.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onlosecaptureEventHandler();
    /// <summary>
    /// The attribute is repeated before every delegate because it applies only to the declaration
    /// directly after it.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onmousedownEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onmouseenterEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onmouseleaveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onmousemoveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onmouseoutEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onmouseoverEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onmouseupEventHandler();
    /// <summary>
    /// With several handlers attached to a bool delegate, invoking it runs them all, but the caller
    /// receives only the last handler's return value.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onmousewheelEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onmoveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onmoveendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onmovestartEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onpageEventHandler();
    /// <summary>
    /// Like the other bool delegates, it takes no arguments, so handlers cannot see the pasted data
    /// through this signature.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onpasteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onpropertychangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onreadystatechangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onresizeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onresizeendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onresizestartEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onrowenterEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onrowexitEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onrowsdeleteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onrowsinsertedEventHandler();
    [ComVisible(false)]
    public delegate void HTMLLinkElementEvents_onscrollEventHandler();
    /// <summary>
    /// Any delegate added after this one needs its own ComVisible(false) line to stay out of COM
    /// export.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLLinkElementEvents_onselectstartEventHandler();
}
