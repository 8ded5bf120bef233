/*
 * Declares an imported IDispatch COM interface with one method that takes three ints and two BSTR
 * strings and returns an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelriRen.Private.TWTSHELM
{
	[Guid("2D99C605-1453-4629-9F05-263798F652C3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(4304)]
	[ComImport]
	public interface _LegacyUI
	{
		/// <summary>
		/// sresult is marshalled in and out. The caller's string is sent to the server and may come
		/// back replaced by another string.
		/// </summary>
		[DispId(1610809344)]
		int ExecuteLegacyUI(int cmd, int lp1, int lp2, [MarshalAs(UnmanagedType.BStr)] string sp1, [MarshalAs(UnmanagedType.BStr)] string sp2, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sresult);
	}
}
