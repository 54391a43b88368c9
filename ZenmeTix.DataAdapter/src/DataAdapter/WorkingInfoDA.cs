/*
 * Reads and writes rows of the WORKINGINFOS table through BaseDA's ExecuteSelect and
 * ExecuteChange. The loads scope rows by AREA: 0 for global rows, 1 together with SCHEDID for a
 * schedule, and 2 together with RESID for a resource. The WORKINGTIMES column holds a
 * WorkingTimesSettingsBE as JSON. Every load deserializes it through FillEnhancedFields and
 * FillSettings, and AddParameters serializes it back on each insert and update. The SETTINGS
 * column, by contrast, is passed through as plain text, and MODUSER always comes from the shared
 * ActiveUserBE.Create user.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ZenmeTix.BusinessEntities;
using Dapper;
using System.Linq;
using Newtonsoft.Json;

namespace ZenmeTix.DataAdapter
{
    public class WorkingInfoDA : BaseDA
    {
        private WorkingInfoBE _workingAndEventsInfoBE = new WorkingInfoBE();

        public WorkingInfoDA()
        {
            if (_workingAndEventsInfoBE == null) { _workingAndEventsInfoBE = new WorkingInfoBE(); }
        }

        #region SELECT

        /// <summary>
        /// Load all WorkingInfo stuff
        /// </summary>
        public List<WorkingInfoBE> LoadAllWorkingInfo()
        {
            // Returns rows of every area, each with its WORKINGTIMES JSON turned into
            // WorkingTimesSettings.
            string cmd = "SELECT * FROM WORKINGINFOS";
            List<WorkingInfoBE> resultList = ExecuteSelect(cmd, (conn, sql) => conn.Query<WorkingInfoBE>(sql).ToList());
            resultList = FillEnhancedFields(resultList);
            return resultList;
        }
        /// <summary>
        /// Load global WorkingInfo stuff
        /// </summary>
        public List<WorkingInfoBE> LoadGlobalWorkingInfo()
        {
            // Only AREA 0 is read, with no schedule or resource filter.
            string cmd = "SELECT * FROM WORKINGINFOS WHERE AREA = 0";
            List<WorkingInfoBE> resultList = ExecuteSelect(cmd, (conn, sql) => conn.Query<WorkingInfoBE>(sql).ToList());
            resultList = FillEnhancedFields(resultList);
            return resultList;
        }
        /// <summary>
        /// Load WorkingInfo stuff of a schedule
        /// </summary>
        public List<WorkingInfoBE> LoadWorkingInfoForSchedule(string strScheduleID)
        {
            // Both conditions must hold, so a row with this SCHEDID but an AREA other than 1 is
            // not returned.
            string cmd = "SELECT * FROM WORKINGINFOS WHERE SCHEDID = @SCHEDID AND AREA = 1";
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@SCHEDID", strScheduleID);
            List<WorkingInfoBE> resultList = ExecuteSelect(cmd, (conn, sql) => conn.Query<WorkingInfoBE>(sql, dynPar).ToList());

            resultList = FillEnhancedFields(resultList);
            return resultList;
        }
        /// <summary>
        /// Load WorkingInfo stuff of a ressource
        /// </summary>
        public List<WorkingInfoBE> LoadWorkingInfoForRessource(string strRessourceID)
        {
            // Both conditions must hold, so a row with this RESID but an AREA other than 2 is not
            // returned.
            string cmd = "SELECT * FROM WORKINGINFOS WHERE RESID = @RESID AND AREA = 2";
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@RESID", strRessourceID);
            List<WorkingInfoBE> resultList = ExecuteSelect(cmd, (conn, sql) => conn.Query<WorkingInfoBE>(sql, dynPar).ToList());

            resultList = FillEnhancedFields(resultList);
            return resultList;
        }

        #endregion

        #region UPDATE, INSERT, DELETE
        /// <summary>
        /// Update RessourceWorkingInfo
        /// </summary>
        public bool UpdateRessourceWorkingInfo(WorkingInfoBE ressourceWorkingInfoBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            // Every column is written, including CREDATE and CREUSER taken from the object, so the
            // object must still carry its original creation values.
            string cmd = "UPDATE WORKINGINFOS SET ";
            cmd += "WIID = @WIID,";
            cmd += "RESID = @RESID,";
            cmd += "RESGRPID = @RESGRPID,";
            cmd += "SCHEDID = @SCHEDID,";
            cmd += "AREA = @AREA,";
            cmd += "TEXT = @TEXT,";
            cmd += "INFOTYPE = @INFOTYPE,";
            cmd += "WORKINGTIMES = @WORKINGTIMES,";
            cmd += "CREDATE = @CREDATE,";
            cmd += "CREUSER = @CREUSER,";
            cmd += "MODDATE = @MODDATE,";
            cmd += "MODUSER = @MODUSER,";
            cmd += "SETTINGS = @SETTINGS,";
            cmd += "NOTE = @NOTE,";
            cmd += "TRANSFER = @TRANSFER";
            cmd += " WHERE WIID = @WIID";

            // AddParameters does not add the key, so it is added here; the same value serves both
            // the SET list and the WHERE clause.
            dynPar.Add("@WIID", ressourceWorkingInfoBE.WIID);
            dynPar = AddParameters(dynPar, ressourceWorkingInfoBE);

            return ExecuteChange(cmd, dynPar);
        }

        /// <summary>
        /// Insert RessourceWorkingInfo
        /// </summary>
        public bool InsertRessourceWorkingInfo(WorkingInfoBE ressourceWorkingInfoBE)
        {
            string strNewID;
            // A WIID supplied by the caller is kept; otherwise a new GUID string becomes the key.
            if (string.IsNullOrEmpty(ressourceWorkingInfoBE.WIID))
            {
                strNewID = System.Guid.NewGuid().ToString();
            }
            else
            {
                strNewID = ressourceWorkingInfoBE.WIID;
            }
            DynamicParameters dynPar = new DynamicParameters();
            string cmd = "INSERT INTO WORKINGINFOS (";
            cmd += "WIID,";
            cmd += "RESID,";
            cmd += "RESGRPID,";
            cmd += "SCHEDID,";
            cmd += "AREA,";
            cmd += "TEXT,";
            cmd += "INFOTYPE,";
            cmd += "WORKINGTIMES,";
            cmd += "CREDATE,";
            cmd += "CREUSER,";
            cmd += "MODDATE,";
            cmd += "MODUSER,";
            cmd += "SETTINGS,";
            cmd += "NOTE,";
            cmd += "TRANSFER";
            cmd += ") VALUES (@WIID, @RESID, @RESGRPID, @SCHEDID, @AREA, @TEXT, @INFOTYPE, @WORKINGTIMES, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @SETTINGS, @NOTE, @TRANSFER)";

            // These values are set before AddParameters reads the object, so the stamped creation
            // values are the ones saved. The method returns only a bool, so a caller finds a newly
            // made id in the object's WIID.
            ressourceWorkingInfoBE.WIID = strNewID;
            ressourceWorkingInfoBE.CREDATE = DateTime.Today;
            ressourceWorkingInfoBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;

            dynPar.Add("@WIID", strNewID);
            dynPar = AddParameters(dynPar, ressourceWorkingInfoBE);

            return ExecuteChange(cmd, dynPar);
        }

        /// <summary>
        /// Remove GlobalWorkingInfos
        /// </summary>
        /// <param name="intArea">Area of the working infos</param>
        /// <param name="intInfoType">Type of the working infos</param>
        public bool DeleteGlobalWorkingInfo(int intArea, int intInfoType)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@AREA", intArea);
            dynPar.Add("@INFOTYPE", intInfoType);
            // Removes every row with this area and type across all schedules and resources; for
            // example, area 1 with type 2 clears those rows for every schedule at once.
            string cmd = "DELETE FROM WORKINGINFOS WHERE " +
                " AREA = @AREA AND INFOTYPE = @INFOTYPE";
            return ExecuteChange(cmd, dynPar);
        }

        /// <summary>
        /// Remove a RessourceWorkingInfo
        /// </summary>
        /// <param name="strID">ID of the working info</param>
        public bool DeleteRessourceWorkingInfo(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@WIID", strID);
            // Removes at most the one row whose key is given.
            string cmd = "DELETE FROM WORKINGINFOS WHERE WIID = @WIID";
            return ExecuteChange(cmd, dynPar);
        }

        /// <summary>
        /// Remove the WorkingInfos of a Schedule
        /// </summary>
        /// <param name="strID">ID of the schedule</param>
        public bool DeleteWorkingInfoOfSchedule(string strID, int intInfoType)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@SCHEDID", strID);
            dynPar.Add("@INFOTYPE", intInfoType);
            // There is no AREA condition, so rows of any area that carry this schedule id and type
            // are removed.
            string cmd = "DELETE FROM WORKINGINFOS WHERE SCHEDID = @SCHEDID AND INFOTYPE = @INFOTYPE";
            return ExecuteChange(cmd, dynPar);
        }
        /// <summary>
        /// Remove the WorkingInfos of a Ressource
        /// </summary>
        /// <param name="strID">ID of the ressource</param>
        public bool DeleteRessourceWorkingInfoOfRessource(string strID, int intInfoType)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@RESID", strID);
            dynPar.Add("@INFOTYPE", intInfoType);
            // There is no AREA condition, so rows of any area that carry this resource id and type
            // are removed.
            string cmd = "DELETE FROM WORKINGINFOS WHERE RESID = @RESID AND INFOTYPE = @INFOTYPE";
            return ExecuteChange(cmd, dynPar);
        }
        #endregion

        #region PARAMETER

        /// <summary>
        /// Adds every column value except WIID, which each caller adds itself. MODDATE and MODUSER
        /// come from the clock and the active user, not from the object.
        /// </summary>
        private DynamicParameters AddParameters(DynamicParameters dynPar, WorkingInfoBE workingInfoBE)
        {
            dynPar.Add("@RESID", workingInfoBE.RESID);
            dynPar.Add("@RESGRPID", workingInfoBE.RESGRPID);
            dynPar.Add("@SCHEDID", workingInfoBE.SCHEDID);
            dynPar.Add("@AREA", workingInfoBE.AREA);
            dynPar.Add("@TEXT", workingInfoBE.TEXT);
            dynPar.Add("@INFOTYPE", workingInfoBE.INFOTYPE);
            // The column is rebuilt from WorkingTimesSettings each time; a null settings object is
            // written as the text "null".
            dynPar.Add("@WORKINGTIMES", SaveSettings(workingInfoBE.WorkingTimesSettings));
            dynPar.Add("@CREDATE", workingInfoBE.CREDATE);
            dynPar.Add("@CREUSER", workingInfoBE.CREUSER);
            dynPar.Add("@MODDATE", DateTime.Today);
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            // SETTINGS is stored exactly as the object holds it, with no JSON conversion.
            dynPar.Add("@SETTINGS", workingInfoBE.SETTINGS);
            dynPar.Add("@NOTE", workingInfoBE.NOTE);
            dynPar.Add("@TRANSFER", workingInfoBE.TRANSFER);
            return dynPar;
        }
        #endregion

        #region Enhanced Fields

        /// <summary>
        /// Each slot is reassigned the result of FillSettings, which is the same object. A null
        /// list throws at Count and is caught, so null is returned unchanged.
        /// </summary>
        private List<WorkingInfoBE> FillEnhancedFields(List<WorkingInfoBE> resultList)
        {
            try
            {
                for (int i = 0; i < resultList.Count; i++)
                {
                    resultList[i] = FillSettings(resultList[i]);
                }
            }
            catch { }

            return resultList;
        }
        #endregion

        #region JSON SETTINGS

        private string SaveSettings(WorkingTimesSettingsBE settings)
        {
            // Uses Json.NET default settings.
            return JsonConvert.SerializeObject(settings);
        }

        private WorkingInfoBE FillSettings(WorkingInfoBE workingInfoBE)
        {
            try
            {
                // A null WORKINGTIMES makes the comparison false and is skipped without an
                // exception, as is an empty string. Malformed JSON is caught below, and
                // WorkingTimesSettings keeps its prior value.
                if (workingInfoBE.WORKINGTIMES?.Length > 0)
                {
                    workingInfoBE.WorkingTimesSettings = JsonConvert.DeserializeObject<WorkingTimesSettingsBE>(workingInfoBE.WORKINGTIMES);
                }
            }
            catch
            {
                // In the case that we have a corrupt file we keep the default configuration
            }

            return workingInfoBE;
        }
        #endregion
    }
}
