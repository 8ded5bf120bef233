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
    }

    /// <summary>
    /// The markers set on a page, from ITWTShellObject.GetPageMarkers.
    /// </summary>
    [ComImport]
    [Guid("76451D99-78CE-42A6-A4D2-CDB5B9AA9511")]
    public interface IMarkersBag
    {
    }
}
