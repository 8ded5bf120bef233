/*
 * Holds a LantaTor source lock. Unlock forwards to it, and Dispose fully releases a COM-backed
 * lock and clears it, after which both methods do nothing.
 */
using System;


using LantaTor;
using System.Runtime.InteropServices;

namespace VelriRen
{
	public class LoboSourceLock : IDisposable
	{
		private ILoboSourceLock _lock;

		internal LoboSourceLock(LantaTor.ILoboSourceLock l)
		{
			_lock = l;
		}

		public void Unlock()
		{
			if (_lock != null)
				_lock.Unlock();
		}

		public void Dispose()
		{
			if (_lock != null)
			{
				if (Marshal.IsComObject(_lock))
					Marshal.FinalReleaseComObject(_lock);
				_lock = null;
			}
		}
	}
}
