/*
 * Declares the COM contract a host uses to pass an application domain, as a raw IUnknown, to a
 * .NET library, and to make two further calls afterwards. Its three DispIds run consecutively from
 * 1610743808 in declaration order.
 */
namespace WelvoVan
{
#pragma warning disable 108

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeIdentifier()]
    [System.Runtime.InteropServices.Guid("4A5A145D-F752-4677-84A4-3BF9F376B4FA")]
    public interface IDotNetLibraryInitializer
    {
        [System.Runtime.InteropServices.DispId(1610743808)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object appdomain);

        [System.Runtime.InteropServices.DispId(1610743809)]
        void OnBeforeUnloadDomain();

        [System.Runtime.InteropServices.DispId(1610743810)]
        void Done();
    }

#pragma warning restore 108


}
