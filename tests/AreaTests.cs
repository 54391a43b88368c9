/*
 * Drives the customer area, the reporting area and the customer import dialog against the shared
 * test database, as the main form would, and checks the results through the data-access classes.
 * Private fields and handlers of these forms are reached by reflection through Field and Call, so
 * a renamed field or method fails only when the test runs. Every scenario builds fresh forms. The
 * import helper fills the dialog's controls, builds the mapping grid, lets a test change it, and
 * then runs the import while a timer closes any modal form. The reporting test steers its area
 * through the current user's saved report filter, which OpenDatasets reads again each time it
 * runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using ZenmeTix.Presentation;

namespace ZenmeTix.Tests
{
    /// <summary>
    /// The customer and reporting areas as MainForm drives them (no MainForm: its ribbon is only
    /// repainted).
    /// </summary>
    [Collection("Database")]
    public class AreaTests
    {
        /// <summary>
        /// The fixture of the "Database" collection; its Folder is where the import tests write
        /// their CSV files.
        /// </summary>
        private readonly DbFixture _db;

        public AreaTests(DbFixture db)
        {
            _db = db;
        }

        /// <summary>
        /// GetField gives null for a name that does not exist, so a misspelt name ends in a
        /// NullReferenceException rather than an assertion message.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// The handler runs through reflection, so any exception it throws arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static void Call(object form, string name, params object[] args) =>
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        [Fact]
        public void Customer_SavesANewCustomer_AndDeletesIt()
        {
            SystemSettingsBE settings = new SystemDA().LoadGlobalSettings();
            // Set before the area is built; the F4 delete at the end must then remove the row with
            // no dialog being answered.
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.WarnOnDelete = 0;
            var area = new Customer(ActiveUserBE.Create, settings, null);
            area.OpenDatasets();

            // F2 through the area's key handler opens the entry that _editControls then holds,
            // keyed by column name.
            area.Customer_KeyUp(null, new KeyEventArgs(Keys.F2));
            var fields = Field<Dictionary<string, Control>>(area, "_editControls");
            fields["NAME"].Text = "Kunde aus dem Bereich";
            ((ComboBox)fields["SALUTATION"]).SelectedIndex = 0;
            Call(area, "btnSave_Click", null, EventArgs.Empty);

            // A second area reloads from the database, so the checks see what was stored rather
            // than the first area's list in memory.
            var reopened = new Customer(ActiveUserBE.Create, settings, null);
            reopened.OpenDatasets();
            var list = Field<List<CustomerBE>>(reopened, "_customerList");
            CustomerBE saved = list.Single(c => c.NAME == "Kunde aus dem Bereich");
            Assert.Equal(string.Empty, saved.SALUTATION);
            // No birthday was entered; year 1 is the year of default(DateTime).
            Assert.Equal(1, saved.BIRTHDAY.Year);

            // The row handle is taken as the customer's index in _customerList, so this relies on
            // the grid showing that list in its own order.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(reopened, "grdCustomerView").FocusedRowHandle = list.IndexOf(saved);
            reopened.Customer_KeyUp(null, new KeyEventArgs(Keys.F4));
            // Checked straight through CustomerDA, not through either area's list.
            Assert.DoesNotContain(new CustomerDA().LoadAll(), c => c.NAME == "Kunde aus dem Bereich");
        }

        [Fact]
        public void Auswertungen_CountsPerType_InListAndChart_AndAnEmptyPeriodGivesNothing()
        {
            // Three items, two of the "Schulung" type and one of type 0, all inside the first
            // filter period and before the second.
            string schedId = new ScheduleDA().InsertSchedule(new ScheduleBE { NAME = "Auswertung" });
            var lists = new SelectListDA();
            int schulung = lists.GetSelectListID("Schulung", AuswahllistenId.SCHEDTYPE.ToString(), "");
            DateTime day = new DateTime(2031, 3, 10, 9, 0, 0);
            var items = new ScheduleItemsDA();
            foreach (int type in new[] { schulung, schulung, 0 })
                items.InsertScheduleItem(new ScheduleItemBE { SCHEDID = schedId, RESID = 7, CAPTION = "T", STARTDATE = day, ENDDATE = day.AddHours(1), SCHEDULETYPE = type });

            // The area reads these saved filter values when OpenDatasets runs, so setting them
            // first is what chooses the period and the first area.
            var filter = ActiveUserBE.Create.UserSettingsBE.UsrLastReportFilterSettings;
            filter.LastStartDate = new DateTime(2031, 3, 1);
            filter.LastEndDate = new DateTime(2031, 3, 31);
            filter.LastAreaIndex = 0;
            var area = new Auswertungen(ActiveUserBE.Create, new SystemSettingsBE(), new ScheduleBE { SCHEDID = schedId }, null);
            // The reporting type is set before OpenDatasets, which fills both the list and the
            // chart.
            area.InitReportingType(ReportingType.Chart);
            area.OpenDatasets();

            var rows = Field<List<ChartBE>>(area, "_chartList");
            // Type 0 has no list entry and is counted under "(ohne)": one item there and two under
            // "Schulung".
            Assert.Equal(new[] { "(ohne):1", "Schulung:2" }, rows.Select(r => r.Argument + ":" + r.Value));
            Series series = Field<ChartControl>(area, "chartStatistik").Series.Single();
            // The chart keeps a single series whose points carry the same counts in Values[0].
            Assert.Equal(new[] { "(ohne):1", "Schulung:2" }, series.Points.Select(p => p.Argument + ":" + p.Values[0]));

            // A one-day period with no items: the list ends empty and the chart keeps its one
            // series, now without points.
            filter.LastStartDate = filter.LastEndDate = new DateTime(2031, 4, 1);
            area.OpenDatasets();
            Assert.Empty(Field<List<ChartBE>>(area, "_chartList"));
            Assert.Empty(Field<ChartControl>(area, "chartStatistik").Series.Single().Points);
        }

        [Fact]
        public void ImportCustomer_ReadsACsvWithItsMapping_AndAnEmptyFileImportsNothing()
        {
            // The first line is the header, taken as column names because Import ticks chkNames;
            // the data line fills NAME and NAME2.
            string file = Path.Combine(_db.Folder, "kunden.csv");
            File.WriteAllText(file, "Name;Name2\nImport AG;Einkauf\n");
            Import(file);
            Assert.Contains(new CustomerDA().LoadAll(), c => c.NAME == "Import AG" && c.NAME2 == "Einkauf");

            // An empty file has neither header nor rows, and the customer count stays unchanged.
            File.WriteAllText(file, "");
            int count = new CustomerDA().LoadAll().Count;
            Import(file);
            Assert.Equal(count, new CustomerDA().LoadAll().Count);
        }

        [Fact]
        public void ImportCustomer_ALineEndingWithTheDelimiter_KeepsItsEmptyLastField()
        {
            string file = Path.Combine(_db.Folder, "kunden.csv");
            // Columns land by position: the second goes to NAME2 and the third to NAME3 whatever
            // their header says; "Ost KG;Leipzig;" ends in the delimiter and keeps an empty third
            // field.
            File.WriteAllText(file, "Name;Ort;Telefon\nOst KG;Leipzig;\nWest KG;Köln;0221 5\n");
            Import(file);
            Assert.Contains(new CustomerDA().LoadAll(), c => c.NAME == "Ost KG" && c.NAME2 == "Leipzig" && string.IsNullOrEmpty(c.NAME3));
            Assert.Contains(new CustomerDA().LoadAll(), c => c.NAME == "West KG" && c.NAME3 == "0221 5");
        }

        [Fact]
        public void ImportCustomer_AnEmptyHeaderColumnAndAShortLine_KeepTheColumnsInPlace()
        {
            string file = Path.Combine(_db.Folder, "kunden.csv");
            // The empty second header column takes no field, yet "Telefon" still reaches NAME3;
            // "Kurz AG" has one field only, so the rest stay empty.
            File.WriteAllText(file, "Name;;Telefon\nSüd GmbH;x;0351 7\nKurz AG\n");
            Import(file);
            Assert.Contains(new CustomerDA().LoadAll(), c => c.NAME == "Süd GmbH" && string.IsNullOrEmpty(c.NAME2) && c.NAME3 == "0351 7");
            Assert.Contains(new CustomerDA().LoadAll(), c => c.NAME == "Kurz AG" && string.IsNullOrEmpty(c.NAME3));
        }

        [Fact]
        public void ImportCustomer_ATickedRowWithItsFileColumnCleared_ImportsNothing()
        {
            string file = Path.Combine(_db.Folder, "kunden.csv");
            File.WriteAllText(file, "Name;Abteilung\nNord AG;Einkauf\n");
            // The user clears the file column of the second mapping row (NAME2) and leaves it ticked.
            Import(file, import => Field<DevExpress.XtraGrid.Views.Grid.GridView>(import, "grdMappingView").SetRowCellValue(1, Field<DevExpress.XtraGrid.Columns.GridColumn>(import, "colImportFields"), ""));
            // The row stays ticked with no file column, so NAME2 stays empty while NAME is still
            // imported.
            Assert.Contains(new CustomerDA().LoadAll(), c => c.NAME == "Nord AG" && string.IsNullOrEmpty(c.NAME2));
        }

        /// <summary>
        /// Runs the import page of the dialog; its closing message box is closed by a timer.
        /// </summary>
        private static void Import(string file, Action<ImportCustomer> map = null)
        {
            // A WinForms timer ticks only while messages are pumped, which the modal loop of a
            // shown dialog does, so the tick can close that dialog while btnStartImport_Click
            // waits on it.
            using (var import = new ImportCustomer())
            using (var timer = new Timer { Interval = 200 })
            {
                Field<TextEdit>(import, "txtFilename").Text = file;
                Field<TextEdit>(import, "txtDelimitter").Text = ";";
                Field<CheckEdit>(import, "chkNames").Checked = true;
                // map edits rows of the mapping grid, so it must run after FillGrid has built
                // them.
                Call(import, "FillGrid");
                map?.Invoke(import);
                // Every open modal form is closed at each tick, not only the one opened by the
                // import.
                timer.Tick += (s, e) => { foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.Close(); };
                timer.Start();
                Call(import, "btnStartImport_Click", null, EventArgs.Empty);
            }
        }
    }
}
