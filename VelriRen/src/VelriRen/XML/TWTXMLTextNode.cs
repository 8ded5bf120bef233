/*
 * Wraps one text or CDATA child node together with the TWTXMLElement that holds it. Value reads
 * the native node each time it is asked. IsText and IsCDATA test the node type, so at most one of
 * them is true.
 */
using System.Xml;

namespace VelriRen.XML
{
    public class TWTXMLTextNode
    {
        private TWTXMLElement m_ParentElement;
        private XmlNode m_XmlNode;

        //
        // Methods
        //
        internal TWTXMLTextNode(TWTXMLElement parentElement, XmlNode node)
        {
            m_ParentElement = parentElement;
            m_XmlNode = node;
        }

        //
        // Params
        //

        public TWTXMLElement ParentElement
        {
            get { return m_ParentElement; }
        }

        public XmlNode NativeXmlNode
        {
            get { return m_XmlNode; }
        }

        public string Value
        {
            // This returns the node's current text each time and stores no copy of it.
            get { return m_XmlNode.Value; }
        }

        public bool IsText
        {
            get { return m_XmlNode.NodeType == XmlNodeType.Text; }
        }

        public bool IsCDATA
        {
            get { return m_XmlNode.NodeType == XmlNodeType.CDATA; }
        }

    }
}
