/*
 * Holds one entry linked by string IDs to a resource, a resource group and a schedule, with two
 * texts, integer area, info-type, weekday and interval codes, a date pair, audit stamps, settings
 * and a note.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class EventsAndVacationsBE
    {
        #region Properties

        public string EVID { get; set; }
        public string RESID { get; set; }
        public string RESGRPID { get; set; }
        public string SCHEDID { get; set; }
        public int AREA { get; set; }
        public string TEXT { get; set; }
        public string TEXT2 { get; set; }
        public int INFOTYPE { get; set; }
        public int WORKWEEKDAY { get; set; }
        /// <summary>
        /// Both dates default to DateTime.MinValue, and nothing here checks that DATEVALIDTO is not
        /// earlier than DATEPERIOD.
        /// </summary>
        public DateTime DATEPERIOD { get; set; }
        public DateTime DATEVALIDTO { get; set; }
        public int INTERVAL { get; set; }
        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string SETTINGS { get; set; }
        public string NOTE { get; set; }

        #endregion
    }
}
