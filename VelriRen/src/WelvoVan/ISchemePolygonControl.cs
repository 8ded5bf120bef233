/*
 * Declares a dual COM interface through which managed code reads and sets a polygon scheme
 * element's points, colours, border, alpha, layer and tooltip, and calls its redraw, coordinate
 * conversion, mouse capture and destroy methods. The fixed Guid with TypeIdentifier makes it
 * equivalent to any embedded declaration with the same Guid. Early-bound calls map to vtable slots
 * in declaration order, so members must keep their order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelvoVan
{
    /// <summary>
    /// No InterfaceType attribute is given, so the interface is dual: late-bound callers resolve
    /// members by DispId and early-bound callers by slot position.
    /// </summary>
    [ComImport]
    [Guid("000FCE60-588B-11D2-A509-008048ACF209")]
    [TypeIdentifier()]
    public interface ISchemePolygonControl   
    {
        [DispId(1)]
        bool PlayDisabledWave { get; set; }
        [DispId(2)]
        bool Enabled { get; set; }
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
        [DispId(10)]
        short PointsCount { get; set; }
        [DispId(11)]
        int BackColor { get; set; }
        [DispId(12)]
        int borderColor { get; set; }
        [DispId(13)]
        int Color { get; set; }
        [DispId(14)]
        short borderWidth { get; set; }
        [DispId(15)]
        short FillStyle { get; set; }
        [DispId(16)]
        int layer { get; set; }

        /// <summary>
        /// Point coordinates form COM parameterized properties keyed by a short point index. C#
        /// allows one indexer, so X is the indexer renamed PointX and Y is the get_PointY and
        /// set_PointY pair sharing DispId 34.
        /// </summary>
        [DispId(33)]
        [IndexerName("PointX")]
        int this[[In] short n]{ [DispId(33)] get; [DispId(33)] [param: In]set; }
        [SpecialName]
        [DispId(34)]
        int get_PointY([In] short n);
        [SpecialName]
        [DispId(34)]
        void set_PointY([In] short n, [In] int val);
        [DispId(17)]
        void LockUpdates();
        [DispId(19)]
        bool UnlockUpdates();
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetScheme();
        [DispId(21)]
        void Refresh([In] bool immediately);
        [DispId(22)]
        void Destroy();
        [DispId(23)]
        void SetPointXY([In] short n, [In] int x, [In] int y);
        /// <summary>
        /// Both coordinates are In/Out references, so the callee gets the caller's values and
        /// writes its results back into the same variables.
        /// </summary>
        [DispId(26)]
        void GlobalToLocal([In, Out] ref int x, [In, Out] ref int y);
        [DispId(27)]
        void LocalToGlobal([In, Out] ref int x, [In, Out] ref int y);
        [DispId(29)]
        void SetCapture();
        [DispId(30)]
        bool IsCaptureOwner();
        [DispId(31)]
        void RemovePoint([In] short nPoint);
        [DispId(32)]
        bool GetMousePosEx([In, Out] ref int x, [In, Out] ref int y);
        [DispId(36)] int Left { get; }
        [DispId(37)] int Top { get; }
        [DispId(38)] void CreateLocalTooltip();
        [DispId(39)] void DestroyLocalTooltip();
        [DispId(40)]
        object LocalTooltip
        {
            [DispId(40)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [DispId(40)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set;
        }
        [DispId(41)] bool GdiPlus { get; set; }
        [DispId(42)] bool Antialiasing { get; set; }
        [DispId(43)] int BackAlpha { get; set; }
        [DispId(44)] int BorderAlpha { get; set; }
        [DispId(45)] int CtrlWidth { get; }
        [DispId(46)] int CtrlHeight { get; }
    }
}
