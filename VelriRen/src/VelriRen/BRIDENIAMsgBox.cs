using System;
using System.Linq;
using System.IO;
using VelriRen.Private;

namespace VelriRen
{
    public static class BRIDENIAMsgBox
    {
        /// <summary>
        /// Only a YES/NO box produces one of these values; for an OK box the raw native result is
        /// cast as-is and may match neither member.
        /// </summary>
        public enum BRIDENIAMessageBoxResultEnum
        {
            TWTMB_YES   = 1,
            TWTMB_NO    = 2
        }

        /// <summary>
        /// Values from 0x2 up are single-bit flags meant to be OR-ed with TWTMB_OK or TWTMB_YESNO,
        /// for example TWTMB_YESNO | HTMLMB_SCROLLBAR = 0x5.
        /// </summary>
        public enum BRIDENIAMessageBoxTypeEnum
        {
            TWTMB_OK            = 0x0,       //< Result is nothing
            TWTMB_YESNO         = 0x1,       //< Result is one of BRIDENIAMessageBoxResultEnum
            HTMLMB_FULLSCREEN   = 0x2,       //< Message box will work in full screen mode
            HTMLMB_SCROLLBAR    = 0x4,       //< Message box will work with scrollbars
            HTMLMB_DISABLEESCKEY = 0x8,      //< Message box will not be shut down by ESC
            HTMLMB_DISABLEENTERKEY = 0x10,   //< Message box will not be shut down by ENTER
            HTMLMB_FITTOPAGE = 0x20,         //< Message box size will be local page size
            HTMLMB_FITTOMAINWINDOW = 0x40,   //< Message box size will be main window size
            HTMLMB_ENABLESCROLLBAR = 0x80    //< Message box will scroll with the keyboard.
        }

        /// <summary>
        /// Выводит на экран сообщение о html-страницы с указанным заголовком и типов сообщения
        /// </summary>
        /// <param name="URL">File path or URL of a web page</param>
        /// <param name="Caption">Message box caption</param>
        /// <param name="type">Message box type</param>
        /// <returns>Message box result</returns>
        public static BRIDENIAMessageBoxResultEnum ShowHTML(string URL, string Caption, BRIDENIAMessageBoxTypeEnum type)
        {
            // The HTML box takes the type as an int, so every flag bit passes through.
            int res = BRIDENIAShellInstance.BRIDENIAShel3EntryPoint.HTMLMsgBox(URL, Caption, (int)type);
            return (BRIDENIAMessageBoxResultEnum)res;
        }

        /// <summary>
        /// Выводит на экран сообщение о html-страницы с указанным заголовком
        /// </summary>
        /// <param name="URL">File path or URL of a web page</param>
        /// <param name="Caption">Message box caption</param>
        /// <returns>Message box result</returns>
        public static BRIDENIAMessageBoxResultEnum ShowHTML(string URL, string Caption)
        {
            return ShowHTML(URL, Caption, BRIDENIAMessageBoxTypeEnum.TWTMB_OK);
        }
        /// <summary>
        /// Выводит на экран сообщение о html-страницы
        /// </summary>
        /// <param name="URL">File path or URL of a web page</param>
        /// <returns>Message box result</returns>
        public static BRIDENIAMessageBoxResultEnum ShowHTML(string URL)
        {
            return ShowHTML(URL, Properties.Resources.BRIDENIAShellAppName, BRIDENIAMessageBoxTypeEnum.TWTMB_OK);
        }


        /// <summary>
        /// Выводит на экран сообщение о текстовой страницы с указанным заголовком и типом сообщения
        /// </summary>
        /// <param name="text">Text of the message</param>
        /// <param name="Caption">Message box caption</param>
        /// <param name="type">Message box type</param>
        /// <returns>Message box result</returns>
        public static BRIDENIAMessageBoxResultEnum ShowBRIDENIAText(string text, string Caption, BRIDENIAMessageBoxTypeEnum type)
        {
            // The text box takes the type as a short; all defined flags fit, but any bits above
            // 0x7FFF would be lost in the cast.
            short res = BRIDENIAShellInstance.BRIDENIAShellObject.MessageBox(text, Caption, (short)type);
            return (BRIDENIAMessageBoxResultEnum)res;
        }

        /// <summary>
        /// Выводит на экран сообщение о текстовой страницы с указанным заголовком
        /// </summary>
        /// <param name="text">Text of the message</param>
        /// <param name="Caption">Message box caption</param>
        /// <returns>Message box result</returns>
        public static BRIDENIAMessageBoxResultEnum ShowBRIDENIAText(string text, string Caption)
        {
            return ShowBRIDENIAText(text, Caption, BRIDENIAMessageBoxTypeEnum.TWTMB_OK);
        }

        /// <summary>
        /// Выводит на экран сообщение о текстовой страницы
        /// </summary>
        /// <param name="text">Text of the message</param>
        /// <returns>Message box result</returns>
        public static BRIDENIAMessageBoxResultEnum ShowBRIDENIAText(string text)
        {
            return ShowBRIDENIAText(text, Properties.Resources.BRIDENIAShellAppName, BRIDENIAMessageBoxTypeEnum.TWTMB_OK);
        }
        
        #region TSF MsgBox static

        public static class TSF
        {
            /// <summary>
            /// Выводит на экран сообщение из файла BRIDENIAMsgBoxTSF.ini указанного заголовка и типа
            /// </summary>
            /// <param name="tsfname">Section in BRIDENIAMsgBoxTSF.ini</param>
            /// <param name="type">Message box type</param>
            /// <returns>Message box result</returns>
            public static BRIDENIAMessageBoxResultEnum ShowTSF(string tsfname, BRIDENIAMessageBoxTypeEnum type)
            {
                // The section name selects the message from BRIDENIAMsgBoxTSF.ini; the type is
                // narrowed to short, as for the text box.
                short res = BRIDENIAShellInstance.BRIDENIAShellObject.TSFMessageBox(tsfname, (short)type);
                return (BRIDENIAMessageBoxResultEnum)res;
            }

            /// <summary>
            /// Выводит на экран сообщение из файла BRIDENIAMsgBoxTSF.ini указанного заголовка
            /// </summary>
            /// <param name="tsfname">Section in BRIDENIAMsgBoxTSF.ini</param>
            /// <returns>Message box result</returns>
            public static BRIDENIAMessageBoxResultEnum ShowTSF(string tsfname)
            {
                return ShowTSF(tsfname, BRIDENIAMessageBoxTypeEnum.TWTMB_OK);
            }
        }

        #endregion TSF MsgBox static

        #region Admin password static

        public static class AdminPassword
        {
            /// <summary>
            /// These are bit flags and may be combined; for example DisCancel |
            /// IgnoreGlobalAdminMode = 0x03.
            /// </summary>
            [Flags]
            public enum AskPasswordFlags
            {
                AskPassword_NoFlags = 0x00,
                AskPassword_DisCancel = 0x01, //Cancel button will be disabled
                AskPassword_IgnoreGlobalAdminMode = 0x02, //Asks password even if GlobalAdminMode flag is true.
                AskPassword_DirectMsg = 0x04, //Don't get a message from LegacyUI. Msg string contain a message
            }

            /// <summary>
            /// Открывает окно с запросом пароля
            /// </summary>
            /// <param name="flags">Флаги</param>
            /// <param name="msgurl">
            /// Имя файла html, он будет отображен в окне.
            /// Можно в качестве строчного параметра (m_var=value), м_var - имя переменной посылаемой в HTML документ
            /// или франковая скобка (m_var), далее можно дописать после прямых скобок соотвествующие тэги:
            /// Визуальный пример с использованием равно и франковыми скобками - HTML-FAQ-Примеры-Message box
            /// Если не задать никаких параметров, то HTML отображен не будет.
            /// </param>
            /// <param name="hWndOwner">HWND of window that must be parent of the message box. Can be Intptr.Zero</param>
            public static bool AskEx(AskPasswordFlags flags, string msgurl, IntPtr hWndOwner)
            {
                // When hWndOwner is IntPtr.Zero, the prompt is shown without a parent window.
                return BRIDENIAShellInstance.LegacyUI.AskPasswordEx(flags, msgurl, hWndOwner);
            }

            /// <summary>
            /// Открывает окно с запросом пароля
            /// </summary>
            /// <param name="flags">Флаги</param>
            /// <param name="msgurl">
            /// Имя файла html, он будет отображен в окне.
            /// Можно в качестве строчного параметра (m_var=value), м_var - имя переменной посылаемой в HTML документ
            /// или франковая скобка (m_var), далее можно дописать после прямых скобок соотвествующие тэги:
            /// Визуальный пример с использованием равно и франковыми скобками - HTML-FAQ-Примеры-Message box
            /// Если не задать никаких параметров, то HTML отображен не будет.
            /// </param>
            public static bool AskEx(AskPasswordFlags flags, string msgurl)
            {
                return AskEx(flags, msgurl, IntPtr.Zero);
            }

            /// <summary>
            /// Открывает окно с запросом пароля
            /// </summary>
            /// <param name="DisableCancel">True to disable the Cancel button of the message box</param>
            /// <returns>True if user entered requested password, false if the user canceled</returns>
            public static bool Ask(bool DisableCancel)
            {
                // Starts from no flags so that DisableCancel=false gives a plain prompt with a
                // working Cancel button.
                AskPasswordFlags flags = AskPasswordFlags.AskPassword_NoFlags;
                if (DisableCancel) flags |= AskPasswordFlags.AskPassword_DisCancel;
                // An empty msgurl means no HTML content is shown in the prompt.
                return AskEx(flags, string.Empty, IntPtr.Zero);
            }

            /// <summary>
            /// Открывает окно с запросом пароля
            /// </summary>
            /// <returns>True if user entered requested password, false if the user canceled</returns>
            public static bool Ask()
            {
                return Ask(false);
            }

            /// <summary>
            /// Reads and writes the shell-wide flag; AskPassword_IgnoreGlobalAdminMode forces a
            /// prompt even while this is true.
            /// </summary>
            public static bool GlobalAdminMode
            {
                get { return BRIDENIAShellInstance.LegacyUI.GlobalAdminMode; }
                set { BRIDENIAShellInstance.LegacyUI.GlobalAdminMode = value; }
            }
        }

        #endregion Admin password static
    }
}
