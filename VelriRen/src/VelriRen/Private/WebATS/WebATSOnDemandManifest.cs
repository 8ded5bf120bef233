/*
 * Loads an on-demand manifest XML into an in-memory tree of directories and files keyed by
 * lower-case name. For each list of requested paths, it then fills the Folders and Files lists
 * that the IWebATSManifest consumer reads. Every check call bumps a transaction counter, and nodes
 * are stamped with it as they are listed, so one call never lists a folder or file twice. Files
 * whose download entry has reported Ok through IOk are skipped in later calls. Connection settings
 * come from WebATS mode info, not from the XML.
 */
using System;
using System.Collections.Generic;
using VelriRen.XML;

namespace VelriRen.Private.WebATS
{
	class WebATSOnDemandManifest : IWebATSManifest
	{
		#region Fields

		Dir _rootDir;
		string m_file;
		/// <summary>
		/// Starts at 0, like every node's stamp; the check method increments it before use, so no
		/// node looks already visited in the first call.
		/// </summary>
		long _transactionId;
		List<string> _folders;
		List<WebAtsFileInManifest> _files;

		#endregion

		#region Id

		public string Id { get; private set; }

		#endregion

		#region Folder

		public string Folder { get; private set; }

		#endregion

		#region ParseDir

		/// <summary>
		/// Recursively copies "d" elements into SubDirs and "f" elements into Files, keyed by the
		/// lower-cased "n" attribute, so Dictionary.Add throws when two names in one directory
		/// differ only by case.
		/// </summary>
		void ParseDir(Dir dir, TWTXMLElement xml)
		{
			foreach (TWTXMLElement dirElement in xml.GetElements("d"))
			{
				Dir subDir = new Dir(dirElement.GetAttribute("n"));
				dir.SubDirs.Add(subDir.Name.ToLower(), subDir);
				ParseDir(subDir, dirElement);
			}

			foreach (TWTXMLElement fileElement in xml.GetElements("f"))
			{
				File file = new File(fileElement.GetAttribute("n"),
					BRIDENIAShell.Utility.Convert.StringToInt(fileElement.GetAttribute("s"), 0, BRIDENIAShell.Utility.Convert.ConvertFlags.ThrowException),
					fileElement.GetAttribute("t"));
				dir.Files.Add(file.Name.ToLower(), file);
			}
		}

		#endregion

		#region Constructor

		public WebATSOnDemandManifest(string file, string folder)
		{
			m_file = file;
			Folder = folder;

			TWTXMLParser parser = new TWTXMLParser();
			parser.ErrHandlingMode = TWTXMLParser.ErrHandlingModes.ErrMsgThrowException;
			parser.OpenXMLFromFile(file);

			// The id is upper-cased and then trimmed, so an id of only whitespace counts as empty
			// and fails the load.
			Id = parser.GetAttribute("id").ToUpper().Trim();
			if (Id.Length == 0)
				throw new System.IO.InvalidDataException("empty id -->" + file);

			// The root has an empty name, so paths built in the check method start directly at
			// Folder.
			_rootDir = new Dir(string.Empty);
			ParseDir(_rootDir, parser);
		}

		#endregion

		#region IWebATSManifest

		string IWebATSManifest.NameForLog
		{
			get { return string.Format("OnDemand; id={0}; folder={1}", Id, Folder); }
		}

		bool IWebATSManifest.Http10
		{
			get
			{
				return BRIDENIAShell.Utility.Convert.StringToBool(BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(7, 0), false, BRIDENIAShell.Utility.Convert.ConvertFlags.None);
			}
		}

		string IWebATSManifest.UserName
		{
			get { return BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(5, 0); }
		}

		string IWebATSManifest.UserPassword
		{
			get { return BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(6, 0); }
		}

		string IWebATSManifest.ProxyUserName
		{
			get { return BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(3, 0); }
		}

		string IWebATSManifest.ProxyPassword
		{
			get { return BRIDENIAShellInstance.TWTX.GetWebATSModeInfo(4, 0); }
		}

		/// <summary>
		/// Null until the first check call and again after ClearManiestData.
		/// </summary>
		List<string> IWebATSManifest.Folders
		{
			get { return _folders; }
		}

		List<WebAtsFileInManifest> IWebATSManifest.Files
		{
			get { return _files; }
		}

		Uri IWebATSManifest.FilesUrl
		{
			get { return WebATSOnDemand.OnDemandUrl; }
		}

		#endregion

		#region ClearManiestData

		public void ClearManiestData()
		{
			_folders = null;
			_files = null;
		}

		#endregion

		#region ManifestDataIsEmpty

		/// <summary>
		/// Also true when a call found only folders to create, for example a directory whose files
		/// are all Ok; Folders may then be non-empty.
		/// </summary>
		public bool ManifestDataIsEmpty
		{
			get { return _files == null || _files.Count == 0; }
		}

		#endregion

		#region CheckOnDemandFilesAndPrepareManiestData

		/// <summary>
		/// Resolves each path against the tree; at the first path that does not resolve it clears
		/// both lists and returns the error, otherwise OK even when nothing needs downloading.
		/// </summary>
		public WebATSOnDemand.CheckOnDemandFilesResult CheckOnDemandFilesAndPrepareManiestData(string[] files)
		{
			_transactionId++;
			_folders = new List<string>();
			_files = new List<WebAtsFileInManifest>();

			char[] separators = new char[] { '/' };

			foreach (string file in files)
			{
				// Example: " Docs\Sub/a.TXT" becomes ["docs","sub","a.txt"]; empty segments are
				// dropped, so "" or "/" resolves to the root and requests the whole tree.
				string[] parts = file.ToLower().Trim().Replace('\\', separators[0]).Split(separators, StringSplitOptions.RemoveEmptyEntries);

				File foundFile = null;
				Dir foundDir = _rootDir;
				List<Dir> path = new List<Dir>();

				for (int i = 0; i < parts.Length; i++)
				{
					string part = parts[i];
					Dir subDir;
					// A subdirectory wins over a file of the same name, even at the last segment.
					if (foundDir.SubDirs.TryGetValue(part, out subDir))
					{
						foundDir = subDir;
						path.Add(foundDir);
						continue;
					}

					// Файл может быть только последним элементом пути
					if (i == parts.Length - 1 && foundDir.Files.TryGetValue(part, out foundFile))
						continue;

					ClearManiestData();
					WebATSProgram.Log.Error("WebAtsOnDemand_CheckOnDemandFiles_FileNotFound_ERR", new object[] { file });
					return WebATSOnDemand.CheckOnDemandFilesResult.ERR_FileNotFoundInManifest;
				}

				// A file that is already Ok, or was already handled in this call as a duplicate
				// request, adds nothing, not even its folders.
				if (foundFile != null && (foundFile.Ok || foundFile._lastTransactionId == _transactionId))
				{
					foundFile._lastTransactionId = _transactionId;
					continue;
				}

				// Walks the path's directories in order, so parents precede children in Folders.
				string folder = Folder;
				foreach (Dir dir in path)
				{
					folder = System.IO.Path.Combine(folder, dir.Name);
					if (dir._lastTransactionId != _transactionId)
					{
						_folders.Add(folder);
						dir._lastTransactionId = _transactionId;
					}
				}

				// A directory request scans its whole subtree.
				if (foundFile != null)
				{
					_files.Add(foundFile.CreateWebAtsFileInManifest(folder));
					foundFile._lastTransactionId = _transactionId;
				}
				else
					CheckOnDemandFilesAndPrepareManiestData_ScanDir(folder, foundDir);
			}

			return WebATSOnDemand.CheckOnDemandFilesResult.OK;
		}

		#endregion

		#region CheckOnDemandFilesAndPrepareManiestData_ScanDir

		/// <summary>
		/// Depth first: each subdirectory's folder is listed before its contents. A directory's own
		/// files are added only if they are not Ok and not yet stamped. Every file is stamped, Ok
		/// ones included.
		/// </summary>
		void CheckOnDemandFilesAndPrepareManiestData_ScanDir(string folder, Dir foundDir)
		{
			foreach (Dir dir in foundDir.SubDirs.Values)
			{
				string subFolder = System.IO.Path.Combine(folder, dir.Name);
				if (dir._lastTransactionId != _transactionId)
				{
					_folders.Add(subFolder);
					dir._lastTransactionId = _transactionId;
				}
				CheckOnDemandFilesAndPrepareManiestData_ScanDir(subFolder, dir);
			}

			foreach (File file in foundDir.Files.Values)
			{
				if (!file.Ok && file._lastTransactionId != _transactionId)
				{
					_files.Add(file.CreateWebAtsFileInManifest(folder));
					file._lastTransactionId = _transactionId;
				}
				file._lastTransactionId = _transactionId;
			}
		}

		#endregion

		#region File

		public class File : WebAtsFileInManifest.IOk
		{
			public long _lastTransactionId;

			public string Name { get; private set; }

			public long Size { get; private set; }

			public string Timestamp { get; private set; }

			public File(string name, long size, string timestamp)
			{
				Name = name;
				Size = size;
				Timestamp = timestamp;
			}

			public bool Ok { get; private set; }

			void WebAtsFileInManifest.IOk.Ok(bool ok)
			{
				Ok = ok;
			}

			public WebAtsFileInManifest CreateWebAtsFileInManifest(string folder)
			{
				// The entry's name is the full local path, and the entry keeps this node as its
				// IOk, so SetOk on the entry updates Ok here.
				return new WebAtsFileInManifest(System.IO.Path.Combine(folder, Name), Timestamp, Size, this);
			}
		}

		#endregion

		#region Dir

		public class Dir
		{
			public long _lastTransactionId;

			public string Name { get; private set; }

			public Dictionary<string, Dir> SubDirs
			{
				get { return _subDirs; }
			}

			public Dictionary<string, File> Files
			{
				get { return _files; }
			}

			Dictionary<string, Dir> _subDirs = new Dictionary<string, Dir>();
			Dictionary<string, File> _files = new Dictionary<string, File>();

			public Dir(string name)
			{
				Name = name;
			}
		}

		#endregion
	}
}
