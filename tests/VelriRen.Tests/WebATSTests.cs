/*
 * Covers the WebATS path from end to end: parsing run URLs, reading manifests and the shell
 * version from a site, syncing a local storage folder, starting the shell from the command line,
 * uploading a run's report, and passing HTTP errors to the XML parser's callback. Site starts the
 * site program as a child process on a free loopback port and serves the files that tests Put into
 * its folder. A background thread logs each output line after the first, and CountRequests
 * searches that log. Network tests wrap a Site in using, so its process is killed when the test
 * ends. CheckAndDownload and StartFromCommandLine wrap the storage-sync flow and the command-line
 * start flow.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VelriRen.MSHTML;
using VelriRen.Private;
using VelriRen.Private.WebATS;
using VelriRen.XML;
using WelvoVan;
using Xunit;

namespace VelriRen.Tests
{
    public class WebATSTests
    {
        /// <summary>
        /// The WebATS site stand-in (stubs/WebATSSite), started on a free port of 127.0.0.1 for a new
        /// site folder and a new reports folder.
        /// </summary>
        internal sealed class Site : IDisposable
        {
            /// <summary>
            /// The site process, which Dispose kills.
            /// </summary>
            readonly Process m_process;
            /// <summary>
            /// The folder the site serves from; Put writes files under it.
            /// </summary>
            public readonly string Folder = TestShell.NewFolder("webatssite");
            /// <summary>
            /// The folder where the site stores uploaded reports, under the upload id.
            /// </summary>
            public readonly string Reports = TestShell.NewFolder("webatsreports");
            public readonly string Url;
            /// <summary>
            /// Output lines after the first; the reader thread adds them and CountRequests counts
            /// them, both under a lock on the list.
            /// </summary>
            readonly List<string> m_requests = new List<string>();

            public Site()
            {
                // Port 0 makes the system pick a free port. The listener is stopped before the
                // site starts, so the site can bind that port.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port + "/";
                // The site program's path comes from the test assembly's AssemblyMetadata entry
                // keyed WebATSSite; First throws if that entry is missing.
                string program = typeof(Site).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "WebATSSite").Value;
                // Runs through DOTNET_HOST_PATH when it is set, otherwise through dotnet. The
                // arguments are program, port, site folder and reports folder. Output is
                // redirected so the test can wait for the first line and collect request lines.
                m_process = Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet",
                    string.Format("\"{0}\" {1} \"{2}\" \"{3}\"", program, port, Folder, Reports)) { UseShellExecute = false, RedirectStandardOutput = true });
                // Its first line says it listens.
                Assert.StartsWith("WebATS site on", m_process.StandardOutput.ReadLine());
                // A background thread, so it can't keep the test process alive. ReadLine returns
                // null once the site's output ends, and the loop stops.
                new Thread(() =>
                {
                    string line;
                    while ((line = m_process.StandardOutput.ReadLine()) != null)
                        lock (m_requests)
                            m_requests.Add(line);
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// path is relative to Folder; missing subfolders are created first.
            /// </summary>
            public void Put(string path, string text)
            {
                string file = Path.Combine(Folder, path);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, text);
            }

            /// <summary>
            /// Counts logged lines that contain part as a substring.
            /// </summary>
            public int CountRequests(string part)
            {
                lock (m_requests)
                    return m_requests.Count(r => r.Contains(part));
            }

            public void Dispose()
            {
                // Kills the process, then waits for it to exit before the test moves on.
                m_process.Kill();
                m_process.WaitForExit();
            }
        }

        static string NewFolder()
        {
            return TestShell.NewFolder("webatstests");
        }

        /// <summary>
        /// Builds a manifest from the run URL with default connection data; the tests below read
        /// its fields straight after construction.
        /// </summary>
        static WebAtsManifest LoadManifest(string runUrl)
        {
            return new WebAtsManifest(new WebAtsURL(runUrl), new WebATSSession.ConnectionData());
        }

        /// <summary>
        /// The version file served by the tests, giving release 5 and revision 9123.
        /// </summary>
        const string Version = "<twtshell_version><release>5</release><revision>9123</revision></twtshell_version>";

        /// <summary>
        /// The scheme without a 2 yields release 0, revision 0 and an empty uuid. The url2 form
        /// adds ver.rev.uuid: in case two, the path after /cfg/ gives .../site/mod, read as
        /// mod.xml, then grp, 5, 9123 and u-1. Case three expects the TWTSHELL_Run command to use
        /// site/webats/toc.xml instead of x.xml.
        /// </summary>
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
            using (Site server = new Site())
            {
                // The folders are listed as sub/deep and then sub; the assert below expects them
                // back as sub, sub/deep.
                server.Put("site/mod.xml",
                    "<webats><resource_id>TestModule</resource_id><resource_caption>Test module</resource_caption><start>main.tsf</start>" +
                    "<folders_on_demand><folder><name>video</name></folder></folders_on_demand>" +
                    "<folders><folder><name>sub/deep</name></folder><folder><name>sub</name></folder></folders>" +
                    "<files><file><name>main.tsf</name><timestamp>2024-01-02T03:04:05Z</timestamp><size>11</size></file>" +
                    "<file><name>sub/data.txt</name><timestamp>2024-01-02T03:04:06Z</timestamp><size>7</size></file></files></webats>");
                // The version file lives under _twtshell in the site root, apart from the
                // manifest.
                server.Put("site/_twtshell/twtshell_version.xml", Version);

                WebAtsManifest manifest = LoadManifest("twtshell-webats-url://cmd.manifest.group/run/" + server.Url + "site/mod/grp");

                Assert.Equal("TestModule", manifest.m_resourceId);
                Assert.Equal("Test module", manifest.m_resourceCaption);
                Assert.Equal("main.tsf", manifest.m_start);
                // The root is the folder that holds mod.xml, and _modules/ sits under it.
                Assert.Equal(server.Url + "site/", manifest.m_rootUrl.AbsoluteUri);
                Assert.Equal(server.Url + "site/_modules/", manifest.m_modulesUrl.AbsoluteUri);
                Assert.Equal(new[] { "video" }, manifest.m_foldersOnDemand);
                Assert.Equal(new[] { "sub", "sub/deep" }, manifest.m_folders);
                List<WebAtsFileInManifest> files = manifest.m_files;
                Assert.Equal(2, files.Count);
                Assert.Equal("sub/data.txt", files[1].m_name);
                Assert.Equal("2024-01-02T03:04:06Z", files[1].m_timestamp);
                Assert.Equal(7L, files[1].m_size);
                // Release and revision come from the version file, not from the manifest.
                Assert.Equal(5, manifest.m_TWTShellRelease);
                Assert.Equal(9123, manifest.m_TWTShellRevision);
            }
        }

        [Fact]
        public void SeparateModsTakeTheVersionFromTheParentFolderThroughARedirect()
        {
            using (Site server = new Site())
            {
                // With separate_mods=yes, the manifest in site/mods is given site/ as its root, as
                // asserted below.
                server.Put("site/mods/mod.xml", "<webats><separate_mods>yes</separate_mods></webats>");
                // The redirect is resolved against the version file's folder:
                // site/_twtshell/../versions/current.xml becomes site/versions/current.xml.
                server.Put("site/_twtshell/twtshell_version.xml", "<twtshell_version redirect=\"../versions/current.xml\"/>");
                server.Put("site/versions/current.xml", Version);

                WebAtsManifest manifest = LoadManifest("twtshell-webats-url://cmd.manifest.group/run/" + server.Url + "site/mods/mod/grp");

                Assert.Equal(server.Url + "site/", manifest.m_rootUrl.AbsoluteUri);
                // A manifest without resource_id gets Default.
                Assert.Equal("Default", manifest.m_resourceId);
                Assert.Equal(9123, manifest.m_TWTShellRevision);
            }
        }

        /// <summary>
        /// Checks the storage folder against the manifest and, as the WebATS run does, has the
        /// download dialog fetch the new files; the dialog closes itself when it is done. Returns
        /// how many files were new.
        /// </summary>
        static int CheckAndDownload(WebAtsManifest manifest, string folder)
        {
            // Sets up the host entry point that the storage and the download dialog reach through
            // the shell's static API.
            TestShell.StartHost();
            using (WebATSLocalStorage storage = new WebATSLocalStorage(manifest, folder))
            {
                // The storage must be locked before its folders and files are checked.
                Assert.True(storage.Lock(null));
                // True means nothing needs fetching, so the dialog is not shown and 0 is returned.
                if (storage.PrepareFoldersAndCheckFiles())
                    return 0;

                // Taken before the download so the dialog page can be checked for each new file.
                List<WebAtsFileInManifest> newFiles = manifest.m_files.FindAll(file => file.IsNewFile);
                using (frmWebATSDownloader frm = new frmWebATSDownloader(storage, manifest))
                {
                    // Runs the download; Ok reports whether it succeeded.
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
        public void FileWithAnotherTimestampOnTheServerIsNewAgain()
        {
            // The same storage folder is used for both checks, so the second check sees what the
            // first one fetched.
            string storage = NewFolder();
            using (Site server = new Site())
            {
                server.Put("site/module.ini", "[module]\n");
                server.Put("site/main.tsf", "main module");
                server.Put("site/Data/Data.txt", "data");
                string runUrl = "twtshell-webats-url://cmd.manifest.group/run/" + server.Url + "site/module/grp";
                // Three files are on the site, and all of them are new to the empty storage.
                Assert.Equal(3, CheckAndDownload(LoadManifest(runUrl), storage));
                Assert.Equal("data", File.ReadAllText(Path.Combine(storage, "data", "data.txt")));

                // Only the server file's write time changes. On the second check that file is new
                // again and the other two stay current.
                File.SetLastWriteTimeUtc(Path.Combine(server.Folder, "site", "Data", "Data.txt"), new DateTime(2001, 1, 1));
                Assert.Equal(1, CheckAndDownload(LoadManifest(runUrl), storage));
            }
        }

        /// <summary>
        /// Starts BRIDENIAShell.exe's Main with the run URL, as the shell is started for a WebATS
        /// module; a security alert that shows is ticked and accepted, as a user does. The running
        /// module asks for the file clip.txt of its on-demand data set VIDEO. Returns the module
        /// file the host runs and whether an alert showed.
        /// </summary>
        static string StartFromCommandLine(string runUrl, out bool alerted)
        {
            // One shell runs per process, which keeps the on-demand data sets it has read.
            ((System.Collections.IDictionary)typeof(WebATSOnDemand).GetField("_onDemandManifests", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            // The out value is taken from this flag after the run.
            bool shown = false;
            string running = null;
            // Starts as an error result, so the assert fails if the step never ran.
            WebATSOnDemand.CheckOnDemandFilesResult onDemand = WebATSOnDemand.CheckOnDemandFilesResult.ERR_NotWebATSMode;
            // A Forms timer on the UI thread; the modal alert's message loop keeps dispatching its
            // ticks.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true })
            {
                timer.Tick += (sender, e) =>
                {
                    Form alert = Application.OpenForms.OfType<frmWebAtsSecurityAlert>().FirstOrDefault();
                    if (alert == null)
                        return;
                    shown = true;
                    // Ticks the first check box on the alert before accepting. The second start in
                    // the calling test shows no alert.
                    TestShell.Find<CheckBox>(alert).Checked = true;
                    alert.AcceptButton.PerformClick();
                };
                // Invokes the entry point of the BRIDENIAShell assembly with the run URL as its
                // only argument. TestShell.Run runs the step once from the shell's timer and then
                // closes the form.
                Exception error = TestShell.Run(() => Assembly.Load("BRIDENIAShell").EntryPoint.Invoke(null, new object[] { new[] { runUrl } }),
                    () =>
                    {
                        // The module file that the host is running.
                        running = CDotNetEntryPoint.Current.Module.File;
                        // Asks for clip.txt of the on-demand set "video"; the caller expects OK.
                        onDemand = WebATSOnDemand.CheckOnDemandFile(BRIDENIAShell.MainForm, "video", "clip.txt");
                    });
                Assert.Null(error);
                Assert.Equal(WebATSOnDemand.CheckOnDemandFilesResult.OK, onDemand);
            }
            alerted = shown;
            return running;
        }

        [Fact]
        public void RunUrlOnTheCommandLineDownloadsTheModuleOnceAndRunsItFromLocalStorage()
        {
            using (Site server = new Site())
            {
                // A fresh root name, so no earlier run has already stored this module locally.
                string root = "Mod_" + Guid.NewGuid().ToString("N");
                // assembly1 points at the asm folder, which holds the assembly descriptor.
                server.Put(root + "/module.ini", "[module]\nassembly1=asm\n");
                // The descriptor names the test assembly and ModuleAssembly, so the module's code
                // is a test class that records its calls.
                server.Put(root + "/asm/twtshell.assembly.ext", "[TWTSHELL.ASSEMBLY]\nSIGNATURE=TWTSHELL.ASSEMBLY\nFile=" + typeof(ModuleRunTests.ModuleAssembly).Assembly.Location +
                    "\nrun=" + typeof(ModuleRunTests.ModuleAssembly).FullName + "\n");
                // The id file gives the video folder the on-demand id VIDEO.
                server.Put(root + "/video/webats-ondemand.id", "VIDEO");
                server.Put(root + "/video/clip.txt", "clip");
                string runUrl = "twtshell-webats-url://cmd.manifest.group/run/" + server.Url + root + "/module/grp";
                bool alerted;
                // Calls is static, so it is cleared before the run.
                ModuleRunTests.ModuleAssembly.Calls.Clear();

                string running = StartFromCommandLine(runUrl, out alerted);
                Assert.True(alerted);
                // The module runs from the LocalStorage setting's folder, under root, as
                // module.ini.
                Assert.Equal(Path.Combine(BRIDENIAShellMinObject.GetSetting("TWTShell/WebATS", "LocalStorage", null), root, "module.ini"), running);
                Assert.Equal(new[] { "Init, main form True", "PostInit", "Dispose" }, ModuleRunTests.ModuleAssembly.Calls);
                // The first start makes two requests under /_modules/.
                Assert.Equal(2, server.CountRequests("/_modules/"));
                Assert.Equal("clip", File.ReadAllText(Path.Combine(Path.GetDirectoryName(running), "video", "clip.txt")));

                // The second start runs the same local file without an alert, makes no new
                // /_modules/ requests, and does not fetch clip.txt again.
                Assert.Equal(running, StartFromCommandLine(runUrl, out alerted));
                Assert.False(alerted);
                Assert.Equal(2, server.CountRequests("/_modules/"));
                Assert.Equal(1, server.CountRequests("/video/clip.txt"));
            }
        }

        [Fact]
        public void ReportOfARunIsUploadedToTheSiteWhichStoresIt()
        {
            using (Site server = new Site())
            {
                // The report is uploaded to the upload URL, and the site stores it as
                // group1/run.BRIDENIAReport in the reports folder.
                string module = TestShell.WriteModule("[module]\nreport=yes\nupload=" + server.Url + "reports?module=m1\nupload_id=group1\nupload_name=run.BRIDENIAReport\n");

                // The host uploads the report once it is done and shown; the upload window closes
                // itself when the site has the report.
                TestShell.OnForm<frmReportViewer>(viewer => viewer.Dispose());
                Exception error = TestShell.Run(new BRIDENIAShellInstanceBase.RunParams_t { ATSModule = module }, () =>
                    BRIDENIAReport.MsgToReport(BRIDENIAReport.BRIDENIAMsgToReportTypeEnum.TWTRM_MSG, "Pump started", string.Empty));
                Assert.Null(error);

                using (BRIDENIAReportReader reader = new BRIDENIAReportReader(BRIDENIAReport.ShowReportFlags.None, Path.Combine(server.Reports, "group1", "run.BRIDENIAReport"), null, false))
                {
                    BRIDENIAReportReader_LoboApp page = new BRIDENIAReportReader_LoboApp(reader);
                    page.InitializeReader();
                    // The first standard message is the one logged in the run.
                    Assert.True(page.ReadNextStdMessage());
                    Assert.Equal("Pump started", page.Caption);
                    Assert.Equal("module", page.ModuleCaption);
                    // The one message counts as an other message, with no errors.
                    Assert.Equal("0 errors, 1 other messages", page.FinalStat);
                }
            }
        }

        [Fact]
        public void HttpStatusOfAFailedLoadGoesToTheCallback()
        {
            using (Site server = new Site())
            using (SimpleMSXMLParser parser = new SimpleMSXMLParser())
            {
                // Silent mode makes a failed load return false.
                parser.ErrorHandlingMode = SimpleMSXMLParserErrHandling.TWTXMLEH_SILENT;
                int status = 0;

                // The callback receives the HTTP status code.
                Assert.False(parser.LoadFromInternetUrl(server.Url + "missing.xml", string.Empty, (sender, code) => { status = code; return true; }));
                Assert.Equal(404, status);
                // Nothing was loaded, so GetSetting returns its default.
                Assert.Equal("none", parser.GetSetting("a", "none"));
            }
        }
    }
}
