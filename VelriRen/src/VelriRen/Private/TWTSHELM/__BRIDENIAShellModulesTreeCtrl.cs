/*
 * Declares the eight dispatch events of a modules tree control as a COM source interface numbered
 * DispId 1 to 8. It adds a .NET event interface that ComEventInterface binds to that source
 * through a provider type, and one delegate per event. Code subscribes through the events, and the
 * control's dispatch calls reach those handlers. Only BeforeRescan passes a value back, through
 * its by-reference flag. Every other event hands its arguments to the handler in one direction
 * only.
 */
using System;
using System.Runtime.InteropServices;
namespace VelriRen.Private.TWTSHELM {
    /// <summary>
    /// Describes the events raised by the modules tree control.
    /// </summary>
    [ComImport, Guid("282A746A-3601-40C9-99A6-1A83DFB3A9DB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden |
                TypeLibTypeFlags.FNonExtensible |
                TypeLibTypeFlags.FDispatchable)]
    public interface __BRIDENIAShellModulesTreeCtrl {

        /// <summary>
        /// Raises the SetStatusText event.
        /// </summary>
        [DispId(1)]
        void SetStatusText([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.VariantBool)] bool EnableNext);

        /// <summary>
        /// Raises the ItemDblClick event.
        /// </summary>
        [DispId(2)]
        void ItemDblClick();

        /// <summary>
        /// Raises the Scan event.
        /// </summary>
        [DispId(3)]
        void Scan([MarshalAs(UnmanagedType.BStr)] string fname, [MarshalAs(UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// Raises the UpdateAfterRescan event.
        /// </summary>
        [DispId(4)]
        void UpdateAfterRescan();
        
        /// <summary>
        /// Raises the BeforeRescan event.
        /// </summary>
        [DispId(5)]
        void BeforeRescan([In] [Out] [MarshalAs(UnmanagedType.VariantBool)] ref bool cancel);
        
        /// <summary>
        /// Raises the SetStatusText2 event.
        /// </summary>
        [DispId(6)]
        void SetStatusText2([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string n_group, [MarshalAs(UnmanagedType.VariantBool)] bool EnableNext);
        
        /// <summary>
        /// Raises the SetStatusText3 event.
        /// </summary>
        [DispId(7)]
        void SetStatusText3([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string n_group, [MarshalAs(UnmanagedType.VariantBool)] bool EnableNext, int infoBits);
        
        /// <summary>
        /// Raises the SetStatusText4 event.
        /// </summary>
        [DispId(8)]
        void SetStatusText4([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string n_group, [MarshalAs(UnmanagedType.VariantBool)] bool EnableNext, int infoBits, int ModuleId);
    }

    /// <summary>
    /// Connection Point interface.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__BRIDENIAShellModulesTreeCtrl), typeof(__BRIDENIAShellModulesTreeCtrl_EventProvider))]
    public interface __BRIDENIAShellModulesTreeCtrl_Event {
        /// <summary>
        /// The event order here follows the DispId order. Each event still pairs with the source
        /// method of the same name, and its delegate must keep that method's parameters and
        /// marshaling attributes.
        /// </summary>
        event __BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler SetStatusText;
        event __BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler ItemDblClick;
        /// <summary>
        /// Scan carries two separate BSTR arguments, fname and name, neither passed by reference.
        /// </summary>
        event __BRIDENIAShellModulesTreeCtrl_ScanEventHandler Scan;
        event __BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler UpdateAfterRescan;
        event __BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler BeforeRescan;
        event __BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler SetStatusText2;
        event __BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler SetStatusText3;
        event __BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler SetStatusText4;
    }

    /// <summary>
    /// EnableNext arrives as a VARIANT_BOOL, in which zero is false and -1 is true, and reaches the
    /// handler as a .NET bool. The same conversion applies in the three longer status-text
    /// delegates.
    /// </summary>
    public delegate void __BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.VariantBool)] bool EnableNext);

    public delegate void __BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler();

    public delegate void __BRIDENIAShellModulesTreeCtrl_ScanEventHandler([MarshalAs(UnmanagedType.BStr)] string fname, [MarshalAs(UnmanagedType.BStr)] string name);

    public delegate void __BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler();

    /// <summary>
    /// cancel is an in/out VARIANT_BOOL passed by reference. A value the handler assigns is
    /// marshaled back to the control when the handler returns, unlike every other parameter in this
    /// file.
    /// </summary>
    public delegate void __BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler([In] [Out] [MarshalAs(UnmanagedType.VariantBool)] ref bool cancel);

    /// <summary>
    /// SetStatusText2 inserts n_group between text and EnableNext. SetStatusText3 then appends
    /// infoBits, and SetStatusText4 appends ModuleId. Each later form therefore carries every
    /// argument of the earlier ones, in the same order.
    /// </summary>
    public delegate void __BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string n_group, [MarshalAs(UnmanagedType.VariantBool)] bool EnableNext);

    /// <summary>
    /// infoBits here, and ModuleId in the next delegate, are plain ints passed by value with no
    /// marshaling attribute.
    /// </summary>
    public delegate void __BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string n_group, [MarshalAs(UnmanagedType.VariantBool)] bool EnableNext, int infoBits);

    public delegate void __BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string n_group, [MarshalAs(UnmanagedType.VariantBool)] bool EnableNext, int infoBits, int ModuleId);
}
