/*
 * Confirmation dialog over a fixed local HTML page: cmdDoLink closes it with Yes, cmdCancel or Esc
 * with Cancel, and NotAsk reports the checkbox state.
 */
using System;
using System.Windows.Forms;

namespace VelriRen.Private.Phoenix_ns
{
    public partial class frmNavigatetoNewProcess : Form
    {
        public frmNavigatetoNewProcess()
        {
            InitializeComponent();
            twtShellWebWindow1.Navigate("twtch://local/twtshell/Phoenix/NavigateToNewProcess.htm");
        }

        public bool NotAsk
        {
            get
            {
                return chkNotAsk.Checked;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void cmdDoLink_Click(object sender, EventArgs e)
        {
            // Yes rather than OK is the consent result callers must test for.
            DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
