using System.Diagnostics.CodeAnalysis;

namespace VelriRen.XML
{
    /// <summary>
    /// describes XML Event Error handling type.
    /// </summary>
    public enum SimpleMSXMLParserErrHandling
    {
        /// <summary>
        /// Explicit values keep this enum stable when stored or passed as an integer to native
        /// code.
        /// </summary>
        XMLEH_MSG = 0,
        XMLEH_SPYMSG = 1,
        TWTXMLEH_SILENT = 2,
    }
}
