/*
 * Defines the argument objects passed with VRML viewer events: whether a scene loaded, an
 * eventOut's value with its node, event name and timestamp, an anchor's url, parameter,
 * description and name, camera move flags, and mouse position with keys and buttons. Anchor and
 * mouse arguments also carry a Handled flag that starts false for a handler to set.
 */
using System;

using System.Windows.Forms;
using System.Security;
using Microsoft.Win32;
using VelriRen.Properties;
using VelriRen.AxScript;

namespace VelriRen.Cortona
{
  #region VRML Event handing
  public class VRMLSceneLoadedArgs : EventArgs
  {
    public readonly bool success;
    public VRMLSceneLoadedArgs(bool success)
    {
      this.success = success;
    }
  }
  public class VRMLEventOutArgs : EventArgs
  {
    public readonly object value;
    public readonly string nodeName;
    public readonly string eventOutName;
    /// <summary>
    /// Unlike the other fields of this type, timeStamp is not readonly, so it can be changed after
    /// construction.
    /// </summary>
    public double timeStamp;
    public VRMLEventOutArgs(object value, string nodeName, string eventOutName, double timeStamp)
    {
      this.value = value;
      this.nodeName = nodeName;
      this.eventOutName = eventOutName;
      this.timeStamp = timeStamp;
    }
  }
  public class VRMLAnchorEventArgs : EventArgs
  {
    public readonly string url;
    public readonly string parameter;
    public readonly string description;
    public readonly string name;
    /// <summary>
    /// Set by a handler to mark the anchor as dealt with; it starts false.
    /// </summary>
    public bool Handled;
    public VRMLAnchorEventArgs(string url, string parameter, string description, string name)
    {
      this.url = url;
      this.parameter = parameter;
      this.description = description;
      this.name = name;
      this.Handled = false;
    }
  }    
  public class VRMLCameraMoveEventArgs : EventArgs
  {
    /// <summary>
    /// Left writable, unlike the readonly fields of the scene, eventOut and anchor argument types.
    /// </summary>
    public VRMLCameraMoveFlags flags;
    public VRMLCameraMoveEventArgs(VRMLCameraMoveFlags flags)
    {
      this.flags = flags;
    }
  }
  public class VRMLMouseEventArgs
  {
    /// <summary>
    /// Position, keys and buttons are writable fields, not readonly ones.
    /// </summary>
    public int x;
    public int y;
    public VRMLShiftKeys ShiftKeys;
    public VRMLMouseButtons MouseButtons;
    /// <summary>
    /// Set by a handler to mark the mouse event as consumed. This type does not derive from
    /// EventArgs.
    /// </summary>
    public bool Handled;
    public VRMLMouseEventArgs(int x, int y, VRMLShiftKeys ShiftKeys, VRMLMouseButtons MouseButtons)
    {
      this.x = x;
      this.y = y;
      this.ShiftKeys = ShiftKeys;
      this.MouseButtons = MouseButtons;
      this.Handled = false;
    }
  }

  #endregion

}
