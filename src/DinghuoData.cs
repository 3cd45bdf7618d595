/*
 * Plain data holders for stock, ordering and scheduling views: envelope classes such as
 * DinghuoData, DinghuoJieDanData, DinghuoJieDanData2, PaiqiData, PaiqiDuibiData and Paiqi3 each
 * hold a count or a set of lists, and the remaining classes are the row types inside those lists.
 * PutDinghuoData and PutPaiqiData pair username and password fields with a date, a type id and a
 * list of rows. No class has methods, validation or links between its members, so every list
 * starts null and every non-nullable number starts at zero. Row classes mix nullable ints, plain
 * ints, decimals, doubles and numeric text for similar quantities, and callers must reconcile
 * these.
 */
using System.Collections.Generic;

namespace webapp
{
    public class SKUdata
    {
        public string nordatorno { get; set; }
        public string nordatorname { get; set; }
        public string guige { get; set; }
        /// <summary>
        /// Counts here are nullable ints, so a missing figure stays null, and C# lifted arithmetic
        /// spreads it: skuamt 40 plus a null othersku gives null, not 40.
        /// </summary>
        public int? skuamt { get; set; }

        public int? allsaleamt { get; set; }
        public int? nordatorsku { get; set; }
        public int? othersku { get; set; }
        /// <summary>
        /// skurate and planrate are text, unlike the counts around them, so this class neither
        /// computes a rate nor checks one against the counts.
        /// </summary>
        public string skurate { get; set; }

        public int? skufuzu { get; set; }

        public int? plandoit { get; set; }
        public string planrate { get; set; }
        public int? yuncangfuzu { get; set; }
        public int? nordatorfuzu { get; set; }
        public int? otherfuzu { get; set; }
        public int? planfuzu { get; set; }
    }
    /// <summary>
    /// product in lower case is a different type from Product in BrandData.cs; C# names are
    /// case-sensitive, so the wrong letter case selects the other class.
    /// </summary>
    public class product
    {
        public string shangjianame { get; set; }


        public string remark { get; set; }

        /// <summary>
        /// Like every Image property in this file, theimage is IDisposable and is not released by
        /// this class.
        /// </summary>
        public System.Drawing.Image theimage { get; set; }
        public string productname { get; set; }
        /// <summary>
        /// allsku, totalsales, saleamt, saleamt2 and price are strings, so comparisons need a parse
        /// first; compared as text, "12" comes before "9".
        /// </summary>
        public string allsku { get; set; }
        public string estimatedtotalsales { get; set; }
        public string totalsales { get; set; }
        public string saleamt { get; set; }
        public string productid { get; set; }
        public string area { get; set; }
        public string yuncang { get; set; }
        public string thedate { get; set; }
        public string saleguige { get; set; }
        public string salesku { get; set; }
        public string price { get; set; }
        public string insertdate { get; set; }

        /// <summary>
        /// shangjiaid and shangjianame repeat the two fields of shangjia, and nothing keeps a
        /// product row's copy in step with a shangjia row.
        /// </summary>
        public string shangjiaid { get; set; }

        public string unit { get; set; }
        public string imgurl { get; set; }
        public string saleamt2 { get; set; }
    }
    public class DinghuoData
    {
        
        /// <summary>
        /// count is independent of data.Count, as in the other envelopes here, so it may differ
        /// from the number of rows present.
        /// </summary>
        public int count { get; set; }
        public List<product> data { get; set; }
        public List<yc> yuncangdata { get; set; }
        public List<shangjia> shangjiadata { get; set; }
        public List<DinghuoInsertDate> insertdatedata { get; set; }
    }
    public class yc
    {
        public string area { get; set; }
        public string city { get; set; }
    }
    public class DinghuoHuizong
    {
        /// <summary>
        /// sku and sku1 to sku5 are six separate string slots for one city; the class fixes their
        /// count at six and gives them no order beyond their names.
        /// </summary>
        public string city { get; set; }
        public string sku { get; set; }
        public string sku1 { get; set; }
        public string sku2 { get; set; }
        public string sku3 { get; set; }
        public string sku4 { get; set; }
        public string sku5 { get; set; }
    }
    public class shangjia
    {
        public string shangjiaid { get; set; }
        public string shangjianame { get; set; }
    }
    /// <summary>
    /// PutDinghuoData sends username and password together with the rows, and typeid is a string,
    /// so a numeric type code arrives as text.
    /// </summary>
    public class PutDinghuoData
    {
        public string username { get; set; }
        public string password { get; set; }
        public string thedate { get; set; }
        public List<product> datalist { get; set; }

        public string typeid { get; set; }
    }
    public class DingHuoJieDan
    {
        public string shangjianame { get; set; }
        public string bz { get; set; }

        public string productname { get; set; }

        public string productid { get; set; }
        public string nordatorno { get; set; }
        public string price { get; set; }

        public System.Drawing.Image theimage { get; set; }

        public string city { get; set; }

        /// <summary>
        /// alltotalsales, cansaledays and allsalesku are plain ints that read 0 when unset, so an
        /// absent figure cannot be told from a true zero; the price-like fields beside them are
        /// strings.
        /// </summary>
        public int alltotalsales { get; set; }

        public string currentskuamt { get; set; }
        public int cansaledays { get; set; }
        public string nordatorsku { get; set; }
        public string msg { get; set; }


        public string pingjunprice { get; set; }
        public string allestimatedtotalsales { get; set; }
        public string safeamt { get; set; }
        public string insertdate { get; set; }


        public string developer { get; set; }
        public string imgurl { get; set; }
        public int allsalesku { get; set; }
    }

    /// <summary>
    /// DingHuoJieDanMin has a subset of DingHuoJieDan's fields plus bar, unit and yuncang; it is a
    /// separate class, and nothing in this file copies values between the two.
    /// </summary>
    public class DingHuoJieDanMin
    {

        public string productid { get; set; }
        public string bar { get; set; }

        public string productname { get; set; }
        public string unit { get; set; }

        public int alltotalsales { get; set; }

        public string pingjunprice { get; set; }
        public string yuncang { get; set; }
    }
    public class DingHuoJieDan2
    {
        public string thedate { get; set; }

        public string shouyirenname { get; set; }
        public string shangjianame { get; set; }
        public string bz { get; set; }

        public string productname { get; set; }

        public string productid { get; set; }
        public string songhuo { get; set; }
        public string nordatorno { get; set; }
        public string price { get; set; }
        public string allall { get; set; }
        /// <summary>
        /// kengweifei, currentprice and cha are nullable decimals while pingjunprice is not, so an
        /// expression such as currentprice - pingjunprice is a decimal? that is null whenever
        /// currentprice is null, while an unset pingjunprice just reads as 0.
        /// </summary>
        public decimal? kengweifei { get; set; }
        public decimal? currentprice { get; set; }
        public decimal pingjunprice { get; set; }
        public decimal? cha { get; set; }
        /// <summary>
        /// chalv is text next to the decimal cha; the class neither computes nor checks one against
        /// the other.
        /// </summary>
        public string chalv { get; set; }

        public System.Drawing.Image theimage { get; set; }

        public string city { get; set; }

        public int alltotalsales { get; set; }
        /// <summary>
        /// These four totals are non-nullable decimals that read 0 when unset, and nothing here
        /// enforces that allsaleincome minus allsalecost equals allsaleprofit.
        /// </summary>
        public decimal maoprofit { get; set; }
        public decimal allsaleincome { get; set; }
        public decimal allsalecost { get; set; }
        public decimal allsaleprofit { get; set; }
        public string currentskuamt { get; set; }


        public string currentsku { get; set; }
        public int cansaledays { get; set; }
        public string nordatorsku { get; set; }
        public string insertdate { get; set; }  //登记日期

        /// <summary>
        /// yunfei and shunhao are decimals, while peizhifei, the other fee-like field in this row,
        /// is a string.
        /// </summary>
        public decimal yunfei { get; set; }

        public decimal shunhao { get; set; }
        public string peizhifei { get; set; }
        public string caigougoutong { get; set; }
        public string otherremark { get; set; }

        

        public string msg { get; set; }

        public string allestimatedtotalsales { get; set; }
        public string safeamt { get; set; }


        public string developer { get; set; }
        public string imgurl { get; set; }
        public int allsalesku { get; set; }
        public string nordatorname { get; set; }

        /// <summary>
        /// yuncangid is a string here, as in nordatorprocess, but an int in BrandData and
        /// NordatorprocessItem.
        /// </summary>
        public string yuncangid { get; set; }
        public string yuncangname { get; set; }
    }
    public class DinghuoJieDanData
    {

        public int count { get; set; }
        public List<DingHuoJieDan> data { get; set; }
        public List<Developer> developerdata { get; set; }
        public List<DinghuoInsertDate> insertdatedata { get; set; }
        public List<yc> yuncangdata { get; set; }
    }
    public class DinghuoJieDanData2
    {

        public int count { get; set; }
        public List<DingHuoJieDan2> data { get; set; }
        public List<Developer> developerdata { get; set; }
        public List<DinghuoInsertDate> insertdatedata { get; set; }
        public List<yc> yuncangdata { get; set; }

        public List<Productfee> productfeedata { get; set; }
        /// <summary>
        /// saledetaildata, lastskudata and userskudata all hold Saledetail rows, so one row type
        /// serves three result sets that only the property names keep apart.
        /// </summary>
        public List<Saledetail> saledetaildata { get; set; }
        public List<GouTong> productgoutongdata { get; set; }
        public List<Saledetail> lastskudata { get; set; }

        public List<Saledetail> userskudata { get; set; }
    }
    public class PaiqiDayDataList
    {
        /// <summary>
        /// data and data2 share the PaiqiDayData row type; each row pairs a date string with an int
        /// amount that defaults to 0.
        /// </summary>
        public List<PaiqiDayData> data { get; set; }
        public List<PaiqiDayData> data2 { get; set; }
    }
    public class PaiqiDayData
    {
        
        public string thedate { get; set; }
        public int amt { get; set; }
    }
    public class DinghuoInsertDate
    {
        public string insertdate { get; set; }
        public string theid { get; set; }
    }
    /// <summary>
    /// Paiqiproduct shares many field names with Paiqiduibiproduct and product, but they are
    /// distinct classes, so moving a row between them takes explicit copying.
    /// </summary>
    public class Paiqiproduct
    {
        public string price { get; set; }
        public string shangjianame { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public string productname { get; set; }
        public string productid { get; set; }
        public string area { get; set; }
        public string yuncang { get; set; }
        public string thedate { get; set; }
        /// <summary>
        /// paiqi, songhuo, productdate, jingjia and baoming are all strings, so any date among them
        /// sorts and compares as text.
        /// </summary>
        public string paiqi { get; set; }
        public string insertdate { get; set; }
        public string songhuo { get; set; }
        public string productdate { get; set; }
        public string saleguige { get; set; }
        public string allsku { get; set; }
        public string shengyusku { get; set; }
        public string yixianghuodong { get; set; }

        public string shangjiaid { get; set; }

        public string jingjia { get; set; }
        public string baoming { get; set; }

        public string imgurl { get; set; }
        public string cnname { get; set; }
    }
    /// <summary>
    /// PutPaiqiData has the same outer shape as PutDinghuoData but holds Paiqiproduct rows, so the
    /// two inputs are not interchangeable.
    /// </summary>
    public class PutPaiqiData
    {
        public string username { get; set; }
        public string password { get; set; }
        public string thedate { get; set; }
        public List<Paiqiproduct> datalist { get; set; }
        public string typeid { get; set; }
    }
    public class Areadata
    {
        public string shangjiaid { get; set; }
        public string area { get; set; }
    }
    /// <summary>
    /// ProductShangjia adds productid and shangjianame to the shangjiaid and area pair of Areadata;
    /// neither class inherits from the other.
    /// </summary>
    public class ProductShangjia
    {
        public string productid { get; set; }
        public string area { get; set; }
        public string shangjiaid { get; set; }
        public string shangjianame { get; set; }
    }
    public class PaiqiData
    {
        public int count { get; set; }
        public List<Paiqiproduct> data { get; set; }
        public List<yc> yuncangdata { get; set; }
        public List<shangjia> shangjiadata { get; set; }
    }

    public class PaiqiDuibiData
    {
        public int count { get; set; }
        public List<Paiqiduibiproduct> data { get; set; }
        public List<yc> yuncangdata { get; set; }
        public List<shangjia> shangjiadata { get; set; }
        /// <summary>
        /// shangjiaamtdata adds per-shangjia totals to the same envelope shape that PaiqiData has.
        /// </summary>
        public List<shangjiaAmt> shangjiaamtdata { get; set; }
    }
    public class Paiqiduibiproduct
    {
        public string shangjianame { get; set; }
        public string area { get; set; }
        public string yuncang { get; set; }
        public string city { get; set; }
        public System.Drawing.Image theimage { get; set; }

        public string allsku { get; set; }
        public string currentskuamt { get; set; }
        public string nordatorsku { get; set; }
        public string zuotianxiaoliang { get; set; }
        public string safeamt { get; set; }
        public string yuyue { get; set; }
        /// <summary>
        /// yuyueguize and qitaguize also appear on CityGuize; this row keeps its own values with no
        /// link to any CityGuize row.
        /// </summary>
        public string yuyueguize { get; set; }
        public string qitaguize { get; set; }

        public string productname { get; set; }
        public string productid { get; set; }
        public string thedate { get; set; }
        public string paiqi { get; set; }
        public string productdate { get; set; }
        public string saleguige { get; set; }
        public string shengyusku { get; set; }
        public string yixianghuodong { get; set; }

        public string shangjiaid { get; set; }

        public string jingjia { get; set; }
        public string baoming { get; set; }

        public string imgurl { get; set; }

    }
    public class CityGuize
    {
        public string city { get; set; }
        /// <summary>
        /// orderindex and orderindex2 are ints, so ordering by them is numeric, unlike
        /// TheTag.orderindex, which is text.
        /// </summary>
        public int orderindex { get; set; }
        public int amt { get; set; }

        public string yuyueguize { get; set; }

        public string qitaguize { get; set; }
        public int orderindex2 { get; set; }
        public string thecolor { get; set; }
        public string querenguize { get; set; }
        public string peizhifei { get; set; }
    }

    public class shangjiaAmt
    {
        public string shangjiaid { get; set; }
        public string shangjianame { get; set; }

        /// <summary>
        /// paiqiamt, dinghuoamt and dinghuoreal are nullable, so null stays apart from 0;
        /// dinghuoamt 10 minus a null dinghuoreal gives null.
        /// </summary>
        public int? paiqiamt { get; set; }

        public int? dinghuoamt { get; set; }
        public int? dinghuoreal { get; set; }
    }

    public class Paiqi3
    {
        /// <summary>
        /// Paiqi3 bundles the DingHuopaiqi3 rows with side lists of other row types: the BrandData
        /// lists of Product without allSaleAmt, two TagPaiqi lists and two ProductidItem lists that
        /// only their property names keep apart.
        /// </summary>
        public List<DingHuopaiqi3> data { get; set; }
        public List<BrandData> SaleTime { get; set; }
        public List<BrandData> agvSaleAmt { get; set; }
        public List<BrandData> BacklogDays { get; set; }
        public List<BrandData> DaysAvailableForSale { get; set; }
        /// <summary>
        /// Saledata10 holds paiqi10sale rows here, while the property of the same name on Product
        /// holds SaleData rows, so code reading both cannot assume one type.
        /// </summary>
        public List<paiqi10sale> Saledata10 { get; set; }
        public List<Productpaiqi> productpaiqidata { get; set; }
        public List<NordatorprocessItem> nordatorprocessdata { get; set; }
        public List<ProductidItem> newdata { get; set; }
        public List<ProductidItem> notdata { get; set; }
        public List<ProductPandian> productpandiandata { get; set; }
        public List<TagPaiqi> tagsdata { get; set; }
        public List<TagPaiqi> tags2data { get; set; }
        public List<productmingtiantibao> productmingtiantibaodata { get; set; }
        public List<DinghuoSaleData> alltotalsalesdata { get; set; }
        public List<Saledetail> saledetaildata { get; set; }
        public List<Price> pricedata { get; set; }
        public List<ProductHandle> producthandleata { get; set; }
    }
    /// <summary>
    /// Every value here is a string, while in DingHuoJieDan2 alltotalsales is an int and
    /// allsaleincome and maoprofit are decimals.
    /// </summary>
    public class DinghuoSaleData
    {
        public string productid { get; set; }
        public string systemno { get; set; }
        public string thedate { get; set; }
        public string city { get; set; }

        public string alltotalsales { get; set; }

        public string price { get; set; }

        public string allsaleincome { get; set; }

        public string maoprofit { get; set; }
    }
    /// <summary>
    /// productmingtiantibao and ProductPandian each hold one value for a productid with its date
    /// and user name, all as strings; DingHuopaiqi3 has mingtiantibaoshuliang and pandian fields
    /// with the same names.
    /// </summary>
    public class productmingtiantibao
    {
        public string productid { get; set; }
        public string mingtiantibaoshuliang { get; set; }
        public string mingtiantibaoshuliangdate { get; set; }
        public string mingtiantibaoshuliangusername { get; set; }
    }
    public class ProductPandian
    {
        public string productid { get; set; }
        public string pandian { get; set; }
        public string pandiandate { get; set; }
        public string pandianusername { get; set; }
    }
    public class ProductidItem
    {
        public string productid { get; set; }
    }
    public class NordatorprocessItem
    {
        /// <summary>
        /// An int here, though nordatorprocess holds nordatorno as text. A non-numeric value from the
        /// service fails deserialization of this item.
        /// </summary>
        public int nordatorno { get; set; }
        /// <summary>
        /// yuncangid is a plain int here too, so it reads 0 when unset, while nordatorprocess holds
        /// it as text.
        /// </summary>
        public int yuncangid { get; set; }

        public string processescontent { get; set; }
        public string feedback { get; set; }
        public string thecolor { get; set; }
        public string liuliremark { get; set; }

        /// <summary>
        /// processescontent, feedback and liuliremark each have their own date and user-name pair
        /// below, and modifybyusername stands apart from all three.
        /// </summary>
        public string modifybyusername { get; set; }

        public string processescontentdate { get; set; }
        public string processescontentusername { get; set; }
        public string feedbackdate { get; set; }
        public string feedbackusername { get; set; }
        public string liuliremarkdate { get; set; }
        public string liuliremarkusername { get; set; }

        public string productid { get; set; }
    }
    public class Productpaiqi
    {
        public string productid { get; set; }
        /// <summary>
        /// setdate and setenddate are strings, so checking a range between them compares text,
        /// where "2" ranks after "10" unless both values have the same fixed width.
        /// </summary>
        public string setdate { get; set; }
        public string setenddate { get; set; }
    }
    public class PaiqiminData
    {
        public List<Paiqimin> data { get; set; }
    }
    public class paiqi10sale
    {
        public string systemno { get; set; }
        public string thedate { get; set; }
        /// <summary>
        /// saleamt is an int here but a string in SaleData; saleprice, salecost and grossprofit
        /// stay strings.
        /// </summary>
        public int saleamt { get; set; }
        public string saleprice { get; set; }
        public string salecost { get; set; }
        public string grossprofit { get; set; }
    }
    public class Paiqimin
    {
        public string nordatorname { get; set; }
        /// <summary>
        /// safeamt and tibaoshengyuamt are strings here, while DingHuopaiqi3 holds both as int?.
        /// </summary>
        public string safeamt { get; set; }

        public string tibaoshengyuamt { get; set; }
    }
    /// <summary>
    /// DingHuopaiqi3 is the widest row, with product identity, stock and sales figures, tibao
    /// figures, two remark slots and five handle slots, and no methods tie these together.
    /// </summary>
    public class DingHuopaiqi3
    {
        public string shangjianame { get; set; }
        public string shouyirenname { get; set; }


        /// <summary>
        /// nordatorno and nordatorno2 are int? here, while nordatorno is a string in
        /// nordatorprocess and a plain int in NordatorprocessItem, so joining these rows needs a
        /// conversion.
        /// </summary>
        public int? nordatorno { get; set; }
        public string nordatorname { get; set; }
        public string systemno { get; set; }
        public int? DaysAvailableForSale { get; set; }
        public int? SaleTime { get; set; }
        public string duibi { get; set; }
        public int? BacklogDays { get; set; }

        public string tag2 { get; set; }

        public string tag { get; set; }
        public System.Drawing.Image theimage { get; set; }
        public string city { get; set; }

        public string currentprice { get; set; }
        public string processescontent { get; set; }
        public string feedback { get; set; }
        public string liuliremark { get; set; }

        public string handle1txt { get; set; }
        public string handle2txt { get; set; }
        public string handle3txt { get; set; }
        public string handle4txt { get; set; }
        public string handle5txt { get; set; }

        /// <summary>
        /// theimage, theimage1 and theimage2 sit beside imgurl, imgurl1 and imgurl2; each Image is
        /// IDisposable, and nothing here ties it to its URL.
        /// </summary>
        public System.Drawing.Image theimage1 { get; set; }

        public System.Drawing.Image theimage2 { get; set; }
        public string processescontentdate { get; set; }

        /// <summary>
        /// shichang, yiyongshichang and shengyushichang are separate strings, and the class does
        /// not derive the third from the other two.
        /// </summary>
        public string shichang { get; set; }
        public string yiyongshichang { get; set; }
        public string shengyushichang { get; set; }

        public string productname { get; set; }
        public string paiqiremark1 { get; set; }

        public string systemno2 { get; set; }
        public string paiqiremark2 { get; set; }

        public string dateremark { get; set; }
        public string dateuser { get; set; }

        public int? alltotalsales { get; set; }
        public int? allestimatedtotalsales { get; set; }

        public string yugutime { get; set; }

        public string nordatorname2 { get; set; }
        public string guige { get; set; }
        public int? nordatorno2 { get; set; }
        public string remark1txt { get; set; }
        public int? currentskuamt { get; set; }

        public string fuzhu { get; set; }
        /// <summary>
        /// volume and weight are nullable decimals, so a missing measure stays null rather than 0.
        /// </summary>
        public decimal? volume { get; set; }
        public decimal? weight { get; set; }
        public string remark2txt { get; set; }

        public string pandian { get; set; }
        public int? yugushengyusku { get; set; }//待确认库存=预估剩余库存

        public int? tibaoamt { get; set; }
        /// <summary>
        /// tibaoamtprice and tibaoprice are double?, unlike the decimal money fields of
        /// DingHuoJieDan2, so sums of them can carry binary rounding: 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        public double? tibaoamtprice { get; set; }
        public double? tibaoprice { get; set; }
        public string tibaodate { get; set; }

        public string tibaoshengyudays { get; set; }

        public int? tibaokengchan { get; set; }

        /// <summary>
        /// safeamt is int? here but text in Paiqimin and DingHuoJieDan.
        /// </summary>
        public int? safeamt { get; set; }
        public string checkpaiqi { get; set; }
        public string mingtiantibaoshuliang { get; set; }

        public int? agv3saleamt { get; set; }

        /// <summary>
        /// The six fields ending in 9 are strings, while agv3saleamt just above is an int?.
        /// </summary>
        public string saleamt9 { get; set; }
        public string kenwei9 { get; set; }
        public string grossprofit9 { get; set; }
        public string cha9 { get; set; }
        public string saleprice9 { get; set; }
        public string salecost9 { get; set; }

        public int? tibaoamt2 { get; set; }
        public int? tibaoshengyuamt { get; set; }//提报剩余

        public string querenguize { get; set; }
        public string imgurl { get; set; }

        public string thecolor { get; set; }
        public string yuncangid { get; set; }
        public string yuncangname { get; set; }
        public string shangjiaid { get; set; }
        public string estimatedtotalsales { get; set; }

        /// <summary>
        /// remark1 and remark2 each come with a date and user name, and remark1txt and remark2txt
        /// are separate strings, with no link enforced between them.
        /// </summary>
        public string remark1 { get; set; }
        public string remark1date { get; set; }
        public string remark1username { get; set; }

        public string remark2 { get; set; }
        public string remark2date { get; set; }
        public string remark2username { get; set; }

        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }

        /// <summary>
        /// handle1 to handle5 are fixed slots, each with date, user-name and state strings plus a
        /// matching handle1txt to handle5txt field, so a sixth handle needs new properties rather
        /// than another list item.
        /// </summary>
        public string handle1 { get; set; }
        public string handle1date { get; set; }
        public string handle1username { get; set; }
        public string state1 { get; set; }

        public string handle2 { get; set; }
        public string handle2date { get; set; }
        public string handle2username { get; set; }
        public string state2 { get; set; }

        public string handle3 { get; set; }
        public string handle3date { get; set; }
        public string handle3username { get; set; }
        public string state3 { get; set; }

        public string handle4 { get; set; }
        public string handle4date { get; set; }
        public string handle4username { get; set; }
        public string state4 { get; set; }

        public string handle5 { get; set; }
        public string handle5date { get; set; }
        public string handle5username { get; set; }
        public string state5 { get; set; }
    }
}
