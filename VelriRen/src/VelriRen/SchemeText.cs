/*
 * Wraps a native WelvoVan.ISchemeTextControl as a scheme text control by forwarding each interface
 * member to the native object held by SchemeBase. Some integers are narrowed to short on the way
 * in, colors are converted between System.Drawing.Color and Win32 color integers, and enums are
 * cast to and from short. The scheme's CreateText builds the control, and each read of the tooltip
 * wraps the native local tooltip.
 */
using System;
using System.Drawing;

namespace VelriRen
{
    public class SchemeText : SchemeBase, ISchemeControlPos, ISchemeControl, ISchemeControlText, ISchemeControlPointTranslate
    {
        /// <summary>
        /// Reinterprets the base native object as the text-control interface; if the object does
        /// not support it, the cast throws InvalidCastException on every member that uses it.
        /// </summary>
        internal WelvoVan.ISchemeTextControl NativeObject { get { return (WelvoVan.ISchemeTextControl)base.NativeObject; } }

        /// <summary>
        /// Creation is handed to the scheme's CreateText with the requested type; routing the
        /// result through object is what lets it be converted to the generic T.
        /// </summary>
        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            return (T)(object)(scheme.CreateText(name, residence, typeof(T), list));
        }

        #region ISchemeControlPos
        public int Left { get { return NativeObject.Left; } set { NativeObject.Left = value; } }
        public int Top { get { return NativeObject.Top; } set { NativeObject.Top = value; } }
        /// <summary>
        /// Unlike Left and Top, Width and Height are stored natively as short, so a value above
        /// 32767, such as 40000, wraps to -25536 in an unchecked context or throws
        /// OverflowException in a checked one.
        /// </summary>
        public int Width { get { return NativeObject.width; } set { NativeObject.width = (short)value; } }
        public int Height { get { return NativeObject.height; } set { NativeObject.height = (short)value; } }
        #endregion

        #region ISchemeControl
        public SchemeObject Scheme { get { return (SchemeObject)SchemeBase.WrapObject(NativeObject.GetScheme(), typeof(SchemeObject), typeof(SchemeObject)); } }

        public bool GetMousePos(out int x, out int y)
        {
            // Both coordinates start at 0 because they must be definitely assigned before being
            // passed by ref to the native call.
            x = 0; y = 0;
            return NativeObject.GetMousePosEx(ref x, ref y);
        }

        public void SetCapture() { NativeObject.SetCapture(); }
        public bool IsCaptureOwner { get { return NativeObject.IsCaptureOwner(); } }
        public void LockUpdates() { NativeObject.LockUpdates(); }
        public bool UnlockUpdates() { return NativeObject.UnlockUpdates(); }
        public void Refresh() { this.Refresh(false); }
        public void Refresh(bool immediately) { NativeObject.Refresh(immediately); }

        public string Tag { get { return NativeObject.Tag; } set { NativeObject.Tag = value; } }
        /// <summary>
        /// The native Destroy is skipped whenever IsLive() returns false.
        /// </summary>
        public void Destroy() { if (IsLive()) NativeObject.Destroy(); }
        public bool Visible { get { return NativeObject.Visible; } set { NativeObject.Visible = value; } }
        public bool Enabled { get { return NativeObject.Enabled; } set { NativeObject.Enabled = value; } }

        public int Layer { get { return NativeObject.layer; } set { NativeObject.layer = value; } }
        public int BorderWidth { get { return NativeObject.borderWidth; } set { NativeObject.borderWidth = (short)value; } }
        /// <summary>
        /// ColorTranslator maps Color to a Win32 value laid out as 0x00BBGGRR, so Color.Red is
        /// stored as 0x000000FF and alpha is not kept.
        /// </summary>
        public Color BorderColor { get { return ColorTranslator.FromWin32(NativeObject.borderColor); } set { NativeObject.borderColor = ColorTranslator.ToWin32(value); } }
        public Color BackColor { get { return ColorTranslator.FromWin32(NativeObject.BackColor); } set { NativeObject.BackColor = ColorTranslator.ToWin32(value); } }

        /// <summary>
        /// Through the interface, Color always reads Color.Black and writes are ignored.
        /// </summary>
        Color ISchemeControl.Color { get { return Color.Black; } set { } }

        public bool PlayClickWave { get { return NativeObject.PlayClickWave; } set { NativeObject.PlayClickWave = value; } }
        public bool PlayDisabledWave { get { return NativeObject.PlayDisabledWave; } set { NativeObject.PlayDisabledWave = value; } }
        public TWTCursorsTypesEnum CursorsType { get { return (TWTCursorsTypesEnum)NativeObject.CursorType; } set { NativeObject.CursorType = (short)value; } }
        public string GlobalTooltipName { get { return NativeObject.ToolTip; } set { NativeObject.ToolTip = value; } }

        public SchemeTooltip GetTooltip(Type objType)
        {
            // With no local tooltip this returns null without wrapping; otherwise the wrapper
            // built for objType is cast to SchemeTooltip, so objType must yield a SchemeTooltip.
            WelvoVan.IToolTip native = (WelvoVan.IToolTip)NativeObject.LocalTooltip;
            if (native == null) return null;

            return (SchemeTooltip)SchemeBase.WrapObject(native, objType, typeof(SchemeTooltip));
        }

        public SchemeTooltip Tooltip { get { return this.GetTooltip(typeof(SchemeTooltip)); } }

        public SchemeTooltip CreateTooltip(Type objType)
        {
            // The native local tooltip is created first and then read back through GetTooltip, so
            // the result is null if the native side still reports none.
            NativeObject.CreateLocalTooltip();
            return this.GetTooltip(objType);
        }
        public SchemeTooltip CreateTooltip() { return this.CreateTooltip(typeof(SchemeTooltip)); }
        public void DestroyTooltip() { NativeObject.DestroyLocalTooltip(); }

        #endregion

        #region ISchemeControlText
        public string Text { get { return NativeObject.Text; } set { NativeObject.Text = value; } }
        public string TextTSFName { get { return NativeObject.TSFText; } set { NativeObject.TSFText = value; } }
        public bool TextTransparent { get { return NativeObject.transparent; } set { NativeObject.transparent = value; } }
        /// <summary>
        /// Margins are narrowed to short like Width and Height.
        /// </summary>
        public int TextTopMargin { get { return NativeObject.TopMargin; } set { NativeObject.TopMargin = (short)value; } }
        public int TextBottomMargin { get { return NativeObject.BottomMargin; } set { NativeObject.BottomMargin = (short)value; } }
        public int TextLeftMargin { get { return NativeObject.LeftMargin; } set { NativeObject.LeftMargin = (short)value; } }
        public int TextRightMargin { get { return NativeObject.RightMargin; } set { NativeObject.RightMargin = (short)value; } }

        public Color TextLinksColor { get { return ColorTranslator.FromWin32(NativeObject.linksColor); } set { NativeObject.linksColor = ColorTranslator.ToWin32(value); } }

        public TWTCheckTextBoundsEnum CheckTextBounds { get { return (TWTCheckTextBoundsEnum)NativeObject.checkBounds; } set { NativeObject.checkBounds = (short)value; } }

        public void TextCalcExactArea() { NativeObject.CalcExactArea(); }
        public void TextUpdate() { NativeObject.UpdateText(); }
        #endregion

        #region ISchemeControlPointTranslate

        /// <summary>
        /// The point is converted in place from control to scheme coordinates; SchemePtToControlPt
        /// below does the reverse.
        /// </summary>
        public void ControlPtToSchemePt(ref int x, ref int y) { NativeObject.Local2Global(ref x, ref y); }

        public void SchemePtToControlPt(ref int x, ref int y) { NativeObject.Global2Local(ref x, ref y); }

        #endregion
    }
}
