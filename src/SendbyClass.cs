/*
 * SendbyData wraps a list of Sendby rows, each holding a single sendby string.
 */
using System.Collections.Generic;

namespace webapp
{
    public class Sendby
    {
        public string sendby { get; set; }
    }
    public class SendbyData
    {
        public List<Sendby> data { get; set; }
    }
}
