/*
 * Shows a report in an embedded browser control inside a dialog form: the constructor navigates to
 * the reader's index page, and menu and toolbar items drive the browser's back, forward, home,
 * find and print actions. After each page finishes loading, the signed-in user's group and name
 * and the optional stamp text are written into page elements with fixed ids. Saving goes through
 * the reader's SaveToDB2 or SaveToFile. A user-initiated close may ask to save to the database and
 * then to a file, and can be cancelled. In load-data mode a bottom panel's button or Enter closes
 * the form with DialogResult.OK, while Escape and the exit items close it with Cancel.
 */
using System;
using System.Windows.Forms;
using VelriRen.Private.UI;
using static VelriRen.LogManager;
using VelriRen.MSHTML;
using static VelriRen.BRIDENIAShell.Utility;
using static VelriRen.Win32;
namespace VelriRen.Private
{
	/// <summary>
	/// Отчет. Предоставляет интерфейс для просмотра.
	/// </summary>
	internal partial class frmReportViewer : Form
	{
		/// <summary>
		/// Supplies the index URL, display flags, login, completion state and both save operations;
		/// every handler below reads it.
		/// </summary>
		private BRIDENIAReportReader _reader;
		/// <summary>
		/// Passed to GetIndexUrl both in the constructor and in tbHome_Click, so Home returns to
		/// the same start page.
		/// </summary>
		private string _nestedReport;
		/// <summary>
		/// Set only by a successful SaveToFile; FormClosing reads it to skip the second "save to
		/// file" question.
		/// </summary>
		private bool _savedToFile;

        // Запуск в режиме загрузки данных в отчетов
        private bool _loadAppDataMode;

		// Внешние объекты
		private ReportViewerExternal _external;

		// Предыдущее сотояние stamp.Always

		private bool _prevStampAlways;

        /// <summary>
        /// Спрашивать пароль перед сохранением отчета в базу данных
        /// </summary>
        public bool AskPasswordBeforeSaveToDB { get; set; }

        /// <summary>
        /// Разворачивать окно на весь экран
        /// </summary>
        public bool AutoMax { get; set; }

		/// <summary>
		/// Конструктор
		/// </summary>
		public frmReportViewer(BRIDENIAReportReader reader, string nestedReport)
		{
            // Defaults are set before the form is built; a caller may change them after
            // construction, because AutoMax is read in OnLoad and AskPasswordBeforeSaveToDB is
            // read on each save.
            AskPasswordBeforeSaveToDB = true;
            AutoMax = true;

			_reader = reader;
			_nestedReport = nestedReport;

			this.InitializeComponent();

			// The handler unsubscribes itself, so _reader.OnReportShown runs once even if Shown
			// were raised again.
			this.Shown += new EventHandler(frmReportViewer_Shown);

            // Подготавливаем к работе в режиме загрузки данных
            if (nestedReport == null && reader.LoadAppDataMode)
            {
                // In load-data mode the panel is always shown, but its button is usable only when
                // the reader reports AppDataFlag.
                if (_reader.AppDataFlag)
                {
                    btnLoadData.Enabled = true;
                }
                else
                {
                    btnLoadData.Enabled = false;
                }
                panelLoadData.Enabled = true;
                panelLoadData.Visible = true;

                // Only this branch sets the flag; it enables the Enter shortcut and
                // btnLoadData_Click, and suppresses the save prompts in FormClosing.
                _loadAppDataMode = true;
            }
            else
            {
                panelLoadData.Enabled = false;
                panelLoadData.Visible = false;
                btnLoadData.Enabled = false;
            }

			this.tsMenu.Renderer = new BRIDENIAToolStripRenderer();

			// The external-object provider is attached before the first Navigate call, so it is
			// already in place when the first page loads.
			reportBrowser.GetExternal += new TWTShellWebWindow.GetExternalDelegate(reportBrowser_GetExternal);
			reportBrowser.Navigate(reader.GetIndexUrl(nestedReport), TWTShellWebWindow.TWTSWW_NavFlags.TWTSWW_NavNoHistory, null);

			FormClosing += new FormClosingEventHandler(frmReportViewer_FormClosing);

			KeyDown += new KeyEventHandler(frmReportViewer_KeyDown);

			// Сохранение отчета в базу данных разрешено?
			if (_reader.ShowReportFlags.HasFlag(BRIDENIAReport.ShowReportFlags.DisableSaveToDB))
			{
				// Disabling this item also turns off the close-time prompt, since FormClosing
				// checks mnuSaveToDB.Enabled.
				mnuSaveToDB.Enabled = false;
			}

			reportBrowser.WBCommandStateChange += new TWTShellWebWindow.WBCommandStateChangeDelegate(reportBrowser_WBCommandStateChange);

			// DocumentComplete fires for every loaded page, so login info and the stamp are
			// re-applied after Back, Forward and Home too.
			reportBrowser.WBDocumentComplete += new TWTShellWebWindow.WBDocumentCompleteDelegate(reportBrowser_WBDocumentComplete);
		}

		/// <summary>
		/// Получить внешние объекты
		/// </summary>
		private object reportBrowser_GetExternal(object Sender)
		{
			if (_external == null)
			{
				// Created lazily on first request; the same instance is returned on every later
				// call.
				_external = new ReportViewerExternal(this);	
			}

			return _external;
		}

        /// <summary>
        /// Does nothing except log a prohibition once the shell is stopped. Otherwise the image URL
        /// is defined as a global value only around the ShowXPSPopup call and removed right after
        /// it, with this form's handle passed along.
        /// </summary>
        internal void ShowImgPopupAsync(string imgUrl, string caption)
        {
            // Reading Handle makes sure the window handle exists before it is passed on below.
            System.IntPtr h = this.Handle;

            if (BRIDENIAShellInstance.BRIDENIAShellObject.ShellStopped())
            {
                VelriRenLog.Prohibition("REPORT_DeadReport_PROHIBITION", "ImgPopup");
                return;
            }

            DefaultLoboManager.Instance.GlobalDefine("$twtshell/ImgPopup.xml_5841F0C9D2FD/url", imgUrl);
            BRIDENIAShellInstance.BRIDENIAShellObject.ShowXPSPopup("twtch://local/twtshell/Report/ImgPopup/ImgPopup.xml", caption, this.Handle.ToInt32(), 0, 0, 0, 0, 4);
            DefaultLoboManager.Instance.GlobalUndef("$twtshell/ImgPopup.xml_5841F0C9D2FD/url");
        }

        /// <summary>
        /// Posts the popup to the form's message queue and returns at once; reading Handle first
        /// ensures BeginInvoke has a window to post to.
        /// </summary>
        internal void ShowImgPopup(string imgUrl, string caption)
        {
            System.IntPtr h = this.Handle;

            this.BeginInvoke(new MethodInvoker(delegate
            {
                ShowImgPopupAsync(imgUrl, caption);
            }));
        }

		private void frmReportViewer_Shown(object sender, EventArgs e)
		{
			Shown -= new EventHandler(frmReportViewer_Shown);

			_reader.OnReportShown();
		}

		/// <summary>
		/// Each step has its own try, so a failure while writing login info does not stop the stamp
		/// from being applied.
		/// </summary>
		private void reportBrowser_WBDocumentComplete(object Sender, object pDisp, ref object URL)
		{
			// Обновляем информацию о пользователе
			try
			{
				UpdateLoginInfo();
			}
			catch { }

			// Обновляем текст для оформления протокола
			try
			{
				SetStamp();
			}
			catch { }
		}

		private void reportBrowser_WBCommandStateChange(object Sender, int Command, bool Enable)
		{
			// Command code 1 drives the Forward button and 2 drives Back; any other command is
			// ignored.
			switch (Command)
			{
				case 1:
					tbForward.Enabled = Enable;
					break;
				case 2:
					tbBack.Enabled = Enable;
					break;
			}
		}

		private void frmReportViewer_KeyDown(object sender, KeyEventArgs e)
		{
			// With KeyPreview on, the form sees keys first; events already handled elsewhere are
			// left alone.
			if (e.Handled) return;

			switch (e.KeyCode)
			{
				case Keys.Escape:
					e.Handled = true;
					CloseByKbd();
					break;
                // Enter is consumed only when load-data mode is active and the button is enabled;
                // otherwise the key is left unhandled.
                case Keys.Return:
                    if (_loadAppDataMode && btnLoadData.Enabled)
                    {
                        e.Handled = true;
                        btnLoadData_Click(sender, e);
                    }
                    break;
			}
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Maximizing happens in OnLoad, after base.OnLoad, so a caller can clear AutoMax after
            // construction and before showing the form.
            if (AutoMax)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

		/// <summary>
		/// Prompts only for user-initiated closes, and only when database save is still enabled,
		/// load-data mode is off and the reader asks for it. Other close reasons close silently.
		/// Example: No on the database question with no file saved, then Yes on the file question,
		/// then Cancel in the file dialog makes SaveToFile return false, so the close is cancelled.
		/// </summary>
		private void frmReportViewer_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Закрытие выполняет пользователь

			if (e.CloseReason == CloseReason.UserClosing)
			{
				// И отчет может быть сохранен в базу данных?

				if (mnuSaveToDB.Enabled)
				{
                    // И запуск в режиме загрузки данных не активен
                    if (!_loadAppDataMode)
                    {
                        // И запрашивать сохранения при закрытии разрешено
                        if (_reader.ShowReportFlags.HasFlag(BRIDENIAReport.ShowReportFlags.AskSaveToDBBeforeClose))
                        {
                            DialogResult res = MessageBox.Show(this, Properties.Resources.DB_SaveReporttoDB, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                            switch (res)
                            {
                                case DialogResult.Yes:
                                    if (!SaveToDB())
                                    {
                                        // Отмена закрытия
                                        e.Cancel = true;
                                        return;
                                    }
                                    break;
                                case DialogResult.No:
                                    // Если отчет не был сохранен ни в базу данных, ни в файл
                                    if (!_savedToFile)
                                    {
                                        res = MessageBox.Show(this, Properties.Resources.DB_SaveReportToFile, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                        switch (res)
                                        {
                                            case DialogResult.No:
                                                break;
                                            case DialogResult.Yes:
                                                if (!SaveToFile())
                                                {
                                                    // Отмена закрытия
                                                    e.Cancel = true;
                                                    return;
                                                }
                                                break;
                                            default:
                                                // Отмена закрытия
                                                e.Cancel = true;
                                                return;
                                        }
                                    }
                                    break;
                                // Cancel or any other answer to the first question keeps the form
                                // open.
                                default:
                                    // Отмена закрытия
                                    e.Cancel = true;
                                    break;
                            }
                        }
                    }
				}
			}
		}

		private void mnuPrint_Click(object sender, EventArgs e)
		{
			// Mouse capture is released first, as in the other toolbar actions that open browser
			// dialogs or navigate.
			User32.ReleaseCapture();
			reportBrowser.ShowPrintDialog();
		}

		private void mnuExit_Click(object sender, EventArgs e)
		{
			CloseByKbd();
		}

		private void CloseByKbd()
		{
            // The close is posted rather than run inline, so it happens after the current key or
            // click handler returns. The Cancel result lets the caller tell it apart from the OK
            // set by btnLoadData_Click.
            BeginInvoke((MethodInvoker)delegate()
            {
                try
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
                catch { }
            });
		}

		private void ClearStamp()
		{
			// Текст для оформления
			try
			{
				// All four elements share one try, so if one is missing the elements after it are
				// not cleared.
				dynamic oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-reportstamp-top", Type.Missing);
				oJSObject.style.display = "none";

				oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-reportstamp-top-text", Type.Missing);
				oJSObject.innerText = string.Empty;

				oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-reportstamp-bottom", Type.Missing);
				oJSObject.style.display = "none";

				oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-reportstamp-bottom-text", Type.Missing);
				oJSObject.innerText = string.Empty;
			}
			catch { }
		}

		/// <summary>
		/// Убирает пустые строки из входной строки
		/// </summary>
		private string NoEmptyLines(string input)
		{
			// В ДОМ-е символ \r\n это вставка пробела,
			// поэтому заменяем пустую строку на одиночный пробел
			string result = string.Empty;

			// Empty lines become a single space. Example: "A\n\nB" gives "A\r\n \r\nB". A trailing
			// newline adds no extra line, and empty input returns an empty string.
			using (System.IO.StringReader reader = new System.IO.StringReader(input))
			{
				while (true)
				{
					string line = reader.ReadLine();
					if (line == null) break;

					if (line.Length == 0) line = " ";

					if (result.Length > 0) result += "\r\n";

					result += line;
				}
			}

			return result;
		}

		/// <summary>
		/// Re-reads the stored stamp settings on every call. The always setting can only turn the
		/// stamp on, never off, and is recorded in _prevStampAlways for mnuStampProps_Click.
		/// </summary>
		private void SetStamp()
		{
			string topText;
			string bottomText;
			HorizontalAlignment topAlign;
			HorizontalAlignment bottomAlign;
			bool always;

			// Читаем сохраненные настройки штампа
			frmReportStamp.ReadStdStamp(out topText, out topAlign, out bottomText, out bottomAlign, out always);

			// Убираем пустые строки
			topText = NoEmptyLines(topText);
			// Text is cleaned before the checked test, so the cleaning runs even when the stamp is
			// then cleared.
			bottomText = NoEmptyLines(bottomText);

			// Штамп добавляется всегда - включаем его
			if (always)
			{
				tsStamp.Checked = true;
				mnuStamp.Checked = true;
			}

			_prevStampAlways = always;

			// Если штамп не включен
			if (!tsStamp.Checked)
			{
				// Очищаем и выходим
				ClearStamp();
				return;
			}

			// Устанавливаем в DOM
			try
			{
				dynamic oJSObject;
				
                // Верхний блок
				oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-reportstamp-top", Type.Missing);
				// A block is shown only when its text is non-empty, so an empty top text hides the
				// top block while the bottom one may still appear.
				if (topText.Length > 0)
                {
					oJSObject.style.display = "block";
                }
				else
				{
					oJSObject.style.display = "none";
				}

				// Текст
				oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-reportstamp-top-text", Type.Missing);
				oJSObject.innerText = topText;

				// По горизонтали
				switch (topAlign)
				{
					case HorizontalAlignment.Left:
						oJSObject.style.textalign = "left";
						break;
					case HorizontalAlignment.Center:
						oJSObject.style.textalign = "center";
						break;
					case HorizontalAlignment.Right:
						oJSObject.style.textalign = "right";
						break;
				}

				// Нижний блок
				oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-reportstamp-bottom", Type.Missing);
				// Because one try covers all four elements, a missing top element also leaves the
				// bottom block unchanged.
				if (bottomText.Length > 0)
                {
					oJSObject.style.display = "block";
                }
				else
                {
					oJSObject.style.display = "none";
                }

				oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-reportstamp-bottom-text", Type.Missing);
				oJSObject.innerText = bottomText;

				// По горизонтали
				switch (bottomAlign)
				{
					case HorizontalAlignment.Left:
						oJSObject.style.textalign = "left";
						break;
					case HorizontalAlignment.Center:
						oJSObject.style.textalign = "center";
						break;
					case HorizontalAlignment.Right:
						oJSObject.style.textalign = "right";
						break;
				}
			}
			catch { }
		}

		/// <summary>
		/// Обновление информации о пользователе
		/// </summary>
		private void UpdateLoginInfo()
		{
			// Null or anonymous logins leave the page's placeholders untouched. Each element below
			// has its own try, so a missing group element does not block the user name.
			if (_reader.Login == null || _reader.Login.IsAnonymous) return;

			dynamic oJSObject;

			// Группа
			try
			{
				oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-userlogin-groupname", Type.Missing);
				oJSObject.innerText = _reader.Login.GroupName;
			}
			catch { }

			// Имя пользователя
			try
			{
				oJSObject = ((DispHTMLDocument)reportBrowser.HTMLDocument).all.item("sys-BRIDENIAReport-userlogin-username", Type.Missing);
				oJSObject.innerText = _reader.Login.UserName;
			}
			catch { }
		}

		/// <summary>
		/// Сохранение в базу данных
		/// </summary>
		private bool SaveToDB()
		{
			// Если нельзя заканчивать. Выводим сообщение
			if (!_reader.IsDone(null))
			{
				// Отчет сохраняется из файла
				if (_reader.IsBRIDENIAReportFile)
				{
					// An unfinished report is blocked only when it came from a report file;
					// otherwise saving continues to the checks below.
					MessageBox.Show(this, Properties.Resources.DB_SaveNotDone, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return false;
				}
			}

			// Если у пользователя анонимный логин, и идет сохранение из файла - ругаемся и выходим
			if (_reader.IsBRIDENIAReportFile)
			{
				if (_reader.Login == null || _reader.Login.IsAnonymous)
				{
					MessageBox.Show(this, Properties.Resources.DB_SaveAnonFile, Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return false;
				}
			}

			// Сохранение в базу данных запрещено
			if (_reader.ShowReportFlags.HasFlag(BRIDENIAReport.ShowReportFlags.DisableSaveToDB))
			{
				// Returns false with no message; the menu item is already disabled for this flag,
				// but FormClosing can still reach here.
				return false;
			}

			// Запрос пароля включен в настройках?
			if (AskPasswordBeforeSaveToDB && BRIDENIAShell.Utility.Convert.StringToBool(BRIDENIAShellMinObject.GetSetting("BRIDENIAShell/Reg", "SaveToDB_AskPwd", "yes"), true))
			{
				// Если есть пароль администратора - проверяем его
				if (VelriRen.BRIDENIAMsgBox.AdminPassword.AskEx(VelriRen.BRIDENIAMsgBox.AdminPassword.AskPasswordFlags.AskPassword_NoFlags, "twtch://local/twtshell/SYSTEM\\QueryPassword\\Report\\save_msg.htm", this.Handle) == false)
				{
					return false;
				}
			}

			// Пользователь из базы?
			bool workAsAnon = _reader.Login == null || _reader.Login.IsAnonymous;

			try
			{
				// Сохраняем архив в базу данных
				bool res = _reader.SaveToDB2(this);

				if (res)
				{
					// After a successful save the item is disabled, which blocks a repeat save and
					// removes the close-time prompt.
					mnuSaveToDB.Enabled = false;

					MessageBox.Show(this, Properties.Resources.DB_SaveReportToDBOk, Properties.Resources.BRIDENIAShellAppName);
				}

				return res;
			}
			finally
			{
				// Сохранение отчета анонимом из файла - после сохранения обновляем информацию о пользователе
				if (workAsAnon && _reader.Login != null && !_reader.Login.IsAnonymous)
				{
					// Runs even if SaveToDB2 throws, so the page reflects a login obtained during
					// the save attempt.
					UpdateLoginInfo();
				}
			}
		}

		private void mnuSaveToDB_Click(object sender, EventArgs e)
		{
			SaveToDB();
		}

		private void mnuLog_Click(object sender, EventArgs e)
		{
			VelriRenLog.Show(this);
		}

		private void tbBack_Click(object sender, EventArgs e)
		{
			User32.ReleaseCapture();
			try
			{
				reportBrowser.WebBrowser2.GoBack();
			}
			catch { }
		}

		private void tbForward_Click(object sender, EventArgs e)
		{
			User32.ReleaseCapture();
			try
			{
				reportBrowser.WebBrowser2.GoForward();
			}
			catch { }
		}

		private void tbHome_Click(object sender, EventArgs e)
		{
			User32.ReleaseCapture();
			reportBrowser.Navigate(_reader.GetIndexUrl(_nestedReport), TWTShellWebWindow.TWTSWW_NavFlags.TWTSWW_NavNoHistory, null);
		}

		private void mnuAbout_Click(object sender, EventArgs e)
		{
			BRIDENIAShellInstance.LegacyUI.About((int)this.Handle);
		}

		private void tbFind_Click(object sender, EventArgs e)
		{
			User32.ReleaseCapture();
			reportBrowser.ShowFindDialog();
		}

		private bool SaveToFile()
		{
			// Returns false if the dialog is cancelled, which FormClosing treats as a reason to
			// keep the form open.
			if (saveBRIDENIAReportDialog.ShowDialog(this) != DialogResult.OK) return false;

			// Сохраняем
			bool res = _reader.SaveToFile(saveBRIDENIAReportDialog.FileName);

			if (res)
			{
				// Set only on success; a failed write leaves the earlier value in place.
				_savedToFile = true;
				MessageBox.Show(this, String.Format(Properties.Resources.DB_SaveReportToFileOk, saveBRIDENIAReportDialog.FileName), Properties.Resources.BRIDENIAShellAppName);
			}

			return res;
		}

		private void mnuSaveToFile_Click(object sender, EventArgs e)
		{
			SaveToFile();
		}

		private void tsStamp_Click(object sender, EventArgs e)
		{
			// A checked stamp is switched off without any dialog and removed from the page.
			if (tsStamp.Checked)
			{
				tsStamp.Checked = false;
				mnuStamp.Checked = false;

				ClearStamp();

				return;
			}

			using (frmReportStamp frm = new frmReportStamp())
			{
				// On OK both items are checked and SetStamp reads the settings through
				// frmReportStamp.ReadStdStamp. On Cancel the page is cleared and both items stay
				// unchecked.
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					mnuStamp.Checked = true;
					tsStamp.Checked = true;
					SetStamp();
				}
				else
				{
					ClearStamp();
				}
			}
		}

		private void mnuStampProps_Click(object sender, EventArgs e)
		{
			using (frmReportStamp frm = new frmReportStamp())
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					// The stamp is reapplied if it is currently on, or if Always has just gone
					// from off to on; SetStamp then checks the items when the stored settings say
					// always.
					if (mnuStamp.Checked || (!_prevStampAlways && frm.Always))
					{
						SetStamp();
					}

					// Updated only on OK, so a cancelled dialog keeps the previous value for the
					// next comparison.
					_prevStampAlways = frm.Always;
				}
			}
		}

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            // Guards the Enter shortcut path, which calls this handler directly even though the
            // panel may be hidden.
            if (!_loadAppDataMode || !btnLoadData.Enabled) return;

            DialogResult = DialogResult.OK;
            Close();
        }
	}
}
