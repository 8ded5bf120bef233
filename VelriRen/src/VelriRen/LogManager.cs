/*
 * Wraps one native log manager from a shared factory and exposes three layers over it:
 * per-severity logging methods, an Advanced layer with the raw begin/parameter/message steps plus
 * levels and locks, and a message box helper. The data path is the same throughout. A message is
 * begun, and only if the native side accepts the message type are its parameters turned into
 * strings and pushed one by one. The named message then consumes them and is written, rendered to
 * a string, or shown in a box. Every failing native call goes through ExceptionHandler, which
 * always throws. Exception logging and throwing always write through the static VelriRenLog
 * instance. An ExceptionData record stored in an exception's Data dictionary links a thrown
 * exception to its message name and saved stack, and makes sure that exception is fully logged
 * only once.
 */
using System;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;
using PrileRix;

namespace VelriRen
{
    /// <summary>
    /// Wraps one native log manager: message logging, the Advanced and MessageBox helpers, and
    /// static helpers that log exceptions. One instance is built in the static constructor as
    /// VelriRenLog, and the exception helpers always write through that instance.
    /// </summary>
    public class LogManager : IDisposable
    {
        /// <summary>
        /// Text sent in place of a null parameter value. The exception formatting helpers also
        /// return it for a null exception.
        /// </summary>
        public const string c_NullParam = "[null]";
        /// <summary>
        /// Name passed to the factory when the static constructor builds VelriRenLog.
        /// </summary>
        public const string c_EngineManagerName = "BRIDENIAShellDotNet_Engine";

        /// <summary>
        /// One factory is shared by every CreateManager call. The static constructor assigns it
        /// before building VelriRenLog, because the private CreateManager reads it.
        /// </summary>
        static ILOGManFactory m_Factory = null;

        /// <summary>
        /// Runs once per application domain, before the first use of any static or instance member.
        /// The factory has to exist before CreateManager is called.
        /// </summary>
        static LogManager()
        {
            m_Factory = new LOGManFactory();

            // The directory of the first module of the executing assembly. It is passed as the
            // message file folder, so the engine manager opens its message file from next to this
            // assembly.
            String mainAssemblyPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);


            // Builder mode is switched on only when the process's main module file is named
            // twtlm.exe.
            bool enterToTWTLMBuilderMode = false;
            // The comparison ignores case, so TWTLM.exe or Twtlm.EXE also enables builder mode. A
            // path in front of the name does not matter because only the file name part is
            // compared.
            if (String.Compare(System.IO.Path.GetFileName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName), "twtlm.exe", true) == 0)
            {
                enterToTWTLMBuilderMode = true;
            }
            
            // Only this call passes true for builder mode; the public overloads always pass false.
            VelriRenLog = CreateManager(c_EngineManagerName, 
                                              "TWT Shell .Net Engine", 
                                              mainAssemblyPath, 
                                              enterToTWTLMBuilderMode);
        }

        /// <summary>
        /// Public and writable. LogStack, LogException_impl and LogAndThrowException_impl all write
        /// through whatever instance this field holds when they run.
        /// </summary>
        public static LogManager VelriRenLog;

        /// <summary>
        /// The native interface behind every call. It becomes null after Dispose, and
        /// ExceptionHandler checks for that to report the object as disposed.
        /// </summary>
        ILOGManager m_manager;

        /// <summary>
        /// Created on first access to Advanced and then reused, so every caller of this manager
        /// shares one wrapper.
        /// </summary>
        AdvancedLogManager m_AdvancedLog;
        /// <summary>
        /// Created on first access to MessageBox and then reused.
        /// </summary>
        LogMessageBox m_MessageBox;

        /// <summary>
        /// Read from the native manager on each access, not from the name given at creation.
        /// LogAndThrowException_impl stores it as the Source of the exceptions it builds.
        /// </summary>
        public String ManagerName
        {
            get
            {
                return m_manager.Name;
            }
        }

        /// <summary>
        /// Lets the nested Advanced and MessageBox classes call native methods directly while
        /// keeping the native interface internal.
        /// </summary>
        internal ILOGManager NativeManager
        {
            get
            {
                return m_manager;
            }
        }

        /// <summary>
        /// Order of setup: create the named native manager, switch to builder mode if asked, set
        /// the description, then open the message file. The description and folder steps are
        /// skipped when the value is null or empty. For example, CreateManager("X") only creates
        /// the named manager and opens no message file. The first argument to OpenMsgFile is always
        /// an empty string; only the folder varies.
        /// </summary>
        static LogManager CreateManager(String Name, String Description, String FolderWithTWTLMFile, Boolean enterToTWTLMBuilderMode)
        {
            ILOGManager newManager = m_Factory.CreateNamedManager(Name);

            if (enterToTWTLMBuilderMode)
            {
                newManager.EnterToTWTLMBuilderMode();
            }

            if ((Description != null) && (Description.Length > 0))
            {
                newManager.SetDescription(Description);
            }
            if ((FolderWithTWTLMFile != null) && (FolderWithTWTLMFile.Length > 0))
            {
                newManager.OpenMsgFile(String.Empty, FolderWithTWTLMFile);
            }

            return new LogManager(Name, newManager);
        }

        /// <summary>
        /// Public overloads never enable builder mode.
        /// </summary>
        public static LogManager CreateManager(String Name, String Description, String FolderWithTWTLMFile)
        {
            return CreateManager(Name, Description, FolderWithTWTLMFile, false);
        }

        /// <summary>
        /// Same as the three-argument overload with no description.
        /// </summary>
        public static LogManager CreateManager(String Name, String FolderWithTWTLMFile)
        {
            return CreateManager(Name, null, FolderWithTWTLMFile);
        }

        /// <summary>
        /// No description and no message file folder: only the named native manager is created.
        /// </summary>
        public static LogManager CreateManager(String Name)
        {
            return CreateManager(Name, null, null);
        }

        /// <summary>
        /// Private, so instances come only from CreateManager.
        /// </summary>
        LogManager(String manager_name, ILOGManager manager)
        {
            m_manager = manager;
        }

        /// <summary>
        /// Safe to call more than once: the second call finds m_manager null and does nothing. The
        /// COM reference is released only when the native object really is a COM object.
        /// </summary>
        public void Dispose()
        {
            if (m_manager != null)
            {
                // ReleaseComObject is skipped for a plain managed implementation of the interface,
                // because it would throw for such an object.
                if (Marshal.IsComObject(m_manager))
                    Marshal.ReleaseComObject(m_manager);
                m_manager = null;
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Never returns normally. After Dispose, m_manager is null and any failure is reported as
        /// ObjectDisposedException carrying this type's name. Otherwise the same exception object
        /// is thrown again. Callers that need a return value place a dummy return after the call
        /// only so every code path ends in return or throw.
        /// </summary>
        void ExceptionHandler(Exception e)
        {
            if (m_manager == null)
            {
                throw new System.ObjectDisposedException(GetType().ToString());
            }
            else
            {
                throw e; // rethrow an exception
            }
        }

        /// <summary>
        /// A false result from BeginMsg means the native side does not take this message type right
        /// now. In that case no parameter is converted and nothing is written. Parameters have to
        /// be pushed before Msg or Msg2, which consumes them. For example, Message("X", 5, null)
        /// sends SetParam("5"), then SetParam("[null]"), then Msg("X", no flags).
        /// </summary>
        void AddMsg_impl(String real_msg_name, String msg_name_for_log, BRIDENIALogMsgTypes msg_type, BRIDENIALogMsgFlags flags, Object[] list)
        {
            try
            {
                // The casts between the wrapper enums and the native enums keep the numeric values
                // unchanged.
                if (m_manager.BeginMsg((LOGMsgType)msg_type))
                {
                    foreach (Object o in list)
                    {
                        if (o == null)
                        {
                            m_manager.SetParam(c_NullParam);
                        }
                        else
                        {
                            m_manager.SetParam(o.ToString());
                        }
                    }
                    // With no separate log name, Msg gets only the message name. Otherwise Msg2
                    // also receives the name under which the message is recorded;
                    // LogException_impl uses this to pass an ExceptionData message name.
                    if (msg_name_for_log == null)
                    {
                        m_manager.Msg(real_msg_name, (LOGMsgFlags)flags);
                    }
                    else
                    {
                        m_manager.Msg2(real_msg_name, (LOGMsgFlags)flags, msg_name_for_log);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler(e); // throw exception
            }
        }

        /// <summary>
        /// This method and the five after it differ only in the message type they pass. None of
        /// them sets message flags.
        /// </summary>
        public void Message(String msg_name, params object[] list)
        {
            AddMsg_impl(msg_name, null, BRIDENIALogMsgTypes.LOG_MESSAGE, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, list);
        }

        public void Warning(String msg_name, params object[] list)
        {
            AddMsg_impl(msg_name, null, BRIDENIALogMsgTypes.LOG_WARNING, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, list);
        }

        public void WarningHi(String msg_name, params object[] list)
        {
            AddMsg_impl(msg_name, null, BRIDENIALogMsgTypes.LOG_WARNINGHI, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, list);
        }

        public void Error(String msg_name, params object[] list)
        {
            AddMsg_impl(msg_name, null, BRIDENIALogMsgTypes.LOG_ERROR, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, list);
        }

        public void CriticalError(String msg_name, params object[] list)
        {
            AddMsg_impl(msg_name, null, BRIDENIALogMsgTypes.LOG_CRITICAL_ERROR, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, list);
        }

        public void Prohibition(String msg_name, params object[] list)
        {
            AddMsg_impl(msg_name, null, BRIDENIALogMsgTypes.LOG_PROHIBITION, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, list);
        }
        
        /// <summary>
        /// Shows the technical support information with no owner window, so handle 0 is sent.
        /// </summary>
        public void ShowTechSupportInfo()
        {
            ShowTechSupportInfo(null);
        }

        /// <summary>
        /// The owner's window handle is narrowed to an int, and 0 stands for no owner.
        /// IntPtr.ToInt32 throws OverflowException when a handle does not fit in 32 bits; that
        /// exception goes through ExceptionHandler like any native failure.
        /// </summary>
        public void ShowTechSupportInfo(System.Windows.Forms.IWin32Window owner)
        {
            try
            {
                int handle = 0;
                if (owner != null)
                {
                    handle = owner.Handle.ToInt32();
                }
                m_manager.ShowTechSupportInfo(handle);
            }
            catch (Exception e)
            {
                ExceptionHandler(e); // throw exception
            }
        }

        /// <summary>
        /// Shows the native manager's window, parented to the owner's handle or to handle 0 when
        /// the owner is null.
        /// </summary>
        public void Show(System.Windows.Forms.IWin32Window owner)
        {
            try
            {
                int handle = 0;
                if (owner != null)
                {
                    handle = owner.Handle.ToInt32();
                }
                m_manager.Show(handle);
            }
            catch (Exception e)
            {
                ExceptionHandler(e); // throw exception
            }
        }

        public void Show()
        {
            Show(null);
        }

        /// <summary>
        /// Hands the build of a binary message file from a source file to the native manager. The
        /// second throw after ExceptionHandler is never reached, because the handler always throws.
        /// It exists only so that every path ends in return or throw.
        /// </summary>
        internal Boolean BuildTWTLM(String srcfile, String binfile)
        {
            try
            {
                return m_manager.BuildTWTLM(srcfile, binfile);
            }
            catch (Exception e)
            {
                ExceptionHandler(e); // throw exception
                throw e; // throw it again for compiler
            }
        }

        /// <summary>
        /// The wrapper is built on first use and cached in m_AdvancedLog.
        /// </summary>
        public AdvancedLogManager Advanced
        {
            get
            {
                if (m_AdvancedLog == null)
                {
                    m_AdvancedLog = new AdvancedLogManager(this);
                }
                return m_AdvancedLog;
            }
        }

        /// <summary>
        /// The wrapper is built on first use and cached in m_MessageBox.
        /// </summary>
        public LogMessageBox MessageBox
        {
            get
            {
                if (m_MessageBox == null)
                {
                    m_MessageBox = new LogMessageBox(this);
                }
                return m_MessageBox;
            }
        }

        // advanced
        public class AdvancedLogManager
        {
            /// <summary>
            /// Back reference to the owning wrapper. Every native call goes through its
            /// NativeManager, so after Dispose those calls fail and ExceptionHandler reports the
            /// object as disposed.
            /// </summary>
            internal LogManager m_manager;

            internal AdvancedLogManager(LogManager manager)
            {
                m_manager = manager;
            }

            /// <summary>
            /// Activate and Deactivate are used as a pair. LogException_impl and
            /// LogAndThrowException_impl call Activate before their work and Deactivate in a
            /// finally block, so the two stay balanced even when logging throws.
            /// </summary>
            public void Activate()
            {
                try
                {
                    m_manager.NativeManager.Activate();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            public void Deactivate()
            {
                try
                {
                    m_manager.NativeManager.Deactivate();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// The false after ExceptionHandler is never returned, because the handler always
            /// throws.
            /// </summary>
            public Boolean IsActive
            {
                get
                {
                    try
                    {
                        return m_manager.NativeManager.IsActive();
                    }
                    catch (Exception e)
                    {
                        m_manager.ExceptionHandler(e); // throw exception
                        return false; // ignore the result because exception was thrown
                    }
                }
            }

            /// <summary>
            /// AddMsg_impl already routes failures through ExceptionHandler. The exception it
            /// throws is caught here and handed to the handler a second time, which throws it again
            /// with the same result.
            /// </summary>
            public void AddMsg(String msg_name, BRIDENIALogMsgTypes msg_type, BRIDENIALogMsgFlags flags, params Object[] list)
            {
                try
                {
                    m_manager.AddMsg_impl(msg_name, null, msg_type, flags, list);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// The second name is the one recorded in the log, through the native Msg2.
            /// LogException_impl uses this overload to pass the message name stored in
            /// ExceptionData.
            /// </summary>
            public void AddMsg(String real_msg_name, String msg_name_for_log, BRIDENIALogMsgTypes msg_type, BRIDENIALogMsgFlags flags, params Object[] list)
            {
                try
                {
                    m_manager.AddMsg_impl(real_msg_name, msg_name_for_log, msg_type, flags, list);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e);
                }
            }

            /// <summary>
            /// Returns whether the native side accepted the message type. After a true result the
            /// caller is expected to push parameters and finish with Msg, or drop the message with
            /// CancelMsg. LogStack uses this pair as a probe.
            /// </summary>
            public Boolean BeginMsg(BRIDENIALogMsgTypes msg_type)
            {
                try
                {
                    return m_manager.NativeManager.BeginMsg((LOGMsgType)msg_type);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                    return false; // ignore the result because exception was thrown
                }
            }

            /// <summary>
            /// Drops a message begun with BeginMsg, together with any parameters already pushed.
            /// </summary>
            public void CancelMsg()
            {
                try
                {
                    m_manager.NativeManager.CancelMsg();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// String parameters go to the native SetParamEx with the given flags.
            /// </summary>
            public void SetParam(String val, BRIDENIALogParamFlags flags)
            {
                try
                {
                    m_manager.NativeManager.SetParamEx(val, (LOGParamFlags)flags);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// Same as the overload above with LOG_PARAM_NOFLAGS.
            /// </summary>
            public void SetParam(String val)
            {
                try
                {
                    m_manager.NativeManager.SetParamEx(val, LOGParamFlags.LOG_PARAM_NOFLAGS);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// Integer parameters go to the native SetNumParamEx, not SetParamEx, so the native
            /// side receives them as numbers.
            /// </summary>
            public void SetParam(int val, BRIDENIALogParamFlags flags)
            {
                try
                {
                    m_manager.NativeManager.SetNumParamEx(val, (LOGParamFlags)flags);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// Same as the overload above with LOG_PARAM_NOFLAGS.
            /// </summary>
            public void SetParam(int val)
            {
                try
                {
                    m_manager.NativeManager.SetNumParamEx(val, LOGParamFlags.LOG_PARAM_NOFLAGS);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// Does not call BeginMsg. The caller must already have begun the message and received
            /// true. Each list item is pushed as text, with null items sent as [null], and then the
            /// named message consumes them.
            /// </summary>
            public void Msg(String msg_name, BRIDENIALogMsgFlags flags, params Object[] list)
            {
                try
                {
                    foreach (Object o in list)
                    {
                        if (o == null)
                        {
                            SetParam(c_NullParam);
                        }
                        else
                        {
                            SetParam(o.ToString());
                        }
                    }
                    m_manager.NativeManager.Msg(msg_name, (LOGMsgFlags)flags);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// Finishes a begun message using only the parameters pushed earlier with SetParam.
            /// </summary>
            public void Msg(String msg_name, BRIDENIALogMsgFlags flags)
            {
                try
                {
                    m_manager.NativeManager.Msg(msg_name, (LOGMsgFlags)flags);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// LogStack keeps the first value this returns and later passes it to DecLevel to go
            /// back to that level.
            /// </summary>
            public int IncLevel()
            {
                try
                {
                    return m_manager.NativeManager.IncLevel();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                    return 0; // ignore the result because exception was thrown
                }
            }

            /// <summary>
            /// Passes the target level straight to the native DecLevel.
            /// </summary>
            public void DecLevel(int Level)
            {
                try
                {
                    m_manager.NativeManager.DecLevel(Level);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// Sends 0 as the level.
            /// </summary>
            public void DecLevel()
            {
                DecLevel(0);
            }

            /// <summary>
            /// Passes straight to the native ResetLevels.
            /// </summary>
            public void ResetLevels()
            {
                try
                {
                    m_manager.NativeManager.ResetLevels();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            /// <summary>
            /// Lock, Unlock, ResetLock and IsLocked pass straight through to the native lock calls
            /// of the same names.
            /// </summary>
            public void Lock()
            {
                try
                {
                    m_manager.NativeManager.Lock();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            public void Unlock()
            {
                try
                {
                    m_manager.NativeManager.Unlock();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            public void ResetLock()
            {
                try
                {
                    m_manager.NativeManager.ResetLock();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            public Boolean IsLocked
            {
                get
                {
                    try
                    {
                        return m_manager.NativeManager.IsLocked();
                    }
                    catch (Exception e)
                    {
                        m_manager.ExceptionHandler(e); // throw exception
                        return false; // ignore the result because exception was thrown
                    }
                }
            }

            /// <summary>
            /// LogException_impl wraps silent logging in LockShow and UnlockShow. The unlock sits
            /// in a finally block so the two calls stay paired.
            /// </summary>
            public void LockShow()
            {
                try
                {
                    m_manager.NativeManager.LockShow();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            public void UnlockShow()
            {
                try
                {
                    m_manager.NativeManager.UnlockShow();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            public void ResetLockShow()
            {
                try
                {
                    m_manager.NativeManager.ResetLockShow();
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }
            }

            public Boolean ShowIsLocked
            {
                get
                {
                    try
                    {
                        return m_manager.NativeManager.ShowIsLocked();
                    }
                    catch (Exception e)
                    {
                        m_manager.ExceptionHandler(e); // throw exception
                        return false; // ignore the result because exception was thrown
                    }
                }
            }
        
            /// <summary>
            /// Write-only: the value is passed straight to the native QueryRunDebugger property.
            /// </summary>
            public Boolean QueryRunDebugger
            {
                set
                {
                    try
                    {
                        m_manager.NativeManager.QueryRunDebugger = value;
                    }
                    catch (Exception e)
                    {
                        m_manager.ExceptionHandler(e); // throw exception
                    }
                }
            }
            
            /// <summary>
            /// Private to this nested class, with a getter only.
            /// </summary>
            Boolean RunDebugger
            {
                get
                {
                    try
                    {
                        return m_manager.NativeManager.RunDebugger;
                    }
                    catch (Exception e)
                    {
                        m_manager.ExceptionHandler(e); // throw exception
                        return false; // ignore the result because exception was thrown
                    }
                }
            }
            
            /// <summary>
            /// Private to this nested class. Both accessors read and write the native LowPriority
            /// property.
            /// </summary>
            Boolean LowPriority
            {
                get
                {
                    try
                    {
                        return m_manager.NativeManager.LowPriority;
                    }
                    catch (Exception e)
                    {
                        m_manager.ExceptionHandler(e); // throw exception
                        return false; // ignore the result because exception was thrown
                    }
                }

                set
                {
                    try
                    {
                        m_manager.NativeManager.LowPriority = value;
                    }
                    catch (Exception e)
                    {
                        m_manager.ExceptionHandler(e); // throw exception
                    }
                }
            }

        
            /// <summary>
            /// If no message has been begun yet, one is begun with LOG_ALWAYS_SHOW_FLAG as its
            /// type. If the native side refuses it, an empty string is returned and the list is
            /// never converted. If a message was already begun, the list is added after any
            /// parameters pushed earlier. The result is the string the native GetMsgHTML builds
            /// from the name, the flags and all pushed parameters.
            /// </summary>
            string GetMsgHTML_impl(String msg_name, BRIDENIALogMsgFlags flags, Object[] list)
            {
                try
                {
                    // Reading BeginMsgCalled lets a caller begin a message and push typed
                    // parameters itself before asking for the rendered text.
                    if (!m_manager.NativeManager.BeginMsgCalled)
                    {
                        if (!BeginMsg(BRIDENIALogMsgTypes.LOG_ALWAYS_SHOW_FLAG))
                        {
                            return String.Empty; // ignore result coz of we don't allow logging ,exception not thrown
                        }
                    }
                    foreach (Object o in list)
                    {
                        if (o == null)
                        {
                            SetParam(c_NullParam);
                        }
                        else
                        {
                            SetParam(o.ToString());
                        }
                    }
                    return m_manager.NativeManager.GetMsgHTML(msg_name, (LOGMsgFlags)flags);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }

                // Never reached: the try block either returns or ends in ExceptionHandler, which
                // always throws. This line only gives every path a return.
                return String.Empty; // ignore result because exception was thrown
            }

            /// <summary>
            /// Passes the flags through unchanged.
            /// </summary>
            public String GetMsgHTML(String msg_name, BRIDENIALogMsgFlags flags, params Object[] list)
            {
                return GetMsgHTML_impl(msg_name, flags, list);
            }

            /// <summary>
            /// Uses LOG_MSG_NOFLAGS. LogAndThrowException_impl uses this overload to build the text
            /// of the exception it throws.
            /// </summary>
            public String GetMsgHTML(String msg_name, params Object[] list)
            {
                return GetMsgHTML_impl(msg_name, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, list);
            }

            /// <summary>
            /// Adds LOG_MSG_ALL_PARAMS_RAWTEXT_FLAG to the caller's flags. For example,
            /// LOG_MSG_NOFLAGS becomes the raw-text flag alone. LogException_impl builds every
            /// LogStack caption this way.
            /// </summary>
            public String GetMsgText(String msg_name, BRIDENIALogMsgFlags flags, params Object[] list)
            {
                return GetMsgHTML_impl(msg_name, flags | BRIDENIALogMsgFlags.LOG_MSG_ALL_PARAMS_RAWTEXT_FLAG, list);
            }

            /// <summary>
            /// Same as the overload above with only the raw-text flag set.
            /// </summary>
            public String GetMsgText(String msg_name, params Object[] list)
            {
                return GetMsgHTML_impl(msg_name, BRIDENIALogMsgFlags.LOG_MSG_ALL_PARAMS_RAWTEXT_FLAG, list);
            }

            #region Log exception

            /// <summary>
            /// Follows the InnerException chain from the outermost exception inward. Each message
            /// is appended, or the type name when the message is null or empty, and the entries are
            /// joined by " --&gt; ". For example, an exception with message "A" that wraps a
            /// System.IO.IOException whose Message is empty gives "A --&gt; System.IO.IOException".
            /// </summary>
            public static String ExceptionMessageWithInnerMsgs(Exception e)
            {
                if (e == null)
                {
                    return LogManager.c_NullParam;
                }

                System.Text.StringBuilder output = new System.Text.StringBuilder();

                while (true)
                {
                    String msg = e.Message;
                    if ((msg == null) || (msg.Length == 0))
                    {
                        output.Append(e.GetType().ToString());
                    }
                    else
                    {
                        output.Append(e.Message);
                    }
                    e = e.InnerException;
                    if (e == null)
                        break;
                    output.Append(" --> ");
                }


                return output.ToString();
            }

            /// <summary>
            /// Returns [null] for a null exception, so the inner-exception hash parameters can be
            /// passed without a check. LogException_impl uses these hashes to tie each stack and
            /// message to its exception and to its parent.
            /// </summary>
            public static String FormatExceptionHashCode(Exception e)
            {
                if (e == null)
                {
                    return LogManager.c_NullParam;
                }

                return FormatExceptionHashCode(e.GetHashCode());
            }

            /// <summary>
            /// Uppercase hexadecimal with no padding. For example, 255 gives "FF", and -1 gives
            /// "FFFFFFFF" because negative values are printed as their 32-bit two's complement.
            /// </summary>
            public static String FormatExceptionHashCode(int hashCode)
            {
                return hashCode.ToString("X");
            }

            /// <summary>
            /// LogHidden keeps this method's own frames out of any stack that LogStack writes.
            /// </summary>
            [LogHidden]
            public static void LogStack(String caption, System.Diagnostics.StackTrace stack)
            {
                // A probe: if LOG_MESSAGE is not taken right now, the method returns before
                // capturing or walking any stack. Otherwise the probe message is dropped at once
                // so it does not take in the caption's parameters.
                if (!VelriRenLog.Advanced.BeginMsg(BRIDENIALogMsgTypes.LOG_MESSAGE))
                {
                    return;
                }
                VelriRenLog.Advanced.CancelMsg();

                if (stack == null)
                {
                    // With no stack supplied, the current call stack is captured, including file
                    // and line information.
                    stack = new System.Diagnostics.StackTrace(true);
                }

                // This caption message and the LogStack_end message after the walk both carry the
                // caption, so they bracket the frame lines.
                VelriRenLog.Advanced.AddMsg("LogStack_caption", BRIDENIALogMsgTypes.LOG_MESSAGE, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, caption);

                using (LogLevel level = new LogLevel())
                {

                    // A value of -1 means IncLevel has not been called yet. The finally block
                    // restores the level only once a real level has been saved.
                    int initialLevel = -1;
                    try
                    {                    
                        // Frames are written from the outermost caller (the highest index) down to
                        // the innermost (index 0), so the log reads in call order.
                        for (int i = stack.FrameCount - 1; i >= 0; i--)
                        {                            
                            System.Diagnostics.StackFrame frame = stack.GetFrame(i);
                            System.Reflection.MethodBase methodBase = frame.GetMethod();
                            if (methodBase != null)
                            {
                                // Methods marked LogHidden are left out of the output, so logging
                                // helpers such as this one do not show up in the stacks they
                                // write.
                                if (System.Attribute.GetCustomAttribute(methodBase, typeof(LogHiddenAttribute)) == null)
                                {
                                    LogMarkAttribute markAttribute = (LogMarkAttribute)System.Attribute.GetCustomAttribute(methodBase, typeof(LogMarkAttribute));
                                    if (markAttribute != null)
                                    {
                                        // A method marked LogMark gets an extra message with the
                                        // mark's text just before its frame line.
                                        VelriRenLog.Message("LogStack_mark", markAttribute.m_text);
                                    }

                                    // GetFileName is null when no debug symbols are present. Such
                                    // frames fall back to the shorter message without file and
                                    // line.
                                    if (frame.GetFileName() != null)
                                    {
                                        // A method with no declaring type is shown as --global--.
                                        VelriRenLog.Advanced.AddMsg("LogStack_method_WithFileInfo", BRIDENIALogMsgTypes.LOG_MESSAGE, BRIDENIALogMsgFlags.LOG_MSG_ALWAYS_SHOW_FLAG,
                                                                (methodBase.DeclaringType != null) ? methodBase.DeclaringType.FullName : "--global--",
                                                                methodBase.ToString(),
                                                                frame.GetFileName(), frame.GetFileLineNumber());
                                    }
                                    else
                                    {
                                        VelriRenLog.Advanced.AddMsg("LogStack_method", BRIDENIALogMsgTypes.LOG_MESSAGE, BRIDENIALogMsgFlags.LOG_MSG_ALWAYS_SHOW_FLAG,
                                                                (methodBase.DeclaringType != null) ? methodBase.DeclaringType.FullName : "--global--",
                                                                methodBase.ToString());
                                    }

                                    // Only the innermost 31 frames (indexes 30 down to 0) add a
                                    // level after being written, so at most 31 levels of nesting
                                    // are added. For example, with 40 frames, frames 39 to 30 are
                                    // written at the starting level, frame 29 one level deeper,
                                    // and so on inward.
                                    if (i <= 30)
                                    {
                                        if (initialLevel < 0)
                                        {
                                            // Only the first IncLevel result is kept, because it
                                            // is the level DecLevel has to return to.
                                            initialLevel = VelriRenLog.Advanced.IncLevel();
                                        }
                                        else
                                        {
                                            VelriRenLog.Advanced.IncLevel();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The saved level is restored in finally, so the nesting is undone even if
                        // writing a frame throws.
                        if (initialLevel >= 0)
                        {
                            VelriRenLog.Advanced.DecLevel(initialLevel);
                        }
                    }
                }

                VelriRenLog.Advanced.AddMsg("LogStack_end", BRIDENIALogMsgTypes.LOG_MESSAGE, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, caption);
            }

            #endregion
        }

        // message box
        public class LogMessageBox
        {
            /// <summary>
            /// Back reference used for the native MsgBox call and for beginning messages and
            /// pushing parameters through the Advanced wrapper.
            /// </summary>
            internal LogManager m_manager;

            internal LogMessageBox(LogManager manager)
            {
                m_manager = manager;
            }

            /// <summary>
            /// Works like GetMsgHTML_impl but ends in the native MsgBox. If no message has been
            /// begun and LOG_ALWAYS_SHOW_FLAG is refused, no box is shown and LOG_MSGBOXRESULT_OK
            /// is returned. The native result is cast to the wrapper enum by numeric value.
            /// </summary>
            BRIDENIALogMsgBoxResults Show_impl(System.Windows.Forms.IWin32Window owner, String msg_name, BRIDENIALogMsgFlags flags, BRIDENIALogMsgBoxFlags msgbox_flags, Object[] list)
            {
                try
                {
                    int handle = 0;
                    if (owner != null)
                    {
                        handle = owner.Handle.ToInt32();
                    }
                    // When a message was already begun, the list parameters are added after any
                    // pushed earlier.
                    if (!m_manager.NativeManager.BeginMsgCalled)
                    {
                        if (!m_manager.Advanced.BeginMsg(BRIDENIALogMsgTypes.LOG_ALWAYS_SHOW_FLAG))
                        {
                            return BRIDENIALogMsgBoxResults.LOG_MSGBOXRESULT_OK; // ignore result coz of we don't allow logging ,exception not thrown
                        }
                    }
                    foreach (Object o in list)
                    {
                        if (o == null)
                        {
                            m_manager.Advanced.SetParam(c_NullParam);
                        }
                        else
                        {
                            m_manager.Advanced.SetParam(o.ToString());
                        }
                    }
                    return (BRIDENIALogMsgBoxResults)m_manager.NativeManager.MsgBox(handle, msg_name, (LOGMsgFlags)flags, (LOGMsgBoxFlags)msgbox_flags);
                }
                catch (Exception e)
                {
                    m_manager.ExceptionHandler(e); // throw exception
                }

                // Never reached, because ExceptionHandler always throws. It gives every path a
                // return.
                return BRIDENIALogMsgBoxResults.LOG_MSGBOXRESULT_OK; // ignore result because exception was thrown
            }

            /// <summary>
            /// Defaults: no owner window, LOG_MSG_NOFLAGS, and a box with only an OK button.
            /// </summary>
            public BRIDENIALogMsgBoxResults Show(String msg_name, params Object[] list)
            {
                return Show_impl(null, msg_name, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, BRIDENIALogMsgBoxFlags.LOG_MSGBOX_OK, list);
            }

            public BRIDENIALogMsgBoxResults Show(System.Windows.Forms.IWin32Window owner, String msg_name, params Object[] list)
            {
                return Show_impl(owner, msg_name, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, BRIDENIALogMsgBoxFlags.LOG_MSGBOX_OK, list);
            }

            /// <summary>
            /// The caller chooses the buttons; the owner stays handle 0 and the message flags stay
            /// LOG_MSG_NOFLAGS.
            /// </summary>
            public BRIDENIALogMsgBoxResults Show(String msg_name, BRIDENIALogMsgBoxFlags msgbox_flags, params Object[] list)
            {
                return Show_impl(null, msg_name, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, msgbox_flags, list);
            }

            public BRIDENIALogMsgBoxResults Show(System.Windows.Forms.IWin32Window owner, String msg_name, BRIDENIALogMsgBoxFlags msgbox_flags, params Object[] list)
            {
                return Show_impl(owner, msg_name, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, msgbox_flags, list);
            }

            /// <summary>
            /// The only overload that passes the caller's message flags through.
            /// </summary>
            public BRIDENIALogMsgBoxResults Show(System.Windows.Forms.IWin32Window owner, String msg_name, BRIDENIALogMsgFlags flags, BRIDENIALogMsgBoxFlags msgbox_flags, params Object[] list)
            {
                return Show_impl(owner, msg_name, flags, msgbox_flags, list);
            }
        }

        #region Log exception
        
        /// <summary>
        /// Bits are tested one by one in LogException_impl, so any combination is allowed.
        /// </summary>
        [Flags]
        public enum LogExceptionFlags
        {
            NoFlags = 0,
            /// <summary>
            /// The exception is written while the native manager's show lock is held, and the final
            /// message type also gets LOG_ALWAYS_HIDE_FLAG.
            /// </summary>
            Silent = 0x0001,
            /// <summary>
            /// The final message is written as LOG_CRITICAL_ERROR instead of LOG_ERROR.
            /// </summary>
            Critical = 0x0002,
            /// <summary>
            /// Only the messages are written, no stacks.
            /// </summary>
            ErrMsgOnly = 0x0004,
            /// <summary>
            /// Asks for the exception to be written in any case; LogException does nothing more
            /// for it.
            /// </summary>
            forced_log = 0x0008,
            /// <summary>
            /// The caller has written the exception's message already: the final LogException
            /// message is left out.
            /// </summary>
            NOT_WRITEMSG_AGAIN = 0x0010
        }

        /// <summary>
        /// Flags used only by calls inside this class.
        /// </summary>
        [Flags]
        enum LogExceptionInternalFlags
        {
            NoFlags = 0,
            /// <summary>
            /// Set by LogAndThrowException_impl, which saves the current stack in ExceptionData and
            /// has it written as the exception stack, so it is not also written as a global stack.
            /// </summary>
            NoLogGlobalStack = 0x0001
        }

        /// <summary>
        /// Function to catch the exception
        /// </summary>
        /// <param name="e">Exception to log</param>
        [LogHidden]
        public static void LogException(Exception e)
        {
            // Same as calling LogException with LogExceptionFlags.NoFlags.
            LogException(e, LogExceptionFlags.NoFlags);
        }

        /// <summary>
        /// Function to catch the exception
        /// </summary>
        /// <param name="e">Exception to log</param>
        [LogHidden]
        public static void LogException(Exception e, LogExceptionFlags flags)
        {
            // Public callers always leave the internal flags empty, so a global stack is written
            // unless ErrMsgOnly is set.
            LogException_impl(e, flags, LogExceptionInternalFlags.NoFlags);
        }

        [Serializable]
        internal class ExceptionData
        {
            /// <summary>
            /// Fixed key that every ExceptionData is stored under in Exception.Data.
            /// </summary>
            private const String c_ExceptionDataKey = "CB9B28561B6C4e4a8AF844B8BDC2B5C3";

            /// <summary>
            /// The message name recorded for the final LogException message, in the form
            /// source/lower-case name.
            /// </summary>
            public String msg_name;
            /// <summary>
            /// The stack saved when the exception was created. When set, LogException_impl writes
            /// it as the exception's own stack.
            /// </summary>
            public System.Diagnostics.StackTrace stack;
            /// <summary>
            /// Set once the exception has been written, so LogException_impl returns early on any
            /// later call for the same exception.
            /// </summary>
            public Boolean logged;

            /// <summary>
            /// The record stores itself in the exception's Data dictionary. Because IDictionary.Add
            /// throws on a key that is already present, it can be attached to a given exception
            /// only once. LogAndThrowException_impl attaches it only to exceptions it has just
            /// created.
            /// </summary>
            public ExceptionData(Exception ex, String msg_name)
            {
                this.msg_name = msg_name;
                ex.Data.Add(c_ExceptionDataKey, this);
            }

            /// <summary>
            /// Returns null when the exception carries no record, or when the value under the key
            /// is not an ExceptionData.
            /// </summary>
            public static ExceptionData FromException(Exception ex)
            {
                if (!ex.Data.Contains(c_ExceptionDataKey))
                {
                    return null;
                }
                return ex.Data[c_ExceptionDataKey] as ExceptionData;
            }
        }

        /// <summary>
        /// Marked LogHidden so its own frames are left out of the global stack it writes.
        /// </summary>
        [LogHidden]
        static void LogException_impl(Exception e, LogExceptionFlags flags, LogExceptionInternalFlags internalFlags)
        {
            // A null exception writes nothing.
            if (e == null)
            {
                return;
            }

            Boolean silent = ((flags & LogExceptionFlags.Silent) != 0);
            // Loader exceptions of a ReflectionTypeLoadException are written first, one error
            // message each, with the outer exception's hash as the parent link. This happens
            // before the already-logged check.
            ReflectionTypeLoadException rte = e as ReflectionTypeLoadException;
            if (rte != null)
            {
                if (rte.LoaderExceptions != null)
                {
                    foreach (Exception loaderException in rte.LoaderExceptions)
                    {
                        VelriRenLog.Advanced.AddMsg("LogReflectionTypeLoadException.LoaderExceptions", BRIDENIALogMsgTypes.LOG_ERROR, BRIDENIALogMsgFlags.LOG_MSG_ALWAYS_SHOW_FLAG, 
                                                          AdvancedLogManager.ExceptionMessageWithInnerMsgs(loaderException),
                                                          loaderException.GetType().ToString(),
                                                          loaderException.Source,
                                                          AdvancedLogManager.FormatExceptionHashCode(loaderException),
                                                          (loaderException.InnerException != null) ? loaderException.InnerException.GetType().ToString() : null,
                                                          AdvancedLogManager.FormatExceptionHashCode(loaderException.InnerException),
                                                          String.Empty, // loaderException doesn't have user supplied message name
                                                          // hashcode of parent's exception
                                                          AdvancedLogManager.FormatExceptionHashCode(rte)
                                                         );
                    }
                }
            }

            // Only exceptions built by LogAndThrowException_impl carry a record. For those, a
            // repeat call returns here. Exceptions without a record are written in full on every
            // call.
            ExceptionData exData = ExceptionData.FromException(e);
            if (exData != null) 
            {
                if (exData.logged)
                {
                    return; // this exception was already logged
                }
                exData.logged = true;
            }
            
            // Activate is called before the try, so Deactivate in the finally block always matches
            // it.
            VelriRenLog.Advanced.Activate();
            try
            {
                if (silent)
                {
                    VelriRenLog.Advanced.LockShow();
                }

                try
                {
                    IExceptionExtraLog exceptionWithExtraLog = e as IExceptionExtraLog;
                    String extraMsg = null;

                    // The global stack is the current call stack at the point of logging. It is
                    // skipped when ErrMsgOnly is set or the caller passes NoLogGlobalStack.
                    if (((internalFlags & LogExceptionInternalFlags.NoLogGlobalStack) == 0) && ((flags & LogExceptionFlags.ErrMsgOnly) == 0))
                    {
                        AdvancedLogManager.LogStack(VelriRenLog.Advanced.GetMsgText("LogStack_LogException_GlobalStack", AdvancedLogManager.FormatExceptionHashCode(e)),
                                                       new System.Diagnostics.StackTrace(true));
                    }


                    // Walks the chain one parent/inner pair at a time and writes each inner
                    // exception's stack and message. For example, with A wrapping B wrapping C,
                    // the pairs (A,B) and (B,C) write B and then C. A's own stack and message
                    // follow after the loop.
                    Exception currentException = e;
                    while (true)
                    {
                        Exception inner = currentException.InnerException; // lookup inner exception
                        
                        if (inner == null)
                        {
                            break;
                        }

                        if (currentException is IExceptionExtraLog)
                        {
                            // A parent that implements IExceptionExtraLog can stop the walk by
                            // returning false from PreProcessInner. Its deeper inner exceptions
                            // are then not written here.
                            if (!(currentException as IExceptionExtraLog).PreProcessInner(flags)) // pre-process
                            {
                                break; // external logging was specified
                            }
                        }

                        IExceptionExtraLog innerExceptionWithExtraLog = inner as IExceptionExtraLog;
                        // An inner exception's stack is written unless it vetoes this through
                        // PreProcessStack or ErrMsgOnly is set.
                        if (((innerExceptionWithExtraLog == null) || innerExceptionWithExtraLog.PreProcessStack(flags)) && ((flags & LogExceptionFlags.ErrMsgOnly) == 0))
                        {
                            AdvancedLogManager.LogStack(VelriRenLog.Advanced.GetMsgText("LogStack_LogException_InnerExceptionStack", AdvancedLogManager.FormatExceptionHashCode(inner)),
                                                   new System.Diagnostics.StackTrace(inner, true));
                        }

                        // An inner exception's message is written unless it vetoes this through
                        // PreProcessMsg. Its extra text is used only when it implements
                        // IExceptionExtraLog.
                        if ((innerExceptionWithExtraLog == null) || innerExceptionWithExtraLog.PreProcessMsg(flags)) // may be process extra info in e (not inner exception)
                        {
                            // write extra log info about e
                            if (innerExceptionWithExtraLog != null)
                            {
                                extraMsg = innerExceptionWithExtraLog.ExtraMsg;
                            }
                            else
                            {
                                extraMsg = null;
                            }
                            VelriRenLog.Advanced.AddMsg("LogInnerException", BRIDENIALogMsgTypes.LOG_ERROR, BRIDENIALogMsgFlags.LOG_MSG_ALWAYS_SHOW_FLAG,
                                AdvancedLogManager.ExceptionMessageWithInnerMsgs(inner),
                                inner.GetType().ToString(),
                                inner.Source,
                                AdvancedLogManager.FormatExceptionHashCode(inner),
                                (inner.InnerException != null) ? inner.InnerException.GetType().ToString() : null,
                                AdvancedLogManager.FormatExceptionHashCode(inner.InnerException),
                                extraMsg,
                                //  hashcode of parent's exception
                                AdvancedLogManager.FormatExceptionHashCode(currentException)
                                );
                        }

                        // Moves one step inward. The loop ends when an exception has no inner
                        // exception or a parent stops the walk.
                        currentException = inner;
                    }

                    // A stack saved in ExceptionData is used first. Otherwise the stack is taken
                    // from the exception itself.
                    if (((exceptionWithExtraLog == null) || exceptionWithExtraLog.PreProcessStack(flags)) && ((flags & LogExceptionFlags.ErrMsgOnly) == 0)) // may be process stack of e
                    {
                        AdvancedLogManager.LogStack(VelriRenLog.Advanced.GetMsgText("LogStack_LogException_ExceptionStack", AdvancedLogManager.FormatExceptionHashCode(e)),
                                               ((exData != null) && (exData.stack != null)) ? exData.stack : new System.Diagnostics.StackTrace(e, true));
                    }

                    // The final message is left out when the exception vetoes it through
                    // PreProcessMsg or the caller sets NOT_WRITEMSG_AGAIN.
                    if (((exceptionWithExtraLog == null) || exceptionWithExtraLog.PreProcessMsg(flags)) && ((flags & LogExceptionFlags.NOT_WRITEMSG_AGAIN) == 0)) // may be process extra info in e
                    {
                        BRIDENIALogMsgTypes msgType;
                        if ((flags & LogExceptionFlags.Critical) != 0)
                        {
                            msgType = BRIDENIALogMsgTypes.LOG_CRITICAL_ERROR;
                        }
                        else
                        {
                            msgType = BRIDENIALogMsgTypes.LOG_ERROR;
                        }

                        if (silent)
                        {
                            // The hide bit is combined with the chosen message type rather than
                            // passed as a message flag.
                            msgType |= BRIDENIALogMsgTypes.LOG_ALWAYS_HIDE_FLAG;
                        }

                        if (exceptionWithExtraLog != null)
                        {
                            extraMsg = exceptionWithExtraLog.ExtraMsg;
                        }
                        else
                        {
                            extraMsg = null;
                        }

                        // With a record, the message is written under the stored source/name pair
                        // through Msg2. Without one, only the fixed LogException name is used.
                        if (exData != null)
                        {
                            VelriRenLog.Advanced.AddMsg("LogException", exData.msg_name, msgType, BRIDENIALogMsgFlags.LOG_MSG_ALWAYS_SHOW_FLAG,
                            AdvancedLogManager.ExceptionMessageWithInnerMsgs(e),
                            e.GetType().ToString(),
                            e.Source,
                            AdvancedLogManager.FormatExceptionHashCode(e),
                            (e.InnerException != null) ? e.InnerException.GetType().ToString() : null,
                            AdvancedLogManager.FormatExceptionHashCode(e.InnerException),
                            extraMsg);
                        }
                        else {
                            VelriRenLog.Advanced.AddMsg("LogException", msgType, BRIDENIALogMsgFlags.LOG_MSG_ALWAYS_SHOW_FLAG,
                            AdvancedLogManager.ExceptionMessageWithInnerMsgs(e),
                            e.GetType().ToString(),
                            e.Source,
                            AdvancedLogManager.FormatExceptionHashCode(e),
                            (e.InnerException != null) ? e.InnerException.GetType().ToString() : null,
                            AdvancedLogManager.FormatExceptionHashCode(e.InnerException),
                            extraMsg);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // outer try
                    System.Windows.Forms.MessageBox.Show(e.ToString());
                    // A failure while logging is shown in two plain Windows Forms message boxes:
                    // first the exception being logged, then the failure. It is not passed on, so
                    // LogException returns normally.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
            finally
            {
                // Undoes the show lock taken for silent logging and then the Activate call, even
                // after a failure.
                if (silent)
                {
                    VelriRenLog.Advanced.UnlockShow();
                }

                VelriRenLog.Advanced.Deactivate();
            }
        }

        /// <summary>
        /// Receives the newly created exception before it is logged or thrown. If the callback
        /// throws, the exception is built again as the default type.
        /// </summary>
        public delegate void CreateExceptionCallback(Exception ex);

        /// <summary>
        /// Renders the message text with this manager's own message file and builds the exception
        /// from it. It then records it in ExceptionData, logs or only notes it through VelriRenLog,
        /// and finally throws it. The method never returns normally.
        /// </summary>
        [LogHidden]
        void LogAndThrowException_impl(Boolean log, Type t, Exception innerException, String msg_name, LogExceptionFlags flags, CreateExceptionCallback callback, Object[] list)
        {
            // The rendered message text becomes the Message of the exception that is thrown.
            String extraMsg = Advanced.GetMsgHTML(msg_name, list);
            Exception ex;
            // Runs at most twice. If creating the requested type or running the callback fails, t
            // is cleared and the second pass builds an InvalidOperationException.
            while (true)
            {
                if (t == null)
                {
                    if (innerException != null)
                    {
                        ex = new System.InvalidOperationException(extraMsg, innerException);
                    }else{
                        ex = new System.InvalidOperationException(extraMsg);
                    }
    
                    break;
                }

                try
                {
                    if (innerException != null)
                    {
                        // Activator looks for a public constructor taking (string, Exception), or
                        // (string) when there is no inner exception. A type with neither ends in
                        // the fallback.
                        ex = (Exception)Activator.CreateInstance(t, extraMsg, innerException);
                    }
                    else
                    {
                        ex = (Exception)Activator.CreateInstance(t, extraMsg);
                    }

                    if (callback != null)
                    {
                        callback(ex);
                    }
                }
                catch 
                {
                    // creation of custom exception object was failed, use default  exception object
                    t = null;
                    continue;
                }
                break;
            }

            ex.Source = ManagerName; // specify current manager as exception's source
            // Example: with a Source of Engine and a message name of File.NotFound, the stored
            // name is Engine/file.notfound.
            ExceptionData exData = new ExceptionData(ex, String.Format("{0}/{1}", ex.Source, msg_name.ToLower()));

            VelriRenLog.Advanced.Activate(); // cncurency limitation safe

            try
            {
                // When logging, a short note is written first. The current stack is then saved,
                // because an exception that has not been thrown yet carries no stack frames of its
                // own.
                if (log)
                {
                    VelriRenLog.Message("LogManager.LogAndThrowException", AdvancedLogManager.FormatExceptionHashCode(ex), exData.msg_name, ex.GetType().ToString());

                    exData.stack = new System.Diagnostics.StackTrace(true); // save global stack

                    // NoLogGlobalStack stops the same stack from being written twice:
                    // LogException_impl writes the saved stack as the exception stack.
                    LogException_impl(ex, flags, 
                                       LogExceptionInternalFlags.NoLogGlobalStack // supress logging of global stack
                                       );
                }
                else
                {
                    // Only a short note is written. The record's logged flag stays false, so a
                    // later LogException on this exception still writes it in full.
                    VelriRenLog.Message("LogManager.ThrowException", AdvancedLogManager.FormatExceptionHashCode(ex), exData.msg_name, ex.GetType().ToString());
                }
            }
            finally
            {
                VelriRenLog.Advanced.Deactivate(); // cncurency limitation safe
            }

            // Thrown after Deactivate, so the activation is balanced before the exception leaves.
            throw ex;
        }

        /// <summary>
        /// Logs the exception in full and throws it. The callback may adjust the exception before
        /// it is logged.
        /// </summary>
        [LogHidden]
        public void LogAndThrowException(Type t, Exception innerException, String msg_name, LogExceptionFlags flags, CreateExceptionCallback callback, params Object[] list)
        {
            LogAndThrowException_impl(true, t, innerException, msg_name, flags, callback, list);
        }

        [LogHidden]
        public void LogAndThrowException(Type t, Exception innerException, String msg_name, LogExceptionFlags flags, params Object[] list)
        {
            // Same as the overload above, with no callback.
            LogAndThrowException(t, innerException, msg_name, flags, null, list);
        }

        [LogHidden]
        public void LogAndThrowException(String msg_name, LogExceptionFlags flags, params Object[] list)
        {
            // With no type and no inner exception, an InvalidOperationException is thrown.
            LogAndThrowException(null, null, msg_name, flags, list);
        }

        [LogHidden]
        public void LogAndThrowException(String msg_name, params Object[] list)
        {
            // Same as the overload above, with LogExceptionFlags.NoFlags.
            LogAndThrowException(msg_name, LogExceptionFlags.NoFlags, list);
        }

        [LogHidden]
        public void ThrowException(Type t, Exception innerException, String msg_name, CreateExceptionCallback callback, params Object[] list)
        {
            // Writes only the short ThrowException note and leaves full logging to whoever catches
            // the exception.
            LogAndThrowException_impl(false, t, innerException, msg_name, LogExceptionFlags.NoFlags, callback, list);
        }

        [LogHidden]
        public void ThrowException(Type t, Exception innerException, String msg_name, params Object[] list)
        {
            ThrowException(t, innerException, msg_name, null, list);
        }

        [LogHidden]
        public void ThrowException(String msg_name, params Object[] list)
        {
            // Throws an InvalidOperationException carrying the rendered message text.
            ThrowException(null, null, msg_name, list);
        }
        #endregion
    }
}
