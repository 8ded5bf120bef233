/*
 * Wraps a native panel control so it can be placed and driven through the shared scheme-control
 * interfaces. Each member forwards to the ISchemePanelControl view of the base native object,
 * narrowing int sizes and enum values to short where the native field is a short, and turning
 * Color to and from Win32 COLORREF integers. Members a panel lacks (capture, the generic Color,
 * click sound, cursor) return fixed values and drop writes, while BackColor is routed to the
 * client-area colour. Destroy and Enabled pass through internal virtual Impl members that a
 * derived panel can override. Link and flash state has only getters here and is driven by the Show
 * and Hide methods.
 */
using System;
using WelvoVan;
using System.Drawing;

namespace VelriRen
{
    /// <summary>
    /// Shared wrapper for native panel controls. Members the panel cannot support are implemented
    /// explicitly, so they appear only through ISchemeControl.
    /// </summary>
    public abstract class SchemePanelBase : SchemeBase, ISchemeControlPos, ISchemeControl, ISchemeControlPointTranslate
    {
        /// <summary>
        /// Shadows the base NativeObject with a typed view used by every member below; if the base
        /// object does not implement ISchemePanelControl, the cast throws InvalidCastException on
        /// first use.
        /// </summary>
        internal new ISchemePanelControl NativeObject
        {
            get { return (ISchemePanelControl)base.NativeObject; }
        }

        /// <summary>
        /// Left and Top pass the full int through, unlike Width and Height, which are narrowed to
        /// short.
        /// </summary>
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
        /// The native width is a short, so values beyond 32767 wrap. For example, 40000 becomes
        /// -25536.
        /// </summary>
        public int Width
        {
            // The getter widens the native short, so after assigning 40000 the property reads back
            // -25536, not 40000.
            get { return NativeObject.width; }
            set { NativeObject.width = (short)value; }
        }

        /// <summary>
        /// Height is cast to short like Width and wraps the same way.
        /// </summary>
        public int Height
        {
            get { return NativeObject.height; }
            set { NativeObject.height = (short)value; }
        }

        public SchemeObject Scheme
        {
            // WrapObject is called on every read, with SchemeObject passed as both the requested
            // type and the base type, and the result is cast to SchemeObject.
            get { return (SchemeObject)WrapObject(NativeObject.GetScheme(), typeof(SchemeObject), typeof(SchemeObject)); }
        }

        /// <summary>
        /// The out parameters are zeroed so they are definitely assigned before being passed by
        /// ref.
        /// </summary>
        public bool GetMousePos(out int x, out int y)
        {
            x = 0;
            y = 0;
            // The bool comes straight from the native call. Because x and y go by ref, they hold
            // whatever the native side wrote, or stay 0 if it wrote nothing.
            return NativeObject.GetMousePosEx(ref x, ref y);
        }

        /// <summary>
        /// Panel has no mouse capture, so this does nothing and IsCaptureOwner always returns
        /// false.
        /// </summary>
        void ISchemeControl.SetCapture()
        {
            //Panel 没有这个方法
        }

        bool ISchemeControl.IsCaptureOwner
        {
            get { return false; }//Panel 没有这个属性
        }

        public void LockUpdates()
        {
            // LockUpdates and UnlockUpdates are forwarded one-to-one with no counter kept here, so
            // any nesting or balancing is left to the native control.
            NativeObject.LockUpdates();
        }

        public bool UnlockUpdates()
        {
            return NativeObject.UnlockUpdates();
        }

        public void Refresh()
        {
            // The parameterless overload passes false, so it asks for a non-immediate refresh.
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

        /// <summary>
        /// Destroy and Enabled route through virtual Impl members so derived panels can add their
        /// own steps. The IsLive guard makes a repeated Destroy a no-op.
        /// </summary>
        internal virtual void DestroyImpl()
        {
            if (IsLive())
                NativeObject.Destroy();
        }
        public void Destroy()
        {
            // Public Destroy adds nothing of its own, so an override of DestroyImpl fully decides
            // what destroying a derived panel does; an override that skips the base call also
            // skips the IsLive guard.
            DestroyImpl();
        }

        public bool Visible
        {
            get { return NativeObject.Visible; }
            set { NativeObject.Visible = value; }
        }

        internal virtual bool EnabledImpl
        {
            get { return NativeObject.Enabled; }
            set { NativeObject.Enabled = value; }
        }
        public bool Enabled
        {
            // Both accessors go through EnabledImpl, so a derived override changes what Enabled
            // reads and writes as well.
            get { return EnabledImpl; }
            set { EnabledImpl = value; }
        }

        public int Layer
        {
            get { return NativeObject.layer; }
            set { NativeObject.layer = value; }
        }

        public int BorderWidth
        {
            get { return NativeObject.borderWidth; }
            // The border width is narrowed to short, so 70000 is stored as 4464 (70000 minus
            // 65536).
            set { NativeObject.borderWidth = (short)value; }
        }

        /// <summary>
        /// ColorTranslator.ToWin32 keeps only the RGB channels, so alpha in the assigned Color is
        /// lost. Opacity is set through the separate *Alpha properties.
        /// </summary>
        public System.Drawing.Color BorderColor
        {
            // FromWin32 reads the COLORREF as 0x00BBGGRR and returns an opaque colour. For
            // example, a stored 0x00332211 reads back as R=0x11, G=0x22, B=0x33 with alpha 255.
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.borderColor); }
            // ToWin32 packs the channels as 0x00BBGGRR. Color.FromArgb(128, 0x11, 0x22, 0x33) is
            // stored as 0x00332211, and the 128 alpha is gone.
            set { NativeObject.borderColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        #region 根据控件功能提供的接口
        /// <summary>
        /// Through the shared interface, BackColor maps to the client area's background.
        /// </summary>
        System.Drawing.Color ISchemeControl.BackColor
        {
            // Reads and writes through ISchemeControl.BackColor are the same as reads and writes
            // of ClientBackColor, including the loss of alpha in the COLORREF round trip.
            get { return ClientBackColor; }
            set { ClientBackColor = value; }
        }

        /// <summary>
        /// The generic Color member has no panel equivalent. It always reads Black and ignores
        /// writes.
        /// </summary>
        System.Drawing.Color ISchemeControl.Color
        {
            get { return System.Drawing.Color.Black;}
            set { }
        }

        bool ISchemeControl.PlayClickWave
        {
            // This reads false and discards writes, while PlayDisabledWave below is forwarded to
            // the native panel.
            get { return false; }//Panel没有这个属性
            set {  }
        }

        public bool PlayDisabledWave
        {
            get { return NativeObject.PlayDisabledWave; }
            set { NativeObject.PlayDisabledWave = value; }
        }

        TWTCursorsTypesEnum ISchemeControl.CursorsType
        {
            //panel 没有这个属性
            get { return TWTCursorsTypesEnum.TWTCT_ARROW; }
            // A cursor set through ISchemeControl never reaches the native panel, and reads always
            // give the arrow cursor.
            set { }
        }

        public string GlobalTooltipName
        {
            get { return NativeObject.ToolTip; }
            set { NativeObject.ToolTip = value; }
        }

        public SchemeTooltip GetTooltip(System.Type objType)
        {
            // A null LocalTooltip passes through the cast as null and takes the null branch. A
            // non-null object that lacks IToolTip makes the cast throw InvalidCastException.
            IToolTip t = (IToolTip)NativeObject.LocalTooltip;
            if (t == null)
            {
                return null;
            }
            else
            {
                // The result is cast to SchemeTooltip, so whatever WrapObject returns for objType
                // must be a SchemeTooltip, or this cast throws.
                return (SchemeTooltip)WrapObject(t, objType, typeof(SchemeTooltip));
            }
        }
        public SchemeTooltip Tooltip
        {
            // Tooltip reads null whenever the native LocalTooltip is null, so callers must check
            // it before use.
            get { return GetTooltip(typeof(SchemeTooltip)); }
        }

        public SchemeTooltip CreateTooltip(System.Type objType)
        {
            // CreateLocalTooltip runs first so the GetTooltip lookup reads LocalTooltip after the
            // native tooltip has been made.
            NativeObject.CreateLocalTooltip();
            return GetTooltip(objType);
        }
        public SchemeTooltip CreateTooltip()
        {
            // This is the same as passing typeof(SchemeTooltip), which gives the plain wrapper
            // type.
            return CreateTooltip(typeof(SchemeTooltip));
        }
        public void DestroyTooltip()
        {
            NativeObject.DestroyLocalTooltip();
        }

        public void ControlPtToSchemePt(ref int x, ref int y)
        {
            // x and y are updated in place through ref, so the caller's variables hold the
            // converted point afterwards; SchemePtToControlPt calls the native conversion in the
            // other direction.
            NativeObject.Local2Global(ref x, ref y);
        }
        public void SchemePtToControlPt(ref int x, ref int y)
        {
            NativeObject.Global2Local(ref x, ref y);
        }
        #endregion

        #region 控件特有的属性
        public bool Caption
        {
            get { return NativeObject.caption; }
            set { NativeObject.caption = value; }
        }

        /// <summary>
        /// Stored natively as a short, so values above 32767 wrap.
        /// </summary>
        public int CaptionHeight
        {
            get { return NativeObject.CaptionHeight; }
            // The getter widens the short back to int, so an assigned 32768 reads as -32768.
            set { NativeObject.CaptionHeight = (short)value; }
        }

        public bool StatusBar
        {
            get { return NativeObject.StatusBar; }
            set { NativeObject.StatusBar = value; }
        }

        public int StatusBarHeight
        {
            get { return NativeObject.StatusBarHeight; }
            // StatusBarHeight is narrowed the same way, so 65535 is stored and read back as -1.
            set { NativeObject.StatusBarHeight = (short)value; }
        }

        public int CaptionSeparatorWidth
        {
            get { return NativeObject.CaptionSeparatorWidth; }
            // The separator width is also narrowed to short and wraps past 32767.
            set { NativeObject.CaptionSeparatorWidth = (short)value; }
        }

        /// <summary>
        /// This property and ShadowWidth are typed short to match the native field, so no narrowing
        /// cast is needed.
        /// </summary>
        public short StatusBarSeparatorWidth
        {
            get { return NativeObject.StatusBarSeparatorWidth; }
            set { NativeObject.StatusBarSeparatorWidth = value; }
        }

        public short ShadowWidth
        {
            get { return NativeObject.ShadowWidth; }
            set { NativeObject.ShadowWidth = value; }
        }

        public int ClientAlpha
        {
            // Alpha values go to the native side as plain ints with no range check here, so any
            // clamping is left to the native control.
            get { return NativeObject.ClientAlpha; }
            set { NativeObject.ClientAlpha = value; }
        }

        public int ShadowAlpha
        {
            get { return NativeObject.ShadowAlpha; }
            set { NativeObject.ShadowAlpha = value; }
        }

        /// <summary>
        /// As with the other colour properties, alpha is dropped here. LinkStripAlpha carries the
        /// opacity.
        /// </summary>
        public System.Drawing.Color LinkStripColor
        {
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.LinkStripColor); }
            set { NativeObject.LinkStripColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public int LinkStripAlpha
        {
            get { return NativeObject.LinkStripAlpha; }
            set { NativeObject.LinkStripAlpha = value; }
        }

        public System.Drawing.Color ShadowColor
        {
            // Like the other Color members, ShadowColor reads back opaque from FromWin32, whatever
            // alpha was assigned. Opacity is set through ShadowAlpha.
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.ShadowColor); }
            set { NativeObject.ShadowColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public System.Drawing.Color CaptionBackColor
        {
            // The caption, status-bar and client colours use the same COLORREF round trip, so
            // assigning Color.FromArgb(128, 255, 0, 0) reads back as opaque red.
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.CaptionBackColor); }
            set { NativeObject.CaptionBackColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public System.Drawing.Color StatusBarBackColor
        {
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.StatusBarBackColor); }
            set { NativeObject.StatusBarBackColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public System.Drawing.Color ClientBackColor
        {
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.ClientBackColor); }
            set { NativeObject.ClientBackColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public System.Drawing.Color CaptionSeparatorColor
        {
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.CaptionSeparatorColor); }
            set { NativeObject.CaptionSeparatorColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public System.Drawing.Color StatusBarSeparatorColor
        {
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.StatusBarSeparatorColor); }
            set { NativeObject.StatusBarSeparatorColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public bool CanMovedByMouse
        {
            get { return NativeObject.CanMovedByMouse; }
            set { NativeObject.CanMovedByMouse = value; }
        }

        public bool CanGoTopByMouse
        {
            get { return NativeObject.CanGoTopByMouse; }
            set { NativeObject.CanGoTopByMouse = value; }
        }

        public bool Convolute
        {
            get { return NativeObject.Convolute; }
            set { NativeObject.Convolute = value; }
        }

        public TWTPanelTransparencyEnum ClientTransparency
        {
            get { return (TWTPanelTransparencyEnum)NativeObject.ClientTransparency; }
            // The enum is narrowed to short, and the getter casts back without checking, so a
            // native value with no named member comes back as that bare number.
            set { NativeObject.ClientTransparency = (short)value; }
        }

        public bool Scrollable
        {
            get { return NativeObject.Scrollable; }
            set { NativeObject.Scrollable = value; }
        }

        public bool LinkHasShown
        {
            // This member has no setter, so the wrapper cannot change it directly.
            get { return NativeObject.LinkHasShown; }
        }

        /// <summary>
        /// The link target coordinates are narrowed to short, so they must stay within
        /// -32768..32767.
        /// </summary>
        public int LinkTargetX
        {
            get { return NativeObject.LinkTargetX; }
            set { NativeObject.LinkTargetX = (short)value; }
        }

        public int LinkTargetY
        {
            get { return NativeObject.LinkTargetY; }
            set { NativeObject.LinkTargetY = (short)value; }
        }

        public int LinkWidth
        {
            get { return NativeObject.LinkWidth; }
            // LinkWidth is narrowed to short too. For example, 65535 becomes -1.
            set { NativeObject.LinkWidth = (short)value; }
        }

        public System.Drawing.Color LinkColor
        {
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.LinkColor); }
            set { NativeObject.LinkColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public int LinkAlpha
        {
            get { return NativeObject.LinkAlpha; }
            set { NativeObject.LinkAlpha = value; }
        }

        /// <summary>
        /// Unlike most size members, this value is passed as int without narrowing.
        /// </summary>
        public int LinkBorderWidth
        {
            get { return NativeObject.LinkBorderWidth; }
            set { NativeObject.LinkBorderWidth = value; }
        }

        public System.Drawing.Color LinkBorderColor
        {
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.LinkBorderColor); }
            set { NativeObject.LinkBorderColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public bool LinkAntialiasing
        {
            get { return NativeObject.LinkAntialiasing; }
            set { NativeObject.LinkAntialiasing = value; }
        }

        public bool ShowLinkWhenCaptionClick
        {
            get { return NativeObject.ShowLinkWhenCaptionClick; }
            set { NativeObject.ShowLinkWhenCaptionClick = value; }
        }

        /// <summary>
        /// Read-only. The value reflects the Reverse argument of the last ShowLink call, not a free
        /// setting.
        /// </summary>
        public bool LinkIsReverse
        {
            get { return NativeObject.LinkIsReverse; }
            //Link失败不能获取链接是否反转这个属性，就不让设置
        }

        /// <summary>
        /// Read-only. It is fixed by the ReleaseButton passed to ShowLink.
        /// </summary>
        public TWTPanelLinkReleaseButtonsEnum LinkReleaseButton
        {
            get { return (TWTPanelLinkReleaseButtonsEnum)NativeObject.LinkReleaseButton; }
            //Link失败不能获取抬起链接按钮这个属性，就不让设置
        }

        public bool HideLinkWhenMouseDrag
        {
            get { return NativeObject.HideLinkWhenMouseDrag; }
            set { NativeObject.HideLinkWhenMouseDrag = value; }
        }

        public double FlashOnDelta
        {
            // The flash timing values are passed through as doubles with no unit conversion here.
            get { return NativeObject.FlashOnDelta; }
            set { NativeObject.FlashOnDelta = value; }
        }

        public double FlashOffDelta
        {
            get { return NativeObject.FlashOffDelta; }
            set { NativeObject.FlashOffDelta = value; }
        }

        public double FlashTime
        {
            get { return NativeObject.FlashTime; }
            set { NativeObject.FlashTime = value; }
        }

        public System.Drawing.Color FlashOnBorderColor
        {
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.FlashOnBorderColor); }
            set { NativeObject.FlashOnBorderColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public int FlashOnBorderAlpha
        {
            // Flash alphas, like the other alphas, pass as unchecked ints.
            get { return NativeObject.FlashOnBorderAlpha; }
            set { NativeObject.FlashOnBorderAlpha = value; }
        }

        public System.Drawing.Color FlashOffBorderColor
        {
            get { return System.Drawing.ColorTranslator.FromWin32(NativeObject.FlashOffBorderColor); }
            set { NativeObject.FlashOffBorderColor = System.Drawing.ColorTranslator.ToWin32(value); }
        }

        public int FlashOffBorderAlpha
        {
            get { return NativeObject.FlashOffBorderAlpha; }
            set { NativeObject.FlashOffBorderAlpha = value; }
        }

        public int FlashBorderWidth
        {
            // FlashBorderWidth goes through as a full int, unlike BorderWidth, which is narrowed
            // to short.
            get { return NativeObject.FlashBorderWidth; }
            set { NativeObject.FlashBorderWidth = value; }
        }

        /// <summary>
        /// Read-only. It is changed only through ShowFlash and HideFlash.
        /// </summary>
        public bool FlashHasShown
        {
            get { return NativeObject.FlashHasShown; }
            //Flash失败不能获取设置是否显示这个属性，就不让设置
        }

        public bool SolidFlash
        {
            get { return NativeObject.SolidFlash; }
            set { NativeObject.SolidFlash = value; }
        }

        public string CaptionText
        {
            get { return NativeObject.CaptionText; }
            set { NativeObject.CaptionText = value; }
        }

        public string CaptionTextTSFName
        {
            // Only a name string is exchanged with the native CaptionTSFObject field, and
            // StatusBarTextTSFName works the same way for the status bar.
            get { return NativeObject.CaptionTSFObject; }
            set { NativeObject.CaptionTSFObject = value; }
        }

        public TWTCheckTextBoundsEnum CaptionCheckBounds
        {
            get { return (TWTCheckTextBoundsEnum)NativeObject.CaptionCheckBounds; }
            // The bounds mode is stored as a short. The getter casts it back to the enum without
            // checking, as ClientTransparency does.
            set { NativeObject.CaptionCheckBounds = (short)value; }
        }

        public string StatusBarText
        {
            get { return NativeObject.StatusBarText; }
            set { NativeObject.StatusBarText = value; }
        }

        public string StatusBarTextTSFName
        {
            get { return NativeObject.StatusBarTSFObject; }
            set { NativeObject.StatusBarTSFObject = value; }
        }

        public TWTCheckTextBoundsEnum StatusBarCheckBounds
        {
            get { return (TWTCheckTextBoundsEnum)NativeObject.StatusBarCheckBounds; }
            set { NativeObject.StatusBarCheckBounds = (short)value; }
        }

        public bool CloseButton
        {
            get { return NativeObject.CloseButton; }
            set { NativeObject.CloseButton = value; }
        }

        public bool PinButton
        {
            get { return NativeObject.PinButton; }
            set { NativeObject.PinButton = value; }
        }

        public bool ConvoluteButton
        {
            get { return NativeObject.ConvoluteButton; }
            set { NativeObject.ConvoluteButton = value; }
        }

        /// <summary>
        /// The native side takes an int here rather than a short.
        /// </summary>
        public TWTPanelActiveLinkOpeningEnum ActiveLinkOpening
        {
            get { return (TWTPanelActiveLinkOpeningEnum)NativeObject.ActiveLinkOpening; }
            // The getter casts the native int straight to the enum, so unnamed values pass through
            // unchanged.
            set { NativeObject.ActiveLinkOpening = (int)value; }
        }

        public string PanelPath
        {
            // PanelPath has no setter, so it can only be read.
            get { return NativeObject.PanelPath; }
        }
        #endregion

        #region 控件特有的方法
        /// <summary>
        /// LinkIsReverse and LinkReleaseButton reflect the arguments passed here.
        /// </summary>
        public void ShowLink(TWTPanelLinkReleaseButtonsEnum ReleaseButton, bool Reverse)
        {
            // The release-button enum is passed as its int value, with no check that it is a named
            // member.
            NativeObject.ShowLink((int)ReleaseButton, Reverse);
        }

        public void ShowLink(TWTPanelLinkReleaseButtonsEnum ReleaseButton)
        {
            // This overload is the same as passing Reverse as false.
            ShowLink(ReleaseButton, false);
        }
        public void HideLink()
        {
            // HideLink takes no arguments, so it hides the link no matter which release button or
            // reverse flag ShowLink used.
            NativeObject.HideLink();
        }

        public void ShowFlash()
        {
            // ShowFlash and HideFlash take no arguments; the flash uses the Flash* colour, alpha,
            // width and timing properties set beforehand.
            NativeObject.ShowFlash();
        }

        public void HideFlash()
        {
            NativeObject.HideFlash();
        }

        public void GoTop()
        {
            NativeObject.GoTop();
        }

        /// <summary>
        /// The first native argument is always passed as 0.
        /// </summary>
        public void EnsureVisible(TWTPanelEnsureVisibleFlagsEnum flags)
        {
            // The flags enum is passed as its int value, with no check that it is a defined
            // combination.
            NativeObject.EnsureVisible(0, (int)flags);
        }

        //官方文档：Just omit the second parameter
        public void EnsureVisible()
        {
            // PANEL_ENSVIS_NONE is used as the default flag set.
            EnsureVisible(TWTPanelEnsureVisibleFlagsEnum.PANEL_ENSVIS_NONE);
        }

        public int GetRealPanelWidth()
        {
            // Each of these size and offset getters queries the native control on every call;
            // nothing is cached here.
            return NativeObject.GetRealPanelWidth();
        }

        public int GetRealPanelHeight()
        {
            return NativeObject.GetRealPanelHeight();
        }

        public int GetClientOffsetX()
        {
            return NativeObject.GetClientOffsetX();
        }

        public int GetClientOffsetY()
        {
            // The Y offset is read separately from X, so the two values come from two native
            // calls.
            return NativeObject.GetClientOffsetY();
        }
        #endregion
    }
}
