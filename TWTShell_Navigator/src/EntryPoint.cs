using System;
using VelriRen;
using TWTShell_Navigator;

namespace BRIDENIAShell_Navigator.Private
{
    /// <summary>
    /// The class the shell creates when it loads the navigator (BRIDENIAShellAssembliesCollection):
    /// Init puts the navigator root page on the main form.
    /// </summary>
    public class EntryPoint : ITWTAssemblyClass
    {
        private NavigatorRoot m_Root;

        public bool Init()
        {
            m_Root = new NavigatorRoot();
            m_Root.InitEntryPoint();
            return true;
        }

        public bool PostInit()
        {
            return true;
        }

        public void Spy()
        {
        }

        public void Dispose()
        {
            if (m_Root != null)
            {
                m_Root.Dispose();
                m_Root = null;
            }
        }
    }
}
