using Dapper;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.BusinessEntities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// Business-Logik für die Entität RESGRPRESSOURCEIDS.
    /// </summary>
    public class ResGrpRessourceIdDA : BaseDA
    {
        #region CRUD

        #region LOAD

        /// <summary>
        /// Lädt Ressourcen einer Ressourcengruppe per strRessourceGroupScheduleID
        /// </summary>
        /// <param name="strRessourceGroupScheduleID">RessourceGroupScheduleID nachdem gesucht wird</param>
        /// <returns></returns>
        public List<RessourceBE> LoadAllRessourcesForRessourceGroup(string strRessourceGroupScheduleID)
        {
            // A resource linked to the same group more than once is returned only once because of
            // DISTINCT.
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL;
            // Only resources that still exist in RESSOURCES appear, because of the inner join.
            // Links to deleted resources are silently skipped.
            strSQL = "SELECT DISTINCT R.* FROM RESGRPRESSOURCEIDS";
            strSQL += " INNER JOIN RESSOURCES R ON(RESGRPRESSOURCEIDS.RESID = R.RESID) WHERE RESGRPRESSOURCEIDS.RESGRPID = @RESGRPID";
            dynPar.Add("@RESGRPID", strRessourceGroupScheduleID);
            return ExecuteSelect(strSQL, (conn, sql) => conn.Query<RessourceBE>(sql, dynPar).ToList());            
        }

        #endregion

        #region D-E-L-E-T-E

        /// <summary>
        /// Zählt alle Zuordnungen von Ressourcen zu Ressourcengruppen.
        /// </summary>
        /// <returns>Anzahl der Einträge als Integer.</returns>
        public int CountResGrpRessources()
        {
            string strSQL;
            strSQL = "SELECT COUNT(*) FROM RESGRPRESSOURCEIDS";
            // SingleOrDefault yields 0 if no row comes back. COUNT(*) on an empty table also
            // yields 0.
            return ExecuteSelect(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());          
        }

        /// <summary>
        /// Löscht alle Ressourcen einer Ressourcengruppe.
        /// </summary>
        /// <returns>True wenn erfolgreich, False wenn NICHT erfolgreich</returns>
        public bool DeleteAllRessourcesFromGroup(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL;
            strSQL = "DELETE FROM RESGRPRESSOURCEIDS WHERE RESGRPID = @RESGRPID";
            dynPar.Add("@RESGRPID", strID);
            return ExecuteChange(strSQL, dynPar);         
        }

        /// <summary>
        /// Entfernt eine Ressource aus allen Ressourcengruppen
        /// </summary>
        /// <param name="strID">ID der Ressource</param>
        /// <returns>True wenn erfolgreich, False wenn NICHT erfolgreich</returns>
        public bool DeleteRessourcesOfRessouceGroup(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL;
            strSQL = "DELETE FROM RESGRPRESSOURCEIDS WHERE RESID = @RESID";
            dynPar.Add("@RESID", strID);
            return ExecuteChange(strSQL, dynPar);         
        }
        #endregion

        #region I-N-S-E-R-T

        /// <summary>
        /// Erstellt einen neuen Eintrag RESGRPRESSOURCEIDS.
        /// </summary>
        /// <returns>True wenn erfolgreich, False wenn NICHT erfolgreich</returns>
        public bool InsertRessourceForGroup(string strRESGRPID, string strRESID, int intTRANSFER)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL;
            strSQL = "INSERT INTO RESGRPRESSOURCEIDS (";
            strSQL += "RESGRPRESID,";
            strSQL += "RESGRPID,";
            strSQL += "RESID,";
            strSQL += "TRANSFER";
            strSQL += ") VALUES (@RESGRPRESID, @RESGRPID, @RESID, @TRANSFER)";
            // The link's own key is always a new GUID string, so callers cannot choose it.
            dynPar.Add("@RESGRPRESID", Guid.NewGuid().ToString());
            dynPar.Add("@RESGRPID", strRESGRPID);
            dynPar.Add("@RESID", strRESID);
            dynPar.Add("@TRANSFER", intTRANSFER);
            return ExecuteChange(strSQL, dynPar);            
        }
        #endregion

        #endregion
    }
}
