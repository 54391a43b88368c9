/*
 * Runs the data-access classes against the shared database: each test writes its own rows through
 * one access class and reads them back through the same or other classes, checking keys, joined
 * texts, counts and the true/false results of changes. All classes in the "Database" collection
 * share one database and the static ActiveUserBE.Create, and xUnit runs them one after another, so
 * rows and settings one test leaves behind are still there for the next. For that reason the tests
 * find their own rows by the ids that the inserts return. Fixed counts are checked only on seeded
 * data that no test adds to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Tests
{
    /// <summary>
    /// The data layer against the real Firebird server, one test per data area.
    /// </summary>
    [Collection("Database")]
    public class DataTests
    {
        /// <summary>
        /// The collection fixture from xUnit; this class reads DatabaseFound and DefaultResSettings
        /// from it.
        /// </summary>
        private readonly DbFixture _db;

        public DataTests(DbFixture db)
        {
            _db = db;
        }

        [Fact]
        public void FirstStart_SeedsOnce_AndSignsInAdmin()
        {
            // Fails plainly if the fixture reports no database, before any of the queries below
            // run against it.
            Assert.True(_db.DatabaseFound);
            // A second start finds DBINITIAL = 1 and seeds nothing again.
            new InitDBDA().CheckInitDB();

            // Exactly one group carries the admin flag; a second seeding pass would have added a
            // second one.
            Assert.Single(new UserGroupDA().LoadAll(), g => g.ISADMIN == "1");
            // ISADMIN is compared as the string '1', the same string form the group flag uses
            // above.
            Assert.Equal(2, new BaseDA().ExecuteSelectTable("SELECT USRNAME FROM USERS WHERE ISADMIN = '1'").Rows.Count);
            Assert.True(new UserDA().CheckUserExists("JV-SOFT"));
            // The signed-in user in the static ActiveUserBE.Create must be the seeded admin in the
            // administrator group; later tests read and change this same instance.
            Assert.Equal("Admin", ActiveUserBE.Create.UserBE.USRNAME);
            Assert.Equal("Administrator", ActiveUserBE.Create.UserGroupBE.GROUPNAME);

            var lists = new SelectListDA();
            // Area ids are the enum names passed through ToString. No test adds entries to these
            // five areas, so the seeded counts hold whatever order the tests run in.
            var areas = new[] { AuswahllistenId.SCHEDTYPE, AuswahllistenId.SCHEDSTATE, AuswahllistenId.TODOTYPE, AuswahllistenId.TODOPRIO, AuswahllistenId.PINTYPE };
            // Counts are compared pairwise in area order, e.g. SCHEDTYPE has 3 entries and PINTYPE
            // has 7.
            Assert.Equal(new[] { 3, 4, 7, 4, 7 }, areas.Select(a => lists.LoadSelectListForArea(a.ToString()).Count));

            // The template row gives the built-in resource field mapping.
            Assert.True(_db.DefaultResSettings.RessourceMapping.SHOWTXTFIELD1);
            // The stored mapping column must be filled, not only the parsed RessourceMapping flag
            // above.
            Assert.False(string.IsNullOrEmpty(_db.DefaultResSettings.RESDEFAULTMAPPINGS));
            Assert.True(new SystemDA().LoadUCCount() > 0);
        }

        [Fact]
        public void SystemSettings_AndTransferFlag_RoundTrip()
        {
            var system = new SystemDA();
            // Loads the stored settings, changes one value and writes it back with transfer flag
            // -1 in a single UpdateTransfer call.
            var settings = system.LoadGlobalSettings();
            settings.SetGenerell.UpdateCheckDayIntervall = 14;
            Assert.True(system.UpdateTransfer(-1, settings));

            // Fresh SystemDA instances read both values back, so they come from the database and
            // not from the state held in system.
            Assert.Equal(-1, new SystemDA().LoadTransferFlag());
            Assert.Equal(14, new SystemDA().LoadGlobalSettings().SetGenerell.UpdateCheckDayIntervall);
            // Sets the transfer flag back to 0 for later tests; the changed day interval of 14
            // stays stored.
            Assert.True(system.UpdateTransferFlag(0));
        }

        [Fact]
        public void SelectLists_ScheduleEntries_AndConvertedIds()
        {
            var da = new SelectListDA();
            // Finds the id of a seeded schedule type by its text and area; the empty third
            // argument matches entries that are not tied to a schedule.
            int urlaub = da.GetSelectListID("Urlaub", AuswahllistenId.SCHEDTYPE.ToString(), "");
            // The first value column comes back as a string and is compared as stored.
            Assert.Equal("-16256", da.GetSelectListValue1(urlaub));

            string area = AuswahllistenId.SCHEDGROUP.ToString();
            // "Alle" has an empty SCHEDID and "Montage" belongs to S1. Loading for S1 therefore
            // gives 2 entries (S1's own plus the shared one), and loading for S2 gives only the
            // shared "Alle".
            Assert.True(da.InsertSelectList(new SelectListBE { AREAID = area, TEXT = "Alle", SCHEDID = "", GROUPAREA = 0 }));
            Assert.True(da.InsertSelectList(new SelectListBE { AREAID = area, TEXT = "Montage", SCHEDID = "S1", GROUPAREA = 1 }));
            Assert.Equal(2, da.LoadSelectListByID(area, "S1").Count);
            Assert.Single(da.LoadSelectListByID(area, "S2"));

            // The loaded entry carries its SELID, which the update, the text lookup and the
            // deletes below all use as the key.
            var montage = da.LoadSingleSelectListByAreaAndText(area, "Montage");
            montage.TEXT = "Wartung";
            Assert.True(da.UpdateSelectList(montage));
            Assert.Equal("Wartung", da.GetSelectListText(montage.SELID));
            Assert.True(da.DeleteSelectList(montage.SELID));
            // No row left to delete: ExecuteChange reports false.
            Assert.False(da.DeleteSelectList(montage.SELID));

            // The old-data transfer writes its own ids while the trigger is off.
            da.StopTrSelectList();
            // SELID 9000 is set explicitly. The trigger is started again right after this insert,
            // so the stop covers only this one row.
            Assert.True(da.InsertConvertedSelectList(new SelectListBE { SELID = 9000, AREAID = area, TEXT = "Alt", SCHEDID = "" }));
            da.StartTrSelectList();
            Assert.Equal("Alt", da.GetSelectListText(9000));
        }

        [Fact]
        public void Schedule_WithResourceGroupAndResource()
        {
            // Each InsertDefault call returns the new key as a string; the calls below link
            // schedule to group and group to resource.
            string schedId = new ScheduleDA().InsertDefaultSchedule();
            string grpId = new RessourceGroupDA().InsertDefaultGroup();
            string resId = new RessourceDA().InsertDefaultRessource();
            var schedGroups = new SchedResGrpIdDA();
            Assert.True(schedGroups.InsertRessourceGroupForSchedule(schedId, grpId, 0));
            Assert.True(new ResGrpRessourceIdDA().InsertRessourceForGroup(grpId, resId, 0));

            // A new schedule has only the group linked just now, so Single holds.
            Assert.Equal(grpId, schedGroups.LoadAllRessourceGroupsForSchedule(schedId).Single().RESGRPID);
            // Loading resources for a schedule walks both link tables and returns the resource
            // with its group's name filled in RessourceGroup.
            var res = schedGroups.LoadAllRessourcesForSchedule(schedId).Single();
            Assert.Equal("Standard Ressourcengruppe", res.RessourceGroup);
            // RESSCHEDID comes from the trigger and is the key the appointments use.
            Assert.Equal(resId, new RessourceDA().LoadRessourceBySchedID(res.RESSCHEDID.ToString()).RESID);
            var group = new RessourceGroupDA().LoadRessourceGroupByID(grpId);
            // LoadAllForGroup and LoadAllExceptGroup split the resources: the linked resource is
            // in the first list and missing from the second.
            Assert.Single(new RessourceDA().LoadAllForGroup(group));
            Assert.DoesNotContain(new RessourceDA().LoadAllExceptGroup(group), r => r.RESID == resId);

            var scheduleDA = new ScheduleDA();
            var schedule = scheduleDA.LoadScheduleByID(schedId);
            Assert.Equal("Standardplanung", schedule.NAME);
            // SETTINGSBE is stored with the schedule row, so LastView 3 survives UpdateSchedule
            // and a fresh load.
            schedule.SETTINGSBE.ActiveScheduleGlobal.LastView = 3;
            Assert.True(scheduleDA.UpdateSchedule(schedule));
            Assert.Equal(3, scheduleDA.LoadScheduleByID(schedId).SETTINGSBE.ActiveScheduleGlobal.LastView);

            // The schedule's resource settings are made from the template row on first load.
            var resSettings = new ResSettingsDA().LoadResSettingForSchedule(schedId);
            Assert.Equal(1, resSettings.TYPE);
            Assert.True(resSettings.RessourceMapping.SHOWTXTFIELD1);
            // The load above wrote exactly one settings row for this schedule, so the count is 1
            // and not 0.
            Assert.Equal(1, new ResSettingsDA().CountForScheduler(schedId));
        }

        [Fact]
        public void ScheduleItems_DateRange_Conflicts_StartPage_Statistics()
        {
            string schedId = new ScheduleDA().InsertDefaultSchedule();
            // The seeded type's id is used both for the statistics join and for the type-in-use
            // check further down.
            int typeId = new SelectListDA().GetSelectListID("Schulung", AuswahllistenId.SCHEDTYPE.ToString(), "");
            DateTime today = DateTime.Today;
            var items = new ScheduleItemsDA();
            // InsertScheduleItem returns the entity with SCHEDITEMID filled; this item runs from
            // 9:00 to 11:00 today on resource 7.
            var item = items.InsertScheduleItem(new ScheduleItemBE { SCHEDID = schedId, RESID = 7, CAPTION = "Einweisung", STARTDATE = today.AddHours(9), ENDDATE = today.AddHours(11), SCHEDULETYPE = typeId });
            // The second item lies 40 days ahead, outside the one-day range below, but still
            // counts in LoadAllForSchedule.
            items.InsertScheduleItem(new ScheduleItemBE { SCHEDID = schedId, RESID = 7, CAPTION = "Später", STARTDATE = today.AddDays(40), ENDDATE = today.AddDays(40).AddHours(1) });

            Assert.Equal(2, items.LoadAllForSchedule(schedId).Count);
            Assert.Equal("Einweisung", items.LoadAllWithDateRange(schedId, today, today.AddDays(1)).Single().CAPTION);
            // The window 10:00–12:00 overlaps 9:00–11:00, so there is one conflict when the id
            // passed ("neu") matches no stored item.
            Assert.Equal(1, items.ListOfRessourceConflicts(7, today.AddHours(10), today.AddHours(12), "neu", 0).Rows.Count);
            // Passing the item's own id leaves it out of its own conflict check, so the same
            // window gives 0 rows.
            Assert.Equal(0, items.ListOfRessourceConflicts(7, today.AddHours(10), today.AddHours(12), item.SCHEDITEMID, 0).Rows.Count);
            Assert.True(items.EntriesForScheduleTypeExist(typeId));
            // Today's item falls within the 5 days passed to the start page query.
            Assert.Contains(new StartDA().LoadSchedule(5, 0).Rows.Cast<DataRow>(), r => r["CAPTION"].ToString() == "Einweisung");

            // The statistics rows carry the type text and the schedule name in place of their ids.
            var stat = new StatistikDA().LoadAll().Single(s => s.SCHEDITEMID == item.SCHEDITEMID);
            Assert.Equal("Schulung", stat.SCHEDULETYPE);
            Assert.Equal("Standardplanung", stat.SCHEDULENAME);

            Assert.True(items.DeleteScheduleItem(item.SCHEDITEMID));
            // After deletion LoadScheduleItemByID returns null; the customer loader below returns
            // an empty object instead.
            Assert.Null(items.LoadScheduleItemByID(item.SCHEDITEMID));
        }

        [Fact]
        public void Reports_InsertOrUpdate_AndLoadByType()
        {
            var da = new ReportDA();
            // InsertOrUpdate returns nothing, so the new REPORTID is looked up by name among the
            // reports of type 1, group 2, subgroup 0.
            da.InsertOrUpdate(new ReportBE { REPORTNAME = "Terminliste", REPORT = "<xml/>", REPORTTYPE = 1, REPORTGROUP = 2, REPORTSUBGROUP = 0 });
            DataTable reports = da.LoadAllByType(1, 2, 0);
            string id = reports.Rows.Cast<DataRow>().Single(r => r["REPORTNAME"].ToString() == "Terminliste")["REPORTID"].ToString();
            Assert.Equal("<xml/>", da.LoadReportByID(id, new ReportBE()).REPORT);
        }

        [Fact]
        public void Customer_InsertUpdateDelete_WithOptionalBirthday()
        {
            var da = new CustomerDA();
            // InsertCustomer returns the entity with CUSTID filled.
            var customer = da.InsertCustomer(new CustomerBE { NAME = "Müller GmbH", CITY = "Köln", BIRTHDAY = new DateTime(1900, 1, 1) });
            var loaded = da.LoadCustomerByID(customer.CUSTID);
            Assert.Equal("Müller GmbH", loaded.NAME);
            // The birthday passed on insert comes back with year 1, the year of DateTime.MinValue,
            // so the test expects that value to count as no birthday.
            Assert.Equal(1, loaded.BIRTHDAY.Year);

            loaded.BIRTHDAY = new DateTime(1970, 5, 17);
            Assert.True(da.UpdateCustomer(loaded));
            // A real birthday is written and read back unchanged.
            Assert.Equal(new DateTime(1970, 5, 17), da.LoadCustomerByID(customer.CUSTID).BIRTHDAY);
            Assert.True(da.DeleteCustomer(customer.CUSTID));
            // After deletion the loader still returns an object, with CUSTID null.
            Assert.Null(da.LoadCustomerByID(customer.CUSTID).CUSTID);
        }

        [Fact]
        public void ToDo_ReminderAlert_ResourceName_StartPage()
        {
            string resId = new RessourceDA().InsertDefaultRessource();
            var da = new ToDoDA();
            // REMINDER 1 with a REMINDTIME five minutes in the past makes the to-do due for an
            // alert now; DUE tomorrow lies within the 3 start-page days below.
            var todo = da.InsertToDo(new ToDoBE { CAPTION = "Angebot schreiben", DUE = DateTime.Today.AddDays(1), REMINDER = 1, REMINDTIME = DateTime.Now.AddMinutes(-5), RESID = resId });

            // Loading by id resolves RESID to the resource's name.
            Assert.Equal("Standard Ressource", da.LoadToDoByID(todo.TODOID).RessourceName);
            Assert.Contains(new StartDA().LoadTODO(3).Rows.Cast<DataRow>(), r => r["TODOID"].ToString() == todo.TODOID);
            Assert.Contains(da.LoadAlerts().Rows.Cast<DataRow>(), r => r["TODOID"].ToString() == todo.TODOID);
            Assert.True(da.RemoveReminder(todo.TODOID));
            // RemoveReminder takes the to-do out of LoadAlerts, while the row itself stays until
            // DeleteToDo.
            Assert.DoesNotContain(da.LoadAlerts().Rows.Cast<DataRow>(), r => r["TODOID"].ToString() == todo.TODOID);
            Assert.True(da.DeleteToDo(todo.TODOID));
        }

        [Fact]
        public void Pin_Update_StartPage_DeleteTwice()
        {
            var da = new PinDA();
            // InsertPin returns the entity with PINID filled, which the update keys on.
            var pin = da.InsertPin(new PinBE { CAPTION = "Zahnarzt", DUE = DateTime.Today.AddDays(2), PINTYPE = 1 });
            pin.CAPTION = "Zahnarzt 10 Uhr";
            Assert.True(da.UpdatePin(pin));
            Assert.Equal("Zahnarzt 10 Uhr", da.LoadPinByID(pin.PINID).CAPTION);
            // Due in 2 days, so it falls within the 3 days passed to LoadPIN.
            Assert.Contains(new StartDA().LoadPIN(3).Rows.Cast<DataRow>(), r => r["PINID"].ToString() == pin.PINID);

            Assert.True(da.DeletePin(pin.PINID));
            // The second delete finds no row and reports false.
            Assert.False(da.DeletePin(pin.PINID));
            Assert.Null(da.LoadPinByID(pin.PINID));
        }

        [Fact]
        public void UserGroup_SettingsRoundTrip_DuplicateIdRefused()
        {
            var da = new UserGroupDA();
            var group = new UserGroupBE { GROUPNAME = "Planer", ISADMIN = "0" };
            // USERGROUPSETTINGS exists on a new UserGroupBE and is stored with the group, so
            // AllowEditCustomer 0 comes back on load.
            group.USERGROUPSETTINGS.Customer.AllowEditCustomer = 0;
            string id = da.InsertUserGroup(group);

            Assert.Equal(0, da.LoadUserGroupByID(id).USERGROUPSETTINGS.Customer.AllowEditCustomer);
            // "planer" finds the group stored as "Planer", so the existence check ignores case.
            Assert.True(da.CheckUserGroupExists("planer"));
            Assert.Contains(da.LoadAllForEdit(), g => g.USRGRPID == id);
            // A key that exists already: Firebird's unique key error is passed over, the insert gives null.
            Assert.Null(da.InsertUserGroup(new UserGroupBE { USRGRPID = id, GROUPNAME = "Doppelt", ISADMIN = "0" }));
            Assert.True(da.DeleteUserGroup(id));
        }

        [Fact]
        public void User_SettingsAndPassword_RoundTrip()
        {
            var userDA = new UserDA();
            // USRID is not set here; InsertUser fills it, because the calls below key on
            // user.USRID.
            var user = new UserBE { USRNAME = "Planer1", ISADMIN = "0", USRGRPID = "", KEYWORD = "alt" };
            Assert.True(userDA.InsertUser(user));
            Assert.True(userDA.HasActiveUsers());
            Assert.True(new ActiveUserDA().UpdateUserPW(user.USRID, "neu"));
            Assert.Equal("neu", userDA.LoadUserByID(user.USRID).KEYWORD);
            Assert.True(userDA.DeleteUser(user.USRID));
            // After deletion no row matches, so the password update reports false.
            Assert.False(new ActiveUserDA().UpdateUserPW(user.USRID, "neu"));

            var activeUserDA = new ActiveUserDA();
            // Writes a setting of the shared signed-in user, then swaps in empty settings so that
            // the reload below must bring the value back from the database.
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleName = "Werkstatt";
            Assert.True(activeUserDA.UpdateUserSettings(ActiveUserBE.Create));
            ActiveUserBE.Create.UserSettingsBE = new UserSettingsBE();
            // LoadUser with "admin" finds the user named "Admin" and fills ActiveUserBE.Create
            // again; "Werkstatt" stays set on that shared user for later tests.
            activeUserDA.LoadUser("admin");
            Assert.Equal("Werkstatt", ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleName);
        }

        [Fact]
        public void WorkingInfo_WorkingTimesRoundTrip()
        {
            var da = new WorkingInfoDA();
            // "S-WI" is used only as a key here; no schedule row is created for it.
            var info = new WorkingInfoBE { SCHEDID = "S-WI", AREA = 1, INFOTYPE = 2, TEXT = "Kernzeit" };
            info.WorkingTimesSettings.SaturdayActive = 1;
            // WorkingTimesSettings is stored with the row, and the full DateTime value
            // round-trips.
            info.WorkingTimesSettings.MondayFrom1 = new DateTime(2000, 1, 1, 7, 30, 0);
            Assert.True(da.InsertRessourceWorkingInfo(info));

            var loaded = da.LoadWorkingInfoForSchedule("S-WI").Single();
            Assert.Equal(1, loaded.WorkingTimesSettings.SaturdayActive);
            Assert.Equal(new DateTime(2000, 1, 1, 7, 30, 0), loaded.WorkingTimesSettings.MondayFrom1);
            // Called with 2, the INFOTYPE used on insert; afterwards nothing is left for "S-WI".
            Assert.True(da.DeleteWorkingInfoOfSchedule("S-WI", 2));
            Assert.Empty(da.LoadWorkingInfoForSchedule("S-WI"));
        }

        [Fact]
        public void Holidays_OfSelectedCountry_BecomeHolidayEvents()
        {
            var countries = new HolidayCountryDA();
            // The seed holds exactly one country.
            var country = countries.LoadCountries().Single();
            Assert.Equal("Deutschland", country.COUNTRY);
            var holidays = new HolidayDA();
            Assert.Equal(18, holidays.LoadHolidaysForScheduler().Count);
            // Index 1 is compared, so the test relies on the holidays coming back in a fixed
            // order.
            Assert.Equal("Karfreitag", holidays.LoadHolidaysForCountry(country.HOLCOUID)[1].LABEL);

            // What the holiday dialog does: the chosen country's holidays replace the stored ones.
            DataTable table = holidays.LoadHolidaysForSelectedCountries(new List<string> { country.HOLCOUID });
            var events = new EventsAndVacationsDA();
            // Removing all events of INFOTYPE 1 first means that adding the holidays again does
            // not duplicate them.
            events.DeleteEventsAndVacationsByInfoType(1);
            foreach (DataRow hol in table.Rows)
            {
                // Each holiday row becomes an event with its date, label and country text;
                // INFOTYPE 1 marks it as a holiday for LoadEventsAndVacationsForHolidays.
                events.InsertEventsAndVacations(new EventsAndVacationsBE { DATEPERIOD = Convert.ToDateTime(hol["HOLIDAYDATE"]), INFOTYPE = 1, TEXT = hol["LABEL"].ToString(), TEXT2 = hol["COUNTRY"].ToString() });
            }
            var stored = events.LoadEventsAndVacationsForHolidays();
            Assert.Equal(18, stored.Count);
            Assert.Equal(new DateTime(2026, 1, 1), stored[0].DATEPERIOD);
            // The first stored event keeps the country text copied in the loop.
            Assert.Equal("Deutschland", stored[0].TEXT2);

            Assert.True(countries.SetSelected(country.HOLCOUID));
            // SetSelected marks the country, and SELECTED reads back as 1.
            Assert.Equal(1, countries.LoadCountries().Single().SELECTED);
        }
    }
}
