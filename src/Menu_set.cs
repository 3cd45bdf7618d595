/*
 * Two data records for menu entries with no behavior. ProgramItem adds a nullable orderindex.
 * Menuitem adds programid and isvisible, and isvisible is a string rather than a bool.
 */
using System.Windows.Forms;

namespace webapp
{
    public class ProgramItem
    {
        public string programtext { set; get; }
        public string menuname { set; get; }
        public string programname { set; get; }
        public string imgurl { set; get; }
        public double? orderindex { set; get; }
        /// <summary>
        /// id is a non-nullable double, so it reads 0 when it is never set.
        /// </summary>
        public double id { set; get; }

    }

    public class Menuitem
    {
        public string programid { set; get; }
        public string isvisible { set; get; }

        public double id { set; get; }

        public string programname { set; get; }

        public string programtext { set; get; }

        public string menuname { set; get; }

        public string imgurl { set; get; }

    }
}
