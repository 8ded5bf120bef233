/*
 * Adapts a COM IStream so managed code can read it as a read-only, seekable System.IO.Stream,
 * while also handing the same object back to COM as an IStream. The wrapped stream is held in one
 * field that every member uses. Close releases it and sets it to null, after which the Stream
 * members throw ObjectDisposedException. Read and Seek get their counts and positions through
 * pinned boxed values whose addresses are passed to the COM calls, and COMExceptions from those
 * calls surface as IOException. The explicit IStream members pass each call straight to the
 * wrapped stream.
 */
using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace VelriRen.Private
{
    [ComVisible(true)]
    public class ComStream : System.IO.Stream, System.Runtime.InteropServices.ComTypes.IStream
    {
        /// <summary>
        /// The wrapped COM stream; null means the wrapper has been closed.
        /// </summary>
        IStream theOrigStream;

        void ThrowObjectDisposedException()
        {
            throw new ObjectDisposedException(this.GetType().ToString());
        }

        /// <summary>
        /// Casts the given object to IStream before wrapping it, so an object that does not
        /// implement IStream fails the cast with InvalidCastException.
        /// </summary>
        public static VelriRen.Private.ComStream CreateStream(object comStream)
        {
            return CreateStream((IStream)comStream);
        }

        public static VelriRen.Private.ComStream CreateStream(System.Runtime.InteropServices.ComTypes.IStream comStream)
        {
            return new ComStream(ref comStream);
        }

        /// <summary>
        /// Rejects a null stream up front, so a null field in later members can only mean the
        /// wrapper was closed.
        /// </summary>
        public ComStream(ref System.Runtime.InteropServices.ComTypes.IStream theStream)
        {
            if (theStream == null)
            {
                throw new ArgumentException("stream == null");
            }
            theOrigStream = theStream;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (theOrigStream == null)
            {
                ThrowObjectDisposedException();
            }

            // The boxed copy, not readBytes itself, is what gets pinned, so the byte count written
            // by COM lands in the box and is read back from it after the call.
            int readBytes = 0;
            object _readBytes = readBytes;

            GCHandle pinBytesRead = new GCHandle();

            try
            {
                pinBytesRead = GCHandle.Alloc(_readBytes, GCHandleType.Pinned);
                IntPtr ptrBytesRead = pinBytesRead.AddrOfPinnedObject();

                // IStream.Read always fills its array from index 0, so a nonzero offset needs a
                // scratch buffer; e.g. offset 4, count 10 and 6 bytes reported reads into a
                // 10-byte array, copies those 6 bytes into buffer[4] through buffer[9] and returns
                // 6.
                if (offset != 0)
                {
                    byte[] newBuffer = new byte[count];
                    theOrigStream.Read(newBuffer, count, ptrBytesRead);

                    // Only the reported count is copied, so a short read leaves the rest of buffer
                    // untouched.
                    readBytes = System.Convert.ToInt32(_readBytes);
                    System.Array.Copy(newBuffer, 0, buffer, offset, readBytes);
                }
                else
                {
                    theOrigStream.Read(buffer, count, ptrBytesRead);
                    readBytes = System.Convert.ToInt32(_readBytes);
                }
            }
            catch (COMException comExc)
            {
                throw new IOException(this.GetType().ToString(), comExc);
            }
            finally
            {
                // Freeing in finally unpins the box even when the COM call throws, and IsAllocated
                // covers the case where Alloc never ran.
                if (pinBytesRead.IsAllocated)
                {
                    pinBytesRead.Free();
                }
            }

            return readBytes;
        }

        /// <summary>
        /// Writing through the Stream side is refused, which matches CanWrite returning false.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException(this.GetType().ToString() + ".Write");
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            if (theOrigStream == null)
            {
                ThrowObjectDisposedException();
            }

            long newPosition = 0;
            Object _newPosition = newPosition;

            GCHandle pinPositionPointer = new GCHandle();

            try
            {
                pinPositionPointer = GCHandle.Alloc(_newPosition, GCHandleType.Pinned);
                IntPtr ptrNewPosition = pinPositionPointer.AddrOfPinnedObject();

                // SeekOrigin's Begin, Current and End values are 0, 1 and 2, the same numbers
                // IStream uses for its seek origins, so the cast passes the origin through
                // unchanged.
                theOrigStream.Seek(offset, (int)origin, ptrNewPosition);

                // The new absolute position is read back from the pinned box that COM wrote to
                // through ptrNewPosition.
                newPosition = System.Convert.ToInt64(_newPosition);
            }
            catch (COMException comExc)
            {
                throw new IOException(this.GetType().ToString(), comExc);
            }
            finally
            {
                if (pinPositionPointer.IsAllocated)
                {
                    pinPositionPointer.Free();
                }
            }

            return newPosition;
        }

        public override long Length
        {
            get
            {
                if (theOrigStream == null)
                {
                    ThrowObjectDisposedException();
                }

                System.Runtime.InteropServices.ComTypes.STATSTG streamStatistics = new System.Runtime.InteropServices.ComTypes.STATSTG();
                // STATFLAG_NONAME asks Stat not to return the stream's name, since only the size
                // in cbSize is used.
                theOrigStream.Stat(out streamStatistics, 1 /* STATFLAG_NONAME */);
                return streamStatistics.cbSize;
            }
        }

        /// <summary>
        /// Nothing is buffered on the managed side, so there is nothing to flush.
        /// </summary>
        public override void Flush()
        {
        }

        public override void Close()
        {
            if (theOrigStream != null)
            {
                // Release runs only for runtime callable wrappers, and a plain managed IStream is
                // just dropped. Nulling the field afterwards makes a second Close do nothing.
                if (Marshal.IsComObject(theOrigStream))
                    Marshal.ReleaseComObject(theOrigStream);
                theOrigStream = null;
                GC.SuppressFinalize(this);
            }
        }

        public override bool CanRead { get { return true; } }
        public override bool CanWrite { get { return false; } }
        public override bool CanSeek { get { return true; } }

        public override long Position
        {
            // A zero move from the current origin returns the current position without moving it.
            get { return Seek(0, System.IO.SeekOrigin.Current); }
            set { Seek(value, System.IO.SeekOrigin.Begin); }
        }

        public override void SetLength(long Value)
        {
            if (theOrigStream == null)
            {
                ThrowObjectDisposedException();
            }
            // The new size goes straight to the COM stream, and unlike in Read and Seek, a
            // COMException here is not wrapped in an IOException.
            theOrigStream.SetSize(Value);
        }


        #region System.Runtime.InteropServices.ComTypes.IStream Members

        /// <summary>
        /// Each IStream member below forwards to the wrapped stream with its arguments unchanged,
        /// so COM callers see the wrapped stream's own behaviour, including writes.
        /// </summary>
        void System.Runtime.InteropServices.ComTypes.IStream.Clone(out System.Runtime.InteropServices.ComTypes.IStream ppstm)
        {
            theOrigStream.Clone(out ppstm);
        }

        void System.Runtime.InteropServices.ComTypes.IStream.Commit(int grfCommitFlags)
        {
            theOrigStream.Commit(grfCommitFlags);
        }

        void System.Runtime.InteropServices.ComTypes.IStream.CopyTo(System.Runtime.InteropServices.ComTypes.IStream pstm, long cb, System.IntPtr pcbRead, System.IntPtr pcbWritten)
        {
            theOrigStream.CopyTo(pstm, cb, pcbRead, pcbWritten);
        }

        void System.Runtime.InteropServices.ComTypes.IStream.LockRegion(long libOffset, long cb, int dwLockType)
        {
            theOrigStream.LockRegion(libOffset, cb, dwLockType);
        }

        void System.Runtime.InteropServices.ComTypes.IStream.Read(byte[] pv, int cb, System.IntPtr pcbRead)
        {
            theOrigStream.Read(pv, cb, pcbRead);
        }

        void System.Runtime.InteropServices.ComTypes.IStream.Revert()
        {
            theOrigStream.Revert();
        }

        void System.Runtime.InteropServices.ComTypes.IStream.Seek(long dlibMove, int dwOrigin, System.IntPtr plibNewPosition)
        {
            theOrigStream.Seek(dlibMove, dwOrigin, plibNewPosition);
        }

        void System.Runtime.InteropServices.ComTypes.IStream.SetSize(long libNewSize)
        {
            theOrigStream.SetSize(libNewSize);
        }

        void System.Runtime.InteropServices.ComTypes.IStream.Stat(out System.Runtime.InteropServices.ComTypes.STATSTG pstatstg, int grfStatFlag)
        {
            theOrigStream.Stat(out pstatstg, grfStatFlag);
        }

        void System.Runtime.InteropServices.ComTypes.IStream.UnlockRegion(long libOffset, long cb, int dwLockType)
        {
            theOrigStream.UnlockRegion(libOffset, cb, dwLockType);
        }

        void System.Runtime.InteropServices.ComTypes.IStream.Write(byte[] pv, int cb, System.IntPtr pcbWritten)
        {
            theOrigStream.Write(pv, cb, pcbWritten);
        }

        #endregion
    }
}
