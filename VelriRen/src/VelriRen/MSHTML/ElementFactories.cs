/*
 * Declares IDispatch interop shapes for the image and option element factories. Each factory
 * interface has one create method, and a second interface with the same IID adds a CoClass so C#
 * can instantiate it. Empty element interfaces type what create returns.
 */
namespace VelriRen.MSHTML
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3050F240-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLImgElement
    {
    }

    [ComImport, Guid("3050F38E-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("create")]
    public interface IHTMLImageElementFactory
    {
        /// <summary>
        /// DispId 0 is the IDispatch default member, matching DefaultMember("create"), so a
        /// late-bound call on the factory object itself lands on create.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLImgElement create([In, Optional, MarshalAs(UnmanagedType.Struct)] object width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object height);
    }

    /// <summary>
    /// Has the same IID as IHTMLImageElementFactory, so one COM object serves both. CoClass lets
    /// code write new HTMLImageElementFactory() to create the named class.
    /// </summary>
    [ComImport, Guid("3050F38E-98B5-11CF-BB82-00AA00BDCE0B"), CoClass(typeof(HTMLImageElementFactoryClass))]
    public interface HTMLImageElementFactory : IHTMLImageElementFactory
    {
    }

    [ComImport, Guid("3050F211-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLOptionElement
    {
    }

    [ComImport, Guid("3050F38C-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("create")]
    public interface IHTMLOptionElementFactory
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLOptionElement create([In, Optional, MarshalAs(UnmanagedType.Struct)] object text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value, [In, Optional, MarshalAs(UnmanagedType.Struct)] object defaultSelected, [In, Optional, MarshalAs(UnmanagedType.Struct)] object selected);
    }

    [ComImport, Guid("3050F38C-98B5-11CF-BB82-00AA00BDCE0B"), CoClass(typeof(HTMLOptionElementFactoryClass))]
    public interface HTMLOptionElementFactory : IHTMLOptionElementFactory
    {
    }
}
