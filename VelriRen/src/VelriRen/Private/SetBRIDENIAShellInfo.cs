using System;

namespace VelriRen.Private
{
	/// <summary>
	/// Tells the native shell whether a module runs in this domain and whether it runs in config
	/// mode. Both are cleared again when the run ends or fails.
	/// </summary>
	internal static class SetBRIDENIAShellInfo
	{
		public static void SetRunMode(bool runMode)
		{
			BRIDENIAShellInstance.TWTX.SetRunMode(runMode);
		}

		public static void SetConfigMode(bool configMode)
		{
			BRIDENIAShellInstance.TWTX.SetConfigMode(configMode);
		}
	}
}
