/*
 * Raises the VelriRen log level when created and passes the IncLevel result to DecLevel on
 * Dispose; -1 marks it released, so a repeated Dispose does nothing.
 */
using System;
using System.Windows.Forms;


namespace VelriRen
{
    public class LogLevel : IDisposable
    {
        protected internal int m_Level = -1;

        public LogLevel()
        {
            m_Level = LogManager.VelriRenLog.Advanced.IncLevel(); 
        }

        public virtual void Dispose()
        {
            if ( m_Level >= 0 )
            {
                LogManager.VelriRenLog.Advanced.DecLevel( m_Level );
                m_Level = -1;
            }
        }
    }
}
