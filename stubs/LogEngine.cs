// Stand-in for the native log engine (PrileRix: the LOGManFactory, CLOGManager and
// CLogAsyncMessage COM classes).
// Each named manager keeps its messages. The message catalogue is not here, so a message is
// formatted as its name followed by its parameters ("name: p1, p2"); with the DIRECTTEXT or
// DIRECTHTML flag the name is the text itself and %1, %2 ... take the parameters. Once
// OpenMsgFile has named a folder, every message is appended to <folder>/<manager name>.log.
// Show lists the log in a simple window, MsgBox asks through a WinForms message box.
// Level tokens: IncLevel returns the new level (1, 2 ...); DecLevel(n) goes back to level n - 1,
// DecLevel(0) goes one level down.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace PrileRix
{
    /// <summary>
    /// Managers live in one static, case-insensitive table, so every factory and every async
    /// message that uses the same name reaches the same CLOGManagerClass. A message is built in
    /// steps under that manager's Sync lock: BeginMsg opens it only while the manager is unlocked
    /// and active, SetParam calls add parameters only while it is open, and Msg, MsgBox or
    /// GetMsgHTML format those parameters and close it. CLogAsyncMessageClass holds Sync across the
    /// whole sequence, and because Monitor locks are reentrant, the inner locks do not block.
    /// </summary>
    public class LOGManFactory : ILOGManFactory
    {
        static readonly Dictionary<string, CLOGManagerClass> s_managers = new Dictionary<string, CLOGManagerClass>(StringComparer.OrdinalIgnoreCase);

        public CLOGManager CreateNamedManager(string Name)
        {
            return GetManager(Name);
        }

        internal static CLOGManagerClass GetManager(string name)
        {
            lock (s_managers)
            {
                CLOGManagerClass manager;
                if (!s_managers.TryGetValue(name, out manager))
                {
                    manager = new CLOGManagerClass(name);
                    s_managers.Add(name, manager);
                }
                return manager;
            }
        }
    }

    public class CLOGManagerClass : CLOGManager
    {
        readonly string m_name;
        string m_description;
        string m_logFile;
        readonly List<string> m_lines = new List<string>();
        readonly List<bool> m_hidden = new List<bool>();

        bool m_begun;
        LOGMsgType m_type;
        readonly List<KeyValuePair<string, bool>> m_params = new List<KeyValuePair<string, bool>>();

        int m_level;
        int m_lock;
        int m_lockShow;
        int m_active = 1;
        bool m_lowPriority;
        Form m_window;

        internal readonly object Sync = new object();

        internal CLOGManagerClass(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
        }

        public bool OpenMsgFile(string obsolete1, string folder)
        {
            if (!Directory.Exists(folder))
            {
                return false;
            }
            lock (Sync)
            {
                m_logFile = Path.Combine(folder, m_name + ".log");
            }
            return true;
        }

        public void SetDescription(string text)
        {
            m_description = text;
        }

        /// <summary>
        /// There is no catalogue to build here, so builder mode changes nothing.
        /// </summary>
        public void EnterToTWTLMBuilderMode()
        {
        }

        public bool BuildTWTLM(string srcfile, string binfile)
        {
            if (!File.Exists(srcfile))
            {
                return false;
            }
            File.Copy(srcfile, binfile, true);
            return true;
        }

        public bool BeginMsg(LOGMsgType msgtype)
        {
            lock (Sync)
            {
                m_params.Clear();
                m_begun = (m_lock == 0) && (m_active > 0);
                m_type = msgtype;
                return m_begun;
            }
        }

        public bool BeginMsgCalled
        {
            get { lock (Sync) { return m_begun; } }
        }

        public void SetParam(string val)
        {
            SetParamEx(val, LOGParamFlags.LOG_PARAM_NOFLAGS);
        }

        public void SetParamEx(string val, LOGParamFlags flags)
        {
            lock (Sync)
            {
                if (m_begun)
                {
                    m_params.Add(new KeyValuePair<string, bool>(val ?? String.Empty, (flags & LOGParamFlags.LOG_PARAM_RAWTEXT_FLAG) != 0));
                }
            }
        }

        public void SetNumParamEx(int val, LOGParamFlags flags)
        {
            SetParamEx(val.ToString(), flags);
        }

        public void Msg(string msgname, LOGMsgFlags flags)
        {
            Msg2(msgname, flags, null);
        }

        public void Msg2(string msgname, LOGMsgFlags flags, string msgname_for_log)
        {
            lock (Sync)
            {
                if (!m_begun)
                {
                    return;
                }
                string text = Format(msgname, flags, false);
                if (msgname_for_log != null)
                {
                    text += "  [" + msgname_for_log + "]";
                }
                Write(text);
                m_begun = false;
                m_params.Clear();
            }
        }

        public void CancelMsg()
        {
            lock (Sync)
            {
                m_begun = false;
                m_params.Clear();
            }
        }

        public string GetMsgHTML(string msgname, LOGMsgFlags flags)
        {
            lock (Sync)
            {
                string text = Format(msgname, flags, true);
                m_begun = false;
                m_params.Clear();
                return text;
            }
        }

        public LOGMsgBoxResults MsgBox(int hParent, string msgname, LOGMsgFlags flags, LOGMsgBoxFlags msgbox_flags)
        {
            string text;
            lock (Sync)
            {
                text = Format(msgname, flags, false);
                if (m_begun)
                {
                    Write(text);
                }
                m_begun = false;
                m_params.Clear();
            }

            MessageBoxButtons buttons = ((msgbox_flags & LOGMsgBoxFlags.LOG_MSGBOX_YESNO) != 0) ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.None;
            if ((msgbox_flags & LOGMsgBoxFlags.LOG_MSGBOX_ICONERROR) != 0)
            {
                icon = MessageBoxIcon.Error;
            }
            else if ((msgbox_flags & LOGMsgBoxFlags.LOG_MSGBOX_ICONQUESTION) != 0)
            {
                icon = MessageBoxIcon.Question;
            }
            // DialogResult.OK, Yes and No are 1, 6 and 7, the values of LOGMsgBoxResults.
            return (LOGMsgBoxResults)(int)MessageBox.Show(Owner(hParent), text, m_description ?? m_name, buttons, icon);
        }

        public void Show(int hParent)
        {
            string text;
            lock (Sync)
            {
                if (m_lockShow > 0)
                {
                    return;
                }
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < m_lines.Count; i++)
                {
                    if (!m_hidden[i])
                    {
                        sb.AppendLine(m_lines[i]);
                    }
                }
                text = sb.ToString();
            }

            if ((m_window == null) || m_window.IsDisposed)
            {
                m_window = new Form();
                m_window.Text = m_description ?? m_name;
                m_window.Width = 800;
                m_window.Height = 500;
                TextBox box = new TextBox();
                box.Multiline = true;
                box.ReadOnly = true;
                box.WordWrap = false;
                box.ScrollBars = ScrollBars.Both;
                box.Dock = DockStyle.Fill;
                m_window.Controls.Add(box);
            }
            m_window.Controls[0].Text = text;
            if (!m_window.Visible)
            {
                m_window.Show(Owner(hParent));
            }
            m_window.Activate();
        }

        public void ShowTechSupportInfo(int hParent)
        {
            MessageBox.Show(Owner(hParent), (m_description ?? m_name) + Environment.NewLine + m_logFile, m_name);
        }

        public void Activate()
        {
            lock (Sync) { m_active++; }
        }

        public void Deactivate()
        {
            lock (Sync)
            {
                if (m_active > 0)
                {
                    m_active--;
                }
            }
        }

        public bool IsActive()
        {
            lock (Sync) { return m_active > 0; }
        }

        public void Lock()
        {
            lock (Sync) { m_lock++; }
        }

        public void Unlock()
        {
            lock (Sync)
            {
                if (m_lock > 0)
                {
                    m_lock--;
                }
            }
        }

        public void ResetLock()
        {
            lock (Sync) { m_lock = 0; }
        }

        public bool IsLocked()
        {
            lock (Sync) { return m_lock > 0; }
        }

        public void LockShow()
        {
            lock (Sync) { m_lockShow++; }
        }

        public void UnlockShow()
        {
            lock (Sync)
            {
                if (m_lockShow > 0)
                {
                    m_lockShow--;
                }
            }
        }

        public void ResetLockShow()
        {
            lock (Sync) { m_lockShow = 0; }
        }

        public bool ShowIsLocked()
        {
            lock (Sync) { return m_lockShow > 0; }
        }

        public int IncLevel()
        {
            lock (Sync) { return ++m_level; }
        }

        public void DecLevel(int level)
        {
            lock (Sync)
            {
                if (level > 0)
                {
                    m_level = Math.Min(m_level, level - 1);
                }
                else if (m_level > 0)
                {
                    m_level--;
                }
            }
        }

        public void ResetLevels()
        {
            lock (Sync) { m_level = 0; }
        }

        public bool LowPriority
        {
            get { return m_lowPriority; }
            set { m_lowPriority = value; }
        }

        /// <summary>
        /// No debugger is started from here: the query is not asked and RunDebugger stays false.
        /// </summary>
        public bool QueryRunDebugger
        {
            set { }
        }

        public bool RunDebugger
        {
            get { return false; }
        }

        string Format(string msgname, LOGMsgFlags flags, bool html)
        {
            List<string> parts = new List<string>();
            foreach (KeyValuePair<string, bool> param in m_params)
            {
                bool raw = param.Value || ((flags & LOGMsgFlags.LOG_MSG_ALL_PARAMS_RAWTEXT_FLAG) != 0);
                parts.Add((html && !raw) ? WebUtility.HtmlEncode(param.Key) : param.Key);
            }

            if ((flags & (LOGMsgFlags.LOG_MSG_DIRECTTEXT_FLAG | LOGMsgFlags.LOG_MSG_DIRECTHTML_FLAG)) != 0)
            {
                string text = msgname;
                // From the highest number down, so %1 does not take the start of %10.
                for (int i = parts.Count; i >= 1; i--)
                {
                    text = text.Replace("%" + i, parts[i - 1]);
                }
                return text;
            }

            if (html)
            {
                msgname = WebUtility.HtmlEncode(msgname);
            }
            if (((flags & LOGMsgFlags.LOG_MSG_NOPARAMS_FLAG) != 0) || (parts.Count == 0))
            {
                return msgname;
            }
            if ((flags & LOGMsgFlags.LOG_MSG_HIDEMSGNAME_FLAG) != 0)
            {
                return String.Join(", ", parts);
            }
            return msgname + ": " + String.Join(", ", parts);
        }

        void Write(string text)
        {
            LOGMsgType kind = (LOGMsgType)((int)m_type & 0xFFFF);
            string line = String.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1,-18} {2}{3}", DateTime.Now, kind, new String(' ', 2 * m_level), text);
            m_lines.Add(line);
            m_hidden.Add((m_type & LOGMsgType.LOG_ALWAYS_HIDE_FLAG) != 0);
            if (m_logFile != null)
            {
                File.AppendAllText(m_logFile, line + Environment.NewLine, Encoding.UTF8);
            }
        }

        static IWin32Window Owner(int hParent)
        {
            return (hParent != 0) ? Control.FromHandle((IntPtr)hParent) : null;
        }
    }

    public class CLogAsyncMessageClass : CLogAsyncMessage
    {
        readonly List<KeyValuePair<string, LOGParamFlags>> m_params = new List<KeyValuePair<string, LOGParamFlags>>();

        public void SetParam(string val, LOGParamFlags flags)
        {
            m_params.Add(new KeyValuePair<string, LOGParamFlags>(val, flags));
        }

        public void Msg(string managerName, LOGMsgType msgtype, string msgname, LOGMsgFlags flags)
        {
            CLOGManagerClass manager = LOGManFactory.GetManager(managerName);
            lock (manager.Sync)
            {
                if (manager.BeginMsg(msgtype))
                {
                    foreach (KeyValuePair<string, LOGParamFlags> param in m_params)
                    {
                        manager.SetParamEx(param.Key, param.Value);
                    }
                    manager.Msg(msgname, flags);
                }
            }
            m_params.Clear();
        }
    }
}
