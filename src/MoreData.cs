/*
 * Plain record with a nullable int id, guid and uuid strings, two remark strings and an image URL.
 */
namespace webapp
{
    public class MoreData
    {
        public int? id { get; set; }
        public string guid { get; set; }
        public string remark1 { get; set; }
        public string remark2 { get; set; }
        public string imgurl { get; set; }
        public string uuid { get; set; }
    }
}
