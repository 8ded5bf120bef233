// Stand-in for the shell's module file readers: the header reader (TSFInfoHeader, made by the
// TWTX object's CreateTSFInfoHeader) and the content file (ITSFFile, CreateTSFFile). A module
// file here is the module description INI of NativeShell.cs: its header is the [module] section
// and its shell name the "shell" key. A content file is opened when <path>/<name>.<ext> exists;
// its name is then the module name, without folder and extension.
using System;
using System.IO;
using VelriRen.Private;

namespace WelvoVan
{
    public class TSFInfoHeaderClass : TSFInfoHeader
    {
        string m_shellName = string.Empty;

        public bool ReadHeader(string file)
        {
            ShellModule module = ShellModule.Read(file);
            m_shellName = module == null ? string.Empty : module.Shell;
            return module != null;
        }

        public string ShellName
        {
            get { return m_shellName; }
        }
    }

    public class TSFFile : ITSFFile
    {
        public TSFFile()
        {
            name = path = string.Empty;
        }

        public string name { get; set; }
        public string path { get; set; }

        public bool OpenTSFFile(string path, string fname, string Ext)
        {
            string file = Path.Combine(BRIDENIAShellMinObject.LocalPath(path), string.IsNullOrEmpty(Ext) ? fname : fname + "." + Ext);
            if (!File.Exists(file))
                return false;
            this.path = Path.GetDirectoryName(Path.GetFullPath(file));
            name = Path.GetFileName(BRIDENIAShellMinObject.LocalPath(fname));
            return true;
        }
    }
}
