/*
 * One NewProductgaoMore record. It holds nullable doubles for prices, dimensions, amt and guige,
 * and strings for remarks, guid and several profit-related values.
 */
namespace webapp
{
    public class NewProductgaoMore
    {
        public int? id { get; set; }
        public double? jingpinprice { get; set; }
        public double? productlong { get; set; }
        public double? productwidth { get; set; }
        public double? productheight { get; set; }
        /// <summary>
        /// guige is a double? here, while other types in this namespace declare guige as a string.
        /// </summary>
        public double? guige { get; set; }
        public double? wuliuprice { get; set; }
        public double? amt { get; set; }
        public double? huolalauprice { get; set; }
        public double? productprice { get; set; }
        public double? yutiproductprice { get; set; }
        public string remark1 { get; set; }
        public string remark2 { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// lirunkongjian, caigouchengben and lballlirunlv are strings, so any arithmetic on them
        /// needs parsing first.
        /// </summary>
        public string lirunkongjian { get; set; }
        public string caigouchengben { get; set; }
        public string lballlirunlv { get; set; }
        public string alerttitle { get; set; }
    }
}
