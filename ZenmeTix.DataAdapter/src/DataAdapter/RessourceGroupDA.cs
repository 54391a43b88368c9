using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using Dapper;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// Data access for the RessourceGroups table. Insert and update stamp MODUSER from the active
    /// user and MODDATE with today's date.
    /// </summary>
    public class RessourceGroupDA : BaseDA
    {
        private RessourceGroupBE _ressourceGroupBE;

        /// <summary>
        /// Constructor
        /// </summary>
        public RessourceGroupDA()
        {
            // The field is always null at this point, so a new entity is always created.
            if (this._ressourceGroupBE == null)
            {
                this._ressourceGroupBE = new RessourceGroupBE();
            }
        }

        /// <summary>
        /// Gets All RessourceGroups from the Database
        /// </summary>
        /// <returns>A list (of RessourceGroupBE) containing all RessourceGroups</returns>
        public List<RessourceGroupBE> LoadAll()
        {
            string strSQL = "SELECT * FROM RessourceGroups";

            return ExecuteSelect<List<RessourceGroupBE>>(strSQL, (conn, sql) => conn.Query<RessourceGroupBE>(sql).ToList());
        }

        /// <summary>
        /// Gets All RessourceGroups from the Database
        /// </summary>
        /// <returns>A table containing all RessourceGroups</returns>
        public DataTable LoadAllAsTable()
        {
            string strSql = "SELECT * FROM RessourceGroups";

            // A null parameter set means the statement runs without parameters.
            return ExecuteSelectTable(strSql, null);
        }

        /// <summary>
        /// Gets an Record from the Database table RESSOURCEGROUPS by id.
        /// </summary>
        /// <param name="strRessourceGroupID">The id of the RessourceGroup</param>
        /// <returns>An instance of RessourceGroupBE</returns>
        public RessourceGroupBE LoadRessourceGroupByID(string strRessourceGroupID)
        {
            string strSQL = "SELECT * FROM RessourceGroups WHERE RESGRPID = @RESGRPID";
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@RESGRPID", strRessourceGroupID);

            // RESGRPID is expected to be unique; only the first match is returned, and null when
            // there is none.
            List<RessourceGroupBE> result = ExecuteSelect<List<RessourceGroupBE>>(strSQL, (conn, sql) => conn.Query<RessourceGroupBE>(sql, dynPar).ToList());
            
            if (result.Count > 0)
            {
                return result[0];
            }
            return null;
        }

        /// <summary>
        /// Gets the number of all RessourceGroups
        /// </summary>
        /// <returns>Value of all RessourceGroups</returns>
        public int CountRessourceGroups()
        {
            string strSQL = "SELECT COUNT(RESGRPID) FROM RESSOURCEGROUPS";            
            
            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Updates RessourceGroup
        /// </summary>
        /// <param name="ressourceGroupBE">BusinessEntity of RessourceGroup</param>
        /// <returns>boolean if execution was successfull</returns>
        public bool UpdateRessourceGroup(RessourceGroupBE ressourceGroupBE)
        {
            DynamicParameters dynPar = new DynamicParameters();

            string strSQL = "UPDATE RessourceGroups SET ";
            strSQL += "RESGRPID = @RESGRPID,";
            strSQL += "GROUPNAME = @GROUPNAME,";
            strSQL += "CREDATE = @CREDATE,";
            strSQL += "CREUSER = @CREUSER,";
            strSQL += "MODDATE = @MODDATE,";
            strSQL += "MODUSER = @MODUSER,";
            strSQL += "NOTE = @NOTE,";
            strSQL += "TRANSFER = @TRANSFER";
            // Rows are matched by RESGRPID, so the id itself cannot be changed through this
            // method. CREDATE and CREUSER are written back from the entity, so they must still
            // hold the original values.
            strSQL += " WHERE RESGRPID = @RESGRPID";

            dynPar.Add("@RESGRPID", ressourceGroupBE.RESGRPID);
            dynPar = AddParameters(dynPar, ressourceGroupBE);

            return ExecuteChange(strSQL, dynPar);
        }

        /// <summary>
        /// Inserts a new record in RESSOURCEGROUPS
        /// </summary>
        /// <param name="ressourceGroupBE">BusinessEntity of RessourceGroup</param>
        /// <returns>id of the new record, or null if execution failed</returns>
        public string InsertRessourceGroup(RessourceGroupBE ressourceGroupBE)
        {
            // A caller-supplied id is kept; only a null or empty one gets a new GUID.
            string strId;
            // Generate ID
            if (string.IsNullOrEmpty(ressourceGroupBE.RESGRPID))
            {
                strId = Guid.NewGuid().ToString();
            }
            else
            {
                strId = ressourceGroupBE.RESGRPID;
            }
            // Creation fields are set on the caller's entity, so the caller sees the stamped
            // values afterwards.
            ressourceGroupBE.CREDATE = DateTime.Now;
            ressourceGroupBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
          
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "INSERT INTO RessourceGroups (";
            strSQL += "RESGRPID,";
            strSQL += "GROUPNAME,";
            strSQL += "CREDATE,";
            strSQL += "CREUSER,";
            strSQL += "MODDATE,";
            strSQL += "MODUSER,";
            strSQL += "NOTE,";
            strSQL += "TRANSFER";
            strSQL += ") VALUES (@RESGRPID, @GROUPNAME, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @TRANSFER)";

            dynPar.Add("@RESGRPID", strId);
            dynPar = AddParameters(dynPar, ressourceGroupBE);

            // Returns the id used so callers that passed none learn the generated GUID; null means
            // the insert failed.
            if (ExecuteChange(strSQL, dynPar))
            {
                return strId;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes a RessourceGroupBE with the given ID
        /// </summary>
        /// <param name="strID">Id of the RessourceGroup</param>
        /// <returns>boolean if execution was successfull</returns>
        public bool DeleteRessourceGroup(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "DELETE FROM RessourceGroups WHERE RESGRPID = @RESGRPID";
            dynPar.Add("@RESGRPID", strID);

            return ExecuteChange(strSQL, dynPar);
        }

        /// <summary>
        /// Inserts the default RessourceGroup
        /// </summary>
        /// <returns>id of the new record</returns>
        public string InsertDefaultGroup()
        {
            // Business entity for inserting the new record
            RessourceGroupBE ressourceGroupBE = new RessourceGroupBE();
            // Generate id for the new record
            string strID = Guid.NewGuid().ToString();

            ressourceGroupBE.CREDATE = DateTime.Now;
            ressourceGroupBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
            // Fixed German name for the default group; NOTE stays null.
            ressourceGroupBE.GROUPNAME = "Standard Ressourcengruppe";
            ressourceGroupBE.TRANSFER = 0;

            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "INSERT INTO RessourceGroups (";
            strSQL += "RESGRPID,";
            strSQL += "GROUPNAME,";
            strSQL += "CREDATE,";
            strSQL += "CREUSER,";
            strSQL += "MODDATE,";
            strSQL += "MODUSER,";
            strSQL += "NOTE,";
            strSQL += "TRANSFER";
            strSQL += ") VALUES (@RESGRPID, @GROUPNAME, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @TRANSFER)";

            dynPar.Add("@RESGRPID", strID);
            dynPar = AddParameters(dynPar, ressourceGroupBE);

            if (ExecuteChange(strSQL, dynPar))
            {
                return strID;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adds parameters for insert, update
        /// </summary>        
        /// <returns>DynamicParameters instance</returns>
        private DynamicParameters AddParameters(DynamicParameters dynPar, RessourceGroupBE ressourceGroupBE)
        {
            dynPar.Add("@GROUPNAME", ressourceGroupBE.GROUPNAME);
            dynPar.Add("@CREDATE", ressourceGroupBE.CREDATE);
            dynPar.Add("@CREUSER", ressourceGroupBE.CREUSER);
            // DateTime.Today drops the time of day, unlike CREDATE, which is set from
            // DateTime.Now. A row changed at 14:30 on a day gets MODDATE at 00:00 of that day.
            dynPar.Add("@MODDATE", DateTime.Today);
            // Reads the active user on every insert and update; this fails if no user is set.
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@NOTE", ressourceGroupBE.NOTE);
            dynPar.Add("@TRANSFER", ressourceGroupBE.TRANSFER);

            return dynPar;
        }
    }
}
