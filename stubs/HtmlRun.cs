// Stand-in for the shell's HTML run support (TWTShel3ForDotNet.CHtmlRunImpl): the home page is
// the setting BRIDENIAShell/HtmlRun HomeURL (about:blank when not set); there is no scripting
// object for the pages, so External is null.
using System;
using VelriRen.Private;

namespace TWTShel3ForDotNet
{
    public class CHtmlRunImplClass : CHtmlRunImpl
    {
        string m_homeURL = "about:blank";

        public void Init_HTML_Run()
        {
            m_homeURL = BRIDENIAShellMinObject.GetSetting("BRIDENIAShell/HtmlRun", "HomeURL", "about:blank");
        }

        public string HomeURL
        {
            get { return m_homeURL; }
        }

        public object External
        {
            get { return null; }
        }
    }
}
