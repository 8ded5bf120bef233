using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace VelriRen
{
    /// <summary>
    /// The few Windows API calls the shell makes, each done with the .NET facility that does the
    /// same job where the API itself is not there.
    /// </summary>
    public static class Win32
    {
        public const int WM_MOUSEACTIVATE = (int)Msgs.WM_MOUSEACTIVATE;

        public enum Msgs
        {
            WM_NCACTIVATE = 0x0086,
            WM_NCLBUTTONDOWN = 0x00A1,
            WM_NCLBUTTONDBLCLK = 0x00A3,
            WM_NCRBUTTONDOWN = 0x00A4,
            WM_NCRBUTTONDBLCLK = 0x00A6,
            WM_NCMBUTTONDOWN = 0x00A7,
            WM_NCMBUTTONDBLCLK = 0x00A9,
            WM_SYSCOMMAND = 0x0112,
            WM_LBUTTONDOWN = 0x0201,
            WM_LBUTTONDBLCLK = 0x0203,
            WM_RBUTTONDOWN = 0x0204,
            WM_RBUTTONDBLCLK = 0x0206,
            WM_MBUTTONDOWN = 0x0207,
            WM_MBUTTONDBLCLK = 0x0209,
            WM_PARENTNOTIFY = 0x0210,
            WM_MOUSEACTIVATE = 0x0021,
        }

        public static class Kernel32
        {
            static readonly Dictionary<int, EventWaitHandle> m_Events = new Dictionary<int, EventWaitHandle>();
            static int m_LastEvent = 0;

            /// <summary>
            /// A named event other processes can open; the number returned stands for it until
            /// CloseHandle.
            /// </summary>
            public static int CreateEvent(int eventAttributes, bool manualReset, bool initialState, string name)
            {
                EventWaitHandle ev = new EventWaitHandle(initialState, manualReset ? EventResetMode.ManualReset : EventResetMode.AutoReset, name);
                lock (m_Events)
                {
                    m_Events[++m_LastEvent] = ev;
                    return m_LastEvent;
                }
            }

            public static bool CloseHandle(int handle)
            {
                EventWaitHandle ev;
                lock (m_Events)
                {
                    if (!m_Events.TryGetValue(handle, out ev))
                        return false;
                    m_Events.Remove(handle);
                }
                ev.Close();
                return true;
            }

            /// <summary>
            /// False, as the API answers, when the file cannot be deleted.
            /// </summary>
            public static bool DeleteFile(string fileName)
            {
                try
                {
                    if (!File.Exists(fileName))
                        return false;
                    File.Delete(fileName);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public static class User32
        {
            /// <summary>
            /// Hands the message to the window procedure of this program's control with that
            /// handle and returns its result; 0 when no such control exists.
            /// </summary>
            public static int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
            {
                Control control = Control.FromHandle(hWnd);
                if (control == null)
                    return 0;
                object[] args = { Message.Create(hWnd, msg, wParam, lParam) };
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
                return ((Message)args[0]).Result.ToInt32();
            }

            /// <summary>
            /// Takes the mouse capture from whichever control of this program holds it.
            /// </summary>
            public static bool ReleaseCapture()
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (ReleaseCapture(form))
                        return true;
                }
                return false;
            }

            static bool ReleaseCapture(Control control)
            {
                if (control.Capture)
                {
                    control.Capture = false;
                    return true;
                }
                foreach (Control child in control.Controls)
                {
                    if (ReleaseCapture(child))
                        return true;
                }
                return false;
            }
        }

        public static class Gdi32
        {
            /// <summary>
            /// GDI+ here draws at once and batches nothing, so there is nothing to flush.
            /// </summary>
            public static bool GdiFlush()
            {
                return true;
            }
        }

        public static class Ole32
        {
            /// <summary>
            /// Without COM no library is loaded that could be freed.
            /// </summary>
            public static void Call_CoFreeUnusedLibraries_100_times()
            {
            }
        }
    }
}
