/*
 * Declares an imported IDispatch COM interface whose one method takes an int owner handle by
 * reference in both directions and returns VARIANT_BOOL as bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelriRen.Private.TWTSHELM
{
	[Guid("EEB63061-1A1E-4BD9-8182-FA1799731BF5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CInfoResEditor
	{
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool ShowEditor([In] [Out] ref int hWndOwner);
	}
}
