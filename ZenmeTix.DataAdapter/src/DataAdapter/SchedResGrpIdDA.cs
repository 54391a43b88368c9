/*
 * Reads and edits the SCHEDRESGRPIDS link table that ties schedules to resource groups, using
 * Dapper queries or FbParameter lists through the BaseDA helpers ExecuteSelect, ExecuteSelectTable
 * and ExecuteChange. The group loaders return the joined RESSOURCEGROUPS rows for one schedule, as
 * entities or as a DataTable. The resource loader joins through RESGRPRESSOURCEIDS to reach
 * RESSOURCES, then merges the one-row-per-membership result into one entity per resource with a
 * comma-joined list of group names.
 */
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.BusinessEntities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZenmeTix.DataAdapter
{
    public class SchedResGrpIdDA : BaseDA
    {
        /// <summary>
        /// Used only to run FillEnhancedFields over the resources that
        /// PreLoadAllRessourcesForSchedule loads.
        /// </summary>
        private RessourceDA _ressourceDA = new RessourceDA();
        public List<RessourceGroupBE> LoadAllRessourceGroupsForSchedule(string strScheduleID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string sql = "SELECT R.*";
            sql = sql + " FROM SCHEDRESGRPIDS INNER JOIN RESSOURCEGROUPS R ON(SCHEDRESGRPIDS.RESGRPID = R.RESGRPID) WHERE SCHEDRESGRPIDS.SCHEDID = @SCHEDID";
            dynPar.Add("@SCHEDID", strScheduleID);
            return ExecuteSelect<List<RessourceGroupBE>>(sql, (conn, query) =>
            {
                return conn.Query<RessourceGroupBE>(query, dynPar).ToList();
            });
        }
        public DataTable LoadAllRessourceGroupsForScheduleAsTable(string strScheduleID)
        {
            List<FbParameter> lstPar = new List<FbParameter>();
            string sql = "SELECT R.*";
            sql = sql + " FROM SCHEDRESGRPIDS INNER JOIN RESSOURCEGROUPS R ON(SCHEDRESGRPIDS.RESGRPID = R.RESGRPID) WHERE SCHEDRESGRPIDS.SCHEDID = @SCHEDID";
            lstPar.Add(new FbParameter("@SCHEDID", strScheduleID));
            return ExecuteSelectTable(sql, lstPar);
        }
        /// <summary>
        /// Both lists hold the same query result, sorted by RESID, with one row for each group a
        /// resource belongs to in this schedule.
        /// </summary>
        public List<RessourceBE> LoadAllRessourcesForSchedule(string strScheduleID)
        {
            List<RessourceBE> lstRessources = PreLoadAllRessourcesForSchedule(strScheduleID);
            List<RessourceBE> lstGroupRessources = PreLoadAllRessourcesForSchedule(strScheduleID);
            List<RessourceBE> retValue = new List<RessourceBE>();
            string strID = string.Empty;
            string strRessources = string.Empty;
            // Because the rows are sorted, rows with the same RESID sit together, so comparing
            // with the previous id keeps only the first row of each resource.
            foreach (RessourceBE ressourceBE in lstRessources)
            {
                if (strID != ressourceBE.RESID)
                {
                    strID = ressourceBE.RESID;
                    // For each new id, the whole second list is scanned and every matching group
                    // name is put in front of the names gathered so far, which reverses the row
                    // order. With groups A then B for one resource, the text grows to "A, " and
                    // then "B, A, ".
                    foreach (RessourceBE rgBE in lstGroupRessources)
                    {
                        if (strID == rgBE.RESID)
                        {
                            strRessources = $"{rgBE.RessourceGroup}, {strRessources}";
                        }
                    }
                    // The trailing ", " is cut off, so "B, A, " becomes "B, A". A single null
                    // group name leaves ", ", which becomes an empty string.
                    if (strRessources.Length > 1)
                    {
                        ressourceBE.RessourceGroup = strRessources.Substring(0, strRessources.Length - 2);
                    }
                    retValue.Add(ressourceBE);
                    // Cleared so the next resource's names start fresh.
                    strRessources = string.Empty;
                }
            }
            return retValue;
        }
        /// <summary>
        /// Each row carries the name of one group the resource belongs to, under the alias
        /// RessourceGroup. The ORDER BY RESID is what the merge loop above depends on.
        /// </summary>
        private List<RessourceBE> PreLoadAllRessourcesForSchedule(string strScheduleID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string sql = "SELECT R.*, RG.GROUPNAME AS RessourceGroup";
            sql = sql + " FROM SCHEDRESGRPIDS INNER JOIN RESGRPRESSOURCEIDS ON(SCHEDRESGRPIDS.RESGRPID = RESGRPRESSOURCEIDS.RESGRPID)";
            sql = sql + " INNER JOIN RESSOURCES R ON(RESGRPRESSOURCEIDS.RESID = R.RESID)";
            sql = sql + " INNER JOIN RESSOURCEGROUPS RG ON(RG.RESGRPID = RESGRPRESSOURCEIDS.RESGRPID) WHERE SCHEDRESGRPIDS.SCHEDID = @SCHEDID";
            sql = sql + " ORDER BY RESID";
            dynPar.Add("@SCHEDID", strScheduleID);
            List<RessourceBE> lstRes = ExecuteSelect<List<RessourceBE>>(sql, (conn, query) =>
            {
                return conn.Query<RessourceBE>(query, dynPar).ToList();
            });
            lstRes = _ressourceDA.FillEnhancedFields(lstRes);
            return lstRes;
        }
        public int CountRessourceGroupsForSchedule(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            // Counts the link rows for one schedule. SingleOrDefault gives 0 if the query returns
            // no row.
            string sql = "SELECT COUNT(SCHEDID) FROM SCHEDRESGRPIDS WHERE SCHEDID = @SCHEDID";
            dynPar.Add("@SCHEDID", strID);
            return ExecuteSelect<int>(sql, (conn, query) =>
            {
                return conn.Query<int>(query, dynPar).SingleOrDefault();
            });
        }
        public int CountRessourceGroupsForSchedules()
        {
            // Counts the link rows across all schedules.
            string sql = "SELECT COUNT(*) FROM SCHEDRESGRPIDS";
            return ExecuteSelect<int>(sql, (conn, query) =>
            {
                return conn.Query<int>(query).SingleOrDefault();
            });
        }
        public bool DeleteAllRessourceGroupsFromSchedule(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@SCHEDID", strID);
            return ExecuteChange("DELETE FROM SCHEDRESGRPIDS WHERE SCHEDID = @SCHEDID", dynPar);
        }
        /// <summary>
        /// Removes the link for this group from every schedule, not just one.
        /// </summary>
        public bool DeleteRessourceGroupForScheduler(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@RESGRPID", strID);
            return ExecuteChange("DELETE FROM SCHEDRESGRPIDS WHERE RESGRPID = @RESGRPID", dynPar);
        }
        /// <summary>
        /// Removes the link only where both the schedule id and the group id match.
        /// </summary>
        public bool DeleteRessourceGroupFromSchedule(string strSCHEDID, string strRESGRPID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@SCHEDID", strSCHEDID);
            dynPar.Add("@RESGRPID", strRESGRPID);
            return ExecuteChange("DELETE FROM SCHEDRESGRPIDS WHERE SCHEDID = @SCHEDID AND RESGRPID = @RESGRPID", dynPar);
        }
        public bool InsertRessourceGroupForSchedule(string strSCHEDID, string strRESGRPID, int intTRANSFER)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string sql = "INSERT INTO SCHEDRESGRPIDS (";
            sql = sql + "SCHEDRESGRPID,";
            sql = sql + "SCHEDID,";
            sql = sql + "RESGRPID,";
            sql = sql + "TRANSFER";
            sql = sql + ") VALUES (@SCHEDRESGRPID, @SCHEDID, @RESGRPID,@TRANSFER)";
            // Each link row gets a new GUID string as its own key, so inserting the same schedule
            // and group pair twice adds two rows.
            dynPar.Add("@SCHEDRESGRPID", Guid.NewGuid().ToString());
            dynPar.Add("@SCHEDID", strSCHEDID);
            dynPar.Add("@RESGRPID", strRESGRPID);
            dynPar.Add("@TRANSFER", intTRANSFER);
            return ExecuteChange(sql, dynPar);
        }
    }
}
