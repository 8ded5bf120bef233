using System;
using System.Collections.Generic;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Manifest description for Web ATS Module
    /// </summary>
    interface IWebATSManifest
    {
        /// <summary>
        /// Get Name of ATS for Logging Purposes.
        /// </summary>
        string NameForLog { get; }

        /// <summary>
        /// Determines whether HTTP/1.0 protocol should be used.
        /// </summary>
        bool Http10 { get; }

        /// <summary>
        /// User-Agent username for Web ATS Protocol.
        /// </summary>
        string UserName { get; }

        /// <summary>
        /// User-Agent password for Web ATS Protocol.
        /// </summary>
        string UserPassword { get; }

        /// <summary>
        /// User-Agent proxy in DOMAIN\USER format
        /// </summary>
        string ProxyUserName { get; }

        /// <summary>
        /// User-Agent proxy password.
        /// </summary>
        string ProxyPassword { get; }

        /// <summary>
        /// Gets URL to be used as a prefix to manifest's paths.
        /// </summary>
        Uri FilesUrl { get; }

        /// <summary>
        /// Gets folders to be created
        /// </summary>
        List<string> Folders { get; }

        /// <summary>
        /// Gets files to be downloaded
        /// </summary>
        List<WebAtsFileInManifest> Files { get; }
    }
}
