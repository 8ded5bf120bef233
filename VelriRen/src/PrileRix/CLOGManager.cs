using System;
using System.Runtime.InteropServices;

namespace PrileRix
{
    /// <summary>
    /// Coclass of ILOGManager; ILOGManFactory.CreateNamedManager hands it out.
    /// </summary>
    [ComImport]
    [Guid("B241140F-C64C-49EE-A676-ED403E799B82")]
    [CoClass(typeof(CLOGManagerClass))]
    public interface CLOGManager : ILOGManager
    {
    }

    /// <summary>
    /// A message sent to a manager by its name; parameters set before Msg belong to it.
    /// </summary>
    [ComImport]
    [Guid("FA202FE4-171B-421C-8BA3-55C371D423AE")]
    public interface ILogAsyncMessage
    {
        void SetParam([In, MarshalAs(UnmanagedType.BStr)] string val, [In] LOGParamFlags flags);

        void Msg([In, MarshalAs(UnmanagedType.BStr)] string managerName, [In] LOGMsgType msgtype, [In, MarshalAs(UnmanagedType.BStr)] string msgname, [In] LOGMsgFlags flags);
    }

    [ComImport]
    [Guid("FA202FE4-171B-421C-8BA3-55C371D423AE")]
    [CoClass(typeof(CLogAsyncMessageClass))]
    public interface CLogAsyncMessage : ILogAsyncMessage
    {
    }
}
