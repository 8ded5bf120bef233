/*
 * Turns a source folder into on-demand form: each file is copied gzip-compressed to the same
 * relative place under the output folder with .$webats.gz appended, and an XML manifest of the
 * tree is written beside it. The public ProcessFolder opens the manifest writer and starts the
 * private recursive ProcessFolder at the empty relative path. The recursion writes a d element per
 * subfolder with its contents nested inside, then an f element per file with name, timestamp and
 * size. The writer and both root folders live in fields shared by the two methods.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Interop.BRIDENIAShell_WebAtsLib;
using System.Xml;
using Ionic.Zlib;

namespace VelriRen.Private.WebATS
{
    /// <summary>
    /// Для создания локальных манифестов для данных по требованию. Недоступно из WebATS оболочки.
    /// </summary>
    public class WebATSOnDemandFolderProcessor
    {
        private String _srcFolder;
        private String _outFolder;
        private XmlWriter _writer;

        private IWebAtsSupport _WebAtsSupport = new WebAtsSupportClass();

        /// <summary>
        /// srcFName is the relative path built by ProcessFolder, such as /sub/a.txt, giving
        /// outFolder/sub/a.txt.$webats.gz; the gzip header keeps only the file name and the
        /// source's last write time.
        /// </summary>
        private void GZipFile(string srcFName, FileInfo fi)
        {
            using (FileStream srcStream = new FileStream(_srcFolder + "/" + srcFName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (FileStream dstStream = new FileStream(_outFolder + "/" + srcFName + ".$webats.gz",
                                                                FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    using (GZipStream outStream = new GZipStream(dstStream, CompressionMode.Compress))
                    {
                        outStream.FileName = Path.GetFileName(srcFName);
                        outStream.LastModified = fi.LastWriteTime;
                        srcStream.CopyTo(outStream);
                    }
                }
            }
        }

        /// <summary>
        /// folder is relative to both roots and starts empty; each level adds /name, so it is
        /// appended directly to _srcFolder.
        /// </summary>
        void ProcessFolder(string folder)
        {
            IEnumerable<string> entries;

            entries = Directory.EnumerateDirectories(_srcFolder + folder);
            foreach (string path in entries)
            {
                String fName = Path.GetFileName(path);
                // The output subfolder must exist before recursing, since GZipFile's FileStream
                // does not create directories; the root exists because the public overload created
                // the manifest folder inside it.
                Directory.CreateDirectory(_outFolder + "/" + folder + "/" + fName);

                _writer.WriteStartElement("d");
                _writer.WriteAttributeString("n", fName);
                ProcessFolder(folder + "/" + fName);

                _writer.WriteEndElement();
            }

            entries = Directory.EnumerateFiles(_srcFolder + folder);

            // Reused for each file through ref; a failed timestamp read throws, and the public
            // overload turns that into false.
            string sTimeStamp = String.Empty;
            foreach (string path in entries)
            {
                if (!_WebAtsSupport.GetFileTimestamp(path, ref sTimeStamp))
                {
                    throw new IOException("_WebAtsSupportGetFileTimestamp(" + path + ")");
                }
                
                String fName = Path.GetFileName(path);


                _writer.WriteStartElement("f");
                _writer.WriteAttributeString("n", fName);
                _writer.WriteAttributeString("t", sTimeStamp);

                FileInfo fi = new FileInfo(path);
                // The recorded size is the uncompressed source length.
                _writer.WriteAttributeString("s", fi.Length.ToString());

                _writer.WriteEndElement();

                GZipFile(folder + "/" + fName, fi);
                
            }
        }

        /// <summary>
        /// Writes outFolder/~BRIDENIAShell-WebATS-OnDemand/webats-ondemand.xml with the id on the
        /// root element, then mirrors the tree. Any exception is logged and gives false, and files
        /// written so far stay. Instance fields carry state, so one instance must not run two calls
        /// at once.
        /// </summary>
        public Boolean ProcessFolder(String onDemandId, String srcFolder, String outFolder)
        {
            _srcFolder = srcFolder;
            _outFolder = outFolder;

            try
            {
                String outManifestFolder = outFolder + "/~BRIDENIAShell-WebATS-OnDemand";
                Directory.CreateDirectory(outManifestFolder);

                string sManifestName = outManifestFolder + "/webats-ondemand.xml";

                using (FileStream fs = new FileStream(sManifestName, FileMode.Create, FileAccess.Write,FileShare.None))
                {
                    XmlWriterSettings xws = new XmlWriterSettings();
                    xws.Indent = true;
                    xws.Encoding = System.Text.Encoding.UTF8;
                    using (XmlWriter writer = XmlWriter.Create(fs, xws))
                    {
                        _writer = writer;
                        _writer.WriteStartElement("webats-ondemand");
                        writer.WriteAttributeString("id", onDemandId);
                        ProcessFolder(String.Empty);
                        writer.WriteEndElement();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.LogException(ex);
                return false;

            }


            return true;
        }
    }
}
