/*
 * Request shape carrying a username, a password, an idno, a Tag list and an updatetype string. The
 * tags list starts null until assigned.
 */
using System.Collections.Generic;

namespace webapp
{
    public class UpdateTagInfo
    {
        public string username { get; set; }
        public string password { get; set; }
        public string idno { get; set; }
        public  List<Tag> tags { get; set; }
        public string updatetype { get; set; }
    }

   
}
