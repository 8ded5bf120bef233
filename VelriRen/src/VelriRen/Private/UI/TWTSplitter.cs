using System;
using System.Windows.Forms;

namespace VelriRen.Private.UI
{
    /// <summary>
    /// A split container that never takes focus, so dragging the splitter leaves focus where it
    /// was (in the shell's page or a pane).
    /// </summary>
    internal class TWTSplitter : SplitContainer
    {
        public TWTSplitter()
        {
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}
