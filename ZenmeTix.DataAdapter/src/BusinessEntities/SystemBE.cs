/*
 * Property bag of three strings and three ints with no behaviour; the ints start at 0 and the
 * strings at null until a caller assigns them.
 */
namespace ZenmeTix.BusinessEntities
{
    public class SystemBE
    {
        public string SYSID { get; set; }
        public string SETTINGS { get; set; }
        public string INFO { get; set; }

        public int DBVERSION { get; set; }
        public int DBINITIAL { get; set; }
        public int TRANSFER { get; set; }
    }
}
