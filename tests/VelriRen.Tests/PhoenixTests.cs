/*
 * Tests the Phoenix help library against files built on disk: a module file that lists pages, a
 * zip archive holding Phoenix.xml, and one index file per page. Each test opens the data through
 * PhoenixData, then loads the contents tree, searches with Finder, or walks PhoenixHistory. The
 * running Phoenix instance is a private static field that is set by reflection, so each test that
 * sets it clears it again. Library.Dispose clears the instance, disposes the Phoenix, calls
 * PhoenixData.DisposeAll and deletes the folder. History tests make a page current with
 * Library.Show before each NewPage call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using VelriRen.FullTextSearch.Version1;
using VelriRen.Private.Phoenix_ns;
using WelvoVan;
using Xunit;

namespace VelriRen.Tests
{
    public class PhoenixTests
    {
        /// <summary>
        /// Flags for the private members the tests reach into. NonPublic alone matches nothing
        /// unless Instance or Static is also given.
        /// </summary>
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static void SetPhoenixInstance(PhoenixBase phoenix)
        {
            // The target is null because m_Instance is static. Passing null clears it, which keeps
            // later tests from seeing an old instance.
            typeof(PhoenixManager).GetField("m_Instance", Members).SetValue(null, phoenix);
        }

        static string NewFolder()
        {
            return TestShell.NewFolder("PhoenixTests");
        }

        /// <summary>
        /// A module run by the shell stand-in, with its Phoenix data: the archive
        /// PhoenixData\NAME\TWTShell-Phoenix-NAME.twtch holding Phoenix.xml, and the Index folder
        /// beside it. A page is shown by making it the shell's current page.
        /// </summary>
        sealed class Library : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so the folder exists before any
            /// file is written.
            /// </summary>
            public readonly string Folder = NewFolder();
            public readonly string DataFolder;
            /// <summary>
            /// Shell host whose non-public Module and m_page are written through reflection.
            /// </summary>
            readonly CDotNetEntryPoint m_shell;
            /// <summary>
            /// Set only by StartPhoenix; Dispose disposes it if it is set.
            /// </summary>
            Phoenix m_phoenix;

            public Library(string name, string phoenixXml, params string[] pages)
            {
                // Example: pages "A" and "B" give "[module]\npage1=A,\npage2=B,\n". Keys are
                // numbered from 1, and every value keeps a trailing comma.
                StringBuilder module = new StringBuilder("[module]\n");
                for (int i = 0; i < pages.Length; i++)
                    module.AppendFormat("page{0}={1},\n", i + 1, pages[i]);
                // No extension: the module is found by its name alone.
                string moduleFile = Path.Combine(Folder, name);
                File.WriteAllText(moduleFile, module.ToString());

                // Data goes in Folder\PhoenixData\name, the layout named in the class summary.
                DataFolder = Path.Combine(Path.Combine(Folder, "PhoenixData"), name);
                Directory.CreateDirectory(DataFolder);
                // The usings close the writer, the entry stream, the archive and the file in
                // reverse order, so the archive is complete on disk before the host starts.
                using (FileStream file = File.Create(Path.Combine(DataFolder, "TWTShell-Phoenix-" + name + ".twtch")))
                using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create))
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("Phoenix.xml").Open(), Encoding.UTF8))
                    writer.Write(phoenixXml);

                m_shell = TestShell.StartHost();
                // The host is started only after the module file exists, because the file is
                // parsed and assigned straight away.
                typeof(CDotNetEntryPoint).GetProperty("Module", Members).SetValue(m_shell, ShellModule.Read(moduleFile));
            }

            public void AddIndexPage(string pageName, string html)
            {
                // The Index folder is created on first use; each page is written there as
                // NAME.htm.
                Directory.CreateDirectory(Path.Combine(DataFolder, "Index"));
                File.WriteAllText(Path.Combine(Path.Combine(DataFolder, "Index"), pageName + ".htm"), html);
            }

            /// <summary>
            /// Phoenix made as the running instance, without the main form.
            /// </summary>
            public Phoenix StartPhoenix()
            {
                m_phoenix = new Phoenix();
                // Registering the object makes it reachable through the manager's instance field.
                // Dispose clears that field before disposing the object.
                SetPhoenixInstance(m_phoenix);
                return m_phoenix;
            }

            public void Show(int page)
            {
                // m_page is zero-based: Show(0) makes page1 current, the first page listed in the
                // module.
                typeof(CDotNetEntryPoint).GetField("m_page", Members).SetValue(m_shell, page);
            }

            public void Dispose()
            {
                // The instance is cleared before disposal so nothing reaches the object while it
                // is being disposed.
                SetPhoenixInstance(null);
                if (m_phoenix != null)
                    m_phoenix.Dispose();
                PhoenixData.DisposeAll();
                // An IOException on delete is swallowed, so a file still held open does not fail
                // the test.
                try { Directory.Delete(Folder, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// Library has one page of its own and two child items. Pumps has two pages and Valves has
        /// one, and these page names match the module's pages.
        /// </summary>
        const string LibraryXml =
            "<phoenix version='1' all='ABC'><contents>" +
            "<c t='Library'><pn>PHA.intro</pn>" +
            "<c t='Pumps'><pn>PHA.pump1</pn><pn>PHA.pump2</pn></c>" +
            "<c t='Valves'><pn>PHA.valve</pn></c>" +
            "</c></contents></phoenix>";

        [Fact]
        public void LibraryFromArchiveFillsContentsAndFindsWords()
        {
            using (Library lib = new Library("PHA", LibraryXml, "PHA.intro", "PHA.pump1", "PHA.pump2", "PHA.valve"))
            {
                lib.AddIndexPage("PHA.intro", "<html><head><script>var pump = 0;</script></head><body><p>Welcome to the plant.</p></body></html>");
                lib.AddIndexPage("PHA.pump1", "<p>The main pump</p>");
                lib.AddIndexPage("PHA.pump2", "<p>The feed pump starts the feed water flow.</p>");
                lib.AddIndexPage("PHA.valve", "<p>The valve</p>");

                // The data is opened by module name, and State tells whether the archive opened.
                PhoenixData data = PhoenixData.OpenPhoenixData("PHA");
                Assert.Equal(PhoenixData.DataOpenState.Ok, data.State);

                using (PhoenixContents contents = new PhoenixContents(null))
                {
                    // LoadContents links each page to its TreeNode through ContentTreeViewLink.
                    contents.LoadContents(data);

                    // A single page is its item's node; the pages of a longer item get numbered nodes.
                    TreeNode intro = (TreeNode)data.GetPage("PHA.intro").ContentTreeViewLink;
                    Assert.Equal("Library", intro.Text);
                    Assert.Null(intro.Parent);
                    TreeNode pump2 = (TreeNode)data.GetPage("PHA.pump2").ContentTreeViewLink;
                    // Example: Pumps has two pages, so pump2's node reads "Pumps (2 of 2)" under a
                    // node named Pumps. Valves has one page, so its node sits directly under
                    // Library.
                    Assert.Equal("Pumps (2 of 2)", pump2.Text);
                    Assert.Equal("Pumps", pump2.Parent.Text);
                    TreeNode valve = (TreeNode)data.GetPage("PHA.valve").ContentTreeViewLink;
                    Assert.Equal("Valves", valve.Text);
                    Assert.Same(intro, valve.Parent);
                }

                // The search is begun before the Finder is taken from the data.
                PhoenixData.BeginSearch();
                Finder finder = data.Finder;
                // The partial word pum still finds pump2. pump1 has pump but not feed, so every
                // word has to be present for a hit.
                List<string> found = finder.Find("feed pum");
                Assert.Equal(new[] { "PHA.pump2" }, found);
                // A hit is a page name that GetPage resolves.
                Assert.NotNull(data.GetPage(found[0]));
            }
        }

        [Fact]
        public void FinderLeavesMarkupOutAndWantsEveryWord()
        {
            string folder = NewFolder();
            // In the .htm file, secret is inside a script and pump also appears as an attribute
            // value, so a hit can only come from the text. "Pump, pump" counts two hits against
            // one in A.two.
            File.WriteAllText(Path.Combine(folder, "A.one.htm"), "<script>secret()</script><p class='pump'>Pump, pump &amp; valve</p>");
            File.WriteAllText(Path.Combine(folder, "A.two.txt"), "one pump");
            File.WriteAllText(Path.Combine(folder, "A.three.doc"), "pump");

            using (Finder finder = new Finder(folder))
            {
                // Script content is not searched.
                Assert.Empty(finder.Find("secret"));
                // Attribute names are not searched either.
                Assert.Empty(finder.Find("class"));
                // The page with more hits comes first; other files are not pages.
                Assert.Equal(new[] { "A.one", "A.two" }, finder.Find("PUMP"));
                // Both words must appear: A.two has pump but no valve. Matching also ignores case,
                // since PUMP found both pages above.
                Assert.Equal(new[] { "A.one" }, finder.Find("pump valve"));
                // A query made only of separators has no words and finds nothing.
                Assert.Empty(finder.Find(" , "));
            }
            // A missing folder makes the constructor throw instead of giving an empty Finder.
            Assert.Throws<DirectoryNotFoundException>(() => new Finder(Path.Combine(folder, "Index")));
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Each item holds one file: page, so the history text of a page is its item's title, for
        /// example One for page 0.
        /// </summary>
        const string HistoryXml =
            "<phoenix version='1' all='ABC'><contents>" +
            "<c t='Library'><c t='One'><pn>file:PHH@one</pn></c><c t='Two'><pn>file:PHH@two</pn></c>" +
            "<c t='Three'><pn>file:PHH@three</pn></c><c t='Four'><pn>file:PHH@four</pn></c></c>" +
            "</contents></phoenix>";

        [Fact]
        public void HistoryWalksBackAndForward()
        {
            using (Library lib = new Library("PHH", HistoryXml, "file:PHH@one", "file:PHH@two", "file:PHH@three", "file:PHH@four"))
            {
                Assert.Equal(PhoenixData.DataOpenState.Ok, PhoenixData.OpenPhoenixData("PHH").State);
                PhoenixHistory history = lib.StartPhoenix().PhoenixHistory;

                // Pages 0 to 2 (One, Two, Three) are added in turn. Three is then current, back
                // names Two, and there is nothing ahead.
                for (int page = 0; page < 3; page++)
                {
                    lib.Show(page);
                    history.NewPage(true);
                }
                Assert.Equal("Two", history.BackPageText);
                Assert.False(history.CanForward);

                Assert.True(history.UIDoBack(null));
                lib.Show(1);
                // NewPage on the page already at the history position keeps the forward entries:
                // back is One and forward is still Three.
                history.NewPage(true);
                Assert.Equal("One", history.BackPageText);
                Assert.Equal("Three", history.ForwardPageText);

                // Back reaches One, the first entry, so a further back returns false.
                Assert.True(history.UIDoBack(null));
                Assert.False(history.CanBack);
                Assert.False(history.UIDoBack(null));

                // Forward moves to Two, so forward names Three again.
                Assert.True(history.UIDoForward(null));
                Assert.Equal("Three", history.ForwardPageText);

                // A new page after going back drops the pages ahead.
                lib.Show(3);
                history.NewPage(true);
                // Four is added after Two, so back names Two and Three is gone.
                Assert.Equal("Two", history.BackPageText);
                Assert.False(history.CanForward);
            }
        }

        [Fact]
        public void HistoryDropsItsOldestEntriesForGood()
        {
            using (Library lib = new Library("PHT", HistoryXml.Replace("PHH", "PHT"), "file:PHT@one", "file:PHT@two", "file:PHT@three"))
            {
                // The open state is not checked here; only the history is under test.
                PhoenixData.OpenPhoenixData("PHT");
                PhoenixHistory history = lib.StartPhoenix().PhoenixHistory;

                // 600 NewPage calls cycle through pages One, Two and Three.
                for (int i = 0; i < 600; i++)
                {
                    lib.Show(i % 3);
                    history.NewPage(true);
                }

                // The list keeps the newest page and 501 before it.
                int backs = 0;
                // The cap of 1000 ends the loop even if back never returned false.
                while (backs < 1000 && history.UIDoBack(null))
                    backs++;
                // The count stays at 501 after 600 pages, so dropped entries are not brought back.
                Assert.Equal(501, backs);
            }
        }

        [Fact]
        public void PhoenixInstanceIsNullWhileTheBannerRuns()
        {
            using (PhoenixBannerCtl banner = new PhoenixBannerCtl())
            {
                // The banner control is a PhoenixBase and is stored as the manager's instance.
                SetPhoenixInstance(banner);
                try
                {
                    Assert.Null(Phoenix.Instance);
                }
                finally
                {
                    // Clearing in finally keeps the banner from reaching other tests even when the
                    // assertion fails.
                    SetPhoenixInstance(null);
                }
            }
        }
    }
}
