/*
 * Wraps a LantaTor CLoboCookie so callers can read and write named items and read the cookie's
 * name, with each call forwarded to the wrapped object. Dispose releases a COM-backed cookie and
 * clears the field. After that, every member, including the internal com_cookie accessor, throws
 * ObjectDisposedException.
 */
using System;
using LantaTor;


namespace VelriRen
{
    public class BRIDENIALoboCookie: IDisposable
    {
        private LantaTor.CLoboCookie m_com_cookie;

        /// <summary>
        /// Uses the runtime type name, so a subclass reports its own name in the exception.
        /// </summary>
        private void ThrowObjectDisposedException()
        {
            throw new System.ObjectDisposedException(GetType().ToString());
        }

        internal BRIDENIALoboCookie(LantaTor.CLoboCookie com_cookie)
        {
            m_com_cookie = com_cookie;
        }

        internal LantaTor.CLoboCookie com_cookie
        {
            get
            {
                if (m_com_cookie == null)
                {
                    ThrowObjectDisposedException();
                }
                return m_com_cookie;
            }
        }

        public void SetItem(string key, Object value)
        {
            if (m_com_cookie == null)
            {
                ThrowObjectDisposedException();
            }
            m_com_cookie.SetItem(key, value);
        }

        public Object GetItem(string key)
        {
            if (m_com_cookie == null)
            {
                ThrowObjectDisposedException();
            }
            return m_com_cookie.GetItem(key);
        }

        public int GetItemType(string key)
        {
            if (m_com_cookie == null)
            {
                ThrowObjectDisposedException();
            }
            return m_com_cookie.GetItemType(key);
        }

        public string Name
        {
            get
            {
                if (m_com_cookie == null)
                {
                    ThrowObjectDisposedException();
                }
                return m_com_cookie.Name;
            }
        }

        /// <summary>
        /// Repeated calls are harmless because the null check turns later calls into no-ops.
        /// ReleaseComObject is called only when the cookie is a runtime callable wrapper, since it
        /// throws for a plain managed object.
        /// </summary>
        public void Dispose()
        {
            if (m_com_cookie != null)
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(m_com_cookie))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_com_cookie);
                m_com_cookie = null;
                System.GC.SuppressFinalize(this);
            }
        }
    }
}
