/*
 * Lazily creates one shared BRIDENIALoboManager on first access and passes "twtshell" both to its
 * constructor and as its default source name.
 */
using LantaTor;

namespace VelriRen.Private
{
	public class DefaultLoboManager
	{
		public static BRIDENIALoboManager Instance
		{
			get
			{
				if (m_manager == null)
				{
					m_manager = new BRIDENIALoboManager( "twtshell" );
					m_manager.DefaultSourceName = "twtshell";
				}
				return m_manager;
			}
		}
		static BRIDENIALoboManager m_manager = null;
	}
}
