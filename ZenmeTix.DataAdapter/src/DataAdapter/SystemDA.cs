/*
 * Reads and writes the single SYSTEM row with SYSID '1', which holds a database version number, a
 * transfer flag and a JSON-serialized settings text. Each method runs one fixed SQL statement
 * through the base class helpers ExecuteSelect or ExecuteChange. Settings travel as JSON in both
 * directions: SaveSettings turns a SystemSettingsBE into text for the SETTINGS column.
 * LoadGlobalSettings hands the stored text to FillSettings, which replaces the cached
 * _systemSettingsBE field that is then returned.
 */
using System.Linq;
using Dapper;
using Newtonsoft.Json;
using ZenmeTix.BusinessEntities;
using FirebirdSql.Data.FirebirdClient;

namespace ZenmeTix.DataAdapter
{
    public class SystemDA : BaseDA
    {
        #region "Constructor"
        /// <summary>
        /// Cached settings object returned by LoadGlobalSettings. It starts as a default instance
        /// and is replaced only when FillSettings parses non-empty JSON, so a later load with a
        /// null or unreadable SETTINGS value returns whatever an earlier call left here.
        /// </summary>
        private SystemSettingsBE _systemSettingsBE = new SystemSettingsBE();
        #endregion
        #region "Public Functions"
        public int LoadDBVersion()
        {
            string strSQL = "SELECT DBVERSION FROM SYSTEM WHERE SYSID = '1'";
                return ExecuteSelect(strSQL, (conn, sql) =>
            {
                // SingleOrDefault yields 0 when no row has SYSID '1' and throws if more than one
                // row matches.
                return conn.Query<int>(sql).SingleOrDefault();
            });
        }
        public int LoadTransferFlag()
        {
            string strSQL = "SELECT TRANSFER FROM SYSTEM WHERE SYSID = '1'";
            return ExecuteSelect(strSQL, (conn, sql) =>
            {
                return conn.Query<int>(sql).SingleOrDefault();
            });
        }

        public int LoadUCCount()
        {
            return GetUCCount();
        }
        public bool UpdateDBVersion(int version)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE SYSTEM SET ";
            strSQL += "DBVERSION = @DBVERSION";
            strSQL += " WHERE SYSID = '1'";
            dynPar.Add("@DBVERSION", version);
            return ExecuteChange(strSQL, dynPar);
        }
        /// <summary>
        /// Writes the flag and the serialized settings in one UPDATE, so both columns change
        /// together.
        /// </summary>
        public bool UpdateTransfer(int intTransfer, SystemSettingsBE systemSettingsBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE SYSTEM SET ";
            strSQL += "TRANSFER = @TRANSFER, SETTINGS = @SETTINGS";
            strSQL += " WHERE SYSID = '1'";
            dynPar.Add("@TRANSFER", intTransfer);
            dynPar.Add("@SETTINGS", SaveSettings(systemSettingsBE));
            return ExecuteChange(strSQL, dynPar);

        }
        public bool UpdateTransferFlag(int intTransfer)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE SYSTEM SET ";
            strSQL += "TRANSFER = @TRANSFER";
            strSQL += " WHERE SYSID = '1'";
            dynPar.Add("@TRANSFER", intTransfer);
            return ExecuteChange(strSQL, dynPar);

        }

        public SystemSettingsBE LoadGlobalSettings()
        {
            string strSettings = "";
            string strSQL = "SELECT SETTINGS FROM SYSTEM WHERE SYSID = '1'";
            strSettings = ExecuteSelect(strSQL, (conn, sql) =>
            {
                return conn.Query<string>(sql).SingleOrDefault();
            });
            // A null column leaves the cached object as it was rather than resetting it to
            // defaults.
            if (strSettings != null)
            {
                FillSettings(strSettings);
            }
            return _systemSettingsBE;
        }
        public bool UpdateGlobalSettings(SystemSettingsBE systemSettingsBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE SYSTEM SET ";
            strSQL += "SETTINGS = @SETTINGS";
            strSQL += " WHERE SYSID = '1'";
            dynPar.Add("@SETTINGS", SaveSettings(systemSettingsBE));
            return ExecuteChange(strSQL, dynPar);
        }

        public string SaveSettings(SystemSettingsBE systemSettingsBE)
        {
            return JsonConvert.SerializeObject(systemSettingsBE);
        }
        public void FillSettings(string settings)
        {
            // Malformed JSON is caught by the empty catch and the previous _systemSettingsBE is
            // kept. The JSON text null deserializes to null and does replace the field.
            try
            {
                // Null and empty strings are both skipped: for null, ?.Length yields null, and
                // null > 0 is false.
                if (settings?.Length > 0)
                {
                    _systemSettingsBE = JsonConvert.DeserializeObject<SystemSettingsBE>(settings);
                }

            }
            catch
            {

            }
        }

        #endregion

    }
}
