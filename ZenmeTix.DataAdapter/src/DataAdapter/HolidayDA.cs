/*
 * Loads holiday rows joined to their country, ordered by HOLIDAYDATE, in three forms. The first
 * returns the holidays of countries whose SELECTEDORDER is 1, the second those of one country id,
 * and the third a DataTable of date, label and country for a list of country ids. Every query runs
 * through BaseDA.ExecuteSelect, which receives the SQL text and a lambda that gets the connection
 * and that text back.
 */
using ZenmeTix.BusinessEntities;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace ZenmeTix.DataAdapter
{
    public class HolidayDA : BaseDA
    {
        #region Methods

        public List<HolidayBE> LoadHolidaysForScheduler()
        {
            string sql = @"SELECT DISTINCT HOLIDAYS.HOLIDAYDATE, HOLIDAYS.LABEL, HOLIDAYCOUNTRIES.COUNTRY, HOLIDAYCOUNTRIES.SELECTEDORDER, HOLIDAYS.HOLID,  HOLIDAYS.HOLCOUID";
            sql += " FROM  HOLIDAYCOUNTRIES  INNER JOIN HOLIDAYS ON(HOLIDAYCOUNTRIES.HOLCOUID = HOLIDAYS.HOLCOUID)";
            // Only countries whose SELECTEDORDER equals 1 contribute rows. DISTINCT drops joined
            // rows that are identical in all six selected columns.
            sql += " WHERE HOLIDAYCOUNTRIES.SELECTEDORDER = 1 ORDER BY HOLIDAYS.HOLIDAYDATE";

            return ExecuteSelect<List<HolidayBE>>(
               sql,
               (conn, s) =>
               {
                   return conn.Query<HolidayBE>(s).ToList();
               });
        }

        public List<HolidayBE> LoadHolidaysForCountry(string strID)
        {            
            DynamicParameters dynPar = new DynamicParameters();
            string sql = @"SELECT DISTINCT HOLIDAYS.HOLIDAYDATE, HOLIDAYS.LABEL, HOLIDAYCOUNTRIES.COUNTRY, HOLIDAYCOUNTRIES.SELECTEDORDER, HOLIDAYS.HOLID,  HOLIDAYS.HOLCOUID";
            sql += " FROM  HOLIDAYCOUNTRIES  INNER JOIN HOLIDAYS ON(HOLIDAYCOUNTRIES.HOLCOUID = HOLIDAYS.HOLCOUID)";
            sql += " WHERE HOLIDAYS.HOLCOUID = @HOLCOUID ORDER BY HOLIDAYS.HOLIDAYDATE";

            dynPar.Add("@HOLCOUID", strID);

            return ExecuteSelect<List<HolidayBE>>(
               sql,
               (conn, s) =>
               {
                   // dynPar is captured by the lambda and supplies @HOLCOUID when the query runs.
                   return conn.Query<HolidayBE>(s, dynPar).ToList();
               });
        }

        public DataTable LoadHolidaysForSelectedCountries(List<string> strCountries)
        {            
            string strWhere = string.Empty;
            string sqlCmd;
            int index = 0;

            DynamicParameters dynPar = new DynamicParameters();

            // Adds one OR term per id, each with its own numbered parameter. For ids "A","B" this
            // gives "HOLIDAYS.HOLCOUID = @HOLCOUID0 OR HOLIDAYS.HOLCOUID = @HOLCOUID1 OR " with
            // @HOLCOUID0 = A and @HOLCOUID1 = B.
            foreach (string str in strCountries)
            {
                strWhere += string.Format("HOLIDAYS.HOLCOUID = @HOLCOUID{0} OR ", index);
                dynPar.Add("@HOLCOUID" + index, str);
                index++;
            }

            // Cuts the four-character " OR " left by the last term. The list must hold at least
            // one id: with none, strWhere is empty, Remove gets a start of -4 and throws.
            strWhere = strWhere.Remove(strWhere.Length - 4, 4);            

            sqlCmd = string.Format("SELECT HOLIDAYS.HOLIDAYDATE, HOLIDAYS.LABEL, HOLIDAYCOUNTRIES.COUNTRY FROM HOLIDAYS INNER JOIN HOLIDAYCOUNTRIES ON(HOLIDAYCOUNTRIES.HOLCOUID = HOLIDAYS.HOLCOUID) WHERE {0} ORDER BY HOLIDAYDATE", strWhere);

            return ExecuteSelect<DataTable>(
               sqlCmd,
               (conn, s) =>
               {
                   DataTable dt = new DataTable();
                   // The table's columns come from the reader, so it holds exactly HOLIDAYDATE,
                   // LABEL and COUNTRY.
                   dt.Load(conn.ExecuteReader(s, dynPar));
                   return dt;
               });
        }
        #endregion
    }
}
