/*
 * Data shapes for sales and evaluation figures: ProductSale, ProductKaoHe and LiuShuiSum rows.
 * ProductKaoHeData gathers these with a count and lists of yc, Productfee, Saledetail, BrandData
 * and Tag. No type computes anything; every figure is set from outside.
 */
using System.Collections.Generic;
using System.Drawing;

namespace webapp
{
    public class ProductSale
    {
        public string thedate { get; set; }
        public string productid { get; set; }
        public string nordatorno { get; set; }
        /// <summary>
        /// price and peizhifei are strings. The other money fields are non-nullable decimals that
        /// read 0 when unset and cannot signal absence.
        /// </summary>
        public string price { get; set; }
        public decimal pingjunprice { get; set; }
        public decimal allsaleincome { get; set; }
        public decimal currentprice { get; set; }
        public decimal allsaleprofit { get; set; }
        public decimal maoprofit { get; set; }
        public decimal kengweifei { get; set; }
        public decimal yunfei { get; set; }
        public decimal shunhao { get; set; }
        public string peizhifei { get; set; }
    }

    public class ProductKaoHeData
    {
        /// <summary>
        /// count is its own int and is not derived from any list, so it can differ from data.Count.
        /// </summary>
        public int count { get; set; }
        public List<ProductSale> data { get; set; }
        public List<yc> yuncangdata { get; set; }
        public List<Productfee> productfeedata { get; set; }
        public List<Saledetail> saledetaildata { get; set; }
        /// <summary>
        /// saledetaildata, lastskudata and userskudata share one element type; only the property
        /// name tells them apart.
        /// </summary>
        public List<Saledetail> lastskudata { get; set; }
        public List<Saledetail> userskudata { get; set; }

        public List<ProductKaoHe> productkaohedata { get; set; }
        /// <summary>
        /// BacklogDays holds BrandData rows despite its different naming style.
        /// </summary>
        public List<BrandData> BacklogDays { get; set; }
        public List<Tag> tags { get; set; }
    }
    public class ProductKaoHe
    {
        public int? rownum { get; set; }
        /// <summary>
        /// maxjiya and minjiya are nullable ints; nothing here keeps minjiya at or below maxjiya.
        /// </summary>
        public int? maxjiya { get; set; }
        public int? minjiya { get; set; }
        public string shouyirenname { get; set; }
        public int? nordatorno { get; set; }
        public string nordatorname { get; set; }
        public string tags { get; set; }
        public Image theimage { get; set; }
        /// <summary>
        /// These six figures are non-nullable doubles, so unset values read 0.
        /// </summary>
        public double alltotalsales { get; set; }
        public double maoprofit { get; set; }
        public double agvprofit { get; set; }
        public double currentskuamt { get; set; }
        public double currentsku { get; set; }
        public double maoprofitcurrentsku { get; set; }
        /// <summary>
        /// jiangjin is text, not a number.
        /// </summary>
        public string jiangjin { get; set; }
        public string remarktxt { get; set; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string imgurl { get; set; }
        public string guid { get; set; }
    }

    public class LiuShuiSum
    {
        public string tagname { get; set; }
        /// <summary>
        /// income and pay are doubles that read 0 when unset. lv1 and lv2 are strings.
        /// </summary>
        public double income { get; set; }
        public double pay { get; set; }
        public string lv1 { get; set; }
        public string lv2 { get; set; }
    }
}
