/*
 * Event-argument holders: each class stores the arguments of one event in public fields, and its
 * only constructor copies every parameter into the field of the same name. None of the types
 * checks or converts anything. The fields are not readonly, so a handler can change them after
 * construction. Several classes repeat the same field set, so code that treats mouse, drag or
 * wheel events alike can read button, shift, x and y from any of them by name.
 */
using System.Windows.Forms;

namespace VelriRen.AxCortonaVRMLClientLibrary
{
    /// <summary>
    /// Carries button, shift and the x and y position as passed in. MouseDown and MouseUp below
    /// have exactly the same fields in the same constructor order, so values can be copied between
    /// them field by field.
    /// </summary>
    public class _CortonaEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _CortonaEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _CortonaEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _CortonaEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    public class _CortonaEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _CortonaEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// value is typed object, so a consumer must check or cast it before use. The other three
    /// fields are stored exactly as the caller passes them.
    /// </summary>
    public class _CortonaEvents_OnEventOutEvent
    {
        public object value;
        public string nodeName;
        public string eventOutName;
        public double timeStamp;

        public _CortonaEvents_OnEventOutEvent(object value, string nodeName, string eventOutName, double timeStamp)
        {
            this.value = value;
            this.nodeName = nodeName;
            this.eventOutName = eventOutName;
            this.timeStamp = timeStamp;
        }
    }


    public class _CortonaEvents_OnSceneLoadedEvent
    {
        public bool success;

        public _CortonaEvents_OnSceneLoadedEvent(bool success)
        {
            this.success = success;
        }
    }

    public class _CortonaEvents_OnAnchorEvent
    {
        public string url;
        public string parameter;
        public string description;
        public string name;

        public _CortonaEvents_OnAnchorEvent(string url, string parameter, string description, string name)
        {
            this.url = url;
            this.parameter = parameter;
            this.description = description;
            this.name = name;
        }
    }

    /// <summary>
    /// Same layout as the mouse events, with url placed first. OnDropEvent below repeats it
    /// exactly, so code written for one can read the other by the same field names.
    /// </summary>
    public class _CortonaEvents_OnDragEvent
    {
        public string url;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _CortonaEvents_OnDragEvent(string url, short button, short shift, int x, int y)
        {
            this.url = url;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    public class _CortonaEvents_OnDropEvent
    {
        public string url;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _CortonaEvents_OnDropEvent(string url, short button, short shift, int x, int y)
        {
            this.url = url;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// fps holds the value passed in with no range check, so zero or negative values reach
    /// consumers unchanged.
    /// </summary>
    public class _CortonaEvents_OnFrameRateMeasuredEvent
    {
        public float fps;

        public _CortonaEvents_OnFrameRateMeasuredEvent(float fps)
        {
            this.fps = fps;
        }
    }


    /// <summary>
    /// Key events carry only key and shift. OnKeyUpEvent repeats the same pair in the same
    /// constructor order.
    /// </summary>
    public class _CortonaEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public _CortonaEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class _CortonaEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public _CortonaEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    /// <summary>
    /// flags is stored as a plain int rather than an enum, so its bits mean only what the reading
    /// code decides.
    /// </summary>
    public class _CortonaEvents_OnCameraMoveEvent
    {
        public int flags;

        public _CortonaEvents_OnCameraMoveEvent(int flags)
        {
            this.flags = flags;
        }
    }


    /// <summary>
    /// Has the same fields as the mouse events, with delta appended as the last constructor
    /// argument. delta is a short, so its range is -32768 to 32767.
    /// </summary>
    public class _CortonaEvents_OnMouseWheelEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public short delta;

        public _CortonaEvents_OnMouseWheelEvent(short button, short shift, int x, int y, short delta)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.delta = delta;
        }
    }
}
