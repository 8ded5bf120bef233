/*
 * Owns one temporary file that receives gzip data and decompresses it into an output file. The
 * file is replaced by CreateGZIPFile and deleted when the component is disposed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;

namespace VelriRen.Private.WebATS {

    internal class WebAtsUnGZip : Component {
        
        private const int c_BufSize = 4096;

        private IContainer components;

        public string GZIPFIle {
            get { return m_GZIPFile; }
        }

        string m_GZIPFile = null;

        void WebAtsUnGZip_Disposed(object sender, EventArgs e) {
            KillGZIPFile();
        }

        /// <summary>
        /// One buffer serves every UnGZIP call on the instance.
        /// </summary>
        byte[] m_Buf = new byte[c_BufSize];

        public WebAtsUnGZip(IContainer container) {
            container.Add(this);
            InitializeComponent();
            // Deleting the temporary file is tied to the component's Disposed event, which fires
            // when its container is disposed.
            Disposed += new EventHandler(WebAtsUnGZip_Disposed); 
        }

        public void KillGZIPFile() {
            if (m_GZIPFile != null && File.Exists(m_GZIPFile)) {
                File.Delete(m_GZIPFile);
                m_GZIPFile = null;
            }
        }

        /// <summary>
        /// Deletes any earlier temporary file first; Path.GetTempFileName creates a new empty file.
        /// </summary>
        public string CreateGZIPFile() {
            KillGZIPFile();
            m_GZIPFile = Path.GetTempFileName();
            return m_GZIPFile;
        }

        /// <summary>
        /// Needs CreateGZIPFile and a filled file first; the output is overwritten. Example: reads
        /// of 4096, 4096 and 100 bytes give an uncompressedSize of 8292.
        /// </summary>
        public void UnGZIP(string outputFile, ref long uncompressedSize) {
            uncompressedSize = 0;
            using (GZipStream zip = new GZipStream(new FileStream(m_GZIPFile, FileMode.Open, FileAccess.Read, FileShare.Read), CompressionMode.Decompress, false)) {
                using (FileStream outFile = new FileStream(outputFile, FileMode.Create, FileAccess.Write, FileShare.Read)) {
                    while (true) {
                        int readLen = zip.Read(m_Buf, 0, c_BufSize);
                        if (0 == readLen) break;
                        uncompressedSize += readLen;
                        outFile.Write(m_Buf, 0, readLen);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
        }
    }
}
