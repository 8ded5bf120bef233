/*
 * COM-visible event sink that passes engine error callbacks to its owning AxScript, turning any
 * nonzero show_err_msg into true.
 */
using System.Runtime.InteropServices;

namespace VelriRen.AxScript.Private
{
  [ComVisible(true)]
  public class AxScriptEventHandler : QuaroTra.ITWTAXScript_events
	{
    readonly AxScript m_Owner;

    public AxScriptEventHandler(AxScript owner)
    {
      m_Owner = owner;
    }
    void QuaroTra.ITWTAXScript_events.OnError(string description, int show_err_msg)
    {
      m_Owner.OnError(description, show_err_msg != 0);
    }
	}
}
