/*
 * NewProductGaoAreaData wraps a list of NewProductGaoArea rows. Each row holds planned and real
 * counts as int?, two price doubles, and four remark slots: remark1 to remark3 and goutongprice.
 * Each slot is stored as value, date and username strings, beside a matching txt string.
 */
using System.Collections.Generic;
using System.Drawing;

namespace webapp
{
    public class NewProductGaoAreaData
    {
        public List<NewProductGaoArea> data { get; set; }
    }

    public class NewProductGaoArea
    {
        public string areaname { get; set; }
        /// <summary>
        /// planamt and realamt are both nullable, so either can be missing independently.
        /// </summary>
        public int? planamt { get; set; }
        public string goutongpricetxt2 { get; set; }
        public string remark3txt { get; set; }
        public int? realamt { get; set; }
        public double? caigouprice { get; set; }
        /// <summary>
        /// allprice is stored, not computed from realamt and caigouprice here, so the three values
        /// stay as whatever the caller set.
        /// </summary>
        public double? allprice { get; set; }

        public string remark1txt { get; set; }
        public string remark2txt { get; set; }

        public string remark1 { get; set; }
        public string remark1date { get; set; }
        public string remark1username { get; set; }
        public string remark2 { get; set; }
        public string remark2date { get; set; }
        public string remark2username { get; set; }
        public string remark3 { get; set; }
        public string remark3date { get; set; }
        public string remark3username { get; set; }
        /// <summary>
        /// goutongprice is text, not a number, even though caigouprice and allprice are doubles.
        /// </summary>
        public string goutongprice { get; set; }
        public string goutongpricedate { get; set; }
        public string goutongpriceusername { get; set; }
        public string imgurl { get; set; }
        /// <summary>
        /// The explicit null matches the default for a reference type; the image stays empty until
        /// a caller assigns one.
        /// </summary>
        public Image theimage { get; set; } = null;
        public int? pid { get; set; }
    }
}
