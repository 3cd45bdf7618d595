/*
 * Three plain containers with no logic. TichengUsers carries only an AlertUser list. UsersTicheng
 * carries two UserTicheng lists, tibaousers and caigouusers, plus the same kind of AlertUser list.
 * UserTicheng is one row of those lists.
 */
using System.Collections.Generic;

namespace webapp
{
    public class TichengUsers
    {
        public List<AlertUser> alertusers { get; set; }
    }
    public class UsersTicheng
    {
        public List<UserTicheng> tibaousers { get; set; }
        public List<UserTicheng> caigouusers { get; set; }
        public List<AlertUser> alertusers { get; set; }
    }
    
    public class UserTicheng
    {
        public string username { get; set; }
        public string cnname { get; set; }
        /// <summary>
        /// amt and price are nullable, so a missing value stays null instead of becoming 0.
        /// </summary>
        public int? amt { get; set; }
        public double? price { get; set; }

    }

   
}
