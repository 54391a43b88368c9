/*
 * Reads and writes rows of the ScheduleItems table in a Firebird database through Dapper,
 * returning ScheduleItemBE objects or DataTables. Each method builds its SQL text here and hands
 * it to ExecuteSelect, ExecuteSelectTable or ExecuteChange from BaseDA. The lambdas passed to
 * ExecuteSelect receive a connection and the SQL, and do the Dapper mapping and materialisation.
 * Insert and update share AddParameters, so both bind the same column set; each caller adds the
 * item ID first. Series recurrence settings are stored as a JSON string in SERIESINFO, which
 * SaveSettings produces and FillSettings reads back.
 */
using System;
using System.Collections.Generic;
using Dapper;
using System.Linq;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Newtonsoft.Json;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// Holds no fields of its own, so every method builds its SQL and parameters afresh on each
    /// call.
    /// </summary>
    public class ScheduleItemsDA : BaseDA
    {
        public List<ZenmeTix.BusinessEntities.ScheduleItemBE> LoadAll()
        {
            // Dapper maps each column onto the ScheduleItemBE property with the same name; ToList
            // materialises the rows, giving an empty list when the table is empty.
            string sqlText = "SELECT  * FROM ScheduleItems";

            return ExecuteSelect(
                sqlText,
                (conn, sql) => conn.Query<ZenmeTix.BusinessEntities.ScheduleItemBE>(sql).ToList());
        }

        public List<ZenmeTix.BusinessEntities.ScheduleItemBE> LoadAllForSchedule(string scheduleID)
        {
            string sqlText = "SELECT * FROM ScheduleItems WHERE SCHEDID = @SCHEDID";

            var dynPar = new DynamicParameters();
            dynPar.Add("@SCHEDID", scheduleID);

            return ExecuteSelect(
                sqlText,
                (conn, sql) => conn.Query<ZenmeTix.BusinessEntities.ScheduleItemBE>(sql, dynPar).ToList());
        }

        public List<ZenmeTix.BusinessEntities.ScheduleItemBE> LoadAllWithDateRange(string scheduleID, DateTime dtStart, DateTime dtEnd)
        {
              string sqlText = "SELECT * FROM ScheduleItems WHERE SCHEDID = @SCHEDID AND STARTDATE >= @STARTDATE AND ENDDATE <= @ENDDATE";

              var dynPar = new DynamicParameters();
              dynPar.Add("@SCHEDID", scheduleID);
              dynPar.Add("@STARTDATE", dtStart);
              dynPar.Add("@ENDDATE", dtEnd);

              return ExecuteSelect(
                sqlText,
                (conn, sql) => conn.Query<ZenmeTix.BusinessEntities.ScheduleItemBE>(sql, dynPar).ToList());
        }

        public List<ZenmeTix.BusinessEntities.ScheduleItemBE> LoadAllWithDateRangeAndFilter(string scheduleID, DateTime dtStart, DateTime dtEnd, string strTypeFilter)
        {
            // strTypeFilter follows a trailing AND directly, so it must be a complete SQL boolean
            // condition such as a column comparison. The other three conditions stay parameterised
            // as in LoadAllWithDateRange.
            string sqlText = "SELECT * FROM ScheduleItems WHERE SCHEDID = @SCHEDID AND STARTDATE >= @STARTDATE AND ENDDATE <= @ENDDATE AND " + strTypeFilter;

            var dynPar = new DynamicParameters();
            dynPar.Add("@SCHEDID", scheduleID);
            dynPar.Add("@STARTDATE", dtStart);
            dynPar.Add("@ENDDATE", dtEnd);

            return ExecuteSelect(
              sqlText,
              (conn, sql) => conn.Query<ZenmeTix.BusinessEntities.ScheduleItemBE>(sql, dynPar).ToList());
        }

        /// <summary>
        /// The left outer joins keep every schedule item even when its customer, resource group or
        /// select-list entry is missing; those columns then come back null. SELECTLISTS is joined
        /// three times under different aliases to turn the type, state and group IDs into their
        /// TEXT. The raw IDs are kept under the ...ID aliases, so both forms reach the DataTable. A
        /// resource listed in several RESGRPRESSOURCEIDS rows yields one row per group.
        /// </summary>
        public System.Data.DataTable LoadAllForPrint()
        {
            var sqlTxt = "SELECT SCHEDULEITEMS.SCHEDID, SCHEDULEITEMS.SCHEDITEMID, SCHEDULEITEMS.RESORIGID, SCHEDULEITEMS.CUSTID,";
            sqlTxt += " SCHEDULEITEMS.SCHEDULETYPE AS SCHEDULETYPEID, SCHEDULEITEMS.SCHEDULESTATE AS SCHEDULESTATEID, SCHEDULEITEMS.SCHEDULEGROUP AS SCHEDULEGROUPID,";
            sqlTxt += " SCHEDULEITEMS.CAPTION, SCHEDULEITEMS.STARTDATE, SCHEDULEITEMS.ENDDATE, SCHEDULEITEMS.WHOLEDAY,";
            sqlTxt += " SELTYPE.TEXT AS SCHEDULETYPE, SELSTATE.TEXT AS SCHEDULESTATE, SELGROUP.TEXT AS SCHEDULEGROUP,";
            sqlTxt += " SCHEDULEITEMS.RESNAME, CUSTOMER.NAME AS CUSTNAME, RESSOURCEGROUPS.RESGRPID AS RESGRPID, RESSOURCEGROUPS.GROUPNAME AS GROUPNAME FROM SCHEDULEITEMS ";
            sqlTxt += " LEFT OUTER JOIN CUSTOMER ON(SCHEDULEITEMS.CUSTID = CUSTOMER.CUSTID)";
            sqlTxt += " LEFT OUTER JOIN RESGRPRESSOURCEIDS ON(SCHEDULEITEMS.RESORIGID = RESGRPRESSOURCEIDS.RESID)";
            sqlTxt += " LEFT OUTER JOIN RESSOURCEGROUPS ON(RESGRPRESSOURCEIDS.RESGRPID = RESSOURCEGROUPS.RESGRPID)";
            sqlTxt += " LEFT OUTER JOIN SELECTLISTS AS SELGROUP ON(SCHEDULEITEMS.SCHEDULEGROUP = SELGROUP.SELID)";
            sqlTxt += " LEFT OUTER JOIN SELECTLISTS AS SELTYPE ON(SCHEDULEITEMS.SCHEDULETYPE = SELTYPE.SELID)";
            sqlTxt += " LEFT OUTER JOIN SELECTLISTS AS SELSTATE ON(SCHEDULEITEMS.SCHEDULESTATE = SELSTATE.SELID)";

            // The query binds no parameters, so no parameter list is passed.
            return ExecuteSelectTable(sqlTxt, null);
        }

        public System.Data.DataTable LoadAllWithFilterForPrint(string strFilter)
        {
            var sqlTxt = "SELECT SCHEDULEITEMS.SCHEDID, SCHEDULEITEMS.SCHEDITEMID, SCHEDULEITEMS.RESORIGID, SCHEDULEITEMS.CUSTID,";
            sqlTxt += " SCHEDULEITEMS.SCHEDULETYPE AS SCHEDULETYPEID, SCHEDULEITEMS.SCHEDULESTATE AS SCHEDULESTATEID, SCHEDULEITEMS.SCHEDULEGROUP AS SCHEDULEGROUPID,";
            sqlTxt += " SCHEDULEITEMS.CAPTION, SCHEDULEITEMS.STARTDATE, SCHEDULEITEMS.ENDDATE, SCHEDULEITEMS.WHOLEDAY,";
            sqlTxt += " SELTYPE.TEXT AS SCHEDULETYPE, SELSTATE.TEXT AS SCHEDULESTATE, SELGROUP.TEXT AS SCHEDULEGROUP,";
            sqlTxt += " SCHEDULEITEMS.RESNAME, CUSTOMER.NAME AS CUSTNAME, RESSOURCEGROUPS.RESGRPID AS RESGRPID, RESSOURCEGROUPS.GROUPNAME AS GROUPNAME FROM SCHEDULEITEMS ";
            sqlTxt += " LEFT OUTER JOIN CUSTOMER ON(SCHEDULEITEMS.CUSTID = CUSTOMER.CUSTID)";
            sqlTxt += " LEFT OUTER JOIN RESGRPRESSOURCEIDS ON(SCHEDULEITEMS.RESORIGID = RESGRPRESSOURCEIDS.RESID)";
            sqlTxt += " LEFT OUTER JOIN RESSOURCEGROUPS ON(RESGRPRESSOURCEIDS.RESGRPID = RESSOURCEGROUPS.RESGRPID)";
            sqlTxt += " LEFT OUTER JOIN SELECTLISTS AS SELGROUP ON(SCHEDULEITEMS.SCHEDULEGROUP = SELGROUP.SELID)";
            sqlTxt += " LEFT OUTER JOIN SELECTLISTS AS SELTYPE ON(SCHEDULEITEMS.SCHEDULETYPE = SELTYPE.SELID)";
            sqlTxt += " LEFT OUTER JOIN SELECTLISTS AS SELSTATE ON(SCHEDULEITEMS.SCHEDULESTATE = SELSTATE.SELID)";

            // strFilter is appended directly after the last join with no separator. It must
            // therefore bring its own leading space and clause keyword, for example " WHERE ...".
            // An empty string gives the same result as LoadAllForPrint, and a null one throws on
            // Length.
            if (strFilter.Length > 0) {
                sqlTxt += strFilter;
            }

            return ExecuteSelectTable(sqlTxt, null);
        }

        public ZenmeTix.BusinessEntities.ScheduleItemBE LoadScheduleItemByID(string strScheduleItemID)
        {
            // SCHEDITEMID identifies a single item, so at most the first matching row is used.
            string sqlText = "SELECT * FROM ScheduleItems WHERE SCHEDITEMID = @SCHEDITEMID";

            var dynPar = new DynamicParameters();
            dynPar.Add("@SCHEDITEMID", strScheduleItemID);
            
            var oldSchedItems = ExecuteSelect(
                 sqlText,
                 (conn, sql) => conn.Query<ZenmeTix.BusinessEntities.ScheduleItemBE>(sql, dynPar).ToList());

            // No match gives null rather than an empty entity, so callers must check the result
            // before using it.
            if (oldSchedItems.Count > 0)
                return oldSchedItems[0];
            else
                return null;
        }


        public List<ZenmeTix.BusinessEntities.ScheduleItemBE> LoadScheduleItemByCustomerID(string strID)
        {
            // Returns an empty list when the customer has no items.
            string sqlText = "SELECT * FROM ScheduleItems WHERE CUSTID = @CUSTID";

            var dynPar = new DynamicParameters();
            dynPar.Add("@CUSTID", strID);

            return ExecuteSelect(
                sqlText,
                (conn, sql) => conn.Query<ZenmeTix.BusinessEntities.ScheduleItemBE>(sql, dynPar).ToList());
        }


        public bool EntriesForScheduleTypeExist(int intSelID)
        {
            var dynPar = new DynamicParameters();
            // COUNT always yields exactly one row. SingleOrDefault reads that count, or 0 if
            // nothing comes back, and any value above zero means at least one item still refers to
            // this select-list ID.
            string sqlText = "SELECT COUNT(SCHEDULETYPE) FROM ScheduleItems WHERE SCHEDULETYPE = @SCHEDULETYPE";
            dynPar.Add("@SCHEDULETYPE", intSelID);

            return ExecuteSelect(
                sqlText,
                (conn, sql) => conn.Query<int>(sql, dynPar).SingleOrDefault()) > 0;
        }


        public bool EntriesForScheduleStateExist(int intSelID)
        {
            var dynPar = new DynamicParameters();
            // Same count check as EntriesForScheduleTypeExist, applied to the state column.
            string sqlText = "SELECT COUNT(SCHEDULESTATE) FROM ScheduleItems WHERE SCHEDULESTATE = @SCHEDULESTATE";
            dynPar.Add("@SCHEDULESTATE", intSelID);


            return ExecuteSelect(
                sqlText,
                (conn, sql) => conn.Query<int>(sql, dynPar).SingleOrDefault()) > 0;
        }


        public bool EntriesForScheduleGroupExist(int intSelID)
        {
            var dynPar = new DynamicParameters();
            // Same count check as EntriesForScheduleTypeExist, applied to the group column.
            string sqlText = "SELECT COUNT(SCHEDULEGROUP) FROM ScheduleItems WHERE SCHEDULEGROUP = @SCHEDULEGROUP";
            dynPar.Add("@SCHEDULEGROUP", intSelID);


            return  ExecuteSelect(
                    sqlText,
                    (conn, sql) => conn.Query<int>(sql, dynPar).SingleOrDefault()) > 0;
        }

        /// <summary>
        /// Lists the other items on resource RESID whose time span overlaps the given span, each
        /// joined to SCHEDULE for the schedule NAME. Passing strSchedItemID keeps the item being
        /// checked from matching its own stored row. The three OR'd cases are: the stored item
        /// contains the new start, it contains the new end, or it lies inside the new span.
        /// Example: stored 10:00–12:00 and new 11:00–13:00 hit case one. New 12:00–13:00 hits none,
        /// because 12 &lt; 12 is false, so back-to-back items are not reported.
        /// </summary>
        public System.Data.DataTable ListOfRessourceConflicts(int intResID, DateTime dtStart, DateTime dtEnd, string strSchedItemID, int wholeDay)
        {
            List<FbParameter> parameters = new List<FbParameter>();
            var sqlText = "SELECT SI.*, SC.NAME FROM SCHEDULEITEMS AS SI ";
            sqlText += "INNER JOIN SCHEDULE AS SC ON(SI.SCHEDID = SC.SCHEDID) ";
            sqlText += "WHERE SI.RESID = @RESID ";
            sqlText += "AND SI.SCHEDITEMID != @SCHEDITEMID ";
            if (wholeDay == 1)
            {
                // With wholeDay equal to 1, every comparison uses the stored ENDDATE moved back
                // one day. Example: a stored item from the 5th to the 7th is tested as the 5th to
                // the 6th. A new item from the 6th to the 7th is then not reported, while one from
                // the 5th to the 6th is, by case one. Any other wholeDay value compares against
                // ENDDATE unchanged.
                sqlText += "AND (((SI.STARTDATE <= @START) AND (@START <  dateadd(-1 day to SI.ENDDATE))) ";
                sqlText += "OR ((SI.STARTDATE < @END) AND (@END <=  dateadd(-1 day to SI.ENDDATE))) ";
                sqlText += " OR ((@START <= SI.STARTDATE) AND (@END >=  dateadd(-1 day to SI.ENDDATE))))";
            }
            else
            {
                sqlText += "AND (((SI.STARTDATE <= @START) AND (@START < SI.ENDDATE)) ";
                sqlText += "OR ((SI.STARTDATE < @END) AND (@END <= SI.ENDDATE)) ";
                sqlText += " OR ((@START <= SI.STARTDATE) AND (@END >= SI.ENDDATE)))";
            }

            // ExecuteSelectTable takes a list of FbParameter instead of Dapper's
            // DynamicParameters, so the parameters are built in that form here.
            parameters.Add(new FbParameter("@RESID", intResID));
            parameters.Add(new FbParameter("@START", dtStart));
            parameters.Add(new FbParameter("@END", dtEnd));
            parameters.Add(new FbParameter("@SCHEDITEMID", strSchedItemID));

            return ExecuteSelectTable(sqlText, parameters);
        }

        /// <summary>
        /// Overwrites every column of the row found by SCHEDITEMID. SCHEDITEMID is also set to its
        /// own value, so the key never changes. MODDATE and MODUSER come from AddParameters, not
        /// from the entity, and the result is whatever ExecuteChange reports.
        /// </summary>
        public bool UpdateScheduleItem(BusinessEntities.ScheduleItemBE scheduleItemBE)
        {
            var dynPar = new DynamicParameters();
            var strQuery = "UPDATE ScheduleItems SET ";
            strQuery += "SCHEDITEMID = @SCHEDITEMID,";
            strQuery += "SCHEDID = @SCHEDID,";
            strQuery += "RESID = @RESID,";
            strQuery += "RESORIGID = @RESORIGID,";
            strQuery += "CUSTID = @CUSTID,";
            strQuery += "CAPTION = @CAPTION,";
            strQuery += "STARTDATE = @STARTDATE,";
            strQuery += "ENDDATE = @ENDDATE,";
            strQuery += "DESCRIPTION = @DESCRIPTION,";
            strQuery += "WHOLEDAY = @WHOLEDAY,";
            strQuery += "SCHEDULESTATE = @SCHEDULESTATE,";
            strQuery += "SCHEDULETYPE = @SCHEDULETYPE,";
            strQuery += "SERIESINFO = @SERIESINFO,";
            strQuery += "SCHEDULEGROUP = @SCHEDULEGROUP,";
            strQuery += "TYPE = @TYPE,";
            strQuery += "CREDATE = @CREDATE,";
            strQuery += "CREUSER = @CREUSER,";
            strQuery += "MODDATE = @MODDATE,";
            strQuery += "MODUSER = @MODUSER,";
            strQuery += "NOTE = @NOTE,";
            strQuery += "RESNAME = @RESNAME,";
            strQuery += "CUSTNAME = @CUSTNAME,";
            strQuery += "SERIESID = @SERIESID,";
            strQuery += "TRANSFER = @TRANSFER";
            strQuery += " WHERE SCHEDITEMID = @SCHEDITEMID";

            // AddParameters does not bind the ID, so each caller adds it first.
            dynPar.Add("@SCHEDITEMID", scheduleItemBE.SCHEDITEMID);
            
            // AddParameters adds to the same DynamicParameters object and returns it, so the
            // reassignment keeps the reference unchanged.
            dynPar = AddParameters(dynPar, scheduleItemBE);

            return ExecuteChange(strQuery, dynPar);
        }

        /// <summary>
        /// Moves every item from group ID oldID to newID in one statement. Both values are ints
        /// written into the SQL text, so no parameters are passed.
        /// </summary>
        public bool UpdateScheduleGroupFromConversion(int oldID, int newID)
        {
            var dynPar = new DynamicParameters();

            var strQuery = "UPDATE ScheduleItems SET ";

            strQuery += String.Format("SCHEDULEGROUP = {0}", newID);

            strQuery += String.Format(" WHERE SCHEDULEGROUP = {0}", oldID);


            return ExecuteChange(strQuery, null);
        }

        /// <summary>
        /// Same remapping as UpdateScheduleGroupFromConversion, applied to the type column.
        /// </summary>
        public bool UpdateScheduleTypeFromConversion(int oldID, int newID)
        {
            var dynPar = new DynamicParameters();

            var strQuery = "UPDATE ScheduleItems SET ";

            strQuery += String.Format("SCHEDULETYPE = {0}", newID);

            strQuery += String.Format(" WHERE SCHEDULETYPE = {0}", oldID);

            return ExecuteChange(strQuery, null);
        }

        /// <summary>
        /// Same remapping as UpdateScheduleGroupFromConversion, applied to the state column.
        /// </summary>
        public bool UpdateScheduleStateFromConversion(int oldID, int newID)
        {
            var dynPar = new DynamicParameters();

            var strQuery = "UPDATE ScheduleItems SET ";

            strQuery += String.Format("SCHEDULESTATE = {0}", newID);

            strQuery += String.Format(" WHERE SCHEDULESTATE = {0}" , oldID);

    

            return ExecuteChange(strQuery, null);
        }

        /// <summary>
        /// Keeps a SCHEDITEMID the caller already set, or assigns a new GUID string when it is null
        /// or empty. The ID, CREDATE and CREUSER are written onto the passed object itself, so the
        /// caller's object changes even when the insert fails. The method returns that same object
        /// on success and null when ExecuteChange reports failure.
        /// </summary>
        public BusinessEntities.ScheduleItemBE InsertScheduleItem(BusinessEntities.ScheduleItemBE scheduleItemBE)
        {
            //insert new id
            string strGUID;
            if (String.IsNullOrEmpty(scheduleItemBE.SCHEDITEMID)) strGUID = System.Guid.NewGuid().ToString();
            else strGUID = scheduleItemBE.SCHEDITEMID;
            scheduleItemBE.SCHEDITEMID = strGUID;

            var dynPar = new DynamicParameters();
            
            // CREDATE takes the full date and time from DateTime.Now, while MODDATE in
            // AddParameters uses DateTime.Today, which is midnight of the current day.
            scheduleItemBE.CREDATE = System.DateTime.Now;

            // CREUSER must be set before AddParameters runs, because AddParameters copies it from
            // the entity.
            scheduleItemBE.CREUSER = BusinessEntities.ActiveUserBE.Create.UserBE.USRID;

            var strQuery = "INSERT INTO ScheduleItems (";

            strQuery += "SCHEDITEMID,";
            strQuery += "SCHEDID,";
            strQuery += "RESID,";
            strQuery += "RESORIGID,";
            strQuery += "CUSTID,";
            strQuery += "CAPTION,";
            strQuery += "STARTDATE,";
            strQuery += "ENDDATE,";
            strQuery += "DESCRIPTION,";
            strQuery += "WHOLEDAY,";
            strQuery += "SCHEDULESTATE,";
            strQuery += "SCHEDULETYPE,";
            strQuery += "SERIESINFO,";
            strQuery += "SCHEDULEGROUP,";
            strQuery += "TYPE,";
            strQuery += "CREDATE,";
            strQuery += "CREUSER,";
            strQuery += "MODDATE,";
            strQuery += "MODUSER,";
            strQuery += "NOTE,";
            strQuery += "RESNAME,";
            strQuery += "CUSTNAME,";
            strQuery += "SERIESID,";
            strQuery += "TRANSFER";
            // The VALUES list follows the same column order as the list above; a new column must
            // be added to both lists and to AddParameters.
            strQuery += ") VALUES (@SCHEDITEMID, @SCHEDID, @RESID, @RESORIGID, @CUSTID, @CAPTION, @STARTDATE, @ENDDATE, @DESCRIPTION, @WHOLEDAY, @SCHEDULESTATE, @SCHEDULETYPE, @SERIESINFO, @SCHEDULEGROUP, @TYPE, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @RESNAME, @CUSTNAME, @SERIESID, @TRANSFER)";

            dynPar.Add("@SCHEDITEMID", scheduleItemBE.SCHEDITEMID);

            dynPar = AddParameters(dynPar, scheduleItemBE);

            if (ExecuteChange(strQuery, dynPar))
                return scheduleItemBE;
            else
                return null;
        }


        public bool DeleteScheduleItem(string strID)
        {
            var dynPar = new DynamicParameters();

            dynPar.Add("@SCHEDITEMID", strID);


            // Removes the single item with this ID and returns ExecuteChange's result.
            return ExecuteChange("DELETE FROM ScheduleItems WHERE SCHEDITEMID = @SCHEDITEMID", dynPar);
        }


        public bool DeleteScheduleItemsOfRessource(int intRESID)
        {
            var dynPar = new DynamicParameters();

            dynPar.Add("@RESID", intRESID);

            // Matches on RESID, the column the conflict check uses, not on RESORIGID.
            return ExecuteChange("DELETE FROM ScheduleItems WHERE RESID = @RESID", dynPar);
        }


        public bool DeleteScheduleItemsOfSchedule(string strSCHEDID)
        {
            var dynPar = new DynamicParameters();

            dynPar.Add("@SCHEDID", strSCHEDID);

            // Removes every item belonging to the schedule in one statement.
            return ExecuteChange("DELETE FROM ScheduleItems WHERE SCHEDID = @SCHEDID", dynPar);
        }

        public bool DeleteScheduleItemsOfSerie(string strSERIESID)
        {
            var dynPar = new DynamicParameters();

            dynPar.Add("@SERIESID", strSERIESID);

            // Removes every item that shares the series ID, the whole recurring series at once.
            return ExecuteChange("DELETE FROM ScheduleItems WHERE SERIESID = @SERIESID", dynPar);
        }


        /// <summary>
        /// Binds every column of the insert and update statements except SCHEDITEMID. CREDATE and
        /// CREUSER are taken from the entity, so an update keeps the stored creation data only if
        /// the entity still carries it. MODDATE and MODUSER are always today and the active user,
        /// whatever the entity holds.
        /// </summary>
        DynamicParameters AddParameters(DynamicParameters dynPar,
                                        ZenmeTix.BusinessEntities.ScheduleItemBE scheduleItemBE)
        {
            dynPar.Add("@SCHEDID", scheduleItemBE.SCHEDID);
            dynPar.Add("@RESID", scheduleItemBE.RESID);
            dynPar.Add("@CAPTION", scheduleItemBE.CAPTION);
            dynPar.Add("@STARTDATE", scheduleItemBE.STARTDATE);
            dynPar.Add("@ENDDATE", scheduleItemBE.ENDDATE);
            dynPar.Add("@WHOLEDAY", scheduleItemBE.WHOLEDAY);
            dynPar.Add("@SCHEDULETYPE", scheduleItemBE.SCHEDULETYPE);
            dynPar.Add("@SCHEDULESTATE", scheduleItemBE.SCHEDULESTATE);
            dynPar.Add("@DESCRIPTION", scheduleItemBE.DESCRIPTION);
            dynPar.Add("@SERIESINFO", scheduleItemBE.SERIESINFO);
            dynPar.Add("@SERIESID", scheduleItemBE.SERIESID);
            dynPar.Add("@TYPE", scheduleItemBE.TYPE);
            dynPar.Add("@RESNAME", scheduleItemBE.RESNAME);
            dynPar.Add("@CUSTNAME", scheduleItemBE.CUSTNAME);
            dynPar.Add("@RESORIGID", scheduleItemBE.RESORIGID);
            dynPar.Add("@CUSTID", scheduleItemBE.CUSTID);
            dynPar.Add("@SCHEDULEGROUP", scheduleItemBE.SCHEDULEGROUP);
            dynPar.Add("@CREDATE", scheduleItemBE.CREDATE);
            dynPar.Add("@CREUSER", scheduleItemBE.CREUSER);
            dynPar.Add("@MODDATE", System.DateTime.Today);
            dynPar.Add("@MODUSER", ZenmeTix.BusinessEntities.ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@NOTE", scheduleItemBE.NOTE);
            dynPar.Add("@TRANSFER", scheduleItemBE.TRANSFER);
            return dynPar;
        }


        public string SaveSettings(ZenmeTix.BusinessEntities.ScheduleItemSeriesSettingsBE scheduleItemSeriesBE)
        {
            // The resulting JSON string is what FillSettings parses back from SERIESINFO into the
            // same settings type.
            return Newtonsoft.Json.JsonConvert.SerializeObject(scheduleItemSeriesBE);
        }

        /// <summary>
        /// When SERIESINFO holds text, the passed-in settings are replaced by a new object parsed
        /// from that JSON. When SERIESINFO is null, the null-conditional makes the comparison
        /// false, so the passed-in object is returned unchanged, as it is for an empty string.
        /// </summary>
        public ZenmeTix.BusinessEntities.ScheduleItemSeriesSettingsBE FillSettings(ZenmeTix.BusinessEntities.ScheduleItemBE scheduleItemBE,
                                                                                  ZenmeTix.BusinessEntities.ScheduleItemSeriesSettingsBE scheduleItemSeriesBE)
        {
            try
            {

                if (scheduleItemBE.SERIESINFO?.Length > 0)
                {
                    scheduleItemSeriesBE = Newtonsoft.Json.JsonConvert.DeserializeObject<ZenmeTix.BusinessEntities.ScheduleItemSeriesSettingsBE>(scheduleItemBE.SERIESINFO);
                }
            }
            catch
            { }
            // A JSON parse failure is swallowed by the empty catch, so callers also get the
            // passed-in settings back when SERIESINFO is malformed.
            return scheduleItemSeriesBE;
        }


    }
}
