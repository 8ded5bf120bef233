// Stand-in for the shell's session store (WelvoVan.CWebATSSession): a session is a file that
// another shell process reads by the session's name. Link sessions live in
// <temp>/BRIDENIAShell/sessions and are named by a GUID; a link session outlives the object that
// made it and is removed once it has been read. WebATS sessions live in
// <temp>/BRIDENIAShell/webats-sessions and are named "<file>:A28DEDDD_BRIDENIAWebATS", the form
// the shell takes with /webats: and the TWTX object's GetWebATSModeInfo reads; a WebATS session
// is kept for any number of readers (the running module and the processes it starts).
using System;
using System.IO;
using System.Text;
using VelriRen.Private;

namespace WelvoVan
{
    public class CWebATSSession
    {
        public CWebATSSession()
        {
            name = string.Empty;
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
            string file = Path.Combine(Folder, BRIDENIAShellMinObject.CreateGUID() + (IsWebATSSession ? ".ini" : ".xml"));
            File.WriteAllText(file, data ?? string.Empty, Encoding.UTF8);
            name = IsWebATSSession ? file + BRIDENIAShellMinObjClass.WebATSSuffix : Path.GetFileNameWithoutExtension(file);
        }

        /// <summary>
        /// The data of the named session, null when there is none.
        /// </summary>
        public string TryGetSessionData(string sessionName)
        {
            if (string.IsNullOrEmpty(sessionName))
                return null;
            string file;
            if (IsWebATSSession)
            {
                if (!sessionName.EndsWith(BRIDENIAShellMinObjClass.WebATSSuffix))
                    return null;
                file = sessionName.Substring(0, sessionName.Length - BRIDENIAShellMinObjClass.WebATSSuffix.Length);
            }
            else
            {
                if (sessionName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    return null;
                file = Path.Combine(Folder, sessionName + ".xml");
            }
            if (!File.Exists(file))
                return null;
            string data = File.ReadAllText(file, Encoding.UTF8);
            if (!IsWebATSSession)
                File.Delete(file);
            return data;
        }
    }
}
