/*
 * Wraps a native WelvoVan.IToolTip so that it can stand in as a scheme control. Members the native
 * tooltip supports, such as size, text, border, colors and update locking, are forwarded with the
 * same short narrowing and Win32 color conversion as the text control. Members it lacks are
 * explicit interface implementations that return fixed values and discard writes.
 * CreateControlInstance returns default(T), so wrappers come from a control's GetTooltip or
 * CreateTooltip.
 */
using System;
using System.Drawing;

namespace VelriRen
{
    public class SchemeTooltip : SchemeBase, ISchemeControlPos, ISchemeControl, ISchemeControlText
    {
        internal WelvoVan.IToolTip NativeObject { get { return (WelvoVan.IToolTip)base.NativeObject; } }

        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            // default(T) is null for reference types, so this path yields no tooltip.
            return default(T);
        }

        /// <summary>
        /// Переименовывает этот ToolTip
        /// </summary>
        /// <param name="new_name">Новое имя ToolTip-а</param>
        public void Rename(string new_name) { NativeObject.Rename(new_name); }

        #region Tooltip properties

        /// <summary>
        /// Offsets are narrowed to short on write; a value above 32767 wraps in an unchecked
        /// context or throws in a checked one.
        /// </summary>
        public int ToolTipOffsetTop { get { return NativeObject.OffsetTop; } set { NativeObject.OffsetTop = (short)value; } }
        public int ToolTipOffsetBottom { get { return NativeObject.OffsetBottom; } set { NativeObject.OffsetBottom = (short)value; } }
        public int ToolTipOffsetRight { get { return NativeObject.OffsetRight; } set { NativeObject.OffsetRight = (short)value; } }
        /// <summary>
        /// ShowDelay passes through as a double, without narrowing.
        /// </summary>
        public double ToolTipShowDelay { get { return NativeObject.ShowDelay; } set { NativeObject.ShowDelay = value; } }
        public bool ToolTipTrack { get { return NativeObject.Track; } set { NativeObject.Track = value; } }
        public TWTToolTipActionsEnum ToolTipOnClickAction { get { return (TWTToolTipActionsEnum)NativeObject.OnClickAction; } set { NativeObject.OnClickAction = (short)value; } }
        public TWTToolTipActionsEnum ToolTipOnKeyDownAction { get { return (TWTToolTipActionsEnum)NativeObject.OnKeyDownAction; } set { NativeObject.OnKeyDownAction = (short)value; } }
        public bool ToolTipShowOutsidePageWnd { get { return NativeObject.ShowOutsidePageWnd; } set { NativeObject.ShowOutsidePageWnd = value; } }
        public bool ToolTipRefreshWhenMove { get { return NativeObject.UpdateWhenMove; } set { NativeObject.UpdateWhenMove = value; } }
        public bool ToolTipSaveCursorSide { get { return NativeObject.SaveCursorSide; } set { NativeObject.SaveCursorSide = value; } }
        public bool IsGlobalToolTip { get { return !NativeObject.Local; } }

        #endregion

        #region ISchemeControlPos


        /// <summary>
        /// Through the interface, Left and Top read 0 and ignore writes, while Width and Height
        /// reach the native object.
        /// </summary>
        int ISchemeControlPos.Left { get { return 0; } set { } }
        int ISchemeControlPos.Top { get { return 0; } set { } }

        public int Width { get { return NativeObject.width; } set { NativeObject.width = (short)value; } }
        public int Height { get { return NativeObject.height; } set { NativeObject.height = (short)value; } }

        #endregion

        #region ISchemeControl
        /// <summary>
        /// Through ISchemeControl a tooltip reports no scheme and no capture; GetMousePos zeroes
        /// both coordinates and returns false.
        /// </summary>
        SchemeObject ISchemeControl.Scheme { get { return null; } }

        bool ISchemeControl.GetMousePos(out int x, out int y)
        {
            x = 0; y = 0;
            return false;
        }

        void ISchemeControl.SetCapture() { }
        bool ISchemeControl.IsCaptureOwner { get { return false; } }

        public void LockUpdates() { NativeObject.LockUpdates(); }
        public bool UnlockUpdates() { return NativeObject.UnlockUpdates(); }
        public void Refresh() { this.Refresh(false); }
        /// <summary>
        /// Refresh maps to the native Update method, and the parameterless overload passes false.
        /// </summary>
        public void Refresh(bool immediately) { NativeObject.Update(immediately); }

        public string Tag { get { return NativeObject.Tag; } set { NativeObject.Tag = value; } }
        public void Destroy() { if (IsLive()) NativeObject.Destroy(); }
        /// <summary>
        /// Visible has only a public getter; the setter required by ISchemeControl ignores its
        /// value, so assigning through the interface does not hide or show the tooltip.
        /// </summary>
        public bool Visible { get { return NativeObject.Visible; } }
        bool ISchemeControl.Visible { get { return this.Visible; } set { } }
        public bool Enabled { get { return NativeObject.Enabled; } set { NativeObject.Enabled = value; } }

        /// <summary>
        /// Layer reads 0, Color reads Color.Black, both sounds read false, the cursor reads the
        /// arrow and the global tooltip name reads empty; writes to any of these are discarded.
        /// </summary>
        int ISchemeControl.Layer { get { return 0; } set { } }
        public int BorderWidth { get { return NativeObject.borderWidth; } set { NativeObject.borderWidth = (short)value; } }

        public Color BorderColor { get { return ColorTranslator.FromWin32(NativeObject.borderColor); } set { NativeObject.borderColor = ColorTranslator.ToWin32(value); } }
        public Color BackColor { get { return ColorTranslator.FromWin32(NativeObject.BackColor); } set { NativeObject.BackColor = ColorTranslator.ToWin32(value); } }

        Color ISchemeControl.Color { get { return Color.Black; } set { } }

        bool ISchemeControl.PlayClickWave { get { return false; } set { } }
        bool ISchemeControl.PlayDisabledWave { get { return false; } set { } }
        TWTCursorsTypesEnum ISchemeControl.CursorsType { get { return TWTCursorsTypesEnum.TWTCT_ARROW; } set { } }
        string ISchemeControl.GlobalTooltipName { get { return string.Empty; } set { } }

        /// <summary>
        /// A tooltip cannot own a tooltip: each tooltip member of ISchemeControl returns null or
        /// does nothing.
        /// </summary>
        SchemeTooltip ISchemeControl.GetTooltip(Type objType) { return null; }

        SchemeTooltip ISchemeControl.Tooltip { get { return null; } }

        SchemeTooltip ISchemeControl.CreateTooltip(Type objType) { return null; }
        SchemeTooltip ISchemeControl.CreateTooltip() { return null; }
        void ISchemeControl.DestroyTooltip() { }
        #endregion

        #region ISchemeControlText

        public string Text { get { return NativeObject.Text; } set { NativeObject.Text = value; } }
        public string TextTSFName { get { return NativeObject.TSFText; } set { NativeObject.TSFText = value; } }
        /// <summary>
        /// Through ISchemeControlText, transparency reads true, all margins read 0 and the link
        /// color is converted from a fixed Win32 value, and none of these accept changes.
        /// </summary>
        bool ISchemeControlText.TextTransparent { get { return true; } set { } }
        int ISchemeControlText.TextTopMargin { get { return 0; } set { } }
        int ISchemeControlText.TextBottomMargin { get { return 0; } set { } }
        int ISchemeControlText.TextLeftMargin { get { return 0; } set { } }
        int ISchemeControlText.TextRightMargin { get { return 0; } set { } }

        Color ISchemeControlText.TextLinksColor { get { return ColorTranslator.FromWin32(0x008000); } set { } }

        /// <summary>
        /// Unlike the margins, bounds checking and text updates do reach the native tooltip.
        /// </summary>
        public TWTCheckTextBoundsEnum CheckTextBounds { get { return (TWTCheckTextBoundsEnum)NativeObject.checkBounds; } set { NativeObject.checkBounds = (short)value; } }

        public void TextCalcExactArea() { NativeObject.CalcExactArea(); }
        public void TextUpdate() { NativeObject.UpdateText(); }

        #endregion

    }
}
