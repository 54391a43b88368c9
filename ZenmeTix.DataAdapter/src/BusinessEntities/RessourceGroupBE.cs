/*
 * Holds one resource group: a string ID, a group name, creation and modification stamps, a note
 * and an integer transfer value, with no logic.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class RessourceGroupBE
    {
        #region Properties

        public string RESGRPID { get; set; }
        public string GROUPNAME { get; set; }
        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }
        public int TRANSFER { get; set; }

        #endregion
    }
}
