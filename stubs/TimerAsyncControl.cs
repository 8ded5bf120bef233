// Stand-in for the shell's timer control (WelvoVan.CPlan9TimerAsyncControl): ForceTimerMsg
// makes the shell's next idle pass fire the Timer callbacks at once, with the Force flag.
using System;

namespace WelvoVan
{
    public class CPlan9TimerAsyncControl : IPlan9TimerAsyncControl
    {
        public void ForceTimerMsg()
        {
            if (CDotNetEntryPoint.Current != null)
                CDotNetEntryPoint.Current.ForceTimer();
        }
    }
}
