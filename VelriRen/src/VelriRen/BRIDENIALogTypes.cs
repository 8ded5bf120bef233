/*
 * Declares five logging enums whose members have the same numeric values as the corresponding
 * PrileRix enums, so a value can be cast between the two by its integer. It also declares an
 * interface with three bool hooks, each given LogManager.LogExceptionFlags, and an ExtraMsg text.
 */
namespace VelriRen
{
    public enum BRIDENIALogMsgFlags : int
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

    public enum BRIDENIALogParamFlags : int
    {
        LOG_PARAM_NOFLAGS = 0x00000000,
        LOG_PARAM_RAWTEXT_FLAG = 0x00000001
    }

    public enum BRIDENIALogMsgTypes : int
    {
        /// <summary>
        /// Equal to LOGMsgType.LOG_MSG. The members without a value that follow continue as 1 to 4.
        /// </summary>
        LOG_MESSAGE = 0,
        LOG_WARNING,
        LOG_WARNINGHI,
        LOG_ERROR,
        LOG_CRITICAL_ERROR,
        LOG_MARK = 7,
        LOG_PROHIBITION = 10,
        /// <summary>
        /// The flag bits from 0x10000 up stay clear of the kind values below 0x10000, so one int
        /// can carry a kind and its flags.
        /// </summary>
        LOG_ALWAYS_SHOW_FLAG = 0x00010000,
        LOG_HIGH_PRIORITY_FLAG = 0x00020000,
        LOG_LOW_PRIORITY_FLAG = 0x00040000,
        LOG_ALWAYS_HIDE_FLAG = 0x00080000,
    }

    public enum BRIDENIALogMsgBoxFlags : int
    {
        LOG_MSGBOX_OK = 0x00000000,
        LOG_MSGBOX_YESNO = 0x00000004,
        LOG_MSGBOX_ICONERROR = 0x00000010,
        LOG_MSGBOX_ICONQUESTION = 0x00000020,
    }

    public enum BRIDENIALogMsgBoxResults : int
    {
        LOG_MSGBOXRESULT_OK = 1,
        LOG_MSGBOXRESULT_YES = 6,
        LOG_MSGBOXRESULT_NO = 7,
    }

    /// <summary>
    /// Each PreProcess method receives the same flags argument and returns its own bool. ExtraMsg
    /// has a getter only.
    /// </summary>
    public interface IExceptionExtraLog
    {
        bool PreProcessInner(LogManager.LogExceptionFlags flags);
        bool PreProcessStack(LogManager.LogExceptionFlags flags);
        bool PreProcessMsg(LogManager.LogExceptionFlags flags);

        string ExtraMsg { get; }
    }
}
