/*
 * Wraps a COM LoboPACK object that builds a pack. CreatePack starts the pack. Files, streams, byte
 * arrays, strings, text and ordinal folders are then added, and ClosePack, Abort and
 * SavePackToFile are exposed as well. Apart from the constructor and Dispose, every member throws
 * ObjectDisposedException once Dispose has run. The flag enums are cast directly to the engine's
 * enum types, so each value reaches the engine as the same number. Byte and string input goes
 * through ProcessStream, which wraps a managed Stream for the COM pack.
 */
using System;
using System.Linq;
using System.Text;

using System.Runtime.InteropServices;
using System.IO;
using System.Security;
using LantaTor;

using VelriRen.Private.Private2;

namespace VelriRen.Private
{
    /// <summary> Wrapper class for LoboPACK engine</summary>
    public class BRIDENIALoboPack : IDisposable
    {
        /// <summary>
        /// Values combine bitwise and are cast unchanged to LoboPACK_PackProps_t in CreatePack.
        /// </summary>
        [Flags]
        public enum PackProps_t : int
        {
            /// <summary> No properties specified </summary>
            none = 0,
            /// <summary> Specifies that actual pack file name is param + some unique postfix </summary>
            free_pack_name = 1,
            /// <summary> Specifies that actual pack file must be opened if it exists </summary>
            OpenExisting = 2,
        }

        /// <summary>
        /// Values combine bitwise and are cast unchanged to LoboPACK_FileProps_t. display_err_msgs
        /// has the value 8, the same as FolderProps_t.display_err_msgs.
        /// </summary>
        [Flags]
        public enum FileProps_t : int
        {
            /// <summary>No properties specified</summary>
            none = 0,
            /// <summary>Specifies that file will be compressed while packing</summary>
            compress = 1,
            /// <summary>Specifies that file is stored in pack not as named entity, but as ordinal entity. It might be accessed through 'index' property from LoboEngine</summary>
            ordinal = 2,
            /// <summary>No error if file exists in current folder</summary>
            no_error_if_exists = 4,
            /// <summary>Displays error messages while packing (internal use)</summary>
            display_err_msgs = 8,

        }

        /// <summary>
        /// Not marked Flags; cast unchanged to LoboPACK_FolderProps_t in CreateOrdinalFolder.
        /// </summary>
        public enum FolderProps_t : int
        {
            /// <summary>No properties specified</summary>
            none = 0,
            /// <summary>Displays error messages while packing (internal use)</summary>
            display_err_msgs = 8,
        }

        /// <summary>
        /// Null once Dispose has run; CheckObjectDisposed tests it before every call into the
        /// engine.
        /// </summary>
        CLoboPACK m_Pack = null;

        private void CheckObjectDisposed()
        {
            if ( m_Pack == null )
                throw new ObjectDisposedException( this.GetType().ToString() );
        }
        public BRIDENIALoboPack()
        {
            m_Pack = new CLoboPACK();
        }
        /// <summary>
        /// Releases the COM pack only on the first call; later calls find m_Pack null and do
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if ( m_Pack != null )
            {
                if ( Marshal.IsComObject( m_Pack ) )
                    Marshal.ReleaseComObject( m_Pack );
                m_Pack = null;
                GC.SuppressFinalize( this );
            }
        }
        public Boolean CreatePack( string packFile, PackProps_t props, String SrcFilesRootFolder )
        {
            CheckObjectDisposed();
            return m_Pack.CreatePackEx( packFile, (LoboPACK_PackProps_t)props, SrcFilesRootFolder );
        }

        public void SetCompressFileExtInfo( String ext, Boolean compress )
        {
            CheckObjectDisposed();
            m_Pack.SetCompressFileExtInfo( ext, compress );
        }
        public Boolean GetCompressFileExtInfo( String ext )
        {
            CheckObjectDisposed();
            return m_Pack.GetCompressFileExtInfo( ext );
        }

        public Boolean ClosePack()
        {
            CheckObjectDisposed();
            return m_Pack.ClosePack();
        }

        public void Abort()
        {
            CheckObjectDisposed();
            m_Pack.Abort();
        }
        public Boolean WriteText( String text )
        {
            CheckObjectDisposed();
            return m_Pack.WriteText( text );
        }
        public Boolean ProcessFile( String fname, String path, FileProps_t props )
        {
            CheckObjectDisposed();
            return m_Pack.ProcessFileEx2( fname, path, (LoboPACK_FileProps_t)props );
        }

        /// <summary>
        /// A call with a single string binds here, with compression on by default. The engine's
        /// plain ProcessFile takes no separate fname or other flags.
        /// </summary>
        public Boolean ProcessFile( String path, Boolean compress = true )
        {
            CheckObjectDisposed();
            return m_Pack.ProcessFile( path, compress );
        }

        /// <summary>
        /// A call with two strings binds here. The booleans are turned into FileProps_t; for
        /// example, compress and ordinal set with the rest false give 1 | 2 = 3.
        /// </summary>
        public Boolean ProcessFile( 
            String fname, String path, Boolean compress = true, Boolean ordinal = false, 
            Boolean no_error_if_exists = false, Boolean display_err_msgs = false )
        {
            CheckObjectDisposed();

            FileProps_t props = FileProps_t.none;
            if ( compress )
                props |= FileProps_t.compress;
            if ( ordinal )
                props |= FileProps_t.ordinal;
            if ( no_error_if_exists )
                props |= FileProps_t.no_error_if_exists;
            if ( display_err_msgs )
                props |= FileProps_t.display_err_msgs;

            return ProcessFile( fname, path, props );

        }
        
        public Boolean ProcessStream( Stream stream, String path, FileProps_t props )
        {
            CheckObjectDisposed();
            // Wraps the managed stream in a new ComIStream so the COM pack can read it; this
            // method does not dispose stream.
            return m_Pack.ProcessStream( new ComIStream( stream ), path, (LoboPACK_FileProps_t)props );
        }

        public Boolean ProcessCOMStream(Object comStream, String path, FileProps_t props )
        {
            CheckObjectDisposed();
            // The object goes to the engine as given, with no ComIStream wrapping.
            return m_Pack.ProcessStream( comStream, path, (LoboPACK_FileProps_t)props);
        }


        public Boolean ProcessData( byte[] data, String path, FileProps_t props )
        {
            CheckObjectDisposed( );
            // The MemoryStream over data is disposed as soon as ProcessStream returns.
            using ( MemoryStream mem_stream = new MemoryStream( data ) )
            {
                return ProcessStream( mem_stream, path, props);
            }
        }
        public Boolean ProcessString( String data, String path, FileProps_t props, Encoding encoding )
        {
            CheckObjectDisposed( );
            // Example: with Encoding.UTF8, "é" becomes the two bytes 0xC3 0xA9 before packing.
            return ProcessData( encoding.GetBytes( data ), path, props);
        }
        public Boolean ProcessString_UTF8( String data, String path, FileProps_t props )
        {
            CheckObjectDisposed();
            return ProcessString( data, path, props, Encoding.UTF8);
        }

        public int GetLastCreatedOrdinalObjectIdx()
        {
            CheckObjectDisposed();
            return m_Pack.GetLastCreatedOrdinalObjectIdx();
        }
        
        public Boolean CreateOrdinalFolder( String path, FolderProps_t props )
        {
            CheckObjectDisposed();
            return m_Pack.CreateOrdinalFolder( path, (LoboPACK_FolderProps_t)props );
        }

        /// <summary>
        /// Throws ArgumentNullException for a null manager. Otherwise it hands the inner COM pack
        /// to the manager's internal OpenSourceOnPack, so callers never touch the raw object.
        /// </summary>
        public Boolean OpenSourceOnPack( String sourceName, BRIDENIALoboManager manager )
        {
            CheckObjectDisposed();
            if ( manager == null )
                throw new ArgumentNullException( "manager" );
            return manager.OpenSourceOnPack( sourceName, m_Pack );
        }
        
        public Boolean SavePackToFile( String file, Boolean silent, ITWTLoboPACKSavePackToFileCallback callback )
        {
            CheckObjectDisposed();
            // A null callback sends null to the engine. Otherwise the caller's callback is adapted
            // to the engine's callback interface.
            BRIDENIALoboPack_SavePackToFile_Callback_impl _cb = null;
            if ( callback != null )
                _cb = new BRIDENIALoboPack_SavePackToFile_Callback_impl( callback );

            return m_Pack.SavePackToFile( file, silent, _cb );
        }
        /// <summary>
        /// Reads and writes the engine's Changed flag directly.
        /// </summary>
        public Boolean Changed
        {
            get
            {
                CheckObjectDisposed();
                return m_Pack.Changed;
            }
            set
            {
                CheckObjectDisposed();
                m_Pack.Changed = value;
            }
        }
    }
}
