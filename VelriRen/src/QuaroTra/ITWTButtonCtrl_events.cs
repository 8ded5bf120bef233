using System;
using System.Runtime.InteropServices;

namespace QuaroTra
{
    /// <summary>
    /// Callbacks of the shell's button control.
    /// </summary>
    [ComImport]
    [Guid("A4C3A0B1-1B8B-4C6E-9D52-6E0D2E7D1A11")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTButtonCtrl_events
    {
        void OnClick();

        /// <summary>
        /// Repeated while the button is held; first is true for the first repeat.
        /// </summary>
        void OnTimerClick([In] bool first);
    }
}
