using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Chooses the tags of record nordatorno from the tags of tagtype, or of each type in tagtypes,
    /// starting from tagdt checked. selecttype "more" allows several, otherwise one. 确定 sets
    /// Selecttagdt and ischanged.
    /// </summary>
    public partial class SelectTagForm : Form
    {
        public string nordatorno;
        public string selecttype = "more";
        public string tagtype;
        public string[] tagtypes;
        public List<Tag> tagdt;
        public List<Tag> Selecttagdt;
        public bool ischanged;
        /// <summary>
        /// The listed tags, in the order of clb_tags' items.
        /// </summary>
        private List<Tag> alltags = new List<Tag>();

        public SelectTagForm()
        {
            InitializeComponent();
        }

        private void SelectTagForm_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (var thetype in tagtypes ?? new[] { tagtype })
                    alltags.AddRange(App.GetTags2(thetype).Select(x => new Tag { nordatorno = nordatorno, tagid = x.tagid, tagname = x.tagname, tagtype = thetype }));
                App.BindCLB(clb_tags, alltags.Select(x => x.tagname).ToArray());
                foreach (var tag in tagdt ?? new List<Tag>())
                    App.ClickClBitem(clb_tags, tag.tagname);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        private void clb_tags_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (selecttype == "more" || e.NewValue != CheckState.Checked) return;
            foreach (int i in clb_tags.CheckedIndices.Cast<int>().ToList())
                if (i != e.Index) clb_tags.SetItemChecked(i, false);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Selecttagdt = clb_tags.CheckedIndices.Cast<int>().Select(i => alltags[i]).ToList();
            ischanged = true;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
