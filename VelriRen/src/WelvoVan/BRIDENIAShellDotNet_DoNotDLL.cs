/*
 * Declares embedded COM interop types, each matched to its type library by TypeIdentifier scope
 * and name: a bit-flag enum, a two-value page-control enum, and a window-message struct with its
 * nested point struct, both laid out sequentially with 4-byte packing for marshalling.
 */
using System;
using System.Runtime.InteropServices;
using QuaroTra;
using WelvoVan;

namespace WelvoVan
{
	[TypeIdentifier("a5dfa55a-4eb7-11d1-8936-008048acf209", "WelvoVan.HiResFlags_enum")]
	[Guid("74DE1388-5C7F-4683-8FFB-7B4C4CDFABD5")]
	public enum HiResFlags_enum
	{
		/// <summary>
		/// The values after None are distinct powers of two, so they can be combined with bitwise
		/// OR; for example, TT plus ALWAYS gives 5, and 0 means that no flag is set.
		/// </summary>
		HiRes_None = 0,
		HiRes_TT = 1,
		HiRes_Phoenix = 2,
		HiRes_ALWAYS = 4,
		HiRes_SPY_Disable_Start = 8,
		HiRes_SPY_Disable_Stop = 0x10
	}

	[TypeIdentifier("a5dfa55a-4eb7-11d1-8936-008048acf209", "WelvoVan.DotNetPageControlFlags_t")]
	[Guid("6F917D35-4272-4C69-8E09-171F452F3617")]
	public enum DotNetPageControlFlags_t
	{
		DotNetPage_Reload = 1,
		DotNetPage_KillPage = 2
	}
}
namespace QuaroTra
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[TypeIdentifier("08e30d69-b715-403b-91db-186da6c2dd3a", "QuaroTra.tagPOINT")]
	public struct tagPOINT
	{
		public int x;
		public int y;
	}
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[TypeIdentifier("08e30d69-b715-403b-91db-186da6c2dd3a", "QuaroTra.tagMSG")]
	public struct tagMSG
	{
		public IntPtr hWnd;
		public uint message;
		public uint wParam;
		public int lParam;
		public uint time;
		public tagPOINT pt;
	}
}
