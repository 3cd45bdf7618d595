/*
 * Loads the classproperty rows of thetype, sorted by orderindex, into a DataTable-bound grid and
 * saves each edited cell through App.DGVCellValueChanged keyed on guid. isquery is cleared only at
 * the end of Load, so the values the grid is filled with are not saved as edits. ischanged stays
 * true once any save has returned without an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Edits the classproperty rows of class thetype: caption, 显示/隐藏, order and colours. Each
    /// change is saved at once and sets ischanged.
    /// </summary>
    public partial class ClassPropertySetForm : Form
    {
        public string thetype;
        public bool ischanged;
        private bool isquery = true;

        public ClassPropertySetForm()
        {
            InitializeComponent();
        }

        private void ClassPropertySetForm_Load(object sender, EventArgs e)
        {
            try
            {
                var rows = My.GetRow<List<ClassProperty>>("classproperty", "classname", thetype).OrderBy(x => x.orderindex).ToList();
                dgv.DataSource = My.ToDataTable(rows);
                App.SetDGVHeaderText(dgv, new[] { "原名", "名称", "显示", "表头背景色", "表头字体色", "字体色", "大字体", "字段", "顺序" });
                foreach (DataGridViewColumn c in dgv.Columns)
                    c.ReadOnly = c.Name == "columnname" || c.Name == "isdisplay";
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
            isquery = false;
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or on the row headers come with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (dgv.Columns[e.ColumnIndex].Name == "isdisplay")
                My.DgvcSelectAB(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex], "显示", "隐藏");
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isquery) return;
            try
            {
                App.DGVCellValueChanged(sender, e, "classproperty", "guid");
                // Set only after the save call returns; an exception skips it and is logged.
                ischanged = true;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
