/*
 * Exposes a .NET Stream to COM through IStream, supporting only Read, Seek and Stat. Each of these
 * forwards to the wrapped stream and writes its results through optional out pointers. Every other
 * IStream method, Write included, throws NotSupportedException.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VelriRen.Private
{
	[ComVisible( true )]
	public class ComIStream : IStream
	{
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="stream">wrapping this stream</param>
		public ComIStream( System.IO.Stream stream )
		{
			// Rejecting null here lets every later method use _stream without checking.
			if( stream == null )
			{
				throw new ArgumentNullException( "stream", "Can't wrap null stream." );
			}

			_stream = stream;
		}

		/**
		 * IStream methods
		 */
		public void Read( byte[] buffer , int bufferSize , IntPtr bytesReadPtr )
		{
			// Reads at most bufferSize bytes from the current position into the start of buffer. A
			// shorter count, including 0 at the end of the stream, is reported as it is rather
			// than as an error. A zero pointer skips the write.
			int bytesRead = _stream.Read( buffer , 0 , bufferSize );

			if( bytesReadPtr != IntPtr.Zero )
			{
				Marshal.WriteInt32( bytesReadPtr , bytesRead );
			}
		}

		public void Seek( long offset , int origin , IntPtr newPositionPtr )
		{
			System.IO.SeekOrigin seekType;

			// Maps the COM seek origin onto SeekOrigin. For example, origin 2 with offset -4 seeks
			// to four bytes before the end, and the resulting absolute position is written as a
			// 64-bit value when a pointer is given. Any other origin value throws.
			switch( (STREAM_SEEK)origin )
			{
				case STREAM_SEEK.STREAM_SEEK_SET:
					seekType = System.IO.SeekOrigin.Begin;
					break;
				case STREAM_SEEK.STREAM_SEEK_CUR:
					seekType = System.IO.SeekOrigin.Current;
					break;
				case STREAM_SEEK.STREAM_SEEK_END:
					seekType = System.IO.SeekOrigin.End;
					break;
				default:
					throw new ArgumentOutOfRangeException( "origin" );
			}

			long newPosition = _stream.Seek( offset , seekType );
			if( newPositionPtr != IntPtr.Zero )
			{
				Marshal.WriteInt64( newPositionPtr , newPosition );
			}
		}

		public void Stat( out System.Runtime.InteropServices.ComTypes.STATSTG streamStats , int grfStatFlag )
		{
			streamStats = new System.Runtime.InteropServices.ComTypes.STATSTG();
			// Length is read on every call, so a stream that cannot report its length makes Stat
			// throw.
			streamStats.type = (int)STGTY.STGTY_STREAM;
			streamStats.cbSize = _stream.Length;
			streamStats.grfMode = 0;

			// The mode is chosen from the stream's capabilities. A stream that can neither read
			// nor write, as a closed stream reports, makes Stat throw.
			if( _stream.CanRead && _stream.CanWrite )
			{
				streamStats.grfMode |= (int)STGM.STGM_READWRITE;
			}
			else if( _stream.CanRead )
			{
				streamStats.grfMode |= (int)STGM.STGM_READ;
			}
			else if( _stream.CanWrite )
			{
				streamStats.grfMode |= (int)STGM.STGM_WRITE;
			}
			else
			{
				throw new System.IO.IOException( "StreamObjectDisposed" );
			}
		}

		public void Clone( out IStream ppstm )
		{
			throw new NotSupportedException( GetType().ToString() + ".Clone" );
		}

		public void Commit( int grfCommitFlags )
		{
			throw new NotSupportedException( GetType().ToString() + ".Commit" );
		}

		public void CopyTo( IStream pstm , long cb , IntPtr pcbRead , IntPtr pcbWritten )
		{
			throw new NotSupportedException( GetType().ToString() + ".CopyTo" );
		}

		public void LockRegion( long libOffset , long cb , int dwLockType )
		{
			throw new NotSupportedException( GetType().ToString() + ".LockRegion" );
		}

		public void Revert()
		{
			throw new NotSupportedException( GetType().ToString() + ".Revert" );
		}

		public void SetSize( long libNewSize )
		{
			throw new NotSupportedException( GetType().ToString() + ".SetSize" );
		}

		public void UnlockRegion( long libOffset , long cb , int dwLockType )
		{
			throw new NotSupportedException( GetType().ToString() + ".UnlockRegion" );
		}

		public void Write( Byte[] pv , int cb , IntPtr pcbWritten )
		{
			throw new NotSupportedException( GetType().ToString() + ".Write" );
		}

		private System.IO.Stream _stream;

		/**
		 * local IStream types
		 */
		/// <summary>
		/// type of storage element
		/// </summary>
		private enum STGTY : int
		{
			STGTY_STORAGE = 1 ,
			STGTY_STREAM = 2 ,
			STGTY_LOCKBYTES = 3 ,
			STGTY_PROPERTY = 4 ,
		}

		/// <summary>
		/// Storage Mode
		/// </summary>
		private enum STGM : int
		{
			STGM_READ = 0 ,
			STGM_WRITE = 1 ,
			STGM_READWRITE = 2 ,
		}

		/// <summary>
		/// Moving pointer
		/// </summary>
		private enum STREAM_SEEK : int
		{
			STREAM_SEEK_SET = 0 ,
			STREAM_SEEK_CUR = 1 ,
			STREAM_SEEK_END = 2 ,
		}
	}
}
