/*
 * Declares a COM-imported class through which managed code asks the native MSHTML option element
 * factory to create option elements, with the runtime forwarding each call to the COM object.
 */
namespace VelriRen.MSHTML {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and this Guid, new creates the native COM object. DefaultMember and DispId 0
    /// mark create as the default member, and its four optional object arguments are marshalled as
    /// VARIANTs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [DefaultMember("create")]
    [Guid("3050F38D-98B5-11CF-BB82-00AA00BDCE0B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class HTMLOptionElementFactoryClass : IHTMLOptionElementFactory, HTMLOptionElementFactory {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IHTMLOptionElement create([Optional, In, MarshalAs(UnmanagedType.Struct)] object text, [Optional, In, MarshalAs(UnmanagedType.Struct)] object value, [Optional, In, MarshalAs(UnmanagedType.Struct)] object defaultSelected, [Optional, In, MarshalAs(UnmanagedType.Struct)] object selected);
    }
}
