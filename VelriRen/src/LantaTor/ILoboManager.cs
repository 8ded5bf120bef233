using System;
using System.Runtime.InteropServices;

namespace LantaTor
{
    [ComImport]
    [Guid("2C42AD68-7EF5-49E6-A200-0E5A4853DBAA")]
    public interface ILoboManagerFactory
    {
        /// <summary>
        /// Returns the manager of the given name, creating it on first use.
        /// </summary>
        ILoboManager GetManager([In, MarshalAs(UnmanagedType.BStr)] string name);
    }

    [ComImport]
    [Guid("2C42AD68-7EF5-49E6-A200-0E5A4853DBAA")]
    [CoClass(typeof(CLoboManagerFactoryClass))]
    public interface CLoboManagerFactory : ILoboManagerFactory
    {
    }

    /// <summary>
    /// Streams come back as COM IStream objects (null when there is none); files are addressed by
    /// source name and path, or by twtch://local/&lt;source&gt;/&lt;path&gt; URLs.
    /// </summary>
    [ComImport]
    [Guid("6A23943A-FB3C-4A2F-A310-464A217F5FE2")]
    public interface ILoboManager
    {
        string ManagerName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        bool OpenSource([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string rootFolder);

        bool OpenSourceOnPACK([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In] CLoboPACK pack);

        bool OpenAlternativeSource([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string twtchFile, [In, MarshalAs(UnmanagedType.BStr)] string srcFolder, [In, MarshalAs(UnmanagedType.BStr)] string filesFolder);

        void CloseSource([In, MarshalAs(UnmanagedType.BStr)] string sourceName);

        bool MakeSourcesChain([In, MarshalAs(UnmanagedType.BStr)] string chainSourceName, [In, MarshalAs(UnmanagedType.BStr)] string elementSourceName);

        bool OpenNestedSource([In, MarshalAs(UnmanagedType.BStr)] string nestedSourceName, [In, MarshalAs(UnmanagedType.BStr)] string nestSourceName, [In, MarshalAs(UnmanagedType.BStr)] string nestFolder);

        void CreateCookie([In, Out] ref CLoboCookie cookie);

        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetStream([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string file, [In] CLoboCookie cookie);

        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetRawStream([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string file);

        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetStreamFromTwtchUrl([In, MarshalAs(UnmanagedType.BStr)] string url);

        bool ThisIsStream([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string file);

        bool ThisIsStreamFromTwtchUrl([In, MarshalAs(UnmanagedType.BStr)] string url);

        /// <summary>
        /// A null application removes the registration of the name.
        /// </summary>
        bool RegisterApplication([In, MarshalAs(UnmanagedType.BStr)] string name, [In] ILoboApplication app);

        void GlobalDefine([In, MarshalAs(UnmanagedType.BStr)] string name, [In] object value);

        bool get_GlobalDefined([In, MarshalAs(UnmanagedType.BStr)] string name);

        object this[[In, MarshalAs(UnmanagedType.BStr)] string name]
        {
            get;
        }

        void GlobalUndef([In, MarshalAs(UnmanagedType.BStr)] string name);

        [return: MarshalAs(UnmanagedType.BStr)]
        string TextToHTML([In, MarshalAs(UnmanagedType.BStr)] string text);

        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSourceSRCFolder([In, MarshalAs(UnmanagedType.BStr)] string sourceName);

        [return: MarshalAs(UnmanagedType.BStr)]
        string MakeWindowsMediaUrl([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string file);

        [return: MarshalAs(UnmanagedType.BStr)]
        string MakeWindowsMediaUrlFromTwtchUrl([In, MarshalAs(UnmanagedType.BStr)] string url);

        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetOrdinalStream([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string folder, [In] int idx);

        bool ThisIsOrdinalStream([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string folder, [In] int idx);

        /// <summary>
        /// file true counts the numbered files of the folder, false its numbered folders.
        /// </summary>
        int GetOrdinalObjectsCountInFolder([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.BStr)] string folder, [In] bool file);

        bool StreamToFile([In, MarshalAs(UnmanagedType.IUnknown)] object stream, [In] bool append, [In, MarshalAs(UnmanagedType.BStr)] string fileName);

        ILoboSourceLock GetSourceLock([In, MarshalAs(UnmanagedType.BStr)] string sourceName);

        ILoboSourceLock GetSourceLockForTwtchUrl([In, MarshalAs(UnmanagedType.BStr)] string url);
    }

    /// <summary>
    /// Key/value bag that goes with a GetStream call.
    /// </summary>
    [ComImport]
    [Guid("4820C155-7E0D-46B7-B420-7AB8527B81A1")]
    public interface CLoboCookie
    {
        void SetItem([In, MarshalAs(UnmanagedType.BStr)] string key, [In] object value);

        object GetItem([In, MarshalAs(UnmanagedType.BStr)] string key);

        /// <summary>
        /// The VARTYPE of the item (VT_EMPTY when there is none).
        /// </summary>
        int GetItemType([In, MarshalAs(UnmanagedType.BStr)] string key);

        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Held from GetSourceLock until Unlock or the final release.
    /// </summary>
    [ComImport]
    [Guid("34A34ACF-625C-4D31-8580-1B762198CF13")]
    public interface ILoboSourceLock
    {
        void Unlock();
    }

    /// <summary>
    /// Implemented by managed code; native code asks it for the application object.
    /// </summary>
    [ComImport]
    [Guid("D7ADE6C7-DE8E-48C8-BD1D-BBBDA5680B7D")]
    public interface ILoboApplication
    {
        object ILoboApplication_GetObject();
    }
}
