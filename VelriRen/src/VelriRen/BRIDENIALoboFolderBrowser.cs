/*
 * Lists the files and folders of a folder in a named source through a LantaTor CLoboFolderBrowser
 * and copies the results into two string arrays. The full OpenFolderBrowser overload sets the
 * browser's filters and raw-files mode and opens the folder. It then sizes each array from the
 * browser's reported counts and fills the arrays while iterating GetNextItem. The shorter
 * overloads pass All and empty filters. The COM object is released before returning, so the
 * returned instance holds only managed arrays.
 */
using System;
using LantaTor;
using VelriRen.Private;
using System.Runtime.InteropServices;

namespace VelriRen
{
	public class BRIDENIALoboFolderBrowser
	{
		public string[] Files
		{
			get
			{
				return m_Files;
			}
		}

		public string[] Folders
		{
			get
			{
				return m_Folders;
			}
		}

		/// <summary>
		/// Files and Folders choose which arrays are filled, and RawFiles sets the browser's
		/// RawFiles property. For example, Files|RawFiles yields file paths and an empty Folders
		/// array.
		/// </summary>
		[Flags]
		public enum OpenFolderBrowserFlags : int
		{
			Files =             (1 << 0),
			Folders =           (1 << 1),
			All =               Files|Folders,
            RawFiles =          (1 << 2),
		}

		public static BRIDENIALoboFolderBrowser OpenFolderBrowser( string sourceName , string folder )
		{
			return OpenFolderBrowser( sourceName , folder , OpenFolderBrowserFlags.All , string.Empty , string.Empty , string.Empty );
		}

		public static BRIDENIALoboFolderBrowser OpenFolderBrowser( string sourceName , string folder , OpenFolderBrowserFlags flags )
		{
			return OpenFolderBrowser( sourceName , folder , flags , string.Empty , string.Empty , string.Empty );
		}

		public static BRIDENIALoboFolderBrowser OpenFolderBrowser( string sourceName , string folder , OpenFolderBrowserFlags flags , string filter_startsWith , string filter_endsWith , string filter_contains )
		{
			LantaTor.ILoboFolderBrowser lfbIntf = null;
			try
			{
				BRIDENIALoboFolderBrowser lfb = new BRIDENIALoboFolderBrowser();
				{
					lfbIntf = new CLoboFolderBrowser();
					if ((flags & OpenFolderBrowserFlags.RawFiles) == OpenFolderBrowserFlags.RawFiles)
						lfbIntf.RawFiles = true;
					lfbIntf.StartsWith = filter_startsWith;
					lfbIntf.EndsWith = filter_endsWith;
					lfbIntf.Contains = filter_contains;
					lfbIntf.OpenFolder( sourceName , folder );

					bool getFiles = ( flags & OpenFolderBrowserFlags.Files ) != 0;
					bool getFolders = ( flags & OpenFolderBrowserFlags.Folders ) != 0;
					// An array whose kind was not requested is empty (length 0) rather than null,
					// so callers can read Length on both.
					if ( getFiles )
						lfb.m_Files = new string[ lfbIntf.FilesCount ];
					else
						lfb.m_Files = new string[ 0 ];
						
					if ( getFolders )
						lfb.m_Folders = new string[ lfbIntf.FoldersCount ];
					else
						lfb.m_Folders = new string[0];

					string itemPath = string.Empty;
					LoboFolderBrowser_ItemType_t itemPathType = LoboFolderBrowser_ItemType_t.LoboFolderBrowser_ItemType_unknown;
					int filesCounter = 0;
					int foldersCounter = 0;
					// GetNextItem updates itemPath and itemPathType by reference and returns false
					// when iteration ends. Items of an unrequested kind or of any other type are
					// skipped.
					while ( lfbIntf.GetNextItem( ref itemPath , ref itemPathType ) )
					{
						switch ( itemPathType )
						{
							case LoboFolderBrowser_ItemType_t.LoboFolderBrowser_ItemType_file:
								if ( getFiles )
								{
									lfb.m_Files[ filesCounter ] = itemPath;
									++filesCounter;
								}
								break;

							case LoboFolderBrowser_ItemType_t.LoboFolderBrowser_ItemType_folder:
								if ( getFolders )
								{
									lfb.m_Folders[ foldersCounter ] = itemPath;
									++foldersCounter;
								}
								break;
						}
					}
                    
					return lfb;
				}
			}
			finally
			{
				// Runs whether listing succeeds or throws, including when OpenFolder fails, and
				// skips the release if creating the browser failed and left it null.
				if( lfbIntf != null && Marshal.IsComObject( lfbIntf ) )
				{
					Marshal.ReleaseComObject( lfbIntf );
				}
			}
		}

		string[] m_Files;
		string[] m_Folders;
	}
}
