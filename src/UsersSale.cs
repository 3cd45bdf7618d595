/*
 * UsersSale holds two lists of UsersSaleItem, data and data2, plus an AlertUser list; none has
 * logic.
 */
using System.Collections.Generic;

namespace webapp
{
    public class UsersSale
    {
        public List<UsersSaleItem> data { get; set; }
        public List<UsersSaleItem> data2 { get; set; }
        public List<AlertUser> alertusers { get; set; }
    }
    /// <summary>
    /// Each UsersSaleItem has three string properties and three nullable double properties.
    /// </summary>
    public class UsersSaleItem
    {
        public string d { get; set; }
        public string p { get; set; }
        public double? m { get; set; }
        public double? j { get; set; }
        public double? a { get; set; }
        public string u { get; set; }

    }
}
