using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The shell's text renderer, made by ITWTShellObject.CreateBRIDENIAText.
    /// </summary>
    [ComImport]
    [Guid("209332E3-4395-4F2A-86D2-331C01E19F12")]
    public interface BRIDENIAText
    {
        /// <summary>
        /// Lays out the text in a width x height area; colours are Win32 RGB values.
        /// </summary>
        void SetText([MarshalAs(UnmanagedType.BStr)] string text, int width, int height, int backColor, [MarshalAs(UnmanagedType.BStr)] string style, bool checkBounds, bool transparent, int boundsColor);
        void CopyToDC(long hDC, int x, int y);
        void UpdateText();
        int GetTextMaxRealWidth();
        int GetTextMaxRealHeight();
        void CalcExactArea([MarshalAs(UnmanagedType.BStr)] string text, ref int width, ref int height, bool checkBounds);
        /// <summary>
        /// Fits the text to the given width or height; -1 leaves that side free.
        /// </summary>
        void CalcExactAreaEx([MarshalAs(UnmanagedType.BStr)] string text, int width, int height, ref int outWidth, ref int outHeight, bool checkBounds);
        /// <summary>
        /// The answer to WM_MOUSEACTIVATE for the window showing the text.
        /// </summary>
        int StdProcess_WM_MOUSEACTIVATE(long hWnd);
    }
}
