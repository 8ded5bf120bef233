/*
 * Declares a small dual COM interface for a file object with a name, a path and a method that
 * opens a file given a path, a file name and an extension, all passed as BSTRs.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelvoVan
{
    [ComImport]
    [Guid("0522D100-5F45-11D1-896D-CBD1CD44AE65")]
    [TypeIdentifier()]
    public interface ITSFFile   
    {
        [DispId(1)]
        string name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        string path { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(8)]
        bool OpenTSFFile([In, MarshalAs(UnmanagedType.BStr)] string path, [In, MarshalAs(UnmanagedType.BStr)] string fname, [In, MarshalAs(UnmanagedType.BStr)] string Ext);
    }
}
