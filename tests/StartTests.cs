using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;
using ZenmeTix.Presentation;

namespace ZenmeTix.Tests
{
    /// <summary>
    /// The start of the program (job 1) in the parts Presentation adds: default planning data and login.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        private readonly DbFixture _db;

        public StartTests(DbFixture db)
        {
            _db = db;
        }

        [Fact]
        public void FirstStart_CreatesScheduleGroupRessourceAndLinks_Once()
        {
            var baseDA = new BaseDA();
            foreach (string table in new[] { "SCHEDRESGRPIDS", "RESGRPRESSOURCEIDS", "SCHEDULE", "RESSOURCEGROUPS", "RESSOURCES" })
                baseDA.ExecuteChange("DELETE FROM " + table, new DynamicParameters());
            var user = ActiveUserBE.Create;

            new ScheduleHelper().CheckSchedulesRessourceGroupsRessources(_db.DefaultResSettings, user);
            new ScheduleHelper().CheckSchedulesRessourceGroupsRessources(_db.DefaultResSettings, user);

            var schedule = Assert.Single(new ScheduleDA().LoadAll());
            Assert.Equal("Standardplanung", schedule.NAME);
            Assert.Equal(schedule.SCHEDID, user.UserSettingsBE.UsrGenerell.LastScheduleID);
            var ressource = Assert.Single(new SchedResGrpIdDA().LoadAllRessourcesForSchedule(schedule.SCHEDID));
            Assert.Equal("Standard Ressource", ressource.TXTFIELD1);
            Assert.Equal("Standard Ressourcengruppe", ressource.RessourceGroup);
        }

        [Fact]
        public void Login_WithRightPassword_SignsInThatUser()
        {
            using (var login = new Login())
            {
                login.Show();
                TextBox[] fields = login.Controls.OfType<TextBox>().ToArray();
                fields[0].Text = "JV-Soft";
                fields[1].Text = "jv-soft";
                login.Controls.OfType<SimpleButton>().First().PerformClick();

                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("jv-soft", ActiveUserBE.Create.UserBE.USRNAME);
            }
            new ActiveUserDA().LoadUser("Admin");
        }
    }
}
