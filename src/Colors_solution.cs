/*
 * Two data records with no behavior. ColorsSolution holds one solution's name, ids, costs and
 * price text. ColorsSolutionDetail holds one detail row with an Image, an imgurl string, a
 * nullable price and cost, and the guid strings solutionguid and peijianguid.
 */
using System.Drawing;

namespace webapp
{
    public class ColorsSolution
    {
        public string solutionname { set; get; }
        public int? id { set; get; }
        public int? colorid { set; get; }
        public string guid { set; get; }
        public double? manufacturingcost { set; get; }
        public double? bizhong { set; get; }
        /// <summary>
        /// solutionprice is a string, unlike the double? cost fields, so nothing here parses it or
        /// checks that it is a number.
        /// </summary>
        public string solutionprice { set; get; }
        public string state { set; get; }
    }

    public class ColorsSolutionDetail
    {
        /// <summary>
        /// systemid is a string here, while id is an int? that stays null when no value is set.
        /// </summary>
        public string systemid { set; get; }
        public Image theimage { set; get; }
        public string productnametext { set; get; }
        public string diameter { set; get; }
        public double? price { set; get; }
        public double? bizhong { set; get; }
        public int? id { set; get; }
        public string guid { set; get; }
        public double? manufacturingcost { set; get; }
        public int? peijianid { set; get; }
        public string state { set; get; }
        public string imgurl { set; get; }
        public string thetype { set; get; }
        public string peijianguid { set; get; }
        public string solutionguid { set; get; }
    }
}
