using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The shell's ActiveX script host.
    /// </summary>
    [ComImport]
    [Guid("57E4F478-90B4-4302-BB70-4D0AC58AFC06")]
    public interface AXScriptObject
    {
    }
}
