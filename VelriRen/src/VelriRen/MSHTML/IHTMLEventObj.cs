namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The event object handed to every Events2 handler. The sinks only pass it on, so no member of
    /// it is declared.
    /// </summary>
    [ComImport, Guid("3050F32D-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLEventObj
    {
    }
}
