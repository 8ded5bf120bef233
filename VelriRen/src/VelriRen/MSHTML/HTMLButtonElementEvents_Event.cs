namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;

    /// <summary>
    /// HTMLButtonElementEvents_onactivateEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onactivateEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onafterupdateEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onafterupdateEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onbeforeactivateEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onbeforeactivateEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onbeforecopyEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onbeforecopyEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onbeforecutEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onbeforecutEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onbeforedeactivateEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onbeforedeactivateEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onbeforeeditfocusEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onbeforeeditfocusEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onbeforepasteEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onbeforepasteEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onbeforeupdateEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onbeforeupdateEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onblurEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onblurEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_oncellchangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_oncellchangeEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onclickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onclickEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_oncontextmenuEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_oncontextmenuEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_oncontrolselectEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_oncontrolselectEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_oncopyEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_oncopyEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_oncutEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_oncutEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondataavailableEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_ondataavailableEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondatasetchangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_ondatasetchangedEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondatasetcompleteEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_ondatasetcompleteEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondblclickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_ondblclickEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondeactivateEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_ondeactivateEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondragEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_ondragEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondragendEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_ondragendEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondragenterEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_ondragenterEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondragleaveEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_ondragleaveEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondragoverEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_ondragoverEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondragstartEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_ondragstartEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_ondropEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_ondropEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onerrorupdateEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onerrorupdateEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onfilterchangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onfilterchangeEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onfocusEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onfocusEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onfocusinEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onfocusinEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onfocusoutEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onfocusoutEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onhelpEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onhelpEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onkeydownEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onkeydownEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onkeypressEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onkeypressEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onkeyupEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onkeyupEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onlayoutcompleteEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onlayoutcompleteEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onlosecaptureEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onlosecaptureEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmousedownEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onmousedownEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmouseenterEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onmouseenterEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmouseleaveEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onmouseleaveEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmousemoveEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onmousemoveEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmouseoutEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onmouseoutEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmouseoverEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onmouseoverEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmouseupEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onmouseupEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmousewheelEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onmousewheelEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmoveEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onmoveEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmoveendEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onmoveendEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onmovestartEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onmovestartEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onpageEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onpageEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onpasteEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onpasteEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onpropertychangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onpropertychangeEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onreadystatechangeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onreadystatechangeEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onresizeEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onresizeEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onresizeendEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onresizeendEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onresizestartEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onresizestartEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onrowenterEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onrowenterEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onrowexitEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onrowexitEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onrowsdeleteEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onrowsdeleteEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onrowsinsertedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onrowsinsertedEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onscrollEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void HTMLButtonElementEvents_onscrollEventHandler();

    /// <summary>
    /// HTMLButtonElementEvents_onselectstartEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate bool HTMLButtonElementEvents_onselectstartEventHandler();
}
