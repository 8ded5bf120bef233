using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace QuaroTra
{
    /// <summary>
    /// Exposes user interface options for editing and scheme manipulation routines
    /// </summary>
    [SuppressMessage( "Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed",
        MessageId = "VelriRen.BRIDENIAShellEntryPoint.SchemeDocument" )]
    [SuppressMessage( "Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes" )]
    [ComImport]
    [Guid( "14BE1F34-BCD4-497B-A0C8-B0295AA7FB41" )]
    [TypeIdentifier()]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    public interface ITWTOpeningWindow_events4 :
        ITWTOpeningWindow_events3, ITWTOpeningWindow_events2, ITWTOpeningWindow_events
    {
        /// <summary>
        /// Handles mouse preview in Scrolling-enabled BRIDENIAShellAXScript window.
        /// </summary>
        /// <param name="WindowsMessageCode">Windows message code for mouse event (WM_XXXMOUSEY)</param>
        /// <param name="x">X mouse coordinate</param>
        /// <param name="y">Y mouse coordinate</param>
        /// <param name="cancel">Cancellation whether message is on purpose</param>
        void OnMousePreview( [In] int WindowsMessageCode,
            [In] int x,
            [In] int y,
            [In, Out] ref bool cancel );

        /// <summary>
        /// Handles scrolling shell. This message is being generated when user has scrolled the window
        /// programmatically or using scrollbars.
        /// </summary>
        void OnScroll();

        /// <summary>
        /// Handles resize of virtual scroll window. This message is being generated when scheme window
        /// has been resized and no longer fits. You should implement ShellAXEditors.UpdateScrollBarsVisibility
        /// member call to show changed scrollability state.
        /// <seealso cref="ITWTOpeningWindow_events3"/>
        /// </summary>
        void OnResize();

        /// <summary>
        /// Updates scrollbars visibility when <see cref="OnResize()"/> event is being generated.
        /// <seealso cref="ITWTOpeningWindow_events3"/>
        /// </summary>
        void UpdateScrollBarsVisibility();

        /// <summary>
        /// Handles mouse event made up by BRIDENIAShellAXScript and called in move loop.
        /// </summary>
        /// <param name="WindowsMessageCode">Windows message code for mouse event (WM_XXXMOUSEY)</param>
        /// <param name="x">X mouse coordinate</param>
        /// <param name="y">Y mouse coordinate</param>
        void OnMouseAfterHandling([In] int WindowsMessageCode,
            [In] int x, [In] int y);

        /// <summary>
        /// Virtual Scrolling enabled. Message called.
        /// </summary>
        /// <param name="whellDelta">Mouse wheel move delta</param>
        /// <param name="keys">Pressed keys</param>
        /// <param name="xPos">Mouse position on screen</param>
        /// <param name="yPos">Mouse position on screen</param>
        void VirtualScrolling_OnMouseWheel(
            [In] int whellDelta,
            [In] int xPos,
            [In] int yPos,
            [In] int keys);

        /// <summary>
        /// Virtual Scrolling enabled. Message called.
        /// </summary>
        /// <param name="dx">Scrollmove X</param>
        /// <param name="dy">Scrollmove Y</param>
        void VirtualScrolling_OnMouseScroll(
            [In] int dx,
            [In] int dy);

        /// <summary>
        /// Mouse enters the scheme window
        /// </summary>
        void SchemeWindow_MouseEnter();

        /// <summary>
        /// Mouse leaves the scheme window
        /// </summary>
        void SchemeWindow_MouseLeave();

        /// <summary>
        /// Mouse moving using "hand" drag-and-move tool.
        /// Called in the very beginning of such move.
        /// </summary>
        void MouseScrolling_Begin();

        /// <summary>
        /// Mouse moving using "hand" drag-and-move tool.
        /// Called in the very end of such move.
        /// </summary>
        void MouseScrolling_End();
    }
}
