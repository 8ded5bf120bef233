/*
 * Lets a subclass hand an object to LantaTor callers: the constructor creates a private
 * ILoboApplication adapter holding this instance, and the adapter forwards
 * ILoboApplication_GetObject to GetObject.
 */
using System;


using LantaTor;


namespace VelriRen
{
	public abstract class BRIDENIALoboApplication
	{
		private ILoboApplicationImpl m_ILoboApplicationImpl;

		public abstract Object GetObject();

		internal LantaTor.ILoboApplication Get_ILoboApplication()
		{
			return m_ILoboApplicationImpl;
		}

		/// <summary>
		/// Building the adapter here means Get_ILoboApplication returns a non-null adapter for
		/// every constructed instance.
		/// </summary>
		public BRIDENIALoboApplication()
		{
			m_ILoboApplicationImpl = new ILoboApplicationImpl( this );
		}

		private class ILoboApplicationImpl : LantaTor.ILoboApplication
		{
			private BRIDENIALoboApplication app;
			public ILoboApplicationImpl( BRIDENIALoboApplication app )
			{
				this.app = app;
			}

			object ILoboApplication.ILoboApplication_GetObject()
			{
				return app.GetObject();
			}
		}
	}
}
