/*
 * Drives the shell through whole runs with TestShell.Run and checks what each run leaves behind.
 * Each test attaches handlers to the shell's static events (Final, EndPage, BeginPage,
 * AppData.LoadAppData) before the run and detaches them in finally, so they can't fire in later
 * tests. The step runs once from the shell's timer and records page names, modes or captions into
 * locals. The asserts read those locals only after Run returns and the main form has closed.
 * Process-wide settings that a test changes are reset in finally blocks: app-data mode, the
 * link-object login, the saved debug password and spy mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelriRen.Private;
using VelriRen.Private.MainForm;
using VelriRen.Private.Phoenix_ns;
using Xunit;

namespace VelriRen.Tests
{
    /// <summary>
    /// The shell runs a module on the host stand-in as the program starts it.
    /// </summary>
    public class StartupTests
    {
        /// <summary>
        /// The first test asserts that a page with this tag begins as
        /// TWTShell_Navigator.NavigatorRoot.
        /// </summary>
        const string NavigatorTag = "TWTSHELL_NAVIGATOR-ROOT-PAGE-919D2FCB4028";

        [Fact]
        public void ModuleStartsOnTheNavigatorPageMovesOnAndEndsCleanly()
        {
            // The shell loads the navigator from the folder of VelriRen.dll (not a shadow copy).
            string navigator = Path.Combine(Path.GetDirectoryName(typeof(BRIDENIAShell).Assembly.Location), "BRIDENIAShell_Navigator.dll");
            // The test needs the navigator assembly next to VelriRen.dll; the message names the
            // path it looked for.
            Assert.True(File.Exists(navigator), navigator + " is missing");
            // page1 carries the navigator tag and page2 a tag that no handler takes; start=Start
            // begins the run on page1. The navigator and phoenix keys are what the asserts on the
            // navigator page and the banner depend on.
            string module = TestShell.WriteModule("[module]\nnavigator=yes\nphoenix=phoenix.ini\n" +
                "page1=Start," + NavigatorTag + "\npage2=Second,NO-SUCH-PAGE\nstart=Start\n");
            // These are filled inside the run and checked after it, because TestShell.Run catches
            // anything the step throws and returns it instead.
            string startPage = null, secondPage = null, backPage = null;
            bool bannerRan = false;
            // Counts Final events; the test expects exactly one for the run.
            int finals = 0;
            BRIDENIAShell.FinalDelegate onFinal = (ref BRIDENIAShell.FinalFlags_t flags, ref object statistics) => finals++;
            // The user's close ends the page (killed) while the form still holds it.
            string killedPage = null;
            // Records the active page only on a kill; any other page end keeps the earlier value,
            // so the killed page's name can't be overwritten.
            BRIDENIAShell.EndPageDelegate onEndPage = e => killedPage = e.KillPage ? BRIDENIAShell.MainForm.ActivePageControl.GetType().FullName : killedPage;
            BRIDENIAShell.Final += onFinal;
            BRIDENIAShell.EndPage += onEndPage;
            try
            {
                // After the step, TestShell.Run closes the main form as a user would, and that
                // close produces the kill that onEndPage records.
                Exception error = TestShell.Run(new BRIDENIAShellInstanceBase.RunParams_t { ATSModule = module }, () =>
                {
                    startPage = BRIDENIAShell.MainForm.ActivePageControl.GetType().FullName;
                    // Checked inside the run, because once the run ends PhoenixManager.Instance is
                    // null.
                    bannerRan = PhoenixManager.Instance is PhoenixBannerCtl;
                    // NextPage moves from Start to Second. A failed Assert here is caught by
                    // TestShell.Run and comes back as error.
                    Assert.True(BRIDENIAShell.LegacyATSNavigator.NextPage());
                    secondPage = BRIDENIAShell.MainForm.ActivePageControl.GetType().FullName;
                    // PrevPage returns to Start, so the page killed at close is the navigator page
                    // again.
                    Assert.True(BRIDENIAShell.LegacyATSNavigator.PrevPage());
                    backPage = BRIDENIAShell.MainForm.ActivePageControl.GetType().FullName;
                });
                // Null means neither the step nor its asserts threw.
                Assert.Null(error);
            }
            finally
            {
                BRIDENIAShell.Final -= onFinal;
                BRIDENIAShell.EndPage -= onEndPage;
            }

            Assert.Equal("TWTShell_Navigator.NavigatorRoot", startPage);
            Assert.True(bannerRan);
            // The page no handler takes shows the error page; the run goes on.
            Assert.Equal(typeof(BadBeginDotNetPage).FullName, secondPage);
            Assert.Equal(startPage, backPage);
            // Final fires once per run.
            Assert.Equal(1, finals);
            Assert.Equal(startPage, killedPage);
            // The instance, the main form and the banner manager are all released, so the next
            // test starts without them.
            Assert.Null(BRIDENIAShellInstance.Instance);
            Assert.True(BRIDENIAShell.MainForm.IsDisposed);
            Assert.Null(PhoenixManager.Instance);
        }

        /// <summary>
        /// Handles the pages tagged TEST-PAGE and keeps the names of the pages begun.
        /// </summary>
        static Exception RunWithTestPages(BRIDENIAShellInstanceBase.RunParams_t p, List<string> begun, Action step)
        {
            // Only TEST-PAGE pages are claimed; other tags are left to the shell's own handling.
            BRIDENIAShell.BeginPageDelegate onBeginPage = e =>
            {
                if (e.page_tag != "TEST-PAGE")
                    return;
                begun.Add(e.page_name);
                // Claiming the page keeps the shell from showing its error page, which is what an
                // unhandled tag gets in the first test.
                e.Handled = true;
            };
            BRIDENIAShell.BeginPage += onBeginPage;
            try
            {
                return TestShell.Run(p, step);
            }
            finally
            {
                // Detached even when Run throws, because the event is static.
                BRIDENIAShell.BeginPage -= onBeginPage;
            }
        }

        [Fact]
        public void LinkSessionStartsTheModuleOnTheLinkedPage()
        {
            // The module has no start key, so the page to begin on comes from the link session.
            string module = TestShell.WriteModule("[module]\npage1=Start,TEST-PAGE\npage2=Second,TEST-PAGE\n");
            // The session as LinkObject.DoLinkInNewProcess leaves it for the shell it starts.
            WelvoVan.CWebATSSession sessions = new WelvoVan.CWebATSSession();
            // Destination names page2 of the module; LinkInfo and the LINKED text parameter are
            // read back inside the run.
            sessions.CreateSession("<?xml version=\"1.0\"?><bridenia_link_object Destination=\"Second\" ToPage=\"yes\">" +
                "<LinkInfo>from the first shell</LinkInfo><TextParam Name=\"LINKED\">yes</TextParam></bridenia_link_object>");
            List<string> begun = new List<string>();
            string page = null, linkInfo = null, textParam = null;

            // linkobj carries only the session's name, and the shell looks up the link object
            // through it.
            Exception error = RunWithTestPages(new BRIDENIAShellInstanceBase.RunParams_t { ATSModule = module, linkobj = sessions.name }, begun, () =>
            {
                page = BRIDENIAShell.LegacyATSNavigator.CurrentTSFPage;
                linkInfo = BRIDENIAShell.LegacyATSNavigator.CurrentLinkInfo;
                textParam = BRIDENIAShell.GetTextParam("LINKED");
            });

            Assert.Null(error);
            // Only Second began: the run started on the linked page and never began Start.
            Assert.Equal(new[] { "Second" }, begun);
            Assert.Equal("Second", page);
            Assert.Equal("from the first shell", linkInfo);
            Assert.Equal("yes", textParam);
            // The instance is gone after the run, as in the first test.
            Assert.Null(BRIDENIAShellInstance.Instance);
        }

        [Fact]
        public void AppDataStartHandsTheReportToTheModule()
        {
            string module = TestShell.WriteModule("[module]\npage1=Start,TEST-PAGE\n");
            string folder = Path.GetDirectoryName(module);
            // The report file sits in the module's own temp folder.
            string reportFile = Path.Combine(folder, "work.TWTReport");

            // A report with app data, saved as the report viewer saves it.
            TWTReportImpl report = new TWTReportImpl("Saved work", "MODULE1", DateTime.Now);
            // The writer is the inner using, so it is disposed before the holder disposes the
            // report.
            using (new TWTReportImpl.DsiposeHolder(report))
            using (BRIDENIAReportReader writer = new BRIDENIAReportReader(BRIDENIAReport.ShowReportFlags.None, report, null))
            {
                report.SetLogin(new BRIDENIAReport.LoginInfo("Group 1", "User 1"));
                report.SetAppDataFlag(true);
                // The save must succeed, or the shell would have no file to load.
                Assert.True(writer.SaveToFile(reportFile));
            }

            string loadedModule = null, loadedUser = null, caption = null;
            // Reads the module name and login from AppData.Reader while the load is in progress
            // and marks the load as handled.
            BRIDENIAShell.AppData.LoadAppDataD onLoad = e =>
            {
                loadedModule = BRIDENIAShell.AppData.Reader.ModuleName;
                loadedUser = BRIDENIAShell.AppData.Reader.Login.UserName;
                e.Handled = true;
            };
            BRIDENIAShell.AppData.LoadAppData += onLoad;
            Exception error;
            try
            {
                // appdata names the saved report, and the step reads the main form's caption.
                error = RunWithTestPages(new BRIDENIAShellInstanceBase.RunParams_t { ATSModule = module, appdata = reportFile }, new List<string>(), () => caption = BRIDENIAShell.MainForm.Text);
            }
            finally
            {
                BRIDENIAShell.AppData.LoadAppData -= onLoad;
                // App-data mode lasts for the process; the other tests run without it.
                typeof(BRIDENIAShell.AppData).GetProperty("AppDataMode").SetValue(null, false);
                // Resets the link-object login for the tests that run after this one.
                TWTReportImpl.SetLinkobjLogin(null);
            }

            Assert.Null(error);
            Assert.Equal("MODULE1", loadedModule);
            Assert.Equal("User 1", loadedUser);
            // The report's caption becomes the shell's caption.
            Assert.Equal("Saved work", caption);
            // The reader is released by the time the run ends.
            Assert.Null(BRIDENIAShell.AppData.Reader);
        }

        /// <summary>
        /// Answers the shell's password dialog from answers (null cancels) and closes the message
        /// boxes shown over it.
        /// </summary>
        static Timer AnswerPasswords(Queue<string> answers)
        {
            // A Forms timer ticks on the UI thread; while a modal dialog is open, its own message
            // loop keeps dispatching the ticks.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Copied to a list first, because closing a form changes Application.OpenForms
                // while it is being walked.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    TextBox box = TestShell.Find<TextBox>(f);
                    // Only visible modal forms are answered.
                    if (!f.Visible || !f.Modal)
                        continue;
                    // A modal form without a password box is closed.
                    if (box == null || !box.UseSystemPasswordChar)
                        f.Close();
                    else if (answers.Peek() == null)
                        ((Button)f.CancelButton).PerformClick();
                    else
                    {
                        box.Text = answers.Peek();
                        ((Button)f.AcceptButton).PerformClick();
                    }
                    // Only forms that have a text box use up an answer, so closing a plain message
                    // box leaves the queue unchanged.
                    if (box != null)
                        answers.Dequeue();
                    // One form is handled per tick.
                    return;
                }
            };
            timer.Start();
            // The caller disposes the timer, which stops it.
            return timer;
        }

        [Fact]
        public void DebugStartAsksForTheDebugPasswordAndOnlyTheSavedOneTurnsDebugAndSpyModeOn()
        {
            string module = TestShell.WriteModule("[module]\n");
            // The password that the dialog's answers are checked against.
            BRIDENIAShellMinObject.SaveSetting("BRIDENIAShell/Reg", "DebugPassword", "spy");
            List<string> modes = new List<string>();
            try
            {
                // First run: "wrong" is rejected, the message box shown for it is closed, and the
                // next answer, null, cancels. Second run: the saved password is entered.
                foreach (string[] answers in new[] { new[] { "wrong", null }, new[] { "spy" } })
                {
                    using (AnswerPasswords(new Queue<string>(answers)))
                    {
                        // DebugMode=true makes the shell ask for the password before the step
                        // runs.
                        Exception error = TestShell.Run(new BRIDENIAShellInstanceBase.RunParams_t { ATSModule = module, DebugMode = true },
                            () => modes.Add("debug " + BRIDENIAShell.Spy.DebugMode + ", spy " + BRIDENIAShell.Spy.SpyMode));
                        Assert.Null(error);
                    }
                }
            }
            finally
            {
                // Cleared so that later runs are not asked for a password.
                BRIDENIAShellMinObject.SaveSetting("BRIDENIAShell/Reg", "DebugPassword", string.Empty);
                // Spy mode is the process's; the other tests run without it.
                BRIDENIAShellMinObject.TWTX.SpyModeOn = false;
            }

            // A wrong answer followed by cancel leaves both modes off; only the saved password
            // turns both on.
            Assert.Equal(new[] { "debug False, spy False", "debug True, spy True" }, modes);
        }
    }
}
