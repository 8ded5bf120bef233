using System;
using System.Runtime.InteropServices;

namespace LantaTor
{
    /// <summary>
    /// Writes a pack: files, streams and ordinal entries added under pack paths, then closed or
    /// saved to a file.
    /// </summary>
    [ComImport]
    [Guid("7B36A3B8-97DE-4FEC-A4E1-F3AC2DB3717B")]
    [CoClass(typeof(CLoboPACKClass))]
    public interface CLoboPACK
    {
        bool CreatePackEx([In, MarshalAs(UnmanagedType.BStr)] string packFile, [In] LoboPACK_PackProps_t props, [In, MarshalAs(UnmanagedType.BStr)] string SrcFilesRootFolder);

        void SetCompressFileExtInfo([In, MarshalAs(UnmanagedType.BStr)] string ext, [In] bool compress);

        bool GetCompressFileExtInfo([In, MarshalAs(UnmanagedType.BStr)] string ext);

        bool ClosePack();

        void Abort();

        bool WriteText([In, MarshalAs(UnmanagedType.BStr)] string text);

        bool ProcessFileEx2([In, MarshalAs(UnmanagedType.BStr)] string fname, [In, MarshalAs(UnmanagedType.BStr)] string path, [In] LoboPACK_FileProps_t props);

        /// <summary>
        /// Takes the file at path under the source files root folder and stores it under the same
        /// path.
        /// </summary>
        bool ProcessFile([In, MarshalAs(UnmanagedType.BStr)] string path, [In] bool compress);

        bool ProcessStream([In, MarshalAs(UnmanagedType.IUnknown)] object stream, [In, MarshalAs(UnmanagedType.BStr)] string path, [In] LoboPACK_FileProps_t props);

        int GetLastCreatedOrdinalObjectIdx();

        bool CreateOrdinalFolder([In, MarshalAs(UnmanagedType.BStr)] string path, [In] LoboPACK_FolderProps_t props);

        bool SavePackToFile([In, MarshalAs(UnmanagedType.BStr)] string file, [In] bool silent, [In] ILoboPACKSavePackToFileCallback callback);

        bool Changed
        {
            get;
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Implemented by managed code; SavePackToFile reports its progress through it.
    /// </summary>
    [ComImport]
    [Guid("4794B745-BD09-4A26-BAB7-F72AAA7C508E")]
    public interface ILoboPACKSavePackToFileCallback
    {
        void Progress([In] int TotalFileSize, [In] int TotalBytesTransferred, [In, Out] ref bool Cancel);
    }
}
