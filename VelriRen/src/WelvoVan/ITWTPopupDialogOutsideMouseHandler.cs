/*
 * Declares an IUnknown-only COM pair: a handler that is registered against a window handle, and a
 * callback interface with a single OutsideClick method for the handler to call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelvoVan
{
    [ComImport]
    [TypeIdentifier]
    [Guid("E7F56991-77AC-4BB8-BC3C-0E0E388081C2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTPopupDialogOutsideMouseHandlerCallback
    {
       void OutsideClick();
    }

    [ComImport]
    [TypeIdentifier]
    [Guid("F357554F-3FE4-44BD-AE69-AEDFE811E90A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTPopupDialogOutsideMouseHandler
    {
        /// <summary>
        /// The window handle is passed as a 32-bit int, and the callback is passed as a raw COM
        /// interface pointer.
        /// </summary>
        void Register([In] int hWnd,
             [In, MarshalAs(UnmanagedType.Interface)] ITWTPopupDialogOutsideMouseHandlerCallback callback);

    }

    
}
