/*
 * Tests the program's start against a shared database fixture: seeding of the default planning
 * data, the login form, the database check with its connection dialog, and the settings MainForm
 * writes when it closes. Each test drives real forms and data adapters and checks the outcome by
 * reloading from the database. Because the tests share one database through the "Database"
 * collection, each one restores what it changes, such as the ini file, added users and the active
 * user.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using ZenmeTix.Presentation;

namespace ZenmeTix.Tests
{
    /// <summary>
    /// The start of the program in the parts Presentation adds: database check, default
    /// planning data, login, and what the main window stores at its close.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        /// <summary>
        /// Supplies DefaultResSettings and Folder. It is shared by every class in the collection,
        /// so those tests run one after another.
        /// </summary>
        private readonly DbFixture _db;

        public StartTests(DbFixture db)
        {
            _db = db;
        }

        [Fact]
        public void FirstStart_CreatesScheduleGroupRessourceAndLinks_Once()
        {
            var baseDA = new BaseDA();
            // Empties the two link tables first, ahead of the tables they join, so that the check
            // starts with no planning data at all.
            foreach (string table in new[] { "SCHEDRESGRPIDS", "RESGRPRESSOURCEIDS", "SCHEDULE", "RESSOURCEGROUPS", "RESSOURCES" })
                baseDA.ExecuteChange("DELETE FROM " + table, new DynamicParameters());
            var user = ActiveUserBE.Create;

            // Calling the check twice tests that it is idempotent. The second call must find the
            // data the first one created and add nothing, which Assert.Single confirms below.
            new ScheduleHelper().CheckSchedulesRessourceGroupsRessources(_db.DefaultResSettings, user);
            new ScheduleHelper().CheckSchedulesRessourceGroupsRessources(_db.DefaultResSettings, user);

            var schedule = Assert.Single(new ScheduleDA().LoadAll());
            Assert.Equal("Standardplanung", schedule.NAME);
            // Besides creating rows, the check records the new schedule as the user's last used
            // schedule.
            Assert.Equal(schedule.SCHEDID, user.UserSettingsBE.UsrGenerell.LastScheduleID);
            var ressource = Assert.Single(new SchedResGrpIdDA().LoadAllRessourcesForSchedule(schedule.SCHEDID));
            Assert.Equal("Standard Ressource", ressource.TXTFIELD1);
            Assert.Equal("Standard Ressourcengruppe", ressource.RessourceGroup);
        }

        [Fact]
        public void Login_WithRightPassword_SignsInThatUser()
        {
            // The built-in vendor account gets no password that is written in the code.
            Assert.NotEqual(ZenmeTix.Common.Common.Crypt("jv-soft", "<CRYPT_KEY>", true), new UserDA().LoadUserByUserName("jv-soft").KEYWORD);
            // The password is stored in the same encrypted form Crypt produces, and the user joins
            // the current active user's group.
            var user = new UserBE { USRNAME = "Dora", KEYWORD = ZenmeTix.Common.Common.Crypt("geheim", "<CRYPT_KEY>", true), ISADMIN = "0", USRGRPID = ActiveUserBE.Create.UserBE.USRGRPID };
            new UserDA().InsertUser(user);
            using (var login = new Login())
            {
                login.Show();
                // Relies on the order of the TextBox controls: user name first, then password.
                TextBox[] fields = login.Controls.OfType<TextBox>().ToArray();
                fields[0].Text = "DORA";
                fields[1].Text = "geheim";
                login.Controls.OfType<SimpleButton>().First().PerformClick();

                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("Dora", ActiveUserBE.Create.UserBE.USRNAME);
            }
            // Cleanup: removing the user and reloading Admin makes Admin the active user again for
            // the other tests.
            new UserDA().DeleteUser(user.USRID);
            new ActiveUserDA().LoadUser("Admin");
        }

        /// <summary>
        /// Reads a private instance field by its name. GetField returns null for an unknown name,
        /// so a misspelt name ends in a NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void DatabaseCheck_FailsWithAWrongIni_UntilSetDBInfoWritesTheValuesTyped()
        {
            string ini = Path.Combine(Environment.CurrentDirectory, Globals.strIniFile);
            string right = File.ReadAllText(ini);
            try
            {
                // The DBFile entry points at a file other than test.fdb, so CheckDatabase must
                // fail.
                File.WriteAllText(ini, "[DBInfo]\nDBServer=127.0.0.1\nDBFile=" + Path.Combine(_db.Folder, "fehlt.fdb") + "\n");
                Assert.False(DataAdapter.Common.CheckDatabase());

                // MainForm.PreChecks: the dialog shows the values read and writes the ones typed.
                using (var setDBInfo = new SetDBInfo(0))
                {
                    setDBInfo.Show();
                    // The dialog is prefilled with the path it read from the ini.
                    Assert.EndsWith("fehlt.fdb", Field<TextEdit>(setDBInfo, "txtPath").Text);
                    Field<TextEdit>(setDBInfo, "txtPath").Text = Path.Combine(_db.Folder, "test.fdb");
                    Field<SimpleButton>(setDBInfo, "btnOk").PerformClick();
                    Assert.Equal(DialogResult.OK, setDBInfo.DialogResult);
                }
                // The check reads the ini again and now succeeds, which shows that OK wrote the
                // typed path.
                Assert.True(DataAdapter.Common.CheckDatabase());
            }
            finally
            {
                // Restores the ini even when an assertion fails, so that later tests keep a
                // working connection.
                File.WriteAllText(ini, right);
            }
        }

        [Fact]
        public void MainForm_AtItsClose_StoresWindowPlacementAndTheSkinChosenInTheGallery()
        {
            // MainForm without its constructor, whose licence check ends the process here.
            var main = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            // Runs the parameterless RibbonForm base constructor on the uninitialized object, so
            // the form's base state exists before its controls are built.
            typeof(RibbonForm).GetConstructor(Type.EmptyTypes).Invoke(main, null);
            // Sets the active user and its adapter before any MainForm code runs, so the later
            // reflected calls find them.
            typeof(MainForm).GetField("_activeUserBE", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, new ActiveUserDA().LoadUser("Admin"));
            typeof(MainForm).GetField("_activeUserDA", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, new ActiveUserDA());
            typeof(MainForm).GetMethod("InitializeComponent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            // Must follow InitializeComponent, because filling the gallery needs rgbiSkins to be
            // created first.
            typeof(MainForm).GetMethod("InitSkinGallery", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            using (main)
            {
                GalleryItem coffee = Field<RibbonGalleryBarItem>(main, "rgbiSkins").Gallery.Groups[0].Items.Single(i => i.Caption == "Kaffee");
                typeof(MainForm).GetMethod("rgbiSkins_GalleryItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, new GalleryItemClickEventArgs(coffee) });
                main.Location = new Point(140, 90);
                main.Size = new Size(1000, 720);
                // The closing handler is invoked directly with a null sender and null arguments.
                typeof(MainForm).GetMethod("MainForm_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
            }

            UserSettingsBE.UserGenerell saved = new ActiveUserDA().LoadUser("Admin").UserSettingsBE.UsrGenerell;
            Assert.Equal("Coffee", saved.LetzterSkin);
            // A WindowState of 0 is FormWindowState.Normal.
            Assert.Equal(new[] { 140, 90, 1000, 720, 0 }, new[] { saved.LocationX, saved.LocationY, saved.SizeWidth, saved.SizeHeight, saved.WindowState });
        }
    }
}
