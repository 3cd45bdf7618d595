using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Chooses the tags of record nordatorno from the tags of each type in tagtypes, read from the
    /// server at hheader with username and password, starting from tagdt checked. Selecttagdt
    /// holds tagdt until 确定 sets it to the checked tags.
    /// </summary>
    public partial class SelectTagForm2 : Form
    {
        public string nordatorno;
        public string hheader;
        public string username;
        public string password;
        public string[] tagtypes;
        public List<Tag> tagdt;
        public List<Tag> Selecttagdt;
        /// <summary>
        /// The listed tags, in the order of lv_tags' items.
        /// </summary>
        private List<Tag> alltags = new List<Tag>();

        public SelectTagForm2()
        {
            InitializeComponent();
        }

        private void SelectTagForm2_Load(object sender, EventArgs e)
        {
            Selecttagdt = (tagdt ?? new List<Tag>()).ToList();
            try
            {
                foreach (var thetype in tagtypes)
                {
                    var jo = new JObject()
                    {
                        ["username"] = username,
                        ["password"] = password,
                        ["tagtype"] = thetype,
                    };
                    string resultstr = My.Postjson(JsonConvert.SerializeObject(jo), hheader + "/jx/softapiv2b.php?ationid=getallbasetag", "application/json", "application/json");
                    alltags.AddRange(JsonConvert.DeserializeObject<List<Tag2>>(resultstr).Select(x => new Tag { nordatorno = nordatorno, tagid = x.tagid, tagname = x.tagname, tagtype = thetype }));
                }
                App.BindListView(lv_tags, alltags.Select(x => x.tagname).ToArray(), Selecttagdt.Select(x => x.tagname).ToArray());
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Selecttagdt = lv_tags.CheckedIndices.Cast<int>().Select(i => alltags[i]).ToList();
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
