/*
 * Reads the holiday-country rows, sorted by SELECTEDORDER and then COUNTRY, and changes their
 * SELECTED flag through BaseDA's select and change helpers. Clearing the flag touches every row,
 * while setting it targets the single HOLCOUID passed in as a parameter.
 */
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace ZenmeTix.DataAdapter
{
    public class HolidayCountryDA : BaseDA
    {
        #region Methods

        public List<HolidayCountriesBE> LoadCountries()
        {
            string sql = "SELECT * FROM HOLIDAYCOUNTRIES ORDER BY SELECTEDORDER, COUNTRY ASC";

            return ExecuteSelect<List<HolidayCountriesBE>>(
               sql,
               (conn, s) =>
               {
                   return conn.Query<HolidayCountriesBE>(s).ToList();
               });
        }

        public bool ResetSelected()
        {
            string sqlCmd = "UPDATE HOLIDAYCOUNTRIES SET SELECTED = 0";

            // No WHERE clause and no parameters, so every country ends up with SELECTED = 0.
            return ExecuteChange(sqlCmd, null);
        }

        public bool SetSelected(string strID)
        {
            DynamicParameters dynPar = new DynamicParameters();
            string sqlCmd = "UPDATE HOLIDAYCOUNTRIES SET SELECTED = 1 WHERE HOLCOUID = @HOLCOUID";

            // The id is bound as @HOLCOUID, not pasted into the SQL text. ExecuteChange's bool is
            // returned unchanged.
            dynPar.Add("@HOLCOUID", strID);

            return ExecuteChange(sqlCmd, dynPar);
        }
        #endregion
    }
}
