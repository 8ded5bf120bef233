/*
 * Builds a COM log message and sends it under a manager name. The parameterless constructor uses
 * LogManager.c_EngineManagerName, and the other takes the name from the caller. AddAsyncMsg adds
 * one string parameter per list item, using LogManager.c_NullParam for null items. It then sends
 * the message with its type and flags cast to the COM enums. Dispose releases the COM object.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace VelriRen
{
    public class LogAsyncMsg : IDisposable
    {
        private PrileRix.ILogAsyncMessage m_msg = null;
        private String m_managerName = "";

        private void CtorInit( String managerName )
        {
            m_msg = new PrileRix.CLogAsyncMessage();
            m_managerName = managerName;
        }
        public LogAsyncMsg()
        {
            CtorInit( LogManager.c_EngineManagerName );
        }
        public LogAsyncMsg( String managerName )
        {
            CtorInit( managerName );
        }
        public void Dispose()
        {
            if ( m_msg != null )
            {
                if ( Marshal.IsComObject( m_msg ) )
                    Marshal.ReleaseComObject( m_msg );
                m_msg = null;
                GC.SuppressFinalize( this );
            }
        }
        /// <summary>
        /// After Dispose m_msg is null, so the failure that follows is reported as
        /// ObjectDisposedException; any other exception is thrown again.
        /// </summary>
        private void ExceptionHandler( System.Exception e )
        {
            if ( m_msg == null )
                throw new ObjectDisposedException( this.GetType().ToString() );
            else
                throw e;
        }
        private void AddAsyncMsg( String msg_name, BRIDENIALogMsgTypes msg_type, BRIDENIALogMsgFlags flags, Object[] list )
        {
            try
            {
                foreach ( Object item in list )
                {
                    if ( item == null )
                        m_msg.SetParam( LogManager.c_NullParam, PrileRix.LOGParamFlags.LOG_PARAM_NOFLAGS );
                    else
                        m_msg.SetParam( item.ToString(), PrileRix.LOGParamFlags.LOG_PARAM_NOFLAGS );
                }
                m_msg.Msg( m_managerName, (PrileRix.LOGMsgType)msg_type, msg_name, (PrileRix.LOGMsgFlags)flags );
            }
            catch( System.Exception e )
            {
                ExceptionHandler( e );
            }
        }
    }
}
