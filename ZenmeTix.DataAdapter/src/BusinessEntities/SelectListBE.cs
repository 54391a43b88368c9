/*
 * Holds one select-list entry: an int ID, a string area ID, display text, three value strings, a
 * schedule ID, an int group area, audit stamps, a note and a transfer value.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class SelectListBE
    {
        public int SELID { get; set; }
        public string AREAID { get; set; }
        public string TEXT { get; set; }
        public string VALUE1 { get; set; }
        public string VALUE2 { get; set; }
        public string VALUE3 { get; set; }
        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }
        public string SCHEDID { get; set; }
        public int GROUPAREA { get; set; }
        public int TRANSFER { get; set; }
    }
}
