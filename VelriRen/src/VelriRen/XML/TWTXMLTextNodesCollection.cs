/*
 * Collects the direct Text and CDATA children of a TWTXMLElement into an array of TWTXMLTextNode
 * wrappers, in document order. Callers can enumerate it, read Count, or use the indexer. The array
 * is filled once, in the constructor. A missing parent gets an empty array, so Count is 0 and
 * enumeration yields nothing.
 */
using System.Collections;
using System.Xml;
using System.Collections.Generic;


namespace VelriRen.XML
{
    public class TWTXMLTextNodesCollection : IEnumerable
    {
        private TWTXMLElement m_ParentElement;
        private TWTXMLTextNode[] m_nodes;

        //
        // Params
        //
        public TWTXMLElement ParentElement
        {
            get { return m_ParentElement; }
        }

        //
        // Methods
        //
        internal TWTXMLTextNodesCollection(TWTXMLElement parentElement)
        {
            m_ParentElement = parentElement;

            // An empty array keeps Count, the indexer and enumeration valid without touching the
            // native element.
            if (m_ParentElement.IsMissing)
            {
                m_nodes = new TWTXMLTextNode[0];
                return;
            }

            List<XmlNode> matches = new List<XmlNode>();

            foreach (XmlNode node in m_ParentElement.NativeXmlElement)
            {
                switch (node.NodeType)
                {
                    case XmlNodeType.Text:
                    case XmlNodeType.CDATA:
                        matches.Add(node);
                        break;
                }
            }

            // The matches are gathered first so the array can be sized exactly. For example, text,
            // a child element, then CDATA gives two matches and an array of length 2.
            m_nodes = new TWTXMLTextNode[matches.Count ];
            int i = 0;

            foreach (XmlNode node in matches)
            {
                m_nodes[i] = new TWTXMLTextNode(m_ParentElement, node);
                ++i;
            }
        }

        #region IEnumerable

        public IEnumerator GetEnumerator()
        {
            return m_nodes.GetEnumerator();
        }

        #endregion

        //
        // Params
        //

        public int Count
        {
            get
            {
                return m_nodes.Length;
            }
        }

        /// <summary>
        /// The index must be in the range 0 to Count-1, otherwise the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public TWTXMLTextNode this[int index]
        {
            get
            {
                return m_nodes[index];
            }
        }
    }
}
