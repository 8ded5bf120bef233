// Stand-in for the shell's session store (WelvoVan.CWebATSSession): a session is a file that
// another shell process reads by the session's name. Link sessions live in
// <temp>/BRIDENIAShell/sessions, WebATS sessions in <temp>/BRIDENIAShell/webats-sessions. A
// link session outlives the object that made it and is removed once it has been read; a WebATS
// session is read by any number of processes and is removed when the object that made it is
// collected.
using System;
using System.IO;
using System.Text;
using VelriRen.Private;

namespace WelvoVan
{
    public class CWebATSSession
    {
        string m_createdFile;

        public CWebATSSession()
        {
            name = string.Empty;
        }

        ~CWebATSSession()
        {
            if (m_createdFile != null && File.Exists(m_createdFile))
                File.Delete(m_createdFile);
        }

        public bool IsWebATSSession { get; set; }

        /// <summary>
        /// The name of the session CreateSession made.
        /// </summary>
        public string name { get; private set; }

        string Folder
        {
            get { return Path.Combine(Path.Combine(Path.GetTempPath(), BRIDENIAShellMinObject.ShellName), IsWebATSSession ? "webats-sessions" : "sessions"); }
        }

        public void CreateSession(string data)
        {
            Directory.CreateDirectory(Folder);
            name = BRIDENIAShellMinObject.CreateGUID();
            string file = Path.Combine(Folder, name + ".xml");
            File.WriteAllText(file, data ?? string.Empty, Encoding.UTF8);
            if (IsWebATSSession)
                m_createdFile = file;
        }

        /// <summary>
        /// The data of the named session, null when there is none.
        /// </summary>
        public string TryGetSessionData(string sessionName)
        {
            if (string.IsNullOrEmpty(sessionName) || sessionName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return null;
            string file = Path.Combine(Folder, sessionName + ".xml");
            if (!File.Exists(file))
                return null;
            string data = File.ReadAllText(file, Encoding.UTF8);
            if (!IsWebATSSession)
                File.Delete(file);
            return data;
        }
    }
}
