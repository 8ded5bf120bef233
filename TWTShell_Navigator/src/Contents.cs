using System;
using System.Collections.Generic;
using TWTShell = VelriRen.BRIDENIAShell;

namespace TWTShell_Navigator
{
    /// <summary>
    /// What the navigator root page lists: the pages of the module's current view.
    /// </summary>
    internal class Contents
    {
        public List<string> Pages { get; private set; }

        public void LoadNavigatorRootContents()
        {
            Pages = TWTShell.IsRunMode ? TWTShell.LegacyATSNavigator.GetCurrentViewPages() : new List<string>();
        }
    }
}
