/*
 * Holds one resource row: 25 text slots, five each of date, double, int and BLN slots, a picture
 * string and an in-memory Image, colour, settings, memo and audit fields, plus four properties for
 * grouping and conflict state. It performs no checks and keeps no property in step with another.
 */
using System;
using System.Drawing;

namespace ZenmeTix.BusinessEntities
{
    public class RessourceBE
    {
        #region Properties

        /// <summary>
        /// RESID is a string here, whereas ScheduleItemBE.RESID is an int, so linking the two needs
        /// an explicit conversion.
        /// </summary>
        public string RESID { get; set; }
        /// <summary>
        /// RESSCHEDID is an int, while the SCHEDID properties of the other classes here are
        /// strings.
        /// </summary>
        public int RESSCHEDID { get; set; }
        public string TXTFIELD1 { get; set; }
        public string TXTFIELD2 { get; set; }
        public string TXTFIELD3 { get; set; }
        public string TXTFIELD4 { get; set; }
        public string TXTFIELD5 { get; set; }
        public string TXTFIELD6 { get; set; }
        public string TXTFIELD7 { get; set; }
        public string TXTFIELD8 { get; set; }
        public string TXTFIELD9 { get; set; }
        public string TXTFIELD10 { get; set; }
        public string TXTFIELD11 { get; set; }
        public string TXTFIELD12 { get; set; }
        public string TXTFIELD13 { get; set; }
        public string TXTFIELD14 { get; set; }
        public string TXTFIELD15 { get; set; }
        public string TXTFIELD16 { get; set; }
        public string TXTFIELD17 { get; set; }
        public string TXTFIELD18 { get; set; }
        public string TXTFIELD19 { get; set; }
        public string TXTFIELD20 { get; set; }
        public string TXTFIELD21 { get; set; }
        public string TXTFIELD22 { get; set; }
        public string TXTFIELD23 { get; set; }
        public string TXTFIELD24 { get; set; }
        public string TXTFIELD25 { get; set; }
        /// <summary>
        /// Unset date slots read as DateTime.MinValue, not null.
        /// </summary>
        public DateTime DTFIELD1 { get; set; }
        public DateTime DTFIELD2 { get; set; }
        public DateTime DTFIELD3 { get; set; }
        public DateTime DTFIELD4 { get; set; }
        public DateTime DTFIELD5 { get; set; }
        public double DBLFIELD1 { get; set; }
        public double DBLFIELD2 { get; set; }
        public double DBLFIELD3 { get; set; }
        public double DBLFIELD4 { get; set; }
        public double DBLFIELD5 { get; set; }
        public int INTFIELD1 { get; set; }
        public int INTFIELD2 { get; set; }
        public int INTFIELD3 { get; set; }
        public int INTFIELD4 { get; set; }
        public int INTFIELD5 { get; set; }
        /// <summary>
        /// The BLN slots are ints, not bools, so any integer can be stored; callers decide how a
        /// nonzero value is read.
        /// </summary>
        public int BLNFIELD1 { get; set; }
        public int BLNFIELD2 { get; set; }
        public int BLNFIELD3 { get; set; }
        public int BLNFIELD4 { get; set; }
        public int BLNFIELD5 { get; set; }
        /// <summary>
        /// PICTURE is a string and IMAGE is a System.Drawing.Image; nothing here builds one from
        /// the other.
        /// </summary>
        public string PICTURE { get; set; }
        public string COLOR { get; set; }
        public string SETTINGS { get; set; }
        public string MEMFIELD { get; set; }
        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }
        /// <summary>
        /// The class holds IMAGE but never disposes it; whoever assigns the Image decides when it
        /// is released.
        /// </summary>
        public Image IMAGE { get; set;}
        public int TRANSFER { get; set; }

        /// <summary>
        /// These four start as null and false.
        /// </summary>
        public string RessourceGroup { get; set; }
        public bool Assigned { get; set; }
        public bool ItemConflict { get; set; }
        public bool WorkingTimeConflict { get; set; }
        #endregion 
    }
}
