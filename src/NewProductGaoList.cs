/*
 * Another envelope around NewProductGao rows, this one carrying Tag, User, IdmapUser and AlertUser
 * lists. Here the AlertUser list is named actionusers.
 */
using System.Collections.Generic;

namespace webapp
{
    public class NewProductGaoList
    {
        public List<NewProductGao> data { get; set; }
        public List<Tag> tags { get; set; }
        public List<User> zhidanusers { get; set; }
        public List<IdmapUser> idmapuserdata { get; set; }
        public List<AlertUser> actionusers { get; set; }
    }
}
