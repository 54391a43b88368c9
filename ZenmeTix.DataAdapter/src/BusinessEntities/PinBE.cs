/*
 * Holds one item with a caption, a due date, an integer type code, creation and modification
 * stamps, a note and a transfer value; values are stored without checks.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class PinBE
    {
        #region Properties
        public string PINID { get; set; }
        public string CAPTION { get; set; }
        public DateTime DUE { get; set; }
        public int PINTYPE { get; set; }
        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }
        public int TRANSFER { get; set; }
        #endregion 

        #region Constructor
        public PinBE() { }
        #endregion
    }
}
