/*
 * Shows the SystemSet rows whose thetype matches the form's thetype field in a grid, with search,
 * filtering, in-place editing and export. On load the column settings are read into cp, then
 * getdata runs on a background thread: it resets the filter controls, queries the table, converts
 * the list into the DataTable dt and hands it to bind_dgv. bind_dgv binds dt and applies stored
 * column widths and order. Filtering never queries again; filter only rewrites
 * dt.DefaultView.RowFilter and rebinds. The isquery flag is true while controls or the grid are
 * being reset, so the change events raised meanwhile do not filter again or write back to the
 * database or to the column settings.
 */
using Newtonsoft.Json;
using RestSharp;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace webapp
{
    public partial class BaseDataForm : Form
    {
        public BaseDataForm()
        {
            InitializeComponent();

            // Starts one month back, but any text stored in the INI file under
            // "BaseDataFormsystemset_vd1" then replaces it; without it the picker stays there.
            dateTimePicker1.Value = DateTime.Now.AddMonths(-1);
            // thedgvidname and tablename are field initializers, so they already hold their values
            // when this key is built, even though they are declared further down.
            dateTimePicker1.Text = INIHelper.Read("sys", thedgvidname + tablename + "_vd1", dateTimePicker1.Value.ToLongDateString(), My.inifile);
            // This handler is attached here in code rather than in the designer, beside the grid's
            // other mouse handlers.
            dgv.MouseDoubleClick += new MouseEventHandler(dataGridView1_MouseDoubleClick);
        }

        //用户双击列头排序
        private bool isSortingByDoubleClick = false;
        /// <summary>
        /// Each left double-click on a column header flips the sort direction. The flag starts
        /// false, so the first double-click sorts descending and the next one ascending. The flag
        /// is shared by all columns, so double-clicking column A and then column B sorts B
        /// ascending.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var ht = dgv.HitTest(e.X, e.Y);

                if (ht.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    if (this.isSortingByDoubleClick)
                    {
                        dgv.Sort(dgv.Columns[ht.ColumnIndex], System.ComponentModel.ListSortDirection.Ascending);
                        this.isSortingByDoubleClick = false;
                    }
                    else
                    {
                        dgv.Sort(dgv.Columns[ht.ColumnIndex], System.ComponentModel.ListSortDirection.Descending);
                        this.isSortingByDoubleClick = true;
                    }

                }

            }
        }

        /// <summary>
        /// Set by the caller before showing. thetype limits the query and is written into new rows;
        /// action "select" turns double-click into picking a row; selectcolumname names the column
        /// whose value is compared with currentselectid when binding and copied into it when a row
        /// is picked.
        /// </summary>
        public string thetype = "";
        public string action = "";//编辑或选择2种
        public string currentselectid = "";
        public string selectcolumname = "";


        /// <summary>
        /// thedgvidname is the key under which column widths and display order are stored. idName
        /// is the key column used for deleting, and only right-clicks on it open the delete menu.
        /// tablename is used in the SQL and in the INI key.
        /// </summary>
        private string thedgvidname = "BaseDataForm";
        private string idName = "sid";
        private string tagtype = "type";
        private string tablename = "systemset";

        string[] dgvHeader = { "序列", "制单人","日期", "远帆编号", "远帆名称", "厂家名称", "订单详情", "订单发货计划", "付款状态", "组号", "图片", "单据类型", "发货地","到达地","单品运费", "运费方式", "单品状态","辅助数量","总体积（m³）","总重量","已用时长","发货时间","预计到货时间","备注/调拨备注","规格","数量","单价","金额",
            "运输方式", "发货之前运费沟通", "物流名称", "总体积", "历史参考运费", "实际支付预运费", "货拉拉费用", "报销总费用", "运费差额", "费用差说明", "入库编号", "入库图片", "报销状态", "单品运费", "运费占比单价" };


        /// <summary>
        /// commonContext holds the image menu opened by dgv_MouseClick; delCommonContext holds the
        /// delete menu opened by dgv_MouseDown.
        /// </summary>
        private CommonContextMenu commonContext = new CommonContextMenu();
        private CommonContextMenu delCommonContext = new CommonContextMenu();


        private void BaseUserControl_Load(object sender, EventArgs e)
        {
            // cp must be loaded before the data thread starts, because bind_dgv passes it to
            // App.SetDGVbase.
            cp = App.GetDGVbase<SystemSet>();

            System.Threading.Thread backTask = new System.Threading.Thread(getdata);
            backTask.IsBackground = true;
            backTask.Start();

            SetMyMenu();
            SetMyDeleteMenu();


        }

        private void SetMyMenu()
        {
            List<Events> evt = new List<Events>();

            App.AddMenu(evt, "复制图片", toolStripMenuItem_copyImageUrl_Click);
            App.AddMenu(evt, "删除图片", toolStripMenuItem_DeleteImageUrl_Click);

            App.SetMenu(commonContext, evt);
        }
        /// <summary>
        /// Filled by dgv_MouseClick through its out parameter and then used by the copy and delete
        /// image menu items.
        /// </summary>
        private string currentimg;
        private void toolStripMenuItem_copyImageUrl_Click(object sender, EventArgs e)
        {
            App.CopyCellImageUrlValue(dgv, currentimg);
        }
        private void toolStripMenuItem_DeleteImageUrl_Click(object sender, EventArgs e)
        {
            App.DeleteCellImageUrlValue(dgv, currentimg);
        }



        private List<ClassProperty> cp = new List<ClassProperty>();
        private void SetMyDeleteMenu()
        {
            List<Events> evt = new List<Events>();

            App.AddMenu(evt, "删除", toolStripMenuItem_delete_Click);

            App.SetMenu(delCommonContext, evt);
        }

        /// <summary>
        /// Deletes the current row by its idName value after the user confirms. Any exception, for
        /// example when there is no current row, is logged and nothing else happens.
        /// </summary>
        private void toolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            try
            {
                var sid = dgv.CurrentRow.Cells[idName].Value.ToString();
                var dr = My.Msg("确定删除序列号" + sid + "数据?");
                if (dr)
                {
                    // The database row is removed first. If that call throws, the catch skips the
                    // local delete, so the grid still shows the row.
                    My.DeleteRow(tablename, idName, sid);
                    ((DataRowView)dgv.CurrentRow.DataBoundItem).Row.Delete();

                    dgv.Refresh();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, " ");
            }
        }







        //查询
        private void btn_query_Click(object sender, EventArgs e)
        {
            getdata();
        }

        //新增
        private void btn_add_Click(object sender, EventArgs e)
        {
            My.AddRow(tablename, "insertdate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 1);
            // Single quotes in thetype are doubled, so a value such as a'b reaches the SQL literal
            // as 'a''b'; a null thetype is stored as an empty string.
            My.Run($" insert into  {tablename}  (thetype) values('{(thetype ?? "").Replace("'", "''")}')");
            // The reload also clears the search box and the selection filter through
            // resetSelected.
            getdata();
        }


        /// <summary>
        /// dt is the table bound to the grid, and filter changes only its DefaultView.RowFilter. It
        /// is replaced on every getdata.
        /// </summary>
        DataTable dt;
        List<SystemSet> datalist;
        //从数据库获取数据
        private void getdata()
        {
            try
            {
                // getdata also runs on the background load thread; the controls are reset on the
                // UI thread.
                this.Invoke(new MethodInvoker(resetSelected));
                // The same quote doubling as in btn_add_Click keeps thetype inside the string
                // literal.
                datalist = My.Run<List<SystemSet>>("select * from systemset where thetype ='" + (thetype ?? "").Replace("'", "''") + "'");
                foreach (var s in datalist)
                {
                }

                dt = My.ToDataTable2<SystemSet>(datalist);
            }
            catch (Exception ex) { Log.Error(ex, " "); }
            // bind_dgv still runs after a failed query; dt then keeps the previous table, or is
            // null on the first load, in which case nothing is bound.
            bind_dgv();
        }

        /// <summary>
        /// isquery is set so that clearing tb_key, whose TextChanged calls filter, does not filter
        /// here; callers that need the filter applied call filter afterwards.
        /// </summary>
        private void resetSelected() {
            isquery = true;
            try
            {
                tb_key.Text = string.Empty;
                cb_nordatorno.Checked = false;
                tb_sum.Text = string.Empty;
                tb_count.Text = string.Empty;
                btn_state_fiter.BackColor = System.Drawing.Color.White;
                My.ClearCLBselected(clb_gongdan_eventtag);
            }
            catch { }
            isquery = false;
        }

        /// <summary>
        /// Holds the first visible row before rebinding so that My.GoToDgvRow can scroll back to it
        /// afterwards.
        /// </summary>
        int liushuirow;
        private void bind_dgv()
        {
            // Assigning DataSource and restoring display indices raise CellValueChanged and
            // ColumnDisplayIndexChanged; the flag stops those handlers from saving to the database
            // or to the settings.
            isquery = true;
            try
            {
                if (dt == null) return;

                // Invoke is needed because bind_dgv can run on the background load thread.
                this.dgv.Invoke(new MethodInvoker(() =>
                {
                    liushuirow = dgv.FirstDisplayedScrollingRowIndex;
                    dgv.DataSource = dt;

                    cp = App.SetDGVbase(dgv, cp, isDisplayIndex: false);
                    App.SetDGVcolumnWidth(dgv, thedgvidname);
                    App.SetDGVcolumnDisplayIndex(dgv, thedgvidname);
                    dgv.EnableHeadersVisualStyles = false;

                    // In select mode every row whose selectcolumname value, as a string, equals
                    // currentselectid is selected; with duplicates, several rows become selected.
                    if (action == "select")
                    {
                        for (int h = 0; h < dgv.Rows.Count; h++)
                        {
                            var thisvalue = dgv.Rows[h].Cells[selectcolumname].Value?.ToString();
                            if (thisvalue == currentselectid)
                            {
                                dgv.Rows[h].Selected = true;
                            }
                        }
                    }

                    dgv.Refresh();
                }));
                My.GoToDgvRow(dgv, liushuirow);
            }
            catch (Exception ex){Log.Error(ex," "); }
            isquery = false;
        }


        //过滤
        private void filter()
        {
            try
            {
                if (isquery) return;
                // Skips filtering while a reset or rebind is running, and when there are no rows.
                if (dt == null || dt.Rows.Count == 0) return;

                // Commits pending changes in dt first, so rows marked deleted by the delete menu
                // are removed from the table.
                dt.AcceptChanges();

                string s = "";
                // The filter starts as "1 = 1 " so each condition can simply be appended as " and
                // (...)". Example: with the yellow button on and key "ab", it becomes "1 = 1  and
                // (selectstate = '选择') and (keyname like '%ab%' or ...)".
                StringBuilder str = new StringBuilder("1 = 1 ");
                if (btn_state_fiter.BackColor == System.Drawing.Color.Yellow)
                {
                    s = " and (     selectstate = '选择'     ) ";
                    str.Append(s);
                }
                // Appended as is, so any value put here must start with " and ".
                str.Append(filterState);

                if (tb_key.Text.Trim().Length > 0)
                {
                    var txt = tb_key.Text.Trim();
                    var liketxt = EscapeLikeValue(txt);
                    var eqtxt = txt.Replace("'", "''");
                    // keyname and ssid are converted to strings so that LIKE can be used on them.
                    // The LIKE patterns use the escaped text, while the equality test uses only
                    // quote doubling, because brackets have a special meaning only in LIKE.
                    s = " and (  CONVERT(keyname, System.String) like '%" + liketxt + "%' or thevalue like '%" + liketxt + "%'  or  CONVERT(ssid, System.String) like '%" + liketxt + "%'    or  thevalue2 like '%" + liketxt + "%'   or  thestate like '%" + liketxt + "%'        ) ";
                    if (cb_nordatorno.Checked)
                    {
                        s = " and (     keyname = '" + eqtxt + "'   or  keyname like '%" + liketxt + "%'  ) ";
                    }
                    str.Append(s);
                }

                dt.DefaultView.RowFilter = str.ToString();
                bind_dgv();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "过滤 ");
            }
        }

        /// <summary>
        /// Escapes text for a DataView LIKE pattern: [, ], * and % are each wrapped in brackets,
        /// and single quotes are doubled. Example: 50%'s becomes 50[%]''s. Empty input returns an
        /// empty string.
        /// </summary>
        internal static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        //筛选条件
        string filterState = "";

        /// <summary>
        /// The filter runs on each keystroke; it returns at once while resetSelected is clearing
        /// the box.
        /// </summary>
        private void tb_key_TextChanged(object sender, EventArgs e)
        {
            filter();
        }
        private void btn_query2_Click(object sender, EventArgs e)
        {
            filter();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicks on the column headers or row headers have index -1 and are
                // ignored.
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex < 0) return;

                var columnname = dgv.Columns[e.ColumnIndex].Name;
                var thevalue = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                DataGridViewCell dgvc = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

                DataGridViewRow row = dgv.Rows[e.RowIndex];
                Type dataType = dgvc.Value?.GetType()??typeof(object);


                // In select mode, image columns still open the image; any other cell stores the
                // row's selectcolumname value in currentselectid and closes the form.
                if (action == "select")
                {
                    if (columnname.StartsWith("theimage"))
                    {
                        App.ImageCellDoubleClick(row, columnname, true);
                    }
                    else
                    {
                        currentselectid = dgv.Rows[e.RowIndex].Cells[selectcolumname].Value.ToString();
                        this.Close();
                    }

                    return;
                }


                if (columnname == "theimage")
                {
                }
                else if (columnname == "theimageruku")
                {
                    App.ImageCellDoubleClick(row, columnname, true);
                }
                else if (columnname == "groupno")
                {
                    App.PopEdit(dgvc, "int");

                }
                else if (columnname == "selectstate")
                {
                    My.DgvcSelectAB(dgvc, "选择");
                }
                else if (columnname == "companytype")
                {
                    dgvc.Value = App.PopRadioButtonSelect(columnname, thevalue);
                }
                else if (columnname == "companytag")
                {
                }
                else if (columnname == "moretext")
                {
                }
                else
                {
                    // Columns without a special case get an editor chosen by the lowercased
                    // runtime type name of the cell value, for example "system.int32" for an
                    // Int32.
                    App.PopEdit(dgvc, dataType.FullName.ToLower());
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "双击dgv cell ");
            }
        }
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            App.CellLoadImage(sender, e,100,100);
        }

        private void dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The totals are worked out on a new thread, which at once hands the work back to the
            // UI thread; index 0 of the result goes to tb_sum and index 1 to tb_count.
            System.Threading.Thread backTask = new System.Threading.Thread(CalcSum);
            backTask.IsBackground = true;
            backTask.Start();
        }
        private void CalcSum()
        {
            try
            {
                // The selected cells are read and the totals shown on the UI thread.
                dgv.Invoke(new MethodInvoker(() =>
                {
                    string[] sumcount = App.DGVcalcCells(dgv);

                    tb_sum.Text = sumcount[0];
                    tb_count.Text = sumcount[1];
                }));
            }
            catch (Exception ex)
            {
                Log.Error(ex, " ");
            }
        }


        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isquery) return;
            try
            {
                // Writes the edited cell back to tablename, finding the row by its idName column.
                App.DGVCellValueChanged(sender, e, tablename, idName);
            }
            catch (Exception ex)
            {
                Log.Error(ex, " ");
            }
        }

        private void dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            App.UpdateDGVwidthByuser(thedgvidname, e);
        }


        private void dgv_MouseClick(object sender, MouseEventArgs e)
        {
            App.DGVimageRightClick(sender, e, commonContext.contextMenuStrip,out currentimg);
        }

        /// <summary>
        /// Only a right button press on a data cell of the idName column opens the delete menu. The
        /// current cell is moved first so that toolStripMenuItem_delete_Click acts on the clicked
        /// row.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    var ht = dgv.HitTest(e.X, e.Y);
                    var columnname = dgv.Columns[ht.ColumnIndex].Name;
                    if (ht.Type == DataGridViewHitTestType.Cell)
                    {
                        if (columnname == idName)
                        {
                            dgv.CurrentCell = dgv.Rows[ht.RowIndex].Cells[ht.ColumnIndex];
                            delCommonContext.contextMenuStrip.Show(dgv, e.Location);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "右键 ");
            }
        }

        private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            My.SetrowIndex(sender, e);
        }

        private void btn_setTag_Click(object sender, EventArgs e)
        {
            App.SetTags(tagtype, clb_gongdan_eventtag);
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            // resetSelected suppresses filtering while it clears the controls, so filter is called
            // once afterwards to drop the old RowFilter.
            resetSelected();
            filter();
        }

        private void btn_state_fiter_Click(object sender, EventArgs e)
        {
            My.SetControlBackColor(sender);
            filter();
        }

        private void btn_removeSelect_Click(object sender, EventArgs e)
        {
            // Clears the selectstate marks and turns off the selected-only filter, since it would
            // now match no rows.
            My.RemoveSelect(dgv, "selectstate");
            btn_state_fiter.BackColor = System.Drawing.Color.White;
            filter();
        }

        /// <summary>
        /// Starts true so that events raised before the first bind do not filter or save anything.
        /// </summary>
        bool isquery = true;
        private void btn_setorder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the column settings dialog reports a change, the column properties are read again
        /// and the data is reloaded on a background thread, as in BaseUserControl_Load.
        /// </summary>
        private void btn_classpropertySet_Click(object sender, EventArgs e)
        {
            try
            {
                ClassPropertySetForm cps = new ClassPropertySetForm();
                cps.thetype = typeof(SystemSet).Name;
                cps.ShowDialog();
                if (cps.ischanged)
                {
                    cp = App.GetDGVbase<SystemSet>();

                    System.Threading.Thread backTask = new System.Threading.Thread(getdata);
                    backTask.IsBackground = true;
                    backTask.Start();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
            }
        }

        private void dgv_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Skipped during rebinds because App.SetDGVcolumnDisplayIndex moves the columns
            // itself.
            if (isquery) return;
            App.UpdateDgvDisplayIndex(thedgvidname, e);
        }

        /// <summary>
        /// Because a handler is attached, the grid does not show its default error dialog for cell
        /// values it cannot display or parse; such errors are ignored.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // The file name carries a timestamp to the second, so exports made within the same
            // second get the same name.
            My.DGVexportExcel(dgv, My.fp + "\\data\\导出数据" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", true);
        }
    }
}
