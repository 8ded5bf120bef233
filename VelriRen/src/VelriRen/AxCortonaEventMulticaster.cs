/*
 * Relays each event that the Cortona viewer reports through the _CortonaEvents interface to the
 * owning AxCortona control. Each handler wraps its arguments in the matching event-args object, or
 * a plain EventArgs when there are none. It then calls the parent's Raise method, passing the
 * parent itself as sender, so subscribers on the control see the control as the source. The class
 * holds no state beyond the parent reference and adds no filtering, ordering or buffering.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CortonaVRMLClientLibrary6;

namespace VelriRen
{
namespace AxCortonaVRMLClientLibrary
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so callers reach this
    /// object only through the implemented _CortonaEvents interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCortonaEventMulticaster : _CortonaEvents
    {
	    /// <summary>
	    /// Set once by the constructor and never checked for null; a null parent throws
	    /// NullReferenceException at the first event, not at construction.
	    /// </summary>
	    private AxCortona parent;

	    public AxCortonaEventMulticaster(AxCortona parent) 
	    {
		    this.parent = parent;
	    }
	    
	    public virtual  void Click()
	    {
		    EventArgs e = new EventArgs();
		    // Passing parent rather than this as sender keeps the multicaster hidden from
		    // handlers.
		    parent.RaiseOnClickEvent(parent, e);
	    }
        
        public virtual void DblClick()
	    {
		    EventArgs e = new EventArgs();
		    parent.RaiseOnDblClick(parent, e);
	    }
        
        public virtual void MouseMove(Int16 button, Int16 shift, int x, int y)
	    {
		    // button, shift, x and y are copied unchanged; no conversion to Windows Forms
		    // MouseButtons or client coordinates happens here.
		    _CortonaEvents_MouseMoveEvent e = new _CortonaEvents_MouseMoveEvent(button, shift, x, y);
		    parent.RaiseOnMouseMoveEvent(parent, e);
	    }
        
        public virtual void MouseDown(Int16 button, Int16 shift, int x, int y)
	    {
		    _CortonaEvents_MouseDownEvent e = new _CortonaEvents_MouseDownEvent(button, shift, x, y);
		    parent.RaiseOnMouseDownEvent(parent, e);
	    }
        
        public virtual void MouseUp(Int16 button, Int16 shift, int x, int y)
	    {
		    _CortonaEvents_MouseUpEvent e = new _CortonaEvents_MouseUpEvent(button, shift, x, y);
		    parent.RaiseOnMouseUpEvent(parent, e);
	    }
        
        public virtual void OnMouseEnter()
	    {
		    EventArgs e = new EventArgs();
		    parent.RaiseOnOnMouseEnter(parent, e);
	    }
        
        public virtual void OnMouseOut()
	    {
		    EventArgs e = new EventArgs();
		    parent.RaiseOnOnMouseOut(parent, e);
	    }
        
        public virtual void OnEventOut(object value, string nodeName, string eventOutName, double timeStamp)
	    {
		    // value stays typed as object, so handlers must cast it to suit the given node and
		    // event-out name.
		    _CortonaEvents_OnEventOutEvent e = new _CortonaEvents_OnEventOutEvent(value, nodeName, eventOutName, timeStamp);
		    parent.RaiseOnOnEventOut(parent, e);
	    }
        
        public virtual void OnSceneLoaded(bool success)
	    {
		    _CortonaEvents_OnSceneLoadedEvent e = new _CortonaEvents_OnSceneLoadedEvent(success);
		    parent.RaiseOnOnSceneLoaded(parent, e);
	    }
        
        public virtual void OnAnchor(string url, string parameter, string description, string name)
	    {
		    _CortonaEvents_OnAnchorEvent e = new _CortonaEvents_OnAnchorEvent(url, parameter, description, name);
		    parent.RaiseOnOnAnchor(parent, e);
	    }
        
        public virtual void OnSceneUnloaded()
	    {
		    EventArgs e = new EventArgs();
		    parent.RaiseOnOnSceneUnloaded(parent, e);
	    }
        
        public virtual void OnDrag(string url, Int16 button, Int16 shift, int x, int y)
	    {
		    // OnDrag and OnDrop carry the same five fields: the url first, then the mouse state.
		    _CortonaEvents_OnDragEvent e = new _CortonaEvents_OnDragEvent(url, button, shift, x, y);
		    parent.RaiseOnOnDrag(parent, e);
	    }
        
        public virtual void OnDrop(string url, Int16 button, Int16 shift, int x, int y)
	    {
		    _CortonaEvents_OnDropEvent e = new _CortonaEvents_OnDropEvent(url, button, shift, x, y);
		    parent.RaiseOnOnDrop(parent, e);
	    }
        
        public virtual void OnFrameRateMeasured(float fps)
	    {
		    _CortonaEvents_OnFrameRateMeasuredEvent e = new _CortonaEvents_OnFrameRateMeasuredEvent(fps);
		    parent.RaiseOnOnFrameRateMeasured(parent, e);
	    }
        
        public virtual void OnKeyDown(Int16 key, Int16 shift)
	    {
		    _CortonaEvents_OnKeyDownEvent e = new _CortonaEvents_OnKeyDownEvent(key, shift);
		    parent.RaiseOnOnKeyDown(parent, e);
	    }
        
        public virtual void OnKeyUp(Int16 key, Int16 shift)
	    {
		    _CortonaEvents_OnKeyUpEvent e = new _CortonaEvents_OnKeyUpEvent(key, shift);
		    parent.RaiseOnOnKeyUp(parent, e);
	    }
        
        public virtual void OnCameraMove(int flags)
	    {
		    _CortonaEvents_OnCameraMoveEvent e = new _CortonaEvents_OnCameraMoveEvent(flags);
		    parent.RaiseOnOnCameraMove(parent, e);
	    }
        
        public virtual void OnMouseWheel(Int16 button, Int16 shift, int x, int y, Int16 delta)
	    {
		    // delta goes last, after the same mouse fields that the other mouse events carry.
		    _CortonaEvents_OnMouseWheelEvent e = new _CortonaEvents_OnMouseWheelEvent(button, shift, x, y, delta);
		    parent.RaiseOnOnMouseWheel(parent, e);
	    }
        
        public virtual void OnDragLeave()
	    {
		    EventArgs e = new EventArgs();
		    // Like the other events without arguments, each call allocates a new EventArgs rather
		    // than sharing EventArgs.Empty.
		    parent.RaiseOnOnDragLeave(parent, e);
	    }
    }
}
}
