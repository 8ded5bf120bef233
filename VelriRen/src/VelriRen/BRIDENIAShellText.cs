/*
 * A WinForms user control that sends its text, client size and back color to a text object and
 * paints by copying that object's output into the paint device context. When
 * BRIDENIAShellInstance.Instance is null, the control only shows a stretched placeholder image and
 * creates no renderer. For that reason, every later path checks m_Renderer for null and falls back
 * to base behavior or does nothing. The nested renderer class wraps the text object, forwards
 * drawing and measuring calls to it, and releases the object when the control is disposed.
 */
using VelriRen.Private;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.InteropServices;
using WelvoVan;

namespace VelriRen
{
    public class BRIDENIAShellText : UserControl
    {
        private Panel DesignModeImg;

        private BRIDENIATextRenderer m_Renderer;
        [Browsable(false)]
        public BRIDENIATextRenderer Renderer => m_Renderer;
        public BRIDENIAShellText()
            : base()
        {
            // Turning off the Selectable style here, together with TabStop false below, keeps the
            // control out of focus and the tab order.
            SetStyle(ControlStyles.Selectable, false);

            InitializeComponent();

            TabStop = false;

            // Without a shell instance, m_Renderer stays null and no event handlers are attached.
            // Resizing or recoloring the placeholder therefore never calls UpdateBRIDENIAText.
            if (BRIDENIAShellInstance.Instance == null)
            {
                if (DesignModeImg == null)
                {
                    DesignModeImg = new Panel();
                    SuspendLayout();
                    // 
                    // DesignModeImg
                    // 
                    DesignModeImg.BackgroundImage = Properties.Resources.BrideniaText;
                    DesignModeImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    DesignModeImg.Dock = System.Windows.Forms.DockStyle.Fill;
                    DesignModeImg.Location = new System.Drawing.Point(0, 0);
                    DesignModeImg.Name = "DesignModeImg";
                    DesignModeImg.Size = new System.Drawing.Size(443, 371);
                    DesignModeImg.TabIndex = 0;
                    Controls.Add(DesignModeImg);
                    ResumeLayout(false);
                }
                return;
            }

            Debug.WriteLine("BRIDENIAShellText created!");
            m_Renderer = new BRIDENIATextRenderer();

            BackColorChanged += this.BRIDENIAShellText_BackColorChanged;

            Resize += BRIDENIAShellText_Resize;

            // Pushes the initial empty text and the current size, so the renderer has content
            // before the first paint.
            UpdateBRIDENIAText();
        }

        protected override void WndProc(ref Message m)
        {
            // When a renderer exists, the text object answers mouse activation using this window's
            // handle and the base handler is skipped. Any other case, or any other message, goes
            // to the base control.
            if (m.Msg == Win32.WM_MOUSEACTIVATE && m_Renderer != null)
            {
                m.Result = new IntPtr(m_Renderer.BRIDENIAText.StdProcess_WM_MOUSEACTIVATE((int)Handle));
            }
            else
                base.WndProc(ref m);
        }


        private void BRIDENIAShellText_Resize(object sender, EventArgs e)
        {
            UpdateBRIDENIAText();
        }

        private void BRIDENIAShellText_BackColorChanged(object sender, EventArgs e)
        {
            UpdateBRIDENIAText();
        }

        #region Text

        /// <summary>
        /// Backing field for the Text override. The base Text is never set, so the value reaches
        /// the screen only through the renderer.
        /// </summary>
        private string m_text = string.Empty;

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        public override string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                m_text = value;
                UpdateBRIDENIAText();
            }
        }

        /// <summary>
        /// Every text, size or back color change resends the whole text with the current client
        /// width and height. Invalidate followed by Update then repaints at once rather than
        /// waiting for a queued paint.
        /// </summary>
        private void UpdateBRIDENIAText()
        {
            if (m_Renderer == null)
            {
                return;
            }
            // A null Text is passed on as an empty string.
            m_Renderer.SetText(m_text != null ? m_text : String.Empty, ClientRectangle.Width, ClientRectangle.Height, BackColor);
            Invalidate();
            Update();
        }

        #endregion

        #region Draw and background

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_Renderer != null)
            {
                // The renderer draws at the client origin, filling the area it was sized to in
                // SetText.
                m_Renderer.Draw(e.Graphics, 0, 0);
            }
            else
            {
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// When a renderer exists, the background is not erased, because OnPaint covers the client
        /// area with the renderer output.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (m_Renderer == null)
                base.OnPaintBackground(e);
        }

        #endregion

        #region Clearing

        /// <summary>
        /// Nulling the field after disposal makes a repeated call harmless, and paint falls back to
        /// base behavior.
        /// </summary>
        private void ClearBRIDENIAShellObjects()
        {
            if (m_Renderer != null)
            {
                m_Renderer.Dispose();
                m_Renderer = null;
            }
        }

        /// <summary>
        /// The renderer is released only when disposing is true, not on a finalizer call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearBRIDENIAShellObjects();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BRIDENIAShellText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BRIDENIAShellText";
            this.Size = new System.Drawing.Size(219, 185);
            this.ResumeLayout(false);

        }

        #endregion

        #region BRIDENIATextRenderer class

        /// <summary>
        /// Each instance owns one text object created by the shell object, so constructing it
        /// requires that shell object to be available.
        /// </summary>
        public class BRIDENIATextRenderer : IDisposable
        {
            private WelvoVan.BRIDENIAText m_BRIDENIAText;
            /// <summary>
            /// Passed to the text object as a flag in SetText; holds false unless assigned.
            /// </summary>
            private bool checkBounds;
            [System.Obsolete("Use ProcessTxtString()")]
            public static string PrecessTxtString(string src, string quote, bool fixedSpaces)
            {
                return ProcessTxtString(src, quote, fixedSpaces);
            }
            
            /// <summary>
            /// Static, so it needs no renderer instance; the work is done by the shell object.
            /// </summary>
            public static string ProcessTxtString(string src, string quote, bool fixedSpaces)
            {
                return BRIDENIAShellInstance.BRIDENIAShellObject.ProcessTxtString(src, quote, fixedSpaces);
            }

            public BRIDENIATextRenderer()
            {
                m_BRIDENIAText = (WelvoVan.BRIDENIAText)BRIDENIAShellInstance.BRIDENIAShellObject.CreateBRIDENIAText();
            }

            internal WelvoVan.BRIDENIAText BRIDENIAText => m_BRIDENIAText;

            /// <summary>
            /// ReleaseComObject runs only for COM wrappers. Nulling the field makes CheckDisposed
            /// reject later calls and makes repeated Dispose a no-op.
            /// </summary>
            public void Dispose()
            {
                if (m_BRIDENIAText != null)
                {
                    if (Marshal.IsComObject(m_BRIDENIAText)) Marshal.ReleaseComObject(m_BRIDENIAText);
                    m_BRIDENIAText = null;
                }
            }
            void CheckDisposed()
            {
                if (m_BRIDENIAText == null)
                {
                    throw new ObjectDisposedException(GetType().ToString());
                }
            }
            public void SetText(string text, int width, int height, Color backColor)
            {
                CheckDisposed();
                // Colors are converted to Win32 COLORREF integers. A fixed green is passed as the
                // final color argument.
                m_BRIDENIAText.SetText(text, width, height, ColorTranslator.ToWin32(backColor), "", checkBounds, false, ColorTranslator.ToWin32(Color.Green));
            }
            public void Draw(Graphics g, int x, int y)
            {
                CheckDisposed();
                // hdc starts at zero so the finally block releases only a handle GetHdc actually
                // returned. The Graphics cannot be drawn on while its HDC is held, so the release
                // must always run.
                IntPtr hdc = IntPtr.Zero;
                try
                {
                    hdc = g.GetHdc();
                    // The device context handle is passed as a 64-bit integer.
                    m_BRIDENIAText.CopyToDC(hdc.ToInt64(), x, y);
                }
                finally
                {
                    if (hdc != IntPtr.Zero)
                    {
                        g.ReleaseHdc(hdc);
                    }
                }
            }

            public void UpdateText()
            {
                CheckDisposed();
                m_BRIDENIAText.UpdateText();
            }

            public int GetTextMaxRealHeight()
            {
                return m_BRIDENIAText.GetTextMaxRealHeight();
            }
            public int GetTextMaxRealWidth()
            {
                return m_BRIDENIAText.GetTextMaxRealWidth();
            }

            /// <summary>
            /// w and h start at zero and are filled through ref by the text object; no size limit
            /// is given.
            /// </summary>
            public Size CalcExactArea(string text)
            {
                int w = 0;
                int h = 0;
                m_BRIDENIAText.CalcExactArea(text, ref w, ref h, false);
                return new Size(w, h);
            }
            /// <summary>
            /// The height is passed as given and -1 goes in the width slot. For example,
            /// CalcExactAreaWidth(s, 20) returns whatever width and height the text object writes
            /// back for s with height 20.
            /// </summary>
            public Size CalcExactAreaWidth(string text, int height)
            {
                int w = 0;
                int h = 0;
                m_BRIDENIAText.CalcExactAreaEx(text, -1, height, ref w, ref h, false);
                return new Size(w, h);
            }
            /// <summary>
            /// Mirror of CalcExactAreaWidth: the width is fixed and -1 goes in the height slot.
            /// </summary>
            public Size CalcExactAreaHeight(string text, int width)
            {
                int w = 0;
                int h = 0;
                m_BRIDENIAText.CalcExactAreaEx(text, width, -1, ref w, ref h, false);
                return new Size(w, h);
            }
        }
        #endregion
    }
}
