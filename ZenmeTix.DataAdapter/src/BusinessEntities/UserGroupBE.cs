/*
 * Group record whose flat string fields sit beside a typed UserGroupSettingsBE object exposed
 * through USERGROUPSETTINGS. Each new instance starts with its own settings object, holding the
 * defaults set in that class.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class UserGroupBE
    {
        private UserGroupSettingsBE _userGroupSettingsBE = new UserGroupSettingsBE();

        #region Initialize

        public UserGroupBE()
        {
            if (_userGroupSettingsBE == null)
            {
                _userGroupSettingsBE = new UserGroupSettingsBE();
            }
        }

        #endregion

        public string USRGRPID { get; set; }
        public string GROUPNAME { get; set; }

        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }

        /// <summary>
        /// SETTINGS is a separate string; nothing in this class parses it into USERGROUPSETTINGS or
        /// builds it from that object.
        /// </summary>
        public string SETTINGS { get; set; }
        public string ISADMIN { get; set; }
        public int TRANSFER { get; set; }

        /// <summary>
        /// The setter takes any value, including null, without a check, so after an assignment the
        /// non-null state set up at construction no longer holds.
        /// </summary>
        public UserGroupSettingsBE USERGROUPSETTINGS
        {
            get { return _userGroupSettingsBE; }
            set { _userGroupSettingsBE = value; }
        }
    }
}
