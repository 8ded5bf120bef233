// Stand-in for the shell's helper library: the static helpers of BRIDENIAShellMinObject and the
// "TWTX" object (BRIDENIAShellMinObj) that GetTWTX hands out.
// INI files are read and written as plain text ([section], key=value, ';' comments; sections and
// keys without regard to case; '\' and '/' both separate folders). Settings (GetSetting,
// SaveSetting) are one INI file per user, <ApplicationData>/BRIDENIAShell/settings.ini, with the
// setting path as section. Mode flags, the module id and the WebATS value are kept in memory.
// A WebATS value "<file>:A28DEDDD_BRIDENIAWebATS" names an INI file whose [webats] section gives
// the facts GetWebATSModeInfo answers: url, proxy_user, proxy_password, user, password, http10,
// storage, and manifest<N>/folder<N> (N from 0) for the data sets.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WelvoVan;

namespace VelriRen.Private
{
    /// <summary>
    /// The shell helpers and the shared TWTX object are kept in process memory and plain INI text.
    /// GetTWTX builds one BRIDENIAShellMinObjClass on its first call and returns that same object
    /// afterwards. The object registers itself as a message filter, so FirstKeyDown and DblClick
    /// follow the keyboard and mouse messages of the application's message loop. Settings, INI and
    /// WebATS lookups all go through IniFile, which holds one lock while it reads or rewrites a
    /// file. Files and store URLs come back as ManagedIStream objects over an in-memory copy of
    /// their bytes.
    /// </summary>
    public static class BRIDENIAShellMinObject
    {
        internal const string ShellName = "BRIDENIAShell";
        public const int SW_NORMAL = 1;

        static BRIDENIAShellMinObjClass s_twtx;

        [Flags]
        public enum GoUpPathFlags
        {
            None = 0x00,
            EmptyPathProduceEmptyResult = 0x01,
            EmptyPathProduceRootPathResult = 0x02
        }

        public static BRIDENIAShellMinObj GetTWTX()
        {
            if (s_twtx == null)
                s_twtx = new BRIDENIAShellMinObjClass();
            return s_twtx;
        }

        internal static BRIDENIAShellMinObjClass TWTX
        {
            get { return (BRIDENIAShellMinObjClass)GetTWTX(); }
        }

        /// <summary>
        /// The per-user folder of the settings file.
        /// </summary>
        internal static string SettingsFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ShellName); }
        }

        internal static string SettingsFile
        {
            get { return Path.Combine(SettingsFolder, "settings.ini"); }
        }

        /// <summary>
        /// A path as this system writes it: '\' becomes the folder separator.
        /// </summary>
        internal static string LocalPath(string path)
        {
            if (path == null)
                return string.Empty;
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }

        public static string GoUpPath(string rootPath, string path)
        {
            return GoUpPathEx(rootPath, path, GoUpPathFlags.None);
        }

        /// <summary>
        /// A relative path is taken from rootPath ("..\" goes up); a rooted one stays as it is. An
        /// empty path gives an empty result, or rootPath with EmptyPathProduceRootPathResult.
        /// </summary>
        public static string GoUpPathEx(string rootPath, string path, GoUpPathFlags flags)
        {
            if (string.IsNullOrEmpty(rootPath))
                return string.Empty;
            if (string.IsNullOrEmpty(path))
                return (flags & GoUpPathFlags.EmptyPathProduceRootPathResult) != 0 ? rootPath : string.Empty;
            path = LocalPath(path);
            if (Path.IsPathRooted(path))
                return path;
            return Path.GetFullPath(Path.Combine(LocalPath(rootPath), path));
        }

        public static string GetIniSetting(string file, string section, string key, string def)
        {
            return IniFile.Read(file, section, key, def);
        }

        public static string GetIniSetting(string file, string section, string key)
        {
            return IniFile.Read(file, section, key, string.Empty);
        }

        public static void WriteIniSetting(string file, string section, string key, string setting)
        {
            IniFile.Write(file, section, key, setting);
        }

        /// <summary>
        /// The per-user settings folder once it exists, else the shell's own folder.
        /// </summary>
        public static string GetLocalIniFolder()
        {
            return Directory.Exists(SettingsFolder) ? SettingsFolder : GetTWTShellRootPath();
        }

        public static string GetGlobalIniFolder()
        {
            return GetTWTShellRootPath();
        }

        public static string GetSetting(string path, string name, string def)
        {
            return IniFile.Read(SettingsFile, path, name, def);
        }

        public static int GetLongSetting(string path, string name, int def)
        {
            int value;
            return int.TryParse(GetSetting(path, name, string.Empty).Trim(), out value) ? value : def;
        }

        public static bool SaveSetting(string path, string name, string setting)
        {
            try
            {
                IniFile.Write(SettingsFile, path, name, setting);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        public static string CreateGUID()
        {
            return Guid.NewGuid().ToString("D").ToUpperInvariant();
        }

        /// <summary>
        /// Opens file with the system's handler (operation is the verb, showCmd and EtcParent are
        /// not used here).
        /// </summary>
        public static bool ShellExecute(IntPtr hWnd, string operation, string file, string cmdLineParams, string dir, int showCmd, string EtcParent)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, cmdLineParams ?? string.Empty);
            info.UseShellExecute = true;
            if (!string.IsNullOrEmpty(operation))
                info.Verb = operation;
            if (!string.IsNullOrEmpty(dir))
                info.WorkingDirectory = LocalPath(dir);
            try
            {
                using (Process.Start(info))
                {
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool ShellExecute(IntPtr hWnd, string operation, string file, string cmdLineParams, string dir, int showCmd)
        {
            return ShellExecute(hWnd, operation, file, cmdLineParams, dir, showCmd, string.Empty);
        }

        public static void CenterWindowInWindow(IntPtr hWindow, IntPtr in_hWindow)
        {
            Control window = Control.FromHandle(hWindow);
            Control inWindow = Control.FromHandle(in_hWindow);
            if (window == null || inWindow == null)
                return;
            Rectangle outer = inWindow.RectangleToScreen(inWindow.ClientRectangle);
            Point location = new Point(outer.Left + (outer.Width - window.Width) / 2, outer.Top + (outer.Height - window.Height) / 2);
            window.Location = window.Parent == null ? location : window.Parent.PointToClient(location);
        }

        static bool IsWindowsVersion(int major, int minor)
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT && os.Version >= new Version(major, minor);
        }

        public static bool IsWin200OrHigh()
        {
            return IsWindowsVersion(5, 0);
        }

        public static bool IsWinXPOrHigh()
        {
            return IsWindowsVersion(5, 1);
        }

        public static bool IsWinVIOrHigh()
        {
            return IsWindowsVersion(6, 0);
        }

        public static bool SpyMode
        {
            get { return TWTX.SpyModeOn; }
        }

        /// <summary>
        /// No licence is held here, so the viewer keeps running unlicensed.
        /// </summary>
        public static void CortonaSetLicense(object cortona)
        {
        }

        /// <summary>
        /// The folder of the shell's assemblies.
        /// </summary>
        public static string GetTWTShellRootPath()
        {
            return Path.GetDirectoryName(typeof(BRIDENIAShellMinObject).Assembly.Location);
        }

        /// <summary>
        /// As BRIDENIAShell.Utility.Convert.StringToBool; null reads as an empty text.
        /// </summary>
        public static bool StringToBool(string value, bool def)
        {
            return VelriRen.BRIDENIAShell.Utility.Convert.StringToBool(value ?? string.Empty, def);
        }

        /// <summary>
        /// Starts another shell process (the program this process runs) with the given arguments.
        /// </summary>
        public static bool RunBRIDENIAShell_EXE(string args)
        {
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry == null)
                return false;
            ProcessStartInfo info;
            if (Type.GetType("Mono.Runtime") != null)
                info = new ProcessStartInfo("mono", "\"" + entry.Location + "\" " + args);
            else
                info = new ProcessStartInfo(entry.Location, args);
            info.UseShellExecute = false;
            try
            {
                using (Process.Start(info))
                {
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static class SwitchToBRIDENIAShellExe
        {
            internal static string StartEvent { get; private set; }

            /// <summary>
            /// Names the event that tells a waiting shell program this process has started.
            /// </summary>
            public static void SetStartEvent(string name)
            {
                StartEvent = name ?? string.Empty;
            }
        }
    }

    /// <summary>
    /// Reads and writes INI files.
    /// </summary>
    internal static class IniFile
    {
        static readonly object s_lock = new object();

        static List<string> ReadLines(string file)
        {
            file = BRIDENIAShellMinObject.LocalPath(file);
            if (!File.Exists(file))
                return new List<string>();
            return new List<string>(File.ReadAllLines(file));
        }

        static bool IsSection(string line, out string name)
        {
            string t = line.Trim();
            name = null;
            if (t.Length < 2 || t[0] != '[' || t[t.Length - 1] != ']')
                return false;
            name = t.Substring(1, t.Length - 2).Trim();
            return true;
        }

        static bool IsKey(string line, out string key, out string value)
        {
            key = value = null;
            string t = line.Trim();
            int eq = t.IndexOf('=');
            if (t.Length == 0 || t[0] == ';' || eq <= 0)
                return false;
            key = t.Substring(0, eq).Trim();
            value = t.Substring(eq + 1).Trim();
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
                value = value.Substring(1, value.Length - 2);
            return true;
        }

        public static string Read(string file, string section, string key, string def)
        {
            if (string.IsNullOrEmpty(file))
                return def;
            foreach (KeyValuePair<string, string> kv in ReadSection(file, section))
            {
                if (string.Equals(kv.Key, key, StringComparison.OrdinalIgnoreCase))
                    return kv.Value;
            }
            return def;
        }

        /// <summary>
        /// The keys of a section in file order.
        /// </summary>
        public static List<KeyValuePair<string, string>> ReadSection(string file, string section)
        {
            List<KeyValuePair<string, string>> res = new List<KeyValuePair<string, string>>();
            lock (s_lock)
            {
                bool inSection = false;
                foreach (string line in ReadLines(file))
                {
                    string name, k, v;
                    if (IsSection(line, out name))
                        inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                    else if (inSection && IsKey(line, out k, out v))
                        res.Add(new KeyValuePair<string, string>(k, v));
                }
            }
            return res;
        }

        public static void Write(string file, string section, string key, string value)
        {
            file = BRIDENIAShellMinObject.LocalPath(file);
            lock (s_lock)
            {
                List<string> lines = ReadLines(file);
                int sectionLine = -1, end = lines.Count;
                for (int i = 0; i < lines.Count; i++)
                {
                    string name, k, v;
                    if (IsSection(lines[i], out name))
                    {
                        if (sectionLine >= 0)
                        {
                            end = i;
                            break;
                        }
                        if (string.Equals(name, section, StringComparison.OrdinalIgnoreCase))
                            sectionLine = i;
                    }
                    else if (sectionLine >= 0 && IsKey(lines[i], out k, out v) && string.Equals(k, key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        Save(file, lines);
                        return;
                    }
                }
                if (sectionLine < 0)
                {
                    lines.Add("[" + section + "]");
                    end = lines.Count;
                }
                while (end > sectionLine + 1 && lines[end - 1].Trim().Length == 0)
                    end--;
                lines.Insert(end, key + "=" + value);
                Save(file, lines);
            }
        }

        static void Save(string file, List<string> lines)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(file, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}

namespace WelvoVan
{
    using VelriRen.Private;

    public class BRIDENIAShellMinObjClass : BRIDENIAShellMinObj, IMessageFilter
    {
        internal const string WebATSSuffix = ":A28DEDDD_BRIDENIAWebATS";

        bool m_invisibleMainFrame;
        bool m_firstKeyDown;
        readonly HashSet<long> m_keysDown = new HashSet<long>();
        bool m_dblClick;
        long m_lockedNcActivate;
        string m_webATS = string.Empty;

        internal bool DemoMode { get; private set; }
        internal bool RunMode { get; private set; }
        internal bool ConfigMode { get; private set; }
        internal bool SpyModeOn { get; set; }
        internal bool InvisibleMainFrameTWTSHELLEXEMode { get; private set; }
        internal long LockedNcActivateWindow { get { return m_lockedNcActivate; } }

        public BRIDENIAShellMinObjClass()
        {
            ModuleId = -1;
            Application.AddMessageFilter(this);
        }

        // keys and mouse buttons as the message loop sees them; a key-down is the first one when
        // the key has not gone down since it last went up (a repeat comes without a key-up)
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0100: // WM_KEYDOWN
                case 0x0104: // WM_SYSKEYDOWN
                    m_firstKeyDown = m_keysDown.Add(m.WParam.ToInt64());
                    break;
                case 0x0101: // WM_KEYUP
                case 0x0105: // WM_SYSKEYUP
                    m_keysDown.Remove(m.WParam.ToInt64());
                    break;
                case 0x0201: // WM_LBUTTONDOWN
                case 0x0204: // WM_RBUTTONDOWN
                case 0x0207: // WM_MBUTTONDOWN
                    m_dblClick = false;
                    break;
                case 0x0203: // WM_LBUTTONDBLCLK
                case 0x0206: // WM_RBUTTONDBLCLK
                case 0x0209: // WM_MBUTTONDBLCLK
                    m_dblClick = true;
                    break;
            }
            return false;
        }

        public bool IsInvisibleMainFrameMode()
        {
            return m_invisibleMainFrame;
        }

        public void SetInvisibleMainFrameMode()
        {
            m_invisibleMainFrame = true;
        }

        public void SetInvisibleMainFrameTWTSHELLEXEMode()
        {
            m_invisibleMainFrame = true;
            InvisibleMainFrameTWTSHELLEXEMode = true;
        }

        public void AlwaysRunInDemoMode()
        {
            DemoMode = true;
        }

        public void SetRunMode(bool runMode)
        {
            RunMode = runMode;
        }

        public void SetConfigMode(bool configMode)
        {
            ConfigMode = configMode;
        }

        public int ModuleId { get; set; }

        public string WebATS
        {
            get { return m_webATS; }
            set { m_webATS = value ?? string.Empty; }
        }

        public string GetWebATSModeInfo(int what, int idx)
        {
            if (!m_webATS.EndsWith(WebATSSuffix))
                return string.Empty;
            string file = m_webATS.Substring(0, m_webATS.Length - WebATSSuffix.Length);
            string key;
            switch (what)
            {
                case 2: key = "url"; break;
                case 3: key = "proxy_user"; break;
                case 4: key = "proxy_password"; break;
                case 5: key = "user"; break;
                case 6: key = "password"; break;
                case 7: key = "http10"; break;
                case 8: key = "storage"; break;
                case 9: key = "manifest" + idx; break;
                case 10: key = "folder" + idx; break;
                default: return string.Empty;
            }
            return IniFile.Read(file, "webats", key, string.Empty);
        }

        public string GetIniSetting(string file, string section, string key, string def)
        {
            return IniFile.Read(file, section, key, def);
        }

        /// <summary>
        /// The file given with /localini: on the shell program's command line, else local.ini in
        /// the settings folder.
        /// </summary>
        public string GetBRIDENIAShellLocalIniPath()
        {
            string file = LocalIniArgument();
            return file != null ? Path.GetFullPath(BRIDENIAShellMinObject.LocalPath(file)) : Path.Combine(BRIDENIAShellMinObject.SettingsFolder, "local.ini");
        }

        public bool GetBRIDENIAShellLocalIniIsPredef()
        {
            return LocalIniArgument() != null;
        }

        static string LocalIniArgument()
        {
            foreach (string arg in Environment.GetCommandLineArgs())
            {
                if (arg.StartsWith("/localini:", StringComparison.OrdinalIgnoreCase) && arg.Length > "/localini:".Length)
                    return arg.Substring("/localini:".Length).Trim('"');
            }
            return null;
        }

        public string NormalizePath(string path)
        {
            string full = Path.GetFullPath(BRIDENIAShellMinObject.LocalPath(path));
            string root = Path.GetPathRoot(full);
            return full.Length > root.Length ? full.TrimEnd(Path.DirectorySeparatorChar) : full;
        }

        /// <summary>
        /// 'name' (file empty: global scope), 'tsf.page' (file is the module name before the first
        /// dot, name the rest: 'tsf.tsf.page' gives 'tsf' and 'tsf.page'), 'file:new.twts@name' or
        /// 'twts://C:/bin/new.twts/name'.
        /// </summary>
        public bool SplitFileTSFName(string fullTsfName, ref string file, ref string name)
        {
            string s = (fullTsfName ?? string.Empty).Trim();
            if (s.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                int at = s.LastIndexOf('@');
                if (at < 0)
                    return false;
                file = s.Substring(5, at - 5).Trim();
                name = s.Substring(at + 1).Trim();
            }
            else if (s.StartsWith("twts://", StringComparison.OrdinalIgnoreCase))
            {
                int slash = s.LastIndexOf('/');
                if (slash < "twts://".Length)
                    return false;
                file = s.Substring(7, slash - 7);
                name = s.Substring(slash + 1);
            }
            else if (s.IndexOf('.') > 0)
            {
                int dot = s.IndexOf('.');
                file = s.Substring(0, dot);
                name = s.Substring(dot + 1);
            }
            else
            {
                file = string.Empty;
                name = s;
            }
            return name.Length > 0;
        }

        /// <summary>
        /// 'name' and 'tsf.page' stay as they are; a page of a file becomes 'twts://' with the full
        /// path of the file, '/' and the name.
        /// </summary>
        public string NormalizeTSFName(string tsfName)
        {
            string file = null, name = null;
            if (!SplitFileTSFName(tsfName, ref file, ref name))
                return string.Empty;
            string s = tsfName.Trim();
            if (!s.StartsWith("file:", StringComparison.OrdinalIgnoreCase) && !s.StartsWith("twts://", StringComparison.OrdinalIgnoreCase))
                return s;
            return "twts://" + NormalizePath(file).Replace('\\', '/') + "/" + name;
        }

        /// <summary>
        /// A file: URL, a twtch: URL (read from the Lobo store) or a plain path; twts: pages cannot
        /// be read here and give null.
        /// </summary>
        public object GetStreamFromTwtsOrFileUrl(string url)
        {
            string path = url ?? string.Empty;
            if (path.StartsWith("twts:", StringComparison.OrdinalIgnoreCase))
                return null;
            if (path.StartsWith("twtch:", StringComparison.OrdinalIgnoreCase))
            {
                byte[] data = LantaTor.LoboStore.ReadUrl(path);
                return data == null ? null : new ManagedIStream(new MemoryStream(data));
            }
            if (path.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                Uri uri;
                path = Uri.TryCreate(path, UriKind.Absolute, out uri) ? uri.LocalPath : path.Substring(5);
            }
            path = BRIDENIAShellMinObject.LocalPath(path);
            if (!File.Exists(path))
                return null;
            return new ManagedIStream(new MemoryStream(File.ReadAllBytes(path)));
        }

        public string GetGUID()
        {
            return BRIDENIAShellMinObject.CreateGUID();
        }

        public LinkObject CreateLinkObject()
        {
            return new LinkObjectClass();
        }

        public TSFInfoHeader CreateTSFInfoHeader()
        {
            return new TSFInfoHeaderClass();
        }

        public object CreateTSFFile()
        {
            return new TSFFile();
        }

        public object CreatemouseZoom()
        {
            return new MouseZoom();
        }

        public bool FirstKeyDown
        {
            get { return m_firstKeyDown; }
        }

        public bool DblClick
        {
            get { return m_dblClick; }
        }

        public bool ActiveMouseScrollerInSomeOpening
        {
            get { return OpeningWindow.MouseScrollersActive > 0; }
        }

        public bool FocusInWindow(long hWnd)
        {
            Control c = Control.FromHandle((IntPtr)hWnd);
            return c != null && c.ContainsFocus;
        }

        /// <summary>
        /// Remembers the window whose next caption deactivation the shell holds back.
        /// </summary>
        public void LockNextWM_NCACTIVATE(long hWnd)
        {
            m_lockedNcActivate = hWnd;
        }

        public bool IsNestedWnd(long hWnd, long hWndParent, bool withOwned)
        {
            Control parent = Control.FromHandle((IntPtr)hWndParent);
            Control c = Control.FromChildHandle((IntPtr)hWnd);
            if (parent == null)
                return false;
            while (c != null)
            {
                if (c == parent)
                    return true;
                if (c.Parent != null)
                    c = c.Parent;
                else if (withOwned && c is ToolStripDropDown && ((ToolStripDropDown)c).OwnerItem != null)
                    c = ((ToolStripDropDown)c).OwnerItem.Owner;
                else if (withOwned && c is Form)
                    c = ((Form)c).Owner;
                else
                    c = null;
            }
            return false;
        }
    }
}

namespace WelvoVan
{
    using System.Runtime.InteropServices;
    using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

    /// <summary>
    /// A COM stream over a managed stream, as the shell hands out file and page text.
    /// </summary>
    internal class ManagedIStream : IStream
    {
        readonly Stream m_stream;

        public ManagedIStream(Stream stream)
        {
            m_stream = stream;
        }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            int read = m_stream.Read(pv, 0, cb);
            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt32(pcbRead, read);
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            m_stream.Write(pv, 0, cb);
            if (pcbWritten != IntPtr.Zero)
                Marshal.WriteInt32(pcbWritten, cb);
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            long pos = m_stream.Seek(dlibMove, (SeekOrigin)dwOrigin);
            if (plibNewPosition != IntPtr.Zero)
                Marshal.WriteInt64(plibNewPosition, pos);
        }

        public void SetSize(long libNewSize)
        {
            m_stream.SetLength(libNewSize);
        }

        public void CopyTo(System.Runtime.InteropServices.ComTypes.IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
        {
            byte[] buffer = new byte[(int)Math.Min(cb, m_stream.Length - m_stream.Position)];
            int read = m_stream.Read(buffer, 0, buffer.Length);
            pstm.Write(buffer, read, IntPtr.Zero);
            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt64(pcbRead, read);
            if (pcbWritten != IntPtr.Zero)
                Marshal.WriteInt64(pcbWritten, read);
        }

        public void Commit(int grfCommitFlags)
        {
            m_stream.Flush();
        }

        public void Revert()
        {
        }

        public void LockRegion(long libOffset, long cb, int dwLockType)
        {
        }

        public void UnlockRegion(long libOffset, long cb, int dwLockType)
        {
        }

        public void Stat(out STATSTG pstatstg, int grfStatFlag)
        {
            pstatstg = new STATSTG();
            pstatstg.type = 2; // STGTY_STREAM
            pstatstg.cbSize = m_stream.Length;
        }

        public void Clone(out System.Runtime.InteropServices.ComTypes.IStream ppstm)
        {
            MemoryStream copy = new MemoryStream();
            long pos = m_stream.Position;
            m_stream.Position = 0;
            m_stream.CopyTo(copy);
            m_stream.Position = copy.Position = pos;
            ppstm = new ManagedIStream(copy);
        }
    }
}
