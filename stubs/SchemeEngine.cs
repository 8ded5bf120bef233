// Stand-in for the shell's scheme engine: the native schemes (ISchemeObject), their controls
// (panels and device windows, buttons, pictures, texts, ellipses, lines, painters, polygons) and
// the tooltips (IToolTip) that the shell object's AddScheme, GetScheme, KillScheme, CreateToolTip
// and GetToolTip hand out. Nothing is drawn and no mouse is read, so no event is raised on the
// engine's own account.
//
// Each native object is a transparent proxy over a SchemeEngine.Item, which answers the members
// of its interfaces and of ISchemeDotNetWrapper by their names:
// - a property reads back the value last set (before that its type's default, "" for a text);
// - CreateXxxControl and CreateDeviceWindow make a control of the kind the name says, or give
//   back the one of that kind and name when the flags hold 1 (return existing); GetXxxControl and
//   GetDeviceWindow find it by name or by path; a panel has an interior scheme; GetScheme,
//   GetExteriorPanel, GetExteriorScheme and GetRootScheme walk the tree;
// - Destroy (and KillScheme) removes the object with its controls, interior scheme and local
//   tooltip, and calls ReleaseObject on the managed object of each, as the host does;
// - the points of lines and polygons are kept in order, their Left, Top, CtrlWidth and CtrlHeight
//   are the bounds of the points;
// - a point moves between local and global by the Left and Top of the control and of the panels
//   around its scheme;
// - layers, update locks, the capture, links, flashes and a picture's play state are kept;
// - any other method answers the property its name gives after Get or Is, or the default.
// A panel's path is "<scheme name>/<panel name>"; its interior scheme is named by that path.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace WelvoVan
{
    internal class SchemeEngine
    {
        readonly List<Item> m_schemes = new List<Item>();
        readonly List<Item> m_toolTips = new List<Item>();
        Item m_capture;

        static Item Find(List<Item> items, string kind, string name)
        {
            return items.FirstOrDefault(i => i.Kind == kind && i.Name.Length > 0 && string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        static object Proxy(Item item)
        {
            return item == null ? null : item.GetTransparentProxy();
        }

        public void AddScheme(string name)
        {
            if (Find(m_schemes, "Scheme", name) == null)
                new Item(this, "Scheme", name, null, m_schemes, typeof(ISchemeObject));
        }

        public object GetScheme(string name)
        {
            return Proxy(Find(m_schemes, "Scheme", name));
        }

        public bool KillScheme(string name)
        {
            Item scheme = Find(m_schemes, "Scheme", name);
            if (scheme == null)
                return false;
            scheme.Destroy();
            return true;
        }

        public void CreateToolTip(string name)
        {
            if (Find(m_toolTips, "ToolTip", name) == null)
                new Item(this, "ToolTip", name, null, m_toolTips, typeof(IToolTip));
        }

        public object GetToolTip(string name)
        {
            return Proxy(Find(m_toolTips, "ToolTip", name));
        }

        public void ReleaseCapture()
        {
            m_capture = null;
        }

        sealed class Item : RealProxy, IRemotingTypeInfo
        {
            readonly SchemeEngine m_engine;
            readonly Item m_parent;
            readonly List<Item> m_list;
            readonly Type[] m_types;
            readonly Dictionary<string, object> m_values = new Dictionary<string, object>();
            readonly List<Item> m_children = new List<Item>();
            readonly List<int[]> m_points = new List<int[]>();
            ISchemeDotNetObject m_object;
            Item m_interior;
            int m_locks;
            int m_offsetX, m_offsetY;
            string m_play = "Stoped";

            internal readonly string Kind;
            internal string Name;

            /// <summary>
            /// parent: the scheme of a control, the panel of an interior scheme, the control of a
            /// local tooltip; list: where the item is kept (none for an interior scheme or a local
            /// tooltip).
            /// </summary>
            public Item(SchemeEngine engine, string kind, string name, Item parent, List<Item> list, Type type)
                : base(typeof(MarshalByRefObject))
            {
                m_engine = engine;
                Kind = kind;
                Name = name ?? string.Empty;
                m_parent = parent;
                m_list = list;
                m_types = new[] { type, typeof(ISchemeDotNetWrapper) }.Concat(type.GetInterfaces()).ToArray();
                if (list != null)
                    list.Add(this);
            }

            public string TypeName
            {
                get { return Kind; }
                set { }
            }

            /// <summary>
            /// Only the item's own interfaces, so that a test with "as" or a dynamic call sees what
            /// the native object is.
            /// </summary>
            public bool CanCastTo(Type fromType, object o)
            {
                return m_types.Any(fromType.IsAssignableFrom);
            }

            static Item Of(object proxy)
            {
                return proxy == null || !RemotingServices.IsTransparentProxy(proxy) ? null : RemotingServices.GetRealProxy(proxy) as Item;
            }

            string Path
            {
                get { return m_parent == null ? Name : m_parent.Name + "/" + Name; }
            }

            bool Outline
            {
                get { return Kind == "Line" || Kind == "Polygon"; }
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                object[] args = call.Args;
                object ret;
                try
                {
                    if (call.MethodBase.DeclaringType == typeof(object))
                        ret = call.MethodName == "Equals" ? args[0] == GetTransparentProxy()
                            : call.MethodName == "GetHashCode" ? GetHashCode() : (object)(Kind + " " + Name);
                    else
                        ret = Call(call.MethodName, args, type);
                }
                catch (Exception e)
                {
                    return new ReturnMessage(e, call);
                }
                if (ret == null && type.IsValueType && type != typeof(void))
                    ret = Activator.CreateInstance(type);
                return new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
            }

            object Property(string name, Type type)
            {
                object value;
                if (Outline && m_points.Count > 0)
                {
                    switch (name)
                    {
                        case "Left": return m_points.Min(p => p[0]);
                        case "Top": return m_points.Min(p => p[1]);
                        case "CtrlWidth": return m_points.Max(p => p[0]) - m_points.Min(p => p[0]);
                        case "CtrlHeight": return m_points.Max(p => p[1]) - m_points.Min(p => p[1]);
                    }
                }
                if (m_values.TryGetValue(name, out value))
                    return value;
                return type == typeof(string) ? string.Empty : type.IsValueType ? Activator.CreateInstance(type) : null;
            }

            /// <summary>
            /// The global position of this item's (0, 0).
            /// </summary>
            void Origin(out int x, out int y)
            {
                x = 0;
                y = 0;
                for (Item i = this; i != null; i = i.m_parent)
                    if (i.Kind != "Scheme" && i.Kind != "ToolTip")
                    {
                        x += (int)i.Property("Left", typeof(int));
                        y += (int)i.Property("Top", typeof(int));
                    }
            }

            Item Lookup(string kind, string path)
            {
                path = path ?? string.Empty;
                if (path.StartsWith(Name + "/", StringComparison.OrdinalIgnoreCase))
                    path = path.Substring(Name.Length + 1);
                Item found = Find(m_children, kind, path);
                int slash = path.IndexOf('/');
                if (found == null && slash > 0)
                {
                    Item panel = Find(m_children, "Panel", path.Substring(0, slash));
                    if (panel != null && panel.m_interior != null)
                        return panel.m_interior.Lookup(kind, path.Substring(slash + 1));
                }
                return found;
            }

            Item Create(string kind, object[] args, Type type)
            {
                string name = (string)args[0] ?? string.Empty;
                Item old = Find(m_children, kind, name);
                if (old != null && ((int)args[args.Length - 1] & 1) != 0)
                    return old;
                if (old != null)
                    old.Destroy();
                Item item = new Item(m_engine, kind, name, this, m_children, type);
                if (args.Length == 4)
                    item.m_values["layer"] = args[1];
                item.m_values["Left"] = m_offsetX;
                item.m_values["Top"] = m_offsetY;
                return item;
            }

            int[] Point(object n)
            {
                return m_points[(short)n];
            }

            public void Destroy()
            {
                foreach (Item child in m_children.ToArray())
                    child.Destroy();
                if (m_interior != null)
                    m_interior.Destroy();
                Item tooltip = Of(Property("LocalTooltip", typeof(object)));
                if (tooltip != null && tooltip.m_parent == this)
                    tooltip.Destroy();
                if (m_list != null)
                    m_list.Remove(this);
                if (m_parent != null && Of(m_parent.Property("LocalTooltip", typeof(object))) == this)
                    m_parent.m_values.Remove("LocalTooltip");
                if (m_engine.m_capture == this)
                    m_engine.m_capture = null;
                if (m_object != null)
                    m_object.ReleaseObject();
                m_object = null;
            }

            object Call(string name, object[] args, Type type)
            {
                int x, y;
                switch (name)
                {
                    case "DotNet_GetObject":
                        return m_object;
                    case "DotNet_SetObject":
                        m_object = (ISchemeDotNetObject)args[0];
                        return null;
                    case "DotNet_GetName":
                        return Name;
                    case "get_PanelPath":
                        return Path;
                    case "GetExteriorPanelPath":
                        return m_parent == null ? string.Empty : m_parent.Path;
                    case "get_Local":
                        return m_parent != null;
                    case "GetScheme":
                    case "get_scheme":
                    case "GetExteriorPanel":
                        return Proxy(m_parent);
                    case "GetExteriorScheme":
                        return m_parent == null ? null : Proxy(m_parent.m_parent);
                    case "GetRootScheme":
                        Item root = this;
                        while (root.m_parent != null)
                            root = root.m_parent.m_parent;
                        return Proxy(root);
                    case "GetInteriorScheme":
                        if (m_interior == null)
                            m_interior = new Item(m_engine, "Scheme", Path, this, null, typeof(ISchemeObject));
                        return Proxy(m_interior);
                    case "Destroy":
                        Destroy();
                        return null;
                    case "CreateLocalTooltip":
                        if (Property("LocalTooltip", typeof(object)) == null)
                            m_values["LocalTooltip"] = Proxy(new Item(m_engine, "ToolTip", string.Empty, this, null, typeof(IToolTip)));
                        return null;
                    case "DestroyLocalTooltip":
                        Item tooltip = Of(Property("LocalTooltip", typeof(object)));
                        if (tooltip != null && tooltip.m_parent == this)
                            tooltip.Destroy();
                        m_values.Remove("LocalTooltip");
                        return null;
                    case "Rename":
                        string newName = (string)args[0] ?? string.Empty;
                        Item other = m_list == null ? null : Find(m_list, Kind, newName);
                        if (other != null && other != this)
                            return false;
                        Name = newName;
                        if (m_object != null)
                            m_object.RenameObject(newName);
                        return true;
                    case "AddLayers":
                        m_values["layers"] = (int)Property("layers", typeof(int)) + (short)args[0];
                        return null;
                    case "RemoveLayer":
                        int layers = (int)Property("layers", typeof(int));
                        if ((int)args[0] >= 0 && (int)args[0] < layers)
                            m_values["layers"] = layers - 1;
                        return null;
                    case "SetOffsetForNewControls":
                        m_offsetX = (int)args[0];
                        m_offsetY = (int)args[1];
                        return null;
                    case "LockUpdates":
                        m_locks++;
                        return null;
                    case "UnlockUpdates":
                        if (m_locks > 0)
                            m_locks--;
                        return m_locks == 0;
                    case "SetCapture":
                        m_engine.m_capture = this;
                        return null;
                    case "IsCaptureOwner":
                        return m_engine.m_capture == this;
                    case "Local2Global":
                    case "LocalToGlobal":
                        Origin(out x, out y);
                        args[0] = (int)args[0] + x;
                        args[1] = (int)args[1] + y;
                        return null;
                    case "Global2Local":
                    case "GlobalToLocal":
                        Origin(out x, out y);
                        args[0] = (int)args[0] - x;
                        args[1] = (int)args[1] - y;
                        return null;
                    case "get_PointsCount":
                        return (short)m_points.Count;
                    case "set_PointsCount":
                        while (m_points.Count > (short)args[0])
                            m_points.RemoveAt(m_points.Count - 1);
                        while (m_points.Count < (short)args[0])
                            m_points.Add(new int[2]);
                        return null;
                    case "get_PointX":
                        return Point(args[0])[0];
                    case "set_PointX":
                        Point(args[0])[0] = (int)args[1];
                        return null;
                    case "get_PointY":
                        return Point(args[0])[1];
                    case "set_PointY":
                        Point(args[0])[1] = (int)args[1];
                        return null;
                    case "SetPointXY":
                        Point(args[0])[0] = (int)args[1];
                        Point(args[0])[1] = (int)args[2];
                        return null;
                    case "RemovePoint":
                        m_points.RemoveAt((short)args[0]);
                        return null;
                    case "Play":
                        m_values["Repeat"] = args[0];
                        m_values["Reverse"] = args[1];
                        m_values["RepeatFrom"] = args[2];
                        m_play = "Played";
                        return null;
                    case "Pause":
                        m_play = "Paused";
                        return null;
                    case "Stop":
                        m_play = "Stoped";
                        return null;
                    case "IsPlayed":
                    case "IsPaused":
                    case "IsStoped":
                        return m_play == name.Substring(2);
                    case "ShowLink":
                        m_values["LinkHasShown"] = true;
                        m_values["LinkReleaseButton"] = args[0];
                        m_values["LinkIsReverse"] = args[1];
                        return null;
                    case "HideLink":
                        m_values["LinkHasShown"] = false;
                        return null;
                    case "ShowFlash":
                    case "HideFlash":
                        m_values["FlashHasShown"] = name == "ShowFlash";
                        return null;
                }
                if (name == "CreateDeviceWindow" || name.StartsWith("Create") && name.EndsWith("Control"))
                    return Proxy(Create(name.Substring(6).Replace("Control", string.Empty), args, type));
                if (name == "GetDeviceWindow" || name.StartsWith("Get") && name.EndsWith("Control"))
                    return Proxy(Lookup(name.Substring(3).Replace("Control", string.Empty), (string)args[0]));
                if (name.StartsWith("get_"))
                    return Property(name.Substring(4), type);
                if (name.StartsWith("set_"))
                    m_values[name.Substring(4)] = args[args.Length - 1];
                else if (args.Length == 0 && name.StartsWith("Is"))
                    return Property(name.Substring(2), type);
                else if (args.Length == 0 && name.StartsWith("Get"))
                    return Property(name.Substring(3), type);
                return null;
            }
        }
    }
}
