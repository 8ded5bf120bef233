/*
 * Builds a fixed list of the direct child elements of a TWTXMLElement, keeping those whose local
 * name matches a tag, or every child when the tag is "*". The filtering happens once, in the
 * constructor, so later changes to the underlying XML are not reflected. A missing parent yields
 * an empty list.
 */
using System.Collections;
using System.Xml;
using System.Collections.Generic;

namespace VelriRen.XML
{
	public class TWTXMLElementsCollection : IEnumerable
	{
        private TWTXMLElement m_ParentElement;
        private List<TWTXMLElement> m_elemets;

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

        #region IEnumerable

		public IEnumerator GetEnumerator()
		{
            return m_elemets.GetEnumerator();
		}

        #endregion

        internal TWTXMLElementsCollection(TWTXMLElement parentElement, string tagName)
        {
            m_ParentElement = parentElement;
            m_elemets = new List<TWTXMLElement>();

            // A missing parent leaves the list empty, so enumeration yields nothing instead of
            // touching a null native element.
            if (m_ParentElement.IsMissing)
            {
                return;
            }

            bool anyName = (tagName == "*");

            foreach (XmlNode node in m_ParentElement.NativeXmlElement)
            {
                switch (node.NodeType)
                {
                    case XmlNodeType.Element:
                        // Only the local name is compared, so a prefixed child such as x:item
                        // matches the tag "item". Text, comment and other node types are skipped.
                        if (anyName || node.LocalName == tagName)
                        {
                            m_elemets.Add(new TWTXMLElement(m_ParentElement.Parser, (XmlElement)node));
                        }
                        break;
                }
            }
        }
	}
}
