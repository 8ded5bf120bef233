using System;
using System.Xml;

namespace VelriRen.XML
{
    public class SimpleMSXMLParser : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
