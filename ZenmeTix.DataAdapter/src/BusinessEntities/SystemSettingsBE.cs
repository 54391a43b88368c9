/*
 * Holds general system settings in a single nested group that the constructor creates, so
 * SetGenerell is not null right after construction. The three values are plain ints defaulting to
 * 0, 1 and 30, and nothing here checks their range.
 */
namespace ZenmeTix.BusinessEntities
{
    public class SystemSettingsBE
    {
        #region Class SystemSettingsBE
        public SystemSettingsBE()
        {
            SetGenerell = new SettingsGenerell();
        }
        #endregion

        #region Properties
        public SettingsGenerell SetGenerell { get; set; }
        #endregion

        #region Class SettingsGenerell
        public class SettingsGenerell
        {
            #region Field
            private int _userAccountActive = 0;
            private int _automaticUpdateCheck = 1;
            /// <summary>
            /// UpdateCheckDayIntervall starts at 30 days and has no lower bound here, so zero or a
            /// negative value is stored as given.
            /// </summary>
            private int _updateCheckDayIntervall = 30;
            #endregion

            #region Property
            public int UserAccountActive { get { return _userAccountActive; } set { _userAccountActive = value; } }
            public int AutomaticUpdateCheck { get { return _automaticUpdateCheck; } set { _automaticUpdateCheck = value; } }
            public int UpdateCheckDayIntervall { get { return _updateCheckDayIntervall; } set { _updateCheckDayIntervall = value; } }
            #endregion
        }
        #endregion
    }
}
