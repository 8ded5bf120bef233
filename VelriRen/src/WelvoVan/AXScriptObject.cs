/*
 * Declares the shell's script host as a COM interface; the CoClass attribute lets C# code create
 * it with new AXScriptObject().
 */
using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The shell's ActiveX script host.
    /// </summary>
    [ComImport]
    [Guid("57E4F478-90B4-4302-BB70-4D0AC58AFC06")]
    [CoClass(typeof(AXScriptObjectClass))]
    public interface AXScriptObject
    {
        void InitEvents(QuaroTra.ITWTAXScript_events events);
        void Clear();
        /// <summary>
        /// lang: 1 VBScript, 2 JScript (VelriRen.AxScript.AXScriptLang).
        /// </summary>
        bool Load([MarshalAs(UnmanagedType.BStr)] ref string source, int lang);
        /// <summary>
        /// Passes item to the host as a late-bound IDispatch object, under the given name.
        /// </summary>
        bool AddNamedItem([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.IDispatch)] object item);
        bool Run();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetScriptDispatch();
        int ErrorHandlingMode { get; set; }
    }
}
