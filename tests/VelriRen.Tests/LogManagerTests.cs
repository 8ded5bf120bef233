/*
 * Tests LogManager by reading back only the text each call appends to its log file. A manager
 * created in a temp folder writes to <folder>/<name>.log, while the static LogException writes to
 * the engine manager's log beside the assembly. The tests check how a named message formats null
 * and numeric parameters, that an exception brings its inner exception and stack lines, and that
 * ErrMsgOnly and NOT_WRITEMSG_AGAIN each leave out one part.
 */
using System;
using System.IO;
using Xunit;

namespace VelriRen.Tests
{
    public class LogManagerTests
    {
        /// <summary>
        /// The engine log sits in the folder of the assembly's first module and is named after
        /// c_EngineManagerName with ".log".
        /// </summary>
        static readonly string EngineLogFile = Path.Combine(
            Path.GetDirectoryName(typeof(LogManager).Assembly.GetModules()[0].FullyQualifiedName),
            LogManager.c_EngineManagerName + ".log");

        /// <summary>
        /// The text that action adds to the log file.
        /// </summary>
        static string LogWrittenBy(string file, Action action)
        {
            // Taking the length before the action and seeking there afterwards returns only the
            // new text, so lines from earlier tests in the shared engine log are ignored; a
            // missing file starts at 0. FileShare.ReadWrite lets the file be read while the logger
            // may still hold it open.
            long start = File.Exists(file) ? new FileInfo(file).Length : 0;
            action();
            using (FileStream s = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                s.Seek(start, SeekOrigin.Begin);
                return new StreamReader(s).ReadToEnd();
            }
        }

        [Fact]
        public void NamedMessageWithParametersIsLoggedAndReadBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "LogManagerTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            LogManager log = LogManager.CreateManager("TestLog_" + Guid.NewGuid().ToString("N"), "Test log", folder);

            string written = LogWrittenBy(Path.Combine(folder, log.ManagerName + ".log"), () => log.Message("Test_Message", "first", null, 42));

            Assert.Contains("LOG_MSG", written);
            // Parameters follow the name after ": " and are joined by ", ", with null written as
            // "[null]".
            Assert.Contains("Test_Message: first, [null], 42", written);
            Assert.Equal("Test_Message: first, [null], 42", log.Advanced.GetMsgText("Test_Message", "first", null, 42));
        }

        [Fact]
        public void ExceptionIsLoggedWithInnerExceptionAndStack()
        {
            string text = "boom " + Guid.NewGuid();
            Exception e = new InvalidOperationException(text, new IOException("disk full"));

            string written = LogWrittenBy(EngineLogFile, () => LogManager.LogException(e, LogManager.LogExceptionFlags.Silent));

            // The outer and inner messages are joined by " --> " before the outer exception's type
            // name.
            Assert.Contains("LogException: " + text + " --> disk full, System.InvalidOperationException", written);
            Assert.Contains("LogInnerException: disk full, System.IO.IOException", written);
            Assert.Contains("LogStack_LogException_ExceptionStack", written);
        }

        [Fact]
        public void ErrMsgOnlyLeavesOutStacksAndNotWriteMsgAgainLeavesOutMessage()
        {
            string text = "boom " + Guid.NewGuid();

            string msgOnly = LogWrittenBy(EngineLogFile, () => LogManager.LogException(new InvalidOperationException(text), LogManager.LogExceptionFlags.Silent | LogManager.LogExceptionFlags.ErrMsgOnly));
            // ErrMsgOnly keeps the LogException line but writes no LogStack_ lines;
            // NOT_WRITEMSG_AGAIN keeps the stack lines and drops the message line.
            string stackOnly = LogWrittenBy(EngineLogFile, () => LogManager.LogException(new InvalidOperationException(text), LogManager.LogExceptionFlags.Silent | LogManager.LogExceptionFlags.NOT_WRITEMSG_AGAIN));

            Assert.Contains("LogException: " + text, msgOnly);
            Assert.DoesNotContain("LogStack_", msgOnly);
            Assert.DoesNotContain("LogException: ", stackOnly);
            Assert.Contains("LogStack_LogException_ExceptionStack", stackOnly);
        }
    }
}
