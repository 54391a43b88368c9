using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using ZenmeTix.BusinessEntities;
using FirebirdSql.Data.FirebirdClient;

namespace ZenmeTix.DataAdapter
{
    public class ToDoDA : BaseDA
    {

        #region "Public Functions"
        public List<ToDoBE> LoadAll()
        {
            string strSQL = "SELECT DISTINCT T.*, R.TXTFIELD1 AS RessourceName";
            strSQL += " FROM TODO T";
            strSQL += " LEFT JOIN RESSOURCES R ON(T.RESID = R.RESID)";
            return ExecuteSelect(strSQL, (conn, sql) =>
            {
                return conn.Query<ToDoBE>(sql).ToList();
            });
        }
        public ToDoBE LoadToDoByID(string strToDoID)
        {
            string strSQL = "SELECT DISTINCT T.*, R.TXTFIELD1 AS RessourceName";
            strSQL += " FROM TODO T";
            strSQL += " LEFT JOIN RESSOURCES R ON(T.RESID = R.RESID)";
            strSQL += " WHERE TODOID = @TODOID";

            var dynPar = new DynamicParameters();
            dynPar.Add("@TODOID", strToDoID);
            var list = ExecuteSelect(strSQL, (conn, sql) =>
            {
                return conn.Query<ToDoBE>(sql, dynPar).ToList();
            });

            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        public DataTable LoadAlerts()
        {

            string strSQL = "SELECT TODOID, CAPTION, DUE, TODOTYPE, PRIORITY, REMINDTIME FROM TODO";
            strSQL += " where (FINISHED = @FINISHED and REMINDER = @REMINDER and (REMINDTIME < @REMINDTIME)) ORDER BY REMINDTIME";

            List<FbParameter> paramsFB = new List<FbParameter>();
            // The cast to object matters because a bare literal 0 converts implicitly to any enum
            // and could bind to an enum-typed FbParameter overload instead of the value overload.
            paramsFB.Add(new FbParameter("@FINISHED", (object)0));
            paramsFB.Add(new FbParameter("@REMINDER", 1) );
            paramsFB.Add(new FbParameter("@REMINDTIME", DateTime.Now));

            return ExecuteSelectTable(strSQL, paramsFB);
        }
        public bool RemoveReminder(string strToDoID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE TODO SET REMINDER = @REMINDER WHERE TODOID = @TODOID";
            dynPar.Add("@REMINDER", 0);
            dynPar.Add("@TODOID", strToDoID);
            return ExecuteChange(strSQL, dynPar);
        }
        public bool UpdateToDo(ToDoBE toDoBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE todo SET ";
            strSQL += "TODOID = @TODOID,";
            strSQL += "CAPTION = @CAPTION,";
            strSQL += "FINISHED = @FINISHED,";
            strSQL += "DUE = @DUE,";
            strSQL += "TODOTYPE = @TODOTYPE,";
            strSQL += "PRIORITY = @PRIORITY,";
            strSQL += "REMINDER = @REMINDER,";
            strSQL += "REMINDERID = @REMINDERID,";
            strSQL += "REMINDTIME = @REMINDTIME,";
            strSQL += "LOCATION = @LOCATION,";
            strSQL += "PROGRESS = @PROGRESS,";
            strSQL += "CREDATE = @CREDATE,";
            strSQL += "CREUSER = @CREUSER,";
            strSQL += "MODDATE = @MODDATE,";
            strSQL += "MODUSER = @MODUSER,";
            strSQL += "NOTE = @NOTE,";
            strSQL += "PARENTTYPE = @PARENTTYPE,";
            strSQL += "PARENTID = @PARENTID,";
            strSQL += "RESID = @RESID,";
            strSQL += "TRANSFER = @TRANSFER";
            strSQL += " WHERE TODOID = @TODOID";
            
            dynPar.Add("@TODOID", toDoBE.TODOID);
            dynPar = AddParameters(dynPar, toDoBE);
            return ExecuteChange(strSQL, dynPar);
        }
        public bool UpdateToDoTypeFromConversion(int oldID, int newID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE todo SET ";
            strSQL += "TODOTYPE = @NEWID";
            strSQL += " WHERE TODOTYPE = @OLDID";
            dynPar.Add("@NEWID", newID);
            dynPar.Add("@OLDID", oldID);
            return ExecuteChange(strSQL, dynPar);
        }
        public bool UpdateToDoPrioFromConversion(int oldID, int newID)
        {
            // The same remapping as the type conversion above, applied to the PRIORITY column.
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE todo SET ";
            strSQL += "PRIORITY = @NEWID";
            strSQL += " WHERE PRIORITY = @OLDID";
            dynPar.Add("@NEWID", newID);
            dynPar.Add("@OLDID", oldID);
            return ExecuteChange(strSQL, dynPar);
        }

        public ToDoBE InsertToDo(ToDoBE toDoBE)
        {

            string strID = "";
            if (string.IsNullOrEmpty(toDoBE.TODOID))
            {
                strID = Guid.NewGuid().ToString();
            }
            else
            {
                strID = toDoBE.TODOID;
            }
            DynamicParameters dynPar = new DynamicParameters();
            toDoBE.TODOID = strID;
            toDoBE.CREDATE = DateTime.Now;
            toDoBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;

            string strSQL = "INSERT INTO todo (";
            strSQL += "TODOID,";
            strSQL += "CAPTION,";
            strSQL += "FINISHED,";
            strSQL += "DUE,";
            strSQL += "TODOTYPE,";
            strSQL += "PRIORITY,";
            strSQL += "REMINDER,";
            strSQL += "REMINDERID,";
            strSQL += "REMINDTIME,";
            strSQL += "LOCATION,";
            strSQL += "PROGRESS,";
            strSQL += "CREDATE,";
            strSQL += "CREUSER,";
            strSQL += "MODDATE,";
            strSQL += "MODUSER,";
            strSQL += "NOTE,";
            strSQL += "PARENTTYPE,";
            strSQL += "PARENTID,";
            strSQL += "RESID,";
            strSQL += "TRANSFER";
            strSQL += ") VALUES (@TODOID, @CAPTION, @FINISHED, @DUE, @TODOTYPE, @PRIORITY, @REMINDER, @REMINDERID, @REMINDTIME, @LOCATION, @PROGRESS, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @PARENTTYPE, @PARENTID, @RESID, @TRANSFER)";

            dynPar.Add("@TODOID", strID);
            dynPar = AddParameters(dynPar, toDoBE);

            // Returns the same, now updated, instance when ExecuteChange reports success, and null
            // otherwise.
            if (ExecuteChange(strSQL, dynPar))
            {
                return toDoBE;
            }
            return null;
        }

        public bool DeleteToDo(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "DELETE FROM todo WHERE TODOID = @TODOID";
            dynPar.Add("@TODOID", strID);
            return ExecuteChange(strSQL, dynPar);
        }

        public bool DeleteToDoForScheduleItem(string strParentId, string strResId)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "DELETE FROM todo WHERE PARENTID = @PARENTID AND RESID = @RESID";
            dynPar.Add("@PARENTID", strParentId);
            dynPar.Add("@RESID", strResId);
            return ExecuteChange(strSQL, dynPar);
        }
        #endregion
        #region "Private Functions"

        private DynamicParameters AddParameters(DynamicParameters dynPar, ToDoBE toDoBE)
        {
            dynPar.Add("@CAPTION", toDoBE.CAPTION);
            dynPar.Add("@FINISHED", toDoBE.FINISHED);
            dynPar.Add("@DUE", toDoBE.DUE);
            dynPar.Add("@TODOTYPE", toDoBE.TODOTYPE);
            dynPar.Add("@PRIORITY", toDoBE.PRIORITY);
            dynPar.Add("@REMINDER", toDoBE.REMINDER);
            dynPar.Add("@REMINDERID", toDoBE.REMINDERID);
            dynPar.Add("@REMINDTIME", toDoBE.REMINDTIME);
            dynPar.Add("@LOCATION", toDoBE.LOCATION);
            dynPar.Add("@PROGRESS", toDoBE.PROGRESS);
            dynPar.Add("@PARENTTYPE", toDoBE.PARENTTYPE);
            dynPar.Add("@PARENTID", toDoBE.PARENTID);
            dynPar.Add("@CREDATE", toDoBE.CREDATE);
            dynPar.Add("@CREUSER", toDoBE.CREUSER);
            dynPar.Add("@MODDATE", DateTime.Today);
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@NOTE", toDoBE.NOTE);
            dynPar.Add("@RESID", toDoBE.RESID);
            dynPar.Add("@TRANSFER", toDoBE.TRANSFER);
            return dynPar;
        }

        #endregion
    }
}
