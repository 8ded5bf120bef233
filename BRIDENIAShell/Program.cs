using System;
using VelriRen.Private;

namespace BRIDENIAShell
{
    /// <summary>
    /// The shell's start: reads the command line the way the shell builds it when it starts
    /// itself (BRIDENIAShell.LegacyATSNavigator.LinkObject.DoLinkInNewProcess, frmWebATS) and runs
    /// one shell instance.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // The host creates the domain's library initializer before the .NET half runs.
            using var libraries = new WelvoVan.WelvoVanLibraryInitializer(AppDomain.CurrentDomain);
            BRIDENIAShellInstanceBase.RunParams_t p = ReadCommandLine(args);
            if (p.ATSModule.Length == 0 && p.WebATS.Length == 0 && p.twtreport.Length == 0)
            {
                // Started for a command of another shell process, not for a module: /admin opens
                // the users' database behind the admin password (the shell EXE's entry in
                // DBForTWTShellExe); /_webatsStopIE: has no browser to stop here.
                if (Array.Exists(args, a => string.Equals(a, "/admin", StringComparison.OrdinalIgnoreCase)))
                    VelriRen.Private.DB.DBForTWTShellExe.DisplayDBExplorer(null, true);
                if (args.Length > 0)
                    return 0;
            }
            BRIDENIAShellInstanceBase.CreateInstance().Run(p);
            return 0;
        }

        /// <summary>
        /// The module is the first argument that is not a switch; a WebATS run URL may stand in
        /// its place. Switches: /linkobj:, /appdata:, /webats:, /RDRCaption:, /RDRParam: (with
        /// &amp;quot; for a quote), /moduleId:, /twtreport:, /Debug+, /demo+, /config+.
        /// </summary>
        internal static BRIDENIAShellInstanceBase.RunParams_t ReadCommandLine(string[] args)
        {
            BRIDENIAShellInstanceBase.RunParams_t p = new BRIDENIAShellInstanceBase.RunParams_t();
            foreach (string arg in args)
            {
                string value;
                if (Switch(arg, "/linkobj:", out value))
                    p.linkobj = value;
                else if (Switch(arg, "/appdata:", out value))
                    p.appdata = value;
                else if (Switch(arg, "/webats:", out value))
                    p.WebATS = value;
                else if (Switch(arg, "/RDRCaption:", out value))
                    p.RDRCaption = value.Replace("&quot;", "\"");
                else if (Switch(arg, "/RDRParam:", out value))
                    p.RDRParam = value.Replace("&quot;", "\"");
                else if (Switch(arg, "/moduleId:", out value))
                    int.TryParse(value, out p.moduleId);
                else if (Switch(arg, "/twtreport:", out value))
                    p.twtreport = value;
                else if (string.Equals(arg, "/Debug+", StringComparison.OrdinalIgnoreCase))
                    p.DebugMode = true;
                else if (string.Equals(arg, "/demo+", StringComparison.OrdinalIgnoreCase))
                    p.AlwaysDemo = true;
                else if (string.Equals(arg, "/config+", StringComparison.OrdinalIgnoreCase))
                    p.config = true;
                else if (arg.StartsWith("/localini:", StringComparison.OrdinalIgnoreCase) || string.Equals(arg, "/admin", StringComparison.OrdinalIgnoreCase) || arg.StartsWith("/_webatsStopIE:", StringComparison.OrdinalIgnoreCase))
                    continue; // read by the host itself
                else if (arg.StartsWith("twtshell-webats-url:", StringComparison.OrdinalIgnoreCase))
                    p.WebATS = arg;
                else if (p.ATSModule.Length == 0)
                    p.ATSModule = arg;
            }
            return p;
        }

        static bool Switch(string arg, string name, out string value)
        {
            value = null;
            if (!arg.StartsWith(name, StringComparison.OrdinalIgnoreCase))
                return false;
            value = arg.Substring(name.Length).Trim('"');
            return true;
        }
    }
}
