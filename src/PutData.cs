/*
 * Declares data-only record shapes: every type here consists of auto-properties, and the single
 * computed member is companyno1 on VoucherSaleCenterA, which parses the string companyno on each
 * read. PutData is an envelope that carries credentials, a table name, an addtype, a guid,
 * ordering and grouping text, and two object-typed payloads (datalist and updatedatalist) that can
 * hold any of the row types below or anything else. The row types do not reference one another.
 * They relate only through repeated key fields such as id, guid, peijianid, productid, productguid
 * and peijianguid. Several nullable numbers start at 0 instead of null, and many classes carry
 * in-memory System.Drawing.Image values beside string image urls.
 */
using System;

namespace webapp
{
    /// <summary>
    /// Holds one product row in mostly string properties. Dates such as thedate, remarkdate and
    /// processcontentdate are plain strings, so no format is checked here and any ordering on them
    /// is textual. Nullable numbers stay null when unset, except the four with initializers near
    /// the end of the class.
    /// </summary>
    public class FactoryProduct
    {
        /// <summary>
        /// Nullable, so an instance can exist with no id at all; the string guid further down is a
        /// second key that code can match on instead.
        /// </summary>
        public int? id { get; set; }
        public string selectstate { get; set; }
        public string thedate { get; set; }
        public string shouyirenname { get; set; }
        public string barcode { get; set; }
        public string factoryproductbigtag { get; set; }
        public string factoryproducttag { get; set; }
        public string factoryproductsale { get; set; }
        public string feedback { get; set; }
        public string costmade { get; set; }
        public string costcheck { get; set; }

        public string nordatorname { get; set; }
        public string nordatorno { get; set; }
        public string detailtxt { get; set; }
        /// <summary>
        /// These three images pair by number with imgurl1 to imgurl3 below, but nothing here keeps
        /// an image and its url in step. Image is IDisposable while this class is not, so whoever
        /// assigns an Image is responsible for disposing of it.
        /// </summary>
        public System.Drawing.Image theimage1 { get; set; }
        public System.Drawing.Image theimage2 { get; set; }
        public System.Drawing.Image theimage3 { get; set; }
        public double? cost { get; set; }
        /// <summary>
        /// This is a string here, while PeiJian.danweiguanxi is an int?, so copying between the two
        /// needs an explicit conversion.
        /// </summary>
        public string danweiguanxi { get; set; }
        public string fuzhu { get; set; }
        /// <summary>
        /// This has no initializer, so it is null until set, unlike FactorySKU.skuamt, which starts
        /// at 0.
        /// </summary>
        public double? skuamt { get; set; }
        public string processcontenttxt { get; set; }
        public string processfeedbacktxt { get; set; }
        public string processcontentdate { get; set; }
        public string productmenoryinfo { get; set; }

        public string plastictext { get; set; }
        public string purchasetext { get; set; }
        public string remark2txt { get; set; }
        public string factoryproductpromotion { get; set; }
        public double? inamt { get; set; }
        public double? saleamt { get; set; }
        public string skulv { get; set; }
        public double? backlogdays { get; set; }
        public string thecolors { get; set; }
        public string guige { get; set; }
        public string client { get; set; }
        public string peizhitext { get; set; }
        public string plasticpriceinfo { get; set; }
        public string saleprices { get; set; }
        public string salepricesprofict { get; set; }
        public string salepricesprofictlv { get; set; }
        public string remark { get; set; }
        public string cnname { get; set; }
        public int? orderindex { get; set; }
        public string remarktxt { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }

        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurl3 { get; set; }
        public string guid { get; set; }
        public string shouyiren { get; set; }
        public string guigeunit { get; set; }
        public string abstracttext { get; set; }
        public string peijianstate { get; set; }
        public string remark2 { get; set; }
        public string remark2date { get; set; }
        public string remark2username { get; set; }

        public string promotionremark { get; set; }
        public string promotionremarkdate { get; set; }
        public string promotionremarkusername { get; set; }

        public string detail { get; set; }
        public string detaildate { get; set; }

        public string detailusername { get; set; }

        /// <summary>
        /// Unlike the other nullable numbers in this class, these four start at 0, so a fresh
        /// instance reports 0 before any assignment. A setter can still store null, so readers must
        /// still handle a missing value.
        /// </summary>
        public double? monthplanamt { get; set; } = 0;
        public double? nearplanamt { get; set; } = 0;

        public double? plasticprice { get; set; } = 0;
        public double? plasticweight { get; set; } = 0;
        public string processcontent { get; set; }
        public string processfeedback { get; set; }
        public string processcontentusername { get; set; }
        public string processfeedbackusername { get; set; }
        public string processfeedbackdate { get; set; }
        public string processcolor { get; set; }


    }

    /// <summary>
    /// The string fields get no validation here, so any checks on tablename, addtype, orderby or
    /// groupby must happen where they are read. Credentials travel in the same object as the
    /// payload.
    /// </summary>
    public class PutData
    {
        public string username { get; set; }
        public string password { get; set; }
        public string tablename { get; set; }
        public string addtype { get; set; }
        public string guid { get; set; }
        public string orderby { get; set; }
        public string groupby { get; set; }
        /// <summary>
        /// Typed as object so any list or record fits. The null initializer matches the default, so
        /// a request that sets neither payload has both null. A JSON binder fills an object
        /// property with its own generic node type rather than one of the row classes here, so
        /// readers must convert before use.
        /// </summary>
        public object datalist { get; set; } = null;
        public object updatedatalist { get; set; } = null;
    }


    /// <summary>
    /// Holds a remark keyed by guid, with author and date as strings and nullable amt and price
    /// that stay null when not supplied.
    /// </summary>
    public class MoreInfo
    {
        public int? id { get; set; }
        public string guid { get; set; }
        public string remark { get; set; }

        public string remarkdate { get; set; }
        public string remarkusername { get; set; }

        public double? amt { get; set; }
        public double? price { get; set; }
    }

    /// <summary>
    /// Because this is a struct, assigning or passing it copies all six fields, yet the Image is a
    /// reference, so every copy shares the same image object. Reading an element from a
    /// List&lt;PeiJianNeed&gt; returns a copy, so setting a property on that copy leaves the list
    /// unchanged; the element has to be replaced whole.
    /// </summary>
    public struct PeiJianNeed
    {
        public int? systemid { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public string productname { get; set; }
        public double? needamt { get; set; }

        public int? id { get; set; }
        public string imgurl { get; set; }
    }

    /// <summary>
    /// This struct has the same copy semantics as PeiJianNeed. Here id is a plain int, so both
    /// default(PeijianStruct) and new PeijianStruct() have id 0 rather than null, and 0 is then
    /// indistinguishable from a stored id of 0.
    /// </summary>
    public struct PeijianStruct
    {
        public string productnametext { get; set; }
        public double? weight { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public double? price { get; set; }
        public string colorname { get; set; }
        public double? quantity { get; set; }
        public string imgurl { get; set; }

        public int id { get; set; }
    }

    /// <summary>
    /// Holds the widest part row, covering prices, sizes, output, up to three guige with units and
    /// images, plan fields and caigou fields. Several values appear in two forms, for example
    /// DailyOutputtxt as a string with DailyOutput as a double, or zaiprice with zaiprice1 and
    /// zaipriceadjust. Nothing here derives one from another, so code that changes one value must
    /// update its partner itself.
    /// </summary>
    public class PeiJian
    {

        public int? id { get; set; }
        public int? systemid { get; set; }
        public string selectstate { get; set; }
        public string peijiantype { get; set; }
        public string peijiantype2 { get; set; }
        public string peijiantype2id { get; set; }
        public string peijiantag { get; set; }

        public int? peijianid { get; set; }
        public string caigouname { get; set; }
        public string diameter { get; set; }
        /// <summary>
        /// Sizes are nullable doubles, while diameter and othersize above and below are free text,
        /// so only these three can be used in arithmetic without parsing.
        /// </summary>
        public double? thelong { get; set; }
        public double? width { get; set; }
        public double? height { get; set; }
        public string othersize { get; set; }
        public string productname { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public double? price { get; set; }
        public double? zaiprice { get; set; }
        public double? zhusuprice { get; set; }
        public double? banliaoprice { get; set; }
        public double? InjectionCycle { get; set; }//周期
        /// <summary>
        /// Unlike the numeric InjectionCycle, this value is text, so any calculation combining the
        /// two needs a parse first.
        /// </summary>
        public string CycleAmt { get; set; }//模具出几
        /// <summary>
        /// These three start at 0 rather than null. gapamt is not computed from remain and needamt
        /// here; it holds only what was assigned.
        /// </summary>
        public double? remain { get; set; } = 0;
        public double? needamt { get; set; } = 0;
        public double? gapamt { get; set; } = 0;


        public string DailyOutputtxt { get; set; }
        public string zhusuremark { get; set; }
        public double? fuzhu { get; set; }
        public string guige { get; set; }
        public double? orderamt { get; set; }
        public string colorremark { get; set; }
        public string lastpan { get; set; }
        public string remark { get; set; }
        public double? weight { get; set; }
        public string material { get; set; }
        public string HistoricalIssues { get; set; }
        /// <summary>
        /// Both prices are strings, while price, unitprice and costprice are nullable doubles, so
        /// they cannot be summed or compared numerically without parsing.
        /// </summary>
        public string SupplierPrice { get; set; }
        public string CheckPrice { get; set; }
        public double? unitprice { get; set; }
        public double? boxunitprice { get; set; }
        public string products { get; set; }
        public string state { get; set; }
        public int? orderindex { get; set; }
        public string insertdate { get; set; }
        public int? companyid { get; set; }
        public string guid { get; set; }
        public string imgurl { get; set; }
        public string priceunit { get; set; }
        public string guigeunit { get; set; }
        /// <summary>
        /// Nullable int here, while danweiguanxi2 and danweiguanxi3 further down are strings, so
        /// the three unit relations need different handling.
        /// </summary>
        public int? danweiguanxi { get; set; }
        public string unitpriceid { get; set; }
        public string priceremark { get; set; }
        public string pricedate { get; set; }
        public string companyname { get; set; }
        /// <summary>
        /// This is a second set of the three prices, with a third set in the adjust fields below;
        /// the class holds no rule linking zaiprice, zaiprice1 and zaipriceadjust.
        /// </summary>
        public double? zaiprice1 { get; set; }
        public double? zhusuprice1 { get; set; }
        public double? banliaoprice1 { get; set; }

        public double? zaipriceadjust { get; set; }
        public double? zhusupriceadjust { get; set; }
        public double? banliaopriceadjust { get; set; }
        public double? moamt { get; set; }
        public string moname { get; set; }

        public double? DailyOutput { get; set; }
        public string peijiantypeid { get; set; }
        public string peijianinfo { get; set; }
        public string peijianmoreinfo { get; set; }

        public string colorname { get; set; }
        public string guige2 { get; set; }
        public string guige3 { get; set; }


        /// <summary>
        /// These images pair with imgurlguige1 to imgurlguige3 and imgurlbom; as with theimage,
        /// each Image assigned here needs disposing by its owner.
        /// </summary>
        public System.Drawing.Image theimageguige1 { get; set; }
        public System.Drawing.Image theimageguige2 { get; set; }
        public System.Drawing.Image theimageguige3 { get; set; }
        public System.Drawing.Image theimagebom { get; set; }
        public string colorid { get; set; }
        public string danweiguanxi2 { get; set; }
        public string danweiguanxi3 { get; set; }
        public string guigeunit2 { get; set; }
        public string guigeunit3 { get; set; }
        public string productnametext { get; set; }
        public string imgurlguige1 { get; set; }
        public string imgurlguige2 { get; set; }
        public string imgurlguige3 { get; set; }
        public string peijiangongxulist { get; set; }
        public string colorssolutionguid { get; set; }

        public string peijiantype3id { get; set; }
        public string datatype { get; set; }

        public string peijianstate { get; set; }
        public string imgurlbom { get; set; }


        public string banben { get; set; }
        public string boxno { get; set; }
        public string banbenremark { get; set; }
        public string mixid { get; set; }

        public string colorname2 { get; set; }
        public double? costprice { get; set; }

        public System.Drawing.Image theimage2 { get; set; }
        public string imgurl2 { get; set; }
        public string chengpinstate { get; set; }
        public double? volume { get; set; }
        public string barcode { get; set; }
        public string nordatorno { get; set; }


        /// <summary>
        /// Every plan field is a string, including planenddate, so no date parsing or range check
        /// happens on assignment.
        /// </summary>
        public string planstate { get; set; }
        public string plancolor { get; set; }
        public string planenddate { get; set; }
        public string planremark { get; set; }

        public string caigoustate { get; set; }
        /// <summary>
        /// Stored as text, unlike orderamt, which is a nullable double.
        /// </summary>
        public string caigouamt { get; set; }

        /// <summary>
        /// This url has no Image property counterpart in this class.
        /// </summary>
        public string imgurlnew { get; set; }
    }

    /// <summary>
    /// Every member has the same name and type as a member of PeiJian, so a name-matching copy from
    /// a PeiJian fills all twelve without conversion.
    /// </summary>
    public class PeiJianMin
    {

        public int? id { get; set; }
        public int? systemid { get; set; }
        public string peijiantype { get; set; }
        public string peijiantag { get; set; }

        public int? peijianid { get; set; }
        public string caigouname { get; set; }
        public string productname { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public double? price { get; set; }
        public int? orderindex { get; set; }
        public string guid { get; set; }
        public string imgurl { get; set; }
    }

    /// <summary>
    /// Links a product (productid) to a part (peijianid), with the quantity in productpeijianAmt
    /// and color as text; it carries no image.
    /// </summary>
    public class FactoryProductPeijianMin
    {
        public string productname { get; set; }
        public string productpeijianmaterial { get; set; }
        public string thecolor { get; set; }
        public double? productpeijianAmt { get; set; }
        public int? productid { get; set; }
        public string guid { get; set; }
        public int? id { get; set; }
        public string itemcolor { get; set; }
        public int? orderindex { get; set; }
        public int? peijianid { get; set; }
    }
    /// <summary>
    /// Adds productguid and peijianguid, so the link can be matched by guid as well as by the two
    /// int ids. Double? is the same type as double?.
    /// </summary>
    public class FactoryProductPeijianMin2
    {

        public string gjpid { get; set; }
        public string productname { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public Double? theprice { get; set; }
        public string imgurl { get; set; }


        public double? productpeijianAmt { get; set; }
        public int? productid { get; set; }
        public string guid { get; set; }
        public int? id { get; set; }
        public string itemcolor { get; set; }
        public int? orderindex { get; set; }
        public string thetype { get; set; }
        public string thedate { get; set; }

        public string productguid { get; set; }
        public string peijianguid { get; set; }
        public int? peijianid { get; set; }
    }


    /// <summary>
    /// sy is text, while syamt, panamt, theremain and remain are nullable doubles. remain and
    /// theremain are separate properties, and nothing here keeps them equal.
    /// </summary>
    public class FactoryProductPeijianSunYi
    {
        public int? peijianid { get; set; }
        public string productname { get; set; }
        public System.Drawing.Image theimage { get; set; }

        public string sy { get; set; }
        public double? quantity { get; set; }
        public string theremark { get; set; }
        public double? panamt { get; set; }
        public double? theremain { get; set; }
        public double? syamt { get; set; }
        public string thedate { get; set; }
        public string remarkusertxt { get; set; }
        public Double? theprice { get; set; }
        public string imgurl { get; set; }

        public double? productpeijianAmt { get; set; }
        public int? productid { get; set; }
        public string guid { get; set; }
        public string itemcolor { get; set; }
        public int? orderindex { get; set; }

        public string thetype { get; set; }

        public string productguid { get; set; }
        public string peijianguid { get; set; }
        public int? id { get; set; }
        public string remarkuser { get; set; }
        public string remarkuserdate { get; set; }
        public string remarkuserusername { get; set; }
        public double? remain { get; set; }
    }

    /// <summary>
    /// Starts quantity, orderquantity and quantity2 at 0, while its other numbers start null. It
    /// holds five Image properties, each next to a url string: theimage with imgurl, theimage1 with
    /// imgurl1, theimagea with imgurla, theimageb with imgurlb, and theimage2 with imgurl2.
    /// </summary>
    public class FactoryProductPeijianB
    {
        public double? quantity { get; set; } = 0;
        public double? orderquantity { get; set; } = 0;
        public string selectstate { get; set; }
        public double? quantity2 { get; set; } = 0;
        public string cnname { get; set; }
        public string thedate { get; set; }
        public string gjpid { get; set; }
        public string productname { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public Double? theprice { get; set; }
        public string state { get; set; }
        public string usedtime { get; set; }
        public string orderno { get; set; }
        public string companyname { get; set; }
        public string caigouname { get; set; }
        public double? price { get; set; }
        public string yunfeistate { get; set; }
        public string remark { get; set; }

        public string yujiyunfeidetail { get; set; }
        public Double? theamt { get; set; }
        public System.Drawing.Image theimage1 { get; set; }
        public System.Drawing.Image theimagea { get; set; }
        public System.Drawing.Image theimageb { get; set; }
        public System.Drawing.Image theimage2 { get; set; }
        public string SupplierPrice { get; set; }
        public string CheckPrice { get; set; }
        public string HistoricalIssues { get; set; }
        public string productpeijiantag { get; set; }
        public int? peijianid { get; set; }
        public double? weight { get; set; }
        public string productpeijianmaterial { get; set; }
        public string thecolor { get; set; }
        public double? productpeijianAmt { get; set; }
        public string remark2 { get; set; }
        public double? amt { get; set; }
        public string remarkusertxt { get; set; }
        public string material { get; set; }
        public string remark1 { get; set; }

        public int? productid { get; set; }
        public string guid { get; set; }
        public int? id { get; set; }
        public string imgurl { get; set; }
        public string colorid { get; set; }
        public int? orderindex { get; set; }
        public string remarkuser { get; set; }
        public string remarkuserdate { get; set; }
        public string remarkuserusername { get; set; }

        public string productguid { get; set; }
        public string peijianguid { get; set; }

        public string thetype { get; set; }
        public string companyno { get; set; }
        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurla { get; set; }
        public string imgurlb { get; set; }
        public string statedate { get; set; }
        public string insertdate { get; set; }

    }

    /// <summary>
    /// Similar in shape to FactoryProductPeijianB but adds systemid, diameter, colorname,
    /// productnametext, peijianstate and a bom image with imgurlbom. Only quantity and quantity2
    /// start at 0.
    /// </summary>
    public class FactoryProductPeijian
    {
        public string selectstate { get; set; }
        public string productpeijiantag { get; set; }
        public int? systemid { get; set; }
        public double? weight { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public string productname { get; set; }
        public string productpeijianmaterial { get; set; }
        public string thecolor { get; set; }
        public double? productpeijianAmt { get; set; }
        public string remark2 { get; set; }
        public string remark { get; set; }
        public string diameter { get; set; }
        public double? amt { get; set; }
        public double? price { get; set; }
        public string remarkusertxt { get; set; }
        public string material { get; set; }
        public string colorname { get; set; }
        public string productnametext { get; set; }
        public string remark1 { get; set; }
        public double? quantity2 { get; set; } = 0;
        public double? quantity { get; set; } = 0;
        public System.Drawing.Image theimagebom { get; set; }
        public string peijianstate { get; set; }
        public int? productid { get; set; }
        public string guid { get; set; }
        public int? id { get; set; }
        public string imgurl { get; set; }
        public string colorid { get; set; }
        public int? orderindex { get; set; }
        public string remarkuser { get; set; }
        public string remarkuserdate { get; set; }
        public string remarkuserusername { get; set; }

        public string productguid { get; set; }
        public string peijianguid { get; set; }

        public string thetype { get; set; }
        public string thedate { get; set; }
        public int? peijianid { get; set; }
        public string imgurlbom { get; set; }

    }

    /// <summary>
    /// Matches FactoryProductPeijian except that it lacks systemid, diameter, colorname,
    /// productnametext, peijianstate and the bom image and url, and adds mixid.
    /// </summary>
    public class FactoryProductPeijian2
    {
        public string selectstate { get; set; }
        public string productpeijiantag { get; set; }
        public string mixid { get; set; }
        public double? weight { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public string productname { get; set; }
        public string productpeijianmaterial { get; set; }
        public string thecolor { get; set; }
        public double? productpeijianAmt { get; set; }
        public string remark2 { get; set; }
        public string remark { get; set; }
        public double? amt { get; set; }
        public double? price { get; set; }
        public string remarkusertxt { get; set; }
        public string material { get; set; }
        public string remark1 { get; set; }
        public double? quantity2 { get; set; } = 0;
        public double? quantity { get; set; } = 0;
        public int? productid { get; set; }
        public string guid { get; set; }
        public int? id { get; set; }
        public string imgurl { get; set; }
        public string colorid { get; set; }
        public int? orderindex { get; set; }
        public string remarkuser { get; set; }
        public string remarkuserdate { get; set; }
        public string remarkuserusername { get; set; }

        public string productguid { get; set; }
        public string peijianguid { get; set; }

        public string thetype { get; set; }
        public string thedate { get; set; }
        public int? peijianid { get; set; }

    }

    /// <summary>
    /// Holds four title/text pairs and three image title/url pairs, all strings. xx and yy are
    /// non-nullable ints, so they default to 0 and an absent value cannot be told apart from 0.
    /// </summary>
    public class Fly
    {
        public string username { get; set; }

        public string title1 { get; set; }
        public string text1 { get; set; }
        public string title2 { get; set; }
        public string text2 { get; set; }
        public string title3 { get; set; }
        public string text3 { get; set; }
        public string title4 { get; set; }
        public string text4 { get; set; }
        public string imgtitle1 { get; set; }
        public string imgurl1 { get; set; }
        public string imgtitle2 { get; set; }
        public string imgurl2 { get; set; }
        public string imgtitle3 { get; set; }
        public string imgurl3 { get; set; }
        public int xx { get; set; }
        public int yy { get; set; }
    }




    /// <summary>
    /// All three numbers start at 0, so an unfilled row reads as 0 rather than null. jiyadays is a
    /// double, so it can hold a fractional day count.
    /// </summary>
    public class FactorySKU
    {
        public int? rowid { get; set; }
        public string productno { get; set; }
        public string productname { get; set; }
        public string fuzhu { get; set; }
        public double? skuamt { get; set; } = 0;
        public double? skuvalue { get; set; } = 0;
        public double? jiyadays { get; set; } = 0;
    }

    /// <summary>
    /// Both voucherdate and thedate are strings, and companyno is a string here. Every numeric
    /// field starts at 0, so totals over unfilled rows add nothing rather than failing on null.
    /// </summary>
    public class Voucher
    {
        public int? rowid { get; set; }
        public string vouchertype { get; set; }
        public string voucherdate { get; set; }
        public string voucherno { get; set; }
        public string companyno { get; set; }
        public string companyname { get; set; }

        public string productno { get; set; }
        public string productname { get; set; }
        public string fuzhu { get; set; }
        public string guige { get; set; }
        public string producttype { get; set; }
        public string thedate { get; set; }
        public double? amt { get; set; } = 0;
        public double? price { get; set; } = 0;
        public double? yingshouadd { get; set; } = 0;
        public double? yingshoureduce { get; set; } = 0;
        public double? yunfei { get; set; } = 0;
        public double? price2 { get; set; } = 0;
        public string systemno { get; set; }
    }
    /// <summary>
    /// Holds two parallel sets with suffixes 1 and 2. The amounts and sale values default to 0, but
    /// price1 and price2 are strings that default to null.
    /// </summary>
    public class VoucherLog
    {
        public string thedate { get; set; }
        public double? amt1 { get; set; } = 0;
        public double? salevalue1 { get; set; } = 0;
        public string price1 { get; set; }
        public double? amt2 { get; set; } = 0;
        public double? salevalue2 { get; set; } = 0;
        public string price2 { get; set; }


    }




    /// <summary>
    /// Here rowid is a string, whereas Voucher and FactorySKU use int?. companyno is an int?
    /// starting at 0, whereas Voucher and VoucherSaleCenterA keep it as a string.
    /// </summary>
    public class VoucherSaleCenter
    {

        public string rowid { get; set; }
        public string vouchertype { get; set; }
        public string voucherdate { get; set; }
        public string voucherno { get; set; }
        public int? companyno { get; set; } = 0;
        public string companyname { get; set; }
        public string vouchertag { get; set; }
        public string productno { get; set; }
        public string productname { get; set; }
        public string fuzhu { get; set; }
        public string guige { get; set; }
        public string returnVisitstate { get; set; }
        public string returnVisittxt { get; set; }
        public double? yunfei { get; set; }
        public string producttype { get; set; }
        public string returnVisit { get; set; }
        public string returnVisitdate { get; set; }
        public string returnVisitusername { get; set; }
        public int? id { get; set; }

        public double? amt { get; set; } = 0;
        public double? price { get; set; } = 0;
        public double? yingshouadd { get; set; } = 0;
        public double? yingshoureduce { get; set; } = 0;
        public double? cost { get; set; } = 0;
        public double? pefitzone { get; set; } = 0;
        public double? pefit { get; set; } = 0;
        /// <summary>
        /// Whole days in a nullable int, starting at 0 like the other numbers in this class.
        /// </summary>
        public int? days { get; set; } = 0;
        public double? price2 { get; set; } = 0;
    }

    /// <summary>
    /// Has the same members as VoucherSaleCenter except companyno, which is kept as a string here.
    /// Its integer form is exposed read-only through companyno1.
    /// </summary>
    public class VoucherSaleCenterA
    {

        public string rowid { get; set; }
        public string vouchertype { get; set; }
        public string voucherdate { get; set; }
        public string voucherno { get; set; }

        /// <summary>
        /// Has no setter, so it is always derived from companyno and never stored. It never returns
        /// null despite the int? type; text that does not parse gives 0. Example: companyno "105"
        /// gives 105, and companyno null gives 0.
        /// </summary>
        public int? companyno1
        {
            get
            {
                // TryParse overwrites this initial 0 either way and leaves 0 on failure, so the
                // else branch returns the same value result already holds.
                var result = 0;
                // Uses the current culture and the default integer style. " 42 " gives 42 and "-7"
                // gives -7, while null, "4.0", "12a" and "3000000000" (outside int range) all fail
                // and yield 0.
                if (int.TryParse(companyno, out result))
                {
                    return result;
                }
                else
                {
                    return 0;
                }
            }
        }
        public string companyname { get; set; }
        public string vouchertag { get; set; }
        public string productno { get; set; }
        public string productname { get; set; }
        public string fuzhu { get; set; }
        public string guige { get; set; }
        public string returnVisitstate { get; set; }
        public string returnVisittxt { get; set; }
        public double? yunfei { get; set; }
        public string producttype { get; set; }
        public string returnVisit { get; set; }
        public string returnVisitdate { get; set; }
        public string returnVisitusername { get; set; }
        /// <summary>
        /// This is the raw text that companyno1 parses on every read. Nothing caches the parsed
        /// value, so a change here shows in companyno1 at once.
        /// </summary>
        public string companyno { get; set; }
        public int? id { get; set; }

        public double? amt { get; set; } = 0;
        public double? price { get; set; } = 0;
        public double? yingshouadd { get; set; } = 0;
        public double? yingshoureduce { get; set; } = 0;
        public double? cost { get; set; } = 0;
        public double? pefitzone { get; set; } = 0;
        public double? pefit { get; set; } = 0;
        public int? days { get; set; } = 0;
        public double? price2 { get; set; } = 0;
    }
}
