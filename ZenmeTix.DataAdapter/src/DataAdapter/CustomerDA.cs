/*
 * Reads and writes rows of the CUSTOMER table by handing Dapper queries to the ExecuteSelect and
 * ExecuteChange helpers inherited from BaseDA. InsertCustomer and UpdateCustomer share
 * AddParameters, which binds every column except CUSTID, so each caller adds @CUSTID itself before
 * calling it. Both stamp MODDATE and MODUSER at binding time from the current date and
 * ActiveUserBE. Only InsertCustomer sets the ID and creation fields on the entity. The conversion
 * methods rewrite one lookup column across all rows whose value equals an old code.
 */
using System;
using System.Collections.Generic;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using System.Linq;
using ZenmeTix.BusinessEntities;
using System.Windows.Forms;

namespace ZenmeTix.DataAdapter
{
    public class CustomerDA : BaseDA
    {
        public List<CustomerBE> LoadAll()
        {
            string sqlstr = "SELECT * FROM CUSTOMER";
            // Dapper maps each selected column onto the CustomerBE property of the same name and
            // ignores columns that have no matching property.
            return  ExecuteSelect(sqlstr, (conn, sqlst) => conn.Query<CustomerBE>(sqlst).ToList());
        }

        public CustomerBE LoadCustomerByID(string strID)
        {
            string sqlstr = "SELECT * FROM Customer WHERE CUSTID = @CUSTID";
            var dynPar = new DynamicParameters();
            dynPar.Add("@CUSTID", strID);

            // SingleOrDefault yields null when no row matches and throws when more than one row
            // carries this CUSTID, so the ID is expected to be unique.
            var li = ExecuteSelect(sqlstr, (conn, sqlst) => conn.Query<CustomerBE>(sqlst, dynPar).SingleOrDefault()); 
            
            // An unknown ID returns a fresh empty CustomerBE instead of null, so callers cannot
            // detect "not found" with a null check; PinDA.LoadPinByID returns null in the same
            // case.
            if (li == null)
            {
                li = new CustomerBE();
            }

            return li;
        }

        public bool UpdateCustomer(CustomerBE customerBE)
        {
            DynamicParameters dynPar = new DynamicParameters();
            // Dapper binds these placeholders by name, so a column added here needs a matching
            // dynPar.Add in AddParameters. CREDATE and CREUSER are written back from the entity,
            // so it must carry the values loaded from the database or those values are
            // overwritten.
            string strSql = "UPDATE Customer SET ";
            strSql += "CUSTID = @CUSTID,";
            strSql += "NAME = @NAME,";
            strSql += "NAME2 = @NAME2,";
            strSql += "NAME3 = @NAME3,";
            strSql += "STREET = @STREET,";
            strSql += "CITY = @CITY,";
            strSql += "ZIP = @ZIP,";
            strSql += "COUNTRY = @COUNTRY,";
            strSql += "TITLE = @TITLE,";
            strSql += "SALUTATION = @SALUTATION,";
            strSql += "ROLE = @ROLE,";
            strSql += "DEPARTMENT = @DEPARTMENT,";
            strSql += "PHONEBUS = @PHONEBUS,";
            strSql += "TELEFAXBUS = @TELEFAXBUS,";
            strSql += "EMAILBUS = @EMAILBUS,";
            strSql += "MOBILEBUS = @MOBILEBUS,";
            strSql += "PHONEPRIV = @PHONEPRIV,";
            strSql += "MOBILEPRIV = @MOBILEPRIV,";
            strSql += "EMAILPRIV = @EMAILPRIV,";
            strSql += "INTERNET = @INTERNET,";
            strSql += "CUSTOMFIELD1 = @CUSTOMFIELD1,";
            strSql += "CUSTOMFIELD2 = @CUSTOMFIELD2,";
            strSql += "CUSTOMFIELD3 = @CUSTOMFIELD3,";
            strSql += "CUSTOMFIELD4 = @CUSTOMFIELD4,";
            strSql += "CUSTOMFIELD5 = @CUSTOMFIELD5,";
            strSql += "BIRTHDAY = @BIRTHDAY,";
            strSql += "PICTURE = @PICTURE,";
            strSql += "CREDATE = @CREDATE,";
            strSql += "CREUSER = @CREUSER,";
            strSql += "MODDATE = @MODDATE,";
            strSql += "MODUSER = @MODUSER,";
            strSql += "NOTE = @NOTE,";
            strSql += "SETTINGS = @SETTINGS,";
            strSql += "TRANSFER = @TRANSFER";
            // CUSTID is both assigned and matched with the same parameter, so this statement can
            // never change a customer's ID.
            strSql += " WHERE CUSTID = @CUSTID";

            dynPar.Add("@CUSTID", customerBE.CUSTID);
            // AddParameters binds everything except @CUSTID, which is why @CUSTID is added first.
            dynPar = AddParameters(dynPar, customerBE);

            return base.ExecuteChange(strSql, dynPar);
        }

        public bool UpdateCustomerCountryFromConversion(string oldID, string newID)
        {
            DynamicParameters dynPar = new DynamicParameters();

            // Moves every customer whose COUNTRY equals oldID to newID. A null argument becomes an
            // empty string, so a null oldID matches rows holding an empty string, not rows where
            // COUNTRY is SQL NULL.
            string strSql = "UPDATE Customer SET ";
            strSql += "COUNTRY = @NEWID";
            strSql += " WHERE COUNTRY = @OLDID";
            dynPar.Add("@NEWID", newID ?? string.Empty);
            dynPar.Add("@OLDID", oldID ?? string.Empty);
            return base.ExecuteChange(strSql, dynPar);
        }

        public bool UpdateCustomerTitleFromConversion(string oldID, string newID)
        {
            DynamicParameters dynPar = new DynamicParameters();

            // Same rewrite as the country conversion, applied to TITLE, including the mapping of
            // null arguments to empty strings.
            string strSql = "UPDATE Customer SET ";
            strSql += "TITLE = @NEWID";
            strSql += " WHERE TITLE = @OLDID";
            dynPar.Add("@NEWID", newID ?? string.Empty);
            dynPar.Add("@OLDID", oldID ?? string.Empty);
            return base.ExecuteChange(strSql, dynPar);
        }

        public bool UpdateCustomerSalutationFromConversion(string oldID, string newID)
        {
            DynamicParameters dynPar = new DynamicParameters();

            // Same rewrite applied to SALUTATION.
            string strSql = "UPDATE Customer SET ";
            strSql += "SALUTATION = @NEWID";
            strSql += " WHERE SALUTATION = @OLDID";
            dynPar.Add("@NEWID", newID ?? string.Empty);
            dynPar.Add("@OLDID", oldID ?? string.Empty);
            return base.ExecuteChange(strSql, dynPar);
        }

        public bool UpdateCustomerRoleFromConversion(string oldID, string newID)
        {
            DynamicParameters dynPar = new DynamicParameters();

            // Same rewrite applied to ROLE.
            string strSql = "UPDATE Customer SET ";
            strSql += "ROLE = @NEWID";
            strSql += " WHERE ROLE = @OLDID";
            dynPar.Add("@NEWID", newID ?? string.Empty);
            dynPar.Add("@OLDID", oldID ?? string.Empty);
            return base.ExecuteChange(strSql, dynPar);
        }

        public bool UpdateCustomerDepartmentFromConversion(string oldID, string newID)
        {
            DynamicParameters dynPar = new DynamicParameters();

            // Same rewrite applied to DEPARTMENT.
            string strSql = "UPDATE Customer SET ";
            strSql += "DEPARTMENT = @NEWID";
            strSql += " WHERE DEPARTMENT = @OLDID";
            dynPar.Add("@NEWID", newID ?? string.Empty);
            dynPar.Add("@OLDID", oldID ?? string.Empty);
            return base.ExecuteChange(strSql, dynPar);
        }

        public CustomerBE InsertCustomer(CustomerBE customerBE)
        {
            string strID;
            // A null or empty CUSTID gets a new GUID string; an ID supplied by the caller is kept
            // as it is.
            if (string.IsNullOrEmpty(customerBE.CUSTID))
            {
                strID = Guid.NewGuid().ToString();
            }
            else
            {
                strID = customerBE.CUSTID;
            }

            // These assignments change the caller's object before the insert runs, so they persist
            // even when the insert fails and null is returned.
            customerBE.CUSTID = strID;
            customerBE.CREDATE = DateTime.Now;
            customerBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
            
            DynamicParameters dynPar = new DynamicParameters();
            // The column list and the VALUES list each hold 34 entries and are matched by
            // position, so both lists must change together and in the same order.
            string strSql = "INSERT INTO CUSTOMER (";
            strSql += "CUSTID,";
            strSql += "NAME,";
            strSql += "NAME2,";
            strSql += "NAME3,";
            strSql += "STREET,";
            strSql += "CITY,";
            strSql += "ZIP,";
            strSql += "COUNTRY,";
            strSql += "TITLE,";
            strSql += "SALUTATION,";
            strSql += "ROLE,";
            strSql += "DEPARTMENT,";
            strSql += "PHONEBUS,";
            strSql += "TELEFAXBUS,";
            strSql += "EMAILBUS,";
            strSql += "MOBILEBUS,";
            strSql += "PHONEPRIV,";
            strSql += "MOBILEPRIV,";
            strSql += "EMAILPRIV,";
            strSql += "INTERNET,";
            strSql += "CUSTOMFIELD1,";
            strSql += "CUSTOMFIELD2,";
            strSql += "CUSTOMFIELD3,";
            strSql += "CUSTOMFIELD4,";
            strSql += "CUSTOMFIELD5,";
            strSql += "BIRTHDAY,";
            strSql += "PICTURE,";
            strSql += "CREDATE,";
            strSql += "CREUSER,";
            strSql += "MODDATE,";
            strSql += "MODUSER,";
            strSql += "NOTE,";
            strSql += "SETTINGS,";
            strSql += "TRANSFER";
            strSql += ") VALUES (@CUSTID,@NAME,@NAME2,@NAME3,@STREET,@CITY,@ZIP,@COUNTRY,@TITLE,@SALUTATION,@ROLE,@DEPARTMENT,@PHONEBUS,";
            strSql += "@TELEFAXBUS,@EMAILBUS,@MOBILEBUS,@PHONEPRIV,@MOBILEPRIV,@EMAILPRIV,@INTERNET, @CUSTOMFIELD1, @CUSTOMFIELD2, @CUSTOMFIELD3,";
            strSql += "@CUSTOMFIELD4, @CUSTOMFIELD5, @BIRTHDAY, @PICTURE, @CREDATE, @CREUSER, @MODDATE, @MODUSER, @NOTE, @SETTINGS, @TRANSFER)";

            dynPar.Add("@CUSTID", customerBE.CUSTID);
            dynPar = AddParameters(dynPar, customerBE);

            // On success the same instance is returned, now holding its ID and creation fields;
            // null means ExecuteChange returned false.
            if(base.ExecuteChange(strSql, dynPar))
            {
                return customerBE;
            }
            else
            {
                return null;
            }
        }

        public bool DeleteCustomer(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            dynPar.Add("@CUSTID", strID);

            return base.ExecuteChange("DELETE FROM CUSTOMER WHERE CUSTID = @CUSTID", dynPar);
        }

        private DynamicParameters AddParameters(DynamicParameters dynPar, CustomerBE customerBE)
        {
            dynPar.Add("@NAME", customerBE.NAME);
            dynPar.Add("@NAME2", customerBE.NAME2);
            dynPar.Add("@NAME3", customerBE.NAME3);
            dynPar.Add("@STREET", customerBE.STREET);
            dynPar.Add("@CITY", customerBE.CITY);
            dynPar.Add("@ZIP", customerBE.ZIP);
            dynPar.Add("@COUNTRY", customerBE.COUNTRY);
            dynPar.Add("@TITLE", customerBE.TITLE);
            dynPar.Add("@SALUTATION", customerBE.SALUTATION);
            dynPar.Add("@ROLE", customerBE.ROLE);
            dynPar.Add("@DEPARTMENT", customerBE.DEPARTMENT);
            dynPar.Add("@PHONEBUS", customerBE.PHONEBUS);
            dynPar.Add("@TELEFAXBUS", customerBE.TELEFAXBUS);
            dynPar.Add("@EMAILBUS", customerBE.EMAILBUS);
            dynPar.Add("@MOBILEBUS", customerBE.MOBILEBUS);
            dynPar.Add("@PHONEPRIV", customerBE.PHONEPRIV);
            dynPar.Add("@MOBILEPRIV", customerBE.MOBILEPRIV);
            dynPar.Add("@EMAILPRIV", customerBE.EMAILPRIV);
            dynPar.Add("@INTERNET", customerBE.INTERNET);
            // An unset DateTime has Year 1, and year 1900 is treated the same way, so both are
            // stored as NULL. Any BIRTHDAY falling in year 1900 becomes NULL, not just one
            // placeholder day.
            if(customerBE.BIRTHDAY.Year == 1 || customerBE.BIRTHDAY.Year == 1900)
            {
                dynPar.Add("@BIRTHDAY", null);
            }
            else
            {
                dynPar.Add("@BIRTHDAY", customerBE.BIRTHDAY);
            }
            dynPar.Add("@CUSTOMFIELD1", customerBE.CUSTOMFIELD1);
            dynPar.Add("@CUSTOMFIELD2", customerBE.CUSTOMFIELD2);
            dynPar.Add("@CUSTOMFIELD3", customerBE.CUSTOMFIELD3);
            dynPar.Add("@CUSTOMFIELD4", customerBE.CUSTOMFIELD4);
            dynPar.Add("@CUSTOMFIELD5", customerBE.CUSTOMFIELD5);
            dynPar.Add("@PICTURE", customerBE.PICTURE);
            dynPar.Add("@CREDATE", customerBE.CREDATE);
            dynPar.Add("@CREUSER", customerBE.CREUSER);
            // MODDATE gets DateTime.Today, which has no time of day, while InsertCustomer sets
            // CREDATE with DateTime.Now. MODUSER comes from ActiveUserBE on every insert and
            // update, whatever the entity holds.
            dynPar.Add("@MODDATE", DateTime.Today);
            dynPar.Add("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
            dynPar.Add("@NOTE", customerBE.NOTE);
            dynPar.Add("@SETTINGS", customerBE.SETTINGS);
            dynPar.Add("@TRANSFER", customerBE.TRANSFER);

            return dynPar;
        }

    }
}
