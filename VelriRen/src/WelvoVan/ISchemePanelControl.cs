/*
 * Declares a COM interface for a panel control. Its members cover geometry, the caption and status
 * bar, border, shadow, the link and flash overlays, and tooltips. Because the interface has
 * ComImport and no InterfaceType attribute, the runtime treats it as dual. Early-bound calls then
 * go through vtable slots in declaration order, and late-bound calls go through the DispId on each
 * accessor or method. Members therefore can't be reordered, inserted or removed, and no id can be
 * changed. The interface holds no state: each get or set crosses into the COM object that
 * implements it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelvoVan
{
	/// <summary>
	/// TypeIdentifier with no arguments makes this a type-equivalent embedded interface keyed by
	/// the Guid. Other assemblies that embed an interface with the same Guid can exchange instances
	/// with this one, so the Guid must stay unchanged.
	/// </summary>
	[ComImport]
	[Guid("F08D31C6-6C00-43CD-85E9-F7FE8840B79F")]
	[TypeIdentifier]
	public interface ISchemePanelControl
	{
		/// <summary>
		/// LockUpdates has no return value, while UnlockUpdates returns a bool. Callers that pair
		/// them should read that result rather than discard it.
		/// </summary>
		[DispId(1)]
		void LockUpdates();

		[DispId(2)]
		bool UnlockUpdates();

		/// <summary>
		/// A property's getter and setter carry the same DispId, which is how IDispatch marks a
		/// propget/propput pair. Giving them different ids would split one property into two
		/// dispatch entries.
		/// </summary>
		bool Visible
		{
			[DispId(3)]
			get;
			[DispId(3)]
			[param: In]
			set;
		}

		bool Enabled
		{
			[DispId(4)]
			get;
			[DispId(4)]
			[param: In]
			set;
		}

		int Left
		{
			[DispId(5)]
			get;
			[DispId(5)]
			[param: In]
			set;
		}

		int Top
		{
			[DispId(6)]
			get;
			[DispId(6)]
			[param: In]
			set;
		}

		/// <summary>
		/// Width and height are short, unlike Left and Top, so values outside -32768..32767 can't
		/// be passed. An int must be cast before it's assigned.
		/// </summary>
		short width
		{
			[DispId(7)]
			get;
			[DispId(7)]
			[param: In]
			set;
		}

		short height
		{
			[DispId(8)]
			get;
			[DispId(8)]
			[param: In]
			set;
		}

		/// <summary>
		/// String members are marshalled as BSTR in both directions.
		/// </summary>
		string Tag
		{
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(10)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The scheme comes back as a bare IDispatch object. Callers must reach its members
		/// late-bound or cast it to another imported interface.
		/// </summary>
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetScheme();

		[DispId(17)]
		void Destroy();

		[DispId(18)]
		void Refresh([In] bool immediately);

		/// <summary>
		/// Both coordinates are marshalled in and back out, so the caller's variables are
		/// overwritten with whatever the control writes. Pass copies if the originals are still
		/// needed.
		/// </summary>
		[DispId(19)]
		void Local2Global([In] [Out] ref int x, [In] [Out] ref int y);

		[DispId(21)]
		void Global2Local([In] [Out] ref int x, [In] [Out] ref int y);

		/// <summary>
		/// The bool result is separate from the coordinates, which are written back through the
		/// same in/out references.
		/// </summary>
		[DispId(22)]
		bool GetMousePosEx([In] [Out] ref int x, [In] [Out] ref int y);

		/// <summary>
		/// Read-only, since only a getter is declared.
		/// </summary>
		string PanelPath
		{
			[DispId(23)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Returns IDispatch, like GetScheme, but under its own DispId 24.
		/// </summary>
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetInteriorScheme();

		bool caption
		{
			[DispId(25)]
			get;
			[DispId(25)]
			[param: In]
			set;
		}

		short CaptionHeight
		{
			[DispId(26)]
			get;
			[DispId(26)]
			[param: In]
			set;
		}

		int CaptionBackColor
		{
			[DispId(27)]
			get;
			[DispId(27)]
			[param: In]
			set;
		}

		short CaptionSeparatorWidth
		{
			[DispId(29)]
			get;
			[DispId(29)]
			[param: In]
			set;
		}

		int CaptionSeparatorColor
		{
			[DispId(30)]
			get;
			[DispId(30)]
			[param: In]
			set;
		}

		bool StatusBar
		{
			[DispId(32)]
			get;
			[DispId(32)]
			[param: In]
			set;
		}

		short StatusBarHeight
		{
			[DispId(33)]
			get;
			[DispId(33)]
			[param: In]
			set;
		}

		int StatusBarBackColor
		{
			[DispId(34)]
			get;
			[DispId(34)]
			[param: In]
			set;
		}

		short StatusBarSeparatorWidth
		{
			[DispId(36)]
			get;
			[DispId(36)]
			[param: In]
			set;
		}

		int StatusBarSeparatorColor
		{
			[DispId(37)]
			get;
			[DispId(37)]
			[param: In]
			set;
		}

		short borderWidth
		{
			[DispId(39)]
			get;
			[DispId(39)]
			[param: In]
			set;
		}

		int borderColor
		{
			[DispId(40)]
			get;
			[DispId(40)]
			[param: In]
			set;
		}

		short ShadowWidth
		{
			[DispId(42)]
			get;
			[DispId(42)]
			[param: In]
			set;
		}

		int ShadowColor
		{
			[DispId(43)]
			get;
			[DispId(43)]
			[param: In]
			set;
		}

		int ShadowAlpha
		{
			[DispId(45)]
			get;
			[DispId(45)]
			[param: In]
			set;
		}

		int ClientBackColor
		{
			[DispId(47)]
			get;
			[DispId(47)]
			[param: In]
			set;
		}

		/// <summary>
		/// Its slots sit between ClientBackColor and Scrollable, so keep it in place.
		/// </summary>
		short ClientTransparency
		{
			[DispId(49)]
			get;
			[DispId(49)]
			[param: In]
			set;
		}

		bool Scrollable
		{
			[DispId(50)]
			get;
			[DispId(50)]
			[param: In]
			set;
		}

		bool CanMovedByMouse
		{
			[DispId(51)]
			get;
			[DispId(51)]
			[param: In]
			set;
		}

		int ClientAlpha
		{
			[DispId(56)]
			get;
			[DispId(56)]
			[param: In]
			set;
		}

		bool Convolute
		{
			[DispId(58)]
			get;
			[DispId(58)]
			[param: In]
			set;
		}

		bool CanGoTopByMouse
		{
			[DispId(59)]
			get;
			[DispId(59)]
			[param: In]
			set;
		}

		int layer
		{
			[DispId(60)]
			get;
			[DispId(60)]
			[param: In]
			set;
		}

		/// <summary>
		/// Read-only state of the link overlay, set as a side effect of ShowLink and HideLink calls
		/// on the control.
		/// </summary>
		bool LinkHasShown
		{
			[DispId(61)]
			get;
		}

		int LinkTargetX
		{
			[DispId(62)]
			get;
			[DispId(62)]
			[param: In]
			set;
		}

		int LinkTargetY
		{
			[DispId(63)]
			get;
			[DispId(63)]
			[param: In]
			set;
		}

		int LinkWidth
		{
			[DispId(64)]
			get;
			[DispId(64)]
			[param: In]
			set;
		}

		int LinkColor
		{
			[DispId(66)]
			get;
			[DispId(66)]
			[param: In]
			set;
		}

		int LinkAlpha
		{
			[DispId(67)]
			get;
			[DispId(67)]
			[param: In]
			set;
		}

		int LinkBorderColor
		{
			[DispId(68)]
			get;
			[DispId(68)]
			[param: In]
			set;
		}

		int LinkBorderWidth
		{
			[DispId(69)]
			get;
			[DispId(69)]
			[param: In]
			set;
		}

		bool LinkAntialiasing
		{
			[DispId(70)]
			get;
			[DispId(70)]
			[param: In]
			set;
		}

		bool ShowLinkWhenCaptionClick
		{
			[DispId(72)]
			get;
			[DispId(72)]
			[param: In]
			set;
		}

		/// <summary>
		/// ShowLink takes its button and direction as arguments. LinkReleaseButton and
		/// LinkIsReverse expose them read-only afterwards.
		/// </summary>
		[DispId(73)]
		void ShowLink([In] int ReleaseButton, [In] bool Reverse);

		[DispId(74)]
		void HideLink();

		bool LinkIsReverse
		{
			[DispId(75)]
			get;
		}

		int LinkReleaseButton
		{
			[DispId(76)]
			get;
		}

		bool HideLinkWhenMouseDrag
		{
			[DispId(77)]
			get;
			[DispId(77)]
			[param: In]
			set;
		}

		bool PlayDisabledWave
		{
			[DispId(78)]
			get;
			[DispId(78)]
			[param: In]
			set;
		}

		/// <summary>
		/// The flash timing values are doubles, unlike the integer color, alpha and width settings
		/// around them.
		/// </summary>
		double FlashOnDelta
		{
			[DispId(79)]
			get;
			[DispId(79)]
			[param: In]
			set;
		}

		double FlashOffDelta
		{
			[DispId(80)]
			get;
			[DispId(80)]
			[param: In]
			set;
		}

		double FlashTime
		{
			[DispId(81)]
			get;
			[DispId(81)]
			[param: In]
			set;
		}

		int FlashOnBorderColor
		{
			[DispId(84)]
			get;
			[DispId(84)]
			[param: In]
			set;
		}

		int FlashOnBorderAlpha
		{
			[DispId(85)]
			get;
			[DispId(85)]
			[param: In]
			set;
		}

		int FlashOffBorderColor
		{
			[DispId(86)]
			get;
			[DispId(86)]
			[param: In]
			set;
		}

		int FlashOffBorderAlpha
		{
			[DispId(87)]
			get;
			[DispId(87)]
			[param: In]
			set;
		}

		int FlashBorderWidth
		{
			[DispId(88)]
			get;
			[DispId(88)]
			[param: In]
			set;
		}

		/// <summary>
		/// FlashHasShown is the read-only counterpart that reports the overlay state.
		/// </summary>
		[DispId(89)]
		void ShowFlash();

		[DispId(90)]
		void HideFlash();

		bool FlashHasShown
		{
			[DispId(91)]
			get;
		}

		bool SolidFlash
		{
			[DispId(92)]
			get;
			[DispId(92)]
			[param: In]
			set;
		}

		string CaptionText
		{
			[DispId(93)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(93)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string CaptionTSFObject
		{
			[DispId(94)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(94)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		short CaptionCheckBounds
		{
			[DispId(97)]
			get;
			[DispId(97)]
			[param: In]
			set;
		}

		string StatusBarText
		{
			[DispId(98)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(98)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string StatusBarTSFObject
		{
			[DispId(99)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(99)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		short StatusBarCheckBounds
		{
			[DispId(102)]
			get;
			[DispId(102)]
			[param: In]
			set;
		}

		bool CloseButton
		{
			[DispId(103)]
			get;
			[DispId(103)]
			[param: In]
			set;
		}

		bool PinButton
		{
			[DispId(104)]
			get;
			[DispId(104)]
			[param: In]
			set;
		}

		bool ConvoluteButton
		{
			[DispId(105)]
			get;
			[DispId(105)]
			[param: In]
			set;
		}

		[DispId(107)]
		void GoTop();

		/// <summary>
		/// Both arguments are plain 32-bit ints passed by value.
		/// </summary>
		[DispId(108)]
		void EnsureVisible([In] int hWnd, [In] int flags);

		/// <summary>
		/// These four getters are methods, not properties, so each read is a separate COM call.
		/// </summary>
		[DispId(111)]
		int GetRealPanelWidth();

		[DispId(112)]
		int GetRealPanelHeight();

		[DispId(113)]
		int GetClientOffsetX();

		[DispId(114)]
		int GetClientOffsetY();

		int LinkStripColor
		{
			[DispId(117)]
			get;
			[DispId(117)]
			[param: In]
			set;
		}

		int LinkStripAlpha
		{
			[DispId(118)]
			get;
			[DispId(118)]
			[param: In]
			set;
		}

		int ActiveLinkOpening
		{
			[DispId(119)]
			get;
			[DispId(119)]
			[param: In]
			set;
		}

		string ToolTip
		{
			[DispId(120)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(120)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(121)]
		void CreateLocalTooltip();

		[DispId(122)]
		void DestroyLocalTooltip();

		/// <summary>
		/// The property is marshalled as IDispatch both ways, so it can be read and assigned as a
		/// COM object.
		/// </summary>
		object LocalTooltip
		{
			[DispId(123)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[DispId(123)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}
	}
}
