/*
 * Loads and stores rows of the Schedule table through the BaseDA helpers, keeping each schedule's
 * ScheduleSettingsBE as a JSON string in the SETTINGS column. Reads return ScheduleBE lists or,
 * for printing, DataTables, and only LoadScheduleByID turns the JSON back into SETTINGSBE. Inserts
 * and updates share AddParameters, which serialises SETTINGSBE and stamps the modification date
 * and the active user's ID. The insert methods also set the creation fields and choose the key.
 * Write methods report the bool from ExecuteChange, or return the new ID, with null on failure.
 */
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.BusinessEntities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZenmeTix.DataAdapter
{
    public class ScheduleDA : BaseDA
    {
        private RessourceGroupBE _ressourceGroupBE;

        public ScheduleDA()
        {
            if (_ressourceGroupBE == null)
            {
                _ressourceGroupBE = new RessourceGroupBE();
            }
        }

        /// <summary>
        /// Returns entities straight from the query, so SETTINGSBE is not filled from the JSON
        /// here.
        /// </summary>
        public List<ScheduleBE> LoadAll()
        {
            string sql = "SELECT * FROM Schedule";
            return ExecuteSelect<List<ScheduleBE>>(sql, (conn, query) =>
            {
                return conn.Query<ScheduleBE>(query).ToList();
            });
        }

        public DataTable LoadAllForPrint()
        {
            string sql = "SELECT * FROM Schedule";
            return ExecuteSelectTable(sql, null);
        }

        /// <summary>
        /// strFilter is appended after the table name as it stands, so it must bring its own WHERE
        /// or ORDER BY clause; an empty string returns the whole table.
        /// </summary>
        public DataTable LoadScheduleByIDForPrint(string strFilter)
        {
            string sql = "SELECT * FROM Schedule " + strFilter;
            return ExecuteSelectTable(sql, null);
        }

        public ScheduleBE LoadScheduleByID(string strScheduleID)
        {
            string sql = "SELECT * FROM Schedule WHERE SCHEDID = @SCHEDID";
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@SCHEDID", strScheduleID);
            var retVal = ExecuteSelect<List<ScheduleBE>>(sql, (conn, query) =>
            {
                return conn.Query<ScheduleBE>(query, dynPar).ToList();
            });
            // Only the first matching row is used, and its settings are deserialised before it is
            // returned; no match gives null.
            if (retVal.Count > 0)
            {
                retVal[0] = FillSettings(retVal[0]);
                return retVal[0];
            }
            return null;
        }

        public int CountSchedules()
        {
            string sql = "SELECT COUNT(SCHEDID) FROM SCHEDULE";
            return ExecuteSelect<int>(sql, (conn, query) =>
            {
                return conn.Query<int>(query).SingleOrDefault();
            });
        }

        /// <summary>
        /// Every column is rewritten from the entity, so CREDATE and CREUSER must still hold their
        /// loaded values; SCHEDID is set to itself and serves only as the key.
        /// </summary>
        public bool UpdateSchedule(ScheduleBE scheduleBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string sql = "UPDATE Schedule SET ";
            sql = sql + "SCHEDID = @SCHEDID,";
            sql = sql + "NAME = @NAME,";
            sql = sql + "DESCRIPTION = @DESCRIPTION,";
            sql = sql + "CREDATE = @CREDATE,";
            sql = sql + "CREUSER = @CREUSER,";
            sql = sql + "MODDATE = @MODDATE,";
            sql = sql + "MODUSER = @MODUSER,";
            sql = sql + "NOTE = @NOTE,";
            sql = sql + "SETTINGS = @SETTINGS,";
            sql = sql + "TRANSFER = @TRANSFER";
            sql = sql + " WHERE SCHEDID = @SCHEDID";
            dynPar.Add("@SCHEDID", scheduleBE.SCHEDID);
            // SCHEDID is added first because AddParameters fills every other placeholder but not
            // this one.
            dynPar = AddParameters(dynPar, scheduleBE);
            return ExecuteChange(sql, dynPar);
        }

        public string InsertSchedule(ScheduleBE scheduleBE)
        {
            // A SCHEDID supplied by the caller is kept, while a null or empty one is replaced by a
            // new GUID, which is also written back into the entity.
            string strID = string.IsNullOrEmpty(scheduleBE.SCHEDID) ? Guid.NewGuid().ToString() : scheduleBE.SCHEDID;
            scheduleBE.SCHEDID = strID;
            // The creation fields are always overwritten with the current time and the active
            // user, whatever the caller set.
            scheduleBE.CREDATE = DateTime.Now;
            scheduleBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
            DynamicParameters dynPar = new DynamicParameters();
            string sql = "INSERT INTO Schedule (";
            sql = sql + "SCHEDID,";
            sql = sql + "NAME,";
            sql = sql + "DESCRIPTION,";
            sql = sql + "CREDATE,";
            sql = sql + "CREUSER,";
            sql = sql + "MODDATE,";
            sql = sql + "MODUSER,";
            sql = sql + "NOTE,";
            sql = sql + "SETTINGS,";
            sql = sql + "TRANSFER";
            sql = sql + ") VALUES (@SCHEDID,@NAME,@DESCRIPTION,@CREDATE,@CREUSER,@MODDATE,@MODUSER,@NOTE,@SETTINGS,@TRANSFER)";
            dynPar.Add("@SCHEDID", strID);
            dynPar = AddParameters(dynPar, scheduleBE);
            if (ExecuteChange(sql, dynPar))
            {
                return strID;
            }
            return null;
        }

        /// <summary>
        /// Builds a schedule with a fresh GUID, the fixed name shown, TRANSFER 0 and default
        /// settings, then inserts it with the same statement as InsertSchedule.
        /// </summary>
        public string InsertDefaultSchedule()
        {
            ScheduleBE scheduleBE = new ScheduleBE();
            string strSCHEDID = Guid.NewGuid().ToString();
            scheduleBE.SCHEDID = strSCHEDID;
            scheduleBE.CREDATE = DateTime.Now;
            scheduleBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
            scheduleBE.NAME = "Standardplanung";
            scheduleBE.TRANSFER = 0;
            // With a new settings object, SETTINGS stores the default object's JSON instead of the
            // JSON text null.
            scheduleBE.SETTINGSBE = new ScheduleSettingsBE();
            DynamicParameters dynPar = new DynamicParameters();
            string sql = "INSERT INTO Schedule (";
            sql = sql + "SCHEDID,";
            sql = sql + "NAME,";
            sql = sql + "DESCRIPTION,";
            sql = sql + "CREDATE,";
            sql = sql + "CREUSER,";
            sql = sql + "MODDATE,";
            sql = sql + "MODUSER,";
            sql = sql + "NOTE,";
            sql = sql + "SETTINGS,";
            sql = sql + "TRANSFER";
            sql = sql + ") VALUES (@SCHEDID,@NAME,@DESCRIPTION,@CREDATE,@CREUSER,@MODDATE,@MODUSER,@NOTE,@SETTINGS,@TRANSFER)";
            dynPar.Add("@SCHEDID", scheduleBE.SCHEDID);
            dynPar = AddParameters(dynPar, scheduleBE);
            if (ExecuteChange(sql, dynPar))
            {
                return strSCHEDID;
            }
            return null;
        }

        public bool DeleteSchedule(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@SCHEDID", strID);
            return ExecuteChange("DELETE FROM Schedule WHERE SCHEDID = @SCHEDID", dynPar);
        }

        /// <summary>
        /// Shared by insert and update: MODDATE takes DateTime.Today, the date without the time,
        /// and MODUSER always comes from the active user, not from the entity.
        /// </summary>
        private DynamicParameters AddParameters(DynamicParameters dynPar, ScheduleBE scheduleBE)
        {
            dynPar.Add("@NAME", scheduleBE.NAME);
            dynPar.Add("@DESCRIPTION", scheduleBE.DESCRIPTION);
            dynPar.Add("@CREDATE", scheduleBE.CREDATE);
            dynPar.Add("@CREUSER", scheduleBE.CREUSER);
            dynPar.Add("@MODDATE", DateTime.Today);
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@NOTE", scheduleBE.NOTE);
            dynPar.Add("@SETTINGS", SaveSettings(scheduleBE.SETTINGSBE));
            dynPar.Add("@TRANSFER", scheduleBE.TRANSFER);
            return dynPar;
        }

        /// <summary>
        /// A null settings object serialises to the JSON text null.
        /// </summary>
        private string SaveSettings(ScheduleSettingsBE settings)
        {
            return JsonConvert.SerializeObject(settings);
        }

        /// <summary>
        /// Leaves SETTINGSBE as it was when SETTINGS is null or empty, and also when the JSON
        /// cannot be parsed, because any exception is caught and dropped; the same entity is
        /// returned in every case.
        /// </summary>
        private ScheduleBE FillSettings(ScheduleBE scheduleBE)
        {
            try
            {
                if (scheduleBE.SETTINGS?.Length > 0)
                {
                    scheduleBE.SETTINGSBE = JsonConvert.DeserializeObject<ScheduleSettingsBE>(scheduleBE.SETTINGS);
                }
            }
            catch { }
            return scheduleBE;
        }
    }
}
