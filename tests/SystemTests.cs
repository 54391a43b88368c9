/*
 * Tests user accounts by driving the settings, user, user-group, login and password forms through
 * reflection on their private controls, then checks the results by reloading from the database.
 * WithDialog answers the message boxes and dialogs these forms open modally: it polls for a modal
 * form while the clicked step is blocked. MakeUser, LogIn and ChangePassword each wrap one form so
 * that the tests read as sequences of user actions. Dispose removes the users and the group the
 * tests create, switches accounts off and reloads Admin, so the next test starts from the same
 * state.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using ZenmeTix.Presentation;

namespace ZenmeTix.Tests
{
    /// <summary>
    /// User accounts (settings, users, groups, login, password) behind the licence check: MainForm's
    /// start and rights rule are checked by the values they read.
    /// </summary>
    [Collection("Database")]
    public class SystemTests : IDisposable
    {
        /// <summary>
        /// The users the tests create; Dispose deletes exactly these names.
        /// </summary>
        private static readonly string[] Names = { "Anna", "Bernd", "Carla" };

        public void Dispose()
        {
            var users = new UserDA();
            foreach (UserBE user in users.LoadAll().Where(u => Names.Contains(u.USRNAME))) users.DeleteUser(user.USRID);
            foreach (UserGroupBE group in new UserGroupDA().LoadAllForEdit().Where(g => g.GROUPNAME == "Planer")) new UserGroupDA().DeleteUserGroup(group.USRGRPID);
            SystemSettingsBE settings = new SystemDA().LoadGlobalSettings();
            settings.SetGenerell.UserAccountActive = 0;
            new SystemDA().UpdateGlobalSettings(settings);
            // Reloading Admin resets the active user, because logins inside the tests change it.
            new ActiveUserDA().LoadUser("Admin");
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Runs a step; the first modal form it opens (a message box or a dialog) is handed to answer.
        /// </summary>
        private static void WithDialog(Action step, Action<Form> answer)
        {
            // A Windows Forms timer raises Tick on the UI thread. Ticks still arrive while a modal
            // form runs its own message loop inside step, polling every 200 ms.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the first open modal form. If step opens none, the timer keeps polling
                    // until the using block disposes it.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (form == null) return;
                    // Stops the timer before answering, so answer runs only once even if it opens
                    // another modal form.
                    timer.Stop();
                    answer(form);
                };
                timer.Start();
                // Blocks while the modal form is shown. Once answer closes that form, step returns
                // and the timer is disposed.
                step();
            }
        }

        private static void MakeUser(string name, string password, string groupId = null)
        {
            using (var users = new SelectUser())
            {
                users.Show();
                Field<SimpleButton>(users, "btnNeu").PerformClick();
                Field<TextBox>(users, "txtBenutzername").Text = name;
                Field<TextBox>(users, "txtKennwort").Text = password;
                // With null, the group combo keeps whatever value the form gave it.
                if (groupId != null) Field<ComboBox>(users, "cmbGruppe").SelectedValue = groupId;
                Field<SimpleButton>(users, "btnSpeichern").PerformClick();
            }
        }

        private static DialogResult LogIn(string name, string password)
        {
            using (var login = new Login())
            {
                login.Show();
                Field<TextBox>(login, "txtBenutzer").Text = name;
                Field<TextBox>(login, "txtKennwort").Text = password;
                // Closes whatever modal box appears, such as an error message after a wrong
                // password. None then means the form set no DialogResult and stayed open.
                WithDialog(() => Field<SimpleButton>(login, "btnOk").PerformClick(), f => f.Close());
                return login.DialogResult;
            }
        }

        private static DialogResult ChangePassword(string old, string password, string again)
        {
            using (var change = new ChangePassword())
            {
                change.Show();
                Field<TextBox>(change, "txtAltesKennwort").Text = old;
                Field<TextBox>(change, "txtNeuesKennwort").Text = password;
                Field<TextBox>(change, "txtKennwortWiederholen").Text = again;
                // Same pattern as LogIn: a refusal shows a box that is closed here and leaves
                // DialogResult at None.
                WithDialog(() => Field<SimpleButton>(change, "btnOK").PerformClick(), f => f.Close());
                return change.DialogResult;
            }
        }

        [Fact]
        public void UserAccounts_SwitchedOnInSettings_AskForLogin_WhichTakesANewUserWithItsPasswordOnly()
        {
            // Deletes every user so that HasActiveUsers starts out false.
            foreach (UserBE user in new UserDA().LoadAll()) new UserDA().DeleteUser(user.USRID);
            using (var settings = new Settings(new SystemDA().LoadGlobalSettings()))
            {
                settings.Show();
                Field<CheckEdit>(settings, "chkUserAccountActive").Checked = true;
                Field<SimpleButton>(settings, "btnOK").PerformClick();
            }
            // PreLoads runs CheckLogin with accounts on; without an active user it switches them off.
            Assert.Equal(1, new SystemDA().LoadGlobalSettings().SetGenerell.UserAccountActive);
            Assert.False(new UserDA().HasActiveUsers());

            MakeUser("Anna", "geheim");
            Assert.True(new UserDA().HasActiveUsers());
            Assert.Equal(DialogResult.None, LogIn("anna", "falsch"));
            Assert.Equal("Admin", ActiveUserBE.Create.UserBE.USRNAME);
            Assert.Equal(DialogResult.OK, LogIn("anna", "geheim"));
            Assert.Equal("Anna", ActiveUserBE.Create.UserBE.USRNAME);
        }

        [Fact]
        public void ChangePassword_RefusesAWrongOldOrUnequalNewPassword_ThenLoginTakesOnlyTheNewOne()
        {
            MakeUser("Bernd", "alt");
            // Logging in first makes this user the active one whose password ChangePassword
            // changes.
            Assert.Equal(DialogResult.OK, LogIn("Bernd", "alt"));

            // A wrong old password is refused, then an unequal repetition, and only a fully
            // matching input returns OK.
            Assert.Equal(DialogResult.None, ChangePassword("falsch", "neu", "neu"));
            Assert.Equal(DialogResult.None, ChangePassword("alt", "neu", "anders"));
            Assert.Equal(DialogResult.OK, ChangePassword("alt", "neu", "neu"));

            // After the change the old password no longer works and the new one does.
            Assert.Equal(DialogResult.None, LogIn("Bernd", "alt"));
            Assert.Equal(DialogResult.OK, LogIn("Bernd", "neu"));
        }

        [Fact]
        public void GroupRights_SetInEditUserGroups_AreWhatTheNavigationOfItsUsersReads()
        {
            using (var groups = new SelectUserGroup())
            {
                groups.Show();
                // The new-group button opens the edit dialog modally, so its fields are filled
                // inside the answer callback.
                WithDialog(() => Field<SimpleButton>(groups, "btnNeu").PerformClick(), form =>
                {
                    Field<TextEdit>(form, "txtUserGroupName").Text = "Planer";
                    // Customers (18) and to-dos (22) unchecked, every other right kept.
                    foreach (DataRow row in Field<DataSet>(form, "ds").Tables[0].Rows.Cast<DataRow>().Where(r => (int)r["ID"] == 18 || (int)r["ID"] == 22))
                        row["ALLOW"] = 0;
                    Field<SimpleButton>(form, "btnOK").PerformClick();
                });
            }
            // Looks the group up by name to get the ID it was given when it was saved.
            UserGroupBE group = new UserGroupDA().LoadAllForEdit().Single(g => g.GROUPNAME == "Planer");
            MakeUser("Carla", "c", group.USRGRPID);
            Assert.Equal(DialogResult.OK, LogIn("Carla", "c"));

            // MainForm.CheckUserRights with accounts on: nbiKunden and nbiToDos hidden, nbiPlanung shown.
            UserGroupSettingsBE rights = ActiveUserBE.Create.UserGroupBE.USERGROUPSETTINGS;
            // Rights are stored as 0 or 1 flags per page.
            Assert.Equal(0, rights.Customer.AllowViewCustomerPage);
            Assert.Equal(0, rights.ToDo.AllowViewToDoPage);
            Assert.Equal(1, rights.SchedulePage.AllowViewSchedulePage);
        }

        [Fact]
        public void EditUserGroups_AnEditedGroupKeepsItsName_AnotherGroupsNameIsRefused()
        {
            var groups = new UserGroupDA();
            // InsertUserGroup returns the new group's ID, which the local Edit function reloads
            // each time.
            string id = groups.InsertUserGroup(new UserGroupBE { GROUPNAME = "Planer", ISADMIN = "0" });
            DialogResult Edit(string name)
            {
                // As SelectUserGroup's "Bearbeiten" opens it: the pin right taken away, the name typed.
                Globals.ErfassStatus = Globals.Erfassen.Aendern;
                using (var form = new EditUserGroups(groups.LoadUserGroupByID(id)))
                {
                    form.Show();
                    Field<TextEdit>(form, "txtUserGroupName").Text = name;
                    Field<DataSet>(form, "ds").Tables[0].Rows.Cast<DataRow>().Single(r => (int)r["ID"] == 25)["ALLOW"] = 0;
                    // When the form refuses the input, the message box is closed and the form
                    // stays open with DialogResult None.
                    WithDialog(() => Field<SimpleButton>(form, "btnOK").PerformClick(), box => box.Close());
                    return form.DialogResult;
                }
            }

            Assert.Equal(DialogResult.OK, Edit("Planer"));
            Assert.Equal(0, groups.LoadUserGroupByID(id).USERGROUPSETTINGS.Pin.AllowViewPinPage);
            Assert.Equal(DialogResult.None, Edit("Administrator"));
            Assert.Equal("Planer", groups.LoadUserGroupByID(id).GROUPNAME);
        }

        [Fact]
        public void UpdateCheck_WithTheMakersAddressAPlaceholder_ReportsThatItCannotCheck()
        {
            string caption = null;
            // The caption is read before the box is closed, because answer receives the live form.
            WithDialog(() => new UpdateHelper().CheckUpdate(), box => { caption = box.Text; box.Close(); });

            // An error (type 2), not "already up to date" (type 4, Information).
            Assert.Equal(JVHelper.ResourceHandler.GetString("Error"), caption);
        }
    }
}
