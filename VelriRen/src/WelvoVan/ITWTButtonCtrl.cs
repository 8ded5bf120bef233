/*
 * Declares a dual COM interface for a button control, with setter methods for its pictures,
 * enabled state and text, and properties for a flat look, timer-driven clicks and two timer
 * delays.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelvoVan
{
    [ComImport]
    [Guid("1F643F73-AE5E-4309-AAAA-A29C9994A8D9")]
    [TypeIdentifier()]
    public interface ITWTButtonCtrl
    {
        /// <summary>
        /// These setters are plain methods taking a BSTR or bool, not properties, so they have no
        /// matching getters.
        /// </summary>
        [DispId(12)]
        void LetAPic([MarshalAs(UnmanagedType.BStr)] string apic);
        [DispId(13)]
        void LetIPic([MarshalAs(UnmanagedType.BStr)] string ipic);
        [DispId(16)]
        void LetEnabled(bool en);
        [DispId(17)]
        void LetText([MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(19)]
        bool Flat { get; set; }
        [DispId(20)]
        bool ProcessTimerClicks { get; set; }
        [DispId(21)]
        double TimerClickDelay1 { get; set; }
        [DispId(22)]
        double TimerClickDelay2 { get; set; }
    }
}
