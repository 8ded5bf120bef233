/*
 * Declares the dual COM interface of a painter control so managed code can drive it through a
 * runtime-callable wrapper. It exposes state and geometry properties, string Tag and ToolTip
 * values, mouse capture, update locking, coordinate conversion between local and global space,
 * refresh and destruction. It also exposes a local tooltip object that can be created, read,
 * replaced or destroyed.
 */
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// The interface is marked dual, so early-bound calls use vtable slots in declaration order
    /// rather than DispId order. The DispIds here are not ascending (PlayClickWave with 8 follows
    /// height with 14), so moving a member to match its DispId would shift every later slot.
    /// </summary>
    [ComImport]
    [GuidAttribute("C3896E60-684D-11D2-A509-008048ACF209")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
public interface ISchemePainterControl
    {
        [DispId(1)]
        bool Enabled
        {
            [DispId(1)]
            get;
            [param: In]
            [DispId(1)]
            set;
        }

        [DispId(2)]
        bool PlayDisabledWave
        {
            [DispId(2)]
            get;
            [param: In]
            [DispId(2)]
            set;
        }

        [DispId(6)]
        bool Visible
        {
            [DispId(6)]
            get;
            [param: In]
            [DispId(6)]
            set;
        }

        [DispId(7)]
        short CursorType
        {
            [DispId(7)]
            get;
            [param: In]
            [DispId(7)]
            set;
        }

        [DispId(11)]
        int Left
        {
            [DispId(11)]
            get;
            [param: In]
            [DispId(11)]
            set;
        }

        [DispId(12)]
        int Top
        {
            [DispId(12)]
            get;
            [param: In]
            [DispId(12)]
            set;
        }

        /// <summary>
        /// width and height travel as 16-bit shorts while Left and Top are ints, so sizes above
        /// 32767 cannot be set through this interface.
        /// </summary>
        [DispId(13)]
        short width
        {
            [DispId(13)]
            get;
            [param: In]
            [DispId(13)]
            set;
        }
        [DispId(14)]
        short height
        {
            [DispId(14)]
            get;
            [param: In]
            [DispId(14)]
            set;
        }

        [DispId(8)]
        bool PlayClickWave
        {
            [DispId(8)]
            get;
            [param: In]
            [DispId(8)]
            set;
        }

        /// <summary>
        /// Tag and ToolTip are marshaled as BSTRs in both directions, converting to and from
        /// managed strings.
        /// </summary>
        [DispId(3)]
        string Tag
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(9)]
        string ToolTip
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(16)]
        int layer
        {
            [DispId(16)]
            get;
            [DispId(16)]
            [param: In]
            set;
        }
        [DispId(19)]
        void SetCapture();
        [DispId(20)]
        bool IsCaptureOwner();
        [DispId(21)]
        void LockUpdates();
        [DispId(22)]
        bool UnlockUpdates();
        [DispId(23)]
        void Local2Global([In, Out] ref int x, [In, Out] ref int y);
        [DispId(24)]
        void Global2Local([In, Out] ref int x, [In, Out] ref int y);
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetScheme();
        [DispId(28)]
        void Destroy();
        [DispId(30)]
        void Refresh([In] bool immediately);
        /// <summary>
        /// As with the coordinate converters, x and y are passed by reference in and out, so the
        /// position is written into the caller's variables alongside the bool result.
        /// </summary>
        [DispId(31)]
        bool GetMousePosEx([In, Out] ref int x, [In, Out] ref int y);
        [DispId(32)]
        void CreateLocalTooltip();
        [DispId(33)]
        void DestroyLocalTooltip();
        /// <summary>
        /// The tooltip is exchanged as an IDispatch pointer in both directions, so values given to
        /// the setter are marshaled as IDispatch and the getter's result must be cast or called
        /// late-bound.
        /// </summary>
        [DispId(34)]
        object LocalTooltip { [DispId(34)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [DispId(34)] [param: In,MarshalAs(UnmanagedType.IDispatch)]set; }
    }
}
