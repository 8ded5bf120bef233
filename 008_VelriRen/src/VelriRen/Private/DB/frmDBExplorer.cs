using System;
using System.Windows.Forms;

namespace VelriRen.Private.DB
{
    internal class frmDBExplorer : Form
    {
    }
}
