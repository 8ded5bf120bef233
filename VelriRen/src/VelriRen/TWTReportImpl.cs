using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Text;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;

using VelriRen.Private.WebATS;

namespace VelriRen {
	/// <summary>
	/// Holds one recorded work session as a packed report file in the temp folder. Only one
	/// instance is published through ActiveReport at a time. The report counts as disposed once
	/// _loboManager is null.
	/// </summary>
	sealed class TWTReportImpl {
		#region Constants
			internal const string c_StdPath = "twtreport$msg";
			internal const string c_StdTopPath = "twtreport$topmsg";
			internal const string c_StdCSS = "twtreport$css";
			internal const string c_StdTopCSS = "twtreport$topcss";
			internal const string c_StdHead = "twtreport$head";
			internal const string c_StdTopHead = "twtreport$tophead";
		#endregion Constants

		#region Nested reports

		string _currentNestedReport = null;
		int _nextNestedReportNum = 1;
		List<string> _nestedReports = new List<string>();
		internal string BeginNestedReport(string caption, string hyperlinkText, BRIDENIAReport.HeaderFlags headerFlags) {
			if (IsDisposed)
				return String.Empty;

			// Each nested report gets a suffix such as "-nest1" or "-nest2" that is appended to
			// every path it writes. The counter advances before any write, so a suffix is never
			// reused even if a later write fails.
			string nest = "-nest" + _nextNestedReportNum.ToString();
			_nextNestedReportNum++;

			WriteStringToReport(DateTime.Now.ToString(CultureInfo.InvariantCulture), "twtreport$/date" + nest, BRIDENIAReport.WriteToReport_flags.none);

			// Captions are stored with a one-letter prefix: "h" for HTML and "t" for plain text.
			// For example, "Step 1" with the HTML flag is stored as "hStep 1". The HTML flag is
			// then cleared, so header_flags only carries the Caption bit.
			if (caption != null && caption.Length > 0) {
				headerFlags |= BRIDENIAReport.HeaderFlags.Caption;
				if ((headerFlags).HasFlag(BRIDENIAReport.HeaderFlags.NestedReportCaptionIsHtml)) {
					headerFlags &= ~BRIDENIAReport.HeaderFlags.NestedReportCaptionIsHtml;
					caption = "h" + caption;
				} else {
					caption = "t" + caption;
				}
				WriteStringToReport(caption, "twtreport$/caption" + nest, BRIDENIAReport.WriteToReport_flags.none);
			} else {
				// With no caption, both caption bits are cleared so the saved header_flags never
				// claims a caption that was not written.
				headerFlags &= ~(BRIDENIAReport.HeaderFlags.Caption);
				headerFlags &= ~(BRIDENIAReport.HeaderFlags.NestedReportCaptionIsHtml);
			}

			// The hyperlink HTML bit is turned into the message's html flag and removed from the
			// header flags before they are saved.
			bool isHtml = (headerFlags).HasFlag(BRIDENIAReport.HeaderFlags.NestedReportHyperlinkTextIsHtml);
			if (isHtml)
				headerFlags &= ~(BRIDENIAReport.HeaderFlags.NestedReportHyperlinkTextIsHtml);
			WriteMsgToReport(BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_NestedReport, hyperlinkText, nest, isHtml ? BRIDENIAReport.BRIDENIAMsgToReportFlags.html : BRIDENIAReport.BRIDENIAMsgToReportFlags.none);

			SaveFlags(headerFlags, nest);

			// Any failed write above calls KillReport, so the report may already be disposed here.
			// In that case the suffix is returned but not pushed, which keeps the stack empty on a
			// dead report.
			if (IsDisposed)
				return nest;
			// Nested reports form a stack. Messages go to the innermost one until EndNestedReport
			// pops it.
			_nestedReports.Add(nest);
			_currentNestedReport = nest;

			return nest;
		}

		/// <summary>
		/// Pops the innermost nested report and makes its parent current, or the top level when the
		/// stack becomes empty. It does nothing when no nested report is open.
		/// </summary>
		internal void EndNestedReport() {
			if (IsDisposed || _nestedReports.Count == 0)
				return;

			//Set final stat that includes nested report;
			WriteStringToReport(String.Empty, "twtreport$\\finalStat" + _currentNestedReport, BRIDENIAReport.WriteToReport_flags.none);

			// The finalStat entry must be written before the pop, because its path uses the suffix
			// of the report being closed.
			_nestedReports.RemoveAt(_nestedReports.Count - 1);
			if (_nestedReports.Count == 0) {
				_currentNestedReport = null;
				return;
			}

			_currentNestedReport = _nestedReports[_nestedReports.Count - 1];
		}

		#endregion Nested reports
		#region Legacy functions

		//Legacy
		//Dernier retrouve a Twtshell_bas.ActiveReport
		private enum LegacyReportDispatch_ActionId {
			/// <summary>
			/// Crée un rapport. L1, L2 et L3 sont ignorés et peuvent étre à 0.
			/// </summary>
			/// <param name="caption">Caption du rapport</param>
			/// <param name="module">Module du rapport</param>
			/// <returns>
			/// <param name="-1"> L'utilisateur n'a pas accepté (Annuler) la connexion.</param>
			/// <param name="0"> Erreur de création du rapport, le message d'erreur devrait avoir été générer.</param>
			/// <param name="1"> Le rapport a été crée correctement.</param>
			/// </returns>
			CreateReport = 1,

			/// <summary>
			/// Appelle les extensions afin qu'elle puissent donner un rapport ou une connexion par défaut. Elle crée le rapport seulement s'il n'a pas été crée par une des extensions. Elle appelle la fonction login seulement si elle n'est pas désactivé par les extensions.
			/// </summary>
			/// <param name="L1">Si différent de O, désactive le rapport</param>
			/// <param name="L2">Si différent de O, désactive le login</param>
			/// <param name="Ls">Les flags qui sont passés aux extensions, copié dans le report$/header_flags</param>
			/// <param name="S1">Caption du rapport</param>
			/// <param name="S2">Module du rapport</param>
			/// <returns>
			/// <param name="-1">L'utilisateur n'a pas accepté (Annuler) la connexion.</param>
			/// <param name="0">Erreur de création du rapport, le message d'erreur devrait avoir été générer.</param>
			/// <param name="1">Le rapport a été crée correctement.</param>
			/// <param name="2">Annule le rapport (et la connexion).</param>
			/// </returns>
			AskExtensionsAboutReportAndUserLogin = 2,

			/// <summary>
			/// Retourne une valeur booléenne indiquant si un rapport est actif (-1) ou pas (0)
			/// </summary>
			ReportIsAvailable = 3,

			/// <summary>
			/// Ajoute un message au rapport
			/// </summary>
			/// <param name="L1">Le type de message: 0=MSG ou 1=ERROR</param>
			/// <param name="L2">On ignore ce paramètre et passe 0</param>
			/// <param name="L3">On ignore ce paramètre et passe 0</param>
			/// <param name="S1">Caption du message</param>
			/// <param name="S2">Le message lui même</param>
			/// <returns>
			/// <param name="0">Erreur non support, ne devrait jamais retourner ça.</param>
			/// </returns>
			AddMsgToReport = 4,

			/// <summary>
			/// Termine un rapport
			/// </summary>
			/// <param name="S1">Final Stat</param>
			/// <returns>
			/// <param name="0">Erreur non support, ne devrait jamais retourner ça.</param>
			/// </returns>
			DoneReport = 5,

			/// <summary>
			/// Kill le rapport court courrant
			/// </summary>
			/// <returns>
			/// <param name="0">Erreur non support, ne devrait jamais retourner ça.</param>
			/// </returns>
			KillReport = 6,

			/// <summary>
			/// Affiche un rapport
			/// </summary>
			/// <param name="L1">les flags, normalement 0, mais je les documente seulement pour le principe. J'ignore leurs utilites</param>
			/// <param name="S1">
			/// Les arguments envoyé à ExtensionToCall() si c'est L1==2
			/// </param>
			/// <returns>
			/// <param name="0">Erreur non support, ne devrait jamais retourner ça.</param>
			/// </returns>
			ShowReport = 7,

			/// <summary>
			/// Affiche le rapport final -> seulement si le rapport n'est pas désactivé par des extensions
			/// </summary>
			/// <param name="L1">Si différent de O, activer les confirmations d'enregistrement du rapport avant le close</param>
			/// <returns>
			/// <param name="0">Erreur non support, ne devrait jamais retourner ça.</param>
			/// </returns>
			ShowFinalReport = 8,

			/// <summary>
			/// Télécharger un rapport sur le WebATS, seulement si le rapport n'est pas désactivé par des extensions.
			/// </summary>
			/// <param name="L1">
			/// Forcer l'envoi
			/// </param>
			WebATSUploadTWTReport = 9,

			/// <summary>
			/// Retourna l'object COM du rapport courant. Possiblement null.
			/// </summary>
			GetReportAPI = 101
		} //enum LegacyReportDispatch_ActionId


		/// <summary>
		/// Returns 1 if a report already exists, or once one is created. Returns 0 on failure,
		/// after killing any partly set report and logging a critical error.
		/// </summary>
		private static int LegacyReportDispatch_CreateReport(string caption, string module) {
			if (TWTReportImpl.ActiveReport != null)
				return 1;

			try {
				//Create report
				TWTReportImpl.ActiveReport = new TWTReportImpl(caption, module, DateTime.Now);
				return 1;
			} catch (Exception exp) {
				if (TWTReportImpl.ActiveReport != null)
					TWTReportImpl.ActiveReport.KillReport();
				LogManager.LogException(exp, LogManager.LogExceptionFlags.Critical);
				LogManager.VelriRenLog.CriticalError("REPORT_CreateERR", exp.Message);
				return 0;
			}
		} //LegacyReportDispatch_CreateReport

		static BRIDENIAReport.LoginInfo _linkobjLogin = null;
		internal static void SetLinkobjLogin(BRIDENIAReport.LoginInfo login) {
			_linkobjLogin = login;
		}

		/// <summary>
		/// Returns 1 on success. If the login cannot be written, the report is killed and 2 is
		/// returned, which callers pass on as "cancel report".
		/// </summary>
		private static int TrySaveLogin() {
			try {
				ActiveReport.SaveLogin();
			}
			catch (Exception exp) {
				//We are a report createed by the extension. This is not normal, we don't want to became zombie
				if (TWTReportImpl.ActiveReport != null)
					TWTReportImpl.ActiveReport.KillReport();
				LogManager.LogException(exp);
				return 2;
			}

			return 1;
		} //TrySaveLogin

		/// <summary>
		/// Return codes follow the legacy contract: -1 means the user cancelled the login, 0 means
		/// an error, 1 means success and 2 means the report was cancelled. The order matters: the
		/// one-shot linked login, then the forced web login, then the extensions, then report
		/// creation, then the login, and the header flags last.
		/// </summary>
		private static int LegacyReportDispatch_AskExtensionsAboutReportAndUserLogin(bool disableReport, bool disableLogin, BRIDENIAReport.HeaderFlags headerFlags, string caption, string module) {
			//-- Linkobj Login
			BRIDENIAReport.LoginInfo linkobjLogin = null;
			// The linked login is used once and then cleared, so a later call falls back to the
			// normal login flow.
			if (_linkobjLogin != null) {
				linkobjLogin = _linkobjLogin;
				_linkobjLogin = null;
			}

			//-- WebATS Login

			string webReportForceLoginAnonInfo = null;
			// The forced web login is shown only when no linked login was supplied. Cancelling it
			// returns -1 before the extensions are asked.
			if (VelriRen.Private.WebATS.WebReport.ForceLogin && linkobjLogin == null) {
				linkobjLogin = VelriRen.Private.DB.frmLogin.DisplayLogin(BRIDENIAShell.MainFormOrAppModeForm, VelriRen.Private.DB.frmLogin.LoginReason.WebReportForceLogin, true, out webReportForceLoginAnonInfo);
				if (linkobjLogin == null)
					return -1;
				VelriRen.Private.WebATS.WebReport.OnForcedLogin(linkobjLogin, webReportForceLoginAnonInfo);
			}

			//-- Extensions
			// Ask Extensions
			BRIDENIAReport.FireAskAboutReport(ref disableReport, ref disableLogin, ref headerFlags);
			// An extension may disable the report. Any existing report is killed so no report
			// outlives the cancelled session.
			if (disableReport) {
				if (TWTReportImpl.ActiveReport != null)
					TWTReportImpl.ActiveReport.KillReport();
				return 2;
			}

			//Extension can switch to a report that make us create something we dont want
			int r;
			// Extensions may have set up a report themselves. A new one is created only when they
			// did not.
			if (TWTReportImpl.ActiveReport == null) {
				r = LegacyReportDispatch_CreateReport(caption, module);
				if (r != 1)
					return r;
			}

			//If a report was set by extensions...

			if (linkobjLogin != null) {
				//linkobjLogin set the login and overrided its login
				disableLogin = true;

				// A supplied login replaces the normal login dialog, and it is written into the
				// report right away.
				if (TWTReportImpl.ActiveReport != null) {
					TWTReportImpl.ActiveReport.SetLogin(linkobjLogin, webReportForceLoginAnonInfo);

					r = TrySaveLogin();
					if (r != 1)
						return r;
				}
			}


			//-- Normal connexion

			if (!disableLogin) {
				r = LegacyReportDispatch_UserLogin(BRIDENIAShell.MainFormOrAppModeForm, VelriRen.Private.DB.frmLogin.LoginReason.LoginOnStart, true, webReportForceLoginAnonInfo);
				if (r != 1)
					return r;
			}

			// Header flags are saved last, after the extensions have had a chance to change them.
			if (TWTReportImpl.ActiveReport != null)
				TWTReportImpl.ActiveReport.SaveFlags(headerFlags, null);

			//Return 0 error... probalby killed and show the error so... lets return 0...
			if (TWTReportImpl.ActiveReport == null)
				return 0;

			return 1;
		} //LegacyReportDispatch_AskExtensionsAboutReportAndUserLogin

		/// <summary>
		/// Returns 2 when there is no report and 1 when a login other than the startup anonymous
		/// one is already set. It returns -1 if the dialog is cancelled, otherwise the TrySaveLogin
		/// result. An anonymous login type is set without any dialog and without being written.
		/// </summary>
		internal static int LegacyReportDispatch_UserLogin(IWin32Window owner, VelriRen.Private.DB.frmLogin.LoginReason loginReason, bool canCancel, string webReportForceLoginAnonInfo) {
			//ActiveReport == null -> ERROR: no login because no report -> return 2
			if (ActiveReport == null)
				return 2;

			//Not StartupAnonymous -> Means we already set a login... was set by Extensions or this function was already called in this same method
			if (!ActiveReport.Login.IsStartupAnonymous)
				return 1;

			if (VelriRen.Private.DB.frmLogin.GetLoginType() == VelriRen.Private.DB.frmLogin.LoginType.Anon) {
				//Set anonymous
				ActiveReport.SetLogin(BRIDENIAReport.LoginInfo.AnonymousLogin);
			} else {
				//Show login page
				BRIDENIAReport.LoginInfo login = VelriRen.Private.DB.frmLogin.DisplayLogin(owner, loginReason, canCancel);
				//Cancel -> No login / -> return -1, notify not proceed report
				if (login == null)
					return -1;

				ActiveReport.SetLogin(login, webReportForceLoginAnonInfo);

				int r = TrySaveLogin();
				if (r != 1)
					return r;
			}

			return 1;
		} //LegacyReportDispatch_UserLogin

		internal static string LegacyReportDispatchStr(int actionId, int l1, int l2, int l3, string s1, string s2, string s3) {
			return String.Empty;
		} //LegacyReportDispatchStr

		internal static object LegacyReportDispatchObj(int actionId, int l1, int l2, int l3, string s1, string s2, string s3) {
			return null;
		} //LegacyReportDispatchObj

		/// <summary>
		/// Entry point for legacy numeric calls. Unknown action ids and any exception return 0, so
		/// the caller never receives a managed exception.
		/// </summary>
		internal static int LegacyReportDispatch(int actionId, int l1, int l2, int l3, string s1, string s2, string s3) {
			try {
				switch ((LegacyReportDispatch_ActionId)actionId) {
					case LegacyReportDispatch_ActionId.CreateReport:
						return LegacyReportDispatch_CreateReport(s1, s2);

					case LegacyReportDispatch_ActionId.AskExtensionsAboutReportAndUserLogin:
						// l1 and l2 are treated as booleans (non-zero means true). l3 carries the
						// raw header flags.
						return LegacyReportDispatch_AskExtensionsAboutReportAndUserLogin(l1 != 0, l2 != 0, (BRIDENIAReport.HeaderFlags)l3, s1, s2);

					case LegacyReportDispatch_ActionId.ReportIsAvailable:
						// Uses -1 for true and 0 for false, following the legacy boolean
						// convention.
						return (TWTReportImpl.ActiveReport == null) ? 0 : -1;

					case LegacyReportDispatch_ActionId.AddMsgToReport:
						// l1 is cast straight to the message type and l2 to the message flags.
						if (TWTReportImpl.ActiveReport != null)
							TWTReportImpl.ActiveReport.WriteMsgToReport((BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private)l1, s1, s2, (BRIDENIAReport.BRIDENIAMsgToReportFlags)l2);
						return 0;

					case LegacyReportDispatch_ActionId.DoneReport:
						if (TWTReportImpl.ActiveReport != null)
							TWTReportImpl.ActiveReport.DoneReport(s1);
						return 0;

					case LegacyReportDispatch_ActionId.KillReport:
						if (TWTReportImpl.ActiveReport != null)
							TWTReportImpl.ActiveReport.KillReport();
						return 0;

					case LegacyReportDispatch_ActionId.ShowReport:
						if (TWTReportImpl.ActiveReport != null)
							TWTReportImpl.ActiveReport.ShowReport((BRIDENIAReport.ShowReportFlags)l1, s1);
						return 0;

					case LegacyReportDispatch_ActionId.ShowFinalReport:
						if (TWTReportImpl.ActiveReport != null)
							TWTReportImpl.ActiveReport.ShowFinalReport(l1 != 0);
						return 0;

					case LegacyReportDispatch_ActionId.WebATSUploadTWTReport:
						if (TWTReportImpl.ActiveReport != null)
							TWTReportImpl.ActiveReport.UploadToWebATSReport(l1 != 0);
						return 0;

					default:
						return 0;
				}
			} catch (Exception exp) {
				LogManager.LogException(exp);
			}
			return 0;
		} //LegacyReportDispatch

		#endregion Legacy

		#region Properties

		internal string TempPackFileName {
			get {
				return _tempPackFileName;
			}
		}
		internal string SourceName {
			get {
				return _sourceName;
			}
		}
		internal Private.BRIDENIALoboPack Pack {
			get {
				return _pack;
			}
		}

		internal string Caption { get; private set; }
		internal string Module { get; private set; }


		BRIDENIAReport.LoginInfo _login = BRIDENIAReport.LoginInfo.StartupAnonymousLogin;
		internal BRIDENIAReport.LoginInfo Login {
			get {
				return _login;
			}
		}

		string _webReportForceLoginAnonInfo;
		internal string WebReportForceLoginAnonInfo {
			get {
				return _webReportForceLoginAnonInfo;
			}
		}

		/// <summary>
		/// login must not be null. The web anon info is replaced on every call, including with
		/// null.
		/// </summary>
		internal void SetLogin(BRIDENIAReport.LoginInfo login, string webReportForceLoginAnonInfo=null) {
			if (login == null)
				throw new ArgumentNullException("login");
			_login = login;
			_webReportForceLoginAnonInfo = webReportForceLoginAnonInfo;
		}



		bool _loginSaved = false;
		bool _webReportForceLoginAnonInfoSaved = false;
		/// <summary>
		/// Writes the login at most once per report. A named login is written as group and user
		/// entries. Otherwise, the forced-login anon info is written once, if present. Write
		/// failures throw, so TrySaveLogin can kill the report.
		/// </summary>
		internal void SaveLogin() {
			if (_loginSaved)
				return;

			if (Login != null && !Login.IsAnonymous) {
				WriteStringToReport(Login.GroupName, "twtreport$/login_group_name", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
				WriteStringToReport(Login.UserName, "twtreport$/login_user_name", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
				_loginSaved = true;

				if (_pack != null) {
					_pack.WriteText("\r\n\r\n-- TWT Shell Login");
					_pack.WriteText("\r\n-- User group: " + Login.GroupName);
					_pack.WriteText("\r\n-- User name: " + Login.UserName);
					_pack.WriteText("\r\n\r\n");
				}

			} else if (! String.IsNullOrEmpty(WebReportForceLoginAnonInfo)) {
				if (!_webReportForceLoginAnonInfoSaved) {
					WriteStringToReport(WebReportForceLoginAnonInfo, "twtreport$/web_report_force_login_anon_info", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
					_webReportForceLoginAnonInfoSaved = true;
					if (_pack != null) {
						_pack.WriteText("\r\n\r\n-- TWT Shell WebATS Forced Login");
						_pack.WriteText("\r\n-- Anon info: " + WebReportForceLoginAnonInfo);
						_pack.WriteText("\r\n\r\n");
					}
				}
			}
		} //SaveLogin

		internal DateTime Date { get; private set; }

		string _tempPackFileName;
		Private.BRIDENIALoboPack _pack;
		string _sourceName;
		BRIDENIALoboManager _loboManager;
		#endregion Properties

		#region Constructor

		/// <summary>
		/// Creates the temp pack, opens a source named after a fresh GUID without dashes or braces,
		/// and writes the header entries and the index template. Any failure disposes what was
		/// built and rethrows, so a half-made report is never returned.
		/// </summary>
		internal TWTReportImpl(string caption, string module, DateTime date) {
			try {
				Caption = caption;
				Module = module;

				//source name
				_sourceName = BRIDENIAShell.Utility.CreateGUID().Replace("-", String.Empty).Replace("{", String.Empty).Replace("}", String.Empty);

				//temp pack name
				_tempPackFileName = Path.Combine(Path.GetTempPath(), "twtreport_" + _sourceName + ".tmp");
				LogManager.VelriRenLog.Message("REPORT_CreateTempFile", _tempPackFileName);

				_pack = new Private.BRIDENIALoboPack();
				bool ok = _pack.CreatePack(_tempPackFileName, Private.BRIDENIALoboPack.PackProps_t.none, String.Empty);
				if (!ok)
					throw new IOException(String.Format("TWTReport - CreatePack({0})", _tempPackFileName));
				LogManager.VelriRenLog.Message("REPORT_CreateSourceOnTempFile", _sourceName, _tempPackFileName);

				//Since we open source only once when we create a report, DefaultSourceName will always be set to our _sourceName
				_loboManager = new BRIDENIALoboManager(_sourceName);
				// _loboManager is assigned before OpenSourceOnPack because IsDisposed depends on
				// it. Writes after this point see the report as live.
				_loboManager.DefaultSourceName = _sourceName;

				ok = _pack.OpenSourceOnPack(_sourceName, _loboManager);
				if (!ok)
					throw new IOException(String.Format("TWTReport - OpenSourceOnPack({0}); packFileName = {1};", _sourceName, _tempPackFileName));

				Date = date;

				if (_pack != null) {
					_pack.WriteText("\r\n");
					_pack.WriteText("\r\n======= TWT Shell Report =======================");
					_pack.WriteText("\r\n-- TWT Shell Release: " + BRIDENIAShell.BRIDENIAShellRelease + "." + BRIDENIAShell.BRIDENIAShellRevision);
					_pack.WriteText("\r\n-- Start at: " + Date);
					_pack.WriteText("\r\n-- Module: " + module + " - '" + caption + "'");
					_pack.WriteText("\r\n-- Lobo source: " + _sourceName);
					_pack.WriteText("\r\n================================================\r\n\r\n");
				}

				WriteStringToReport(_sourceName, "twtreport$/source_name", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
				WriteStringToReport(Caption, "twtreport$/caption", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
				WriteStringToReport(Module, "twtreport$/module", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
				WriteStringToReport(BRIDENIAShell.BRIDENIAShellRelease.ToString(), "twtreport$/twtshell_release", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
				WriteStringToReport(BRIDENIAShell.BRIDENIAShellRevision.ToString(), "twtreport$/twtshell_revision", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
				WriteStringToReport(Date.ToString(CultureInfo.InvariantCulture), "twtreport$/date", BRIDENIAReport.WriteToReport_flags.throw_exceptions);

				// The index template is required. It is compressed, no URL is needed, and a
				// missing stream throws and aborts creation.
				WriteTWTURLStreamToReport("twtch://local/raw:TWTSHELL/Report/v1/index.htm.twtls", "index.htm.twtls", BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.not_get_url | BRIDENIAReport.WriteToReport_flags.throw_exceptions);
			} catch {
				DisposeReport();
				throw;
			}
		}

		/// <summary>
		/// A null nest writes the top-level "twtreport$/header_flags". Otherwise the nest suffix is
		/// appended, for example "twtreport$/header_flags-nest2". The value is stored as an
		/// unsigned decimal string.
		/// </summary>
		internal void SaveFlags(BRIDENIAReport.HeaderFlags headerFlags, string nest) {
			WriteStringToReport((uint)headerFlags + String.Empty, "twtreport$/header_flags" + (nest == null ? String.Empty : nest), BRIDENIAReport.WriteToReport_flags.none);
		}

		#endregion Constructor

		#region Destructor
		/// <summary>
		/// Lets a using block dispose a report. It does not clear ActiveReport.
		/// </summary>
		internal class DsiposeHolder : IDisposable {
			TWTReportImpl _report;

			public TWTReportImpl Report { get { return _report; } }
			public DsiposeHolder(TWTReportImpl report) {
				_report = report;
			}

			public void Dispose() {
				_report.DisposeReport();
			}
		}
		#endregion Destructor

		#region Disposing
		internal bool IsDisposed { get { return _loboManager == null; } }

		/// <summary>
		/// Resets the nested stack, closes the source before disposing the manager, then aborts the
		/// pack. After this, IsDisposed is true and every write returns empty or throws.
		/// </summary>
		void DisposeReport() {
			_nestedReports.Clear();
			_currentNestedReport = null;
			_nextNestedReportNum = 1;

			//LoboManager
			if (_loboManager != null) {
				_loboManager.CloseSource(_sourceName);
				_loboManager.Dispose();
				_loboManager = null;
			}

			//Pack
			if (_pack != null) {
				_pack.Abort();
				_pack.Dispose();
				_pack = null;
			}
		}
		#endregion Disposing

		#region Report flags

		internal bool AppDataFlag { get; private set; }

		/// <summary>
		/// Sets the flag at most once. The flag is set in memory before the write, so a failed
		/// write is not retried.
		/// </summary>
		internal void SetAppDataFlag(bool throw_exceptions) {
			if (AppDataFlag)
				return;
			AppDataFlag = true;

			WriteStringToReport(String.Empty, "twtreport$/app_data_flag", throw_exceptions ? BRIDENIAReport.WriteToReport_flags.throw_exceptions : BRIDENIAReport.WriteToReport_flags.none);
			if (_pack != null) {
				_pack.WriteText("\r\n\r\n-- AppDataFlag");
				_pack.WriteText("\r\n\r\n");
			}
		}

		internal bool ClearFromPrevAppDataFlag { get; private set; }

		internal void SetClearFromPrevAppDataFlag() {
			ClearFromPrevAppDataFlag = true;
		}
		#endregion Report flags

		#region DoneReport

		/// <summary>
		/// Replaces characters that are invalid in file names with '$', then strips whitespace,
		/// separators and brackets. For example, "a b-c.d" becomes "abcd". '~' is kept, so it can
		/// separate the name fields.
		/// </summary>
		static string PrepareFNameAartForProcessAutosaveTWTReportFolder(string fname_part) {
			for (int i = 0; i != Path.GetInvalidFileNameChars().Length; ++i)
				fname_part = fname_part.Replace(Path.GetInvalidFileNameChars()[i], '$');
			//The chars above are from the .NET doc
			fname_part = fname_part.Replace("\t", String.Empty);
			fname_part = fname_part.Replace("\r", String.Empty);
			fname_part = fname_part.Replace("\n", String.Empty);
			fname_part = fname_part.Replace(" ", String.Empty);
			fname_part = fname_part.Replace(".", String.Empty);
			fname_part = fname_part.Replace(",", String.Empty);
			fname_part = fname_part.Replace(":", String.Empty);
			fname_part = fname_part.Replace(";", String.Empty);
			fname_part = fname_part.Replace("-", String.Empty);
			fname_part = fname_part.Replace("{", String.Empty);
			fname_part = fname_part.Replace("}", String.Empty);
			fname_part = fname_part.Replace("(", String.Empty);
			fname_part = fname_part.Replace(")", String.Empty);
			fname_part = fname_part.Replace("*", String.Empty);
			fname_part = fname_part.Replace("&", String.Empty);

			return fname_part;
		} //PrepareFNameAartForProcessAutosaveTWTReportFolder

		/// <summary>
		/// An empty setting turns autosave off. When empty, a hint text is saved under a
		/// "$"-prefixed key and the empty value is still returned.
		/// </summary>
		internal static string GetAutosaveTWTReportFolder() {
			string r = Private.BRIDENIAShellMinObject.GetSetting("TWTShell/Reg", "AutosaveTWTReportFolder", String.Empty);
			if (r.Length == 0) {
				VelriRen.Private.BRIDENIAShellMinObject.SaveSetting("TWTShell/Reg", "$AutosaveTWTReportFolder", Properties.Resources.DB_AutosaveBRIDENIAReportFolder_inimsg);
			}
			return r;
		} //GetAutosaveTWTReportFolder

		/// <summary>
		/// Saves a copy of the pack as
		/// "&lt;0~start|1~end&gt;~&lt;time&gt;~&lt;login&gt;~&lt;module&gt;~&lt;guid&gt;.TWTReport"
		/// in the autosave folder. Errors are only logged and never reach the caller.
		/// </summary>
		internal void ProcessAutosaveTWTReportFolder(bool fromDone) {
			if (IsDisposed)
				return;	//DONE

			string delFile = null;

			string path = GetAutosaveTWTReportFolder();
			if (path.Length > 0 && _pack != null) {
				string fname = fromDone ? "1~end" : "0~start";
				try {
					try {
						//.NET file names support
						//date
						fname += "~" + PrepareFNameAartForProcessAutosaveTWTReportFolder(DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss"));
						//login
						string login = PrepareFNameAartForProcessAutosaveTWTReportFolder(Login.IsAnonymous ? "anonymous" : Login.UserName);
						// The login part is capped at 20 characters after cleaning.
						if (login.Length > 20) {
							login = login.Substring(0, 20);
						}
						fname += "~" + login;
						//module
						fname += "~" + PrepareFNameAartForProcessAutosaveTWTReportFolder(Module);
						//extdata
						fname += "~" + PrepareFNameAartForProcessAutosaveTWTReportFolder(Guid.NewGuid().ToString());


						// A final cleaning pass over the whole name removes the '-' and '.' that
						// the earlier parts may have reintroduced. The extension is added
						// afterwards so its dot survives.
						fname = PrepareFNameAartForProcessAutosaveTWTReportFolder(fname);
						fname += ".TWTReport";

						// delFile is set only when the save fails, so the finally block removes a
						// partly written file and leaves a good one alone.
						if (false == _pack.SavePackToFile(path + "\\" + fname, true, null)) {
							delFile = path + "\\" + fname;
							throw new IOException("SavePackToFile(\"" + delFile + "\", ...) error.");
						}
					} catch (Exception exp) {
						LogManager.LogException(exp, LogManager.LogExceptionFlags.Critical);
						LogManager.VelriRenLog.Error("REPORT_ProcessAutosaveTWTReportFolder_ERROR", exp.Message, path, fname, fromDone);
					}
				} finally {
					if (delFile != null)
						Win32.Kernel32.DeleteFile(delFile);
				}
			}
		} //ProcessAutosaveTWTReportFolder

		/// <summary>
		/// Writes finalStat, the RDR parameter and the app-data marker, then autosaves. Returns
		/// true when already disposed. On failure the report is killed and false is returned.
		/// </summary>
		internal bool DoneReport(string finalStat) {
			if (IsDisposed)
				return true;

			try {
				//Set final stat
				WriteStringToReport(finalStat, "twtreport$\\finalStat", BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.throw_exceptions);
				WriteStringToReport(BRIDENIAShell.RDRParam, "twtreport$/rdr_param", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
				if (_pack != null) {
					_pack.WriteText("\r\n\r\n-- RDRParam: " + BRIDENIAShell.RDRParam);
					_pack.WriteText("\r\n\r\n");
				}

				//App Data Flags - Note that SetClearFromPrevAppDataFlag determines AppData -> ClearFromPrevAppDataFlag = false => processed as AppData
				if (BRIDENIAShell.AppData.AppDataMode && ! ClearFromPrevAppDataFlag) {
					WriteStringToReport(String.Empty, "twtreport$/from_prev_app_data_flag", BRIDENIAReport.WriteToReport_flags.throw_exceptions);
					if (_pack != null) {
						_pack.WriteText("\r\n\r\n-- FromPrevAppDataFlag");
						_pack.WriteText("\r\n\r\n");
					}
				}

				//AutosaveTWTReportFolder
				ProcessAutosaveTWTReportFolder(true);

				return true;
			} catch (Exception exp) {
				//We are kling ourself... since we are in an error'ed state
				KillReport();
				LogManager.LogException(exp, LogManager.LogExceptionFlags.Critical);
				LogManager.VelriRenLog.CriticalError("REPORT_DoneErr", exp.Message, _tempPackFileName);
				return false;
			}
		} //DoneReport



		#endregion DoneReport

		#region Active

		internal static TWTReportImpl ActiveReport { get; private set; }
		#endregion Active

		#region WriteMsgToReport
		/// <summary>
		/// moreinfo must not be null, because its Length is read. CSS and head messages bypass the
		/// nesting logic and go to their own fixed paths. All other messages go to the msg or
		/// topmsg path, plus the current nest suffix.
		/// </summary>
		internal void WriteMsgToReport(BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private msgType, string Caption, string moreinfo, BRIDENIAReport.BRIDENIAMsgToReportFlags flags) {
			bool top = false;
			if ((flags & BRIDENIAReport.BRIDENIAMsgToReportFlags.top) == BRIDENIAReport.BRIDENIAMsgToReportFlags.top)
				top = true;

			bool isHtml = false;
			if ((flags & BRIDENIAReport.BRIDENIAMsgToReportFlags.html) == BRIDENIAReport.BRIDENIAMsgToReportFlags.html)
				isHtml = true;

			bool parseTWTUrls = false;
			if (isHtml && (flags & BRIDENIAReport.BRIDENIAMsgToReportFlags.handle_twturls) == BRIDENIAReport.BRIDENIAMsgToReportFlags.handle_twturls)
				parseTWTUrls = true;

			string fPath = null;

			switch(msgType) {
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_HTML_CSS:	//<eclipse_temp value="astyle-begin"/>
					fPath = top ? c_StdTopCSS : c_StdCSS;
					WriteStringToReport(SaveTWTUrlToReport(Caption, BRIDENIAReport.SaveBRIDENIAUrl_flags.none), fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal | BRIDENIAReport.WriteToReport_flags.not_get_url);
					return;	//<eclipse_temp value="astyle-end"/>

				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_HTML_HEAD:	//<eclipse_temp value="astyle-begin"/>
					fPath = top ? c_StdTopHead : c_StdHead;
					if (parseTWTUrls)
						WriteHtmlToReport(Caption, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal);
					else
						WriteStringToReport(Caption, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal);
					return;	//<eclipse_temp value="astyle-end"/>
			}

			fPath = top ? c_StdTopPath : c_StdPath;

			//Maintient le "Nest"
			if(_currentNestedReport != null)
				fPath += _currentNestedReport;

			string extension = null;
			// The first letter encodes the format, with case marking whether moreinfo follows:
			// "H"/"T" when it does, "h"/"t" when it does not. The second letter encodes the type.
			// For example, an HTML error with detail gives "He" followed by the caption.
			if(moreinfo.Length > 0) {
				if (isHtml)
					extension = "H";
				else
					extension = "T";
			} else {
				if (isHtml)
					extension = "h";
				else
					extension = "t";
			}

			switch (msgType) {
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_SYSMSG:	//<eclipse_temp value="astyle-begin"/>
					extension += "S";
					break;	//<eclipse_temp value="astyle-end"/>
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_ERRHI:	//<eclipse_temp value="astyle-begin"/>
					extension += "E";
					break;	//<eclipse_temp value="astyle-end"/>
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_ERR:	//<eclipse_temp value="astyle-begin"/>
					extension += "e";
					break;	//<eclipse_temp value="astyle-end"/>
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_MSGHI:	//<eclipse_temp value="astyle-begin"/>
					extension += "M";
					break;	//<eclipse_temp value="astyle-end"/>
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_MSG:	//<eclipse_temp value="astyle-begin"/>
					extension += "m";
					break;	//<eclipse_temp value="astyle-end"/>
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_NOTE:	//<eclipse_temp value="astyle-begin"/>
					extension += "n";
					break;	//<eclipse_temp value="astyle-end"/>
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_TWTRM_MARK_SYSTEM:	//<eclipse_temp value="astyle-begin"/>
					extension += "$";
					break;	//<eclipse_temp value="astyle-end"/>
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_IMGPOPUP:	//<eclipse_temp value="astyle-begin"/>
					extension += "i";
					break;	//<eclipse_temp value="astyle-end"/>
				case BRIDENIAReport.BRIDENIAMsgToReportTypeEnum_private.TWTRM_NestedReport:	//<eclipse_temp value="astyle-begin"/>
					extension += ">";
					break;	//<eclipse_temp value="astyle-end"/>
			}
			//<eclipse_temp value="astyle-begin"/>

			string strComment = extension + Caption;

			// Top messages write moreinfo before the comment line, and normal messages write it
			// after. The order of the ordinal entries is what pairs them.
			if (top) {
				if (parseTWTUrls) {
					if (moreinfo.Length > 0)
						WriteHtmlToReport(moreinfo, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal | BRIDENIAReport.WriteToReport_flags.not_get_url);
					WriteHtmlToReport(strComment, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal | BRIDENIAReport.WriteToReport_flags.not_get_url);
				} else {
					if (moreinfo.Length > 0)
						WriteStringToReport(moreinfo, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal | BRIDENIAReport.WriteToReport_flags.not_get_url);
					WriteStringToReport(strComment, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal | BRIDENIAReport.WriteToReport_flags.not_get_url);
				}
			} else {
				if (parseTWTUrls) {
					WriteHtmlToReport(strComment, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal | BRIDENIAReport.WriteToReport_flags.not_get_url);
					if (moreinfo.Length > 0)
						WriteHtmlToReport(moreinfo, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal | BRIDENIAReport.WriteToReport_flags.not_get_url);
				} else {
					WriteStringToReport(strComment, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal | BRIDENIAReport.WriteToReport_flags.not_get_url);
					if (moreinfo.Length > 0)
						WriteStringToReport(moreinfo, fPath, BRIDENIAReport.WriteToReport_flags.compress | BRIDENIAReport.WriteToReport_flags.ordinal | BRIDENIAReport.WriteToReport_flags.not_get_url);
				}
			}
		} //WriteMsgToReport
		#endregion WriteMsgToReport

		//--

		void KillReport() {
			DisposeReport();
			if (ActiveReport == this)
				ActiveReport = null;
		}

		#region WriteToReport
		internal string WriteStreamToReport(System.IO.Stream stream, string path, BRIDENIAReport.WriteToReport_flags flags) {
			if (IsDisposed) {
				if ((flags & BRIDENIAReport.WriteToReport_flags.throw_exceptions) == BRIDENIAReport.WriteToReport_flags.throw_exceptions)
					throw new IOException("ReportIsDisposed");
				return String.Empty;
			}

			try {
				Private.BRIDENIALoboPack.FileProps_t lpflags = Private.BRIDENIALoboPack.FileProps_t.none;
				if ((flags & BRIDENIAReport.WriteToReport_flags.compress) == BRIDENIAReport.WriteToReport_flags.compress)
					lpflags |= Private.BRIDENIALoboPack.FileProps_t.compress;
				if ((flags & BRIDENIAReport.WriteToReport_flags.ordinal) == BRIDENIAReport.WriteToReport_flags.ordinal)
					lpflags |= Private.BRIDENIALoboPack.FileProps_t.ordinal;
				if ((flags & BRIDENIAReport.WriteToReport_flags.no_error_if_exists) == BRIDENIAReport.WriteToReport_flags.no_error_if_exists)
					lpflags |= Private.BRIDENIALoboPack.FileProps_t.no_error_if_exists;

				// A COM stream has its content copied into the pack. A managed stream is passed
				// directly to the pack.
				if (stream is IStream) {	//<eclipse_temp value="astyle-begin"/>
					//Must transfer the content
					if (!_pack.ProcessCOMStream(stream, path, lpflags))
						throw new IOException(String.Format("_pack.ProcessCOMStream([STREAM], {0}, {1}); packFileName = {2};", path, lpflags.ToString(), _tempPackFileName));
				} else {	//<eclipse_temp value="astyle-end"/>
					//We just transfer the pointer to the managed stream. Managed stream object will be disposed at the end of this block
					if (!_pack.ProcessStream(stream, path, lpflags))
						throw new IOException(String.Format("_pack.ProcessStream([STREAM], {0}, {1}); packFileName = {2};", path, lpflags.ToString(), _tempPackFileName));
				}

				if ((flags & BRIDENIAReport.WriteToReport_flags.not_get_url) == BRIDENIAReport.WriteToReport_flags.not_get_url)
					return String.Empty;

				if (((int)lpflags & (int)Private.BRIDENIALoboPack.FileProps_t.ordinal) == (int)Private.BRIDENIALoboPack.FileProps_t.ordinal)
					return String.Format("twtch://local/{0}/{1}/{2}", _sourceName, path, _pack.GetLastCreatedOrdinalObjectIdx().ToString());
				return String.Format("twtch://local/{0}/{1}", _sourceName, path);
			} catch (Exception exp) {
				KillReport();
				LogManager.LogException(exp, LogManager.LogExceptionFlags.Critical);
				LogManager.VelriRenLog.CriticalError("REPORT_WriteERR", exp.Message, _tempPackFileName, path, flags.ToString());
				if ((flags & BRIDENIAReport.WriteToReport_flags.throw_exceptions) == BRIDENIAReport.WriteToReport_flags.throw_exceptions)
					throw new IOException(String.Format("WriteStreamToReport([STREAM], {0}, {1}); packFileName = {2};", path, flags.ToString(), _tempPackFileName), exp);
				return String.Empty;
			}
		} //WriteStreamToReport

		/// <summary>
		/// A missing source stream is logged and returns empty, or throws with throw_exceptions.
		/// The stream is disposed after the write.
		/// </summary>
		internal string WriteTWTURLStreamToReport(string url, string path, BRIDENIAReport.WriteToReport_flags flags) {
				using(Stream strm = BRIDENIAShell.GetStreamFromSupportedUrl(url)) {
					if (strm == null) {
						LogManager.VelriRenLog.Error("REPORT_GetSrcStream_err", url);
						if ((flags & BRIDENIAReport.WriteToReport_flags.throw_exceptions) == BRIDENIAReport.WriteToReport_flags.throw_exceptions)
							throw new IOException(String.Format("Stream not found: {0}", url));
						return String.Empty;
					}
					return WriteStreamToReport(strm, path, flags);
				}
		}

		internal string WriteStringToReport(string data, string path, BRIDENIAReport.WriteToReport_flags flags) {
			byte[] strData = System.Text.Encoding.UTF8.GetBytes(data);

			using (MemoryStream memStream = new MemoryStream(strData)) {
				return WriteStreamToReport(memStream, path, flags);
			}
		}

		/// <summary>
		/// Finds quoted twts: and twtch: links, stores each target in the report and rewrites the
		/// link to the stored URL. Double-quoted links are searched before single-quoted ones.
		/// </summary>
		internal string WriteHtmlToReport(string html, string path, BRIDENIAReport.WriteToReport_flags flags) {
			System.Text.StringBuilder sb = new System.Text.StringBuilder(html);

			int lastIdx = 0;
			while (true) {
				// The nearest link of the four kinds is taken, so none is passed over.
				char quote = '\"';
				int twtsIdx = -1;
				foreach (string start in new string[] { "\"twts:", "\"twtch:", "'twts:", "'twtch:" }) {
					int idx = html.IndexOf(start, lastIdx, StringComparison.InvariantCultureIgnoreCase);
					if (idx >= 0 && (twtsIdx < 0 || idx < twtsIdx)) {
						twtsIdx = idx;
						quote = start[0];
					}
				}

				if (twtsIdx < 0)
					break;	//twts-- (no more found)

				int quotesIdx = html.IndexOf(quote, twtsIdx + 1);
				if (quotesIdx < 0)
					break;	//twts-- (no more found)

				string url = html.Substring(twtsIdx + 1, quotesIdx - twtsIdx - 1);	//twts endquote minus startquote
				string urlpos = SaveTWTUrlToReport(url, BRIDENIAReport.SaveBRIDENIAUrl_flags.none);
				// Every occurrence of the URL text is replaced, and the HTML is left unchanged
				// when storing fails.
				if(urlpos.Length > 0)
					sb.Replace(url, urlpos);

				//twts-- LoopEnd
				lastIdx = quotesIdx + 1;
			} //twts-- LoopEnd

			return WriteStringToReport(sb.ToString(), path, flags);
		}

		#endregion WriteToReport


		#region SaveTWTUrlToReport
		/// <summary>
		/// Stores the content behind a twts or twtch URL under
		/// "twtreport$/urls$/&lt;scheme&gt;/&lt;host&gt;&lt;path&gt;". If the URL is already
		/// stored, the existing location is reused instead of writing it again.
		/// </summary>
		internal string SaveTWTUrlToReport(string url, BRIDENIAReport.SaveBRIDENIAUrl_flags flags) {
			LogManager.VelriRenLog.Message("REPORT_SaveTWTUrlToReport", url, flags);

			using (LogLevel addL = new LogLevel()) {

				if (IsDisposed) {
					if ((flags & BRIDENIAReport.SaveBRIDENIAUrl_flags.throw_exceptions) == BRIDENIAReport.SaveBRIDENIAUrl_flags.throw_exceptions)
						throw new IOException("ReportIsDisposed");
					return String.Empty;
				}

				// The URL is lowercased and backslashes become slashes, so differently cased or
				// slashed forms map to one entry.
				url = url.ToLower().Trim().Replace("\\", "/");
				Uri uri;
				try {
					uri = new Uri(url);
				} catch (Exception exp) {
					LogManager.LogException(exp, LogManager.LogExceptionFlags.Critical);
					LogManager.VelriRenLog.Error("REPORT_GetSrcStream_err", url);
					if ((flags & BRIDENIAReport.SaveBRIDENIAUrl_flags.throw_exceptions) == BRIDENIAReport.SaveBRIDENIAUrl_flags.throw_exceptions)
						throw;
					return String.Empty;
				}

				//twtreport$/urls$/twts/file.ext~e~ex%20te/+_~e~%20
				string ext = Path.GetExtension(uri.AbsolutePath);

				StringBuilder path = new StringBuilder();
				path.Append("twtreport$/urls$/");	//twtreport$/urls$/
				path.Append(uri.Scheme);			//twts
				path.Append("/");					//twts/
				path.Append(uri.Host);				//file
				if (!uri.PathAndQuery.StartsWith("/"))
					path.Append("/");
				path.Append(uri.PathAndQuery);		//file.ext


				path.Replace("~", "~t~");
				path.Replace(":", "~c~");
				path.Replace("?", "~q~");
				string sPath = path.ToString();
				path = null;

				if (!sPath.EndsWith(ext)) {
					sPath += "~e~";
					sPath += ext;			//.ext
				}

				string tmpReportUri = String.Format("twtch://local/{0}/{1}", _sourceName, sPath);
				LogManager.VelriRenLog.Message("REPORT_SaveTWTUrlToReport_desturl", url, tmpReportUri);

				if (_loboManager.ThisIsStreamFromTwtchUrl(tmpReportUri)) {
					LogManager.VelriRenLog.Message("REPORT_SaveTWTUrlToReport_desturl_exists", tmpReportUri);
					return tmpReportUri;
				}

				//	twtreport$/urls$/twts/file.ext (v2)(push to twtreport$/urls$/twts/file.ext~e~ext)
				//= twtch://local/sourcename/twtreport$/urls$/twts/file.ext~e~ext

				BRIDENIAReport.WriteToReport_flags lpflags = BRIDENIAReport.WriteToReport_flags.none;
				// Compression is chosen from the extension. no_error_if_exists tolerates an entry
				// that is already present.
				if (_pack.GetCompressFileExtInfo(ext))
					lpflags |= BRIDENIAReport.WriteToReport_flags.compress;

				return WriteTWTURLStreamToReport(url, sPath, lpflags | BRIDENIAReport.WriteToReport_flags.no_error_if_exists);
			} //addL
		} //SaveTWTUrlToReport
		#endregion SaveTWTUrlToReport





		#region Upload, show

		internal void OnReportShown() {
			_reportShown = true;
		} //OnReportShown

		bool _reportShown = false;
		/// <summary>
		/// Does nothing when uploads are disabled. Otherwise it uploads only if the report was
		/// shown or force is set.
		/// </summary>
		internal void UploadToWebATSReport(bool force) {

			//Avoids a double upload to WebATS in some cases... (There's maybe a difference with 'show' and 'none' report mode.
			if (!VelriRen.Private.WebATS.WebReport.UploadBRIDENIAReports)
				return;
			if (!_reportShown && !force)
				return;


			//Parse it
			using (Private.BRIDENIAReportReader reportReader = new Private.BRIDENIAReportReader(BRIDENIAReport.ShowReportFlags.None, this, null)) {
				//Show it
				reportReader.UploadToWebATSReport(BRIDENIAShell.MainFormOrAppModeForm);
			} //Private.TWTReportReader
		} //UploadToWebATSReport

		internal void ShowFinalReport(bool askPasswordBeforeSaveToDB) {
			const BRIDENIAReport.ShowReportFlags flags = BRIDENIAReport.ShowReportFlags.AskSaveToDBBeforeClose;

			//Parse it
			using (Private.BRIDENIAReportReader reportReader = new Private.BRIDENIAReportReader(flags, this, null)) {
				//Show it
				using (Private.frmReportViewer frm = new Private.frmReportViewer(reportReader, null)) {	//Since its final... nestedReport = null
					frm.AskPasswordBeforeSaveToDB = askPasswordBeforeSaveToDB;
					frm.ShowDialog(BRIDENIAShell.MainFormOrAppModeForm);
				} //frm
			} //Private.TWTReportReader
		} //ShowFinalReport

		internal void ShowReport(BRIDENIAReport.ShowReportFlags flags) {
			ShowReport(flags, null);
		}

		internal void ShowReport(BRIDENIAReport.ShowReportFlags flags, string nestedReport) {
			//Parse it
			using (Private.BRIDENIAReportReader reportReader = new Private.BRIDENIAReportReader(flags, this, null)) {
				//Show it
				using (Private.frmReportViewer frm = new Private.frmReportViewer(reportReader, nestedReport)) {
					frm.ShowDialog(BRIDENIAShell.MainFormOrAppModeForm);
				} //frm
			} //Private.TWTReportReader
		} //ShowReport

		#endregion Upload, show
	} //TWTReportImpl
} //VelriRen
