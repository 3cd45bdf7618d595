/*
 * One product row with no behaviour. It has a non-nullable id and two in-memory Image properties
 * beside three imgurl strings. Remark groups keep their text, date and username as separate
 * strings.
 */
using System.Drawing;

namespace webapp
{
    public class NewProductGao
    {
        /// <summary>
        /// Non-nullable, so an unset id reads 0. This differs from the int? ids used by several
        /// sibling types.
        /// </summary>
        public int id { get; set; }
        public string selectstate { get; set; }
        public string thedate { get; set; }
        public Image theimage { get; set; }
        /// <summary>
        /// Text here but int? in NordaTorProduct. Newtonsoft reads a number or a string into this
        /// one, while the int? side fails on non-numeric text.
        /// </summary>
        public string nordatorno { get; set; }
        public string nordatorname { get; set; }
        public string diqu { get; set; }
        public string cnname { get; set; }
        public string zhaopinren { get; set; }
        public Image theimage2 { get; set; }
        public string havemore { get; set; }
        public string newproductgaotag { get; set; }
        public string state { get; set; }
        public string remark { get; set; }
        public string remark2txt { get; set; }
        /// <summary>
        /// Starts at 0 rather than null; an explicit null assignment still clears it.
        /// </summary>
        public double? targetprice { get; set; }=0;
        public int? devorder { get; set; }
        public string userslist { get; set; }
        public string username { get; set; }
        public string remarktxt { get; set; }
        /// <summary>
        /// remark, remarkdate and remarkusername are independent strings, as are the remark2 trio.
        /// Changing one leaves the others as they were.
        /// </summary>
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string remark2 { get; set; }
        public string remark2date { get; set; }
        public string remark2username { get; set; }
        public string imgurl { get; set; }
        public string imgurl2 { get; set; }
        public string imgurl3 { get; set; }
        /// <summary>
        /// rownum is nullable and unrelated to id; nothing here sets it.
        /// </summary>
        public int? rownum { get; set; }
        public string guid { get; set; }
        public string zhaopinrenlist { get; set; }
    }
}
