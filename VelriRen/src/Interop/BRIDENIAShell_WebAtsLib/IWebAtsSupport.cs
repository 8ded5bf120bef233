/*
 * COM dual dispatch interface whose two calls each take string inputs, hand a result back through
 * a by-reference argument, and report success as a VARIANT_BOOL.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.BRIDENIAShell_WebAtsLib
{
	[ComImport,
    Guid("20443C79-3ED2-4D77-91EB-C732A3DBB0CD"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
    TypeLibType(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FNonExtensible|TypeLibTypeFlags.FDual)]
	public interface IWebAtsSupport
	{
		/// <summary>
		/// The file name goes in, and the timestamp string comes back through the in/out BSTR.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool GetFileTimestamp(
			[MarshalAs(UnmanagedType.BStr)] string fname, 
			[In, Out, MarshalAs(UnmanagedType.BStr)] ref string timestamp);
		
		/// <summary>
		/// The two strings go in, and the outcome comes back through the in/out int.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool CompareTimestamps(
			[MarshalAs(UnmanagedType.BStr)] string ts1, 
			[MarshalAs(UnmanagedType.BStr)] string ts2,
			[In, Out] ref int result);

	}
}
