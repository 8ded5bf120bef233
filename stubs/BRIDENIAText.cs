// Stand-in for the shell's text renderer (WelvoVan.BRIDENIAText, made by
// ITWTShellObject.CreateBRIDENIAText): the text is laid out with the default font, word-wrapped
// to the given width, drawn on its back colour into a bitmap and copied to a device context.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelvoVan
{
    /// <summary>
    /// SetText stores its arguments and renders at once through UpdateText, which replaces the
    /// cached bitmap; CopyToDC renders only when no bitmap exists yet, so it works without an
    /// earlier SetText, while the measuring methods ask TextRenderer each time and never read the
    /// bitmap.
    /// </summary>
    public class BRIDENIATextClass : BRIDENIAText
    {
        const TextFormatFlags Format = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;

        string m_text = string.Empty;
        Size m_size = new Size(1, 1);
        Color m_backColor = SystemColors.Window;
        bool m_transparent;
        bool m_checkBounds;
        Color m_boundsColor = Color.Green;
        Bitmap m_bitmap;

        static Font TextFont
        {
            get { return Control.DefaultFont; }
        }

        public void SetText(string text, int width, int height, int backColor, string style, bool checkBounds, bool transparent, int boundsColor)
        {
            m_text = text ?? string.Empty;
            m_size = new Size(Math.Max(1, width), Math.Max(1, height));
            m_backColor = ColorTranslator.FromWin32(backColor);
            m_checkBounds = checkBounds;
            m_transparent = transparent;
            m_boundsColor = ColorTranslator.FromWin32(boundsColor);
            UpdateText();
        }

        public void UpdateText()
        {
            if (m_bitmap != null)
                m_bitmap.Dispose();
            m_bitmap = new Bitmap(m_size.Width, m_size.Height);
            using (Graphics g = Graphics.FromImage(m_bitmap))
            {
                if (!m_transparent)
                    g.Clear(m_backColor);
                TextRenderer.DrawText(g, m_text, TextFont, new Rectangle(Point.Empty, m_size), SystemColors.WindowText, Format);
                if (m_checkBounds)
                {
                    using (Pen pen = new Pen(m_boundsColor))
                        g.DrawRectangle(pen, 0, 0, m_size.Width - 1, m_size.Height - 1);
                }
            }
        }

        public void CopyToDC(long hDC, int x, int y)
        {
            if (m_bitmap == null)
                UpdateText();
            using (Graphics g = Graphics.FromHdc((IntPtr)hDC))
                g.DrawImage(m_bitmap, x, y);
        }

        public int GetTextMaxRealWidth()
        {
            return Math.Min(m_size.Width, TextRenderer.MeasureText(m_text, TextFont, m_size, Format).Width);
        }

        public int GetTextMaxRealHeight()
        {
            return TextRenderer.MeasureText(m_text, TextFont, m_size, Format).Height;
        }

        public void CalcExactArea(string text, ref int width, ref int height, bool checkBounds)
        {
            Size size = TextRenderer.MeasureText(text ?? string.Empty, TextFont, Size.Empty, TextFormatFlags.NoPadding);
            width = size.Width;
            height = size.Height;
        }

        public void CalcExactAreaEx(string text, int width, int height, ref int outWidth, ref int outHeight, bool checkBounds)
        {
            Size proposed = new Size(width < 0 ? int.MaxValue : width, height < 0 ? int.MaxValue : height);
            Size size = TextRenderer.MeasureText(text ?? string.Empty, TextFont, proposed, width < 0 ? TextFormatFlags.NoPadding : Format);
            outWidth = size.Width;
            outHeight = size.Height;
        }

        /// <summary>
        /// MA_ACTIVATE: a click on the text activates its window.
        /// </summary>
        public int StdProcess_WM_MOUSEACTIVATE(long hWnd)
        {
            return 1;
        }
    }
}
