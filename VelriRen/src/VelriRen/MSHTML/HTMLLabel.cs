/*
 * Declares parameterless delegate types used as handler signatures for label element events. Each
 * is marked ComVisible(false), so none of them is exposed to COM clients. Three of the signatures
 * return bool and the rest return nothing.
 */
namespace VelriRen.MSHTML
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLLabelEvents_onpropertychangeEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLLabelEvents_onreadystatechangeEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLLabelEvents_onresizeEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLLabelEvents_onresizeendEventHandler();

    /// <summary>
    /// Unlike the void signatures above, this one returns bool, so the code that raises the event
    /// can read a result back from the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLLabelEvents_onresizestartEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLLabelEvents_onrowenterEventHandler();

    /// <summary>
    /// This is a bool-returning signature, like the resize-start one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLLabelEvents_onrowexitEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLLabelEvents_onrowsdeleteEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLLabelEvents_onrowsinsertedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLLabelEvents_onscrollEventHandler();

    /// <summary>
    /// This is the last of the three bool-returning signatures.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLLabelEvents_onselectstartEventHandler();
}
