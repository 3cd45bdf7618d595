/*
 * Data shapes built around one record type, JinHuo, plus two envelopes for it. JinHuoData groups
 * JinHuo rows with related User, Tag, ImageInfo and GongDanRemark lists. InsertJinHuo pairs one
 * JinHuo with a username and password string. No type here has behaviour; every member is an
 * auto-property. JinHuo mixes nullable numbers, plain numbers that read 0, Image objects beside
 * URL strings, and many amounts held as text.
 */
using System.Collections.Generic;
using System.Drawing;

namespace webapp
{
    /// <summary>
    /// 获取进货值
    /// </summary>
    public class JinHuoData
    {
        /// <summary>
        /// Every list starts null until a caller assigns it, so readers should check before
        /// iterating.
        /// </summary>
        public List<JinHuo> data { get; set; }
        public List<User> zhidanusers { get; set; }
        public List<Tag> tags { get; set; }
        public List<ImageInfo> images { get; set; }
        public List<GongDanRemark> gongdanremark { get; set; }
    }
    /// <summary>
    /// 插入进货值
    /// </summary>
    public class InsertJinHuo
    {
        /// <summary>
        /// The credentials travel as plain strings in the same object as the record; nothing here
        /// checks or transforms them.
        /// </summary>
        public string username { get; set; }
        public string password { get; set; }
        /// <summary>
        /// A single record, not a list. An InsertJinHuo without it assigned carries null.
        /// </summary>
        public JinHuo jinHuo { get; set; }

    }
    /// <summary>
    /// 进货值
    /// </summary>
    public class JinHuo
    {
        /// <summary>
        /// 采购ID
        /// </summary>
        public int id { get; set; }
        public string cnname { get; set; }
        public string thedate { get; set; }
        public string nordatorno { get; set; }
        public string nordatorname { get; set; }
        public string changjianame { get; set; }
        public string orderdetailtxt2 { get; set; }
        /// <summary>
        /// 发货方式，发货厂家
        /// </summary>
        public string odersendplan { get; set; }
        public string paystate { get; set; }
        /// <summary>
        /// groupno is nullable, unlike id, so an unset group stays null rather than 0.
        /// </summary>
        public int? groupno { get; set; }
        /// <summary>
        /// The in-memory Image is kept apart from the imgurl string further down. Setting one does
        /// not update the other.
        /// </summary>
        public Image theimage { get; set; }
        public string thetype { get; set; }
        public string sendby { get; set; }
        public string sendto { get; set; }
        public string yunfeiprice { get; set; }//（填预估快递费：xxx元）
        public string yunfeitype { get; set; }
        public string state { get; set; }
        public string fuzhu { get; set; }
        public string zongtiji { get; set; }
        public double? allweight { get; set; }
        public string yiyongshichang { get; set; }

        /// <summary>
        /// senddate_ and yujienddate_ are separate properties from senddate and yujienddate below.
        /// Each pair can hold different text.
        /// </summary>
        public string senddate_ { get; set; }
        public string yujienddate_ { get; set; }
        public string remarktxt { get; set; }
       
        public string guige { get; set; }
        public string yunshu { get; set; }
        public string sureyunfeiprice { get; set; }
        /// <summary>
        /// tuoyunbu_ and tuoyunbu are likewise two independent strings.
        /// </summary>
        public string tuoyunbu_ { get; set; }
        public string zongtiji2 { get; set; }
        /// <summary>
        /// realyunfei and huolalafee are nullable doubles, while yunfeiprice and sureyunfeiprice
        /// are strings. Arithmetic across them needs parsing first.
        /// </summary>
        public double? realyunfei { get; set; }
        public double? huolalafee { get; set; }
        public string yunfeicharemark { get; set; }
        public string rukuno { get; set; }
        /// <summary>
        /// theimageruku pairs with the imgurlruku string in the same way theimage pairs with
        /// imgurl.
        /// </summary>
        public Image theimageruku { get; set; }

        public string baoxiaostate { get; set; }
        public double? danpinyunfei { get; set; }
        public string yunfeilv { get; set; }

        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string imgurl { get; set; }
        public string guid { get; set; }
        public string senddate { get; set; }
        public string yujienddate { get; set; }
        /// <summary>
        /// The six lowprice and huolalafee values are text, not numbers, so comparing them as
        /// amounts requires parsing.
        /// </summary>
        public string wuliulowprice { get; set; }
        public string wuliuhuolalafee { get; set; }
        public string kuaiyulowprice { get; set; }
        public string kuaiyuhuolalafee { get; set; }
        public string zhonglianglowprice { get; set; }
        public string zhonglianghuolalafee { get; set; }
        public string selectwho { get; set; }
        public string rukudate { get; set; }
        public string rukuusername { get; set; }
        public string liushuino { get; set; }

        public string baoxiaojietu { get; set; }
        public string baoxiaojietudate { get; set; }
        public string baoxiaojietuusername { get; set; }

        public string baoxiaostatedate { get; set; }
        public string baoxiaostateusername { get; set; }
        /// <summary>
        /// pprice is non-nullable, so an unset value reads 0 and cannot signal absence.
        /// </summary>
        public double pprice { get; set; }

        public string statedate { get; set; }
        public string stateusername { get; set; }
        /// <summary>
        /// danweiguanxi is an int? here, so missing stays null.
        /// </summary>
        public int? danweiguanxi { get; set; }
        public string wuliusid { get; set; }
        public string orderdetail { get; set; }
        public string orderdetaildate { get; set; }
        public string orderdetailusername { get; set; }
        public string paystatebackcolor { get; set; }
        public string imgurlruku { get; set; }
        public string benciyunshutujing { get; set; }
        public string alerttitle { get; set; }
        public string danhao { get; set; }
        public string tuoyunbu { get; set; }
        public string baoxiaocontent { get; set; }
        /// <summary>
        /// These six start at 0 instead of null, so a new JinHuo reports 0 until assigned. Any
        /// setter can still store null explicitly.
        /// </summary>
        public double? amt { get; set; } = 0;
        public double? price { get; set; } = 0;
        public double? jiner { get; set; } = 0;
        public double? zuiyouyunfei { get; set; } = 0;
        public double? allfee { get; set; } = 0;
        public double? feecha { get; set; } = 0;
    }
}
