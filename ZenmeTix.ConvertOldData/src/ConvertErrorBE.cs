/*
 * Plain data holder with three settable string properties and no behavior.
 */
namespace ZenmeTix.ConvertOldData
{
    public class ConvertErrorBE
    {
        public string ERRID { get; set; }
        public string AREA { get; set; }
        public string LABEL { get; set; }
    }
}
