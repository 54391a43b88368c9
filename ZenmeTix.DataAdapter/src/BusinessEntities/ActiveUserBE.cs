/*
 * Keeps one shared instance that bundles a user, that user's settings and the user's group. Create
 * builds the instance on first use and returns the same one afterwards. Every read of Empty
 * replaces it with a fresh instance, so later Create calls see that new one.
 */
namespace ZenmeTix.BusinessEntities
{
    public class ActiveUserBE
    {
        private static ActiveUserBE m_ActiveUserBE;
        public static ActiveUserBE Create
        {
            get
            {
                if (m_ActiveUserBE == null) { m_ActiveUserBE = new ActiveUserBE(); }
                return m_ActiveUserBE;
            }
        }
        public static ActiveUserBE Empty
        {
            get
            {
                if (m_ActiveUserBE == null) { m_ActiveUserBE = new ActiveUserBE(); }
                else
                {
                    m_ActiveUserBE = null;
                    m_ActiveUserBE = new ActiveUserBE();
                }
                return m_ActiveUserBE;
            }
        }

        /// <summary>
        /// A new instance starts with non-null user, settings and group objects, so callers can
        /// read their fields without null checks.
        /// </summary>
        public ActiveUserBE()
        {
            if (this.UserBE == null) { this.UserBE = new UserBE(); }
            if (this.UserSettingsBE == null) { this.UserSettingsBE = new UserSettingsBE(); }
            if (this.UserGroupBE == null) { this.UserGroupBE = new UserGroupBE(); }
        }
        public UserSettingsBE UserSettingsBE { get; set; }
        public UserBE UserBE { get; set; }
        public UserGroupBE UserGroupBE { get; set; }
    }
}
