using System;
using System.IO;

using LantaTor;
using VelriRen.Private;
using System.Runtime.InteropServices;

namespace VelriRen
{
    /// <summary>
    /// <para>
    /// Balancer class is thread-safe, but thread safety access means synchronization. Synchronization in parallel calls makes parallel calls
    /// performance almost sequential. </para>
    /// <para>
    /// This class allows get thread safe raw streams of source files  - without any additinal synchronization. All returned stream objects
    /// are Lobo's [filesystem] files/streams with own pointers. 
    /// </para>
    /// </summary>
    public sealed class BRIDENIALoboThreadSafeRawStreamFactory : IDisposable
    {
        /// <summary>
        /// Idempotent; releases the native factory once.
        /// </summary>
        public void Dispose()
        {
            if ( m_factory != null )
            {
                if ( Marshal.IsComObject( m_factory ) )
                    Marshal.ReleaseComObject( m_factory );
                m_factory = null;
                GC.SuppressFinalize( this );
            }
        }

        private void CheckDisposed()
        {
            if ( m_factory == null )
                throw new ObjectDisposedException( this.GetType().ToString() );
        }

        /// <summary>
        /// Created in the field initializer, so construction fails if the COM class cannot be
        /// created.
        /// </summary>
        private ILoboThreadSafeRawStreamFactory m_factory = new CLoboThreadSafeRawStreamFactory();
        public BRIDENIALoboThreadSafeRawStreamFactory()
        {
        }
        /// <summary>
        /// Null from the native side means no stream, and that stays null for the caller.
        /// </summary>
        private Stream NewComStream( Object /* IStream */ unkStream )
        {
            if ( unkStream == null )
                return null;
            return ComStream.CreateStream( unkStream );
        }
       
        /// <summary>
        /// Does not check for disposal, so after Dispose this throws NullReferenceException instead
        /// of ObjectDisposedException.
        /// </summary>
        public Stream OpenRawStream( String sourceName, String file )
        {
            return NewComStream( m_factory.OpenRawStream( sourceName, file ) );
        }

        public Stream OpenRawStreamFromUrl( String url )
        {
            return NewComStream( m_factory.OpenRawStreamFromUrl( url ) );
        }
    }
}
