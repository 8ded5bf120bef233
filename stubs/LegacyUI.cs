// Stand-in for the shell's legacy UI object (dialogs and commands of the native shell, reached
// through ExecuteLegacyUI with the command numbers of TWTSHELDefs):
// - About shows the shell's name and version (the VelriRen assembly's major.minor are the
//   release and revision); the INI path is the per-user settings folder;
// - the admin password is the setting BRIDENIAShell/Reg AdminPassword, asked in a dialog that
//   shows the text of the caller's message page (the debug password, DebugPassword, is asked in
//   the same one); with no saved password nothing is accepted; global admin mode and the
//   end-shell flags are kept in memory; the end-shell request asks the user unless the
//   free-close flag (1) is set;
// - ShellExec opens a file with the system's handler; RunModuleConfig, ShowModuleDoc and command
//   2023 start another shell process; the reports database console is not part of the shell;
// - the WebATS run commands keep the module handed to FUNC_WEBATS_SETMODE as "<module>|<group>"
//   (the group of the run URL is not used: the module descriptions here have no groups) and
//   answer the run parameters from it; the extension setup hands out session cookies and has no
//   setup steps to run (Run_Ok).
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VelriRen.Private.TWTSHELDefs;

namespace VelriRen.Private.TWTSHELM
{
    public class LegacyUIClass : LegacyUI
    {
        const int RunShellProcess = 2023;

        static bool s_globalAdminMode;
        static int s_endShellFlags;
        static int s_extCookie;
        static string s_webATS = string.Empty;
        static string s_webATSModule = string.Empty;
        static bool s_webATSConfig;

        static Version ShellVersion
        {
            get { return typeof(LegacyUIClass).Assembly.GetName().Version; }
        }

        public int ExecuteLegacyUI(int cmd, int lp1, int lp2, string sp1, string sp2, ref string sresult)
        {
            switch (cmd)
            {
                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_ABOUT:
                    MessageBox.Show(Control.FromHandle((IntPtr)lp1), BRIDENIAShellMinObject.ShellName + " " + ShellVersion.Major + "." + ShellVersion.Minor, BRIDENIAShellMinObject.ShellName);
                    return 0;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_QUERYENDSHELL:
                    {
                        int old = s_endShellFlags & lp2;
                        if (lp1 == (int)TWTSHELLEGACYUI_QueryEndShellActions.BRIDENIA_QUERYENDSHELL_SET)
                            s_endShellFlags |= lp2;
                        else
                            s_endShellFlags &= ~lp2;
                        return old;
                    }

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_QUERYENDSHELL_REQUEST:
                    if ((s_endShellFlags & 1) != 0)
                        return 0;
                    return MessageBox.Show("End " + BRIDENIAShellMinObject.ShellName + "?", BRIDENIAShellMinObject.ShellName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? 0 : 1;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_ASKPASSWORDEX:
                    if (s_globalAdminMode && (lp1 & (int)VelriRen.BRIDENIAMsgBox.AdminPassword.AskPasswordFlags.AskPassword_IgnoreGlobalAdminMode) == 0)
                        return 1;
                    return AskPassword("AdminPassword", "Administrator", (lp1 & (int)VelriRen.BRIDENIAMsgBox.AdminPassword.AskPasswordFlags.AskPassword_DisCancel) != 0, (lp1 & (int)VelriRen.BRIDENIAMsgBox.AdminPassword.AskPasswordFlags.AskPassword_DirectMsg) != 0 ? sp1 : MessagePageText(sp1), (IntPtr)lp2) ? 1 : 0;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_GLOBALADMINMODE:
                    if (lp1 == (int)TWTSHELLEGACYUI_GlobalAdminModeActions.BRIDENIA_GLOBALADMINMODE_ON)
                        s_globalAdminMode = lp2 != 0;
                    return s_globalAdminMode ? 1 : 0;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_SHELLEXEC:
                    {
                        string[] opFile = (sp1 ?? string.Empty).Split(new[] { '|' }, 2);
                        string[] dirParent = (sresult ?? string.Empty).Split(new[] { '|' }, 2);
                        return BRIDENIAShellMinObject.ShellExecute((IntPtr)lp1, opFile[0], opFile.Length > 1 ? opFile[1] : string.Empty, sp2, dirParent[0], lp2, dirParent.Length > 1 ? dirParent[1] : string.Empty) ? 1 : 0;
                    }

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_DBADMCONSOLE:
                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_DBADMCONSOLE_READONLY:
                    MessageBox.Show("The reports database console is not part of this shell.", BRIDENIAShellMinObject.ShellName);
                    return 0;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_RELEASE:
                    return ShellVersion.Major;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_REVISION:
                    return ShellVersion.Minor;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_SETWEBATS:
                    s_webATS = sp1 ?? string.Empty;
                    return 1;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_RUNMODULECONFIG:
                    return RunShell("\"" + sp1 + "\" /config+" + WebATSArgument) ? 1 : 0;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_SHOWMODULEDOC:
                    return RunShell("\"" + sp1 + "\" /doc+" + WebATSArgument) ? 1 : 0;

                case (int)TWTSHELLEGACYUI_Commands.BRIDENIA_INIPATH:
                    sresult = BRIDENIAShellMinObject.SettingsFolder;
                    return 1;

                case (int)TWTSHELLEGACYUI_Commands.FUNC_WEBATS_SETMODE:
                    s_webATSModule = (sp1 ?? string.Empty).Split('|')[0];
                    s_webATSConfig = false;
                    sresult = s_webATSModule;
                    return Process.GetCurrentProcess().Id;

                case (int)TWTSHELLEGACYUI_Commands.FUNC_WEBATS_PARSEMODULE:
                    s_webATSConfig = sp2 == "-1";
                    return File.Exists(BRIDENIAShellMinObject.LocalPath(sp1)) ? 1 : 0;

                case (int)TWTSHELLEGACYUI_Commands.FUNC_WEBATS_DETECT_RUNPARAM_IS_CFG:
                    return s_webATSConfig ? 1 : 0;

                case (int)TWTSHELLEGACYUI_Commands.FUNC_MODULERUN_ATSMODULE:
                    sresult = s_webATSModule;
                    return 1;

                case (int)TWTSHELLEGACYUI_Commands.FUNC_MODULERUN_RDRPARAM:
                case (int)TWTSHELLEGACYUI_Commands.FUNC_MODULERUN_RDRCAPTION:
                    sresult = string.Empty;
                    return 1;

                case (int)TWTSHELLEGACYUI_Commands.FUNC_MODULERUN_MODULEID:
                    return -1;

                case (int)TWTSHELLEGACYUI_Commands.FUNC_WEBATS_RESETMODE:
                    s_webATSModule = string.Empty;
                    s_webATSConfig = false;
                    return 1;

                case (int)TWTSHELXService_ExtCommands.TWTSETXTCtl_SETFLAGS:
                    if (lp1 == (int)TWTSHELXService_Actions.TWTSETXTCtl_START)
                        return ++s_extCookie;
                    return 0;

                case RunShellProcess:
                    return RunShell(sp1) ? 1 : 0;

                default:
                    return 0;
            }
        }

        static string WebATSArgument
        {
            get { return s_webATS.Length > 0 ? " /webats:" + s_webATS : string.Empty; }
        }

        /// <summary>
        /// The command line starts with the quoted module file, as the shell program takes it.
        /// </summary>
        static bool RunShell(string commandLine)
        {
            return BRIDENIAShellMinObject.RunBRIDENIAShell_EXE(commandLine ?? string.Empty);
        }

        /// <summary>
        /// The text of a message page (a twtch URL) without its markup; null when there is none.
        /// </summary>
        static string MessagePageText(string url)
        {
            byte[] page = string.IsNullOrEmpty(url) ? null : LantaTor.LoboStore.ReadUrl(url);
            return page == null ? null : TWTShel3ForDotNet.DotNetEntryPointClass.PageText(System.Text.Encoding.UTF8.GetString(page));
        }

        /// <summary>
        /// Asks for the password saved as setting (BRIDENIAShell/Reg) until it is given or the
        /// user cancels; what names the password in the dialog.
        /// </summary>
        internal static bool AskPassword(string setting, string what, bool disableCancel, string message, IntPtr owner)
        {
            string saved = BRIDENIAShellMinObject.GetSetting("BRIDENIAShell/Reg", setting, string.Empty);
            if (saved.Length == 0)
            {
                MessageBox.Show(Control.FromHandle(owner), "No " + what.ToLowerInvariant() + " password is set.", BRIDENIAShellMinObject.ShellName);
                return false;
            }
            using (Form form = new Form())
            using (Label label = new Label())
            using (TextBox box = new TextBox())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                form.Text = BRIDENIAShellMinObject.ShellName;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ClientSize = new Size(300, 110);
                label.Text = string.IsNullOrEmpty(message) ? what + " password:" : message;
                label.SetBounds(10, 10, 280, 30);
                box.UseSystemPasswordChar = true;
                box.SetBounds(10, 45, 280, 20);
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(130, 75, 75, 25);
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.Enabled = !disableCancel;
                cancel.SetBounds(215, 75, 75, 25);
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                while (true)
                {
                    if (form.ShowDialog(Control.FromHandle(owner)) != DialogResult.OK)
                    {
                        if (!disableCancel)
                            return false;
                        continue;
                    }
                    if (box.Text == saved)
                        return true;
                    MessageBox.Show(form, "Wrong password.", BRIDENIAShellMinObject.ShellName);
                    box.Clear();
                }
            }
        }
    }
}
