// Stand-in for the web window's HTML document (the browser engine's document object, reached as
// VelriRen.MSHTML.IHTMLDocument2). There is no browser engine here: each Navigate of the web
// window starts an empty document with a body; elements made by createElement keep their markup
// (innerHTML, innerText) and the children appended to them. Nothing is laid out, so
// scrollIntoView has nothing to scroll.
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace VelriRen.MSHTML
{
    internal class HTMLDocumentClass : IHTMLDocument2
    {
        readonly HTMLElementClass m_body = new HTMLElementClass("body");

        public IHTMLElement body
        {
            get { return m_body; }
        }

        public IHTMLElement createElement(string eTag)
        {
            return new HTMLElementClass(eTag);
        }
    }

    internal class HTMLElementClass : IHTMLElement, IHTMLDOMNode
    {
        readonly string m_tag;
        readonly List<HTMLElementClass> m_children = new List<HTMLElementClass>();
        string m_html = string.Empty;

        internal HTMLElementClass(string tag)
        {
            m_tag = tag;
        }

        public void scrollIntoView(object varargStart)
        {
        }

        /// <summary>
        /// The element's own markup followed by its appended children; setting it replaces both.
        /// </summary>
        public string innerHTML
        {
            get
            {
                StringBuilder html = new StringBuilder(m_html);
                foreach (HTMLElementClass child in m_children)
                    html.AppendFormat("<{0}>{1}</{0}>", child.m_tag, child.innerHTML);
                return html.ToString();
            }
            set
            {
                m_html = value ?? string.Empty;
                m_children.Clear();
            }
        }

        public string innerText
        {
            get { return WebUtility.HtmlDecode(Regex.Replace(innerHTML, "<[^>]*>", string.Empty)); }
            set { innerHTML = WebUtility.HtmlEncode(value); }
        }

        public IHTMLDOMNode appendChild(IHTMLDOMNode newChild)
        {
            m_children.Add((HTMLElementClass)newChild);
            return newChild;
        }
    }
}
