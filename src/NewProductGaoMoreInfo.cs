/*
 * Three data shapes without behaviour. NewProductGaoMoreInfoData groups NewProductGaoMoreInfo rows
 * with NewProductGaoMore2 rows and Wuliu rows. NewProductGaoMoreInfo holds per-area order counts,
 * prices, totals and delivery contact text. NewProductGaoMore2 holds per-area dimensions, volume
 * and weight, plus two remark groups with date and username strings.
 */
using System.Collections.Generic;

namespace webapp
{
    public class NewProductGaoMoreInfoData
    {
        public List<NewProductGaoMoreInfo> data { get; set; }
        public List<NewProductGaoMore2> moredata { get; set; }
        public List<Wuliu> wuliudata { get; set; }
    }

    public class NewProductGaoMoreInfo
    {
        /// <summary>
        /// sid and id are both nullable ints and separate properties; this type does not link them.
        /// </summary>
        public int? sid { get; set; }
        public string areaname { get; set; }
        public int? orderamt { get; set; }
        /// <summary>
        /// fuzuamt is a double? while orderamt is an int?, so fractional values fit only in
        /// fuzuamt.
        /// </summary>
        public double? fuzuamt { get; set; }
        public double? price { get; set; }
        /// <summary>
        /// sumprice and the weight, volume and wuliu sums are stored beside their per-unit
        /// counterparts. Nothing here derives one from the other.
        /// </summary>
        public double? sumprice { get; set; }
        public string address { get; set; }
        public string shouhuousername { get; set; }
        public string shouhuophone { get; set; }
        public string arearemark { get; set; }
        public string remarktxt { get; set; }
        public double? weightsumprice { get; set; }
        public double? volumesumprice { get; set; }
        public double? wuliusumprice { get; set; }
        public double? weightprice { get; set; }
        public double? volumeprice { get; set; }
        public double? wuliuprice { get; set; }
        public string username { get; set; }
        public string remark { get; set; }
        public string remarkusername { get; set; }
        public string remarkcnname { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// id sits near the end but is an ordinary property; its position has no effect on how it
        /// is read.
        /// </summary>
        public int? id { get; set; }
        public string cnname { get; set; }

    }

    public class NewProductGaoMore2
    {
        public int? id { get; set; }
        public string areaname { get; set; }
        public string sendby { get; set; }
        public string nordatorname { get; set; }
        public string guige { get; set; }
        /// <summary>
        /// guanxi is an int?, while the dimensions, tiji and weight are double?.
        /// </summary>
        public int? guanxi { get; set; }
        /// <summary>
        /// thelong, thewidth and theheight are independent of tiji; this type does not calculate
        /// volume from them.
        /// </summary>
        public double? thelong { get; set; }
        public double? thewidth { get; set; }
        public double? theheight { get; set; }
        public double? tiji { get; set; }
        public double? weight { get; set; }
        /// <summary>
        /// caigouremark and orderremark each keep text, username and date as separate strings, so
        /// updating one does not touch the others.
        /// </summary>
        public string caigouremark { get; set; }
        public string caigouremarkusername { get; set; }
        public string caigouremarkdate { get; set; }
        public string orderremark { get; set; }
        public string orderremarkusername { get; set; }
        public string orderremarkdate { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// unittiji and unitweight are kept apart from tiji and weight, so a row can carry both
        /// per-unit and total figures.
        /// </summary>
        public double? unittiji { get; set; }
        public double? unitweight { get; set; }

    }
}
