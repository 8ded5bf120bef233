using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelriRen.Private;
using WelvoVan;

namespace VelriRen.Tests
{
    /// <summary>
    /// The shell as the tests run it: a real shell instance running a module on the host
    /// stand-in, or the host stand-in set up by hand as the host of the running instance.
    /// </summary>
    internal static class TestShell
    {
        const BindingFlags PrivateStatic = BindingFlags.NonPublic | BindingFlags.Static;

        /// <summary>
        /// The host creates the domain's library initializer before the .NET half runs, as the
        /// start does; it opens the shell's own source TWTSHELL.
        /// </summary>
        static TestShell()
        {
            new WelvoVanLibraryInitializer(AppDomain.CurrentDomain);
        }

        internal static string NewFolder(string prefix)
        {
            string folder = Path.Combine(Path.GetTempPath(), prefix + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes a module description (the stand-in host's INI file) into a folder of its own.
        /// </summary>
        internal static string WriteModule(string text)
        {
            string file = Path.Combine(NewFolder("TestShell"), "module.ini");
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// A host set up by hand takes no run that would forget the previous host's shell object.
        /// </summary>
        static void ForgetShellObject()
        {
            typeof(BRIDENIAShellInstance).GetField("m_CachedBRIDENIAShellObject", PrivateStatic).SetValue(null, null);
        }

        /// <summary>
        /// A host stand-in as the host of the running instance: the static API needs no more than
        /// its entry point and shell object.
        /// </summary>
        internal static CDotNetEntryPoint StartHost()
        {
            CDotNetEntryPoint host = new CDotNetEntryPoint();
            typeof(BRIDENIAShellInstance).GetField("m_BRIDENIAShelXEntryPoint", PrivateStatic).SetValue(null, host);
            ForgetShellObject();
            return host;
        }

        /// <summary>
        /// Runs action on the first visible form of type T once it shows, from a timer of the
        /// message loop that shows it.
        /// </summary>
        internal static void OnForm<T>(Action<T> action) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>
        /// The first control of type T in the tree under parent.
        /// </summary>
        internal static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? Find<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Runs a shell instance; step runs once from the shell's timer, then the main form is
        /// closed as a user closes it (the module agrees). Nothing may throw inside the run: outside
        /// the VB6 host an error there ends the process, so the step's error is handed back.
        /// </summary>
        internal static Exception Run(BRIDENIAShellInstanceBase.RunParams_t p, Action step)
        {
            return Run(() => BRIDENIAShellInstanceBase.CreateInstance().Run(p), step);
        }

        /// <summary>
        /// As Run above, with the shell started by start.
        /// </summary>
        internal static Exception Run(Action start, Action step)
        {
            Exception error = null;
            bool closing = false;
            BRIDENIAShell.Time.AfterTimerDelegate onTimer = () =>
            {
                if (closing)
                    return;
                closing = true;
                try
                {
                    step();
                }
                catch (Exception e)
                {
                    error = e;
                }
                BRIDENIAShell.MainForm.Close();
            };
            BRIDENIAShell.QueryCloseShellD onQueryClose = e => e.Handled = true;

            BRIDENIAShell.Time.AfterTimer += onTimer;
            BRIDENIAShell.QueryCloseShell += onQueryClose;
            try
            {
                start();
            }
            finally
            {
                BRIDENIAShell.Time.AfterTimer -= onTimer;
                BRIDENIAShell.QueryCloseShell -= onQueryClose;
            }
            return error;
        }
    }
}
