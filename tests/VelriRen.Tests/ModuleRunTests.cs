using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AxTWTShel3ForDotNet;
using TWTShel3ForDotNet;
using VelriRen.HtmlRun;
using VelriRen.Private;
using WelvoVan;
using Xunit;

namespace VelriRen.Tests
{
    /// <summary>
    /// Jobs the host drives in a running shell: the report, the module's assemblies, the HTML run
    /// page, time, and the legacy client's run host.
    /// </summary>
    public class ModuleRunTests
    {
        static BRIDENIAShellInstanceBase.RunParams_t Params(string module)
        {
            return new BRIDENIAShellInstanceBase.RunParams_t { ATSModule = module };
        }

        /// <summary>
        /// The messages of a report file as the report viewer's page reads them, with the final
        /// statistics.
        /// </summary>
        static List<string> ReadReport(string reportFile)
        {
            List<string> lines = new List<string>();
            using (BRIDENIAReportReader reader = new BRIDENIAReportReader(BRIDENIAReport.ShowReportFlags.None, reportFile, null, false))
            {
                BRIDENIAReportReader_LoboApp page = new BRIDENIAReportReader_LoboApp(reader);
                page.InitializeReader();
                while (page.ReadNextStdMessage())
                    lines.Add(page.MsgType + " " + page.Caption + ": " + page.MoreInfo);
                lines.Add(page.ModuleName + ", done " + page.IsDone + ", " + page.FinalStat);
            }
            return lines;
        }

        [Fact]
        public void RunWithAReportTakesTheModulesMessagesAndEndsOnTheFinalReport()
        {
            string module = TestShell.WriteModule("[module]\nreport=yes\n");
            string reportFile = Path.Combine(Path.GetDirectoryName(module), "run.TWTReport");
            bool finalReportShown = false;

            // The final report viewer, shown when the module ends: the user saves the report to a
            // file and closes the viewer.
            TestShell.OnForm<frmReportViewer>(viewer =>
            {
                finalReportShown = true;
                using (BRIDENIAReportReader reader = new BRIDENIAReportReader(BRIDENIAReport.ShowReportFlags.None, TWTReportImpl.ActiveReport, null))
                    reader.SaveToFile(reportFile);
                viewer.Dispose();
            });
            Exception error = TestShell.Run(Params(module), () =>
            {
                BRIDENIAReport.MsgToReport(BRIDENIAReport.BRIDENIAMsgToReportTypeEnum.TWTRM_ERR, "Valve", "left open");
                BRIDENIAReport.MsgToReport(BRIDENIAReport.BRIDENIAMsgToReportTypeEnum.TWTRM_MSG, "Pump started", string.Empty);
                // All reports lists the module's reports under its name in upper case.
                Assert.True(VelriRen.Private.DB.ModulesTreeModulesMap.CreateMapForCurrentModule().CheckModuleInMap("MODULE"));
            });

            Assert.Null(error);
            Assert.True(finalReportShown);
            Assert.Null(TWTReportImpl.ActiveReport);
            Assert.Equal(new[] { "2 Valve: left open", "4 Pump started: ", "module, done True, 1 errors, 1 other messages" }, ReadReport(reportFile));
        }

        /// <summary>
        /// A module's assembly class, named by the run key of its assemblies ini.
        /// </summary>
        public class ModuleAssembly : ITWTAssemblyClass
        {
            internal static readonly List<string> Calls = new List<string>();

            public bool Init()
            {
                Calls.Add("Init, main form " + (BRIDENIAShell.MainForm != null));
                return true;
            }

            public bool PostInit()
            {
                Calls.Add("PostInit");
                return true;
            }

            public void Spy()
            {
            }

            public void Dispose()
            {
                Calls.Add("Dispose");
            }
        }

        /// <summary>
        /// A module whose assembly folder asm holds a twtshell.assembly.ext naming the assembly of
        /// run and its class.
        /// </summary>
        static string WriteModuleWithAssembly(string pages, string signature, Type run)
        {
            string module = TestShell.WriteModule("[module]\nassembly1=asm\n" + pages);
            string folder = Path.Combine(Path.GetDirectoryName(module), "asm");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "twtshell.assembly.ext"), "[TWTSHELL.ASSEMBLY]\nSIGNATURE=" + signature +
                "\nFile=" + run.Assembly.Location + "\nrun=" + run.FullName + "\n");
            return module;
        }

        [Fact]
        public void AssemblyOfTheModuleIsLoadedInitializedAndDisposed()
        {
            ModuleAssembly.Calls.Clear();
            string module = WriteModuleWithAssembly(string.Empty, "TWTSHELL.ASSEMBLY", typeof(ModuleAssembly));
            List<string> running = null;

            Exception error = TestShell.Run(Params(module), () => running = new List<string>(ModuleAssembly.Calls));

            Assert.Null(error);
            Assert.Equal(new[] { "Init, main form True", "PostInit" }, running);
            Assert.Equal(new[] { "Init, main form True", "PostInit", "Dispose" }, ModuleAssembly.Calls);
        }

        [Fact]
        public void AssemblyIniWithoutTheShellsSignatureStopsTheStart()
        {
            ModuleAssembly.Calls.Clear();
            string module = WriteModuleWithAssembly(string.Empty, "OTHER.ASSEMBLY", typeof(ModuleAssembly));
            bool ran = false;

            Exception error = TestShell.Run(Params(module), () => ran = true);

            Assert.Null(error);
            Assert.False(ran);
            Assert.Empty(ModuleAssembly.Calls);
            Assert.Null(BRIDENIAShellInstance.Instance);
        }

        /// <summary>
        /// Clicks a button of the HTML run page's toolbar; its action runs on the page's timer, so
        /// messages are handled until a document completes (or a while passes).
        /// </summary>
        static void ClickAndWait(ToolStripItem button, List<string> documents)
        {
            int count = documents.Count;
            button.PerformClick();
            for (DateTime end = DateTime.Now.AddSeconds(5); documents.Count == count && DateTime.Now < end; )
                Application.DoEvents();
        }

        /// <summary>
        /// One HTML run page per process: the page stays subscribed to the shell's pages after its
        /// run, so a second run in the process would find the first one's page.
        /// </summary>
        [Fact]
        public void HtmlRunPageTakesItsTagOpensTheHomePageAndGoesBackForwardAndRefreshes()
        {
            string module = WriteModuleWithAssembly("page1=Home,BRIDENIA.HRUN.31AF48EA1509\n", "TWTSHELL.ASSEMBLY", typeof(HtmlRunExt));
            CHtmlRunImpl htmlRun = new CHtmlRunImpl();
            htmlRun.Init_HTML_Run();
            Control page = null;
            string url = null;
            List<string> documents = new List<string>(), states = new List<string>();

            Exception error = TestShell.Run(Params(module), () =>
            {
                page = BRIDENIAShell.MainForm.ActivePageControl;
                url = ((TWTWebWindow)TestShell.Find<Axinternal_WebWnd>(page).GetTWTSHELXObject()).Url;

                TWTShellWebWindow window = TestShell.Find<TWTShellWebWindow>(page);
                ToolStripItemCollection toolbar = ((ToolStrip)page.Controls.Find("toolStrip1", true)[0]).Items;
                window.WBDocumentComplete += (object sender, object pDisp, ref object u) => documents.Add((string)u);
                Action state = () => states.Add(documents[documents.Count - 1] + " back " + toolbar["tbBack"].Enabled + " forward " + toolbar["tbForward"].Enabled);
                // A link followed on the home page.
                window.Navigate("twtch://local/MOD/two.htm", 0, null);
                state();
                foreach (string button in new[] { "tbBack", "tbForward", "tbRefresh" })
                {
                    ClickAndWait(toolbar[button], documents);
                    state();
                }
            });

            Assert.Null(error);
            Assert.IsType<HtmlRunExt>(page);
            Assert.NotEmpty(htmlRun.HomeURL);
            Assert.Equal(htmlRun.HomeURL, url);
            Assert.Equal(new[] { "twtch://local/MOD/two.htm back True forward False", url + " back False forward True",
                "twtch://local/MOD/two.htm back True forward False", "twtch://local/MOD/two.htm back True forward False" }, states);
            Assert.Equal(4, documents.Count);
        }

        [Fact]
        public void LockedTimeStandsStillAndTheTimerReportsIt()
        {
            string module = TestShell.WriteModule("[module]\n");
            List<bool> lockChanges = new List<bool>();
            List<double> forcedTimes = new List<double>();
            BRIDENIAShell.Time.TimeLockChangedDelegate onLock = locked => lockChanges.Add(locked);
            BRIDENIAShell.Time.TimerDelegate onTimer = (time, internalTime, flags) =>
            {
                if ((flags & BRIDENIAShell.Time.TimerFlags.Force) != 0)
                    forcedTimes.Add(time);
            };
            bool lockedWhile = false, lockedAfter = true;
            double timeAfter = 0;
            long frozenKept = 0, frozenReset = -1;
            BRIDENIAShell.Time.TimeLockChanged += onLock;
            BRIDENIAShell.Time.Timer += onTimer;
            Exception error;
            try
            {
                error = TestShell.Run(Params(module), () =>
                {
                    BRIDENIAShell.Time.LockTime();
                    BRIDENIAShell.Time.SetTime(100);
                    Thread.Sleep(50);
                    BRIDENIAShell.Time.TimerIdle();
                    lockedWhile = BRIDENIAShell.Time.TimeLocked;
                    BRIDENIAShell.Time.UnlockTime();
                    Thread.Sleep(50);
                    timeAfter = BRIDENIAShell.Time.GetTime();
                    lockedAfter = BRIDENIAShell.Time.TimeLocked;
                    // Only the overload asked to reset the frozen count of a scale resets it.
                    BRIDENIAShell.Time.FreezeTimeScale("Pump");
                    BRIDENIAShell.Time.SetTimeScale("Pump", 2);
                    frozenKept = BRIDENIAShell.Time.GetTimeScaleFrozenCount("Pump");
                    BRIDENIAShell.Time.SetTimeScale("Pump", 2, true);
                    frozenReset = BRIDENIAShell.Time.GetTimeScaleFrozenCount("Pump");
                });
            }
            finally
            {
                BRIDENIAShell.Time.TimeLockChanged -= onLock;
                BRIDENIAShell.Time.Timer -= onTimer;
            }

            Assert.Null(error);
            Assert.Equal(new[] { true, false }, lockChanges);
            Assert.Equal(new[] { 100.0 }, forcedTimes);
            Assert.True(lockedWhile);
            Assert.False(lockedAfter);
            Assert.True(timeAfter > 100);
            Assert.Equal(1, frozenKept);
            Assert.Equal(0, frozenReset);
        }

        /// <summary>
        /// The legacy client: it is handed the run host when the owner has made the shell's domain.
        /// </summary>
        class LegacyClient : MarshalByRefObject, IVB6RunHostCallback
        {
            public IVB6RunHost Host;

            public void IVB6RunHostCallback_Callback(IVB6RunHost host)
            {
                Host = host;
            }
        }

        [Fact]
        public void LegacyClientRunsTheModuleInTheShellsOwnDomain()
        {
            // The shell's folder holds the shell's .NET assemblies in DotNetRealms, from where its
            // domain takes what it does not find itself.
            string shellFolder = TestShell.NewFolder("VB6Run");
            string realms = Path.Combine(shellFolder, "DotNetRealms");
            Directory.CreateDirectory(realms);
            foreach (string dll in Directory.GetFiles(Path.GetDirectoryName(typeof(BRIDENIAShell).Assembly.Location), "*.dll"))
                File.Copy(dll, Path.Combine(realms, Path.GetFileName(dll)));
            string module = TestShell.WriteModule("[module]\npage1=Start,TEST-PAGE\n");
            IVB6RunHostOwner owner = new BRIDENIAShellVB6Run();
            LegacyClient client = new LegacyClient();

            Assert.True(owner.IVB6RunHostOwner_Init(shellFolder, client));
            try
            {
                Assert.True(client.Host.Run(null, module));
                Assert.True(client.Host.Idle());
                Assert.Null(BRIDENIAShellInstance.Instance);
                client.Host.Done();
            }
            finally
            {
                owner.IVB6RunHostOwner_Done();
            }
        }
    }
}
