/*
 * Record with WIID, RESID, RESGRPID, SCHEDID and other plain fields, plus a WorkingTimesSettingsBE
 * object. WORKINGTIMES and SETTINGS are strings, and this class does no conversion between them
 * and that object.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class WorkingInfoBE
    {
        #region Initializer

        /// <summary>
        /// The auto-property is null when the constructor body starts, so the check always passes
        /// and every new instance gets its own WorkingTimesSettingsBE; the public setter can later
        /// replace it or set it to null.
        /// </summary>
        public WorkingInfoBE()
        {
            if (WorkingTimesSettings == null)
            {
                WorkingTimesSettings = new WorkingTimesSettingsBE();
            }
        }

        #endregion


        public string WIID { get; set; }
        public string RESID { get; set; }
        public string RESGRPID { get; set; }
        public string SCHEDID { get; set; }
        public int AREA { get; set; }
        public string TEXT { get; set; }
        public int INFOTYPE { get; set; }

        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string SETTINGS { get; set; }
        public string NOTE { get; set; }

        public string WORKINGTIMES { get; set; }

        public int TRANSFER { get; set; }
        public WorkingTimesSettingsBE WorkingTimesSettings { get; set; }
    }
}
