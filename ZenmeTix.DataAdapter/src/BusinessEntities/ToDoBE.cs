/*
 * Data holder for one record: a caption, a due time, reminder fields, CREDATE/CREUSER and
 * MODDATE/MODUSER, a PARENTTYPE/PARENTID pair, RESID, RessourceName and TRANSFER. All are plain
 * auto-properties with no validation.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class ToDoBE
    {
        public string TODOID { get; set; }
        public string CAPTION { get; set; }
        public int FINISHED { get; set; }
        public DateTime DUE { get; set; }
        public int TODOTYPE { get; set; }
        public int PRIORITY { get; set; }
        public int REMINDER { get; set; }
        public string REMINDERID { get; set; }
        /// <summary>
        /// Unset DateTime properties such as DUE and REMINDTIME hold DateTime.MinValue, not null,
        /// so a time that was never set can't be told apart from that value by type alone.
        /// </summary>
        public DateTime REMINDTIME { get; set; }
        public string LOCATION { get; set; }
        public int PROGRESS { get; set; }

        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }
        public int PARENTTYPE { get; set; }
        public string PARENTID { get; set; }
        public string RESID { get; set; }

        public string RessourceName { get; set; }
        public int TRANSFER { get; set; }
    }
}
