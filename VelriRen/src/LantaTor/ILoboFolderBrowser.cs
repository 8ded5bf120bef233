/*
 * Declares a COM folder lister. Its filter properties can only be set, and OpenFolder picks a
 * source and folder. FilesCount, FoldersCount and repeated GetNextItem calls then read what it
 * found.
 */
using System;
using System.Runtime.InteropServices;

namespace LantaTor
{
    /// <summary>
    /// Lists the files and folders of one source folder; the filters are set before OpenFolder.
    /// </summary>
    [ComImport]
    [Guid("643AF265-C6AD-4421-BC15-F7427CB5E225")]
    public interface ILoboFolderBrowser
    {
        bool RawFiles
        {
            [param: In]
            set;
        }

        string StartsWith
        {
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string EndsWith
        {
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Contains
        {
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        void OpenFolder([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string folder);

        int FilesCount
        {
            get;
        }

        int FoldersCount
        {
            get;
        }

        /// <summary>
        /// Both arguments are in/out refs, and the item's path and its file-or-folder kind come
        /// back through them.
        /// </summary>
        bool GetNextItem([In, Out, MarshalAs(UnmanagedType.BStr)] ref string itemPath, [In, Out] ref LoboFolderBrowser_ItemType_t itemType);
    }

    /// <summary>
    /// It has the same GUID as ILoboFolderBrowser plus a CoClass, so new CLoboFolderBrowser()
    /// creates the component and yields the same interface.
    /// </summary>
    [ComImport]
    [Guid("643AF265-C6AD-4421-BC15-F7427CB5E225")]
    [CoClass(typeof(CLoboFolderBrowserClass))]
    public interface CLoboFolderBrowser : ILoboFolderBrowser
    {
    }
}
