/*
 * Reads and writes rows of the RESSETTINGS table through the Dapper helpers of BaseDA, where the
 * RESMAPPINGS column holds a RessourceMapBE serialized as JSON. Loading parses that JSON into
 * RessourceMapping, and every insert or update serializes RessourceMapping again, so changes made
 * only to the RESMAPPINGS string are not the ones written. The row with TYPE = 0 serves as the
 * template; when a schedule asks for settings and has no row, a copy of the template is inserted
 * with TYPE 1. The field _resSettingsBE is shared state: loads replace it, and FillSettings and
 * getDefaultMapping write into it, so it must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dapper;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZenmeTix.Common;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// Data access for the settings rows; an instance keeps the last loaded or updated entity in
    /// _resSettingsBE, so an instance should not be shared between unrelated schedules.
    /// </summary>
    public class ResSettingsDA : BaseDA
    {
        /// <summary>
        /// Supplies the localized default labels that getDefaultMapping assigns; each label is
        /// looked up by a key equal to the name of the mapping property.
        /// </summary>
        ResourceHandler _ressourceHandler = new ResourceHandler(typeof(ZenmeTix.Common.ResourceHandler), "Common.Resources");
        /// <summary>
        /// Entity that FillSettings and getDefaultMapping work on; LoadDefaultResSetting,
        /// LoadResSettingForSchedule and UpdateMappings replace it, and the loads return this same
        /// reference.
        /// </summary>
        ResSettingsBE _resSettingsBE = new ResSettingsBE();

        /// <summary>
        /// Load the default Settings from the database, by the Type
        /// </summary>
        /// <returns>One record with the default Setting</returns>
        public ResSettingsBE LoadDefaultResSetting()
        {
            // TYPE 0 marks the template row; InsertResSetting always writes TYPE 1, so rows
            // created per schedule never match this query.
            string strSQL = "SELECT * FROM RESSETTINGS WHERE TYPE = 0";

            List<ResSettingsBE> result = ExecuteSelect<List<ResSettingsBE>>(strSQL, (conn, sql) => conn.Query<ResSettingsBE>(sql).ToList());            
            // When several template rows exist, only the first one the database returns is used,
            // because the query has no ORDER BY.
            if (result.Count > 0)
            {
                this._resSettingsBE = result[0];
                // Must follow the assignment above, since FillSettings writes into the field and
                // not into a parameter.
                FillSettings(this._resSettingsBE.RESMAPPINGS);
                return this._resSettingsBE;
            }
            // A missing template yields null, which makes InsertOrUpdateResSettingsForScheduler
            // throw when it sets TYPE on the result.
            return null;
        }

        /// <summary>
        /// Load the Settings from the database, by SchedId
        /// Insert the Settings for an Schedule, if it not exists.
        /// </summary>
        /// <param name="strSchedID">The Id of the Schedule</param>
        /// <returns>Found Settings</returns>
        public ResSettingsBE LoadResSettingForSchedule(string strSchedID)
        {
            // A null or empty id skips the loop and returns null without querying. Otherwise each
            // pass selects the schedule's row and the method returns only once one is found. For
            // example, for schedule "A" with no row, the first pass inserts a copy of the template
            // with SCHEDID "A", and the second pass selects and returns it.
            while (string.IsNullOrEmpty(strSchedID) == false)
            {
                DynamicParameters dynPar = new DynamicParameters();
                string strSQL = "SELECT * FROM RESSETTINGS WHERE SCHEDID = @SCHEDID";
                dynPar.Add("@SCHEDID", strSchedID);

                List<ResSettingsBE> result = ExecuteSelect<List<ResSettingsBE>>(strSQL, (conn, sql) => conn.Query<ResSettingsBE>(sql, dynPar).ToList());
                
                if (result.Count > 0)
                {
                    this._resSettingsBE = result[0];
                    FillSettings(this._resSettingsBE.RESMAPPINGS);
                    return this._resSettingsBE;
                }
                else
                {
                    // Only inserts when CountForScheduler reports no row; it also replaces
                    // _resSettingsBE with the template, which the next successful pass overwrites
                    // again.
                    InsertOrUpdateResSettingsForScheduler(strSchedID);
                }
            }
            return null;
        }

        /// <summary>
        /// Counts the Settings records for a specific Schedule in the RESSETTINGS table
        /// </summary>
        /// <param name="strSchedID">The Id of the Schedule</param>
        /// <returns>Value of Count</returns>
        public int CountForScheduler(string strSchedID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "SELECT COUNT(*) FROM RESSETTINGS WHERE SCHEDID = @SCHEDID";
            dynPar.Add("@SCHEDID", strSchedID);

            // COUNT(*) returns exactly one row, so SingleOrDefault yields that count, and 0 when
            // no row matches.
            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql, dynPar).SingleOrDefault());
        }

        /// <summary>
        /// Insert the Settings defaults, if settings for schedule does not exist.
        /// </summary>
        /// <param name="strID">The SchedulerID for which the Settings will be set</param>
        public void InsertOrUpdateResSettingsForScheduler(string strID)
        {
            // The count check means that calling this for a schedule that already has settings
            // changes nothing, despite the "Update" in the name.
            if (CountForScheduler(strID) == 0)
            {
                ResSettingsBE resSettingsBE = new ResSettingsBE();
                // LoadDefaultResSetting returns the _resSettingsBE field itself, so the changes
                // below also alter the cached template entity and not a separate copy.
                resSettingsBE = LoadDefaultResSetting();
                // TYPE, the RESETID of null and RESETID below are all ignored by InsertResSetting,
                // which sets its own id and TYPE 1. SCHEDID and the other columns are what
                // actually carry over.
                resSettingsBE.TYPE = 1;
                resSettingsBE.SCHEDID = strID;
                resSettingsBE.RESETID = null;
                // RESMAPPINGS for the new row comes from re-serializing the template's
                // RessourceMapping, which FillSettings parsed during LoadDefaultResSetting.
                InsertResSetting(resSettingsBE);
            }            
        }

        /// <summary>
        /// Updates Settings
        /// </summary>
        /// <param name="resSettingsBE">BusinessEntity of Settings</param>
        /// <returns>boolean if execution was successfull</returns>
        public bool UpdateResSetting(ResSettingsBE resSettingsBE)
        {
            DynamicParameters dynPar = new DynamicParameters();

            // The SET list also assigns RESETID to itself. The row is matched by RESETID, so an
            // entity whose RESETID is null or unknown updates no row.
            string strSQL = "UPDATE RESSETTINGS SET ";
            strSQL += "RESETID = @RESETID,";
            strSQL += "SCHEDID = @SCHEDID,";
            strSQL += "RESMAPPINGS = @RESMAPPINGS,";
            strSQL += "RESDEFAULTMAPPINGS = @RESDEFAULTMAPPINGS,";
            strSQL += "RESLAYOUT = @RESLAYOUT,";
            strSQL += "RESDEFAULTLAYOUT = @RESDEFAULTLAYOUT,";
            strSQL += "TYPE = @TYPE";
            strSQL += " WHERE RESETID = @RESETID";

            dynPar.Add("@RESETID", resSettingsBE.RESETID);
            dynPar.Add("@SCHEDID", resSettingsBE.SCHEDID); 
            // Writes the JSON of RessourceMapping and ignores the entity's RESMAPPINGS string, so
            // callers must change the mapping object for the change to persist.
            dynPar.Add("@RESMAPPINGS", SaveSettings(resSettingsBE.RessourceMapping));
            dynPar.Add("@RESDEFAULTMAPPINGS", resSettingsBE.RESDEFAULTMAPPINGS);
            dynPar.Add("@RESLAYOUT", resSettingsBE.RESLAYOUT);
            dynPar.Add("@RESDEFAULTLAYOUT", resSettingsBE.RESDEFAULTLAYOUT);
            dynPar.Add("@TYPE", resSettingsBE.TYPE);

            // Returns whatever ExecuteChange of BaseDA reports for the statement.
            return ExecuteChange(strSQL, dynPar);
        }

        /// <summary>
        /// Inserts Settings for the Schedule
        /// </summary>
        /// <param name="resSettingsBE">BusinessEntity of Settings</param>
        /// <returns>boolean if execution was successfull</returns>
        public bool InsertResSetting(ResSettingsBE resSettingsBE)
        {
            DynamicParameters dynPar = new DynamicParameters();

            string strSQL = "INSERT INTO RESSETTINGS (";
            strSQL += "RESETID,";
            strSQL += "SCHEDID,";
            strSQL += "RESMAPPINGS,";
            strSQL += "RESDEFAULTMAPPINGS,";
            strSQL += "RESLAYOUT,";
            strSQL += "RESDEFAULTLAYOUT,";
            strSQL += "TYPE";
            strSQL += ") VALUES (@RESETID, @SCHEDID, @RESMAPPINGS, @RESDEFAULTMAPPINGS, @RESLAYOUT, @RESDEFAULTLAYOUT, @TYPE)";

            // Each insert gets a fresh GUID as its id, regardless of the RESETID on the entity,
            // and this id is not returned to the caller.
            dynPar.Add("@RESETID", Guid.NewGuid().ToString());
            dynPar.Add("@SCHEDID", resSettingsBE.SCHEDID);
            // A null RessourceMapping is stored as the JSON text null, which FillSettings later
            // turns back into a null mapping.
            dynPar.Add("@RESMAPPINGS", SaveSettings(resSettingsBE.RessourceMapping));
            dynPar.Add("@RESDEFAULTMAPPINGS", resSettingsBE.RESDEFAULTMAPPINGS);
            dynPar.Add("@RESLAYOUT", resSettingsBE.RESLAYOUT);
            dynPar.Add("@RESDEFAULTLAYOUT", resSettingsBE.RESDEFAULTLAYOUT);
            // Hard-coded as 1, so this method cannot create a template row (TYPE 0).
            dynPar.Add("@TYPE", 1);
           
            return ExecuteChange(strSQL, dynPar);
        }        

        /// <summary>
        /// Deletes all Records for the Schedule
        /// </summary>
        /// <param name="strID">Id of the Schedule</param>
        /// <returns>boolean if execution was successfull</returns>
        public bool DeleteResSettingsForSchedule(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            // Removes every row for the schedule. A later LoadResSettingForSchedule then recreates
            // one from the template.
            string strSQL = "DELETE FROM RESSETTINGS WHERE SCHEDID = @SCHEDID";
            dynPar.Add("@SCHEDID", strID);

            return ExecuteChange(strSQL, dynPar);
        }       

        /// <summary>
        /// Updates the mappings in the settings
        /// </summary>
        /// <param name="resSettingsBE">BusinessEntity of Settings</param>
        public void UpdateMappings(ResSettingsBE resSettingsBE)
        {
            _resSettingsBE = resSettingsBE;
            _resSettingsBE.RESMAPPINGS = SaveSettings(resSettingsBE.RessourceMapping);
            // The bool result of the update is discarded, so callers of UpdateMappings cannot tell
            // whether a row matched.
            UpdateResSetting(_resSettingsBE);
        }

        /// <summary>
        /// Sets the mappings in the settings
        /// </summary>
        /// <returns>String of the Settings</returns>
        public string SaveSettings(RessourceMapBE resMappingBE)
        {
            // Json.NET serialization of the whole mapping object, including all label strings and
            // show flags.
            return JsonConvert.SerializeObject(resMappingBE);
        }

        /// <summary>
        /// Fills the Settings in the ResSettingsBE.ResMapping
        /// </summary>
        /// <param name="settings">String of the Settings</param>
        public void FillSettings(string settings)
        {
            try
            {
                // A null settings string throws here, and the empty catch swallows that exception
                // along with any deserialization error, so the cached entity keeps its previous
                // RessourceMapping.
                if (settings.Length > 0)
                {
                    // Replaces the mapping object with a new instance and drops any reference held
                    // earlier.
                    this._resSettingsBE.RessourceMapping = JsonConvert.DeserializeObject<RessourceMapBE>(settings);
                }
                else
                {
                    // An empty string leads getDefaultMapping to fill the existing
                    // RessourceMapping in place with defaults. The JSON of those defaults goes
                    // into RESDEFAULTMAPPINGS, while RESMAPPINGS stays empty.
                    this._resSettingsBE.RESDEFAULTMAPPINGS = getDefaultMapping();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the default mapping on the cached entity's RessourceMapping object, which must
        /// already exist, and returns it as JSON. All 47 labels (25 text, 5 each of double, date,
        /// int and bool, plus PICTURE and COLOR) come from resources, and only the first 5 text
        /// fields are visible.
        /// </summary>
        private string getDefaultMapping()
        {
            // Each key matches the property it fills, so adding a mapping property needs a
            // resource entry of the same name.
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD1 = _ressourceHandler.GetString("MAPTXTFIELD1");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD2 = _ressourceHandler.GetString("MAPTXTFIELD2");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD3 = _ressourceHandler.GetString("MAPTXTFIELD3");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD4 = _ressourceHandler.GetString("MAPTXTFIELD4");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD5 = _ressourceHandler.GetString("MAPTXTFIELD5");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD6 = _ressourceHandler.GetString("MAPTXTFIELD6");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD7 = _ressourceHandler.GetString("MAPTXTFIELD7");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD8 = _ressourceHandler.GetString("MAPTXTFIELD8");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD9 = _ressourceHandler.GetString("MAPTXTFIELD9");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD10 = _ressourceHandler.GetString("MAPTXTFIELD10");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD11 = _ressourceHandler.GetString("MAPTXTFIELD11");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD12 = _ressourceHandler.GetString("MAPTXTFIELD12");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD13 = _ressourceHandler.GetString("MAPTXTFIELD13");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD14 = _ressourceHandler.GetString("MAPTXTFIELD14");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD15 = _ressourceHandler.GetString("MAPTXTFIELD15");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD16 = _ressourceHandler.GetString("MAPTXTFIELD16");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD17 = _ressourceHandler.GetString("MAPTXTFIELD17");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD18 = _ressourceHandler.GetString("MAPTXTFIELD18");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD19 = _ressourceHandler.GetString("MAPTXTFIELD19");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD20 = _ressourceHandler.GetString("MAPTXTFIELD20");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD21 = _ressourceHandler.GetString("MAPTXTFIELD21");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD22 = _ressourceHandler.GetString("MAPTXTFIELD22");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD23 = _ressourceHandler.GetString("MAPTXTFIELD23");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD24 = _ressourceHandler.GetString("MAPTXTFIELD24");
            this._resSettingsBE.RessourceMapping.MAPTXTFIELD25 = _ressourceHandler.GetString("MAPTXTFIELD25");
            this._resSettingsBE.RessourceMapping.MAPDBLFIELD1 = _ressourceHandler.GetString("MAPDBLFIELD1");
            this._resSettingsBE.RessourceMapping.MAPDBLFIELD2 = _ressourceHandler.GetString("MAPDBLFIELD2");
            this._resSettingsBE.RessourceMapping.MAPDBLFIELD3 = _ressourceHandler.GetString("MAPDBLFIELD3");
            this._resSettingsBE.RessourceMapping.MAPDBLFIELD4 = _ressourceHandler.GetString("MAPDBLFIELD4");
            this._resSettingsBE.RessourceMapping.MAPDBLFIELD5 = _ressourceHandler.GetString("MAPDBLFIELD5");
            this._resSettingsBE.RessourceMapping.MAPDTFIELD1 = _ressourceHandler.GetString("MAPDTFIELD1");
            this._resSettingsBE.RessourceMapping.MAPDTFIELD2 = _ressourceHandler.GetString("MAPDTFIELD2");
            this._resSettingsBE.RessourceMapping.MAPDTFIELD3 = _ressourceHandler.GetString("MAPDTFIELD3");
            this._resSettingsBE.RessourceMapping.MAPDTFIELD4 = _ressourceHandler.GetString("MAPDTFIELD4");
            this._resSettingsBE.RessourceMapping.MAPDTFIELD5 = _ressourceHandler.GetString("MAPDTFIELD5");
            this._resSettingsBE.RessourceMapping.MAPINTFIELD1 = _ressourceHandler.GetString("MAPINTFIELD1");
            this._resSettingsBE.RessourceMapping.MAPINTFIELD2 = _ressourceHandler.GetString("MAPINTFIELD2");
            this._resSettingsBE.RessourceMapping.MAPINTFIELD3 = _ressourceHandler.GetString("MAPINTFIELD3");
            this._resSettingsBE.RessourceMapping.MAPINTFIELD4 = _ressourceHandler.GetString("MAPINTFIELD4");
            this._resSettingsBE.RessourceMapping.MAPINTFIELD5 = _ressourceHandler.GetString("MAPINTFIELD5");
            this._resSettingsBE.RessourceMapping.MAPBLNFIELD1 = _ressourceHandler.GetString("MAPBLNFIELD1");
            this._resSettingsBE.RessourceMapping.MAPBLNFIELD2 = _ressourceHandler.GetString("MAPBLNFIELD2");
            this._resSettingsBE.RessourceMapping.MAPBLNFIELD3 = _ressourceHandler.GetString("MAPBLNFIELD3");
            this._resSettingsBE.RessourceMapping.MAPBLNFIELD4 = _ressourceHandler.GetString("MAPBLNFIELD4");
            this._resSettingsBE.RessourceMapping.MAPBLNFIELD5 = _ressourceHandler.GetString("MAPBLNFIELD5");
            this._resSettingsBE.RessourceMapping.PICTURE = _ressourceHandler.GetString("PICTURE");
            this._resSettingsBE.RessourceMapping.COLOR = _ressourceHandler.GetString("COLOR");

            // Text fields 1 to 5 are the only fields shown by default; of the 45 show flags, 40
            // are false.
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD1 = true;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD2 = true;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD3 = true;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD4 = true;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD5 = true;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD6 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD7 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD8 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD9 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD10 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD11 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD12 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD13 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD14 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD15 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD16 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD17 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD18 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD19 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD20 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD21 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD22 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD23 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD24 = false;
            this._resSettingsBE.RessourceMapping.SHOWTXTFIELD25 = false;

            // All 20 non-text fields (double, date, int and bool, 5 of each) start hidden.
            this._resSettingsBE.RessourceMapping.SHOWDBLFIELD1 = false;
            this._resSettingsBE.RessourceMapping.SHOWDBLFIELD2 = false;
            this._resSettingsBE.RessourceMapping.SHOWDBLFIELD3 = false;
            this._resSettingsBE.RessourceMapping.SHOWDBLFIELD4 = false;
            this._resSettingsBE.RessourceMapping.SHOWDBLFIELD5 = false;
            this._resSettingsBE.RessourceMapping.SHOWDTFIELD1 = false;
            this._resSettingsBE.RessourceMapping.SHOWDTFIELD2 = false;
            this._resSettingsBE.RessourceMapping.SHOWDTFIELD3 = false;
            this._resSettingsBE.RessourceMapping.SHOWDTFIELD4 = false;
            this._resSettingsBE.RessourceMapping.SHOWDTFIELD5 = false;
            this._resSettingsBE.RessourceMapping.SHOWINTFIELD1 = false;
            this._resSettingsBE.RessourceMapping.SHOWINTFIELD2 = false;
            this._resSettingsBE.RessourceMapping.SHOWINTFIELD3 = false;
            this._resSettingsBE.RessourceMapping.SHOWINTFIELD4 = false;
            this._resSettingsBE.RessourceMapping.SHOWINTFIELD5 = false;
            this._resSettingsBE.RessourceMapping.SHOWBLNFIELD1 = false;
            this._resSettingsBE.RessourceMapping.SHOWBLNFIELD2 = false;
            this._resSettingsBE.RessourceMapping.SHOWBLNFIELD3 = false;
            this._resSettingsBE.RessourceMapping.SHOWBLNFIELD4 = false;
            this._resSettingsBE.RessourceMapping.SHOWBLNFIELD5 = false;

            // The caller stores this JSON in RESDEFAULTMAPPINGS, and the mapping object itself
            // stays modified on the cached entity.
            return SaveSettings(this._resSettingsBE.RessourceMapping);
        }
    }
}
