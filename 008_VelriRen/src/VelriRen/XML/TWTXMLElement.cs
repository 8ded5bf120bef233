using System;
using System.Xml;

namespace VelriRen.XML
{
    public class TWTXMLElement
    {
    }
}
