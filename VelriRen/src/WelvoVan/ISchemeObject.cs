/*
 * Declares a managed view of a COM scheme object so .NET code can call it through runtime-callable
 * wrappers. The object exposes enabled and visible state and a layer count. For each control kind
 * it pairs a factory with a lookup: the Create method takes a name plus layer, Residence and flags
 * and returns a typed interface, while the matching Get method finds a control by name and returns
 * it late-bound. Coordinate conversion, update locking and navigation to the enclosing schemes
 * round it out.
 */
using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// With ComImport and no InterfaceType attribute, the runtime treats this interface as dual.
    /// Early-bound calls therefore use vtable slots assigned in declaration order, with each
    /// property taking a getter slot and then a setter slot. Reordering or inserting members shifts
    /// every later slot, whereas the DispId values matter only for late-bound IDispatch calls.
    /// </summary>
    [ComImport, Guid("9AD46100-3765-11D2-A509-008048ACF209")]
    public interface ISchemeObject
    {
        [DispId(2)]
        bool Enabled { [DispId(2)] get; [param: In] [DispId(2)] set; }
        [DispId(4)]
        bool Visible { [DispId(4)] get; [param: In] [DispId(4)] set; }
        /// <summary>
        /// layers is exchanged as a 32-bit int, but AddLayers below takes a short, so a single
        /// AddLayers call can pass at most 32767.
        /// </summary>
        [DispId(7)]
        int layers { [DispId(7)] get; [param: In] [DispId(7)] set; }
        /// <summary>
        /// Unlike the other Create methods, this one takes no layer argument; it returns the same
        /// SchemePanelControl type that CreatePanelControl returns.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SchemePanelControl CreateDeviceWindow([In, MarshalAs(UnmanagedType.BStr)] string name,
                                             [In] int Residence, [In] int flags);
        /// <summary>
        /// The Get methods hand back an IDispatch pointer wrapped as object, so callers must cast
        /// it to the expected interface or call it late-bound; the Create methods instead return
        /// typed interfaces.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDeviceWindow([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(15)]
        void LockUpdates();
        [DispId(16)]
        bool UnlockUpdates();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(19)]
        CSchemeButtonControl CreateButtonControl([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int layer,
                                                 [In] int Residence, [In] int flags);
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetButtonControl([MarshalAs(UnmanagedType.BStr), In] string name);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(21)]
        CSchemePolygonControl CreatePolygonControl([MarshalAs(UnmanagedType.BStr), In] string name, [In] int layer,
                                                  [In] int Residence, [In] int flags);
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPolygonControl([MarshalAs(UnmanagedType.BStr), In] string name);
        [DispId(23)]
        void AddLayers([In] short n);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(24)]
        CSchemeLineControl CreateLineControl([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int layer,
                                            [In] int Residence, [In] int flags);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(25)]
        object GetLineControl([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSchemeEllipseControl CreateEllipseControl([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int layer,
                                                  [In] int Residence, [In] int flags);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(27)]
        object GetEllipseControl([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSchemePainterControl CreatePainterControl([MarshalAs(UnmanagedType.BStr), In] string name, [In] int layer,
                                                  [In] int Residence, [In] int flags);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(29)]
        object GetPainterControl([MarshalAs(UnmanagedType.BStr), In] string name);
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSchemeTextControl CreateTextControl([MarshalAs(UnmanagedType.BStr), In] string name, [In] int layer,
                                            [In] int Residence, [In] int flags);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(31)]
        object GetTextControl([MarshalAs(UnmanagedType.BStr), In] string name);
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSchemePictureControl CreatePictureControl([MarshalAs(UnmanagedType.BStr), In] string name, [In] int layer,
                                                  [In] int Residence, [In] int flags);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(33)]
        object GetPictureControl([MarshalAs(UnmanagedType.BStr), In] string name);
        /// <summary>
        /// Both coordinates are marshaled in and out by reference, so the caller passes its own
        /// variables and finds them overwritten with the converted values; Global2Local below has
        /// the same shape for the opposite direction.
        /// </summary>
        [DispId(55)]
        void Local2Global([In, Out] ref int x, [In, Out] ref int y);
        [DispId(56)]
        void Global2Local([In, Out] ref int x, [In, Out] ref int y);
        [DispId(57)]
        void RemoveLayer([In] int layer);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(84)]
        SchemePanelControl CreatePanelControl([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int layer,
                                              [In] int Residence, [In] int flags);
        /// <summary>
        /// This lookup's parameter is named path rather than name, unlike the other Get methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(85)]
        object GetPanelControl([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(90)]
        bool IsEnabled();
        [DispId(91)]
        bool IsVisible();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(92)]
        object GetExteriorPanel();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(94)]
        object GetRootScheme();
        [DispId(95)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetExteriorScheme();
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string, unlike the neighbouring
        /// getters that return IDispatch objects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(98)]
        string GetExteriorPanelPath();
        [DispId(100)]
        void SetOffsetForNewControls([In] int x, [In] int y);
    }
}
