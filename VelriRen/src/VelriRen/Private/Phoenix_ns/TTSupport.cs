/*
 * Decides whether leaving a trainer page that shows Phoenix library content needs the user's
 * confirmation, and remembers which library page to return to. CurrentPageIsTTPage looks for a
 * page marker, and CurrentPageIsTTAndPhoenixPage adds a check on report and answers mode.
 * BeforeUINavigate runs those checks, then asks the user with frmLeaveTTDialog or reuses a
 * remembered answer. It stores the shown library page in m_SavedTTPage on Yes and clears it on No.
 * OnNewPage clears that page when a trainer page is entered, and NavigateToSavedPage sends the
 * Phoenix panel back to it.
 */
using System;
using System.Windows.Forms;
using VelriRen.Private.UI;

namespace VelriRen.Private.Phoenix_ns
{
    /// <summary>
    /// Поддержка страниц тренажера
    /// </summary>
    class TTSupport
    {
        // ============[внешняя часть]============

        /// <summary>
        /// Текущая страница является страницей тренажера
        /// </summary>
        /// <returns>Текущая страница является страницей тренажера</returns>
        public static bool CurrentPageIsTTPage()
        {
            WelvoVan.IMarkersBag Markers = (WelvoVan.IMarkersBag)VelriRen.Private.BRIDENIAShellInstance.BRIDENIAShellObject.GetPageMarkers();
            // True only when the current page's marker bag has the "TWTTRAINER\\PAGEHOOK" marker
            // available.
            if (!Markers.ThisMarkerIsAvailable("TWTTRAINER\\PAGEHOOK"))
                return false;
            else
                return true;
        }

        // ============[поддержка TT + Phoenix Panel]============
        public Phoenix Phoenix { get; private set; }

        public TTSupport(Phoenix phoenix)
        {
            Phoenix = phoenix;
        }
        public static bool CurrentPageIsTTAndPhoenixPage()
        {
            if (!CurrentPageIsTTPage())
                return false;
            // With report messages enabled, the page counts only if the
            // TWTShell.TWTTRAINER.AnswersMode parameter converts to true; a missing or
            // unconvertible value defaults to false, so reporting without answers mode returns
            // false.
            if (BRIDENIAShellInstance.BRIDENIAShellObject.ReportMsgsIsEnabled() && !BRIDENIAShell.Utility.Convert.StringToBool(BRIDENIAShell.GetTextParam("TWTShell.TWTTRAINER.AnswersMode"), false))
                return false;
            return true;
        }
        /// <summary>
        /// Starts as DialogResult.None, the enum's default value, meaning nothing is remembered; it
        /// becomes Yes or No only when the user ticks RememberAnswer, and it then holds for this
        /// instance's lifetime.
        /// </summary>
        private DialogResult m_RemeberLeaveTTDialogAnswer;
        /// <summary>
        /// The library page that was on screen when the user answered Yes; it is cleared by a No
        /// answer and by OnNewPage on a trainer page.
        /// </summary>
        private PhoenixData.Page m_SavedTTPage;

        public PhoenixData.Page SavedTTPage
        {
            get { return m_SavedTTPage; }
        }

        public void OnNewPage()
        {
            if (CurrentPageIsTTPage())
            {
                m_SavedTTPage = null;
            }
        }

        public void NavigateToSavedPage()
        {
            if (m_SavedTTPage == null)
                return;
            // Does nothing when no page was saved, so it is a no-op after a No answer or after
            // OnNewPage cleared it.
            Phoenix.PhoenixPanel.Contents.NavigateToPage(m_SavedTTPage);
        }

        /// <summary>
        /// Returns true to let navigation go ahead, and false when the dialog is cancelled; each
        /// early true return skips the dialog, in order: no trainer and Phoenix page,
        /// separate-process mode, no library page on screen, or a trainer target.
        /// </summary>
        public bool BeforeUINavigate(PhoenixData.Page targetPage, PhoenixData.ContentItem targetItem, IWin32Window owner)
        {
            // быстрый выход - если нет треннажера с подключенным Phoenix
            if (!CurrentPageIsTTAndPhoenixPage())
                return true;

            // заморочки не нужны, если включен режим отдельных процессов
            if (BRIDENIAShell.Utility.Convert.StringToBool(BRIDENIAShell.GetTextParam("TWTShell.Phoenix.NavigateToNewProcess"), false))
                return true;

            // узнаем, что из библиотеки сейчас отображается
            // если ничего не отображается, то заморочки не нужны
            PhoenixData.Page currentPage = PhoenixData.GetGlobalPage(BRIDENIAShell.LegacyATSNavigator.CurrentTSFPage);
            // GetGlobalPage returns null when the TSF page name can't be split, its module isn't
            // loaded in Ok state, or the page isn't in that module.
            if (currentPage == null)
                return true;

            // если целевая страница или контентный блок являются страницами тренажера,
            // то заморочки не нужны
            if (targetPage != null)
            {
                // A non-null targetPage takes precedence, and targetItem is consulted only when no
                // page is given.
                if (targetPage.IsTTPage)
                    return true;
            }
            else
            {
                if (targetItem != null && targetItem.IsTTView)
                    return true;
            }

            // запрос пользователю или запомненный ответ
            DialogResult answer = DialogResult.Cancel;
            if (m_RemeberLeaveTTDialogAnswer == DialogResult.None)
            {
                using (frmLeaveTTDialog dlg = new frmLeaveTTDialog())
                {
                    switch (dlg.ShowDialog(owner))
                    {
                        case DialogResult.Yes:
                            answer = DialogResult.Yes;
                            break;
                        case DialogResult.No:
                            answer = DialogResult.No;
                            break;
                        // Any other result, such as Cancel, returns false without remembering
                        // anything.
                        default:
                            return false; // отменен
                    }
                    if (dlg.RememberAnswer)
                    {
                        m_RemeberLeaveTTDialogAnswer = answer;
                    }
                }
            }
            else
                answer = m_RemeberLeaveTTDialogAnswer;

            // выполнение варианта ответа
            switch (answer)
            {
                case DialogResult.Yes:
                    // Yes keeps the current library page as the return target for
                    // NavigateToSavedPage.
                    m_SavedTTPage = currentPage;
                    return true;

                case DialogResult.No:
                    m_SavedTTPage = null;
                    return true;

                default:
                    return false;
            }
        }
    }
}
