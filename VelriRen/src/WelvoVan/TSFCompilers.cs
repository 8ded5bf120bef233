using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The shell's TSF compiler for whole source files; it writes its output to the three windows
    /// given to InitCompiler.
    /// </summary>
    [ComImport]
    [Guid("07AD9C5E-2586-43A3-B34C-DE5BDFC5CDB4")]
    [CoClass(typeof(CRealCompilerClass))]
    public interface CRealCompiler
    {
        void InitCompiler(int outputWindow, int srcFileWindow, int include_x_Window, int flags);

        /// <summary>
        /// Non-zero when the compilation reported errors; the first error's file and line come back
        /// in errorFile and errorString.
        /// </summary>
        int Compile([MarshalAs(UnmanagedType.BStr)] string mainFile, [MarshalAs(UnmanagedType.BStr)] string includeGDir, [MarshalAs(UnmanagedType.BStr)] ref string errorFile, ref int errorString);

        string OutputString { [return: MarshalAs(UnmanagedType.BStr)] get; }

        void DoneCompiler();
    }

    /// <summary>
    /// The shell's TSF compiler for single source lines.
    /// </summary>
    [ComImport]
    [Guid("6F0466A5-64C3-44B3-B2BB-BD8358CE89DA")]
    [CoClass(typeof(CVirtualCompilerClass))]
    public interface CVirtualCompiler
    {
        bool InitCompiler([MarshalAs(UnmanagedType.BStr)] string root_path, int flags);
        bool Close();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorDescription();
        bool CompileSrcLine([MarshalAs(UnmanagedType.BStr)] string line);
        string Generator { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        void DoneCompiler();
    }
}
