/*
 * Reads and writes rows of the UserGroups table through BaseDA's ExecuteSelect and ExecuteChange,
 * always binding values with Dapper parameters. Each group's settings object is stored as JSON
 * text in the SETTINGS column. AddParameters serializes it through SaveSettings on every insert
 * and update. The single-group loads pass their row through FillSettings to turn the text back
 * into an object. Writes stamp MODUSER with the id of the shared ActiveUserBE.Create user, so that
 * user should be set before any insert or update.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ZenmeTix.BusinessEntities;
using Dapper;
using System.Linq;
using ZenmeTix.Common;
using FirebirdSql.Data.FirebirdClient;
using Newtonsoft.Json;

namespace ZenmeTix.DataAdapter
{
    public class UserGroupDA : BaseDA
    {
        private UserGroupBE _userGroupBE;
        /// <summary>
        /// Used only by CheckAndCreateUserGroupAndZenmeTixUserIfEmpty to load, update and insert
        /// users.
        /// </summary>
        private UserDA _userDA = new UserDA();

        public UserGroupDA()
        {
            if (_userGroupBE == null) {_userGroupBE = new UserGroupBE();}
        }
        #region SELECT



        public List<UserGroupBE> LoadAll()
        {

            // FillSettings is not applied here, so callers get only the raw SETTINGS text from the
            // query.
            string cmd = "SELECT * FROM UserGroups";
            return ExecuteSelect(cmd, (conn, sql) => conn.Query<UserGroupBE>(sql).ToList());
        }

        /// <summary>
        /// Load all UserGroups excecpt Admin Group
        /// </summary>
        public List<UserGroupBE> LoadAllForEdit()
        {
            // ISADMIN is compared as the text '0', so rows holding any other value, including
            // NULL, are left out.
            string cmd = "SELECT * FROM UserGroups WHERE ISADMIN = '0'";
            return ExecuteSelect(cmd, (conn, sql) => conn.Query<UserGroupBE>(sql).ToList());
        }

        /// <summary>
        /// Load Admin User Group
        /// </summary>
        public UserGroupBE LoadAdminUserGroup()
        {
            string cmd = "SELECT * FROM UserGroups WHERE ISADMIN = '1'";
            List<UserGroupBE> userGroupList = ExecuteSelect(cmd, (conn, sql) => conn.Query<UserGroupBE>(sql).ToList());
            // If several rows are flagged admin, only the first is returned; with no match, a new
            // empty UserGroupBE is returned instead of null.
            if (userGroupList.Count > 0)
            {
                userGroupList[0] = FillSettings(userGroupList[0]);
                return userGroupList[0];
            }

            return new UserGroupBE();
        }

        /// <summary>
        /// Load UserGroup
        /// </summary>
        public UserGroupBE LoadUserGroupByID(string strUserGroupID)
        {
            string cmd = "SELECT * FROM UserGroups WHERE USRGRPID = @USRGRPID";
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@USRGRPID", strUserGroupID);

            List<UserGroupBE> userGroupList = ExecuteSelect(cmd, (conn, sql) => conn.Query<UserGroupBE>(sql, dynPar).ToList());
            // An unknown ID gives a fresh UserGroupBE rather than null, so callers cannot detect
            // absence with a null check.
            if (userGroupList.Count > 0)
            {
                userGroupList[0] = FillSettings(userGroupList[0]);
                return userGroupList[0];
            }

            return new UserGroupBE();
        }

        /// <summary>
        /// Check if the User Group Name already exists
        /// </summary>
        public bool CheckUserGroupExists(string strGroupName, string strUserGroupID = null)
        {
            // Both sides are upper-cased, so "admins" matches a stored "Admins"; a null name
            // throws at ToUpper before any query runs.
            string cmd = "SELECT * FROM UserGroups WHERE  UPPER(GROUPNAME) = @GROUPNAME";
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@GROUPNAME", strGroupName.ToUpper());
            // The group being edited is left out, so it may keep its own name.
            if (!string.IsNullOrEmpty(strUserGroupID))
            {
                cmd += " AND USRGRPID <> @USRGRPID";
                dynPar.Add("@USRGRPID", strUserGroupID);
            }
            var result = ExecuteSelect(cmd, (conn, sql) => conn.Query<UserGroupBE>(sql, dynPar).ToList());

            // True as soon as any other row has the name, whatever its case.
            if (result.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns an admin group id. When the table holds no groups, it first inserts an
        /// "Administrator" group with ISADMIN "1", flags the existing "Admin" user as admin and
        /// then reuses that same object as a new "vendor-admin" user in the new group. The userBE
        /// argument is overwritten by the loaded user, so the value passed in is not read.
        /// </summary>
        public string CheckAndCreateUserGroupAndZenmeTixUserIfEmpty(UserBE userBE)
        {
            string cmd = "SELECT * FROM UserGroups";
            string admingroupID = null;
            List<UserGroupBE> userGroupList = ExecuteSelect(cmd, (conn, sql) => conn.Query<UserGroupBE>(sql).ToList());
            if (userGroupList.Count == 0)
            {
                UserGroupBE userGroupBE = new UserGroupBE();
                userGroupBE.ISADMIN = "1";
                userGroupBE.GROUPNAME = "Administrator";
                admingroupID = InsertUserGroup(userGroupBE);

                // Expects an "Admin" user row to exist already. The update must run before the
                // fields below are overwritten for the second user.
                userBE = _userDA.LoadUserByUserName("Admin");
                userBE.ISADMIN = "1";
                _userDA.UpdateUser(userBE);

                userBE.ISADMIN = "1";
                userBE.FIRSTNAME = "Vendor Admin";
                userBE.LASTNAME = "Vendor Admin";
                userBE.USRNAME = "vendor-admin";
                // A new GUID gives the second insert its own key instead of the Admin user's id.
                userBE.USRID = System.Guid.NewGuid().ToString();
                userBE.USRGRPID = admingroupID;
                userBE.KEYWORD = ZenmeTix.Common.Common.Crypt("<ADMIN_PASSWORD>", "<CRYPT_KEY>", true);
                _userDA.InsertUser(userBE);
            }
            else
            {
                // Returns the id of the first row the query returns; the query has no ISADMIN
                // filter and no ORDER BY.
                admingroupID = userGroupList.ElementAt(0).USRGRPID;
            }
            return admingroupID;
        }

        #endregion

        #region UPDATE, INSERT, DELETE
        /// <summary>
        /// Update UserGroup
        /// </summary>
        public bool UpdateUserGroup(UserGroupBE userGroupBE)
        {
            DynamicParameters dynPar = new DynamicParameters();

            // Every column is written, including CREDATE and CREUSER taken from the object, so the
            // object must still carry its original creation values.
            string cmd = "UPDATE UserGroups SET ";
            cmd += "USRGRPID = @USRGRPID,";
            cmd += "GROUPNAME = @GROUPNAME,";
            cmd += "CREDATE = @CREDATE,";
            cmd += "CREUSER = @CREUSER,";
            cmd += "MODDATE = @MODDATE,";
            cmd += "MODUSER = @MODUSER,";
            cmd += "NOTE = @NOTE,";
            cmd += "ISADMIN = @ISADMIN,";
            cmd += "SETTINGS = @SETTINGS,";
            cmd += "TRANSFER = @TRANSFER";
            cmd += " WHERE USRGRPID = @USRGRPID";

            // AddParameters does not add the key, so it is added here; the same value serves both
            // the SET list and the WHERE clause.
            dynPar.Add("@USRGRPID", userGroupBE.USRGRPID);
            dynPar = AddParameters(dynPar, userGroupBE);

            return ExecuteChange(cmd, dynPar);
        }

        /// <summary>
        /// Insert UserGroup
        /// </summary>
        public string InsertUserGroup(UserGroupBE userGroupBE)
        {

            string strNewID;
            // An id supplied by the caller is kept; otherwise a new GUID string becomes the key.
            if (string.IsNullOrEmpty(userGroupBE.USRGRPID))
            {
                strNewID = System.Guid.NewGuid().ToString();
            }
            else
            {
                strNewID = userGroupBE.USRGRPID;
            }

            DynamicParameters dynPar = new DynamicParameters();
            // The object is changed in place, so the caller sees the saved id, the creator id and
            // CREDATE, which has no time part because it is DateTime.Today.
            userGroupBE.USRGRPID = strNewID;
            userGroupBE.CREDATE = DateTime.Today;
            userGroupBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
            string cmd = "INSERT INTO UserGroups (";
            cmd += "USRGRPID,";
            cmd += "GROUPNAME,";
            cmd += "CREDATE,";
            cmd += "CREUSER,";
            cmd += "MODDATE,";
            cmd += "MODUSER,";
            cmd += "NOTE,";
            cmd += "SETTINGS,";
            cmd += "ISADMIN,";
            cmd += "TRANSFER";
            cmd += ") VALUES (@USRGRPID, @GROUPNAME, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @SETTINGS, @ISADMIN, @TRANSFER)";

            dynPar.Add("@USRGRPID", strNewID);
            dynPar = AddParameters(dynPar, userGroupBE);

            // Returns the id on success and null when ExecuteChange reports failure; the bootstrap
            // method above passes that result straight on as the group id.
            if (ExecuteChange(cmd, dynPar))
            {
                return strNewID;
            }

            return null;
        }

        /// <summary>
        /// Delete UserGroup
        /// </summary>
        /// <param name="strID">ID of the user group</param>
        public bool DeleteUserGroup(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@USRGRPID", strID);
            // Removes only the group row; users pointing at this group id are not touched here.
            string cmd = "DELETE FROM UserGroups WHERE USRGRPID = @USRGRPID";
            return ExecuteChange(cmd, dynPar);
        }
        #endregion

        #region PARAMETER

        /// <summary>
        /// Adds every column value except the key, which each caller adds itself. MODDATE and
        /// MODUSER come from the clock and the active user, so any values set on the object for
        /// them are ignored.
        /// </summary>
        private DynamicParameters AddParameters(DynamicParameters dynPar, UserGroupBE userGroupBE)
        {
            dynPar.Add("@GROUPNAME", userGroupBE.GROUPNAME);
            dynPar.Add("@CREDATE", userGroupBE.CREDATE);
            dynPar.Add("@CREUSER", userGroupBE.CREUSER);
            dynPar.Add("@MODDATE", DateTime.Today);
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@NOTE", userGroupBE.NOTE);
            // The SETTINGS column is always rebuilt from USERGROUPSETTINGS, so the SETTINGS string
            // on the object is never written directly.
            dynPar.Add("@SETTINGS", SaveSettings(userGroupBE));
            dynPar.Add("@ISADMIN", userGroupBE.ISADMIN);
            dynPar.Add("@TRANSFER", userGroupBE.TRANSFER);

            return dynPar;
        }

        #endregion

        #region JSON SETTINGS

        public string SaveSettings(UserGroupBE userGroupBE)
        {
            // Uses Json.NET default settings; a null settings object is written as the text
            // "null".
            return JsonConvert.SerializeObject(userGroupBE.USERGROUPSETTINGS);
        }

        public UserGroupBE FillSettings(UserGroupBE userGroupBE)
        {
            try
            {
                // A null SETTINGS throws here and is swallowed like malformed JSON, so
                // USERGROUPSETTINGS keeps whatever value it already had.
                if (userGroupBE.SETTINGS.Length > 0)
                {
                    userGroupBE.USERGROUPSETTINGS = JsonConvert.DeserializeObject<UserGroupSettingsBE>(userGroupBE.SETTINGS);
                }
            }
            catch
            {
                // In the case that we have a corrupt file we keep the default configuration
            }

            // Returns the same instance it was given, whether or not parsing worked.
            return userGroupBE;
        }
        #endregion
    }
}
