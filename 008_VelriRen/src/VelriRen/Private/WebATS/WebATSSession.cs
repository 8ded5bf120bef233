using System;

namespace VelriRen.Private.WebATS
{
    internal class WebATSSession : IDisposable
    {
        public class ConnectionData
        {
        }

        public void Dispose()
        {
        }
    }
}
