/*
 * Declares parameterless delegate types for an HTML text container's mouse, move, page, paste,
 * property, ready-state, resize, row, scroll and select events, so managed handlers can be
 * attached to them. The ComVisible(false) attribute on each keeps that delegate type hidden from
 * COM clients. Most return void; a few return bool.
 */
namespace VelriRen.MSHTML 
{
    using System.Runtime.InteropServices;

    /*******************************/
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmousedownEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseenterEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseleaveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmousemoveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseoutEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseoverEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmouseupEventHandler();
    /// <summary>
    /// Unlike the void handlers, this one returns bool, so whatever raises the event gets a value
    /// back from the handler; onmovestart, onpaste, onresizestart, onrowexit and onselectstart
    /// share this shape.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onmousewheelEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmoveEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onmoveendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onmovestartEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onpageEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onpasteEventHandler();
    /// <summary>
    /// No parameters are declared, so the delegate itself passes no event data, not even which
    /// property changed.
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onpropertychangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onreadystatechangeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onresizeEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onresizeendEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onresizestartEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onrowenterEventHandler();
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onrowexitEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onrowsdeleteEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onrowsinsertedEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onscrollEventHandler();
    [ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onselectEventHandler();
    /// <summary>
    /// If several handlers are combined into one multicast instance of a bool-returning delegate
    /// here, invoking it yields only the last handler's return value.
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onselectstartEventHandler();
}
