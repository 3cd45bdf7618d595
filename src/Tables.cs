/*
 * Declares plain data-holder classes for the webapp namespace. Every member is a public
 * auto-property with a getter and setter, and there are no methods, checks or events, so values go
 * in and come out unchanged. Records refer to each other only through matching field values such
 * as guid, companyno, orderdetailid, peijianid and targetguid, never through object references.
 * The same key often has a different type from class to class. ClientA and ProductModelA repeat
 * subsets of Client and ProductModel without inheriting from them. ViewModelClassProperty and
 * ZhuSuItem extend a base class, and SetZhuSu wraps a list of ZhuSu.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace webapp
{
    // 【基础信息】
    // 华像
    public class HuaXiang
    {
        public string keyname { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// Held beside imgurl, and nothing in the class links the two, so setting one leaves the
        /// other as it was. Image implements IDisposable and these classes never dispose it, so the
        /// code that loads an image here decides when it is released.
        /// </summary>
        public Image theimage { get; set; }
        public string thevalue { get; set; }
        public string thetype { get; set; }
        public string imgurl { get; set; }
        /// <summary>
        /// sid is int? here but a string on BaseSet2 and SystemSetZhusu, so a sid copied between
        /// them must be parsed one way or formatted the other. A null means no value was set, which
        /// is different from 0.
        /// </summary>
        public int? sid { get; set; }
        public string id { get; set; }
        public int? orderindex { get; set; }
    }

    // 销售工具
    public class SaleTool
    {
        /// <summary>
        /// Shares keyname, thevalue, thetype, imgurl, sid, id and orderindex with HuaXiang, with
        /// the same types. The two classes have no common base and SaleTool has no Image, so moving
        /// a record across copies these members by name and leaves the picture behind.
        /// </summary>
        public string keyname { get; set; }
        public string basekeyname { get; set; }
        public string remarktxt { get; set; }
        public string thevalue { get; set; }
        public string remark { get; set; }
        public string thetype { get; set; }
        public string imgurl { get; set; }
        public int? sid { get; set; }
        public string id { get; set; }
         /// <summary>
         /// remark, remarkdate and remarkusername form a set that nothing here keeps in step. Code
         /// that edits remark must also set the date and user, or those two keep describing the
         /// earlier edit.
         /// </summary>
         public string remarkdate { get; set; }
         public string remarkusername { get; set; }
        public int? orderindex { get; set; }
    }

    // 销售产品选择页面
    public class SelectUser
    {
        /// <summary>
        /// All four members are strings, including id. Client, ClientA and SalePlan use int? ids,
        /// so matching against them needs a parse step, and an id that fails int.TryParse cannot
        /// match at all.
        /// </summary>
        public string id { get; set; }
        public string username { get; set; }
        public string thetype { get; set; }
        public string cnname { get; set; }
    }

    #region [客户信息]
    // 产品停产统计
    public class ProductStopDay
    {
        public string productno { get; set; }
        /// <summary>
        /// days is double? while CompanySKU.stopdays is int?. Moving 2.5 into the int? needs an
        /// explicit cast, which truncates it to 2, unless the caller rounds first.
        /// </summary>
        public double? days { get; set; }
    }

    // 销售进度详情
    public class ProductSpeedDetail
    {
        public string companyno { get; set; }
        public string companyname { get; set; }
        public string productno { get; set; }
        public string productname { get; set; }
        public string thetype { get; set; }
        /// <summary>
        /// A non-nullable int, unlike the int? orderindex on HuaXiang, SaleTool and BaseSet2. An
        /// instance that is never assigned a value reads 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public int orderindex { get; set; }
        /// <summary>
        /// Adding these with + gives null as soon as any operand is null, because nullable
        /// arithmetic is lifted: 3.0 + null is null. Enumerable.Sum skips nulls instead, so summing
        /// 3.0 and null returns 3.0.
        /// </summary>
        public double? value { get; set; }
    }

    // 销售计划
    public class SalePlan
    {
        public string thedate { get; set; }
        public string cnname { get; set; }
        public string companyname { get; set; }
        public string jingtintu { get; set; }
        public string jingpinfenxi { get; set; }
        public string clientfenxi { get; set; }
        public string planname { get; set; }
        public Image theimage { get; set; }
        /// <summary>
        /// feedbacktxt and feedback are separate strings, and only feedback has feedbackdate and
        /// feedbackusername beside it. Nothing here copies between them, so each one must be set on
        /// its own.
        /// </summary>
        public string feedbacktxt { get; set; }
        public string nextplan { get; set; }
        public string state { get; set; }
        /// <summary>
        /// id and companyno are int? here, but companyno is a string on ProductSpeedDetail and
        /// LiushuiNordaTor. Joining these records by companyno needs a conversion, and "007" parsed
        /// as an int becomes 7, so string and int keys can disagree.
        /// </summary>
        public int? id { get; set; }
        public string imgurl { get; set; }
        public int? companyno { get; set; }

        public string feedbackdate { get; set; }
        public string feedbackusername { get; set; }
        public string feedback { get; set; }
    }

    // 客户SKU表
    public class CompanySKU
    {
        public string attribute { get; set; }
        public string productno { get; set; }
        /// <summary>
        /// price is double? and may be null. Any total built from it with + or * becomes null for
        /// that row instead of 0.
        /// </summary>
        public double? price { get; set; }
        public int? stopdays { get; set; }
        public string feedbackstate { get; set; }
        public string feedback { get; set; }
        /// <summary>
        /// A string, not a bool, so the flag is text that readers compare. Its allowed values are
        /// not fixed by this class.
        /// </summary>
        public string istongji { get; set; }
        /// <summary>
        /// Has the same int? type as SalePlan.companyno, so the two compare directly with ==.
        /// Lifted == treats two nulls as equal, so records with no companyno on both sides would
        /// match each other unless they are filtered out.
        /// </summary>
        public int? companyno { get; set; }
        public string guid { get; set; }
    }

    // 【基础信息】
    // 基础信息
    public class BaseSet2
    { 
        public string keyname { get; set; }
        public string thevalue { get; set; }
        public string remark2 { get; set; }
        public string remark { get; set; }
        public string thetype { get; set; }
        public int? orderindex { get; set; }
        /// <summary>
        /// sid is a string here, while HuaXiang and SaleTool hold it as int?.
        /// </summary>
        public string sid { get; set; }
    }

    // 客户表
    public class Client
    {
        public int? id { get; set; }
        public string clienttag { get; set; }
        /// <summary>
        /// A string rather than a bool, here and on the other classes that carry selectstate. A
        /// checked or unchecked state is therefore stored as text, and reading it back is a string
        /// comparison.
        /// </summary>
        public string selectstate { get; set; }
        public string wechat { get; set; }
        /// <summary>
        /// Pairs with imgurlwechat further down, just as theimageshop pairs with imgurlshop and
        /// theimage1 to theimage4 pair with imgurl1 to imgurl4 by suffix. No code here fills one
        /// from the other.
        /// </summary>
        public Image theimagewechat { get; set; }
        public string phonetext { get; set; }

        public string province { get; set; }
        public string city { get; set; }
        public string market { get; set; }

        public string shopname { get; set; }
        public Image theimageshop { get; set; }

        public string developmentprogress { get; set; }
        public string otherremark { get; set; }
        /// <summary>
        /// A single string rather than a list of HuaXiang objects. Any link to HuaXiang records has
        /// to be worked out by the reader from this text.
        /// </summary>
        public string huaxiang { get; set; }
        public Image theimage1 { get; set; }
        public Image theimage2 { get; set; }
        public Image theimage3 { get; set; }
        public Image theimage4 { get; set; }
        public string address { get; set; }
        public string cnname { get; set; }
        /// <summary>
        /// thedate, insertdate and modifydate are strings, so sorting by them is a text comparison.
        /// That matches time order only when every value uses the same fixed-width layout, since
        /// "9" sorts after "10" in ordinal order.
        /// </summary>
        public string thedate { get; set; }
        public string insertdate { get; set; }

        public string modifydate { get; set; }
        public string guid { get; set; }

        public string imgurlshop { get; set; }
        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurl3 { get; set; }
        public string imgurl4 { get; set; }
        public string imgurlwechat { get; set; }
    }

    // 客户表(搜索）
    public class ClientA
    {
        /// <summary>
        /// Every member here has a member of the same name and type on Client. ClientA has no
        /// developmentprogress, otherremark, huaxiang or address, and no theimage1 to theimage4,
        /// although it keeps imgurl1 to imgurl4. Because there is no inheritance, converting
        /// between the two classes copies properties by name.
        /// </summary>
        public string province { get; set; }
        public string city { get; set; }
        public string market { get; set; }
        public string shopname { get; set; }
        public Image theimageshop { get; set; }
        public string phonetext { get; set; }

        public string imgurlshop { get; set; }
        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurl3 { get; set; }
        public string imgurl4 { get; set; }
        public string cnname { get; set; }
        public string thedate { get; set; }
        public string insertdate { get; set; }
        public string modifydate { get; set; }
        public string guid { get; set; }

        public int? id { get; set; }
        public string clienttag { get; set; }
        public string selectstate { get; set; }
        public string wechat { get; set; }
        public Image theimagewechat { get; set; }
        public string imgurlwechat { get; set; }

    }

    // 【产品及配件】
    // 出货采购表
    public class ProductModel
    {
        public int? id { get; set; }
        public string selectstate { get; set; }
        public string mixid { get; set; }

        public string productname { get; set; }
        public Image theimageproduct { get; set; }

        public Image theimage1 { get; set; }
        public string colorname1 { get; set; }
        public string colorname2 { get; set; }
        public string process { get; set; }

        public Image theimage2 { get; set; }
        public Image theimage3 { get; set; }
        public double? costprice { get; set; }
        
        public string gongxulist { get; set; }

        public string guige { get; set; }
        public string peijianstate { get; set; }
        /// <summary>
        /// Quantities are mixed in this class. noteamt, productamt, rukuAmt, rukuAmttext and
        /// lastsaleprice are strings, while skuamt, planquantity, remainquantity, saleamt and inamt
        /// are double?. Arithmetic across the two groups needs parsing, and text that is not a
        /// number fails double.TryParse.
        /// </summary>
        public string noteamt { get; set; }
        public double? skuamt { get; set; }
        public string plandate { get; set; }
        /// <summary>
        /// planquantity travels with planquantitydate and planquantityusername. Nothing here
        /// updates those two when the quantity changes, so code that writes the quantity must set
        /// them as well.
        /// </summary>
        public double? planquantity { get; set; }
        public string rukuAmttext { get; set; }
        public double? remainquantity { get; set; }
        public double? backlogdays{ get; set; }
        public double? saleamt { get; set; }
        public double? inamt { get; set; }
        public string skulv { get; set; }
        public string remark { get; set; }
        public double? price{ get; set; }
        public string HistoricalQuestions { get; set; }
        public string state { get; set; }
        public string lastsaleprice { get; set; }
        public string productamt { get; set; }
        public string factoryproductsale { get; set; }

        public string tagtext { get; set; }

        /// <summary>
        /// Eight free-text slots stored on the product itself. They are independent of the Remark
        /// class, which has twenty slots tied to a record through targetguid, and nothing here maps
        /// one onto the other.
        /// </summary>
        public string remark1 { get; set; }
        public string remark2 { get; set; }
        public string remark3 { get; set; }
        public string remark4 { get; set; }
        public string remark5 { get; set; }
        public string remark6 { get; set; }
        public string remark7 { get; set; }
        public string remark8 { get; set; }

        public string insertdate { get; set; }
        public string modifydate { get; set; }
        public string thedate { get; set; }
        public string nordatorno { get; set; }

        /// <summary>
        /// colorid1 and colorid2 are strings here but int? on SuliaoPeijianCalc. Copying "12"
        /// across needs int.Parse or TryParse, and copying back needs ToString.
        /// </summary>
        public string colorid1 { get; set; }
        public string colorid2 { get; set; }
        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurlproduct { get; set; }
        public string guid { get; set; }
        public string cnname { get; set; }
        public string processcode { get; set; }
        public string planquantitydate { get; set; }
        public string planquantityusername { get; set; }
        public int? productid { get; set; }
        /// <summary>
        /// productid and productguid are two separate ways of naming the same related product.
        /// Nothing keeps them consistent, so code that changes one should change the other.
        /// </summary>
        public string productguid { get; set; }

        /// <summary>
        /// plasticweight, plasticprice and abstracttext have 2-suffixed twins next to guid2.
        /// Nothing requires guid2 to be set when the second set is filled, or the other way round.
        /// </summary>
        public double? plasticweight { get; set; }
        public double? plasticprice { get; set; }
        public string abstracttext { get; set; }
        public string guid2 { get; set; }
        public double? plasticweight2 { get; set; }
        public double? plasticprice2 { get; set; }
        public string abstracttext2 { get; set; }
        public string iscopy { get; set; }
        public string calcrukudate { get; set; }
        public string rukuAmt { get; set; }
        /// <summary>
        /// tag1id to tag3id pair with tag1name to tag3name by number, and tagtext is stored
        /// separately. None of these is derived from the others.
        /// </summary>
        public string tag1id { get; set; }
        public string tag2id { get; set; }
        public string tag3id { get; set; }
        public string tag1name { get; set; }
        public string tag2name { get; set; }
        public string tag3name { get; set; }
        public string peijian2state { get; set; }
        public string auditman { get; set; }
        public string imgurl3 { get; set; }
        public string samepeijianguid { get; set; }
        public string banben { get; set; }
        public string banbenremark { get; set; }
        public string boxno { get; set; }
        public string barcode { get; set; }
        public string cttype { get; set; }
        public int? systemid { get; set; }

    }

    // 出货采购表
    public class ProductModelA
    {
        /// <summary>
        /// Every member here has a member of the same name and type on ProductModel, including the
        /// double? skuamt, remainquantity and price and the int? id and productid. There is no
        /// inheritance, so mapping between the two is by name, and ProductModel-only data such as
        /// costprice or the plastic fields is dropped.
        /// </summary>
        public string mixid { get; set; }

        public string productname { get; set; }
        public Image theimageproduct { get; set; }

        public Image theimage1 { get; set; }
        public string colorname1 { get; set; }
        public string colorname2 { get; set; }
        public string process { get; set; }

        public Image theimage2 { get; set; }

        public string tagtext { get; set; }
        public string peijianstate { get; set; }
        public string peijian2state { get; set; }

        public double? skuamt { get; set; }

        public string tag1id { get; set; }
        public string tag2id { get; set; }
        public string tag3id { get; set; }

        public double? remainquantity { get; set; }
        
        public string remark { get; set; }
        public double? price { get; set; }
        public string HistoricalQuestions { get; set; }
        public string insertdate { get; set; }
        public string modifydate { get; set; }
        public string thedate { get; set; }
        public string nordatorno { get; set; }

        public string colorid1 { get; set; }
        public string colorid2 { get; set; }
        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurlproduct { get; set; }
        public string guid { get; set; }
        public string cnname { get; set; }
        public int? id { get; set; }
        public string selectstate { get; set; }
        public string processcode { get; set; }

        public int? productid { get; set; }
        public string productguid { get; set; }

        public string abstracttext { get; set; }

    }

    // 订单详情
    public class OrderDetail
    {
        public string thedate { get; set; }
        public string orderno { get; set; }
        public string mixid { get; set; }
        public string productname { get; set; }
        /// <summary>
        /// inamt, outamt and remain are strings while amt is double?. remain is stored rather than
        /// derived, so if it has to reflect inamt and outamt, the writer must compute and assign
        /// it.
        /// </summary>
        public string inamt { get; set; }
        public string outamt { get; set; }
        public string remain { get; set; }
        public string remark { get; set; }
        public string orderguid { get; set; }
        /// <summary>
        /// The order, product and part are referenced only by guid strings, so resolving them means
        /// looking up those values in other records.
        /// </summary>
        public string productguid { get; set; }
        public string peijianguid { get; set; }
        public string productamt { get; set; }
        public string peijianamt { get; set; }
        public double? amt { get; set; }
        public string thetype { get; set; }
        public string insertdate { get; set; }
        public string modifydate { get; set; }
        public string guid { get; set; }
        public string peijiantype { get; set; }
    }

    // 配件及SKU表
    public class PeiJianSku
    {
        public string thetype { get; set; }
        public string thedate { get; set; }
        public string orderno { get; set; }
        public string companyname { get; set; }
        public string peijianid { get; set; }
        public string productname { get; set; }
        
        public string fuzhu { get; set; }
        public string guige { get; set; }
        public string inamt { get; set; }
        public string outamt { get; set; }
        public string remain { get; set; }
        /// <summary>
        /// price, allamt and amt are double?, but allamt is a stored field and is not computed from
        /// the other two here. The inamt, outamt and remain quantities are strings, as on
        /// OrderDetail.
        /// </summary>
        public double? price { get; set; }   
        public double? allamt { get; set; }
        public string days { get; set; }
        public double? amt { get; set; }
        /// <summary>
        /// danweiguanxi is double? here, but a string on ProductModelDetailCalc and on PeiJianView
        /// as peijiandanweiguanxi, so carrying it between them needs parsing or formatting.
        /// </summary>
        public double? danweiguanxi { get; set; }
        public string guigeunit { get; set; }
    }

    /// <summary>
    /// Shares selectstate, productname, planamt, remain, syamt, lastpan, theremark, calcremark and
    /// imgurl with SuliaoPeijianCalc, using the same types. peijianid differs: it is a string here
    /// and int? there.
    /// </summary>
    public class PeijianCalc
    {
        public string selectstate { get; set; }
        public string peijianid { get; set; }

        public string productname { get; set; }
        public Image theimage { get; set; }
        public double? planamt { get; set; }
        /// <summary>
        /// planamt, remain and syamt are independent stored values. If a caller combines them,
        /// lifted arithmetic returns null whenever one operand is null, so 10.0 - null is null
        /// rather than 10.
        /// </summary>
        public double? remain { get; set; }
        public double? syamt { get; set; }
        public string lastpan { get; set; }
        public string theremark { get; set; }
        public string calcremark { get; set; }
        public string imgurl { get; set; }
        
    }

    /// <summary>
    /// peijianid, peijiandataid and peijiandataguid are all strings, while id is int?. Joining to
    /// SuliaoPeijianCalc or ZhuSu, whose peijianid is int?, needs a conversion.
    /// </summary>
    public class ProductModelDetailCalc
    {
        public string productname { get; set; }

        public Image theimage1 { get; set; }
        public string colorname1 { get; set; }
        public string colorname2 { get; set; }

        public Image theimage2 { get; set; }
        
        public double? amt { get; set; }

        public string fuzhu { get; set; }
        public string guige { get; set; }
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
        public string thedate { get; set; }
        public string mixid { get; set; }

    }

    // 料单和配件计算表
    public class SuliaoPeijianCalc
    {
        public string selectstate { get; set; }

        public string mixid { get; set; }

        public string productname { get; set; }
        /// <summary>
        /// weight is a string here, while ZhuSu.weight is double?. Moving a value between them
        /// means parsing or formatting it.
        /// </summary>
        public string weight { get; set; }
        public Image theimageproduct { get; set; }

        public Image theimage1 { get; set; }
        public string colorname1 { get; set; }
        public string colorname2 { get; set; }

        public Image theimage2 { get; set; }

        public double? planamt { get; set; }
        public double? remain { get; set; }
        public double? syamt { get; set; }
        public string lastpan { get; set; }
        public string theremark { get; set; }
        public string calcremark { get; set; }
        public string imgurl { get; set; }
        public string imgurl1 { get; set; }
        public string imgurl2 { get; set; }
        public string imgurlproduct { get; set; }

        public int? colorid1 { get; set; }
        public int? colorid2 { get; set; }
        /// <summary>
        /// peijianid and the two color ids are int? here. The ProductModel color ids and the
        /// PeijianCalc peijianid are strings, so keys must be converted before they are compared.
        /// </summary>
        public int? peijianid { get; set; }
    }

    // 注塑
    public class ZhuSu
    {
        /// <summary>
        /// machineid is int? here and on MachineJobItem, so those two join directly.
        /// ZhuSuItem.machineid is a string.
        /// </summary>
        public int? machineid { get; set; }
        public string machinename { get; set; }
        /// <summary>
        /// orderdetailid is int? here, on MachineJobItem and on SerialNumber, so those three can be
        /// matched without conversion.
        /// </summary>
        public int? orderdetailid { get; set; }
        public string productname { get; set; }
        public string mixid { get; set; }

        public string imgurl2 { get; set; }
        public string imgurl { get; set; }

        public string thecolorname { get; set; }

        /// <summary>
        /// usetimes is a string while changetimes is int?. Any count taken from usetimes must be
        /// parsed first.
        /// </summary>
        public string usetimes { get; set; }
        public int? changetimes { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// todayscanamt is a string, unrelated in code to the double? scanamt below. Neither one is
        /// computed from the other.
        /// </summary>
        public string todayscanamt { get; set; }

        public string HistoricalIssues { get; set; }

        public string prices { get; set; }
        public string remind { get; set; }

        public int? peijianid { get; set; }
        /// <summary>
        /// Has no initializer here, so a new ZhuSu reads null. PeiJianView.InjectionCycle starts at
        /// 0 instead.
        /// </summary>
        public double? InjectionCycle { get; set; }
        public double? moamt { get; set; }
        public double? weight { get; set; }
        /// <summary>
        /// The initializers run at construction, so new ZhuSu().amt and scanamt are 0 while weight
        /// and moamt are null. An explicit null assignment afterwards still makes them null.
        /// </summary>
        public double? amt { get; set; } = 0;
        public double? scanamt { get; set; } = 0;

        public string moname { get; set; }

        /// <summary>
        /// tempweight is a string next to the double? weight, and nothing copies between the two.
        /// </summary>
        public string tempweight { get; set; }
    }
    /// <summary>
    /// Wraps a status code, a message and a list of ZhuSu, none of which has a meaning fixed by
    /// this class. data has no initializer, so it is null until assigned and must be checked before
    /// a foreach. An empty list and null are different states.
    /// </summary>
    public class SetZhuSu
    {
        public int? code { get; set; }
        public string msg { get; set; }
        public List<ZhuSu> data { get; set; }
    }

    // 注塑机吨位价格表
    public class SystemSetZhusu
    {
        public string keyname { get; set; }
        /// <summary>
        /// thevalue and thevalue2 are strings, so any numeric use, price or otherwise, needs
        /// parsing by the reader.
        /// </summary>
        public string thevalue { get; set; }
        public string thevalue2 { get; set; }
        public string remark { get; set; }
        public string username { get; set; }
        public string cnname { get; set; }
        public string thetype { get; set; }
        public string modifydate { get; set; }
        public string sid { get; set; }
    }

    // 机台处理结果
    public class MachineJobItem
    {
        public int? orderdetailid { get; set; }

        public string mixid { get; set; }

        public string productname { get; set; }
        public Image theimage2 { get; set; }

        /// <summary>
        /// begindate, enddate and usetimes are strings, so a duration needs both dates parsed
        /// first.
        /// </summary>
        public string begindate { get; set; }

        public string enddate { get; set; }

        public string usetimes { get; set; }

        /// <summary>
        /// Has no initializer, so new MachineJobItem().scanamt is null, while new ZhuSu().scanamt
        /// is 0. Copying between them keeps whichever was set.
        /// </summary>
        public double? scanamt { get; set; }
        public string imgurl2 { get; set; }
        public int? machineid { get; set; }
    }

    // 每个产品建时批号表
    public class SerialNumber
    {
        /// <summary>
        /// Nothing in this class stops two entries from having the same orderdetailid or the same
        /// serialnumber. Uniqueness, if needed, is up to the code that stores them.
        /// </summary>
        public int? orderdetailid { get; set; }
        public int? serialnumber { get; set; }

    }

    // 流水单（Liushui）
    public class LiushuiNordaTor
    {
        /// <summary>
        /// A non-nullable int, so an unassigned instance has id 0. Unlike the int? ids elsewhere
        /// here, "no id" and 0 look the same.
        /// </summary>
        public int id { get; set; }
        public string thedate { get; set; }
        public string gjpcompanytxt { get; set; }
        public string gjpnotxt { get; set; }

        public string companyno { get; set; }
        public string companyname { get; set; }

        /// <summary>
        /// income, pay and jieyu are text, and nothing here relates them arithmetically. Any sum or
        /// running figure must parse each one, and text that is not a number fails double.TryParse.
        /// </summary>
        public string income { get; set; }
        public string pay { get; set; }
        public string jieyu { get; set; }//余额
        public string serialnumber { get; set; }
        public string mark { get; set; }// 标记
        public string notetext { get; set; }//单据类型
        public string remarktxt { get; set; }
        /// <summary>
        /// The settler is held as two strings with no link between them. Changing one does not
        /// update the other.
        /// </summary>
        public string liushuizhangchargeusers { get; set; }//结算人
        public string liushuizhangchargeusersusername { get; set; }

        public string username { get; set; }
        public string insertdate { get; set; }
        public string remark { get; set; }
        public string remarkusername { get; set; }
        public string remarkdate { get; set; }
        public string cnname { get; set; }//账号
        /// <summary>
        /// gjpcompany and gjpno each come with a date and username field, and note comes with
        /// noteremark and its own date and user. None of these companions is set automatically.
        /// </summary>
        public string gjpcompany { get; set; }
        public string gjpno { get; set; }
        public string gjpcompanydate { get; set; }
        public string gjpcompanyusername { get; set; }
        public string gjpnodate { get; set; }

        public string gjpnousername { get; set; }

        public string note { get; set; }
        public string noteremarktxt { get; set; }
        public string noteremark { get; set; }
        public string noteremarkdate { get; set; }
        public string noteremarkusername { get; set; }
        public string guid { get; set; }

        public string Preparer { get; set; }//制单员
        /// <summary>
        /// A string flag, as with mark, setgroup and jiedianmark, so its states are text values
        /// that readers compare.
        /// </summary>
        public string intogjp { get; set; } //报账完成
        public string setgroup { get; set; }
        public string jiedianmark { get; set; }// 结点插入标记
        public string noteclient { get; set; } // 单据类型

        public string beiyong1 { get; set; }//财务备用1
    }

    #endregion


    /// <summary>
    /// All five members are strings, so a consumer must parse value and id itself. The meaning of
    /// module and action is not fixed by this class.
    /// </summary>
    public class WSmessage
    {
        public string module { get; set; }
        public string action { get; set; }
        public string message { get; set; }
        public string value { get; set; }
        public string id { get; set; }
    }

    /// <summary>
    /// Twenty free-text slots plus remarktype and targetguid. The record is tied to its owner only
    /// by the targetguid string, and id is a non-nullable int that reads 0 until assigned.
    /// </summary>
    public class Remark
    {
        public string remark1 { get; set; }
        public string remark2 { get; set; }
        public string remark3 { get; set; }
        public string remark4 { get; set; }
        public string remark5 { get; set; }
        public string remark6 { get; set; }
        public string remark7 { get; set; }
        public string remark8 { get; set; }
        public string remark9 { get; set; }
        public string remark10 { get; set; }
        public string remark11 { get; set; }
        public string remark12 { get; set; }
        public string remark13 { get; set; }
        public string remark14 { get; set; }
        public string remark15 { get; set; }
        public string remark16 { get; set; }
        public string remark17 { get; set; }
        public string remark18 { get; set; }
        public string remark19 { get; set; }
        public string remark20 { get; set; }
        public string insertdate { get; set; }
        public string modifydate { get; set; }
        public string remarktype { get; set; }
        public string targetguid { get; set; }

        public int id { get; set; }
    }

    /// <summary>
    /// displayindex is a plain int, so an instance that is never assigned a value reads 0, the same
    /// as a real first position.
    /// </summary>
    public class Userdgvdisplayindex
    {
        public string dgvname { get; set; }
        public string username { get; set; }
        public string columnname { get; set; }
        public int displayindex { get; set; }
    }

    /// <summary>
    /// Colors, font size and the isdisplay flag are stored as strings, so applying them needs
    /// parsing by the reader. columnoldname, columncname and columnname are three separate names
    /// with no rule here linking them.
    /// </summary>
    public class ClassProperty
    {
        public string columnoldname { get; set; }
        public string columncname { get; set; }
        public string isdisplay { get; set; }
        public string backcolor { get; set; }
        public string fontcolor { get; set; }
        public string columnforecolor { get; set; }
        public string columnfontbig { get; set; }
        public string columnname { get; set; }
        public int? orderindex { get; set; }
        public string classname { get; set; }
        public string guid { get; set; }
    }

    /// <summary>
    /// Inherits every ClassProperty member and adds viewmodelname, so it can be passed anywhere a
    /// ClassProperty is expected.
    /// </summary>
    public class ViewModelClassProperty : ClassProperty
    {
        public string viewmodelname { get; set; }
    }

    /// <summary>
    /// Some double? and int? members start at 0 while others start at null. new PeiJianView() has
    /// zaiprice 0 but zaiprice1 and zaipriceadjust null, so zaiprice + zaipriceadjust is null until
    /// the adjustment is set.
    /// </summary>
    public class PeiJianView
    {
        public int? peijiansystemid { get; set; } = 0;
        public string peijianproductnametext { get; set; }
        public Image theimagepeijian { get; set; }
        public string peijiancolorname{ get; set; }
        public string peijiantype{ get; set; }
        public string peijianremark{ get; set; }
        public string peijiantypeid { get; set; }
        public string peijiantag { get; set; }
        public double? peijianweight { get; set; } = 0;

        public int? peijiansid{ get; set; } = 0;
        public string imgurlpeijian{ get; set; }
        public string peijianstate{ get; set; }
        public string peijianguid{ get; set; }
        /// <summary>
        /// Three parallel sets of guige, guigeunit and danweiguanxi are held as strings, matched by
        /// suffix. Nothing checks that a set is filled completely.
        /// </summary>
        public string peijiandanweiguanxi { get; set; }
        public string peijiandanweiguanxi2 { get; set; }
        public string peijiandanweiguanxi3 { get; set; }
        public string peijianguigeunit { get; set; }
        public string peijianguigeunit2 { get; set; }
        public string peijianguigeunit3 { get; set; }
        public string peijianguige{ get; set; }
        public string peijianguige2 { get; set; }
        public string peijianguige3{ get; set; }
        public string peijianHistoricalIssues { get; set; }
        
        public double? InjectionCycle { get; set; } = 0;
        public string CycleAmt { get; set; }
        /// <summary>
        /// CycleAmt and DailyOutputtxt are strings, separate from the double? DailyOutput. Nothing
        /// keeps the text and number forms in agreement.
        /// </summary>
        public string DailyOutputtxt { get; set; }

        public double? zaiprice { get; set; } = 0;
        public double? zhusuprice { get; set; } = 0;
        public double? banliaoprice { get; set; } = 0;
        public double? moamt { get; set; } = 0;

        public string moname { get; set; }
        public double? zaiprice1 { get; set; }
        public double? zhusuprice1 { get; set; }
        public double? banliaoprice1 { get; set; }

        public double? DailyOutput { get; set; }

        public double? zaipriceadjust { get; set; }
        public double? zhusupriceadjust { get; set; }
        public double? banliaopriceadjust { get; set; }
    }

    /// <summary>
    /// Extends PeiJianView, so the base initializers run first and then these ones. A new ZhuSuItem
    /// therefore starts with base zaiprice 0 and with its own sum fields and peijianid also at 0.
    /// </summary>
    public class ZhuSuItem : PeiJianView
    {
        /// <summary>
        /// A string here, while ZhuSu and MachineJobItem hold machineid as int?, so matching
        /// machines across them needs conversion.
        /// </summary>
        public string machineid { get; set; }

        public string thedate { get; set; }
        public string username { get; set; }
        public string cnname { get; set; }

        public string selectstate { get; set; }
        public double? sumzaiprice { get; set; } = 0;
        public double? sumzhusuprice { get; set; } = 0;
        public double? sumbanliaoprice { get; set; } = 0;
        public double? changemotimes { get; set; } = 0;
        public double? lilunproductamt { get; set; } = 0;
        public double? realproductamt { get; set; } = 0;
        /// <summary>
        /// realproductlv is a string and is not computed here. If a caller divides the two double?
        /// amounts, which default to 0, C# does not throw: 0.0 / 0.0 gives NaN and 5.0 / 0.0 gives
        /// Infinity.
        /// </summary>
        public string realproductlv { get; set; }

        /// <summary>
        /// peijianid defaults to 0 here, and it is separate from the inherited peijiansystemid and
        /// peijiansid, which also default to 0. Code that sets one does not set the others.
        /// </summary>
        public int? peijianid { get; set; } = 0;

        public string zhijiantxt { get; set; }
        public string peizhutxt { get; set; }

        /// <summary>
        /// Items left at the default 0 tie with each other. LINQ OrderBy keeps tied items in their
        /// input order, while List.Sort does not promise that.
        /// </summary>
        public int orderindex { get; set; } = 0;// 排序用的

        /// <summary>
        /// peizhu and zhijian each have their own date and username fields, and the peizhutxt and
        /// zhijiantxt above are separate strings. None of these is filled from another.
        /// </summary>
        public string peizhu { get; set; }
        public string peizhudate { get; set; }
        public string peizhuusername { get; set; }

        public string zhijian { get; set; }
        public string zhijiandate { get; set; }
        public string zhijianusername { get; set; }


        public int id { get; set; }

    }

    public class Moredatainfo
    {
        public string datatitle { get; set; }
        public string datacontent { get; set; }
        public string targetguid { get; set; }
        public string datatype { get; set; }
        public string display { get; set; }
        public int id { get; set; }
        /// <summary>
        /// parentid is a string while id is an int. Finding a record's parent means converting one
        /// side, because "5" and 5 do not compare equal.
        /// </summary>
        public string parentid { get; set; }
    }

    /// <summary>
    /// x, y, width and height are int?, so applying them to an int property needs .Value or a
    /// fallback, and .Value on null throws InvalidOperationException. parentid is a non-nullable
    /// int, so an unset parent reads 0.
    /// </summary>
    public class ContrlInfo
    {
        public string contrlname { get; set; }
        public int? x { get; set; }
        public int? y { get; set; }
        public int? width { get; set; }
        public int? height { get; set; }
        public int id { get; set; }
        public int parentid { get; set; }
    }


}
