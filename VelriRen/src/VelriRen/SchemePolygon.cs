/*
 * Wraps a native polygon control that draws lines and shapes from a list of points. Point access,
 * fill and alpha settings and the common control members all forward to the native object through
 * NativeObject. Point indexes and counts are cut to short before they reach the native side.
 * Colors convert through Win32 COLORREF values. Position and size can only be read: the public
 * properties have no setters, and the explicit ISchemeControlPos setters do nothing. Creation goes
 * through scheme.CreatePolygon.
 */
using System;
using WelvoVan;
using System.Drawing;

namespace VelriRen
{
    /// <summary>
    /// Контрол, который отображает линии и многоугольники по набору точек.
    /// 
    /// Для работы с геометрией есть функции GetPointXY, SetPointXY, RemovePoint и свойство PointsCount.
    /// </summary>
    public class SchemePolygon : SchemeBase, ISchemeControlPos,
                            ISchemeControlOutline, ISchemeControlShape, ISchemeControl, ISchemeControlPointTranslate
    {
        /// <summary>
        /// Casts the base native object to the polygon interface, so a base object of any other
        /// type throws InvalidCastException here.
        /// </summary>
        internal ISchemePolygonControl NativeObject
        {
            get { return (ISchemePolygonControl)base.NativeObject; }
        }

        /// <summary>
        /// The scheme creates the native polygon and wraps it as typeof(T), and the cast goes
        /// through object because T is generic.
        /// </summary>
        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            return (T)(object)scheme.CreatePolygon(name, residence, typeof(T), list);
        }

        #region ISchemeControlOutline Members

        /// <summary>
        /// The setter casts to short, so in an unchecked context a count of 40000 reaches the
        /// native side as −25536.
        /// </summary>
        public int PointsCount
        {
            get { return NativeObject.PointsCount; }
            set { NativeObject.PointsCount = (short)value; }
        }

        /// <summary>
        /// Only the point index is cut to short; x and y pass to the native call as full ints.
        /// </summary>
        public void SetPointXY(int nPoint, int x, int y)
        {
            NativeObject.SetPointXY((short)nPoint, x, y);
        }

        /// <summary>
        /// X is read through the native object's indexer and Y through get_PointY, both with the
        /// index cast to short.
        /// </summary>
        public void GetPointXY(int nPoint, out int x, out int y)
        {
            x = NativeObject[(short)nPoint];
            y = NativeObject.get_PointY((short)nPoint);
        }

        /// <summary>
        /// The index is cut to short the same way as in SetPointXY.
        /// </summary>
        public void RemovePoint(int nPoint)
        {
            NativeObject.RemovePoint((short)nPoint);
        }

        #endregion ISchemeControlOutline Members

        #region ISchemeControlShape Members

        /// <summary>
        /// Stored natively as a short and cast back to TWTFillStylesEnum on read.
        /// </summary>
        public TWTFillStylesEnum FillStyle
        {
            get { return (TWTFillStylesEnum)NativeObject.FillStyle; }
            set { NativeObject.FillStyle = (short)value; }
        }

        public int BackAlpha
        {
            get { return NativeObject.BackAlpha; }
            set { NativeObject.BackAlpha = value; }
        }

        /// <summary>
        /// The property name is spelled BorderAplha, but it reads and writes the native
        /// BorderAlpha.
        /// </summary>
        public int BorderAplha
        {
            get { return NativeObject.BorderAlpha; }
            set { NativeObject.BorderAlpha = value; }
        }

        public bool Antialiasing
        {
            get { return NativeObject.Antialiasing; }
            set { NativeObject.Antialiasing = true; }
        }

        public bool GdiPlus
        {
            get { return NativeObject.GdiPlus; }
            set { NativeObject.GdiPlus = value; }
        }

        #endregion ISchemeControlShape Members

        #region ISchemeControlPointTranslate Members

        /// <summary>
        /// The coordinates are overwritten in place by the native LocalToGlobal and GlobalToLocal
        /// calls.
        /// </summary>
        public void ControlPtToSchemePt(ref int x, ref int y)
        {
            NativeObject.LocalToGlobal(ref x, ref y);
        }

        public void SchemePtToControlPt(ref int x, ref int y)
        {
            NativeObject.GlobalToLocal(ref x, ref y);
        }

        #endregion ISchemeControlPointTranslate Members

        public SchemeObject Scheme
        {
            get
            {
                return (SchemeObject)SchemeBase.WrapObject(NativeObject.GetScheme(), typeof(SchemeObject), typeof(SchemeObject));
            }
        }

        /// <summary>
        /// The outputs are set to 0 first so they can be passed by ref, and the native call's bool
        /// is returned as is.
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
        /// Native Destroy runs only while IsLive returns true.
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
        /// Cast to short on write, so values outside −32768..32767 wrap around.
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
        /// Unlike the picture control, this is public and maps to the native Color property, not to
        /// ForeColor.
        /// </summary>
        public Color Color
        {
            get { return ColorTranslator.FromWin32(NativeObject.Color); }
            set { NativeObject.Color = ColorTranslator.ToWin32(value); }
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
            set { NativeObject.CursorType = (short)value; }
        }

        public string GlobalTooltipName
        {
            get { return NativeObject.ToolTip; }
            set { NativeObject.ToolTip = value; }
        }

        /// <summary>
        /// Returns null when the native control has no local tooltip; otherwise it wraps it as
        /// objType with SchemeTooltip as the base type.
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
        /// Creates the native tooltip first, so GetTooltip then finds and wraps it.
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

        #region ISchemeControlPos Members

        /// <summary>
        /// Read-only on the public surface; the position comes straight from the native control.
        /// </summary>
        public int Left
        {
            get { return NativeObject.Left; }
        }

        public int Top
        {
            get { return NativeObject.Top; }
        }

        /// <summary>
        /// The size comes from the native CtrlWidth and CtrlHeight.
        /// </summary>
        public int Width
        {
            get { return NativeObject.CtrlWidth; }
        }

        public int Height
        {
            get { return NativeObject.CtrlHeight; }
        }
        #endregion

        #region ISchemeControlPos Members

        /// <summary>
        /// Each explicit ISchemeControlPos setter has an empty body, so position or size written
        /// through the interface is ignored, and the getters return the public read-only values.
        /// </summary>
        int ISchemeControlPos.Left
        {
            get { return this.Left; }
            set { }
        }

        int ISchemeControlPos.Top
        {
            get { return this.Top; }
            set { }
        }

        int ISchemeControlPos.Width
        {
            get { return this.Width; }
            set { }
        }

        int ISchemeControlPos.Height
        {
            get { return this.Height; }
            set { }
        }

        #endregion
    }
}
