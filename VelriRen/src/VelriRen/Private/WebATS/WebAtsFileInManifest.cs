/*
 * Describes one file to fetch: its full local path, timestamp string and size, plus a flag meaning
 * the file is already present. SetOk records the flag and, when an IOk owner was given, passes it
 * on so that owner, such as a manifest tree node, can skip the file later.
 */
using System;
using System.Text;

namespace VelriRen.Private.WebATS
{
	class WebAtsFileInManifest
    {
		#region IOk

		public interface IOk
		{
			void Ok(bool ok);
		}

		#endregion

		#region m_iOk

		IOk m_iOk;

		#endregion

		#region m_bOk

		/// <summary>Признак, что файл уже есть и обновление не требуется</summary>
		bool m_bOk;

		#endregion

		#region SetOk

		/// <summary>
		/// With the three-argument constructor there is no owner, and only the local flag changes.
		/// </summary>
		public void SetOk(bool ok)
		{
			m_bOk = ok;
			if (m_iOk != null)
				m_iOk.Ok(ok);
		}

		#endregion

		#region IsNewFile

		public bool IsNewFile
		{
			get { return !m_bOk; }
		}

		#endregion

		#region m_name

		public readonly string m_name;

		#endregion

		#region m_size

		public readonly Int64 m_size;

		#endregion

		#region m_timestamp

		public readonly string m_timestamp;

		#endregion

		#region Constructor

		public WebAtsFileInManifest(string name, string timestamp, Int64 size) : this(name, timestamp, size, null)
		{ }

		public WebAtsFileInManifest(string name, string timestamp, Int64 size, IOk ok)
		{ 
			m_name = name;
			m_timestamp = timestamp;
			m_size = size;
			m_iOk = ok;
		}

		#endregion

		#region ToString

		/// <summary>
		/// Appends the name, when present, after the type name from object.ToString.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(base.ToString());
			if (m_name != null)
			{
				sb.Append(" --> ");
				sb.Append(m_name);
			}
			return sb.ToString();
		}

		#endregion
	}
}
