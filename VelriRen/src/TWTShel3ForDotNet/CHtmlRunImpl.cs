using System;
using System.Runtime.InteropServices;

namespace TWTShel3ForDotNet
{
    /// <summary>
    /// The shell's side of the HTML run page: its home page and the object pages get as their
    /// external object.
    /// </summary>
    [ComImport]
    [Guid("95BD5534-78E0-4AA1-BDAB-4BE9AFD6A218")]
    [CoClass(typeof(CHtmlRunImplClass))]
    public interface CHtmlRunImpl
    {
        void Init_HTML_Run();

        string HomeURL { [return: MarshalAs(UnmanagedType.BStr)] get; }

        object External { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
