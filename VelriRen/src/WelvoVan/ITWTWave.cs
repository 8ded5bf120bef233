/*
 * Declares a COM interface that opens a named item, plays it with or without repeat, stops it and
 * reports whether it is playing, each method returning bool.
 */
using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
	[ComImport]
	[TypeIdentifier]
	[Guid("4C75B180-6C9A-11D1-A8C9-008048ACF209")]
	public interface ITWTWave
	{
		[DispId(2)]
		bool Close();

		[DispId(3)]
		bool Open([MarshalAs(UnmanagedType.BStr)][In]string tsfname);

		[DispId(4)]
		bool WaveIsPlayed();

		[DispId(5)]
		bool Stop();

		[DispId(6)]
		bool Play([In]bool StopAnyWave, [In]int mainFrame);

		[DispId(11)]
		bool PlayEx([In]bool StopAnyWave, [In]bool Repeat, [In]int mainFrame);
	}
}
