/*
 * Plain data holder with no logic: six settable properties, five of them named in upper case.
 */
namespace ZenmeTix.ConvertOldData {
public class ConvertBE {
        public string AREA { get; set; }
        public int COUNTER { get; set; }
        public int STATE { get; set; }
        public int CONVERTED { get; set; }
        public string NOTE { get; set; }
        public int ConvertType { get; set; }
    }
}
