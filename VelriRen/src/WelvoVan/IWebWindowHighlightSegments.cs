/*
 * Declares an IUnknown-based COM interface, so calls reach members through vtable slots in
 * declaration order, and reordering the members would call the wrong slots.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using WelvoVan;

namespace WelvoVan
{
    [ComImport, TypeIdentifier, Guid("A2A054EE-5C35-46E5-B56D-1FDB0A4102AB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWebWindowHighlightSegments
    {
        void CancelHighlight();
        void ActivateSegment([In] bool next, [In] bool scrollIntoView, [In] bool highlight);
        object RenderStyle
        {
            // The value comes back as a bare IUnknown, so callers must cast it to an interface
            // before using it.
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        void CancelActiveHighlight();
    }
}
