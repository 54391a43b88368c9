/*
 * Holds one field's name, the label it maps to and a flag for whether it is shown, all set
 * together and changeable afterwards.
 */
using System;
using System.Windows.Forms;

namespace ZenmeTix.Presentation
{
    public class MappingRecord
    {
        /// <summary>
        /// Arguments are stored unchecked, so null or empty names and labels are kept as given.
        /// </summary>
        public MappingRecord(String fFieldName, String fMappingLabel, Boolean fShow)
        {
            this.FieldName = fFieldName;
            this.MappingLabel = fMappingLabel;
            this.Show = fShow;
        }

        public String FieldName { get; set; }
        public String MappingLabel { get; set; }
        public Boolean Show { get; set; }
    }
}
