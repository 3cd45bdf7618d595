/*
 * A data record with no behavior. It holds text fields for type, tag and state, two Image
 * properties (theimage and theimagebom), and the string URLs imgurl and imgurlbom.
 */
using System.Drawing;

namespace webapp
{
    /// <summary>
    /// 用于列表显示配件选择列表
    /// </summary>
    public class PeiJianSelect
    {
        public string systemid { set; get; }
        public string productnametext { set; get; }
        public Image theimage { set; get; }
        public string colorname { set; get; }
        public string diameter { set; get; }
        public string selectstate { set; get; }
        public string peijiantype { set; get; }
      
        public string peijiantype2 { set; get; }
        public string peijiantag { set; get; }
        public Image theimagebom { set; get; }
        public string peijianstate { set; get; }
        /// <summary>
        /// id and orderindex are strings, so comparing them as text puts "10" before "9".
        /// </summary>
        public string id { set; get; }
        public string orderindex { set; get; }

        /// <summary>
        /// Type levels one and two each have a name and a string id, while peijiantype3 has only an
        /// id here.
        /// </summary>
        public string peijiantypeid { set; get; }


        public string peijiantype2id { set; get; }

        public string guid { set; get; }

        public string imgurl { set; get; }

        public string peijiantype3id { set; get; }

        public string imgurlbom { set; get; }




    }
}
