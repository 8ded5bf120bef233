/*
 * Wraps a splash form and optionally chains to an earlier wrapper, passing hide and dispose calls
 * down that chain. It is visible to COM, and it returns null from InitializeLifetimeService so a
 * remoting lease on it does not expire. After SetDisableHideSplashScreen runs on a wrapper, that
 * wrapper and all earlier ones keep their forms open when BRIDENIA_HideSplashScreen is called.
 * Only Dispose clears that flag and closes the forms.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VelriRen.Private
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class CSplashScreen: MarshalByRefObject, IDisposable
    {
        frmSplashScreen _frm;
        CSplashScreen _prevSplashScreen;

        public override object InitializeLifetimeService()
        {
            return (null);
        }

        bool DisableHideSplashScreen
        {
            get;
            set;
        }

        public static void SafeDoneSplashScreen(CSplashScreen splashScreen)
        {
            if (splashScreen != null)
					splashScreen.Dispose();
        }
        
        public static bool SafeGetShowSplashAtStart(CSplashScreen splashScreen)
        {
            if (splashScreen != null)
                return splashScreen.GetShowSplashAtStart();
            return false;
        }

        public static void SafeSetDisableHideSplashScreen(CSplashScreen splashScreen)
        {
            if (splashScreen != null)
                splashScreen.SetDisableHideSplashScreen();
        }

        public CSplashScreen(bool showSplash)
            : this(showSplash, null)
        {
        }

        /// <summary>
        /// Takes the disabled-hide flag from its predecessor, and shows its own form at once.
        /// </summary>
        public CSplashScreen(bool showSplash, CSplashScreen prevSplashScreen)
        {
            _prevSplashScreen = prevSplashScreen;
            if (_prevSplashScreen != null && _prevSplashScreen.DisableHideSplashScreen)
                    DisableHideSplashScreen = true;
            _frm = new frmSplashScreen(showSplash);
            _frm.Show();
        }

        void SetDisableHideSplashScreen()
        {
            if (_prevSplashScreen != null)
                _prevSplashScreen.SetDisableHideSplashScreen();
            DisableHideSplashScreen = true;
        }

        bool GetShowSplashAtStart()
        {
            return ((_frm != null) && (_frm.ShowSplashAtStart));
        }

        [ComVisible(true)]
        public void BRIDENIA_HideSplashScreen()
        {
            if (_prevSplashScreen != null)
                _prevSplashScreen.BRIDENIA_HideSplashScreen();

            if (!DisableHideSplashScreen && _frm != null)
            {
                _frm.Dispose();
                _frm = null;
            }
        }

        [ComVisible(true)]
        public bool BRIDENIA_DotNetModule
        {
            get{return (true);}
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes earlier wrappers first, then clears this wrapper's flag so the following hide
        /// always closes the form. A second call does nothing, because the form and predecessor are
        /// already null.
        /// </summary>
        public void Dispose()
        {
            if (_prevSplashScreen != null)
            {
                _prevSplashScreen.Dispose();
                _prevSplashScreen = null;
            }
            DisableHideSplashScreen = false;
            BRIDENIA_HideSplashScreen();
        }

        #endregion
    }
}
