// Stand-in for the shell's popup helper (CTWTPopupDialogOutsideMouseHandler): after Register it
// watches the message loop and calls OutsideClick for each mouse button press outside the
// registered window, until that window is destroyed or the helper is let go of (Dispose: the
// native helper stops watching when it is released).
using System;
using System.Windows.Forms;

namespace WelvoVan
{
    public class CTWTPopupDialogOutsideMouseHandler : ITWTPopupDialogOutsideMouseHandler, IMessageFilter, IDisposable
    {
        Control m_window;
        ITWTPopupDialogOutsideMouseHandlerCallback m_callback;

        public void Register(int hWnd, ITWTPopupDialogOutsideMouseHandlerCallback callback)
        {
            Dispose();
            m_window = Control.FromHandle((IntPtr)hWnd);
            m_callback = callback;
            if (m_window == null || callback == null)
                return;
            m_window.HandleDestroyed += Window_HandleDestroyed;
            Application.AddMessageFilter(this);
        }

        void Window_HandleDestroyed(object sender, EventArgs e)
        {
            Dispose();
        }

        public void Dispose()
        {
            if (m_window == null)
                return;
            Application.RemoveMessageFilter(this);
            m_window.HandleDestroyed -= Window_HandleDestroyed;
            m_window = null;
            m_callback = null;
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0201: // WM_LBUTTONDOWN
                case 0x0204: // WM_RBUTTONDOWN
                case 0x0207: // WM_MBUTTONDOWN
                case 0x00A1: // WM_NCLBUTTONDOWN
                case 0x00A4: // WM_NCRBUTTONDOWN
                case 0x00A7: // WM_NCMBUTTONDOWN
                    Control target = Control.FromChildHandle(m.HWnd);
                    for (Control c = target; c != null; c = c.Parent)
                    {
                        if (c == m_window)
                            return false;
                    }
                    if (m_callback != null)
                        m_callback.OutsideClick();
                    break;
            }
            return false;
        }
    }
}
