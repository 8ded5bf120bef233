/*
 * Parses a shell link into a command, a resource group, a manifest location and, for the long host
 * form, a shell release, revision and UUID. The scheme and host must match fixed literals; the
 * host only picks the segment layout. After the command segment, the path is read from its end:
 * uuid, revision and release when present, then the group, and the rest becomes the manifest base.
 * Any parsing failure surfaces as BadURLException.
 */
using System;

namespace VelriRen.Private.WebATS  {
    internal class WebAtsURL {
        public enum Cmd {
            Unknown = -1,
            Run = 0,
            Doc = 1,
            Cfg = 2,
            Admin = 3,
            TWTSHELL_Run = 4,
        }

        // Код команды в URL.
        public readonly Cmd m_cmd = Cmd.Unknown;

        public int TWTShellRelease { get; private set; }
        public int TWTShellRevision { get; private set; }

        /// <summary>
        /// WebAtsManifest uses these values, and a nonzero pair skips its version file download.
        /// </summary>
        public void OverrideTWTShellReleaseAndRevision(int release, int revision)
        {
            TWTShellRelease = release;
            TWTShellRevision = revision;
        }

        // Путь к манифесту ресурса.
        // Вычисляется испохода из URL.
        public readonly string m_manifest = string.Empty;

        // Код группы ресурсов.
        public readonly string m_group = string.Empty;

        // UUID
        public readonly string m_uuid = string.Empty;

        /// <summary>
        /// Example paths after the command: "h/a/mod/grp" gives group "grp" and manifest
        /// "h/a/mod.xml"; for TWTSHELL_Run, "h/a/site/x/grp" gives group "grp" and manifest
        /// "h/a/site/webats/toc.xml"; under the long host, "h/a/mod/grp/3/15/abc" adds uuid "abc",
        /// revision 15 and release 3.
        /// </summary>
        public WebAtsURL(string url) {
            Uri uri;
            try {
                uri = new Uri(url);
            } catch (Exception err) {
                throw new BadURLException(url, err);
            }

            m_uuid = string.Empty;
            if ("twtshell-webats-url" != uri.Scheme &&
                "twtshell-webats-url2" != uri.Scheme) {
                throw new BadURLException(url);
            }

            if ("cmd.manifest.group" != uri.Host &&
                "cmd.manifest.group.ver.rev.uuid" != uri.Host) {
                throw new BadURLException(url);
            }

            try {
                string path = uri.AbsolutePath.Replace('\\', '/');
                if (path.StartsWith(@"/")) {
                    path = path.Substring(1);
                }

                // With no '/' left, pos is -1 and Substring throws; the catch below turns that
                // into BadURLException.
                int pos = path.IndexOf('/');
                string cmd = path.Substring(0, pos);
                path = path.Substring(pos + 1);

                switch (cmd) {
                case "run":
                    m_cmd = Cmd.Run;
                    break;
                case "doc":
                    m_cmd = Cmd.Doc;
                    break;
                case "cfg":
                    m_cmd = Cmd.Cfg;
                    break;
                case "admin":
                    m_cmd = Cmd.Admin;
                    break;
                case "TWTSHELL_Run":
                    m_cmd = Cmd.TWTSHELL_Run;
                    break;
                default:
                {
                    // This exception is raised inside the try, so the catch below wraps it as the
                    // inner exception of another BadURLException.
                    throw new BadURLException(string.Format("{0} (unknown command: '{1}')", url, cmd));
                }
                }

                if ("cmd.manifest.group.ver.rev.uuid" == uri.Host) {
                    pos = path.LastIndexOf('/');
                    m_uuid = path.Substring(pos + 1, path.Length - pos - 1);
                    path = path.Substring(0, pos);

                    pos = path.LastIndexOf('/');
                    TWTShellRevision = int.Parse(path.Substring(pos + 1, path.Length - pos - 1));
                    path = path.Substring(0, pos);

                    pos = path.LastIndexOf('/');
                    TWTShellRelease = int.Parse(path.Substring(pos + 1, path.Length - pos - 1));
                    path = path.Substring(0, pos);
                }

                pos = path.LastIndexOf('/');
                m_group = path.Substring(pos + 1, path.Length - pos - 1);
                path = path.Substring(0, pos);
                if (m_cmd == Cmd.TWTSHELL_Run)
                {
                    // One further segment before the group is dropped before "/webats/toc.xml" is
                    // appended.
                    pos = path.LastIndexOf('/');
                    path = path.Substring(0, pos);

                    m_manifest = path + @"/webats/toc.xml";
                }
                else
                    m_manifest = path + ".xml";

            } catch (Exception err) {
                throw new BadURLException(url, err);
            }
        }

        private class BadURLException : Exception {
            public BadURLException(string url)
                : base(Properties.Resources.WebAts_BadUrl + url) {
            }
            public BadURLException(string url, Exception innerException)
                : base(Properties.Resources.WebAts_BadUrl + url, innerException) {
            }
        }

    }
}
