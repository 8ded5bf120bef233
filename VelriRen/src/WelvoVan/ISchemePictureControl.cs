/*
 * Declares a COM interface for a picture control with animation playback, mouse capture and
 * tooltips, built on the same ComImport, Guid and TypeIdentifier pattern. Its DispIds don't follow
 * declaration order: Enabled is 1 but follows CursorType at 7, and ToolTip is 8 but sits after
 * height at 27. Late-bound calls resolve by id and early-bound calls by vtable position. Sorting
 * the members or renumbering the ids would break one of those paths.
 */
using System.Runtime.InteropServices;

namespace WelvoVan
{
	[ComImport]
	[Guid("67C5B100-6DD0-11D2-A50A-008048ACF209")]
	[TypeIdentifier]
	public interface ISchemePictureControl
	{
		bool PlayClickWave
		{
			[DispId(5)]
			get;
			[DispId(5)]
			[param: In]
			set;
		}

		bool Visible
		{
			[DispId(6)]
			get;
			[DispId(6)]
			[param: In]
			set;
		}

		short CursorType
		{
			[DispId(7)]
			get;
			[DispId(7)]
			[param: In]
			set;
		}

		bool Enabled
		{
			[DispId(1)]
			get;
			[DispId(1)]
			[param: In]
			set;
		}

		bool PlayDisabledWave
		{
			[DispId(2)]
			get;
			[DispId(2)]
			[param: In]
			set;
		}

		string Tag
		{
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		int Left
		{
			[DispId(9)]
			get;
			[DispId(9)]
			[param: In]
			set;
		}

		int Top
		{
			[DispId(11)]
			get;
			[DispId(11)]
			[param: In]
			set;
		}

		short borderWidth
		{
			[DispId(12)]
			get;
			[DispId(12)]
			[param: In]
			set;
		}

		int borderColor
		{
			[DispId(13)]
			get;
			[DispId(13)]
			[param: In]
			set;
		}

		/// <summary>
		/// Picture, Animation and mask are BSTR strings, not image objects.
		/// </summary>
		string Picture
		{
			[DispId(14)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(14)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string Animation
		{
			[DispId(15)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(15)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		bool Repeat
		{
			[DispId(16)]
			get;
			[DispId(16)]
			[param: In]
			set;
		}

		bool Reverse
		{
			[DispId(17)]
			get;
			[DispId(17)]
			[param: In]
			set;
		}

		int RepeatFrom
		{
			[DispId(18)]
			get;
			[DispId(18)]
			[param: In]
			set;
		}

		int ColorMask
		{
			[DispId(21)]
			get;
			[DispId(21)]
			[param: In]
			set;
		}

		string mask
		{
			[DispId(22)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(22)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		bool ColorMaskPropertyInUse
		{
			[DispId(23)]
			get;
			[DispId(23)]
			[param: In]
			set;
		}

		bool trueSprite
		{
			[DispId(24)]
			get;
			[DispId(24)]
			[param: In]
			set;
		}

		int BackColor
		{
			[DispId(25)]
			get;
			[DispId(25)]
			[param: In]
			set;
		}

		/// <summary>
		/// Width and height are short, so values outside -32768..32767 need a cast and can't be
		/// represented.
		/// </summary>
		short width
		{
			[DispId(26)]
			get;
			[DispId(26)]
			[param: In]
			set;
		}

		short height
		{
			[DispId(27)]
			get;
			[DispId(27)]
			[param: In]
			set;
		}

		string ToolTip
		{
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(8)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		int layer
		{
			[DispId(28)]
			get;
			[DispId(28)]
			[param: In]
			set;
		}

		int ForeColor
		{
			[DispId(29)]
			get;
			[DispId(29)]
			[param: In]
			set;
		}

		[DispId(30)]
		void Destroy();

		[DispId(33)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetScheme();

		[DispId(34)]
		void Global2Local([In] [Out] ref int x, [In] [Out] ref int y);

		/// <summary>
		/// IsCaptureOwner and SetCapture are separate calls, so code that checks ownership must
		/// call IsCaptureOwner again after SetCapture.
		/// </summary>
		[DispId(36)]
		bool IsCaptureOwner();

		[DispId(37)]
		void Local2Global([In] [Out] ref int x, [In] [Out] ref int y);

		[DispId(38)]
		void LockUpdates();

		[DispId(41)]
		void Refresh([In] bool immediately);

		[DispId(42)]
		void SetCapture();

		[DispId(43)]
		bool UnlockUpdates();

		[DispId(45)]
		void Stop();

		[DispId(46)]
		void Pause();

		/// <summary>
		/// Play takes the same three values as the Repeat, Reverse and RepeatFrom properties
		/// (DispIds 16 to 18), but as by-value arguments under its own id 47.
		/// </summary>
		[DispId(47)]
		void Play([In] bool Repeat, [In] bool Reverse, [In] int RepeatFrom);

		/// <summary>
		/// IsPlayed, IsPaused and IsStoped are three separate bool queries, each a separate COM
		/// call.
		/// </summary>
		[DispId(48)]
		bool IsPlayed();

		[DispId(49)]
		bool IsPaused();

		[DispId(50)]
		bool IsStoped();

		[DispId(52)]
		bool GetMousePosEx([In] [Out] ref int x, [In] [Out] ref int y);

		int Alpha
		{
			[DispId(53)]
			get;
			[DispId(53)]
			[param: In]
			set;
		}

		[DispId(54)]
		void CreateLocalTooltip();

		[DispId(55)]
		void DestroyLocalTooltip();

		/// <summary>
		/// Marshalled as IDispatch for both get and set, like the panel's LocalTooltip, but under
		/// DispId 56.
		/// </summary>
		object LocalTooltip
		{
			[DispId(56)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[DispId(56)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}
	}
}
