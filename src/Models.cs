/*
 * Declares the data shapes in namespace webapp that other code fills, reads and passes around:
 * sales and voucher rows, scan batches and their bars, colors, promotions, material records with
 * their detail lines, expense items and key/value settings. Every class has only auto-properties
 * and no methods, so nothing here validates, computes or links values. Closely related shapes
 * repeat fields by name instead of sharing a base type, and often use different types for the same
 * name. For example, groupId is a string in some classes and int? in others, so copying between
 * them needs conversion.
 */
namespace webapp {
    /// <summary>
    /// Holds one row that combines company fields (companyno, companyname, vouchertag) with product
    /// fields and amounts. Every double? member starts at 0 rather than null. This matters in
    /// arithmetic: with nullable doubles, 0 + 5.0 gives 5.0, but null + 5.0 gives null. So a fresh
    /// instance can be accumulated into straight away, unless a caller sets a member to null.
    /// </summary>
    public class VoucherSaleCenterGroup
    {
        /// <summary>
        /// The only numeric member without an initializer, so it stays null until assigned, unlike
        /// the zero-initialized doubles below.
        /// </summary>
        public int? companyno { get; set; }
        public string companyname { get; set; }
        public string vouchertag { get; set; }

        public string productno { get; set; }
        public string productname { get; set; }
        public string fuzhu { get; set; }
        public string guige { get; set; }
        public string producttype { get; set; }
        public double? amt { get; set; } = 0;
        public double? price { get; set; } = 0;
        public double? yingshouadd { get; set; } = 0;//礼品 要 记录这个值

        public double? yingshoureduce { get; set; } = 0;

        public double? cost { get; set; } = 0;
        public double? pefitzone { get; set; }=0;
        public double? pefit { get; set; } = 0;

        /// <summary>
        /// Typed double? rather than int, so day counts can carry fractions, and they start at 0
        /// like the amounts.
        /// </summary>
        public double? productStopDays { get; set; } = 0;
        public double? companyStopDays { get; set; } = 0;




       
    }




    /// <summary>
    /// A flat sale row with no company number, vouchertag, yingshoureduce or stop-day fields, but
    /// with systemno. Dates and days are strings here, so any date or numeric comparison on them
    /// has to parse the text first.
    /// </summary>
    public class VoucherSale
    {
        public string voucherdate { get; set; }
        public string productno { get; set; }
        public string productname { get; set; }
        public string companyname { get; set; }
        public string fuzhu { get; set; }
        public string guige { get; set; }
        public double? amt { get; set; } = 0;
        public double? price { get; set; } = 0;
        public double? yingshouadd { get; set; } = 0;
        public double? cost { get; set; } = 0;   
        public double? pefitzone { get; set; } = 0;
        public double? pefit { get; set; } = 0;
        /// <summary>
        /// Held as text even though VoucherSaleCenterGroup keeps its day counts as double?, so
        /// moving a value between the two needs parsing or formatting.
        /// </summary>
        public string days{ get; set; }
        public string thedate { get; set; }
        public string systemno { get; set; }
    }



    /// <summary>
    /// Every member is a string, including price, allsku and shengyusku. Numeric use requires
    /// parsing, and nothing here rejects non-numeric text when it is assigned.
    /// </summary>
    public class Paiqi
    {
        public string productid { get; set; }
        public string productname { get; set; }
        public string area { get; set; }
        public string thedate { get; set; }
        public string saleguige { get; set; }
        public string allsku { get; set; }
        public string shengyusku { get; set; }
        public string price { get; set; }
        public string shangjianame { get; set; }
        public string shangjiaid { get; set; }
        public string jingjia { get; set; }
        public string paiqi { get; set; }
        public string baoming { get; set; }
        public string productdate { get; set; }
        public string yixianghuodong { get; set; }
        public string yuncang { get; set; }
        public string modifyby { get; set; }
        public string theid { get; set; }

    }
    /// <summary>
    /// Adds a non-nullable int id to the members of Voucher. Since the id defaults to 0, a Voucher1
    /// whose id was never set cannot be told apart from one whose id is 0.
    /// </summary>
    public class Voucher1 : Voucher
    {
        public int id { get; set; }
    }

    /// <summary>
    /// Another all-string record: salesku, allsku, totalsales, saleamt and price are text and must
    /// be parsed before any arithmetic.
    /// </summary>
    public class DingHuo
    {
        public string productid { get; set; }
        public string productname { get; set; }
        public string area { get; set; }
        public string yuncang { get; set; }
        public string thedate { get; set; }
        public string saleguige { get; set; }
        public string salesku { get; set; }
        public string allsku { get; set; }
        public string estimatedtotalsales { get; set; }
        public string totalsales { get; set; }
        public string saleamt { get; set; }
        public string price { get; set; }
        public string shangjianame { get; set; }
        public string shangjiaid { get; set; }
        public string unit { get; set; }
        public string username { get; set; }
        public string mallId { get; set; }

    }




    /// <summary>
    /// The time of an alert is split across three strings: thedate, thehour and theminute.
    /// Rebuilding a point in time means parsing and joining all three.
    /// </summary>
    public class Alertlist
    {
        public string thedate { get; set; }
        public string thehour { get; set; }
        public string theminute { get; set; }
        public string theuser { get; set; }
        public string insertdate { get; set; }
        public string alerttype { get; set; }




    }
    //ScanSumDetail
    public class ScanSumDetail
    {
        /// <summary>
        /// groupId is a string here, but ScanZhusu, ScanDetailData and Scan hold it as int?.
        /// Matching records across these types therefore needs a parse or format step.
        /// </summary>
        public string groupId { get; set; }

        public string companyno { get; set; }
        /// <summary>
        /// Nullable, so a summary with no quantity reads null rather than 0.
        /// </summary>
        public int? quantity { get; set; }
        public string thedate { get; set; }
        public string nordatorno { get; set; }
    }




    /// <summary>
    /// Keeps three price/amount pairs (zaiprice, zhusuprice, banliaoprice with their Amt fields)
    /// plus matching adjust fields, together with amt and DailyOutput. Each is stored
    /// independently: nothing in the class keeps an Amt equal to its price times amt, so whoever
    /// sets one must set the other.
    /// </summary>
    public class ScanZhusu
    {
        public int? orderdetailid { get; set; }
        public string scantime { get; set; }
        public string barNumber { get; set; }
        public string mixid { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword operator be used as a property name. Reflection and
        /// serializers see the name as operator.
        /// </summary>
        public string @operator { get; set; }
        public string operator2 { get; set; }
        public string userid { get; set; }
        public string cnname { get; set; }
        public string productname { get; set; }
        public string weight { get; set; }
        public string colorname1 { get; set; }
        public string colorname2 { get; set; }
        /// <summary>
        /// The Image object and the imgurl2 string are separate properties. Setting one does not
        /// fill or clear the other. System.Drawing.Image is IDisposable and this class does not
        /// dispose it, so the code that creates the image owns its disposal.
        /// </summary>
        public System.Drawing.Image theimage2 { get; set; }

        public int? amt { get; set; }
        public double? zaiprice { get; set; }
        public double? zaipriceAmt { get; set; }
        public double? zhusuprice { get; set; }
        public double? zhusupriceAmt { get; set; }
        public double? banliaoprice { get; set; }
        public double? banliaopriceAmt { get; set; }
        public string remarktxt { get; set; }
        public string action { get; set; }


        public string guid { get; set; }
        public int? offsetScanCount { get; set; }
        public int? groupId { get; set; }
        public int? scanCount { get; set; }


        public string imgurl2 { get; set; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }

        public double? DailyOutput { get; set; }
        public double? zaipriceadjust { get; set; }
        public double? zhusupriceadjust { get; set; }
        public double? banliaopriceadjust { get; set; }


        /// <summary>
        /// Starts as a non-null string, unlike most strings here. Scan's property of the same name
        /// starts with fixed text instead.
        /// </summary>
        public string thedetaillist { get; set; } = "";

        /// <summary>
        /// Starts at 0 rather than null, unlike the other int? counters in this class.
        /// </summary>
        public int? errAmt { get; set; } = 0;




    }
    /// <summary>
    /// One scanned bar in typed form. serialNumber, groupId and quantity are int? here, while
    /// ScanBar carries serialNumber and quantity as strings. Moving data from ScanBar into this
    /// shape requires parsing those fields.
    /// </summary>
    public class ScanDetailData
    {
        public int? serialNumber { get; set; }
        public int? groupId { get; set; }
        public string barNumber { get; set; }
        public int? quantity { get; set; }
        public string scanTime { get; set; }
        public string status { get; set; }
        public string @operator { get; set; }
        public string action { get; set; }
        public string guid { get; set; }



    }
    /// <summary>
    /// Pairs an operator with an action under a string id, with no other state.
    /// </summary>
    public class OperatorAction
    {
        public string id { get; set; }
        public string @operator { get; set; }
        public string action { get; set; }




    }




    /// <summary>
    /// A scan summary in which everything except quantity and noquantity is text, including
    /// groupId, serialNumber and the mindate/maxdate range.
    /// </summary>
    public class ScanDetail
    {
        public string companyno { get; set; }
        public string nordatorno { get; set; }
        public string nordatorname { get; set; }
        public int? quantity { get; set; }
        public int? noquantity { get; set; }
        public string remark { get; set; }
        public string mindate { get; set; }
        public string maxdate { get; set; }
        public string scanTime { get; set; }
        public string status { get; set; }
        public string groupId { get; set; }
        public string barNumber { get; set; }
        public string remarktxt { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string serialNumber { get; set; }
        public string guid { get; set; }

    }








    /// <summary>
    /// A scan group with several counters: scanCount, realScanCount, offsetScanCount, hongchongsame
    /// and hongchongnosame. All are int? with no initializer, so they read null until set, except
    /// errAmt, which starts at 0.
    /// </summary>
    public class Scan
    {
        public int? groupId { get; set; }
        public string thedate { get; set; }
        public string groupIdz { get; set; }
        public string afterscantimes { get; set; }
        public string insertdate { get; set; }
        public string scantime { get; set; }
        public string usertimes { get; set; }
        public string @operator { get; set; }
        public int? scanCount { get; set; }
        public int? hongchongsame { get; set; }
        public int? realScanCount { get; set; }
        public int? hongchongnosame { get; set; }
        public int? errAmt { get; set; } = 0;
        public string remark { get; set; }
        public string action { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// Each new Scan starts with this literal text, so reading thedetaillist on an untouched
        /// instance gives that text, not null and not the empty string that ScanZhusu uses.
        /// </summary>
        public string thedetaillist { get; set; } = "原始记录";
        public int? offsetScanCount { get; set; }
        


    }
    /// <summary>
    /// A small lookup row with a nullable int id and three text fields.
    /// </summary>
    public class Wechat
    {
        public int? id { get; set; }
        public string wechatname { get; set; }
        public string yuncang { get; set; }
        public string thetype { get; set; }
    }
    /// <summary>
    /// Puts an int? code and a msg string beside groupId and guid. groupId is int? here but a
    /// string in ScanData, so passing it on requires formatting.
    /// </summary>
    public class ScanGroupId
    {
        public int? code { get; set; }
        public string msg { get; set; }
        public int? groupId { get; set; }
        public string guid { get; set; }
    }

    /// <summary>
    /// The wire form of a scanned bar. Every field is a string, including quantity and
    /// serialNumber, and ScanDetailData holds the typed counterpart.
    /// </summary>
    public class ScanBar
    {
        public string serialNumber { get; set; }
        public string barNumber { get; set; }
        public string quantity { get; set; }
        public string scanTime { get; set; }
        public string status { get; set; }
    }




    /// <summary>
    /// Bundles username and password with a batch identity (groupId, guid), counters,
    /// operator/action and the list of ScanBar items.
    /// </summary>
    public class ScanData
    {
        public string username { get; set; }
        public string password { get; set; }
        public string groupId { get; set; }
        public string guid { get; set; }


        /// <summary>
        /// These three counters are non-nullable ints, so they always hold a number and start at 0,
        /// unlike the int? counters on Scan.
        /// </summary>
        public int realScanCount { get; set; } = 0;
        public int scanCount { get; set; } = 0;

        public int offsetScanCount { get; set; } = 0;

        public string @operator { get; set; }

        public string action { get; set; }
        /// <summary>
        /// Has no initializer, so it is null on a new instance. A caller must assign a list before
        /// calling Add or enumerating it, or a NullReferenceException follows.
        /// </summary>
        public System.Collections.Generic.List<ScanBar> datalist { get; set; }

    }




    /// <summary>
    /// Holds five Image properties and five URL strings matched by suffix: 1, 2, 3, 02 and 03. The
    /// suffixes 2 and 02 are different properties, as are 3 and 03. No property keeps an image and
    /// its URL in step, and the class does not dispose its images.
    /// </summary>
    public class MyColor
    {



        public int? id { get; set; }

        public System.Drawing.Image theimage1 { get; set; }
        public System.Drawing.Image theimage2 { get; set; }
        public System.Drawing.Image theimage02 { get; set; }
        public System.Drawing.Image theimage03 { get; set; }

        public string colorid { get; set; }
        public string colorno { get; set; }
        public string colorname { get; set; }
        public string colorweight { get; set; }
        /// <summary>
        /// Nullable with no initializer, so an unpriced color reads null rather than 0.
        /// </summary>
        public double? price { get; set; }
        public System.Drawing.Image theimage3 { get; set; }
        public string supplier { get; set; }
        public string remark { get; set; }
        public string state { get; set; }
        public string guid { get; set; }
        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurl3 { get; set; }
        public string imgurl02 { get; set; }
        public string imgurl03 { get; set; }
        public int? orderindex { get; set; }

    }
    /// <summary>
    /// Carries three remark slots, each with a value, a date and a username
    /// (remark1/remark1date/remark1username and so on), plus separate remark1txt to remark3txt
    /// strings. The slots are independent, so updating one remark does not stamp its date or user.
    /// </summary>
    public class FactoryProductPromotion
    {





        public string thedatetext { get; set; }
        public string client { get; set; }
        public string remark1txt { get; set; }

        /// <summary>
        /// Starts null, so "no promotion price" and a price of 0 stay distinct.
        /// </summary>
        public double? promotionprice { get; set; }

        public string remark2txt { get; set; }

        public string remark3txt { get; set; }
        public string remark1 { get; set; }
        public string remark1date { get; set; }
        public string remark1username { get; set; }
        public string remark2 { get; set; }
        public string remark2date { get; set; }
        public string remark2username { get; set; }
        public string remark3 { get; set; }
        public string remark3date { get; set; }
        public string remark3username { get; set; }

        public string guid { get; set; }
        public int? id { get; set; }
        public string productid { get; set; }
        public string thedate { get; set; }



    }

    /// <summary>
    /// A subset of PeiJianData containing only its string fields. It drops the images, image URLs,
    /// id, remark2 and mixidlist, so copying back the other way leaves those unset.
    /// </summary>
    public class PeiJianDataMin
    {
        public string cnname { get; set; }
        public string thedate { get; set; }
        public string thetype { get; set; }
        public string companyname { get; set; }
        public string orderno { get; set; }
        public string remark { get; set; }




        public string guid { get; set; }

        public string companyno { get; set; }
        public string sid { get; set; }
        public string moreremark { get; set; }

        public string state { get; set; }



    }




    /// <summary>
    /// A header record that holds three images, each beside a URL string (theimage1/imgurl1, and so
    /// on). It also keeps a nullable int id alongside separate string sid and guid identifiers.
    /// </summary>
    public class PeiJianData
    {
        public string cnname { get; set; }
        public string thedate { get; set; }
        public string companyname { get; set; }
        public string thetype { get; set; }


        public string orderno { get; set; }
        public string remark { get; set; }
        public string moreremark { get; set; }
        public System.Drawing.Image theimage1 { get; set; }
        public System.Drawing.Image theimage2 { get; set; }
        public System.Drawing.Image theimage3 { get; set; }

        public string state { get; set; }
        public string remark2 { get; set; }


        public string sid { get; set; }


        public string guid { get; set; }

        public string companyno { get; set; }

        public string imgurl1 { get; set; }

        public string imgurl2 { get; set; }

        public string imgurl3 { get; set; }

        public int? id { get; set; }
        public string mixidlist { get; set; }




    }
    /// <summary>
    /// Keeps amt, outamt and yuamt as independent nullable doubles. Nothing here derives one from
    /// the others, so each must be set explicitly.
    /// </summary>
    public class PeiJianDataDetailMin
    {
        public string thedate { get; set; }
        public string orderno { get; set; }
        public string mixid { get; set; }

        public string productname { get; set; }
        public double? amt { get; set; }

        public double? outamt { get; set; }

        public double? yuamt { get; set; }

        public string remark { get; set; }


        public int? id { get; set; }
        public string thetype { get; set; }
        
        public string peijianid { get; set; }




        
    }

    /// <summary>
    /// A detail line with a product image and two colors. Each color has an id, a name, an Image
    /// and a URL (colorid1/colorname1/theimage1/imgurl1, and the same for 2). The reference fields
    /// peijiandataid, peijiandataguid and peijianid are all strings here.
    /// </summary>
    public class PeiJianDataDetail
    {
        public string thedate { get; set; }
        public string weight { get; set; }
        public string mixid { get; set; }
        public string productname { get; set; }
        public System.Drawing.Image theimageproduct { get; set; }
        public System.Drawing.Image theimage1 { get; set; }
        public string colorname1 { get; set; }
        public string colorname2 { get; set; }
        public System.Drawing.Image theimage2 { get; set; }
        public string sy { get; set; }
        public double? amt { get; set; }
        public string guige { get; set; }
        public string fuzhu { get; set; }
        public string remark { get; set; }





        public int? id { get; set; }


        public string peijiandataid { get; set; }




        public string peijiandataguid { get; set; }


        public string peijianid { get; set; }

        public string colorid1 { get; set; }

        public string colorid2 { get; set; }

        public string imgurl1 { get; set; }

        public string imgurl2 { get; set; }

        public string imgurlproduct { get; set; }

        public string guid { get; set; }

        /// <summary>
        /// An int? here, but a string in ProductModelDetail and ProductModelCalcDetail, so copying
        /// between those shapes needs conversion.
        /// </summary>
        public int? danweiguanxi { get; set; }

        public string guigeunit { get; set; }


        public string thetype { get; set; }

        public string orderno { get; set; }



    }
    /// <summary>
    /// Extends the detail-line fields with quantities and status: panamt, theremain, syamt, remain,
    /// remaintimes, state and the enddate/insertdate/statedate strings. peijianid is int? here but
    /// a string in PeiJianDataDetail, so mapping one to the other requires a parse.
    /// </summary>
    public class PeiJianDataDetailSunYi
    {
        public string weight { get; set; }
        public string mixid { get; set; }
        public string productname { get; set; }
        public System.Drawing.Image theimageproduct { get; set; }
        public System.Drawing.Image theimage1 { get; set; }
        public string colorname1 { get; set; }
        public string colorname2 { get; set; }
        public System.Drawing.Image theimage2 { get; set; }
        public string sy { get; set; }
        public double? amt { get; set; }
        public string guige { get; set; }
        public string fuzhu { get; set; }
        public double? panamt { get; set; }
        public double? theremain { get; set; }
        public double? syamt { get; set; }
        public string thedate { get; set; }

        public string remark { get; set; }

        public string remaintimes { get; set; }

        public string state { get; set; }




        /// <summary>
        /// Writing set before get makes no difference in C#; the property behaves like the others.
        /// </summary>
        public string enddate { set; get; }

        public int? id { get; set; }


        public string peijiandataid { get; set; }




        public string peijiandataguid { get; set; }


        public int? peijianid { get; set; }

        public string colorid1 { get; set; }

        public string colorid2 { get; set; }

        public string imgurl1 { get; set; }

        public string imgurl2 { get; set; }

        public string imgurlproduct { get; set; }

        public string guid { get; set; }

        public int? danweiguanxi { get; set; }

        public string guigeunit { get; set; }


        public string thetype { get; set; }

        public string orderno { get; set; }

        /// <summary>
        /// A separate property from theremain above. Both are nullable and start null, and the
        /// class does not keep them equal.
        /// </summary>
        public double? remain { set; get; }



        public string insertdate { set; get; }
        public string statedate { set; get; }
    }


    /// <summary>
    /// The widest detail shape. It joins header fields (cnname, orderno, companyname) with line
    /// fields, several quantities (amt, realamt, scanamt, panamt, theremain, syamt, remain) and
    /// remark/state tracking. None of the quantities is computed from another.
    /// </summary>
    public class PeiJianDataDetailItem
    {

       





        public int? id { get; set; }

        public string selectstate { get; set; }

        public string thedate { set; get; }


        public string cnname { set; get; }
        public string orderno { set; get; }
        public string companyname { set; get; }



        /// <summary>
        /// allweight is double? while weight below is a string, so they cannot be compared without
        /// parsing weight.
        /// </summary>
        public double? allweight { set; get; }
        public string weight { set; get; }
        public string mixid { set; get; }
        public string productname { set; get; }
        public System.Drawing.Image theimageproduct { set; get; }
        public System.Drawing.Image theimage1 { set; get; }
        public string colorname1 { set; get; }
        public string colorname2 { set; get; }
        public System.Drawing.Image theimage2 { set; get; }
        public string sy { set; get; }
        public double? amt { set; get; }
        public string confirm { set; get; }
        public double? realamt { set; get; }
        public double? scanamt { set; get; }

        public string guige { set; get; }
        public string fuzhu { set; get; }
        public string remark { set; get; }

        public string usedtime { set; get; }
        public string remaintimes { set; get; }
        public string state { set; get; }
        public string productingstate { set; get; }

        public string remark2txt { set; get; }
        public double? panamt { set; get; }
        public double? theremain { set; get; }
        public double? syamt { set; get; }




        public string peijiandataid { get; set; }




        public string peijiandataguid { get; set; }


        public int? peijianid { get; set; }

        public string colorid1 { get; set; }

        public string colorid2 { get; set; }

        public string imgurl1 { get; set; }

        public string imgurl2 { get; set; }

        public string imgurlproduct { get; set; }

        public string guid { get; set; }

        public int? danweiguanxi { get; set; }

        public string guigeunit { get; set; }


        public string thetype { get; set; }

        public double? remain { set; get; }

        public string enddate { set; get; }
        public string remark2 { set; get; }
        public string remark2username { set; get; }
        public string remark2date { set; get; }
        public string insertdate { set; get; }
        public string statedate { set; get; }
        public string dingdanfenlei { set; get; }



    }


    /// <summary>
    /// Has exactly the same members as ProductModelCalcDetail except that class's zdr. Neither
    /// derives from the other, so a field added to one is not present in the other.
    /// </summary>
    public class ProductModelDetail {
        public string thedate { get; set; }
        public string mixid { get; set; }
        public string productname { get; set; }
        public System.Drawing.Image theimageproduct { get; set; }
        public string peijianstate { get; set; }
        public string peijian2state { get; set; }
        public System.Drawing.Image theimage1 { get; set; }
        public string colorname1 { get; set; }
        public string colorname2 { get; set; }
        public System.Drawing.Image theimage2 { get; set; }
        public string sy { get; set; }
        public string fuzhu { get; set; }
        public string guige { get; set; }
        public double? amt { get; set; }
        public string zhuangxianguser { get; set; }
        public string remark { get; set; }
        public int? id { get; set; }
        public string peijiandataid { get; set; }
        public string peijiandataguid { get; set; }
        public string peijianid { get; set; }
        public string colorid1 { get; set; }
        public string colorid2 { get; set; }
        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurlproduct { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// A string here, unlike the int? danweiguanxi in the PeiJianData detail shapes.
        /// </summary>
        public string danweiguanxi { get; set; }
        public string guigeunit { get; set; }
        public string thetype { get; set; }
        public string orderno { get; set; }
    }

    /// <summary>
    /// The same members as ProductModelDetail plus zdr, declared as a separate class rather than
    /// through inheritance.
    /// </summary>
    public class ProductModelCalcDetail
    {
        //zdr 属性

        public string zdr { get; set; }
        public string mixid { get; set; }
        public string productname { get; set; }
        public System.Drawing.Image theimageproduct { get; set; }
        public string peijianstate { get; set; }
        public string peijian2state { get; set; }
        public System.Drawing.Image theimage1 { get; set; }
        public string colorname1 { get; set; }
        public string colorname2 { get; set; }
        public System.Drawing.Image theimage2 { get; set; }
        public string sy { get; set; }
        public string fuzhu { get; set; }
        public string guige { get; set; }
        public double? amt { get; set; }
        public string zhuangxianguser { get; set; }
        public string remark { get; set; }
        public int? id { get; set; }
        public string peijiandataid { get; set; }
        public string peijiandataguid { get; set; }
        public string peijianid { get; set; }
        public string colorid1 { get; set; }
        public string colorid2 { get; set; }
        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurlproduct { get; set; }
        public string guid { get; set; }
        public string danweiguanxi { get; set; }
        public string guigeunit { get; set; }
        public string thetype { get; set; }
        public string orderno { get; set; }
        public string thedate { set; get; }

    }


















    /// <summary>
    /// Nearly the same fields as PeiJianDetail. This class has productnametxt in addition to
    /// productname and lacks state, while PeiJianDetail has state and no productnametxt.
    /// </summary>
    public class PeiJianDetailA
    {
        public string selectstate { get; set; }

        public string mixid { get; set; }

        public string productnametxt { get; set; }

        public string weight { get; set; }

        public System.Drawing.Image theimageproduct { get; set; }

        public System.Drawing.Image theimage1 { get; set; }

        public string colorname1 { get; set; }

        public string colorname2 { get; set; }

        public System.Drawing.Image theimage2 { get; set; }

        public string weifenpeifuzhu { get; set; }

        /// <summary>
        /// Starts at 0, while the remain properties in PeiJianDataDetailSunYi and
        /// PeiJianDataDetailItem start null.
        /// </summary>
        public double? remain { set; get; } = 0;

        public string lastpan { get; set; }

        public string guige { get; set; }

        public string HistoricalIssues { get; set; }

        public string remark { get; set; }


        public string imgurlproduct { get; set; }

        public string imgurl1 { get; set; }

        public string imgurl2 { get; set; }

        public string guid { get; set; }


        public int? id { get; set; }

        public string thedate { get; set; }

        public string peijianid { get; set; }

        public string colorid1 { get; set; }

        public string colorid2 { get; set; }

        public int? danweiguanxi { get; set; }

        public string guigeunit { get; set; }



        public string productname { get; set; }



    }
    //前一个版本
    public class PeiJianDetail
    {
        public string selectstate { get; set; }

        public string mixid { get; set; }

        public string productname { get; set; }

        public string weight { get; set; }

        public System.Drawing.Image theimageproduct { get; set; }

        public System.Drawing.Image theimage1 { get; set; }

        public string colorname1 { get; set; }

        public string colorname2 { get; set; }

        public string weifenpeifuzhu { get; set; }

        /// <summary>
        /// Also initialized to 0, matching PeiJianDetailA.
        /// </summary>
        public double? remain { set; get; } = 0;

        public string lastpan { get; set; }

        public string guige { get; set; }

        public string HistoricalIssues { get; set; }

        public string remark { get; set; }

        /// <summary>
        /// Present here but not in PeiJianDetailA, so mapping this class onto that one loses the
        /// value.
        /// </summary>
        public string state { get; set; }

        public string imgurlproduct { get; set; }

        public string imgurl1 { get; set; }

        public string imgurl2 { get; set; }

        public string guid { get; set; }


        public int? id { get; set; }

        public string thedate { get; set; }

        public string peijianid { get; set; }

        public string colorid1 { get; set; }

        public string colorid2 { get; set; }

        public int? danweiguanxi { get; set; }

        public string guigeunit { get; set; }

        public System.Drawing.Image theimage2 { get; set; }
    }
    /// <summary>
    /// An expense item with a string id, a nullable pay amount that starts null, and an Image held
    /// beside its imgurl2 string.
    /// </summary>
    public class BaoxiaoDan
    {
        public string id { get; set; }
        public double? pay { get; set; }
        public string thenocontent { get; set; }

        public System.Drawing.Image theimage2 { get; set; }
        public string imgurl2 { get; set; }



        public string guid { get; set; }


    }


    /// <summary>
    /// A per-row allocation whose amt is int? and whose groupId is a string. The selectcompanyno
    /// field sits next to companyno as a separate value.
    /// </summary>
    public class ScanDataDistribution
    {
        public string selectcompanyno { get; set; }
        public string companyname { get; set; }
        public int? amt { get; set; }
        public string guid { get; set; }
        public int? id { get; set; }
        public string groupId { get; set; }
        public string companyno { get; set; }
        public string nordatorno { get; set; }
        public string nordatorname { get; set; }

    }
    /// <summary>
    /// A grouped counterpart whose amt is a non-nullable int starting at 0. A null amt from
    /// ScanDataDistribution must be converted, for example with ?? 0, before it can be stored or
    /// added here. idgroup is a single string field.
    /// </summary>
    public class ScanDataDistributionGroup
    {
        public string companyname { get; set; }
        public string nordatorno { get; set; }
        public string nordatorname { get; set; }
        public int amt { get; set; }
        public string idgroup { get; set; }
        public string selectcompanyno { get; set; }


    }


    /// <summary>
    /// A key/value row (keyname, thevalue) with remark, state, thetype and sid. The value is always
    /// text, so any typed setting must be parsed by the reader.
    /// </summary>
    public class CheckItem { 
         public string remark { get; set; }
        public string keyname { get; set; }
        public string thevalue { get; set; }
        public string state { get; set; }
        public string thetype { get; set; }
        public string sid { get; set; }
        

    }
    


    /// <summary>
    /// The same key/value layout as CheckItem, without state and with a nullable orderindex. A
    /// missing orderindex reads null rather than 0.
    /// </summary>
    public class BaseSet
    {
        public string keyname { get; set; }
        public string thevalue { get; set; }
        public string remark { get; set; }
        public string thetype { get; set; }
        public int? orderindex { get; set; }
        public string sid { get; set; }

    
    }

     /// <summary>
     /// Extends the key/value layout with string id, insertdate, modifydate and imgurl fields. None
     /// of these is set automatically, so timestamps stay null unless a caller fills them.
     /// </summary>
     public class CommonbaseData
    {
        public string keyname { get; set; }
        public string thevalue { get; set; }
        public string remark { get; set; }
        public string thetype { get; set; }
        public int? orderindex { get; set; }
        public string sid { get; set; }
        public string insertdate { get; set; }
        public string modifydate { get; set; }
        public string id { get; set; }


        public string imgurl { get; set; }



    }

}
