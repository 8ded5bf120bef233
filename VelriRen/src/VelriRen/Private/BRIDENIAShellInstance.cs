/*
 * Starts, runs and shuts down a shell session hosted in this process, and answers the callbacks
 * that the native entry point makes back into managed code. Run_Init_Min claims the single static
 * instance. Run_Init then prepares the run parameters and chooses how the session starts: WebATS,
 * app mode, an invisible main frame, a link object or app data. It creates both entry points and
 * the main form, gets the native idle function and runs the module. Run either shows one modal
 * form or loops Run_Idle, and then calls Run_Done, which tears down in a fixed order. The event
 * methods, registered through SetEvents(this), forward to BRIDENIAShell events and the main form;
 * most of them log an exception and rethrow it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Media;

using VelriRen.Private;
using System.Threading;
using System.Reflection.Emit;

namespace VelriRen.Private
{
	using WelvoVan;
	using static VelriRen.LogManager;
	using static VelriRen.BRIDENIAShell;
	using static VelriRen.BRIDENIAShell.Utility;
	using VelriRen.Private.WebATS;

	/// <summary>
	/// Holds static state shared by the whole process, so only one instance can be active at a
	/// time. Failures during startup or idle processing kill the process in normal runs; in VB6
	/// runs they call Run_Done so the host process survives.
	/// </summary>
	internal class BRIDENIAShellInstance : BRIDENIAShellInstanceBase, IDotNetEntryPoint_Events
	{
		/// <summary>
		/// Managed signature for the native idle function returned by SetEPIdle; a nonzero result
		/// means the idle loop should keep running.
		/// </summary>
		private delegate int IdleProc_t();
		/// <summary>
		/// Set by Run_Init_Min and cleared at the end of Run_Done; Run_Done compares against it so
		/// that repeated calls do nothing.
		/// </summary>
		private static BRIDENIAShellInstance m_Instance = null;
		private static BRIDENIAMainForm m_mainFrameWnd = null;

		/// <summary>
		/// Filled lazily by BRIDENIAShellObject and reset to null whenever a new entry point is
		/// created, so it never refers to an object from an older entry point.
		/// </summary>
		private static ITWTShellObject m_CachedBRIDENIAShellObject;
		private static IDotNetEntryPoint m_BRIDENIAShelXEntryPoint = null;
		private static TWTShel3ForDotNet._DotNetEntryPoint m_BRIDENIAShel3EntryPoint = null;


		private BRIDENIAShellAssembliesCollection m_AssembliesCollection = null;



		private string m_RDRParam = string.Empty;
		private string m_RDRCaption = string.Empty;
		private bool m_ConfigMode = false;
		/// <summary>
		/// Decides how failures are handled: false kills the process, true calls Run_Done instead.
		/// It also selects VB6RunModule over RunModule.
		/// </summary>
		private bool m_VB6Run = false;
		/// <summary>
		/// Becomes true only after the module has started, so Run_Done calls StopModule only for a
		/// module that actually ran.
		/// </summary>
		private bool m_ModuleRunMode = false;

		/// <summary>
		/// Created only in non-VB6 runs with a non-.NET module, and disposed in Run_Done.
		/// </summary>
		private ExtSetup m_extSetup = null;

		/// <summary>
		/// Kept in a field so the delegate wrapping the native function pointer stays reachable for
		/// as long as Run_Idle uses it.
		/// </summary>
		private IdleProc_t m_idleProc;




		public static BRIDENIAShellInstance Instance { get { return m_Instance; } }

		public static BRIDENIAShellMinObj TWTX { get { return BRIDENIAShellMinObject.GetTWTX(); } }
		/// <summary>
		/// Fetched from the entry point on first use. This needs Run_Init to have created
		/// m_BRIDENIAShelXEntryPoint first; before that, the access dereferences null.
		/// </summary>
		public static ITWTShellObject BRIDENIAShellObject { 
			get
			{
				if (m_CachedBRIDENIAShellObject == null)
				{
					m_CachedBRIDENIAShellObject = m_BRIDENIAShelXEntryPoint.GetBRIDENIAShellObject();
				}
				return m_CachedBRIDENIAShellObject;
			} 
		}

		public static IDotNetEntryPoint BRIDENIAShelXEntryPoint { 
			get 
			{ 
				return m_BRIDENIAShelXEntryPoint; 
			} 
		}

		public static TWTShel3ForDotNet._DotNetEntryPoint BRIDENIAShel3EntryPoint
		{
			get
			{
				return m_BRIDENIAShel3EntryPoint;
			}
		}



		
		public static BRIDENIAMainForm MainForm { 
			get 
			{
				return m_mainFrameWnd;
			}
		}

		public BRIDENIAShellAssembliesCollection AssembliesCollection { get { return m_AssembliesCollection; } }

	


		public static CLegacyUI LegacyUI { get { return CLegacyUI.Instance; } }


		internal bool ConfigMode { get { return m_ConfigMode; } }

		public string RDRParam { get { return m_RDRParam; } }
		public string RDRCaption { get { return m_RDRCaption; } }


		/// <summary>
		/// Performs only the minimal initialization: logging, the legacy UI and the reports
		/// database manager. It returns false only when an instance already exists, and otherwise
		/// returns true whatever Run_Init_Min reports.
		/// </summary>
		public static bool InitDBForBRIDENIAShellExe()
		{
			if (Instance != null)
			{
				return false;
			}

			BRIDENIAShellInstance instance = new BRIDENIAShellInstance();
			instance.Run_Init_Min(false);
			return true;
		}

		/// <summary>
		/// Claims the singleton before the try, so a second call returns false even when the first
		/// call's initialization failed. The order is: log the engine start with the executing
		/// assembly and its first module path, then initialize the legacy UI, then the reports
		/// database manager.
		/// </summary>
		private bool Run_Init_Min( bool vb6run)
		{
			if (m_Instance != null)
			{
				return false;
			}
			m_Instance = this;
			try
			{

				m_VB6Run = vb6run;

				VelriRenLog.Advanced.AddMsg("InitEngine", BRIDENIALogMsgTypes.LOG_MESSAGE, BRIDENIALogMsgFlags.LOG_MSG_NOFLAGS, Assembly.GetExecutingAssembly().ToString(), Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName, m_VB6Run);


				CLegacyUI.InitInstance();


				DB.ReportsDBManager.InitializeInstance();



				return true;
			}
			catch (Exception e)
			{
				LogManager.LogException(e);
				if (!m_VB6Run)
				{
					Process.GetCurrentProcess().Kill();
				}
				else
				{
					Run_Done();
				}
				return false;
			}
		}

		/// <summary>
		/// Prepares the module path and run parameters, creates the entry points and the main form,
		/// starts the standalone shell and runs the module. A false return at any step leaves
		/// cleanup to the caller; Run calls Run_Done.
		/// </summary>
		public override bool Run_Init(RunParams_t runParams)
		{
			if (!Run_Init_Min(runParams._VB6Run))
			{
				return false;
			}
			try
			{
				if (!String.IsNullOrEmpty(runParams.WebATS))
				{
					// WebATS values ending with this fixed suffix are stored on TWTX and
					// initialized on demand; any other non-empty value is handled through the
					// frmWebATS dialog.
					if (runParams.WebATS.EndsWith(":A28DEDDD_BRIDENIAWebATS"))
					{
						// runs under the shell->server
						TWTX.WebATS = runParams.WebATS;
						// The stored value is read back from TWTX, and startup stops if it is
						// empty.
						if (TWTX.WebATS.Length == 0)
						{
							return false;
						}

						if (!WebATSOnDemand.Initialize())
						{
							return false;
						}
					}
					else
					{
						using (frmWebATS frm = new frmWebATS())
						{
							if (!frm.Initialize(runParams))
							{
								return false;
							}
							// Visual styles are switched on for both the client and non-client
							// areas while the dialog is shown, and the previous state is restored
							// in the finally block.
							System.Windows.Forms.Application.EnableVisualStyles();
							System.Windows.Forms.VisualStyles.VisualStyleState oldVisualStyleState = System.Windows.Forms.Application.VisualStyleState;
							System.Windows.Forms.Application.VisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.ClientAndNonClientAreasEnabled;
							// Cleared before the dialog so that an old value cannot count as a
							// choice; if it is still null after the dialog closes, startup stops.
							runParams.ATSModule = null;
							try
							{
								frm.ShowDialog();
							}
							finally
							{
								System.Windows.Forms.Application.VisualStyleState = oldVisualStyleState;
							}

							if (runParams.ATSModule == null)
							{
								return false;
							}
						}
					}
				}

				TWTX.ModuleId = runParams.moduleId;
				if (runParams._BRIDENIAShellEXEForm != null || runParams.twtreport.Length > 0)
				{
					// Replaces the module with a path built from the directory two levels above
					// the executing module. For a module at X:\a\b\m.dll, this gives
					// "*TWTDLL$X:\a" + "\TWTSHELX.DLL\TWTSHELL_EXE", which the prefix test below
					// treats as a .NET module.
					runParams.ATSModule = "*TWTDLL$" + Path.GetDirectoryName(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName)) + @"\TWTSHELX.DLL\TWTSHELL_EXE";
					TWTX.SetInvisibleMainFrameTWTSHELLEXEMode();
					runParams.linkobj = String.Empty;
				}
				// Case-insensitive prefix test; the result also decides whether the .d settings,
				// the prerelease marker and ExtSetup are processed.
				bool isATSModuleDotNet = runParams.ATSModule.StartsWith("*TWTDLL$", StringComparison.CurrentCultureIgnoreCase);

				if (runParams.linkobj == null)
				{
					runParams.linkobj = String.Empty;
				}

				if (runParams.appdata == null)
				{
					runParams.appdata = String.Empty;
				}

				// App data takes precedence over a link object.
				if (runParams.appdata.Length > 0)
				{
					runParams.linkobj = String.Empty;
				}

				String appLinkObjMode = String.Empty;
				// Moves the part after the "appmode\" prefix into appLinkObjMode. For example,
				// "appmode\s1" gives appLinkObjMode "s1" and an empty linkobj, so the header check
				// below still runs and the link session is still loaded later.
				if (runParams.linkobj.StartsWith(@"appmode\"))
				{
					appLinkObjMode = runParams.linkobj.Substring(@"appmode\".Length);
					runParams.linkobj = String.Empty;
				}

				if (!isATSModuleDotNet && !TWTX.IsInvisibleMainFrameMode())
				{
					// Settings in the ".d-ASSEMBLY" file take precedence over those in the ".d"
					// file, which in turn take precedence over the literal default.
					String iniFile = runParams.ATSModule + ".d";
					String iniFileAssembly = runParams.ATSModule + ".d-ASSEMBLY";

					if (runParams.linkobj.Length == 0)
					{
						TSFInfoHeader tsfInfoHeader = TWTX.CreateTSFInfoHeader();
						try
						{
							// A header that cannot be read throws, which reaches the outer catch
							// and is handled as a failed startup.
							if (!tsfInfoHeader.ReadHeader(runParams.ATSModule))
							{
								throw new InvalidOperationException(VelriRenLog.Advanced.GetMsgText("AtsFileNotFound", runParams.ATSModule));
							}
							if (tsfInfoHeader.ShellName == "**DOTNET_APPLICATION**")
							{
								BRIDENIAShell.AppMode = true;
							}
						}
						finally
						{
							// The COM header is released whether or not the read succeeded.
							if (Marshal.IsComObject(tsfInfoHeader)) Marshal.FinalReleaseComObject(tsfInfoHeader);
						}
						// App mode set by the header marker is kept; otherwise it is turned on by
						// an app_mode setting, where a missing setting means "no".
						if (!BRIDENIAShell.AppMode && Convert.StringToBool(TWTX.GetIniSetting(iniFileAssembly, "APP", "app_mode", TWTX.GetIniSetting(iniFile, "APP", "app_mode", "no")), false))
						{
							BRIDENIAShell.AppMode = true;
						}
					}
					if (BRIDENIAShell.AppMode)
					{
						TWTX.SetInvisibleMainFrameMode();
						// In app mode, a splash screen is forced unless one was already shown at
						// start; force_splash_screen defaults to "yes".
						if (!CSplashScreen.SafeGetShowSplashAtStart(runParams._SplashScreen) && Convert.StringToBool(TWTX.GetIniSetting(iniFileAssembly, "APP", "force_splash_screen", TWTX.GetIniSetting(iniFile, "APP", "force_splash_screen", "yes")), true))
						{
							runParams._SplashScreen = new CSplashScreen(true, runParams._SplashScreen);
						}

					}
				}
				// An invisible main frame never uses a command-line link object and keeps its
				// splash screen from being hidden automatically. A link object taken from appmode\
				// in appLinkObjMode is still loaded.
				if (TWTX.IsInvisibleMainFrameMode())
				{
					runParams.linkobj = String.Empty;
					CSplashScreen.SafeSetDisableHideSplashScreen(runParams._SplashScreen);
				}

				BRIDENIAShell.LegacyATSNavigator.LinkObject linkobj = null;
				BRIDENIAReport.LoginInfo linkobjLogin = null;
				if (appLinkObjMode.Length > 0 || runParams.linkobj.Length > 0)
				{
					// Loaded now, but handed to the shell object only after the standalone shell
					// has started. A null result at that later point stops startup.
					linkobj = BRIDENIAShell.LegacyATSNavigator.LinkObject.LoadLinkSession(appLinkObjMode.Length > 0 ? appLinkObjMode : runParams.linkobj, true, out linkobjLogin);
				}

				if (runParams.appdata.Length > 0)
				{
					if (!BRIDENIAShell.AppData.OpenAppData(runParams.appdata, runParams))
					{
						return false;
					}
				}





				if (runParams.AlwaysDemo)
				{
					TWTX.AlwaysRunInDemoMode();
				}

				SetBRIDENIAShellInfo.SetRunMode(true);


				m_ConfigMode = runParams.config;

				SetBRIDENIAShellInfo.SetConfigMode(m_ConfigMode);


				// A new entry point replaces any earlier one, so the cached shell object is
				// cleared. SetEvents(this) routes the native callbacks to the
				// IDotNetEntryPoint_Events methods below.
				m_BRIDENIAShelXEntryPoint = new CDotNetEntryPoint();
				m_CachedBRIDENIAShellObject = null;
				m_BRIDENIAShelXEntryPoint.SetEvents(this);


				m_BRIDENIAShel3EntryPoint = new TWTShel3ForDotNet.DotNetEntryPoint();
 
				if (runParams.DebugMode)
				{
					m_BRIDENIAShel3EntryPoint.ForceDebugMode(runParams.DebugPassword);
				}
				m_RDRParam = runParams.RDRParam;
				m_RDRCaption = runParams.RDRCaption;
				m_BRIDENIAShel3EntryPoint.RDRParam = runParams.RDRParam;
				m_BRIDENIAShel3EntryPoint.RDRCaption = runParams.RDRCaption;
				// A config run marks the entry point as .NET config; otherwise the two run-shell
				// config flags are copied from the parameters.
				if (runParams.config)
				{
					m_BRIDENIAShel3EntryPoint.IsDotNetConfig = true;
				}
				else
				{
					m_BRIDENIAShel3EntryPoint.ConfigInRunShellMode = runParams.config_inrunshellmode;
					m_BRIDENIAShel3EntryPoint.ConfigInRunShellModeView = runParams.config_inrunshellmode_view;
				}




				if (!isATSModuleDotNet)
				{
					// If a "$Prerelease" marker file exists next to the module, the advanced log
					// is activated and shows the file name in a direct-HTML message.
					String preReleaseFile = runParams.ATSModule + ".$Prerelease";

					FileInfo preReleaseFileInfo = new FileInfo(runParams.ATSModule + ".$Prerelease");

					if (preReleaseFileInfo.Exists)
					{
						VelriRenLog.Advanced.Activate();
						VelriRenLog.Advanced.AddMsg("<strong style=\"background-color: Red; font-size: 20pt;'\">%1</strong>", BRIDENIALogMsgTypes.LOG_MESSAGE, BRIDENIALogMsgFlags.LOG_MSG_DIRECTHTML_FLAG, preReleaseFile);
					}

					if (!m_VB6Run)
					{
						m_extSetup = new ExtSetup();
						// Any result other than Run_Ok stops startup.
						if (m_extSetup.Run(runParams.ATSModule) != ExtSetup.RunResults.Run_Ok)
						{
							return false;
						}
					}

				}


				m_mainFrameWnd = new BRIDENIAMainForm();

				// Reading Handle creates each window handle if needed. The native side receives
				// the main form and its three panels as integer handles.
				m_BRIDENIAShelXEntryPoint.SetMainFormHWnd((int)m_mainFrameWnd.Handle, (int)m_mainFrameWnd.panelDisplayRoot.Handle, (int)m_mainFrameWnd.panelDisplay.Handle, (int)m_mainFrameWnd.panelControlsHost.Handle);






				// Assemblies are tracked for the current application domain; this collection is
				// used later by the LoadAssembly and InitializeAssemblies callbacks.
				m_AssembliesCollection = new BRIDENIAShellAssembliesCollection(AppDomain.CurrentDomain);



				// The start event name and the shell executable window must be set before
				// RunStandaloneShell uses them.
				m_BRIDENIAShel3EntryPoint.StartEvnetName = runParams._StartEventName;
				m_BRIDENIAShel3EntryPoint.hWndTWTShellExe = runParams._hWndBRIDENIAShellExe;
				m_BRIDENIAShel3EntryPoint.RunStandaloneShell(runParams._SplashScreen);






				// Link objects and app data need the shell object, which is available only from
				// this point on.
				if (appLinkObjMode.Length > 0 || runParams.linkobj.Length > 0)
				{
					if (linkobj == null)
					{
						return false;
					}

					linkobj.ProcessSetTextParamForDoLinkInNewProcess();

					BRIDENIAShellObject.SetBeginShellLinkObject(linkobj.NativeObject);
					TWTReportImpl.SetLinkobjLogin(linkobjLogin);
				}


				if (runParams.appdata.Length > 0)
				{
					BRIDENIAShellObject.SetBeginShellAppDataFlag();
					// App data without a reader logs in anonymously; otherwise the reader's login
					// is used.
					if (BRIDENIAShell.AppData.Reader == null)
					{
						TWTReportImpl.SetLinkobjLogin(BRIDENIAReport.LoginInfo.AnonymousLogin);
					}
					else
					{
						TWTReportImpl.SetLinkobjLogin(BRIDENIAShell.AppData.Reader.Login);
					}
				}

				// SetEPIdle returns the address of the native idle function; zero means none is
				// available, and startup stops.
				IntPtr ptr_IdleProc = (IntPtr)m_BRIDENIAShelXEntryPoint.SetEPIdle(m_BRIDENIAShel3EntryPoint);
				if (ptr_IdleProc == IntPtr.Zero)
				{
					return false;
				}

				m_idleProc = (IdleProc_t)Marshal.GetDelegateForFunctionPointer(ptr_IdleProc, typeof(IdleProc_t));

				// VB6 runs start the module with the debug form; all other runs use RunModule.
				// Either returning false stops startup.
				if (m_VB6Run)
				{
					if (!m_BRIDENIAShel3EntryPoint.VB6RunModule(runParams._VB6RunDebugForm, runParams.ATSModule))
					{
						return false;
					}
				}
				else
				{
					if (!m_BRIDENIAShel3EntryPoint.RunModule(runParams.ATSModule))
					{
						return false;
					}
				}


				// Only now, after the module has run, is the invisible main frame hidden and
				// disabled.
				if (TWTX.IsInvisibleMainFrameMode())
				{
					m_mainFrameWnd.Visible = false;
					m_mainFrameWnd.Enabled = false;

				}

				using (LoboSourceLock loboLock = DefaultLoboManager.Instance.LockSource("twtshell"))
				{
					loboLock.Unlock();
				}
				m_ModuleRunMode = true;


				// The app-data load event is raised last, after the module is running; a false
				// result fails startup.
				if (BRIDENIAShell.AppData.AppDataMode)
				{
					if (!BRIDENIAShell.AppData.RaiseLoadAppData())
					{
						return false;
					}
				}


				return true;

			}
			catch (Exception e)
			{
				// Run and config mode are reset before the process is killed or Run_Done is
				// called.
				SetBRIDENIAShellInfo.SetRunMode(false);
				SetBRIDENIAShellInfo.SetConfigMode(false);
				LogManager.LogException(e);
				if (!m_VB6Run)
				{
					Process.GetCurrentProcess().Kill();
				}
				else
				{
					Run_Done();
				}
				return false;
			}
		}


		/// <summary>
		/// Calls the native idle function once. A nonzero result pumps pending window messages and
		/// returns true so Run keeps looping; zero ends the loop.
		/// </summary>
		public override bool Run_Idle()
		{
			int Idle_return;
			try
			{

				Idle_return = m_idleProc();

				if (Idle_return != 0)
				{
					System.Windows.Forms.Application.DoEvents();

					return true;
				}
				else
				{
					return false;
				}


			}
			catch (Exception e)
			{
				LogManager.LogException(e);

				if (!m_VB6Run)
				{
					Process.GetCurrentProcess().Kill();
				}
				else
				{
					Run_Done();
				}
				return false;
			}

		}



		/// <summary>
		/// Returns immediately unless this is the active instance. This makes a second call
		/// harmless: in a VB6 failure, the catch calls Run_Done and Run then calls it again.
		/// </summary>
		public override void Run_Done()
		{
			if (m_Instance != this)
			{
				return;
			}

			try
			{
				SetBRIDENIAShellInfo.SetRunMode(false);
				SetBRIDENIAShellInfo.SetConfigMode(false);


				// The app-data reader is closed and the module stopped before COM libraries are
				// freed and assemblies disposed.
				BRIDENIAShell.AppData.CloseReader();

	

				if (m_ModuleRunMode)
				{
					m_BRIDENIAShel3EntryPoint.StopModule();
				}


				Win32.Ole32.Call_CoFreeUnusedLibraries_100_times();



				if (m_AssembliesCollection != null)
				{
					m_AssembliesCollection.Dispose();
				}




				if (m_extSetup != null)
				{
					m_extSetup.Dispose();
					m_extSetup = null;
				}


				if (m_mainFrameWnd != null)
				{
					m_mainFrameWnd.Dispose();
				}

				// Detaching the idle procedure and the event sink stops the native side from
				// calling into disposed objects.
				if (m_BRIDENIAShelXEntryPoint != null)
				{
					m_BRIDENIAShelXEntryPoint.SetEPIdle(null);
					m_BRIDENIAShelXEntryPoint.SetEvents(null);
				}

				DB.ReportsDBManager.DoneInstance();

				WebReport.DoneInstance();



				// Cleared last, so it is not cleared if a step above throws in a non-VB6 run,
				// where the process is killed anyway. The VB6 branch of the catch clears it.
				m_Instance = null;
			}
			catch (Exception e)
			{
				LogManager.LogException(e);
				if (!m_VB6Run)
				{
					Process.GetCurrentProcess().Kill();
				}
				else
				{
					m_Instance = null;
				}
			}
		}



		/// <summary>
		/// With an invisible main frame, one modal form is shown and then the session ends;
		/// otherwise the native idle loop runs until it reports completion. Run_Done follows in
		/// every case.
		/// </summary>
		public override void Run(RunParams_t runParams)
		{
			if (!Run_Init(runParams))
			{
				Run_Done();
				return;
			}



			if (TWTX.IsInvisibleMainFrameMode())
			{


				try
				{
					// Three cases in order: an executable form supplied by the caller, a report
					// file, or an app-mode form asked for through the GetAppModeModalForm event.
					// No handler supplying a form raises an error, which is only logged.
					if (runParams._BRIDENIAShellEXEForm != null)
					{
						CSplashScreen.SafeDoneSplashScreen(runParams._SplashScreen);

						BRIDENIAShell.AppMode = true;
						BRIDENIAShell.AppModeModalForm = runParams._BRIDENIAShellEXEForm;
						try
						{
							runParams._BRIDENIAShellEXEForm.ShowDialog();
						}
						finally
						{
							// The modal form is disposed and cleared even when ShowDialog throws.
							BRIDENIAShell.AppModeModalForm.Dispose();
							BRIDENIAShell.AppModeModalForm = null;
						}
					}
					else if (runParams.twtreport.Length > 0)
					{
						BRIDENIAReportViewerApp.ShowReportDialog(runParams.twtreport, runParams._SplashScreen);
					}
					else if (BRIDENIAShell.AppMode)
					{
						BRIDENIAShell.GetAppModeModalFormArgs args = new BRIDENIAShell.GetAppModeModalFormArgs();
						args.Form = null;
						BRIDENIAShell.RaiseGetAppModeModalForm(args);

						CSplashScreen.SafeDoneSplashScreen(runParams._SplashScreen);

						if (args.Form != null)
						{
							BRIDENIAShell.AppModeModalForm = args.Form;
							try
							{
								BRIDENIAShell.AppModeModalForm.ShowDialog();
							}
							finally
							{
								BRIDENIAShell.AppModeModalForm.Dispose();
								BRIDENIAShell.AppModeModalForm = null;
							}
						}
						else
						{
							throw new InvalidOperationException(VelriRenLog.Advanced.GetMsgText("GetAppModeModalFormNotHandled"));
						}
					}
				}
				catch (Exception e)
				{
					// Exceptions from the modal phase are logged but not rethrown, so Run_Done
					// below still runs.
					LogManager.LogException(e);
				}






				Run_Done();
				return;
			}


			while (Run_Idle())
			{
			}





			Run_Done();
		}



        #region IDotNetEntryPoint_Events

        /// <summary>
        /// True enables themes for both the client and non-client areas; false keeps only the
        /// non-client area. The main form is refreshed only when the state actually changes.
        /// </summary>
        void IDotNetEntryPoint_Events.EnableVisualThemes(bool Enabled)
        {
            Application.EnableVisualStyles();

            System.Windows.Forms.VisualStyles.VisualStyleState newVisualStyleState;

            if (Enabled == true)
            {
                newVisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.ClientAndNonClientAreasEnabled;
            }
            else
            {
                newVisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.NonClientAreaEnabled;
            }


            if (Application.VisualStyleState != newVisualStyleState)
            {
                Application.VisualStyleState = newVisualStyleState;

                if (MainForm != null)
                {
                    MainForm.Refresh();
                }
            }



        }

        void IDotNetEntryPoint_Events.ShowMainForm(bool bShow)
        {
            m_mainFrameWnd.Visible = bShow;
        }

        void IDotNetEntryPoint_Events.SetMainFormWindowState(int WindowState)
        {
            // The native integer maps directly onto FormWindowState: 0 Normal, 1 Minimized, 2
            // Maximized.
            m_mainFrameWnd.WindowState = (System.Windows.Forms.FormWindowState)WindowState;
        }

        void IDotNetEntryPoint_Events.DisposeAssemblies()
        {
            m_AssembliesCollection.Dispose();
        }

        /// <summary>
        /// outStartView is overwritten only when initialization succeeds, the run is in config mode
        /// and a last report job exists; otherwise the caller's value stays.
        /// </summary>
        bool IDotNetEntryPoint_Events.InitializeAssemblies(ref string outStartView)
        {
            string lastReportJob;
            bool result = m_AssembliesCollection.InitializeAssemblies( out lastReportJob);

            if (result && ConfigMode)
            {
                if (lastReportJob != null)
                {
                    outStartView = lastReportJob;
                }
            }
            return result;
        }

        bool IDotNetEntryPoint_Events.LoadAssembly(string AssemblyFolder)
        {
            // The rooted prefix is stripped and the rest is used as is. For example,
            // "**TWTSHEL3.DLL:LoadOnStart/rooted/X:\lib" becomes "X:\lib". Any other folder is
            // resolved against MainATSPath through GoUpPath.
            if (AssemblyFolder.StartsWith(@"**TWTSHEL3.DLL:LoadOnStart/rooted/", StringComparison.InvariantCultureIgnoreCase))
            {
                AssemblyFolder = AssemblyFolder.Substring(@"**TWTSHEL3.DLL:LoadOnStart/rooted/".Length);
            }
            else
            {
                AssemblyFolder = BRIDENIAShell.Utility.GoUpPath(BRIDENIAShell.MainATSPath, AssemblyFolder);
            }

            VelriRenLog.Message("ASMLOAD_Begin", AssemblyFolder);
            bool result;
            using (new LogLevel())
            {
                result = m_AssembliesCollection.LoadAssembly(AssemblyFolder);
            }
            return result;
        }

        /// <summary>
        /// Returns false only when even the error display fails. A page that is not handled, or
        /// that fails to begin, is logged, and the active page is deactivated in favour of the
        /// error control.
        /// </summary>
        bool IDotNetEntryPoint_Events.BeginDotNetPage(DotNetPageControlFlags_t flags, string page_name, string page_tag, IStream text_stream)
        {
            ComStream comStream = null;
            try
            {
                // The native stream is wrapped only when one is supplied, and the wrapper is
                // disposed in the finally block after handlers and the main form have used it.
                if (text_stream != null)
                {
                    System.Runtime.InteropServices.ComTypes.IStream ipStream = text_stream;
                    comStream = new ComStream(ref ipStream);
                }

                BeginPageArgs args = new BeginPageArgs((flags & DotNetPageControlFlags_t.DotNetPage_Reload) != 0, page_name, page_tag, comStream);
                BRIDENIAShell.RaiseBeginPage(args);
                if (!args.Handled)
                {
                    throw new InvalidOperationException(VelriRenLog.Advanced.GetMsgText("BeginPageNotHandled", page_name, page_tag));
                }
                MainForm.BeginDotNetPage(args);
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                try
                {
                    if (MainForm.ActivePageControl != null)
                    {
                        MainForm.DeactivatePageControl(MainForm.ActivePageControl);
                    }
                    MainForm.DisplayErrorCtrl();
                }
                catch (Exception e2)
                {
                    LogManager.LogException(e2);
                    return false;
                }
            }
            finally
            {
                if (comStream != null)
                {
                    comStream.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// The main form ends the page before handlers hear about it. The controls host panel is
        /// hidden even when an exception is rethrown.
        /// </summary>
        void IDotNetEntryPoint_Events.EndDotNetPage(DotNetPageControlFlags_t flags)
        {
            try
            {
                EndPageArgs args = new EndPageArgs((flags & DotNetPageControlFlags_t.DotNetPage_Reload) != 0, (flags & DotNetPageControlFlags_t.DotNetPage_KillPage) != 0);
                MainForm.EndDotNetPage(args);
                BRIDENIAShell.RaiseEndPage(args);
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
            finally
            {
                MainForm.panelControlsHost.Visible = false;
            }
        }

        /// <summary>
        /// In app-data mode the title label and close button bits are cleared. For example,
        /// ShowTitleLabel|ShowCloseButton|X becomes just X.
        /// </summary>
        private int ProcessFinalFlags(ref BRIDENIAShell.FinalFlags_t FinalFlags)
        {
            if (BRIDENIAShell.AppData.AppDataMode)
            {
                FinalFlags &= ~BRIDENIAShell.FinalFlags_t.FinalFlags_ShowTitleLabel;
                FinalFlags &= ~BRIDENIAShell.FinalFlags_t.FinalFlags_ShowCloseButton;
            }


            return (int)FinalFlags;
        }

        /// <summary>
        /// Handlers may change both the flags and the statistics by reference. The possibly changed
        /// flags are then masked and written back to the native caller.
        /// </summary>
        void IDotNetEntryPoint_Events.Final(ref int FinalFlags_int, ref object FinalReportStatistics)
        {
            try
            {
                BRIDENIAShell.FinalFlags_t FinalFlags = (BRIDENIAShell.FinalFlags_t)FinalFlags_int;

                BRIDENIAShell.RaiseFinal(ref FinalFlags, ref FinalReportStatistics);

                FinalFlags_int = ProcessFinalFlags(ref FinalFlags);


            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
            finally
            {

                MainForm.panelControlsHost.Visible = false;
            }
        }

        void IDotNetEntryPoint_Events.LiveFinal(ref int FinalFlags_int, ref object FinalReportStatistics)
        {
            try
            {
                BRIDENIAShell.FinalFlags_t FinalFlags = (BRIDENIAShell.FinalFlags_t)FinalFlags_int;

                BRIDENIAShell.RaiseLiveFinal(ref FinalFlags, ref FinalReportStatistics);

                FinalFlags_int = ProcessFinalFlags(ref FinalFlags);
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
            finally
            {

                MainForm.panelControlsHost.Visible = false;
            }
        }

        void IDotNetEntryPoint_Events.BeforePreviewKeyMsg(ref short KeyCode, short Shift, bool KeyDown, bool MainFrameIsActive, out bool disableStdKbdProcess)
        {
            // Defaults to false so that standard keyboard processing continues when there is no
            // main form.
            disableStdKbdProcess = false;

            if (MainForm != null)
            {
                try
                {
                    disableStdKbdProcess = MainForm.BeforePreviewKeyMsg(ref KeyCode, ref Shift, KeyDown, MainFrameIsActive);
                }
                catch (Exception e)
                {
                    LogManager.LogException(e);
                    throw;
                }
            }
        }

        void IDotNetEntryPoint_Events.PreviewKeyMsg(ref short KeyCode, short Shift, bool KeyDown, bool MainFrameIsActive)
        {
            if (MainForm != null)
            {
                try
                {
                    MainForm.PreviewKeyMsg(ref KeyCode, ref Shift, KeyDown, MainFrameIsActive);
                }
                catch (Exception e)
                {
                    LogManager.LogException(e);
                    throw;
                }
            }
        }

        void IDotNetEntryPoint_Events.AfterTimer()
        {
            try
            {
                BRIDENIAShell.Time.RaiseAfterTimer();
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
        }

        void IDotNetEntryPoint_Events.Timer(double Time, double InternalTime, uint flags)
        {
            try
            {
                // The native flag word is passed through unchanged as TimerFlags.
                BRIDENIAShell.Time.RaiseTimer(Time, InternalTime, (BRIDENIAShell.Time.TimerFlags)flags);
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
        }

        void IDotNetEntryPoint_Events.TimeLockChanged(bool bLock)
        {
            try
            {
                BRIDENIAShell.Time.RaiseTimeLockChanged(bLock);
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
        }

        object IDotNetEntryPoint_Events.GetWebBrowserExternal(string externalName)
        {
            try
            {
                return BRIDENIAShell.RaiseGetWebBrowserExternal(externalName);
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
        }


        /// <summary>
        /// The events object produced by PhoenixManager is returned to the native caller through
        /// the ref parameter.
        /// </summary>
        void IDotNetEntryPoint_Events.RunPhoenix(bool licstate, string PhoenixIni, Phoenix_Support support, ref IPhoenix_Events events)
        {
            try
            {
                VelriRen.Private.Phoenix_ns.PhoenixManager.RunPhoenix(licstate, PhoenixIni, support, out events);

            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
        }


        void IDotNetEntryPoint_Events.DebugMode(bool DebugMode)
        {
            try
            {
                VelriRen.BRIDENIAShell.Spy.RaiseDebugModeChanged(DebugMode);
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
        }

        void IDotNetEntryPoint_Events.SpyMode(bool SpyMode)
        {
            try
            {
                VelriRen.BRIDENIAShell.Spy.RaiseSpyModeChanged(SpyMode);
            }
            catch (Exception e)
            {
                LogManager.LogException(e);
                throw;
            }
        }

        void IDotNetEntryPoint_Events.Run_BRIDENIAShell_Navigator()
        {
            VelriRenLog.Message("BRIDENIAShellNavigator_Load");

            using (new LogLevel())
            {
                m_AssembliesCollection.Load_BRIDENIAShell_Navigator_Assembly();
            }
        }




        /// <summary>
        /// Returns false when there is no main form; otherwise it returns the main form's answer.
        /// </summary>
        bool IDotNetEntryPoint_Events.ReloadPage()
        {
            bool result;

            if (MainForm != null)
            {
                try
                {
                    result = MainForm.OnReloadPage();
                }
                catch (Exception e)
                {
                    LogManager.LogException(e);
                    result = true;
                    // We don't want navigation to be cancelled if something goes south here.
                }
            }
            else
            {
                return false;
            }

            return result;
        }


        /// <summary>
        /// Always returns false.
        /// </summary>
        bool IDotNetEntryPoint_Events.Spy()
        {
            return false;
        }

        /// <summary>
        /// Runs only when CanRaiseGlobalPreviewKeyForAll allows it for this key direction. If a
        /// handler marks the key handled, KeyCode is set to 0 for the native caller.
        /// </summary>
        void IDotNetEntryPoint_Events.PreviewKeyMsgForAll(ref short KeyCode, short Shift, bool KeyDown, bool MainFrameIsActive, int hWnd, int msg, int wParam, int lParam)
        {
            if (BRIDENIAShell.Keyboard.CanRaiseGlobalPreviewKeyForAll(KeyDown))
            {

                try
                {
                    System.Windows.Forms.KeyEventArgs args = BRIDENIAShell.Keyboard.KeyEventArgsFromWin32KeyCodeAndShift(KeyCode, Shift);
                    BRIDENIAShell.Keyboard.RaiseGlobalPreviewKeyForAll(KeyDown, args, Message.Create(new IntPtr(hWnd), msg, new IntPtr(wParam), new IntPtr(lParam)));
                    if (args.Handled)
                    {
                        KeyCode = 0;
                    }
                }
                catch (Exception e)
                {
                    LogManager.LogException(e);
                    throw;
                }
            }
        }

        void IDotNetEntryPoint_Events.QueryCloseShell(ref int flags)
        {

            BRIDENIAShell.FireQueryCloseShell(ref flags);
        }

        void IDotNetEntryPoint_Events.PreviewReportMsg(bool ReportMsgsIsEnabled, short msgType, string msgCaption, string msgMoreInfo, int flags, ref bool cancel)
        {
            // Overwrites any incoming cancel value with the handlers' result.
            cancel = BRIDENIAReport.RaisePreviewReportMsg(ReportMsgsIsEnabled, msgType, msgCaption, msgMoreInfo, flags);
        }

        void IDotNetEntryPoint_Events.ViewCustomStuff(string viewName, string stuffName, ViewStuffer stuffer, ref bool handled)
        {
            try
            {
                handled = BRIDENIAShell.LegacyATSNavigator.RaiseViewCustomStuff(viewName, stuffName, stuffer);
            }
            finally
            {
                // The stuffer COM object is released even if a handler throws, so handlers cannot
                // use it after they return.
                if (stuffer != null && Marshal.IsComObject(stuffer)) Marshal.FinalReleaseComObject(stuffer);
            }
        }


        /// <summary>
        /// Legacy report actions are forwarded unchanged; the Str and Obj variants differ only in
        /// their return type.
        /// </summary>
        int IDotNetEntryPoint_Events.LegacyReportDispatch(int actionId, int l1, int l2, int l3, string s1, string s2, string s3)
        {
            return TWTReportImpl.LegacyReportDispatch(actionId, l1, l2, l3, s1, s2, s3);
        }

        string IDotNetEntryPoint_Events.LegacyReportDispatchStr(int actionId, int l1, int l2, int l3, string s1, string s2, string s3)
        {
            return TWTReportImpl.LegacyReportDispatchStr(actionId, l1, l2, l3, s1, s2, s3);
        }

        object IDotNetEntryPoint_Events.LegacyReportDispatchObj(int actionId, int l1, int l2, int l3, string s1, string s2, string s3)
        {
            return TWTReportImpl.LegacyReportDispatchObj(actionId, l1, l2, l3, s1, s2, s3);
        }



        void IDotNetEntryPoint_Events.DestroyPage()
        {
            // Page destruction is skipped when BRIDENIAShell has no main form.
            if (BRIDENIAShell.MainForm != null)
            {
                BRIDENIAShell.MainForm.OnDestroyPage();
            }
        }

        int IDotNetEntryPoint_Events.WebATSReportDispath(int actionId, int l1, int l2, int l3, string s1, string s2, string s3)
        {

            // WebATS report actions are forwarded unchanged to WebReport, which Run_Done shuts
            // down.
            return WebReport.WebATSReportDispath(actionId, l1, l2, l3, s1, s2, s3);
        }

        #endregion






    }	
}
