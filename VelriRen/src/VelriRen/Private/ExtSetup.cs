/*
 * Holds a cookie from the legacy UI extension setup service. The constructor starts a session and
 * stores the returned cookie, and Run passes that cookie with an ATS name and casts the reply to
 * RunResults. Dispose destroys the session and zeroes the cookie. A zero cookie means there is no
 * session, so Run returns Run_Error and Dispose does nothing.
 */
using System;

namespace VelriRen.Private
{
	sealed internal class ExtSetup : IDisposable
	{
		int m_ExtSetupCookie;

		public enum RunResults
		{
			Run_Ok = 0,
			Run_Error = -1,
			RunEndShell = -2
		}

		public void Dispose()
		{
			if (m_ExtSetupCookie == 0)
				return;

			BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI(
				(int)TWTSHELDefs.TWTSHELXService_ExtCommands.TWTSETXTCtl_SETFLAGS,
				(int)TWTSHELDefs.TWTSHELXService_Actions.TWTSETXTCtl_DESTROY,
				m_ExtSetupCookie, String.Empty, String.Empty);

			m_ExtSetupCookie = 0;
		}

		public ExtSetup()
		{
			m_ExtSetupCookie = BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI(
				(int)TWTSHELDefs.TWTSHELXService_ExtCommands.TWTSETXTCtl_SETFLAGS,
				(int)TWTSHELDefs.TWTSHELXService_Actions.TWTSETXTCtl_START,
				0, String.Empty, String.Empty);

		}

		public RunResults Run(string FullATSName)
		{
			if (m_ExtSetupCookie == 0)
				return RunResults.Run_Error;

			return (RunResults)BRIDENIAShellInstance.LegacyUI.ExecuteLegacyUI(
				(int)TWTSHELDefs.TWTSHELXService_ExtCommands.TWTSETXTCtl_SETFLAGS,
				(int)TWTSHELDefs.TWTSHELXService_Actions.TWTSETXTCtl_RUN,
				m_ExtSetupCookie, FullATSName, String.Empty);
		}
	}
}
