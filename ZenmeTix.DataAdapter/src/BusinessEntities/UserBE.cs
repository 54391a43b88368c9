/*
 * Plain record of one USRID with its USRGRPID link, name fields, KEYWORD, CREDATE/CREUSER,
 * MODDATE/MODUSER, NOTE, SETTINGS and ISADMIN as strings, and an int TRANSFER, with no logic or
 * explicit defaults.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class UserBE
    {
        public string USRID { get; set; }
        public string USRGRPID { get; set; }
        public string USRNAME { get; set; }
        public string KEYWORD { get; set; }
        public string LASTNAME { get; set; }
        public string FIRSTNAME { get; set; }

        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }
        public string SETTINGS { get; set; }
        public string ISADMIN { get; set; }
        public int TRANSFER { get; set; }
    }
}
