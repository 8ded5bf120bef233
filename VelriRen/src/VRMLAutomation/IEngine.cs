using System;
using System.Runtime.InteropServices;

namespace VRMLAutomation
{
    /// <summary>
    /// The VRML viewer's scene engine, handed out as it is; no member is called here.
    /// </summary>
    [ComImport]
    [Guid("CE39C832-F971-4A5D-944E-52D76D2F33CE")]
    public interface IEngine
    {
    }
}
