/*
 * Wraps a native picture or animation control so that scheme code can drive it through the shared
 * control interfaces. Each member forwards to the native object found through NativeObject. Colors
 * pass through Win32 COLORREF values, and cursor type and border width are cut to short on the way
 * in. Creation goes through scheme.CreatePicture, and tooltips are wrapped only after the native
 * side reports one. Left and Top can be set, while Width and Height can only be read, even through
 * ISchemeControlPos.
 */
using System;
using WelvoVan;
using System.Drawing;

namespace VelriRen
{
    /// <summary>
    /// Контрол изображения или анимации.
    /// 
    /// У контрола есть свойства PictureTSFName и AnimationTSFName, задающие имя файла картинки или анимации.
    /// Размеры контрола доступны только для чтения.
    /// </summary>
    public class SchemePicture : SchemeBase, ISchemeControlPos, ISchemeControlPicture,
                                        ISchemeControl, ISchemeControlPointTranslate
    {
        public const string ClichePicName = "*CLICHE*";

        /// <summary>
        /// Hides the base NativeObject with a cast to the picture interface, so a base object of
        /// any other type fails here with InvalidCastException.
        /// </summary>
        internal ISchemePictureControl NativeObject
        {
            get { return (ISchemePictureControl)base.NativeObject; }
        }

        /// <summary>
        /// Lets the shared creation path make a picture: the scheme builds the native control and
        /// wraps it as typeof(T), and the cast goes through object because T is generic.
        /// </summary>
        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            return (T)(object)scheme.CreatePicture(name, residence, typeof(T), list);
        }

        public int PictureAlpha
        {
            get { return NativeObject.Alpha; }
            set { NativeObject.Alpha = value; }
        }

        /// <summary>
        /// All three arguments reach Play unchanged: Repeat loops the animation, Reverse sets the
        /// direction and RepeatFrom is the value the native player uses on repeat.
        /// </summary>
        public void AnimationPlay(bool Repeat, bool Reverse, int RepeatFrom)
        {
            NativeObject.Play(Repeat, Reverse, RepeatFrom);
        }

        /// <summary>
        /// Short form of AnimationPlay that always passes Reverse as false and RepeatFrom as 0.
        /// </summary>
        public void AnimationPlay(bool Repeat)
        {
            NativeObject.Play(Repeat, false, 0);
        }

        public void AnimationStop()
        {
            NativeObject.Stop();
        }

        public void AnimationPause()
        {
            NativeObject.Pause();
        }

        public bool AnimationIsPlayed
        {
            get { return NativeObject.IsPlayed(); }
        }

        public bool AnimationIsStoped
        {
            get { return NativeObject.IsStoped(); }
        }

        public bool AnimationIsPaused
        {
            get { return NativeObject.IsPaused(); }
        }

        public bool AnimationRepeat
        {
            get { return NativeObject.Repeat; }
        }

        public bool AnimationReverse
        {
            get { return NativeObject.Reverse; }
        }

        public int AnimationRepeatFrom
        {
            get { return NativeObject.RepeatFrom; }
        }

        #region ISchemeControlPos Members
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

        /// <summary>
        /// Read-only here; the size comes from the native width field.
        /// </summary>
        public int Width
        {
            get { return NativeObject.width; }
        }

        /// <summary>
        /// The ISchemeControlPos setter has an empty body, so code that sets Width through the
        /// interface changes nothing, and the getter returns the native width.
        /// </summary>
        int ISchemeControlPos.Width
        {
            get { return this.Width; }
            set { }
        }

        public int Height
        {
            get { return NativeObject.height; }
        }

        /// <summary>
        /// Like Width, a Height assigned through the interface is thrown away.
        /// </summary>
        int ISchemeControlPos.Height
        {
            get { return this.Height; }
            set { }
        }

        #endregion ISchemeControlPos Members

        #region ISchemeControlPicture Members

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

        #endregion ISchemeControlPicture Members

        public string MaskTSFName
        {
            get { return NativeObject.mask; }
            set { NativeObject.mask = value; }
        }

        public bool TrueSprite
        {
            get { return NativeObject.trueSprite; }
            set { NativeObject.trueSprite = value; }
        }

        /// <summary>
        /// Converts through Win32 COLORREF (0x00BBGGRR), so Color.Red becomes 0x000000FF, which is
        /// 255; the alpha channel is lost on the way in, and FromWin32 returns an opaque color.
        /// </summary>
        public Color ColorMask
        {
            get { return ColorTranslator.FromWin32(NativeObject.ColorMask); }
            set { NativeObject.ColorMask = ColorTranslator.ToWin32(value); }
        }

        public bool ColorMaskPropertyInUse
        {
            get { return NativeObject.ColorMaskPropertyInUse; }
        }

        public SchemeObject Scheme
        {
            get
            {
                return (SchemeObject)SchemeBase.WrapObject(NativeObject.GetScheme(), typeof(SchemeObject), typeof(SchemeObject));
            }
        }

        /// <summary>
        /// Both outputs start at 0 because passing them by ref to GetMousePosEx needs them assigned
        /// first; the return value is whatever the native call reports.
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

        /// <summary>
        /// Forwards to the native object and returns its bool result unchanged.
        /// </summary>
        public bool UnlockUpdates()
        {
            return NativeObject.UnlockUpdates();
        }

        /// <summary>
        /// Same as Refresh(false).
        /// </summary>
        public void Refresh()
        {
            this.Refresh(false);
        }

        public void Refresh(bool immediately)
        {
            NativeObject.Refresh(immediately);
        }

        #region ISchemeControl Members

        public string Tag
        {
            get { return NativeObject.Tag; }
            set { NativeObject.Tag = value; }
        }

        /// <summary>
        /// Calls native Destroy only when IsLive returns true.
        /// </summary>
        public void Destroy()
        {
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

        /// <summary>
        /// The setter casts to short, so in an unchecked context 40000 becomes 40000 − 65536 =
        /// −25536.
        /// </summary>
        public int BorderWidth
        {
            get { return NativeObject.borderWidth; }
            set { NativeObject.borderWidth = (short)value; }
        }

        public Color BorderColor
        {
            get { return ColorTranslator.FromWin32(NativeObject.borderColor); }
            set { NativeObject.borderColor = ColorTranslator.ToWin32(value); }
        }

        public Color BackColor
        {
            get { return ColorTranslator.FromWin32(NativeObject.BackColor); }
            set { NativeObject.BackColor = ColorTranslator.ToWin32(value); }
        }

        /// <summary>
        /// Explicit interface member: through ISchemeControl, Color reads and writes the native
        /// ForeColor, and it is not on the public surface of the class.
        /// </summary>
        Color ISchemeControl.Color
        {
            get { return ColorTranslator.FromWin32(NativeObject.ForeColor); }
            set { NativeObject.ForeColor = ColorTranslator.ToWin32(value); }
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

        /// <summary>
        /// The enum is stored as a short and cast back to TWTCursorsTypesEnum on read.
        /// </summary>
        public TWTCursorsTypesEnum CursorsType
        {
            get { return (TWTCursorsTypesEnum)NativeObject.CursorType; }
            set { NativeObject.CursorType = (short)value; }
        }

        public string GlobalTooltipName
        {
            get { return NativeObject.ToolTip; }
            set { NativeObject.ToolTip = value; }
        }

        /// <summary>
        /// Returns null when the native control has no local tooltip; otherwise it wraps the native
        /// tooltip as objType, with SchemeTooltip passed as the base type for the wrap.
        /// </summary>
        public SchemeTooltip GetTooltip(Type objType)
        {
            WelvoVan.IToolTip NativeTooltip = (WelvoVan.IToolTip)NativeObject.LocalTooltip;
            if (NativeTooltip == null)
                return null;

            return (SchemeTooltip)SchemeBase.WrapObject(NativeTooltip, objType, typeof(SchemeTooltip));
        }

        public SchemeTooltip Tooltip
        {
            get { return GetTooltip(typeof(SchemeTooltip)); }
        }

        /// <summary>
        /// The native tooltip is created first, so the GetTooltip call that follows finds it and
        /// wraps it as objType.
        /// </summary>
        public SchemeTooltip CreateTooltip(Type objType)
        {
            NativeObject.CreateLocalTooltip();
            return GetTooltip(objType);
        }

        public SchemeTooltip CreateTooltip()
        {
            return this.CreateTooltip(typeof(SchemeTooltip));
        }

        public void DestroyTooltip()
        {
            NativeObject.DestroyLocalTooltip();
        }

        #endregion ISchemeControl Members

        #region ISchemeControlPointTranslate Members

        /// <summary>
        /// The coordinates are changed in place: the native call overwrites x and y with the
        /// translated values.
        /// </summary>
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
}
