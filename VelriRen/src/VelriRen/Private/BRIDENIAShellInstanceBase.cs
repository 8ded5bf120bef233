/*
 * Declares the abstract operations of a shell session, Run, Run_Init, Run_Idle and Run_Done,
 * together with the RunParams_t parameter bag that Run and Run_Init receive.
 */
using System.Diagnostics.CodeAnalysis;


namespace VelriRen.Private
{
    /// <summary>
    /// Base for one shell session. The internal constructor limits subclasses to this assembly, and
    /// CreateInstance always returns a BRIDENIAShellInstance.
    /// </summary>
    public abstract class BRIDENIAShellInstanceBase
    {
        /// <summary>
        /// A mutable bag of public fields. Its string fields start as empty strings rather than
        /// null and moduleId starts at -1, while the bool, int and reference fields keep the
        /// defaults false, 0 and null.
        /// </summary>
        public class RunParams_t
        {
            public string ATSModule = string.Empty;
            public string RDRParam = string.Empty;
            public string RDRCaption = string.Empty;
            public string DebugPassword = string.Empty;
            public string _StartEventName = string.Empty;
            public string WebATS = string.Empty;
            public string _WebATSFrom = string.Empty;
            public int moduleId = -1;
            public string config_inrunshellmode_view = string.Empty;
            public string twtreport = string.Empty;
            public string linkobj = string.Empty;
            public string appdata = string.Empty;
            public bool DebugMode;
            public int _hWndBRIDENIAShellExe;
            public CSplashScreen _SplashScreen;
            public bool AlwaysDemo;
            public bool config;
            public bool _VB6Run;
            public object _VB6RunDebugForm;
            public bool config_inrunshellmode;
            public System.Windows.Forms.Form _BRIDENIAShellEXEForm;
        }

        /// <summary>
        /// Builds a new instance on every call; nothing is cached or shared between calls.
        /// </summary>
        public static BRIDENIAShellInstanceBase CreateInstance()
        {
            return new BRIDENIAShellInstance();
        }

        public abstract void Run(RunParams_t runParams);

        public abstract bool Run_Init(RunParams_t runParams);

        public abstract bool Run_Idle();

        public abstract void Run_Done();

        internal BRIDENIAShellInstanceBase()
        {
        }
    }
}
