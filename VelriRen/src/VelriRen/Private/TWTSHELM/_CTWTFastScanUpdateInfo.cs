/*
 * Declares an imported IDispatch COM interface with one string and three boolean read-write
 * properties. Each call is bound by DispId through IDispatch.
 */
namespace VelriRen.Private.TWTSHELM
{
    [System.Runtime.InteropServices.GuidAttribute("86AB44B8-65AB-4193-8472-DC3DB827D053")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4304)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _CTWTFastScanUpdateInfo
    {

        /// <summary>
        /// Only the getter's return declares BStr marshalling. The setter carries no MarshalAs
        /// attribute, so a change to the string format has to be made on both accessors.
        /// </summary>
        string errorString {
            // The getter and setter share one DispId, which makes them the get and put halves of a
            // single dispatch property. Giving either accessor a different id would split the
            // property.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            set;
        }

        /// <summary>
        /// VariantBool maps COM's VARIANT_BOOL, where true is -1, to a .NET bool. As with
        /// errorString, only the getter's return declares it.
        /// </summary>
        bool Updated {
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            set;
        }

        bool UpdateError {
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            set;
        }

        /// <summary>
        /// The DispIds rise by one from errorString to OnlyUpdate. Dispatch resolves calls by these
        /// numbers, so each one must match the server's entry.
        /// </summary>
        bool OnlyUpdate {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            set;
        }
    }
}
