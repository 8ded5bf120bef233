/*
 * Declares a COM interface identified by its GUID, with two methods that each take an object
 * marshalled as IDispatch and return another IDispatch object.
 */
using System;
using System.Runtime.InteropServices;
using WelvoVan;

namespace WelvoVan
{
    [ComImport, TypeIdentifier, Guid("94FD42C1-ACC0-49AD-830B-DB96E9AC46A3")]
    public interface ITWTShellMinObjAndEvSrc
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(157)]
        object GetMainDocFromWebBrowser([In][MarshalAs(UnmanagedType.IDispatch)] object WebBrowser);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(159)]
        object GetMainDocFromHtmlDoc([In][MarshalAs(UnmanagedType.IDispatch)] object doc);
    }
}
