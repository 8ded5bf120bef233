// Stand-in for the native Lobo store (LantaTor: the CLoboManagerFactory, CLoboPACK,
// CLoboFolderBrowser and CLoboThreadSafeRawStreamFactory COM classes, and the manager, cookie
// and source lock objects they hand out).
// A source is a folder, a zip archive (.twtch), a pack being written, a chain of sources or a
// folder of another source. Sources, defines, registered applications and source locks belong to
// the process, so every manager sees them. twtch://local/<source>/<path> resolves into a source
// ("raw:" before the source name asks for the raw file, which is the same file here; a query
// after "?" is left aside). Paths take / or \ and ignore case. An ordinal folder holds its
// entries as files named 0, 1, 2 ... A pack is kept in memory and written as a zip archive by
// CreatePackEx, ClosePack and SavePackToFile; WriteText goes to the entry "lobopack$/text".
// Streams handed out are read-only copies with their own position.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace LantaTor
{
    static class LoboStore
    {
        const string c_UrlPrefix = "twtch://local/";

        static readonly Dictionary<string, LoboSource> s_sources = new Dictionary<string, LoboSource>(StringComparer.OrdinalIgnoreCase);
        internal static readonly Dictionary<string, object> s_defines = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal static readonly Dictionary<string, ILoboApplication> s_applications = new Dictionary<string, ILoboApplication>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, object> s_locks = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal static string Normalize(string path)
        {
            return (path ?? String.Empty).Replace('\\', '/').Trim('/');
        }

        internal static string Combine(string folder, string name)
        {
            folder = Normalize(folder);
            return (folder.Length == 0) ? Normalize(name) : folder + "/" + Normalize(name);
        }

        internal static LoboSource GetSource(string name)
        {
            lock (s_sources)
            {
                LoboSource source;
                s_sources.TryGetValue(name ?? String.Empty, out source);
                return source;
            }
        }

        internal static void SetSource(string name, LoboSource source)
        {
            lock (s_sources)
            {
                if (source == null)
                {
                    s_sources.Remove(name ?? String.Empty);
                }
                else
                {
                    s_sources[name ?? String.Empty] = source;
                }
            }
        }

        /// <summary>
        /// Splits a twtch URL into its source name and path; false when it is not one.
        /// </summary>
        internal static bool ParseUrl(string url, out string sourceName, out string path)
        {
            sourceName = null;
            path = null;
            if ((url == null) || !url.StartsWith(c_UrlPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string rest = url.Substring(c_UrlPrefix.Length);
            int query = rest.IndexOfAny(new char[] { '?', '#' });
            if (query >= 0)
            {
                rest = rest.Substring(0, query);
            }
            rest = Uri.UnescapeDataString(rest).Replace('\\', '/');
            int slash = rest.IndexOf('/');
            sourceName = (slash < 0) ? rest : rest.Substring(0, slash);
            path = (slash < 0) ? String.Empty : Normalize(rest.Substring(slash + 1));
            if (sourceName.StartsWith("raw:", StringComparison.OrdinalIgnoreCase))
            {
                sourceName = sourceName.Substring(4);
            }
            return true;
        }

        internal static byte[] Read(string sourceName, string path)
        {
            LoboSource source = GetSource(sourceName);
            return (source == null) ? null : source.Read(Normalize(path));
        }

        internal static byte[] ReadUrl(string url)
        {
            string sourceName, path;
            return ParseUrl(url, out sourceName, out path) ? Read(sourceName, path) : null;
        }

        internal static object NewStream(byte[] data)
        {
            return (data == null) ? null : new VelriRen.Private.ComIStream(new MemoryStream(data, false));
        }

        /// <summary>
        /// Reads a COM IStream from its current position to its end.
        /// </summary>
        internal static byte[] ReadAll(object stream)
        {
            IStream source = (IStream)stream;
            MemoryStream result = new MemoryStream();
            byte[] buffer = new byte[0x10000];
            IntPtr count = Marshal.AllocHGlobal(sizeof(int));
            try
            {
                while (true)
                {
                    Marshal.WriteInt32(count, 0);
                    source.Read(buffer, buffer.Length, count);
                    int read = Marshal.ReadInt32(count);
                    if (read <= 0)
                    {
                        break;
                    }
                    result.Write(buffer, 0, read);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(count);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Names of the direct children of folder among entry keys ("a/b" for a file, "a/b/" for
        /// a folder).
        /// </summary>
        internal static void ListEntries(IEnumerable<string> keys, string folder, List<string> files, List<string> folders)
        {
            string prefix = (folder.Length == 0) ? String.Empty : folder + "/";
            foreach (string key in keys)
            {
                if (!key.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) || (key.Length == prefix.Length))
                {
                    continue;
                }
                string rest = key.Substring(prefix.Length);
                int slash = rest.IndexOf('/');
                if (slash < 0)
                {
                    files.Add(rest);
                }
                else if (!folders.Exists(f => String.Equals(f, rest.Substring(0, slash), StringComparison.OrdinalIgnoreCase)))
                {
                    folders.Add(rest.Substring(0, slash));
                }
            }
        }

        internal static int CountOrdinals(List<string> names)
        {
            int count = 0;
            int idx;
            foreach (string name in names)
            {
                if (Int32.TryParse(name, out idx) && (idx >= 0))
                {
                    count++;
                }
            }
            return count;
        }

        internal static Dictionary<string, byte[]> ReadZip(string file)
        {
            Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
            using (ZipArchive zip = ZipFile.OpenRead(file))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    if (entry.FullName.EndsWith("/"))
                    {
                        entries[entry.FullName] = null;
                        continue;
                    }
                    using (Stream s = entry.Open())
                    {
                        MemoryStream data = new MemoryStream();
                        s.CopyTo(data);
                        entries[LoboStore.Normalize(entry.FullName)] = data.ToArray();
                    }
                }
            }
            return entries;
        }

        internal static object LockObject(string sourceName)
        {
            lock (s_locks)
            {
                object lck;
                if (!s_locks.TryGetValue(sourceName ?? String.Empty, out lck))
                {
                    lck = new object();
                    s_locks.Add(sourceName ?? String.Empty, lck);
                }
                return lck;
            }
        }
    }

    abstract class LoboSource
    {
        /// <summary>
        /// The file's bytes, null when there is no such file.
        /// </summary>
        public abstract byte[] Read(string path);

        public abstract void List(string folder, List<string> files, List<string> folders);

        public virtual string SrcFolder
        {
            get { return String.Empty; }
        }
    }

    class FolderSource : LoboSource
    {
        readonly string m_root;

        public FolderSource(string root)
        {
            m_root = root;
        }

        string FullPath(string path)
        {
            return Path.Combine(m_root, path.Replace('/', Path.DirectorySeparatorChar));
        }

        public override byte[] Read(string path)
        {
            string file = FullPath(path);
            return File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        public override void List(string folder, List<string> files, List<string> folders)
        {
            string dir = FullPath(folder);
            if (!Directory.Exists(dir))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(dir))
            {
                files.Add(Path.GetFileName(file));
            }
            foreach (string sub in Directory.GetDirectories(dir))
            {
                folders.Add(Path.GetFileName(sub));
            }
        }

        public override string SrcFolder
        {
            get { return m_root; }
        }
    }

    /// <summary>
    /// A zip archive, read whole when the source is opened.
    /// </summary>
    class ArchiveSource : LoboSource
    {
        readonly Dictionary<string, byte[]> m_entries;

        public ArchiveSource(string file)
        {
            m_entries = LoboStore.ReadZip(file);
        }

        public override byte[] Read(string path)
        {
            byte[] data;
            m_entries.TryGetValue(path, out data);
            return data;
        }

        public override void List(string folder, List<string> files, List<string> folders)
        {
            LoboStore.ListEntries(m_entries.Keys, folder, files, folders);
        }
    }

    class PackSource : LoboSource
    {
        readonly CLoboPACKClass m_pack;

        public PackSource(CLoboPACKClass pack)
        {
            m_pack = pack;
        }

        public override byte[] Read(string path)
        {
            return m_pack.ReadEntry(path);
        }

        public override void List(string folder, List<string> files, List<string> folders)
        {
            m_pack.ListEntries(folder, files, folders);
        }

        public override string SrcFolder
        {
            get { return m_pack.SrcFilesRootFolder; }
        }
    }

    /// <summary>
    /// Looks in its elements in order; an alternative source is a chain of its files folder and
    /// its archive.
    /// </summary>
    class ChainSource : LoboSource
    {
        public readonly List<LoboSource> Elements = new List<LoboSource>();
        public string Src = String.Empty;

        public override byte[] Read(string path)
        {
            foreach (LoboSource element in Elements)
            {
                byte[] data = element.Read(path);
                if (data != null)
                {
                    return data;
                }
            }
            return null;
        }

        public override void List(string folder, List<string> files, List<string> folders)
        {
            foreach (LoboSource element in Elements)
            {
                element.List(folder, files, folders);
            }
        }

        public override string SrcFolder
        {
            get { return Src; }
        }
    }

    class NestedSource : LoboSource
    {
        readonly LoboSource m_nest;
        readonly string m_folder;

        public NestedSource(LoboSource nest, string folder)
        {
            m_nest = nest;
            m_folder = LoboStore.Normalize(folder);
        }

        public override byte[] Read(string path)
        {
            return m_nest.Read(LoboStore.Combine(m_folder, path));
        }

        public override void List(string folder, List<string> files, List<string> folders)
        {
            m_nest.List(LoboStore.Combine(m_folder, folder), files, folders);
        }
    }

    public class CLoboManagerFactoryClass : CLoboManagerFactory
    {
        public ILoboManager GetManager(string name)
        {
            return new CLoboManagerClass(name);
        }
    }

    public class CLoboManagerClass : ILoboManager
    {
        static int s_cookieCounter;

        readonly string m_name;

        internal CLoboManagerClass(string name)
        {
            m_name = name;
        }

        public string ManagerName
        {
            get { return m_name; }
        }

        public bool OpenSource(string sourceName, string rootFolder)
        {
            if (Directory.Exists(rootFolder))
            {
                LoboStore.SetSource(sourceName, new FolderSource(rootFolder));
            }
            else if (File.Exists(rootFolder))
            {
                LoboStore.SetSource(sourceName, new ArchiveSource(rootFolder));
            }
            else
            {
                return false;
            }
            return true;
        }

        public bool OpenSourceOnPACK(string sourceName, CLoboPACK pack)
        {
            CLoboPACKClass packObject = pack as CLoboPACKClass;
            if (packObject == null)
            {
                return false;
            }
            LoboStore.SetSource(sourceName, new PackSource(packObject));
            return true;
        }

        public bool OpenAlternativeSource(string sourceName, string twtchFile, string srcFolder, string filesFolder)
        {
            if (!File.Exists(twtchFile))
            {
                return false;
            }
            ChainSource source = new ChainSource();
            source.Src = srcFolder ?? String.Empty;
            if (!String.IsNullOrEmpty(filesFolder))
            {
                source.Elements.Add(new FolderSource(filesFolder));
            }
            source.Elements.Add(new ArchiveSource(twtchFile));
            LoboStore.SetSource(sourceName, source);
            return true;
        }

        public void CloseSource(string sourceName)
        {
            LoboStore.SetSource(sourceName, null);
        }

        public bool MakeSourcesChain(string chainSourceName, string elementSourceName)
        {
            LoboSource element = LoboStore.GetSource(elementSourceName);
            if (element == null)
            {
                return false;
            }
            ChainSource chain = LoboStore.GetSource(chainSourceName) as ChainSource;
            if (chain == null)
            {
                chain = new ChainSource();
                LoboStore.SetSource(chainSourceName, chain);
            }
            chain.Elements.Add(element);
            return true;
        }

        public bool OpenNestedSource(string nestedSourceName, string nestSourceName, string nestFolder)
        {
            LoboSource nest = LoboStore.GetSource(nestSourceName);
            if (nest == null)
            {
                return false;
            }
            LoboStore.SetSource(nestedSourceName, new NestedSource(nest, nestFolder));
            return true;
        }

        public void CreateCookie(ref CLoboCookie cookie)
        {
            cookie = new CLoboCookieClass("cookie" + Interlocked.Increment(ref s_cookieCounter));
        }

        public object GetStream(string sourceName, string file, CLoboCookie cookie)
        {
            return LoboStore.NewStream(LoboStore.Read(sourceName, file));
        }

        public object GetRawStream(string sourceName, string file)
        {
            return LoboStore.NewStream(LoboStore.Read(sourceName, file));
        }

        public object GetStreamFromTwtchUrl(string url)
        {
            return LoboStore.NewStream(LoboStore.ReadUrl(url));
        }

        public bool ThisIsStream(string sourceName, string file)
        {
            return LoboStore.Read(sourceName, file) != null;
        }

        public bool ThisIsStreamFromTwtchUrl(string url)
        {
            return LoboStore.ReadUrl(url) != null;
        }

        public bool RegisterApplication(string name, ILoboApplication app)
        {
            lock (LoboStore.s_applications)
            {
                if (app == null)
                {
                    LoboStore.s_applications.Remove(name);
                }
                else
                {
                    LoboStore.s_applications[name] = app;
                }
            }
            return true;
        }

        public void GlobalDefine(string name, object value)
        {
            lock (LoboStore.s_defines)
            {
                LoboStore.s_defines[name] = value;
            }
        }

        public bool get_GlobalDefined(string name)
        {
            lock (LoboStore.s_defines)
            {
                return LoboStore.s_defines.ContainsKey(name);
            }
        }

        public object this[string name]
        {
            get
            {
                lock (LoboStore.s_defines)
                {
                    object value;
                    LoboStore.s_defines.TryGetValue(name, out value);
                    return value;
                }
            }
        }

        public void GlobalUndef(string name)
        {
            lock (LoboStore.s_defines)
            {
                LoboStore.s_defines.Remove(name);
            }
        }

        public string TextToHTML(string text)
        {
            return WebUtility.HtmlEncode(text);
        }

        public string GetSourceSRCFolder(string sourceName)
        {
            LoboSource source = LoboStore.GetSource(sourceName);
            return (source == null) ? String.Empty : source.SrcFolder;
        }

        /// <summary>
        /// The file is copied out to the temp folder, and the URL is that copy's file URL.
        /// </summary>
        public string MakeWindowsMediaUrl(string sourceName, string file)
        {
            byte[] data = LoboStore.Read(sourceName, file);
            if (data == null)
            {
                return String.Empty;
            }
            string copy = Path.Combine(Path.Combine(Path.GetTempPath(), "lobo"), LoboStore.Combine(sourceName, file).Replace('/', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.WriteAllBytes(copy, data);
            return new Uri(copy).AbsoluteUri;
        }

        public string MakeWindowsMediaUrlFromTwtchUrl(string url)
        {
            string sourceName, path;
            return LoboStore.ParseUrl(url, out sourceName, out path) ? MakeWindowsMediaUrl(sourceName, path) : String.Empty;
        }

        public object GetOrdinalStream(string sourceName, string folder, int idx)
        {
            return LoboStore.NewStream(LoboStore.Read(sourceName, LoboStore.Combine(folder, idx.ToString())));
        }

        public bool ThisIsOrdinalStream(string sourceName, string folder, int idx)
        {
            return LoboStore.Read(sourceName, LoboStore.Combine(folder, idx.ToString())) != null;
        }

        public int GetOrdinalObjectsCountInFolder(string sourceName, string folder, bool file)
        {
            LoboSource source = LoboStore.GetSource(sourceName);
            if (source == null)
            {
                return 0;
            }
            List<string> files = new List<string>();
            List<string> folders = new List<string>();
            source.List(LoboStore.Normalize(folder), files, folders);
            return LoboStore.CountOrdinals(file ? files : folders);
        }

        public bool StreamToFile(object stream, bool append, string fileName)
        {
            byte[] data = LoboStore.ReadAll(stream);
            using (FileStream output = new FileStream(fileName, append ? FileMode.Append : FileMode.Create, FileAccess.Write))
            {
                output.Write(data, 0, data.Length);
            }
            return true;
        }

        public ILoboSourceLock GetSourceLock(string sourceName)
        {
            return new CLoboSourceLockClass(sourceName);
        }

        public ILoboSourceLock GetSourceLockForTwtchUrl(string url)
        {
            string sourceName, path;
            return LoboStore.ParseUrl(url, out sourceName, out path) ? new CLoboSourceLockClass(sourceName) : null;
        }
    }

    public class CLoboCookieClass : CLoboCookie
    {
        readonly string m_name;
        readonly Dictionary<string, object> m_items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal CLoboCookieClass(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
        }

        public void SetItem(string key, object value)
        {
            m_items[key] = value;
        }

        public object GetItem(string key)
        {
            object value;
            m_items.TryGetValue(key, out value);
            return value;
        }

        public int GetItemType(string key)
        {
            object value = GetItem(key);
            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.Empty: return (int)VarEnum.VT_EMPTY;
                case TypeCode.DBNull: return (int)VarEnum.VT_NULL;
                case TypeCode.Boolean: return (int)VarEnum.VT_BOOL;
                case TypeCode.Int16: return (int)VarEnum.VT_I2;
                case TypeCode.Int32: return (int)VarEnum.VT_I4;
                case TypeCode.Int64: return (int)VarEnum.VT_I8;
                case TypeCode.Single: return (int)VarEnum.VT_R4;
                case TypeCode.Double: return (int)VarEnum.VT_R8;
                case TypeCode.Decimal: return (int)VarEnum.VT_DECIMAL;
                case TypeCode.DateTime: return (int)VarEnum.VT_DATE;
                case TypeCode.String: return (int)VarEnum.VT_BSTR;
                default: return (int)VarEnum.VT_UNKNOWN;
            }
        }
    }

    /// <summary>
    /// Taken when created (waiting while another thread holds the source), held until Unlock.
    /// The same thread may lock a source again.
    /// </summary>
    public class CLoboSourceLockClass : ILoboSourceLock
    {
        object m_lock;

        internal CLoboSourceLockClass(string sourceName)
        {
            object lck = LoboStore.LockObject(sourceName);
            Monitor.Enter(lck);
            m_lock = lck;
        }

        public void Unlock()
        {
            object lck = Interlocked.Exchange(ref m_lock, null);
            if (lck != null)
            {
                Monitor.Exit(lck);
            }
        }
    }

    public class CLoboPACKClass : CLoboPACK
    {
        const string c_TextEntry = "lobopack$/text";

        readonly Dictionary<string, byte[]> m_entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, bool> m_compress = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, bool> m_compressExt = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        readonly StringBuilder m_text = new StringBuilder();
        string m_packFile;
        bool m_open;
        int m_lastOrdinalIdx = -1;
        bool m_changed;

        internal string SrcFilesRootFolder = String.Empty;

        public bool CreatePackEx(string packFile, LoboPACK_PackProps_t props, string SrcFilesRootFolder)
        {
            lock (m_entries)
            {
                m_entries.Clear();
                m_compress.Clear();
                m_text.Length = 0;
                m_lastOrdinalIdx = -1;
                this.SrcFilesRootFolder = SrcFilesRootFolder ?? String.Empty;

                if (((props & LoboPACK_PackProps_t.LoboPACK_PackProps_free_pack_name) != 0) && File.Exists(packFile))
                {
                    string stem = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(packFile)), Path.GetFileNameWithoutExtension(packFile));
                    for (int i = 1; File.Exists(packFile); i++)
                    {
                        packFile = stem + "_" + i + Path.GetExtension(packFile);
                    }
                }
                else if (((props & LoboPACK_PackProps_t.LoboPACK_PackProps_OpenExisting) != 0) && File.Exists(packFile))
                {
                    foreach (KeyValuePair<string, byte[]> entry in LoboStore.ReadZip(packFile))
                    {
                        m_entries.Add(entry.Key, entry.Value);
                    }
                }

                m_packFile = packFile;
                try
                {
                    WriteZip(m_packFile, null);
                }
                catch (IOException)
                {
                    return false;
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                m_open = true;
                m_changed = false;
                return true;
            }
        }

        public void SetCompressFileExtInfo(string ext, bool compress)
        {
            lock (m_entries)
            {
                m_compressExt[(ext ?? String.Empty).TrimStart('.')] = compress;
            }
        }

        public bool GetCompressFileExtInfo(string ext)
        {
            lock (m_entries)
            {
                bool compress;
                return !m_compressExt.TryGetValue((ext ?? String.Empty).TrimStart('.'), out compress) || compress;
            }
        }

        public bool ClosePack()
        {
            lock (m_entries)
            {
                if (!m_open)
                {
                    return false;
                }
                WriteZip(m_packFile, null);
                m_open = false;
                m_changed = false;
                return true;
            }
        }

        /// <summary>
        /// Drops what was written and deletes the pack file.
        /// </summary>
        public void Abort()
        {
            lock (m_entries)
            {
                m_open = false;
                m_entries.Clear();
                m_compress.Clear();
                m_text.Length = 0;
                if ((m_packFile != null) && File.Exists(m_packFile))
                {
                    File.Delete(m_packFile);
                }
            }
        }

        public bool WriteText(string text)
        {
            lock (m_entries)
            {
                if (!m_open)
                {
                    return false;
                }
                m_text.Append(text);
                m_changed = true;
                return true;
            }
        }

        public bool ProcessFileEx2(string fname, string path, LoboPACK_FileProps_t props)
        {
            string file = Path.Combine(SrcFilesRootFolder, fname);
            if (!File.Exists(file))
            {
                return false;
            }
            return Add(File.ReadAllBytes(file), path, props);
        }

        public bool ProcessFile(string path, bool compress)
        {
            return ProcessFileEx2(path, path, compress ? LoboPACK_FileProps_t.LoboPACK_fileProps_compress : LoboPACK_FileProps_t.LoboPACK_FileProps_none);
        }

        public bool ProcessStream(object stream, string path, LoboPACK_FileProps_t props)
        {
            return Add(LoboStore.ReadAll(stream), path, props);
        }

        public int GetLastCreatedOrdinalObjectIdx()
        {
            lock (m_entries)
            {
                return m_lastOrdinalIdx;
            }
        }

        public bool CreateOrdinalFolder(string path, LoboPACK_FolderProps_t props)
        {
            lock (m_entries)
            {
                if (!m_open)
                {
                    return false;
                }
                m_entries[LoboStore.Normalize(path) + "/"] = null;
                m_changed = true;
                return true;
            }
        }

        /// <summary>
        /// Writes the pack as a zip archive in blocks, reporting each block; a cancel from the
        /// callback removes the unfinished file and gives false. With silent false a failure is
        /// also shown in a message box.
        /// </summary>
        public bool SavePackToFile(string file, bool silent, ILoboPACKSavePackToFileCallback callback)
        {
            try
            {
                byte[] zip;
                lock (m_entries)
                {
                    MemoryStream data = new MemoryStream();
                    WriteZip(null, data);
                    zip = data.ToArray();
                    m_changed = false;
                }

                using (FileStream output = new FileStream(file, FileMode.Create, FileAccess.Write))
                {
                    int written = 0;
                    while (written < zip.Length)
                    {
                        int block = Math.Min(0x10000, zip.Length - written);
                        output.Write(zip, written, block);
                        written += block;
                        bool cancel = false;
                        if (callback != null)
                        {
                            callback.Progress(zip.Length, written, ref cancel);
                        }
                        if (cancel)
                        {
                            output.Close();
                            File.Delete(file);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                if (!(e is IOException) && !(e is UnauthorizedAccessException))
                {
                    throw;
                }
                if (!silent)
                {
                    MessageBox.Show(e.Message);
                }
                return false;
            }
        }

        public bool Changed
        {
            get { lock (m_entries) { return m_changed; } }
            set { lock (m_entries) { m_changed = value; } }
        }

        internal byte[] ReadEntry(string path)
        {
            lock (m_entries)
            {
                byte[] data;
                m_entries.TryGetValue(path, out data);
                return data;
            }
        }

        internal void ListEntries(string folder, List<string> files, List<string> folders)
        {
            lock (m_entries)
            {
                LoboStore.ListEntries(m_entries.Keys, folder, files, folders);
            }
        }

        /// <summary>
        /// An ordinal entry goes into the folder path under the next free number.
        /// </summary>
        bool Add(byte[] data, string path, LoboPACK_FileProps_t props)
        {
            lock (m_entries)
            {
                if (!m_open)
                {
                    return false;
                }
                path = LoboStore.Normalize(path);
                if ((props & LoboPACK_FileProps_t.LoboPACK_fileProps_ordinal) != 0)
                {
                    List<string> files = new List<string>();
                    LoboStore.ListEntries(m_entries.Keys, path, files, new List<string>());
                    m_lastOrdinalIdx = LoboStore.CountOrdinals(files);
                    path = LoboStore.Combine(path, m_lastOrdinalIdx.ToString());
                }
                else if (m_entries.ContainsKey(path) && ((props & LoboPACK_FileProps_t.LoboPACK_fileProps_no_error_if_exists) == 0))
                {
                    return false;
                }
                m_entries[path] = data;
                m_compress[path] = ((props & LoboPACK_FileProps_t.LoboPACK_fileProps_compress) != 0) && GetCompressFileExtInfo(Path.GetExtension(path));
                m_changed = true;
                return true;
            }
        }

        /// <summary>
        /// Writes the zip archive to file, or to output when file is null.
        /// </summary>
        void WriteZip(string file, Stream output)
        {
            using (Stream target = (file != null) ? new FileStream(file, FileMode.Create, FileAccess.Write) : null)
            using (ZipArchive zip = new ZipArchive(target ?? output, ZipArchiveMode.Create, true))
            {
                foreach (KeyValuePair<string, byte[]> entry in m_entries)
                {
                    if (entry.Value == null)
                    {
                        zip.CreateEntry(entry.Key);
                        continue;
                    }
                    bool compress;
                    m_compress.TryGetValue(entry.Key, out compress);
                    using (Stream s = zip.CreateEntry(entry.Key, compress ? CompressionLevel.Optimal : CompressionLevel.NoCompression).Open())
                    {
                        s.Write(entry.Value, 0, entry.Value.Length);
                    }
                }
                if (m_text.Length > 0)
                {
                    byte[] text = Encoding.UTF8.GetBytes(m_text.ToString());
                    using (Stream s = zip.CreateEntry(c_TextEntry).Open())
                    {
                        s.Write(text, 0, text.Length);
                    }
                }
            }
        }
    }

    public class CLoboFolderBrowserClass : CLoboFolderBrowser
    {
        string m_startsWith = String.Empty;
        string m_endsWith = String.Empty;
        string m_contains = String.Empty;
        readonly List<string> m_files = new List<string>();
        readonly List<string> m_folders = new List<string>();
        int m_next;

        /// <summary>
        /// Raw and processed files are the same files here.
        /// </summary>
        public bool RawFiles
        {
            set { }
        }

        public string StartsWith
        {
            set { m_startsWith = value ?? String.Empty; }
        }

        public string EndsWith
        {
            set { m_endsWith = value ?? String.Empty; }
        }

        public string Contains
        {
            set { m_contains = value ?? String.Empty; }
        }

        /// <summary>
        /// Items come back as paths in the source, files first, then folders.
        /// </summary>
        public void OpenFolder(string sourceName, string folder)
        {
            m_files.Clear();
            m_folders.Clear();
            m_next = 0;
            LoboSource source = LoboStore.GetSource(sourceName);
            if (source == null)
            {
                return;
            }
            folder = LoboStore.Normalize(folder);
            List<string> files = new List<string>();
            List<string> folders = new List<string>();
            source.List(folder, files, folders);
            files.ForEach(name => { if (Matches(name)) m_files.Add(LoboStore.Combine(folder, name)); });
            folders.ForEach(name => { if (Matches(name)) m_folders.Add(LoboStore.Combine(folder, name)); });
        }

        public int FilesCount
        {
            get { return m_files.Count; }
        }

        public int FoldersCount
        {
            get { return m_folders.Count; }
        }

        public bool GetNextItem(ref string itemPath, ref LoboFolderBrowser_ItemType_t itemType)
        {
            if (m_next < m_files.Count)
            {
                itemPath = m_files[m_next];
                itemType = LoboFolderBrowser_ItemType_t.LoboFolderBrowser_ItemType_file;
            }
            else if (m_next < m_files.Count + m_folders.Count)
            {
                itemPath = m_folders[m_next - m_files.Count];
                itemType = LoboFolderBrowser_ItemType_t.LoboFolderBrowser_ItemType_folder;
            }
            else
            {
                return false;
            }
            m_next++;
            return true;
        }

        bool Matches(string name)
        {
            return name.StartsWith(m_startsWith, StringComparison.OrdinalIgnoreCase)
                && name.EndsWith(m_endsWith, StringComparison.OrdinalIgnoreCase)
                && (name.IndexOf(m_contains, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }

    public class CLoboThreadSafeRawStreamFactoryClass : CLoboThreadSafeRawStreamFactory
    {
        public object OpenRawStream(string sourceName, string file)
        {
            return LoboStore.NewStream(LoboStore.Read(sourceName, file));
        }

        public object OpenRawStreamFromUrl(string url)
        {
            return LoboStore.NewStream(LoboStore.ReadUrl(url));
        }
    }
}
