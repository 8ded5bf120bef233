/*
 * Declares the dual COM interface for a scheme text element, exposing its position, size, margins,
 * colours, text and layer, plus methods for refresh, mouse capture, coordinate conversion,
 * tooltips and destruction. As with the polygon interface, the Guid with TypeIdentifier allows
 * type equivalence, and vtable slots follow declaration order, so members must not be moved or
 * removed.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelvoVan
{
    [ComImport]
    [Guid("E59BFAE0-6DA2-11D2-A50A-008048ACF209")]
    [TypeIdentifier()]
    public interface ISchemeTextControl
    {
        [DispId(1)]
        bool Enabled { get; set; }
        [DispId(2)]
        bool PlayDisabledWave { get; set; }
        /// <summary>
        /// Every string property here is marshaled as a BSTR in both directions.
        /// </summary>
        [DispId(3)]
        string Tag { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(5)]
        bool PlayClickWave { get; set; }
        [DispId(6)]
        bool Visible { get; set; }
        [DispId(7)]
        short CursorType { get; set; }
        [DispId(8)]
        string ToolTip { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(9)]
        short height { get; set; }
        [DispId(10)]
        int Left { get; set; }
        [DispId(12)]
         int Top { get; set; }
        [DispId(13)]
        short width { get; set; }
        [DispId(14)]
        string Text { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(15)]
        string TSFText { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(16)]
        bool transparent { get; set; }
        [DispId(17)]
        int BackColor { get; set; }
        [DispId(18)]
        int borderColor { get; set; }
        [DispId(19)]
        short borderWidth { get; set; }
        [DispId(20)]
        short TopMargin { get; set; }
        [DispId(21)]
        short BottomMargin { get; set; }
        [DispId(22)]
        short RightMargin { get; set; }
        [DispId(23)]
        short LeftMargin { get; set; }
        [DispId(24)]
        int linksColor { get; set; }
        [DispId(25)]
        int layer { get; set; }
        [DispId(26)]
        short checkBounds { get; set; }
        [DispId(27)]
        void Destroy();
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetScheme();
        /// <summary>
        /// The x and y arguments are In/Out references, so results replace the values passed in.
        /// This interface spells the conversions Global2Local and Local2Global, while the polygon
        /// interface uses GlobalToLocal and LocalToGlobal, so calls must use each interface's own
        /// names.
        /// </summary>
        [DispId(31)]
        void Global2Local([In, Out] ref int x, [In, Out] ref int y);
        [DispId(33)]
        bool IsCaptureOwner();
        [DispId(34)]
        void Local2Global([In, Out] ref int x, [In, Out] ref int y);
        [DispId(35)]
        void LockUpdates();
        [DispId(38)]
        void Refresh([In] bool immediately);
        [DispId(39)]
        void SetCapture();
        [DispId(40)]
        bool UnlockUpdates();
        [DispId(41)]
        void UpdateText();
        [DispId(44)]
        bool GetMousePosEx([In, Out]  ref int x, [In, Out] ref int y);
        [DispId(45)]
        void CalcExactArea();
        [DispId(46)]
        void CreateLocalTooltip();
        [DispId(47)]
        void DestroyLocalTooltip();
        /// <summary>
        /// The tooltip crosses as an IDispatch pointer, so any assigned object must be reachable
        /// through COM automation; the property and both accessors share DispId 48.
        /// </summary>
        [DispId(48)]
        object LocalTooltip { [DispId(48)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [DispId(48)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
    }

}
