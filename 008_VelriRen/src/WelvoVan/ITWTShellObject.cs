using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The running shell: pages, navigation, schemes, time, cursors and messages.
    /// </summary>
    [ComImport]
    [Guid("BB2BD719-DA77-487A-BCA3-EEA73C56DCBC")]
    public interface ITWTShellObject
    {
    }

    /// <summary>
    /// The shell's helper object (the "TWTX" object): INI and settings access, mode flags, file
    /// and window helpers, and factories of the shell's smaller objects.
    /// </summary>
    [ComImport]
    [Guid("04C8366D-F9C7-46A6-8FBC-50F978D9A71B")]
    public interface BRIDENIAShellMinObj
    {
    }
}
