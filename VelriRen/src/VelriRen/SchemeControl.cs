/*
 * Wraps the native scheme controls (button, device window, ellipse and line) in managed classes
 * that derive from SchemeBase and implement the scheme control interfaces. Each class narrows the
 * base native object to its own control interface and forwards most properties and calls straight
 * to it. Along the way it converts between int and the native short fields, and between
 * System.Drawing.Color and Win32 color values. Interface members that a native control does not
 * back are implemented explicitly: they return fixed values and ignore assignments, so they are
 * reachable only through the interface type. Instances come from CreateControlInstance, which asks
 * the owning SchemeObject to create the native control together with a wrapper of the requested
 * type.
 */
using System;
using WelvoVan;

namespace VelriRen
{
    /// <summary>
    /// Button wrapper covering position, common control, picture, text and button behaviour.
    /// Members the native button supports forward to it, while capture, back and fore colors,
    /// cursor, mask and text margin members are explicit stubs with fixed values.
    /// </summary>
    public class SchemeButton : SchemeBase, ISchemeControlButton, ISchemeControlPos, ISchemeControl, ISchemeControlPicture, ISchemeControlText
    {
        #region SchemeButton Implementation

        /// <summary>
        /// Hides the base NativeObject with a typed view. The cast runs on every access and throws
        /// InvalidCastException whenever the stored native object does not implement
        /// ISchemeButtonControl.
        /// </summary>
        internal new ISchemeButtonControl NativeObject { get { return (ISchemeButtonControl)base.NativeObject; } }

        /// <summary>
        /// Override of the SchemeBase creation hook. typeof(T) is handed to the scheme so it builds
        /// a wrapper of the caller's requested type, which may be a class derived from this one.
        /// </summary>
        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            // The detour through object is needed because C# allows no direct conversion from the
            // returned wrapper to an unconstrained type parameter. A wrong T surfaces here as
            // InvalidCastException.
            return (T)(object)scheme.CreateButton(name, residence, typeof(T), list);
        }
        #endregion
        #region ISchemeControlPos implementation

        /// <summary>Left control's border position</summary>
        public int Left
        {
            get { return NativeObject.Left; }
            set { NativeObject.Left = value; }
        }
        /// <summary>Top control's border position</summary>
        public int Top
        {
            get { return NativeObject.Top; }
            set { NativeObject.Top = value; }
        }
        /// <summary>Control's border width</summary>
        public int Width
        {
            get { return NativeObject.width; }
            // The value is narrowed to short. In the default unchecked context a width outside
            // -32768..32767 wraps, so 40000 is stored as -25536 and reads back as that.
            set { NativeObject.width = (short)value; }
        }
        /// <summary>Control's border height</summary>
        public int Height
        {
            get { return NativeObject.height; }
            // Narrowed to short like Width, with the same wrap-around for values beyond the short
            // range.
            set { NativeObject.height = (short)value; }
        }
        #endregion

        #region ISchemeControl implementation

        /// <summary>Returns the scheme object the control belongs to.</summary>
        public SchemeObject Scheme
        {
            // Wraps the native scheme on every read, through WrapObject with SchemeObject as both
            // the requested and the base type. Whether repeated reads yield the same wrapper is
            // decided by WrapObject.
            get { return (SchemeObject)WrapObject(NativeObject.GetScheme(), typeof(SchemeObject), typeof(SchemeObject)); }
        }

        /// <summary>Gets the current mouse position.</summary>
        /// <param name="x">to receive the x coord</param>
        /// <param name="y">to receive the y coord</param>
        public bool GetMousePos(out int x, out int y)
        {
            // Out parameters must be assigned before they can be passed by ref. The zeros are what
            // the caller receives if the native call leaves them untouched, and its bool result is
            // returned unchanged.
            x = 0; y = 0;
            return NativeObject.GetMousePosEx(ref x, ref y);
        }
        /// <summary>
        /// Explicit no-op, so a SetCapture call through ISchemeControl does nothing for a button,
        /// and IsCaptureOwner below always reports false.
        /// </summary>
        void ISchemeControl.SetCapture()
        {
        }
        bool ISchemeControl.IsCaptureOwner
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards to the native control. No lock count is kept in the wrapper, so pairing
        /// LockUpdates with UnlockUpdates is left to the caller and the native side.
        /// </summary>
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
            // The parameterless overload always passes false, the non-immediate variant of the
            // native Refresh.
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
            // Forwards unconditionally, without the IsLive check that the ellipse and line
            // wrappers make before destroying.
            NativeObject.Destroy();
        }
        public bool Visible
        {
            get
            {
                return NativeObject.Visible;
            }
            set
            {
                NativeObject.Visible = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return NativeObject.Enabled;
            }
            set
            {
                NativeObject.Enabled = value;
            }
        }

        public int Layer
        {
            get
            {
                return NativeObject.layer;
            }
            set
            {
                NativeObject.layer = value;
            }
        }

        public int BorderWidth
        {
            get
            {
                return NativeObject.borderWidth;
            }
            set
            {
                NativeObject.borderWidth = (short)value;
            }
        }

        public System.Drawing.Color BorderColor
        {
            get
            {
                // FromWin32 yields an opaque color from the stored Win32 value, and ToWin32 in the
                // setter keeps only red, green and blue. An assigned alpha is therefore lost: a
                // half-transparent red reads back as opaque red.
                return System.Drawing.ColorTranslator.FromWin32(NativeObject.borderColor);
            }
            set
            {
                NativeObject.borderColor = System.Drawing.ColorTranslator.ToWin32(value);
            }
        }

        /// <summary>
        /// Through ISchemeControl the back color always reads Color.Black and assignments are
        /// discarded. The same pattern holds for Color and CursorsType below, which report black
        /// and the finger cursor.
        /// </summary>
        System.Drawing.Color ISchemeControl.BackColor
        {
            get
            {
                return System.Drawing.Color.Black;
            }
            set
            {
            }
        }

        System.Drawing.Color ISchemeControl.Color
        {
            get
            {
                return System.Drawing.Color.Black;
            }
            set
            {
            }
        }

        public bool PlayClickWave
        {
            get
            {
                return NativeObject.PlayClickWave;
            }
            set
            {
                NativeObject.PlayClickWave = value;
            }
        }

        public bool PlayDisabledWave
        {
            get
            {
                return NativeObject.PlayDisabledWave;
            }
            set
            {
                NativeObject.PlayDisabledWave = value;
            }
        }

        TWTCursorsTypesEnum ISchemeControl.CursorsType
        {
            get
            {
                return TWTCursorsTypesEnum.TWTCT_FINGER;
            }
            set
            {
            }
        }

        /// <summary>
        /// Backed by the native ToolTip string. The local tooltip object handled by the members
        /// below is a separate native object.
        /// </summary>
        public string GlobalTooltipName
        {
            get
            {
                return NativeObject.ToolTip;
            }
            set
            {
                NativeObject.ToolTip = value;
            }
        }

        public SchemeTooltip GetTooltip(Type objType)
        {
            // The native LocalTooltip is cast to IToolTip. A null means no local tooltip exists,
            // and then null is returned without creating a wrapper.
            IToolTip obj = (IToolTip)NativeObject.LocalTooltip;
            if (obj == null)
                return null;
            // objType chooses the wrapper class, and SchemeTooltip is passed as the base type that
            // class must derive from.
            return (SchemeTooltip)WrapObject(obj, objType, typeof(SchemeTooltip));
        }

        public SchemeTooltip Tooltip
        {
            get { return GetTooltip(typeof(SchemeTooltip)); }
        }

        /// <summary>
        /// Creation and lookup are two steps: the native tooltip is created first, then fetched and
        /// wrapped through GetTooltip. The result is null if LocalTooltip is still null after the
        /// native call.
        /// </summary>
        public SchemeTooltip CreateTooltip(Type objType)
        {
            NativeObject.CreateLocalTooltip();
            return GetTooltip(objType);
        }

        public SchemeTooltip CreateTooltip()
        {
            // Uses plain SchemeTooltip as the wrapper type.
            return CreateTooltip(typeof(SchemeTooltip));
        }

        public void DestroyTooltip()
        {
            // Only the native local tooltip is removed here. A SchemeTooltip wrapper obtained
            // earlier is not touched by this method.
            NativeObject.DestroyLocalTooltip();
        }
        #endregion

        #region ISchemeControlPicture implementation

        /// <summary>
        /// Picture and Animation names forward to the native button, while the mask and sprite
        /// members further down are fixed explicit values.
        /// </summary>
        public string PictureTSFName
        {
            get { return NativeObject.Picture; }
            set { NativeObject.Picture = value; }
        }

        public string AnimationTSFName
        {
            get { return NativeObject.Animation; }
            set { NativeObject.Animation = value; }
        }
        /// <summary>
        /// Through ISchemeControlPicture the mask name is always empty, TrueSprite and
        /// ColorMaskPropertyInUse are false, and ColorMask is black. Each setter ignores its value.
        /// </summary>
        string ISchemeControlPicture.MaskTSFName
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        bool ISchemeControlPicture.TrueSprite
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        System.Drawing.Color ISchemeControlPicture.ColorMask
        {
            get
            {
                return System.Drawing.Color.Black;
            }
            set
            {
            }
        }

        bool ISchemeControlPicture.ColorMaskPropertyInUse
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region ISchemeControlText implementation

        public string Text
        {
            get
            {
                return NativeObject.Text;
            }
            set
            {
                NativeObject.Text = value;
            }
        }

        /// <summary>
        /// Maps to the native TSFText property, which is distinct from the plain Text string above.
        /// </summary>
        public string TextTSFName
        {
            get
            {
                return NativeObject.TSFText;
            }
            set
            {
                NativeObject.TSFText = value;
            }
        }

        /// <summary>
        /// Through ISchemeControlText the text always reports as transparent and all four margins
        /// as 0. Setters discard their input.
        /// </summary>
        bool ISchemeControlText.TextTransparent
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        int ISchemeControlText.TextTopMargin
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        int ISchemeControlText.TextBottomMargin
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        int ISchemeControlText.TextLeftMargin
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        int ISchemeControlText.TextRightMargin
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns a color converted from a fixed Win32 value. Assignments are ignored.
        /// </summary>
        System.Drawing.Color ISchemeControlText.TextLinksColor
        {
            get
            {
                return System.Drawing.ColorTranslator.FromWin32(0x8000);
            }
            set
            {
            }
        }

        public TWTCheckTextBoundsEnum CheckTextBounds
        {
            get
            {
                // The native short is cast to the enum without validation, so a stored value with
                // no named member comes back as a bare numeric enum value. The setter narrows the
                // enum to short.
                return (TWTCheckTextBoundsEnum)NativeObject.checkBounds;
            }
            set
            {
                NativeObject.checkBounds = (short)value; 
            }
        }

        /// <summary>
        /// Explicit no-op through ISchemeControlText.
        /// </summary>
        void ISchemeControlText.TextCalcExactArea()
        {
        }

        public void TextUpdate()
        {
            // The interface name TextUpdate forwards to the native UpdateText.
            NativeObject.UpdateText();
        }
        #endregion

        #region ISchemeControlButton implementation

        public bool Up
        {
            get
            {
                return NativeObject.Up;
            }
            set
            {
                NativeObject.Up = value;
            }
        }
        /// <summary>
        /// Read-only and backed by its own native property, independent of the writable Up above.
        /// </summary>
        public bool RealUp
        {
            get { return NativeObject.RealUp; }
        }
        /// <summary>
        /// Both delays are doubles passed straight through to the native control, with no range
        /// check in the wrapper.
        /// </summary>
        public double TimerClickDelay1
        {
            get
            {
                return NativeObject.TimerClickDelay1;
            }
            set
            {
                NativeObject.TimerClickDelay1 = value;
            }
        }
        public double TimerClickDelay2
        {
            get
            {
                return NativeObject.TimerClickDelay2;
            }
            set
            {
                NativeObject.TimerClickDelay2 = value;
            }
        }
        /// <summary>
        /// Read-only native flag, exposed next to the writable ProcessTimerClicks switch below.
        /// </summary>
        public bool TimerClickHasProcessed
        {
            get
            {
                return NativeObject.TimerClickHasProcessed;
            }
        }

        public bool ProcessTimerClicks
        {
            get
            {
                return NativeObject.ProcessTimerClicks;
            }
            set
            {
                NativeObject.ProcessTimerClicks = value;
            }
        }

        public bool NoDisabledDraw
        {
            get
            {
                return NativeObject.NoDisabledDraw;
            }
            set
            {
                NativeObject.NoDisabledDraw = value;
            }
        }
        public bool SysColors
        {
            get
            {
                return NativeObject.SysColors;
            }
            set
            {
                NativeObject.SysColors = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Minimal wrapper over a native panel control: it offers only position and point translation,
    /// with no common control, tooltip or color members.
    /// </summary>
    public class SchemeDeviceWindow : SchemeBase, ISchemeControlPos, ISchemeControlPointTranslate
    {
        #region SchemeDeviceWindow implementation

        /// <summary>
        /// Typed view of the base native object. The cast throws InvalidCastException if the stored
        /// object is not an ISchemePanelControl.
        /// </summary>
        internal new ISchemePanelControl NativeObject { get { return (ISchemePanelControl)base.NativeObject; } }

        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            // Delegates to CreateDeviceWindow with the requested wrapper type. The cast through
            // object lets the result become T.
            return (T)(object)scheme.CreateDeviceWindow(name, residence, typeof(T), list);
        }
        #endregion
        #region ISchemeControlPos implementation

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
            // Narrowed to short, so values outside the short range wrap just as on the button.
            set { NativeObject.width = (short)value; }
        }
        public int Height
        {
            get { return NativeObject.height; }
            set { NativeObject.height = (short)value; }
        }
        #endregion


        /// <summary>
        /// x and y are converted in place by the native Local2Global. SchemePtToControlPt below
        /// does the reverse with Global2Local on the same ref arguments.
        /// </summary>
        public void ControlPtToSchemePt(ref int x, ref int y)
        {
            NativeObject.Local2Global(ref x, ref y);
        }

        public void SchemePtToControlPt(ref int x, ref int y)
        {
            NativeObject.Global2Local(ref x, ref y);
        }
    }

    /// <summary>
    /// Ellipse wrapper that forwards nearly every member to the native ellipse, including capture,
    /// back and fore colors, cursor type, tooltips, fill and alpha settings.
    /// </summary>
    public class SchemeEllipse : SchemeBase, ISchemeControlPos, ISchemeControl, ISchemeControlShape, ISchemeControlPointTranslate
    {
        #region SchemeEllipse implementation

        /// <summary>
        /// Typed view. It throws InvalidCastException if the base native object is not an
        /// ISchemeEllipseControl.
        /// </summary>
        internal new ISchemeEllipseControl NativeObject { get { return (ISchemeEllipseControl)base.NativeObject; } }

        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            return (T)(object)scheme.CreateEllipse(name, residence, typeof(T), list);
        }
        #endregion
        #region ISchemeControlPos implementation

        /// <summary>Left control's border position</summary>
        public int Left
        {
            get { return NativeObject.Left; }
            set { NativeObject.Left = value; }
        }
        /// <summary>Top control's border position</summary>
        public int Top
        {
            get { return NativeObject.Top; }
            set { NativeObject.Top = value; }
        }
        /// <summary>Control's border width</summary>
        public int Width
        {
            get { return NativeObject.width; }
            // Narrowed to short with the same wrap-around as the other wrappers.
            set { NativeObject.width = (short)value; }
        }
        /// <summary>Control's border height</summary>
        public int Height
        {
            get { return NativeObject.height; }
            set { NativeObject.height = (short)value; }
        }
        #endregion

        #region ISchemeControl implementation

        /// <summary>Returns the scheme object the control belongs to.</summary>
        public SchemeObject Scheme
        {
            get { return (SchemeObject)WrapObject(NativeObject.GetScheme(), typeof(SchemeObject), typeof(SchemeObject)); }
        }
        /// <summary>Gets the current mouse position.</summary>
        /// <param name="x">to receive the x coord</param>
        /// <param name="y">to receive the y coord</param>
        public bool GetMousePos(out int x, out int y)
        {
            x = 0; y = 0;
            return NativeObject.GetMousePosEx(ref x, ref y);
        }
        /// <summary>Sets the mouse capture to be the one and only receiver of all mouse events.
        /// </summary>
        public void SetCapture()
        {
            // Unlike the button and line, capture is backed by the native control here.
            NativeObject.SetCapture();
        }
        /// <summary>Determines whether the control has the mouse capture or no.
        /// </summary>
        /// <returns>True if the control is being in the mouse capture mode now.</returns>
        public bool IsCaptureOwner
        {
            // A property in the interface, but a method call on the native object.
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
            // Calls the native Destroy only when IsLive reports true. Otherwise the call does
            // nothing.
            if (IsLive())
                NativeObject.Destroy();
        }
        public bool Visible
        {
            get
            {
                return NativeObject.Visible;
            }
            set
            {
                NativeObject.Visible = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return NativeObject.Enabled;
            }
            set
            {
                NativeObject.Enabled = value;
            }
        }

        public int Layer
        {
            get
            {
                return NativeObject.layer;
            }
            set
            {
                NativeObject.layer = value;
            }
        }

        public int BorderWidth
        {
            get
            {
                return NativeObject.borderWidth;
            }
            set
            {
                NativeObject.borderWidth = (short)value;
            }
        }

        public System.Drawing.Color BorderColor
        {
            get
            {
                return System.Drawing.ColorTranslator.FromWin32(NativeObject.borderColor);
            }
            set
            {
                NativeObject.borderColor = System.Drawing.ColorTranslator.ToWin32(value);
            }
        }

        public System.Drawing.Color BackColor
        {
            get
            {
                // BackColor and Color are real native properties on the ellipse. Each goes through
                // ColorTranslator, so alpha is dropped; transparency is set through BackAlpha and
                // BorderAplha instead.
                return System.Drawing.ColorTranslator.FromWin32(NativeObject.BackColor);
            }
            set
            {
                NativeObject.BackColor = System.Drawing.ColorTranslator.ToWin32(value);
            }
        }

        public System.Drawing.Color Color
        {
            get
            {
                return System.Drawing.ColorTranslator.FromWin32(NativeObject.Color);
            }
            set
            {
                NativeObject.Color = System.Drawing.ColorTranslator.ToWin32(value);
            }
        }

        public bool PlayClickWave
        {
            get
            {
                return NativeObject.PlayClickWave;
            }
            set
            {
                NativeObject.PlayClickWave = value;
            }
        }

        public bool PlayDisabledWave
        {
            get
            {
                return NativeObject.PlayDisabledWave;
            }
            set
            {
                NativeObject.PlayDisabledWave = value;
            }
        }

        public TWTCursorsTypesEnum CursorsType
        {
            get
            {
                // The native short CursorType is cast to the enum, and the setter narrows the enum
                // back to short.
                return (TWTCursorsTypesEnum)NativeObject.CursorType;
            }
            set
            {
                NativeObject.CursorType = (short)value;
            }
        }

        /// <summary>The name of the global tooltip for the control</summary>
        public string GlobalTooltipName
        {
            get { return NativeObject.ToolTip; }
            set { NativeObject.ToolTip = value; }
        }

        /// <summary>Creates an instance of the control tooltip that is linked to the control</summary>
        public SchemeTooltip GetTooltip(Type objType)
        {
            // As on the button, a null native tooltip yields null rather than a wrapper.
            IToolTip obj = (IToolTip)NativeObject.LocalTooltip;
            if (obj == null)
                return null;
            return (SchemeTooltip)WrapObject(obj, objType, typeof(SchemeTooltip));
        }

        /// <summary>The local tooltip for the control</summary>
        public SchemeTooltip Tooltip
        {
            get { return GetTooltip(typeof(SchemeTooltip)); }
        }

        /// <summary>Creates an instance of the scheme tooltip that is linked to the control</summary>
        public SchemeTooltip CreateTooltip(Type objType)
        {
            // Creates the native tooltip, then wraps it through GetTooltip. The result is null if
            // no tooltip appears.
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

        #endregion

        #region ISchemeControlShape implementation
        public TWTFillStylesEnum FillStyle
        {
            get
            {
                // The native short is cast to the fill style enum without validation, and the
                // setter narrows back to short.
                return (TWTFillStylesEnum)NativeObject.FillStyle;
            }
            set
            {
                NativeObject.FillStyle = (short)value;
            }
        }

        /// <summary>
        /// Alpha values pass through as ints with no range check in the wrapper.
        /// </summary>
        public int BackAlpha
        {
            get
            {
                return NativeObject.BackAlpha;
            }
            set
            {
                NativeObject.BackAlpha = value;
            }
        }

        /// <summary>
        /// The member name BorderAplha comes from ISchemeControlShape; it maps to the native
        /// BorderAlpha.
        /// </summary>
        public int BorderAplha
        {
            get
            {
                return NativeObject.BorderAlpha;
            }
            set
            {
                NativeObject.BorderAlpha = value;
            }
        }

        public bool Antialiasing
        {
            get
            {
                return NativeObject.Antialiasing;
            }
            set
            {
                // Whatever value is assigned, true is written to the native object. The getter
                // reports the native value, not the last value assigned.
                NativeObject.Antialiasing = true; /*LOCKED!*/
            }
        }

        public bool GdiPlus
        {
            get
            {
                return NativeObject.GdiPlus;
            }
            set
            {
                NativeObject.GdiPlus = value;
            }
        }
        #endregion

        #region ISchemeControlPointTranslate implementation

        public void ControlPtToSchemePt(ref int x, ref int y)
        {
            NativeObject.Local2Global(ref x, ref y);
        }

        public void SchemePtToControlPt(ref int x, ref int y)
        {
            NativeObject.Global2Local(ref x, ref y);
        }

        #endregion
    }

    /// <summary>
    /// Line wrapper. Its position is read-only, and points are edited by index. Many ISchemeControl
    /// and ISchemeControlShape members are aliases of Color, LineWidth or Alpha, or fixed explicit
    /// values.
    /// </summary>
    public class SchemeLine : SchemeBase, ISchemeControlPos, ISchemeControlLine, ISchemeControlOutline, ISchemeControl, ISchemeControlShape, ISchemeControlPointTranslate
    {
        #region SchemeLine implementation

        /// <summary>
        /// Typed view. It throws InvalidCastException if the base native object is not an
        /// ISchemeLineControl.
        /// </summary>
        internal new ISchemeLineControl NativeObject { get { return (ISchemeLineControl)base.NativeObject; } }

        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            return (T)(object)scheme.CreateLine(name, residence, typeof(T), list);
        }
        #endregion

        #region ISchemeControlLine implementation

        public bool Arrow
        {
            get
            {
                return NativeObject.Arrow;
            }
            set
            {
                NativeObject.Arrow = value;
            }
        }

        /// <summary>
        /// Backed by the native width field and narrowed to short. It also serves as
        /// ISchemeControl.BorderWidth below.
        /// </summary>
        public int LineWidth
        {
            get
            {
                return NativeObject.width;
            }
            set
            {
                NativeObject.width = (short)value;
            }
        }

        public TWTLineStyleEnum LineStyle
        {
            get
            {
                // The native short is cast to the line style enum, and the setter narrows back to
                // short.
                return (TWTLineStyleEnum)NativeObject.LineStyle;
            }
            set
            {
                NativeObject.LineStyle = (short)value;
            }
        }

        public int PointsCount
        {
            get
            {
                return NativeObject.PointsCount;
            }
            set
            {
                // Narrowed to short, so counts beyond 32767 wrap in the default unchecked context.
                NativeObject.PointsCount = (short)value;
            }
        }

        public void SetPointXY(int nPoint, int x, int y)
        {
            // Only the point index is narrowed to short; the coordinates pass as ints.
            NativeObject.SetPointXY((short)nPoint, x, y);
        }

        public void GetPointXY(int nPoint, out int x, out int y)
        {
            // X comes from the native indexer and Y from get_PointY, both using the same short
            // index.
            x = NativeObject[(short)nPoint];
            y = NativeObject.get_PointY((short)nPoint);
        }

        public void RemovePoint(int nPoint)
        {
            // The index is narrowed to short before the native call.
            NativeObject.RemovePoint((short)nPoint);
        }
        #endregion
        #region ISchemeControl implementation

        /// <summary>Returns the scheme object the control belongs to.</summary>
        public SchemeObject Scheme
        {
            // Reads the native scheme property rather than calling GetScheme() as the other
            // wrappers do, and wraps it with WrapObject.
            get { return (SchemeObject)WrapObject(NativeObject.scheme, typeof(SchemeObject), typeof(SchemeObject)); }
        }

        /// <summary>Gets the current mouse position.</summary>
        /// <param name="x">to receive the x coord</param>
        /// <param name="y">to receive the y coord</param>
        public bool GetMousePos(out int x, out int y)
        {
            x = 0; y = 0;
            // Zeros are preassigned because out parameters must be set before being passed by ref.
            return NativeObject.GetMousePosEx(ref x, ref y);
        }

        /// <summary>
        /// Explicit no-op, so IsCaptureOwner below always reports false for a line.
        /// </summary>
        void ISchemeControl.SetCapture()
        {
        }

        bool ISchemeControl.IsCaptureOwner
        {
            get
            {
                return false;
            }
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
            // The native Destroy runs only while IsLive reports true.
            if (IsLive())
                NativeObject.Destroy();
        }
        public bool Visible
        {
            get
            {
                return NativeObject.Visible;
            }
            set
            {
                NativeObject.Visible = value;
            }
        }

        /// <summary>
        /// Through ISchemeControl a line always reports as enabled, and assignments are ignored.
        /// </summary>
        bool ISchemeControl.Enabled
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public int Layer
        {
            get
            {
                return NativeObject.layer;
            }
            set
            {
                NativeObject.layer = value;
            }
        }


        /// <summary>
        /// BorderWidth through the interface is LineWidth, so setting it changes the line's width.
        /// </summary>
        int ISchemeControl.BorderWidth
        {
            get
            {
                return this.LineWidth;
            }
            set
            {
                this.LineWidth = value;
            }
        }

        /// <summary>
        /// BorderColor and BackColor both alias the single Color property. Assigning blue to
        /// BackColor through the interface makes BorderColor and Color read blue as well.
        /// </summary>
        System.Drawing.Color ISchemeControl.BorderColor
        {
            get
            {
                return this.Color;
            }
            set
            {
                this.Color = value;
            }
        }

        System.Drawing.Color ISchemeControl.BackColor
        {
            get
            {
                return this.Color;
            }
            set
            {
                this.Color = value;
            }
        }

        public System.Drawing.Color Color
        {
            get
            {
                return System.Drawing.ColorTranslator.FromWin32(NativeObject.Color);
            }
            set
            {
                // ToWin32 drops alpha here too; line transparency is controlled by Alpha.
                NativeObject.Color = System.Drawing.ColorTranslator.ToWin32(value);
            }
        }

        /// <summary>
        /// Sound flags through the interface always read false and ignore assignments, as do the
        /// finger cursor and the empty global tooltip name below.
        /// </summary>
        bool ISchemeControl.PlayClickWave
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        bool ISchemeControl.PlayDisabledWave
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        TWTCursorsTypesEnum ISchemeControl.CursorsType
        {
            get
            {
                return TWTCursorsTypesEnum.TWTCT_FINGER;
            }
            set
            {
            }
        }

        string ISchemeControl.GlobalTooltipName
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Every tooltip member returns null or does nothing for a line, so callers using the
        /// interface must handle a null Tooltip.
        /// </summary>
        SchemeTooltip ISchemeControl.GetTooltip(Type objType)
        {
            return null;
        }

        SchemeTooltip ISchemeControl.Tooltip
        {
            get { return null; }
        }

        SchemeTooltip ISchemeControl.CreateTooltip(Type objType)
        {
            return null;
        }

        SchemeTooltip ISchemeControl.CreateTooltip()
        {
            return null;
        }

        void ISchemeControl.DestroyTooltip()
        {
        }
        #endregion
        #region ISchemeControlPos implementation

        /// <summary>
        /// The public bounds are read-only and come from the native Left, Top, CtrlWidth and
        /// CtrlHeight, rather than the width field used by LineWidth.
        /// </summary>
        public int Left
        {
            get { return NativeObject.Left; }
        }

        public int Top
        {
            get { return NativeObject.Top; }
        }

        public int Width
        {
            get { return NativeObject.CtrlWidth; }
        }

        public int Height
        {
            get { return NativeObject.CtrlHeight; }
        }

        /// <summary>
        /// The explicit ISchemeControlPos getters return the public bounds, while the setters
        /// discard their value. Moving or resizing a line through that interface has no effect.
        /// </summary>
        int ISchemeControlPos.Left
        {
            get
            {
                return Left;
            }
            set
            {
            }
        }

        int ISchemeControlPos.Top
        {
            get
            {
                return Top;
            }
            set
            {
            }
        }

        int ISchemeControlPos.Width
        {
            get
            {
                return Width;
            }
            set
            {
            }
        }

        int ISchemeControlPos.Height
        {
            get
            {
                return Height;
            }
            set
            {
            }
        }
#endregion

        #region ISchemeControlShape implementation

        /// <summary>
        /// Fill style through the interface always reads solid, and assignments are ignored.
        /// </summary>
        TWTFillStylesEnum ISchemeControlShape.FillStyle
        {
            get
            {
                return TWTFillStylesEnum.TWTFS_SOLID;
            }
            set
            {
            }
        }

        /// <summary>
        /// BackAlpha and BorderAplha both alias Alpha, so setting either changes the value read
        /// back from the other.
        /// </summary>
        int ISchemeControlShape.BackAlpha
        {
            get
            {
                return this.Alpha;
            }
            set
            {
                this.Alpha = value;
            }
        }

        int ISchemeControlShape.BorderAplha
        {
            get
            {
                return this.Alpha;
            }
            set
            {
                this.Alpha = value;
            }
        }

        /// <summary>
        /// Unlike the ellipse, the assigned value is passed through unchanged.
        /// </summary>
        public bool Antialiasing
        {
            get
            {
                return NativeObject.Antialiasing;
            }
            set
            {
                NativeObject.Antialiasing = value;
            }
        }

        public bool GdiPlus
        {
            get
            {
                return NativeObject.GdiPlus;
            }
            set
            {
                NativeObject.GdiPlus = value;
            }
        }
        #endregion

        #region ISchemeControlPointTranslate implementation

        public void ControlPtToSchemePt(ref int x, ref int y)
        {
            // The line's native methods are LocalToGlobal and GlobalToLocal. They convert x and y
            // in place, like the panel and ellipse translations.
            NativeObject.LocalToGlobal(ref x, ref y);
        }

        public void SchemePtToControlPt(ref int x, ref int y)
        {
            NativeObject.GlobalToLocal(ref x, ref y);
        }
        #endregion
        #region ISchemeControlOutline specific

        /// <summary>
        /// The single alpha value shared by both shape alpha members, passed to the native line as
        /// an int with no range check.
        /// </summary>
        public int Alpha
        {
            get
            {
                return NativeObject.Alpha;
            }
            set
            {
                NativeObject.Alpha = value;
            }
        }



        #endregion
    }
}
