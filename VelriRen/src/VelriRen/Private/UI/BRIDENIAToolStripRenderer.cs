using System;
using System.Windows.Forms;

namespace VelriRen.Private.UI
{
    /// <summary>
    /// The shell's tool strip look: square corners and no border line under a docked strip.
    /// Drop-down menus keep their border.
    /// </summary>
    internal class BRIDENIAToolStripRenderer : ToolStripProfessionalRenderer
    {
        public BRIDENIAToolStripRenderer()
        {
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
                base.OnRenderToolStripBorder(e);
        }
    }
}
