/*
 * Drives the real start page, to-do list, select-list dialog and reminder alert against the shared
 * database, and checks both the forms' data and the stored rows. Each test seeds its own rows
 * first, then sets the user settings or rights it needs on the static ActiveUserBE.Create, then
 * acts through the form. Those settings stay changed for later tests. Field and Call reach private
 * fields and handlers by reflection, so renaming a control or handler in a form breaks these tests
 * when they run, not when they compile. MainFormBehindTheLicenceCheck is also used by the planning
 * tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using ZenmeTix.Presentation;

namespace ZenmeTix.Tests
{
    /// <summary>
    /// Start page, to-dos, select lists and reminders as MainForm joins them; MainForm is made
    /// without its constructor, whose licence check ends the process here.
    /// </summary>
    [Collection("Database")]
    public class OrganisationTests
    {
        /// <summary>
        /// Takes the collection fixture without keeping it; asking for it ties this class to the
        /// shared fixture's set-up.
        /// </summary>
        public OrganisationTests(DbFixture db) { }

        /// <summary>
        /// GetField looks for a non-public instance field on the runtime type and returns null for
        /// a wrong name, which then fails here with a NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Invoke wraps any exception a handler throws in a TargetInvocationException.
        /// </summary>
        private static void Call(object form, string name, params object[] args) =>
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        internal static MainForm MainFormBehindTheLicenceCheck()
        {
            // The object is allocated with every field null or zero; no field initialiser or
            // MainForm constructor runs.
            var form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            // Runs the parameterless RibbonForm constructor on the existing object, so the form
            // base is set up before controls are added.
            typeof(RibbonForm).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            // These two fields would be null after the bare allocation, so they are filled before
            // any method that uses them runs.
            typeof(MainForm).GetField("_toDoDA", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new ToDoDA());
            typeof(MainForm).GetField("_alertsList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new DataTable());
            // Creates the child controls, such as timer1, that the tests read through Field.
            Call(form, "InitializeComponent");
            return form;
        }

        [Fact]
        public void Start_ShowsTheItemsOfTheNextDays_AndFewerDaysLeaveLaterOnesOut()
        {
            // Both items are due in 3 days, inside the 5 start-page days set below.
            ToDoBE toDo = new ToDoDA().InsertToDo(new ToDoBE { CAPTION = "Angebot", DUE = DateTime.Today.AddDays(3) });
            PinBE pin = new PinDA().InsertPin(new PinBE { CAPTION = "Messe", DUE = DateTime.Today.AddDays(3) });
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.StartPageDays = 5;
            var start = new Start(ActiveUserBE.Create, new SystemSettingsBE(), null);

            // OpenDatasets fills dsTodo and dsPin; the test expects it to return false.
            Assert.False(start.OpenDatasets());
            Assert.Contains(Field<DataTable>(start, "dsTodo").Rows.Cast<DataRow>(), r => r["TODOID"].ToString() == toDo.TODOID);
            Assert.Contains(Field<DataTable>(start, "dsPin").Rows.Cast<DataRow>(), r => r["PINID"].ToString() == pin.PINID);

            // Setting the days to 2 writes back to the user settings and reloads both tables, so
            // items due in 3 days drop out.
            Field<BarEditItem>(start, "txtTage").EditValue = 2;
            Assert.Equal(2, ActiveUserBE.Create.UserSettingsBE.UsrGenerell.StartPageDays);
            Assert.DoesNotContain(Field<DataTable>(start, "dsTodo").Rows.Cast<DataRow>(), r => r["TODOID"].ToString() == toDo.TODOID);
            Assert.DoesNotContain(Field<DataTable>(start, "dsPin").Rows.Cast<DataRow>(), r => r["PINID"].ToString() == pin.PINID);
        }

        [Fact]
        public void ToDo_DeletingTheLastRowOfTheList_RemovesItFromListAndDatabase()
        {
            // With warnings off no confirmation box stops the delete.
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.WarnOnDelete = 0;
            var toDoDA = new ToDoDA();
            toDoDA.InsertToDo(new ToDoBE { CAPTION = "Erste", DUE = DateTime.Today });
            toDoDA.InsertToDo(new ToDoBE { CAPTION = "Zweite", DUE = DateTime.Today });
            var settings = new SystemSettingsBE();
            settings.SetGenerell.UserAccountActive = 1;
            // rights refers to the group settings of the shared user, so changing it acts on the
            // form at once and stays changed for later tests.
            UserGroupSettingsBE rights = ActiveUserBE.Create.UserGroupBE.USERGROUPSETTINGS;
            rights.ToDo.AllowEditToDo = 0;
            using (var area = new ToDo(ActiveUserBE.Create, settings, MainFormBehindTheLicenceCheck()))
            {
                area.Show();
                var view = Field<GridView>(area, "grdToDoView");
                // Focuses the last row, the case where the focus has to move once the row is gone.
                view.FocusedRowHandle = view.RowCount - 1;
                var last = (ToDoBE)view.GetFocusedRow();

                // Without the edit right, F4 deletes nothing, as the hidden ribbon group does.
                area.ToDo_KeyUp(null, new KeyEventArgs(Keys.F4));
                // Without the edit right, the row is still stored after F4.
                Assert.NotNull(toDoDA.LoadToDoByID(last.TODOID));
                rights.ToDo.AllowEditToDo = 1;
                // With the right given back, the delete handler removes the row from _toDoList and
                // from the database.
                Call(area, "btnToDoDelete_ItemClick", null, null);
                Assert.DoesNotContain(Field<System.Collections.Generic.List<ToDoBE>>(area, "_toDoList"), t => t.TODOID == last.TODOID);
                Assert.Null(toDoDA.LoadToDoByID(last.TODOID));
            }
        }

        [Fact]
        public void SelectList_DeletingTheLastEntry_ReloadsTheShorterList()
        {
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.WarnOnDelete = 0;
            string area = AuswahllistenId.CUSTDEPARTMENT.ToString();
            var selectListDA = new SelectListDA();
            selectListDA.InsertSelectList(new SelectListBE { AREAID = area, TEXT = "Einkauf", SCHEDID = "" });
            selectListDA.InsertSelectList(new SelectListBE { AREAID = area, TEXT = "Vertrieb", SCHEDID = "" });
            selectListDA.InsertSelectList(new SelectListBE { AREAID = area, TEXT = "Lager", SCHEDID = "" });
            using (var dialog = new SelectList(area, ""))
            {
                dialog.Show();
                var view = Field<GridView>(dialog, "grdSelectList");
                // The count includes any entries of this area left by earlier tests, so only the
                // differences are checked.
                int count = view.RowCount;
                view.FocusedRowHandle = count - 1;
                var last = (SelectListBE)view.GetFocusedRow();

                // Calls the delete handler directly; the row count must drop by exactly one.
                Call(dialog, "btnLoeschen_ItemClick", null, null);
                Assert.Equal(count - 1, view.RowCount);
                Assert.DoesNotContain(selectListDA.LoadSelectListByID(area, ""), e => e.SELID == last.SELID);

                // F4 pressed once: the bar shortcut sees the key going down, the dialog's KeyUp sees it
                // coming up; one entry is deleted.
                var f4 = new KeyEventArgs(Keys.F4);
                // The protected OnKeyDown and OnKeyUp are fetched from Control, and the virtual
                // call still reaches the dialog's own handling.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { f4 });
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { f4 });
                // After one full press the count is 2 below the start, so the key deleted one
                // entry, not two.
                Assert.Equal(count - 2, view.RowCount);
            }
        }

        [Fact]
        public void Reminder_DueToDoIsShownByTheAlertTimer_AndItsButtonRemovesTheReminder()
        {
            var toDoDA = new ToDoDA();
            // Clears every pending reminder first, so the alert built below holds only this to-do.
            foreach (DataRow row in toDoDA.LoadAlerts().Rows)
                toDoDA.RemoveReminder(row["TODOID"].ToString());
            // REMINDTIME one minute ago makes the to-do due at once.
            ToDoBE toDo = toDoDA.InsertToDo(new ToDoBE { CAPTION = "Rückruf Müller", DUE = DateTime.Today, REMINDER = 1, REMINDTIME = DateTime.Now.AddMinutes(-1) });
            MainForm main = MainFormBehindTheLicenceCheck();

            // Loading the alerts with one due to-do is expected to start timer1.
            main.GetAlerts();
            Assert.True(Field<Timer>(main, "timer1").Enabled);
            // One tick builds fAlertForm with a label per due to-do.
            Call(main, "timer1_Tick", null, null);
            Form alert = Field<Form>(main, "fAlertForm");
            Assert.Contains(alert.Controls.OfType<Label>(), l => l.Text == "Rückruf Müller");

            // Clicks the only button in the alert's panel. This clears the to-do's reminder, and
            // with nothing due left the timer is expected to stop.
            alert.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single().PerformClick();
            Assert.Equal(0, toDoDA.LoadToDoByID(toDo.TODOID).REMINDER);
            Assert.False(Field<Timer>(main, "timer1").Enabled);
        }
    }
}
