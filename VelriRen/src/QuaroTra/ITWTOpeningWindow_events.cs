using System;
using System.Runtime.InteropServices;

namespace QuaroTra
{
    /// <summary>
    /// The first three versions of the scheme window's callback interface. Every member the code
    /// handles is declared on ITWTOpeningWindow_events4; these stay as its bases because the host
    /// registers the sink as ITWTOpeningWindow_events.
    /// </summary>
    [ComImport]
    [Guid("A4C3A0B1-1B8B-4C6E-9D52-6E0D2E7D1A01")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTOpeningWindow_events
    {
    }

    [ComImport]
    [Guid("A4C3A0B1-1B8B-4C6E-9D52-6E0D2E7D1A02")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTOpeningWindow_events2
    {
    }

    [ComImport]
    [Guid("A4C3A0B1-1B8B-4C6E-9D52-6E0D2E7D1A03")]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITWTOpeningWindow_events3
    {
    }
}
