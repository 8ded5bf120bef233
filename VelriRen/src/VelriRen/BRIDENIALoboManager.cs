/*
 * Wraps a COM Lobo manager, obtained by name from a factory, and forwards work to it: opening and
 * closing sources, stream lookups, global definitions, application registration and source locks.
 * Most members first check that Dispose has not released the wrapped manager, and throw
 * ObjectDisposedException if it has. Overloads without a source name use DefaultSourceName, which
 * the setter keeps non-null. Stream lookups come in pairs: a __GetCOM variant returns the COM
 * IStream the manager hands back, and a Stream variant wraps a non-null result in ComStream and
 * passes null through. Dispose releases the COM manager once and leaves m_Manager null for the
 * disposal checks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.IO;
using System.Security;

using System.Reflection.Emit;

using LantaTor;
using VelriRen.Private;

namespace VelriRen
{
    public class BRIDENIALoboManager : IDisposable
    {
        /// <summary>
        /// Null once Dispose has run; every disposal check in this class tests this field.
        /// </summary>
        private ILoboManager m_Manager = null;
        /// <summary>
        /// Source name that the overloads without a sourceName argument pass to the manager.
        /// </summary>
        private string m_DefaultSourceName = String.Empty;

        /// <summary>
        /// Shared by the disposal checks so each member reports the runtime type name; it never
        /// returns normally, so the code after a check runs only while m_Manager is set.
        /// </summary>
        private void ThrowObjectDisposedException()
        {
            throw new ObjectDisposedException( this.GetType().ToString() );
        }

        /// <summary>
        /// Creates a factory and asks it for the manager registered under name. The finally block
        /// releases the factory even when GetManager throws, so afterwards only m_Manager holds a
        /// COM reference.
        /// </summary>
        public BRIDENIALoboManager( string name )
        {
            ILoboManagerFactory managerFactory = null;
            try
            {
                managerFactory = new CLoboManagerFactory();
                m_Manager = managerFactory.GetManager( name );
                m_DefaultSourceName = String.Empty;
            }
            finally
            {
                // IsComObject guards the release because ReleaseComObject throws ArgumentException
                // for an object that is not a runtime-callable wrapper.
                if( managerFactory != null && Marshal.IsComObject( managerFactory ) )
                    Marshal.ReleaseComObject( managerFactory );
            }
        }

        public String ManagerName
        {
            get
            {
                if ( m_Manager == null )
                    ThrowObjectDisposedException();

                return m_Manager.ManagerName;
            }
        }

        public String DefaultSourceName
        {
            get
            {
                return m_DefaultSourceName;
            }
            set
            {
                m_DefaultSourceName = value;
                // Example: assigning null or "" stores String.Empty, so the default-source
                // overloads never pass null to the manager.
                if ( m_DefaultSourceName == null || m_DefaultSourceName.Length == 0 )
                    m_DefaultSourceName = String.Empty;
            }
        }
        /// <summary>
        /// Releases the manager only on the first call; a repeated Dispose finds m_Manager null and
        /// does nothing.
        /// </summary>
        public void Dispose()
        {
            if ( m_Manager != null )
            {
                // The same IsComObject guard as in the constructor: only a COM wrapper is
                // released.
                if ( Marshal.IsComObject( m_Manager ) )
                    Marshal.ReleaseComObject( m_Manager );
                m_Manager = null;
                GC.SuppressFinalize( this );
            }
        }
        public Boolean OpenSource( String sourceName, String rootFolder )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.OpenSource( sourceName, rootFolder );
        }

        /// <summary>
        /// Uses whatever DefaultSourceName holds at call time, so set it first to choose the source
        /// this opens.
        /// </summary>
        public Boolean OpenSource( String rootFolder )
        {
            return OpenSource( m_DefaultSourceName, rootFolder );
        }
        /// <summary>
        /// Internal so that only BRIDENIALoboPack can pass its raw COM pack object in.
        /// </summary>
        internal Boolean OpenSourceOnPack( String sourceName, CLoboPACK pack )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            // Hands the pack's own COM object straight to the manager;
            // BRIDENIALoboPack.OpenSourceOnPack is the caller that supplies it.
            return m_Manager.OpenSourceOnPACK( sourceName, pack );
        }
        public Boolean OpenAlternativeSource( String sourceName, String twtchFile, String srcFolder, String filesFolder )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.OpenAlternativeSource( sourceName, twtchFile, srcFolder, filesFolder );
        }
        /// <summary>
        /// Same as the four-argument form, with the default source name.
        /// </summary>
        public Boolean OpenAlternativeSource( String twtchFile, String srcFolder, String filesFolder )
        {
            return OpenAlternativeSource( m_DefaultSourceName, twtchFile, srcFolder, filesFolder );
        }
        public void CloseSource( String sourceName )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            m_Manager.CloseSource( sourceName );
        }
        public void CloseSource( )
        {
            // Closes whichever source DefaultSourceName currently names.
            CloseSource( m_DefaultSourceName );
        }
        public Boolean MakeSourcesChain( String chainSourceName, String elementSourceName )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.MakeSourcesChain( chainSourceName, elementSourceName );
        }
        public Boolean OpenNestedSource( String nestedSourceName, String nestSourceName, String nestFolder )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.OpenNestedSource( nestedSourceName, nestSourceName, nestFolder );
        }
        
        /// <summary>
        /// Passes a null reference by ref so the manager fills it in. Whatever comes back, null
        /// included, is wrapped in a new BRIDENIALoboCookie.
        /// </summary>
        public BRIDENIALoboCookie CreateCookie()
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            CLoboCookie comCookie = null;
            m_Manager.CreateCookie( ref comCookie );

            return new BRIDENIALoboCookie( comCookie );
        }


        public global::System.Runtime.InteropServices.ComTypes.IStream __GetCOMStream( String sourceName, String file, BRIDENIALoboCookie cookie )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            CLoboCookie comCookie = null;
            // A null cookie is allowed and reaches the manager as a null COM cookie; otherwise the
            // cookie's inner COM object is passed.
            if ( cookie != null )
                comCookie = cookie.com_cookie;

            // The manager returns a plain object. A null result casts to null, and a COM object
            // without IStream makes the cast throw InvalidCastException.
            return (global::System.Runtime.InteropServices.ComTypes.IStream)m_Manager.GetStream( sourceName, file, comCookie );
        }
        public global::System.Runtime.InteropServices.ComTypes.IStream __GetCOMRawStream( String sourceName, String file )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return (global::System.Runtime.InteropServices.ComTypes.IStream)m_Manager.GetRawStream( sourceName, file );
        }
        public global::System.Runtime.InteropServices.ComTypes.IStream __GetCOMStreamFromTwtchUrl( String url )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return (global::System.Runtime.InteropServices.ComTypes.IStream)m_Manager.GetStreamFromTwtchUrl( url );
        }

        /// <summary>
        /// Returns null when the manager finds nothing for url. Otherwise it wraps the COM stream
        /// in ComStream, so callers get a System.IO.Stream.
        /// </summary>
        public Stream GetStreamFromTwtchUrl( String url )
        {
            global::System.Runtime.InteropServices.ComTypes.IStream comStream = __GetCOMStreamFromTwtchUrl( url );
            if ( comStream == null )
                return null;
            else
            {
                return new ComStream( ref comStream );
            }
        }
        /// <summary>
        /// Same null-or-wrap pattern as GetStreamFromTwtchUrl, with an optional cookie passed on by
        /// __GetCOMStream.
        /// </summary>
        public Stream GetStream( String sourceName, String file, BRIDENIALoboCookie cookie )
        {
            global::System.Runtime.InteropServices.ComTypes.IStream comStream = __GetCOMStream( sourceName, file, cookie );
            if ( comStream == null )
                return null;
            else
            {
                return new ComStream( ref comStream );
            }

        }
        public Stream GetStream(String file)
        {
            // Reads from the default source without a cookie; the cast picks the three-argument
            // overload.
            return GetStream(m_DefaultSourceName, file, (BRIDENIALoboCookie)null);
        }
        /// <summary>
        /// Uses the manager's GetRawStream, which takes no cookie, and applies the same
        /// null-or-wrap step.
        /// </summary>
        public Stream GetRawStream( String sourceName, String file )
        {
            global::System.Runtime.InteropServices.ComTypes.IStream comStream = __GetCOMRawStream( sourceName, file );
            if ( comStream == null )
                return null;
            else
            {
                return new ComStream( ref comStream );
            }

        }
        /// <summary>
        /// Forwards the existence check to the manager without opening a stream.
        /// </summary>
        public Boolean ThisIsStream( String sourceName, String file )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.ThisIsStream( sourceName, file );
        }
        public Boolean ThisIsStream( String file )
        {
            return ThisIsStream( m_DefaultSourceName, file );
        }
        public Boolean ThisIsStreamFromTwtchUrl( String url )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.ThisIsStreamFromTwtchUrl( url );
        }
        /// <summary>
        /// This and the overloads below only fill in DefaultSourceName or a null cookie, then
        /// delegate to the three-argument forms above.
        /// </summary>
        public global::System.Runtime.InteropServices.ComTypes.IStream __GetCOMStream( String file )
        {
            return __GetCOMStream( m_DefaultSourceName, file, (BRIDENIALoboCookie)null );
        }
        public Stream GetStream( String file, BRIDENIALoboCookie cookie )
        {
            return GetStream( m_DefaultSourceName, file, cookie );
        }
        public global::System.Runtime.InteropServices.ComTypes.IStream __GetCOMStream( String file, BRIDENIALoboCookie cookie )
        {
            return __GetCOMStream( m_DefaultSourceName, file, cookie );
        }
        public Stream GetStream( String sourceName, String file )
        {
            return GetStream( sourceName, file, (BRIDENIALoboCookie)null );
        }
        public global::System.Runtime.InteropServices.ComTypes.IStream __GetCOMStream( String sourceName, String file )
        {
            return __GetCOMStream( sourceName, file, (BRIDENIALoboCookie)null );
        }
        /// <summary>
        /// A null app returns false without calling the manager; otherwise the application's
        /// ILoboApplication interface is registered under Name.
        /// </summary>
        public Boolean RegisterApplication( String Name, BRIDENIALoboApplication app )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            if ( app == null )
                return false;

            return m_Manager.RegisterApplication( Name, app.Get_ILoboApplication() );
        }
        /// <summary>
        /// Unregisters by registering a null application under Name, and returns the manager's
        /// result for that call.
        /// </summary>
        public Boolean UnregisterApplication( String Name )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.RegisterApplication( Name, (ILoboApplication)null );
        }
        /// <summary>
        /// Stores value under Name in the manager; GetGlobalDefined, GetGlobalDefinition and
        /// GlobalUndef address the same name.
        /// </summary>
        public void GlobalDefine( String Name, object value )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();
            m_Manager.GlobalDefine( Name, value );
        }
        public Boolean GetGlobalDefined( String Name )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.get_GlobalDefined( Name );
        }

        public void GetGlobalDefinition( String Name, out object value )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            // Reads through the manager's indexer, with Name as the key.
            value = m_Manager[Name];
        }
        public void GlobalUndef( String Name )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            m_Manager.GlobalUndef( Name );
        }
        public String TextToHtml( String text )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.TextToHTML( text );
        }
        /// <summary>
        /// Asks the manager for the SRC folder of sourceName.
        /// </summary>
        public String GetSourceSRCFolder( String sourceName )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.GetSourceSRCFolder( sourceName );
        }
        public String GetSourceSRCFolder()
        {
            // Queries the SRC folder of the current default source.
            return m_Manager.GetSourceSRCFolder( m_DefaultSourceName );
        }

        /// <summary>
        /// Builds the URL from the manager for a file in sourceName; the one-argument overload
        /// below uses the default source.
        /// </summary>
        public String MakeWindowsMediaUrl( String sourceName, String file )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.MakeWindowsMediaUrl( sourceName, file );
        }

        public String MakeWindowsMediaUrl( String file )
        {
            return MakeWindowsMediaUrl( m_DefaultSourceName, file );
        }
        public String MakeWindowsMediaUrlFromTwtchUrl( String url )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.MakeWindowsMediaUrlFromTwtchUrl( url );
        }

        /// <summary>
        /// Asks the manager for the object at index idx in folder and casts it to IStream;
        /// GetOrdinalStream wraps the result.
        /// </summary>
        public global::System.Runtime.InteropServices.ComTypes.IStream __GetCOMSOrdinaltream( String sourceName, String folder, int idx )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return (global::System.Runtime.InteropServices.ComTypes.IStream)m_Manager.GetOrdinalStream( sourceName, folder, idx );
        }

        /// <summary>
        /// Returns ordinal stream from sourceName
        /// <seealso cref="ThisIsOrdinalStream"/>
        /// <seealso cref="GetOrdinalObjectsCountInFolder"/>
        /// </summary>
        public Stream GetOrdinalStream( String sourceName, String folder, int idx )
        {
            // Same null-or-wrap step as the named-file GetStream.
            global::System.Runtime.InteropServices.ComTypes.IStream comStream = __GetCOMSOrdinaltream( sourceName, folder, idx );
            if ( comStream == null )
                return null;
            else
            {
                return new ComStream( ref comStream );
            }

        }

        /// <summary>
        /// Returns ordinal stream from default source
        /// <seealso cref="ThisIsOrdinalStream"/>
        /// <seealso cref="GetOrdinalObjectsCountInFolder"/>
        /// </summary>
        public Stream GetOrdinalStream( String folder, int idx )
        {
            return GetOrdinalStream( m_DefaultSourceName, folder, idx );
        }

        /// <summary>
        /// Checks is object 'idx' in 'folder' ordinal object from 'sourceName' or not
        /// <seealso cref="GetOrdinalStream"/>
        /// <seealso cref="GetOrdinalObjectsCountInFolder"/>
        /// </summary>
        public Boolean ThisIsOrdinalStream( String sourceName, String folder, int idx )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.ThisIsOrdinalStream( sourceName, folder, idx );
        }

        /// <summary>
        /// Checks is object 'idx' in 'folder' ordinal object from default source or not
        /// <seealso cref="GetOrdinalStream"/>
        /// <seealso cref="GetOrdinalObjectsCountInFolder"/>
        /// </summary>
        public Boolean ThisIsOrdinalStream( String folder, int idx )
        {
            return ThisIsOrdinalStream( m_DefaultSourceName, folder, idx );
        }

        /// <summary>
        /// The file flag is passed to the manager's count query unchanged.
        /// </summary>
        public int GetOrdinalObjectsCountInFolder( String sourceName, String folder, Boolean file )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            return m_Manager.GetOrdinalObjectsCountInFolder( sourceName, folder, file );
        }
        public int GetOrdinalObjectsCountInFolder( String folder, Boolean file )
        {
            return GetOrdinalObjectsCountInFolder( m_DefaultSourceName, folder, file );
        }
        /// <summary>
        /// Fetches the COM stream for url and has the manager write it to outFileName. A null
        /// stream gives false. The disposal check sits before the try, so a disposed manager still
        /// throws instead of returning false.
        /// </summary>
        public Boolean SaveTwtchUrlToFile( String url, String outFileName, Boolean silent )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            try
            {
                object stream = m_Manager.GetStreamFromTwtchUrl( url );
                if ( stream == null )
                    return false;
                try
                {
                    return m_Manager.StreamToFile( stream, false, outFileName );
                }
                finally
                {
                    // FinalReleaseComObject drops all references held by this runtime wrapper. The
                    // stream is then freed whether or not the write succeeded, rather than waiting
                    // for garbage collection.
                    if ( Marshal.IsComObject( stream ) )
                        Marshal.FinalReleaseComObject( stream );
                }
            }
            catch ( Exception e )
            {
                // Exceptions from the fetch or the write are logged only when silent is false; in
                // both cases the method returns false.
                if ( !silent )
                    LogManager.LogException( e );
                return false;
            }
        }

        public LoboSourceLock LockSource()
        {
            return LockSource( m_DefaultSourceName );
        }
        /// <summary>
        /// Returns null when the manager gives no lock for sourceName; otherwise it wraps the COM
        /// lock in a LoboSourceLock.
        /// </summary>
        public LoboSourceLock LockSource( String sourceName )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            ILoboSourceLock lck = m_Manager.GetSourceLock( sourceName );
            if ( lck == null )
                return null;
            return new LoboSourceLock( lck );
        }
        /// <summary>
        /// Same null-or-wrap step, but the manager picks the source from a Twtch URL.
        /// </summary>
        public LoboSourceLock LockSourceForTwtchUrl( String twtchUrl )
        {
            if ( m_Manager == null )
                ThrowObjectDisposedException();

            ILoboSourceLock lck = m_Manager.GetSourceLockForTwtchUrl( twtchUrl );
            if ( lck == null )
                return null;
            return new LoboSourceLock( lck );
        }

    }

}
