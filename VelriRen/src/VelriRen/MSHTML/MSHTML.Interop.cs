namespace VelriRen.MSHTML
{
    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onmousemoveEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onmouseoutEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onmouseoverEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onmouseupEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLSelectElementEvents_onmousewheelEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onmoveEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onmoveendEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLSelectElementEvents_onmovestartEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onpageEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLSelectElementEvents_onpasteEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onpropertychangeEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onreadystatechangeEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onresizeEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onresizeendEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLSelectElementEvents_onresizestartEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onrowenterEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLSelectElementEvents_onrowexitEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onrowsdeleteEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onrowsinsertedEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLSelectElementEvents_onscrollEventHandler();

    /// <summary>
    /// Defines events to handle with  HTML Select Element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLSelectElementEvents_onselectstartEventHandler();

#pragma warning restore 1591
}
