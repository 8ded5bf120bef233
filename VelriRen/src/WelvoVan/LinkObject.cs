using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// A link to another module or page, made by the TWTX object's CreateLinkObject.
    /// </summary>
    [ComImport]
    [Guid("6453B59E-46B8-45FD-8A0F-75118DB600B1")]
    public interface LinkObject
    {
        string anchor { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        string Destination { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool EnableReportMsgs { get; set; }
        bool killStack { get; set; }
        string LinkInfo { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool NoCheck { get; set; }
        bool @lock { get; set; }
        int PagePosition { get; set; }
        bool PushViewsStackToSuperStack { get; set; }
        bool replaceCurrentView { get; set; }
        int SkipPages { get; set; }
        bool ToPage { get; set; }
        bool ToView { get; set; }
        string ToPageInView { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        string If_ToPageInView_Fail_LinkToPage { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool DoLink();
    }

    /// <summary>
    /// The markers set on a page, from ITWTShellObject.GetPageMarkers.
    /// </summary>
    [ComImport]
    [Guid("76451D99-78CE-42A6-A4D2-CDB5B9AA9511")]
    public interface IMarkersBag
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMarker([MarshalAs(UnmanagedType.BStr)] string name);
        bool ThisMarkerIsAvailable([MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// The start position of an enumeration, 0 when the bag is empty.
        /// </summary>
        int GetFirstMarkerNamePos();
        /// <summary>
        /// Gives the name at pos and returns the next position, 0 after the last name.
        /// </summary>
        int GetNextMarkerName(int pos, [MarshalAs(UnmanagedType.BStr)] ref string name);
    }
}
