/*
 * Holds one holiday date with its label and country, linked to a holiday-country row through
 * HOLCOUID; the class has no logic.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class HolidayBE
    {
        public string HOLID { get; set; }
        public string HOLCOUID { get; set; }
        public DateTime HOLIDAYDATE { get; set; }
        public string LABEL { get; set; }
        public string COUNTRY { get; set; }
        public int SELECTEDORDER { get; set; }
    }
}
