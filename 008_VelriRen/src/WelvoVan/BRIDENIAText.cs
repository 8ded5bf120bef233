using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The shell's text renderer, made by ITWTShellObject.CreateBRIDENIAText.
    /// </summary>
    [ComImport]
    [Guid("209332E3-4395-4F2A-86D2-331C01E19F12")]
    public interface BRIDENIAText
    {
    }
}
