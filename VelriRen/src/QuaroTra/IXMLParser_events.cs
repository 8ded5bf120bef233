/*
 * Declares an IUnknown-based COM callback interface that receives an error description marshalled
 * as a BSTR and an integer flag.
 */
using System;
using System.Runtime.InteropServices;
namespace QuaroTra
{
	[Guid("190A5657-D6F9-4454-8ACE-F4DAF5B3ADDE")]
	[ComImport]
	[TypeIdentifier]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IXMLParser_events
	{
		void OnError([MarshalAs(UnmanagedType.BStr)] string description, int show_err_msg);
	}

}
