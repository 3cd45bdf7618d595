/*
 * Plain data classes with auto-properties and no behaviour: records for products, prices,
 * schedules, alerts, work orders, cash-flow entries, companies and shipments. Wrapper types bundle
 * lists of these records, usually under a property named data, together with related lookups such
 * as users, tags and images. Nothing ties the classes together at runtime: a caller fills record
 * instances, places them in a wrapper's lists and reads them back. No property is validated, so
 * any string may be null or empty and any list left unset stays null. Many dates, amounts and
 * identifiers are strings, and the same field name often has different types in different classes,
 * so moving values between classes needs explicit conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

namespace webapp
{
    /// <summary>
    /// Product record with five numbered slots, each holding a handle text, its date, the user who
    /// set it and a state. The slots are separate properties rather than a collection, so code that
    /// walks them must name each of the twenty properties, and adding a sixth slot means adding
    /// four more properties.
    /// </summary>
    public class ProductHandle
    {
        /// <summary>
        /// Product key. Other classes such as Jiageduibi, GouTong, Saledetail, Price, Productimg
        /// and Productfee carry a string productid of the same name and type, so these records can
        /// be matched on it directly.
        /// </summary>
        public string productid { set; get; }
        public string handle1 { set; get; }
        /// <summary>
        /// Dates here and across this file are plain strings. Any ordering, range check or date
        /// arithmetic needs the caller to parse them first.
        /// </summary>
        public string handle1date { set; get; }
        public string handle1username { set; get; }
        public string state1 { set; get; }
        public string handle2 { set; get; }
        public string handle2date { set; get; }
        public string handle2username { set; get; }
        public string state2 { set; get; }
        public string handle3 { set; get; }
        public string handle3date { set; get; }
        public string handle3username { set; get; }
        public string state3 { set; get; }
        public string handle4 { set; get; }
        public string handle4date { set; get; }
        public string handle4username { set; get; }
        public string state4 { set; get; }
        public string handle5 { set; get; }
        public string handle5date { set; get; }
        public string handle5username { set; get; }
        public string state5 { set; get; }

/// <summary>
/// Two image URLs kept beside the handle slots, with no link to any particular slot.
/// </summary>
public string imgurl1 { set; get; }
public string imgurl2 { set; get; }
    }

    /// <summary>
    /// Response envelope of a status code, a message, a count and the user list.
    /// </summary>
    public class AllUsers
    {
        public int code { set; get; }
        /// <summary>
        /// The class does not keep count equal to data.Count, so whoever fills the object must set
        /// both.
        /// </summary>
        public int count { set; get; }//数据长度
        public string msg { set; get; }
        public List<User> data { set; get; }//数据详情
    }

    /// <summary>
    /// Minimal user identity. The identifier here is userid, while AlertUser and DataUser1 call
    /// theirs id, so converting between them means mapping that field by hand.
    /// </summary>
    public class User
    {
        public string username { get; set; }
        public string cnname { get; set; }
        public string userid { get; set; }

    }

    /// <summary>
    /// Price-comparison row for one product and supplier, mixing text prices with decimal figures
    /// and sales totals.
    /// </summary>
    public class Jiageduibi
    {
        public string shangjianame { get; set; }
        public string productid { get; set; }
        public string productname { get; set; }
        public string nordatorname { get; set; }
        /// <summary>
        /// nordatorno is an int here but a string in Wuliu and NordaTorProductA. Json.NET reads a
        /// numeric string such as "12" into this int, but a non-numeric or empty string throws.
        /// Matching across these classes needs a conversion.
        /// </summary>
        public int nordatorno { get; set; }
        /// <summary>
        /// System.Drawing.Image implements IDisposable, and nothing here disposes it. Whoever
        /// assigns an image owns its disposal. The imgurl property below holds a location
        /// separately from this in-memory image.
        /// </summary>
        public Image theimage { get; set; }
        public string city { get; set; }//品牌搜索专用
        /// <summary>
        /// tibaoprice, amtprice and price are strings, unlike pingjunprice and currentprice.
        /// Comparing or subtracting them needs parsing, for example decimal.Parse, which throws on
        /// an empty string.
        /// </summary>
        public string tibaoprice { get; set; }
        public string amtprice { get; set; }
        public string caigougoutong { get; set; }
        public string otherremark { get; set; }

        /// <summary>
        /// pingjunprice and maoprofit are non-nullable decimals, so an unset value reads as 0 and
        /// cannot be told apart from a real zero. currentprice and cha are nullable and do keep
        /// that distinction.
        /// </summary>
        public decimal pingjunprice { set; get; }
        public decimal? currentprice { set; get; }
        public decimal? cha { set; get; }
        /// <summary>
        /// chalv is text, so any rate derived from cha must be formatted by the caller before it is
        /// stored here.
        /// </summary>
        public string chalv { set; get; }
        public decimal maoprofit { set; get; }
        public string imgurl { set; get; }
        public string price { set; get; }

        /// <summary>
        /// The sales totals are double?, not decimal. Combining them with the decimal prices above
        /// needs an explicit cast in C#, because neither type converts implicitly to the other.
        /// </summary>
        public double? alltotalsales { set; get; }
        public double? allsaleincome { set; get; }
    }

    /// <summary>
    /// Bundle returned for price monitoring: the comparison rows plus side lists keyed by product.
    /// Each list is null until it is assigned.
    /// </summary>
    public class PirceMonitordata
    {
        /// <summary>
        /// count is set on its own and is not tied to data.Count.
        /// </summary>
        public int count { get; set; }
        public List<Jiageduibi> data { get; set; }
        public List<Developer> developerdata { set; get; }
        public List<DinghuoInsertDate> insertdatedata { set; get; }
        public List<yc> yuncangdata { set; get; }
        public List<Saledetail> saledetaildata { set; get; }
        public List<GouTong> productgoutongdata { set; get; }
    }

    /// <summary>
    /// Per-product and per-date notes in two channels. Each channel stores its text with the user
    /// and date that set it, plus a row colour.
    /// </summary>
    public class GouTong
    {
        public string productid { set; get; }
        public string thedate { set; get; }
        public string caigougoutong { set; get; }
        public string caigougoutongusername { set; get; }
        public string caigougoutongdate { set; get; }
        public string otherremark { set; get; }
        public string otherremarkusername { set; get; }
        public string otherremarkdate { set; get; }
        public string thecolor { set; get; }
    }

    /// <summary>
    /// Daily sales line per product and warehouse. The amount and price are strings, so summing
    /// them needs parsing first.
    /// </summary>
    public class Saledetail
    {
        public string productid { set; get; }
        public string thedate { get; set; }
        public string saleamt { get; set; }//销量
        public string price { get; set; }//最新采购
        public string yuncang { set; get; }
        public string warehouseId { set; get; }
    }

    /// <summary>
    /// Price snapshot using double? for the same names that Jiageduibi holds as decimal. For
    /// example, copying a Price.cha of 1.5 into Jiageduibi.cha needs (decimal?)price.cha, and null
    /// stays null through that cast.
    /// </summary>
    public class Price
    {
        public string productid { set; get; }
        public string thedate { get; set; }
        public Double? currentprice { set; get; }
        public Double? pingjunprice { set; get; }
        public Double? cha { set; get; }
    }

    /// <summary>
    /// Screenshot tracking row for a city. Each of the four fields f1 to f4 has a matching colour
    /// field, and thecolor applies to the whole row.
    /// </summary>
    public class Jietu
    {
        public string city { get; set; }
        public string status { get; set; }
        /// <summary>
        /// orderindex is a plain int, so an unset row sorts as 0, ahead of any positive index.
        /// </summary>
        public int orderindex { get; set; }
        public string display { get; set; }
        public string jieturen { get; set; }
        public string f1 { get; set; }
        public string f2 { get; set; }
        public string f3 { get; set; }
        public string f4 { get; set; }
        public string remark { get; set; }
        public string thedate { get; set; }
        public string thecolor { set; get; }
        public string f1color { set; get; }
        public string f2color { set; get; }
        public string f3color { set; get; }
        public string f4color { set; get; }
    }

    /// <summary>
    /// Named booking rule. orderindex gives its position among the rules and reads 0 when not set.
    /// </summary>
    public class yuyueguizeitem
    {
        public string yuyueguizename { get; set; }
        public int orderindex { get; set; }
    }
    /// <summary>
    /// Links a city to a rule text.
    /// </summary>
    public class cityguize
    {
        public string city { get; set; }
        public string yuyueguize { get; set; }
    }
    /// <summary>
    /// One cell of a city-by-rule grid: a city, a rule name and the value for that pair. Lookups
    /// join on the city and yuyueguizename strings, so a spelling difference leaves a cell
    /// unmatched.
    /// </summary>
    public class yuyuecitydetail
    {
        public string city { get; set; }
        public string yuyueguizename { get; set; }
        public string thevalue { get; set; }
    }
    /// <summary>
    /// Grid payload: the city rules, the ordered rule names that make up the columns, and the cell
    /// values.
    /// </summary>
    public class Yuyuecitydetaildata
    {
        public List<cityguize> data { get; set; }
        public List<yuyueguizeitem> yuyueguizeitemdata { get; set; }
        public List<yuyuecitydetail> yuyuecitydetaildata { get; set; }
    }

    /// <summary>
    /// Scheduling report envelope with status fields, per-city SKU counts and the same rule grid
    /// lists as Yuyuecitydetaildata.
    /// </summary>
    public class PaiqiReport
    {
        public int code { set; get; }
        /// <summary>
        /// count is independent of data.Count; the class keeps no link between them.
        /// </summary>
        public int count { set; get; }//数据长度
        public string msg { set; get; }
        public List<CitySKU> data { set; get; }//数据详情
        public List<shangjia> shangjiadata { set; get; }//数据详情
        public List<cityguize> cityguizedata { set; get; }//数据详情
        public List<yuyuecitydetail> yuyuecitydetaildata { set; get; }//数据详情
        public List<yuyueguizeitem> yuyueguizeitemdata { set; get; }//数据详情
    }

    /// <summary>
    /// SKU count for a city and supplier pair.
    /// </summary>
    public class CitySKU
    {
        public string city { get; set; }
        public string shangjiaid { get; set; }
        public string shangjianame { get; set; }
        /// <summary>
        /// sku is nullable, so null (no figure) stays distinct from 0 (no SKUs).
        /// </summary>
        public int? sku { get; set; }
    }

    /// <summary>
    /// Alert setup payload: the schedule entries, the users assigned to alerts, and the full user
    /// list to pick from.
    /// </summary>
    public class AlertSets
    {
        public List<AlertSetItem> data { set; get; }//数据详情
        public List<AlertUser> alertuserdata { set; get; }//数据详情
        public List<User> usersdata { set; get; }//数据详情
    }

    /// <summary>
    /// Stored alert schedule entry. The time is split into an hour int and a minute int, and the
    /// recipients are kept together in one users string.
    /// </summary>
    public class AlertSetItem
    {
        public string id { set; get; }
        public int thehour { set; get; }
        public int theminute { set; get; }
        public string users { set; get; }
        public string alertitem { get; set; }
    }

    /// <summary>
    /// User as attached to an alert or work order, with id in place of User's userid.
    /// </summary>
    public class AlertUser
    {
        public string id { set; get; }
        public string username { set; get; }
        public string cnname { set; get; }
    }

    /// <summary>
    /// Incoming request to add or change an alert, carrying the caller's credentials with it.
    /// </summary>
    public class AddAlertSetItem
    {
        public string username { set; get; }
        public string password { set; get; }
        public string id { set; get; }
        /// <summary>
        /// thehour and theminute are strings here but ints in AlertSetItem. Copying across needs
        /// int.Parse or int.TryParse, where Parse throws on empty or non-numeric text such as "".
        /// </summary>
        public string thehour { set; get; }
        public string theminute { set; get; }
        /// <summary>
        /// Recipients arrive as a list of User objects, while AlertSetItem keeps them in a single
        /// string, so saving one as the other needs a conversion chosen by the caller.
        /// </summary>
        public List<User> users { set; get; }//数据详情
        public string alertitem { get; set; }
        public string alerttype { get; set; }
    }

    /// <summary>
    /// Maps a product to one image URL.
    /// </summary>
    public class Productimg
    {
        public string productid { set; get; }
        public string imgurl { set; get; }
    }

    /// <summary>
    /// Per-product fees. Each of the freight and loss values is text and carries the user who set
    /// it and the date it was set.
    /// </summary>
    public class Productfee
    {
        public string productid { set; get; }
        public string yunfei { set; get; }
        public string yunfeiusername { set; get; }
        public string yunfeidate { set; get; }
        public string shunhao { set; get; }
        public string shunhaousername { set; get; }
        public string shunhaodate { set; get; }

    }

    /// <summary>
    /// Work order with its content, result, state, assignees, deadlines and reminder. Only
    /// gongdanid is numeric; every other field, including the day counts, is text.
    /// </summary>
    public class GongDan
    {
        public int gongdanid { get; set; }
        public string haveimg { get; set; }
        public string eventtag { get; set; }
        public string thedate { get; set; }
        public string content { get; set; }
        public string result { get; set; }
        public string state { get; set; }
        public string eventchengdutag { get; set; }
        public string actionusers { get; set; }
        public string trackusernametxt { get; set; }
        public string trackusername { get; set; }
        /// <summary>
        /// setenddatetxt and the other *txt fields sit beside raw fields such as setenddate, so a
        /// change to one is not reflected in the other unless the caller updates both.
        /// </summary>
        public string setenddatetxt { get; set; }
        /// <summary>
        /// donedays, useddays and remaindays are strings. Any arithmetic, such as comparing
        /// remaining days to zero, needs parsing first.
        /// </summary>
        public string donedays { get; set; }
        public string useddays { get; set; }
        public string remaindays { get; set; }
        public string setdate { get; set; }
        public string setenddate { get; set; }
        public string gongdanno { get; set; }
        public string thecolor { get; set; }
        public string contentdate { get; set; }
        public string contentusername { get; set; }
        public string resultdate { get; set; }
        public string resultusername { get; set; }
        public string alertdate { get; set; }
        public string zhidanusernametxt { get; set; }
        public string tixing1 { get; set; }
        public string zhidanusername { get; set; }

    }

    /// <summary>
    /// Full work order edit request. It wraps one GongDan with the caller's credentials, related
    /// users, tags and images, and an updatetype string that tells apart kinds of update.
    /// </summary>
    public class GongDanWholeInfo
    {
        public GongDan gongDan { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        /// <summary>
        /// actionusers is a List&lt;User&gt; here but a List&lt;AlertUser&gt; in GongDanS, so
        /// moving entries between the two maps userid to id.
        /// </summary>
        public List<User> actionusers { get; set; }
        public List<User> alertusers { get; set; }
        public List<Tag> tags { get; set; }
        public List<ImageInfo> images { get; set; }
        public string updatetype { get; set; }
    }

    /// <summary>
    /// Remark attached to a work order. gid is an int referring to the order, while id is the
    /// remark's own key kept as text.
    /// </summary>
    public class GongDanRemark
    {
        public string remarktxt { get; set; }
        public int gid { get; set; }
        public string id { set; get; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
    }

    /// <summary>
    /// Same fields as GongDanRemark plus thetype, which separates remarks by the kind of record
    /// they belong to.
    /// </summary>
    public class CommonRemark
    {
        public string remarktxt { get; set; }
        public int gid { get; set; }
        public string id { set; get; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string thetype { set; get; }
    }

    /// <summary>
    /// Image reference with an optional placement box. The nullable position and size let null (no
    /// box) differ from 0.
    /// </summary>
    public class ImageInfo
    {
        public string id { set; get; }
        public string filename { set; get; }
        public int? xx { set; get; }
        public int? yy { set; get; }
        public int? width { set; get; }
        public int? height { set; get; }
        public string thetype { set; get; }
    }

    /// <summary>
    /// Work order list payload: the orders, the users linked to them, tags, images and remarks in
    /// separate lists. Each list is null until it is assigned.
    /// </summary>
    public class GongDanS
    {
        public List<GongDan> data { get; set; }
        public List<AlertUser> actionusers { get; set; }
        public List<Tag> tags { get; set; }
        public List<ImageInfo> images { get; set; }
        public List<User> zhidanusers { get; set; }
        public List<User> trackusers { get; set; }
        public List<GongDanRemark> gongdanremark { get; set; }
        public List<AlertUser> alertusers { get; set; }//数据详情
    }

    /// <summary>
    /// User shape keyed by id, matching AlertUser's three fields.
    /// </summary>
    public class DataUser1
    {
        public string username { get; set; }
        public string cnname { get; set; }
        public string id { set; get; }
    }

    /// <summary>
    /// Wrapper around a list of drafts.
    /// </summary>
    public class CaogaoList
    {
        public List<Caogao> data { set; get; }
    }

    /// <summary>
    /// Draft row with eight content slots, an int id and a separate guid key, plus a row colour.
    /// </summary>
    public class Caogao
    {
        public string content1 { get; set; }
        public string content2 { get; set; }
        public string content3 { get; set; }
        public string content4 { get; set; }
        public string content5 { get; set; }
        public string content6 { get; set; }
        public string content7 { get; set; }
        public string content8 { get; set; }
        public int id { get; set; }
        public string guid { get; set; }
        public string thecolor { get; set; }
    }

    /// <summary>
    /// Wrapper around a list of basic cash-flow entries.
    /// </summary>
    public class LiuShuiData
    {
        public List<LiuShui> data { set; get; }
    }

    /// <summary>
    /// Basic cash-flow entry. income and pay are double?, but the balance jieyu is decimal?, so
    /// adding or subtracting across them needs an explicit cast.
    /// </summary>
    public class LiuShui
    {
        public int id { get; set; }
        public string thedate { get; set; }
        public double? income { get; set; }
        public double? pay { get; set; }
        public decimal? jieyu { get; set; }
        public string duifang { get; set; }
        public string theno { get; set; }
        public string modifytxt { set; get; }
        public string state { get; set; }
        public string modifyamtdate { set; get; }
    }


    /// <summary>
    /// Cash-flow entry joined with company details. Several fields, such as gjpcompany and gjpno,
    /// store their value with the user and date that set it, and each also has a *txt display
    /// version.
    /// </summary>
    public class LiuShuiB
    {
        public int id { get; set; }
        public string thedate { get; set; }
        public string companyno { get; set; }
        public string companyname { get; set; }
        public string gjpcompanytxt { set; get; }
        public string gjpnotxt { set; get; }
        public string duifang { set; get; }
        /// <summary>
        /// liushuihao is a nullable int sequence number, while theno is a separate text number.
        /// </summary>
        public int? liushuihao { set; get; }
        public double? income { get; set; }
        public double? pay { get; set; }
        public decimal? jieyu { get; set; }
        public string remarktxt { set; get; }
        public string theno { set; get; }
        public string modifytxt { set; get; }
        public string state { get; set; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string color { set; get; }
        public string companyid { set; get; }
        public string gjpcompany { set; get; }
        public string gjpcompanydate { set; get; }
        public string gjpcompanyusername { set; get; }
        public string gjpno { set; get; }
        public string gjpnodate { set; get; }
        public string gjpnousername { set; get; }
        public string modifyamtdate { set; get; }
    }

    /// <summary>
    /// Holds two lists of the same entry type, data and data2, which the caller fills
    /// independently.
    /// </summary>
    public class LiuShuiDataB
    {
        public List<LiuShuiB> data { set; get; }
        public List<LiuShuiB> data2 { set; get; }
    }

    /// <summary>
    /// Same two-list layout as LiuShuiDataB, with a tag list added.
    /// </summary>
    public class LiuShuiDataC
    {
        public List<LiuShuiC> data { set; get; }
        public List<LiuShuiC> data2 { set; get; }
        public List<Tag> tags { get; set; }
    }
    /// <summary>
    /// Cash-flow entry with company, remark and guid fields. Like the other entries, it pairs
    /// double? amounts with a decimal? balance.
    /// </summary>
    public class LiuShuiC
    {
        public string state { get; set; }
        public int id { get; set; }
        public string thedate { get; set; }
        public string companyno { get; set; }
        public string companyname { get; set; }
        public double? income { get; set; }
        public double? pay { get; set; }
        public decimal? jieyu { get; set; }
        public string duifang { get; set; }
        public int? liushuihao { get; set; }
        public string theno { get; set; }
        public string remarktxt { set; get; }
        public string modifytxt { set; get; }
        public string companyid { set; get; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string guid { set; get; }
    }

    /// <summary>
    /// Two lists of entries plus tags and a summary list under liushudata.
    /// </summary>
    public class LiuShuiDataD
    {
        public List<LiuShuiD> data { set; get; }
        public List<LiuShuiD> data2 { set; get; }
        public List<Tag> tags { get; set; }
        public List<LiuShuiSum> liushudata { get; set; }
    }
    /// <summary>
    /// Same fields as LiuShuiC apart from member order, so copying between them is a one-to-one
    /// assignment.
    /// </summary>
    public class LiuShuiD
    {
        public int id { get; set; }
        public string thedate { get; set; }
        public double? income { get; set; }
        public double? pay { get; set; }
        public decimal? jieyu { get; set; }
        public string duifang { get; set; }
        public string theno { get; set; }
        public string remarktxt { set; get; }
        public string modifytxt { set; get; }
        public string companyid { set; get; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string guid { set; get; }
        public string state { get; set; }
        public string companyno { get; set; }
        public string companyname { get; set; }
        public int? liushuihao { set; get; }
    }

    /// <summary>
    /// Two lists of expense-style entries with tags and a summary list.
    /// </summary>
    public class LiuShuiDataE
    {
        public List<LiuShuiE> data { set; get; }
        public List<LiuShuiE> data2 { set; get; }
        public List<Tag> tags { get; set; }
        public List<LiuShuiSum> liushudata { get; set; }
    }

    /// <summary>
    /// Cash-flow entry extended with an in-memory image, its URL, claim content and a fee
    /// difference.
    /// </summary>
    public class LiuShuiE
    {
        public int id { get; set; }
        public string thedate { get; set; }
        /// <summary>
        /// income and pay start at 0 here, unlike LiuShui to LiuShuiD, where they start null. A new
        /// LiuShuiE therefore reads 0 until set, though explicitly assigning null still leaves
        /// null.
        /// </summary>
        public double? income { get; set; } = 0;
        public double? pay { get; set; } = 0;
        public string modifytxt { get; set; }
        public int? liushuihao { set; get; }
        public decimal? jieyu { get; set; }
        public string state { get; set; }
        /// <summary>
        /// This Image is disposable and is not released by the class; the creator owns disposing
        /// it.
        /// </summary>
        public Image theimage { get; set; }
        public string jinhuoid { get; set; }
        public string thenotext { get; set; }
        public string feecha { get; set; }
        public string duifang { get; set; }
        public string remarktxt { set; get; }
        public string statedate { get; set; }
        public string companyid { set; get; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string guid { set; get; }
        public string companyno { set; get; }
        public string companyname { set; get; }
        public string modifybyuser { set; get; }
        public string imgurl { get; set; }
        public string theno { get; set; }
        public string baoxiaocontent { get; set; }
    }

    /// <summary>
    /// Two lists of claim entries with tags and a summary list.
    /// </summary>
    public class LiuShuiDataF
    {
        public List<LiuShuiF> data { set; get; }
        public List<LiuShuiF> data2 { set; get; }
        public List<Tag> tags { get; set; }
        public List<LiuShuiSum> liushudata { get; set; }
    }

    /// <summary>
    /// Claim entry with two images, each alongside its own URL, a selection state and claim dates.
    /// </summary>
    public class LiuShuiF
    {
        public int id { get; set; }
        public string selectstate { set; get; }
        public string thedate { get; set; }
        public string baoxiaodate { get; set; }
        /// <summary>
        /// jiange is kept as text, so it has to be parsed before any numeric comparison.
        /// </summary>
        public string jiange { get; set; }
        public string state { get; set; }
        public string modifytxt { get; set; }
        public int? liushuihao { set; get; }
        public string duifang { get; set; }
        public string cnname { get; set; }
        public decimal? jieyu { get; set; }
        public string remarktxt { set; get; }
        public Image theimage { get; set; }
        public Image theimage2 { get; set; }
        /// <summary>
        /// Defaults to 0 as in LiuShuiE, so an untouched entry contributes 0 to any total, not
        /// null.
        /// </summary>
        public double? income { get; set; } = 0;
        public double? pay { get; set; } = 0;
        public string companyno { set; get; }
        public string companyname { set; get; }
        public string theno { get; set; }
        public string thenocontent { get; set; }
        public string baoxiaono { get; set; }
        public string statedate { get; set; }
        public string modifybyuser { set; get; }
        public string imgurl { get; set; }
        public string imgurl2 { get; set; }
        public string jinhuoid { get; set; }
        public string thenotext { get; set; }
        public string feecha { get; set; }
        public string companyid { set; get; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string guid { set; get; }
    }

    /// <summary>
    /// Compact company key. companyid is an int and companyno a string, whereas Company has
    /// companyno as int? and companyid as int.
    /// </summary>
    public class CompanyA
    {
        public int companyid { get; set; }
        public string companyno { get; set; }
        public string companyname { set; get; }
    }

    /// <summary>
    /// Company record holding profile text, sales figures, stop-day counts, images and several
    /// fields that each store a value with the date and user who set it.
    /// </summary>
    public class Company
    {
        public string more { get; set; }
        public string shouyirenname { set; get; }
        public string companytag { get; set; }
        public string companyareaname { set; get; }
        public string birthdatetext { get; set; }

        public string productsalePlan { get; set; }
        /// <summary>
        /// Starts at 0, not null, so a company with no plan still reads 0 days unless it is set to
        /// null explicitly.
        /// </summary>
        public int? productsalePlanDays { get; set; } = 0;

        /// <summary>
        /// The stop-day counts are double? with a default of 0. A text version and a detail string
        /// are held separately and are not derived from them.
        /// </summary>
        public double? companyStopDays { get; set; } = 0;
        public double? productStopDays { get; set; } = 0;
        public string theproductStopDays { get; set; }
        public string productStopDaysDetail { get; set; }

        public string product3salePrices { get; set; }

        /// <summary>
        /// Sales figures default to 0, while saleprofictlv is a preformatted string and is not
        /// computed from these values.
        /// </summary>
        public double? saleamt { get; set; } = 0;
        public double? salequantity { get; set; } = 0;
        public double? saleprofict { get; set; } = 0;
        public string saleprofictlv { get; set; }

        public string huaxiang { set; get; }
        public string address { get; set; }
        /// <summary>
        /// Each in-memory image here is paired with a URL field further down (imgurlprice,
        /// imgurlcompany); setting one does not update the other.
        /// </summary>
        public Image theimageprice { get; set; }
        /// <summary>
        /// companyno is int?, while CompanyA holds companyno as a string, so matching them needs a
        /// parse or ToString.
        /// </summary>
        public int? companyno { get; set; }
        public string companyname { set; get; }
        public Image theimagecompany { get; set; }

        public string processcontenttxt { get; set; }
        public string companytype { get; set; }

        public string remark { get; set; }
        public string fashengjinerdate { set; get; }
        /// <summary>
        /// The amount fields default to 0, so unpaid and unset both read as 0.
        /// </summary>
        public double? fashengjiner { set; get; } = 0;
        public double? shoukuanjiner { set; get; } = 0;
        public string state { set; get; }
        public string othertxt { set; get; }
        public string other { set; get; }
        public string otherdate { set; get; }
        public string otherusername { set; get; }
        public string guid { set; get; }
        public string imgurl1 { set; get; }
        public string imgurl2 { set; get; }
        public string imgurl3 { set; get; }
        public string flyremark { set; get; }
        public string flymodifydate { set; get; }
        public string companyareaid { set; get; }
        public string birthdate { set; get; }
        public string imgurlprice { set; get; }
        public string imgurlcompany { set; get; }
        public string companyactionusers { set; get; }

        public int companyid { get; set; }
        public string companythedate { set; get; }

        /// <summary>
        /// The three-month SKU counts have no default and stay null until set, unlike the sales
        /// figures above.
        /// </summary>
        public int? sku3monthNoAmt { get; set; }
        public int? sku3monthAmt { get; set; }

        public string processcontentcolor { get; set; }
        public string shouyiren { set; get; }
        public string processcontent { get; set; }
        public string processcontentdate { get; set; }
        public string processcontentusername { get; set; }
    }

    /// <summary>
    /// Company list payload with shared images and tags.
    /// </summary>
    public class CompanyData
    {
        public List<Company> data { get; set; }
        public List<ImageInfo> images { get; set; }
        public List<Tag> tags { get; set; }
    }

    /// <summary>
    /// Wrapper around a list of single-string entries.
    /// </summary>
    public class WuChaData
    {
        public List<WuCha> data { set; get; }
    }

    public class WuCha
    {
        public string wucha { get; set; }
    }

    /// <summary>
    /// Daily report payload with images, remarks and the users who made them.
    /// </summary>
    public class DayReportData
    {
        public List<DayReport> data { get; set; }
        public List<ImageInfo> images { get; set; }
        public List<GongDanRemark> gongdanremark { get; set; }
        public List<User> zhidanusers { get; set; }
    }
    /// <summary>
    /// Daily report row. Each of the remark and review pairs stores the value with its date and
    /// user, plus a *txt display field.
    /// </summary>
    public class DayReport
    {
        public int id { get; set; }
        public string thedate { get; set; }
        public string username { get; set; }
        public string cnname { get; set; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string more { get; set; }
        public string shenhe { get; set; }
        public string shenhedate { get; set; }
        public string shenheusername { get; set; }
        public string remarktxt { set; get; }
        public string shenhetxt { set; get; }
        public string reportlist { set; get; }
        public string guid { set; get; }
    }

    /// <summary>
    /// Wrapper around per-user report remarks.
    /// </summary>
    public class UserMessageData
    {
        public List<UserMessage> data { set; get; }
    }

    public class UserMessage
    {
        public string username { set; get; }
        public string cnname { set; get; }
        public string reportremark { set; get; }
    }

    /// <summary>
    /// Column name and comment pair, named in uppercase unlike the other properties in this file.
    /// </summary>
    public class TableColumn
    {
        public string COLUMN_NAME { set; get; }
        public string COLUMN_COMMENT { set; get; }
    }
    /// <summary>
    /// count is set separately from data.Count.
    /// </summary>
    public class TableColumns
    {
        public int count { set; get; }
        public List<TableColumn> data { set; get; }
    }

    /// <summary>
    /// Wrapper around shipment rows.
    /// </summary>
    public class WuliuData
    {
        public List<Wuliu> data { set; get; }
    }
    /// <summary>
    /// Shipment row with route, parties, distance, prices and an optional image.
    /// </summary>
    public class Wuliu
    {
        public int id { get; set; }
        public string wuliuid { get; set; }
        public string yunshutujing { get; set; }
        public string sendby { set; get; }
        public string sendto { set; get; }
        public string tuoyunbu { set; get; }
        /// <summary>
        /// juli is a nullable int, and the volume and weight prices are decimal?, while carprice
        /// and carprice1 to carprice6 are strings that need parsing before any arithmetic.
        /// </summary>
        public int? juli { set; get; }
        public decimal? tijiprice { set; get; }
        public decimal? zhongliangprice { set; get; }
        public string sendbyaddress { set; get; }
        public string sendtoaddress { set; get; }
        public string phonetxt { set; get; }
        public string remarktxt { set; get; }
        public string nordatorno { set; get; }
        public string nordatorname { set; get; }
        public string yuncangname { get; set; }
        public string carprice { set; get; }
        /// <summary>
        /// A disposable image held in memory; imgurl below is stored separately.
        /// </summary>
        public Image theimage { get; set; }
        public string cnname { get; set; }
        public string thedate { set; get; }
        public string sendbyphone { set; get; }
        public string sendtophone { set; get; }

        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string carprice1 { get; set; }
        public string carprice2 { get; set; }
        public string carprice3 { get; set; }
        public string carprice4 { get; set; }
        public string carprice5 { get; set; }
        public string carprice6 { get; set; }
        public string username { set; get; }
        public string yuncangid { set; get; }
        public string imgurl { set; get; }
        public string guid { set; get; }
    }

    /// <summary>
    /// Wrapper around generic items.
    /// </summary>
    public class ItemList
    {
        public List<Item> data { set; get; }
    }

    /// <summary>
    /// Generic id, name and info triple, all text.
    /// </summary>
    public class Item
    {
        public string id { set; get; }
        public string name { set; get; }
        public string info { set; get; }
    }

    /// <summary>
    /// Wrapper whose list element type is NordaTorProduct, a different type from NordaTorProductA
    /// below.
    /// </summary>
    public class NordaTorProductList
    {
        public List<NordaTorProduct> data { set; get; }
    }

    /// <summary>
    /// Holds only the number and name pair, with nordatorno as a string as in Wuliu.
    /// </summary>
    public class NordaTorProductA
    {
        public string nordatorno { set; get; }
        public string nordatorname { set; get; }
    }


}
