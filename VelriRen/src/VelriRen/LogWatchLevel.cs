/*
 * Measures how long a scope takes and logs it. Start writes a begin message and returns an
 * instance whose stopwatch starts in the constructor. Dispose stops the timer, logs an end message
 * with the elapsed time, closes the base level and can then call Show.
 */
using System.Diagnostics;

namespace VelriRen
    {
    /// <summary>
    /// Class LogWatchLevel: Creates a logger level scope to measure a scope process time and log 
    /// </summary>
    public class LogWatchLevel : LogLevel
        {
        protected internal Stopwatch m_stopwatch;
        protected internal string m_msg;
        protected internal bool m_Show = false;

        protected internal LogWatchLevel(string msg, bool Show)
            {
            // start timer
            m_msg = msg;
            m_Show = Show;
            m_stopwatch = Stopwatch.StartNew();
            }

        /// <summary>
        /// Returns null when advanced logging is inactive, so no timer starts and a using block on
        /// the result does nothing.
        /// </summary>
        public static LogWatchLevel Start(string msg, bool ShowLog)
            {
            // Early out
            if (!LogManager.VelriRenLog.Advanced.IsActive)
                return null;

            LogManager.VelriRenLog.Message("LogWatch_begin", msg);
            return new LogWatchLevel(msg, ShowLog);
            }

        public static LogWatchLevel Start(string msg)
            {
            return Start(msg, false);
            }

        public override void Dispose()
            {
            // The stopwatch is nulled after the first call, so a repeated Dispose returns here and
            // the end message is logged only once.
            if (m_stopwatch == null)
                return;

            m_stopwatch.Stop();
            LogManager.VelriRenLog.Message("LogWatch_end", m_msg, m_stopwatch.Elapsed.ToString());
            m_stopwatch = null;
            base.Dispose();

            // Show runs after base.Dispose, once the level scope is closed.
            if (m_Show)
                LogManager.VelriRenLog.Show();
            }
        }
    }
