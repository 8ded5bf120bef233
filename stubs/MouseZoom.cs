// Stand-in for the shell's magnifier (IMouseZoom, made by the TWTX object's CreatemouseZoom):
// DoZoom draws the screen around the mouse pointer, enlarged scale times, into the window, with
// a cross (Sight) and a pixel grid (Grid); DoZoomWText writes a text line over it; MoveCursor
// moves the mouse pointer.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WelvoVan
{
    public class MouseZoom : IMouseZoom
    {
        public bool Sight { get; set; }
        public bool Grid { get; set; }

        int m_scale = 2;

        public void Init(int hWnd, int scale)
        {
            m_scale = Math.Max(1, scale);
        }

        public void DoZoom(int hWnd, int scale)
        {
            DoZoomWText(hWnd, scale, null);
        }

        public void MoveCursor(int dx, int dy)
        {
            Point p = Cursor.Position;
            Cursor.Position = new Point(p.X + dx, p.Y + dy);
        }

        public void DoZoomWText(int hWnd, int scale, string Text)
        {
            Control window = Control.FromHandle((IntPtr)hWnd);
            if (window == null || window.ClientSize.Width == 0 || window.ClientSize.Height == 0)
                return;
            m_scale = Math.Max(1, scale);
            Size client = window.ClientSize;
            Size source = new Size(Math.Max(1, client.Width / m_scale), Math.Max(1, client.Height / m_scale));
            Point cursor = Cursor.Position;
            Rectangle area = new Rectangle(cursor.X - source.Width / 2, cursor.Y - source.Height / 2, source.Width, source.Height);
            // Near the edge of the screen only its part is copied; the rest stays black.
            Rectangle onScreen = Rectangle.Intersect(area, SystemInformation.VirtualScreen);
            using (Bitmap shot = new Bitmap(source.Width, source.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.Clear(Color.Black);
                    if (!onScreen.IsEmpty)
                        g.CopyFromScreen(onScreen.X, onScreen.Y, onScreen.X - area.X, onScreen.Y - area.Y, onScreen.Size);
                }
                using (Graphics g = window.CreateGraphics())
                {
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    g.DrawImage(shot, new Rectangle(0, 0, source.Width * m_scale, source.Height * m_scale));
                    if (Grid && m_scale > 2)
                    {
                        for (int x = 0; x < client.Width; x += m_scale)
                            g.DrawLine(Pens.Gray, x, 0, x, client.Height);
                        for (int y = 0; y < client.Height; y += m_scale)
                            g.DrawLine(Pens.Gray, 0, y, client.Width, y);
                    }
                    if (Sight)
                    {
                        g.DrawLine(Pens.Red, client.Width / 2, 0, client.Width / 2, client.Height);
                        g.DrawLine(Pens.Red, 0, client.Height / 2, client.Width, client.Height / 2);
                    }
                    if (!string.IsNullOrEmpty(Text))
                        TextRenderer.DrawText(g, Text, window.Font, new Point(2, 2), Color.Black, Color.White);
                }
            }
        }
    }
}
