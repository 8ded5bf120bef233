using System;
using System.Runtime.InteropServices;

namespace LantaTor
{
    /// <summary>
    /// Each stream it opens has its own position, so threads can read without sharing one.
    /// </summary>
    [ComImport]
    [Guid("30B4A99E-FFA4-4998-983E-88CB492B9F77")]
    public interface ILoboThreadSafeRawStreamFactory
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object OpenRawStream([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string file);

        [return: MarshalAs(UnmanagedType.IUnknown)]
        object OpenRawStreamFromUrl([In, MarshalAs(UnmanagedType.BStr)] string url);
    }

    [ComImport]
    [Guid("30B4A99E-FFA4-4998-983E-88CB492B9F77")]
    [CoClass(typeof(CLoboThreadSafeRawStreamFactoryClass))]
    public interface CLoboThreadSafeRawStreamFactory : ILoboThreadSafeRawStreamFactory
    {
    }
}
