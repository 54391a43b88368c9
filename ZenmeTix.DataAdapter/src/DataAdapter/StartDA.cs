/*
 * Builds DataTables for a start view from three tables: schedule items, to-dos and pins due
 * between today and a given number of days ahead. Each method sets @STARTDATE to DateTime.Today
 * and @ENDDATE to today plus intTage days, then runs its SQL through the inherited
 * ExecuteSelectTable.
 */
using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
    public class StartDA : BaseDA
    {
        #region public Methods

        public DataTable LoadSchedule(int intTage, int blnEnddateInSelection)
        {
            string sql = "SELECT a.SCHEDITEMID, a.CAPTION,a.STARTDATE,a.ENDDATE,a.WHOLEDAY,a.SCHEDULETYPE,a.SCHEDULESTATE,a.SCHEDULEGROUP,a.SERIESID, b.TXTFIELD1 ";
            sql += "FROM SCHEDULEITEMS AS a ";
            sql += "LEFT JOIN RESSOURCES AS b ";
            sql += "ON a.RESID = b.RESSCHEDID ";
            // Both bounds are inclusive. With intTage 7 an item starting at midnight seven days
            // ahead is kept, but one starting later that day is not, because @ENDDATE is midnight.
            sql += "WHERE (a.Startdate >= @STARTDATE and a.Startdate <= @ENDDATE";

            // When the flag is exactly 1, an item must also end by @ENDDATE, so items that run
            // past the window are dropped. Any other value ignores the end date.
            if (1 == blnEnddateInSelection)
            {
                sql += " AND a.ENDDATE <= @ENDDATE) ORDER BY a.STARTDATE";
            }
            else
            {
                sql += ") ORDER BY a.STARTDATE";
            }

            List <FbParameter> lstParam = new List<FbParameter>();

            lstParam.Add(new FbParameter("@STARTDATE", System.DateTime.Today));
            lstParam.Add(new FbParameter("@ENDDATE", System.DateTime.Today.AddDays(intTage)));

            DataTable result = ExecuteSelectTable(sql, lstParam);

            // Any item with a SERIESID has it replaced by "1". A NULL SERIESID gives an empty
            // string from ToString and stays unchanged.
            foreach (DataRow row in result.Rows)
            {
                if(row["SERIESID"].ToString().Length > 0)
                {
                    row["SERIESID"] = "1";
                }
            }

            return result;
        }

        public DataTable LoadTODO(int intTage)
        {
            // Unlike LoadSchedule, the upper bound is exclusive: with intTage 7, due dates from
            // today through the end of day six are returned.
            string sql = "SELECT TODOID,CAPTION,FINISHED,DUE,TODOTYPE,PRIORITY FROM TODO WHERE (DUE >= @STARTDATE and DUE < @ENDDATE) ORDER BY DUE";

            List<FbParameter> lstParam = new List<FbParameter>();

            lstParam.Add(new FbParameter("@STARTDATE", System.DateTime.Today));
            lstParam.Add(new FbParameter("@ENDDATE", System.DateTime.Today.AddDays(intTage)));

            return ExecuteSelectTable(sql, lstParam);
        }

        public DataTable LoadPIN(int intTage)
        {
            // Uses the same exclusive upper bound as LoadTODO.
            string sql = "SELECT PINID,CAPTION,DUE,PINTYPE FROM PIN WHERE (DUE >= @STARTDATE and DUE < @ENDDATE) ORDER BY DUE";

            List<FbParameter> lstParam = new List<FbParameter>();

            lstParam.Add(new FbParameter("@STARTDATE", System.DateTime.Today));
            lstParam.Add(new FbParameter("@ENDDATE", System.DateTime.Today.AddDays(intTage)));

            return ExecuteSelectTable(sql, lstParam);
        }

        #endregion
    }
}
