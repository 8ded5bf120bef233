/*
 * Web client that turns off caching for the client and for each HTTP request it creates, and can
 * switch those requests to HTTP/1.0 without keep-alive. An Initialize overload copies the HTTP/1.0
 * flag and the server and proxy credentials from connection data or from a manifest. Call it
 * before starting downloads, because the flag is read only when GetWebRequest builds each request.
 * An empty user name and password select the current user's default credentials instead.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Cache;

namespace VelriRen.Private.WebATS
{
    internal class Http10WebClient : WebClient
    {
        /// <summary>
        /// Read in GetWebRequest as each request is built, so a change applies only to requests
        /// started afterwards.
        /// </summary>
        bool _bHttp10;
        
        public Http10WebClient()
        {
            InitializeComponent();
            CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
        }

        public void SetHttp10(bool bHttp10)
        {
            _bHttp10 = bHttp10;
        }

        public void Initialize(WebATSSession.ConnectionData connectionData)
        {
            SetHttp10(connectionData.Http10);
            // One non-empty field is enough for explicit credentials; both empty falls back to the
            // logged-on user's credentials. Both strings must be non-null, since their Length is
            // read.
            if (connectionData.UserName.Length > 0 || connectionData.UserPassword.Length > 0 )
            {
                Credentials = new NetworkCredential(connectionData.UserName, connectionData.UserPassword);
            }
            else
            {
                UseDefaultCredentials = true;
            }

            // A null Proxy means requests go without a proxy, so there are no proxy credentials to
            // set.
            if (Proxy != null)
            {
                if (connectionData.ProxyUserName.Length > 0 || connectionData.ProxyPassword.Length > 0)
                {
                    Proxy.Credentials = new NetworkCredential(connectionData.ProxyUserName, connectionData.ProxyPassword);
                }
                else
                {
                    Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
            }
        }

        /// <summary>
        /// Same rules as the ConnectionData overload, with the values read from a manifest.
        /// </summary>
        public void Initialize(IWebATSManifest manifest)
        {
            SetHttp10(manifest.Http10);
            if (manifest.UserName.Length > 0 || manifest.UserPassword.Length > 0)
            {
                Credentials = new NetworkCredential(manifest.UserName, manifest.UserPassword);
            }
            else
            {
                UseDefaultCredentials = true;
            }

            if (Proxy != null)
            {
                if (manifest.ProxyUserName.Length > 0 || manifest.ProxyPassword.Length > 0)
                {
                    Proxy.Credentials = new NetworkCredential(manifest.ProxyUserName, manifest.ProxyPassword);
                }
                else
                {
                    Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
            }
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest wrRequest = base.GetWebRequest(address);
            HttpWebRequest hwrRequest = wrRequest as HttpWebRequest;
            // Only HTTP requests are adjusted; other schemes are returned as the base class built
            // them.
            if (hwrRequest != null)
            {
                hwrRequest.CachePolicy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore);
                if (_bHttp10)
                {
                    // HTTP/1.0 mode also closes the connection after each response, because
                    // keep-alive is off.
                    hwrRequest.KeepAlive = false;
                    hwrRequest.ProtocolVersion = HttpVersion.Version10;
                }
            }
            return wrRequest;
        }

        /// <summary>
        /// Designer constructor: adding the instance to the container lets the container dispose it
        /// together with its other components.
        /// </summary>
        public Http10WebClient(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private System.ComponentModel.IContainer components;
    }
}
