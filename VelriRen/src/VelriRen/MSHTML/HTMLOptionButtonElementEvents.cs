namespace VelriRen.MSHTML
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// HTMLOptionButtonElementEvents_onabortEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onabortEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onactivateEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onactivateEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onafterupdateEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onafterupdateEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onbeforeactivateEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onbeforeactivateEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onbeforecopyEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onbeforecopyEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onbeforecutEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onbeforecutEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onbeforedeactivateEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onbeforedeactivateEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onbeforeeditfocusEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onbeforeeditfocusEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onbeforepasteEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onbeforepasteEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onbeforeupdateEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onbeforeupdateEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onblurEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onblurEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_oncellchangeEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_oncellchangeEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onchangeEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onchangeEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onclickEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onclickEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_oncontextmenuEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_oncontextmenuEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_oncontrolselectEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_oncontrolselectEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_oncopyEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_oncopyEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_oncutEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_oncutEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondataavailableEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_ondataavailableEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondatasetchangedEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_ondatasetchangedEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondatasetcompleteEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_ondatasetcompleteEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondblclickEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_ondblclickEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondeactivateEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_ondeactivateEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondragEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_ondragEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondragendEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_ondragendEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondragenterEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_ondragenterEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondragleaveEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_ondragleaveEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondragoverEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_ondragoverEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondragstartEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_ondragstartEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_ondropEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_ondropEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onerrorEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onerrorEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onerrorupdateEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onerrorupdateEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onfilterchangeEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onfilterchangeEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onfocusEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onfocusEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onfocusinEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onfocusinEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onfocusoutEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onfocusoutEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onhelpEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onhelpEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onkeydownEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onkeydownEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onkeypressEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onkeypressEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onkeyupEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onkeyupEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onlayoutcompleteEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onlayoutcompleteEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onloadEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onloadEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onlosecaptureEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onlosecaptureEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmousedownEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onmousedownEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmouseenterEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onmouseenterEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmouseleaveEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onmouseleaveEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmousemoveEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onmousemoveEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmouseoutEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onmouseoutEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmouseoverEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onmouseoverEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmouseupEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onmouseupEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmousewheelEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onmousewheelEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmoveEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onmoveEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmoveendEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onmoveendEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onmovestartEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onmovestartEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onpageEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onpageEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onpasteEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onpasteEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onpropertychangeEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onpropertychangeEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onreadystatechangeEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onreadystatechangeEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onresizeEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onresizeEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onresizeendEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onresizeendEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onresizestartEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onresizestartEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onrowenterEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onrowenterEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onrowexitEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onrowexitEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onrowsdeleteEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onrowsdeleteEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onrowsinsertedEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onrowsinsertedEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onscrollEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onscrollEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onselectEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate void HTMLOptionButtonElementEvents_onselectEventHandler();

	/// <summary>
	/// HTMLOptionButtonElementEvents_onselectstartEventHandler delegate
	/// </summary>
	[
		ComVisible(false) 
	]
	public delegate bool HTMLOptionButtonElementEvents_onselectstartEventHandler();
}
