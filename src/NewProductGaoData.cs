/*
 * Envelope grouping NewProductGao rows with ImageInfo, GongDanRemark, AlertUser and
 * NewProductgaoMore lists. It has no logic, and every list starts null.
 */
using System.Collections.Generic;

namespace webapp
{
    public class NewProductGaoData
    {
        public List<NewProductGao> data { get; set; }
        public List<ImageInfo> images { get; set; }
        public List<GongDanRemark> gongdanremark { get; set; }
        public List<AlertUser> alertusers { get; set; }
        public List<NewProductgaoMore> more { get; set; }
    }
}
