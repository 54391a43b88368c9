/*
 * Holds one schedule record plus a typed settings object created lazily on first read and kept
 * apart from the raw SETTINGS string.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class ScheduleBE
    {
        #region Properties

        public string SCHEDID { get; set; }
        public string NAME { get; set; }
        public string DESCRIPTION { get; set; }
        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }
        public string SETTINGS { get; set; }
        public int TRANSFER { get; set; }

        /// <summary>
        /// Internal, so code in this assembly can read the field directly and see null where the
        /// property would create an object.
        /// </summary>
        internal ScheduleSettingsBE _settingsBE;
        public ScheduleSettingsBE SETTINGSBE
        {
            get
            {
                // Setting SETTINGSBE to null only clears the field; the next read builds a fresh
                // ScheduleSettingsBE, so this getter never returns null.
                if (_settingsBE == null)
                {
                    _settingsBE = new ScheduleSettingsBE();
                }
                return _settingsBE;
            }
            set
            {
                _settingsBE = value;
            }
        }
        #endregion

        public ScheduleBE()
        {
        }
    }
}
