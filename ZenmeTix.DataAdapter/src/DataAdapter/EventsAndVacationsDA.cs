/*
 * Reads and writes rows of EVENTSANDVACATIONS through the BaseDA helpers, keyed by the string
 * EVID. Update and insert build their column lists by hand and share AddParameters for every
 * column except EVID, which each caller adds first. Both stamp the modifying user from
 * ActiveUserBE.Create, and insert also stamps the creation date and user on the passed entity
 * before writing. Every write reports success only when exactly one row changed, so a delete that
 * removes several rows reports false.
 */
using System.Linq;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// Klasse für Datenbankzugriff Tabelle EventsAndVacations 
    /// </summary>
    public class EventsAndVacationsDA : BaseDA
    {

        public System.Collections.Generic.List<EventsAndVacationsBE> LoadEventsAndVacationsForHolidays()
        {
            // Returns the rows with INFOTYPE 1 or 2 in DATEPERIOD order; after a database error
            // the list is empty if the error handler returns.
            string strSQL = "SELECT * FROM EVENTSANDVACATIONS WHERE INFOTYPE = 1 OR INFOTYPE = 2 ORDER BY DATEPERIOD";
            return ExecuteSelect(strSQL, (conn, sql) => conn.Query<EventsAndVacationsBE>(sql).ToList());
        }


        /// <summary>
        /// Methode zum Laden der Eventdaten nach Id
        /// </summary>
        /// <param name="strID">Id der Aktivität</param>
        /// <returns></returns>
        public EventsAndVacationsBE LoadEventsAndVacationsById(string strID)
        {
            string strSQL = "SELECT * FROM EVENTSANDVACATIONS WHERE EVID = @EVID";
            var dynPar = new DynamicParameters();
            dynPar.Add("@EVID", strID, null, null, null);
            var specialBE = ExecuteSelect(strSQL, (conn, sql) => conn.Query<EventsAndVacationsBE>(sql, dynPar).ToList());
            // EVID is matched exactly; only the first row is returned, and no row gives null.
            if (specialBE.Count > 0)
                return specialBE[0];
            else
                return null;
        }

        /// <summary>
        /// Methode zum Ändern einer Aktivität in der Datenbank
        /// </summary>
        /// <param name="eventsAndVacationsBE">Die zu ändernde Aktivität als businessentity</param>
        public bool UpdateEventsAndVacations(EventsAndVacationsBE eventsAndVacationsBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE EVENTSANDVACATIONS SET ";
            // EVID is set to itself, so the key never changes. CREDATE and CREUSER are written
            // from the entity too, so the caller has to pass an entity that still holds the loaded
            // creation values, or they are overwritten.
            strSQL += "EVID = @EVID,";
            strSQL += "RESID = @RESID,";
            strSQL += "RESGRPID = @RESGRPID,";
            strSQL += "SCHEDID = @SCHEDID,";
            strSQL += "AREA = @AREA,";
            strSQL += "TEXT = @TEXT,";
            strSQL += "TEXT2 = @TEXT2,";
            strSQL += "INFOTYPE = @INFOTYPE,";
            strSQL += "WORKWEEKDAY = @WORKWEEKDAY,";
            strSQL += "DATEPERIOD = @DATEPERIOD,";
            strSQL += "DATEVALIDTO = @DATEVALIDTO,";
            strSQL += "INTERVAL = @INTERVAL,";
            strSQL += "SETTINGS = @SETTINGS,";
            strSQL += "CREDATE = @CREDATE,";
            strSQL += "CREUSER = @CREUSER,";
            strSQL += "MODDATE = @MODDATE,";
            strSQL += "MODUSER = @MODUSER,";
            strSQL += "NOTE = @NOTE";
            strSQL += " WHERE EVID = @EVID";
            // AddParameters omits @EVID, so it is added first; in the UPDATE it serves both the
            // SET list and the WHERE clause.
            dynPar.Add("@EVID", eventsAndVacationsBE.EVID, null, null, null);
            dynPar = AddParameters(dynPar, eventsAndVacationsBE);
            return ExecuteChange(strSQL, dynPar);
        }

        /// <summary>
        /// Methode zum Anlegen einer neuen Aktivität in der Datenbank
        /// </summary>
        /// <param name="eventsAndVacationsBE">Die neue Aktivität als businessentity</param>
        public EventsAndVacationsBE InsertEventsAndVacations(EventsAndVacationsBE eventsAndVacationsBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strID;
            // A null or empty EVID gets a new 36-character GUID string; any other value is used as
            // is.
            if (string.IsNullOrEmpty(eventsAndVacationsBE.EVID))
                strID = System.Guid.NewGuid().ToString();
            else
                strID = eventsAndVacationsBE.EVID;

            // The entity is changed before the insert runs, so on failure (a null return) the
            // caller's object still carries the new EVID, CREDATE and CREUSER.
            eventsAndVacationsBE.EVID = strID;
            // CREDATE keeps the time of day from DateTime.Now, while AddParameters stamps MODDATE
            // with DateTime.Today; an insert at 14:30 stores CREDATE 14:30 and MODDATE 00:00 of
            // the same day.
            eventsAndVacationsBE.CREDATE = System.DateTime.Now;
            eventsAndVacationsBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
            string strSQL = "INSERT INTO EVENTSANDVACATIONS (";
            strSQL += "EVID,";
            strSQL += "RESID,";
            strSQL += "RESGRPID,";
            strSQL += "SCHEDID,";
            strSQL += "AREA,";
            strSQL += "TEXT,";
            strSQL += "TEXT2,";
            strSQL += "INFOTYPE,";
            strSQL += "WORKWEEKDAY,";
            strSQL += "DATEPERIOD,";
            strSQL += "DATEVALIDTO,";
            strSQL += "INTERVAL,";
            strSQL += "SETTINGS,";
            strSQL += "CREDATE,";
            strSQL += "CREUSER,";
            strSQL += "MODDATE,";
            strSQL += "MODUSER,";
            strSQL += "NOTE";
            // The VALUES placeholders follow the column order above; a column added to one list
            // has to be added to the other and to AddParameters.
            strSQL += ") VALUES (@EVID, @RESID, @RESGRPID, @SCHEDID, @AREA, @TEXT, @TEXT2, @INFOTYPE, @WORKWEEKDAY, @DATEPERIOD, @DATEVALIDTO, @INTERVAL, @SETTINGS, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE)";

            dynPar.Add("@EVID", eventsAndVacationsBE.EVID, null, null, null);
            dynPar = AddParameters(dynPar, eventsAndVacationsBE);
            // Returns the stamped entity only when exactly one row was inserted.
            if (ExecuteChange(strSQL, dynPar))
                return eventsAndVacationsBE;
            else
                return null;
        }

        /// <summary>
        /// Methode zum Löschen einer Aktivität
        /// </summary>
        /// <param name="strId">ID der zu löschenden Aktivität</param>
        /// <returns></returns>
        public bool DeleteEventsAndVacationsById(string strId)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@EVID", strId, null, null, null);
            // True only when exactly one row matched the id; an id that is not present gives
            // false.
            return ExecuteChange("DELETE FROM EVENTSANDVACATIONS WHERE EVID = @EVID", dynPar);
        }

        /// <summary>
        /// Methode zum Löschen der Einträge eines Infotyps
        /// </summary>
        /// <param name="intInfoType">Infotyp der zu löschenden Einträge</param>
        /// <returns></returns>
        public bool DeleteEventsAndVacationsByInfoType(int intInfoType)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@INFOTYPE", intInfoType, null, null, null);
            // Because ExecuteChange counts only one affected row as success, deleting e.g. 4 rows
            // of a type returns false even though the statement removed them, and deleting 0 rows
            // also gives false.
            return ExecuteChange("DELETE FROM EVENTSANDVACATIONS WHERE INFOTYPE = @INFOTYPE", dynPar);
        }

        /// <summary>
        /// Methode zum Hinzufügen der Parameter für Insert und Update
        /// </summary>
        /// <param name="dynPar">Die zu ergänzenden Parameter</param>
        /// <param name="eventsAndVacationsBE">Die Aktivität als businessentity</param>
        private DynamicParameters AddParameters(DynamicParameters dynPar, EventsAndVacationsBE eventsAndVacationsBE)
        {
            // Adds every column parameter except @EVID to the same instance, which is then
            // returned; CREDATE and CREUSER are taken from the entity unchanged.
            dynPar.Add("@RESID", eventsAndVacationsBE.RESID, null, null, null);
            dynPar.Add("@RESGRPID", eventsAndVacationsBE.RESGRPID, null, null, null);
            dynPar.Add("@SCHEDID", eventsAndVacationsBE.SCHEDID, null, null, null);
            dynPar.Add("@AREA", eventsAndVacationsBE.AREA, null, null, null);
            dynPar.Add("@TEXT", eventsAndVacationsBE.TEXT, null, null, null);
            dynPar.Add("@TEXT2", eventsAndVacationsBE.TEXT2, null, null, null);
            dynPar.Add("@INFOTYPE", eventsAndVacationsBE.INFOTYPE, null, null, null);
            dynPar.Add("@WORKWEEKDAY", eventsAndVacationsBE.WORKWEEKDAY, null, null, null);
            dynPar.Add("@DATEPERIOD", eventsAndVacationsBE.DATEPERIOD, null, null, null);
            dynPar.Add("@DATEVALIDTO", eventsAndVacationsBE.DATEVALIDTO, null, null, null);
            dynPar.Add("@INTERVAL", eventsAndVacationsBE.INTERVAL, null, null, null);
            dynPar.Add("@SETTINGS", eventsAndVacationsBE.SETTINGS, null, null, null);
            dynPar.Add("@CREDATE", eventsAndVacationsBE.CREDATE, null, null, null);
            dynPar.Add("@CREUSER", eventsAndVacationsBE.CREUSER, null, null, null);
            // MODDATE and MODUSER ignore the entity's own values: they are always today's date at
            // 00:00 and ActiveUserBE.Create.UserBE.USRID.
            dynPar.Add("@MODDATE", System.DateTime.Today, null, null, null);
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID, null, null, null);
            dynPar.Add("@NOTE", eventsAndVacationsBE.NOTE, null, null, null);
            return dynPar;
        }

    }
}
