/*
 * Declares COM interop contracts for a tooltip object and a web window, plus the permit enum that
 * the window's security and UI properties use. Each interface is identified by its GUID, and
 * [TypeIdentifier] lets the runtime treat it as equivalent to other declarations with the same
 * GUID. With no InterfaceType attribute, the interfaces are dual. Early-bound calls go through
 * vtable slots in declaration order, and late-bound calls use the DispId values. Reordering
 * members or changing an ID breaks calls into the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
	[ComImport]
	[TypeIdentifier]
	[Guid("89D0F500-6CF0-11D3-8658-0080ADA73490")]
	public interface IToolTip
	{
		/// <summary>
		/// Strings cross the boundary as BSTRs in both directions; the property and both of its
		/// accessors carry the same DispId, 10.
		/// </summary>
		[DispId(10)]
		string Text
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(10)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(10)]
			set;
		}

		[DispId(11)]
		string TSFText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(11)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(11)]
			set;
		}

		/// <summary>
		/// width and height are 16-bit values whose DispIds, 12 and 13, sit only on the accessors
		/// and not on the property itself.
		/// </summary>
		short width
		{
			[DispId(12)]
			get;
			[param: In]
			[DispId(12)]
			set;
		}

		short height
		{
			[DispId(13)]
			get;
			[param: In]
			[DispId(13)]
			set;
		}

		/// <summary>
		/// Colors are passed as plain 32-bit integers, with no conversion on the managed side.
		/// </summary>
		[DispId(14)]
		int BackColor
		{
			get;
			[param: In]
			set;
		}

		[DispId(15)]
		int borderColor
		{
			get;
			[param: In]
			set;
		}

		[DispId(4)]
		double ShowDelay
		{
			get;
			[param: In]
			set;
		}

		[DispId(1)]
		string Tag
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			set;
		}

		[DispId(18)]
		bool Visible
		{
			get;
			[param: In]
			set;
		}

		[DispId(2)]
		bool Track
		{
			get;
			[param: In]
			set;
		}

		[DispId(5)]
		short OnKeyDownAction
		{
			get;
			[param: In]
			[DispId(5)]
			set;
		}

		[DispId(6)]
		short OnClickAction
		{
			get;
			[param: In]
			[DispId(6)]
			set;
		}

		[DispId(7)]
		bool Enabled
		{
			get;
			[param: In]
			[DispId(7)]
			set;
		}

		[DispId(19)]
		short OffsetRight
		{
			get;
			[param: In]
			set;
		}

		[DispId(20)]
		short OffsetBottom
		{
			get;
			[param: In]
			set;
		}

		[DispId(21)]
		short borderWidth
		{
			get;
			[param: In]
			set;
		}

		[DispId(22)]
		short checkBounds
		{
			get;
			[param: In]
			set;
		}

		[DispId(3)]
		bool ShowOutsidePageWnd
		{
			get;
			[param: In]
			set;
		}

		[DispId(23)]
		void Destroy();

		[DispId(24)]
		void UpdateText();

		[DispId(25)]
		void LockUpdates();

		[DispId(26)]
		bool UnlockUpdates();

		[DispId(28)]
		bool Rename([MarshalAs(UnmanagedType.BStr)][In]string newName);

		[DispId(30)]
		void CalcExactArea();

		/// <summary>
		/// Local has only a getter, so managed code can read it but cannot set it.
		/// </summary>
		[DispId(31)]
		bool Local
		{
			get;
		}

		[DispId(33)]
		bool UpdateWhenMove
		{
			get;
			[param: In]
			set;
		}

		[DispId(34)]
		void Update([In]bool immediately);

		[DispId(35)]
		short OffsetTop
		{
			get;
			[param: In]
			set;
		}

		[DispId(37)]
		bool SaveCursorSide
		{
			get;
			[param: In]
			set;
		}
	}

	/// <summary>
	/// Default, allow or disallow; the same values as TWTShellWebWindow.TWTShellWebWindow_Permit_t,
	/// which is cast to it.
	/// </summary>
	public enum TWTWebWindow_Permit_t
	{
	}

	[ComImport]
	[Guid("A26E8B19-DF66-4B1A-89C3-40CF563DA7A8")]
	[TypeIdentifier]
	public interface ITWTWebWindow
	{
		int Layout
		{
			[DispId(2)]
			get;
			[param: In]
			[DispId(2)]
			set;
		}

		/// <summary>
		/// The browser object is returned as an IDispatch typed as object, so callers reach its
		/// members by late binding or by casting to a matching interface.
		/// </summary>
		object WebBrowser
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(3)]
			get;
		}

		[DispId(6)]
		void Print();

		/// <summary>
		/// flags and TargetFrameName are marshaled as VARIANTs passed by reference, so C# callers
		/// must supply object variables with ref.
		/// </summary>
		[DispId(9)]
		bool Navigate([MarshalAs(UnmanagedType.BStr)][In]string url, [MarshalAs(UnmanagedType.Struct)][In]ref object flags, [MarshalAs(UnmanagedType.Struct)][In]ref object TargetFrameName);

		[DispId(10)]
		bool NoStdWnidowExteranl
		{
			get;
			[param: In]
			set;
		}

		/// <summary>
		/// Each permit property carries the enum as its underlying int, so any int cast to the enum
		/// is passed through unchecked.
		/// </summary>
		[DispId(11)]
		TWTWebWindow_Permit_t Security_Allow_CROSS_DOMAIN_DATA
		{
			get;
			[param: In]
			[DispId(11)]
			set;
		}

		[DispId(12)]
		TWTWebWindow_Permit_t Security_Allow_ACTIVEX
		{
			get;
			[param: In]
			[DispId(12)]
			set;
		}

		[DispId(13)]
		TWTWebWindow_Permit_t Security_Allow_SCRIPTING
		{
			get;
			[param: In]
			[DispId(13)]
			set;
		}

		[DispId(14)]
		TWTWebWindow_Permit_t UI_Allow_Select
		{
			get;
			[param: In]
			[DispId(14)]
			set;
		}

		[DispId(15)]
		TWTWebWindow_Permit_t UI_Allow_ContextMenu
		{
			get;
			[param: In]
			[DispId(15)]
			set;
		}

		[DispId(16)]
		bool UI_SafeContextMenu
		{
			get;
			[param: In]
			[DispId(16)]
			set;
		}

		[DispId(19)]
		bool UI_NativeContextMenu
		{
			get;
			[param: In]
			[DispId(19)]
			set;
		}

		[DispId(20)]
		TWTWebWindow_Permit_t UI_VisualThemes
		{
			get;
			[param: In]
			[DispId(20)]
			set;
		}

		[DispId(21)]
		void SetHostCSS([MarshalAs(UnmanagedType.BStr)][In]string cssText);

		[DispId(22)]
		bool UseInternalHandlerForNewWindow2Event
		{
			get;
			[param: In]
			[DispId(22)]
			set;
		}

		[DispId(23)]
		TWTWebWindow_Permit_t HOST_Allow_DiableIEOptions
		{
			get;
			[param: In]
			[DispId(23)]
			set;
		}

		[DispId(24)]
		TWTWebWindow_Permit_t HOST_Allow_UseClearType
		{
			get;
			[param: In]
			[DispId(24)]
			set;
		}

		/// <summary>
		/// The string and DWORD override methods take the same subkey and value names and differ
		/// only in how data is marshaled: a BSTR here, a 32-bit int in the next.
		/// </summary>
		[DispId(25)]
		void OverrideStrIEOptionInHKCU([MarshalAs(UnmanagedType.BStr)][In]string subkey, [MarshalAs(UnmanagedType.BStr)][In]string value, [MarshalAs(UnmanagedType.BStr)][In]string data);

		[DispId(26)]
		void OverrideDWORDIEOptionInHKCU([MarshalAs(UnmanagedType.BStr)][In]string subkey, [MarshalAs(UnmanagedType.BStr)][In]string value, [In]int data);

		[DispId(27)]
		void Find();
	}
}
