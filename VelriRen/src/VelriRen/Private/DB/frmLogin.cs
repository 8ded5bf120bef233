/*
 * Shows a modal dialog in which the user picks a group and then a user from the reports database,
 * or logs in anonymously, and hands the choice back as a LoginInfo. DisplayLogin creates the form
 * for a given reason and reads the database through ReadDB. It may then return the anonymous login
 * without showing the form at all. The reason stored by the constructor decides button texts,
 * whether the anonymous button is shown, the exit prompt and the hints in error lists. ReadDB and
 * ReadDBErr share the flags m_DBReaded and m_DBNoUsers, which also drive automatic anonymous login
 * in DisplayLogin and the anonymous check in tbA_Click. Every path that closes with a choice
 * unhooks the FormClosing handler before calling Close, so the exit question is not asked again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VelriRen.Private.UI;
using static VelriRen.BRIDENIAReport;
using static VelriRen.BRIDENIAShell;
using static VelriRen.BRIDENIAMsgBox;
namespace VelriRen.Private.DB
{
   class frmLogin : Form
   {
      /// <summary>
      /// Chosen by the caller of DisplayLogin and kept in _loginReason. It decides labels, prompts,
      /// whether the anonymous button is usable and whether the dialog may be skipped.
      /// </summary>
      public enum LoginReason
      {
         LoginOnStart = 0,
         LoginOnApiCall = 1,
         LoginOnSaveAnonReport = 2,
         WebReportForceLogin = 3
      }

      /// <summary>
      /// Called from tbA_Click each time the anonymous button is pressed. There only Login changes
      /// anything, because Anon and LoginOrAnon both allow anonymous login.
      /// </summary>
      public static VelriRen.Private.DB.frmLogin.LoginType GetLoginType()
      {
          // The setting is compared in upper case. Missing, empty or unknown values give
          // LoginOrAnon.
          switch (BRIDENIAShellMinObject.GetSetting("BRIDENIA Shell\\Reg","LoginType","").ToUpper())
          {
              case "LOGIN" : 
                  return VelriRen.Private.DB.frmLogin.LoginType.Login;
              case "ANON" : return VelriRen.Private.DB.frmLogin.LoginType.Anon;
              default : 
                  return VelriRen.Private.DB.frmLogin.LoginType.LoginOrAnon;
          }
      }

      /// <summary>
      /// Set only by tbU_Click or tbA_Click, right before the form closes. It stays null when the
      /// dialog is cancelled, and DisplayLogin returns that null as it is.
      /// </summary>
      public VelriRen.BRIDENIAReport.LoginInfo Login { get; private set;  }

      private LoginReason _loginReason;
      

      /// <summary>
      /// The getter reads tbExit.Enabled, so it reports what the setter last applied. tbExit_Click
      /// and frmLogin_FormClosing both depend on it.
      /// </summary>
      public bool CanCancel
      {
         get { return tbExit.Enabled; }
         set
         {
            tbExit.Visible = value;
            tbExit.Enabled = value;
            tbSepExit.Visible = value;
            mnuExit.Enabled = value;
            mnuExit.Visible = value;
            // The menu separator is hidden whatever the value.
            mnuSepExit.Visible = false;
         }
      }

      /// <summary>
      /// Saving an anonymous report and a forced web report login never skip the dialog. Other
      /// reasons follow the "AutoAnon" setting, which defaults to "yes".
      /// </summary>
      private static bool AutoAnon(LoginReason loginReason)
      {
         switch (loginReason)
         {
            case LoginReason.LoginOnSaveAnonReport:
            case LoginReason.WebReportForceLogin:
               return false;
            default:
               return VelriRen.BRIDENIAShell.Utility.Convert.StringToBool(BRIDENIAShellMinObject.GetSetting("BRIDENIA Shell\\Reg", "AutoAnon", "yes"), true);
         }
      }

      /// <summary>
      /// Convenience overload that discards the anonymous info from the full overload.
      /// </summary>
      public static LoginInfo DisplayLogin(IWin32Window owner, LoginReason loginReason, bool canCancel)
      {
         string anonInfo;
         return DisplayLogin(owner, loginReason, canCancel, out anonInfo);
      }

      /// <summary>
      /// The out value stays null unless anonymous login was chosen under WebReportForceLogin.
      /// Login stays null when the dialog is closed without a choice.
      /// </summary>
      public static LoginInfo DisplayLogin(IWin32Window owner, LoginReason loginReason, bool canCancel, out string WebReportForceLoginAnonInfo)
      {
         // Set first because an out parameter must be assigned before the early anonymous return
         // below.
         WebReportForceLoginAnonInfo = null;
         using (frmLogin dlg = new frmLogin(loginReason))
         {
            // The database is read before anything is shown, so the auto-anonymous check below can
            // use the flags it sets.
            dlg.ReadDB();
            dlg.CanCancel = canCancel;

            // Skip the dialog only after a successful read that found no user in any group. A
            // failed read leaves m_DBReaded false, so the dialog is still shown with the error
            // text.
            if (AutoAnon(loginReason)  &&  dlg.m_DBReaded  &&  dlg.m_DBNoUsers)
               return LoginInfo.AnonymousLogin;

            // ShowDialog blocks until one of the close paths runs. The using block disposes the
            // form afterwards, so both results are copied out inside it.
            dlg.ShowDialog(owner);
            WebReportForceLoginAnonInfo = dlg.WebReportForceLoginAnonInfo;
            return dlg.Login;
         }
      }

      /// <summary>
      /// True only after GetGroups returned a non-null collection. ReadDBErr clears it when it
      /// replaces the lists with error text.
      /// </summary>
      private bool m_DBReaded;
      /// <summary>
      /// Starts true and is set back to true on every read, so it becomes false only when a group
      /// with users is found.
      /// </summary>
      private bool m_DBNoUsers = true; 

      /// <summary>
      /// Private, so the form is created only through DisplayLogin, which also runs ReadDB before
      /// showing it.
      /// </summary>
      private frmLogin(LoginReason loginReason)
      {
         _loginReason = loginReason;
         InitializeComponent();
         FormClosing += new FormClosingEventHandler(frmLogin_FormClosing);

         // Lets the form see Escape and Enter before the focused control does.
         KeyPreview = true;
         KeyDown += new KeyEventHandler(frmLogin_KeyDown);
         mainToolBar.Renderer = new BRIDENIAToolStripRenderer();
         // Fits the split container to the space above the toolbar.
         splitGroupsAndUsers.Height = mainToolBar.Top - splitGroupsAndUsers.Top;

         lblSaveAnonTopLogin.Visible = false;
         lblCancelBtnText.Visible = false;
         lblSaveAnonSaveBtnText.Visible = false;
         lblSaveAnonCaption.Visible = false;

         // LoginOnStart and WebReportForceLogin keep the texts set in the designer. The other two
         // reasons turn the exit button into a cancel button.
         switch (_loginReason)
         {
            case LoginReason.LoginOnApiCall :
               tbExit.Text = lblCancelBtnText.Text;
               mnuExit.Text = lblCancelBtnText.Text;  
               break;
            case LoginReason.LoginOnSaveAnonReport:

               tbExit.Text = lblCancelBtnText.Text;
               mnuExit.Text = lblCancelBtnText.Text;

               lblTopLogin.Text = lblSaveAnonTopLogin.Text;
               tbU.Text = lblSaveAnonSaveBtnText.Text;
               Text = lblSaveAnonCaption.Text;

               // When saving an anonymous report, only a named user or cancel can close the
               // dialog.
               tbA.Visible = false;
               tbA.Enabled = false;
               
               break;
            case LoginReason.LoginOnStart :
               break;
            case LoginReason.WebReportForceLogin:
               break;


         }

         // These labels only carry localizable text for the switch above. They are disposed once
         // it has run, so any reading of their Text must stay before this point.
         lblSaveAnonTopLogin.Dispose();
         lblCancelBtnText.Dispose();
         lblSaveAnonSaveBtnText.Dispose();
         lblSaveAnonCaption.Dispose();

      }

      /// <summary>
      /// With KeyPreview on, this runs before the focused list box sees the key.
      /// </summary>
      void frmLogin_KeyDown(object sender, KeyEventArgs e)
      {
         // Ignore keys that a control has already handled.
         if (e.Handled)
            return;

         switch (e.KeyCode)
         {
            case Keys.Escape :
               e.Handled = true;
               // Goes through tbExit_Click so that Escape gets the same enabled check and
               // confirmation as the button.
               tbExit_Click(sender, e);
               break;
            case Keys.Enter :
               e.Handled = true;
               ProcessEnterKey(); 
               break;

         }
      }



      /// <summary>
      /// Enter logs in when a user is selected. From the group list it moves to the first user.
      /// Elsewhere it returns focus to the group list.
      /// </summary>
      private void ProcessEnterKey()
      {
         // tbU is enabled only while a User is selected in lstUsers, as set in
         // lstUsers_SelectedValueChanged.
         if (tbU.Enabled)
         {
            // Null arguments are fine here because tbU_Click never reads them.
            tbU_Click(null, null);
            return;
         }

         if (Keyboard.FocusInWindow(lstGroups))
         {
            // The type check keeps Enter from selecting anything when the user list is empty or
            // holds no User items.
            if (lstUsers.Items.Count > 0  &&  lstUsers.Items[0] is  ReportsDBManager.User)
            {
               lstUsers.SelectedItem = lstUsers.Items[0];
               lstUsers.Focus();
            }
         }
         else
         {
            lstGroups.Focus();
         }

      }






      /// <summary>
      /// Only closes started by the user are checked. Closes for other CloseReason values go
      /// through without a question.
      /// </summary>
      void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
      {
         if (e.CloseReason == CloseReason.UserClosing)
         {
            // Blocks closing by Alt+F4 or the title bar when cancelling is not allowed.
            if (!CanCancel)
            {
               e.Cancel = true;
               return;
            }

            // A No answer keeps the dialog open.
            if (!AskExit())
               e.Cancel = true;
         }
      }

      /// <summary>
      /// Returns true only if the user answers Yes. The prompt text depends on the login reason.
      /// </summary>
      private bool AskExit()
      {
         // An API call and saving an anonymous report ask the AreYouShure prompt. Every other
         // reason uses the AreYouShureEndBRIDENIAShell resource instead.
         switch (_loginReason)
         {
            case LoginReason.LoginOnApiCall:
            case LoginReason.LoginOnSaveAnonReport:
               return MessageBox.Show(VelriRen.Properties.Resources.AreYouShure, VelriRen.Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.YesNo) == DialogResult.Yes;
            default : 
               return MessageBox.Show(VelriRen.Properties.Resources.AreYouShureEndBRIDENIAShell, VelriRen.Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.YesNo) == DialogResult.Yes;
         }         
      }

      /// <summary>
      /// Called from each of the three failure paths in ReadDB before ReadDB touches the flags for
      /// the current read. The check below therefore sees the state left by the previous read. On
      /// the first read both flags still hold their initial values, so the lists are always
      /// replaced.
      /// </summary>
      private void ReadDBErr()
      {

          // A reload that fails after users were already listed keeps the old lists and only
          // reports the error. Otherwise the lists are replaced by the error text and the read
          // flags are reset.
          if (m_DBReaded  &&  !m_DBNoUsers)
         {
            string msg = VelriRen.Properties.Resources.DB_ReadErr_1 + "\r\n" + VelriRen.Properties.Resources.DB_ReadErr_4 + "\r\n" + VelriRen.Properties.Resources.DB_ReadErr_5;
            switch (_loginReason)
            {
               case LoginReason.LoginOnStart :
               case LoginReason.LoginOnApiCall :
               case LoginReason.WebReportForceLogin:
                  // The anonymous hint is added only for reasons where the anonymous button stays
                  // visible.
                  msg = msg + "\r\n" + VelriRen.Properties.Resources.DB_ReadErr_ANON;
                  break;
            }

            MessageBox.Show(this, msg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }



         // Resetting the flags makes DisplayLogin show the dialog, and lets tbA_Click allow
         // anonymous login even under the LOGIN setting.
         m_DBNoUsers = true;
         m_DBReaded = false;

         lstGroups.Items.Clear();
         lstUsers.Items.Clear();

         // These strings are not UsersGroup items, so clicking one leaves the user list empty in
         // lstGroups_SelectedValueChanged.
         lstGroups.Items.Add(VelriRen.Properties.Resources.DB_ReadErr_1);
         lstGroups.Items.Add(VelriRen.Properties.Resources.DB_ReadErr_2);
         lstGroups.Items.Add(VelriRen.Properties.Resources.DB_ReadErr_3);
         lstGroups.Items.Add(VelriRen.Properties.Resources.DB_ReadErr_4);
         lstGroups.Items.Add(VelriRen.Properties.Resources.DB_ReadErr_5);

         switch (_loginReason)
         {
            case LoginReason.LoginOnStart :
            case LoginReason.LoginOnApiCall :
            case LoginReason.WebReportForceLogin:
               // The list points to anonymous login, and tbA is made bold, only for reasons where
               // tbA stays usable.
               lstGroups.Items.Add("-----------------------------------------------------------------------");
               lstGroups.Items.Add(VelriRen.Properties.Resources.DB_ReadErr_ANON);
               tbA.Font = new Font(tbA.Font, FontStyle.Bold);
               break;
         }

         // Collapsing the user column leaves only the message visible. A later successful ReadDB
         // opens it again.
         splitGroupsAndUsers.Panel2Collapsed = true;
         lblGroups.Visible = false;


      }

      /// <summary>
      /// Connects, loads the groups, closes the connection and rebuilds both lists while updating
      /// the two flags. It runs from DisplayLogin before showing, and again from Refresh and the
      /// two admin menu items, so it must cope with lists and flags left by an earlier run.
      /// </summary>
      private void ReadDB()
      {
         // The user list is rebuilt below, so no user stays selected and login is unavailable
         // until one is picked.
         tbU.Enabled = false;

         // A failed connection goes straight to ReadDBErr, without any CloseDatabase call.
         if (!ReportsDBManager.Instance.TryConnectToDB(this, true))
         {
            ReadDBErr();
            return;
         }


         ReportsDBManager.UsersGroupsCollection groups = null;
         try
         {
            groups = ReportsDBManager.Instance.GetGroups();

            if (groups == null)
            {
               // A null result counts as a read failure.
               ReportsDBManager.Instance.CloseDatabase(false);
               ReadDBErr();
               return;
            }

         }
         catch (Exception e)
         {
            // The exception is logged and not rethrown. The user learns of it only through
            // ReadDBErr.
            ReportsDBManager.Instance.CloseDatabase(false);
            VelriRen.LogManager.LogException(e);
            ReadDBErr();
            return;
         }
         finally
         {
            // This finally also runs on the early returns above, so CloseDatabase(true) always
            // follows, including after CloseDatabase(false) has already been called.
            ReportsDBManager.Instance.CloseDatabase(true);
         }


         // Reached only with a non-null groups collection. m_DBNoUsers is reset so that the loop
         // below decides it afresh.
         m_DBReaded = true;
         m_DBNoUsers = true;

         lstGroups.Items.Clear();
         lstUsers.Items.Clear();

         // Groups with no users are never listed. With 3 groups holding 0, 2 and 0 users, only the
         // second one appears.
         foreach (ReportsDBManager.UsersGroup item in groups)
            if (item.UsersCount > 0)
            {
               m_DBNoUsers = false;
               lstGroups.Items.Add(item);
            }

         // With no listed groups, the list shows explanatory strings. The selection handler
         // ignores anything that is not a UsersGroup.
         if (lstGroups.Items.Count == 0)
         {
            lstGroups.Items.Add(VelriRen.Properties.Resources.DB_NoGroups_1);
            lstGroups.Items.Add(VelriRen.Properties.Resources.DB_NoGroups_2);
            lstGroups.Items.Add(VelriRen.Properties.Resources.DB_NoGroups_3);
            lstGroups.Items.Add(VelriRen.Properties.Resources.DB_NoGroups_4);
            switch (_loginReason)
            {
               case LoginReason.LoginOnStart :
               case LoginReason.LoginOnApiCall :
               case LoginReason.WebReportForceLogin:
                  lstGroups.Items.Add("-----------------------------------------------------------------------");
                  lstGroups.Items.Add(VelriRen.Properties.Resources.DB_NoGroups_ANON);
                  tbA.Font = new Font(tbA.Font, FontStyle.Bold);
                  break;
            }

            splitGroupsAndUsers.Panel2Collapsed = true;
            lblGroups.Visible = false;
         }
         else
         {
            lblGroups.Visible = true;
            splitGroupsAndUsers.Panel2Collapsed = false;
            // Selecting the first group raises SelectedValueChanged, which fills the user list.
            lstGroups.SelectedItem = lstGroups.Items[0];
            // Restores the normal font in case an earlier read made the anonymous button bold.
            tbA.Font = new Font(tbA.Font, FontStyle.Regular);
         }

         // Focus lands on the group list both on success and when it shows text, so Enter handled
         // by ProcessEnterKey starts from here.
         lstGroups.Focus();
      }

      /// <summary>
      /// Shared by the toolbar button, mnuExit_Click and Escape. Closing here leaves Login null, so
      /// DisplayLogin returns null.
      /// </summary>
      private void tbExit_Click(object sender, EventArgs e)
      {
         // Escape and the menu item reach here too, so this check keeps them inert when cancelling
         // is disabled.
         if (!tbExit.Enabled)
            return;

         if (!AskExit())
            return;

         // Close() raises FormClosing with UserClosing. Unhooking keeps the handler from asking
         // again, or from cancelling when CanCancel is false.
         FormClosing -= new FormClosingEventHandler(frmLogin_FormClosing);

         Close();
      }

      /// <summary>
      /// Guards the database settings menu. Outside the save-anonymous case it returns what
      /// AdminPassword.Ask returns.
      /// </summary>
      private bool AskSpyPwd()
      {
         // No admin password is asked when the dialog was opened to save an anonymous report.
         if (_loginReason == LoginReason.LoginOnSaveAnonReport)
            return true;

         return AdminPassword.Ask(false);
      }

      /// <summary>
      /// Also reached from tsUserInfo_Click after a Yes answer there.
      /// </summary>
      private void mnuDB_Click(object sender, EventArgs e)
      {
         // Starts true before the password check, which receives it by reference.
         bool asked = true;
         // The value of asked after this call is passed on to the explorer.
         if ( !frmDBExplorer.AskDBAccessPassword(ref asked, true))
            return;


         // The lists are reloaded only if the explorer reports a change.
         if (frmDBExplorer.DisplayDBExplorer(this, asked))
         {
            MessageBox.Show(this, VelriRen.Properties.Resources.DB_AdminReload);
            ReadDB();
         }
      }


      private void mnuDBSettings_Click(object sender, EventArgs e)
      {

         if (!AskSpyPwd())
            return;

         BRIDENIAShellInstance.LegacyUI.DbMan();


         // Reload only when the database path was changed.
         if (ReportsDBManager.Instance.UpdateDBPath())
         {
            MessageBox.Show(this, VelriRen.Properties.Resources.DB_AdminReload);
            ReadDB();
         }
         
      }

      /// <summary>
      /// Set by tbA_Click just before closing. It is null unless the anonymous path ran under
      /// WebReportForceLogin and its extra dialog was confirmed.
      /// </summary>
      public string WebReportForceLoginAnonInfo { get; private set; }

      private void tbA_Click(object sender, EventArgs e)
      {
         // Anonymous login is refused under the "LOGIN" setting only while users exist. With an
         // empty or unreadable database (m_DBNoUsers true) it is still allowed.
         if ( GetLoginType() == LoginType.Login  &&  !m_DBNoUsers )
         {
            MessageBox.Show(this, VelriRen.Properties.Resources.DB_AnonDisabled, VelriRen.Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }

         string anonInfo = null;

         // Under WebReportForceLogin a separate dialog collects the extra info in place of the
         // OK/Cancel question. Cancelling it keeps the login dialog open with nothing set.
         if (_loginReason == LoginReason.WebReportForceLogin)
         {
            using (frmLoginWebReportForceLoginAnon dlg = new frmLoginWebReportForceLoginAnon())
            {
               if (dlg.ShowDialog(this) == DialogResult.Cancel)
                  return;
               anonInfo = dlg.Info;
            }
         }
         else
         {
            if (MessageBox.Show(this, VelriRen.Properties.Resources.DB_AnonYesNo, VelriRen.Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OKCancel, MessageBoxIcon.None) != DialogResult.OK)
               return;
         }

         // For every other reason anonInfo is still null at this point.
         WebReportForceLoginAnonInfo = anonInfo;

         Login = LoginInfo.AnonymousLogin;

         // Unhooked as in tbU_Click, so the exit question is not asked again and a false CanCancel
         // does not block this close.
         FormClosing -= new FormClosingEventHandler(frmLogin_FormClosing);

         Close();

      }

      /// <summary>
      /// Reached from the button, from Enter and from a double-click on a user. It needs both a
      /// UsersGroup and a User selected, so text items in either list make it do nothing.
      /// </summary>
      private void tbU_Click(object sender, EventArgs e)
      {
         ReportsDBManager.UsersGroup group = lstGroups.SelectedItem as ReportsDBManager.UsersGroup;
         ReportsDBManager.User user = lstUsers.SelectedItem as ReportsDBManager.User;
         if (group == null  ||  user == null)
            return;
         // The group name and user name are passed as the first and second format arguments of
         // DB_UserYesNo. Any answer other than OK leaves the dialog open.
         if (MessageBox.Show(this, string.Format(VelriRen.Properties.Resources.DB_UserYesNo, group.Name, user.Name), VelriRen.Properties.Resources.BRIDENIAShellAppName, MessageBoxButtons.OKCancel, MessageBoxIcon.None) != DialogResult.OK)
            return;

         // Only the two names are stored, not the list items themselves.
         Login = new LoginInfo(group.Name, user.Name);

         // Unhooked so a chosen login can close the dialog even when CanCancel is false.
         FormClosing -= new FormClosingEventHandler(frmLogin_FormClosing);
         Close();
      }

      private void mnuExit_Click(object sender, EventArgs e)
      {
         tbExit_Click(sender, e);
      }

      private void mnuRefresh_Click(object sender, EventArgs e)
      {
         // Bound to F5 in the designer. It rebuilds both lists, which also clears the user
         // selection and disables tbU.
         ReadDB();
      }



      /// <summary>
      /// Fires when ReadDB selects the first group and whenever the user picks another one. The
      /// user list is always cleared first, so no user from an earlier group stays selectable.
      /// </summary>
      private void lstGroups_SelectedValueChanged(object sender, EventArgs e)
      {
         lstUsers.Items.Clear();
         // The user list is cleared, so no user can be selected and login is unavailable.
         tbU.Enabled = false;

         ReportsDBManager.UsersGroup group = lstGroups.SelectedItem as ReportsDBManager.UsersGroup;
         if (group == null)
            return;

         foreach (ReportsDBManager.User item in group.Users)
            lstUsers.Items.Add(item);
      }

      private void lstUsers_SelectedValueChanged(object sender, EventArgs e)
      {
         ReportsDBManager.User user = lstUsers.SelectedItem as ReportsDBManager.User;
         // A cleared list gives a null selection, which disables tbU again.
         tbU.Enabled = user != null;

      }

      private void lstUsers_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         // ListBox.IndexFromPoint returns -1 when the point is not on an item.
         int id = lstUsers.IndexFromPoint(e.Location);
         // A double-click on empty space below the items does nothing.
         if (id == -1)
            return;

         tbU_Click(sender, e);
      }

      /// <summary>
      /// mnuDB_Click still asks for the database access password before the explorer opens.
      /// </summary>
      private void tsUserInfo_Click(object sender, EventArgs e)
      {
         bool needList = false;
         // A Yes answer opens the database explorer after this dialog is disposed.
         using (frmLoginInfo dlg = new frmLoginInfo())
            if (dlg.ShowDialog(this) == DialogResult.Yes)
               needList = true;
         if (needList)
            mnuDB_Click(sender, e);
      }

      /// <summary>
      /// Values returned by GetLoginType. Within this form only Login changes behavior.
      /// </summary>
      public enum LoginType
      {
         LoginOrAnon = 0,
         Login = 1,
         Anon = 2
      }

      /// <summary>
      /// Nothing here assigns it, so it stays null and Dispose only calls the base class.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the layout: an info label at the top, then a split container with groups on the
      /// left and users on the right, a menu, and a toolbar docked at the bottom. The four helper
      /// labels in the user panel only hold texts for the constructor. mnuExit carries Alt+F4 as
      /// its shortcut and mnuRefresh carries F5.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
         this.lblTopLogin = new System.Windows.Forms.Label();
         this.splitGroupsAndUsers = new System.Windows.Forms.SplitContainer();
         this.lstGroups = new System.Windows.Forms.ListBox();
         this.lblGroups = new System.Windows.Forms.Label();
         this.lblSaveAnonCaption = new System.Windows.Forms.Label();
         this.lblSaveAnonSaveBtnText = new System.Windows.Forms.Label();
         this.lblCancelBtnText = new System.Windows.Forms.Label();
         this.lblSaveAnonTopLogin = new System.Windows.Forms.Label();
         this.lstUsers = new System.Windows.Forms.ListBox();
         this.lblUsers = new System.Windows.Forms.Label();
         this.menuStrip1 = new System.Windows.Forms.MenuStrip();
         this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuSepExit = new System.Windows.Forms.ToolStripSeparator();
         this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuAdmin = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuDB = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuDBSettings = new System.Windows.Forms.ToolStripMenuItem();
         this.mainToolBar = new System.Windows.Forms.ToolStrip();
         this.tbU = new System.Windows.Forms.ToolStripButton();
         this.tbExit = new System.Windows.Forms.ToolStripButton();
         this.tbSepExit = new System.Windows.Forms.ToolStripSeparator();
         this.tbSepBack = new System.Windows.Forms.ToolStripSeparator();
         this.tbA = new System.Windows.Forms.ToolStripButton();
         this.tsUserInfo = new System.Windows.Forms.ToolStripButton();
         ((System.ComponentModel.ISupportInitialize)(this.splitGroupsAndUsers)).BeginInit();
         this.splitGroupsAndUsers.Panel1.SuspendLayout();
         this.splitGroupsAndUsers.Panel2.SuspendLayout();
         this.splitGroupsAndUsers.SuspendLayout();
         this.menuStrip1.SuspendLayout();
         this.mainToolBar.SuspendLayout();
         this.SuspendLayout();
         // 
         // lblTopLogin
         // 
         this.lblTopLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.lblTopLogin.BackColor = System.Drawing.SystemColors.Info;
         this.lblTopLogin.Location = new System.Drawing.Point(12, 31);
         this.lblTopLogin.Name = "lblTopLogin";
         this.lblTopLogin.Size = new System.Drawing.Size(756, 65);
         this.lblTopLogin.TabIndex = 0;
         this.lblTopLogin.Text = resources.GetString("lblTopLogin.Text");
         // 
         // splitGroupsAndUsers
         // 
         this.splitGroupsAndUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.splitGroupsAndUsers.Location = new System.Drawing.Point(12, 107);
         this.splitGroupsAndUsers.Name = "splitGroupsAndUsers";
         // 
         // splitGroupsAndUsers.Panel1
         // 
         this.splitGroupsAndUsers.Panel1.Controls.Add(this.lstGroups);
         this.splitGroupsAndUsers.Panel1.Controls.Add(this.lblGroups);
         // 
         // splitGroupsAndUsers.Panel2
         // 
         this.splitGroupsAndUsers.Panel2.Controls.Add(this.lblSaveAnonCaption);
         this.splitGroupsAndUsers.Panel2.Controls.Add(this.lblSaveAnonSaveBtnText);
         this.splitGroupsAndUsers.Panel2.Controls.Add(this.lblCancelBtnText);
         this.splitGroupsAndUsers.Panel2.Controls.Add(this.lblSaveAnonTopLogin);
         this.splitGroupsAndUsers.Panel2.Controls.Add(this.lstUsers);
         this.splitGroupsAndUsers.Panel2.Controls.Add(this.lblUsers);
         this.splitGroupsAndUsers.Size = new System.Drawing.Size(755, 371);
         this.splitGroupsAndUsers.SplitterDistance = 335;
         this.splitGroupsAndUsers.TabIndex = 2;
         // 
         // lstGroups
         // 
         this.lstGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.lstGroups.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lstGroups.FormattingEnabled = true;
         this.lstGroups.HorizontalScrollbar = true;
         this.lstGroups.IntegralHeight = false;
         this.lstGroups.ItemHeight = 16;
         this.lstGroups.Location = new System.Drawing.Point(0, 18);
         this.lstGroups.Name = "lstGroups";
         this.lstGroups.Size = new System.Drawing.Size(335, 353);
         this.lstGroups.TabIndex = 1;
         this.lstGroups.SelectedValueChanged += new System.EventHandler(this.lstGroups_SelectedValueChanged);
         // 
         // lblGroups
         // 
         this.lblGroups.AutoSize = true;
         this.lblGroups.Dock = System.Windows.Forms.DockStyle.Top;
         this.lblGroups.Location = new System.Drawing.Point(0, 0);
         this.lblGroups.Name = "lblGroups";
         this.lblGroups.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
         this.lblGroups.Size = new System.Drawing.Size(254, 18);
         this.lblGroups.TabIndex = 0;
         this.lblGroups.Text = "1) Выберите группу пользователей:";
         // 
         // lblSaveAnonCaption
         // 
         this.lblSaveAnonCaption.Location = new System.Drawing.Point(28, 240);
         this.lblSaveAnonCaption.Name = "lblSaveAnonCaption";
         this.lblSaveAnonCaption.Size = new System.Drawing.Size(295, 33);
         this.lblSaveAnonCaption.TabIndex = 5;
         this.lblSaveAnonCaption.Text = "ALNOMEX Shell - Сохранение отчета";
         // 
         // lblSaveAnonSaveBtnText
         // 
         this.lblSaveAnonSaveBtnText.Location = new System.Drawing.Point(28, 192);
         this.lblSaveAnonSaveBtnText.Name = "lblSaveAnonSaveBtnText";
         this.lblSaveAnonSaveBtnText.Size = new System.Drawing.Size(295, 33);
         this.lblSaveAnonSaveBtnText.TabIndex = 4;
         this.lblSaveAnonSaveBtnText.Text = "Сохранить отчет";
         // 
         // lblCancelBtnText
         // 
         this.lblCancelBtnText.Location = new System.Drawing.Point(28, 140);
         this.lblCancelBtnText.Name = "lblCancelBtnText";
         this.lblCancelBtnText.Size = new System.Drawing.Size(295, 33);
         this.lblCancelBtnText.TabIndex = 3;
         this.lblCancelBtnText.Text = "Отмена";
         // 
         // lblSaveAnonTopLogin
         // 
         this.lblSaveAnonTopLogin.Location = new System.Drawing.Point(28, 60);
         this.lblSaveAnonTopLogin.Name = "lblSaveAnonTopLogin";
         this.lblSaveAnonTopLogin.Size = new System.Drawing.Size(295, 61);
         this.lblSaveAnonTopLogin.TabIndex = 2;
         this.lblSaveAnonTopLogin.Text = "Для сохранения отчета в базе данных пользователей необходимо указать группу и имя пользователя.";
         // 
         // lstUsers
         // 
         this.lstUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.lstUsers.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lstUsers.FormattingEnabled = true;
         this.lstUsers.HorizontalScrollbar = true;
         this.lstUsers.IntegralHeight = false;
         this.lstUsers.ItemHeight = 16;
         this.lstUsers.Location = new System.Drawing.Point(0, 18);
         this.lstUsers.Name = "lstUsers";
         this.lstUsers.Size = new System.Drawing.Size(416, 353);
         this.lstUsers.TabIndex = 1;
         this.lstUsers.SelectedValueChanged += new System.EventHandler(this.lstUsers_SelectedValueChanged);
         this.lstUsers.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstUsers_MouseDoubleClick);
         // 
         // lblUsers
         // 
         this.lblUsers.AutoSize = true;
         this.lblUsers.Dock = System.Windows.Forms.DockStyle.Top;
         this.lblUsers.Location = new System.Drawing.Point(0, 0);
         this.lblUsers.Name = "lblUsers";
         this.lblUsers.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
         this.lblUsers.Size = new System.Drawing.Size(259, 18);
         this.lblUsers.TabIndex = 0;
         this.lblUsers.Text = "2) Выберите пользователя в группе:";
         // 
         // menuStrip1
         // 
         this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuAdmin});
         this.menuStrip1.Location = new System.Drawing.Point(0, 0);
         this.menuStrip1.Name = "menuStrip1";
         this.menuStrip1.Size = new System.Drawing.Size(780, 24);
         this.menuStrip1.TabIndex = 1;
         this.menuStrip1.Text = "menuStrip1";
         // 
         // mnuFile
         // 
         this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRefresh,
            this.mnuSepExit,
            this.mnuExit});
         this.mnuFile.Name = "mnuFile";
         this.mnuFile.Size = new System.Drawing.Size(48, 20);
         this.mnuFile.Text = "Файл";
         // 
         // mnuRefresh
         // 
         this.mnuRefresh.Name = "mnuRefresh";
         this.mnuRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
         this.mnuRefresh.Size = new System.Drawing.Size(319, 22);
         this.mnuRefresh.Text = "Обновить списки групп и пользователей";
         this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
         // 
         // mnuSepExit
         // 
         this.mnuSepExit.Name = "mnuSepExit";
         this.mnuSepExit.Size = new System.Drawing.Size(316, 6);
         // 
         // mnuExit
         // 
         this.mnuExit.Name = "mnuExit";
         this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
         this.mnuExit.Size = new System.Drawing.Size(319, 22);
         this.mnuExit.Text = "Выход";
         this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
         // 
         // mnuAdmin
         // 
         this.mnuAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDB,
            this.mnuDBSettings});
         this.mnuAdmin.Name = "mnuAdmin";
         this.mnuAdmin.Size = new System.Drawing.Size(171, 20);
         this.mnuAdmin.Text = "База данных пользователей";
         // 
         // mnuDB
         // 
         this.mnuDB.Image = ((System.Drawing.Image)(resources.GetObject("mnuDB.Image")));
         this.mnuDB.ImageTransparentColor = System.Drawing.Color.Fuchsia;
         this.mnuDB.Name = "mnuDB";
         this.mnuDB.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
         this.mnuDB.Size = new System.Drawing.Size(468, 22);
         this.mnuDB.Text = "Просмотр или создание групп и пользователей в базе данных...";
         this.mnuDB.Click += new System.EventHandler(this.mnuDB_Click);
         // 
         // mnuDBSettings
         // 
         this.mnuDBSettings.Name = "mnuDBSettings";
         this.mnuDBSettings.Size = new System.Drawing.Size(468, 22);
         this.mnuDBSettings.Text = "Настройка и обслуживание базы данных пользователей...";
         this.mnuDBSettings.Click += new System.EventHandler(this.mnuDBSettings_Click);
         // 
         // mainToolBar
         // 
         this.mainToolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.mainToolBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.mainToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
         this.mainToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbU,
            this.tbExit,
            this.tbSepExit,
            this.tbSepBack,
            this.tbA,
            this.tsUserInfo});
         this.mainToolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
         this.mainToolBar.Location = new System.Drawing.Point(0, 489);
         this.mainToolBar.Name = "mainToolBar";
         this.mainToolBar.Padding = new System.Windows.Forms.Padding(7);
         this.mainToolBar.ShowItemToolTips = false;
         this.mainToolBar.Size = new System.Drawing.Size(780, 60);
         this.mainToolBar.TabIndex = 3;
         this.mainToolBar.TabStop = true;
         // 
         // tbU
         // 
         this.tbU.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
         this.tbU.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.tbU.Image = ((System.Drawing.Image)(resources.GetObject("tbU.Image")));
         this.tbU.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.tbU.Margin = new System.Windows.Forms.Padding(0);
         this.tbU.Name = "tbU";
         this.tbU.Padding = new System.Windows.Forms.Padding(10, 12, 0, 12);
         this.tbU.Size = new System.Drawing.Size(233, 46);
         this.tbU.Text = "Войти как пользователь";
         this.tbU.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
         this.tbU.Click += new System.EventHandler(this.tbU_Click);
         // 
         // tbExit
         // 
         this.tbExit.AutoToolTip = false;
         this.tbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.tbExit.Margin = new System.Windows.Forms.Padding(0);
         this.tbExit.Name = "tbExit";
         this.tbExit.Padding = new System.Windows.Forms.Padding(10, 12, 10, 12);
         this.tbExit.Size = new System.Drawing.Size(78, 46);
         this.tbExit.Text = "Выход";
         this.tbExit.Click += new System.EventHandler(this.tbExit_Click);
         // 
         // tbSepExit
         // 
         this.tbSepExit.Name = "tbSepExit";
         this.tbSepExit.Size = new System.Drawing.Size(6, 46);
         // 
         // tbSepBack
         // 
         this.tbSepBack.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
         this.tbSepBack.Name = "tbSepBack";
         this.tbSepBack.Size = new System.Drawing.Size(6, 46);
         // 
         // tbA
         // 
         this.tbA.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
         this.tbA.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.tbA.Image = ((System.Drawing.Image)(resources.GetObject("tbA.Image")));
         this.tbA.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.tbA.Margin = new System.Windows.Forms.Padding(0);
         this.tbA.Name = "tbA";
         this.tbA.Padding = new System.Windows.Forms.Padding(10, 12, 0, 12);
         this.tbA.Size = new System.Drawing.Size(175, 46);
         this.tbA.Text = "Войти как \"Аноним\"";
         this.tbA.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
         this.tbA.Click += new System.EventHandler(this.tbA_Click);
         // 
         // tsUserInfo
         // 
         this.tsUserInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsUserInfo.Image")));
         this.tsUserInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.tsUserInfo.Margin = new System.Windows.Forms.Padding(0);
         this.tsUserInfo.Name = "tsUserInfo";
         this.tsUserInfo.Size = new System.Drawing.Size(153, 46);
         this.tsUserInfo.Text = "Вас нет в списке?";
         this.tsUserInfo.Click += new System.EventHandler(this.tsUserInfo_Click);
         // 
         // frmLogin
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(780, 549);
         this.Controls.Add(this.mainToolBar);
         this.Controls.Add(this.splitGroupsAndUsers);
         this.Controls.Add(this.lblTopLogin);
         this.Controls.Add(this.menuStrip1);
         this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MainMenuStrip = this.menuStrip1;
         this.Margin = new System.Windows.Forms.Padding(4);
         this.MinimizeBox = false;
         this.Name = "frmLogin";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "ALNOMEX Shell - Представьтесь, пожалуйста…";
         this.splitGroupsAndUsers.Panel1.ResumeLayout(false);
         this.splitGroupsAndUsers.Panel1.PerformLayout();
         this.splitGroupsAndUsers.Panel2.ResumeLayout(false);
         this.splitGroupsAndUsers.Panel2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.splitGroupsAndUsers)).EndInit();
         this.splitGroupsAndUsers.ResumeLayout(false);
         this.menuStrip1.ResumeLayout(false);
         this.menuStrip1.PerformLayout();
         this.mainToolBar.ResumeLayout(false);
         this.mainToolBar.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private System.Windows.Forms.Label lblTopLogin;
      private System.Windows.Forms.SplitContainer splitGroupsAndUsers;
      private System.Windows.Forms.MenuStrip menuStrip1;
      private System.Windows.Forms.ToolStripMenuItem mnuAdmin;
      private System.Windows.Forms.Label lblGroups;
      private System.Windows.Forms.Label lblUsers;
      public System.Windows.Forms.ToolStrip mainToolBar;
      public System.Windows.Forms.ToolStripButton tbU;
      private System.Windows.Forms.ToolStripButton tbExit;
      private System.Windows.Forms.ToolStripSeparator tbSepExit;
      public System.Windows.Forms.ToolStripButton tbA;
      private System.Windows.Forms.ToolStripSeparator tbSepBack;
      private System.Windows.Forms.ListBox lstGroups;
      private System.Windows.Forms.ListBox lstUsers;
      private System.Windows.Forms.ToolStripMenuItem mnuDB;
      private System.Windows.Forms.ToolStripMenuItem mnuDBSettings;
      private System.Windows.Forms.ToolStripMenuItem mnuFile;
      private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
      private System.Windows.Forms.ToolStripSeparator mnuSepExit;
      private System.Windows.Forms.ToolStripMenuItem mnuExit;
      private System.Windows.Forms.Label lblCancelBtnText;
      private System.Windows.Forms.Label lblSaveAnonTopLogin;
      private System.Windows.Forms.Label lblSaveAnonSaveBtnText;
      private System.Windows.Forms.Label lblSaveAnonCaption;
      private System.Windows.Forms.ToolStripButton tsUserInfo;

   }


}
