/*
 * Declares COM interop for a factory interface, two COM interfaces and the enums their methods
 * take or return. CreateNamedManager returns a CLOGManager. ILOGManager's members take LOGMsgType
 * in BeginMsg, LOGMsgFlags in Msg, Msg2, GetMsgHTML and MsgBox, LOGMsgBoxFlags in MsgBox, and
 * LOGParamFlags in SetParamEx and SetNumParamEx. MsgBox returns LOGMsgBoxResults, and
 * ITechSupportInfo.SetPriority takes LOGTechSupportInfoPriority. Every string parameter, return
 * and property is marshaled as a BSTR. Each member carries a DispId, and each GUID is fixed.
 */
using System;
using System.Runtime.InteropServices;
using IComCustomMarshaler = System.Runtime.InteropServices.ICustomMarshaler;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;

namespace PrileRix
{
    /// <summary>
    /// ComImport with this Guid binds the declaration to an existing COM interface with that IID,
    /// so the GUID must stay as written.
    /// </summary>
    [ComImport]
    [Guid("A3A065C3-E8CC-4C4B-9562-289FE8465B42")]
    public interface ILOGManFactory
    {
        /// <summary>
        /// The Name string goes in as a BSTR, and the result comes back as a COM interface pointer
        /// wrapped in the managed CLOGManager type.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CLOGManager CreateNamedManager([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    [ComImport]
    [Guid("B241140F-C64C-49EE-A676-ED403E799B82")]
    public interface ILOGManager
    {
        /// <summary>
        /// DispIds in this interface run from 2 to 38, and 6, 18 and 20 are not used. A late-bound
        /// call finds a member by its id, so renumbering one sends calls to a different member.
        /// </summary>
        [DispId(2)]
        bool OpenMsgFile([In, MarshalAs(UnmanagedType.BStr)] string obsolete1, [In, MarshalAs(UnmanagedType.BStr)] string folder);

        [DispId(3)]
        bool BeginMsg([In] LOGMsgType msgtype);

        [DispId(4)]
        void Msg([In, MarshalAs(UnmanagedType.BStr)] string msgname, [In] LOGMsgFlags flags);

        [DispId(5)]
        void SetParam([In, MarshalAs(UnmanagedType.BStr)] string val);

        [DispId(7)]
        void Activate();

        [DispId(8)]
        void Deactivate();

        [DispId(9)]
        void Lock();

        [DispId(10)]
        void Unlock();

        [DispId(11)]
        void ResetLock();

        [DispId(12)]
        bool IsActive();

        [DispId(13)]
        bool IsLocked();

        /// <summary>
        /// hParent is a 32-bit int, so only 32 bits of any value passed here reach the COM side.
        /// </summary>
        [DispId(14)]
        void Show([In] int hParent);

        /// <summary>
        /// IncLevel returns an int and DecLevel takes an int, so a caller can pass the result of
        /// one straight to the other.
        /// </summary>
        [DispId(15)]
        int IncLevel();

        [DispId(16)]
        void DecLevel([In] int level);

        [DispId(17)]
        void ResetLevels();

        /// <summary>
        /// The getter and setter share DispId 19, so COM sees them as the get and put of one
        /// property.
        /// </summary>
        bool LowPriority
        {
            [DispId(19)]
            get;
            [DispId(19)]
            [param: In]
            set;
        }

        [DispId(21)]
        void SetDescription([In, MarshalAs(UnmanagedType.BStr)] string text);

        [DispId(22)]
        void ShowTechSupportInfo([In] int hParent);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMsgHTML([In, MarshalAs(UnmanagedType.BStr)] string msgname, [In] LOGMsgFlags flags);

        [DispId(24)]
        LOGMsgBoxResults MsgBox([In] int hParent, [In, MarshalAs(UnmanagedType.BStr)] string msgname, [In] LOGMsgFlags flags, [In] LOGMsgBoxFlags msgbox_flags);

        [DispId(25)]
        void CancelMsg();

        [DispId(26)]
        void SetParamEx([In, MarshalAs(UnmanagedType.BStr)] string val, [In] LOGParamFlags flags);

        [DispId(27)]
        void SetNumParamEx([In] int val, [In] LOGParamFlags flags);

        [DispId(28)]
        bool BuildTWTLM([In, MarshalAs(UnmanagedType.BStr)] string srcfile, [In, MarshalAs(UnmanagedType.BStr)] string binfile);

        [DispId(29)]
        void EnterToTWTLMBuilderMode();

        /// <summary>
        /// This property has a setter only, and the RunDebugger property that follows has a getter
        /// only. They have separate DispIds, 30 and 31.
        /// </summary>
        bool QueryRunDebugger
        {
            [DispId(30)]
            [param: In]
            set;
        }

        bool RunDebugger
        {
            [DispId(31)]
            get;
        }

        bool BeginMsgCalled
        {
            [DispId(32)]
            get;
        }

        [DispId(33)]
        void LockShow();

        [DispId(34)]
        void UnlockShow();

        [DispId(35)]
        void ResetLockShow();

        [DispId(36)]
        bool ShowIsLocked();

        string Name
        {
            [DispId(37)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Takes the same two arguments as Msg, plus a third BSTR string.
        /// </summary>
        [DispId(38)]
        void Msg2([In, MarshalAs(UnmanagedType.BStr)] string msgname, [In] LOGMsgFlags flags, [In, MarshalAs(UnmanagedType.BStr)] string msgname_for_log);
    }

    /// <summary>
    /// DefaultMember names Developer, whose accessors use DispId 0, the id COM reserves for an
    /// object's default value.
    /// </summary>
    [ComImport]
    [Guid("59740E98-01B0-4BD3-B640-97B019FC38C0")]
    [DefaultMember("Developer")]
    public interface ITechSupportInfo
    {
        string Developer
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string ApplicationName
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string WWW
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string email
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string AddressAndPhone
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(4)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(5)]
        void SetPriority([In] LOGTechSupportInfoPriority priority);

        [DispId(6)]
        void Show([In] int hParent);

        bool Enabled
        {
            [DispId(7)]
            get;
            [DispId(7)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// The low values 0 to 10 name kinds, and bits 0x10000 to 0x80000 are ORed on top. For example,
    /// LOG_ERROR | LOG_ALWAYS_SHOW_FLAG = 3 | 0x10000 = 0x10003. The enum has no [Flags] attribute,
    /// so ToString prints such a combination as a number.
    /// </summary>
    [Guid("08720F8D-94C9-455F-9C20-A7994E760B19")]
    public enum LOGMsgType : int
    {
        LOG_MSG = 0,
        /// <summary>
        /// Members without a value take the next integer: LOG_WARNING 1, LOG_WARNINGHI 2, LOG_ERROR
        /// 3 and LOG_CRITICAL_ERROR 4.
        /// </summary>
        LOG_WARNING,
        LOG_WARNINGHI,
        LOG_ERROR,
        LOG_CRITICAL_ERROR,
        LOG_MARK = 7,
        LOG_PROHIBITION = 10,
        LOG_ALWAYS_SHOW_FLAG = 0x00010000,
        LOG_HIGH_PRIORITY_FLAG = 0x00020000,
        LOG_LOW_PRIORITY_FLAG = 0x00040000,
        LOG_ALWAYS_HIDE_FLAG = 0x00080000,
    }

    /// <summary>
    /// Each nonzero member is a separate bit, so flags can be combined. For example, DIRECTTEXT |
    /// NOPARAMS = 0x11.
    /// </summary>
    [Guid("25394B6C-B4EA-4488-B6A6-328A3A10308E")]
    public enum LOGMsgFlags : int
    {
        LOG_MSG_NOFLAGS = 0x00000000,
        LOG_MSG_DIRECTTEXT_FLAG = 0x00000001,
        LOG_MSG_DIRECTHTML_FLAG = 0x00000002,
        LOG_MSG_PERMANENT_FLAG = 0x00000004,
        LOG_MSG_ALL_PARAMS_RAWTEXT_FLAG = 0x00000008,
        LOG_MSG_NOPARAMS_FLAG = 0x00000010,
        LOG_MSG_HIDEMSGNAME_FLAG = 0x00000020,
        /// <summary>
        /// Same bit and meaning as LOG_ALWAYS_SHOW_FLAG of the message types.
        /// </summary>
        LOG_MSG_ALWAYS_SHOW_FLAG = 0x00010000
    }

    [Guid("15B8EC39-FE36-4C95-8C66-A0FDEADC64F2")]
    public enum LOGParamFlags : int
    {
        LOG_PARAM_NOFLAGS = 0x00000000,
        LOG_PARAM_RAWTEXT_FLAG = 0x00000001
    }

    [Guid("6B9D0EEE-7AD8-4499-A6BF-A2B14E87D506")]
    public enum LOGMsgBoxFlags : int
    {
        /// <summary>
        /// OK is zero, so it is what remains when no other bit is set. YESNO | ICONQUESTION gives
        /// 0x24.
        /// </summary>
        LOG_MSGBOX_OK = 0x00000000,
        LOG_MSGBOX_YESNO = 0x00000004,
        LOG_MSGBOX_ICONERROR = 0x00000010,
        LOG_MSGBOX_ICONQUESTION = 0x00000020,
    }

    [Guid("6A471DB4-CAB8-40DB-98EA-117703B09EF1")]
    public enum LOGMsgBoxResults : int
    {
        /// <summary>
        /// Only 1, 6 and 7 are named. Any other int that MsgBox returns still converts to this enum
        /// but matches no member.
        /// </summary>
        LOG_MSGBOXRESULT_OK = 1,
        LOG_MSGBOXRESULT_YES = 6,
        LOG_MSGBOXRESULT_NO = 7,
    }

    [Guid("EFD7BA6C-5ECC-493C-8439-7FC8DE754E8D")]
    public enum LOGTechSupportInfoPriority : int
    {
        /// <summary>
        /// These are sequential values 0 to 4, not bits, so they are not meant to be ORed.
        /// </summary>
        LOG_TSINFO_INORDER = 0,
        LOG_TSINFO_LOW = 1,
        LOG_TSINFO_HIGH = 2,
        LOG_TSINFO_UPSTEP = 3,
        LOG_TSINFO_DOWNSTEP = 4,
    }
}
