/*
 * Persists user accounts in the Users table through Dapper and the base class helpers. Listing and
 * the active-user check look only at rows whose ISADMIN is '0', while lookups by id or name see
 * every row. Name lookups upper-case both the column and the argument, so they ignore case.
 * Inserts and updates share AddParameters, which binds all columns except USRID and stamps MODDATE
 * and MODUSER from today's date and the current ActiveUserBE user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
    public class UserDA : BaseDA
    {
        #region "Constructor"
        private UserBE _userBE;

        public UserDA()
        {
            if (_userBE == null)
            {
                _userBE = new UserBE();
            }
        }
        #endregion
        #region "Public Functions"
        public List<UserBE> LoadAll()
        {
            string strSQL = "SELECT * FROM Users WHERE ISADMIN = @ISADMIN";
            var dynPar = new DynamicParameters();
            // '0' is passed as a char, so only rows with ISADMIN '0' are returned and all other
            // users are left out of the list.
            dynPar.Add("@ISADMIN", '0');
            return ExecuteSelect(strSQL, (conn, sql) =>
            {
                return conn.Query<UserBE>(sql, dynPar).ToList();
            });
        }
        public bool HasActiveUsers()
        {
            // Counts the same ISADMIN '0' rows that LoadAll returns; the result is true once at
            // least one exists.
            string strSQL = "SELECT COUNT(ISADMIN) FROM Users WHERE ISADMIN = @ISADMIN";
            var dynPar = new DynamicParameters();
            dynPar.Add("@ISADMIN", '0');
            int count = ExecuteSelect(strSQL, (conn, sql) =>
            {
                return conn.Query<int>(sql, dynPar).SingleOrDefault();
            });
            return count > 0;
        }

        public UserBE LoadUserByID(string strUserID)
        {
            string strSQL = "SELECT * FROM Users WHERE USRID = @USRID";
            var dynPar = new DynamicParameters();
            dynPar.Add("@USRID", strUserID);
            var list = ExecuteSelect(strSQL, (conn, sql) =>
            {
                return conn.Query<UserBE>(sql, dynPar).ToList();
            });

            // Returns the first match, or null when the id is unknown.
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        public UserBE LoadUserByUserName(string strUserName)
        {
            string strSQL = "SELECT * FROM Users WHERE UPPER(USRNAME) = @USRNAME";
            var dynPar = new DynamicParameters();
            // Both sides are upper-cased, so 'admin' matches a stored 'Admin'. A null name throws
            // before the query runs because ToUpper is called on it.
            dynPar.Add("@USRNAME", strUserName.ToUpper());
            var list =  ExecuteSelect(strSQL, (conn, sql) =>
            {
                return conn.Query<UserBE>(sql, dynPar).ToList();
            });
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        public bool CheckUserExists(string strUserName)
        {
            // Runs the same case-insensitive query as LoadUserByUserName and only reports whether
            // any row came back.
            string strSQL = "SELECT * FROM Users WHERE UPPER(USRNAME) = @USRNAME";
            var dynPar = new DynamicParameters();
            dynPar.Add("@USRNAME", strUserName.ToUpper());
            var list = ExecuteSelect(strSQL, (conn, sql) =>
            {
                return conn.Query<UserBE>(sql, dynPar).ToList();
            });
            if (list.Count > 0)
            {
                return true;
            }
            return false;
        }
        public bool UpdateUser(UserBE userBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "UPDATE Users SET ";
            // USRID is set to itself because @USRID also drives the WHERE clause, so the id never
            // changes.
            strSQL += "USRID = @USRID,";
            strSQL += "USRGRPID = @USRGRPID,";
            strSQL += "USRNAME = @USRNAME,";
            strSQL += "KEYWORD = @KEYWORD,";
            strSQL += "LASTNAME = @LASTNAME,";
            strSQL += "FIRSTNAME = @FIRSTNAME,";
            strSQL += "CREDATE = @CREDATE,";
            strSQL += "CREUSER = @CREUSER,";
            strSQL += "MODDATE = @MODDATE,";
            strSQL += "MODUSER = @MODUSER,";
            strSQL += "NOTE = @NOTE,";
            strSQL += "ISADMIN = @ISADMIN,";
            strSQL += "SETTINGS = @SETTINGS,";
            strSQL += "TRANSFER = @TRANSFER";
            strSQL += " WHERE USRID = @USRID";

            // Added here because AddParameters leaves USRID out.
            dynPar.Add("@USRID", userBE.USRID);
            dynPar = AddParameters(dynPar, userBE);
            return ExecuteChange(strSQL, dynPar);
        }

        public bool InsertUser(UserBE userBE)
        {
            string strID = "";
            // A null or empty USRID gets a new GUID string; otherwise the supplied id is used.
            if (string.IsNullOrEmpty(userBE.USRID))
            {
                strID = Guid.NewGuid().ToString();
            }
            else
            {
                strID = userBE.USRID;
            }
            DynamicParameters dynPar = new DynamicParameters();

            string strSQL = "INSERT INTO Users (";
            strSQL += "USRID,";
            strSQL += "USRGRPID,";
            strSQL += "USRNAME,";
            strSQL += "KEYWORD,";
            strSQL += "LASTNAME,";
            strSQL += "FIRSTNAME,";
            strSQL += "CREDATE,";
            strSQL += "CREUSER,";
            strSQL += "MODDATE,";
            strSQL += "MODUSER,";
            strSQL += "NOTE,";
            strSQL += "SETTINGS,";
            strSQL += "ISADMIN,";
            strSQL += "TRANSFER";
            strSQL += ") VALUES (@USRID, @USRGRPID, @USRNAME, @KEYWORD, @LASTNAME, @FIRSTNAME, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @SETTINGS, @ISADMIN, @TRANSFER)";

            // The passed entity is updated before binding, so AddParameters picks up the new
            // CREDATE and CREUSER. CREDATE here is DateTime.Today, a date with no time of day.
            // These changes stay on the object even if the insert fails.
            userBE.USRID = strID;
            userBE.CREDATE = DateTime.Today;
            userBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
            dynPar.Add("@USRID", strID);
            dynPar = AddParameters(dynPar, userBE);
            return ExecuteChange(strSQL, dynPar);
        }

        public bool DeleteUser(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string strSQL = "DELETE FROM Users WHERE USRID = @USRID";
            dynPar.Add("@USRID", strID);
            return ExecuteChange(strSQL, dynPar);
        }

        #endregion
        #region "Private Functions"
        /// <summary>
        /// CREDATE and CREUSER are copied from the entity, so an update keeps whatever creation
        /// values the caller loaded, while MODDATE and MODUSER are always overwritten.
        /// </summary>
        private DynamicParameters AddParameters(DynamicParameters dynPar, UserBE userBE)
        {
            dynPar.Add("@USRGRPID", userBE.USRGRPID);
            dynPar.Add("@USRNAME", userBE.USRNAME);
            dynPar.Add("@KEYWORD", userBE.KEYWORD);
            dynPar.Add("@LASTNAME", userBE.LASTNAME);
            dynPar.Add("@FIRSTNAME", userBE.FIRSTNAME);
            dynPar.Add("@ISADMIN", userBE.ISADMIN);
            dynPar.Add("@CREDATE", userBE.CREDATE);
            dynPar.Add("@CREUSER", userBE.CREUSER);
            dynPar.Add("@MODDATE", DateTime.Today);
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@NOTE", userBE.NOTE);
            dynPar.Add("@SETTINGS", userBE.SETTINGS);
            dynPar.Add("@TRANSFER", userBE.TRANSFER);
            return dynPar;
        }
        #endregion

    }
}
