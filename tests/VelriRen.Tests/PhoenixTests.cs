using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using VelriRen.FullTextSearch.Version1;
using WelvoVan;
using Xunit;

namespace VelriRen.Tests
{
    public class PhoenixTests
    {
        // The Phoenix classes are internal: they are reached by name.
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static Type Type(string name)
        {
            return typeof(LogManager).Assembly.GetType(name, true);
        }

        static Type Phoenix_ns(string name)
        {
            return Type("VelriRen.Private.Phoenix_ns." + name);
        }

        static object Get(object obj, string member)
        {
            return obj.GetType().InvokeMember(member, Members | BindingFlags.GetField | BindingFlags.GetProperty, null, obj, null);
        }

        static object Call(object obj, string method, params object[] args)
        {
            return obj.GetType().InvokeMember(method, Members | BindingFlags.InvokeMethod, null, obj, args);
        }

        static object CallStatic(Type type, string method, params object[] args)
        {
            return type.InvokeMember(method, Members | BindingFlags.InvokeMethod, null, null, args);
        }

        static void SetStatic(Type type, string field, object value)
        {
            type.GetField(field, Members).SetValue(null, value);
        }

        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "PhoenixTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A module run by the shell stand-in, with its Phoenix data: the archive
        /// PhoenixData\NAME\TWTShell-Phoenix-NAME.twtch holding Phoenix.xml, and the Index folder
        /// beside it. A page is shown by making it the shell's current page.
        /// </summary>
        sealed class Library : IDisposable
        {
            public readonly string Folder = NewFolder();
            public readonly string DataFolder;
            readonly CDotNetEntryPoint m_shell = new CDotNetEntryPoint();
            Control m_phoenix;

            public Library(string name, string phoenixXml, params string[] pages)
            {
                StringBuilder module = new StringBuilder("[module]\n");
                for (int i = 0; i < pages.Length; i++)
                    module.AppendFormat("page{0}={1},\n", i + 1, pages[i]);
                // No extension: the module is found by its name alone.
                string moduleFile = Path.Combine(Folder, name);
                File.WriteAllText(moduleFile, module.ToString());

                DataFolder = Path.Combine(Path.Combine(Folder, "PhoenixData"), name);
                Directory.CreateDirectory(DataFolder);
                using (FileStream file = File.Create(Path.Combine(DataFolder, "TWTShell-Phoenix-" + name + ".twtch")))
                using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create))
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("Phoenix.xml").Open(), Encoding.UTF8))
                    writer.Write(phoenixXml);

                object shellModule = CallStatic(Type("WelvoVan.ShellModule"), "Read", moduleFile);
                typeof(CDotNetEntryPoint).GetProperty("Module", Members).SetValue(m_shell, shellModule);
                SetStatic(Type("VelriRen.Private.BRIDENIAShellInstance"), "m_BRIDENIAShelXEntryPoint", m_shell);
                SetStatic(Type("VelriRen.Private.BRIDENIAShellInstance"), "m_CachedBRIDENIAShellObject", null);
            }

            public void AddIndexPage(string pageName, string html)
            {
                Directory.CreateDirectory(Path.Combine(DataFolder, "Index"));
                File.WriteAllText(Path.Combine(Path.Combine(DataFolder, "Index"), pageName + ".htm"), html);
            }

            public object Open(string name)
            {
                return CallStatic(Phoenix_ns("PhoenixData"), "OpenPhoenixData", name);
            }

            /// <summary>
            /// Phoenix made as the running instance, without the main form.
            /// </summary>
            public object StartPhoenix()
            {
                m_phoenix = (Control)Activator.CreateInstance(Phoenix_ns("Phoenix"), true);
                SetStatic(Phoenix_ns("PhoenixManager"), "m_Instance", m_phoenix);
                return m_phoenix;
            }

            public void Show(int page)
            {
                typeof(CDotNetEntryPoint).GetField("m_page", Members).SetValue(m_shell, page);
            }

            public void Dispose()
            {
                SetStatic(Phoenix_ns("PhoenixManager"), "m_Instance", null);
                if (m_phoenix != null)
                    m_phoenix.Dispose();
                CallStatic(Phoenix_ns("PhoenixData"), "DisposeAll");
                try { Directory.Delete(Folder, true); } catch (IOException) { }
            }
        }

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

                object data = lib.Open("PHA");
                Assert.Equal("Ok", Get(data, "State").ToString());

                using (Control contents = (Control)Activator.CreateInstance(Phoenix_ns("PhoenixContents"), Members, null, new object[] { null }, null))
                {
                    Call(contents, "LoadContents", data);

                    // A single page is its item's node; the pages of a longer item get numbered nodes.
                    TreeNode intro = (TreeNode)Get(Call(data, "GetPage", "PHA.intro"), "ContentTreeViewLink");
                    Assert.Equal("Library", intro.Text);
                    Assert.Null(intro.Parent);
                    TreeNode pump2 = (TreeNode)Get(Call(data, "GetPage", "PHA.pump2"), "ContentTreeViewLink");
                    Assert.Equal("Pumps (2 of 2)", pump2.Text);
                    Assert.Equal("Pumps", pump2.Parent.Text);
                    TreeNode valve = (TreeNode)Get(Call(data, "GetPage", "PHA.valve"), "ContentTreeViewLink");
                    Assert.Equal("Valves", valve.Text);
                    Assert.Same(intro, valve.Parent);
                }

                CallStatic(Phoenix_ns("PhoenixData"), "BeginSearch");
                Finder finder = (Finder)Get(data, "Finder");
                List<string> found = finder.Find("feed pum");
                Assert.Equal(new[] { "PHA.pump2" }, found);
                Assert.NotNull(Call(data, "GetPage", found[0]));
            }
        }

        [Fact]
        public void FinderLeavesMarkupOutAndWantsEveryWord()
        {
            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "A.one.htm"), "<script>secret()</script><p class='pump'>Pump, pump &amp; valve</p>");
            File.WriteAllText(Path.Combine(folder, "A.two.txt"), "one pump");
            File.WriteAllText(Path.Combine(folder, "A.three.doc"), "pump");

            using (Finder finder = new Finder(folder))
            {
                Assert.Empty(finder.Find("secret"));
                Assert.Empty(finder.Find("class"));
                // The page with more hits comes first; other files are not pages.
                Assert.Equal(new[] { "A.one", "A.two" }, finder.Find("PUMP"));
                Assert.Equal(new[] { "A.one" }, finder.Find("pump valve"));
                Assert.Empty(finder.Find(" , "));
            }
            Assert.Throws<DirectoryNotFoundException>(() => new Finder(Path.Combine(folder, "Index")));
            Directory.Delete(folder, true);
        }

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
                Assert.Equal("Ok", Get(lib.Open("PHH"), "State").ToString());
                object history = Get(lib.StartPhoenix(), "PhoenixHistory");

                for (int page = 0; page < 3; page++)
                {
                    lib.Show(page);
                    Call(history, "NewPage", true);
                }
                Assert.Equal("Two", Get(history, "BackPageText"));
                Assert.False((bool)Get(history, "CanForward"));

                Assert.True((bool)Call(history, "UIDoBack", new object[] { null }));
                lib.Show(1);
                Call(history, "NewPage", true);
                Assert.Equal("One", Get(history, "BackPageText"));
                Assert.Equal("Three", Get(history, "ForwardPageText"));

                Assert.True((bool)Call(history, "UIDoBack", new object[] { null }));
                Assert.False((bool)Get(history, "CanBack"));
                Assert.False((bool)Call(history, "UIDoBack", new object[] { null }));

                Assert.True((bool)Call(history, "UIDoForward", new object[] { null }));
                Assert.Equal("Three", Get(history, "ForwardPageText"));

                // A new page after going back drops the pages ahead.
                lib.Show(3);
                Call(history, "NewPage", true);
                Assert.Equal("Two", Get(history, "BackPageText"));
                Assert.False((bool)Get(history, "CanForward"));
            }
        }

        [Fact]
        public void HistoryDropsItsOldestEntriesForGood()
        {
            using (Library lib = new Library("PHT", HistoryXml.Replace("PHH", "PHT"), "file:PHT@one", "file:PHT@two", "file:PHT@three"))
            {
                lib.Open("PHT");
                object history = Get(lib.StartPhoenix(), "PhoenixHistory");

                for (int i = 0; i < 600; i++)
                {
                    lib.Show(i % 3);
                    Call(history, "NewPage", true);
                }

                // The list keeps the newest page and 501 before it.
                int backs = 0;
                while (backs < 1000 && (bool)Call(history, "UIDoBack", new object[] { null }))
                    backs++;
                Assert.Equal(501, backs);
            }
        }

        [Fact]
        public void PhoenixInstanceIsNullWhileTheBannerRuns()
        {
            using (Control banner = (Control)Activator.CreateInstance(Phoenix_ns("PhoenixBannerCtl"), true))
            {
                SetStatic(Phoenix_ns("PhoenixManager"), "m_Instance", banner);
                try
                {
                    Assert.Null(Phoenix_ns("Phoenix").GetProperty("Instance").GetValue(null));
                }
                finally
                {
                    SetStatic(Phoenix_ns("PhoenixManager"), "m_Instance", null);
                }
            }
        }
    }
}
