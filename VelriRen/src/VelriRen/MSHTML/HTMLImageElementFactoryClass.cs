/*
 * Declares a COM-imported class whose only member, create, is carried out by the COM object behind
 * it and returns a new image element interface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML
{
    [Guid("3050F38F-98B5-11CF-BB82-00AA00BDCE0B")]
    [DefaultMember("create")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class HTMLImageElementFactoryClass : IHTMLImageElementFactory, HTMLImageElementFactory
    {
        /// <summary>
        /// DispId 0 together with DefaultMember makes create the default member; width and height
        /// may be omitted and are marshalled as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public extern virtual IHTMLImgElement create([In][MarshalAs(UnmanagedType.Struct)][Optional] object width, [MarshalAs(UnmanagedType.Struct)][Optional] [In] object height);
    }
}
