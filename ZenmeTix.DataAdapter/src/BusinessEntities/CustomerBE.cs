/*
 * Holds one customer record as a flat set of settable properties: name lines, address, business
 * and private contact details, five custom text fields, creation and modification stamps, and a
 * transfer value. No property validates or derives anything, so whatever a caller assigns is
 * stored as given.
 */
using System;

namespace ZenmeTix.BusinessEntities {
    public class CustomerBE {

        #region Properties

        public string CUSTID { get; set; }
        public string NAME { get; set; }
        public string NAME2 { get; set; }
        public string NAME3 { get; set; }
        public string STREET { get; set; }
        public string CITY { get; set; }
        public string ZIP { get; set; }
        public string COUNTRY { get; set; }
        public string TITLE { get; set; }
        public string SALUTATION { get; set; }
        public string ROLE { get; set; }
        public string DEPARTMENT { get; set; }
        public string PHONEBUS { get; set; }
        public string TELEFAXBUS { get; set; }
        public string EMAILBUS { get; set; }
        public string MOBILEBUS { get; set; }
        public string PHONEPRIV { get; set; }
        public string EMAILPRIV { get; set; }
        public string MOBILEPRIV { get; set; }
        public string INTERNET { get; set; }
        public string CUSTOMFIELD1 { get; set; }
        public string CUSTOMFIELD2 { get; set; }
        public string CUSTOMFIELD3 { get; set; }
        public string CUSTOMFIELD4 { get; set; }
        public string CUSTOMFIELD5 { get; set; }
        /// <summary>
        /// BIRTHDAY is a non-nullable DateTime, so an unset birthday reads as DateTime.MinValue (1
        /// January 0001) rather than null; a caller checking for a missing birthday has to compare
        /// against that value.
        /// </summary>
        public DateTime BIRTHDAY { get; set; }
        public string PICTURE { get; set; }
        public string SETTINGS { get; set; }
        public DateTime CREDATE { get; set; }
        public string CREUSER { get; set; }
        public DateTime MODDATE { get; set; }
        public string MODUSER { get; set; }
        public string NOTE { get; set; }
        public int TRANSFER { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every string null, every DateTime at DateTime.MinValue and TRANSFER at 0.
        /// </summary>
        public CustomerBE() { }

        #endregion
    }
}
