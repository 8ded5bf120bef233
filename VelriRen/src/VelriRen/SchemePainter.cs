/*
 * Wraps a native painter control from a scheme in a managed object, and most members forward
 * straight to the native interface. Instances are built through CreateControlInstance, which asks
 * the scheme object to create the painter. Width and height pass through shorts on the way in. The
 * border and color properties ignore assignments and report zero or transparent. The nested
 * Painter pairs a device context with a draw rectangle and creates a GDI+ Graphics on it only on
 * first use, releasing that Graphics when disposed.
 */
using System;
using WelvoVan;
using System.Drawing;
using static VelriRen.Win32;
namespace VelriRen
{
    public class SchemePainter : SchemeBase, ISchemeControl, ISchemeControlPos, ISchemeControlPointTranslate
    {
        /// <summary>
        /// Hides the base property with a typed view, so every member below talks to the painter
        /// interface; the cast throws if the base object is of another type.
        /// </summary>
        internal new ISchemePainterControl NativeObject
        {
            get { return (ISchemePainterControl)base.NativeObject; }
        }
        /// <summary>
        /// The cast through object lets the painter returned by the scheme come back as the generic
        /// T; typeof(T) tells the scheme which wrapper type to build.
        /// </summary>
        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, params object[] list)
        {
            return (T)(object)scheme.CreatePainter(name, residence, typeof(T), list);
        }

        public int Left
        {
            get { return NativeObject.Left; }
            set { NativeObject.Left = value; }
        }

        public int Top
        {
            get { return NativeObject.Top; }
            set { NativeObject.Top = value; }
        }

        public int Width
        {
            get { return NativeObject.width; }
            // The value is cast to short, so widths outside -32768 to 32767 wrap in an unchecked
            // context; for example 40000 is stored as -25536.
            set { NativeObject.width = (short)value; }
        }

        public int Height
        {
            get { return NativeObject.height; }
            set { NativeObject.height = (short)value; }
        }

        public SchemeObject Scheme
        {
           get{return (SchemeObject)WrapObject(NativeObject.GetScheme(), typeof(SchemeObject), typeof(SchemeObject));}
        }

        /// <summary>
        /// Both outputs are zeroed first because they are handed on by ref, which needs assigned
        /// variables; the bool comes from the native call.
        /// </summary>
        public bool GetMousePos(out int x, out int y)
        {
            x = 0;
            y = 0;
            return NativeObject.GetMousePosEx(ref x, ref y);
        }

        public void SetCapture()
        {
            NativeObject.SetCapture();
        }

        public bool IsCaptureOwner
        {
            get { return NativeObject.IsCaptureOwner(); }
        }

        public void LockUpdates()
        {
            NativeObject.LockUpdates();
        }

        public bool UnlockUpdates()
        {
            return NativeObject.UnlockUpdates();
        }

        public void Refresh()
        {
            // Defaults to a refresh that is not immediate.
            Refresh(false);
        }

        public void Refresh(bool immediately)
        {
            NativeObject.Refresh(immediately);
        }

        public string Tag
        {
            get { return NativeObject.Tag; }
            set { NativeObject.Tag = value; }
        }

        public void Destroy()
        {
            // Skips the native destroy when IsLive reports false, so calling Destroy a second time
            // does nothing.
            if (IsLive())
                NativeObject.Destroy();
        }

        public bool Visible
        {
            get { return NativeObject.Visible; }
            set { NativeObject.Visible = value; }
        }

        public bool Enabled
        {
            get { return NativeObject.Enabled; }
            set { NativeObject.Enabled = value; }
        }

        public int Layer
        {
            get { return NativeObject.layer; }
            set { NativeObject.layer = value; }
        }

        public int BorderWidth
        {
            // Border and color have no native backing on a painter, so writes are dropped and
            // reads return fixed values.
            get { return 0; }
            set { }
        }

        public System.Drawing.Color BorderColor
        {
            get { return System.Drawing.Color.Transparent; }
            set { }
        }

        public System.Drawing.Color BackColor
        {
            get { return System.Drawing.Color.Transparent; }
            set { }
        }

        public System.Drawing.Color Color
        {
            get { return System.Drawing.Color.Transparent; }
            set { }
        }

        public bool PlayClickWave
        {
            get { return NativeObject.PlayClickWave; }
            set { NativeObject.PlayClickWave = value; }
        }

        public bool PlayDisabledWave
        {
            get { return NativeObject.PlayDisabledWave; }
            set { NativeObject.PlayDisabledWave = value; }
        }

        public TWTCursorsTypesEnum CursorsType
        {
            get { return (TWTCursorsTypesEnum)NativeObject.CursorType; }
            // The native cursor type is a short, so the enum is converted in both directions.
            set { NativeObject.CursorType = (short)value; }
        }

        public string GlobalTooltipName
        {
            get { return NativeObject.ToolTip; }
            set { NativeObject.ToolTip = value; }
        }

        public SchemeTooltip GetTooltip(System.Type objType)
        {
            IToolTip t = (IToolTip)NativeObject.LocalTooltip;
            // Without a local tooltip the result is null rather than an empty wrapper; objType
            // picks the wrapper class.
            if (t == null)
            {
                return null;
            }
            else
            {
                return (SchemeTooltip)WrapObject(t, objType, typeof(SchemeTooltip));
            }
        }
        public SchemeTooltip Tooltip
        {
            get { return GetTooltip(typeof(SchemeTooltip)); }
        }

        public SchemeTooltip CreateTooltip(System.Type objType)
        {
            // The native local tooltip must exist before GetTooltip can wrap it.
            NativeObject.CreateLocalTooltip();
            return GetTooltip(objType);
        }
        public SchemeTooltip CreateTooltip()
        {
            return CreateTooltip(typeof(SchemeTooltip));
        }
        public void DestroyTooltip()
        {
            NativeObject.DestroyLocalTooltip();
        }

        public void ControlPtToSchemePt(ref int x, ref int y)
        {
            // Converts in place, so x and y go in as control coordinates and come out as scheme
            // coordinates.
            NativeObject.Local2Global(ref x, ref y);
        }
        public void SchemePtToControlPt(ref int x, ref int y)
        {
            NativeObject.Global2Local(ref x, ref y);
        }

        public sealed class Painter : IDisposable
        {
            private IntPtr m_hdc;
            private Graphics m_graphics;
            private Rectangle m_drawRect;
            /// <summary>
            /// Only the device context handle is stored; Dispose never releases it, only the
            /// Graphics made from it.
            /// </summary>
            internal Painter(IntPtr hdc, int drawRectLeft, int drawRectTop, int drawRectWidth, int drawRectHeight)
            {
                m_hdc = hdc;
                m_drawRect = new Rectangle(drawRectLeft, drawRectTop, drawRectWidth, drawRectHeight);
            }

            public Graphics Graphics
            {
                get
                {
                    if (m_graphics == null)
                    {
                        // Flushing batched GDI calls first makes earlier GDI drawing on this
                        // context reach it before GDI+ starts drawing.
                        GdiFlush();
                        m_graphics = Graphics.FromHdc(m_hdc);
                    }
                    return m_graphics;
                }
            }

            public Rectangle DrawRect
            {
                get { return m_drawRect; }
            }

            public static bool GdiFlush()
            {
                return Gdi32.GdiFlush();
            }

            /// <summary>
            /// This is an explicit implementation, so callers need a using block or a cast to
            /// IDisposable. Clearing the field means a later Graphics access builds a new Graphics
            /// object.
            /// </summary>
            void IDisposable.Dispose()
            {
                if (m_graphics != null)
                {
                    m_graphics.Dispose();
                    m_graphics = null;
                }
            }
        }
    }
}
