/*
 * Holds one schedule item (IDs, caption, start and end, type, state and group codes, series data,
 * audit stamps, display names) and offers one shared static instance: Create reuses it, Empty
 * replaces it.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class ScheduleItemBE
    {
        #region Singleton design pattern
        private static ScheduleItemBE _scheduleItemBE;
        /// <summary>
        /// Returns the same object on every call until Empty replaces it, so changes made through
        /// one caller's reference are seen by every other caller of Create.
        /// </summary>
        public static ScheduleItemBE Create
        {
            get
            {
                if (_scheduleItemBE == null)
                {
                    _scheduleItemBE = new ScheduleItemBE();
                }

                return _scheduleItemBE;
            }
        }

        /// <summary>
        /// Always builds a new instance and makes it the shared one. Example: a = Create and b =
        /// Create gives a == b; c = Empty then makes Create return c, while a and b still point at
        /// the old object and its values.
        /// </summary>
        public static ScheduleItemBE Empty
        {
            get
            {
                if (_scheduleItemBE == null)
                {
                    _scheduleItemBE = new ScheduleItemBE();
                }
                else
                {
                    _scheduleItemBE = null;
                    _scheduleItemBE = new ScheduleItemBE();
                }

                return _scheduleItemBE;
            }
        }
        #endregion
        #region Properties

        public string SCHEDITEMID { get; set; }
        public string SCHEDID { get; set; }
        public int RESID { get; set; }
        public string RESORIGID { get; set; }
        public string CUSTID { get; set; }
        public string CAPTION { get; set; }
        public DateTime STARTDATE { get; set; }
        public DateTime ENDDATE { get; set; }
        public int WHOLEDAY { get; set; }
        public int SCHEDULETYPE { get; set; }
        public int SCHEDULESTATE { get; set; }
        public int SCHEDULEGROUP { get; set; }
        public string DESCRIPTION { get; set; }
        public string SERIESINFO { get; set; }
        public string SERIESID { get; set; }
        public int TYPE { get; set; }
        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }
        public string RESNAME { get; set; }
        public string CUSTNAME { get; set; }
        public int TRANSFER { get; set; }
        #endregion
    }
}
