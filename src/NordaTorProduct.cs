/*
 * Product record with no behaviour. It uses decimal? for price, volume and weight, double? for the
 * three dimensions, and keeps two Image properties beside two imgurl strings.
 */
using System.Drawing;

namespace webapp
{
    public class NordaTorProduct
    {
        public int? rownum { get; set; }
        public string productbigtag { get; set; }
        /// <summary>
        /// An int? here, so a value copied from a string-typed nordatorno elsewhere must be parsed
        /// first.
        /// </summary>
        public int? nordatorno { get; set; }
        public string nordatorname { get; set; }
        public Image theimage2 { get; set; }
        public Image theimage { get; set; }
        public decimal? price { get; set; }
        public string guige { get; set; }
        public int? danweiguanxi { get; set; }
        /// <summary>
        /// thelenght, thewidth and theheight are double?, while the volume and weight figures are
        /// decimal?. Mixing them in arithmetic needs an explicit conversion.
        /// </summary>
        public double? thelenght { get; set; }
        public double? thewidth { get; set; }
        public double? theheight { get; set; }
        public decimal? volume { get; set; }
        public decimal? weight { get; set; }
        public string shouyirenname { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// unitVolume and unitWeight are separate from volume and weight; neither pair is derived
        /// from the other here.
        /// </summary>
        public decimal? unitVolume { get; set; }
        public decimal? unitWeight { get; set; }
        public string cnname { get; set; }
        public string thedate { get; set; }
        public string shouyiren { get; set; }
        public string username { get; set; }
        public string imgurl { get; set; }
        public string imgurl2 { get; set; }
        public string guid { get; set; }
    }
}
