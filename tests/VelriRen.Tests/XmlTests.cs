/*
 * Tests two XML readers against small documents. TWTXMLParser opens a document from a string or a
 * file and walks its elements by name. Its lookups return a missing element that yields the
 * caller's defaults, so they need no checks. SimpleMSXMLParser loads a file through a file URI and
 * answers backslash-separated setting paths; its document can be detached into a second parser.
 */
using System;
using System.IO;
using VelriRen.XML;
using Xunit;

namespace VelriRen.Tests
{
    public class XmlTests
    {
        /// <summary>
        /// The title is padded with spaces, the two item elements share a name, the second item
        /// ends in a CDATA section, and the flag element closes itself.
        /// </summary>
        const string Document =
            "<root version=\"3\">" +
            "<title> First title </title>" +
            "<items><item n=\"a\">one</item><item n=\"b\">two<![CDATA[ & more]]></item></items>" +
            "<flag on=\"yes\"/>" +
            "</root>";

        [Fact]
        public void ParserReadsElementsAttributesAndTextWithDefaultsForMissingOnes()
        {
            TWTXMLParser parser = new TWTXMLParser();
            Assert.True(parser.OpenXMLFromString(Document));

            Assert.Equal("root", parser.TagName);
            Assert.Equal(3, parser.GetIntAttribute("version", 0));
            // The text comes back with its surrounding spaces intact; the argument is only the
            // fallback.
            Assert.Equal(" First title ", parser.GetElement("title").GetText("none"));
            Assert.True(parser.GetElement("flag").GetBoolAttribute("on", false));

            string texts = string.Empty;
            // The items come in document order, and the second one's text joins its plain text
            // "two" with the CDATA " & more".
            foreach (TWTXMLElement item in parser.GetElement("items").GetElements("item"))
                texts += item.GetAttribute("n") + "=" + item.GetText(string.Empty) + ";";
            Assert.Equal("a=one;b=two & more;", texts);

            // Asking a missing element for a child gives another missing element instead of
            // throwing, so chained lookups need no null checks.
            TWTXMLElement missing = parser.GetElement("nothing").GetElement("deeper");
            Assert.True(missing.IsMissing);
            Assert.Equal("def", missing.GetAttribute("n", "def"));
            Assert.Equal("def", missing.GetText("def"));
            Assert.Equal(7, parser.GetIntAttribute("absent", 7));
        }

        [Fact]
        public void BadDocumentLeavesTheParserClosed()
        {
            TWTXMLParser parser = new TWTXMLParser();
            parser.ErrHandlingMode = TWTXMLParser.ErrHandlingModes.Silent;

            // The open element is never closed before the root's closing tag, so the markup is
            // malformed and the open fails.
            Assert.False(parser.OpenXMLFromString("<root><open></root>"));
            Assert.True(parser.IsClosed);
            // Even after a failed open, a lookup still yields a missing element rather than an
            // exception.
            Assert.True(parser.GetElement("open").IsMissing);
        }

        [Fact]
        public void ParserOpensAFileInAFolderWhoseNameHoldsAHash()
        {
            // The folder name contains a '#' character, which the file open has to get through.
            string file = Path.Combine(TestShell.NewFolder("xmltests_#1"), "doc.xml");
            File.WriteAllText(file, Document);

            TWTXMLParser parser = new TWTXMLParser();
            parser.ErrHandlingMode = TWTXMLParser.ErrHandlingModes.Silent;
            Assert.True(parser.OpenXMLFromFile(file));
            Assert.Equal(3, parser.GetIntAttribute("version", 0));
        }

        [Fact]
        public void SimpleParserAnswersSettingPaths()
        {
            string file = Path.Combine(Path.GetTempPath(), "xmltests_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file,
                "<manifest release=\"5\"><resource_id> Mod </resource_id>" +
                "<files><file><name>a.tsf</name></file><file><name>b.tsf</name><size>12</size></file></files>" +
                "<g t=\"Title\"/></manifest>");

            using (SimpleMSXMLParser parser = new SimpleMSXMLParser())
            {
                // The local path becomes a file URI, so the URL loader reads the temporary file.
                Assert.True(parser.LoadFromInternetUrl(new Uri(file).AbsoluteUri, string.Empty));

                // Paths start below the root, and element text comes back trimmed, so " Mod "
                // gives "Mod".
                Assert.Equal("Mod", parser.GetSetting("resource_id"));
                // A leading '@' names an attribute, here one on the root itself.
                Assert.Equal("5", parser.GetSetting("@release"));
                Assert.Equal("Title", parser.GetSetting(@"g\@t", "x"));
                // The '#n' suffix picks the nth element of that name, counting from 1.
                Assert.Equal("a.tsf", parser.GetSetting(@"files\file#1\name"));
                Assert.Equal("b.tsf", parser.GetSetting(@"files\file#2\name"));
                Assert.Equal("12", parser.GetSetting(@"files\file#2\size"));
                // A path to a third file that does not exist gives an empty string when no default
                // is passed.
                Assert.Equal(string.Empty, parser.GetSetting(@"files\file#3\name"));
                Assert.Equal(string.Empty, parser.GetSetting(@"files\file#1\size"));
                Assert.Equal("0", parser.GetSetting("@revision", "0"));
                Assert.Equal("dflt", parser.GetSetting(@"nothing\deeper", "dflt"));

                // A detached document answers in its new parser.
                using (SimpleMSXMLParser other = SimpleMSXMLParser.FromDetached(parser.Detach()))
                    Assert.Equal("Mod", other.GetSetting("resource_id"));
                // Detach hands the document to the new parser, so the original now falls back to
                // the default.
                Assert.Equal("gone", parser.GetSetting("resource_id", "gone"));
            }
        }
    }
}
