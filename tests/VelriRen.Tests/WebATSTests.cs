using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using VelriRen.MSHTML;
using VelriRen.Private.WebATS;
using VelriRen.XML;
using Xunit;

namespace VelriRen.Tests
{
    public class WebATSTests
    {
        /// <summary>
        /// Serves the files of a folder on 127.0.0.1; a missing file gives 404.
        /// </summary>
        sealed class StaticServer : IDisposable
        {
            readonly HttpListener m_listener = new HttpListener();
            public readonly string Root = NewFolder();
            public readonly string Url;

            public StaticServer()
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port + "/";
                m_listener.Prefixes.Add(Url);
                m_listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                while (true)
                {
                    HttpListenerContext c;
                    try { c = m_listener.GetContext(); } catch { return; }
                    string file = Path.Combine(Root, Uri.UnescapeDataString(c.Request.Url.AbsolutePath).TrimStart('/'));
                    if (File.Exists(file))
                    {
                        byte[] data = File.ReadAllBytes(file);
                        c.Response.ContentLength64 = data.Length;
                        c.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    else
                    {
                        c.Response.StatusCode = 404;
                    }
                    c.Response.Close();
                }
            }

            public void Put(string path, string text)
            {
                string file = Path.Combine(Root, path);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, text);
            }

            public void Dispose()
            {
                m_listener.Close();
            }
        }

        static string NewFolder()
        {
            return TestShell.NewFolder("webatstests");
        }

        static WebAtsManifest LoadManifest(string runUrl)
        {
            return new WebAtsManifest(new WebAtsURL(runUrl), new WebATSSession.ConnectionData());
        }

        const string Version = "<twtshell_version><release>5</release><revision>9123</revision></twtshell_version>";

        [Theory]
        [InlineData("twtshell-webats-url://cmd.manifest.group/run/http://127.0.0.1:8080/site/mod/grp", "Run", "http://127.0.0.1:8080/site/mod.xml", "grp", 0, 0, "")]
        [InlineData("twtshell-webats-url2://cmd.manifest.group.ver.rev.uuid/cfg/http://127.0.0.1:8080/site/mod/grp/5/9123/u-1", "Cfg", "http://127.0.0.1:8080/site/mod.xml", "grp", 5, 9123, "u-1")]
        [InlineData("twtshell-webats-url://cmd.manifest.group/TWTSHELL_Run/http://127.0.0.1:8080/site/x/grp", "TWTSHELL_Run", "http://127.0.0.1:8080/site/webats/toc.xml", "grp", 0, 0, "")]
        public void RunUrlGivesCommandManifestAndGroup(string runUrl, string cmd, string manifest, string group, int release, int revision, string uuid)
        {
            WebAtsURL url = new WebAtsURL(runUrl);

            Assert.Equal(cmd, url.m_cmd.ToString());
            Assert.Equal(manifest, url.m_manifest);
            Assert.Equal(group, url.m_group);
            Assert.Equal(release, url.TWTShellRelease);
            Assert.Equal(revision, url.TWTShellRevision);
            Assert.Equal(uuid, url.m_uuid);
        }

        [Fact]
        public void ManifestAndShellVersionAreReadFromTheServer()
        {
            using (StaticServer server = new StaticServer())
            {
                server.Put("site/mod.xml",
                    "<webats><resource_id>TestModule</resource_id><resource_caption>Test module</resource_caption><start>main.tsf</start>" +
                    "<folders_on_demand><folder><name>video</name></folder></folders_on_demand>" +
                    "<folders><folder><name>sub/deep</name></folder><folder><name>sub</name></folder></folders>" +
                    "<files><file><name>main.tsf</name><timestamp>2024-01-02T03:04:05Z</timestamp><size>11</size></file>" +
                    "<file><name>sub/data.txt</name><timestamp>2024-01-02T03:04:06Z</timestamp><size>7</size></file></files></webats>");
                server.Put("site/_twtshell/twtshell_version.xml", Version);

                WebAtsManifest manifest = LoadManifest("twtshell-webats-url://cmd.manifest.group/run/" + server.Url + "site/mod/grp");

                Assert.Equal("TestModule", manifest.m_resourceId);
                Assert.Equal("Test module", manifest.m_resourceCaption);
                Assert.Equal("main.tsf", manifest.m_start);
                Assert.Equal(server.Url + "site/", manifest.m_rootUrl.AbsoluteUri);
                Assert.Equal(server.Url + "site/_modules/", manifest.m_modulesUrl.AbsoluteUri);
                Assert.Equal(new[] { "video" }, manifest.m_foldersOnDemand);
                Assert.Equal(new[] { "sub", "sub/deep" }, manifest.m_folders);
                List<WebAtsFileInManifest> files = manifest.m_files;
                Assert.Equal(2, files.Count);
                Assert.Equal("sub/data.txt", files[1].m_name);
                Assert.Equal("2024-01-02T03:04:06Z", files[1].m_timestamp);
                Assert.Equal(7L, files[1].m_size);
                Assert.Equal(5, manifest.m_TWTShellRelease);
                Assert.Equal(9123, manifest.m_TWTShellRevision);
            }
        }

        [Fact]
        public void SeparateModsTakeTheVersionFromTheParentFolderThroughARedirect()
        {
            using (StaticServer server = new StaticServer())
            {
                server.Put("site/mods/mod.xml", "<webats><separate_mods>yes</separate_mods></webats>");
                server.Put("site/_twtshell/twtshell_version.xml", "<twtshell_version redirect=\"../versions/current.xml\"/>");
                server.Put("site/versions/current.xml", Version);

                WebAtsManifest manifest = LoadManifest("twtshell-webats-url://cmd.manifest.group/run/" + server.Url + "site/mods/mod/grp");

                Assert.Equal(server.Url + "site/", manifest.m_rootUrl.AbsoluteUri);
                Assert.Equal("Default", manifest.m_resourceId);
                Assert.Equal(9123, manifest.m_TWTShellRevision);
            }
        }

        /// <summary>
        /// Serves mod.xml for the files of source (gzip'd by the on-demand folder processor into
        /// _modules); the timestamp of the file named stale is replaced.
        /// </summary>
        static void PublishModule(StaticServer server, string source, string stale)
        {
            string modules = Path.Combine(server.Root, "site", "_modules");
            Assert.True(new WebATSOnDemandFolderProcessor().ProcessFolder("MOD", source, modules));
            TWTXMLParser index = new TWTXMLParser();
            Assert.True(index.OpenXMLFromFile(Path.Combine(modules, "~BRIDENIAShell-WebATS-OnDemand", "webats-ondemand.xml")));

            string files = string.Empty;
            foreach (TWTXMLElement f in index.GetElements("f"))
            {
                string timestamp = f.GetAttribute("n") == stale ? "2001-01-01T00:00:00Z" : f.GetAttribute("t");
                files += string.Format("<file><name>{0}</name><timestamp>{1}</timestamp><size>{2}</size></file>", f.GetAttribute("n"), timestamp, f.GetAttribute("s"));
            }
            server.Put("site/mod.xml", "<webats><resource_id>TestModule</resource_id><start>main.tsf</start><files>" + files + "</files></webats>");
            server.Put("site/_twtshell/twtshell_version.xml", Version);
        }

        /// <summary>
        /// Checks the storage folder against the manifest and, as the WebATS run does, has the
        /// download dialog fetch the new files; the dialog closes itself when it is done. Returns
        /// how many files were new.
        /// </summary>
        static int CheckAndDownload(WebAtsManifest manifest, string folder)
        {
            TestShell.StartHost();
            using (WebATSLocalStorage storage = new WebATSLocalStorage(manifest, folder))
            {
                Assert.True(storage.Lock(null));
                if (storage.PrepareFoldersAndCheckFiles())
                    return 0;

                List<WebAtsFileInManifest> newFiles = manifest.m_files.FindAll(file => file.IsNewFile);
                using (frmWebATSDownloader frm = new frmWebATSDownloader(storage, manifest))
                {
                    frm.BeginDownload(null);
                    Assert.True(frm.Ok);
                    // Each file it fetched has its line on the dialog's page.
                    string page = ((IHTMLDocument2)TestShell.Find<TWTShellWebWindow>(frm).Document).body.innerText;
                    foreach (WebAtsFileInManifest file in newFiles)
                        Assert.Contains(file.m_name, page);
                }
                return storage.NewFilesCount;
            }
        }

        [Fact]
        public void DownloadDialogStoresTheModuleFilesWhichAreThenCurrent()
        {
            string source = NewFolder();
            File.WriteAllText(Path.Combine(source, "main.tsf"), "main module");
            File.WriteAllText(Path.Combine(source, "data.txt"), "data file, somewhat longer");
            string storage = NewFolder();
            using (StaticServer server = new StaticServer())
            {
                PublishModule(server, source, null);
                string runUrl = "twtshell-webats-url://cmd.manifest.group/run/" + server.Url + "site/mod/grp";

                Assert.Equal(2, CheckAndDownload(LoadManifest(runUrl), storage));
                Assert.Equal("main module", File.ReadAllText(Path.Combine(storage, "main.tsf")));
                Assert.Equal("data file, somewhat longer", File.ReadAllText(Path.Combine(storage, "data.txt")));

                Assert.Equal(0, CheckAndDownload(LoadManifest(runUrl), storage));
            }
        }

        [Fact]
        public void FileWithAnotherTimestampOnTheServerIsNewAgain()
        {
            string source = NewFolder();
            File.WriteAllText(Path.Combine(source, "main.tsf"), "main module");
            File.WriteAllText(Path.Combine(source, "data.txt"), "data");
            string storage = NewFolder();
            using (StaticServer server = new StaticServer())
            {
                string runUrl = "twtshell-webats-url://cmd.manifest.group/run/" + server.Url + "site/mod/grp";
                PublishModule(server, source, null);
                Assert.Equal(2, CheckAndDownload(LoadManifest(runUrl), storage));

                PublishModule(server, source, "data.txt");
                Assert.Equal(1, CheckAndDownload(LoadManifest(runUrl), storage));
            }
        }

        [Fact]
        public void HttpStatusOfAFailedLoadGoesToTheCallback()
        {
            using (StaticServer server = new StaticServer())
            using (SimpleMSXMLParser parser = new SimpleMSXMLParser())
            {
                parser.ErrorHandlingMode = SimpleMSXMLParserErrHandling.TWTXMLEH_SILENT;
                int status = 0;

                Assert.False(parser.LoadFromInternetUrl(server.Url + "missing.xml", string.Empty, (sender, code) => { status = code; return true; }));
                Assert.Equal(404, status);
                Assert.Equal("none", parser.GetSetting("a", "none"));
            }
        }
    }
}
