using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The shell's VRML viewer settings, applied to a viewer control.
    /// </summary>
    [ComImport]
    [Guid("496223F5-6389-4C71-B747-BFE53C9A4950")]
    public interface ICortona3DOptions
    {
        void ApplySettigsToControl([MarshalAs(UnmanagedType.IDispatch)] object control);
    }
}
