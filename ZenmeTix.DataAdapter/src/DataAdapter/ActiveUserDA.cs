/*
 * Loads a user row by name into a held ActiveUserBE, fills its settings from the JSON in the
 * SETTINGS column, and writes password and settings changes back to USERS. LoadUser is the entry
 * point: it queries through ExecuteSelect and copies the row with FillUserObject. It then either
 * loads the user's group or, when the row has no group id, has UserGroupDA supply one, marks the
 * user as admin and saves the user before loading that group. Settings travel as JSON:
 * SaveSettings serializes them for UpdateUserSettings, and FillSettings deserializes them during
 * loading.
 */
using System.Linq;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.BusinessEntities;
using Newtonsoft.Json;

namespace ZenmeTix.DataAdapter
{
    /// <summary>
    /// Klasse für Datenbankzugriff Tabelle ActiveUsers
    /// </summary>
    public class ActiveUserDA : BaseDA
    {
        /// <summary>
        /// LoadUser fills and returns this one object, so repeated calls on the same instance
        /// overwrite the same UserBE fields rather than building a new user.
        /// </summary>
        private ActiveUserBE _activeUserBE = ActiveUserBE.Create;
        private UserGroupDA _userGroupDA = new UserGroupDA();
        private UserDA _userDA = new UserDA();

        /// <summary>
        /// Methode zum laden des aktiven Benutzers
        /// </summary>
        /// <param name="userName">Der Username des aktiven Benuzers</param>
        /// <returns></returns>
        public ActiveUserBE LoadUser(string userName)
        {
            // UPPER on the column together with ToUpper on the argument makes the match
            // case-insensitive, e.g. 'Admin' finds a row stored as 'ADMIN'; a null userName throws
            // at ToUpper before any query runs.
            string strSql = "SELECT * FROM Users WHERE UPPER(USRNAME) = @USRNAME";
            var dynPar = new DynamicParameters();
            dynPar.Add("@USRNAME", userName.ToUpper(), null, null, null);
            var userBE = ExecuteSelect(strSql, (conn, sql) => conn.Query<UserBE>(sql, dynPar).ToList());
            // Only the first matching row is used; no row, or the empty list ExecuteSelect returns
            // after a handled database error, gives null.
            if (userBE.Count > 0)
            {
                FillUserObject(userBE[0]);
                if (_activeUserBE.UserBE.USRGRPID.Length > 0)
                    _activeUserBE.UserGroupBE = _userGroupDA.LoadUserGroupByID(_activeUserBE.UserBE.USRGRPID);
                else
                {
                    // aktuellen user in gruppe eintragen - primär wenn es den benutzer schon gibt!
                    _activeUserBE.UserBE.USRGRPID = _userGroupDA.CheckAndCreateUserGroupAndZenmeTixUserIfEmpty(_activeUserBE.UserBE);

                    // update des usrs
                    if (_activeUserBE.UserBE.USRGRPID.Length > 0)
                    {
                        // This runs only when UserGroupDA returned a group id: the user is flagged
                        // as admin and saved before the group is loaded. With an empty id,
                        // UserGroupBE is left as it was and the user is returned without a group.
                        _activeUserBE.UserBE.ISADMIN = "1";
                        _userDA.UpdateUser(_activeUserBE.UserBE);

                        // usergrp laden
                        _activeUserBE.UserGroupBE = _userGroupDA.LoadUserGroupByID(_activeUserBE.UserBE.USRGRPID);
                    }
                }

                return _activeUserBE;
            }
            else return null;
        }

        /// <summary>
        /// Methode zum ändern des Benutzerpassworts
        /// </summary>
        /// <param name="usrId">ID des aktuellen Benutzers</param>
        /// <param name="pw">PW des aktuellen Benutzers</param>
        /// <returns></returns>
        public bool UpdateUserPW(string usrId, string pw)
        {
            string strSQL = "UPDATE USERS SET KEYWORD = @KEYWORD WHERE USRID = @USRID";
            DynamicParameters dynPar = new DynamicParameters();
            // The password is written exactly as passed; the result is true only when exactly one
            // USRID matched.
            dynPar.Add("@KEYWORD", pw, null, null, null);
            dynPar.Add("@USRID", usrId, null, null, null);
            return ExecuteChange(strSQL, dynPar);
        }

        /// <summary>
        /// Interne Methode zum Befüllen des aktiven Benutzers
        /// </summary>
        /// <param name="userBE">Der zu befüllende aktive Benutzer</param>
        private void FillUserObject(UserBE userBE)
        {
            // Fields are copied one by one into the held UserBE; ISADMIN is not among them, so its
            // held value survives a reload.
            _activeUserBE.UserBE.USRID = userBE.USRID;
            _activeUserBE.UserBE.USRNAME = userBE.USRNAME;
            _activeUserBE.UserBE.LASTNAME = userBE.LASTNAME;
            _activeUserBE.UserBE.FIRSTNAME = userBE.FIRSTNAME;
            _activeUserBE.UserBE.KEYWORD = userBE.KEYWORD;
            _activeUserBE.UserBE.USRGRPID = userBE.USRGRPID;
            _activeUserBE.UserBE.CREUSER = userBE.CREUSER;
            _activeUserBE.UserBE.MODUSER = userBE.MODUSER;
            _activeUserBE.UserBE.NOTE = userBE.NOTE;
            _activeUserBE.UserBE.CREDATE = userBE.CREDATE;
            _activeUserBE.UserBE.MODDATE = userBE.MODDATE;

            // SETTINGS is not copied as text but parsed into UserSettingsBE.
            FillSettings(userBE.SETTINGS);
        }

        /// <summary>
        /// Methode zum Update der Benutzereinstellungen
        /// </summary>
        /// <param name="activeUserBE">Der aktive Benutzer mit seinen Einstellungen</param>
        public bool UpdateUserSettings(ActiveUserBE activeUserBE)
        {
            string strSQL = "UPDATE USERS SET SETTINGS = @SETTINGS WHERE USRID = @USRID";
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@SETTINGS", SaveSettings(activeUserBE.UserSettingsBE), null, null, null);
            dynPar.Add("@USRID", activeUserBE.UserBE.USRID, null, null, null);
            return ExecuteChange(strSQL, dynPar);
        }

        public string SaveSettings(UserSettingsBE userSettingsBE)
        {
            // Counterpart of FillSettings; a null argument serializes to the JSON text null.
            return JsonConvert.SerializeObject(userSettingsBE);
        }

        public void FillSettings(string settings)
        {
            try
            {
                // Null or empty text leaves UserSettingsBE unchanged, and so does text that fails
                // to parse, because the exception is swallowed; the JSON text null sets it to
                // null.
                if (settings?.Length > 0)
                    _activeUserBE.UserSettingsBE = JsonConvert.DeserializeObject<UserSettingsBE>(settings);
            }
            catch
            {
            }
        }
    }
}
