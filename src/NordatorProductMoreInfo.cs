/*
 * NordatorProductMoreInfoData carries NordatorProductMoreInfo rows with ImageInfo, GongDanRemark
 * and AlertUser lists. Each row has eight remark slots, remark plus remark1 to remark7. Every slot
 * is spread over a value, a date and a username string, and each also has a txt string, remarktxt
 * through remark7txt. None of these types has behaviour.
 */
using System.Collections.Generic;
using System.Drawing;

namespace webapp
{
    public class NordatorProductMoreInfo
    {
        public string shouyirenname { get; set; }
        /// <summary>
        /// nordatorno is a string here, unlike the int? in NordaTorProduct.
        /// </summary>
        public string nordatorno { get; set; }
        public string nordatorname { get; set; }
        /// <summary>
        /// The in-memory Image and the imgurl string are independent properties.
        /// </summary>
        public Image theimage { get; set; }
        public string thedate { get; set; }
        public string remarktxt { get; set; }
        /// <summary>
        /// The txt fields are separate from remark1 to remark7; nothing in the type copies between
        /// them.
        /// </summary>
        public string remark1txt { get; set; }

        public string remark2txt { get; set; }
        public string remark3txt { get; set; }
        public string remark4txt { get; set; }
        public string remark5txt { get; set; }
        public string remark6txt { get; set; }
        public string remark7txt { get; set; }

        public string remark1 { get; set; }
        public string remark2 { get; set; }
        public string remark3 { get; set; }
        public string remark4 { get; set; }
        public string remark5 { get; set; }
        public string remark6 { get; set; }
        public string remark7 { get; set; }

        /// <summary>
        /// Dates are plain strings, so sorting or comparing them depends on the text format the
        /// caller writes.
        /// </summary>
        public string remark1date { get; set; }
        public string remark2date { get; set; }
        public string remark3date { get; set; }
        public string remark4date { get; set; }
        public string remark5date { get; set; }
        public string remark6date { get; set; }
        public string remark7date { get; set; }
        public string remark1username { get; set; }
        public string remark2username { get; set; }
        public string remark3username { get; set; }
        public string remark4username { get; set; }
        public string remark5username { get; set; }
        public string remark6username { get; set; }
        public string remark7username { get; set; }

        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string guid { get; set; }
        public string username { get; set; }
        public string imgurl { get; set; }
    }
    public class NordatorProductMoreInfoData
    {
        /// <summary>
        /// All four lists start null until assigned.
        /// </summary>
        public List<NordatorProductMoreInfo> data { get; set; }
        public List<ImageInfo> images { get; set; }
        public List<GongDanRemark> gongdanremark { get; set; }
        public List<AlertUser> alertusers { get; set; }

    }
}
