/*
 * Plain data holder with public get/set properties and no logic, carrying a row's identifiers,
 * names, numeric type, state and group ids, a start and end DateTime, and two fields for the span
 * between them.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class StatistikBE
    {
        public string SCHEDID { get; set; }
        public string SCHEDITEMID { get; set; }
        public string RESORIGID { get; set; }
        public string CUSTID { get; set; }
        public int SCHEDULETYPEID { get; set; }
        public int SCHEDULESTATEID { get; set; }
        public int SCHEDULEGROUPID { get; set; }
        public string SCHEDULENAME { get; set; }
        public string CAPTION { get; set; }
        public DateTime STARTDATE { get; set; }
        public DateTime ENDDATE { get; set; }
        public int WHOLEDAY { get; set; }
        public string SCHEDULETYPE { get; set; }
        public string SCHEDULESTATE { get; set; }
        public string SCHEDULEGROUP { get; set; }
        
        public string RESNAME { get; set; }
        public string CUSTNAME { get; set; }
        public string RESGRPID { get; set; }
        public string GROUPNAME { get; set; }

        /// <summary>
        /// Both duration fields are stored, not computed: nothing here derives them from STARTDATE
        /// and ENDDATE, so they match those dates only if whoever fills the object sets them that
        /// way.
        /// </summary>
        public TimeSpan DifferenceStartEnd { get; set; }
        public double DifferenceStartEndAsDouble { get; set; }
    }
}
