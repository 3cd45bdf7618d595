/*
 * A data record with no behavior for one product model row. It holds mix ids with nullable planned
 * and remaining quantities, a new mix id with a new planned quantity, two color ids, three image
 * URLs, and order, date and peijian identifiers.
 */
using System.Windows.Forms;

namespace webapp
{
    public class ProductModel2New
    {
        public string mixid { set; get; }
        public double? planquantity { set; get; }
        public double? remainquantity { set; get; }
        public string spiltitem { set; get; }
        public string versionid { set; get; }
        public string newmixid { set; get; }
        public double? newplanquantity { set; get; }
        public string lastPartMixId { set; get; }
        public string nordatorno { set; get; }
        public string productguid { set; get; }
        public int? id { set; get; }
        public string peijiandataid { set; get; }
        public string peijiandataguid { set; get; }

        public string peijianid { set; get; }

        public string colorid1 { set; get; }

        public string colorid2 { set; get; }

        public string imgurl1 { set; get; }

        public string imgurl2 { set; get; }

        public string imgurlproduct { set; get; }


        public string guid { set; get; }

        public string danweiguanxi { set; get; }

        public string guigeunit { set; get; }

        public string thetype { set; get; }

        public string orderno { set; get; }

        public string thedate { set; get; }

        /// <summary>
        /// weight, rukuAmt and calcrukudate are strings, so any arithmetic on them needs parsing
        /// first. Only the three quantity fields are nullable doubles.
        /// </summary>
        public string weight { set; get; }
        public string rukuAmt { set; get; }

        public string calcrukudate { set; get; }
    }
}
