/*
 * Plain data holder with no behaviour. It has a nullable id and orderindex, several text fields,
 * and an in-memory Image kept beside its imgurl1 string.
 */
using System.Drawing;

namespace webapp
{
    public class FactoryProductMin
    {
        public int? id { get; set; }
        public string thedate { get; set; }
        public string nordatorname { get; set; }
        public string nordatorno { get; set; }
        public Image theimage1 { get; set; }
        public string imgurl1 { get; set; }
        public int? orderindex { get; set; }
    }
}
