using System;
using System.Text;
using System.Xml;
using Convert = VelriRen.BRIDENIAShell.Utility.Convert;

namespace VelriRen.XML
{
    /// <summary>
    /// One element of a document opened by TWTXMLParser. An element that is not in the document is
    /// still an object (IsMissing), so lookups can be chained and answer with their defaults.
    /// </summary>
    public class TWTXMLElement
    {
        private TWTXMLParser m_Parser;
        private XmlElement m_XmlElement;

        protected TWTXMLElement()
        {
        }

        public TWTXMLElement(TWTXMLParser parser, XmlElement element)
        {
            m_Parser = parser;
            m_XmlElement = element;
        }

        public TWTXMLParser Parser
        {
            get { return m_Parser; }
            protected set { m_Parser = value; }
        }

        public XmlElement NativeXmlElement
        {
            get { return m_XmlElement; }
            protected set { m_XmlElement = value; }
        }

        public bool IsMissing
        {
            get { return m_XmlElement == null; }
        }

        public string TagName
        {
            get { return IsMissing ? string.Empty : m_XmlElement.LocalName; }
        }

        public string GetAttribute(string name)
        {
            return GetAttribute(name, string.Empty);
        }

        public string GetAttribute(string name, string defVal)
        {
            if (IsMissing || !m_XmlElement.HasAttribute(name))
                return defVal;
            return m_XmlElement.GetAttribute(name);
        }

        public bool GetBoolAttribute(string name, bool defVal)
        {
            string val = GetAttribute(name, null);
            return val == null ? defVal : Convert.StringToBool(val, defVal);
        }

        public int GetIntAttribute(string name, int defVal)
        {
            return GetIntAttribute(name, defVal, Convert.ConvertFlags.None);
        }

        public int GetIntAttribute(string name, int defVal, Convert.ConvertFlags flags)
        {
            string val = GetAttribute(name, null);
            return val == null ? defVal : Convert.StringToInt(val, defVal, flags);
        }

        /// <summary>
        /// The first child element with this name; a missing element when there is none.
        /// </summary>
        public TWTXMLElement GetElement(string tagName)
        {
            foreach (TWTXMLElement element in GetElements(tagName))
                return element;
            return new TWTXMLElement(m_Parser, null);
        }

        public TWTXMLElementsCollection GetElements(string tagName)
        {
            return new TWTXMLElementsCollection(this, tagName);
        }

        public TWTXMLElementsCollection GetAllElements()
        {
            return GetElements("*");
        }

        /// <summary>
        /// The element's own text and CDATA, joined; defVal when it has none.
        /// </summary>
        public string GetText(string defVal)
        {
            TWTXMLTextNodesCollection nodes = new TWTXMLTextNodesCollection(this);
            if (nodes.Count == 0)
                return defVal;
            StringBuilder sb = new StringBuilder();
            foreach (TWTXMLTextNode node in nodes)
                sb.Append(node.Value);
            return sb.ToString();
        }
    }
}
