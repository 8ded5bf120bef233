// Stand-in for the WebATS web site, the server that WebATS modules are downloaded from and that
// module reports are uploaded to (it cannot be had here). A program of its own:
//
//   WebATSSite <port> <site folder> <reports folder>
//
// It listens on http://127.0.0.1:<port>/ and answers from the site folder:
// - a file of the site folder is served as it is;
// - <root>/<name>.xml, where the folder <root> holds <name>.ini, is the manifest of the module
//   folder <root>: resource id and caption are the folder's name, the start is <name>.ini, and it
//   lists the folder's subfolders and files (name, timestamp, size) as WebAtsManifest reads them;
//   top-level entries whose names begin with '_' belong to the site, not the module;
// - a subfolder that holds a file webats-ondemand.id (its text is the id) is an on-demand folder:
//   listed in the manifest's folders_on_demand, its files are left out of the manifest and its
//   index is <root>/_ondemand/<folder>/~BRIDENIAShell-WebATS-OnDemand/webats-ondemand.xml;
// - <root>/_modules/<file> and <root>/_ondemand/<folder>/<file> are the files of the module
//   folder, gzip'd when asked for with the suffix .$webats.gz;
// - <root>/_twtshell/twtshell_version.xml, unless the site holds that file, offers no shell
//   update: release 0, revision 0;
// - a POST whose query has cmd=upload is a report piece as frmUploadTWTReport sends it: the AES
//   key is decrypted with the private key key1.private.xml (beside the program) paired with the
//   shell's WebATS/Keys/key1.xml; the piece is stored in <reports folder>/<report id>/<file name>
//   (a name starting with '*' starts the file anew, others are appended) and answered
//   "ok:<bytes stored>", or "err:<reason>".
// Timestamps are the files' last write times in UTC, as the shell's WebATS support library
// writes them ("yyyy-MM-ddTHH:mm:ssZ"). Each request is written to the standard output.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

static class WebATSSite
{
    const string GZipSuffix = ".$webats.gz";
    const string OnDemandIdFile = "webats-ondemand.id";
    const string OnDemandIndex = "/~BRIDENIAShell-WebATS-OnDemand/webats-ondemand.xml";

    static string s_site;
    static string s_reports;
    static readonly RSA s_key = RSA.Create();

    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: WebATSSite <port> <site folder> <reports folder>");
            return 2;
        }
        s_site = Path.GetFullPath(args[1]);
        s_reports = Path.GetFullPath(args[2]);
        s_key.FromXmlString(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "key1.private.xml")));
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("WebATS site on http://127.0.0.1:" + args[0] + "/ serving " + s_site + ", reports in " + s_reports);
        while (true)
        {
            HttpListenerContext c = listener.GetContext();
            Console.WriteLine(c.Request.HttpMethod + " " + c.Request.Url);
            try
            {
                byte[] data = c.Request.HttpMethod == "POST" && c.Request.QueryString["cmd"] == "upload"
                    ? Encoding.UTF8.GetBytes(Upload(c.Request.InputStream))
                    : Get("/" + Uri.UnescapeDataString(c.Request.Url.AbsolutePath).Trim('/'));
                if (data == null)
                    c.Response.StatusCode = 404;
                else
                    c.Response.OutputStream.Write(data, 0, data.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                c.Response.StatusCode = 500;
            }
            c.Response.Close();
        }
    }

    /// <summary>
    /// The answer to a GET of path ("/..."), null when there is none.
    /// </summary>
    static byte[] Get(string path)
    {
        string file = Local(path);
        if (File.Exists(file))
            return File.ReadAllBytes(file);

        int pos = path.IndexOf("/_modules/", StringComparison.Ordinal);
        if (pos >= 0)
            return ModuleFile(Local(path.Remove(pos, "/_modules".Length)));
        pos = path.IndexOf("/_ondemand/", StringComparison.Ordinal);
        if (pos >= 0 && path.EndsWith(OnDemandIndex, StringComparison.Ordinal))
            return OnDemandFolderIndex(Local(path.Remove(path.Length - OnDemandIndex.Length).Remove(pos, "/_ondemand".Length)));
        if (pos >= 0)
            return ModuleFile(Local(path.Remove(pos, "/_ondemand".Length)));
        if (path.EndsWith("/_twtshell/twtshell_version.xml", StringComparison.Ordinal))
            return Encoding.UTF8.GetBytes("<twtshell_version><release>0</release><revision>0</revision></twtshell_version>");
        if (path.EndsWith(".xml", StringComparison.Ordinal) && File.Exists(Path.ChangeExtension(file, ".ini")))
            return Manifest(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + ".ini");
        return null;
    }

    /// <summary>
    /// The file of the site folder at path; a path outside it names nothing.
    /// </summary>
    static string Local(string path)
    {
        string file = Path.GetFullPath(s_site + path);
        return file.StartsWith(s_site + Path.DirectorySeparatorChar, StringComparison.Ordinal) ? file : s_site + Path.DirectorySeparatorChar + "~";
    }

    static byte[] ModuleFile(string file)
    {
        bool gzip = file.EndsWith(GZipSuffix, StringComparison.Ordinal);
        if (gzip)
            file = file.Substring(0, file.Length - GZipSuffix.Length);
        if (!File.Exists(file))
            return null;
        byte[] data = File.ReadAllBytes(file);
        if (!gzip)
            return data;
        MemoryStream packed = new MemoryStream();
        using (GZipStream stream = new GZipStream(packed, CompressionLevel.Optimal, true))
            stream.Write(data, 0, data.Length);
        return packed.ToArray();
    }

    static string Timestamp(string file)
    {
        return File.GetLastWriteTimeUtc(file).ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
    }

    static byte[] Manifest(string folder, string start)
    {
        XElement onDemand = new XElement("folders_on_demand"), folders = new XElement("folders"), files = new XElement("files");
        ListFolder(folder, string.Empty, onDemand, folders, files);
        XElement manifest = new XElement("webats",
            new XElement("resource_id", Path.GetFileName(folder)),
            new XElement("resource_caption", Path.GetFileName(folder)),
            new XElement("start", start),
            onDemand, folders, files);
        return Encoding.UTF8.GetBytes(manifest.ToString());
    }

    /// <summary>
    /// Adds the subfolders and files of folder/relative to the manifest's lists; relative is empty
    /// or ends with '/'.
    /// </summary>
    static void ListFolder(string folder, string relative, XElement onDemand, XElement folders, XElement files)
    {
        foreach (string dir in Directory.GetDirectories(Path.Combine(folder, relative)))
        {
            string name = relative + Path.GetFileName(dir);
            if (relative.Length == 0 && name.StartsWith("_"))
                continue;
            bool isOnDemand = File.Exists(Path.Combine(dir, OnDemandIdFile));
            (isOnDemand ? onDemand : folders).Add(new XElement("folder", new XElement("name", name)));
            if (!isOnDemand)
                ListFolder(folder, name + "/", onDemand, folders, files);
        }
        foreach (string file in Directory.GetFiles(Path.Combine(folder, relative)))
        {
            files.Add(new XElement("file",
                new XElement("name", relative + Path.GetFileName(file)),
                new XElement("timestamp", Timestamp(file)),
                new XElement("size", new FileInfo(file).Length)));
        }
    }

    static byte[] OnDemandFolderIndex(string folder)
    {
        string idFile = Path.Combine(folder, OnDemandIdFile);
        if (!File.Exists(idFile))
            return null;
        XElement index = new XElement("webats-ondemand", new XAttribute("id", File.ReadAllText(idFile).Trim()));
        IndexFolder(folder, index);
        index.Elements("f").Where(f => (string)f.Attribute("n") == OnDemandIdFile).Remove();
        return Encoding.UTF8.GetBytes(index.ToString());
    }

    /// <summary>
    /// The on-demand index: a d element (n: name) for each subfolder, before an f element (n: name,
    /// t: timestamp, s: size) for each file.
    /// </summary>
    static void IndexFolder(string folder, XElement element)
    {
        foreach (string dir in Directory.GetDirectories(folder))
        {
            XElement d = new XElement("d", new XAttribute("n", Path.GetFileName(dir)));
            IndexFolder(dir, d);
            element.Add(d);
        }
        foreach (string file in Directory.GetFiles(folder))
            element.Add(new XElement("f", new XAttribute("n", Path.GetFileName(file)), new XAttribute("t", Timestamp(file)), new XAttribute("s", new FileInfo(file).Length)));
    }

    /// <summary>
    /// One piece of a report: version byte 1, a big-endian 16-bit length and the RSA block with
    /// the AES-256 key (32 bytes) and IV (16 bytes), then in AES-CBC the report id, the file name
    /// (16-bit lengths) and the data (32-bit length).
    /// </summary>
    static string Upload(Stream body)
    {
        try
        {
            BinaryReader reader = new BinaryReader(body);
            if (reader.ReadByte() != 1)
                return "err:unknown piece version";
            byte[] keyAndIV = s_key.Decrypt(reader.ReadBytes(BigEndian(reader, 2)), RSAEncryptionPadding.Pkcs1);
            using (Aes aes = Aes.Create())
            using (CryptoStream plain = new CryptoStream(body, aes.CreateDecryptor(keyAndIV[..32], keyAndIV[32..48]), CryptoStreamMode.Read))
            {
                BinaryReader piece = new BinaryReader(plain);
                string reportId = Encoding.UTF8.GetString(piece.ReadBytes(BigEndian(piece, 2)));
                string name = Encoding.UTF8.GetString(piece.ReadBytes(BigEndian(piece, 2)));
                byte[] data = piece.ReadBytes(BigEndian(piece, 4));
                bool first = name.StartsWith("*");
                string file = Path.GetFullPath(Path.Combine(s_reports, reportId, first ? name.Substring(1) : name));
                if (!file.StartsWith(s_reports + Path.DirectorySeparatorChar, StringComparison.Ordinal))
                    return "err:bad report name";
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (FileStream stream = new FileStream(file, first ? FileMode.Create : FileMode.Append))
                    stream.Write(data, 0, data.Length);
                return "ok:" + new FileInfo(file).Length;
            }
        }
        catch (Exception e)
        {
            return "err:" + e.Message;
        }
    }

    static int BigEndian(BinaryReader reader, int bytes)
    {
        int value = 0;
        foreach (byte b in reader.ReadBytes(bytes))
            value = value << 8 | b;
        return value;
    }
}
