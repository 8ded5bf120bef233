using System;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Asks for the proxy login (HTTP 407); the proxy may be unknown (null).
    /// </summary>
    class frmProxyAuthentication : frmUserAuthentication
    {
        public frmProxyAuthentication(Uri proxyUri)
            : base(proxyUri, "Прокси-сервер требует входа:")
        {
        }
    }
}
