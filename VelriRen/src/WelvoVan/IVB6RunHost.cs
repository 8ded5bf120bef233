using System;
using System.Runtime.InteropServices;

namespace WelvoVan
{
    /// <summary>
    /// Lets a legacy (VB6) client run a module: the owner makes the domain, the host inside it runs
    /// the module and is driven by Idle until it answers false.
    /// </summary>
    [ComImport]
    [Guid("E9DD7550-79C3-4905-A192-FF1FE8A67088")]
    public interface IVB6RunHostOwner
    {
        bool IVB6RunHostOwner_Init([MarshalAs(UnmanagedType.BStr)] string BRIDENIAShellFolder, IVB6RunHostCallback callback);
        void IVB6RunHostOwner_Done();
    }

    [ComImport]
    [Guid("0501431E-D02C-4E3D-BDB4-C2E04B2140B3")]
    public interface IVB6RunHost
    {
        bool DebugMode();
        void put_DebugMode(bool val);
        [return: MarshalAs(UnmanagedType.BStr)]
        string DebugPassword();
        void put_DebugPassword([MarshalAs(UnmanagedType.BStr)] string val);
        [return: MarshalAs(UnmanagedType.BStr)]
        string RDRParam();
        void put_RDRParam([MarshalAs(UnmanagedType.BStr)] string val);
        [return: MarshalAs(UnmanagedType.BStr)]
        string RDRCaption();
        void put_RDRCaption([MarshalAs(UnmanagedType.BStr)] string val);
        bool AlwaysDemo();
        void put_AlwaysDemo(bool val);
        bool Run([MarshalAs(UnmanagedType.IDispatch)] Object DebugForm, [MarshalAs(UnmanagedType.BStr)] string ATSModule);
        bool Idle();
        void Done();
    }

    /// <summary>
    /// The legacy client's side of a run.
    /// </summary>
    [ComImport]
    [Guid("5D7D611A-03E1-4D5A-AF06-FC75516CDC08")]
    public interface IVB6RunHostCallback
    {
        /// <summary>
        /// Hands the client the host that runs its module.
        /// </summary>
        void IVB6RunHostCallback_Callback(IVB6RunHost host);
    }
}
