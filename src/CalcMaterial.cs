/*
 * A data record for one material entry with no behavior: guid, datatype and fromguid strings, a
 * nullable needamt and xishu, an int level, and the flags havechild and calced.
 */
using System.Data.Common;

namespace webapp
{
    public class CalcMaterial
    {
        public string guid { set; get; }

        public string datatype { set; get; }

        public double? needamt { set; get; }

        public string fromguid { set; get; }
        public bool havechild { set; get; }
        public bool calced { set; get; }
        public int? systemid { set; get; }
        public int level { set; get; }
        public string itemtype { set; get; }
        public double? xishu { set; get; }

    }
}
