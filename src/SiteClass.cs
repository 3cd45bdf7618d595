/*
 * Areas wraps a list of Area rows. Each Area has a nullable int id and strings for areaname,
 * address, remarktxt, remark, username and createbycnname.
 */
using System.Collections.Generic;

namespace webapp
{
    public class Area
    {
        public int? id { get; set; }
        public string areaname { get; set; }
        public string address { get; set; }
        public string remarktxt { get; set; }
        public string createbycnname { get; set; }
        public string remark { get; set; }
        public string username { get; set; }
    }
    public class Areas
    {
        public List<Area> data { get; set; }
    }
}
