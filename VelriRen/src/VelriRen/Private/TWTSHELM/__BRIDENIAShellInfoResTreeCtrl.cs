/*
 * Declares the dispatch events of an information resources tree control as a COM source interface
 * numbered DispId 1 to 4, plus a .NET event interface that ComEventInterface binds to it through a
 * provider type, with one delegate per event. A handler added to one of the events is reached when
 * the control fires the matching dispatch call.
 */
using System;
using System.Runtime.InteropServices;

namespace VelriRen.Private.TWTSHELM
{
    /// <summary>
    /// Describes the events raised by the information resources tree control.
    /// </summary>
    [ComImport, Guid("366AC70A-78B7-471F-BDB3-6F34987975D6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden |
                TypeLibTypeFlags.FNonExtensible |
                TypeLibTypeFlags.FDispatchable)]
    public interface __BRIDENIAShellInfoResTreeCtrl
    {
        
        /// <summary>
        /// Raises the LastSelectionChanged event.
        /// </summary>
        [DispId(1)]
        void LastSelectionChanged([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string LastSelection);
        
        /// <summary>
        /// Raises the SetStatusText event.
        /// </summary>
        [DispId(2)]
        void SetStatusText([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string text);
        
        /// <summary>
        /// Raises the DblClick event.
        /// </summary>
        [DispId(3)]
        void DblClick();
        
        /// <summary>
        /// Raises the OkEnabledChanged event.
        /// </summary>
        [DispId(4)]
        void OkEnabledChanged([MarshalAs(UnmanagedType.VariantBool)] bool ok);
    }
    
    /// <summary>
    /// Connection Point interface.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__BRIDENIAShellInfoResTreeCtrl), typeof(__BRIDENIAShellInfoResTreeCtrl_EventProvider))]
    public interface __BRIDENIAShellInfoResTreeCtrl_Event
    {
        /// <summary>
        /// Each event pairs with the source method of the same name. Its delegate repeats that
        /// method's parameters and marshaling attributes, so the declarations must be changed
        /// together.
        /// </summary>
        event __BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler LastSelectionChanged;
        event __BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler SetStatusText;
        event __BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler DblClick;
        event __BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler OkEnabledChanged;
    }
    
    /// <summary>
    /// LastSelection is an in/out BSTR passed by reference, so a handler can read the control's
    /// value and assign a new string that is marshaled back to the control.
    /// </summary>
    public delegate void __BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string LastSelection);
    
    /// <summary>
    /// Like LastSelection, text travels in and out by reference.
    /// </summary>
    public delegate void __BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string text);
    
    public delegate void __BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler();
    
    /// <summary>
    /// ok arrives as a VARIANT_BOOL, the 16-bit COM boolean in which zero is false, and reaches the
    /// handler as a .NET bool.
    /// </summary>
    public delegate void __BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler([MarshalAs(UnmanagedType.VariantBool)] bool ok);
}
