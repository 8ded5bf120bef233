using System;
using System.Windows.Forms;

namespace VelriRen.Private.Phoenix_ns
{
    internal class PhoenixSearch : UserControl
    {
        public PhoenixSearch(PhoenixPanel panel)
        {
        }
    }
}
