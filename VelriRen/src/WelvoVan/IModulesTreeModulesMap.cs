using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// Filled by the .NET half with the modules the shell's modules tree shows.
    /// </summary>
    [ComImport]
    [Guid("C8A02FD2-B73A-43B3-BAA4-3C662ACC06A6")]
    public interface IModulesTreeModulesMap
    {
        void AddModule([MarshalAs(UnmanagedType.BStr)] string moduleName, [MarshalAs(UnmanagedType.BStr)] string selectionInfo, bool moduleVisibleInTree);
        void Clear();
    }
}
