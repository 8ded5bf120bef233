using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace QuaroTra
{
    /// <summary>
    /// Represents interface holding events to be triggered by ITWTShellAXScript
    /// </summary>
    [SuppressMessage( "Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes" )]
    [ComImport]
    [Guid( "E34C555D-F7E3-4183-A9C7-955D04D5DC1B" )]
    [TypeIdentifier()]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    public interface ITWTAXScript_events
    {
        /// <summary>
        /// Raised when Execution error has occured.
        /// </summary>
        /// <param name="description">Error Description</param>
        /// <param name="show_err_msg">Message Box's Icon Bits</param>
        void OnError(
            [MarshalAs( UnmanagedType.BStr )] string description, int show_err_msg);
    }

}
