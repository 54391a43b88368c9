/*
 * Holds one holiday country with its ID and an integer SELECTED value.
 */
namespace ZenmeTix.BusinessEntities
{
    public class HolidayCountriesBE
    {
        public string HOLCOUID { get; set; }
        public string COUNTRY { get; set; }
        public int SELECTED { get; set; }
    }
}
