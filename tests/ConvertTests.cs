/*
 * Builds a Firebird database in the old layout from OldDbSchema.sql and a fixed set of rows,
 * clicks "Übernahme starten" in the ConvertData dialog to carry it into the fixture's database,
 * and checks the outcome through the program's data-access classes. CreateOldDatabase has to run
 * before Transfer: it points Globals.strOldDbServer and Globals.strOldDbFile at the new file, and
 * the old connection string is built from these globals. Transfer hands back the dialog's private
 * ConvertDA so a test can read the errors that run recorded. Every test of the "Database"
 * collection writes into the same target database.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Dapper;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.ConvertOldData;
using ZenmeTix.DataAdapter;
using ZenmeTix.Presentation;

namespace ZenmeTix.Tests
{
    /// <summary>
    /// The data transfer from an old installation: a database of the old layout (OldDbSchema.sql) is
    /// made here and carried into the fixture's database by the ConvertData dialog.
    /// </summary>
    [Collection("Database")]
    public class ConvertTests
    {
        private readonly DbFixture _db;

        public ConvertTests(DbFixture db)
        {
            _db = db;
        }

        [Fact]
        public void Transfer_TakesOverOldData_SecondTransferReplacesFirst()
        {
            string connectionString = CreateOldDatabase(Path.Combine(_db.Folder, "old.fdb"));
            var counters = new ConvertDA().GetConvertCounters();
            // The conversion counters of the target database are compared in order, after the old
            // database exists but before this test's first transfer.
            Assert.Equal(new[] { 1, 1, 1, 2, 2, 1, 0, 2, 2, 2 }, counters.Select(c => c.COUNTER));

            var lists = new SelectListDA();
            int hoch = lists.LoadSingleSelectListByAreaAndText(AuswahllistenId.TODOPRIO.ToString(), "Hoch").SELID;
            // The one expected error is resource R-2, labelled "Defekt" through TXTFIELD1. Its
            // DBLFIELD1 stays null because CreateOldDatabase leaves that column out of the fields
            // it sets to 0.
            var error = Assert.Single(Transfer().GetConvertError());
            Assert.Equal("Ressource", error.AREA);
            Assert.Equal("Defekt", error.LABEL);
            AssertTransferred(hoch, "Bäckerei Roth");

            // Renames C-2 in the old database. The second transfer must bring the new name while
            // still counting two transferred customers and reporting the one error again, so it
            // replaces the first run's rows instead of adding to them.
            using (var conn = new FbConnection(connectionString))
            {
                conn.Execute("UPDATE CUSTOMER SET NAME = @NAME WHERE CUSTID = @CUSTID", new { NAME = "Bäckerei Roth KG", CUSTID = "C-2" });
            }
            Assert.Single(Transfer().GetConvertError());
            AssertTransferred(hoch, "Bäckerei Roth KG");
        }

        /// <summary>
        /// A version-3 old database carries working times in WORKINGINFOS, one row for schedule S-1
        /// and one for resource R-1, both active on Monday from 07:30.
        /// </summary>
        [Fact]
        public void Transfer_OfADbVersion3Database_BringsTheWorkingTimesOfSchedulesAndResources()
        {
            using (var conn = new FbConnection(CreateOldDatabase(Path.Combine(_db.Folder, "old3.fdb"))))
            {
                conn.Execute("UPDATE SYSTEM SET DBVERSION = 3");
                string times = "<Settings><SettingsWorkingTimes><MondayActive>1</MondayActive><MondayFrom1>07:30</MondayFrom1></SettingsWorkingTimes></Settings>";
                Insert(conn, "WORKINGINFOS", new { WIID = "W-1", SCHEDID = "S-1", SETTINGS = times });
                Insert(conn, "WORKINGINFOS", new { WIID = "W-2", RESID = "R-1", SETTINGS = times });
            }
            Transfer();

            var workingInfos = new WorkingInfoDA();
            // The stored "07:30" comes back as a DateTime whose time of day is 7:30; its date part
            // is not checked.
            Assert.Equal(new TimeSpan(7, 30, 0), Assert.Single(workingInfos.LoadWorkingInfoForSchedule("S-1")).WorkingTimesSettings.MondayFrom1.TimeOfDay);
            Assert.Equal(1, Assert.Single(workingInfos.LoadWorkingInfoForRessource("R-1")).WorkingTimesSettings.MondayActive);
        }

        [Fact]
        public void Transfer_ReportsAnUnreadableSeries_AndLeavesAUserWithoutGroupOutOfTheAdminGroup()
        {
            using (var conn = new FbConnection(CreateOldDatabase(Path.Combine(_db.Folder, "old4.fdb"))))
            {
                // No old group is named "Administrator".
                conn.Execute("UPDATE USERGROUPS SET GROUPNAME = 'Chefs' WHERE USRGRPID = 'G-1'");
                // U-3 gets no USRGRPID, and I-2 has the periodicity "zwei", text where the other
                // series holds the number 2.
                Insert(conn, "USERS", new { USRID = "U-3", USRNAME = "Neumann" });
                Insert(conn, "SCHEDULEITEMS", new { SCHEDITEMID = "I-2", SCHEDID = "S-1", RESID = 501, CAPTION = "Prüfung",
                    STARTDATE = new DateTime(2024, 3, 5, 8, 0, 0), ENDDATE = new DateTime(2024, 3, 5, 9, 0, 0),
                    SERIESINFO = "<Series><Pattern><Periodicity>zwei</Periodicity></Pattern></Series>" });
            }

            // The unreadable series is reported under its item id with the area "Planungseintrag".
            Assert.Contains(Transfer().GetConvertError(), e => e.ERRID == "I-2" && e.AREA == "Planungseintrag");
            // No old group is called "Administrator", so nothing is merged into the admin group,
            // and Neumann, who had no group, keeps a null group id.
            Assert.Null(new UserDA().LoadUserByUserName("Neumann").USRGRPID);
        }

        [Fact]
        public void CheckDirect_FindsTheOldDatabaseNamedInTheSetFileOfTheFolderChosen()
        {
            string folder = Path.Combine(_db.Folder, "alt");
            Directory.CreateDirectory(folder);
            // An empty folder holds no set file, so the check fails.
            Assert.False(new ConvertCheck().CheckDirect(folder));

            // The file named here is the fixture's database: any reachable one passes the check.
            File.WriteAllText(Path.Combine(folder, "!myPlan.set"), "[DBInfo]\r\nDBServer=127.0.0.1\r\nDBFile=" + Path.Combine(_db.Folder, "test.fdb") + "\r\n");
            // Once "!myPlan.set" names a reachable database under [DBInfo], the check passes and
            // leaves the named file in Globals.strOldDbFile.
            Assert.True(new ConvertCheck().CheckDirect(folder));
            Assert.Equal(Path.Combine(_db.Folder, "test.fdb"), Globals.strOldDbFile);
        }

        /// <summary>
        /// "Übernahme starten" of the ConvertData dialog, as the program's "Datenübernahme" opens it.
        /// </summary>
        private static ConvertDA Transfer()
        {
            // The dialog is shown first so its controls exist. The button is looked up by caption
            // among the dialog's direct child controls only, so renaming it or moving it into a
            // container makes First throw.
            using (var dialog = new ConvertData())
            {
                dialog.Show();
                dialog.Controls.OfType<SimpleButton>().First(b => b.Text == "Übernahme starten").PerformClick();
                // Reads the dialog's private field by name before the using block disposes the
                // dialog. If the field were renamed, GetField would return null and this line
                // would throw.
                return (ConvertDA)typeof(ConvertData).GetField("_convertDA", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            }
        }

        private static void AssertTransferred(int hoch, string customerName)
        {
            // Exactly C-1 and C-2 carry a positive TRANSFER mark, and the count is still two after
            // the second transfer.
            Assert.Equal(2, new BaseDA().ExecuteSelectTable("SELECT CUSTID FROM CUSTOMER WHERE TRANSFER > 0").Rows.Count);
            Assert.Equal(customerName, new CustomerDA().LoadCustomerByID("C-2").NAME);
            // An old list entry without a match keeps its id; one that matches takes the existing id.
            Assert.Equal("902", new CustomerDA().LoadCustomerByID("C-1").COUNTRY);
            Assert.Equal("Österreich", new SelectListDA().GetSelectListText(902));
            // T-1's old priority 101 now points at the existing "Hoch" id, and that entry keeps
            // the same id, so the matching old entry did not bring in an id of its own.
            Assert.Equal(hoch, new ToDoDA().LoadToDoByID("T-1").PRIORITY);
            Assert.Equal(hoch, new SelectListDA().LoadSingleSelectListByAreaAndText(AuswahllistenId.TODOPRIO.ToString(), "Hoch").SELID);

            // The old administrator group is merged into the one admin group, which a second
            // transfer must not remove.
            Assert.Single(new UserGroupDA().LoadAll(), g => g.ISADMIN == "1");
            // Meier came from the old group G-1 "Administrator" and now sits in the one admin
            // group.
            Assert.Equal(new UserGroupDA().LoadAdminUserGroup().USRGRPID, new UserDA().LoadUserByUserName("Meier").USRGRPID);
            var group = new UserGroupDA().LoadUserGroupByID("G-2");
            // G-2's settings were XML in the old database and are now stored as text starting with
            // "{", yet its AllowEditPin value 0 survives the change.
            Assert.StartsWith("{", group.SETTINGS);
            Assert.Equal(0, group.USERGROUPSETTINGS.Pin.AllowEditPin);
            // The value 30 comes from SettingsGenerell in the old SYSTEM row, and the transfer
            // flag reads 1 afterwards.
            Assert.Equal(30, new SystemDA().LoadGlobalSettings().SetGenerell.UpdateCheckDayIntervall);
            Assert.Equal(1, new SystemDA().LoadTransferFlag());

            // Old resource R-1 can still be found by its RESSCHEDID 501.
            Assert.Equal("R-1", new RessourceDA().LoadRessourceBySchedID("501").RESID);
            Assert.Equal(3, new ScheduleDA().LoadScheduleByID("S-1").SETTINGSBE.ActiveScheduleGlobal.LastView);
            Assert.Equal("RG-1", new SchedResGrpIdDA().LoadAllRessourceGroupsForSchedule("S-1").Single().RESGRPID);
            // The resource settings of S-1 combine RG-1's LAYOUT with MAPTXTFIELD1 from its
            // DEFSETTINGS and MAPTXTFIELD2 from its SETTINGS.
            var resSettings = new ResSettingsDA().LoadResSettingForSchedule("S-1");
            Assert.Equal("Layout", resSettings.RESLAYOUT);
            Assert.Equal("Name", resSettings.RessourceMapping.MAPTXTFIELD1);
            Assert.Equal("Telefon", resSettings.RessourceMapping.MAPTXTFIELD2);

            var items = new ScheduleItemsDA();
            // Only I-1 is expected here. Its RESID 501 is turned back into R-1 as RESORIGID, and
            // its series pattern keeps periodicity 2.
            var item = items.LoadAllForSchedule("S-1").Single();
            Assert.Equal("R-1", item.RESORIGID);
            Assert.Equal(2, items.FillSettings(item, new ScheduleItemSeriesSettingsBE())._pattern.Periodicity);
        }

        private static string CreateOldDatabase(string file)
        {
            // The globals are set before OldConnectionString is read, because the connection
            // string is taken from them. The database file is created empty and then filled by the
            // schema script.
            Globals.strOldDbServer = "127.0.0.1";
            Globals.strOldDbFile = file;
            string connectionString = new BaseConvertDA().OldConnectionString;
            FbConnection.CreateDatabase(connectionString);

            using (var conn = new FbConnection(connectionString))
            {
                conn.Open();
                // FbScript splits the schema file into statements, and FbBatchExecution runs them
                // on the open connection.
                var script = new FbScript(File.ReadAllText(Path.Combine(TestsFolder(), "OldDbSchema.sql")));
                script.Parse();
                var batch = new FbBatchExecution(conn);
                batch.AppendSqlStatements(script);
                batch.Execute();

                // DBVERSION starts at 2; the working-times test raises it to 3 afterwards.
                Insert(conn, "SYSTEM", new { SYSID = "1", DBVERSION = 2, SETTINGS = "<Settings><SettingsGenerell><UpdateCheckDayIntervall>30</UpdateCheckDayIntervall></SettingsGenerell></Settings>" });
                Insert(conn, "USERGROUPS", new { USRGRPID = "G-1", GROUPNAME = "Administrator", SETTINGS = "<Settings><Customer><AllowEditCustomer>1</AllowEditCustomer></Customer></Settings>" });
                Insert(conn, "USERGROUPS", new { USRGRPID = "G-2", GROUPNAME = "Disposition", SETTINGS = "<Settings><Pin><AllowEditPin>0</AllowEditPin></Pin></Settings>" });
                Insert(conn, "USERS", new { USRID = "U-1", USRGRPID = "G-1", USRNAME = "Meier" });
                Insert(conn, "USERS", new { USRID = "U-2", USRGRPID = "G-2", USRNAME = "Schulz" });
                Insert(conn, "SELECTLISTS", new { SELID = 101, AREAID = "TODOPRIO", TEXT = "Hoch", VALUE1 = "-65536" });
                Insert(conn, "SELECTLISTS", new { SELID = 902, AREAID = "CUSTCOUNTRY", TEXT = "Österreich" });
                Insert(conn, "CUSTOMER", new { CUSTID = "C-1", NAME = "Huber & Söhne", COUNTRY = "902" });
                Insert(conn, "CUSTOMER", new { CUSTID = "C-2", NAME = "Bäckerei Roth" });
                Insert(conn, "TODO", new { TODOID = "T-1", CAPTION = "Angebot", PRIORITY = 101 });
                Insert(conn, "RESSOURCEGROUPS", new { RESGRPID = "RG-1", GROUPNAME = "Monteure", LAYOUT = "Layout", DEFLAYOUT = "Standard",
                    DEFSETTINGS = "<Settings><Mappings><MAPTXTFIELD1>Name</MAPTXTFIELD1></Mappings></Settings>",
                    SETTINGS = "<Settings><Mappings><MAPTXTFIELD2>Telefon</MAPTXTFIELD2></Mappings></Settings>" });
                // A null number cannot be converted: that resource is reported, the others go on.
                string[] numbers = new[] { "DBLFIELD", "INTFIELD", "BLNFIELD" }.SelectMany(f => Enumerable.Range(1, 5).Select(i => f + i)).ToArray();
                // numbers holds fifteen names: DBLFIELD1 to DBLFIELD5, INTFIELD1 to INTFIELD5 and
                // BLNFIELD1 to BLNFIELD5. R-1 gets all of them set to 0, while Skip(1) leaves
                // DBLFIELD1 of R-2 null.
                Insert(conn, "RESSOURCES", new { RESID = "R-1", RESGRPID = "RG-1", RESSCHEDID = 501, TXTFIELD1 = "Huber" }, numbers);
                Insert(conn, "RESSOURCES", new { RESID = "R-2", RESGRPID = "RG-1", RESSCHEDID = 502, TXTFIELD1 = "Defekt" }, numbers.Skip(1).ToArray());
                Insert(conn, "SCHEDULE", new { SCHEDID = "S-1", RESGRPID = "RG-1", NAME = "Werkstatt", SETTINGS = "<Settings><ScheduleGlobal><LastView>3</LastView></ScheduleGlobal></Settings>" });
                Insert(conn, "SCHEDULEITEMS", new { SCHEDITEMID = "I-1", SCHEDID = "S-1", RESID = 501, CUSTID = "C-1", CAPTION = "Wartung",
                    STARTDATE = new DateTime(2024, 3, 4, 8, 0, 0), ENDDATE = new DateTime(2024, 3, 4, 10, 0, 0),
                    SERIESINFO = "<Series><Pattern><Type>1</Type><Periodicity>2</Periodicity></Pattern></Series>" });
            }
            return connectionString;
        }

        private static void Insert(FbConnection conn, string table, object row, params string[] zeroFields)
        {
            // Column names are the property names of the anonymous object, and values are bound as
            // parameters of the same name. Each name in zeroFields is added, or overwritten, with
            // 0. For new { A = 1 } plus "B", the statement is INSERT INTO T (A, B) VALUES (@A,
            // @B). Table and column names go straight into the SQL text.
            var values = row.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(row));
            foreach (string field in zeroFields) values[field] = 0;
            conn.Execute($"INSERT INTO {table} ({string.Join(", ", values.Keys)}) VALUES ({string.Join(", ", values.Keys.Select(k => "@" + k))})", new DynamicParameters(values));
        }

        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time, so OldDbSchema.sql is
        /// read from the tests' source folder, not from the build output.
        /// </summary>
        private static string TestsFolder([CallerFilePath] string file = "") => Path.GetDirectoryName(file);
    }
}
