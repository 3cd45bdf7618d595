/*
 * SystemSets carries a nullable code, a msg string and a list of SystemSet rows. Each SystemSet is
 * a group of strings plus one nullable int.
 */
using System.Collections.Generic;

namespace webapp
{
    public class SystemSets
    {
        public int? code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// data starts null, so callers should check it before reading rows even when code is set.
        /// </summary>
        public List<SystemSet> data { get; set; }
    }
    public class SystemSet
    {
        public string keyname { get; set; }
        public string thevalue { get; set; }
        public string remark { get; set; }
        public string thetype { get; set; }
        public string thevalue2 { get; set; }
        public string modifydate { get; set; }
        /// <summary>
        /// sid and id are strings while ssid is an int?. The three are separate properties, and
        /// nothing here keeps them in step.
        /// </summary>
        public string sid { get; set; }
        public string id { get; set; }
        /// <summary>
        /// Dates are strings, so their format is whatever the source wrote.
        /// </summary>
        public string insertdate { get; set; }
        public string thestate { get; set; }
        public int? ssid { get; set; }
    }
}
