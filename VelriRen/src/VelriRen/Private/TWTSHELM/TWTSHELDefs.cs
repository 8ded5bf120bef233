using System;

namespace VelriRen.Private.TWTSHELDefs
{
	/// <summary>
	/// Commands of _LegacyUI.ExecuteLegacyUI. 2023 (start a new shell process with the command
	/// line in sp1) is passed as a number by LinkObject.DoLinkInNewProcess.
	/// </summary>
	public enum TWTSHELLEGACYUI_Commands
	{
		BRIDENIA_ABOUT = 2001,
		BRIDENIA_QUERYENDSHELL = 2002,
		BRIDENIA_QUERYENDSHELL_REQUEST = 2003,
		BRIDENIA_ASKPASSWORDEX = 2004,
		BRIDENIA_GLOBALADMINMODE = 2005,
		BRIDENIA_SHELLEXEC = 2006,
		BRIDENIA_DBADMCONSOLE = 2007,
		BRIDENIA_DBADMCONSOLE_READONLY = 2008,
		BRIDENIA_RELEASE = 2009,
		BRIDENIA_REVISION = 2010,
		BRIDENIA_SETWEBATS = 2011,
		BRIDENIA_RUNMODULECONFIG = 2012,
		BRIDENIA_SHOWMODULEDOC = 2013,
		BRIDENIA_INIPATH = 2014,
		FUNC_WEBATS_SETMODE = 2015,
		FUNC_WEBATS_PARSEMODULE = 2016,
		FUNC_WEBATS_DETECT_RUNPARAM_IS_CFG = 2017,
		FUNC_WEBATS_RESETMODE = 2018,
		FUNC_MODULERUN_ATSMODULE = 2019,
		FUNC_MODULERUN_RDRPARAM = 2020,
		FUNC_MODULERUN_RDRCAPTION = 2021,
		FUNC_MODULERUN_MODULEID = 2022,
	}

	/// <summary>
	/// lp1 of BRIDENIA_QUERYENDSHELL; lp2 holds the flag bits.
	/// </summary>
	public enum TWTSHELLEGACYUI_QueryEndShellActions
	{
		BRIDENIA_QUERYENDSHELL_SET = 1,
		BRIDENIA_QUERYENDSHELL_UNSET = 2,
	}

	/// <summary>
	/// lp1 of BRIDENIA_GLOBALADMINMODE.
	/// </summary>
	public enum TWTSHELLEGACYUI_GlobalAdminModeActions
	{
		BRIDENIA_GLOBALADMINMODE_QUERY = 0,
		BRIDENIA_GLOBALADMINMODE_ON = 1,
	}

	/// <summary>
	/// lp1 of BRIDENIA_SETWEBATS.
	/// </summary>
	public enum TWTSHELLEGACYUI_SetWebATSActions
	{
		BRIDENIA_SETWEBATS_SET = 1,
	}

	/// <summary>
	/// Commands of the shell's extension setup, passed to ExecuteLegacyUI as cmd.
	/// </summary>
	public enum TWTSHELXService_ExtCommands
	{
		TWTSETXTCtl_SETFLAGS = 3001,
	}

	/// <summary>
	/// lp1 of TWTSETXTCtl_SETFLAGS; lp2 is the cookie START returned.
	/// </summary>
	public enum TWTSHELXService_Actions
	{
		TWTSETXTCtl_START = 1,
		TWTSETXTCtl_RUN = 2,
		TWTSETXTCtl_DESTROY = 3,
	}
}
