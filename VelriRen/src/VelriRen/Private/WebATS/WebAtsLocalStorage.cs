/*
 * Keeps the local on-disk copy of a module that a manifest describes. The constructor creates the
 * storage folder. Lock holds a lock file inside that folder exclusively until Unlock or Dispose.
 * PrepareFoldersAndCheckFiles creates the manifest's subfolders, writes a resource index file next
 * to the folder and then checks each listed file against its manifest size and against a timestamp
 * kept in a companion ".$twtwebatsfile" INI file. Files that fail are marked not-ok and counted in
 * NewFilesCount and NewFilesSize; KillModuleFile and PublishModuleFile later clear or record that
 * companion timestamp. Each module path is built through CombineWithinFolder, which rejects names
 * that resolve outside the folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Interop.BRIDENIAShell_WebAtsLib;

namespace VelriRen.Private.WebATS {
    // Базовый класс менеджера файлов Web-ATS.
    internal class WebATSLocalStorage : IDisposable {

        // Манифест модуля с которыми работает данная локальная копия
        // модуля в локальном хранилищев.
        public readonly IWebATSManifest m_manifest;

        // Где расположаны файлы локальной копии модуля.
        public readonly string m_Folder = string.Empty;

        // Интерфейс компонента Web-ATS.
        IWebAtsSupport m_WebAtsSupport = new WebAtsSupportClass();

        /// <summary>
        /// Open with FileShare.None while the storage is locked; null means not locked.
        /// </summary>
        FileStream m_lockFile;

        /// <summary>
        /// The folder is created here; a failure is logged and rethrown, so no instance exists
        /// without its folder (CreateDirectory does nothing if it already exists).
        /// </summary>
        public WebATSLocalStorage(IWebATSManifest manifest, string folder) {
            m_manifest = manifest;
            m_Folder = folder;
            // Создадим папку для хранения файлов модуля.
            try {
                Directory.CreateDirectory(m_Folder);
            } catch (Exception err) {
                WebATSProgram.Log.CriticalError("WebATS_Storage_CreateFolder_ERR", m_Folder, err.Message);
                throw err;
            }
            WebATSProgram.Log.Message("WebATS_Storage_Init", m_Folder);
        }

        /// <summary>
        /// The folder is the storage root plus the manifest's resource id, checked by
        /// CombineWithinFolder.
        /// </summary>
        public WebATSLocalStorage(WebAtsManifest manifest)
            : this(manifest, GetLocalStorageFolder(manifest) ) {
        }

        private static string GetLocalStorageFolder(WebAtsManifest manifest) {
            // The root comes from the "LocalStorage" setting, defaulting to "LocalWebATS" under
            // the shell root path.
            string root = BRIDENIAShellMinObject.GetSetting("TWTShell/WebATS", "LocalStorage", Path.Combine(BRIDENIAShellMinObject.GetTWTShellRootPath(),"LocalWebATS"));
            // сохраним путь, чтобы в него можно было залезть,
            // если загрузка не пройдет и не создастся локальная папка ресурса
            BRIDENIAShellMinObject.SaveSetting("TWTShell/WebATS", "LocalStorage", root);
            // Example: root "C:\Shell\LocalWebATS" and id "Default" give
            // "C:\Shell\LocalWebATS\Default"; an id such as "..\x" makes CombineWithinFolder throw
            // InvalidDataException.
            return CombineWithinFolder(root, manifest.m_resourceId);
        }

        // Соединяет путь с базовой папкой и проверяет, что результат не выходит за её пределы.
        private static string CombineWithinFolder(string baseFolder, string relative) {
            // Path.Combine returns the second argument unchanged when it is rooted, so an absolute
            // name ends up outside the base and is caught by the check below.
            string path = Path.Combine(baseFolder, relative);
            // An empty base means the current directory; trailing separators are trimmed so
            // "C:\s\" and "C:\s" compare equal.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string full = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // The result must equal the base or start with base plus a separator; the separator
            // keeps "C:\s" from accepting "C:\sx". Example: base "C:\s", relative "..\t" resolves
            // to "C:\t" and is rejected. The comparison ignores case.
            if (!string.Equals(full, baseFull, StringComparison.OrdinalIgnoreCase) &&
                !full.StartsWith(baseFull + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)) {
                throw new InvalidDataException("Path is outside of folder '" + baseFolder + "': " + relative);
            }
            // The combined path is returned as built, not the normalized full path used for the
            // check.
            return path;
        }

        /// <summary>
        /// Creates each manifest folder under m_Folder; the first failure is logged and rethrown,
        /// and the remaining folders are not created.
        /// </summary>
        void CreateSubFolders() {
            if (0 < m_manifest.Folders.Count) {
                WebATSProgram.Log.Message("WebATS_Storage_CreateSubFolders_Begin");
                using (new LogLevel()) {
                    string path;
                    foreach (string folder in m_manifest.Folders) {
                        path = CombineWithinFolder(m_Folder, folder);
                        WebATSProgram.Log.Message("WebATS_Storage_CreateSubFolder", path);
                        try {
                            Directory.CreateDirectory(path);
                        } catch (Exception err) {
                            WebATSProgram.Log.CriticalError("WebATS_Storage_CreateFolder_ERR", path, err.Message);
                            throw err;
                        }
                    }
                }
                WebATSProgram.Log.Message("WebATS_Storage_CreateSubFolders_End");
            }
        }

        bool DoLock() {
            // Only the open handle matters for locking; the file is left in place after Unlock.
            string lockFile = Path.Combine(m_Folder, "lock.$twtwebatslock");
            try {
                // FileShare.None makes any second open of the same file fail with IOException
                // until this handle is disposed; exceptions other than IOException propagate to
                // the caller.
                m_lockFile = File.Open(lockFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            } catch (IOException) {
                m_lockFile = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tries once silently; if that fails, the lock form is given DoLock as a LockD delegate,
        /// and its TryLock result decides success.
        /// </summary>
        public bool Lock(IWin32Window parent) {
            bool success = DoLock();
            if (!success) {
                using (frmWebAtsLocalStorageLock form = new frmWebAtsLocalStorageLock()) {
                    success = form.TryLock(parent, DoLock);
                }
            }

            if (success) {
                WebATSProgram.Log.Message("WebATS_Storage_Lock");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Safe to call repeatedly: after the first call m_lockFile is null and nothing happens.
        /// </summary>
        public void Unlock() {
            if (null != m_lockFile) {
                WebATSProgram.Log.Message("WebATS_Storage_Unlock");
                m_lockFile.Dispose();
                m_lockFile = null;
            }
        }

        /// <summary>
        /// Signature matches DoLock so the lock form can retry it.
        /// </summary>
        public delegate bool LockD();
            
        int m_newFilesCount = 0;

        public int NewFilesCount {
            get { return m_newFilesCount; }
        }

        long m_newFilesSize = 0;

        public long NewFilesSize {
            get { return m_newFilesSize; }
        }

        /// <summary>
        /// Checks run in order and the first failing one is reported: missing file, then size, then
        /// timestamp. Example: the manifest says 1024 bytes and the local file has 1000, so the
        /// result is LengthMismatch, the count rises by 1 and the size total by 1024, the manifest
        /// size. Returns true only when no file failed.
        /// </summary>
        bool CheckFiles() {
            m_newFilesCount = 0;

            string timestamp;
            CheckFileResult res;
            int compareResult = 0;

            WebATSProgram.Log.Message("WebATS_Storage_BeginCheck", m_Folder, m_manifest.NameForLog);
            using (new LogLevel()) {
                foreach (WebAtsFileInManifest fileIM in m_manifest.Files) {
                    string filePath = GetModuleFilePath(fileIM);
                    WebATSProgram.Log.Message("WebATS_Storage_FileCheck", filePath);
                    using (new LogLevel()) {
                        // The stored timestamp is read before the existence test; it is only used
                        // when the file exists with the expected length.
                        timestamp = BRIDENIAShellMinObject.GetIniSetting(filePath + ".$twtwebatsfile", "file", "timestamp");

                        FileInfo file = new FileInfo(filePath);
                        if (!file.Exists) {
                            res = CheckFileResult.Fail_NotExists;
                        } else if (file.Length != fileIM.m_size) {
                            res = CheckFileResult.Fail_LengthMismatch;
                        } else if (!m_WebAtsSupport.CompareTimestamps(fileIM.m_timestamp, timestamp, ref compareResult) || 0 != compareResult) {
                            res = CheckFileResult.Fail_TimestampMismatch;
                        } else {
                            res = CheckFileResult.Ok;
                        }

                        if (CheckFileResult.Ok == res) {
                            WebATSProgram.Log.Message("WebATS_Storage_FileCheckOk");
                            fileIM.SetOk(true);
                        } else {
                            WebATSProgram.Log.Message("WebATS_Storage_FileCheckFail", res);
                            fileIM.SetOk(false);
                            ++m_newFilesCount;
                            m_newFilesSize += fileIM.m_size;
                        }
                    }
                }
                WebATSProgram.Log.Message("WebATS_Storage_EndCheck", m_newFilesCount);
            }
            return 0 == m_newFilesCount;
        }

        enum CheckFileResult {
            Ok                      = 0,
            Fail_NotExists          = 1,
            Fail_LengthMismatch     = 2,
            Fail_TimestampMismatch  = 3,
        }

        public string Folder {
            get { return m_Folder; }
        }

        /// <summary>
        /// The file name is lowercased, so the local copy and its ".$twtwebatsfile" companion use one
        /// spelling whatever case the manifest uses; the storage folder keeps its case, which a
        /// case-sensitive file system needs.
        /// </summary>
        public string GetModuleFilePath(string fileName) {
            // The name may contain subfolders, and CombineWithinFolder rejects names that climb
            // out of the storage folder.
            return CombineWithinFolder(m_Folder, fileName.ToLower());
        }

        public string GetModuleFilePath(WebAtsFileInManifest file) {
            return GetModuleFilePath(file.m_name);
        }

        // Уничтожить загруженный файл модуля.
        public void KillModuleFile(WebAtsFileInManifest file) {
            // Deletes the file and empties its companion timestamp, so the next check fails for
            // this file; the companion INI file itself stays.
            string filePath = GetModuleFilePath(file);
            if (File.Exists(filePath))
                File.Delete(filePath);
            BRIDENIAShellMinObject.WriteIniSetting(filePath + ".$twtwebatsfile", "file", "timestamp", "");
            file.SetOk(false);
        }

        // Обозначить файл как загруженный с сервера.
        public void PublishModuleFile(WebAtsFileInManifest file) {
            // The file content is not touched here, so the caller writes the file first. Recording
            // the manifest timestamp lets the next CheckFiles pass, provided the length matches.
            string filePath = GetModuleFilePath(file);
            BRIDENIAShellMinObject.WriteIniSetting(filePath + ".$twtwebatsfile", "file", "timestamp", file.m_timestamp);
            file.SetOk(true);
        }

        public bool PrepareFoldersAndCheckFiles() {
            // Subfolders come first so that files can be placed in them.
            CreateSubFolders();

            WebAtsManifest man = m_manifest as WebAtsManifest;
            if (man != null) {
                // The index file sits next to the storage folder in the root, e.g.
                // "...\LocalWebATS\Default.$twtwebatsres"; it is written only when the manifest is
                // a WebAtsManifest.
                string resIndexPath = m_Folder + ".$twtwebatsres";
                BRIDENIAShellMinObject.WriteIniSetting(resIndexPath, "resource", "id", man.m_resourceId);
                BRIDENIAShellMinObject.WriteIniSetting(resIndexPath, "resource", "caption", man.m_resourceCaption);
                BRIDENIAShellMinObject.WriteIniSetting(resIndexPath, "resource", "last_url", man.m_Url.AbsoluteUri);
            }

            return CheckFiles();
        }

        public void Dispose() {
            // Disposing only releases the lock; the folder and files remain.
            Unlock();
        }
    }
}
