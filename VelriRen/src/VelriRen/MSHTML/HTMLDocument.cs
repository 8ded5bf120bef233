/*
 * Declares late-bound interop views of the hosted browser's document, element, DOM node and
 * browser objects, each listing only a few DispIds. The document is used through DispHTMLDocument
 * for the all collection, or through IHTMLDocument2 for body and createElement. An IHTMLElement
 * must be viewed as IHTMLDOMNode to call appendChild.
 */
namespace VelriRen.MSHTML
{
    using System.Runtime.InteropServices;

    // Only the members the shell calls are declared; every call goes through IDispatch by DispId,
    // so the missing members do not shift anything.

    [ComImport, Guid("3050F55F-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DispHTMLDocument
    {
        /// <summary>
        /// The element collection, used late bound (all.item(name, index)).
        /// </summary>
        [DispId(1003)]
        dynamic all { get; }
    }

    /// <summary>
    /// Inherits all from DispHTMLDocument, so code holding an HTMLDocument reaches it without a
    /// cast. The shared IID means one COM object serves both interfaces.
    /// </summary>
    [ComImport, Guid("3050F55F-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface HTMLDocument : DispHTMLDocument
    {
    }

    [ComImport, Guid("332C4425-26CB-11D0-B483-00C04FD90119"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDocument2
    {
        [DispId(1004)]
        IHTMLElement body { get; }

        /// <summary>
        /// The tag name is marshaled as a BSTR. Following the DOM, the new element is not part of
        /// the page until it is appended, for example with IHTMLDOMNode.appendChild.
        /// </summary>
        [DispId(1067)]
        IHTMLElement createElement([In, MarshalAs(UnmanagedType.BStr)] string eTag);
    }

    [ComImport, Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLElement
    {
        [DispId(-2147417093)]
        void scrollIntoView([In, Optional, MarshalAs(UnmanagedType.Struct)] object varargStart);

        [DispId(-2147417086)]
        string innerHTML { set; get; }

        [DispId(-2147417085)]
        string innerText { set; get; }
    }

    [ComImport, Guid("3050F5DA-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDOMNode
    {
        [DispId(-2147417039)]
        IHTMLDOMNode appendChild([In, MarshalAs(UnmanagedType.Interface)] IHTMLDOMNode newChild);
    }

    [ComImport, Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWebBrowser2
    {
        [DispId(100)]
        void GoBack();

        [DispId(101)]
        void GoForward();

        [DispId(-550)]
        void Refresh();
    }
}
