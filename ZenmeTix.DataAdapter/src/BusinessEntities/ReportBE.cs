/*
 * Holds one report entry: ID, name, two report strings, integer group, subgroup and type codes,
 * and a description, with no behaviour.
 */
namespace ZenmeTix.BusinessEntities
{
    public class ReportBE
    {
        public string REPORTID { get; set; }
        public string REPORTNAME { get; set; }
        public string REPORT { get; set; }
        public string REPORT_EN { get; set; }
        public int REPORTGROUP { get; set; }
        public int REPORTSUBGROUP { get; set; }
        public int REPORTTYPE { get; set; }
        public string REPORTDESCRIPTION { get; set; }
    }
}
