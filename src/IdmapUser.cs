/*
 * IdmapUsers wraps a list of IdmapUser rows. Each row has a non-nullable int uid that reads 0 when
 * unset, separate from its string id.
 */
using System.Collections.Generic;

namespace webapp
{
    public class IdmapUsers
    {
        public List<IdmapUser> idmapuserdata { get; set; }
    }
    public class IdmapUser
    {
        public int uid { get; set; }
        public string id { get; set; }
        public string username { get; set; }
        public string cnname { get; set; }
        public string datatype { get; set; }
    }
}
