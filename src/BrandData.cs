/*
 * Plain data holders with public auto-properties and no logic: BrandAllData wraps a status code, a
 * message and a count around several result lists, and the other classes are the row shapes that
 * those lists and Product carry. No class here checks or links its values, so every list starts
 * null and every non-nullable number starts at zero until something assigns it. Many
 * numeric-looking fields, such as prices, rates and stock counts, are strings, so arithmetic needs
 * a parse by the caller. The same key can also have different types across classes: yuncangid is
 * an int in BrandData but a string in ProductDetail, HXRemark, nordatorprocess and Yuncang.
 */
using System;
using System.Collections.Generic;

namespace webapp
{
    public class BrandAllData
    {
        public int code { get; set; }
        public string msg { get; set; }

        /// <summary>
        /// count is stored on its own and is not computed from data or any other list here, so it
        /// and the length of a list may disagree.
        /// </summary>
        public int count { get; set; }
        public List<BrandBaseData> data { get; set; }
        public List<BrandData> branddata { get; set; }
        public List<UerYunCangSortset> yuncangsortdata { get; set; }
        public List<Tag> tagsdata { get; set; }
        public List<nordatorprocess> processdata { get; set; }
        public List<Productimg> productimgdata { get; set; }
    }
    public class BrandBaseData
    {
        public string nordatorno { get; set; }
        public string developer { get; set; }
        public string pname { get; set; }
        /// <summary>
        /// System.Drawing.Image implements IDisposable, and this class never disposes it, so
        /// whoever assigns it owns its lifetime; nothing here keeps it in step with imgurl.
        /// </summary>
        public System.Drawing.Image theimage { get; set; }
        public string imgurl { get; set; }
        /// <summary>
        /// sku, amt and amt2 are nullable, so null marks a value that was not supplied, which stays
        /// distinct from 0.
        /// </summary>
        public int? sku { get; set; }
        public int? amt { get; set; }
        public int? amt2 { get; set; }
    }
    public class BrandData
    {
        public string thedate { get; set; }
        public string nordatorno { get; set; }
        /// <summary>
        /// yuncangid is a non-nullable int here, so an unset value reads as 0, and comparing it
        /// with the string yuncangid of other classes needs a conversion first.
        /// </summary>
        public int yuncangid { get; set; }
        public int? amt { get; set; }
        public string developer { get; set; }
    }
    public class Tag
    {
        /// <summary>
        /// String is the same type as string; tagid is the only numeric field in Tag.
        /// </summary>
        public String nordatorno { get; set; }
        public string tagname { get; set; }
        public int tagid { get; set; }
        public string tagtype { get; set; }
    }
    public class Tag2
    {
        public int tagid { get; set; }
        public string tagname { get; set; }
        /// <summary>
        /// orderindex is an int here, so ordering Tag2 rows by it is numeric.
        /// </summary>
        public int orderindex { get; set; }
        public string remark { get; set; }
        public string tagremark { get; set; }
        public string guid { get; set; }

    }
    public class TagPaiqi
    {
        public String productid { get; set; }
        public string thedate { get; set; }
        public string tagname { get; set; }
        public int tagid { get; set; }
        
    }
    public class TheTag
    {
        public int tagid { get; set; }
        public string tagname { get; set; }
        /// <summary>
        /// orderindex is a string here, so ordering TheTag rows by it compares text: "10" sorts
        /// before "9".
        /// </summary>
        public string orderindex { get; set; }
    }
        public class Developer
    {
        public string developer { get; set; }
    }
    public class ProductDetail
    {
        /// <summary>
        /// Every ProductDetail value is a string, prices and rates included; a profitrate of "0.25"
        /// must be parsed before any arithmetic.
        /// </summary>
        public string currentprice { get; set; }
        public string saleprice { get; set; }
        public string profitrate { get; set; }
        public string currentskuamt { get; set; }
        public string currentsku { get; set; }
        public string profit { get; set; }
        public string yuncangid { get; set; }
    }
    public class Sku
    {
        public string currentskuamt { get; set; }
        public string currentsku { get; set; }
    }
    public class Product
    {
        public List<ProductDetail> detail { get; set; }
        public List<Sku> lastsku { get; set; }
        public List<Thedate> thedate { get; set; }
        /// <summary>
        /// The five lists from SaleTime to allSaleAmt reuse BrandData's row shape rather than
        /// having types of their own, so only the property name tells them apart.
        /// </summary>
        public List<BrandData> SaleTime { get; set; }
        public List<BrandData> agvSaleAmt { get; set; }
        public List<BrandData> BacklogDays { get; set; }
        public List<BrandData> DaysAvailableForSale { get; set; }
        public List<BrandData> allSaleAmt { get; set; }
        public List<SaleData> Saledata10 { get; set; }
        public List<HXRemark> productremark { get; set; }
        /// <summary>
        /// nordatorprocessdata holds the same nordatorprocess rows as BrandAllData.processdata,
        /// with every field, ids included, as text.
        /// </summary>
        public List<nordatorprocess> nordatorprocessdata { get; set; }
    }
    public class SaleData
    {
        public string thedate { get; set; }
        public string saleamt { get; set; }
        public string pingtaikenchan { get; set; }
        public string saleprice { get; set; }
        public string saleprofit { get; set; }
        public string grossprofit { get; set; }
    }
    public class HXRemark
    {
        public string nordatorno { get; set; }
        public string yuncangid { get; set; }
        public string remarktype { get; set; }
        public string remark { get; set; }
    }
    public class nordatorprocess
    {
        public string modifydate { get; set; }
        public string usedays { get; set; }
        public string cnname { get; set; }
        public string tag { get; set; }
        public string systemno { get; set; }
        public string nordatorno { get; set; }
        public string pname { get; set; }
        public string yuncangid { get; set; }
        public string yuncangname { get; set; }
        public string mastername { get; set; }
        public string processescontent { get; set; }
        public string liuliremark { get; set; }
        public string feedback { get; set; }
        public string thecolor { get; set; }
        public string oldyuncangid { get; set; }
    }
    public class Yuncang
    {
        public string yuncangid { get; set; }
        public string yuncangname { get; set; }
        public string username { get; set; }
        public string cnname { get; set; }
    }
    public class SetTag2
    {
        /// <summary>
        /// SetTag2 carries username and password in the same object as the tag list, so logging or
        /// storing a whole SetTag2 also records both.
        /// </summary>
        public string username { get; set; }
        public string password { get; set; }
        public string nordatorno { get; set; }
        public string yuncangid { get; set; }
        /// <summary>
        /// tags reuses TheTag, whose orderindex is text, so the rules above on text ordering apply
        /// to this list too.
        /// </summary>
        public List<TheTag> tags { get; set; }
    }
    public class TheTag2
    {
        public string nordatorno { get; set; }
        public string yuncangid { get; set; }
        public int tagid { get; set; }
        public string tagname { get; set; }

        /// <summary>
        /// YuncangMsg is nested inside TheTag2, so outside code names it TheTag2.YuncangMsg; it
        /// shares no fields or state with its outer class.
        /// </summary>
        public class YuncangMsg
        {
            public string modifydate1 { get; set; }
            public string cnname { get; set; }
            public string msg { get; set; }
            public string msgid { get; set; }
            public string yuncangid { get; set; }
        }
    }
}
