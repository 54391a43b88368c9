/*
 * Reads and writes rows of the pin table with Dapper through BaseDA's ExecuteSelect and
 * ExecuteChange. InsertPin and UpdatePin both bind their columns through AddParameters, which
 * leaves out @PINID, so each caller adds @PINID first. AddParameters also stamps MODDATE and
 * MODUSER at binding time. InsertPin fills in the ID and creation fields on the entity it is
 * given.
 */
using System;
using System.Collections.Generic;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using System.Linq;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
    public class PinDA : BaseDA
    {
        public List<PinBE> LoadAll()
        {
            string sqlstr = "SELECT * FROM pin";
            return ExecuteSelect(sqlstr, (conn, sqlst) => conn.Query<PinBE>(sqlst).ToList());
        }

        public PinBE LoadPinByID(string strPinID)
        {
            string sqlstr = "SELECT * FROM pin WHERE PINID = @PINID";
            var dynPar = new DynamicParameters();
            dynPar.Add("@PINID", strPinID);

            // All matching rows are loaded and the first one is returned. An unknown ID yields
            // null, and duplicate IDs do not throw, unlike the customer lookup.
            var li = ExecuteSelect(sqlstr, (conn, sqlst) => conn.Query<PinBE>(sqlst, dynPar).ToList());


            if (li.Count > 0)
                return li[0];
            else
                return null;
        }

        public bool UpdatePin(PinBE pinBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            // CREDATE and CREUSER are written from pinBE, so it must hold the loaded values. PINID
            // is both assigned and matched, so the key does not change.
            string strSql = "UPDATE pin SET ";
            strSql += "PINID = @PINID,";
            strSql += "CAPTION = @CAPTION,";
            strSql += "DUE = @DUE,";
            strSql += "PINTYPE = @PINTYPE,";
 	        strSql += "CREDATE = @CREDATE,";
            strSql += "CREUSER = @CREUSER,";
            strSql += "MODDATE = @MODDATE,";
            strSql += "MODUSER = @MODUSER,";
            strSql += "NOTE = @NOTE,";
            strSql += "TRANSFER = @TRANSFER";
            strSql += " WHERE PINID = @PINID";

            dynPar.Add("@PINID", pinBE.PINID);
            dynPar = AddParameters(dynPar, pinBE);

            return base.ExecuteChange(strSql, dynPar);
        }

        public bool UpdatePinTypeFromConversion(int oldID, int newID)
        {
            DynamicParameters dynPar = new DynamicParameters();

            string strSql = "UPDATE Pin SET ";
            // The two integers are formatted directly into the SQL text, which is why no
            // parameters are passed. For example, oldID 3 and newID 5 give "UPDATE Pin SET PINTYPE
            // = 5 WHERE PINTYPE = 3", which moves every pin of type 3 to type 5.
            strSql += string.Format("PINTYPE = {0}", newID);
            strSql += string.Format(" WHERE PINTYPE = {0}", oldID);
            return base.ExecuteChange(strSql, null);
        }

        public PinBE InsertPin(PinBE pinBE)
        {
            string strID;
            // A null or empty PINID gets a new GUID string. The entity's ID, CREDATE and CREUSER
            // are overwritten before the insert runs, so they stay changed even if it fails and
            // null is returned.
            if (string.IsNullOrEmpty(pinBE.PINID))
            {
                strID = Guid.NewGuid().ToString();
            }
            else
            {
                strID = pinBE.PINID;
            }
            DynamicParameters dynPar = new DynamicParameters();
            pinBE.PINID = strID;
            pinBE.CREDATE = DateTime.Now;
            pinBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
            string strSql = "INSERT INTO pin (";
            strSql += "PINID,";
            strSql += "CAPTION,";
            strSql += "DUE,";
            strSql += "PINTYPE,";
            strSql += "CREDATE,";
            strSql += "CREUSER,";
            strSql += "MODDATE,";
            strSql += "MODUSER,";
            strSql += "NOTE,";
            strSql += "TRANSFER";
            // The ten columns above and these ten placeholders are matched by position and must
            // change together.
            strSql += ") VALUES (@PINID, @CAPTION, @DUE, @PINTYPE, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @TRANSFER)";

            dynPar.Add("@PINID", pinBE.PINID);
            dynPar = AddParameters(dynPar, pinBE);

            if (base.ExecuteChange(strSql, dynPar))
            {
                return pinBE;
            }
            else
            {
                return null;
            }
        }

        public bool DeletePin(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@PINID", strID);

            return base.ExecuteChange("DELETE FROM PIN WHERE PINID = @PINID", dynPar);
        }

        private DynamicParameters AddParameters(DynamicParameters dynPar, PinBE pinBE)
        {
            dynPar.Add("@CAPTION", pinBE.CAPTION);
            dynPar.Add("@DUE", pinBE.DUE);
            dynPar.Add("@PINTYPE", pinBE.PINTYPE);
            dynPar.Add("@CREDATE", pinBE.CREDATE);
            dynPar.Add("@CREUSER", pinBE.CREUSER);
            dynPar.Add("@MODDATE", DateTime.Today);
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@NOTE", pinBE.NOTE);
            dynPar.Add("@TRANSFER", pinBE.TRANSFER);

            return dynPar;
        }
    }
}
