using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The classes of the scheme's native controls, as ISchemeObject's Create* methods return them.
    /// </summary>
    [ComImport, Guid("5F4AF33F-6AAB-4073-9895-8C9C21E2E9B9")]
    public interface SchemePanelControl : ISchemePanelControl
    {
    }

    [ComImport, Guid("573F8AFD-1914-4C5A-B544-F11D93DFE08B")]
    public interface CSchemeButtonControl : ISchemeButtonControl
    {
    }

    [ComImport, Guid("9CFFFE31-29A0-4F2B-87F4-2ABAA66ACC77")]
    public interface CSchemePolygonControl : ISchemePolygonControl
    {
    }

    [ComImport, Guid("F0F98F09-2463-4FDA-84BE-2652DB7FA679")]
    public interface CSchemeLineControl : ISchemeLineControl
    {
    }

    [ComImport, Guid("915D5BF5-9C2B-418D-8402-E4C2B9BD4F3E")]
    public interface CSchemeEllipseControl : ISchemeEllipseControl
    {
    }

    [ComImport, Guid("76D7B435-B8F1-40C7-8D82-99CA5C20EC44")]
    public interface CSchemePainterControl : ISchemePainterControl
    {
    }

    [ComImport, Guid("E7AC76B5-2105-4EF8-A345-AFC41C32460D")]
    public interface CSchemeTextControl : ISchemeTextControl
    {
    }

    [ComImport, Guid("4A1D7A76-9044-4817-833D-51818EBC671D")]
    public interface CSchemePictureControl : ISchemePictureControl
    {
    }

    public enum OpeningWindowClass_BackgroundStyle_t
    {
        OWCBS_OpeningBackColor = 1,
    }
}
