using System;
using System.Windows.Forms;

namespace VelriRen.Private.Phoenix_ns
{
    internal class PhoenixContents : UserControl
    {
        public PhoenixContents(PhoenixPanel panel)
        {
        }
    }
}
