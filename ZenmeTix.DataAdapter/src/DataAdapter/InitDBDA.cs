/*
 * Seeds a new database once. CheckInitDB reads the DBINITIAL flag of the SYSTEM row with SYSID
 * '1'. When that flag is 0, it creates an Administrator user group with two users, fills
 * SelectLists with default entries for five areas, and then sets the flag to 1. The defaults sit
 * in the string arrays below, one array row per list entry. Each of the five list methods walks
 * its array and issues one parameterised INSERT per row through BaseDA.ExecuteChange. The flag is
 * the only guard against seeding twice; the Init methods insert without checking.
 */
using System.Data;
using System.Linq;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using Dapper;

namespace ZenmeTix.DataAdapter
{
    public class InitDBDA : BaseDA
    {
        #region Variables

        /// <summary>
        /// Rows of {TEXT, VALUE1} for the SCHEDTYPE area. InitTypes reads columns 0 and 1, so these
        /// three rows become three inserts.
        /// </summary>
        private string[,] _typesStandardDE = new string[,]
        {
            { "Urlaub", "-16256" },
            { "Krank", "-3318692" },
            { "Schulung", "-128" }
        };

        /// <summary>
        /// Rows of {TEXT, VALUE1, VALUE2} for SCHEDSTATE. Unlike the other list methods, InitStates
        /// copies column 2 into VALUE2, so only the first entry gets a non-blank VALUE2.
        /// </summary>
        private string[,] _statesStandardDE = new string[,]
        {
            { "Vorläufig", "-65536", "Tentative" },
            { "Zeitweise geplant", "-2039584", "" },
            { "Geplant", "-16776961", "" },
            { "Frei", "-1", "" }
        };

        private string[,] _typesToDoDE = new string[,]
        {
            { "Wichtig", "-65536", "" },
            { "Geschäftlich", "-16727872", "" },
            { "Geburtstag", "-16728064", "" },
            { "Urlaub", "-2039584", "" },
            { "Reise", "-8323073", "" },
            { "Anruf", "-256", "" },
            { "Standard", "-32768", "" }
        };

        private string[,] _priosToDoDE = new string[,]
        {
            { "Keine", "-1", "" },
            { "Niedrig", "-256", "" },
            { "Mittel", "-16711681", "" },
            { "Hoch", "-65536", "" }
        };

        /// <summary>
        /// Rows for PINTYPE, read by InitTypesPin. Columns 0 and 1 become TEXT and VALUE1.
        /// </summary>
        private string[,] _typesPinDE = new string[,]
        {
            { "Wichtig", "-65536", "" },
            { "Geschäftlich", "-16727872", "" },
            { "Geburtstag", "-16728064", "" },
            { "Urlaub", "-2039584", "" },
            { "Reise", "-8323073", "" },
            { "Anruf", "-256", "" },
            { "Standard", "-32768", "" }
        };

        #endregion

        #region Methods

        /// <summary>
        /// Seeds only when the stored flag is exactly 0; any other value leaves the database
        /// untouched. The steps run in a fixed order: the group and users, then the five lists,
        /// then the flag. If a step throws before UpdateInitDBFlag, the flag stays 0, and the next
        /// call starts over and inserts again any rows the failed run had already added.
        /// </summary>
        public void CheckInitDB()
        {           
            int result;
            DynamicParameters dynPar = new DynamicParameters();
            string sqlCmd = "SELECT DBINITIAL FROM SYSTEM WHERE SYSID = '1'";

            dynPar.Add("@DBINITIAL", null, DbType.Int32, ParameterDirection.Output);

            result = ExecuteSelect<int>(
              sqlCmd,
              (conn, s) =>
              {
                  // Single needs exactly one SYSTEM row with SYSID '1'. No matching row, or
                  // several, makes it throw, and the check never runs.
                  return conn.Query<int>(s, dynPar).Single();
              });

            if (result == 0)
            {
                // Default values
                InitDefaultUserAndUserGroup();
                InitTypes();
                InitStates();
                InitTypesToDo();
                InitPriosToDo();
                InitTypesPin();
                UpdateInitDBFlag();
            }
        }

        /// <summary>
        /// The group is created first because both users take the id that InsertUserGroup returns
        /// as their USRGRPID.
        /// </summary>
        private void InitDefaultUserAndUserGroup()
        {
            UserGroupDA userGroupDa = new UserGroupDA();
            UserDA userDa = new UserDA();

            // Add user group and user
            UserGroupBE oUGBE = new UserGroupBE();
            oUGBE.GROUPNAME = "Administrator";
            oUGBE.ISADMIN = "1";
            oUGBE.TRANSFER = 0;

            string strUSRGRPID = userGroupDa.InsertUserGroup(oUGBE);

            UserBE oUBE = new UserBE();
            // The first user's id is generated here rather than by the insert, so the same id can
            // go into CREUSER and MODUSER. The account is thus recorded as created and modified by
            // itself.
            string strUSRID = System.Guid.NewGuid().ToString();

            oUBE.USRID = strUSRID;
            oUBE.USRGRPID = strUSRGRPID;
            oUBE.USRNAME = "Admin";
            // KEYWORD is stored as this literal, whereas the second user's keyword goes through
            // Common.Crypt.
            oUBE.KEYWORD = "Gjt/OuLxa4LrMTCdDCPO5Q==";
            oUBE.LASTNAME = "Admin";
            oUBE.FIRSTNAME = "Admin";
            oUBE.CREUSER = strUSRID;
            // DateTime.Today carries no time part, so CREDATE and MODDATE hold midnight of the
            // seeding day.
            oUBE.CREDATE = System.DateTime.Today;
            oUBE.MODUSER = strUSRID;
            oUBE.MODDATE = System.DateTime.Today;
            oUBE.SETTINGS = string.Empty;
            oUBE.NOTE = string.Empty;
            oUBE.ISADMIN = "1";
            
            userDa.InsertUser(oUBE);

            // A new UserBE is needed for the second user. It reuses the group id but sets no
            // USRID, CREUSER, CREDATE, MODUSER, MODDATE, SETTINGS or NOTE here.
            oUBE = new UserBE();

            oUBE.ISADMIN = "1";
            oUBE.FIRSTNAME = "JV-Soft Admin";
            oUBE.LASTNAME = "JV-Soft Admin";
            oUBE.USRNAME = "jv-soft";
            oUBE.USRGRPID = strUSRGRPID;
            // The keyword is computed by Common.Crypt from a GUID generated at this point, so its
            // input differs on each seeding run.
            oUBE.KEYWORD = ZenmeTix.Common.Common.Crypt(System.Guid.NewGuid().ToString(), "<CRYPT_KEY>", true);

            userDa.InsertUser(oUBE);
        }

        /// <summary>
        /// Inserts one SelectLists row per entry under the SCHEDTYPE area. The other Init methods
        /// follow the same pattern with their own area and array.
        /// </summary>
        public void InitTypes()
        {
            // GetLength(0) is the row count of the two-dimensional array, so one SelectLists row
            // is inserted per entry whatever the column count.
            for (int i = 0; i < _typesStandardDE.GetLength(0); i++)
            {
                // A new DynamicParameters object per pass keeps each INSERT's values separate.
                // Only the parameter values change between passes, not the SQL text.
                DynamicParameters dynPar = new DynamicParameters();
                string sqlCmd = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,NOTE,MODDATE,MODUSER,SCHEDID,GROUPAREA,TRANSFER) VALUES (@AREAID,@TEXT,@VALUE1,@VALUE2,@VALUE3,@CREDATE,@CREUSER,@NOTE,@MODDATE,@MODUSER,@SCHEDID,@GROUPAREA,@TRANSFER)";

                // AREAID holds the string form of AuswahllistenId.SCHEDTYPE; this value groups
                // these rows into one list.
                dynPar.Add("@AREAID", AuswahllistenId.SCHEDTYPE.ToString());
                dynPar.Add("@TEXT", _typesStandardDE[i, 0]);
                dynPar.Add("@VALUE1", _typesStandardDE[i, 1]);
                dynPar.Add("@VALUE2", "");
                dynPar.Add("@VALUE3", "");
                // ToShortDateString formats with the current culture, so the stored date text
                // depends on the machine that runs the seeding.
                dynPar.Add("@CREDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@CREUSER", "");
                dynPar.Add("@NOTE", "");
                dynPar.Add("@MODDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@MODUSER", "");
                dynPar.Add("@SCHEDID", "");
                // GROUPAREA and TRANSFER are the only integer values. All other columns get
                // strings, empty where nothing is recorded.
                dynPar.Add("@GROUPAREA", 0);
                dynPar.Add("@TRANSFER", 0);

                // The method opens no transaction of its own, and each row is a separate
                // ExecuteChange call. A failure partway therefore keeps the rows already written,
                // and the returned bool is not checked.
                this.ExecuteChange(sqlCmd, dynPar);
            }
        }

        /// <summary>
        /// Being public, this can run outside CheckInitDB; each call inserts all four state rows
        /// again.
        /// </summary>
        public void InitStates()
        {
            for (int i = 0; i < _statesStandardDE.GetLength(0); i++)
            {
                DynamicParameters dynPar = new DynamicParameters();
                string sqlCmd = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,NOTE,MODDATE,MODUSER,SCHEDID,GROUPAREA,TRANSFER) VALUES (@AREAID,@TEXT,@VALUE1,@VALUE2,@VALUE3,@CREDATE,@CREUSER,@NOTE,@MODDATE,@MODUSER,@SCHEDID,@GROUPAREA,@TRANSFER)";

                // For the table's first row this inserts TEXT "Vorläufig", VALUE1 "-65536" and
                // VALUE2 "Tentative".
                dynPar.Add("@AREAID", AuswahllistenId.SCHEDSTATE.ToString());
                dynPar.Add("@TEXT", _statesStandardDE[i, 0]);
                dynPar.Add("@VALUE1", _statesStandardDE[i, 1]);
                dynPar.Add("@VALUE2", _statesStandardDE[i, 2]);
                dynPar.Add("@VALUE3", "");
                dynPar.Add("@CREDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@CREUSER", "");
                dynPar.Add("@NOTE", "");
                dynPar.Add("@MODDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@MODUSER", "");
                dynPar.Add("@SCHEDID", "");
                dynPar.Add("@GROUPAREA", 0);
                dynPar.Add("@TRANSFER", 0);

                this.ExecuteChange(sqlCmd, dynPar);
            }
        }
        
        /// <summary>
        /// Uses the same data as _typesPinDE but a separate area (TODOTYPE), so the to-do list and the
        /// pin list can be edited independently.
        /// </summary>
        private void InitTypesToDo()
        {
            for (int i = 0; i < _typesToDoDE.GetLength(0); i++)
            {
                DynamicParameters dynPar = new DynamicParameters();
                string sqlCmd = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,NOTE,MODDATE,MODUSER,SCHEDID,GROUPAREA,TRANSFER) VALUES (@AREAID,@TEXT,@VALUE1,@VALUE2,@VALUE3,@CREDATE,@CREUSER,@NOTE,@MODDATE,@MODUSER,@SCHEDID,@GROUPAREA,@TRANSFER)";

                dynPar.Add("@AREAID", AuswahllistenId.TODOTYPE.ToString());
                dynPar.Add("@TEXT", _typesToDoDE[i, 0]);
                // Only columns 0 and 1 of each row are read; VALUE2 is written empty below.
                dynPar.Add("@VALUE1", _typesToDoDE[i, 1]);
                dynPar.Add("@VALUE2", "");
                dynPar.Add("@VALUE3", "");
                dynPar.Add("@CREDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@CREUSER", "");
                dynPar.Add("@NOTE", "");
                dynPar.Add("@MODDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@MODUSER", "");
                dynPar.Add("@SCHEDID", "");
                dynPar.Add("@GROUPAREA", 0);
                dynPar.Add("@TRANSFER", 0);

                this.ExecuteChange(sqlCmd, dynPar);
            }
        }

        private void InitPriosToDo()
        {
            for (int i = 0; i < _priosToDoDE.GetLength(0); i++)
            {
                DynamicParameters dynPar = new DynamicParameters();
                string sqlCmd = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,NOTE,MODDATE,MODUSER,SCHEDID,GROUPAREA,TRANSFER) VALUES (@AREAID,@TEXT,@VALUE1,@VALUE2,@VALUE3,@CREDATE,@CREUSER,@NOTE,@MODDATE,@MODUSER,@SCHEDID,@GROUPAREA,@TRANSFER)";

                dynPar.Add("@AREAID", AuswahllistenId.TODOPRIO.ToString());
                dynPar.Add("@TEXT", _priosToDoDE[i, 0]);
                dynPar.Add("@VALUE1", _priosToDoDE[i, 1]);
                dynPar.Add("@VALUE2", "");
                dynPar.Add("@VALUE3", "");
                dynPar.Add("@CREDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@CREUSER", "");
                dynPar.Add("@NOTE", "");
                dynPar.Add("@MODDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@MODUSER", "");
                dynPar.Add("@SCHEDID", "");
                dynPar.Add("@GROUPAREA", 0);
                dynPar.Add("@TRANSFER", 0);

                this.ExecuteChange(sqlCmd, dynPar);
            }
        }

        private void InitTypesPin()
        {
            for (int i = 0; i < _typesPinDE.GetLength(0); i++)
            {
                DynamicParameters dynPar = new DynamicParameters();
                string sqlCmd = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,NOTE,MODDATE,MODUSER,SCHEDID,GROUPAREA,TRANSFER) VALUES (@AREAID,@TEXT,@VALUE1,@VALUE2,@VALUE3,@CREDATE,@CREUSER,@NOTE,@MODDATE,@MODUSER,@SCHEDID,@GROUPAREA,@TRANSFER)";

                // PINTYPE rows get their own copies of the to-do type texts and VALUE1 strings,
                // taken from _typesPinDE; editing _typesToDoDE does not change them.
                dynPar.Add("@AREAID", AuswahllistenId.PINTYPE.ToString());
                dynPar.Add("@TEXT", _typesPinDE[i, 0]);
                dynPar.Add("@VALUE1", _typesPinDE[i, 1]);
                dynPar.Add("@VALUE2", "");
                dynPar.Add("@VALUE3", "");
                dynPar.Add("@CREDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@CREUSER", "");
                dynPar.Add("@NOTE", "");
                dynPar.Add("@MODDATE", System.DateTime.Today.ToShortDateString());
                dynPar.Add("@MODUSER", "");
                dynPar.Add("@SCHEDID", "");
                dynPar.Add("@GROUPAREA", 0);
                dynPar.Add("@TRANSFER", 0);

                this.ExecuteChange(sqlCmd, dynPar);
            }
        }

        /// <summary>
        /// Marks the database as seeded for every later CheckInitDB call. CheckInitDB ignores the
        /// returned bool, so a failed update leaves the flag at 0, and seeding runs again on the
        /// next check.
        /// </summary>
        public bool UpdateInitDBFlag()
        {
            return ExecuteChange("UPDATE SYSTEM SET DBINITIAL = 1 WHERE SYSID = '1'", null);
        }
        #endregion
    }
}
