// Stand-in for the shell's legacy UI object (dialogs and commands of the native shell).
using System;

namespace VelriRen.Private.TWTSHELM
{
    public class LegacyUIClass : LegacyUI
    {
        public int ExecuteLegacyUI(int cmd, int lp1, int lp2, string sp1, string sp2, ref string sresult)
        {
            return 0;
        }
    }
}
