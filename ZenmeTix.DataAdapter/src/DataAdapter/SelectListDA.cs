/*
 * Reads and writes rows of the SelectLists table through Dapper on a Firebird connection, mapping
 * each row to a SelectListBE. Every read passes its SQL and a lambda to the inherited
 * ExecuteSelect, which supplies the FbConnection the lambda queries with, and every write hands
 * SQL and parameters to ExecuteChange and returns its bool. Update and both inserts share
 * AddParameters for the column values. Because AddParameters also stamps MODDATE and MODUSER,
 * every write records today's date and the id from ActiveUserBE.Create.UserBE as the last
 * modification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using Dapper;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
    public class SelectListDA : BaseDA
    {
        #region Members

        private SelectListBE _selectListBE;

        #endregion

        #region Constructor

        public SelectListDA()
        {
            if (null == _selectListBE)
            {
                _selectListBE = new SelectListBE();
            }
        }

        #endregion

        #region public Methods

        /// <summary>
        /// Returns every row of the table, unfiltered, as a list.
        /// </summary>
        public List<SelectListBE> LoadAll()
        {
            string sql = "SELECT * FROM SELECTLISTS";
            var result = ExecuteSelect(sql, (FbConnection conn, string sql1) =>
            {
                return conn.Query<SelectListBE>(sql1).ToList();
            });

            return result;
        }

        /// <summary>
        /// A non-empty strSchedID narrows the area's rows. Null or an empty string returns every
        /// row of the area, the same as LoadSelectListForArea.
        /// </summary>
        public List<SelectListBE> LoadSelectListByID(string strSelectListID, string strSchedID = null)
        {
            var result = new List<SelectListBE>();
            var dynPar = new DynamicParameters();
            string sql;

            if (null != strSchedID && strSchedID.Length > 0)
            {
                // Keeps rows with GROUPAREA 0 whatever their SCHEDID, plus rows with GROUPAREA 1
                // only where SCHEDID matches. For example, with schedule "7" a GROUPAREA 1 row for
                // schedule "8" is dropped, while a GROUPAREA 0 row for schedule "8" is kept.
                sql = "SELECT * FROM SelectLists WHERE AREAID = @AREAID AND ((SCHEDID = @SCHEDID AND GROUPAREA = 1) OR GROUPAREA = 0)";
                dynPar.Add("@AREAID", strSelectListID);
                dynPar.Add("@SCHEDID", strSchedID);
            }
            else
            {
                sql = "SELECT * FROM SelectLists WHERE AREAID = @AREAID";
                dynPar.Add("@AREAID", strSelectListID);
            }

            result = ExecuteSelect(sql, (FbConnection conn1, string sql1) =>
            {
                return conn1.Query<SelectListBE>(sql1, dynPar).ToList();
            });

            return result;
        }

        public List<SelectListBE> LoadSelectListForArea(string strSelectListID)
        {
            var result = new List<SelectListBE>();
            var dynPar = new DynamicParameters();

            string sql = "SELECT * FROM SelectLists WHERE AREAID = @AREAID";
            dynPar.Add("@AREAID", strSelectListID);

            result = ExecuteSelect(sql, (FbConnection conn1, string sql1) =>
            {
                return conn1.Query<SelectListBE>(sql1, dynPar).ToList();
            });

            return result;
        }

        /// <summary>
        /// Never returns null: a SELID with no row yields a fresh, default SelectListBE.
        /// </summary>
        public SelectListBE LoadSingleSelectListByID(int intSelectListID)
        {
            var dynPar = new DynamicParameters();
            dynPar.Add("@SELID", intSelectListID);

            var result = ExecuteSelect("SELECT * FROM SelectLists WHERE SELID = @SELID", (FbConnection conn1, string sql1) =>
            {
                return conn1.Query<SelectListBE>(sql1, dynPar).ToList();
            });

            // Only the first row is used if several match.
            if (result.Count > 0)
            {
                return result[0];
            }

            // Callers must detect a miss through the default property values of this empty entity.
            return new SelectListBE();
        }

        /// <summary>
        /// Same fallback as LoadSingleSelectListByID: the first matching row, or a new empty entity
        /// when nothing matches AREAID and TEXT.
        /// </summary>
        public SelectListBE LoadSingleSelectListByAreaAndText(string strArea, string strText)
        {
            var dynPar = new DynamicParameters();
            dynPar.Add("@AREAID", strArea);
            dynPar.Add("@TEXT", strText);

            var result = ExecuteSelect("SELECT * FROM SelectLists WHERE AREAID = @AREAID and TEXT = @TEXT", (FbConnection conn1, string sql1) =>
            {
                return conn1.Query<SelectListBE>(sql1, dynPar).ToList();
            });

            if (result.Count > 0)
            {
                return result[0];
            }

            return new SelectListBE();
        }

        /// <summary>
        /// Matches only rows with GROUPAREA 0 and the exact SCHEDID, so group-wide rows never come
        /// back here.
        /// </summary>
        public int GetSelectListID(string strText, string strArea, string strSchedID)
        {
            var dynPar = new DynamicParameters();
            dynPar.Add("@AREAID", strArea);
            dynPar.Add("@TEXT", strText);
            dynPar.Add("@SCHEDID", strSchedID);
            dynPar.Add("@SELID", dbType: DbType.Int32, direction: ParameterDirection.Output);

            var result = ExecuteSelect("SELECT SELID FROM SelectLists WHERE AREAID = @AREAID and TEXT = @TEXT AND SCHEDID = @SCHEDID AND GROUPAREA = 0", (FbConnection conn1, string sql1) =>
            {
                // FirstOrDefault makes a missing row return 0, not throw, so 0 is the "not found"
                // result.
                return conn1.Query<int>(sql1, dynPar).FirstOrDefault();
            });

            return result;
        }

        /// <summary>
        /// Returns null when the SELID has no row or when VALUE1 is NULL, so callers cannot tell
        /// these two cases apart.
        /// </summary>
        public string GetSelectListValue1(int intID)
        {
            var dynPar = new DynamicParameters();
            dynPar.Add("@SELID", intID);
            dynPar.Add("@VALUE1", dbType: DbType.String, direction: ParameterDirection.Output);

            var result = ExecuteSelect("SELECT VALUE1 FROM SelectLists WHERE SELID = @SELID", (FbConnection conn1, string sql1) =>
            {
                return conn1.Query<string>(sql1, dynPar).FirstOrDefault();
            });

            return result;
        }

        /// <summary>
        /// Same lookup as GetSelectListValue1 but for VALUE2, and also null when the row or the
        /// value is missing.
        /// </summary>
        public string GetSelectListValue2(int intID)
        {
            var dynPar = new DynamicParameters();
            dynPar.Add("@SELID", intID);
            dynPar.Add("@VALUE2", dbType: DbType.String, direction: ParameterDirection.Output);

            var result = ExecuteSelect("SELECT VALUE2 FROM SelectLists WHERE SELID = @SELID", (FbConnection conn1, string sql1) =>
            {
                return conn1.Query<string>(sql1, dynPar).FirstOrDefault();
            });

            return result;
        }

        /// <summary>
        /// Same lookup for TEXT, returning null when the SELID has no row.
        /// </summary>
        public string GetSelectListText(int intID)
        {
            var dynPar = new DynamicParameters();
            dynPar.Add("@SELID", intID);
            dynPar.Add("@TEXT", dbType: DbType.String, direction: ParameterDirection.Output);

            var result = ExecuteSelect("SELECT TEXT FROM SelectLists WHERE SELID = @SELID", (FbConnection conn1, string sql1) =>
            {
                return conn1.Query<string>(sql1, dynPar).FirstOrDefault();
            });

            return result;
        }

        /// <summary>
        /// Writes every column of the row identified by selectListBE.SELID. CREDATE and CREUSER are
        /// saved as the entity holds them. MODDATE and MODUSER are always replaced with today's
        /// date and the active user.
        /// </summary>
        public bool UpdateSelectList(SelectListBE selectListBE)
        {
            var dynPar = new DynamicParameters();

            string sql = "UPDATE SelectLists SET ";
            sql += "SELID = @SELID,";
            sql += "AREAID = @AREAID,";
            sql += "TEXT = @TEXT,";
            sql += "VALUE1 = @VALUE1,";
            sql += "VALUE2 = @VALUE2,";
            sql += "VALUE3 = @VALUE3,";
            sql += "CREDATE = @CREDATE,";
            sql += "CREUSER = @CREUSER,";
            sql += "NOTE = @NOTE,";
            sql += "MODDATE = @MODDATE,";
            sql += "MODUSER = @MODUSER,";
            sql += "SCHEDID = @SCHEDID,";
            sql += "GROUPAREA = @GROUPAREA,";
            sql += "TRANSFER = @TRANSFER";
            sql += " WHERE SELID = @SELID";

            // @SELID is added here because AddParameters never adds it, and both the SET list and
            // the WHERE clause use it.
            dynPar.Add("@SELID", selectListBE.SELID);
            dynPar = AddParameters(dynPar, selectListBE);

            // The bool comes straight from ExecuteChange.
            return ExecuteChange(sql, dynPar);
        }

        /// <summary>
        /// Leaves SELID out of the column list, so the new row's id comes from the database and
        /// selectListBE.SELID is not sent.
        /// </summary>
        public bool InsertSelectList(SelectListBE selectListBE)
        {
            var dynPar = new DynamicParameters();

            // The caller's entity is changed here, so after the call it carries the new creation
            // date and user even if the insert fails.
            selectListBE.CREDATE = System.DateTime.Today;
            selectListBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;

            string sql = "INSERT INTO SelectLists (";
            sql += "AREAID,";
            sql += "TEXT,";
            sql += "VALUE1,";
            sql += "VALUE2,";
            sql += "VALUE3,";
            sql += "CREDATE,";
            sql += "CREUSER,";
            sql += "NOTE,";
            sql += "MODDATE,";
            sql += "MODUSER,";
            sql += "SCHEDID,";
            sql += "GROUPAREA,";
            sql += "TRANSFER";
            sql += ") VALUES (";
            sql += "@AREAID,";
            sql += "@TEXT,";
            sql += "@VALUE1,";
            sql += "@VALUE2,";
            sql += "@VALUE3,";
            sql += "@CREDATE,";
            sql += "@CREUSER,";
            sql += "@NOTE,";
            sql += "@MODDATE,";
            sql += "@MODUSER,";
            sql += "@SCHEDID,";
            sql += "@GROUPAREA,";
            sql += "@TRANSFER)";

            dynPar = AddParameters(dynPar, selectListBE);

            return ExecuteChange(sql, dynPar);
        }

        /// <summary>
        /// Unlike InsertSelectList, writes the caller's own SELID, so an id that already exists in
        /// the table reaches the database as-is.
        /// </summary>
        public bool InsertConvertedSelectList(SelectListBE selectListBE)
        {
            var dynPar = new DynamicParameters();

            selectListBE.CREDATE = System.DateTime.Today;
            selectListBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;

            string sql = "INSERT INTO SelectLists (";
            sql += "SELID,";
            sql += "AREAID,";
            sql += "TEXT,";
            sql += "VALUE1,";
            sql += "VALUE2,";
            sql += "VALUE3,";
            sql += "CREDATE,";
            sql += "CREUSER,";
            sql += "NOTE,";
            sql += "MODDATE,";
            sql += "MODUSER,";
            sql += "SCHEDID,";
            sql += "GROUPAREA,";
            sql += "TRANSFER";
            sql += ") VALUES (";
            sql += "@SELID, ";
            sql += "@AREAID,";
            sql += "@TEXT,";
            sql += "@VALUE1,";
            sql += "@VALUE2,";
            sql += "@VALUE3,";
            sql += "@CREDATE,";
            sql += "@CREUSER,";
            sql += "@NOTE,";
            sql += "@MODDATE,";
            sql += "@MODUSER,";
            sql += "@SCHEDID,";
            sql += "@GROUPAREA,";
            sql += "@TRANSFER)";

            // Must be added here because AddParameters never supplies @SELID and the VALUES list
            // needs it.
            dynPar.Add("@SELID", selectListBE.SELID);
            dynPar = AddParameters(dynPar, selectListBE);

            return ExecuteChange(sql, dynPar);
        }

        /// <summary>
        /// Deletes at most the row with this SELID; an id with no row still reaches ExecuteChange.
        /// </summary>
        public bool DeleteSelectList(int intID)
        {
            var dynPar = new DynamicParameters();

            string sql = "DELETE FROM SelectLists WHERE SELID = @SELID";

            dynPar.Add("@SELID", intID);

            return ExecuteChange(sql, dynPar);
        }

        #endregion

        #region private Methods

        private DynamicParameters AddParameters(DynamicParameters dynPar, SelectListBE selectListBE)
        {
            dynPar.Add("@AREAID", selectListBE.AREAID);
            dynPar.Add("@TEXT", selectListBE.TEXT);
            dynPar.Add("@VALUE1", selectListBE.VALUE1);
            dynPar.Add("@VALUE2", selectListBE.VALUE2);
            dynPar.Add("@VALUE3", selectListBE.VALUE3);
            dynPar.Add("@CREDATE", selectListBE.CREDATE);
            dynPar.Add("@CREUSER", selectListBE.CREUSER);
            dynPar.Add("@NOTE", selectListBE.NOTE);
            // Uses DateTime.Today, a date at midnight, so the stored modification time has no time
            // of day.
            dynPar.Add("@MODDATE", System.DateTime.Today);
            // The modifying user always comes from ActiveUserBE.Create.UserBE, never from the
            // entity's MODUSER.
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@SCHEDID", selectListBE.SCHEDID);
            dynPar.Add("@GROUPAREA", selectListBE.GROUPAREA);
            dynPar.Add("@TRANSFER", selectListBE.TRANSFER);

            return dynPar;
        }

        #endregion
    }
}
