/*
 * Wraps one legacy UI object behind a lazily created singleton. Each request becomes a call to its
 * ExecuteLegacyUI with a command code, two integer parameters, two string parameters and a by-ref
 * string result. The boolean properties and methods map a nonzero return to true and zero to
 * false. Some commands carry extra data in the result string. The web ATS helpers set a value, run
 * a command and then clear the value again.
 */
using System;
using VelriRen.Private.TWTSHELM;
using System.Windows.Forms;
using VelriRen.Private;
using static VelriRen.BRIDENIAShell;
using System.Reflection;

namespace VelriRen.Private
{
	class CLegacyUI
	{
		/// <summary>
		/// Created together with the singleton; every wrapper call goes through this object.
		/// </summary>
		LegacyUI m_UIObj = new LegacyUIClass();

		static CLegacyUI m_Instance = null;

		public static void InitInstance()
		{
			if(m_Instance==null)
				m_Instance = new CLegacyUI();
		}

		/// <summary>
		/// Creates the instance on first read, so callers need not call InitInstance themselves.
		/// </summary>
		public static CLegacyUI Instance 
		{
			get
			{
				CLegacyUI.InitInstance();
				return CLegacyUI.m_Instance;
			}
		}

		public void About(int hWnd)
		{
			string result = String.Empty;
			m_UIObj.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_ABOUT, hWnd, 0,
					String.Empty, String.Empty, ref result);
		}

		public int ExecuteLegacyUI(int cmd, int lp1, int lp2, string sp1, string sp2, ref string sresult)
		{
			return m_UIObj.ExecuteLegacyUI(cmd, lp1, lp2, sp1, sp2, ref sresult);
		}

		public int ExecuteLegacyUI(int cmd, int lp1, int lp2, string sp1, string sp2)
		{
			string result = String.Empty;
			// Overload for commands whose string result is not needed; the result is discarded.
			return ExecuteLegacyUI(cmd, lp1, lp2, sp1, sp2, ref  result);
		}

		public bool FreeCloseShell
		{
			get
			{
				return this.ExecuteLegacyUI(
					(int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_QUERYENDSHELL,
					(int)TWTSHELDefs.TWTSHELLEGACYUI_QueryEndShellActions.BRIDENIA_QUERYENDSHELL_UNSET,
					1, String.Empty, String.Empty) == 0 ? false : true;
			}

			set
			{
				// Sends SET for true and UNSET for false, always with 1 as the second integer
				// parameter.
				this.ExecuteLegacyUI(
					(int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_QUERYENDSHELL,
					(int)(value ? TWTSHELDefs.TWTSHELLEGACYUI_QueryEndShellActions.BRIDENIA_QUERYENDSHELL_SET : TWTSHELDefs.TWTSHELLEGACYUI_QueryEndShellActions.BRIDENIA_QUERYENDSHELL_UNSET),
					1, String.Empty, String.Empty);
			}
		}


		public bool QueryEndShell()
		{
			return ExecuteLegacyUI((int)VelriRen.Private.TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_QUERYENDSHELL_REQUEST, 0, 0,
				String.Empty, String.Empty) == 0 ? false : true;
		}


		public bool AskPasswordEx(VelriRen.BRIDENIAMsgBox.AdminPassword.AskPasswordFlags flags,
				string msgurl, IntPtr hWndOwner)
		{
			// The owner window handle is narrowed to int with ToInt32 before being passed.
			return ExecuteLegacyUI((int)VelriRen.Private.TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_ASKPASSWORDEX,
				(int)flags, hWndOwner.ToInt32(), msgurl, String.Empty) == 0 ? false : true;

		}

		public bool GlobalAdminMode
		{
			get
			{
				return this.ExecuteLegacyUI(
					(int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_GLOBALADMINMODE,
						(int)TWTSHELDefs.TWTSHELLEGACYUI_GlobalAdminModeActions.BRIDENIA_GLOBALADMINMODE_QUERY,
						0, string.Empty, string.Empty) == 0 ? false : true;
			}

			set
			{
				// The action is always ON; the requested state travels as 1 or 0 in the second
				// integer parameter.
				this.ExecuteLegacyUI(
					(int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_GLOBALADMINMODE,
						(int)TWTSHELDefs.TWTSHELLEGACYUI_GlobalAdminModeActions.BRIDENIA_GLOBALADMINMODE_ON,
						value ? 1 : 0, String.Empty, String.Empty);
			}
		}

		public bool ShellExecute(IntPtr hWnd, string operation, string file, string cmdLineParams, string dir, int showCmd, string EtcParent)
		{

			// The directory and EtcParent are packed into the by-ref result string separated by
			// '|', and operation and file likewise go into the first string parameter. For
			// example, dir C:\a with EtcParent x gives "C:\a|x".
			string sresult = dir + "|" + EtcParent;
			return this.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_SHELLEXEC,
						hWnd.ToInt32(), showCmd, operation + "|" + file, cmdLineParams, ref sresult) == 0 ? false : true;
		}
		
		public void DbMan()
		{
			string dummy = string.Empty;
			this.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_DBADMCONSOLE, 0, 0,
						string.Empty, string.Empty, ref dummy);
		}

		public void DbView()
		{
			string dummy = string.Empty;
			this.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_DBADMCONSOLE_READONLY, 0, 0,
						string.Empty, string.Empty, ref dummy);
		}

		public int BRIDENIAShellRelease
		{
			get
			{
				return this.ExecuteLegacyUI(
					(int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_RELEASE,
						0, 0,
						string.Empty, string.Empty);
			}
		}

		public int BRIDENIAShellRevision
		{
			get
			{
				return this.ExecuteLegacyUI(
					(int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_REVISION,
						0, 0,
						string.Empty, string.Empty);
			}
		}

		public void GetBRIDENIAShellVerson(out int Release, out int Revision)
		{
			string dummy = string.Empty;

			// Issues the same two commands as the BRIDENIAShellRelease and BRIDENIAShellRevision
			// properties, sharing one result buffer.
			Release = this.ExecuteLegacyUI(
				(int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_RELEASE,
					0, 0,
					string.Empty, string.Empty, ref dummy);

			Revision = this.ExecuteLegacyUI(
				(int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_REVISION,
					0, 0,
					string.Empty, string.Empty, ref dummy);
		}

		public void WEBAts_RunModuleConfig(string webats, string ModuleToRun, int hWnd, bool AskPassword)
		{
			// When AskPassword is true the buffer starts as "ask!", otherwise it starts empty; the
			// same buffer is passed to all three calls below.
			string dummy = AskPassword ? "ask!" : string.Empty;

			this.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_SETWEBATS,
				(int)TWTSHELDefs.TWTSHELLEGACYUI_SetWebATSActions.BRIDENIA_SETWEBATS_SET, 0, webats, string.Empty, ref dummy);

			// The finally block sets the web ATS value back to an empty string even if the module
			// config command throws.
			try
			{
				this.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_RUNMODULECONFIG,
						hWnd, 0, ModuleToRun,
						string.Empty, ref dummy);
			}
			finally
			{
				this.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_SETWEBATS,
					(int)TWTSHELDefs.TWTSHELLEGACYUI_SetWebATSActions.BRIDENIA_SETWEBATS_SET, 0, string.Empty, string.Empty, ref dummy);
			}

		}

		public void WEBAts_ShowModuleDoc(string webats, string Module, int hWnd, bool AskPassword)
		{
			string dummy = AskPassword ? "ask!" : string.Empty;

			// Same set, run, clear sequence as WEBAts_RunModuleConfig, but it runs the module
			// documentation command instead.
			this.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_SETWEBATS,
				(int)TWTSHELDefs.TWTSHELLEGACYUI_SetWebATSActions.BRIDENIA_SETWEBATS_SET, 0, webats, string.Empty, ref dummy);

			try
			{
				this.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_SHOWMODULEDOC,
						hWnd, 0, Module,
						string.Empty, ref dummy);
			}
			finally
			{
				this.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_SETWEBATS,
					(int)TWTSHELDefs.TWTSHELLEGACYUI_SetWebATSActions.BRIDENIA_SETWEBATS_SET, 0, string.Empty, string.Empty, ref dummy);
			}
		}
		

		public string INIPath
		{
			get
			{
				string result = string.Empty;
				// The path comes back only through the by-ref result; the integer return is
				// ignored.
				m_UIObj.ExecuteLegacyUI((int)TWTSHELDefs.TWTSHELLEGACYUI_Commands.BRIDENIA_INIPATH
					,0,0,string.Empty,string.Empty, ref result);

				return result;
			}
        }

	}
	
}
