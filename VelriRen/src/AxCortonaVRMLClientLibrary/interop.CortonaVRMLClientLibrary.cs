/*
 * Receives callbacks from the Cortona control through the _CortonaEvents interface and forwards
 * each one to the owning AxCortona. Every handler packs its arguments into an event object, or a
 * plain EventArgs when there are none. It then calls the matching Raise method on the parent,
 * passing the parent as the sender so listeners see the control rather than this sink. The parent
 * reference given to the constructor is the only state, and it must be set before any callback
 * arrives.
 */
namespace AxCortonaVRMLClientLibrary
{
    using CortonaVRMLClientLibrary;
    using VelriRen.AxCortonaVRMLClientLibrary;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through the interfaces it implements, here _CortonaEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCortonaEventMulticaster : _CortonaEvents
    {
        /// <summary>
        /// Target of every forwarded event; if it is null, each callback throws
        /// NullReferenceException when it dereferences parent.
        /// </summary>
        private AxCortona parent;

        public AxCortonaEventMulticaster(AxCortona parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Events without data still get a fresh EventArgs instance, so handlers receive a non-null
        /// argument.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// Button, shift and coordinates are passed through unchanged, with no conversion or range
        /// check here; MouseDown and MouseUp follow the same pattern.
        /// </summary>
        public virtual void MouseMove(System.Int16 button, System.Int16 shift, int x, int y)
        {
            _CortonaEvents_MouseMoveEvent e = new _CortonaEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseDown(System.Int16 button, System.Int16 shift, int x, int y)
        {
            _CortonaEvents_MouseDownEvent e = new _CortonaEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseUp(System.Int16 button, System.Int16 shift, int x, int y)
        {
            _CortonaEvents_MouseUpEvent e = new _CortonaEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void OnMouseEnter()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMouseEnter(parent, e);
        }

        public virtual void OnMouseOut()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMouseOut(parent, e);
        }

        /// <summary>
        /// The value argument arrives as a plain object and is forwarded as is, together with the
        /// node name, eventOut name and time stamp.
        /// </summary>
        public virtual void OnEventOut(object value, string nodeName, string eventOutName, double timeStamp)
        {
            _CortonaEvents_OnEventOutEvent e = new _CortonaEvents_OnEventOutEvent(value, nodeName, eventOutName, timeStamp);
            parent.RaiseOnOnEventOut(parent, e);
        }

        /// <summary>
        /// The success flag goes straight into the event argument, so listeners must check it
        /// themselves to tell a failed load from a good one.
        /// </summary>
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
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnSceneUnloaded(parent, e);
        }

        /// <summary>
        /// OnDrag and OnDrop carry the same url, button, shift and coordinate set, each wrapped in
        /// its own event type.
        /// </summary>
        public virtual void OnDrag(string url, System.Int16 button, System.Int16 shift, int x, int y)
        {
            _CortonaEvents_OnDragEvent e = new _CortonaEvents_OnDragEvent(url, button, shift, x, y);
            parent.RaiseOnOnDrag(parent, e);
        }

        public virtual void OnDrop(string url, System.Int16 button, System.Int16 shift, int x, int y)
        {
            _CortonaEvents_OnDropEvent e = new _CortonaEvents_OnDropEvent(url, button, shift, x, y);
            parent.RaiseOnOnDrop(parent, e);
        }

        public virtual void OnFrameRateMeasured(float fps)
        {
            _CortonaEvents_OnFrameRateMeasuredEvent e = new _CortonaEvents_OnFrameRateMeasuredEvent(fps);
            parent.RaiseOnOnFrameRateMeasured(parent, e);
        }

        /// <summary>
        /// Key and shift are Int16 values forwarded unchanged; OnKeyUp does the same through its
        /// own event type.
        /// </summary>
        public virtual void OnKeyDown(System.Int16 key, System.Int16 shift)
        {
            _CortonaEvents_OnKeyDownEvent e = new _CortonaEvents_OnKeyDownEvent(key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
        }

        public virtual void OnKeyUp(System.Int16 key, System.Int16 shift)
        {
            _CortonaEvents_OnKeyUpEvent e = new _CortonaEvents_OnKeyUpEvent(key, shift);
            parent.RaiseOnOnKeyUp(parent, e);
        }

        /// <summary>
        /// flags is forwarded as a raw int, with no interpretation here.
        /// </summary>
        public virtual void OnCameraMove(int flags)
        {
            _CortonaEvents_OnCameraMoveEvent e = new _CortonaEvents_OnCameraMoveEvent(flags);
            parent.RaiseOnOnCameraMove(parent, e);
        }
    }
}
