/*
 * Declares the handler signatures for element events, all taking no arguments; the onselectstart,
 * onrowexit and onresizestart handlers return a bool, while the others return nothing.
 */
namespace VelriRen.MSHTML
{
	#region Event API 
	/// <summary>
	/// ComVisible(false) hides this delegate type from COM clients, and every delegate below
	/// carries the same attribute.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void HTMLElementEvents_onscrollEventHandler();
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate bool HTMLElementEvents_onselectstartEventHandler();
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void HTMLElementEvents_onrowsdeleteEventHandler();
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void HTMLElementEvents_onrowsinsertedEventHandler();
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void HTMLElementEvents_onrowenterEventHandler();
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate bool HTMLElementEvents_onrowexitEventHandler();
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate bool HTMLElementEvents_onresizestartEventHandler();
	#endregion Event API
}
