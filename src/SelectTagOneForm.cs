/*
 * Loads the tags of tagtype from App.GetTags2 into lv_tags with App.BindListViewItem, then marks
 * each tag of tagdt by its tagid: App.ClickListViewitem when MultiSelect is set,
 * App.FindAndSelectItemByName otherwise. OK turns the selected items back into Tag objects
 * carrying nordatorno and tagtype, then sets ischanged. Cancel leaves both Selecttagdt and
 * ischanged as they were.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Chooses the tags of record nordatorno from the tags of tagtype in a ListView, starting from
    /// tagdt selected; several only when MultiSelect. 确定 sets Selecttagdt and ischanged.
    /// </summary>
    public partial class SelectTagOneForm : Form
    {
        public string nordatorno;
        public string tagtype;
        public bool MultiSelect;
        public List<Tag> tagdt;
        public List<Tag> Selecttagdt;
        public bool ischanged;

        public SelectTagOneForm()
        {
            InitializeComponent();
        }

        private void SelectTagOneForm_Load(object sender, EventArgs e)
        {
            try
            {
                // This is set before any item is marked, so with MultiSelect false the ListView
                // keeps at most one item selected.
                lv_tags.MultiSelect = MultiSelect;
                App.BindListViewItem(lv_tags, App.GetTags2(tagtype));
                foreach (var tag in tagdt ?? new List<Tag>())
                {
                    if (MultiSelect)
                        App.ClickListViewitem(lv_tags, tag.tagid.ToString());
                    else
                        App.FindAndSelectItemByName(lv_tags, tag.tagid.ToString());
                }
            }
            catch (Exception ex)
            {
                // A failed load is only logged, and the form still opens with whatever was bound.
                Serilog.Log.Error(ex, " ");
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Each item's Tag is cast to Tag2, and any other type throws here, outside a try. With
            // nothing selected, Selecttagdt becomes an empty list.
            Selecttagdt = lv_tags.SelectedItems.Cast<ListViewItem>().Select(x => (Tag2)x.Tag)
                .Select(x => new Tag { nordatorno = nordatorno, tagid = x.tagid, tagname = x.tagname, tagtype = tagtype }).ToList();
            ischanged = true;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
