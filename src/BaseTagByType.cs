/*
 * Binds the tags of tagtype to the grid and rebinds it after each add or delete by calling getdata
 * again. isquery is true while the grid is being filled, so CellValueChanged ignores the loaded
 * values and only user edits reach App.DGVCellValueChanged with basealltag and tagid. Failures are
 * logged and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// The tags of one tagtype (table basealltag): 新增 adds the name typed, an edited cell (name,
    /// order, remarks) is saved at once, 删除 deletes the selected tag. brandheader, when given,
    /// heads the grid's columns in order.
    /// </summary>
    public partial class BaseTagByType : Form
    {
        public string tagtype;
        public string[] brandheader;
        /// <summary>
        /// Starts true so that nothing is saved before the first load ends.
        /// </summary>
        private bool isquery = true;

        public BaseTagByType()
        {
            InitializeComponent();
        }

        private void BaseTagByType_Load(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            isquery = true;
            try
            {
                // A null result becomes an empty list, so the grid still binds and btn_add can
                // cast DataSource back to BindingList<Tag2>.
                dgv.DataSource = new BindingList<Tag2>(App.GetTags2(tagtype) ?? new List<Tag2>());
                dgv.Columns["tagid"].ReadOnly = true;
                // Stops at the shorter of the two: 3 headers and 5 columns rename only columns 0
                // to 2.
                for (int i = 0; brandheader != null && i < brandheader.Length && i < dgv.Columns.Count; i++)
                    dgv.Columns[i].HeaderText = brandheader[i];
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
            // Reset after the catch as well, so a failed load does not leave edits switched off.
            isquery = false;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (tb_tagname.Text.Trim().Length == 0) return;
            try
            {
                var tags = (BindingList<Tag2>)dgv.DataSource;
                // The next order follows the largest one shown, not the count: orders 1, 2 and 5
                // give 6, and an empty list gives 1.
                int orderindex = tags.Count == 0 ? 1 : tags.Max(x => x.orderindex) + 1;
                My.AddRow("basealltag", new { tagname = tb_tagname.Text.Trim(), tagtype, orderindex });
                tb_tagname.Text = "";
                getdata();
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null) return;
            var tag = (Tag2)dgv.CurrentRow.DataBoundItem;
            if (!My.Msg("删除标签 " + tag.tagname + " ?", "删除")) return;
            try
            {
                My.DeleteRow("basealltag", "tagid", tag.tagid);
                getdata();
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isquery) return;
            App.DGVCellValueChanged(sender, e, "basealltag", "tagid");
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
