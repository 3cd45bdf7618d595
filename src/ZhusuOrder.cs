/*
 * A data record with no behavior for one zhusu order row. It holds product, color, peifang and
 * peijian identifiers, an Image and an imgurl string, and state, ranking and remark text.
 */
using System.Drawing;
using System.Windows.Forms;


namespace webapp
{
    public class ZhusuOrder
    {
        public int? orderid { set; get; }
        public string systemid { set; get; }
        public Image theimage { set; get; }
        public string productnametext { set; get; }
        public string colorname { set; get; }
        public double? zhusuorderamt { set; get; }
        public string fuzhu { set; get; }
        public string guige { set; get; }
        public double? weight { set; get; }
        /// <summary>
        /// allweight is stored rather than computed from weight or zhusuorderamt, so it changes
        /// only when it is set.
        /// </summary>
        public double? allweight { set; get; }
        public string peifangname { set; get; }
        public string colortheid { set; get; }
        public string ranking { set; get; }
        public string orderremark { set; get; }
        public string state { set; get; }
        public string HistoricalIssues { set; get; }
        public string peifangid { set; get; }
        public string guid { set; get; }
        /// <summary>
        /// danweiguanxi is a double? here but a string in ProductModel2New, so copying a value
        /// between the two needs a conversion.
        /// </summary>
        public double? danweiguanxi { set; get; }
        public string guigeunit { set; get; }
        public string peijianid { set; get; }
        public string imgurl { set; get; }
    }
}
