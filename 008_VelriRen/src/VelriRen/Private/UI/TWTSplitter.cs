using System;
using System.Windows.Forms;

namespace VelriRen.Private.UI
{
    internal class TWTSplitter : SplitContainer
    {
    }
}
