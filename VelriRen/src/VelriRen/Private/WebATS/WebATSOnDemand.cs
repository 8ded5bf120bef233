/*
 * Holds the on-demand data sets declared for WebATS mode and makes sure their files are present
 * locally before use. Initialize, called once at startup, reads manifest files by index from the
 * shell's mode info and keeps them in a dictionary keyed by manifest id. The other methods look
 * entries up by the caller's id upper-cased. CheckOnDemandFiles asks the matching manifest which
 * requested files need work, and if any do, locks the local storage, checks the files there and,
 * when that check fails, shows the downloader form. Outside WebATS mode each method returns early.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Класс, для работы данных по требованию (on demand)
    /// </summary>
    public static class WebATSOnDemand
    {
        public static Boolean IsWebATSMode 
        { 
            get 
            {
                return BRIDENIAShellInstance.TWTX.WebATS != null && BRIDENIAShellInstance.TWTX.WebATS.Length > 0;
            } 
            
        }
        internal static Uri OnDemandUrl { get; private set;}
        public static string LocalStorageFolder { get; private set; }

        /// <summary>
        /// Keys are manifest.Id as read, while lookups upper-case the caller's id, so only ids
        /// stored in upper case can be found.
        /// </summary>
        private static Dictionary<string, WebATSOnDemandManifest> _onDemandManifests = new Dictionary<string, WebATSOnDemandManifest>();

        internal static Boolean Initialize()
        {
            // Returning true lets startup go on outside WebATS mode with an empty dictionary.
            if (!IsWebATSMode) { return true; }

            
            OnDemandUrl = new Uri(BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(2,0));
            // Same mode-info entry that LockStorage and CheckOnDemandFiles pass to
            // WebATSLocalStorage.
            LocalStorageFolder = BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(8, 0);

            // Считание наборов данных
            int index = 0;
            // Indexes run from 0 up to the first empty manifest file name; a gap ends the list.
            while(true)
            {
                string manifestFile = BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(9,index);
                if (manifestFile.Length == 0)
                {
                    break;
                }
                string webatsFolder = BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(10, index);
                
                WebATSProgram.Log.Message("WebAtsOnDemand_WebAtsManifest_ParseBegin", manifestFile, webatsFolder);

                using (LogLevel logLevel = new LogLevel())
                {
                    WebATSOnDemandManifest manifest = null;
                    try
                    {
                        manifest = new WebATSOnDemandManifest(manifestFile, webatsFolder);
                    }
                    catch (Exception ex)
                    {
                        //Ошибка при чтении манифеста сеанса:
                        LogManager.LogException(ex, LogManager.LogExceptionFlags.Silent);
                        WebATSProgram.Log.CriticalError("WebAtsOnDemand_WebAtsManifest_ParseError", manifestFile, webatsFolder);
                        // A manifest that fails to parse aborts startup with false; manifests
                        // added before it stay in the dictionary.
                        return false;
                    }
                    WebATSProgram.Log.Message("WebAtsOnDemand_WebAtsManifest_ParseEnd", manifestFile, manifest.Id);

                    // The dictionary is never cleared, so a second Initialize call would hit this
                    // check with its first manifest and return false.
                    if (_onDemandManifests.ContainsKey(manifest.Id))
                    {
                        // ошибка в идентификаторе, такой уже есть в словаре
                        WebATSProgram.Log.CriticalError("WebAtsOnDemand_WebAtsManifest_IdError", manifest.Id, _onDemandManifests[manifest.Id].Folder);
                        return false;
                    }
                    _onDemandManifests.Add(manifest.Id, manifest);

                        
                    
                }
                index++;
            }
            return true;
        }



        public static bool IsOnDemandFolderAvailable(string id)
        {
            if (!IsWebATSMode || id == null)
            {
                return false;
            }

            return _onDemandManifests.ContainsKey(id.ToUpper());
        }

        public static string GetOnDemandFolderInLocalStorage(string id)
        {
            if (!IsWebATSMode || id == null)
            {
                return String.Empty;
            }

            WebATSOnDemandManifest onDemandManifest;
            if (!_onDemandManifests.TryGetValue(id.ToUpper(), out onDemandManifest))
            {
                return String.Empty;
            }

            // The manifest's folder under the local storage folder, e.g. storage S and folder X
            // give S\X.
            return Path.Combine(LocalStorageFolder, onDemandManifest.Folder);
        }

        /// <summary>
        /// Returns the locked storage, owned by the caller, or null outside WebATS mode or when
        /// locking fails; a storage whose lock failed is disposed here.
        /// </summary>
        public static IDisposable LockStorage(IWin32Window parent)
        {
            if (!IsWebATSMode)
            {
                return null;
            }

            WebATSLocalStorage ls = new WebATSLocalStorage(null,BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(8, 0));
            if (!ls.Lock(parent))
            {
                ls.Dispose();
                return null;
            }

            return ls;
        }

        public enum CheckOnDemandFilesResult
        {
            OK = 0,
            /// <summary>
            /// Конфигурация отличается от WebATS
            /// </summary>
            ERR_NotWebATSMode = 1,

            ERR_UnknownId = 2,
            ERR_FileNotFoundInManifest = 3,
            ERR_LockStorage = 4,
            ERR_Download = 5,
        }

        public static CheckOnDemandFilesResult CheckOnDemandFile(IWin32Window owner, string id, string file)
        {
            return CheckOnDemandFiles(owner, id, new string[] { file });
        }

        public static CheckOnDemandFilesResult CheckOnDemandFiles(IWin32Window parent, string id, string[] files)
        {
            if (!IsWebATSMode)
            {
                return CheckOnDemandFilesResult.ERR_NotWebATSMode;
            }

            // The file list is built into a string only while advanced logging is active.
            if (WebATSProgram.Log.Advanced.IsActive)
            {
                string saDescr = string.Empty; 
                foreach (string s in files)
                {
                    saDescr += String.Format("\"{0}\"; ", s);
                }
                WebATSProgram.Log.Message("WebAtsOnDemand_CheckOnDemandFiles", id, saDescr);
            }

            // поиск по идентификатору нужного WebAtsOnDemand
            if (id == null)
            {
                WebATSProgram.Log.Error("WebAtsOnDemand_CheckOnDemandFiles_UnknownId_ERR", id);
                return CheckOnDemandFilesResult.ERR_UnknownId;
            }

            WebATSOnDemandManifest onDemandManifest;
            if (!_onDemandManifests.TryGetValue(id.ToUpper(), out onDemandManifest))
            {
                WebATSProgram.Log.Error("WebAtsOnDemand_CheckOnDemandFiles_UnknownId_ERR", id);
                return CheckOnDemandFilesResult.ERR_UnknownId;
            }

            // The manifest keeps per-call data from this check; it is cleared on failure and when
            // there is nothing to load.
            CheckOnDemandFilesResult res = onDemandManifest.CheckOnDemandFilesAndPrepareManiestData(files);
            if (res != CheckOnDemandFilesResult.OK)
            {
                onDemandManifest.ClearManiestData();
                return res;
            }

            if (onDemandManifest.ManifestDataIsEmpty)
            {
                //Проверять и загружать нечего
                onDemandManifest.ClearManiestData();
                WebATSProgram.Log.Message("WebAtsOnDemand_CheckOnDemandFiles_AllOK");
                return CheckOnDemandFilesResult.OK;
            }
            bool bLoadOK;
            try
            {
                // A new storage object is built per call with this manifest; leaving the using
                // block, including the early ERR_LockStorage return, disposes it.
                using (WebATSLocalStorage webatsLS = new WebATSLocalStorage(
                                                                            onDemandManifest,
                                                                            BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(8, 0)
                                                                            )
                       )
                {
                    if (!webatsLS.Lock(parent))
                    {
                        return CheckOnDemandFilesResult.ERR_LockStorage;
                    }

                    // A false local check is the only case that opens the downloader form, and its
                    // Ok flag then decides the result.
                    bLoadOK = webatsLS.PrepareFoldersAndCheckFiles();
                    if (!bLoadOK)
                    {
                        using (frmWebATSDownloader frm = new frmWebATSDownloader(webatsLS, onDemandManifest))
                        {
                            frm.BeginDownload(parent);
                            bLoadOK = frm.Ok;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception while locking, checking or downloading is logged and reported as
                // ERR_Download.
                bLoadOK = false;
                LogManager.LogException(ex);
            } 
            if (!bLoadOK)
            {
                return CheckOnDemandFilesResult.ERR_Download;
            }
            WebATSProgram.Log.Message("WebAtsOnDemand_CheckOnDemandFiles_OK");

            return CheckOnDemandFilesResult.OK;
        }
    }
}
