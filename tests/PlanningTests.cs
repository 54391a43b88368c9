/*
 * Opens the planning dialogs against the fixture's database, fills their private controls through
 * reflection, saves them with Save and checks what the data-access classes load back. Field reads
 * any private instance field by name. Save shows a dialog and clicks its save button while a timer
 * closes modal forms. ScheduleWithRessource builds a schedule with one group holding one resource.
 * Globals.ErfassStatus and the settings of ActiveUserBE.Create are shared by every test, so what a
 * test sets there carries into later tests unless the test restores it, as the deleted-schedule
 * test does.
 */
using System;
using System.Collections.Generic;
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
    /// The planning dialogs as Scheduler, ScheduleSettings, MainForm, ToDo and Pin open them.
    /// </summary>
    [Collection("Database")]
    public class PlanningTests
    {
        private readonly DbFixture _db;

        public PlanningTests(DbFixture db)
        {
            _db = db;
        }

        /// <summary>
        /// GetField returns null when no private instance field has that name, so a renamed control
        /// fails here with a NullReferenceException. The cast throws if the field has another type.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Shows the dialog, clicks "Speichern" (or the named button); a message box it opens is
        /// closed by a timer.
        /// </summary>
        private static DialogResult Save(Form dialog, string button = null)
        {
            using (dialog)
            using (var timer = new Timer { Interval = 200 })
            {
                dialog.Show();
                // The timer is a WinForms timer, so Tick only runs while a message loop pumps on
                // this thread, such as the modal loop the click opens. Each tick closes every open
                // form whose Modal is true. ToList copies the forms first, because closing one
                // changes Application.OpenForms during the loop.
                timer.Tick += (s, e) => { foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.Close(); };
                timer.Start();
                (button != null ? Field<SimpleButton>(dialog, button) : dialog.Controls.OfType<SimpleButton>().First(b => b.Text == "Speichern" || b.Text == "Übernehmen")).PerformClick();
                // The result is read before the using blocks dispose the dialog. The tests take
                // None to mean the dialog refused to save and stayed open.
                return dialog.DialogResult;
            }
        }

        /// <summary>
        /// A schedule with one resource group holding one resource, as the first start makes it.
        /// </summary>
        private static ScheduleBE ScheduleWithRessource(out RessourceBE ressource)
        {
            // Inserts a default schedule and a default group and links the group to the schedule
            // at position 0. It then adds a new default resource to the group, also at position 0.
            string schedId = new ScheduleDA().InsertDefaultSchedule();
            string grpId = new RessourceGroupDA().InsertDefaultGroup();
            new SchedResGrpIdDA().InsertRessourceGroupForSchedule(schedId, grpId, 0);
            new ResGrpRessourceIdDA().InsertRessourceForGroup(grpId, new RessourceDA().InsertDefaultRessource(), 0);
            // Single throws unless the schedule reaches exactly one resource through its groups.
            ressource = new SchedResGrpIdDA().LoadAllRessourcesForSchedule(schedId).Single();
            return new ScheduleDA().LoadScheduleByID(schedId);
        }

        [Fact]
        public void EditSchedule_New_StoresScheduleWithResSettings_AndMakesItTheLastOne()
        {
            // The status is set to insert before the dialog is made, and the first TextEdit among
            // the dialog's direct controls takes the schedule name.
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            var schedule = new ScheduleBE();
            var dialog = new EditSchedule(schedule, _db.DefaultResSettings);
            dialog.Controls.OfType<TextEdit>().First().Text = "Werkstatt Nord";

            Assert.Equal(DialogResult.OK, Save(dialog));
            Assert.Equal("Werkstatt Nord", new ScheduleDA().LoadScheduleByID(schedule.SCHEDID).NAME);
            // Saving also stores one resource-settings row for the new schedule and makes it the
            // user's last schedule.
            Assert.Equal(1, new ResSettingsDA().CountForScheduler(schedule.SCHEDID));
            Assert.Equal(schedule.SCHEDID, ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleID);
        }

        [Fact]
        public void EditScheduleItem_SavesInWorkingTime_RefusesOutsideAndOnHoliday()
        {
            ScheduleBE schedule = ScheduleWithRessource(out RessourceBE ressource);
            // Working time of the schedule: Mondays 08:00-12:00 (as ScheduleSettings stores it).
            var info = new WorkingInfoBE { RESID = string.Empty, RESGRPID = string.Empty, SCHEDID = schedule.SCHEDID, AREA = 1 };
            // The Monday times 08:00 to 12:00 are stored on a carrier date. The day booked below,
            // the 10th of the month, is a Monday, so these times apply to it.
            info.WorkingTimesSettings.MondayFrom1 = new DateTime(2000, 1, 1, 8, 0, 0);
            info.WorkingTimesSettings.MondayTo1 = new DateTime(2000, 1, 1, 12, 0, 0);
            new WorkingInfoDA().InsertRessourceWorkingInfo(info);
            // With edits on conflicts and holidays disallowed, an item outside the working time or
            // on a holiday must be refused.
            schedule.SETTINGSBE.ActiveScheduleGlobal.AllowEditScheduleItemOnItemConflict = false;
            schedule.SETTINGSBE.ActiveScheduleGlobal.AllowEditScheduleItemOnHoliday = false;

            // The Scheduler form as MainForm makes it, its type and status lists set as InitScheduler does.
            var scheduler = new Scheduler(ActiveUserBE.Create, new SystemDA().LoadGlobalSettings(), null, _db.DefaultResSettings);
            // SetStatuses and SetTypes fill the form's status and type lists from the schedule.
            // The saved item is then expected to carry the first type.
            new ScheduleSettingsHelper(scheduler).SetStatuses(schedule);
            new ScheduleSettingsHelper(scheduler).SetTypes(schedule);
            DateTime monday = new DateTime(2031, 3, 10);
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            // Edit books a one-hour item starting at the given hour on the given day (by default
            // the Monday) for the resource's RESSCHEDID. It selects the schedule's last used item
            // type and then saves.
            DialogResult Edit(int hour, List<EventsAndVacationsBE> holidays, DateTime? day = null)
            {
                DateTime date = day ?? monday;
                var item = new ScheduleItemBE { CAPTION = "Ölwechsel", RESID = ressource.RESSCHEDID, STARTDATE = date.AddHours(hour), ENDDATE = date.AddHours(hour + 1) };
                var dialog = new EditScheduleItem(item, scheduler.scScheduler, new RessourceGroupBE(), schedule, _db.DefaultResSettings, scheduler, holidays);
                dialog.cmbPlanungstyp.SelectedIndex = schedule.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType;
                return Save(dialog);
            }

            // 09:00 to 10:00 lies inside 08:00 to 12:00, so this item is saved.
            Assert.Equal(DialogResult.OK, Edit(9, new List<EventsAndVacationsBE>()));
            ScheduleItemBE saved = new ScheduleItemsDA().LoadAllWithDateRange(schedule.SCHEDID, monday, monday.AddDays(1)).Single();
            Assert.Equal(monday.AddHours(9), saved.STARTDATE);
            Assert.Equal(scheduler._typesList[0].SELID, saved.SCHEDULETYPE);

            // 14:00 to 15:00 lies outside the Monday times and is refused.
            Assert.Equal(DialogResult.None, Edit(14, new List<EventsAndVacationsBE>()));
            // 10:00 to 11:00 fits the times, but that Monday is listed as a holiday, so it is
            // refused too.
            Assert.Equal(DialogResult.None, Edit(10, new List<EventsAndVacationsBE> { new EventsAndVacationsBE { DATEPERIOD = monday } }));
            // A holiday on a day without working times (Tuesday) is refused as well.
            Assert.Equal(DialogResult.None, Edit(10, new List<EventsAndVacationsBE> { new EventsAndVacationsBE { DATEPERIOD = monday.AddDays(1) } }, monday.AddDays(1)));
            // Only the 09:00 item exists afterwards; none of the refused items was stored.
            Assert.Single(new ScheduleItemsDA().LoadAllForSchedule(schedule.SCHEDID));
        }

        [Fact]
        public void Scheduler_WhoseLastScheduleWasDeleted_OpensTheBackstageInsteadOfFailing()
        {
            // The user's last schedule id is swapped for a fresh GUID that no schedule has. The
            // old id is put back in finally because these user settings are shared with the other
            // tests.
            UserSettingsBE.UserGenerell user = ActiveUserBE.Create.UserSettingsBE.UsrGenerell;
            string last = user.LastScheduleID;
            user.LastScheduleID = Guid.NewGuid().ToString();
            try
            {
                MainForm main = OrganisationTests.MainFormBehindTheLicenceCheck();
                // MainForm's private _scheduleDA is filled with a new ScheduleDA before the
                // scheduler, which is given main, is initialised.
                typeof(MainForm).GetField("_scheduleDA", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, new ScheduleDA());
                var scheduler = new Scheduler(ActiveUserBE.Create, new SystemDA().LoadGlobalSettings(), main, _db.DefaultResSettings);
                scheduler.InitScheduler();
                // With its last schedule missing, InitScheduler leaves _scheduleBE null instead of
                // throwing.
                Assert.Null(scheduler._scheduleBE);
                // The backstage is shown with the schedules to choose from.
                Assert.NotNull(Field<DevExpress.XtraGrid.GridControl>(main, "grdSelectSchedule").DataSource);
            }
            finally
            {
                user.LastScheduleID = last;
            }
        }

        [Fact]
        public void EditScheduleItem_TeamIsStoredAndShown_AndAnUntickedTeamIsFilteredOut()
        {
            ScheduleBE schedule = ScheduleWithRessource(out RessourceBE ressource);
            string area = AuswahllistenId.SCHEDGROUP.ToString();
            // The SCHEDGROUP entry carries this schedule's id and GROUPAREA 1, and the test
            // expects SetTeam to offer it as a team.
            new SelectListDA().InsertSelectList(new SelectListBE { AREAID = area, TEXT = "Team Nord", SCHEDID = schedule.SCHEDID, GROUPAREA = 1 });
            var scheduler = new Scheduler(ActiveUserBE.Create, new SystemDA().LoadGlobalSettings(), null, _db.DefaultResSettings);
            new ScheduleSettingsHelper(scheduler).SetTeam();
            DateTime monday = new DateTime(2031, 3, 10);
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            var item = new ScheduleItemBE { CAPTION = "Inspektion", RESID = ressource.RESSCHEDID, STARTDATE = monday.AddHours(13), ENDDATE = monday.AddHours(14) };
            var dialog = new EditScheduleItem(item, scheduler.scScheduler, new RessourceGroupBE(), schedule, _db.DefaultResSettings, scheduler, new List<EventsAndVacationsBE>());
            // The team is chosen by its text, and the saved item stores the list entry's SELID in
            // SCHEDULEGROUP.
            Field<ComboBox>(dialog, "cmbTeam").Text = "Team Nord";
            Assert.Equal(DialogResult.OK, Save(dialog));

            ScheduleItemBE saved = new ScheduleItemsDA().LoadAllForSchedule(schedule.SCHEDID).Single();
            Assert.Equal(new SelectListDA().LoadSingleSelectListByAreaAndText(area, "Team Nord").SELID, saved.SCHEDULEGROUP);
            // Reopened in change mode, the dialog shows the stored team by its name again; using
            // disposes it after the check.
            Globals.ErfassStatus = Globals.Erfassen.Aendern;
            using (var edit = new EditScheduleItem(saved, scheduler.scScheduler, new RessourceGroupBE(), schedule, _db.DefaultResSettings, scheduler, new List<EventsAndVacationsBE>()))
                Assert.Equal("Team Nord", Field<ComboBox>(edit, "cmbTeam").Text);

            // Unticked in the quick filter, as GetData then loads the items.
            scheduler.chkTeam.Items[scheduler._groupsList.FindIndex(g => g.TEXT == "Team Nord")].CheckState = CheckState.Unchecked;
            // GetFilterString is private and is invoked by reflection with no arguments. With the
            // only team unticked, its filter leaves the day without items.
            string filter = (string)typeof(Scheduler).GetMethod("GetFilterString", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scheduler, null);
            Assert.Empty(new ScheduleItemsDA().LoadAllWithDateRangeAndFilter(schedule.SCHEDID, monday, monday.AddDays(1), filter));
        }

        [Fact]
        public void EditScheduleItemSeries_EveryOtherWeekMondayAndWednesday_FourItemsOfOneSeries()
        {
            ScheduleBE schedule = ScheduleWithRessource(out RessourceBE ressource);
            string area = AuswahllistenId.SCHEDGROUP.ToString();
            new SelectListDA().InsertSelectList(new SelectListBE { AREAID = area, TEXT = "Team Süd", SCHEDID = schedule.SCHEDID, GROUPAREA = 1 });
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            // No scheduler or control is passed in. The dialog is filled through its fields: the
            // first resource ticked, pattern index 1, interval 2 and four occurrences.
            var dialog = new EditScheduleItemSeries(null, null, new RessourceGroupBE(), schedule, _db.DefaultResSettings);
            Field<TextEdit>(dialog, "txtBetreff").Text = "Wartung";
            Field<ComboBox>(dialog, "cmbTeam").Text = "Team Süd";
            Field<CheckedListBox>(dialog, "chkLstRessourcen").SetItemChecked(0, true);
            Field<ComboBox>(dialog, "cmbMuster").SelectedIndex = 1;
            Field<NumericUpDown>(dialog, "spIntervall").Value = 2;
            CheckBox[] days = Field<CheckBox[]>(dialog, "chkWochentage");
            // chkWochentage is indexed by DayOfWeek with Sunday at 0, so indexes 1 and 3 tick
            // Monday and Wednesday.
            for (int i = 0; i < 7; i++) days[i].Checked = i == (int)DayOfWeek.Monday || i == (int)DayOfWeek.Wednesday;
            Field<DateTimePicker>(dialog, "dtSerienBeginn").Value = new DateTime(2031, 3, 10);
            Field<NumericUpDown>(dialog, "spAnzahl").Value = 4;

            Assert.Equal(DialogResult.OK, Save(dialog));
            var items = new ScheduleItemsDA().LoadAllForSchedule(schedule.SCHEDID).OrderBy(i => i.STARTDATE).ToList();
            // Starting on Monday the 10th, every second week with four occurrences gives Monday
            // the 10th and Wednesday the 12th. It skips the 17th and 19th, then gives Monday the
            // 24th and Wednesday the 26th.
            Assert.Equal(new[] { 10, 12, 24, 26 }, items.Select(i => i.STARTDATE.Day));
            // All four items share one series id, and that id is not empty.
            Assert.NotEmpty(Assert.Single(items.Select(i => i.SERIESID).Distinct()));
            Assert.All(items, i => Assert.Equal(ressource.RESSCHEDID, i.RESID));
            Assert.All(items, i => Assert.Equal(new SelectListDA().LoadSingleSelectListByAreaAndText(area, "Team Süd").SELID, i.SCHEDULEGROUP));
        }

        [Fact]
        public void Scheduler_PastedAppointment_KeepsTheRessourceAndTheLengthOfTheCopy()
        {
            ScheduleBE schedule = ScheduleWithRessource(out RessourceBE ressource);
            // _scheduleBE is set directly, and reading Handle makes the scheduler control create
            // its window handle before the paste runs.
            var scheduler = new Scheduler(ActiveUserBE.Create, new SystemDA().LoadGlobalSettings(), null, _db.DefaultResSettings) { _scheduleBE = schedule };
            _ = scheduler.scScheduler.Handle;
            DateTime monday = new DateTime(2031, 3, 10);
            // What CopyAppointment and a click on a cell (scScheduler_Click) leave behind.
            void Set(string name, object value) => typeof(Scheduler).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(scheduler, value);
            // The copy runs from 09:00 to 10:00 on Monday; the clicked cell is Tuesday at 08:00 on
            // the same resource.
            Set("_copyAppointment", new ScheduleItemBE { CAPTION = "Reifenwechsel", SCHEDID = schedule.SCHEDID, RESID = ressource.RESSCHEDID, RESORIGID = ressource.RESID, STARTDATE = monday.AddHours(9), ENDDATE = monday.AddHours(10) });
            Set("_copyStartTime", monday.AddDays(1).AddHours(8));
            Set("_copyRessource", ressource.RESSCHEDID);

            scheduler.PasteAppointment();
            ScheduleItemBE pasted = new ScheduleItemsDA().LoadAllForSchedule(schedule.SCHEDID).Single();
            // The paste keeps the one-hour length, giving Tuesday 08:00 to 09:00, and keeps the
            // original resource id in RESORIGID.
            Assert.Equal(monday.AddDays(1).AddHours(8), pasted.STARTDATE);
            Assert.Equal(monday.AddDays(1).AddHours(9), pasted.ENDDATE);
            Assert.Equal(ressource.RESID, pasted.RESORIGID);
        }

        [Fact]
        public void EditRessource_NewIsStored_AndEditRessourceGroupLinksItToANewGroupOfTheSchedule()
        {
            string schedId = new ScheduleDA().InsertDefaultSchedule();
            // ScheduleSettings.btnResNew_Click: the dialog is made first, then the status is set.
            var ressource = new RessourceBE();
            var editRessource = new EditRessource(ressource, _db.DefaultResSettings);
            Globals.ErfassStatus = (int)Globals.ErfassStatusTypes.New;
            // bar1 is hidden before the save, and the dialog is saved through its btnOK field
            // rather than a captioned button.
            editRessource.bar1.Visible = false;
            Field<TextEdit>(editRessource, "txtEdit1").Text = "Hebebühne 3";
            Field<TextEdit>(editRessource, "intEdit1").Text = "4";
            Field<CheckEdit>(editRessource, "blnEdit1").Checked = true;
            Assert.Equal(DialogResult.OK, Save(editRessource, "btnOK"));
            RessourceBE saved = new RessourceDA().LoadRessourceByID(ressource.RESID);
            // "4" in intEdit1 comes back as the number 4 in INTFIELD1, and a ticked blnEdit1 as 1
            // in BLNFIELD1.
            Assert.Equal(new object[] { "Hebebühne 3", 4, 1 }, new object[] { saved.TXTFIELD1, saved.INTFIELD1, saved.BLNFIELD1 });

            // btnResGroupNew_Click outside the scheduler mode; OK is enabled once a resource is chosen.
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            // The group dialog is made for schedId and shown before its grid's focused row is set.
            // The row index is the new resource's position in the dialog's private selection list.
            var editGroup = new EditRessourceGroup(new RessourceGroupBE { GROUPNAME = "" }, _db.DefaultResSettings, schedId);
            editGroup.Show();
            Field<TextEdit>(editGroup, "textEdit1").Text = "Hebebühnen";
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(editGroup, "grdMitarbeiterlisteView").FocusedRowHandle =
                Field<List<RessourceBE>>(editGroup, "_ressourceAuswahlList").FindIndex(r => r.RESID == ressource.RESID);
            // OK is still disabled with the row only focused; clicking simpleButton1 enables it.
            Assert.False(Field<SimpleButton>(editGroup, "btnOK").Enabled);
            Field<SimpleButton>(editGroup, "simpleButton1").PerformClick();
            Assert.Equal(DialogResult.OK, Save(editGroup, "btnOK"));
            // Saving creates exactly one group linked to the schedule, holding only the new
            // resource.
            RessourceGroupBE group = new SchedResGrpIdDA().LoadAllRessourceGroupsForSchedule(schedId).Single();
            Assert.Equal("Hebebühnen", group.GROUPNAME);
            Assert.Equal(ressource.RESID, new ResGrpRessourceIdDA().LoadAllRessourcesForRessourceGroup(group.RESGRPID).Single().RESID);
        }

        [Fact]
        public void ScheduleSettings_ShowTheTimelineScrollbar_AndTakeAGroupOffThisScheduleAlone()
        {
            ScheduleBE schedule = ScheduleWithRessource(out _);
            string grpId = new SchedResGrpIdDA().LoadAllRessourceGroupsForSchedule(schedule.SCHEDID).Single().RESGRPID;
            string otherSchedId = new ScheduleDA().InsertDefaultSchedule();
            // The group is linked to a second schedule as well, so removing it from the first must
            // leave the second link in place.
            new SchedResGrpIdDA().InsertRessourceGroupForSchedule(otherSchedId, grpId, 0);
            // The timeline scrollbar is switched on and the working-week timeline off; the dialog
            // must show both as checkbox states.
            schedule.SETTINGSBE.ActiveScheduleTimeline.DateTimeScrollBar = true;
            schedule.SETTINGSBE.ActiveScheduleWorkingWeek.Timeline = false;
            // WarnOnDelete is set to 0 on the shared user settings and is not restored afterwards.
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.WarnOnDelete = 0;

            using (var settings = new ScheduleSettings(schedule.SETTINGSBE, schedule.SCHEDID, _db.DefaultResSettings))
            {
                settings.Show();
                Assert.True(Field<CheckEdit>(settings, "chkChronologischRollbalken").Checked);
                Assert.False(Field<CheckEdit>(settings, "chkArbeitswocheZeitleiste").Checked);

                // "Ressourcengruppen akt. Planung", then "Löschen" on its only group.
                typeof(ScheduleSettings).GetMethod("nbRessourcenGruppenScheduler_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(settings, new object[] { null, null });
                Field<SimpleButton>(settings, "btnResGroupDelete").PerformClick();
            }
            Assert.Empty(new SchedResGrpIdDA().LoadAllRessourceGroupsForSchedule(schedule.SCHEDID));
            Assert.Equal(grpId, new SchedResGrpIdDA().LoadAllRessourceGroupsForSchedule(otherSchedId).Single().RESGRPID);
        }

        [Fact]
        public void SelectRessourceGroup_TickedGroupIsLinkedToTheSchedule()
        {
            string schedId = new ScheduleDA().InsertDefaultSchedule();
            string grpId = new RessourceGroupDA().InsertDefaultGroup();
            // The new group is found by its RESGRPID among the listed groups, because other tests
            // add default groups to the same database.
            var dialog = new SelectRessourceGroup(schedId);
            var list = dialog.Controls.OfType<CheckedListBox>().Single();
            list.SetItemChecked(list.Items.Cast<RessourceGroupBE>().ToList().FindIndex(g => g.RESGRPID == grpId), true);

            Assert.Equal(DialogResult.OK, Save(dialog));
            Assert.Equal(grpId, new SchedResGrpIdDA().LoadAllRessourceGroupsForSchedule(schedId).Single().RESGRPID);
        }

        [Fact]
        public void EditToDo_AndEditPin_WriteTheEditedValuesIntoTheirBE()
        {
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            var toDo = new EditToDo(new ToDoBE());
            Field<TextEdit>(toDo, "txtBetreff").Text = "Angebot";
            Field<ComboBox>(toDo, "cmbPrioritaet").SelectedIndex = 1;
            Field<CheckBox>(toDo, "chkErledigt").Checked = true;
            // The BE is taken before Save, which disposes the dialog.
            ToDoBE toDoBE = toDo.m_toDoBE;
            Assert.Equal(DialogResult.OK, Save(toDo));
            Assert.Equal("Angebot", toDoBE.CAPTION);
            Assert.Equal(new SelectListDA().LoadSelectListByID(AuswahllistenId.TODOPRIO.ToString(), null)[1].SELID, toDoBE.PRIORITY);
            Assert.Equal(1, toDoBE.FINISHED);

            var pin = new EditPin(new PinBE());
            Field<TextEdit>(pin, "txtBetreff").Text = "Zahnarzt";
            Field<DateTimePicker>(pin, "dtFaellig").Value = new DateTime(2031, 5, 2, 15, 0, 0);
            PinBE pinBE = pin.m_pinBE;
            Assert.Equal(DialogResult.OK, Save(pin));
            Assert.Equal("Zahnarzt", pinBE.CAPTION);
            // dtFaellig is set to 15:00, but DUE comes back with the time cut to midnight of that
            // day.
            Assert.Equal(new DateTime(2031, 5, 2), pinBE.DUE);
        }
    }
}
