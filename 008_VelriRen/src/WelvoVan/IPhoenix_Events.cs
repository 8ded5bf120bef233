using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// What the shell offers the navigation bar (Phoenix).
    /// </summary>
    [ComImport]
    [Guid("E53A8B95-E520-43A2-B163-598D032E3173")]
    public interface Phoenix_Support
    {
    }

    /// <summary>
    /// Calls from the shell into the navigation bar (Phoenix).
    /// </summary>
    [ComImport]
    [Guid("C8205FFD-D464-4425-B375-7633728DEF63")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPhoenix_Events
    {
    }
}
