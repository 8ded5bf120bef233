// Stand-in for the shell's TSF compilers (WelvoVan.CRealCompiler, CVirtualCompiler). The TSF
// language compiler is not part of this system: the real compiler checks that the main file
// exists and otherwise reports that it cannot compile, as an error on the main file with the
// message in OutputString and in the output window; the virtual compiler accepts a root folder
// and refuses each source line with that message.
using System;
using System.IO;
using System.Windows.Forms;
using VelriRen.Private;

namespace WelvoVan
{
    public class CRealCompilerClass : CRealCompiler
    {
        const string NoCompiler = "The TSF compiler is not available.";

        int m_outputWindow;
        string m_output = string.Empty;

        public void InitCompiler(int outputWindow, int srcFileWindow, int include_x_Window, int flags)
        {
            m_outputWindow = outputWindow;
            m_output = string.Empty;
        }

        public int Compile(string mainFile, string includeGDir, ref string errorFile, ref int errorString)
        {
            errorFile = mainFile ?? string.Empty;
            errorString = 0;
            m_output = File.Exists(BRIDENIAShellMinObject.LocalPath(mainFile)) ? NoCompiler : "File not found: " + mainFile;
            Control output = Control.FromHandle((IntPtr)m_outputWindow);
            if (output != null)
                output.Text = m_output;
            return 1;
        }

        public string OutputString
        {
            get { return m_output; }
        }

        public void DoneCompiler()
        {
            m_outputWindow = 0;
        }
    }

    public class CVirtualCompilerClass : CVirtualCompiler
    {
        string m_root;
        string m_error = string.Empty;

        public bool InitCompiler(string root_path, int flags)
        {
            m_root = BRIDENIAShellMinObject.LocalPath(root_path);
            m_error = Directory.Exists(m_root) ? string.Empty : "Folder not found: " + root_path;
            return m_error.Length == 0;
        }

        public bool Close()
        {
            m_root = null;
            return true;
        }

        public string GetErrorDescription()
        {
            return m_error;
        }

        public bool CompileSrcLine(string line)
        {
            m_error = m_root == null ? "The compiler is not initialized." : "The TSF compiler is not available.";
            return false;
        }

        public string Generator { get; set; }

        public void DoneCompiler()
        {
            m_root = null;
        }
    }
}
