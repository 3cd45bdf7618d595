/*
 * Three data records with no behavior. PeiFang describes a peifang entry with an Image and an
 * imgurl. ChaTouTongji is a row of named values with fenpei and fenpeilv kept as text.
 * ProductmodelDetailB is a dated, typed row with a nullable amt and two remarks.
 */
using System.Drawing;
using System.Windows.Forms;

namespace webapp
{
    public class PeiFang
    {
        public int id { set; get; }
        public Image theimage { set; get; }
        public string peifangid { set; get; }
        public string peifangname { set; get; }
        public string remark { set; get; }
        /// <summary>
        /// id and orderindex are non-nullable ints that read 0 when unset, unlike the int?
        /// orderindex in ChaTouTongji.
        /// </summary>
        public int orderindex { set; get; }
        public string imgurl { set; get; }
    }

    public class ChaTouTongji
    {
        public string remarkusername { set; get; }
        public string cnname { set; get; }
        public string thevalue { set; get; }
        public string fenpei { set; get; }
        public string fenpeilv { set; get; }
        public string remark { set; get; }
        public int sid { set; get; }
        public string keyname { set; get; }
        public int? orderindex { set; get; }
    }


    public class ProductmodelDetailB
    {
        public string cnname { set; get; }
        /// <summary>
        /// thedate is text, so ordering rows by date depends on the string format.
        /// </summary>
        public string thedate { set; get; }
        public string thetype { set; get; }
        public string orderno { set; get; }
        public double? amt { set; get; }
        public string remark { set; get; }
        public string remark2 { set; get; }


    }
}
